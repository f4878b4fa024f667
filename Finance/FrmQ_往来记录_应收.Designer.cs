namespace Finance
{
    partial class FrmQ_往来记录_应收
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_往来 = new Frame.DataGridViewEx();
            this.销售票ID_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.首次付款_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_明细查询 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.付款对象_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款单号_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款人_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款人_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记录类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_定位销售票付款单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_作废 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.date_往来日期 = new Common.DateInterval();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txt_往来 = new Frame.TextBoxLine(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton(this.components);
            this.tp_往来记录 = new DevComponents.DotNetBar.TabItem(this.components);
            this.chk_仅显示应收收款记录 = new System.Windows.Forms.CheckBox();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(884, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(794, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(884, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(884, 229);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(884, 229);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 92;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tp_往来记录);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_往来);
            this.tabControlPanel2.Controls.Add(this.panel2);
            this.tabControlPanel2.Controls.Add(this.panelEx4);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(884, 202);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tp_往来记录;
            // 
            // dgv_往来
            // 
            this.dgv_往来.A_ColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(252)))));
            this.dgv_往来.A_ColorDown_Font = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_往来.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_往来.ColumnHeadersHeight = 45;
            this.dgv_往来.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.销售票ID_票,
            this.顾客ID_票,
            this.日期_票,
            this.票号_票,
            this.顾客名称,
            this.销售金额_票,
            this.首次付款_票,
            this.欠款额_票,
            this.操作员_票,
            this.btn_明细查询,
            this.付款对象_单,
            this.付款单号_单,
            this.付款方式_单,
            this.付款额_单,
            this.优惠额_单,
            this.付款人_单,
            this.收款人_单,
            this.操作员_单,
            this.备注_单,
            this.付款记录ID,
            this.来源,
            this.记录类型});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_往来.Location = new System.Drawing.Point(1, 32);
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersVisible = false;
            this.dgv_往来.RowHeadersWidth = 25;
            this.dgv_往来.RowTemplate.Height = 23;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_往来.Size = new System.Drawing.Size(882, 139);
            this.dgv_往来.TabIndex = 94;
            this.dgv_往来.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_往来_CellClick);
            this.dgv_往来.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_往来_CellMouseDoubleClick);
            this.dgv_往来.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_往来_ColumnHeaderMouseClick);
            // 
            // 销售票ID_票
            // 
            this.销售票ID_票.DataPropertyName = "销售票ID";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.销售票ID_票.DefaultCellStyle = dataGridViewCellStyle3;
            this.销售票ID_票.HeaderText = "销售票ID";
            this.销售票ID_票.Name = "销售票ID_票";
            this.销售票ID_票.ReadOnly = true;
            this.销售票ID_票.Visible = false;
            // 
            // 顾客ID_票
            // 
            this.顾客ID_票.DataPropertyName = "顾客ID";
            this.顾客ID_票.HeaderText = "顾客ID";
            this.顾客ID_票.Name = "顾客ID_票";
            this.顾客ID_票.ReadOnly = true;
            this.顾客ID_票.Visible = false;
            // 
            // 日期_票
            // 
            this.日期_票.DataPropertyName = "日期";
            this.日期_票.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期_票.HeaderText = "销售日期";
            this.日期_票.Name = "日期_票";
            this.日期_票.ReadOnly = true;
            this.日期_票.Width = 80;
            // 
            // 票号_票
            // 
            this.票号_票.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号_票.DefaultCellStyle = dataGridViewCellStyle5;
            this.票号_票.HeaderText = "票号";
            this.票号_票.Name = "票号_票";
            this.票号_票.ReadOnly = true;
            this.票号_票.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.顾客名称.Visible = false;
            // 
            // 销售金额_票
            // 
            this.销售金额_票.DataPropertyName = "销售金额";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.销售金额_票.DefaultCellStyle = dataGridViewCellStyle6;
            this.销售金额_票.HeaderText = "销售金额";
            this.销售金额_票.Name = "销售金额_票";
            this.销售金额_票.ReadOnly = true;
            this.销售金额_票.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.销售金额_票.Width = 75;
            // 
            // 首次付款_票
            // 
            this.首次付款_票.DataPropertyName = "首次付款";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "N2";
            this.首次付款_票.DefaultCellStyle = dataGridViewCellStyle7;
            this.首次付款_票.HeaderText = "首次付款";
            this.首次付款_票.Name = "首次付款_票";
            this.首次付款_票.ReadOnly = true;
            this.首次付款_票.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.首次付款_票.Width = 170;
            // 
            // 欠款额_票
            // 
            this.欠款额_票.DataPropertyName = "欠款额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.欠款额_票.DefaultCellStyle = dataGridViewCellStyle8;
            this.欠款额_票.HeaderText = "欠款额";
            this.欠款额_票.Name = "欠款额_票";
            this.欠款额_票.ReadOnly = true;
            this.欠款额_票.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.欠款额_票.Width = 75;
            // 
            // 操作员_票
            // 
            this.操作员_票.DataPropertyName = "操作员";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员_票.DefaultCellStyle = dataGridViewCellStyle9;
            this.操作员_票.HeaderText = "操作员";
            this.操作员_票.Name = "操作员_票";
            this.操作员_票.ReadOnly = true;
            this.操作员_票.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.操作员_票.Visible = false;
            this.操作员_票.Width = 55;
            // 
            // btn_明细查询
            // 
            this.btn_明细查询.DataPropertyName = "明细查询";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_明细查询.DefaultCellStyle = dataGridViewCellStyle10;
            this.btn_明细查询.HeaderText = "明细查询";
            this.btn_明细查询.Name = "btn_明细查询";
            this.btn_明细查询.ReadOnly = true;
            this.btn_明细查询.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_明细查询.Text = "明细查询";
            this.btn_明细查询.UseColumnTextForButtonValue = true;
            this.btn_明细查询.Width = 45;
            // 
            // 付款对象_单
            // 
            this.付款对象_单.DataPropertyName = "付款对象";
            this.付款对象_单.HeaderText = "付款对象";
            this.付款对象_单.Name = "付款对象_单";
            this.付款对象_单.ReadOnly = true;
            this.付款对象_单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.付款对象_单.Width = 120;
            // 
            // 付款单号_单
            // 
            this.付款单号_单.DataPropertyName = "付款单号";
            this.付款单号_单.HeaderText = "付款单号";
            this.付款单号_单.Name = "付款单号_单";
            this.付款单号_单.ReadOnly = true;
            this.付款单号_单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 付款方式_单
            // 
            this.付款方式_单.DataPropertyName = "付款方式";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式_单.DefaultCellStyle = dataGridViewCellStyle11;
            this.付款方式_单.HeaderText = "付款方式";
            this.付款方式_单.Name = "付款方式_单";
            this.付款方式_单.ReadOnly = true;
            this.付款方式_单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.付款方式_单.Width = 85;
            // 
            // 付款额_单
            // 
            this.付款额_单.DataPropertyName = "付款额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.付款额_单.DefaultCellStyle = dataGridViewCellStyle12;
            this.付款额_单.HeaderText = "付款额";
            this.付款额_单.Name = "付款额_单";
            this.付款额_单.ReadOnly = true;
            this.付款额_单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.付款额_单.Width = 75;
            // 
            // 优惠额_单
            // 
            this.优惠额_单.DataPropertyName = "优惠额";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.优惠额_单.DefaultCellStyle = dataGridViewCellStyle13;
            this.优惠额_单.HeaderText = "优惠额";
            this.优惠额_单.Name = "优惠额_单";
            this.优惠额_单.ReadOnly = true;
            this.优惠额_单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.优惠额_单.Width = 75;
            // 
            // 付款人_单
            // 
            this.付款人_单.DataPropertyName = "付款人";
            this.付款人_单.HeaderText = "付款人";
            this.付款人_单.Name = "付款人_单";
            this.付款人_单.ReadOnly = true;
            this.付款人_单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.付款人_单.Visible = false;
            this.付款人_单.Width = 55;
            // 
            // 收款人_单
            // 
            this.收款人_单.DataPropertyName = "收款人";
            this.收款人_单.HeaderText = "收款人";
            this.收款人_单.Name = "收款人_单";
            this.收款人_单.ReadOnly = true;
            this.收款人_单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.收款人_单.Visible = false;
            this.收款人_单.Width = 70;
            // 
            // 操作员_单
            // 
            this.操作员_单.DataPropertyName = "付款操作员";
            this.操作员_单.HeaderText = "操作员";
            this.操作员_单.Name = "操作员_单";
            this.操作员_单.ReadOnly = true;
            this.操作员_单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.操作员_单.Visible = false;
            // 
            // 备注_单
            // 
            this.备注_单.DataPropertyName = "备注";
            this.备注_单.HeaderText = "备注";
            this.备注_单.Name = "备注_单";
            this.备注_单.ReadOnly = true;
            this.备注_单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注_单.Width = 120;
            // 
            // 付款记录ID
            // 
            this.付款记录ID.DataPropertyName = "付款记录ID";
            this.付款记录ID.HeaderText = "付款记录ID";
            this.付款记录ID.Name = "付款记录ID";
            this.付款记录ID.ReadOnly = true;
            this.付款记录ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.付款记录ID.Visible = false;
            // 
            // 来源
            // 
            this.来源.DataPropertyName = "来源";
            this.来源.HeaderText = "来源";
            this.来源.Name = "来源";
            this.来源.ReadOnly = true;
            this.来源.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.来源.Visible = false;
            // 
            // 记录类型
            // 
            this.记录类型.DataPropertyName = "记录类型";
            this.记录类型.HeaderText = "记录类型";
            this.记录类型.Name = "记录类型";
            this.记录类型.ReadOnly = true;
            this.记录类型.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.记录类型.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.chk_仅显示应收收款记录);
            this.panel2.Controls.Add(this.btn_定位销售票付款单);
            this.panel2.Controls.Add(this.btn_查询);
            this.panel2.Controls.Add(this.btn_作废);
            this.panel2.Controls.Add(this.labelX2);
            this.panel2.Controls.Add(this.date_往来日期);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(882, 31);
            this.panel2.TabIndex = 93;
            // 
            // btn_定位销售票付款单
            // 
            this.btn_定位销售票付款单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_定位销售票付款单.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_定位销售票付款单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_定位销售票付款单.Location = new System.Drawing.Point(628, 4);
            this.btn_定位销售票付款单.Name = "btn_定位销售票付款单";
            this.btn_定位销售票付款单.Size = new System.Drawing.Size(137, 24);
            this.btn_定位销售票付款单.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_定位销售票付款单.TabIndex = 87;
            this.btn_定位销售票付款单.Text = "定位到销售票/付款单";
            this.btn_定位销售票付款单.Click += new System.EventHandler(this.btn_定位销售票付款单_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(523, 4);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(80, 23);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 86;
            this.btn_查询.Text = "查    询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // btn_作废
            // 
            this.btn_作废.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_作废.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_作废.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_作废.Location = new System.Drawing.Point(771, 4);
            this.btn_作废.Name = "btn_作废";
            this.btn_作废.Size = new System.Drawing.Size(110, 24);
            this.btn_作废.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_作废.TabIndex = 84;
            this.btn_作废.Text = "作    废";
            this.btn_作废.Click += new System.EventHandler(this.btn_作废_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(3, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(34, 22);
            this.labelX2.TabIndex = 83;
            this.labelX2.Text = "往来";
            // 
            // date_往来日期
            // 
            this.date_往来日期.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.date_往来日期.Border.Class = "DateTimeInputBorder";
            this.date_往来日期.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.date_往来日期.ButtonDropDown.Visible = true;
            this.date_往来日期.CalendarStyles.MonthNames = DevComponents.Editors.MonthNames.Simplified;
            this.date_往来日期.ChineseSetting = true;
            this.date_往来日期.DefaultDate = new System.DateTime(2010, 6, 17, 11, 32, 46, 136);
            this.date_往来日期.DefaultDateEnd = new System.DateTime(((long)(0)));
            this.date_往来日期.DefaultDateNow = false;
            this.date_往来日期.DefaultDateStart = new System.DateTime(((long)(0)));
            this.date_往来日期.EndFour = false;
            this.date_往来日期.EnterDown = true;
            this.date_往来日期.EnterToTab = false;
            this.date_往来日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_往来日期.Location = new System.Drawing.Point(43, 3);
            this.date_往来日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.date_往来日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.date_往来日期.Name = "date_往来日期";
            this.date_往来日期.nChinese = true;
            this.date_往来日期.RelationTimeInterval = null;
            this.date_往来日期.Size = new System.Drawing.Size(320, 23);
            this.date_往来日期.StartFour = true;
            this.date_往来日期.TabIndex = 82;
            this.date_往来日期.TimeBoxLine = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.txt_往来);
            this.panelEx4.Controls.Add(this.label6);
            this.panelEx4.Controls.Add(this.dgvToolButton3);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(1, 171);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(882, 30);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 92;
            // 
            // txt_往来
            // 
            this.txt_往来.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_往来.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txt_往来.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_往来.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_往来.Border.BorderBottomWidth = 1;
            this.txt_往来.Border.Class = "TextBoxBorder";
            this.txt_往来.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_往来.BtnFont = null;
            this.txt_往来.ButtonCustom.Visible = true;
            this.txt_往来.ButtonCustom2.Visible = true;
            this.txt_往来.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txt_往来.ButtonDropDown.Visible = true;
            this.txt_往来.EnterDown = true;
            this.txt_往来.EnterToTab = false;
            this.txt_往来.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_往来.IsButtonDropDownClick = false;
            this.txt_往来.Location = new System.Drawing.Point(32, 10);
            this.txt_往来.Multiline = true;
            this.txt_往来.Name = "txt_往来";
            this.txt_往来.Size = new System.Drawing.Size(771, 17);
            this.txt_往来.TabIndex = 77;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 78;
            this.label6.Text = "往来：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton3.AddEnabled = true;
            this.dgvToolButton3.AddText = "增加";
            this.dgvToolButton3.AddVisible = true;
            this.dgvToolButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton3.CopyEnabled = true;
            this.dgvToolButton3.CopyText = "复制增加";
            this.dgvToolButton3.CopyVisible = true;
            this.dgvToolButton3.EditEnabled = true;
            this.dgvToolButton3.EditText = "修改";
            this.dgvToolButton3.EditVisible = true;
            this.dgvToolButton3.HasDropDownButtons = true;
            this.dgvToolButton3.HasDropDownButtons02 = false;
            this.dgvToolButton3.Location = new System.Drawing.Point(809, 3);
            this.dgvToolButton3.Name = "dgvToolButton3";
            this.dgvToolButton3.Namestr = "明细";
            this.dgvToolButton3.OneRowCopy = false;
            this.dgvToolButton3.RemoveEnabled = true;
            this.dgvToolButton3.RemoveText = "删除";
            this.dgvToolButton3.RemoveVisible = true;
            this.dgvToolButton3.RequeryEnabled = true;
            this.dgvToolButton3.RequeryText = "刷新";
            this.dgvToolButton3.RequeryVisible = true;
            this.dgvToolButton3.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton3.TabIndex = 79;
            this.dgvToolButton3.Text = "dgvToolButton3";
            // 
            // tp_往来记录
            // 
            this.tp_往来记录.AttachedControl = this.tabControlPanel2;
            this.tp_往来记录.Name = "tp_往来记录";
            this.tp_往来记录.Text = "往来记录";
            // 
            // chk_仅显示应收收款记录
            // 
            this.chk_仅显示应收收款记录.AutoSize = true;
            this.chk_仅显示应收收款记录.Location = new System.Drawing.Point(369, 7);
            this.chk_仅显示应收收款记录.Name = "chk_仅显示应收收款记录";
            this.chk_仅显示应收收款记录.Size = new System.Drawing.Size(152, 18);
            this.chk_仅显示应收收款记录.TabIndex = 90;
            this.chk_仅显示应收收款记录.Text = "仅显示应收收款记录";
            this.chk_仅显示应收收款记录.UseVisualStyleBackColor = true;
            this.chk_仅显示应收收款记录.CheckedChanged += new System.EventHandler(this.chk_仅显示应收收款记录_CheckedChanged);
            // 
            // FrmQ_往来记录_应收
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(884, 269);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.MaximizeBox = false;
            this.HlpName = Frame.CommenHead.HP;
            this.Text = "往来记录";
            this.Load += new System.EventHandler(this.FrmQ_往来记录_应收_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_往来记录;
        public Frame.DataGridViewEx dgv_往来;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 首次付款_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_票;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款对象_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款单号_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private DevComponents.DotNetBar.ButtonX btn_定位销售票付款单;
        private System.Windows.Forms.Label label6;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_往来;
        public DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Panel panel2;
        public Common.DateInterval date_往来日期;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.CheckBox chk_仅显示应收收款记录;
    }
}
