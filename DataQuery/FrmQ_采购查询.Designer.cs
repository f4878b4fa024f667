namespace DataQuery
{
    partial class FrmQ_采购查询
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_采购单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_采购明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_条件_采购单 = new System.Windows.Forms.Panel();
            this.panel_条件_采购明细 = new System.Windows.Forms.Panel();
            this.dtp_日期_采购单 = new Common.DateInterval();
            this.chk_供应商 = new System.Windows.Forms.CheckBox();
            this.txt_供应商 = new Frame.MyControls.LableLine();
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_仓库 = new Common.MyComboBox();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_分组查询 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_评价 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton(this.components);
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.cb_供应商_采购明细 = new System.Windows.Forms.CheckBox();
            this.txt_供应商_采购明细 = new Frame.MyControls.LableLine();
            this.btn_供应商_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.txt_拼音码明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.cb_明细票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_分组查询_采购明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_采购明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.Query_采购单 = new Common.MagicQuery();
            this.Query_采购明细 = new Common.MagicQuery();
            this.txt_票合计 = new System.Windows.Forms.TextBox();
            this.txt_明细合计 = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.Panel();
            this.dgv_票 = new Frame.DataGridViewEx();
            this.dgv_明细 = new Frame.DataGridViewEx();
            this.dgv_全部明细 = new Frame.DataGridViewEx();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.评价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_单据号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_入库方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_采购数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_采购金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_采购总金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_询价人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_帐备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_单据号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_询价人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tab_采购单);
            this.tabControl1.Tabs.Add(this.tab_采购明细);
            // 
            // tab_采购单
            // 
            this.tab_采购单.AttachedControl = this.tabControlPanel1;
            this.tab_采购单.Name = "tab_采购单";
            this.tab_采购单.Text = "采购单";
            // 
            // tab_采购明细
            // 
            this.tab_采购明细.AttachedControl = this.tabControlPanel2;
            this.tab_采购明细.Name = "tab_采购明细";
            this.tab_采购明细.Text = "采购明细";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.splitContainer1);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.Query_采购单);
            this.tabControlPanel1.Controls.Add(this.panel_条件_采购单);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tab_采购单;
            // 
            // panel_条件_采购单
            // 
            this.panel_条件_采购单.Controls.Add(this.dtp_日期_采购单);
            this.panel_条件_采购单.Controls.Add(this.chk_供应商);
            this.panel_条件_采购单.Controls.Add(this.txt_供应商);
            this.panel_条件_采购单.Controls.Add(this.btn_供应商);
            this.panel_条件_采购单.Controls.Add(this.txt_拼音码);
            this.panel_条件_采购单.Controls.Add(this.cb_仓库);
            this.panel_条件_采购单.Controls.Add(this.cb_票状态);
            this.panel_条件_采购单.Controls.Add(this.cb_分组查询);
            this.panel_条件_采购单.Controls.Add(this.btn_打印);
            this.panel_条件_采购单.Controls.Add(this.btn_评价);
            this.panel_条件_采购单.Controls.Add(this.dgvToolButton_采购查询);
            this.panel_条件_采购单.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_采购单.Name = "panel_条件_采购单";
            this.panel_条件_采购单.Size = new System.Drawing.Size(960, 62);
            // 
            // Query_采购单
            // 
            this.Query_采购单.dgv_Using = this.dgv_票;
            this.Query_采购单.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_采购单.Name = "Query_采购单";
            this.Query_采购单.Size = new System.Drawing.Size(960, 28);
            this.Query_采购单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_采购单_MagicQuery查询事件);
            // 
            // txt_票合计
            // 
            this.txt_票合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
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
            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.票_单据号码,
            this.票_票号,
            this.票_日期,
            this.供应商ID,
            this.票_供应商名称,
            this.票_仓库名称,
            this.票_入库方式,
            this.票_状态,
            this.票_采购数量,
            this.票_采购金额,
            this.票_采购总金额,
            this.票_付款额,
            this.票_欠款额,
            this.票_操作员,
            this.票_采购员,
            this.票_备注,
            this.评价});
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.RowHeadersWidth = 30;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.AutoGenerateColumns = false;
            this.dgv_明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.明细_商品ID,
            this.明细_数量,
            this.明细_进价,
            this.明细_金额,
            this.明细_利润,
            this.明细_批号,
            this.明细_询价人,
            this.明细_序列号,
            this.明细_帐备注});
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_明细.Height = 200;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.RowHeadersWidth = 30;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.txt_明细合计);
            this.tabControlPanel2.Controls.Add(this.Query_采购明细);
            this.tabControlPanel2.Controls.Add(this.panel_条件_采购明细);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tab_采购明细;
            // 
            // panel_条件_采购明细
            // 
            this.panel_条件_采购明细.Controls.Add(this.dtp_日期_采购明细);
            this.panel_条件_采购明细.Controls.Add(this.cb_供应商_采购明细);
            this.panel_条件_采购明细.Controls.Add(this.txt_供应商_采购明细);
            this.panel_条件_采购明细.Controls.Add(this.btn_供应商_采购明细);
            this.panel_条件_采购明细.Controls.Add(this.txt_拼音码明细);
            this.panel_条件_采购明细.Controls.Add(this.cb_仓库_明细);
            this.panel_条件_采购明细.Controls.Add(this.cb_明细票状态);
            this.panel_条件_采购明细.Controls.Add(this.cb_分组查询_采购明细);
            this.panel_条件_采购明细.Controls.Add(this.btn_序列号);
            this.panel_条件_采购明细.Controls.Add(this.dgvToolButton_采购明细);
            this.panel_条件_采购明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_采购明细.Name = "panel_条件_采购明细";
            this.panel_条件_采购明细.Size = new System.Drawing.Size(960, 62);
            // 
            // Query_采购明细
            // 
            this.Query_采购明细.dgv_Using = this.dgv_全部明细;
            this.Query_采购明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_采购明细.Name = "Query_采购明细";
            this.Query_采购明细.Size = new System.Drawing.Size(960, 28);
            this.Query_采购明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_采购明细_MagicQuery查询事件);
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.ReadOnly = true;
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToDeleteRows = false;
            this.dgv_全部明细.AutoGenerateColumns = false;
            this.dgv_全部明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.全部_单据号码,
            this.全部_日期,
            this.全部_票号,
            this.全部_供应商名称,
            this.全部_品名,
            this.全部_规格,
            this.全部_单位,
            this.全部_数量,
            this.全部_进价,
            this.全部_金额,
            this.全部_利润,
            this.全部_批号,
            this.全部_询价人,
            this.全部_序列号,
            this.全部_仓库名称});
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.RowHeadersWidth = 30;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dtp_日期_采购单
            // 
            this.dtp_日期_采购单.Location = new System.Drawing.Point(4, 5);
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
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(202, 34);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(70, 23);
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            // 
            // cb_仓库
            // 
            this.cb_仓库.Location = new System.Drawing.Point(276, 34);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(80, 23);
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            // 
            // cb_票状态
            // 
            this.cb_票状态.Location = new System.Drawing.Point(360, 34);
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.Size = new System.Drawing.Size(70, 23);
            this.cb_票状态.DisplayMember = "Value";
            this.cb_票状态.ValueMember = "Key";
            this.cb_票状态.DataSource = new System.Collections.Generic.KeyValuePair<string, string>[] {
            new System.Collections.Generic.KeyValuePair<string, string>("0", "全部"),
            new System.Collections.Generic.KeyValuePair<string, string>("1", "草稿"),
            new System.Collections.Generic.KeyValuePair<string, string>("2", "已审核")};
            this.cb_票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cb_分组查询
            // 
            this.cb_分组查询.Location = new System.Drawing.Point(434, 34);
            this.cb_分组查询.Name = "cb_分组查询";
            this.cb_分组查询.Size = new System.Drawing.Size(80, 23);
            this.cb_分组查询.Items.AddRange(new object[] {
            "全部展示",
            "汇总展示",
            "明细展示"});
            this.cb_分组查询.SelectedIndexChanged += new System.EventHandler(this.cb_分组查询_SelectedIndexChanged);
            // 
            // btn_打印
            // 
            this.btn_打印.Location = new System.Drawing.Point(518, 34);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(50, 23);
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // btn_评价
            // 
            this.btn_评价.Location = new System.Drawing.Point(572, 34);
            this.btn_评价.Name = "btn_评价";
            this.btn_评价.Size = new System.Drawing.Size(50, 23);
            this.btn_评价.Text = "评价";
            this.btn_评价.Click += new System.EventHandler(this.btn_评价_Click);
            // 
            // dgvToolButton_采购查询
            // 
            this.dgvToolButton_采购查询.Location = new System.Drawing.Point(626, 34);
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.Size = new System.Drawing.Size(50, 23);
            this.dgvToolButton_采购查询.Text = "工具";
            this.dgvToolButton_采购查询.dgv_Using = this.dgv_票;
            // 
            // dtp_日期_采购明细
            // 
            this.dtp_日期_采购明细.Location = new System.Drawing.Point(4, 5);
            this.dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            this.dtp_日期_采购明细.Size = new System.Drawing.Size(250, 23);

            // 
            // cb_供应商_采购明细
            // 
            this.cb_供应商_采购明细.Location = new System.Drawing.Point(4, 34);
            this.cb_供应商_采购明细.Name = "cb_供应商_采购明细";
            this.cb_供应商_采购明细.Size = new System.Drawing.Size(60, 23);
            this.cb_供应商_采购明细.Text = "供应商";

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
            // txt_拼音码明细
            // 
            this.txt_拼音码明细.Location = new System.Drawing.Point(202, 34);
            this.txt_拼音码明细.Name = "txt_拼音码明细";
            this.txt_拼音码明细.Size = new System.Drawing.Size(70, 23);
            this.txt_拼音码明细.TextChanged += new System.EventHandler(this.txt_拼音码_明细_TextChanged);
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Location = new System.Drawing.Point(276, 34);
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.Size = new System.Drawing.Size(80, 23);
            this.cb_仓库_明细.ContentType = Common.EnumContentType.仓库;
            // 
            // cb_明细票状态
            // 
            this.cb_明细票状态.Location = new System.Drawing.Point(360, 34);
            this.cb_明细票状态.Name = "cb_明细票状态";
            this.cb_明细票状态.Size = new System.Drawing.Size(70, 23);
            this.cb_明细票状态.DisplayMember = "Value";
            this.cb_明细票状态.ValueMember = "Key";
            this.cb_明细票状态.DataSource = new System.Collections.Generic.KeyValuePair<string, string>[] {
            new System.Collections.Generic.KeyValuePair<string, string>("0", "全部"),
            new System.Collections.Generic.KeyValuePair<string, string>("1", "草稿"),
            new System.Collections.Generic.KeyValuePair<string, string>("2", "已审核")};
            this.cb_明细票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cb_分组查询_采购明细
            // 
            this.cb_分组查询_采购明细.Location = new System.Drawing.Point(434, 34);
            this.cb_分组查询_采购明细.Name = "cb_分组查询_采购明细";
            this.cb_分组查询_采购明细.Size = new System.Drawing.Size(80, 23);
            this.cb_分组查询_采购明细.Items.AddRange(new object[] {
            "全部展示",
            "汇总展示",
            "明细展示"});
            this.cb_分组查询_采购明细.SelectedIndexChanged += new System.EventHandler(this.cb_分组查询_采购明细_SelectedIndexChanged);
            // 
            // btn_序列号
            // 
            this.btn_序列号.Location = new System.Drawing.Point(518, 34);
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Size = new System.Drawing.Size(50, 23);
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            // 
            // dgvToolButton_采购明细
            // 
            this.dgvToolButton_采购明细.Location = new System.Drawing.Point(572, 34);
            this.dgvToolButton_采购明细.Name = "dgvToolButton_采购明细";
            this.dgvToolButton_采购明细.Size = new System.Drawing.Size(50, 23);
            this.dgvToolButton_采购明细.Text = "工具";
            this.dgvToolButton_采购明细.dgv_Using = this.dgv_全部明细;
            // 
            // 票_单据号码
            // 
            this.票_单据号码.DataPropertyName = "单据号码";
            this.票_单据号码.HeaderText = "单据号码";
            this.票_单据号码.Name = "单据号码";
            this.票_单据号码.ReadOnly = true;
            // 
            // 票_票号
            // 
            this.票_票号.DataPropertyName = "票号";
            this.票_票号.HeaderText = "票号";
            this.票_票号.Name = "票号";
            this.票_票号.ReadOnly = true;
            // 
            // 票_日期
            // 
            this.票_日期.DataPropertyName = "日期";
            this.票_日期.HeaderText = "日期";
            this.票_日期.Name = "日期";
            this.票_日期.ReadOnly = true;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            // 
            // 票_供应商名称
            // 
            this.票_供应商名称.DataPropertyName = "供应商名称";
            this.票_供应商名称.HeaderText = "供应商";
            this.票_供应商名称.Name = "供应商名称";
            this.票_供应商名称.ReadOnly = true;
            // 
            // 票_仓库名称
            // 
            this.票_仓库名称.DataPropertyName = "仓库名称";
            this.票_仓库名称.HeaderText = "仓库";
            this.票_仓库名称.Name = "仓库名称";
            this.票_仓库名称.ReadOnly = true;
            // 
            // 票_入库方式
            // 
            this.票_入库方式.DataPropertyName = "入库方式";
            this.票_入库方式.HeaderText = "入库方式";
            this.票_入库方式.Name = "入库方式";
            this.票_入库方式.ReadOnly = true;
            // 
            // 票_状态
            // 
            this.票_状态.DataPropertyName = "状态";
            this.票_状态.HeaderText = "状态";
            this.票_状态.Name = "状态";
            this.票_状态.ReadOnly = true;
            // 
            // 票_采购数量
            // 
            this.票_采购数量.DataPropertyName = "采购数量";
            this.票_采购数量.HeaderText = "数量";
            this.票_采购数量.Name = "采购数量";
            this.票_采购数量.ReadOnly = true;
            this.票_采购数量.DefaultCellStyle.Format = "0.##";
            this.票_采购数量.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_采购金额
            // 
            this.票_采购金额.DataPropertyName = "采购金额";
            this.票_采购金额.HeaderText = "金额";
            this.票_采购金额.Name = "采购金额";
            this.票_采购金额.ReadOnly = true;
            this.票_采购金额.DefaultCellStyle.Format = "0.00";
            this.票_采购金额.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_采购总金额
            // 
            this.票_采购总金额.DataPropertyName = "采购总金额";
            this.票_采购总金额.HeaderText = "总金额";
            this.票_采购总金额.Name = "采购总金额";
            this.票_采购总金额.ReadOnly = true;
            this.票_采购总金额.DefaultCellStyle.Format = "0.00";
            this.票_采购总金额.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_付款额
            // 
            this.票_付款额.DataPropertyName = "付款额";
            this.票_付款额.HeaderText = "付款额";
            this.票_付款额.Name = "付款额";
            this.票_付款额.ReadOnly = true;
            this.票_付款额.DefaultCellStyle.Format = "0.00";
            this.票_付款额.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_欠款额
            // 
            this.票_欠款额.DataPropertyName = "欠款额";
            this.票_欠款额.HeaderText = "欠款额";
            this.票_欠款额.Name = "欠款额";
            this.票_欠款额.ReadOnly = true;
            this.票_欠款额.DefaultCellStyle.Format = "0.00";
            this.票_欠款额.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_操作员
            // 
            this.票_操作员.DataPropertyName = "操作员";
            this.票_操作员.HeaderText = "操作员";
            this.票_操作员.Name = "操作员";
            this.票_操作员.ReadOnly = true;
            // 
            // 票_采购员
            // 
            this.票_采购员.DataPropertyName = "采购员";
            this.票_采购员.HeaderText = "采购员";
            this.票_采购员.Name = "采购员";
            this.票_采购员.ReadOnly = true;
            // 
            // 票_备注
            // 
            this.票_备注.DataPropertyName = "备注";
            this.票_备注.HeaderText = "备注";
            this.票_备注.Name = "备注";
            this.票_备注.ReadOnly = true;
            // 
            // 评价
            // 
            this.评价.DataPropertyName = "评价";
            this.评价.HeaderText = "评价";
            this.评价.Name = "评价";
            this.评价.ReadOnly = true;
            // 
            // 明细_商品ID
            // 
            this.明细_商品ID.DataPropertyName = "商品ID";
            this.明细_商品ID.HeaderText = "商品ID";
            this.明细_商品ID.Name = "商品ID";
            this.明细_商品ID.ReadOnly = true;
            // 
            // 明细_数量
            // 
            this.明细_数量.DataPropertyName = "数量";
            this.明细_数量.HeaderText = "数量";
            this.明细_数量.Name = "数量";
            this.明细_数量.ReadOnly = true;
            this.明细_数量.DefaultCellStyle.Format = "0.##";
            this.明细_数量.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 明细_进价
            // 
            this.明细_进价.DataPropertyName = "进价";
            this.明细_进价.HeaderText = "进价";
            this.明细_进价.Name = "进价";
            this.明细_进价.ReadOnly = true;
            this.明细_进价.DefaultCellStyle.Format = "0.00";
            this.明细_进价.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 明细_金额
            // 
            this.明细_金额.DataPropertyName = "金额";
            this.明细_金额.HeaderText = "金额";
            this.明细_金额.Name = "金额";
            this.明细_金额.ReadOnly = true;
            this.明细_金额.DefaultCellStyle.Format = "0.00";
            this.明细_金额.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 明细_利润
            // 
            this.明细_利润.DataPropertyName = "利润";
            this.明细_利润.HeaderText = "利润";
            this.明细_利润.Name = "利润";
            this.明细_利润.ReadOnly = true;
            this.明细_利润.DefaultCellStyle.Format = "0.00";
            this.明细_利润.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 明细_批号
            // 
            this.明细_批号.DataPropertyName = "批号";
            this.明细_批号.HeaderText = "批号";
            this.明细_批号.Name = "批号";
            this.明细_批号.ReadOnly = true;
            // 
            // 明细_询价人
            // 
            this.明细_询价人.DataPropertyName = "有效期";
            this.明细_询价人.HeaderText = "有效期";
            this.明细_询价人.Name = "询价人";
            this.明细_询价人.ReadOnly = true;
            // 
            // 明细_序列号
            // 
            this.明细_序列号.DataPropertyName = "序列号";
            this.明细_序列号.HeaderText = "序列号";
            this.明细_序列号.Name = "序列号";
            this.明细_序列号.ReadOnly = true;
            // 
            // 明细_帐备注
            // 
            this.明细_帐备注.DataPropertyName = "帐备注";
            this.明细_帐备注.HeaderText = "备注";
            this.明细_帐备注.Name = "帐备注";
            this.明细_帐备注.ReadOnly = true;
            // 
            // 全部_单据号码
            // 
            this.全部_单据号码.DataPropertyName = "单据号码";
            this.全部_单据号码.HeaderText = "单据号码";
            this.全部_单据号码.Name = "单据号码";
            this.全部_单据号码.ReadOnly = true;
            // 
            // 全部_日期
            // 
            this.全部_日期.DataPropertyName = "日期";
            this.全部_日期.HeaderText = "日期";
            this.全部_日期.Name = "日期";
            this.全部_日期.ReadOnly = true;
            // 
            // 全部_票号
            // 
            this.全部_票号.DataPropertyName = "票号";
            this.全部_票号.HeaderText = "票号";
            this.全部_票号.Name = "票号";
            this.全部_票号.ReadOnly = true;
            // 
            // 全部_供应商名称
            // 
            this.全部_供应商名称.DataPropertyName = "供应商名称";
            this.全部_供应商名称.HeaderText = "供应商";
            this.全部_供应商名称.Name = "供应商名称";
            this.全部_供应商名称.ReadOnly = true;
            // 
            // 全部_品名
            // 
            this.全部_品名.DataPropertyName = "品名";
            this.全部_品名.HeaderText = "品名";
            this.全部_品名.Name = "品名";
            this.全部_品名.ReadOnly = true;
            // 
            // 全部_规格
            // 
            this.全部_规格.DataPropertyName = "规格";
            this.全部_规格.HeaderText = "规格";
            this.全部_规格.Name = "规格";
            this.全部_规格.ReadOnly = true;
            // 
            // 全部_单位
            // 
            this.全部_单位.DataPropertyName = "单位";
            this.全部_单位.HeaderText = "单位";
            this.全部_单位.Name = "单位";
            this.全部_单位.ReadOnly = true;
            // 
            // 全部_数量
            // 
            this.全部_数量.DataPropertyName = "数量";
            this.全部_数量.HeaderText = "数量";
            this.全部_数量.Name = "数量";
            this.全部_数量.ReadOnly = true;
            this.全部_数量.DefaultCellStyle.Format = "0.##";
            this.全部_数量.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_进价
            // 
            this.全部_进价.DataPropertyName = "进价";
            this.全部_进价.HeaderText = "进价";
            this.全部_进价.Name = "_进价";
            this.全部_进价.ReadOnly = true;
            this.全部_进价.DefaultCellStyle.Format = "0.00";
            this.全部_进价.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_金额
            // 
            this.全部_金额.DataPropertyName = "金额";
            this.全部_金额.HeaderText = "金额";
            this.全部_金额.Name = "金额";
            this.全部_金额.ReadOnly = true;
            this.全部_金额.DefaultCellStyle.Format = "0.00";
            this.全部_金额.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_利润
            // 
            this.全部_利润.DataPropertyName = "利润";
            this.全部_利润.HeaderText = "利润";
            this.全部_利润.Name = "_利润";
            this.全部_利润.ReadOnly = true;
            this.全部_利润.DefaultCellStyle.Format = "0.00";
            this.全部_利润.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_批号
            // 
            this.全部_批号.DataPropertyName = "批号";
            this.全部_批号.HeaderText = "批号";
            this.全部_批号.Name = "批号";
            this.全部_批号.ReadOnly = true;
            // 
            // 全部_询价人
            // 
            this.全部_询价人.DataPropertyName = "有效期";
            this.全部_询价人.HeaderText = "有效期";
            this.全部_询价人.Name = "_询价人";
            this.全部_询价人.ReadOnly = true;
            // 
            // 全部_序列号
            // 
            this.全部_序列号.DataPropertyName = "序列号";
            this.全部_序列号.HeaderText = "序列号";
            this.全部_序列号.Name = "序列号";
            this.全部_序列号.ReadOnly = true;
            // 
            // 全部_仓库名称
            // 
            this.全部_仓库名称.DataPropertyName = "仓库名称";
            this.全部_仓库名称.HeaderText = "仓库";
            this.全部_仓库名称.Name = "仓库名称";
            this.全部_仓库名称.ReadOnly = true;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_采购查询
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmQ_采购查询";
            this.Text = "采购查询";
            this.Load += new System.EventHandler(this.FrmQ_采购查询_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_采购单;
        private DevComponents.DotNetBar.TabItem tab_采购明细;
        private System.Windows.Forms.Panel panel_条件_采购单;
        private System.Windows.Forms.Panel panel_条件_采购明细;
        private Common.DateInterval dtp_日期_采购单;
        private System.Windows.Forms.CheckBox chk_供应商;
        private Frame.MyControls.LableLine txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private Common.MyComboBox cb_仓库;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_评价;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.CheckBox cb_供应商_采购明细;
        private Frame.MyControls.LableLine txt_供应商_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_供应商_采购明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码明细;
        private Common.MyComboBox cb_仓库_明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_明细票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购明细;
        private Common.MagicQuery Query_采购单;
        private Common.MagicQuery Query_采购明细;
        private System.Windows.Forms.TextBox txt_票合计;
        private System.Windows.Forms.TextBox txt_明细合计;
        private System.Windows.Forms.Panel splitContainer1;
        private Frame.DataGridViewEx dgv_票;
        private Frame.DataGridViewEx dgv_明细;
        private Frame.DataGridViewEx dgv_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_单据号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_入库方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_采购金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_采购总金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_询价人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_帐备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_单据号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_询价人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_仓库名称;
    }
}
