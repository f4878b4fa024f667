namespace DataQuery
{
    partial class FrmQ_业务员报表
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
            this.panel_条件 = new System.Windows.Forms.Panel();
            this.dtp_日期1 = new Common.DateInterval();
            this.lb_提成计算方式 = new System.Windows.Forms.Label();
            this.cb_提成计算方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ci_按总金额 = new DevComponents.Editors.ComboItem();
            this.ci_按优惠后利润 = new DevComponents.Editors.ComboItem();
            this.ci_按单品提成 = new DevComponents.Editors.ComboItem();
            this.ci_按商品普通限价计算利润 = new DevComponents.Editors.ComboItem();
            this.ci_按总收款 = new DevComponents.Editors.ComboItem();
            this.ci_按收款后单据的利润 = new DevComponents.Editors.ComboItem();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_计算公式说明 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_公式说明 = new System.Windows.Forms.Panel();
            this.lb_公式说明 = new System.Windows.Forms.Label();
            this.bnt_关闭帮助 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl_业务员 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_销售提成 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_单品提成 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_收款提成 = new DevComponents.DotNetBar.TabItem(this.components);
            this.txt_合计_销售提成 = new System.Windows.Forms.TextBox();
            this.txt_合计_单品提成 = new System.Windows.Forms.TextBox();
            this.txt_合计_收款提成 = new System.Windows.Forms.TextBox();
            this.dgv_销售提成 = new Frame.DataGridViewEx();
            this.业务员ID_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列4702_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列1698_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列4736_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列4768_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.限价利润_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列4478_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列3514_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列4670_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列3588_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列3676_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列3542_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列4680_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列1100_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成比例_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.加权后提成_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款提成_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.总提成_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.隐藏列22_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.隐藏列23_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_单品提成 = new Frame.DataGridViewEx();
            this.dgv_收款提成 = new Frame.DataGridViewEx();
            this.收款票ID_收款提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_收款提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.笔数_收款提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款金额_收款提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成比例_收款提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成_收款提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl_明细 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_销售票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_销售明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_单品 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_收款明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.txt_销售票 = new System.Windows.Forms.TextBox();
            this.btn_销售票明细 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_销售票 = new Frame.DataGridViewEx();
            this.票ID_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠金额_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实收金额_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列4462_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列4492_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.隐藏列10_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.隐藏列11_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_销售明细 = new System.Windows.Forms.TextBox();
            this.dgv_销售明细 = new Frame.DataGridViewEx();
            this.txt_单品合计 = new System.Windows.Forms.TextBox();
            this.dgv_单品提成明细 = new Frame.DataGridViewEx();
            this.日期_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列1706_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.隐藏列8_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.隐藏列9_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.隐藏列10_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_收款明细 = new System.Windows.Forms.TextBox();
            this.btn_收款明细的明细 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_收款明细 = new Frame.DataGridViewEx();
            this.ID_收款明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款或付款_收款明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Time_收款明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._票内单据ID_收款明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_收款明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._实收款项_收款明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._总重_收款明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_业务员)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_明细)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_条件
            // 
            this.panel_条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.Size = new System.Drawing.Size(900, 32);
            this.panel_条件.Controls.Add(this.dtp_日期1);
            this.panel_条件.Controls.Add(this.lb_提成计算方式);
            this.panel_条件.Controls.Add(this.cb_提成计算方式);
            this.panel_条件.Controls.Add(this.btn_查询);
            this.panel_条件.Controls.Add(this.btn_计算公式说明);
            this.panel_条件.Controls.Add(this.dgvToolButton2);
            // 
            // dtp_日期1
            // 
            this.dtp_日期1.Location = new System.Drawing.Point(4, 4);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(260, 24);
            // 
            // lb_提成计算方式
            // 
            this.lb_提成计算方式.Location = new System.Drawing.Point(270, 8);
            this.lb_提成计算方式.Name = "lb_提成计算方式";
            this.lb_提成计算方式.Size = new System.Drawing.Size(80, 16);
            this.lb_提成计算方式.Text = "提成计算方式";
            // 
            // cb_提成计算方式
            // 
            this.cb_提成计算方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_提成计算方式.Items.AddRange(new object[] {
            this.ci_按总金额,
            this.ci_按优惠后利润,
            this.ci_按单品提成,
            this.ci_按商品普通限价计算利润,
            this.ci_按总收款,
            this.ci_按收款后单据的利润});
            this.cb_提成计算方式.Location = new System.Drawing.Point(352, 5);
            this.cb_提成计算方式.Name = "cb_提成计算方式";
            this.cb_提成计算方式.Size = new System.Drawing.Size(150, 20);
            this.ci_按总金额.Text = "按总金额";
            this.ci_按优惠后利润.Text = "按优惠后利润";
            this.ci_按单品提成.Text = "按单品提成";
            this.ci_按商品普通限价计算利润.Text = "按商品普通限价计算利润";
            this.ci_按总收款.Text = "按总收款";
            this.ci_按收款后单据的利润.Text = "按收款后单据的利润";
            this.cb_提成计算方式.SelectedValueChanged += new System.EventHandler(this.cb_提成计算方式_SelectedValueChanged);
            // 
            // btn_查询
            // 
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.btn_查询.Location = new System.Drawing.Point(508, 4);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(70, 23);
            this.btn_查询.Text = "查询";
            // 
            // btn_计算公式说明
            // 
            this.btn_计算公式说明.Click += new System.EventHandler(this.btn_计算公式说明_Click);
            this.btn_计算公式说明.Location = new System.Drawing.Point(584, 4);
            this.btn_计算公式说明.Name = "btn_计算公式说明";
            this.btn_计算公式说明.Size = new System.Drawing.Size(90, 23);
            this.btn_计算公式说明.Text = "计算公式说明";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.dgv_Using = this.dgv_销售提成;
            this.dgvToolButton2.Location = new System.Drawing.Point(680, 4);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton2.Text = "工具";
            // 
            // panel_公式说明
            // 
            this.panel_公式说明.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_公式说明.Controls.Add(this.bnt_关闭帮助);
            this.panel_公式说明.Controls.Add(this.lb_公式说明);
            this.panel_公式说明.Visible = false;
            this.panel_公式说明.Location = new System.Drawing.Point(352, 34);
            this.panel_公式说明.Name = "panel_公式说明";
            this.panel_公式说明.Size = new System.Drawing.Size(420, 150);
            this.panel_公式说明.Leave += new System.EventHandler(this.panel_公式说明_Leave);
            // 
            // lb_公式说明
            // 
            this.lb_公式说明.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_公式说明.Name = "lb_公式说明";
            this.lb_公式说明.Text = "提成 = 计算基数 × 业务员的提成比例 ÷ 100\r\n按总金额:基数为销售金额\r\n按优惠后利润:基数为优惠后的利润\r\n按商品普通限价计算利润:基数为按普通限价算的利润\r\n按单品提成:数量 × 单品提成 + 金额 × 百分比提成 ÷ 100\r\n按总收款:基数为收到的款";
            // 
            // bnt_关闭帮助
            // 
            this.bnt_关闭帮助.Click += new System.EventHandler(this.bnt_关闭帮助_Click);
            this.bnt_关闭帮助.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bnt_关闭帮助.Name = "bnt_关闭帮助";
            this.bnt_关闭帮助.Size = new System.Drawing.Size(420, 23);
            this.bnt_关闭帮助.Text = "关闭";
            // 
            // tabControl_业务员
            // 
            this.tabControl_业务员.Controls.Add(this.tabControlPanel1);
            this.tabControl_业务员.Controls.Add(this.tabControlPanel2);
            this.tabControl_业务员.Controls.Add(this.tabControlPanel3);
            this.tabControl_业务员.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_业务员.Name = "tabControl_业务员";
            this.tabControl_业务员.Tabs.Add(this.tab_销售提成);
            this.tabControl_业务员.Tabs.Add(this.tab_单品提成);
            this.tabControl_业务员.Tabs.Add(this.tab_收款提成);
            // 
            // tab_销售提成
            // 
            this.tab_销售提成.AttachedControl = this.tabControlPanel1;
            this.tab_销售提成.Name = "tab_销售提成";
            this.tab_销售提成.Text = "销售提成";
            // 
            // tab_单品提成
            // 
            this.tab_单品提成.AttachedControl = this.tabControlPanel2;
            this.tab_单品提成.Name = "tab_单品提成";
            this.tab_单品提成.Text = "单品提成";
            // 
            // tab_收款提成
            // 
            this.tab_收款提成.AttachedControl = this.tabControlPanel3;
            this.tab_收款提成.Name = "tab_收款提成";
            this.tab_收款提成.Text = "收款提成";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_销售提成);
            this.tabControlPanel1.Controls.Add(this.txt_合计_销售提成);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tab_销售提成;
            // 
            // txt_合计_销售提成
            // 
            this.txt_合计_销售提成.ReadOnly = true;
            this.txt_合计_销售提成.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计_销售提成.Name = "txt_合计_销售提成";
            this.txt_合计_销售提成.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_销售提成
            // 
            this.dgv_销售提成.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.业务员ID_销售提成,
            this.业务员_销售提成,
            this.列4702_销售提成,
            this.金额_销售提成,
            this.列1698_销售提成,
            this.列4736_销售提成,
            this.列4768_销售提成,
            this.利润_销售提成,
            this.限价利润_销售提成,
            this.列4478_销售提成,
            this.列3514_销售提成,
            this.列4670_销售提成,
            this.列3588_销售提成,
            this.列3676_销售提成,
            this.列3542_销售提成,
            this.列4680_销售提成,
            this.列1100_销售提成,
            this.提成比例_销售提成,
            this.加权后提成_销售提成,
            this.提成_销售提成,
            this.收款提成_销售提成,
            this.总提成_销售提成,
            this.隐藏列22_销售提成,
            this.隐藏列23_销售提成});
            this.dgv_销售提成.AllowUserToAddRows = false;
            this.dgv_销售提成.AllowUserToDeleteRows = false;
            this.dgv_销售提成.ReadOnly = true;
            this.dgv_销售提成.RowHeadersWidth = 30;
            this.dgv_销售提成.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_销售提成.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_销售提成.Name = "dgv_销售提成";
            this.dgv_销售提成.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            // 
            // 业务员ID_销售提成
            // 
            this.业务员ID_销售提成.DataPropertyName = "业务员ID";
            this.业务员ID_销售提成.HeaderText = "业务员ID";
            this.业务员ID_销售提成.Name = "业务员ID";
            this.业务员ID_销售提成.ReadOnly = true;
            this.业务员ID_销售提成.Visible = false;
            // 
            // 业务员_销售提成
            // 
            this.业务员_销售提成.DataPropertyName = "业务员";
            this.业务员_销售提成.HeaderText = "业务员";
            this.业务员_销售提成.Name = "业务员";
            this.业务员_销售提成.ReadOnly = true;
            // 
            // 列4702_销售提成
            // 
            this.列4702_销售提成.DataPropertyName = "单数";
            this.列4702_销售提成.HeaderText = "单数";
            this.列4702_销售提成.Name = "列4702";
            this.列4702_销售提成.ReadOnly = true;
            // 
            // 金额_销售提成
            // 
            this.金额_销售提成.DataPropertyName = "金额";
            this.金额_销售提成.HeaderText = "金额";
            this.金额_销售提成.Name = "金额";
            this.金额_销售提成.ReadOnly = true;
            // 
            // 列1698_销售提成
            // 
            this.列1698_销售提成.DataPropertyName = "优惠金额";
            this.列1698_销售提成.HeaderText = "优惠金额";
            this.列1698_销售提成.Name = "列1698";
            this.列1698_销售提成.ReadOnly = true;
            // 
            // 列4736_销售提成
            // 
            this.列4736_销售提成.DataPropertyName = "实收金额";
            this.列4736_销售提成.HeaderText = "实收金额";
            this.列4736_销售提成.Name = "列4736";
            this.列4736_销售提成.ReadOnly = true;
            // 
            // 列4768_销售提成
            // 
            this.列4768_销售提成.DataPropertyName = "成本";
            this.列4768_销售提成.HeaderText = "成本";
            this.列4768_销售提成.Name = "列4768";
            this.列4768_销售提成.ReadOnly = true;
            // 
            // 利润_销售提成
            // 
            this.利润_销售提成.DataPropertyName = "利润";
            this.利润_销售提成.HeaderText = "优惠后利润";
            this.利润_销售提成.Name = "利润";
            this.利润_销售提成.ReadOnly = true;
            // 
            // 限价利润_销售提成
            // 
            this.限价利润_销售提成.DataPropertyName = "限价利润";
            this.限价利润_销售提成.HeaderText = "按普通限价的利润";
            this.限价利润_销售提成.Name = "限价利润";
            this.限价利润_销售提成.ReadOnly = true;
            // 
            // 列4478_销售提成
            // 
            this.列4478_销售提成.DataPropertyName = "利润率";
            this.列4478_销售提成.HeaderText = "利润率";
            this.列4478_销售提成.Name = "列4478";
            this.列4478_销售提成.ReadOnly = true;
            // 
            // 列3514_销售提成
            // 
            this.列3514_销售提成.DataPropertyName = "收款比例";
            this.列3514_销售提成.HeaderText = "收款比例";
            this.列3514_销售提成.Name = "列3514";
            this.列3514_销售提成.ReadOnly = true;
            // 
            // 列4670_销售提成
            // 
            this.列4670_销售提成.DataPropertyName = "收款利润";
            this.列4670_销售提成.HeaderText = "收款利润";
            this.列4670_销售提成.Name = "列4670";
            this.列4670_销售提成.ReadOnly = true;
            // 
            // 列3588_销售提成
            // 
            this.列3588_销售提成.DataPropertyName = "销售金额";
            this.列3588_销售提成.HeaderText = "销售金额(收款后)";
            this.列3588_销售提成.Name = "列3588";
            this.列3588_销售提成.ReadOnly = true;
            // 
            // 列3676_销售提成
            // 
            this.列3676_销售提成.DataPropertyName = "成本金额";
            this.列3676_销售提成.HeaderText = "成本金额(收款后)";
            this.列3676_销售提成.Name = "列3676";
            this.列3676_销售提成.ReadOnly = true;
            // 
            // 列3542_销售提成
            // 
            this.列3542_销售提成.DataPropertyName = "欠款额";
            this.列3542_销售提成.HeaderText = "欠款额";
            this.列3542_销售提成.Name = "列3542";
            this.列3542_销售提成.ReadOnly = true;
            // 
            // 列4680_销售提成
            // 
            this.列4680_销售提成.DataPropertyName = "顾客数";
            this.列4680_销售提成.HeaderText = "顾客数";
            this.列4680_销售提成.Name = "列4680";
            this.列4680_销售提成.ReadOnly = true;
            // 
            // 列1100_销售提成
            // 
            this.列1100_销售提成.DataPropertyName = "退货金额";
            this.列1100_销售提成.HeaderText = "退货金额";
            this.列1100_销售提成.Name = "列1100";
            this.列1100_销售提成.ReadOnly = true;
            // 
            // 提成比例_销售提成
            // 
            this.提成比例_销售提成.DataPropertyName = "提成比例";
            this.提成比例_销售提成.HeaderText = "提成比例(%)";
            this.提成比例_销售提成.Name = "提成比例";
            this.提成比例_销售提成.ReadOnly = true;
            // 
            // 加权后提成_销售提成
            // 
            this.加权后提成_销售提成.DataPropertyName = "提成";
            this.加权后提成_销售提成.HeaderText = "提成";
            this.加权后提成_销售提成.Name = "加权后提成";
            this.加权后提成_销售提成.ReadOnly = true;
            // 
            // 提成_销售提成
            // 
            this.提成_销售提成.DataPropertyName = "提成";
            this.提成_销售提成.HeaderText = "提成";
            this.提成_销售提成.Name = "提成";
            this.提成_销售提成.ReadOnly = true;
            this.提成_销售提成.Visible = false;
            // 
            // 收款提成_销售提成
            // 
            this.收款提成_销售提成.DataPropertyName = "提成";
            this.收款提成_销售提成.HeaderText = "收款提成";
            this.收款提成_销售提成.Name = "收款提成";
            this.收款提成_销售提成.ReadOnly = true;
            // 
            // 总提成_销售提成
            // 
            this.总提成_销售提成.DataPropertyName = "提成";
            this.总提成_销售提成.HeaderText = "总提成";
            this.总提成_销售提成.Name = "总提成";
            this.总提成_销售提成.ReadOnly = true;
            // 
            // 隐藏列22_销售提成
            // 
            this.隐藏列22_销售提成.DataPropertyName = "限价利润";
            this.隐藏列22_销售提成.HeaderText = "限价利润";
            this.隐藏列22_销售提成.Name = "";
            this.隐藏列22_销售提成.ReadOnly = true;
            // 
            // 隐藏列23_销售提成
            // 
            this.隐藏列23_销售提成.DataPropertyName = "提成比例";
            this.隐藏列23_销售提成.HeaderText = "比例";
            this.隐藏列23_销售提成.Name = "";
            this.隐藏列23_销售提成.ReadOnly = true;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_单品提成);
            this.tabControlPanel2.Controls.Add(this.txt_合计_单品提成);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tab_单品提成;
            // 
            // txt_合计_单品提成
            // 
            this.txt_合计_单品提成.ReadOnly = true;
            this.txt_合计_单品提成.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计_单品提成.Name = "txt_合计_单品提成";
            this.txt_合计_单品提成.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_单品提成
            // 
            this.dgv_单品提成.AllowUserToAddRows = false;
            this.dgv_单品提成.AllowUserToDeleteRows = false;
            this.dgv_单品提成.ReadOnly = true;
            this.dgv_单品提成.RowHeadersWidth = 30;
            this.dgv_单品提成.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_单品提成.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_单品提成.Name = "dgv_单品提成";
            this.dgv_单品提成.SelectionChanged += new System.EventHandler(this.dgv_单品提成_SelectionChanged);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_收款提成);
            this.tabControlPanel3.Controls.Add(this.txt_合计_收款提成);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tab_收款提成;
            // 
            // txt_合计_收款提成
            // 
            this.txt_合计_收款提成.ReadOnly = true;
            this.txt_合计_收款提成.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计_收款提成.Name = "txt_合计_收款提成";
            this.txt_合计_收款提成.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_收款提成
            // 
            this.dgv_收款提成.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.收款票ID_收款提成,
            this.业务员_收款提成,
            this.笔数_收款提成,
            this.收款金额_收款提成,
            this.提成比例_收款提成,
            this.提成_收款提成});
            this.dgv_收款提成.AllowUserToAddRows = false;
            this.dgv_收款提成.AllowUserToDeleteRows = false;
            this.dgv_收款提成.ReadOnly = true;
            this.dgv_收款提成.RowHeadersWidth = 30;
            this.dgv_收款提成.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_收款提成.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_收款提成.Name = "dgv_收款提成";
            this.dgv_收款提成.SelectionChanged += new System.EventHandler(this.dgv_收款提成_SelectionChanged);
            // 
            // 收款票ID_收款提成
            // 
            this.收款票ID_收款提成.DataPropertyName = "业务员ID";
            this.收款票ID_收款提成.HeaderText = "收款票ID";
            this.收款票ID_收款提成.Name = "收款票ID";
            this.收款票ID_收款提成.ReadOnly = true;
            this.收款票ID_收款提成.Visible = false;
            // 
            // 业务员_收款提成
            // 
            this.业务员_收款提成.DataPropertyName = "业务员";
            this.业务员_收款提成.HeaderText = "业务员";
            this.业务员_收款提成.Name = "业务员";
            this.业务员_收款提成.ReadOnly = true;
            // 
            // 笔数_收款提成
            // 
            this.笔数_收款提成.DataPropertyName = "笔数";
            this.笔数_收款提成.HeaderText = "笔数";
            this.笔数_收款提成.Name = "笔数";
            this.笔数_收款提成.ReadOnly = true;
            // 
            // 收款金额_收款提成
            // 
            this.收款金额_收款提成.DataPropertyName = "收款金额";
            this.收款金额_收款提成.HeaderText = "收款金额";
            this.收款金额_收款提成.Name = "收款金额";
            this.收款金额_收款提成.ReadOnly = true;
            // 
            // 提成比例_收款提成
            // 
            this.提成比例_收款提成.DataPropertyName = "提成比例";
            this.提成比例_收款提成.HeaderText = "提成比例(%)";
            this.提成比例_收款提成.Name = "提成比例";
            this.提成比例_收款提成.ReadOnly = true;
            // 
            // 提成_收款提成
            // 
            this.提成_收款提成.DataPropertyName = "提成";
            this.提成_收款提成.HeaderText = "提成";
            this.提成_收款提成.Name = "提成";
            this.提成_收款提成.ReadOnly = true;
            // 
            // tabControl_明细
            // 
            this.tabControl_明细.Controls.Add(this.tabControlPanel4);
            this.tabControl_明细.Controls.Add(this.tabControlPanel5);
            this.tabControl_明细.Controls.Add(this.tabControlPanel6);
            this.tabControl_明细.Controls.Add(this.tabControlPanel7);
            this.tabControl_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl_明细.Name = "tabControl_明细";
            this.tabControl_明细.Size = new System.Drawing.Size(900, 240);
            this.tabControl_明细.Tabs.Add(this.tabItem_销售票);
            this.tabControl_明细.Tabs.Add(this.tabItem_销售明细);
            this.tabControl_明细.Tabs.Add(this.tabItem_单品);
            this.tabControl_明细.Tabs.Add(this.tabItem_收款明细);
            // 
            // tabItem_销售票
            // 
            this.tabItem_销售票.AttachedControl = this.tabControlPanel4;
            this.tabItem_销售票.Name = "tabItem_销售票";
            this.tabItem_销售票.Text = "销售票";
            // 
            // tabItem_销售明细
            // 
            this.tabItem_销售明细.AttachedControl = this.tabControlPanel5;
            this.tabItem_销售明细.Name = "tabItem_销售明细";
            this.tabItem_销售明细.Text = "销售明细";
            // 
            // tabItem_单品
            // 
            this.tabItem_单品.AttachedControl = this.tabControlPanel6;
            this.tabItem_单品.Name = "tabItem_单品";
            this.tabItem_单品.Text = "单品提成明细";
            // 
            // tabItem_收款明细
            // 
            this.tabItem_收款明细.AttachedControl = this.tabControlPanel7;
            this.tabItem_收款明细.Name = "tabItem_收款明细";
            this.tabItem_收款明细.Text = "收款明细";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.dgv_销售票);
            this.tabControlPanel4.Controls.Add(this.txt_销售票);
            this.tabControlPanel4.Controls.Add(this.btn_销售票明细);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.tabItem_销售票;
            // 
            // txt_销售票
            // 
            this.txt_销售票.ReadOnly = true;
            this.txt_销售票.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_销售票.Name = "txt_销售票";
            this.txt_销售票.Size = new System.Drawing.Size(900, 21);
            // 
            // btn_销售票明细
            // 
            this.btn_销售票明细.Click += new System.EventHandler(this.btn_销售票_Click);
            this.btn_销售票明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_销售票明细.Name = "btn_销售票明细";
            this.btn_销售票明细.Size = new System.Drawing.Size(900, 23);
            this.btn_销售票明细.Text = "票明细";
            // 
            // dgv_销售票
            // 
            this.dgv_销售票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.票ID_销售票,
            this.日期_销售票,
            this.票号_销售票,
            this.金额_销售票,
            this.优惠金额_销售票,
            this.实收金额_销售票,
            this.成本_销售票,
            this.利润_销售票,
            this.列4462_销售票,
            this.列4492_销售票,
            this.隐藏列10_销售票,
            this.隐藏列11_销售票});
            this.dgv_销售票.AllowUserToAddRows = false;
            this.dgv_销售票.AllowUserToDeleteRows = false;
            this.dgv_销售票.ReadOnly = true;
            this.dgv_销售票.RowHeadersWidth = 30;
            this.dgv_销售票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_销售票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_销售票.Name = "dgv_销售票";
            this.dgv_销售票.DoubleClick += new System.EventHandler(this.dgv_销售票_DoubleClick);
            // 
            // 票ID_销售票
            // 
            this.票ID_销售票.DataPropertyName = "票ID";
            this.票ID_销售票.HeaderText = "票ID";
            this.票ID_销售票.Name = "票ID";
            this.票ID_销售票.ReadOnly = true;
            this.票ID_销售票.Visible = false;
            // 
            // 日期_销售票
            // 
            this.日期_销售票.DataPropertyName = "日期";
            this.日期_销售票.HeaderText = "日期";
            this.日期_销售票.Name = "日期";
            this.日期_销售票.ReadOnly = true;
            // 
            // 票号_销售票
            // 
            this.票号_销售票.DataPropertyName = "票号";
            this.票号_销售票.HeaderText = "票号";
            this.票号_销售票.Name = "票号";
            this.票号_销售票.ReadOnly = true;
            // 
            // 金额_销售票
            // 
            this.金额_销售票.DataPropertyName = "金额";
            this.金额_销售票.HeaderText = "金额";
            this.金额_销售票.Name = "金额";
            this.金额_销售票.ReadOnly = true;
            // 
            // 优惠金额_销售票
            // 
            this.优惠金额_销售票.DataPropertyName = "优惠金额";
            this.优惠金额_销售票.HeaderText = "优惠金额";
            this.优惠金额_销售票.Name = "优惠金额";
            this.优惠金额_销售票.ReadOnly = true;
            // 
            // 实收金额_销售票
            // 
            this.实收金额_销售票.DataPropertyName = "实收金额";
            this.实收金额_销售票.HeaderText = "实收金额";
            this.实收金额_销售票.Name = "实收金额";
            this.实收金额_销售票.ReadOnly = true;
            // 
            // 成本_销售票
            // 
            this.成本_销售票.DataPropertyName = "成本";
            this.成本_销售票.HeaderText = "成本";
            this.成本_销售票.Name = "成本";
            this.成本_销售票.ReadOnly = true;
            // 
            // 利润_销售票
            // 
            this.利润_销售票.DataPropertyName = "利润";
            this.利润_销售票.HeaderText = "利润";
            this.利润_销售票.Name = "利润";
            this.利润_销售票.ReadOnly = true;
            // 
            // 列4462_销售票
            // 
            this.列4462_销售票.DataPropertyName = "收款比例";
            this.列4462_销售票.HeaderText = "收款比例";
            this.列4462_销售票.Name = "列4462";
            this.列4462_销售票.ReadOnly = true;
            // 
            // 列4492_销售票
            // 
            this.列4492_销售票.DataPropertyName = "收款利润";
            this.列4492_销售票.HeaderText = "收款利润";
            this.列4492_销售票.Name = "列4492";
            this.列4492_销售票.ReadOnly = true;
            // 
            // 隐藏列10_销售票
            // 
            this.隐藏列10_销售票.DataPropertyName = "限价利润";
            this.隐藏列10_销售票.HeaderText = "限价利润";
            this.隐藏列10_销售票.Name = "";
            this.隐藏列10_销售票.ReadOnly = true;
            // 
            // 隐藏列11_销售票
            // 
            this.隐藏列11_销售票.DataPropertyName = "提成比例";
            this.隐藏列11_销售票.HeaderText = "比例";
            this.隐藏列11_销售票.Name = "";
            this.隐藏列11_销售票.ReadOnly = true;
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.dgv_销售明细);
            this.tabControlPanel5.Controls.Add(this.txt_销售明细);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.TabItem = this.tabItem_销售明细;
            // 
            // txt_销售明细
            // 
            this.txt_销售明细.ReadOnly = true;
            this.txt_销售明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_销售明细.Name = "txt_销售明细";
            this.txt_销售明细.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_销售明细
            // 
            this.dgv_销售明细.AllowUserToAddRows = false;
            this.dgv_销售明细.AllowUserToDeleteRows = false;
            this.dgv_销售明细.ReadOnly = true;
            this.dgv_销售明细.RowHeadersWidth = 30;
            this.dgv_销售明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_销售明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_销售明细.Name = "dgv_销售明细";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.dgv_单品提成明细);
            this.tabControlPanel6.Controls.Add(this.txt_单品合计);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.TabItem = this.tabItem_单品;
            // 
            // txt_单品合计
            // 
            this.txt_单品合计.ReadOnly = true;
            this.txt_单品合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_单品合计.Name = "txt_单品合计";
            this.txt_单品合计.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_单品提成明细
            // 
            this.dgv_单品提成明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期_单品提成明细,
            this.票号_单品提成明细,
            this.业务员_单品提成明细,
            this.品名_单品提成明细,
            this.数量_单品提成明细,
            this.单价_单品提成明细,
            this.金额_单品提成明细,
            this.列1706_单品提成明细,
            this.隐藏列8_单品提成明细,
            this.隐藏列9_单品提成明细,
            this.隐藏列10_单品提成明细});
            this.dgv_单品提成明细.AllowUserToAddRows = false;
            this.dgv_单品提成明细.AllowUserToDeleteRows = false;
            this.dgv_单品提成明细.ReadOnly = true;
            this.dgv_单品提成明细.RowHeadersWidth = 30;
            this.dgv_单品提成明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_单品提成明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_单品提成明细.Name = "dgv_单品提成明细";
            // 
            // 日期_单品提成明细
            // 
            this.日期_单品提成明细.DataPropertyName = "日期";
            this.日期_单品提成明细.HeaderText = "日期";
            this.日期_单品提成明细.Name = "日期";
            this.日期_单品提成明细.ReadOnly = true;
            // 
            // 票号_单品提成明细
            // 
            this.票号_单品提成明细.DataPropertyName = "票号";
            this.票号_单品提成明细.HeaderText = "票号";
            this.票号_单品提成明细.Name = "票号";
            this.票号_单品提成明细.ReadOnly = true;
            // 
            // 业务员_单品提成明细
            // 
            this.业务员_单品提成明细.DataPropertyName = "业务员";
            this.业务员_单品提成明细.HeaderText = "业务员";
            this.业务员_单品提成明细.Name = "业务员";
            this.业务员_单品提成明细.ReadOnly = true;
            // 
            // 品名_单品提成明细
            // 
            this.品名_单品提成明细.DataPropertyName = "品名";
            this.品名_单品提成明细.HeaderText = "品名";
            this.品名_单品提成明细.Name = "品名";
            this.品名_单品提成明细.ReadOnly = true;
            // 
            // 数量_单品提成明细
            // 
            this.数量_单品提成明细.DataPropertyName = "数量";
            this.数量_单品提成明细.HeaderText = "数量";
            this.数量_单品提成明细.Name = "数量";
            this.数量_单品提成明细.ReadOnly = true;
            // 
            // 单价_单品提成明细
            // 
            this.单价_单品提成明细.DataPropertyName = "单价";
            this.单价_单品提成明细.HeaderText = "单价";
            this.单价_单品提成明细.Name = "单价";
            this.单价_单品提成明细.ReadOnly = true;
            // 
            // 金额_单品提成明细
            // 
            this.金额_单品提成明细.DataPropertyName = "金额";
            this.金额_单品提成明细.HeaderText = "金额";
            this.金额_单品提成明细.Name = "金额";
            this.金额_单品提成明细.ReadOnly = true;
            // 
            // 列1706_单品提成明细
            // 
            this.列1706_单品提成明细.DataPropertyName = "单品提成";
            this.列1706_单品提成明细.HeaderText = "单品提成";
            this.列1706_单品提成明细.Name = "列1706";
            this.列1706_单品提成明细.ReadOnly = true;
            // 
            // 隐藏列8_单品提成明细
            // 
            this.隐藏列8_单品提成明细.DataPropertyName = "百分比提成";
            this.隐藏列8_单品提成明细.HeaderText = "百分比提成";
            this.隐藏列8_单品提成明细.Name = "";
            this.隐藏列8_单品提成明细.ReadOnly = true;
            // 
            // 隐藏列9_单品提成明细
            // 
            this.隐藏列9_单品提成明细.DataPropertyName = "提成";
            this.隐藏列9_单品提成明细.HeaderText = "提成";
            this.隐藏列9_单品提成明细.Name = "";
            this.隐藏列9_单品提成明细.ReadOnly = true;
            // 
            // 隐藏列10_单品提成明细
            // 
            this.隐藏列10_单品提成明细.DataPropertyName = "BillID";
            this.隐藏列10_单品提成明细.HeaderText = "票ID";
            this.隐藏列10_单品提成明细.Name = "";
            this.隐藏列10_单品提成明细.ReadOnly = true;
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Controls.Add(this.dgv_收款明细);
            this.tabControlPanel7.Controls.Add(this.txt_收款明细);
            this.tabControlPanel7.Controls.Add(this.btn_收款明细的明细);
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.TabItem = this.tabItem_收款明细;
            // 
            // txt_收款明细
            // 
            this.txt_收款明细.ReadOnly = true;
            this.txt_收款明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_收款明细.Name = "txt_收款明细";
            this.txt_收款明细.Size = new System.Drawing.Size(900, 21);
            // 
            // btn_收款明细的明细
            // 
            this.btn_收款明细的明细.Click += new System.EventHandler(this.btn_收款明细_Click);
            this.btn_收款明细的明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_收款明细的明细.Name = "btn_收款明细的明细";
            this.btn_收款明细的明细.Size = new System.Drawing.Size(900, 23);
            this.btn_收款明细的明细.Text = "收款的票";
            // 
            // dgv_收款明细
            // 
            this.dgv_收款明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_收款明细,
            this.收款或付款_收款明细,
            this._Time_收款明细,
            this._票内单据ID_收款明细,
            this.票号_收款明细,
            this._实收款项_收款明细,
            this._总重_收款明细});
            this.dgv_收款明细.AllowUserToAddRows = false;
            this.dgv_收款明细.AllowUserToDeleteRows = false;
            this.dgv_收款明细.ReadOnly = true;
            this.dgv_收款明细.RowHeadersWidth = 30;
            this.dgv_收款明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_收款明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_收款明细.Name = "dgv_收款明细";
            this.dgv_收款明细.DoubleClick += new System.EventHandler(this.dgv_收款明细_DoubleClick);
            // 
            // ID_收款明细
            // 
            this.ID_收款明细.DataPropertyName = "ID";
            this.ID_收款明细.HeaderText = "ID";
            this.ID_收款明细.Name = "ID";
            this.ID_收款明细.ReadOnly = true;
            this.ID_收款明细.Visible = false;
            // 
            // 收款或付款_收款明细
            // 
            this.收款或付款_收款明细.DataPropertyName = "收款或付款";
            this.收款或付款_收款明细.HeaderText = "收款或付款";
            this.收款或付款_收款明细.Name = "收款或付款";
            this.收款或付款_收款明细.ReadOnly = true;
            this.收款或付款_收款明细.Visible = false;
            // 
            // _Time_收款明细
            // 
            this._Time_收款明细.DataPropertyName = "_Time";
            this._Time_收款明细.HeaderText = "日期";
            this._Time_收款明细.Name = "_Time";
            this._Time_收款明细.ReadOnly = true;
            // 
            // _票内单据ID_收款明细
            // 
            this._票内单据ID_收款明细.DataPropertyName = "_票内单据ID";
            this._票内单据ID_收款明细.HeaderText = "票ID";
            this._票内单据ID_收款明细.Name = "_票内单据ID";
            this._票内单据ID_收款明细.ReadOnly = true;
            // 
            // 票号_收款明细
            // 
            this.票号_收款明细.DataPropertyName = "票号";
            this.票号_收款明细.HeaderText = "票号";
            this.票号_收款明细.Name = "票号";
            this.票号_收款明细.ReadOnly = true;
            // 
            // _实收款项_收款明细
            // 
            this._实收款项_收款明细.DataPropertyName = "_实收款项";
            this._实收款项_收款明细.HeaderText = "实收款项";
            this._实收款项_收款明细.Name = "_实收款项";
            this._实收款项_收款明细.ReadOnly = true;
            // 
            // _总重_收款明细
            // 
            this._总重_收款明细.DataPropertyName = "_总重";
            this._总重_收款明细.HeaderText = "总重";
            this._总重_收款明细.Name = "_总重";
            this._总重_收款明细.ReadOnly = true;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_公式说明);
            this.panel_Main.Controls.Add(this.tabControl_业务员);
            this.panel_Main.Controls.Add(this.tabControl_明细);
            this.panel_Main.Controls.Add(this.panel_条件);
            // 
            // FrmQ_业务员报表
            // 
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Name = "FrmQ_业务员报表";
            this.Text = "业务员报表";
            this.Load += new System.EventHandler(this.业务员报表_Load);
            this.Shown += new System.EventHandler(this.FrmQ_业务员报表_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_业务员)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_明细)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_条件;
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.Label lb_提成计算方式;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_提成计算方式;
        private DevComponents.Editors.ComboItem ci_按总金额;
        private DevComponents.Editors.ComboItem ci_按优惠后利润;
        private DevComponents.Editors.ComboItem ci_按单品提成;
        private DevComponents.Editors.ComboItem ci_按商品普通限价计算利润;
        private DevComponents.Editors.ComboItem ci_按总收款;
        private DevComponents.Editors.ComboItem ci_按收款后单据的利润;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_计算公式说明;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Panel panel_公式说明;
        private System.Windows.Forms.Label lb_公式说明;
        private DevComponents.DotNetBar.ButtonX bnt_关闭帮助;
        private DevComponents.DotNetBar.TabControl tabControl_业务员;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_销售提成;
        private DevComponents.DotNetBar.TabItem tab_单品提成;
        private DevComponents.DotNetBar.TabItem tab_收款提成;
        private System.Windows.Forms.TextBox txt_合计_销售提成;
        private System.Windows.Forms.TextBox txt_合计_单品提成;
        private System.Windows.Forms.TextBox txt_合计_收款提成;
        private Frame.DataGridViewEx dgv_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员ID_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列4702_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列1698_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列4736_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列4768_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 限价利润_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列4478_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列3514_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列4670_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列3588_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列3676_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列3542_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列4680_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列1100_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成比例_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 加权后提成_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款提成_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总提成_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 隐藏列22_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 隐藏列23_销售提成;
        private Frame.DataGridViewEx dgv_单品提成;
        private Frame.DataGridViewEx dgv_收款提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款票ID_收款提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_收款提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 笔数_收款提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款金额_收款提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成比例_收款提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成_收款提成;
        private DevComponents.DotNetBar.TabControl tabControl_明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tabItem_销售票;
        private DevComponents.DotNetBar.TabItem tabItem_销售明细;
        private DevComponents.DotNetBar.TabItem tabItem_单品;
        private DevComponents.DotNetBar.TabItem tabItem_收款明细;
        private System.Windows.Forms.TextBox txt_销售票;
        private DevComponents.DotNetBar.ButtonX btn_销售票明细;
        private Frame.DataGridViewEx dgv_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票ID_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠金额_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 实收金额_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列4462_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列4492_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 隐藏列10_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 隐藏列11_销售票;
        private System.Windows.Forms.TextBox txt_销售明细;
        private Frame.DataGridViewEx dgv_销售明细;
        private System.Windows.Forms.TextBox txt_单品合计;
        private Frame.DataGridViewEx dgv_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列1706_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 隐藏列8_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 隐藏列9_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 隐藏列10_单品提成明细;
        private System.Windows.Forms.TextBox txt_收款明细;
        private DevComponents.DotNetBar.ButtonX btn_收款明细的明细;
        private Frame.DataGridViewEx dgv_收款明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_收款明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款或付款_收款明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Time_收款明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn _票内单据ID_收款明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_收款明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn _实收款项_收款明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn _总重_收款明细;
    }
}
