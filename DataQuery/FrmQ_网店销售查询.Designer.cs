namespace DataQuery
{
    partial class FrmQ_网店销售查询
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
            this.txt_拼音码 = new System.Windows.Forms.TextBox();
            this.cb_票状态 = new System.Windows.Forms.ComboBox();
            this.dgvToolButton_销售单 = new Frame.MyControls.dgvToolButton();
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.txt_拼音码_销售明细 = new System.Windows.Forms.TextBox();
            this.cb_票明细状态 = new System.Windows.Forms.ComboBox();
            this.cb_按赠品查询 = new System.Windows.Forms.ComboBox();
            this.Query_销售单 = new Common.MagicQuery();
            this.Query_销售明细 = new Common.MagicQuery();
            this.txt_票合计 = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.Panel();
            this.dgv_票 = new Frame.DataGridViewEx();
            this.dgv_明细 = new Frame.DataGridViewEx();
            this.dgv_全部明细 = new Frame.DataGridViewEx();
            this.票号_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.店仓_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.抵用额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实收_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价和_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.毛利_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.毛利率_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据日期_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.店仓_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卖价_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_进价_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价和_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.毛利_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.毛利率_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据日期_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.店仓_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卖价_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_进价_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价和_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.毛利_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.毛利率_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tab_销售单.Text = "网店销售单";
            // 
            // tab_销售明细
            // 
            this.tab_销售明细.AttachedControl = this.tabControlPanel2;
            this.tab_销售明细.Name = "tab_销售明细";
            this.tab_销售明细.Text = "网店销售明细";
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
            this.panel_条件_销售单.Controls.Add(this.txt_拼音码);
            this.panel_条件_销售单.Controls.Add(this.cb_票状态);
            this.panel_条件_销售单.Controls.Add(this.dgvToolButton_销售单);
            this.panel_条件_销售单.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_销售单.Name = "panel_条件_销售单";
            this.panel_条件_销售单.Size = new System.Drawing.Size(900, 62);
            // 
            // Query_销售单
            // 
            this.Query_销售单.dgv_Using = this.dgv_票;
            this.Query_销售单.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_销售单.Name = "Query_销售单";
            this.Query_销售单.Size = new System.Drawing.Size(900, 28);
            this.Query_销售单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.RefreshData_Piao);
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
            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.票号_票,
            this.日期_票,
            this.店仓_票,
            this.顾客_票,
            this.状态_票,
            this.数量_票,
            this.金额_票,
            this.折扣额_票,
            this.抵用额_票,
            this.实收_票,
            this.进价和_票,
            this.毛利_票,
            this.毛利率_票});
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.RowHeadersWidth = 30;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.CurrentCellChanged += new System.EventHandler(this.dgv_票_CurrentCellChanged);
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.AutoGenerateColumns = false;
            this.dgv_明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.单据日期_明细,
            this.票号_明细,
            this.店仓_明细,
            this.仓库_明细,
            this.条码_明细,
            this.品名_明细,
            this.规格_明细,
            this.单位_明细,
            this.数量_明细,
            this.卖价_明细,
            this.金额_明细,
            this.进价_明细,
            this.金额_进价_明细,
            this.进价和_明细,
            this.毛利_明细,
            this.毛利率_明细});
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_明细.Height = 200;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.RowHeadersWidth = 30;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.Query_销售明细);
            this.tabControlPanel2.Controls.Add(this.panel_条件_销售明细);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tab_销售明细;
            // 
            // panel_条件_销售明细
            // 
            this.panel_条件_销售明细.Controls.Add(this.dtp_日期_采购明细);
            this.panel_条件_销售明细.Controls.Add(this.txt_拼音码_销售明细);
            this.panel_条件_销售明细.Controls.Add(this.cb_票明细状态);
            this.panel_条件_销售明细.Controls.Add(this.cb_按赠品查询);
            this.panel_条件_销售明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_销售明细.Name = "panel_条件_销售明细";
            this.panel_条件_销售明细.Size = new System.Drawing.Size(900, 62);
            // 
            // Query_销售明细
            // 
            this.Query_销售明细.dgv_Using = this.dgv_全部明细;
            this.Query_销售明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_销售明细.Name = "Query_销售明细";
            this.Query_销售明细.Size = new System.Drawing.Size(900, 28);
            this.Query_销售明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.RefreshData_AllMingXi);
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToDeleteRows = false;
            this.dgv_全部明细.AutoGenerateColumns = false;
            this.dgv_全部明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.单据日期_全部明细,
            this.票号_全部明细,
            this.店仓_全部明细,
            this.仓库_全部明细,
            this.条码_全部明细,
            this.品名_全部明细,
            this.规格_全部明细,
            this.单位_全部明细,
            this.数量_全部明细,
            this.卖价_全部明细,
            this.金额_全部明细,
            this.进价_全部明细,
            this.金额_进价_全部明细,
            this.进价和_全部明细,
            this.毛利_全部明细,
            this.毛利率_全部明细});
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.RowHeadersWidth = 30;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dtp_日期1
            // 
            this.dtp_日期1.Location = new System.Drawing.Point(4, 5);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(260, 23);

            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(4, 34);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(90, 23);

            // 
            // cb_票状态
            // 
            this.cb_票状态.Location = new System.Drawing.Point(100, 34);
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.Size = new System.Drawing.Size(80, 23);
            this.cb_票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态.Items.AddRange(new object[] {
            "全部",
            "已审核",
            "草稿"});
            // 
            // dgvToolButton_销售单
            // 
            this.dgvToolButton_销售单.Location = new System.Drawing.Point(186, 34);
            this.dgvToolButton_销售单.Name = "dgvToolButton_销售单";
            this.dgvToolButton_销售单.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton_销售单.Text = "工具";
            this.dgvToolButton_销售单.dgv_Using = this.dgv_票;
            // 
            // dtp_日期_采购明细
            // 
            this.dtp_日期_采购明细.Location = new System.Drawing.Point(4, 5);
            this.dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            this.dtp_日期_采购明细.Size = new System.Drawing.Size(260, 23);

            // 
            // txt_拼音码_销售明细
            // 
            this.txt_拼音码_销售明细.Location = new System.Drawing.Point(4, 34);
            this.txt_拼音码_销售明细.Name = "txt_拼音码_销售明细";
            this.txt_拼音码_销售明细.Size = new System.Drawing.Size(90, 23);

            // 
            // cb_票明细状态
            // 
            this.cb_票明细状态.Location = new System.Drawing.Point(100, 34);
            this.cb_票明细状态.Name = "cb_票明细状态";
            this.cb_票明细状态.Size = new System.Drawing.Size(80, 23);
            this.cb_票明细状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票明细状态.Items.AddRange(new object[] {
            "全部",
            "已审核",
            "草稿"});
            // 
            // cb_按赠品查询
            // 
            this.cb_按赠品查询.Location = new System.Drawing.Point(186, 34);
            this.cb_按赠品查询.Name = "cb_按赠品查询";
            this.cb_按赠品查询.Size = new System.Drawing.Size(80, 23);
            this.cb_按赠品查询.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_按赠品查询.Items.AddRange(new object[] {
            "全部",
            "仅赠品",
            "非赠品"});
            // 
            // 票号_票
            // 
            this.票号_票.DataPropertyName = "票号";
            this.票号_票.HeaderText = "票号";
            this.票号_票.Name = "票号";
            this.票号_票.ReadOnly = true;
            // 
            // 日期_票
            // 
            this.日期_票.DataPropertyName = "日期";
            this.日期_票.HeaderText = "日期";
            this.日期_票.Name = "日期";
            this.日期_票.ReadOnly = true;
            // 
            // 店仓_票
            // 
            this.店仓_票.DataPropertyName = "店仓";
            this.店仓_票.HeaderText = "店仓";
            this.店仓_票.Name = "店仓";
            this.店仓_票.ReadOnly = true;
            // 
            // 顾客_票
            // 
            this.顾客_票.DataPropertyName = "顾客";
            this.顾客_票.HeaderText = "顾客";
            this.顾客_票.Name = "顾客";
            this.顾客_票.ReadOnly = true;
            // 
            // 状态_票
            // 
            this.状态_票.DataPropertyName = "状态";
            this.状态_票.HeaderText = "状态";
            this.状态_票.Name = "状态";
            this.状态_票.ReadOnly = true;
            // 
            // 数量_票
            // 
            this.数量_票.DataPropertyName = "数量";
            this.数量_票.HeaderText = "数量";
            this.数量_票.Name = "数量";
            this.数量_票.ReadOnly = true;
            this.数量_票.DefaultCellStyle.Format = "0.##";
            this.数量_票.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 金额_票
            // 
            this.金额_票.DataPropertyName = "金额";
            this.金额_票.HeaderText = "金额";
            this.金额_票.Name = "金额";
            this.金额_票.ReadOnly = true;
            this.金额_票.DefaultCellStyle.Format = "0.00";
            this.金额_票.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 折扣额_票
            // 
            this.折扣额_票.DataPropertyName = "折扣额";
            this.折扣额_票.HeaderText = "折扣额";
            this.折扣额_票.Name = "折扣额";
            this.折扣额_票.ReadOnly = true;
            this.折扣额_票.DefaultCellStyle.Format = "0.00";
            this.折扣额_票.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 抵用额_票
            // 
            this.抵用额_票.DataPropertyName = "抵用额";
            this.抵用额_票.HeaderText = "抵用额";
            this.抵用额_票.Name = "抵用额";
            this.抵用额_票.ReadOnly = true;
            this.抵用额_票.DefaultCellStyle.Format = "0.00";
            this.抵用额_票.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 实收_票
            // 
            this.实收_票.DataPropertyName = "实收";
            this.实收_票.HeaderText = "实收";
            this.实收_票.Name = "实收";
            this.实收_票.ReadOnly = true;
            this.实收_票.DefaultCellStyle.Format = "0.00";
            this.实收_票.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 进价和_票
            // 
            this.进价和_票.DataPropertyName = "进价和";
            this.进价和_票.HeaderText = "进价和";
            this.进价和_票.Name = "进价和";
            this.进价和_票.ReadOnly = true;
            this.进价和_票.DefaultCellStyle.Format = "0.00";
            this.进价和_票.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 毛利_票
            // 
            this.毛利_票.DataPropertyName = "毛利";
            this.毛利_票.HeaderText = "毛利";
            this.毛利_票.Name = "毛利";
            this.毛利_票.ReadOnly = true;
            this.毛利_票.DefaultCellStyle.Format = "0.00";
            this.毛利_票.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 毛利率_票
            // 
            this.毛利率_票.DataPropertyName = "毛利率";
            this.毛利率_票.HeaderText = "毛利率";
            this.毛利率_票.Name = "毛利率";
            this.毛利率_票.ReadOnly = true;
            this.毛利率_票.DefaultCellStyle.Format = "0.00%";
            this.毛利率_票.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 单据日期_明细
            // 
            this.单据日期_明细.DataPropertyName = "单据日期";
            this.单据日期_明细.HeaderText = "日期";
            this.单据日期_明细.Name = "单据日期";
            this.单据日期_明细.ReadOnly = true;
            // 
            // 票号_明细
            // 
            this.票号_明细.DataPropertyName = "票号";
            this.票号_明细.HeaderText = "票号";
            this.票号_明细.Name = "票号";
            this.票号_明细.ReadOnly = true;
            // 
            // 店仓_明细
            // 
            this.店仓_明细.DataPropertyName = "店仓";
            this.店仓_明细.HeaderText = "店仓";
            this.店仓_明细.Name = "店仓";
            this.店仓_明细.ReadOnly = true;
            // 
            // 仓库_明细
            // 
            this.仓库_明细.DataPropertyName = "仓库";
            this.仓库_明细.HeaderText = "仓库";
            this.仓库_明细.Name = "仓库";
            this.仓库_明细.ReadOnly = true;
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
            // 数量_明细
            // 
            this.数量_明细.DataPropertyName = "数量";
            this.数量_明细.HeaderText = "数量";
            this.数量_明细.Name = "数量";
            this.数量_明细.ReadOnly = true;
            this.数量_明细.DefaultCellStyle.Format = "0.##";
            this.数量_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 卖价_明细
            // 
            this.卖价_明细.DataPropertyName = "卖价";
            this.卖价_明细.HeaderText = "卖价";
            this.卖价_明细.Name = "卖价";
            this.卖价_明细.ReadOnly = true;
            this.卖价_明细.DefaultCellStyle.Format = "0.00";
            this.卖价_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 金额_明细
            // 
            this.金额_明细.DataPropertyName = "金额";
            this.金额_明细.HeaderText = "金额";
            this.金额_明细.Name = "金额";
            this.金额_明细.ReadOnly = true;
            this.金额_明细.DefaultCellStyle.Format = "0.00";
            this.金额_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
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
            // 金额_进价_明细
            // 
            this.金额_进价_明细.DataPropertyName = "金额_进价";
            this.金额_进价_明细.HeaderText = "进价金额";
            this.金额_进价_明细.Name = "金额_进价";
            this.金额_进价_明细.ReadOnly = true;
            this.金额_进价_明细.DefaultCellStyle.Format = "0.00";
            this.金额_进价_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 进价和_明细
            // 
            this.进价和_明细.DataPropertyName = "进价和";
            this.进价和_明细.HeaderText = "进价和";
            this.进价和_明细.Name = "进价和";
            this.进价和_明细.ReadOnly = true;
            this.进价和_明细.DefaultCellStyle.Format = "0.00";
            this.进价和_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 毛利_明细
            // 
            this.毛利_明细.DataPropertyName = "毛利";
            this.毛利_明细.HeaderText = "毛利";
            this.毛利_明细.Name = "毛利";
            this.毛利_明细.ReadOnly = true;
            this.毛利_明细.DefaultCellStyle.Format = "0.00";
            this.毛利_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 毛利率_明细
            // 
            this.毛利率_明细.DataPropertyName = "毛利率";
            this.毛利率_明细.HeaderText = "毛利率";
            this.毛利率_明细.Name = "毛利率";
            this.毛利率_明细.ReadOnly = true;
            this.毛利率_明细.DefaultCellStyle.Format = "0.00%";
            this.毛利率_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 单据日期_全部明细
            // 
            this.单据日期_全部明细.DataPropertyName = "单据日期";
            this.单据日期_全部明细.HeaderText = "日期";
            this.单据日期_全部明细.Name = "单据日期";
            this.单据日期_全部明细.ReadOnly = true;
            // 
            // 票号_全部明细
            // 
            this.票号_全部明细.DataPropertyName = "票号";
            this.票号_全部明细.HeaderText = "票号";
            this.票号_全部明细.Name = "票号";
            this.票号_全部明细.ReadOnly = true;
            // 
            // 店仓_全部明细
            // 
            this.店仓_全部明细.DataPropertyName = "店仓";
            this.店仓_全部明细.HeaderText = "店仓";
            this.店仓_全部明细.Name = "店仓";
            this.店仓_全部明细.ReadOnly = true;
            // 
            // 仓库_全部明细
            // 
            this.仓库_全部明细.DataPropertyName = "仓库";
            this.仓库_全部明细.HeaderText = "仓库";
            this.仓库_全部明细.Name = "仓库";
            this.仓库_全部明细.ReadOnly = true;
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
            // 数量_全部明细
            // 
            this.数量_全部明细.DataPropertyName = "数量";
            this.数量_全部明细.HeaderText = "数量";
            this.数量_全部明细.Name = "数量";
            this.数量_全部明细.ReadOnly = true;
            this.数量_全部明细.DefaultCellStyle.Format = "0.##";
            this.数量_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 卖价_全部明细
            // 
            this.卖价_全部明细.DataPropertyName = "卖价";
            this.卖价_全部明细.HeaderText = "卖价";
            this.卖价_全部明细.Name = "卖价";
            this.卖价_全部明细.ReadOnly = true;
            this.卖价_全部明细.DefaultCellStyle.Format = "0.00";
            this.卖价_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 金额_全部明细
            // 
            this.金额_全部明细.DataPropertyName = "金额";
            this.金额_全部明细.HeaderText = "金额";
            this.金额_全部明细.Name = "金额";
            this.金额_全部明细.ReadOnly = true;
            this.金额_全部明细.DefaultCellStyle.Format = "0.00";
            this.金额_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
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
            // 金额_进价_全部明细
            // 
            this.金额_进价_全部明细.DataPropertyName = "金额_进价";
            this.金额_进价_全部明细.HeaderText = "进价金额";
            this.金额_进价_全部明细.Name = "金额_进价";
            this.金额_进价_全部明细.ReadOnly = true;
            this.金额_进价_全部明细.DefaultCellStyle.Format = "0.00";
            this.金额_进价_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 进价和_全部明细
            // 
            this.进价和_全部明细.DataPropertyName = "进价和";
            this.进价和_全部明细.HeaderText = "进价和";
            this.进价和_全部明细.Name = "进价和";
            this.进价和_全部明细.ReadOnly = true;
            this.进价和_全部明细.DefaultCellStyle.Format = "0.00";
            this.进价和_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 毛利_全部明细
            // 
            this.毛利_全部明细.DataPropertyName = "毛利";
            this.毛利_全部明细.HeaderText = "毛利";
            this.毛利_全部明细.Name = "毛利";
            this.毛利_全部明细.ReadOnly = true;
            this.毛利_全部明细.DefaultCellStyle.Format = "0.00";
            this.毛利_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 毛利率_全部明细
            // 
            this.毛利率_全部明细.DataPropertyName = "毛利率";
            this.毛利率_全部明细.HeaderText = "毛利率";
            this.毛利率_全部明细.Name = "毛利率";
            this.毛利率_全部明细.ReadOnly = true;
            this.毛利率_全部明细.DefaultCellStyle.Format = "0.00%";
            this.毛利率_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_网店销售查询
            // 
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Name = "FrmQ_网店销售查询";
            this.Text = "网店销售查询";
            this.Load += new System.EventHandler(this.FrmQ_销售查询_Load);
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
        private System.Windows.Forms.TextBox txt_拼音码;
        private System.Windows.Forms.ComboBox cb_票状态;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售单;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.TextBox txt_拼音码_销售明细;
        private System.Windows.Forms.ComboBox cb_票明细状态;
        private System.Windows.Forms.ComboBox cb_按赠品查询;
        private Common.MagicQuery Query_销售单;
        private Common.MagicQuery Query_销售明细;
        private System.Windows.Forms.TextBox txt_票合计;
        private System.Windows.Forms.Panel splitContainer1;
        private Frame.DataGridViewEx dgv_票;
        private Frame.DataGridViewEx dgv_明细;
        private Frame.DataGridViewEx dgv_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 店仓_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 状态_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 抵用额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 实收_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价和_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 毛利_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 毛利率_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据日期_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 店仓_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_进价_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价和_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 毛利_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 毛利率_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据日期_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 店仓_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_进价_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价和_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 毛利_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 毛利率_全部明细;
    }
}
