namespace DataQuery
{
    partial class FrmQ_销售排行榜
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_顾客排行 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_经营利润分析 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_滞销品 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtp_商品排行 = new Common.DateInterval();
            this.btn_查询_商品排行 = new DevComponents.DotNetBar.ButtonX();
            this.rb_不区分供应商 = new System.Windows.Forms.RadioButton();
            this.rb_区分供应商 = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.txt_编码 = new Frame.TextNumBox();
            this.Tree_Goods_商品排行 = new Common.GoodsTree();
            this.dgv_商品排行 = new Frame.DataGridViewEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_商品排行 = new Frame.TextBoxLine();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售量_前期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.增减_前期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtp_分类排行 = new Common.DateInterval();
            this.btn_查询_分类排行 = new DevComponents.DotNetBar.ButtonX();
            this.Tree_Goods_分类排行 = new Common.GoodsTree();
            this.dgv_分类排行 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_销售排行 = new Frame.TextBoxLine();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dtp_分类排行_帐 = new Common.DateInterval();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_合计分类排行帐 = new Frame.TextBoxLine();
            this.dgvToolButton6 = new Frame.MyControls.dgvToolButton(this.components);
            this.分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_顾客排行 = new System.Windows.Forms.Panel();
            this.dtp_顾客排行 = new Common.DateInterval();
            this.btn_查询_顾客排行 = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_是否考虑优惠额 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.chk_计算前期 = new System.Windows.Forms.CheckBox();
            this.chk_显示分类树 = new System.Windows.Forms.CheckBox();
            this.panel_顾客排行_Tree = new System.Windows.Forms.Panel();
            this.custTree = new Common.CustomerTree();
            this.dgv_顾客排行 = new Frame.DataGridViewEx();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售额_前期顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.增减_前期顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_顾客排行 = new Frame.TextBoxLine();
            this.dgvToolButton4 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_票 = new System.Windows.Forms.Panel();
            this.panel_票条件 = new System.Windows.Forms.Panel();
            this.rb_列票 = new System.Windows.Forms.RadioButton();
            this.rb_列明细 = new System.Windows.Forms.RadioButton();
            this.dtp_顾客排行_票 = new Common.DateInterval();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton_票 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgvToolButton_明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.txt_合计票 = new Frame.TextBoxLine();
            this.panel_经营利润 = new System.Windows.Forms.Panel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dt_起始日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_结束日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cb_项目 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cb_数据 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.cbi_毛利 = new DevComponents.Editors.ComboItem();
            this.cb_单位 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.chk_显示数值 = new System.Windows.Forms.CheckBox();
            this.btn_查询经营利润 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.panel_滞销品 = new System.Windows.Forms.Panel();
            this.dtp_滞销品 = new Common.DateInterval();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_滞销品品名 = new Frame.TextNumBox();
            this.Tree_goods_滞销商品 = new Common.GoodsTree();
            this.Query_滞销商品 = new Common.MagicQuery();
            this.dgv_滞销品 = new Frame.DataGridViewEx();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_滞销品 = new Frame.TextBoxLine();
            this.dgvToolButton5 = new Frame.MyControls.dgvToolButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem_顾客排行);
            this.tabControl1.Tabs.Add(this.tabItem_经营利润分析);
            this.tabControl1.Tabs.Add(this.tabItem_滞销品);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "商品排行";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "分类排行";
            // 
            // tabItem_顾客排行
            // 
            this.tabItem_顾客排行.AttachedControl = this.tabControlPanel3;
            this.tabItem_顾客排行.Name = "tabItem_顾客排行";
            this.tabItem_顾客排行.Text = "顾客排行";
            // 
            // tabItem_经营利润分析
            // 
            this.tabItem_经营利润分析.AttachedControl = this.tabControlPanel4;
            this.tabItem_经营利润分析.Name = "tabItem_经营利润分析";
            this.tabItem_经营利润分析.Text = "经营利润分析";
            // 
            // tabItem_滞销品
            // 
            this.tabItem_滞销品.AttachedControl = this.tabControlPanel5;
            this.tabItem_滞销品.Name = "tabItem_滞销品";
            this.tabItem_滞销品.Text = "滞销品";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_商品排行);
            this.tabControlPanel1.Controls.Add(this.Tree_Goods_商品排行);
            this.tabControlPanel1.Controls.Add(this.txt_商品排行);
            this.tabControlPanel1.Controls.Add(this.panel1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 32);
            this.panel1.Controls.Add(this.dtp_商品排行);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.txt_编码);
            this.panel1.Controls.Add(this.rb_不区分供应商);
            this.panel1.Controls.Add(this.rb_区分供应商);
            this.panel1.Controls.Add(this.btn_查询_商品排行);
            this.panel1.Controls.Add(this.dgvToolButton2);
            // 
            // dtp_商品排行
            // 
            this.dtp_商品排行.Location = new System.Drawing.Point(4, 4);
            this.dtp_商品排行.Name = "dtp_商品排行";
            this.dtp_商品排行.Size = new System.Drawing.Size(260, 24);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(270, 8);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(34, 16);
            this.label40.Text = "编码";
            // 
            // txt_编码
            // 
            this.txt_编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_编码_KeyDown);
            this.txt_编码.Location = new System.Drawing.Point(304, 5);
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(100, 21);
            // 
            // rb_不区分供应商
            // 
            this.rb_不区分供应商.Checked = true;
            this.rb_不区分供应商.Location = new System.Drawing.Point(412, 6);
            this.rb_不区分供应商.Name = "rb_不区分供应商";
            this.rb_不区分供应商.Size = new System.Drawing.Size(100, 20);
            this.rb_不区分供应商.Text = "不区分供应商";
            // 
            // rb_区分供应商
            // 
            this.rb_区分供应商.CheckedChanged += new System.EventHandler(this.rb_区分供应商_CheckedChanged);
            this.rb_区分供应商.Location = new System.Drawing.Point(514, 6);
            this.rb_区分供应商.Name = "rb_区分供应商";
            this.rb_区分供应商.Size = new System.Drawing.Size(90, 20);
            this.rb_区分供应商.Text = "区分供应商";
            // 
            // btn_查询_商品排行
            // 
            this.btn_查询_商品排行.Click += new System.EventHandler(this.btn_查询_Click);
            this.btn_查询_商品排行.Location = new System.Drawing.Point(610, 4);
            this.btn_查询_商品排行.Name = "btn_查询_商品排行";
            this.btn_查询_商品排行.Size = new System.Drawing.Size(70, 23);
            this.btn_查询_商品排行.Text = "查询";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.dgv_Using = this.dgv_商品排行;
            this.dgvToolButton2.Location = new System.Drawing.Point(686, 4);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton2.Text = "工具";
            // 
            // Tree_Goods_商品排行
            // 
            this.Tree_Goods_商品排行.HideSelection = false;
            this.Tree_Goods_商品排行.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods_商品排行.Name = "Tree_Goods_商品排行";
            this.Tree_Goods_商品排行.Size = new System.Drawing.Size(160, 400);
            this.Tree_Goods_商品排行.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect);
            // 
            // txt_商品排行
            // 
            this.txt_商品排行.ReadOnly = true;
            this.txt_商品排行.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_商品排行.Name = "txt_商品排行";
            this.txt_商品排行.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_商品排行
            // 
            this.dgv_商品排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商名称,
            this.销售量_前期,
            this.增减_前期});
            this.dgv_商品排行.AllowUserToAddRows = false;
            this.dgv_商品排行.AllowUserToDeleteRows = false;
            this.dgv_商品排行.ReadOnly = true;
            this.dgv_商品排行.RowHeadersWidth = 30;
            this.dgv_商品排行.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_商品排行.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_商品排行.Name = "dgv_商品排行";
            this.dgv_商品排行.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_商品排行_ColumnHeaderMouseClick);
            // 
            // 供应商名称
            // 
            this.供应商名称.DataPropertyName = "供应商简称";
            this.供应商名称.HeaderText = "供应商";
            this.供应商名称.Name = "供应商简称";
            this.供应商名称.ReadOnly = true;
            this.供应商名称.Visible = false;
            // 
            // 销售量_前期
            // 
            this.销售量_前期.DataPropertyName = "上期销售金额";
            this.销售量_前期.HeaderText = "前期销售金额";
            this.销售量_前期.Name = "销售量_前期";
            this.销售量_前期.ReadOnly = true;
            // 
            // 增减_前期
            // 
            this.增减_前期.DataPropertyName = "增长率";
            this.增减_前期.HeaderText = "增长率(%)";
            this.增减_前期.Name = "增减_前期";
            this.增减_前期.ReadOnly = true;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_分类排行);
            this.tabControlPanel2.Controls.Add(this.Tree_Goods_分类排行);
            this.tabControlPanel2.Controls.Add(this.txt_销售排行);
            this.tabControlPanel2.Controls.Add(this.panel3);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(900, 32);
            this.panel3.Controls.Add(this.dtp_分类排行);
            this.panel3.Controls.Add(this.btn_查询_分类排行);
            this.panel3.Controls.Add(this.dgvToolButton1);
            // 
            // dtp_分类排行
            // 
            this.dtp_分类排行.Location = new System.Drawing.Point(4, 4);
            this.dtp_分类排行.Name = "dtp_分类排行";
            this.dtp_分类排行.Size = new System.Drawing.Size(260, 24);
            // 
            // btn_查询_分类排行
            // 
            this.btn_查询_分类排行.Click += new System.EventHandler(this.btn_查询_分类排行_Click);
            this.btn_查询_分类排行.Location = new System.Drawing.Point(270, 4);
            this.btn_查询_分类排行.Name = "btn_查询_分类排行";
            this.btn_查询_分类排行.Size = new System.Drawing.Size(70, 23);
            this.btn_查询_分类排行.Text = "查询";
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.dgv_Using = this.dgv_分类排行;
            this.dgvToolButton1.Location = new System.Drawing.Point(346, 4);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton1.Text = "工具";
            // 
            // Tree_Goods_分类排行
            // 
            this.Tree_Goods_分类排行.HideSelection = false;
            this.Tree_Goods_分类排行.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods_分类排行.Name = "Tree_Goods_分类排行";
            this.Tree_Goods_分类排行.Size = new System.Drawing.Size(160, 400);
            this.Tree_Goods_分类排行.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_分类排行_AfterSelect);
            // 
            // txt_销售排行
            // 
            this.txt_销售排行.ReadOnly = true;
            this.txt_销售排行.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_销售排行.Name = "txt_销售排行";
            this.txt_销售排行.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_分类排行
            // 
            this.dgv_分类排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.分类排行});
            this.dgv_分类排行.AllowUserToAddRows = false;
            this.dgv_分类排行.AllowUserToDeleteRows = false;
            this.dgv_分类排行.ReadOnly = true;
            this.dgv_分类排行.RowHeadersWidth = 30;
            this.dgv_分类排行.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_分类排行.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_分类排行.Name = "dgv_分类排行";
            this.dgv_分类排行.SelectionChanged += new System.EventHandler(this.dgv_分类排行_SelectionChanged);
            // 
            // 分类排行
            // 
            this.分类排行.DataPropertyName = "分类名称";
            this.分类排行.HeaderText = "分类";
            this.分类排行.Name = "分类名称";
            this.分类排行.ReadOnly = true;
            this.dgv_分类排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_分类排行.Height = 200;
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.txt_合计分类排行帐);
            this.tabControlPanel2.Controls.SetChildIndex(this.dgv_全部明细, 0);
            // 
            // dtp_分类排行_帐
            // 
            this.panel3.Controls.Add(this.dtp_分类排行_帐);
            this.dtp_分类排行_帐.Location = new System.Drawing.Point(420, 4);
            this.dtp_分类排行_帐.Name = "dtp_分类排行_帐";
            this.dtp_分类排行_帐.Size = new System.Drawing.Size(260, 24);
            // 
            // dgvToolButton6
            // 
            this.dgvToolButton6.dgv_Using = this.dgv_全部明细;
            this.dgvToolButton6.Location = new System.Drawing.Point(686, 4);
            this.dgvToolButton6.Name = "dgvToolButton6";
            this.dgvToolButton6.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton6.Text = "工具";
            this.panel3.Controls.Add(this.dgvToolButton6);
            // 
            // txt_合计分类排行帐
            // 
            this.txt_合计分类排行帐.ReadOnly = true;
            this.txt_合计分类排行帐.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计分类排行帐.Name = "txt_合计分类排行帐";
            this.txt_合计分类排行帐.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToDeleteRows = false;
            this.dgv_全部明细.ReadOnly = true;
            this.dgv_全部明细.RowHeadersWidth = 30;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.Name = "dgv_全部明细";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panel_票);
            this.tabControlPanel3.Controls.Add(this.dgv_顾客排行);
            this.tabControlPanel3.Controls.Add(this.panel_顾客排行_Tree);
            this.tabControlPanel3.Controls.Add(this.txt_顾客排行);
            this.tabControlPanel3.Controls.Add(this.panel_顾客排行);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem_顾客排行;
            // 
            // panel_顾客排行
            // 
            this.panel_顾客排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_顾客排行.Name = "panel_顾客排行";
            this.panel_顾客排行.Size = new System.Drawing.Size(900, 32);
            this.panel_顾客排行.Controls.Add(this.dtp_顾客排行);
            this.panel_顾客排行.Controls.Add(this.labelX4);
            this.panel_顾客排行.Controls.Add(this.txt_拼音码);
            this.panel_顾客排行.Controls.Add(this.cb_是否考虑优惠额);
            this.panel_顾客排行.Controls.Add(this.chk_计算前期);
            this.panel_顾客排行.Controls.Add(this.chk_显示分类树);
            this.panel_顾客排行.Controls.Add(this.btn_查询_顾客排行);
            this.panel_顾客排行.Controls.Add(this.dgvToolButton4);
            // 
            // dtp_顾客排行
            // 
            this.dtp_顾客排行.Location = new System.Drawing.Point(4, 4);
            this.dtp_顾客排行.Name = "dtp_顾客排行";
            this.dtp_顾客排行.Size = new System.Drawing.Size(260, 24);
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(270, 6);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(34, 20);
            this.labelX4.Text = "顾客";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            this.txt_拼音码.Location = new System.Drawing.Point(304, 5);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(90, 21);
            // 
            // cb_是否考虑优惠额
            // 
            this.cb_是否考虑优惠额.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_是否考虑优惠额.Items.AddRange(new object[] {
            this.comboItem6,
            this.comboItem9});
            this.cb_是否考虑优惠额.Location = new System.Drawing.Point(400, 5);
            this.cb_是否考虑优惠额.Name = "cb_是否考虑优惠额";
            this.cb_是否考虑优惠额.Size = new System.Drawing.Size(100, 20);
            this.comboItem6.Text = "不考虑优惠额";
            this.comboItem9.Text = "考虑优惠额";
            this.cb_是否考虑优惠额.SelectedIndexChanged += new System.EventHandler(this.cb_是否考虑优惠额_SelectedIndexChanged);
            // 
            // chk_计算前期
            // 
            this.chk_计算前期.CheckedChanged += new System.EventHandler(this.chk_计算前期_CheckedChanged);
            this.chk_计算前期.Location = new System.Drawing.Point(506, 6);
            this.chk_计算前期.Name = "chk_计算前期";
            this.chk_计算前期.Size = new System.Drawing.Size(76, 20);
            this.chk_计算前期.Text = "计算前期";
            // 
            // chk_显示分类树
            // 
            this.chk_显示分类树.CheckedChanged += new System.EventHandler(this.chk_显示分类树_CheckedChanged);
            this.chk_显示分类树.Location = new System.Drawing.Point(584, 6);
            this.chk_显示分类树.Name = "chk_显示分类树";
            this.chk_显示分类树.Size = new System.Drawing.Size(64, 20);
            this.chk_显示分类树.Text = "分类树";
            // 
            // btn_查询_顾客排行
            // 
            this.btn_查询_顾客排行.Click += new System.EventHandler(this.btn_查询_顾客排行_Click);
            this.btn_查询_顾客排行.Location = new System.Drawing.Point(650, 4);
            this.btn_查询_顾客排行.Name = "btn_查询_顾客排行";
            this.btn_查询_顾客排行.Size = new System.Drawing.Size(70, 23);
            this.btn_查询_顾客排行.Text = "查询";
            // 
            // dgvToolButton4
            // 
            this.dgvToolButton4.dgv_Using = this.dgv_顾客排行;
            this.dgvToolButton4.Location = new System.Drawing.Point(726, 4);
            this.dgvToolButton4.Name = "dgvToolButton4";
            this.dgvToolButton4.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton4.Text = "工具";
            // 
            // panel_顾客排行_Tree
            // 
            this.panel_顾客排行_Tree.Controls.Add(this.custTree);
            this.panel_顾客排行_Tree.Visible = false;
            this.panel_顾客排行_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_顾客排行_Tree.Name = "panel_顾客排行_Tree";
            this.panel_顾客排行_Tree.Size = new System.Drawing.Size(160, 400);
            // 
            // custTree
            // 
            this.custTree.HideSelection = false;
            this.custTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.custTree.Name = "custTree";
            this.custTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.custTree_AfterSelect);
            // 
            // txt_顾客排行
            // 
            this.txt_顾客排行.ReadOnly = true;
            this.txt_顾客排行.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_顾客排行.Name = "txt_顾客排行";
            this.txt_顾客排行.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_顾客排行
            // 
            this.dgv_顾客排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.销售额_前期顾客排行,
            this.增减_前期顾客排行,
            this.利润_顾客排行,
            this.优惠额});
            this.dgv_顾客排行.AllowUserToAddRows = false;
            this.dgv_顾客排行.AllowUserToDeleteRows = false;
            this.dgv_顾客排行.ReadOnly = true;
            this.dgv_顾客排行.RowHeadersWidth = 30;
            this.dgv_顾客排行.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_顾客排行.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_顾客排行.Name = "dgv_顾客排行";
            this.dgv_顾客排行.SelectionChanged += new System.EventHandler(this.dgv_顾客排行_SelectionChanged);
            this.dgv_顾客排行.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_顾客排行_ColumnHeaderMouseClick);
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            // 
            // 销售额_前期顾客排行
            // 
            this.销售额_前期顾客排行.DataPropertyName = "推算应收";
            this.销售额_前期顾客排行.HeaderText = "前期金额";
            this.销售额_前期顾客排行.Name = "dgc_推算应收";
            this.销售额_前期顾客排行.ReadOnly = true;
            // 
            // 增减_前期顾客排行
            // 
            this.增减_前期顾客排行.DataPropertyName = "增长率";
            this.增减_前期顾客排行.HeaderText = "增长率(%)";
            this.增减_前期顾客排行.Name = "dgc_增长率";
            this.增减_前期顾客排行.ReadOnly = true;
            // 
            // 利润_顾客排行
            // 
            this.利润_顾客排行.DataPropertyName = "毛利";
            this.利润_顾客排行.HeaderText = "毛利";
            this.利润_顾客排行.Name = "毛利";
            this.利润_顾客排行.ReadOnly = true;
            this.利润_顾客排行.Visible = false;
            // 
            // 优惠额
            // 
            this.优惠额.DataPropertyName = "优惠小计";
            this.优惠额.HeaderText = "优惠小计";
            this.优惠额.Name = "优惠小计";
            this.优惠额.ReadOnly = true;
            this.优惠额.Visible = false;
            // 
            // panel_票
            // 
            this.panel_票.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_票.Name = "panel_票";
            this.panel_票.Size = new System.Drawing.Size(900, 220);
            this.panel_票.Controls.Add(this.dgv_票);
            this.panel_票.Controls.Add(this.dgv_明细);
            this.panel_票.Controls.Add(this.txt_合计票);
            this.panel_票.Controls.Add(this.panel_票条件);
            // 
            // panel_票条件
            // 
            this.panel_票条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_票条件.Name = "panel_票条件";
            this.panel_票条件.Size = new System.Drawing.Size(900, 28);
            this.panel_票条件.Controls.Add(this.rb_列票);
            this.panel_票条件.Controls.Add(this.rb_列明细);
            this.panel_票条件.Controls.Add(this.dtp_顾客排行_票);
            this.panel_票条件.Controls.Add(this.dgvToolButton_票);
            this.panel_票条件.Controls.Add(this.dgvToolButton_明细);
            // 
            // rb_列票
            // 
            this.rb_列票.Checked = true;
            this.rb_列票.CheckedChanged += new System.EventHandler(this.rb_列票_CheckedChanged);
            this.rb_列票.Location = new System.Drawing.Point(4, 4);
            this.rb_列票.Name = "rb_列票";
            this.rb_列票.Size = new System.Drawing.Size(60, 20);
            this.rb_列票.Text = "列票";
            // 
            // rb_列明细
            // 
            this.rb_列明细.CheckedChanged += new System.EventHandler(this.rb_列明细_CheckedChanged);
            this.rb_列明细.Location = new System.Drawing.Point(66, 4);
            this.rb_列明细.Name = "rb_列明细";
            this.rb_列明细.Size = new System.Drawing.Size(70, 20);
            this.rb_列明细.Text = "列明细";
            // 
            // dtp_顾客排行_票
            // 
            this.dtp_顾客排行_票.Location = new System.Drawing.Point(140, 2);
            this.dtp_顾客排行_票.Name = "dtp_顾客排行_票";
            this.dtp_顾客排行_票.Size = new System.Drawing.Size(260, 24);
            // 
            // dgvToolButton_票
            // 
            this.dgvToolButton_票.dgv_Using = this.dgv_票;
            this.dgvToolButton_票.Location = new System.Drawing.Point(406, 2);
            this.dgvToolButton_票.Name = "dgvToolButton_票";
            this.dgvToolButton_票.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton_票.Text = "工具";
            // 
            // dgvToolButton_明细
            // 
            this.dgvToolButton_明细.dgv_Using = this.dgv_明细;
            this.dgvToolButton_明细.Location = new System.Drawing.Point(406, 2);
            this.dgvToolButton_明细.Name = "dgvToolButton_明细";
            this.dgvToolButton_明细.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton_明细.Text = "工具";
            this.dgvToolButton_明细.Visible = false;
            // 
            // txt_合计票
            // 
            this.txt_合计票.ReadOnly = true;
            this.txt_合计票.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计票.Name = "txt_合计票";
            this.txt_合计票.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 30;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.DoubleClick += new System.EventHandler(this.dgv_票_DoubleClick);
            this.dgv_票.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_票_CellMouseUp);
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.RowHeadersWidth = 30;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.Visible = false;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.grid_view);
            this.tabControlPanel4.Controls.Add(this.panel_经营利润);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.tabItem_经营利润分析;
            // 
            // panel_经营利润
            // 
            this.panel_经营利润.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_经营利润.Name = "panel_经营利润";
            this.panel_经营利润.Size = new System.Drawing.Size(900, 32);
            this.panel_经营利润.Controls.Add(this.labelX1);
            this.panel_经营利润.Controls.Add(this.dt_起始日期);
            this.panel_经营利润.Controls.Add(this.dt_结束日期);
            this.panel_经营利润.Controls.Add(this.labelX2);
            this.panel_经营利润.Controls.Add(this.cb_项目);
            this.panel_经营利润.Controls.Add(this.labelX3);
            this.panel_经营利润.Controls.Add(this.cb_数据);
            this.panel_经营利润.Controls.Add(this.cb_单位);
            this.panel_经营利润.Controls.Add(this.chk_显示数值);
            this.panel_经营利润.Controls.Add(this.btn_查询经营利润);
            this.panel_经营利润.Controls.Add(this.btn_打印);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(4, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(34, 20);
            this.labelX1.Text = "日期";
            // 
            // dt_起始日期
            // 
            this.dt_起始日期.Location = new System.Drawing.Point(40, 5);
            this.dt_起始日期.Name = "dt_起始日期";
            this.dt_起始日期.Size = new System.Drawing.Size(100, 21);
            // 
            // dt_结束日期
            // 
            this.dt_结束日期.Location = new System.Drawing.Point(144, 5);
            this.dt_结束日期.Name = "dt_结束日期";
            this.dt_结束日期.Size = new System.Drawing.Size(100, 21);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(250, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(34, 20);
            this.labelX2.Text = "项目";
            // 
            // cb_项目
            // 
            this.cb_项目.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_项目.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem7});
            this.cb_项目.Location = new System.Drawing.Point(286, 5);
            this.cb_项目.Name = "cb_项目";
            this.cb_项目.Size = new System.Drawing.Size(80, 20);
            this.comboItem5.Text = "全部";
            this.comboItem7.Text = "单品";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(370, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(34, 20);
            this.labelX3.Text = "数据";
            // 
            // cb_数据
            // 
            this.cb_数据.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数据.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.cbi_毛利});
            this.cb_数据.Location = new System.Drawing.Point(406, 5);
            this.cb_数据.Name = "cb_数据";
            this.cb_数据.Size = new System.Drawing.Size(100, 20);
            this.comboItem3.Text = "销售笔数";
            this.comboItem4.Text = "商品销售统计";
            this.cbi_毛利.Text = "毛利";
            // 
            // cb_单位
            // 
            this.cb_单位.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_单位.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cb_单位.Location = new System.Drawing.Point(510, 5);
            this.cb_单位.Name = "cb_单位";
            this.cb_单位.Size = new System.Drawing.Size(60, 20);
            this.comboItem1.Text = "元";
            this.comboItem2.Text = "万元";
            this.cb_单位.SelectedIndexChanged += new System.EventHandler(this.cb_单位_SelectedIndexChanged);
            // 
            // chk_显示数值
            // 
            this.chk_显示数值.CheckedChanged += new System.EventHandler(this.chk_显示数值_CheckedChanged);
            this.chk_显示数值.Location = new System.Drawing.Point(576, 6);
            this.chk_显示数值.Name = "chk_显示数值";
            this.chk_显示数值.Size = new System.Drawing.Size(76, 20);
            this.chk_显示数值.Text = "显示数值";
            // 
            // btn_查询经营利润
            // 
            this.btn_查询经营利润.Click += new System.EventHandler(this.btn_查询经营利润_Click);
            this.btn_查询经营利润.Location = new System.Drawing.Point(656, 4);
            this.btn_查询经营利润.Name = "btn_查询经营利润";
            this.btn_查询经营利润.Size = new System.Drawing.Size(70, 23);
            this.btn_查询经营利润.Text = "查询";
            // 
            // btn_打印
            // 
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            this.btn_打印.Location = new System.Drawing.Point(730, 4);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(70, 23);
            this.btn_打印.Text = "打印";
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Name = "grid_view";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.dgv_滞销品);
            this.tabControlPanel5.Controls.Add(this.Tree_goods_滞销商品);
            this.tabControlPanel5.Controls.Add(this.txt_滞销品);
            this.tabControlPanel5.Controls.Add(this.Query_滞销商品);
            this.tabControlPanel5.Controls.Add(this.panel_滞销品);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.TabItem = this.tabItem_滞销品;
            // 
            // panel_滞销品
            // 
            this.panel_滞销品.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_滞销品.Name = "panel_滞销品";
            this.panel_滞销品.Size = new System.Drawing.Size(900, 32);
            this.panel_滞销品.Controls.Add(this.dtp_滞销品);
            this.panel_滞销品.Controls.Add(this.labelX5);
            this.panel_滞销品.Controls.Add(this.txt_滞销品品名);
            this.panel_滞销品.Controls.Add(this.dgvToolButton5);
            // 
            // dtp_滞销品
            // 
            this.dtp_滞销品.Location = new System.Drawing.Point(4, 4);
            this.dtp_滞销品.Name = "dtp_滞销品";
            this.dtp_滞销品.Size = new System.Drawing.Size(260, 24);
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(270, 6);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(34, 20);
            this.labelX5.Text = "品名";
            // 
            // txt_滞销品品名
            // 
            this.txt_滞销品品名.Location = new System.Drawing.Point(304, 5);
            this.txt_滞销品品名.Name = "txt_滞销品品名";
            this.txt_滞销品品名.Size = new System.Drawing.Size(120, 21);
            // 
            // dgvToolButton5
            // 
            this.dgvToolButton5.dgv_Using = this.dgv_滞销品;
            this.dgvToolButton5.Location = new System.Drawing.Point(430, 4);
            this.dgvToolButton5.Name = "dgvToolButton5";
            this.dgvToolButton5.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton5.Text = "工具";
            // 
            // Query_滞销商品
            // 
            this.Query_滞销商品.dgv_Using = this.dgv_滞销品;
            this.Query_滞销商品.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_滞销商品.Name = "Query_滞销商品";
            this.Query_滞销商品.Size = new System.Drawing.Size(900, 60);
            this.Query_滞销商品.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_滞销商品_MagicQuery查询事件);
            // 
            // Tree_goods_滞销商品
            // 
            this.Tree_goods_滞销商品.HideSelection = false;
            this.Tree_goods_滞销商品.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_goods_滞销商品.Name = "Tree_goods_滞销商品";
            this.Tree_goods_滞销商品.Size = new System.Drawing.Size(160, 400);
            this.Tree_goods_滞销商品.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_goods_滞销商品_AfterSelect);
            // 
            // txt_滞销品
            // 
            this.txt_滞销品.ReadOnly = true;
            this.txt_滞销品.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_滞销品.Name = "txt_滞销品";
            this.txt_滞销品.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_滞销品
            // 
            this.dgv_滞销品.AllowUserToAddRows = false;
            this.dgv_滞销品.AllowUserToDeleteRows = false;
            this.dgv_滞销品.ReadOnly = true;
            this.dgv_滞销品.RowHeadersWidth = 30;
            this.dgv_滞销品.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_滞销品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_滞销品.Name = "dgv_滞销品";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_销售排行榜
            // 
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Name = "FrmQ_销售排行榜";
            this.Text = "销售排行榜";
            this.Load += new System.EventHandler(this.FrmQ_销售排行榜_Load);
            this.Shown += new System.EventHandler(this.FrmQ_销售排行榜_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_票;
        private System.Windows.Forms.Panel panel_票条件;
        private System.Windows.Forms.Panel panel_经营利润;
        private System.Windows.Forms.Panel panel_滞销品;
    }
}
