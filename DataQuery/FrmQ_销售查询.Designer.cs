namespace DataQuery
{
    partial class FrmQ_销售查询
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
            this.tab_销售单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_销售明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_条件_销售单 = new System.Windows.Forms.Panel();
            this.panel_条件_销售明细 = new System.Windows.Forms.Panel();
            this.dtp_日期1 = new Common.DateInterval();
            this.chk_顾客 = new System.Windows.Forms.CheckBox();
            this.txt_顾客 = new System.Windows.Forms.TextBox();
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_仓库_票 = new System.Windows.Forms.Label();
            this.cb_仓库_票 = new Common.MyComboBox();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_分组查询 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_评价 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_销售单 = new Frame.MyControls.dgvToolButton(this.components);
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.chk_顾客_采购明细 = new System.Windows.Forms.CheckBox();
            this.txt_顾客_采购明细 = new System.Windows.Forms.TextBox();
            this.btn_顾客_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.txt_拼音码_销售明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.cb_票明细状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_按赠品查询 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_分组查询_销售明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.btn_显示图片 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_销售明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.Query_销售单 = new Common.MagicQuery();
            this.Query_销售明细 = new Common.MagicQuery();
            this.txt_票合计 = new System.Windows.Forms.TextBox();
            this.txt_明细合计 = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.Panel();
            this.dgv_票 = new Frame.DataGridViewEx();
            this.dgv_明细 = new Frame.DataGridViewEx();
            this.dgv_全部明细 = new Frame.DataGridViewEx();
            this.票_tran_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_票状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_disc_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_成本单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票_评价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_颜色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_尺码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_卖价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_颜色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_尺码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_卖价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_成本单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_利润总额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_disc_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部_序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tabControl1.Tabs.Add(this.tab_销售单);
            this.tabControl1.Tabs.Add(this.tab_销售明细);
            // 
            // tab_销售单
            // 
            this.tab_销售单.AttachedControl = this.tabControlPanel1;
            this.tab_销售单.Name = "tab_销售单";
            this.tab_销售单.Text = "销售单";
            // 
            // tab_销售明细
            // 
            this.tab_销售明细.AttachedControl = this.tabControlPanel2;
            this.tab_销售明细.Name = "tab_销售明细";
            this.tab_销售明细.Text = "销售明细";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.splitContainer1);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.Query_销售单);
            this.tabControlPanel1.Controls.Add(this.panel_条件_销售单);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tab_销售单;
            // 
            // panel_条件_销售单
            // 
            this.panel_条件_销售单.Controls.Add(this.dtp_日期1);
            this.panel_条件_销售单.Controls.Add(this.chk_顾客);
            this.panel_条件_销售单.Controls.Add(this.txt_顾客);
            this.panel_条件_销售单.Controls.Add(this.btn_供应商);
            this.panel_条件_销售单.Controls.Add(this.txt_拼音码);
            this.panel_条件_销售单.Controls.Add(this.lb_仓库_票);
            this.panel_条件_销售单.Controls.Add(this.cb_仓库_票);
            this.panel_条件_销售单.Controls.Add(this.cb_票状态);
            this.panel_条件_销售单.Controls.Add(this.cb_分组查询);
            this.panel_条件_销售单.Controls.Add(this.btn_打印);
            this.panel_条件_销售单.Controls.Add(this.btn_评价);
            this.panel_条件_销售单.Controls.Add(this.dgvToolButton_销售单);
            this.panel_条件_销售单.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_销售单.Name = "panel_条件_销售单";
            this.panel_条件_销售单.Size = new System.Drawing.Size(990, 62);
            // 
            // Query_销售单
            // 
            this.Query_销售单.dgv_Using = this.dgv_票;
            this.Query_销售单.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_销售单.Name = "Query_销售单";
            this.Query_销售单.Size = new System.Drawing.Size(990, 28);
            this.Query_销售单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售单_MagicQuery查询事件);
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
            this.splitContainer1.Size = new System.Drawing.Size(990, 480);
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.票_tran_id,
            this.票_票号,
            this.票_日期,
            this.票_顾客名称,
            this.票_仓库名称,
            this.票_票状态,
            this.票_quantity,
            this.票_amt,
            this.票_disc_amt,
            this.票_成本单价,
            this.票_成本金额,
            this.票_利润,
            this.票_cost,
            this.票_profit,
            this.票_评价});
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
            this.明细_品名,
            this.明细_规格,
            this.明细_单位,
            this.明细_颜色,
            this.明细_尺码,
            this.明细_批号,
            this.明细_quantity,
            this.明细_卖价,
            this.明细_amt});
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_明细.Height = 200;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.RowHeadersWidth = 30;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.txt_明细合计);
            this.tabControlPanel2.Controls.Add(this.Query_销售明细);
            this.tabControlPanel2.Controls.Add(this.panel_条件_销售明细);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tab_销售明细;
            // 
            // panel_条件_销售明细
            // 
            this.panel_条件_销售明细.Controls.Add(this.dtp_日期_采购明细);
            this.panel_条件_销售明细.Controls.Add(this.chk_顾客_采购明细);
            this.panel_条件_销售明细.Controls.Add(this.txt_顾客_采购明细);
            this.panel_条件_销售明细.Controls.Add(this.btn_顾客_采购明细);
            this.panel_条件_销售明细.Controls.Add(this.txt_拼音码_销售明细);
            this.panel_条件_销售明细.Controls.Add(this.cb_仓库_明细);
            this.panel_条件_销售明细.Controls.Add(this.cb_票明细状态);
            this.panel_条件_销售明细.Controls.Add(this.cb_按赠品查询);
            this.panel_条件_销售明细.Controls.Add(this.cb_分组查询_销售明细);
            this.panel_条件_销售明细.Controls.Add(this.btn_序列号);
            this.panel_条件_销售明细.Controls.Add(this.btn_显示图片);
            this.panel_条件_销售明细.Controls.Add(this.dgvToolButton_销售明细);
            this.panel_条件_销售明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_销售明细.Name = "panel_条件_销售明细";
            this.panel_条件_销售明细.Size = new System.Drawing.Size(990, 62);
            // 
            // Query_销售明细
            // 
            this.Query_销售明细.dgv_Using = this.dgv_全部明细;
            this.Query_销售明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_销售明细.Name = "Query_销售明细";
            this.Query_销售明细.Size = new System.Drawing.Size(990, 28);
            this.Query_销售明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售明细_MagicQuery查询事件);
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
            this.dgv_全部明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.全部_票号,
            this.全部_日期,
            this.全部_顾客名称,
            this.全部_品名,
            this.全部_规格,
            this.全部_单位,
            this.全部_颜色,
            this.全部_尺码,
            this.全部_批号,
            this.全部_quantity,
            this.全部_卖价,
            this.全部_amt,
            this.全部_成本单价,
            this.全部_成本金额,
            this.全部_利润总额,
            this.全部_cost,
            this.全部_disc_amt,
            this.全部_序列号});
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.ReadOnly = true;
            this.dgv_全部明细.RowHeadersWidth = 30;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_全部明细.CurrentCellChanged += new System.EventHandler(this.dgv_全部明细_CurrentCellChanged);
            // 
            // dtp_日期1
            // 
            this.dtp_日期1.Location = new System.Drawing.Point(4, 5);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(250, 23);

            // 
            // chk_顾客
            // 
            this.chk_顾客.Location = new System.Drawing.Point(4, 34);
            this.chk_顾客.Name = "chk_顾客";
            this.chk_顾客.Size = new System.Drawing.Size(50, 23);
            this.chk_顾客.Text = "顾客";

            // 
            // txt_顾客
            // 
            this.txt_顾客.Location = new System.Drawing.Point(56, 34);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(90, 23);
            this.txt_顾客.ReadOnly = true;
            // 
            // btn_供应商
            // 
            this.btn_供应商.Location = new System.Drawing.Point(148, 34);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(30, 23);
            this.btn_供应商.Text = "...";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(182, 34);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(70, 23);
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            // 
            // lb_仓库_票
            // 
            this.lb_仓库_票.Location = new System.Drawing.Point(256, 34);
            this.lb_仓库_票.Name = "lb_仓库_票";
            this.lb_仓库_票.Size = new System.Drawing.Size(30, 23);
            this.lb_仓库_票.Text = "仓库";
            this.lb_仓库_票.Visible = false;
            // 
            // cb_仓库_票
            // 
            this.cb_仓库_票.Location = new System.Drawing.Point(288, 34);
            this.cb_仓库_票.Name = "cb_仓库_票";
            this.cb_仓库_票.Size = new System.Drawing.Size(80, 23);
            this.cb_仓库_票.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库_票.Visible = false;
            // 
            // cb_票状态
            // 
            this.cb_票状态.Location = new System.Drawing.Point(372, 34);
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.Size = new System.Drawing.Size(70, 23);
            this.cb_票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态.Items.AddRange(new object[] {
            "全部状态",
            "已审核",
            "草稿"});
            // 
            // cb_分组查询
            // 
            this.cb_分组查询.Location = new System.Drawing.Point(446, 34);
            this.cb_分组查询.Name = "cb_分组查询";
            this.cb_分组查询.Size = new System.Drawing.Size(80, 23);
            this.cb_分组查询.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_分组查询.Items.AddRange(new object[] {
            "不分组",
            "按单汇总",
            "按商品汇总"});
            this.cb_分组查询.SelectedIndexChanged += new System.EventHandler(this.cb_分组查询_SelectedIndexChanged);
            // 
            // btn_打印
            // 
            this.btn_打印.Location = new System.Drawing.Point(530, 34);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(50, 23);
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // btn_评价
            // 
            this.btn_评价.Location = new System.Drawing.Point(584, 34);
            this.btn_评价.Name = "btn_评价";
            this.btn_评价.Size = new System.Drawing.Size(50, 23);
            this.btn_评价.Text = "评价";
            this.btn_评价.Click += new System.EventHandler(this.btn_评价_Click);
            // 
            // dgvToolButton_销售单
            // 
            this.dgvToolButton_销售单.Location = new System.Drawing.Point(638, 34);
            this.dgvToolButton_销售单.Name = "dgvToolButton_销售单";
            this.dgvToolButton_销售单.Size = new System.Drawing.Size(50, 23);
            this.dgvToolButton_销售单.Text = "工具";
            this.dgvToolButton_销售单.dgv_Using = this.dgv_票;
            // 
            // dtp_日期_采购明细
            // 
            this.dtp_日期_采购明细.Location = new System.Drawing.Point(4, 5);
            this.dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            this.dtp_日期_采购明细.Size = new System.Drawing.Size(250, 23);

            // 
            // chk_顾客_采购明细
            // 
            this.chk_顾客_采购明细.Location = new System.Drawing.Point(4, 34);
            this.chk_顾客_采购明细.Name = "chk_顾客_采购明细";
            this.chk_顾客_采购明细.Size = new System.Drawing.Size(50, 23);
            this.chk_顾客_采购明细.Text = "顾客";

            // 
            // txt_顾客_采购明细
            // 
            this.txt_顾客_采购明细.Location = new System.Drawing.Point(56, 34);
            this.txt_顾客_采购明细.Name = "txt_顾客_采购明细";
            this.txt_顾客_采购明细.Size = new System.Drawing.Size(90, 23);
            this.txt_顾客_采购明细.ReadOnly = true;
            // 
            // btn_顾客_采购明细
            // 
            this.btn_顾客_采购明细.Location = new System.Drawing.Point(148, 34);
            this.btn_顾客_采购明细.Name = "btn_顾客_采购明细";
            this.btn_顾客_采购明细.Size = new System.Drawing.Size(30, 23);
            this.btn_顾客_采购明细.Text = "...";
            this.btn_顾客_采购明细.Click += new System.EventHandler(this.btn_顾客_采购明细_Click);
            // 
            // txt_拼音码_销售明细
            // 
            this.txt_拼音码_销售明细.Location = new System.Drawing.Point(182, 34);
            this.txt_拼音码_销售明细.Name = "txt_拼音码_销售明细";
            this.txt_拼音码_销售明细.Size = new System.Drawing.Size(70, 23);
            this.txt_拼音码_销售明细.TextChanged += new System.EventHandler(this.txt_拼音码_销售明细_TextChanged);
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Location = new System.Drawing.Point(256, 34);
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.Size = new System.Drawing.Size(80, 23);
            this.cb_仓库_明细.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库_明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // cb_票明细状态
            // 
            this.cb_票明细状态.Location = new System.Drawing.Point(340, 34);
            this.cb_票明细状态.Name = "cb_票明细状态";
            this.cb_票明细状态.Size = new System.Drawing.Size(70, 23);
            this.cb_票明细状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票明细状态.Items.AddRange(new object[] {
            "全部状态",
            "已审核",
            "草稿"});
            // 
            // cb_按赠品查询
            // 
            this.cb_按赠品查询.Location = new System.Drawing.Point(414, 34);
            this.cb_按赠品查询.Name = "cb_按赠品查询";
            this.cb_按赠品查询.Size = new System.Drawing.Size(70, 23);
            this.cb_按赠品查询.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_按赠品查询.Items.AddRange(new object[] {
            "全部",
            "正常商品",
            "赠品"});
            // 
            // cb_分组查询_销售明细
            // 
            this.cb_分组查询_销售明细.Location = new System.Drawing.Point(488, 34);
            this.cb_分组查询_销售明细.Name = "cb_分组查询_销售明细";
            this.cb_分组查询_销售明细.Size = new System.Drawing.Size(80, 23);
            this.cb_分组查询_销售明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_分组查询_销售明细.Items.AddRange(new object[] {
            "不分组",
            "按单汇总",
            "按商品汇总"});
            this.cb_分组查询_销售明细.SelectedIndexChanged += new System.EventHandler(this.cb_分组查询_销售明细_SelectedIndexChanged);
            // 
            // btn_序列号
            // 
            this.btn_序列号.Location = new System.Drawing.Point(572, 34);
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Size = new System.Drawing.Size(50, 23);
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            // 
            // btn_显示图片
            // 
            this.btn_显示图片.Location = new System.Drawing.Point(626, 34);
            this.btn_显示图片.Name = "btn_显示图片";
            this.btn_显示图片.Size = new System.Drawing.Size(50, 23);
            this.btn_显示图片.Text = "图片";
            this.btn_显示图片.Click += new System.EventHandler(this.btn_显示图片_Click);
            // 
            // dgvToolButton_销售明细
            // 
            this.dgvToolButton_销售明细.Location = new System.Drawing.Point(680, 34);
            this.dgvToolButton_销售明细.Name = "dgvToolButton_销售明细";
            this.dgvToolButton_销售明细.Size = new System.Drawing.Size(50, 23);
            this.dgvToolButton_销售明细.Text = "工具";
            this.dgvToolButton_销售明细.dgv_Using = this.dgv_全部明细;
            // 
            // 票_tran_id
            // 
            this.票_tran_id.DataPropertyName = "tran_id";
            this.票_tran_id.HeaderText = "票ID";
            this.票_tran_id.Name = "tran_id";
            this.票_tran_id.ReadOnly = true;
            this.票_tran_id.Visible = false;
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
            this.票_日期.DataPropertyName = "日期明细";
            this.票_日期.HeaderText = "日期";
            this.票_日期.Name = "日期明细";
            this.票_日期.ReadOnly = true;
            // 
            // 票_顾客名称
            // 
            this.票_顾客名称.DataPropertyName = "顾客名称";
            this.票_顾客名称.HeaderText = "顾客";
            this.票_顾客名称.Name = "顾客名称";
            this.票_顾客名称.ReadOnly = true;
            // 
            // 票_仓库名称
            // 
            this.票_仓库名称.DataPropertyName = "仓库名称";
            this.票_仓库名称.HeaderText = "仓库";
            this.票_仓库名称.Name = "仓库名称";
            this.票_仓库名称.ReadOnly = true;
            // 
            // 票_票状态
            // 
            this.票_票状态.DataPropertyName = "票状态";
            this.票_票状态.HeaderText = "票状态";
            this.票_票状态.Name = "票状态";
            this.票_票状态.ReadOnly = true;
            // 
            // 票_quantity
            // 
            this.票_quantity.DataPropertyName = "quantity";
            this.票_quantity.HeaderText = "数量";
            this.票_quantity.Name = "quantity";
            this.票_quantity.ReadOnly = true;
            this.票_quantity.DefaultCellStyle.Format = "0.##";
            this.票_quantity.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_amt
            // 
            this.票_amt.DataPropertyName = "amt";
            this.票_amt.HeaderText = "金额";
            this.票_amt.Name = "amt";
            this.票_amt.ReadOnly = true;
            this.票_amt.DefaultCellStyle.Format = "0.00";
            this.票_amt.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_disc_amt
            // 
            this.票_disc_amt.DataPropertyName = "disc_amt";
            this.票_disc_amt.HeaderText = "优惠";
            this.票_disc_amt.Name = "disc_amt";
            this.票_disc_amt.ReadOnly = true;
            this.票_disc_amt.DefaultCellStyle.Format = "0.00";
            this.票_disc_amt.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_成本单价
            // 
            this.票_成本单价.DataPropertyName = "成本单价";
            this.票_成本单价.HeaderText = "成本单价";
            this.票_成本单价.Name = "成本单价";
            this.票_成本单价.ReadOnly = true;
            this.票_成本单价.DefaultCellStyle.Format = "0.00";
            this.票_成本单价.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_成本金额
            // 
            this.票_成本金额.DataPropertyName = "cost";
            this.票_成本金额.HeaderText = "成本金额";
            this.票_成本金额.Name = "成本金额";
            this.票_成本金额.ReadOnly = true;
            this.票_成本金额.DefaultCellStyle.Format = "0.00";
            this.票_成本金额.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_利润
            // 
            this.票_利润.DataPropertyName = "profit";
            this.票_利润.HeaderText = "利润";
            this.票_利润.Name = "利润";
            this.票_利润.ReadOnly = true;
            this.票_利润.DefaultCellStyle.Format = "0.00";
            this.票_利润.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_cost
            // 
            this.票_cost.DataPropertyName = "cost";
            this.票_cost.HeaderText = "cost";
            this.票_cost.Name = "cost";
            this.票_cost.ReadOnly = true;
            this.票_cost.Visible = false;
            this.票_cost.DefaultCellStyle.Format = "0.00";
            this.票_cost.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_profit
            // 
            this.票_profit.DataPropertyName = "profit";
            this.票_profit.HeaderText = "profit";
            this.票_profit.Name = "profit";
            this.票_profit.ReadOnly = true;
            this.票_profit.Visible = false;
            this.票_profit.DefaultCellStyle.Format = "0.00";
            this.票_profit.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 票_评价
            // 
            this.票_评价.DataPropertyName = "评价";
            this.票_评价.HeaderText = "评价";
            this.票_评价.Name = "评价";
            this.票_评价.ReadOnly = true;
            // 
            // 明细_品名
            // 
            this.明细_品名.DataPropertyName = "品名";
            this.明细_品名.HeaderText = "品名";
            this.明细_品名.Name = "品名";
            this.明细_品名.ReadOnly = true;
            // 
            // 明细_规格
            // 
            this.明细_规格.DataPropertyName = "规格";
            this.明细_规格.HeaderText = "规格";
            this.明细_规格.Name = "规格";
            this.明细_规格.ReadOnly = true;
            // 
            // 明细_单位
            // 
            this.明细_单位.DataPropertyName = "单位";
            this.明细_单位.HeaderText = "单位";
            this.明细_单位.Name = "单位";
            this.明细_单位.ReadOnly = true;
            // 
            // 明细_颜色
            // 
            this.明细_颜色.DataPropertyName = "颜色";
            this.明细_颜色.HeaderText = "颜色";
            this.明细_颜色.Name = "颜色_";
            this.明细_颜色.ReadOnly = true;
            // 
            // 明细_尺码
            // 
            this.明细_尺码.DataPropertyName = "尺码";
            this.明细_尺码.HeaderText = "尺码";
            this.明细_尺码.Name = "尺码_";
            this.明细_尺码.ReadOnly = true;
            // 
            // 明细_批号
            // 
            this.明细_批号.DataPropertyName = "批号";
            this.明细_批号.HeaderText = "批号";
            this.明细_批号.Name = "批号_";
            this.明细_批号.ReadOnly = true;
            // 
            // 明细_quantity
            // 
            this.明细_quantity.DataPropertyName = "quantity";
            this.明细_quantity.HeaderText = "数量";
            this.明细_quantity.Name = "quantity";
            this.明细_quantity.ReadOnly = true;
            this.明细_quantity.DefaultCellStyle.Format = "0.##";
            this.明细_quantity.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 明细_卖价
            // 
            this.明细_卖价.DataPropertyName = "卖价";
            this.明细_卖价.HeaderText = "卖价";
            this.明细_卖价.Name = "卖价";
            this.明细_卖价.ReadOnly = true;
            this.明细_卖价.DefaultCellStyle.Format = "0.00";
            this.明细_卖价.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 明细_amt
            // 
            this.明细_amt.DataPropertyName = "amt";
            this.明细_amt.HeaderText = "金额";
            this.明细_amt.Name = "amt";
            this.明细_amt.ReadOnly = true;
            this.明细_amt.DefaultCellStyle.Format = "0.00";
            this.明细_amt.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_票号
            // 
            this.全部_票号.DataPropertyName = "票号";
            this.全部_票号.HeaderText = "票号";
            this.全部_票号.Name = "票号";
            this.全部_票号.ReadOnly = true;
            // 
            // 全部_日期
            // 
            this.全部_日期.DataPropertyName = "日期明细";
            this.全部_日期.HeaderText = "日期";
            this.全部_日期.Name = "日期明细";
            this.全部_日期.ReadOnly = true;
            // 
            // 全部_顾客名称
            // 
            this.全部_顾客名称.DataPropertyName = "顾客名称";
            this.全部_顾客名称.HeaderText = "顾客";
            this.全部_顾客名称.Name = "顾客名称";
            this.全部_顾客名称.ReadOnly = true;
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
            // 全部_颜色
            // 
            this.全部_颜色.DataPropertyName = "颜色";
            this.全部_颜色.HeaderText = "颜色";
            this.全部_颜色.Name = "颜色";
            this.全部_颜色.ReadOnly = true;
            // 
            // 全部_尺码
            // 
            this.全部_尺码.DataPropertyName = "尺码";
            this.全部_尺码.HeaderText = "尺码";
            this.全部_尺码.Name = "尺码";
            this.全部_尺码.ReadOnly = true;
            // 
            // 全部_批号
            // 
            this.全部_批号.DataPropertyName = "批号";
            this.全部_批号.HeaderText = "批号";
            this.全部_批号.Name = "批号";
            this.全部_批号.ReadOnly = true;
            // 
            // 全部_quantity
            // 
            this.全部_quantity.DataPropertyName = "quantity";
            this.全部_quantity.HeaderText = "数量";
            this.全部_quantity.Name = "quantity";
            this.全部_quantity.ReadOnly = true;
            this.全部_quantity.DefaultCellStyle.Format = "0.##";
            this.全部_quantity.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_卖价
            // 
            this.全部_卖价.DataPropertyName = "卖价";
            this.全部_卖价.HeaderText = "卖价";
            this.全部_卖价.Name = "卖价";
            this.全部_卖价.ReadOnly = true;
            this.全部_卖价.DefaultCellStyle.Format = "0.00";
            this.全部_卖价.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_amt
            // 
            this.全部_amt.DataPropertyName = "amt";
            this.全部_amt.HeaderText = "金额";
            this.全部_amt.Name = "amt";
            this.全部_amt.ReadOnly = true;
            this.全部_amt.DefaultCellStyle.Format = "0.00";
            this.全部_amt.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_成本单价
            // 
            this.全部_成本单价.DataPropertyName = "成本单价";
            this.全部_成本单价.HeaderText = "成本单价";
            this.全部_成本单价.Name = "成本单价";
            this.全部_成本单价.ReadOnly = true;
            this.全部_成本单价.DefaultCellStyle.Format = "0.00";
            this.全部_成本单价.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_成本金额
            // 
            this.全部_成本金额.DataPropertyName = "成本金额";
            this.全部_成本金额.HeaderText = "成本金额";
            this.全部_成本金额.Name = "成本金额";
            this.全部_成本金额.ReadOnly = true;
            this.全部_成本金额.DefaultCellStyle.Format = "0.00";
            this.全部_成本金额.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_利润总额
            // 
            this.全部_利润总额.DataPropertyName = "利润总额";
            this.全部_利润总额.HeaderText = "利润";
            this.全部_利润总额.Name = "利润总额";
            this.全部_利润总额.ReadOnly = true;
            this.全部_利润总额.DefaultCellStyle.Format = "0.00";
            this.全部_利润总额.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_cost
            // 
            this.全部_cost.DataPropertyName = "cost";
            this.全部_cost.HeaderText = "cost";
            this.全部_cost.Name = "cost";
            this.全部_cost.ReadOnly = true;
            this.全部_cost.Visible = false;
            this.全部_cost.DefaultCellStyle.Format = "0.00";
            this.全部_cost.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_disc_amt
            // 
            this.全部_disc_amt.DataPropertyName = "disc_amt";
            this.全部_disc_amt.HeaderText = "优惠";
            this.全部_disc_amt.Name = "disc_amt";
            this.全部_disc_amt.ReadOnly = true;
            this.全部_disc_amt.DefaultCellStyle.Format = "0.00";
            this.全部_disc_amt.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 全部_序列号
            // 
            this.全部_序列号.DataPropertyName = "序列号";
            this.全部_序列号.HeaderText = "序列号";
            this.全部_序列号.Name = "序列号";
            this.全部_序列号.ReadOnly = true;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_销售查询
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmQ_销售查询";
            this.Text = "销售查询";
            this.Load += new System.EventHandler(this.FrmQ_销售查询_Load);
            this.Shown += new System.EventHandler(this.FrmQ_销售查询_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_销售单;
        private DevComponents.DotNetBar.TabItem tab_销售明细;
        private System.Windows.Forms.Panel panel_条件_销售单;
        private System.Windows.Forms.Panel panel_条件_销售明细;
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.CheckBox chk_顾客;
        private System.Windows.Forms.TextBox txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private System.Windows.Forms.Label lb_仓库_票;
        private Common.MyComboBox cb_仓库_票;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_评价;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售单;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.CheckBox chk_顾客_采购明细;
        private System.Windows.Forms.TextBox txt_顾客_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_顾客_采购明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码_销售明细;
        private Common.MyComboBox cb_仓库_明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票明细状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_按赠品查询;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询_销售明细;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private DevComponents.DotNetBar.ButtonX btn_显示图片;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售明细;
        private Common.MagicQuery Query_销售单;
        private Common.MagicQuery Query_销售明细;
        private System.Windows.Forms.TextBox txt_票合计;
        private System.Windows.Forms.TextBox txt_明细合计;
        private System.Windows.Forms.Panel splitContainer1;
        private Frame.DataGridViewEx dgv_票;
        private Frame.DataGridViewEx dgv_明细;
        private Frame.DataGridViewEx dgv_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_tran_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_票状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_disc_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_成本单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票_评价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_颜色;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_尺码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_颜色;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_尺码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_成本单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_利润总额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_disc_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部_序列号;
    }
}
