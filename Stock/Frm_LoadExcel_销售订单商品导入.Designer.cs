namespace Stock
{
    // 设计器代码（原设计器文件缺少）：Frm_LoadExcel_销售订单商品导入.cs 声明的控件；第一步选Excel文件和工作表，第二步匹配商品
    partial class Frm_LoadExcel_销售订单商品导入
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Excel文件路径 = new Frame.TextBoxLine();
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入说明 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panel_匹配商品 = new System.Windows.Forms.Panel();
            this.lb_匹配商品方式 = new System.Windows.Forms.Label();
            this.txt_匹配方式 = new Frame.TextNumBox();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_开始匹配 = new DevComponents.DotNetBar.ButtonX();
            this.lb_提示1 = new System.Windows.Forms.Label();
            this.lb_提示2 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.匹配 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panel_匹配商品.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            this.tabControl1.SelectedTabIndex = 0;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Controls.Add(this.txt_Excel文件路径);
            this.tabControlPanel2.Controls.Add(this.btn_选择Excel文件位置);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.cb_ExcelWorkSheet);
            this.tabControlPanel2.Controls.Add(this.btn_查看模板);
            this.tabControlPanel2.Controls.Add(this.btn_导入说明);
            this.tabControlPanel2.Controls.Add(this.labelX6);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第一步.Name = "tabItem_第一步";
            this.tabItem_第一步.Text = "第一步：选择Excel文件";
            this.label3.Location = new System.Drawing.Point(20, 30);
            this.label3.Size = new System.Drawing.Size(90, 21);
            this.label3.Text = "Excel文件：";
            this.txt_Excel文件路径.Location = new System.Drawing.Point(110, 30);
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            this.txt_Excel文件路径.Size = new System.Drawing.Size(420, 21);
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(540, 28);
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            this.btn_选择Excel文件位置.Size = new System.Drawing.Size(80, 25);
            this.btn_选择Excel文件位置.Text = "浏览...";
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            this.label4.Location = new System.Drawing.Point(20, 70);
            this.label4.Size = new System.Drawing.Size(90, 21);
            this.label4.Text = "工作表：";
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(110, 70);
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(200, 21);
            this.btn_查看模板.Location = new System.Drawing.Point(110, 110);
            this.btn_查看模板.Name = "btn_查看模板";
            this.btn_查看模板.Size = new System.Drawing.Size(80, 25);
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.Visible = false;
            this.btn_导入说明.Location = new System.Drawing.Point(200, 110);
            this.btn_导入说明.Name = "btn_导入说明";
            this.btn_导入说明.Size = new System.Drawing.Size(80, 25);
            this.btn_导入说明.Text = "导入说明";
            this.btn_导入说明.Visible = false;
            this.labelX6.Location = new System.Drawing.Point(20, 150);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(600, 40);
            this.labelX6.Text = "Excel工作表第一行为列名：商品ID、商家编码、条码、品名中用于匹配的列，以及数量、单价。";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Controls.Add(this.panel_匹配商品);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabItem_第二步.Name = "tabItem_第二步";
            this.tabItem_第二步.Text = "第二步：匹配商品";
            this.panel_匹配商品.Controls.Add(this.lb_匹配商品方式);
            this.panel_匹配商品.Controls.Add(this.txt_匹配方式);
            this.panel_匹配商品.Controls.Add(this.btn_修改);
            this.panel_匹配商品.Controls.Add(this.btn_开始匹配);
            this.panel_匹配商品.Controls.Add(this.lb_提示1);
            this.panel_匹配商品.Controls.Add(this.lb_提示2);
            this.panel_匹配商品.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_匹配商品.Name = "panel_匹配商品";
            this.panel_匹配商品.Size = new System.Drawing.Size(700, 60);
            this.lb_匹配商品方式.Location = new System.Drawing.Point(10, 8);
            this.lb_匹配商品方式.Size = new System.Drawing.Size(80, 21);
            this.lb_匹配商品方式.Text = "匹配方式：";
            this.txt_匹配方式.Location = new System.Drawing.Point(90, 8);
            this.txt_匹配方式.Name = "txt_匹配方式";
            this.txt_匹配方式.ReadOnly = true;
            this.txt_匹配方式.Size = new System.Drawing.Size(200, 21);
            this.btn_修改.Location = new System.Drawing.Point(300, 6);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(60, 25);
            this.btn_修改.Text = "修改";
            this.btn_修改.Visible = false;
            this.btn_开始匹配.Location = new System.Drawing.Point(370, 6);
            this.btn_开始匹配.Name = "btn_开始匹配";
            this.btn_开始匹配.Size = new System.Drawing.Size(80, 25);
            this.btn_开始匹配.Text = "开始匹配";
            this.btn_开始匹配.Click += new System.EventHandler(this.btn_开始匹配_Click);
            this.lb_提示1.Location = new System.Drawing.Point(10, 36);
            this.lb_提示1.Size = new System.Drawing.Size(200, 20);
            this.lb_提示1.Text = "";
            this.lb_提示2.Location = new System.Drawing.Point(220, 36);
            this.lb_提示2.Size = new System.Drawing.Size(470, 20);
            this.lb_提示2.Text = "";
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID, this.匹配, this.分类, this.品名, this.规格, this.单位, this.条码, this.品牌, this.商家编码, this.数量, this.单价, this.金额, this.批号});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Visible = false;
            this.匹配.HeaderText = "匹配";
            this.匹配.Name = "匹配";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btn_上一步);
            this.panelEx1.Controls.Add(this.btn_下一步);
            this.panelEx1.Controls.Add(this.btn_导入数据);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(700, 40);
            this.btn_上一步.Enabled = false;
            this.btn_上一步.Location = new System.Drawing.Point(420, 8);
            this.btn_上一步.Name = "btn_上一步";
            this.btn_上一步.Size = new System.Drawing.Size(80, 25);
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            this.btn_下一步.Location = new System.Drawing.Point(510, 8);
            this.btn_下一步.Name = "btn_下一步";
            this.btn_下一步.Size = new System.Drawing.Size(80, 25);
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            this.btn_导入数据.Enabled = false;
            this.btn_导入数据.Location = new System.Drawing.Point(600, 8);
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Size = new System.Drawing.Size(80, 25);
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // Frm_LoadExcel_销售订单商品导入
            // 
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelEx1);
            this.Name = "Frm_LoadExcel_销售订单商品导入";
            this.Text = "销售订单商品导入";
            this.Load += new System.EventHandler(this.Frm_LoadExcel_商品资料_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.panel_匹配商品.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
