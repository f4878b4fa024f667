namespace DataQuery
{
    partial class FrmQ_报损报溢查询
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
            this.tab_单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_条件_单 = new System.Windows.Forms.Panel();
            this.panel_条件_明细 = new System.Windows.Forms.Panel();
            this.menu_明细 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dtp_单 = new Common.DateInterval();
            this.cb_仓库_单 = new Common.MyComboBox();
            this.cb_查询方式_单 = new System.Windows.Forms.ComboBox();
            this.txt_票号_单 = new System.Windows.Forms.TextBox();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.dtp_明细 = new Common.DateInterval();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.cb_查询方式_明细 = new System.Windows.Forms.ComboBox();
            this.txt_票号_明细 = new System.Windows.Forms.TextBox();
            this.txt_条码_明细 = new System.Windows.Forms.TextBox();
            this.txt_品名_明细 = new System.Windows.Forms.TextBox();
            this.txt_输入码_明细 = new System.Windows.Forms.TextBox();
            this.Query_票 = new Common.MagicQuery();
            this.Query_全部明细 = new Common.MagicQuery();
            this.txt_票合计 = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.Panel();
            this.dgv_票 = new Frame.DataGridViewEx();
            this.dgv_明细 = new Frame.DataGridViewEx();
            this.dgv_全部明细 = new Frame.DataGridViewEx();
            this.I_Dan_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_RiQi_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_SumPrice_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_ck_sl1_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票状态_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.I_Dan_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_RiQi_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_BarCode_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ck_iName_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.I_Dan_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_RiQi_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_BarCode_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ck_iName_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tabControl1.Tabs.Add(this.tab_单);
            this.tabControl1.Tabs.Add(this.tab_明细);
            // 
            // tab_单
            // 
            this.tab_单.AttachedControl = this.tabControlPanel1;
            this.tab_单.Name = "tab_单";
            this.tab_单.Text = "报损报溢单";
            // 
            // tab_明细
            // 
            this.tab_明细.AttachedControl = this.tabControlPanel2;
            this.tab_明细.Name = "tab_明细";
            this.tab_明细.Text = "报损报溢明细";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.splitContainer1);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.Query_票);
            this.tabControlPanel1.Controls.Add(this.panel_条件_单);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tab_单;
            // 
            // panel_条件_单
            // 
            this.panel_条件_单.Controls.Add(this.dtp_单);
            this.panel_条件_单.Controls.Add(this.cb_仓库_单);
            this.panel_条件_单.Controls.Add(this.cb_查询方式_单);
            this.panel_条件_单.Controls.Add(this.txt_票号_单);
            this.panel_条件_单.Controls.Add(this.dgvToolButton2);
            this.panel_条件_单.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_单.Name = "panel_条件_单";
            this.panel_条件_单.Size = new System.Drawing.Size(900, 32);
            // 
            // Query_票
            // 
            this.Query_票.dgv_Using = this.dgv_票;
            this.Query_票.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_票.Name = "Query_票";
            this.Query_票.Size = new System.Drawing.Size(900, 28);
            this.Query_票.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.RefreshData_Piao);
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
            this.I_Dan_票,
            this.D_RiQi_票,
            this.类型_票,
            this.仓库名称_票,
            this.D_SumPrice_票,
            this.f_ck_sl1_票,
            this.操作员_票,
            this.票状态_票,
            this.备注_票});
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
            this.I_Dan_明细,
            this.D_RiQi_明细,
            this.类型_明细,
            this.D_BarCode_明细,
            this.Ck_iName_明细,
            this.规格_明细,
            this.单位_明细,
            this.数量_明细,
            this.进价_明细,
            this.金额_明细,
            this.批号_明细});
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_明细.Height = 200;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.RowHeadersWidth = 30;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_明细.ContextMenuStrip = this.menu_明细;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.Query_全部明细);
            this.tabControlPanel2.Controls.Add(this.panel_条件_明细);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tab_明细;
            // 
            // panel_条件_明细
            // 
            this.panel_条件_明细.Controls.Add(this.dtp_明细);
            this.panel_条件_明细.Controls.Add(this.cb_仓库_明细);
            this.panel_条件_明细.Controls.Add(this.cb_查询方式_明细);
            this.panel_条件_明细.Controls.Add(this.txt_票号_明细);
            this.panel_条件_明细.Controls.Add(this.txt_条码_明细);
            this.panel_条件_明细.Controls.Add(this.txt_品名_明细);
            this.panel_条件_明细.Controls.Add(this.txt_输入码_明细);
            this.panel_条件_明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件_明细.Name = "panel_条件_明细";
            this.panel_条件_明细.Size = new System.Drawing.Size(900, 32);
            // 
            // Query_全部明细
            // 
            this.Query_全部明细.dgv_Using = this.dgv_全部明细;
            this.Query_全部明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_全部明细.Name = "Query_全部明细";
            this.Query_全部明细.Size = new System.Drawing.Size(900, 28);
            this.Query_全部明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.RefreshData_AllMingXi);
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToDeleteRows = false;
            this.dgv_全部明细.AutoGenerateColumns = false;
            this.dgv_全部明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.I_Dan_全部明细,
            this.D_RiQi_全部明细,
            this.类型_全部明细,
            this.D_BarCode_全部明细,
            this.Ck_iName_全部明细,
            this.规格_全部明细,
            this.单位_全部明细,
            this.数量_全部明细,
            this.进价_全部明细,
            this.金额_全部明细,
            this.批号_全部明细});
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.RowHeadersWidth = 30;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dtp_单
            // 
            this.dtp_单.Location = new System.Drawing.Point(4, 5);
            this.dtp_单.Name = "dtp_单";
            this.dtp_单.Size = new System.Drawing.Size(260, 21);

            // 
            // cb_仓库_单
            // 
            this.cb_仓库_单.Location = new System.Drawing.Point(4, 34);
            this.cb_仓库_单.Name = "cb_仓库_单";
            this.cb_仓库_单.Size = new System.Drawing.Size(90, 21);
            this.cb_仓库_单.ContentType = Common.EnumContentType.仓库;
            // 
            // cb_查询方式_单
            // 
            this.cb_查询方式_单.Location = new System.Drawing.Point(100, 34);
            this.cb_查询方式_单.Name = "cb_查询方式_单";
            this.cb_查询方式_单.Size = new System.Drawing.Size(80, 21);
            this.cb_查询方式_单.Items.AddRange(new object[] {
            "按日期",
            "报溢",
            "生产领料"});
            // 
            // txt_票号_单
            // 
            this.txt_票号_单.Location = new System.Drawing.Point(186, 34);
            this.txt_票号_单.Name = "txt_票号_单";
            this.txt_票号_单.Size = new System.Drawing.Size(90, 21);

            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(282, 34);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(70, 21);
            this.dgvToolButton2.dgv_Using = this.dgv_票;
            this.dgvToolButton2.Text = "工具";
            // 
            // dtp_明细
            // 
            this.dtp_明细.Location = new System.Drawing.Point(4, 5);
            this.dtp_明细.Name = "dtp_明细";
            this.dtp_明细.Size = new System.Drawing.Size(260, 21);

            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Location = new System.Drawing.Point(4, 34);
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.Size = new System.Drawing.Size(90, 21);
            this.cb_仓库_明细.ContentType = Common.EnumContentType.仓库;
            // 
            // cb_查询方式_明细
            // 
            this.cb_查询方式_明细.Location = new System.Drawing.Point(100, 34);
            this.cb_查询方式_明细.Name = "cb_查询方式_明细";
            this.cb_查询方式_明细.Size = new System.Drawing.Size(80, 21);
            this.cb_查询方式_明细.Items.AddRange(new object[] {
            "按日期",
            "报溢",
            "生产领料"});
            // 
            // txt_票号_明细
            // 
            this.txt_票号_明细.Location = new System.Drawing.Point(186, 34);
            this.txt_票号_明细.Name = "txt_票号_明细";
            this.txt_票号_明细.Size = new System.Drawing.Size(80, 21);

            // 
            // txt_条码_明细
            // 
            this.txt_条码_明细.Location = new System.Drawing.Point(270, 34);
            this.txt_条码_明细.Name = "txt_条码_明细";
            this.txt_条码_明细.Size = new System.Drawing.Size(80, 21);

            // 
            // txt_品名_明细
            // 
            this.txt_品名_明细.Location = new System.Drawing.Point(354, 34);
            this.txt_品名_明细.Name = "txt_品名_明细";
            this.txt_品名_明细.Size = new System.Drawing.Size(80, 21);

            // 
            // txt_输入码_明细
            // 
            this.txt_输入码_明细.Location = new System.Drawing.Point(438, 34);
            this.txt_输入码_明细.Name = "txt_输入码_明细";
            this.txt_输入码_明细.Size = new System.Drawing.Size(70, 21);

            // 
            // I_Dan_票
            // 
            this.I_Dan_票.DataPropertyName = "I_Dan";
            this.I_Dan_票.HeaderText = "票号";
            this.I_Dan_票.Name = "I_Dan";
            this.I_Dan_票.ReadOnly = true;
            // 
            // D_RiQi_票
            // 
            this.D_RiQi_票.DataPropertyName = "D_RiQi";
            this.D_RiQi_票.HeaderText = "日期";
            this.D_RiQi_票.Name = "D_RiQi";
            this.D_RiQi_票.ReadOnly = true;
            // 
            // 类型_票
            // 
            this.类型_票.DataPropertyName = "类型";
            this.类型_票.HeaderText = "类型";
            this.类型_票.Name = "类型";
            this.类型_票.ReadOnly = true;
            // 
            // 仓库名称_票
            // 
            this.仓库名称_票.DataPropertyName = "仓库名称";
            this.仓库名称_票.HeaderText = "仓库";
            this.仓库名称_票.Name = "仓库名称";
            this.仓库名称_票.ReadOnly = true;
            // 
            // D_SumPrice_票
            // 
            this.D_SumPrice_票.DataPropertyName = "D_SumPrice";
            this.D_SumPrice_票.HeaderText = "金额";
            this.D_SumPrice_票.Name = "D_SumPrice";
            this.D_SumPrice_票.ReadOnly = true;
            this.D_SumPrice_票.DefaultCellStyle.Format = "0.00";
            this.D_SumPrice_票.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // f_ck_sl1_票
            // 
            this.f_ck_sl1_票.DataPropertyName = "f_ck_sl1";
            this.f_ck_sl1_票.HeaderText = "品种数";
            this.f_ck_sl1_票.Name = "f_ck_sl1";
            this.f_ck_sl1_票.ReadOnly = true;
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
            // I_Dan_明细
            // 
            this.I_Dan_明细.DataPropertyName = "I_Dan";
            this.I_Dan_明细.HeaderText = "票号";
            this.I_Dan_明细.Name = "I_Dan";
            this.I_Dan_明细.ReadOnly = true;
            // 
            // D_RiQi_明细
            // 
            this.D_RiQi_明细.DataPropertyName = "D_RiQi";
            this.D_RiQi_明细.HeaderText = "日期";
            this.D_RiQi_明细.Name = "D_RiQi";
            this.D_RiQi_明细.ReadOnly = true;
            // 
            // 类型_明细
            // 
            this.类型_明细.DataPropertyName = "类型";
            this.类型_明细.HeaderText = "类型";
            this.类型_明细.Name = "类型";
            this.类型_明细.ReadOnly = true;
            // 
            // D_BarCode_明细
            // 
            this.D_BarCode_明细.DataPropertyName = "D_BarCode";
            this.D_BarCode_明细.HeaderText = "条码";
            this.D_BarCode_明细.Name = "D_BarCode";
            this.D_BarCode_明细.ReadOnly = true;
            // 
            // Ck_iName_明细
            // 
            this.Ck_iName_明细.DataPropertyName = "Ck_iName";
            this.Ck_iName_明细.HeaderText = "品名";
            this.Ck_iName_明细.Name = "Ck_iName";
            this.Ck_iName_明细.ReadOnly = true;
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
            this.金额_明细.DataPropertyName = "金额";
            this.金额_明细.HeaderText = "金额";
            this.金额_明细.Name = "金额";
            this.金额_明细.ReadOnly = true;
            this.金额_明细.DefaultCellStyle.Format = "0.00";
            this.金额_明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 批号_明细
            // 
            this.批号_明细.DataPropertyName = "批号";
            this.批号_明细.HeaderText = "批号";
            this.批号_明细.Name = "批号";
            this.批号_明细.ReadOnly = true;
            // 
            // I_Dan_全部明细
            // 
            this.I_Dan_全部明细.DataPropertyName = "I_Dan";
            this.I_Dan_全部明细.HeaderText = "票号";
            this.I_Dan_全部明细.Name = "I_Dan";
            this.I_Dan_全部明细.ReadOnly = true;
            // 
            // D_RiQi_全部明细
            // 
            this.D_RiQi_全部明细.DataPropertyName = "D_RiQi";
            this.D_RiQi_全部明细.HeaderText = "日期";
            this.D_RiQi_全部明细.Name = "D_RiQi";
            this.D_RiQi_全部明细.ReadOnly = true;
            // 
            // 类型_全部明细
            // 
            this.类型_全部明细.DataPropertyName = "类型";
            this.类型_全部明细.HeaderText = "类型";
            this.类型_全部明细.Name = "类型";
            this.类型_全部明细.ReadOnly = true;
            // 
            // D_BarCode_全部明细
            // 
            this.D_BarCode_全部明细.DataPropertyName = "D_BarCode";
            this.D_BarCode_全部明细.HeaderText = "条码";
            this.D_BarCode_全部明细.Name = "D_BarCode";
            this.D_BarCode_全部明细.ReadOnly = true;
            // 
            // Ck_iName_全部明细
            // 
            this.Ck_iName_全部明细.DataPropertyName = "Ck_iName";
            this.Ck_iName_全部明细.HeaderText = "品名";
            this.Ck_iName_全部明细.Name = "Ck_iName";
            this.Ck_iName_全部明细.ReadOnly = true;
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
            this.金额_全部明细.DataPropertyName = "金额";
            this.金额_全部明细.HeaderText = "金额";
            this.金额_全部明细.Name = "金额";
            this.金额_全部明细.ReadOnly = true;
            this.金额_全部明细.DefaultCellStyle.Format = "0.00";
            this.金额_全部明细.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 批号_全部明细
            // 
            this.批号_全部明细.DataPropertyName = "批号";
            this.批号_全部明细.HeaderText = "批号";
            this.批号_全部明细.Name = "批号";
            this.批号_全部明细.ReadOnly = true;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_报损报溢查询
            // 
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Name = "FrmQ_报损报溢查询";
            this.Text = "报损报溢查询";
            this.Load += new System.EventHandler(this.FrmQ_报损报溢查询_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_单;
        private DevComponents.DotNetBar.TabItem tab_明细;
        private System.Windows.Forms.Panel panel_条件_单;
        private System.Windows.Forms.Panel panel_条件_明细;
        private System.Windows.Forms.ContextMenuStrip menu_明细;
        private Common.DateInterval dtp_单;
        private Common.MyComboBox cb_仓库_单;
        private System.Windows.Forms.ComboBox cb_查询方式_单;
        private System.Windows.Forms.TextBox txt_票号_单;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Common.DateInterval dtp_明细;
        private Common.MyComboBox cb_仓库_明细;
        private System.Windows.Forms.ComboBox cb_查询方式_明细;
        private System.Windows.Forms.TextBox txt_票号_明细;
        private System.Windows.Forms.TextBox txt_条码_明细;
        private System.Windows.Forms.TextBox txt_品名_明细;
        private System.Windows.Forms.TextBox txt_输入码_明细;
        private Common.MagicQuery Query_票;
        private Common.MagicQuery Query_全部明细;
        private System.Windows.Forms.TextBox txt_票合计;
        private System.Windows.Forms.Panel splitContainer1;
        private Frame.DataGridViewEx dgv_票;
        private Frame.DataGridViewEx dgv_明细;
        private Frame.DataGridViewEx dgv_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn I_Dan_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_RiQi_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_SumPrice_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_ck_sl1_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票状态_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn I_Dan_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_RiQi_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_BarCode_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ck_iName_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn I_Dan_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_RiQi_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_BarCode_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ck_iName_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_全部明细;
    }
}
