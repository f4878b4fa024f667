namespace ItemsSetting
{
    partial class Frm_Customer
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
            this.lstv_顾客 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.lb_电话拼音码条码 = new System.Windows.Forms.Label();
            this.txt_电话拼音码条码 = new Frame.TextNumBox();
            this.chk_显示停用 = new System.Windows.Forms.CheckBox();
            this.chk_显示分类树 = new System.Windows.Forms.CheckBox();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.Query_销售单 = new Common.MagicQuery();
            this.custTree = new Common.CustomerTree();
            this.menu_表格 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改期初预收额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设定顾客类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设定顾客分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.顾客编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.储值金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价方案 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣方案 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "顾客资料";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.custTree);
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
            this.panel1.Controls.Add(this.lb_顾客名称);
            this.panel1.Controls.Add(this.txt_顾客名称);
            this.panel1.Controls.Add(this.lb_电话拼音码条码);
            this.panel1.Controls.Add(this.txt_电话拼音码条码);
            this.panel1.Controls.Add(this.chk_显示停用);
            this.panel1.Controls.Add(this.chk_显示分类树);
            this.panel1.Controls.Add(this.cb_数量显示类型);
            this.panel1.Controls.Add(this.Query_销售单);
            this.panel1.Controls.Add(this.btn_新增);
            this.panel1.Controls.Add(this.btn_复制新增);
            this.panel1.Controls.Add(this.btn_修改);
            this.panel1.Controls.Add(this.btn_删除);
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
            this.tabControlPanel2.Controls.Add(this.lstv_顾客);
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
            this.顾客编号,
            this.顾客名称,
            this.拼音码,
            this.条码,
            this.顾客类型,
            this.顾客分类,
            this.联系人,
            this.联系电话,
            this.顾客地址,
            this.所属区域,
            this.积分,
            this.期初应收额,
            this.应收额,
            this.预收款,
            this.期初预收额,
            this.储值金额,
            this.售价方案,
            this.折扣方案,
            this.成本价,
            this.已停用,
            this.顾客备注});
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // lstv_顾客
            // 
            this.lstv_顾客.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstv_顾客.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_顾客.LargeImageList = this.imageListMain;
            this.lstv_顾客.SmallImageList = this.imageListMain;
            this.lstv_顾客.HideSelection = false;
            this.lstv_顾客.MultiSelect = false;
            this.lstv_顾客.Name = "lstv_顾客";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "顾客编号";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "顾客名称";
            this.columnHeader2.Width = 120;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客名称.Location = new System.Drawing.Point(10, 12);
            this.lb_顾客名称.Text = "顾客名称：";
            this.lb_顾客名称.Name = "lb_顾客名称";
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.Location = new System.Drawing.Point(80, 8);
            this.txt_顾客名称.Size = new System.Drawing.Size(110, 23);
            this.txt_顾客名称.Name = "txt_顾客名称";
            // 
            // lb_电话拼音码条码
            // 
            this.lb_电话拼音码条码.AutoSize = true;
            this.lb_电话拼音码条码.BackColor = System.Drawing.Color.Transparent;
            this.lb_电话拼音码条码.Location = new System.Drawing.Point(200, 12);
            this.lb_电话拼音码条码.Text = "电话/拼音码/条码：";
            this.lb_电话拼音码条码.Name = "lb_电话拼音码条码";
            // 
            // txt_电话拼音码条码
            // 
            this.txt_电话拼音码条码.Location = new System.Drawing.Point(320, 8);
            this.txt_电话拼音码条码.Size = new System.Drawing.Size(110, 23);
            this.txt_电话拼音码条码.Name = "txt_电话拼音码条码";
            this.txt_电话拼音码条码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_电话拼音码条码_KeyPress);
            // 
            // chk_显示停用
            // 
            this.chk_显示停用.AutoSize = true;
            this.chk_显示停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_显示停用.Location = new System.Drawing.Point(440, 10);
            this.chk_显示停用.Text = "显示停用";
            this.chk_显示停用.Name = "chk_显示停用";
            this.chk_显示停用.CheckedChanged += new System.EventHandler(this.chk_显示停用_CheckedChanged);
            // 
            // chk_显示分类树
            // 
            this.chk_显示分类树.AutoSize = true;
            this.chk_显示分类树.BackColor = System.Drawing.Color.Transparent;
            this.chk_显示分类树.Checked = true;
            this.chk_显示分类树.Location = new System.Drawing.Point(520, 10);
            this.chk_显示分类树.Text = "按分类";
            this.chk_显示分类树.Name = "chk_显示分类树";
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.Location = new System.Drawing.Point(590, 8);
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
            // Query_销售单
            // 
            this.Query_销售单.Location = new System.Drawing.Point(700, 6);
            this.Query_销售单.Size = new System.Drawing.Size(200, 28);
            this.Query_销售单.is显示鼠标右键菜单 = false;
            this.Query_销售单.dgv_Using = this.dgv_Main;
            this.dgv_Main.ContextMenuStrip = this.menu_表格;
            this.Query_销售单.Name = "Query_销售单";
            this.Query_销售单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售单_MagicQuery查询事件);
            // 
            // custTree
            // 
            this.custTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.custTree.HideSelection = false;
            this.custTree.Size = new System.Drawing.Size(160, 400);
            this.custTree.Name = "custTree";
            this.custTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.custTree_AfterSelect);
            // 
            // menu_表格
            // 
            this.menu_表格.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改期初预收额ToolStripMenuItem,
            this.设定顾客类型ToolStripMenuItem,
            this.设定顾客分类ToolStripMenuItem});
            this.menu_表格.Name = "menu_表格";
            // 
            // 修改期初预收额ToolStripMenuItem
            // 
            this.修改期初预收额ToolStripMenuItem.Text = "修改期初预收额";
            this.修改期初预收额ToolStripMenuItem.Name = "修改期初预收额ToolStripMenuItem";
            this.修改期初预收额ToolStripMenuItem.Click += new System.EventHandler(this.修改期初预收额ToolStripMenuItem_Click);
            // 
            // 设定顾客类型ToolStripMenuItem
            // 
            this.设定顾客类型ToolStripMenuItem.Text = "设定顾客类型";
            this.设定顾客类型ToolStripMenuItem.Name = "设定顾客类型ToolStripMenuItem";
            this.设定顾客类型ToolStripMenuItem.Click += new System.EventHandler(this.设定顾客类型ToolStripMenuItem_Click);
            // 
            // 设定顾客分类ToolStripMenuItem
            // 
            this.设定顾客分类ToolStripMenuItem.Text = "设定顾客分类";
            this.设定顾客分类ToolStripMenuItem.Name = "设定顾客分类ToolStripMenuItem";
            this.设定顾客分类ToolStripMenuItem.Click += new System.EventHandler(this.设定顾客类型ToolStripMenuItem_Click);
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
            // btn_导入数据
            // 
            this.btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入数据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_导入数据.Location = new System.Drawing.Point(320, 40);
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
            this.btn_图形.Location = new System.Drawing.Point(405, 40);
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
            this.btn_表格.Location = new System.Drawing.Point(470, 40);
            this.btn_表格.Size = new System.Drawing.Size(60, 23);
            this.btn_表格.Text = "表格";
            this.btn_表格.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(535, 40);
            this.dgvToolButton1.Size = new System.Drawing.Size(80, 23);
            this.dgvToolButton1.Text = "表格";
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = "顾客资料";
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
            // 顾客编号
            // 
            this.顾客编号.DataPropertyName = "顾客ID";
            this.顾客编号.HeaderText = "顾客编号";
            this.顾客编号.Name = "顾客编号";
            this.顾客编号.ReadOnly = true;
            this.顾客编号.Width = 80;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 130;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 80;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Width = 80;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            this.顾客类型.Width = 80;
            // 
            // 顾客分类
            // 
            this.顾客分类.DataPropertyName = "顾客分类";
            this.顾客分类.HeaderText = "顾客分类";
            this.顾客分类.Name = "顾客分类";
            this.顾客分类.ReadOnly = true;
            this.顾客分类.Width = 80;
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            this.联系人.ReadOnly = true;
            this.联系人.Width = 80;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            this.联系电话.Width = 80;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            this.顾客地址.Width = 80;
            // 
            // 所属区域
            // 
            this.所属区域.DataPropertyName = "所属区域";
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.Name = "所属区域";
            this.所属区域.ReadOnly = true;
            this.所属区域.Width = 80;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            this.积分.Width = 80;
            // 
            // 期初应收额
            // 
            this.期初应收额.DataPropertyName = "期初应收额";
            this.期初应收额.HeaderText = "期初应收额";
            this.期初应收额.Name = "期初应收额";
            this.期初应收额.ReadOnly = true;
            this.期初应收额.Width = 80;
            // 
            // 应收额
            // 
            this.应收额.DataPropertyName = "应收额";
            this.应收额.HeaderText = "应收额";
            this.应收额.Name = "应收额";
            this.应收额.ReadOnly = true;
            this.应收额.Width = 80;
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = "预收款";
            this.预收款.HeaderText = "预收款";
            this.预收款.Name = "预收款";
            this.预收款.ReadOnly = true;
            this.预收款.Width = 80;
            // 
            // 期初预收额
            // 
            this.期初预收额.DataPropertyName = "期初预收额";
            this.期初预收额.HeaderText = "期初预收额";
            this.期初预收额.Name = "期初预收额";
            this.期初预收额.ReadOnly = true;
            this.期初预收额.Width = 80;
            // 
            // 储值金额
            // 
            this.储值金额.DataPropertyName = "储值金额";
            this.储值金额.HeaderText = "储值金额";
            this.储值金额.Name = "储值金额";
            this.储值金额.ReadOnly = true;
            this.储值金额.Width = 80;
            // 
            // 售价方案
            // 
            this.售价方案.DataPropertyName = "选定价格";
            this.售价方案.HeaderText = "售价方案";
            this.售价方案.Name = "售价方案";
            this.售价方案.ReadOnly = true;
            this.售价方案.Width = 80;
            // 
            // 折扣方案
            // 
            this.折扣方案.DataPropertyName = "顾客类型";
            this.折扣方案.HeaderText = "折扣方案";
            this.折扣方案.Name = "折扣方案";
            this.折扣方案.ReadOnly = true;
            this.折扣方案.Width = 80;
            // 
            // 成本价
            // 
            this.成本价.HeaderText = "成本价";
            this.成本价.Name = "成本价";
            this.成本价.ReadOnly = true;
            this.成本价.Width = 80;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Width = 80;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.ReadOnly = true;
            this.顾客备注.Width = 80;
            // 
            // Frm_Customer
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "Frm_Customer";
            this.Text = "顾客资料";
            this.Load += new System.EventHandler(this.FrmQ_Customer_Load);
            this.Shown += new System.EventHandler(this.Frm_Customer_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.Container components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.ListView lstv_顾客;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_顾客名称;
        private System.Windows.Forms.Label lb_电话拼音码条码;
        private Frame.TextNumBox txt_电话拼音码条码;
        private System.Windows.Forms.CheckBox chk_显示停用;
        private System.Windows.Forms.CheckBox chk_显示分类树;
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private Common.MagicQuery Query_销售单;
        private Common.CustomerTree custTree;
        private System.Windows.Forms.ContextMenuStrip menu_表格;
        private System.Windows.Forms.ToolStripMenuItem 修改期初预收额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设定顾客类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设定顾客分类ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 储值金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价方案;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣方案;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Drawing.Size ClientSize;
    }
}
