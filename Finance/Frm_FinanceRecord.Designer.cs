namespace Finance
{
    partial class Frm_FinanceRecord
    {
        // grid columns the pieces read by name that the declarations in Frm_FinanceRecord.cs do not hold
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产序号22;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产流转文字染色;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产票据序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营序号22;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营流转文字染色;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营票据序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营业务类型;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_记账 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_查账 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_介绍 = new DevComponents.DotNetBar.TabItem();
            this.lb_简介 = new DevComponents.DotNetBar.LabelX();
            this.btn_记帐收入 = new DevComponents.DotNetBar.ButtonX();
            this.btn_记帐支出 = new DevComponents.DotNetBar.ButtonX();
            this.btn_记帐流转 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel_现金 = new DevComponents.DotNetBar.PanelEx();
            this.img_现金 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.lb_现金 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panel_银行 = new DevComponents.DotNetBar.PanelEx();
            this.img_银行 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.lb_银行 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabel2 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panel_固定资产 = new DevComponents.DotNetBar.PanelEx();
            this.img_固定资产 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.lb_固定资产 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabel3 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panel_预收预付 = new System.Windows.Forms.Panel();
            this.reflectionLabel4 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabel5 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabel6 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lb_应收款 = new System.Windows.Forms.Label();
            this.lb_应付款 = new System.Windows.Forms.Label();
            this.lb_预收款 = new System.Windows.Forms.Label();
            this.lb_预付款 = new System.Windows.Forms.Label();
            this.lb_总库存 = new System.Windows.Forms.Label();
            this.lb_总资产 = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.rb_按资产分类 = new System.Windows.Forms.RadioButton();
            this.rb_按收入支出 = new System.Windows.Forms.RadioButton();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.btn_编辑银行 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl_查账 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_资产 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_经营 = new DevComponents.DotNetBar.TabItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tree_资产 = new System.Windows.Forms.TreeView();
            this.dgv_资产 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Query_资产查询 = new Common.MagicQuery();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.date_日期资产 = new Common.DateInterval();
            this.chk_显示作废项资产 = new System.Windows.Forms.CheckBox();
            this.btn_作废选项资产 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_资产合计 = new Frame.TextBoxLine();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tree_经营 = new System.Windows.Forms.TreeView();
            this.dgv_经营 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Query_经营查询 = new Common.MagicQuery();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.date_日期经营 = new Common.DateInterval();
            this.chk_显示作废项经营 = new System.Windows.Forms.CheckBox();
            this.btn_作废选项经营 = new DevComponents.DotNetBar.ButtonX();
            this.btn_经营打印 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_经营合计 = new Frame.TextBoxLine();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_编辑收入 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_编辑支出 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_收入 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_支出 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageList_Main = new System.Windows.Forms.ImageList(this.components);
            this.资产费用记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产资产分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产经营分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产收入或支出 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流转_资金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产已作废 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产资产分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产经营分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产自动记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产序号22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产流转文字染色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产票据序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营费用记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营经营分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营资产分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流转_经营 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营已作废 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营资产分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营经营分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营自动记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营序号22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营流转文字染色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营票据序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营业务类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_查账)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_资产)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_经营)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl_Main
            //
            this.tabControl_Main.Controls.Add(this.tabControlPanel3);
            this.tabControl_Main.Controls.Add(this.tabControlPanel4);
            this.tabControl_Main.Controls.Add(this.tabControlPanel5);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Tabs.Add(this.tabItem_记账);
            this.tabControl_Main.Tabs.Add(this.tabItem_查账);
            this.tabControl_Main.Tabs.Add(this.tabItem_介绍);
            this.tabControl_Main.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl_Main_SelectedTabChanged);
            //
            // tabControlPanel3 / tabItem_记账
            //
            this.tabControlPanel3.Controls.Add(this.panelEx1);
            this.tabControlPanel3.Controls.Add(this.btn_记帐流转);
            this.tabControlPanel3.Controls.Add(this.btn_记帐支出);
            this.tabControlPanel3.Controls.Add(this.btn_记帐收入);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem_记账;
            this.tabItem_记账.AttachedControl = this.tabControlPanel3;
            this.tabItem_记账.Name = "tabItem_记账";
            this.tabItem_记账.Text = "记账";
            //
            // btn_记帐收入 / btn_记帐支出 / btn_记帐流转
            //
            this.btn_记帐收入.Location = new System.Drawing.Point(20, 20);
            this.btn_记帐收入.Name = "btn_记帐收入";
            this.btn_记帐收入.Size = new System.Drawing.Size(110, 40);
            this.btn_记帐收入.Text = "收入";
            this.btn_记帐收入.Click += new System.EventHandler(this.btn_记帐收入_Click);
            this.btn_记帐支出.Location = new System.Drawing.Point(140, 20);
            this.btn_记帐支出.Name = "btn_记帐支出";
            this.btn_记帐支出.Size = new System.Drawing.Size(110, 40);
            this.btn_记帐支出.Text = "支出";
            this.btn_记帐支出.Click += new System.EventHandler(this.btn_记帐支出_Click);
            this.btn_记帐流转.Location = new System.Drawing.Point(260, 20);
            this.btn_记帐流转.Name = "btn_记帐流转";
            this.btn_记帐流转.Size = new System.Drawing.Size(110, 40);
            this.btn_记帐流转.Text = "流转";
            this.btn_记帐流转.Click += new System.EventHandler(this.btn_记帐流转_Click);
            //
            // panelEx1: the accounts and the totals
            //
            this.panelEx1.Controls.Add(this.panel_预收预付);
            this.panelEx1.Controls.Add(this.panel_固定资产);
            this.panelEx1.Controls.Add(this.panel_银行);
            this.panelEx1.Controls.Add(this.panel_现金);
            this.panelEx1.Location = new System.Drawing.Point(20, 80);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(760, 260);

            this.panel_现金.Controls.Add(this.lb_现金);
            this.panel_现金.Controls.Add(this.reflectionLabel1);
            this.panel_现金.Controls.Add(this.img_现金);
            this.panel_现金.Location = new System.Drawing.Point(0, 0);
            this.panel_现金.Name = "panel_现金";
            this.panel_现金.Size = new System.Drawing.Size(180, 120);
            this.img_现金.Location = new System.Drawing.Point(10, 10);
            this.img_现金.Name = "img_现金";
            this.img_现金.Size = new System.Drawing.Size(64, 64);
            this.img_现金.Click += new System.EventHandler(this.img_现金_Click);
            this.reflectionLabel1.Location = new System.Drawing.Point(80, 10);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(90, 24);
            this.reflectionLabel1.Text = "现金";
            this.lb_现金.Location = new System.Drawing.Point(10, 80);
            this.lb_现金.Name = "lb_现金";
            this.lb_现金.Size = new System.Drawing.Size(160, 28);

            this.panel_银行.Controls.Add(this.lb_银行);
            this.panel_银行.Controls.Add(this.reflectionLabel2);
            this.panel_银行.Controls.Add(this.img_银行);
            this.panel_银行.Location = new System.Drawing.Point(190, 0);
            this.panel_银行.Name = "panel_银行";
            this.panel_银行.Size = new System.Drawing.Size(180, 120);
            this.img_银行.Location = new System.Drawing.Point(10, 10);
            this.img_银行.Name = "img_银行";
            this.img_银行.Size = new System.Drawing.Size(64, 64);
            this.img_银行.Click += new System.EventHandler(this.img_银行_Click);
            this.reflectionLabel2.Location = new System.Drawing.Point(80, 10);
            this.reflectionLabel2.Name = "reflectionLabel2";
            this.reflectionLabel2.Size = new System.Drawing.Size(90, 24);
            this.reflectionLabel2.Text = "银行存款";
            this.lb_银行.Location = new System.Drawing.Point(10, 80);
            this.lb_银行.Name = "lb_银行";
            this.lb_银行.Size = new System.Drawing.Size(160, 28);

            this.panel_固定资产.Controls.Add(this.lb_固定资产);
            this.panel_固定资产.Controls.Add(this.reflectionLabel3);
            this.panel_固定资产.Controls.Add(this.img_固定资产);
            this.panel_固定资产.Location = new System.Drawing.Point(380, 0);
            this.panel_固定资产.Name = "panel_固定资产";
            this.panel_固定资产.Size = new System.Drawing.Size(180, 120);
            this.img_固定资产.Location = new System.Drawing.Point(10, 10);
            this.img_固定资产.Name = "img_固定资产";
            this.img_固定资产.Size = new System.Drawing.Size(64, 64);
            this.img_固定资产.Click += new System.EventHandler(this.img_固定资产_Click);
            this.reflectionLabel3.Location = new System.Drawing.Point(80, 10);
            this.reflectionLabel3.Name = "reflectionLabel3";
            this.reflectionLabel3.Size = new System.Drawing.Size(90, 24);
            this.reflectionLabel3.Text = "固定资产";
            this.lb_固定资产.Location = new System.Drawing.Point(10, 80);
            this.lb_固定资产.Name = "lb_固定资产";
            this.lb_固定资产.Size = new System.Drawing.Size(160, 28);

            this.panel_预收预付.Location = new System.Drawing.Point(0, 130);
            this.panel_预收预付.Name = "panel_预收预付";
            this.panel_预收预付.Size = new System.Drawing.Size(560, 110);
            this.panel_预收预付.Controls.Add(this.reflectionLabel4);
            this.panel_预收预付.Controls.Add(this.lb_应收款);
            this.panel_预收预付.Controls.Add(this.reflectionLabel5);
            this.panel_预收预付.Controls.Add(this.lb_应付款);
            this.panel_预收预付.Controls.Add(this.reflectionLabel6);
            this.panel_预收预付.Controls.Add(this.lb_预收款);
            this.panel_预收预付.Controls.Add(this.label3);
            this.panel_预收预付.Controls.Add(this.lb_预付款);
            this.panel_预收预付.Controls.Add(this.label4);
            this.panel_预收预付.Controls.Add(this.lb_总库存);
            this.panel_预收预付.Controls.Add(this.lb_总资产);
            this.reflectionLabel4.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel4.Name = "reflectionLabel4";
            this.reflectionLabel4.Size = new System.Drawing.Size(95, 22);
            this.reflectionLabel4.Text = "应收款";
            this.lb_应收款.Location = new System.Drawing.Point(100, 0);
            this.lb_应收款.Name = "lb_应收款";
            this.lb_应收款.Size = new System.Drawing.Size(95, 22);
            this.reflectionLabel5.Location = new System.Drawing.Point(0, 24);
            this.reflectionLabel5.Name = "reflectionLabel5";
            this.reflectionLabel5.Size = new System.Drawing.Size(95, 22);
            this.reflectionLabel5.Text = "应付款";
            this.lb_应付款.Location = new System.Drawing.Point(100, 24);
            this.lb_应付款.Name = "lb_应付款";
            this.lb_应付款.Size = new System.Drawing.Size(95, 22);
            this.reflectionLabel6.Location = new System.Drawing.Point(0, 48);
            this.reflectionLabel6.Name = "reflectionLabel6";
            this.reflectionLabel6.Size = new System.Drawing.Size(95, 22);
            this.reflectionLabel6.Text = "预收款";
            this.lb_预收款.Location = new System.Drawing.Point(100, 48);
            this.lb_预收款.Name = "lb_预收款";
            this.lb_预收款.Size = new System.Drawing.Size(95, 22);
            this.label3.Location = new System.Drawing.Point(0, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 22);
            this.label3.Text = "预付款";
            this.lb_预付款.Location = new System.Drawing.Point(100, 72);
            this.lb_预付款.Name = "lb_预付款";
            this.lb_预付款.Size = new System.Drawing.Size(95, 22);
            this.label4.Location = new System.Drawing.Point(200, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 22);
            this.label4.Text = "总库存";
            this.lb_总库存.Location = new System.Drawing.Point(300, 0);
            this.lb_总库存.Name = "lb_总库存";
            this.lb_总库存.Size = new System.Drawing.Size(95, 22);
            this.lb_总资产.Location = new System.Drawing.Point(300, 24);
            this.lb_总资产.Name = "lb_总资产";
            this.lb_总资产.Size = new System.Drawing.Size(95, 22);
            //
            // tabControlPanel4 / tabItem_查账
            //
            this.tabControlPanel4.Controls.Add(this.tabControl_查账);
            this.tabControlPanel4.Controls.Add(this.panelEx2);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.tabItem_查账;
            this.tabItem_查账.AttachedControl = this.tabControlPanel4;
            this.tabItem_查账.Name = "tabItem_查账";
            this.tabItem_查账.Text = "查账";
            //
            // panelEx2
            //
            this.panelEx2.Controls.Add(this.btn_编辑银行);
            this.panelEx2.Controls.Add(this.btn_刷新);
            this.panelEx2.Controls.Add(this.rb_按收入支出);
            this.panelEx2.Controls.Add(this.rb_按资产分类);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(800, 32);
            this.rb_按资产分类.Location = new System.Drawing.Point(8, 6);
            this.rb_按资产分类.Name = "rb_按资产分类";
            this.rb_按资产分类.Size = new System.Drawing.Size(100, 20);
            this.rb_按资产分类.Text = "按资产分类";
            this.rb_按资产分类.CheckedChanged += new System.EventHandler(this.rb_按资产分类_CheckedChanged);
            this.rb_按收入支出.Location = new System.Drawing.Point(110, 6);
            this.rb_按收入支出.Name = "rb_按收入支出";
            this.rb_按收入支出.Size = new System.Drawing.Size(100, 20);
            this.rb_按收入支出.Text = "按收入支出";
            this.btn_刷新.Location = new System.Drawing.Point(220, 4);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(70, 24);
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            this.btn_编辑银行.Location = new System.Drawing.Point(300, 4);
            this.btn_编辑银行.Name = "btn_编辑银行";
            this.btn_编辑银行.Size = new System.Drawing.Size(80, 24);
            this.btn_编辑银行.Text = "编辑账户";
            this.btn_编辑银行.Click += new System.EventHandler(this.btn_编辑银行_Click);
            //
            // tabControl_查账
            //
            this.tabControl_查账.Controls.Add(this.tabControlPanel1);
            this.tabControl_查账.Controls.Add(this.tabControlPanel2);
            this.tabControl_查账.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_查账.Name = "tabControl_查账";
            this.tabControl_查账.Tabs.Add(this.tabItem_资产);
            this.tabControl_查账.Tabs.Add(this.tabItem_经营);
            this.tabControlPanel1.Controls.Add(this.splitContainer1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem_资产;
            this.tabItem_资产.AttachedControl = this.tabControlPanel1;
            this.tabItem_资产.Name = "tabItem_资产";
            this.tabItem_资产.Text = "资产";
            this.tabControlPanel2.Controls.Add(this.splitContainer2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem_经营;
            this.tabItem_经营.AttachedControl = this.tabControlPanel2;
            this.tabItem_经营.Name = "tabItem_经营";
            this.tabItem_经营.Text = "经营";

            //
            // splitContainer1: the 资产 tree, the records and their conditions
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tree_资产);
            this.splitContainer1.Panel2.Controls.Add(this.dgv_资产);
            this.splitContainer1.Panel2.Controls.Add(this.Query_资产查询);
            this.splitContainer1.Panel2.Controls.Add(this.panelEx6);
            this.splitContainer1.Size = new System.Drawing.Size(800, 500);
            this.splitContainer1.SplitterDistance = 200;
            this.tree_资产.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_资产.HideSelection = false;
            this.tree_资产.ImageList = this.imageList_Main;
            this.tree_资产.Name = "tree_资产";
            this.tree_资产.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_资产_AfterSelect);
            this.Query_资产查询.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_资产查询.Name = "Query_资产查询";
            this.Query_资产查询.Size = new System.Drawing.Size(600, 30);
            this.Query_资产查询.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_资产查询_MagicQuery查询事件);
            this.panelEx6.Controls.Add(this.txt_资产合计);
            this.panelEx6.Controls.Add(this.label2);
            this.panelEx6.Controls.Add(this.dgvToolButton2);
            this.panelEx6.Controls.Add(this.buttonX1);
            this.panelEx6.Controls.Add(this.btn_作废选项资产);
            this.panelEx6.Controls.Add(this.chk_显示作废项资产);
            this.panelEx6.Controls.Add(this.date_日期资产);
            this.panelEx6.Controls.Add(this.labelX1);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(600, 60);
            this.labelX1.Location = new System.Drawing.Point(4, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(40, 22);
            this.labelX1.Text = "日期";
            this.date_日期资产.Location = new System.Drawing.Point(46, 4);
            this.date_日期资产.Name = "date_日期资产";
            this.date_日期资产._IsHorizontal = true;
            this.chk_显示作废项资产.Location = new System.Drawing.Point(4, 34);
            this.chk_显示作废项资产.Name = "chk_显示作废项资产";
            this.chk_显示作废项资产.Size = new System.Drawing.Size(100, 20);
            this.chk_显示作废项资产.Text = "显示作废项";
            this.chk_显示作废项资产.CheckedChanged += new System.EventHandler(this.chk_显示作废项资产_CheckedChanged);
            this.btn_作废选项资产.Location = new System.Drawing.Point(110, 32);
            this.btn_作废选项资产.Name = "btn_作废选项资产";
            this.btn_作废选项资产.Size = new System.Drawing.Size(70, 24);
            this.btn_作废选项资产.Text = "作废";
            this.btn_作废选项资产.Click += new System.EventHandler(this.btn_作废选项资产_Click);
            this.buttonX1.Location = new System.Drawing.Point(186, 32);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(70, 24);
            this.buttonX1.Text = "打印";
            this.buttonX1.Click += new System.EventHandler(this.btn_打印_Click);
            this.dgvToolButton2.Location = new System.Drawing.Point(262, 32);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.dgv_Using = this.dgv_资产;
            this.dgvToolButton2.ExcelCaption = "费用登记";
            this.label2.Location = new System.Drawing.Point(360, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 20);
            this.label2.Text = "合计";
            this.txt_资产合计.Location = new System.Drawing.Point(400, 34);
            this.txt_资产合计.Name = "txt_资产合计";
            this.txt_资产合计.ReadOnly = true;
            this.txt_资产合计.Size = new System.Drawing.Size(300, 21);
            this.dgv_资产.AllowUserToAddRows = false;
            this.dgv_资产.AllowUserToDeleteRows = false;
            this.dgv_资产.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_资产.MultiSelect = false;
            this.dgv_资产.Name = "dgv_资产";
            this.dgv_资产.ReadOnly = true;
            this.dgv_资产.RowHeadersWidth = 20;
            this.dgv_资产.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_资产.VisibleChanged += new System.EventHandler(this.dgv_资产_VisibleChanged);
            this.dgv_资产.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {

            this.资产费用记录ID,
            this.资产日期,
            this.资产资产分类,
            this.资产经营分类,
            this.资产收入或支出,
            this.资产金额,
            this.资产余额,
            this.流转_资金,
            this.资产经办人,
            this.资产操作员,
            this.资产备注,
            this.资产已作废,
            this.资产资产分类ID,
            this.资产经营分类ID,
            this.资产自动记录,
            this.资产条码,
            this.资产序号22,
            this.资产流转文字染色,
            this.资产票据序列号});
            this.资产费用记录ID.DataPropertyName = "费用记录ID";
            this.资产费用记录ID.HeaderText = "记录编号";
            this.资产费用记录ID.Name = "资产记录编号";
            this.资产日期.DataPropertyName = "日期";
            this.资产日期.HeaderText = "日期";
            this.资产日期.Name = "资产日期";
            this.资产资产分类.DataPropertyName = "资产分类";
            this.资产资产分类.HeaderText = "账户";
            this.资产资产分类.Name = "资产资产分类";
            this.资产经营分类.DataPropertyName = "业务类型";
            this.资产经营分类.HeaderText = "业务类型";
            this.资产经营分类.Name = "资产业务类型";
            this.资产收入或支出.DataPropertyName = "收入或支出";
            this.资产收入或支出.HeaderText = "类型";
            this.资产收入或支出.Name = "类型";
            this.资产金额.DataPropertyName = "总额";
            this.资产金额.HeaderText = "金额";
            this.资产金额.Name = "总额";
            this.资产余额.DataPropertyName = "余额";
            this.资产余额.HeaderText = "余额";
            this.资产余额.Name = "资产余额";
            this.流转_资金.DataPropertyName = "";
            this.流转_资金.HeaderText = "流转";
            this.流转_资金.Name = "序号";
            this.资产经办人.DataPropertyName = "经办人";
            this.资产经办人.HeaderText = "经办人";
            this.资产经办人.Name = "资产经办人";
            this.资产操作员.DataPropertyName = "操作员";
            this.资产操作员.HeaderText = "操作员";
            this.资产操作员.Name = "资产操作员";
            this.资产备注.DataPropertyName = "备注";
            this.资产备注.HeaderText = "备注";
            this.资产备注.Name = "资产备注";
            this.资产已作废.DataPropertyName = "资产状态";
            this.资产已作废.HeaderText = "状态";
            this.资产已作废.Name = "资产已作废";
            this.资产资产分类ID.DataPropertyName = "资产分类ID";
            this.资产资产分类ID.HeaderText = "资产分类ID";
            this.资产资产分类ID.Name = "资产资产分类ID";
            this.资产资产分类ID.Visible = false;
            this.资产经营分类ID.DataPropertyName = "经营分类ID";
            this.资产经营分类ID.HeaderText = "经营分类ID";
            this.资产经营分类ID.Name = "资产经营分类ID";
            this.资产经营分类ID.Visible = false;
            this.资产自动记录.DataPropertyName = "自动记录";
            this.资产自动记录.HeaderText = "自动记录";
            this.资产自动记录.Name = "资产自动记录";
            this.资产自动记录.Visible = false;
            this.资产条码.DataPropertyName = "条码";
            this.资产条码.HeaderText = "条码";
            this.资产条码.Name = "条码";
            this.资产条码.Visible = false;
            this.资产序号22.DataPropertyName = "序号22";
            this.资产序号22.HeaderText = "序号22";
            this.资产序号22.Name = "序号22";
            this.资产序号22.Visible = false;
            this.资产流转文字染色.DataPropertyName = "收入或支出";
            this.资产流转文字染色.HeaderText = "收入或支出";
            this.资产流转文字染色.Name = "资产流转文字染色";
            this.资产流转文字染色.Visible = false;
            this.资产票据序列号.DataPropertyName = "票据序列号";
            this.资产票据序列号.HeaderText = "票据序列号";
            this.资产票据序列号.Name = "资产票据序列号";
            this.资产票据序列号.Visible = false;
            //
            // splitContainer2: the 经营 tree, the records and their conditions
            //
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tree_经营);
            this.splitContainer2.Panel2.Controls.Add(this.dgv_经营);
            this.splitContainer2.Panel2.Controls.Add(this.Query_经营查询);
            this.splitContainer2.Panel2.Controls.Add(this.panelEx5);
            this.splitContainer2.Size = new System.Drawing.Size(800, 500);
            this.splitContainer2.SplitterDistance = 200;
            this.tree_经营.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_经营.HideSelection = false;
            this.tree_经营.ImageList = this.imageList_Main;
            this.tree_经营.Name = "tree_经营";
            this.tree_经营.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_经营_AfterSelect);
            this.Query_经营查询.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_经营查询.Name = "Query_经营查询";
            this.Query_经营查询.Size = new System.Drawing.Size(600, 30);
            this.Query_经营查询.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_经营查询_MagicQuery查询事件);
            this.panelEx5.Controls.Add(this.txt_经营合计);
            this.panelEx5.Controls.Add(this.label1);
            this.panelEx5.Controls.Add(this.dgvToolButton1);
            this.panelEx5.Controls.Add(this.btn_经营打印);
            this.panelEx5.Controls.Add(this.btn_作废选项经营);
            this.panelEx5.Controls.Add(this.chk_显示作废项经营);
            this.panelEx5.Controls.Add(this.date_日期经营);
            this.panelEx5.Controls.Add(this.labelX2);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(600, 60);
            this.labelX2.Location = new System.Drawing.Point(4, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(40, 22);
            this.labelX2.Text = "日期";
            this.date_日期经营.Location = new System.Drawing.Point(46, 4);
            this.date_日期经营.Name = "date_日期经营";
            this.date_日期经营._IsHorizontal = true;
            this.chk_显示作废项经营.Location = new System.Drawing.Point(4, 34);
            this.chk_显示作废项经营.Name = "chk_显示作废项经营";
            this.chk_显示作废项经营.Size = new System.Drawing.Size(100, 20);
            this.chk_显示作废项经营.Text = "显示作废项";
            this.chk_显示作废项经营.CheckedChanged += new System.EventHandler(this.chk_显示作废项经营_CheckedChanged);
            this.btn_作废选项经营.Location = new System.Drawing.Point(110, 32);
            this.btn_作废选项经营.Name = "btn_作废选项经营";
            this.btn_作废选项经营.Size = new System.Drawing.Size(70, 24);
            this.btn_作废选项经营.Text = "作废";
            this.btn_作废选项经营.Click += new System.EventHandler(this.btn_作废选项经营_Click);
            this.btn_经营打印.Location = new System.Drawing.Point(186, 32);
            this.btn_经营打印.Name = "btn_经营打印";
            this.btn_经营打印.Size = new System.Drawing.Size(70, 24);
            this.btn_经营打印.Text = "打印";
            this.btn_经营打印.Click += new System.EventHandler(this.btn_经营打印_Click);
            this.dgvToolButton1.Location = new System.Drawing.Point(262, 32);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.dgv_Using = this.dgv_经营;
            this.dgvToolButton1.ExcelCaption = "费用登记";
            this.label1.Location = new System.Drawing.Point(360, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.Text = "合计";
            this.txt_经营合计.Location = new System.Drawing.Point(400, 34);
            this.txt_经营合计.Name = "txt_经营合计";
            this.txt_经营合计.ReadOnly = true;
            this.txt_经营合计.Size = new System.Drawing.Size(300, 21);
            this.dgv_经营.AllowUserToAddRows = false;
            this.dgv_经营.AllowUserToDeleteRows = false;
            this.dgv_经营.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_经营.MultiSelect = false;
            this.dgv_经营.Name = "dgv_经营";
            this.dgv_经营.ReadOnly = true;
            this.dgv_经营.RowHeadersWidth = 20;
            this.dgv_经营.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_经营.VisibleChanged += new System.EventHandler(this.dgv_经营_VisibleChanged);
            this.dgv_经营.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {

            this.经营费用记录ID,
            this.经营日期,
            this.经营经营分类,
            this.经营资产分类,
            this.经营金额,
            this.流转_经营,
            this.经营经办人,
            this.经营操作员,
            this.经营备注,
            this.经营已作废,
            this.经营资产分类ID,
            this.经营经营分类ID,
            this.经营自动记录,
            this.经营条码,
            this.经营序号22,
            this.经营流转文字染色,
            this.经营票据序列号,
            this.经营业务类型});
            this.经营费用记录ID.DataPropertyName = "费用记录ID";
            this.经营费用记录ID.HeaderText = "记录编号";
            this.经营费用记录ID.Name = "经营记录编号";
            this.经营日期.DataPropertyName = "日期";
            this.经营日期.HeaderText = "日期";
            this.经营日期.Name = "经营日期";
            this.经营经营分类.DataPropertyName = "业务类型";
            this.经营经营分类.HeaderText = "业务类型";
            this.经营经营分类.Name = "业务类型";
            this.经营资产分类.DataPropertyName = "资产分类";
            this.经营资产分类.HeaderText = "账户";
            this.经营资产分类.Name = "经营资产分类";
            this.经营金额.DataPropertyName = "总额";
            this.经营金额.HeaderText = "金额";
            this.经营金额.Name = "床位数";
            this.流转_经营.DataPropertyName = "";
            this.流转_经营.HeaderText = "流转";
            this.流转_经营.Name = "序号";
            this.经营经办人.DataPropertyName = "经办人";
            this.经营经办人.HeaderText = "经办人";
            this.经营经办人.Name = "经营经办人";
            this.经营操作员.DataPropertyName = "操作员";
            this.经营操作员.HeaderText = "操作员";
            this.经营操作员.Name = "经营操作员";
            this.经营备注.DataPropertyName = "备注";
            this.经营备注.HeaderText = "备注";
            this.经营备注.Name = "经营备注";
            this.经营已作废.DataPropertyName = "资产状态";
            this.经营已作废.HeaderText = "状态";
            this.经营已作废.Name = "经营已作废";
            this.经营资产分类ID.DataPropertyName = "资产分类ID";
            this.经营资产分类ID.HeaderText = "资产分类ID";
            this.经营资产分类ID.Name = "经营资产分类ID";
            this.经营资产分类ID.Visible = false;
            this.经营经营分类ID.DataPropertyName = "经营分类ID";
            this.经营经营分类ID.HeaderText = "经营分类ID";
            this.经营经营分类ID.Name = "经营经营分类ID";
            this.经营经营分类ID.Visible = false;
            this.经营自动记录.DataPropertyName = "自动记录";
            this.经营自动记录.HeaderText = "自动记录";
            this.经营自动记录.Name = "经营自动记录";
            this.经营自动记录.Visible = false;
            this.经营条码.DataPropertyName = "条码";
            this.经营条码.HeaderText = "条码";
            this.经营条码.Name = "条码";
            this.经营条码.Visible = false;
            this.经营序号22.DataPropertyName = "序号22";
            this.经营序号22.HeaderText = "序号22";
            this.经营序号22.Name = "序号22";
            this.经营序号22.Visible = false;
            this.经营流转文字染色.DataPropertyName = "收入或支出";
            this.经营流转文字染色.HeaderText = "收入或支出";
            this.经营流转文字染色.Name = "经营流转文字染色";
            this.经营流转文字染色.Visible = false;
            this.经营票据序列号.DataPropertyName = "票据序列号";
            this.经营票据序列号.HeaderText = "票据序列号";
            this.经营票据序列号.Name = "经营票据序列号";
            this.经营票据序列号.Visible = false;
            this.经营业务类型.DataPropertyName = "业务类型";
            this.经营业务类型.HeaderText = "业务类型";
            this.经营业务类型.Name = "经营业务类型";
            this.经营业务类型.Visible = false;
            this.tree_经营.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_经营_NodeMouseClick);
            //
            // tabControlPanel5 / tabItem_介绍
            //
            this.tabControlPanel5.Controls.Add(this.lb_简介);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.TabItem = this.tabItem_介绍;
            this.tabItem_介绍.AttachedControl = this.tabControlPanel5;
            this.tabItem_介绍.Name = "tabItem_介绍";
            this.tabItem_介绍.Text = "介绍";
            this.lb_简介.Name = "lb_简介";
            this.lb_简介.Size = new System.Drawing.Size(400, 120);
            this.lb_简介.Text = "记账: 收入、支出与账户之间的流转; 查账: 按资产分类或按收入支出查看、作废与打印记录。";
            this.lb_简介.WordWrap = true;
            //
            // Menu_收入 / Menu_支出
            //
            this.Menu_收入.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripSeparator1, this.MenuItem_编辑收入 });
            this.Menu_收入.Name = "Menu_收入";
            this.MenuItem_编辑收入.Name = "MenuItem_编辑收入";
            this.MenuItem_编辑收入.Text = "编辑收入选项";
            this.MenuItem_编辑收入.Click += new System.EventHandler(this.MenuItem_编辑收入_Click);
            this.Menu_支出.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripSeparator2, this.MenuItem_编辑支出 });
            this.Menu_支出.Name = "Menu_支出";
            this.MenuItem_编辑支出.Name = "MenuItem_编辑支出";
            this.MenuItem_编辑支出.Text = "编辑支出选项";
            this.MenuItem_编辑支出.Click += new System.EventHandler(this.MenuItem_编辑支出_Click);
            //
            // imageList_Main
            //
            this.imageList_Main.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_Main.ImageSize = new System.Drawing.Size(16, 16);
            //
            // Frm_FinanceRecord
            //
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.Name = "Frm_FinanceRecord";
            this.Text = "费用登记";
            this.Load += new System.EventHandler(this.Frm_FinanceRecord_Load);
            this.Shown += new System.EventHandler(this.Frm_FinanceRecord_Shown);
            this.SizeChanged += new System.EventHandler(this.Frm_FinanceRecord_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_资产)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_经营)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_查账)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

