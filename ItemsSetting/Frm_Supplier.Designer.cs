namespace ItemsSetting
{
    partial class Frm_Supplier
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lstv_供应商 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.lb_供应商名称 = new System.Windows.Forms.Label();
            this.txt_供应商名称 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_电话拼音码 = new Frame.TextNumBox();
            this.chk_显示停用 = new System.Windows.Forms.CheckBox();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改期初应付额 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改期初预付额 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初已付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.账号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.税号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "供应商资料";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.panel1);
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
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.txt_合计);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Size = new System.Drawing.Size(1000, 32);
            this.panelEx1.Name = "panelEx1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_供应商名称);
            this.panel1.Controls.Add(this.txt_供应商名称);
            this.panel1.Controls.Add(this.lb_拼音码);
            this.panel1.Controls.Add(this.txt_电话拼音码);
            this.panel1.Controls.Add(this.chk_显示停用);
            this.panel1.Controls.Add(this.cb_数量显示类型);
            this.panel1.Controls.Add(this.btn_查询);
            this.panel1.Controls.Add(this.btn_新增);
            this.panel1.Controls.Add(this.btn_复制新增);
            this.panel1.Controls.Add(this.btn_修改);
            this.panel1.Controls.Add(this.btn_删除);
            this.panel1.Controls.Add(this.btn_修改期初应付额);
            this.panel1.Controls.Add(this.btn_修改期初预付额);
            this.panel1.Controls.Add(this.btn_导入数据);
            this.panel1.Controls.Add(this.btn_图形);
            this.panel1.Controls.Add(this.btn_表格);
            this.panel1.Controls.Add(this.dgvToolButton1);
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(1000, 70);
            this.panel1.Name = "panel1";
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
            this.tabControlPanel2.Controls.Add(this.lstv_供应商);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabItem_表格
            // 
            this.tabItem_表格.AttachedControl = this.tabControlPanel1;
            this.tabItem_表格.Text = "表格";
            // 
            // tabItem_图形
            // 
            this.tabItem_图形.AttachedControl = this.tabControlPanel2;
            this.tabItem_图形.Text = "图形";
            // 
            // dgv_Main
            // 
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID,
            this.名称,
            this.拼音码,
            this.供应商分类,
            this.地址,
            this.联系人,
            this.联系电话,
            this.联系电话2,
            this.应付额,
            this.预付款,
            this.期初应付额,
            this.期初已付额,
            this.期初欠款额,
            this.期初优惠额,
            this.期初预付额,
            this.默认供应商,
            this.默认付款方式,
            this.已停用,
            this.账号,
            this.税号,
            this.供应商备注});
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Main_KeyDown);
            // 
            // lstv_供应商
            // 
            this.lstv_供应商.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_供应商.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_供应商.LargeImageList = this.imageListMain;
            this.lstv_供应商.SmallImageList = this.imageListMain;
            this.lstv_供应商.HideSelection = false;
            this.lstv_供应商.MultiSelect = false;
            this.lstv_供应商.Name = "lstv_供应商";
            this.lstv_供应商.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_供应商_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "联系人";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "联系电话";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "地址";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "供应商分类";
            this.columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "应付额";
            this.columnHeader6.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "预付款";
            this.columnHeader7.Width = 120;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // lb_供应商名称
            // 
            this.lb_供应商名称.AutoSize = true;
            this.lb_供应商名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_供应商名称.Location = new System.Drawing.Point(10, 12);
            this.lb_供应商名称.Text = "供应商名称：";
            this.lb_供应商名称.Name = "lb_供应商名称";
            // 
            // txt_供应商名称
            // 
            this.txt_供应商名称.Location = new System.Drawing.Point(95, 8);
            this.txt_供应商名称.Size = new System.Drawing.Size(130, 23);
            this.txt_供应商名称.Name = "txt_供应商名称";
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.BackColor = System.Drawing.Color.Transparent;
            this.lb_拼音码.Location = new System.Drawing.Point(235, 12);
            this.lb_拼音码.Text = "电话/拼音码：";
            this.lb_拼音码.Name = "lb_拼音码";
            // 
            // txt_电话拼音码
            // 
            this.txt_电话拼音码.Location = new System.Drawing.Point(325, 8);
            this.txt_电话拼音码.Size = new System.Drawing.Size(120, 23);
            this.txt_电话拼音码.Name = "txt_电话拼音码";
            // 
            // chk_显示停用
            // 
            this.chk_显示停用.AutoSize = true;
            this.chk_显示停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_显示停用.Location = new System.Drawing.Point(455, 10);
            this.chk_显示停用.Text = "显示停用";
            this.chk_显示停用.Name = "chk_显示停用";
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.Location = new System.Drawing.Point(545, 8);
            this.cb_数量显示类型.Size = new System.Drawing.Size(100, 23);
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            // 
            // ci_前100名
            // 
            this.ci_前100名.Text = "前100名";
            // 
            // ci_前1000名
            // 
            this.ci_前1000名.Text = "前1000名";
            // 
            // ci_全部显示
            // 
            this.ci_全部显示.Text = "全部显示";
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询.Location = new System.Drawing.Point(655, 8);
            this.btn_查询.Size = new System.Drawing.Size(80, 23);
            this.btn_查询.Text = "查询";
            this.btn_查询.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新增.Location = new System.Drawing.Point(10, 40);
            this.btn_新增.Size = new System.Drawing.Size(70, 23);
            this.btn_新增.Text = "新增";
            this.btn_新增.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_复制新增
            // 
            this.btn_复制新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_复制新增.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_复制新增.Location = new System.Drawing.Point(85, 40);
            this.btn_复制新增.Size = new System.Drawing.Size(80, 23);
            this.btn_复制新增.Text = "复制新增";
            this.btn_复制新增.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_修改.Location = new System.Drawing.Point(170, 40);
            this.btn_修改.Size = new System.Drawing.Size(70, 23);
            this.btn_修改.Text = "修改";
            this.btn_修改.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(245, 40);
            this.btn_删除.Size = new System.Drawing.Size(70, 23);
            this.btn_删除.Text = "删除";
            this.btn_删除.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改期初应付额
            // 
            this.btn_修改期初应付额.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改期初应付额.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_修改期初应付额.Location = new System.Drawing.Point(320, 40);
            this.btn_修改期初应付额.Size = new System.Drawing.Size(110, 23);
            this.btn_修改期初应付额.Text = "修改期初应付额";
            this.btn_修改期初应付额.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_修改期初应付额.Name = "btn_修改期初应付额";
            this.btn_修改期初应付额.Click += new System.EventHandler(this.btn_修改期初应付额_Click);
            // 
            // btn_修改期初预付额
            // 
            this.btn_修改期初预付额.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改期初预付额.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_修改期初预付额.Location = new System.Drawing.Point(435, 40);
            this.btn_修改期初预付额.Size = new System.Drawing.Size(110, 23);
            this.btn_修改期初预付额.Text = "修改期初预付额";
            this.btn_修改期初预付额.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_修改期初预付额.Name = "btn_修改期初预付额";
            this.btn_修改期初预付额.Click += new System.EventHandler(this.btn_修改期初预付额_Click);
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入数据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_导入数据.Location = new System.Drawing.Point(550, 40);
            this.btn_导入数据.Size = new System.Drawing.Size(80, 23);
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // btn_图形
            // 
            this.btn_图形.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_图形.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_图形.Location = new System.Drawing.Point(635, 40);
            this.btn_图形.Size = new System.Drawing.Size(60, 23);
            this.btn_图形.Text = "图形";
            this.btn_图形.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_图形.Name = "btn_图形";
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            // 
            // btn_表格
            // 
            this.btn_表格.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_表格.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_表格.Location = new System.Drawing.Point(700, 40);
            this.btn_表格.Size = new System.Drawing.Size(60, 23);
            this.btn_表格.Text = "表格";
            this.btn_表格.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(765, 40);
            this.dgvToolButton1.Size = new System.Drawing.Size(80, 23);
            this.dgvToolButton1.Text = "表格";
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = "供应商资料";
            this.dgvToolButton1.Name = "dgvToolButton1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Text = "合计：";
            this.label1.Name = "label1";
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(60, 5);
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(600, 23);
            this.txt_合计.Name = "txt_合计";
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            this.供应商ID.Width = 90;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 150;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 90;
            // 
            // 供应商分类
            // 
            this.供应商分类.DataPropertyName = "供应商分类";
            this.供应商分类.HeaderText = "供应商分类";
            this.供应商分类.Name = "供应商分类";
            this.供应商分类.ReadOnly = true;
            this.供应商分类.Width = 90;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            this.地址.Width = 150;
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            this.联系人.ReadOnly = true;
            this.联系人.Width = 90;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            this.联系电话.Width = 90;
            // 
            // 联系电话2
            // 
            this.联系电话2.DataPropertyName = "联系电话2";
            this.联系电话2.HeaderText = "联系电话2";
            this.联系电话2.Name = "联系电话2";
            this.联系电话2.ReadOnly = true;
            this.联系电话2.Width = 90;
            // 
            // 应付额
            // 
            this.应付额.DataPropertyName = "应付额";
            this.应付额.HeaderText = "应付额";
            this.应付额.Name = "应付额";
            this.应付额.ReadOnly = true;
            this.应付额.Width = 90;
            // 
            // 预付款
            // 
            this.预付款.DataPropertyName = "预付款";
            this.预付款.HeaderText = "预付款";
            this.预付款.Name = "预付款";
            this.预付款.ReadOnly = true;
            this.预付款.Width = 90;
            // 
            // 期初应付额
            // 
            this.期初应付额.DataPropertyName = "期初应付额";
            this.期初应付额.HeaderText = "期初应付额";
            this.期初应付额.Name = "期初应付额";
            this.期初应付额.ReadOnly = true;
            this.期初应付额.Width = 90;
            // 
            // 期初已付额
            // 
            this.期初已付额.DataPropertyName = "期初已付额";
            this.期初已付额.HeaderText = "期初已付额";
            this.期初已付额.Name = "期初已付额";
            this.期初已付额.ReadOnly = true;
            this.期初已付额.Width = 90;
            // 
            // 期初欠款额
            // 
            this.期初欠款额.DataPropertyName = "期初欠款额";
            this.期初欠款额.HeaderText = "期初欠款额";
            this.期初欠款额.Name = "期初欠款额";
            this.期初欠款额.ReadOnly = true;
            this.期初欠款额.Width = 90;
            // 
            // 期初优惠额
            // 
            this.期初优惠额.DataPropertyName = "期初优惠额";
            this.期初优惠额.HeaderText = "期初优惠额";
            this.期初优惠额.Name = "期初优惠额";
            this.期初优惠额.ReadOnly = true;
            this.期初优惠额.Width = 90;
            // 
            // 期初预付额
            // 
            this.期初预付额.DataPropertyName = "期初预付额";
            this.期初预付额.HeaderText = "期初预付额";
            this.期初预付额.Name = "期初预付额";
            this.期初预付额.ReadOnly = true;
            this.期初预付额.Width = 90;
            // 
            // 默认供应商
            // 
            this.默认供应商.DataPropertyName = "默认供应商";
            this.默认供应商.HeaderText = "默认供应商";
            this.默认供应商.Name = "默认供应商";
            this.默认供应商.ReadOnly = true;
            this.默认供应商.Width = 90;
            // 
            // 默认付款方式
            // 
            this.默认付款方式.DataPropertyName = "默认资产分类ID";
            this.默认付款方式.HeaderText = "默认付款方式";
            this.默认付款方式.Name = "默认付款方式";
            this.默认付款方式.ReadOnly = true;
            this.默认付款方式.Width = 90;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Width = 90;
            // 
            // 账号
            // 
            this.账号.DataPropertyName = "账号";
            this.账号.HeaderText = "账号";
            this.账号.Name = "账号";
            this.账号.ReadOnly = true;
            this.账号.Width = 90;
            // 
            // 税号
            // 
            this.税号.DataPropertyName = "税号";
            this.税号.HeaderText = "税号";
            this.税号.Name = "税号";
            this.税号.ReadOnly = true;
            this.税号.Width = 90;
            // 
            // 供应商备注
            // 
            this.供应商备注.DataPropertyName = "供应商备注";
            this.供应商备注.HeaderText = "供应商备注";
            this.供应商备注.Name = "供应商备注";
            this.供应商备注.ReadOnly = true;
            this.供应商备注.Width = 90;
            // 
            // Frm_Supplier
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "Frm_Supplier";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.FrmQ_Supplier_Load);
            this.Shown += new System.EventHandler(this.Frm_Supplier_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
