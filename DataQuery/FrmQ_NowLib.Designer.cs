namespace DataQuery
{
    partial class FrmQ_NowLib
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
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabS_Libs = new DevComponents.DotNetBar.TabStrip();
            this.panel_条件 = new System.Windows.Forms.Panel();
            this.radio_明细查询 = new System.Windows.Forms.RadioButton();
            this.radio_汇总查询 = new System.Windows.Forms.RadioButton();
            this.cb_仓库 = new System.Windows.Forms.ComboBox();
            this.cb_库存数量过滤 = new System.Windows.Forms.ComboBox();
            this.txt_数量 = new System.Windows.Forms.TextBox();
            this.cb_数量显示类型 = new System.Windows.Forms.ComboBox();
            this.cb_商品停用 = new System.Windows.Forms.ComboBox();
            this.btn_显示图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_汇总 = new Frame.MyControls.dgvToolButton(this.components);
            this.tree_Goods = new Common.GoodsTree(this.components);
            this.Query_明细 = new Common.MagicQuery();
            this.Query_汇总 = new Common.MagicQuery();
            this.dgv_明细 = new Frame.DataGridViewEx();
            this.dgv_汇总 = new Frame.DataGridViewEx();
            this.panel_积压 = new System.Windows.Forms.Panel();
            this.txt_库存数 = new System.Windows.Forms.TextBox();
            this.txt_天数积压 = new System.Windows.Forms.TextBox();
            this.btn_积压查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_工具积压 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计积压 = new System.Windows.Forms.TextBox();
            this.dgv_积压商品 = new Frame.DataGridViewEx();
            this.panel_分组 = new System.Windows.Forms.Panel();
            this.cb_分组 = new System.Windows.Forms.ComboBox();
            this.btn_工具 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计分组 = new System.Windows.Forms.TextBox();
            this.dgv_分组统计 = new Frame.DataGridViewEx();
            this.明细_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_A1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_A2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_进价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_进价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细_B1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_A1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_A2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_虚拟库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_进价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_进价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积压_商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积压_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积压_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积压_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积压_仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积压_入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积压_StockNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积压_进价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积压_进价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积压_AVSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分组_名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分组_AVB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分组_进价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分组_AVSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "库存查询";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "积压商品";
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "分组统计";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.tabControlPanel1.Controls.Add(this.dgv_汇总);
            this.tabControlPanel1.Controls.Add(this.Query_汇总);
            this.tabControlPanel1.Controls.Add(this.Query_明细);
            this.tabControlPanel1.Controls.Add(this.tree_Goods);
            this.tabControlPanel1.Controls.Add(this.panel_条件);
            this.tabControlPanel1.Controls.Add(this.tabS_Libs);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabS_Libs
            // 
            this.tabS_Libs.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabS_Libs.Name = "tabS_Libs";
            this.tabS_Libs.Size = new System.Drawing.Size(900, 36);
            this.tabS_Libs.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabS_Libs_SelectedTabChanged);
            // 
            // panel_条件
            // 
            this.panel_条件.Controls.Add(this.radio_明细查询);
            this.panel_条件.Controls.Add(this.radio_汇总查询);
            this.panel_条件.Controls.Add(this.cb_仓库);
            this.panel_条件.Controls.Add(this.cb_库存数量过滤);
            this.panel_条件.Controls.Add(this.txt_数量);
            this.panel_条件.Controls.Add(this.cb_数量显示类型);
            this.panel_条件.Controls.Add(this.cb_商品停用);
            this.panel_条件.Controls.Add(this.btn_显示图片);
            this.panel_条件.Controls.Add(this.btn_序列号);
            this.panel_条件.Controls.Add(this.dgvToolButton_汇总);
            this.panel_条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.Size = new System.Drawing.Size(900, 32);
            // 
            // radio_明细查询
            // 
            this.radio_明细查询.Location = new System.Drawing.Point(4, 6);
            this.radio_明细查询.Name = "radio_明细查询";
            this.radio_明细查询.Size = new System.Drawing.Size(60, 20);
            this.radio_明细查询.Text = "明细";
            this.radio_明细查询.CheckedChanged += new System.EventHandler(this.radio_查询方式_CheckedChanged);
            // 
            // radio_汇总查询
            // 
            this.radio_汇总查询.Checked = true;
            this.radio_汇总查询.Location = new System.Drawing.Point(66, 6);
            this.radio_汇总查询.Name = "radio_汇总查询";
            this.radio_汇总查询.Size = new System.Drawing.Size(60, 20);
            this.radio_汇总查询.Text = "汇总";
            // 
            // cb_仓库
            // 
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.Location = new System.Drawing.Point(130, 5);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(100, 20);
            // 
            // cb_库存数量过滤
            // 
            this.cb_库存数量过滤.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_库存数量过滤.Items.AddRange(new object[] {
            ">",
            ">=",
            "=",
            "<",
            "<="});
            this.cb_库存数量过滤.Location = new System.Drawing.Point(236, 5);
            this.cb_库存数量过滤.Name = "cb_库存数量过滤";
            this.cb_库存数量过滤.Size = new System.Drawing.Size(46, 20);
            // 
            // txt_数量
            // 
            this.txt_数量.Location = new System.Drawing.Point(286, 5);
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Size = new System.Drawing.Size(50, 21);
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.Items.AddRange(new object[] {
            "主单位数量",
            "副单位数量"});
            this.cb_数量显示类型.Location = new System.Drawing.Point(340, 5);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.Size = new System.Drawing.Size(90, 20);
            // 
            // cb_商品停用
            // 
            this.cb_商品停用.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_商品停用.Items.AddRange(new object[] {
            "全部商品",
            "未停用商品",
            "已停用商品"});
            this.cb_商品停用.Location = new System.Drawing.Point(434, 5);
            this.cb_商品停用.Name = "cb_商品停用";
            this.cb_商品停用.Size = new System.Drawing.Size(90, 20);
            // 
            // btn_显示图片
            // 
            this.btn_显示图片.Location = new System.Drawing.Point(530, 4);
            this.btn_显示图片.Name = "btn_显示图片";
            this.btn_显示图片.Size = new System.Drawing.Size(70, 23);
            this.btn_显示图片.Text = "显示图片";
            this.btn_显示图片.Click += new System.EventHandler(this.btn_显示图片_Click);
            // 
            // btn_序列号
            // 
            this.btn_序列号.Location = new System.Drawing.Point(604, 4);
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Size = new System.Drawing.Size(70, 23);
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            // 
            // dgvToolButton_汇总
            // 
            this.dgvToolButton_汇总.dgv_Using = this.dgv_汇总;
            this.dgvToolButton_汇总.Location = new System.Drawing.Point(678, 4);
            this.dgvToolButton_汇总.Name = "dgvToolButton_汇总";
            this.dgvToolButton_汇总.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton_汇总.Text = "工具";
            // 
            // tree_Goods
            // 
            this.tree_Goods.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree_Goods.Name = "tree_Goods";
            this.tree_Goods.Size = new System.Drawing.Size(160, 400);
            this.tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Goods_AfterSelect);
            // 
            // Query_明细
            // 
            this.Query_明细.dgv_Using = this.dgv_明细;
            this.Query_明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_明细.Name = "Query_明细";
            this.Query_明细.Size = new System.Drawing.Size(740, 28);
            this.Query_明细.Visible = false;
            this.Query_明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.RefreshData);
            // 
            // Query_汇总
            // 
            this.Query_汇总.dgv_Using = this.dgv_汇总;
            this.Query_汇总.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_汇总.Name = "Query_汇总";
            this.Query_汇总.Size = new System.Drawing.Size(740, 28);
            this.Query_汇总.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.RefreshData);
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.明细_code,
            this.RecordID,
            this.明细_条码,
            this.明细_品名,
            this.明细_规格,
            this.明细_单位,
            this.明细_仓库,
            this.明细_供应商,
            this.明细_批号,
            this.明细_入库日期,
            this.明细_数量,
            this.明细_A1,
            this.明细_A2,
            this.明细_进价1,
            this.明细_进价2,
            this.明细_零售价,
            this.明细_B1});
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.RowHeadersWidth = 30;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_明细.TabIndex = 0;
            this.dgv_明细.Visible = false;
            this.dgv_明细.CurrentCellChanged += new System.EventHandler(this.dgv_明细_CurrentCellChanged);
            // 
            // dgv_汇总
            // 
            this.dgv_汇总.AllowUserToAddRows = false;
            this.dgv_汇总.AllowUserToDeleteRows = false;
            this.dgv_汇总.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_汇总.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.汇总_code,
            this.汇总_条码,
            this.汇总_品名,
            this.汇总_规格,
            this.汇总_单位,
            this.汇总_Stock,
            this.汇总_A1,
            this.汇总_A2,
            this.汇总_虚拟库存,
            this.汇总_进价1,
            this.汇总_进价2,
            this.汇总_零售价});
            this.dgv_汇总.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_汇总.Name = "dgv_汇总";
            this.dgv_汇总.ReadOnly = true;
            this.dgv_汇总.RowHeadersWidth = 30;
            this.dgv_汇总.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_汇总.TabIndex = 0;
            this.dgv_汇总.CurrentCellChanged += new System.EventHandler(this.dgv_汇总_CurrentCellChanged);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_积压商品);
            this.tabControlPanel2.Controls.Add(this.txt_合计积压);
            this.tabControlPanel2.Controls.Add(this.panel_积压);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // panel_积压
            // 
            this.panel_积压.Controls.Add(this.txt_库存数);
            this.panel_积压.Controls.Add(this.txt_天数积压);
            this.panel_积压.Controls.Add(this.btn_积压查询);
            this.panel_积压.Controls.Add(this.btn_工具积压);
            this.panel_积压.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_积压.Name = "panel_积压";
            this.panel_积压.Size = new System.Drawing.Size(900, 32);
            // 
            // txt_库存数
            // 
            this.txt_库存数.Location = new System.Drawing.Point(4, 5);
            this.txt_库存数.Name = "txt_库存数";
            this.txt_库存数.Size = new System.Drawing.Size(60, 21);
            this.txt_库存数.Text = "0";
            // 
            // txt_天数积压
            // 
            this.txt_天数积压.Location = new System.Drawing.Point(70, 5);
            this.txt_天数积压.Name = "txt_天数积压";
            this.txt_天数积压.Size = new System.Drawing.Size(60, 21);
            this.txt_天数积压.Text = "30";
            // 
            // btn_积压查询
            // 
            this.btn_积压查询.Location = new System.Drawing.Point(136, 4);
            this.btn_积压查询.Name = "btn_积压查询";
            this.btn_积压查询.Size = new System.Drawing.Size(70, 23);
            this.btn_积压查询.Text = "查询";
            this.btn_积压查询.Click += new System.EventHandler(this.btn_积压查询_Click);
            // 
            // btn_工具积压
            // 
            this.btn_工具积压.dgv_Using = this.dgv_积压商品;
            this.btn_工具积压.Location = new System.Drawing.Point(210, 4);
            this.btn_工具积压.Name = "btn_工具积压";
            this.btn_工具积压.Size = new System.Drawing.Size(70, 23);
            this.btn_工具积压.Text = "工具";
            // 
            // txt_合计积压
            // 
            this.txt_合计积压.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计积压.Name = "txt_合计积压";
            this.txt_合计积压.ReadOnly = true;
            // 
            // dgv_积压商品
            // 
            this.dgv_积压商品.AllowUserToAddRows = false;
            this.dgv_积压商品.AllowUserToDeleteRows = false;
            this.dgv_积压商品.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_积压商品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.积压_商品ID,
            this.积压_条码,
            this.积压_品名,
            this.积压_规格,
            this.积压_仓库,
            this.积压_入库日期,
            this.积压_StockNum,
            this.积压_进价1,
            this.积压_进价2,
            this.积压_AVSP});
            this.dgv_积压商品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_积压商品.Name = "dgv_积压商品";
            this.dgv_积压商品.ReadOnly = true;
            this.dgv_积压商品.RowHeadersWidth = 30;
            this.dgv_积压商品.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_积压商品.TabIndex = 0;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_分组统计);
            this.tabControlPanel3.Controls.Add(this.txt_合计分组);
            this.tabControlPanel3.Controls.Add(this.panel_分组);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // panel_分组
            // 
            this.panel_分组.Controls.Add(this.cb_分组);
            this.panel_分组.Controls.Add(this.btn_工具);
            this.panel_分组.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_分组.Name = "panel_分组";
            this.panel_分组.Size = new System.Drawing.Size(900, 32);
            // 
            // cb_分组
            // 
            this.cb_分组.DataSource = new string[] {
            "供应商",
            "客户名称"};
            this.cb_分组.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_分组.Location = new System.Drawing.Point(4, 5);
            this.cb_分组.Name = "cb_分组";
            this.cb_分组.Size = new System.Drawing.Size(100, 20);
            this.cb_分组.SelectedIndexChanged += new System.EventHandler(this.cb_分组_SelectedIndexChanged);
            // 
            // btn_工具
            // 
            this.btn_工具.dgv_Using = this.dgv_分组统计;
            this.btn_工具.Location = new System.Drawing.Point(110, 4);
            this.btn_工具.Name = "btn_工具";
            this.btn_工具.Size = new System.Drawing.Size(70, 23);
            this.btn_工具.Text = "工具";
            // 
            // txt_合计分组
            // 
            this.txt_合计分组.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计分组.Name = "txt_合计分组";
            this.txt_合计分组.ReadOnly = true;
            // 
            // dgv_分组统计
            // 
            this.dgv_分组统计.AllowUserToAddRows = false;
            this.dgv_分组统计.AllowUserToDeleteRows = false;
            this.dgv_分组统计.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_分组统计.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.分组_名称,
            this.分组_AVB,
            this.分组_进价1,
            this.分组_AVSP});
            this.dgv_分组统计.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_分组统计.Name = "dgv_分组统计";
            this.dgv_分组统计.ReadOnly = true;
            this.dgv_分组统计.RowHeadersWidth = 30;
            this.dgv_分组统计.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_分组统计.TabIndex = 0;
            // 
            // 明细_code
            // 
            this.明细_code.DataPropertyName = "商品ID";
            this.明细_code.HeaderText = "商品ID";
            this.明细_code.Name = "code";
            this.明细_code.ReadOnly = true;
            // 
            // RecordID
            // 
            this.RecordID.DataPropertyName = "RecordID";
            this.RecordID.HeaderText = "库存ID";
            this.RecordID.Name = "RecordID";
            this.RecordID.ReadOnly = true;
            // 
            // 明细_条码
            // 
            this.明细_条码.DataPropertyName = "条码";
            this.明细_条码.HeaderText = "条码";
            this.明细_条码.Name = "明细_条码";
            this.明细_条码.ReadOnly = true;
            // 
            // 明细_品名
            // 
            this.明细_品名.DataPropertyName = "品名";
            this.明细_品名.HeaderText = "品名";
            this.明细_品名.Name = "明细_品名";
            this.明细_品名.ReadOnly = true;
            // 
            // 明细_规格
            // 
            this.明细_规格.DataPropertyName = "规格";
            this.明细_规格.HeaderText = "规格";
            this.明细_规格.Name = "明细_规格";
            this.明细_规格.ReadOnly = true;
            // 
            // 明细_单位
            // 
            this.明细_单位.DataPropertyName = "单位";
            this.明细_单位.HeaderText = "单位";
            this.明细_单位.Name = "明细_单位";
            this.明细_单位.ReadOnly = true;
            // 
            // 明细_仓库
            // 
            this.明细_仓库.DataPropertyName = "ckName";
            this.明细_仓库.HeaderText = "仓库";
            this.明细_仓库.Name = "明细_仓库";
            this.明细_仓库.ReadOnly = true;
            // 
            // 明细_供应商
            // 
            this.明细_供应商.DataPropertyName = "供应商";
            this.明细_供应商.HeaderText = "供应商";
            this.明细_供应商.Name = "明细_供应商";
            this.明细_供应商.ReadOnly = true;
            // 
            // 明细_批号
            // 
            this.明细_批号.DataPropertyName = "批号";
            this.明细_批号.HeaderText = "批号";
            this.明细_批号.Name = "明细_批号";
            this.明细_批号.ReadOnly = true;
            // 
            // 明细_入库日期
            // 
            this.明细_入库日期.DataPropertyName = "RukuDate";
            this.明细_入库日期.HeaderText = "入库日期";
            this.明细_入库日期.Name = "明细_入库日期";
            this.明细_入库日期.ReadOnly = true;
            // 
            // 明细_数量
            // 
            this.明细_数量.DataPropertyName = "StockNum";
            this.明细_数量.HeaderText = "数量";
            this.明细_数量.Name = "明细_数量";
            this.明细_数量.ReadOnly = true;
            this.明细_数量.DefaultCellStyle.Format = "0.##";
            this.明细_数量.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 明细_A1
            // 
            this.明细_A1.DataPropertyName = "副数量";
            this.明细_A1.HeaderText = "副数量";
            this.明细_A1.Name = "明细_A1";
            this.明细_A1.ReadOnly = true;
            this.明细_A1.DefaultCellStyle.Format = "0.##";
            this.明细_A1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 明细_A2
            // 
            this.明细_A2.DataPropertyName = "副单位";
            this.明细_A2.HeaderText = "副单位";
            this.明细_A2.Name = "明细_A2";
            this.明细_A2.ReadOnly = true;
            // 
            // 明细_进价1
            // 
            this.明细_进价1.DataPropertyName = "进价";
            this.明细_进价1.HeaderText = "进价";
            this.明细_进价1.Name = "明细_进价1";
            this.明细_进价1.ReadOnly = true;
            this.明细_进价1.DefaultCellStyle.Format = "0.00";
            this.明细_进价1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 明细_进价2
            // 
            this.明细_进价2.DataPropertyName = "AVSP";
            this.明细_进价2.HeaderText = "库存金额";
            this.明细_进价2.Name = "明细_进价2";
            this.明细_进价2.ReadOnly = true;
            this.明细_进价2.DefaultCellStyle.Format = "0.00";
            this.明细_进价2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 明细_零售价
            // 
            this.明细_零售价.DataPropertyName = "零售价";
            this.明细_零售价.HeaderText = "零售价";
            this.明细_零售价.Name = "明细_零售价";
            this.明细_零售价.ReadOnly = true;
            this.明细_零售价.DefaultCellStyle.Format = "0.00";
            this.明细_零售价.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 明细_B1
            // 
            this.明细_B1.DataPropertyName = "备注";
            this.明细_B1.HeaderText = "备注";
            this.明细_B1.Name = "明细_B1";
            this.明细_B1.ReadOnly = true;
            // 
            // 汇总_code
            // 
            this.汇总_code.DataPropertyName = "商品ID";
            this.汇总_code.HeaderText = "商品ID";
            this.汇总_code.Name = "code";
            this.汇总_code.ReadOnly = true;
            // 
            // 汇总_条码
            // 
            this.汇总_条码.DataPropertyName = "条码";
            this.汇总_条码.HeaderText = "条码";
            this.汇总_条码.Name = "汇总_条码";
            this.汇总_条码.ReadOnly = true;
            // 
            // 汇总_品名
            // 
            this.汇总_品名.DataPropertyName = "品名";
            this.汇总_品名.HeaderText = "品名";
            this.汇总_品名.Name = "汇总_品名";
            this.汇总_品名.ReadOnly = true;
            // 
            // 汇总_规格
            // 
            this.汇总_规格.DataPropertyName = "规格";
            this.汇总_规格.HeaderText = "规格";
            this.汇总_规格.Name = "汇总_规格";
            this.汇总_规格.ReadOnly = true;
            // 
            // 汇总_单位
            // 
            this.汇总_单位.DataPropertyName = "单位";
            this.汇总_单位.HeaderText = "单位";
            this.汇总_单位.Name = "汇总_单位";
            this.汇总_单位.ReadOnly = true;
            // 
            // 汇总_Stock
            // 
            this.汇总_Stock.DataPropertyName = "Stock";
            this.汇总_Stock.HeaderText = "数量";
            this.汇总_Stock.Name = "Stock";
            this.汇总_Stock.ReadOnly = true;
            this.汇总_Stock.DefaultCellStyle.Format = "0.##";
            this.汇总_Stock.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 汇总_A1
            // 
            this.汇总_A1.DataPropertyName = "副数量";
            this.汇总_A1.HeaderText = "副数量";
            this.汇总_A1.Name = "汇总_A1";
            this.汇总_A1.ReadOnly = true;
            this.汇总_A1.DefaultCellStyle.Format = "0.##";
            this.汇总_A1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 汇总_A2
            // 
            this.汇总_A2.DataPropertyName = "副单位";
            this.汇总_A2.HeaderText = "副单位";
            this.汇总_A2.Name = "汇总_A2";
            this.汇总_A2.ReadOnly = true;
            // 
            // 汇总_虚拟库存
            // 
            this.汇总_虚拟库存.DataPropertyName = "Stock";
            this.汇总_虚拟库存.HeaderText = "虚拟库存";
            this.汇总_虚拟库存.Name = "汇总_虚拟库存";
            this.汇总_虚拟库存.ReadOnly = true;
            this.汇总_虚拟库存.DefaultCellStyle.Format = "0.##";
            this.汇总_虚拟库存.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 汇总_进价1
            // 
            this.汇总_进价1.DataPropertyName = "进价";
            this.汇总_进价1.HeaderText = "平均进价";
            this.汇总_进价1.Name = "汇总_进价1";
            this.汇总_进价1.ReadOnly = true;
            this.汇总_进价1.DefaultCellStyle.Format = "0.00";
            this.汇总_进价1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 汇总_进价2
            // 
            this.汇总_进价2.DataPropertyName = "AVSP";
            this.汇总_进价2.HeaderText = "库存金额";
            this.汇总_进价2.Name = "汇总_进价2";
            this.汇总_进价2.ReadOnly = true;
            this.汇总_进价2.DefaultCellStyle.Format = "0.00";
            this.汇总_进价2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 汇总_零售价
            // 
            this.汇总_零售价.DataPropertyName = "零售价";
            this.汇总_零售价.HeaderText = "零售价";
            this.汇总_零售价.Name = "汇总_零售价";
            this.汇总_零售价.ReadOnly = true;
            this.汇总_零售价.DefaultCellStyle.Format = "0.00";
            this.汇总_零售价.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 积压_商品ID
            // 
            this.积压_商品ID.DataPropertyName = "商品ID";
            this.积压_商品ID.HeaderText = "商品ID";
            this.积压_商品ID.Name = "积压_商品ID";
            this.积压_商品ID.ReadOnly = true;
            // 
            // 积压_条码
            // 
            this.积压_条码.DataPropertyName = "条码";
            this.积压_条码.HeaderText = "条码";
            this.积压_条码.Name = "积压_条码";
            this.积压_条码.ReadOnly = true;
            // 
            // 积压_品名
            // 
            this.积压_品名.DataPropertyName = "品名";
            this.积压_品名.HeaderText = "品名";
            this.积压_品名.Name = "积压_品名";
            this.积压_品名.ReadOnly = true;
            // 
            // 积压_规格
            // 
            this.积压_规格.DataPropertyName = "规格";
            this.积压_规格.HeaderText = "规格";
            this.积压_规格.Name = "积压_规格";
            this.积压_规格.ReadOnly = true;
            // 
            // 积压_仓库
            // 
            this.积压_仓库.DataPropertyName = "ckName";
            this.积压_仓库.HeaderText = "仓库";
            this.积压_仓库.Name = "积压_仓库";
            this.积压_仓库.ReadOnly = true;
            // 
            // 积压_入库日期
            // 
            this.积压_入库日期.DataPropertyName = "RukuDate";
            this.积压_入库日期.HeaderText = "入库日期";
            this.积压_入库日期.Name = "积压_入库日期";
            this.积压_入库日期.ReadOnly = true;
            // 
            // 积压_StockNum
            // 
            this.积压_StockNum.DataPropertyName = "StockNum";
            this.积压_StockNum.HeaderText = "数量";
            this.积压_StockNum.Name = "StockNum";
            this.积压_StockNum.ReadOnly = true;
            this.积压_StockNum.DefaultCellStyle.Format = "0.##";
            this.积压_StockNum.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 积压_进价1
            // 
            this.积压_进价1.DataPropertyName = "进价";
            this.积压_进价1.HeaderText = "进价";
            this.积压_进价1.Name = "积压_进价1";
            this.积压_进价1.ReadOnly = true;
            this.积压_进价1.DefaultCellStyle.Format = "0.00";
            this.积压_进价1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 积压_进价2
            // 
            this.积压_进价2.DataPropertyName = "AVSP";
            this.积压_进价2.HeaderText = "库存金额";
            this.积压_进价2.Name = "积压_进价2";
            this.积压_进价2.ReadOnly = true;
            this.积压_进价2.DefaultCellStyle.Format = "0.00";
            this.积压_进价2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 积压_AVSP
            // 
            this.积压_AVSP.DataPropertyName = "AVSP";
            this.积压_AVSP.HeaderText = "库存金额(含赠品)";
            this.积压_AVSP.Name = "AVSP";
            this.积压_AVSP.ReadOnly = true;
            this.积压_AVSP.DefaultCellStyle.Format = "0.00";
            this.积压_AVSP.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 分组_名称
            // 
            this.分组_名称.DataPropertyName = "名称";
            this.分组_名称.HeaderText = "名称";
            this.分组_名称.Name = "分组_名称";
            this.分组_名称.ReadOnly = true;
            // 
            // 分组_AVB
            // 
            this.分组_AVB.DataPropertyName = "AVB";
            this.分组_AVB.HeaderText = "数量";
            this.分组_AVB.Name = "AVB";
            this.分组_AVB.ReadOnly = true;
            this.分组_AVB.DefaultCellStyle.Format = "0.##";
            this.分组_AVB.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 分组_进价1
            // 
            this.分组_进价1.DataPropertyName = "平均进价";
            this.分组_进价1.HeaderText = "平均进价";
            this.分组_进价1.Name = "分组_进价1";
            this.分组_进价1.ReadOnly = true;
            this.分组_进价1.DefaultCellStyle.Format = "0.00";
            this.分组_进价1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 分组_AVSP
            // 
            this.分组_AVSP.DataPropertyName = "AVSP";
            this.分组_AVSP.HeaderText = "金额";
            this.分组_AVSP.Name = "AVSP";
            this.分组_AVSP.ReadOnly = true;
            this.分组_AVSP.DefaultCellStyle.Format = "0.00";
            this.分组_AVSP.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_NowLib
            // 
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Name = "FrmQ_NowLib";
            this.Text = "库存查询";
            this.Load += new System.EventHandler(this.Init_仓库);
            this.Load += new System.EventHandler(this.FrmQ_NowLib_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabStrip tabS_Libs;
        private System.Windows.Forms.Panel panel_条件;
        private System.Windows.Forms.RadioButton radio_明细查询;
        private System.Windows.Forms.RadioButton radio_汇总查询;
        private System.Windows.Forms.ComboBox cb_仓库;
        private System.Windows.Forms.ComboBox cb_库存数量过滤;
        private System.Windows.Forms.TextBox txt_数量;
        private System.Windows.Forms.ComboBox cb_数量显示类型;
        private System.Windows.Forms.ComboBox cb_商品停用;
        private DevComponents.DotNetBar.ButtonX btn_显示图片;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private Frame.MyControls.dgvToolButton dgvToolButton_汇总;
        private Common.GoodsTree tree_Goods;
        private Common.MagicQuery Query_明细;
        private Common.MagicQuery Query_汇总;
        private Frame.DataGridViewEx dgv_明细;
        private Frame.DataGridViewEx dgv_汇总;
        private System.Windows.Forms.Panel panel_积压;
        private System.Windows.Forms.TextBox txt_库存数;
        private System.Windows.Forms.TextBox txt_天数积压;
        private DevComponents.DotNetBar.ButtonX btn_积压查询;
        private Frame.MyControls.dgvToolButton btn_工具积压;
        private System.Windows.Forms.TextBox txt_合计积压;
        private Frame.DataGridViewEx dgv_积压商品;
        private System.Windows.Forms.Panel panel_分组;
        private System.Windows.Forms.ComboBox cb_分组;
        private Frame.MyControls.dgvToolButton btn_工具;
        private System.Windows.Forms.TextBox txt_合计分组;
        private Frame.DataGridViewEx dgv_分组统计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_入库日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_A1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_A2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_进价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_进价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细_B1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_A1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_A2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_虚拟库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_进价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_进价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积压_商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积压_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积压_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积压_规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积压_仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积压_入库日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积压_StockNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积压_进价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积压_进价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积压_AVSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分组_名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分组_AVB;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分组_进价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分组_AVSP;
    }
}
