namespace Finance
{
    partial class Frm_SuppliePiaoPay
    {
        // columns the list reads by name besides those it shows (票ID, ID) and sums (票, 合计, 实际已付款, 金额)
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_实际已付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_金额;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_付款 = new DevComponents.DotNetBar.ButtonX();
            this.chk_日期 = new System.Windows.Forms.CheckBox();
            this.dtp_日期 = new Common.DateInterval();
            this.btn_查询票 = new DevComponents.DotNetBar.ButtonX();
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_出库方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dateInterval1 = new Common.DateInterval();
            this.chk_显示完全付款的票 = new System.Windows.Forms.CheckBox();
            this.全部 = new DevComponents.Editors.ComboItem();
            this.采购入库 = new DevComponents.Editors.ComboItem();
            this.采购退货 = new DevComponents.Editors.ComboItem();
            this.tc_Pay = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_Piao = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_Init = new DevComponents.DotNetBar.TabItem();
            this.txt_期初应付额 = new Frame.MyControls.LableLine();
            this.txt_期初已付额 = new Frame.MyControls.LableLine();
            this.txt_期初优惠额 = new Frame.MyControls.LableLine();
            this.txt_期初欠款额 = new Frame.MyControls.LableLine();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_对期初付款 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_PayFor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_合计PayFor = new Frame.TextBoxLine();
            this.check_All1 = new Frame.Check_All();
            this.dgv_明细Excel = new System.Windows.Forms.DataGridView();
            this.btn_销售明细菜单 = new DevComponents.DotNetBar.ButtonX();
            this.menu_明细菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出明细ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_合计 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_实际已付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细Excel)).BeginInit();
            this.tc_Pay.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.menu_明细菜单.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // chk_日期
            // 
            this.chk_日期.Location = new System.Drawing.Point(8, 8);
            this.chk_日期.Name = "chk_日期";
            this.chk_日期.Size = new System.Drawing.Size(60, 22);
            this.chk_日期.Text = "日期";
            this.chk_日期.Checked = true;
            this.chk_日期.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // dtp_日期
            // 
            this.dtp_日期.Location = new System.Drawing.Point(70, 4);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(260, 28);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(340, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.Text = "入库方式";
            // 
            // cb_出库方式
            // 
            this.cb_出库方式.Location = new System.Drawing.Point(395, 6);
            this.cb_出库方式.Name = "cb_出库方式";
            this.cb_出库方式.Size = new System.Drawing.Size(90, 22);
            this.cb_出库方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_出库方式.Items.AddRange(new object[] { this.全部, this.采购入库, this.采购退货 });
            this.全部.Text = "全部";
            this.采购入库.Text = "采购入库";
            this.采购退货.Text = "采购退货";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(495, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 20);
            this.label3.Text = "票号";
            // 
            // txt_票号
            // 
            this.txt_票号.Location = new System.Drawing.Point(540, 6);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(100, 22);
            // 
            // chk_显示完全付款的票
            // 
            this.chk_显示完全付款的票.Location = new System.Drawing.Point(650, 8);
            this.chk_显示完全付款的票.Name = "chk_显示完全付款的票";
            this.chk_显示完全付款的票.Size = new System.Drawing.Size(140, 22);
            this.chk_显示完全付款的票.Text = "显示完全付款的票";
            // 
            // btn_查询票
            // 
            this.btn_查询票.Location = new System.Drawing.Point(8, 36);
            this.btn_查询票.Name = "btn_查询票";
            this.btn_查询票.Size = new System.Drawing.Size(70, 24);
            this.btn_查询票.Text = "查询";
            this.btn_查询票.Click += new System.EventHandler(this.btn_查询票_Click);
            // 
            // btn_付款
            // 
            this.btn_付款.Location = new System.Drawing.Point(85, 36);
            this.btn_付款.Name = "btn_付款";
            this.btn_付款.Size = new System.Drawing.Size(90, 24);
            this.btn_付款.Text = "对选中票付款";
            this.btn_付款.Click += new System.EventHandler(this.btn_对所有票付款_Click);
            // 
            // btn_采购明细
            // 
            this.btn_采购明细.Location = new System.Drawing.Point(182, 36);
            this.btn_采购明细.Name = "btn_采购明细";
            this.btn_采购明细.Size = new System.Drawing.Size(70, 24);
            this.btn_采购明细.Text = "采购明细";
            this.btn_采购明细.Click += new System.EventHandler(this.btn_采购明细_Click);
            // 
            // btn_销售明细菜单
            // 
            this.btn_销售明细菜单.Location = new System.Drawing.Point(259, 36);
            this.btn_销售明细菜单.Name = "btn_销售明细菜单";
            this.btn_销售明细菜单.Size = new System.Drawing.Size(70, 24);
            this.btn_销售明细菜单.Text = "明细";
            this.btn_销售明细菜单.Click += new System.EventHandler(this.btn_销售明细菜单_Click);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(336, 36);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(70, 24);
            this.dgvToolButton2.Text = "表格";
            this.dgvToolButton2.dgv_Using = this.dgv_PayFor;
            // 
            // check_All1
            // 
            this.check_All1.dgv_ColumnName = "选中";
            this.check_All1.dgv_Using = this.dgv_PayFor;
            this.check_All1.Location = new System.Drawing.Point(415, 38);
            this.check_All1.Name = "check_All1";
            this.check_All1.Size = new System.Drawing.Size(60, 20);
            this.check_All1.Text = "全选";
            // 
            // dateInterval1
            // 
            this.dateInterval1.Location = new System.Drawing.Point(0, 0);
            this.dateInterval1.Name = "dateInterval1";
            this.dateInterval1.Size = new System.Drawing.Size(10, 10);
            this.dateInterval1.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.chk_日期);
            this.panelEx1.Controls.Add(this.dtp_日期);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.cb_出库方式);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.txt_票号);
            this.panelEx1.Controls.Add(this.chk_显示完全付款的票);
            this.panelEx1.Controls.Add(this.btn_查询票);
            this.panelEx1.Controls.Add(this.btn_付款);
            this.panelEx1.Controls.Add(this.btn_采购明细);
            this.panelEx1.Controls.Add(this.btn_销售明细菜单);
            this.panelEx1.Controls.Add(this.dgvToolButton2);
            this.panelEx1.Controls.Add(this.check_All1);
            this.panelEx1.Controls.Add(this.dateInterval1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(800, 66);
            // 
            // dgv_PayFor
            // 
            this.dgv_PayFor.AllowUserToAddRows = false;
            this.dgv_PayFor.AllowUserToDeleteRows = false;
            this.dgv_PayFor.AutoGenerateColumns = false;
            this.dgv_PayFor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.入库票ID, this.选中, this.日期, this.票号, this.单据号, this.入库金额, this.付款额, this.欠款额, this.优惠额, this.入库方式, this.付款方式, this.采购员, this.品种数, this.备注1, this.col_票ID, this.col_ID, this.col_票, this.col_合计, this.col_实际已付款, this.col_金额 });
            this.dgv_PayFor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_PayFor.Name = "dgv_PayFor";
            this.dgv_PayFor.RowHeadersVisible = false;
            this.dgv_PayFor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_PayFor.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_PayFor_CellDoubleClick);
            this.dgv_PayFor.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv_PayFor_CellPainting);
            // 
            // 入库票ID
            // 
            this.入库票ID.DataPropertyName = "入库票ID";
            this.入库票ID.HeaderText = "入库票ID";
            this.入库票ID.Name = "入库票ID";
            this.入库票ID.ReadOnly = true;
            this.入库票ID.Visible = false;
            // 
            // 选中
            // 
            this.选中.DataPropertyName = "选中";
            this.选中.HeaderText = "选中";
            this.选中.Name = "选中";
            this.选中.ReadOnly = true;
            this.选中.TrueValue = 1;
            this.选中.FalseValue = 0;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            this.单据号.ReadOnly = true;
            // 
            // 入库金额
            // 
            this.入库金额.DataPropertyName = "入库金额";
            this.入库金额.HeaderText = "入库金额";
            this.入库金额.Name = "入库金额";
            this.入库金额.ReadOnly = true;
            // 
            // 付款额
            // 
            this.付款额.DataPropertyName = "付款额";
            this.付款额.HeaderText = "已付款";
            this.付款额.Name = "付款额";
            this.付款额.ReadOnly = true;
            // 
            // 欠款额
            // 
            this.欠款额.DataPropertyName = "欠款额";
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            this.欠款额.ReadOnly = true;
            // 
            // 优惠额
            // 
            this.优惠额.DataPropertyName = "优惠额";
            this.优惠额.HeaderText = "优惠额";
            this.优惠额.Name = "优惠额";
            this.优惠额.ReadOnly = true;
            // 
            // 入库方式
            // 
            this.入库方式.DataPropertyName = "入库方式";
            this.入库方式.HeaderText = "入库方式";
            this.入库方式.Name = "入库方式";
            this.入库方式.ReadOnly = true;
            // 
            // 付款方式
            // 
            this.付款方式.DataPropertyName = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            this.付款方式.ReadOnly = true;
            // 
            // 采购员
            // 
            this.采购员.DataPropertyName = "采购员";
            this.采购员.HeaderText = "采购员";
            this.采购员.Name = "采购员";
            this.采购员.ReadOnly = true;
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "品种数";
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            // 
            // 备注1
            // 
            this.备注1.DataPropertyName = "备注1";
            this.备注1.HeaderText = "备注";
            this.备注1.Name = "备注1";
            this.备注1.ReadOnly = true;
            // 
            // col_票ID
            // 
            this.col_票ID.DataPropertyName = "票ID";
            this.col_票ID.HeaderText = "票ID";
            this.col_票ID.Name = "票ID";
            this.col_票ID.ReadOnly = true;
            this.col_票ID.Visible = false;
            // 
            // col_ID
            // 
            this.col_ID.DataPropertyName = "ID";
            this.col_ID.HeaderText = "ID";
            this.col_ID.Name = "ID";
            this.col_ID.ReadOnly = true;
            this.col_ID.Visible = false;
            // 
            // col_票
            // 
            this.col_票.DataPropertyName = "票";
            this.col_票.HeaderText = "票";
            this.col_票.Name = "票";
            this.col_票.ReadOnly = true;
            this.col_票.Visible = false;
            // 
            // col_合计
            // 
            this.col_合计.DataPropertyName = "合计";
            this.col_合计.HeaderText = "合计";
            this.col_合计.Name = "合计";
            this.col_合计.ReadOnly = true;
            this.col_合计.Visible = false;
            // 
            // col_实际已付款
            // 
            this.col_实际已付款.DataPropertyName = "实际已付款";
            this.col_实际已付款.HeaderText = "实际已付款";
            this.col_实际已付款.Name = "实际已付款";
            this.col_实际已付款.ReadOnly = true;
            this.col_实际已付款.Visible = false;
            // 
            // col_金额
            // 
            this.col_金额.DataPropertyName = "金额";
            this.col_金额.HeaderText = "金额";
            this.col_金额.Name = "金额";
            this.col_金额.ReadOnly = true;
            this.col_金额.Visible = false;
            // 
            // txt_合计PayFor
            // 
            this.txt_合计PayFor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计PayFor.Name = "txt_合计PayFor";
            this.txt_合计PayFor.ReadOnly = true;
            // 
            // dgv_明细Excel
            // 
            this.dgv_明细Excel.Name = "dgv_明细Excel";
            this.dgv_明细Excel.Visible = false;
            // 
            // menu_明细菜单
            // 
            this.menu_明细菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.打印ToolStripMenuItem, this.导出明细ExcelToolStripMenuItem });
            this.menu_明细菜单.Name = "menu_明细菜单";
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Text = "打印";
            this.打印ToolStripMenuItem.Click += new System.EventHandler(this.打印ToolStripMenuItem_Click);
            this.导出明细ExcelToolStripMenuItem.Name = "导出明细ExcelToolStripMenuItem";
            this.导出明细ExcelToolStripMenuItem.Text = "导出明细Excel";
            this.导出明细ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出明细ExcelToolStripMenuItem_Click);
            this.saveFileDialog.Filter = "Excel|*.xls";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_PayFor);
            this.tabControlPanel1.Controls.Add(this.txt_合计PayFor);
            this.tabControlPanel1.Controls.Add(this.panelEx1);
            this.tabControlPanel1.Controls.Add(this.dgv_明细Excel);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tp_Piao;
            this.tp_Piao.AttachedControl = this.tabControlPanel1;
            this.tp_Piao.Name = "tp_Piao";
            this.tp_Piao.Text = "按票付款";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "期初应付额";
            // 
            // txt_期初应付额
            // 
            this.txt_期初应付额.Location = new System.Drawing.Point(110, 20);
            this.txt_期初应付额.Name = "txt_期初应付额";
            this.txt_期初应付额.Size = new System.Drawing.Size(150, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Text = "期初已付额";
            // 
            // txt_期初已付额
            // 
            this.txt_期初已付额.Location = new System.Drawing.Point(110, 50);
            this.txt_期初已付额.Name = "txt_期初已付额";
            this.txt_期初已付额.Size = new System.Drawing.Size(150, 20);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.Text = "期初优惠额";
            // 
            // txt_期初优惠额
            // 
            this.txt_期初优惠额.Location = new System.Drawing.Point(110, 80);
            this.txt_期初优惠额.Name = "txt_期初优惠额";
            this.txt_期初优惠额.Size = new System.Drawing.Size(150, 20);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.Text = "期初欠款额";
            // 
            // txt_期初欠款额
            // 
            this.txt_期初欠款额.Location = new System.Drawing.Point(110, 110);
            this.txt_期初欠款额.Name = "txt_期初欠款额";
            this.txt_期初欠款额.Size = new System.Drawing.Size(150, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 140);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(300, 20);
            this.label7.Text = "期初欠款可在此付款";
            // 
            // btn_对期初付款
            // 
            this.btn_对期初付款.Location = new System.Drawing.Point(110, 170);
            this.btn_对期初付款.Name = "btn_对期初付款";
            this.btn_对期初付款.Size = new System.Drawing.Size(100, 26);
            this.btn_对期初付款.Text = "对期初付款";
            this.btn_对期初付款.Click += new System.EventHandler(this.btn_对期初付款_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(220, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 20);
            this.label8.Text = "";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label2);
            this.tabControlPanel2.Controls.Add(this.txt_期初应付额);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.txt_期初已付额);
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.txt_期初优惠额);
            this.tabControlPanel2.Controls.Add(this.label6);
            this.tabControlPanel2.Controls.Add(this.txt_期初欠款额);
            this.tabControlPanel2.Controls.Add(this.label7);
            this.tabControlPanel2.Controls.Add(this.btn_对期初付款);
            this.tabControlPanel2.Controls.Add(this.label8);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tp_Init;
            this.tp_Init.AttachedControl = this.tabControlPanel2;
            this.tp_Init.Name = "tp_Init";
            this.tp_Init.Text = "期初付款";
            // 
            // tc_Pay
            // 
            this.tc_Pay.Controls.Add(this.tabControlPanel1);
            this.tc_Pay.Controls.Add(this.tabControlPanel2);
            this.tc_Pay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_Pay.Name = "tc_Pay";
            this.tc_Pay.Tabs.Add(this.tp_Piao);
            this.tc_Pay.Tabs.Add(this.tp_Init);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tc_Pay);
            // 
            // Frm_SuppliePiaoPay
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_SuppliePiaoPay";
            this.Text = "供应商付款";
            this.Load += new System.EventHandler(this.Frm_SuppliePiaoPay_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_SuppliePiaoPay_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细Excel)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tc_Pay.ResumeLayout(false);
            this.menu_明细菜单.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
