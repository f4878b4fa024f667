namespace DataQuery
{
    partial class FrmQ_调库查询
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
            this.tab_调库单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_调库明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_条件_调库单 = new System.Windows.Forms.Panel();
            this.panel_条件_调库明细 = new System.Windows.Forms.Panel();
            this.dtp_日期_调库单 = new Common.DateInterval();
            this.lb_票状态 = new System.Windows.Forms.Label();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ci_全部 = new DevComponents.Editors.ComboItem();
            this.ci_已出库 = new DevComponents.Editors.ComboItem();
            this.ci_已入库 = new DevComponents.Editors.ComboItem();
            this.chk_从仓库 = new System.Windows.Forms.CheckBox();
            this.cb_从仓库 = new Common.MyComboBox();
            this.chk_到仓库 = new System.Windows.Forms.CheckBox();
            this.cb_到仓库 = new Common.MyComboBox();
            this.dtp_日期_调库明细 = new Common.DateInterval();
            this.lb_票状态_调库明细 = new System.Windows.Forms.Label();
            this.cb_票状态_调库明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ci_全部_调库明细 = new DevComponents.Editors.ComboItem();
            this.ci_已出库_调库明细 = new DevComponents.Editors.ComboItem();
            this.ci_已入库_调库明细 = new DevComponents.Editors.ComboItem();
            this.chk_从仓库_调库明细 = new System.Windows.Forms.CheckBox();
            this.cb_从仓库_调库明细 = new Common.MyComboBox();
            this.chk_到仓库_调库明细 = new System.Windows.Forms.CheckBox();
            this.cb_到仓库_调库明细 = new Common.MyComboBox();
            this.txt_拼音码_明细 = new System.Windows.Forms.TextBox();
            this.Query_调库单 = new Common.MagicQuery();
            this.Query_调库明细 = new Common.MagicQuery();
            this.dgvToolButton_调库单 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_票合计 = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.Panel();
            this.dgv_票 = new Frame.DataGridViewEx();
            this.dgv_明细 = new Frame.DataGridViewEx();
            this.dgv_全部明细 = new Frame.DataGridViewEx();
            this.Guid_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.从仓库名称_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.到仓库名称_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实出金额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票状态_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.从仓库名称_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.到仓库名称_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否用户关联订单_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.关联单据号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.从仓库名称_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.到仓库名称_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否用户关联订单_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.关联单据号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tabControl1.Tabs.Add(this.tab_调库单);
            this.tabControl1.Tabs.Add(this.tab_调库明细);
            // 
            // tab_调库单
            // 
            this.tab_调库单.AttachedControl = this.tabControlPanel1;
            this.tab_调库单.Name = "tab_调库单";
            this.tab_调库单.Text = "调库单";
            // 
            // tab_调库明细
            // 
            this.tab_调库明细.AttachedControl = this.tabControlPanel2;
            this.tab_调库明细.Name = "tab_调库明细";
            this.tab_调库明细.Text = "调库明细";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.splitContainer1);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.Query_调库单);
            this.tabControlPanel1.Controls.Add(this.panel_条件_调库单);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tab_调库单;
            // 
            // panel_条件_调库单
            // 
            this.panel_条件_调库单.Controls.Add(this.dtp_日期_调库单);
            this.panel_条件_调库单.Controls.Add(this.lb_票状态);
            this.panel_条件_调库单.Controls.Add(this.cb_票状态);
            this.panel_条件_调库单.Controls.Add(this.chk_从仓库);
            this.panel_条件_调库单.Controls.Add(this.cb_从仓库);
            this.panel_条件_调库单.Controls.Add(this.chk_到仓库);
            this.panel_条件_调库单.Controls.Add(this.cb_到仓库);
            this.panel_条件_调库单.Controls.Add(this.dgvToolButton_调库单);
            this.panel_条件_调库单.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_调库单.Name = "panel_条件_调库单";
            this.panel_条件_调库单.Size = new System.Drawing.Size(900, 32);
            // 
            // dtp_日期_调库单
            // 
            this.dtp_日期_调库单.Location = new System.Drawing.Point(4, 4);
            this.dtp_日期_调库单.Name = "dtp_日期_调库单";
            this.dtp_日期_调库单.Size = new System.Drawing.Size(260, 24);
            // 
            // lb_票状态
            // 
            this.lb_票状态.Location = new System.Drawing.Point(270, 8);
            this.lb_票状态.Name = "lb_票状态";
            this.lb_票状态.Size = new System.Drawing.Size(44, 16);
            this.lb_票状态.Text = "票状态";
            // 
            // cb_票状态
            // 
            this.cb_票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态.Items.AddRange(new object[] {
            this.ci_全部,
            this.ci_已出库,
            this.ci_已入库});
            this.cb_票状态.Location = new System.Drawing.Point(4, 34);
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.Size = new System.Drawing.Size(70, 20);
            this.ci_全部.Text = "全部";
            this.ci_已出库.Text = "已出库";
            this.ci_已入库.Text = "已入库";
            // 
            // chk_从仓库
            // 
            this.chk_从仓库.Location = new System.Drawing.Point(392, 6);
            this.chk_从仓库.Name = "chk_从仓库";
            this.chk_从仓库.Size = new System.Drawing.Size(60, 20);
            this.chk_从仓库.Text = "从仓库";
            // 
            // cb_从仓库
            // 
            this.cb_从仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_从仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_从仓库.Location = new System.Drawing.Point(142, 34);
            this.cb_从仓库.Name = "cb_从仓库";
            this.cb_从仓库.Size = new System.Drawing.Size(90, 20);
            // 
            // chk_到仓库
            // 
            this.chk_到仓库.Location = new System.Drawing.Point(550, 6);
            this.chk_到仓库.Name = "chk_到仓库";
            this.chk_到仓库.Size = new System.Drawing.Size(60, 20);
            this.chk_到仓库.Text = "到仓库";
            // 
            // cb_到仓库
            // 
            this.cb_到仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_到仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_到仓库.Location = new System.Drawing.Point(300, 34);
            this.cb_到仓库.Name = "cb_到仓库";
            this.cb_到仓库.Size = new System.Drawing.Size(90, 20);
            // 
            // dgvToolButton_调库单
            // 
            this.dgvToolButton_调库单.dgv_Using = this.dgv_票;
            this.dgvToolButton_调库单.Location = new System.Drawing.Point(708, 4);
            this.dgvToolButton_调库单.Name = "dgvToolButton_调库单";
            this.dgvToolButton_调库单.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton_调库单.Text = "工具";
            // 
            // Query_调库单
            // 
            this.Query_调库单.dgv_Using = this.dgv_票;
            this.Query_调库单.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_调库单.Name = "Query_调库单";
            this.Query_调库单.Size = new System.Drawing.Size(900, 28);
            this.Query_调库单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.RefreshData_Piao);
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
            this.splitContainer1.Size = new System.Drawing.Size(900, 480);
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Guid_票,
            this.日期_票,
            this.票号_票,
            this.从仓库名称_票,
            this.到仓库名称_票,
            this.品种数_票,
            this.实出金额_票,
            this.利润_票,
            this.操作员_票,
            this.票状态_票,
            this.备注_票});
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 30;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.CurrentCellChanged += new System.EventHandler(this.dgv_票_CurrentCellChanged);
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期_明细,
            this.票号_明细,
            this.条码_明细,
            this.品名_明细,
            this.规格_明细,
            this.单位_明细,
            this.从仓库名称_明细,
            this.到仓库名称_明细,
            this.数量_明细,
            this.进价_明细,
            this.金额_明细,
            this.利润_明细,
            this.批号_明细,
            this.是否用户关联订单_明细,
            this.关联单据号_明细});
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
            this.tabControlPanel2.Controls.Add(this.Query_调库明细);
            this.tabControlPanel2.Controls.Add(this.panel_条件_调库明细);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tab_调库明细;
            // 
            // panel_条件_调库明细
            // 
            this.panel_条件_调库明细.Controls.Add(this.dtp_日期_调库明细);
            this.panel_条件_调库明细.Controls.Add(this.lb_票状态_调库明细);
            this.panel_条件_调库明细.Controls.Add(this.cb_票状态_调库明细);
            this.panel_条件_调库明细.Controls.Add(this.chk_从仓库_调库明细);
            this.panel_条件_调库明细.Controls.Add(this.cb_从仓库_调库明细);
            this.panel_条件_调库明细.Controls.Add(this.chk_到仓库_调库明细);
            this.panel_条件_调库明细.Controls.Add(this.cb_到仓库_调库明细);
            this.panel_条件_调库明细.Controls.Add(this.txt_拼音码_明细);
            this.panel_条件_调库明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_调库明细.Name = "panel_条件_调库明细";
            this.panel_条件_调库明细.Size = new System.Drawing.Size(900, 32);
            // 
            // dtp_日期_调库明细
            // 
            this.dtp_日期_调库明细.Location = new System.Drawing.Point(4, 4);
            this.dtp_日期_调库明细.Name = "dtp_日期_调库明细";
            this.dtp_日期_调库明细.Size = new System.Drawing.Size(260, 24);
            // 
            // lb_票状态_调库明细
            // 
            this.lb_票状态_调库明细.Location = new System.Drawing.Point(270, 8);
            this.lb_票状态_调库明细.Name = "lb_票状态_调库明细";
            this.lb_票状态_调库明细.Size = new System.Drawing.Size(44, 16);
            this.lb_票状态_调库明细.Text = "票状态";
            // 
            // cb_票状态_调库明细
            // 
            this.cb_票状态_调库明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态_调库明细.Items.AddRange(new object[] {
            this.ci_全部_调库明细,
            this.ci_已出库_调库明细,
            this.ci_已入库_调库明细});
            this.cb_票状态_调库明细.Location = new System.Drawing.Point(4, 34);
            this.cb_票状态_调库明细.Name = "cb_票状态_调库明细";
            this.cb_票状态_调库明细.Size = new System.Drawing.Size(70, 20);
            this.ci_全部_调库明细.Text = "全部";
            this.ci_已出库_调库明细.Text = "已出库";
            this.ci_已入库_调库明细.Text = "已入库";
            // 
            // chk_从仓库_调库明细
            // 
            this.chk_从仓库_调库明细.Location = new System.Drawing.Point(392, 6);
            this.chk_从仓库_调库明细.Name = "chk_从仓库_调库明细";
            this.chk_从仓库_调库明细.Size = new System.Drawing.Size(60, 20);
            this.chk_从仓库_调库明细.Text = "从仓库";
            // 
            // cb_从仓库_调库明细
            // 
            this.cb_从仓库_调库明细.ContentType = Common.EnumContentType.仓库;
            this.cb_从仓库_调库明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_从仓库_调库明细.Location = new System.Drawing.Point(142, 34);
            this.cb_从仓库_调库明细.Name = "cb_从仓库_调库明细";
            this.cb_从仓库_调库明细.Size = new System.Drawing.Size(90, 20);
            // 
            // chk_到仓库_调库明细
            // 
            this.chk_到仓库_调库明细.Location = new System.Drawing.Point(550, 6);
            this.chk_到仓库_调库明细.Name = "chk_到仓库_调库明细";
            this.chk_到仓库_调库明细.Size = new System.Drawing.Size(60, 20);
            this.chk_到仓库_调库明细.Text = "到仓库";
            // 
            // cb_到仓库_调库明细
            // 
            this.cb_到仓库_调库明细.ContentType = Common.EnumContentType.仓库;
            this.cb_到仓库_调库明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_到仓库_调库明细.Location = new System.Drawing.Point(300, 34);
            this.cb_到仓库_调库明细.Name = "cb_到仓库_调库明细";
            this.cb_到仓库_调库明细.Size = new System.Drawing.Size(90, 20);
            // 
            // txt_拼音码_明细
            // 
            this.txt_拼音码_明细.Location = new System.Drawing.Point(396, 34);
            this.txt_拼音码_明细.Name = "txt_拼音码_明细";
            this.txt_拼音码_明细.Size = new System.Drawing.Size(90, 21);
            // 
            // Query_调库明细
            // 
            this.Query_调库明细.dgv_Using = this.dgv_全部明细;
            this.Query_调库明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_调库明细.Name = "Query_调库明细";
            this.Query_调库明细.Size = new System.Drawing.Size(900, 28);
            this.Query_调库明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.RefreshData_AllMingXi);
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToDeleteRows = false;
            this.dgv_全部明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期_全部明细,
            this.票号_全部明细,
            this.条码_全部明细,
            this.品名_全部明细,
            this.规格_全部明细,
            this.单位_全部明细,
            this.从仓库名称_全部明细,
            this.到仓库名称_全部明细,
            this.数量_全部明细,
            this.进价_全部明细,
            this.金额_全部明细,
            this.利润_全部明细,
            this.批号_全部明细,
            this.是否用户关联订单_全部明细,
            this.关联单据号_全部明细});
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.ReadOnly = true;
            this.dgv_全部明细.RowHeadersWidth = 30;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Guid_票
            // 
            this.Guid_票.DataPropertyName = "Guid";
            this.Guid_票.HeaderText = "调库票ID";
            this.Guid_票.Name = "Guid";
            this.Guid_票.ReadOnly = true;
            // 
            // 日期_票
            // 
            this.日期_票.DataPropertyName = "日期";
            this.日期_票.HeaderText = "日期";
            this.日期_票.Name = "日期";
            this.日期_票.ReadOnly = true;
            // 
            // 票号_票
            // 
            this.票号_票.DataPropertyName = "票号";
            this.票号_票.HeaderText = "票号";
            this.票号_票.Name = "票号";
            this.票号_票.ReadOnly = true;
            // 
            // 从仓库名称_票
            // 
            this.从仓库名称_票.DataPropertyName = "从仓库名称";
            this.从仓库名称_票.HeaderText = "从仓库";
            this.从仓库名称_票.Name = "从仓库名称";
            this.从仓库名称_票.ReadOnly = true;
            // 
            // 到仓库名称_票
            // 
            this.到仓库名称_票.DataPropertyName = "到仓库名称";
            this.到仓库名称_票.HeaderText = "到仓库";
            this.到仓库名称_票.Name = "到仓库名称";
            this.到仓库名称_票.ReadOnly = true;
            // 
            // 品种数_票
            // 
            this.品种数_票.DataPropertyName = "品种数";
            this.品种数_票.HeaderText = "品种数";
            this.品种数_票.Name = "品种数";
            this.品种数_票.ReadOnly = true;
            // 
            // 实出金额_票
            // 
            this.实出金额_票.DataPropertyName = "实出金额";
            this.实出金额_票.HeaderText = "实出金额";
            this.实出金额_票.Name = "实出金额";
            this.实出金额_票.ReadOnly = true;
            this.实出金额_票.DefaultCellStyle.Format = "0.00";
            this.实出金额_票.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 利润_票
            // 
            this.利润_票.DataPropertyName = "利润";
            this.利润_票.HeaderText = "利润";
            this.利润_票.Name = "利润";
            this.利润_票.ReadOnly = true;
            this.利润_票.DefaultCellStyle.Format = "0.00";
            this.利润_票.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 操作员_票
            // 
            this.操作员_票.DataPropertyName = "操作员";
            this.操作员_票.HeaderText = "操作员";
            this.操作员_票.Name = "操作员";
            this.操作员_票.ReadOnly = true;
            // 
            // 票状态_票
            // 
            this.票状态_票.DataPropertyName = "票状态";
            this.票状态_票.HeaderText = "票状态";
            this.票状态_票.Name = "票状态";
            this.票状态_票.ReadOnly = true;
            // 
            // 备注_票
            // 
            this.备注_票.DataPropertyName = "备注";
            this.备注_票.HeaderText = "备注";
            this.备注_票.Name = "备注";
            this.备注_票.ReadOnly = true;
            // 
            // 日期_明细
            // 
            this.日期_明细.DataPropertyName = "日期";
            this.日期_明细.HeaderText = "日期";
            this.日期_明细.Name = "日期";
            this.日期_明细.ReadOnly = true;
            // 
            // 票号_明细
            // 
            this.票号_明细.DataPropertyName = "票号";
            this.票号_明细.HeaderText = "票号";
            this.票号_明细.Name = "票号";
            this.票号_明细.ReadOnly = true;
            // 
            // 条码_明细
            // 
            this.条码_明细.DataPropertyName = "条码";
            this.条码_明细.HeaderText = "条码";
            this.条码_明细.Name = "条码";
            this.条码_明细.ReadOnly = true;
            // 
            // 品名_明细
            // 
            this.品名_明细.DataPropertyName = "品名";
            this.品名_明细.HeaderText = "品名";
            this.品名_明细.Name = "品名";
            this.品名_明细.ReadOnly = true;
            // 
            // 规格_明细
            // 
            this.规格_明细.DataPropertyName = "规格";
            this.规格_明细.HeaderText = "规格";
            this.规格_明细.Name = "规格";
            this.规格_明细.ReadOnly = true;
            // 
            // 单位_明细
            // 
            this.单位_明细.DataPropertyName = "单位";
            this.单位_明细.HeaderText = "单位";
            this.单位_明细.Name = "单位";
            this.单位_明细.ReadOnly = true;
            // 
            // 从仓库名称_明细
            // 
            this.从仓库名称_明细.DataPropertyName = "从仓库名称";
            this.从仓库名称_明细.HeaderText = "从仓库";
            this.从仓库名称_明细.Name = "从仓库名称";
            this.从仓库名称_明细.ReadOnly = true;
            // 
            // 到仓库名称_明细
            // 
            this.到仓库名称_明细.DataPropertyName = "到仓库名称";
            this.到仓库名称_明细.HeaderText = "到仓库";
            this.到仓库名称_明细.Name = "到仓库名称";
            this.到仓库名称_明细.ReadOnly = true;
            // 
            // 数量_明细
            // 
            this.数量_明细.DataPropertyName = "数量";
            this.数量_明细.HeaderText = "数量";
            this.数量_明细.Name = "数量";
            this.数量_明细.ReadOnly = true;
            this.数量_明细.DefaultCellStyle.Format = "0.##";
            this.数量_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 进价_明细
            // 
            this.进价_明细.DataPropertyName = "进价";
            this.进价_明细.HeaderText = "进价";
            this.进价_明细.Name = "进价";
            this.进价_明细.ReadOnly = true;
            this.进价_明细.DefaultCellStyle.Format = "0.00";
            this.进价_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 金额_明细
            // 
            this.金额_明细.DataPropertyName = "明细金额";
            this.金额_明细.HeaderText = "金额";
            this.金额_明细.Name = "金额";
            this.金额_明细.ReadOnly = true;
            this.金额_明细.DefaultCellStyle.Format = "0.00";
            this.金额_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 利润_明细
            // 
            this.利润_明细.DataPropertyName = "利润";
            this.利润_明细.HeaderText = "利润";
            this.利润_明细.Name = "利润";
            this.利润_明细.ReadOnly = true;
            this.利润_明细.DefaultCellStyle.Format = "0.00";
            this.利润_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 批号_明细
            // 
            this.批号_明细.DataPropertyName = "批号";
            this.批号_明细.HeaderText = "批号";
            this.批号_明细.Name = "批号";
            this.批号_明细.ReadOnly = true;
            // 
            // 是否用户关联订单_明细
            // 
            this.是否用户关联订单_明细.DataPropertyName = "是否用户关联订单";
            this.是否用户关联订单_明细.HeaderText = "是否用户关联订单";
            this.是否用户关联订单_明细.Name = "是否用户关联订单";
            this.是否用户关联订单_明细.ReadOnly = true;
            // 
            // 关联单据号_明细
            // 
            this.关联单据号_明细.DataPropertyName = "关联单据号";
            this.关联单据号_明细.HeaderText = "关联单据号";
            this.关联单据号_明细.Name = "关联单据号";
            this.关联单据号_明细.ReadOnly = true;
            // 
            // 日期_全部明细
            // 
            this.日期_全部明细.DataPropertyName = "日期";
            this.日期_全部明细.HeaderText = "日期";
            this.日期_全部明细.Name = "日期";
            this.日期_全部明细.ReadOnly = true;
            // 
            // 票号_全部明细
            // 
            this.票号_全部明细.DataPropertyName = "票号";
            this.票号_全部明细.HeaderText = "票号";
            this.票号_全部明细.Name = "票号";
            this.票号_全部明细.ReadOnly = true;
            // 
            // 条码_全部明细
            // 
            this.条码_全部明细.DataPropertyName = "条码";
            this.条码_全部明细.HeaderText = "条码";
            this.条码_全部明细.Name = "条码";
            this.条码_全部明细.ReadOnly = true;
            // 
            // 品名_全部明细
            // 
            this.品名_全部明细.DataPropertyName = "品名";
            this.品名_全部明细.HeaderText = "品名";
            this.品名_全部明细.Name = "品名";
            this.品名_全部明细.ReadOnly = true;
            // 
            // 规格_全部明细
            // 
            this.规格_全部明细.DataPropertyName = "规格";
            this.规格_全部明细.HeaderText = "规格";
            this.规格_全部明细.Name = "规格";
            this.规格_全部明细.ReadOnly = true;
            // 
            // 单位_全部明细
            // 
            this.单位_全部明细.DataPropertyName = "单位";
            this.单位_全部明细.HeaderText = "单位";
            this.单位_全部明细.Name = "单位";
            this.单位_全部明细.ReadOnly = true;
            // 
            // 从仓库名称_全部明细
            // 
            this.从仓库名称_全部明细.DataPropertyName = "从仓库名称";
            this.从仓库名称_全部明细.HeaderText = "从仓库";
            this.从仓库名称_全部明细.Name = "从仓库名称";
            this.从仓库名称_全部明细.ReadOnly = true;
            // 
            // 到仓库名称_全部明细
            // 
            this.到仓库名称_全部明细.DataPropertyName = "到仓库名称";
            this.到仓库名称_全部明细.HeaderText = "到仓库";
            this.到仓库名称_全部明细.Name = "到仓库名称";
            this.到仓库名称_全部明细.ReadOnly = true;
            // 
            // 数量_全部明细
            // 
            this.数量_全部明细.DataPropertyName = "数量";
            this.数量_全部明细.HeaderText = "数量";
            this.数量_全部明细.Name = "数量";
            this.数量_全部明细.ReadOnly = true;
            this.数量_全部明细.DefaultCellStyle.Format = "0.##";
            this.数量_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 进价_全部明细
            // 
            this.进价_全部明细.DataPropertyName = "进价";
            this.进价_全部明细.HeaderText = "进价";
            this.进价_全部明细.Name = "进价";
            this.进价_全部明细.ReadOnly = true;
            this.进价_全部明细.DefaultCellStyle.Format = "0.00";
            this.进价_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 金额_全部明细
            // 
            this.金额_全部明细.DataPropertyName = "明细金额";
            this.金额_全部明细.HeaderText = "金额";
            this.金额_全部明细.Name = "金额";
            this.金额_全部明细.ReadOnly = true;
            this.金额_全部明细.DefaultCellStyle.Format = "0.00";
            this.金额_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 利润_全部明细
            // 
            this.利润_全部明细.DataPropertyName = "利润";
            this.利润_全部明细.HeaderText = "利润";
            this.利润_全部明细.Name = "利润";
            this.利润_全部明细.ReadOnly = true;
            this.利润_全部明细.DefaultCellStyle.Format = "0.00";
            this.利润_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 批号_全部明细
            // 
            this.批号_全部明细.DataPropertyName = "批号";
            this.批号_全部明细.HeaderText = "批号";
            this.批号_全部明细.Name = "批号";
            this.批号_全部明细.ReadOnly = true;
            // 
            // 是否用户关联订单_全部明细
            // 
            this.是否用户关联订单_全部明细.DataPropertyName = "是否用户关联订单";
            this.是否用户关联订单_全部明细.HeaderText = "是否用户关联订单";
            this.是否用户关联订单_全部明细.Name = "是否用户关联订单";
            this.是否用户关联订单_全部明细.ReadOnly = true;
            // 
            // 关联单据号_全部明细
            // 
            this.关联单据号_全部明细.DataPropertyName = "关联单据号";
            this.关联单据号_全部明细.HeaderText = "关联单据号";
            this.关联单据号_全部明细.Name = "关联单据号";
            this.关联单据号_全部明细.ReadOnly = true;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_调库查询
            // 
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Name = "FrmQ_调库查询";
            this.Text = "调库查询";
            this.Load += new System.EventHandler(this.FrmQ_调库查询_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_调库单;
        private DevComponents.DotNetBar.TabItem tab_调库明细;
        private System.Windows.Forms.Panel panel_条件_调库单;
        private System.Windows.Forms.Panel panel_条件_调库明细;
        private Common.DateInterval dtp_日期_调库单;
        private System.Windows.Forms.Label lb_票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private DevComponents.Editors.ComboItem ci_全部;
        private DevComponents.Editors.ComboItem ci_已出库;
        private DevComponents.Editors.ComboItem ci_已入库;
        private System.Windows.Forms.CheckBox chk_从仓库;
        private Common.MyComboBox cb_从仓库;
        private System.Windows.Forms.CheckBox chk_到仓库;
        private Common.MyComboBox cb_到仓库;
        private Common.DateInterval dtp_日期_调库明细;
        private System.Windows.Forms.Label lb_票状态_调库明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态_调库明细;
        private DevComponents.Editors.ComboItem ci_全部_调库明细;
        private DevComponents.Editors.ComboItem ci_已出库_调库明细;
        private DevComponents.Editors.ComboItem ci_已入库_调库明细;
        private System.Windows.Forms.CheckBox chk_从仓库_调库明细;
        private Common.MyComboBox cb_从仓库_调库明细;
        private System.Windows.Forms.CheckBox chk_到仓库_调库明细;
        private Common.MyComboBox cb_到仓库_调库明细;
        private System.Windows.Forms.TextBox txt_拼音码_明细;
        private Common.MagicQuery Query_调库单;
        private Common.MagicQuery Query_调库明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_调库单;
        private System.Windows.Forms.TextBox txt_票合计;
        private System.Windows.Forms.Panel splitContainer1;
        private Frame.DataGridViewEx dgv_票;
        private Frame.DataGridViewEx dgv_明细;
        private Frame.DataGridViewEx dgv_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn Guid_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 从仓库名称_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 到仓库名称_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 实出金额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票状态_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 从仓库名称_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 到仓库名称_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否用户关联订单_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 关联单据号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 从仓库名称_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 到仓库名称_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否用户关联订单_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 关联单据号_全部明细;
    }
}
