namespace ItemsSetting
{
    partial class Frm_LoadExcel_供应商资料
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Excel文件路径 = new Frame.TextBoxLine();
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.供应商分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.账号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.税号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.flp_步骤 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "导入供应商资料";
            // 
            // panel_Main
            // 
            this.panel_Main.Size = new System.Drawing.Size(800, 460);    // the size it fills below the caption, so the anchored controls keep their place
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.lb_合计);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Controls.Add(this.flp_步骤);
            // 
            // flp_步骤: the step buttons, shown and hidden step by step, flow from the right along the bottom
            // 
            this.flp_步骤.Controls.Add(this.btn_导入数据);
            this.flp_步骤.Controls.Add(this.btn_下一步);
            this.flp_步骤.Controls.Add(this.btn_上一步);
            this.flp_步骤.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flp_步骤.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_步骤.BackColor = System.Drawing.Color.Transparent;
            this.flp_步骤.Padding = new System.Windows.Forms.Padding(0, 4, 7, 0);
            this.flp_步骤.Size = new System.Drawing.Size(800, 36);
            this.flp_步骤.Name = "flp_步骤";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Size = new System.Drawing.Size(800, 420);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.Name = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Controls.Add(this.txt_Excel文件路径);
            this.tabControlPanel2.Controls.Add(this.btn_选择Excel文件位置);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.cb_ExcelWorkSheet);
            this.tabControlPanel2.Controls.Add(this.btn_查看模板);
            this.tabControlPanel2.Controls.Add(this.labelX1);
            this.tabControlPanel2.Controls.Add(this.panelEx1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.labelX4);
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tabItem_第一步
            // 
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第一步.Text = "第一步：选择Excel文件";
            // 
            // tabItem_第二步
            // 
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabItem_第二步.Text = "第二步：核对数据";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(20, 24);
            this.label3.Text = "Excel文件：";
            this.label3.Name = "label3";
            // 
            // txt_Excel文件路径
            // 
            this.txt_Excel文件路径.Location = new System.Drawing.Point(110, 20);
            this.txt_Excel文件路径.Size = new System.Drawing.Size(450, 23);
            this.txt_Excel文件路径.ReadOnly = true;
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            // 
            // btn_选择Excel文件位置
            // 
            this.btn_选择Excel文件位置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择Excel文件位置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(570, 20);
            this.btn_选择Excel文件位置.Size = new System.Drawing.Size(90, 23);
            this.btn_选择Excel文件位置.Text = "选择文件...";
            this.btn_选择Excel文件位置.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(20, 60);
            this.label4.Text = "工作表：";
            this.label4.Name = "label4";
            // 
            // cb_ExcelWorkSheet
            // 
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(110, 56);
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(200, 23);
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            // 
            // btn_查看模板
            // 
            this.btn_查看模板.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看模板.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查看模板.Location = new System.Drawing.Point(570, 56);
            this.btn_查看模板.Size = new System.Drawing.Size(90, 23);
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_查看模板.Name = "btn_查看模板";
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(20, 92);
            this.labelX1.Size = new System.Drawing.Size(640, 23);
            this.labelX1.Text = "Excel 表的第一行为列名，格式如下图：";
            this.labelX1.Name = "labelX1";
            // 
            // panelEx1
            // 
            this.panelEx1.Location = new System.Drawing.Point(20, 120);
            this.panelEx1.Size = new System.Drawing.Size(640, 250);
            this.panelEx1.BackgroundImage = (System.Drawing.Image)GetFormatImage();
            this.panelEx1.Name = "panelEx1";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(5, 5);
            this.labelX4.Size = new System.Drawing.Size(640, 23);
            this.labelX4.Text = "请核对要导入的数据：";
            this.labelX4.Name = "labelX4";
            // 
            // dgv_Main
            // 
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商分类,
            this.名称,
            this.拼音码,
            this.地址,
            this.联系人,
            this.联系电话,
            this.期初应付额,
            this.期初预付额,
            this.已停用,
            this.供应商备注,
            this.账号,
            this.税号,
            this.联系电话2});
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv_Main.Location = new System.Drawing.Point(5, 32);
            this.dgv_Main.Size = new System.Drawing.Size(785, 355);
            this.dgv_Main.Name = "dgv_Main";
            // 
            // lb_合计
            // 
            this.lb_合计.AutoSize = true;
            this.lb_合计.BackColor = System.Drawing.Color.Transparent;
            this.lb_合计.Location = new System.Drawing.Point(10, 434);
            this.lb_合计.Text = "";
            this.lb_合计.Visible = false;
            this.lb_合计.Name = "lb_合计";
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txt_合计.Location = new System.Drawing.Point(10, 430);
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(260, 23);
            this.txt_合计.Name = "txt_合计";
            // 
            // btn_上一步
            // 
            this.btn_上一步.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上一步.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_上一步.Size = new System.Drawing.Size(100, 23);
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Visible = false;
            this.btn_上一步.Name = "btn_上一步";
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            // 
            // btn_下一步
            // 
            this.btn_下一步.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下一步.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_下一步.Size = new System.Drawing.Size(100, 23);
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.Name = "btn_下一步";
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入数据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_导入数据.Size = new System.Drawing.Size(100, 23);
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Visible = false;
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // 供应商分类
            // 
            this.供应商分类.DataPropertyName = "供应商分类";
            this.供应商分类.HeaderText = "供应商分类";
            this.供应商分类.Name = "供应商分类";
            this.供应商分类.Width = 90;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.Width = 90;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.Width = 90;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.Width = 90;
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            this.联系人.Width = 90;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.Width = 90;
            // 
            // 期初应付额
            // 
            this.期初应付额.DataPropertyName = "期初应付额";
            this.期初应付额.HeaderText = "期初应付额";
            this.期初应付额.Name = "期初应付额";
            this.期初应付额.Width = 90;
            // 
            // 期初预付额
            // 
            this.期初预付额.DataPropertyName = "期初预付额";
            this.期初预付额.HeaderText = "期初预付额";
            this.期初预付额.Name = "期初预付额";
            this.期初预付额.Width = 90;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.Width = 90;
            // 
            // 供应商备注
            // 
            this.供应商备注.DataPropertyName = "供应商备注";
            this.供应商备注.HeaderText = "供应商备注";
            this.供应商备注.Name = "供应商备注";
            this.供应商备注.Width = 90;
            // 
            // 账号
            // 
            this.账号.DataPropertyName = "账号";
            this.账号.HeaderText = "账号";
            this.账号.Name = "账号";
            this.账号.Width = 90;
            // 
            // 税号
            // 
            this.税号.DataPropertyName = "税号";
            this.税号.HeaderText = "税号";
            this.税号.Name = "税号";
            this.税号.Width = 90;
            // 
            // 联系电话2
            // 
            this.联系电话2.DataPropertyName = "联系电话2";
            this.联系电话2.HeaderText = "联系电话2";
            this.联系电话2.Name = "联系电话2";
            this.联系电话2.Width = 90;
            // 
            // Frm_LoadExcel_供应商资料
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "Frm_LoadExcel_供应商资料";
            this.Text = "导入供应商资料";
            this.Load += new System.EventHandler(this.Frm_LoadExcel_供应商资料_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flp_步骤;
    }
}
