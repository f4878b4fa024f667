namespace ItemsSetting
{
    partial class FrmI_员工管理
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel_按钮栏 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lstv_员工 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.bt_新增 = new DevComponents.DotNetBar.ButtonX();
            this.bt_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.bt_修改 = new DevComponents.DotNetBar.ButtonX();
            this.bt_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.rb_All = new System.Windows.Forms.RadioButton();
            this.rb_业务员 = new System.Windows.Forms.RadioButton();
            this.rb_采购员 = new System.Windows.Forms.RadioButton();
            this.rb_库管员 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.员工ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.工号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.职务 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成比例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.住址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购管理权 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.销售管理权 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.库存管理权 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.身份证号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出生日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "员工管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.panelEx2);
            this.panel_Main.Controls.Add(this.panel_按钮栏);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // panel_按钮栏
            // 
            this.panel_按钮栏.Controls.Add(this.bt_新增);
            this.panel_按钮栏.Controls.Add(this.bt_复制新增);
            this.panel_按钮栏.Controls.Add(this.bt_修改);
            this.panel_按钮栏.Controls.Add(this.bt_删除);
            this.panel_按钮栏.Controls.Add(this.btn_打开);
            this.panel_按钮栏.Controls.Add(this.btn_图形);
            this.panel_按钮栏.Controls.Add(this.btn_表格);
            this.panel_按钮栏.Controls.Add(this.dgvToolButton1);
            this.panel_按钮栏.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_按钮栏.Size = new System.Drawing.Size(800, 36);
            this.panel_按钮栏.Name = "panel_按钮栏";
            // 
            // bt_新增
            // 
            this.bt_新增.Location = new System.Drawing.Point(5, 5);
            this.bt_新增.Size = new System.Drawing.Size(75, 26);
            this.bt_新增.Text = "新增";
            this.bt_新增.Name = "bt_新增";
            this.bt_新增.Click += new System.EventHandler(this.bt_新增_Click);
            // 
            // bt_复制新增
            // 
            this.bt_复制新增.Location = new System.Drawing.Point(85, 5);
            this.bt_复制新增.Size = new System.Drawing.Size(75, 26);
            this.bt_复制新增.Text = "复制新增";
            this.bt_复制新增.Name = "bt_复制新增";
            this.bt_复制新增.Click += new System.EventHandler(this.bt_复制新增_Click);
            // 
            // bt_修改
            // 
            this.bt_修改.Location = new System.Drawing.Point(165, 5);
            this.bt_修改.Size = new System.Drawing.Size(75, 26);
            this.bt_修改.Text = "修改";
            this.bt_修改.Name = "bt_修改";
            this.bt_修改.Click += new System.EventHandler(this.bt_修改_Click);
            // 
            // bt_删除
            // 
            this.bt_删除.Location = new System.Drawing.Point(245, 5);
            this.bt_删除.Size = new System.Drawing.Size(75, 26);
            this.bt_删除.Text = "删除";
            this.bt_删除.Name = "bt_删除";
            this.bt_删除.Click += new System.EventHandler(this.bt_删除_Click);
            // 
            // btn_打开
            // 
            this.btn_打开.Location = new System.Drawing.Point(325, 5);
            this.btn_打开.Size = new System.Drawing.Size(75, 26);
            this.btn_打开.Text = "打开";
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // btn_图形
            // 
            this.btn_图形.Location = new System.Drawing.Point(405, 5);
            this.btn_图形.Size = new System.Drawing.Size(75, 26);
            this.btn_图形.Text = "图形";
            this.btn_图形.Name = "btn_图形";
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            // 
            // btn_表格
            // 
            this.btn_表格.Location = new System.Drawing.Point(485, 5);
            this.btn_表格.Size = new System.Drawing.Size(75, 26);
            this.btn_表格.Text = "表格";
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(565, 5);
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 26);
            this.dgvToolButton1.Text = "表格";
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = "员工管理";
            this.dgvToolButton1.Name = "dgvToolButton1";
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.rb_All);
            this.panelEx2.Controls.Add(this.rb_业务员);
            this.panelEx2.Controls.Add(this.rb_采购员);
            this.panelEx2.Controls.Add(this.rb_库管员);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Size = new System.Drawing.Size(800, 30);
            this.panelEx2.Name = "panelEx2";
            // 
            // rb_All
            // 
            this.rb_All.Size = new System.Drawing.Size(75, 22);
            this.rb_All.Location = new System.Drawing.Point(8, 6);
            this.rb_All.Text = "全部";
            this.rb_All.Checked = true;
            this.rb_All.Name = "rb_All";
            this.rb_All.CheckedChanged += new System.EventHandler(this.rb_All_CheckedChanged);
            // 
            // rb_业务员
            // 
            this.rb_业务员.Size = new System.Drawing.Size(75, 22);
            this.rb_业务员.Location = new System.Drawing.Point(88, 6);
            this.rb_业务员.Text = "业务员";
            this.rb_业务员.Name = "rb_业务员";
            this.rb_业务员.CheckedChanged += new System.EventHandler(this.rb_业务员_CheckedChanged);
            // 
            // rb_采购员
            // 
            this.rb_采购员.Size = new System.Drawing.Size(75, 22);
            this.rb_采购员.Location = new System.Drawing.Point(168, 6);
            this.rb_采购员.Text = "采购员";
            this.rb_采购员.Name = "rb_采购员";
            this.rb_采购员.CheckedChanged += new System.EventHandler(this.rb_采购员_CheckedChanged);
            // 
            // rb_库管员
            // 
            this.rb_库管员.Size = new System.Drawing.Size(75, 22);
            this.rb_库管员.Location = new System.Drawing.Point(248, 6);
            this.rb_库管员.Text = "库管员";
            this.rb_库管员.Name = "rb_库管员";
            this.rb_库管员.CheckedChanged += new System.EventHandler(this.rb_库管员_CheckedChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.txt_合计);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Size = new System.Drawing.Size(800, 32);
            this.panelEx1.Name = "panelEx1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Text = "合计";
            this.label1.Name = "label1";
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(50, 5);
            this.txt_合计.Size = new System.Drawing.Size(150, 23);
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Name = "txt_合计";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.Name = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem_表格;
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lstv_员工);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabItem_表格
            // 
            this.tabItem_表格.AttachedControl = this.tabControlPanel1;
            this.tabItem_表格.Text = "表格";
            this.tabItem_表格.Name = "tabItem_表格";
            // 
            // tabItem_图形
            // 
            this.tabItem_图形.AttachedControl = this.tabControlPanel2;
            this.tabItem_图形.Text = "图形";
            this.tabItem_图形.Name = "tabItem_图形";
            // 
            // dgv_Main
            // 
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.员工ID,
            this.工号,
            this.编号,
            this.姓名,
            this.性别,
            this.职务,
            this.提成比例,
            this.联系电话,
            this.住址,
            this.采购管理权,
            this.销售管理权,
            this.库存管理权,
            this.身份证号,
            this.出生日期,
            this.备注});
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 员工ID
            // 
            this.员工ID.DataPropertyName = "员工ID";
            this.员工ID.HeaderText = "员工ID";
            this.员工ID.Name = "员工ID";
            this.员工ID.ReadOnly = true;
            this.员工ID.Width = 60;
            // 
            // 工号
            // 
            this.工号.DataPropertyName = "工号";
            this.工号.HeaderText = "工号";
            this.工号.Name = "工号";
            this.工号.ReadOnly = true;
            this.工号.Width = 60;
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Width = 40;
            this.编号.Visible = false;
            // 
            // 姓名
            // 
            this.姓名.DataPropertyName = "姓名";
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            this.姓名.ReadOnly = true;
            this.姓名.Width = 80;
            // 
            // 性别
            // 
            this.性别.DataPropertyName = "性别";
            this.性别.HeaderText = "性别";
            this.性别.Name = "性别";
            this.性别.ReadOnly = true;
            this.性别.Width = 50;
            // 
            // 职务
            // 
            this.职务.DataPropertyName = "职务";
            this.职务.HeaderText = "职务";
            this.职务.Name = "职务";
            this.职务.ReadOnly = true;
            this.职务.Width = 80;
            // 
            // 提成比例
            // 
            this.提成比例.DataPropertyName = "提成比例";
            this.提成比例.HeaderText = "提成比例";
            this.提成比例.Name = "提成比例";
            this.提成比例.ReadOnly = true;
            this.提成比例.Width = 70;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            this.联系电话.Width = 100;
            // 
            // 住址
            // 
            this.住址.DataPropertyName = "住址";
            this.住址.HeaderText = "住址";
            this.住址.Name = "住址";
            this.住址.ReadOnly = true;
            this.住址.Width = 150;
            // 
            // 采购管理权
            // 
            this.采购管理权.DataPropertyName = "采购管理权";
            this.采购管理权.HeaderText = "采购管理权";
            this.采购管理权.Name = "采购管理权";
            this.采购管理权.ReadOnly = true;
            this.采购管理权.Width = 70;
            this.采购管理权.TrueValue = 1;
            this.采购管理权.FalseValue = 0;
            // 
            // 销售管理权
            // 
            this.销售管理权.DataPropertyName = "销售管理权";
            this.销售管理权.HeaderText = "销售管理权";
            this.销售管理权.Name = "销售管理权";
            this.销售管理权.ReadOnly = true;
            this.销售管理权.Width = 70;
            this.销售管理权.TrueValue = 1;
            this.销售管理权.FalseValue = 0;
            // 
            // 库存管理权
            // 
            this.库存管理权.DataPropertyName = "库存管理权";
            this.库存管理权.HeaderText = "库存管理权";
            this.库存管理权.Name = "库存管理权";
            this.库存管理权.ReadOnly = true;
            this.库存管理权.Width = 70;
            this.库存管理权.TrueValue = 1;
            this.库存管理权.FalseValue = 0;
            // 
            // 身份证号
            // 
            this.身份证号.DataPropertyName = "身份证号";
            this.身份证号.HeaderText = "身份证号";
            this.身份证号.Name = "身份证号";
            this.身份证号.ReadOnly = true;
            this.身份证号.Width = 130;
            // 
            // 出生日期
            // 
            this.出生日期.DataPropertyName = "出生日期";
            this.出生日期.HeaderText = "出生日期";
            this.出生日期.Name = "出生日期";
            this.出生日期.ReadOnly = true;
            this.出生日期.Width = 90;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Width = 150;
            // 
            // lstv_员工
            // 
            this.lstv_员工.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_员工.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_员工.LargeImageList = this.imageListMain;
            this.lstv_员工.MultiSelect = false;
            this.lstv_员工.Name = "lstv_员工";
            this.lstv_员工.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_员工_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "工号(姓名)";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "姓名";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "性别";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "职务";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "联系电话";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "住址";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "备注";
            // 
            // FrmI_员工管理
            // 
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Name = "FrmI_员工管理";
            this.Text = "员工管理";
            this.Load += new System.EventHandler(this.FrmI_员工管理_Load);
            this.Shown += new System.EventHandler(this.FrmI_员工管理_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX bt_删除;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
    }
}
