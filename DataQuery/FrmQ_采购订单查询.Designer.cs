namespace DataQuery
{
    partial class FrmQ_采购订单查询
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dtp_日期_采购单 = new Common.DateInterval();
            this.txt_供应商 = new Frame.MyControls.LableLine();
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton_采购明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine();
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton(this.components);
            this.chk_供应商 = new System.Windows.Forms.CheckBox();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_明细 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.cb_供应商_采购明细 = new System.Windows.Forms.CheckBox();
            this.txt_供应商_采购明细 = new Frame.MyControls.LableLine();
            this.btn_供应商_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_票状态明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_仓库 = new Common.MyComboBox();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.Query_采购明细 = new Common.MagicQuery();
            this.txt_拼音码明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.Query_采购单 = new Common.MagicQuery();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbi_已审核 = new DevComponents.Editors.ComboItem();
            this.cbi_已完成 = new DevComponents.Editors.ComboItem();
            this.cbi_全部 = new DevComponents.Editors.ComboItem();
            this.cbi_已审核2 = new DevComponents.Editors.ComboItem();
            this.cbi_已完成2 = new DevComponents.Editors.ComboItem();
            this.cbi_全部2 = new DevComponents.Editors.ComboItem();
            this.cbi_草稿 = new DevComponents.Editors.ComboItem();
            this.cbi_草稿2 = new DevComponents.Editors.ComboItem();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.订单票ID_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称_采订购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已入库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未入库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oid_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_条件_票 = new System.Windows.Forms.Panel();
            this.panel_条件_明细 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            this.tab_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Main
            // 
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tp_明细);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Tabs.Add(this.tp_票);
            this.tab_Main.Tabs.Add(this.tabItem2);
            // 
            // tp_票
            // 
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "采购订单";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tp_明细;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "采购订单明细";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.splitContainer1);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.Query_采购单);
            this.tabControlPanel1.Controls.Add(this.panel_条件_票);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tp_票;
            // 
            // panel_条件_票
            // 
            this.panel_条件_票.Controls.Add(this.label2);
            this.panel_条件_票.Controls.Add(this.dtp_日期_采购单);
            this.panel_条件_票.Controls.Add(this.chk_供应商);
            this.panel_条件_票.Controls.Add(this.txt_供应商);
            this.panel_条件_票.Controls.Add(this.btn_供应商);
            this.panel_条件_票.Controls.Add(this.label8);
            this.panel_条件_票.Controls.Add(this.cb_票状态);
            this.panel_条件_票.Controls.Add(this.label10);
            this.panel_条件_票.Controls.Add(this.txt_拼音码);
            this.panel_条件_票.Controls.Add(this.label6);
            this.panel_条件_票.Controls.Add(this.cb_仓库);
            this.panel_条件_票.Controls.Add(this.btn_打印);
            this.panel_条件_票.Controls.Add(this.dgvToolButton_采购查询);
            this.panel_条件_票.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_票.Name = "panel_条件_票";
            this.panel_条件_票.Size = new System.Drawing.Size(960, 62);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 23);
            this.label2.Text = "日期";
            // 
            // dtp_日期_采购单
            // 
            this.dtp_日期_采购单.Location = new System.Drawing.Point(46, 5);
            this.dtp_日期_采购单.Name = "dtp_日期_采购单";
            this.dtp_日期_采购单.Size = new System.Drawing.Size(250, 23);
            // 
            // chk_供应商
            // 
            this.chk_供应商.Location = new System.Drawing.Point(4, 34);
            this.chk_供应商.Name = "chk_供应商";
            this.chk_供应商.Size = new System.Drawing.Size(60, 23);
            this.chk_供应商.Text = "供应商";
            // 
            // txt_供应商
            // 
            this.txt_供应商.Location = new System.Drawing.Point(66, 34);
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.Size = new System.Drawing.Size(100, 23);
            // 
            // btn_供应商
            // 
            this.btn_供应商.Location = new System.Drawing.Point(168, 34);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(30, 23);
            this.btn_供应商.Text = "...";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            this.chk_供应商.CheckedChanged += new System.EventHandler(this.chk_供应商_CheckedChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(202, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 23);
            this.label8.Text = "状态";
            // 
            // cb_票状态
            // 
            this.cb_票状态.Location = new System.Drawing.Point(244, 34);
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.Size = new System.Drawing.Size(70, 23);
            this.cb_票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态.Items.AddRange(new object[] {
            this.cbi_全部,
            this.cbi_草稿,
            this.cbi_已审核,
            this.cbi_已完成});
            this.cbi_全部.Text = "全部";
            this.cbi_草稿.Text = "草稿";
            this.cbi_已审核.Text = "已审核";
            this.cbi_已完成.Text = "已完成";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(318, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 23);
            this.label10.Text = "拼音码";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(364, 34);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(70, 23);
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(438, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 23);
            this.label6.Text = "仓库";
            // 
            // cb_仓库
            // 
            this.cb_仓库.Location = new System.Drawing.Point(470, 34);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(80, 23);
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // btn_打印
            // 
            this.btn_打印.Location = new System.Drawing.Point(554, 34);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(50, 23);
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // dgvToolButton_采购查询
            // 
            this.dgvToolButton_采购查询.Location = new System.Drawing.Point(608, 34);
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.Size = new System.Drawing.Size(50, 23);
            this.dgvToolButton_采购查询.Text = "工具";
            this.dgvToolButton_采购查询.dgv_Using = this.dgv_票;
            // 
            // Query_采购单
            // 
            this.Query_采购单.dgv_Using = this.dgv_票;
            this.Query_采购单.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_采购单.Name = "Query_采购单";
            this.Query_采购单.Size = new System.Drawing.Size(960, 28);
            this.Query_采购单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_采购单_MagicQuery查询事件);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(960, 4);
            // 
            // txt_票合计
            // 
            this.txt_票合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_票合计.Name = "txt_票合计";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Controls.Add(this.dgv_票);
            this.splitContainer1.Controls.Add(this.dgv_明细);
            this.splitContainer1.Size = new System.Drawing.Size(960, 480);
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单票ID_采购订单,
            this.供应商ID,
            this.录入日期_采购订单,
            this.交货日期_采购订单,
            this.票号_采购订单,
            this.单据号,
            this.名称_采订购单,
            this.地址,
            this.品种数_采购订单,
            this.数量_采购订单,
            this.订单金额_采购订单,
            this.采购员_采购单,
            this.操作员,
            this.仓库名称_采购单,
            this.备注_采购订单,
            this.oid_采购订单});
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 30;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.品名_采购单明细,
            this.规格_采购单明细,
            this.单位_采购单明细,
            this.数量_采购单明细,
            this.进价_采购单明细,
            this.副单位_帐,
            this.条码_帐,
            this.品牌_采购单明细,
            this.仓库名称_采购单明细});
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_明细.Height = 200;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.RowHeadersWidth = 30;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // tp_明细
            // 
            this.tp_明细.Controls.Add(this.dgv_全部明细);
            this.tp_明细.Controls.Add(this.label1);
            this.tp_明细.Controls.Add(this.txt_明细合计);
            this.tp_明细.Controls.Add(this.Query_采购明细);
            this.tp_明细.Controls.Add(this.panel_条件_明细);
            this.tp_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.TabItem = this.tabItem2;
            // 
            // panel_条件_明细
            // 
            this.panel_条件_明细.Controls.Add(this.label5);
            this.panel_条件_明细.Controls.Add(this.dtp_日期_采购明细);
            this.panel_条件_明细.Controls.Add(this.cb_供应商_采购明细);
            this.panel_条件_明细.Controls.Add(this.txt_供应商_采购明细);
            this.panel_条件_明细.Controls.Add(this.btn_供应商_采购明细);
            this.panel_条件_明细.Controls.Add(this.label9);
            this.panel_条件_明细.Controls.Add(this.cb_票状态明细);
            this.panel_条件_明细.Controls.Add(this.label4);
            this.panel_条件_明细.Controls.Add(this.txt_拼音码明细);
            this.panel_条件_明细.Controls.Add(this.label7);
            this.panel_条件_明细.Controls.Add(this.cb_仓库_明细);
            this.panel_条件_明细.Controls.Add(this.dgvToolButton_采购明细);
            this.panel_条件_明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_明细.Name = "panel_条件_明细";
            this.panel_条件_明细.Size = new System.Drawing.Size(960, 62);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 23);
            this.label5.Text = "日期";
            // 
            // dtp_日期_采购明细
            // 
            this.dtp_日期_采购明细.Location = new System.Drawing.Point(46, 5);
            this.dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            this.dtp_日期_采购明细.Size = new System.Drawing.Size(250, 23);
            // 
            // cb_供应商_采购明细
            // 
            this.cb_供应商_采购明细.Location = new System.Drawing.Point(4, 34);
            this.cb_供应商_采购明细.Name = "cb_供应商_采购明细";
            this.cb_供应商_采购明细.Size = new System.Drawing.Size(60, 23);
            this.cb_供应商_采购明细.Text = "供应商";
            this.cb_供应商_采购明细.CheckedChanged += new System.EventHandler(this.chk_供应商_明细_CheckedChanged);
            // 
            // txt_供应商_采购明细
            // 
            this.txt_供应商_采购明细.Location = new System.Drawing.Point(66, 34);
            this.txt_供应商_采购明细.Name = "txt_供应商_采购明细";
            this.txt_供应商_采购明细.Size = new System.Drawing.Size(100, 23);
            // 
            // btn_供应商_采购明细
            // 
            this.btn_供应商_采购明细.Location = new System.Drawing.Point(168, 34);
            this.btn_供应商_采购明细.Name = "btn_供应商_采购明细";
            this.btn_供应商_采购明细.Size = new System.Drawing.Size(30, 23);
            this.btn_供应商_采购明细.Text = "...";
            this.btn_供应商_采购明细.Click += new System.EventHandler(this.btn_供应商_采购明细_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(202, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 23);
            this.label9.Text = "状态";
            // 
            // cb_票状态明细
            // 
            this.cb_票状态明细.Location = new System.Drawing.Point(244, 34);
            this.cb_票状态明细.Name = "cb_票状态明细";
            this.cb_票状态明细.Size = new System.Drawing.Size(70, 23);
            this.cb_票状态明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态明细.Items.AddRange(new object[] {
            this.cbi_全部2,
            this.cbi_草稿2,
            this.cbi_已审核2,
            this.cbi_已完成2});
            this.cbi_全部2.Text = "全部";
            this.cbi_草稿2.Text = "草稿";
            this.cbi_已审核2.Text = "已审核";
            this.cbi_已完成2.Text = "已完成";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(318, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 23);
            this.label4.Text = "拼音码";
            // 
            // txt_拼音码明细
            // 
            this.txt_拼音码明细.Location = new System.Drawing.Point(364, 34);
            this.txt_拼音码明细.Name = "txt_拼音码明细";
            this.txt_拼音码明细.Size = new System.Drawing.Size(70, 23);
            this.txt_拼音码明细.TextChanged += new System.EventHandler(this.txt_拼音码_明细_TextChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(438, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 23);
            this.label7.Text = "仓库";
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Location = new System.Drawing.Point(470, 34);
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.Size = new System.Drawing.Size(80, 23);
            this.cb_仓库_明细.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库_明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // dgvToolButton_采购明细
            // 
            this.dgvToolButton_采购明细.Location = new System.Drawing.Point(554, 34);
            this.dgvToolButton_采购明细.Name = "dgvToolButton_采购明细";
            this.dgvToolButton_采购明细.Size = new System.Drawing.Size(50, 23);
            this.dgvToolButton_采购明细.Text = "工具";
            this.dgvToolButton_采购明细.dgv_Using = this.dgv_全部明细;
            // 
            // Query_采购明细
            // 
            this.Query_采购明细.dgv_Using = this.dgv_全部明细;
            this.Query_采购明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_采购明细.Name = "Query_采购明细";
            this.Query_采购明细.Size = new System.Drawing.Size(960, 28);
            this.Query_采购明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_采购明细_MagicQuery查询事件);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(960, 4);
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_明细合计.Name = "txt_明细合计";
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToDeleteRows = false;
            this.dgv_全部明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.录入日期,
            this.交货日期,
            this.票号,
            this.单据号_明细,
            this.品名,
            this.规格,
            this.单位,
            this.数量,
            this.已入库,
            this.未入库,
            this.进价,
            this.单价_全部明细,
            this.供应商,
            this.地址_明细,
            this.品牌,
            this.采购员,
            this.操作员_明细,
            this.仓库,
            this.备注,
            this.条码,
            this.分类,
            this.商品备注});
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.ReadOnly = true;
            this.dgv_全部明细.RowHeadersWidth = 30;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // 订单票ID_采购订单
            // 
            this.订单票ID_采购订单.DataPropertyName = "订单票ID";
            this.订单票ID_采购订单.HeaderText = "订单票ID";
            this.订单票ID_采购订单.Name = "订单票ID_采购订单";
            this.订单票ID_采购订单.ReadOnly = true;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            // 
            // 录入日期_采购订单
            // 
            this.录入日期_采购订单.DataPropertyName = "录入日";
            this.录入日期_采购订单.HeaderText = "录入日期";
            this.录入日期_采购订单.Name = "录入日期_采购订单";
            this.录入日期_采购订单.ReadOnly = true;
            // 
            // 交货日期_采购订单
            // 
            this.交货日期_采购订单.DataPropertyName = "交货日期";
            this.交货日期_采购订单.HeaderText = "交货日期";
            this.交货日期_采购订单.Name = "交货日期_采购订单";
            this.交货日期_采购订单.ReadOnly = true;
            // 
            // 票号_采购订单
            // 
            this.票号_采购订单.DataPropertyName = "票号";
            this.票号_采购订单.HeaderText = "票号";
            this.票号_采购订单.Name = "票号_采购订单";
            this.票号_采购订单.ReadOnly = true;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            this.单据号.ReadOnly = true;
            // 
            // 名称_采订购单
            // 
            this.名称_采订购单.DataPropertyName = "名称";
            this.名称_采订购单.HeaderText = "供应商";
            this.名称_采订购单.Name = "名称_采订购单";
            this.名称_采订购单.ReadOnly = true;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            // 
            // 品种数_采购订单
            // 
            this.品种数_采购订单.DataPropertyName = "品种数";
            this.品种数_采购订单.HeaderText = "品种数";
            this.品种数_采购订单.Name = "品种数_采购订单";
            this.品种数_采购订单.ReadOnly = true;
            // 
            // 数量_采购订单
            // 
            this.数量_采购订单.DataPropertyName = "数量";
            this.数量_采购订单.HeaderText = "数量";
            this.数量_采购订单.Name = "数量";
            this.数量_采购订单.ReadOnly = true;
            this.数量_采购订单.DefaultCellStyle.Format = "0.##";
            // 
            // 订单金额_采购订单
            // 
            this.订单金额_采购订单.DataPropertyName = "订单金额";
            this.订单金额_采购订单.HeaderText = "订单金额";
            this.订单金额_采购订单.Name = "订单金额_采购订单";
            this.订单金额_采购订单.ReadOnly = true;
            this.订单金额_采购订单.DefaultCellStyle.Format = "0.00";
            // 
            // 采购员_采购单
            // 
            this.采购员_采购单.DataPropertyName = "采购员";
            this.采购员_采购单.HeaderText = "采购员";
            this.采购员_采购单.Name = "采购员_采购单";
            this.采购员_采购单.ReadOnly = true;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            // 
            // 仓库名称_采购单
            // 
            this.仓库名称_采购单.DataPropertyName = "仓库名称";
            this.仓库名称_采购单.HeaderText = "仓库";
            this.仓库名称_采购单.Name = "仓库名称_采购单";
            this.仓库名称_采购单.ReadOnly = true;
            // 
            // 备注_采购订单
            // 
            this.备注_采购订单.DataPropertyName = "备注";
            this.备注_采购订单.HeaderText = "备注";
            this.备注_采购订单.Name = "备注_采购订单";
            this.备注_采购订单.ReadOnly = true;
            // 
            // oid_采购订单
            // 
            this.oid_采购订单.DataPropertyName = "oid";
            this.oid_采购订单.HeaderText = "oid";
            this.oid_采购订单.Name = "oid";
            this.oid_采购订单.ReadOnly = true;
            this.oid_采购订单.Visible = false;
            // 
            // 品名_采购单明细
            // 
            this.品名_采购单明细.DataPropertyName = "品名";
            this.品名_采购单明细.HeaderText = "品名";
            this.品名_采购单明细.Name = "品名_采购单明细";
            this.品名_采购单明细.ReadOnly = true;
            // 
            // 规格_采购单明细
            // 
            this.规格_采购单明细.DataPropertyName = "规格";
            this.规格_采购单明细.HeaderText = "规格";
            this.规格_采购单明细.Name = "规格_采购单明细";
            this.规格_采购单明细.ReadOnly = true;
            // 
            // 单位_采购单明细
            // 
            this.单位_采购单明细.DataPropertyName = "单位";
            this.单位_采购单明细.HeaderText = "单位";
            this.单位_采购单明细.Name = "单位_采购单明细";
            this.单位_采购单明细.ReadOnly = true;
            // 
            // 数量_采购单明细
            // 
            this.数量_采购单明细.DataPropertyName = "数量";
            this.数量_采购单明细.HeaderText = "数量";
            this.数量_采购单明细.Name = "数量_采购单明细";
            this.数量_采购单明细.ReadOnly = true;
            this.数量_采购单明细.DefaultCellStyle.Format = "0.##";
            // 
            // 进价_采购单明细
            // 
            this.进价_采购单明细.DataPropertyName = "进价";
            this.进价_采购单明细.HeaderText = "进价";
            this.进价_采购单明细.Name = "进价_采购单明细";
            this.进价_采购单明细.ReadOnly = true;
            this.进价_采购单明细.DefaultCellStyle.Format = "0.00";
            // 
            // 副单位_帐
            // 
            this.副单位_帐.DataPropertyName = "副单位";
            this.副单位_帐.HeaderText = "副单位";
            this.副单位_帐.Name = "副单位_帐";
            this.副单位_帐.ReadOnly = true;
            // 
            // 条码_帐
            // 
            this.条码_帐.DataPropertyName = "条码";
            this.条码_帐.HeaderText = "条码";
            this.条码_帐.Name = "条码_帐";
            this.条码_帐.ReadOnly = true;
            // 
            // 品牌_采购单明细
            // 
            this.品牌_采购单明细.DataPropertyName = "品牌";
            this.品牌_采购单明细.HeaderText = "品牌";
            this.品牌_采购单明细.Name = "品牌_采购单明细";
            this.品牌_采购单明细.ReadOnly = true;
            // 
            // 仓库名称_采购单明细
            // 
            this.仓库名称_采购单明细.DataPropertyName = "仓库";
            this.仓库名称_采购单明细.HeaderText = "仓库";
            this.仓库名称_采购单明细.Name = "仓库名称_采购单明细";
            this.仓库名称_采购单明细.ReadOnly = true;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            // 
            // 录入日期
            // 
            this.录入日期.DataPropertyName = "录入日";
            this.录入日期.HeaderText = "录入日期";
            this.录入日期.Name = "录入日期";
            this.录入日期.ReadOnly = true;
            // 
            // 交货日期
            // 
            this.交货日期.DataPropertyName = "交货日期";
            this.交货日期.HeaderText = "交货日期";
            this.交货日期.Name = "交货日期";
            this.交货日期.ReadOnly = true;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 单据号_明细
            // 
            this.单据号_明细.DataPropertyName = "单据号";
            this.单据号_明细.HeaderText = "单据号";
            this.单据号_明细.Name = "单据号_明细";
            this.单据号_明细.ReadOnly = true;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.DefaultCellStyle.Format = "0.##";
            // 
            // 已入库
            // 
            this.已入库.DataPropertyName = "已入库";
            this.已入库.HeaderText = "已入库";
            this.已入库.Name = "已入库";
            this.已入库.ReadOnly = true;
            this.已入库.DefaultCellStyle.Format = "0.##";
            // 
            // 未入库
            // 
            this.未入库.DataPropertyName = "未入库";
            this.未入库.HeaderText = "未入库";
            this.未入库.Name = "未入库";
            this.未入库.ReadOnly = true;
            this.未入库.DefaultCellStyle.Format = "0.##";
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.DefaultCellStyle.Format = "0.00";
            // 
            // 单价_全部明细
            // 
            this.单价_全部明细.DataPropertyName = "单价";
            this.单价_全部明细.HeaderText = "单价";
            this.单价_全部明细.Name = "单价";
            this.单价_全部明细.ReadOnly = true;
            this.单价_全部明细.DefaultCellStyle.Format = "0.00";
            this.单价_全部明细.Visible = false;
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            // 
            // 地址_明细
            // 
            this.地址_明细.DataPropertyName = "地址";
            this.地址_明细.HeaderText = "地址";
            this.地址_明细.Name = "地址_明细";
            this.地址_明细.ReadOnly = true;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            // 
            // 采购员
            // 
            this.采购员.DataPropertyName = "采购员";
            this.采购员.HeaderText = "采购员";
            this.采购员.Name = "采购员";
            this.采购员.ReadOnly = true;
            // 
            // 操作员_明细
            // 
            this.操作员_明细.DataPropertyName = "操作员";
            this.操作员_明细.HeaderText = "操作员";
            this.操作员_明细.Name = "操作员_明细";
            this.操作员_明细.ReadOnly = true;
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // FrmQ_采购订单查询
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmQ_采购订单查询";
            this.Text = "采购订单查询";
            this.Load += new System.EventHandler(this.FrmQ_采购查询_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            this.tab_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_条件_票;
        private System.Windows.Forms.Panel panel_条件_明细;
        private System.Windows.Forms.Panel splitContainer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn oid_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价_全部明细;
    }
}
