namespace DataQuery
{
    partial class FrmQ_采购排行榜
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
            this.panel_商品排行 = new System.Windows.Forms.Panel();
            this.dtp_商品排行 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_商品排行 = new Frame.MyControls.dgvToolButton(this.components);
            this.Tree_Goods_商品排行 = new Common.GoodsTree();
            this.txt_商品排行 = new Frame.TextBoxLine();
            this.dgv_商品排行 = new Frame.DataGridViewEx();
            this.商品ID_商品排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_商品排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_商品排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_商品排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_商品排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_商品排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.重量_商品排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.次数_商品排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_分类排行 = new System.Windows.Forms.Panel();
            this.dtp_分类排行 = new Common.DateInterval();
            this.btn_查询_分类排行 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_分类排行 = new Frame.MyControls.dgvToolButton(this.components);
            this.TreeGoods_分类排行 = new Common.GoodsTree();
            this.txt_分类排行 = new Frame.TextBoxLine();
            this.dgv_分类排行 = new Frame.DataGridViewEx();
            this.商品ID_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类名称_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.重量_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.次数_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_分类排行_帐 = new System.Windows.Forms.Panel();
            this.dtp_分类排行_帐 = new Common.DateInterval();
            this.txt_合计分类排行帐 = new Frame.TextBoxLine();
            this.dgv_全部明细 = new Frame.DataGridViewEx();
            this.日期_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_供应商排行 = new System.Windows.Forms.Panel();
            this.dtp_供应商排行 = new Common.DateInterval();
            this.btn_查询_供应商排行 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_供应商排行 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_供应商排行 = new Frame.TextBoxLine();
            this.dgv_供应商排行 = new Frame.DataGridViewEx();
            this.供应商ID_供应商排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商_供应商排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票数_供应商排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchase_供应商排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notPurchase_供应商排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_票 = new System.Windows.Forms.Panel();
            this.panel_票条件 = new System.Windows.Forms.Panel();
            this.rb_列票 = new System.Windows.Forms.RadioButton();
            this.rb_列明细 = new System.Windows.Forms.RadioButton();
            this.dtp_供应商排行_票 = new Common.DateInterval();
            this.dgvToolButton_票 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgvToolButton_明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计票 = new Frame.TextBoxLine();
            this.dgv_票 = new Frame.DataGridViewEx();
            this.票ID_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PiaoMoney_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JinHuo_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TuiHuo_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_明细 = new Frame.DataGridViewEx();
            this.日期_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来源_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PiaoMoney_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JinHuo_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tabItem1.Text = "商品排行";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "分类排行";
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "供应商排行";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_商品排行);
            this.tabControlPanel1.Controls.Add(this.Tree_Goods_商品排行);
            this.tabControlPanel1.Controls.Add(this.txt_商品排行);
            this.tabControlPanel1.Controls.Add(this.panel_商品排行);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // panel_商品排行
            // 
            this.panel_商品排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_商品排行.Name = "panel_商品排行";
            this.panel_商品排行.Size = new System.Drawing.Size(900, 32);
            this.panel_商品排行.Controls.Add(this.dtp_商品排行);
            this.panel_商品排行.Controls.Add(this.btn_查询);
            this.panel_商品排行.Controls.Add(this.dgvToolButton_商品排行);
            // 
            // dtp_商品排行
            // 
            this.dtp_商品排行.Location = new System.Drawing.Point(4, 4);
            this.dtp_商品排行.Name = "dtp_商品排行";
            this.dtp_商品排行.Size = new System.Drawing.Size(260, 24);
            // 
            // btn_查询
            // 
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.btn_查询.Location = new System.Drawing.Point(270, 4);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(70, 23);
            this.btn_查询.Text = "查询";
            // 
            // dgvToolButton_商品排行
            // 
            this.dgvToolButton_商品排行.dgv_Using = this.dgv_商品排行;
            this.dgvToolButton_商品排行.Location = new System.Drawing.Point(346, 4);
            this.dgvToolButton_商品排行.Name = "dgvToolButton_商品排行";
            this.dgvToolButton_商品排行.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton_商品排行.Text = "工具";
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
            this.商品ID_商品排行,
            this.品名_商品排行,
            this.规格_商品排行,
            this.单位_商品排行,
            this.数量_商品排行,
            this.金额_商品排行,
            this.重量_商品排行,
            this.次数_商品排行});
            this.dgv_商品排行.AllowUserToAddRows = false;
            this.dgv_商品排行.AllowUserToDeleteRows = false;
            this.dgv_商品排行.ReadOnly = true;
            this.dgv_商品排行.RowHeadersWidth = 30;
            this.dgv_商品排行.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_商品排行.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_商品排行.Name = "dgv_商品排行";
            // 
            // 商品ID_商品排行
            // 
            this.商品ID_商品排行.DataPropertyName = "商品ID";
            this.商品ID_商品排行.HeaderText = "商品ID";
            this.商品ID_商品排行.Name = "商品ID";
            this.商品ID_商品排行.ReadOnly = true;
            this.商品ID_商品排行.Visible = false;
            // 
            // 品名_商品排行
            // 
            this.品名_商品排行.DataPropertyName = "品名";
            this.品名_商品排行.HeaderText = "品名";
            this.品名_商品排行.Name = "品名";
            this.品名_商品排行.ReadOnly = true;
            // 
            // 规格_商品排行
            // 
            this.规格_商品排行.DataPropertyName = "规格";
            this.规格_商品排行.HeaderText = "规格";
            this.规格_商品排行.Name = "规格";
            this.规格_商品排行.ReadOnly = true;
            // 
            // 单位_商品排行
            // 
            this.单位_商品排行.DataPropertyName = "单位";
            this.单位_商品排行.HeaderText = "单位";
            this.单位_商品排行.Name = "单位";
            this.单位_商品排行.ReadOnly = true;
            // 
            // 数量_商品排行
            // 
            this.数量_商品排行.DataPropertyName = "数量";
            this.数量_商品排行.HeaderText = "数量";
            this.数量_商品排行.Name = "数量";
            this.数量_商品排行.ReadOnly = true;
            // 
            // 金额_商品排行
            // 
            this.金额_商品排行.DataPropertyName = "金额";
            this.金额_商品排行.HeaderText = "金额";
            this.金额_商品排行.Name = "金额";
            this.金额_商品排行.ReadOnly = true;
            // 
            // 重量_商品排行
            // 
            this.重量_商品排行.DataPropertyName = "重量";
            this.重量_商品排行.HeaderText = "重量";
            this.重量_商品排行.Name = "重量";
            this.重量_商品排行.ReadOnly = true;
            // 
            // 次数_商品排行
            // 
            this.次数_商品排行.DataPropertyName = "次数";
            this.次数_商品排行.HeaderText = "票数";
            this.次数_商品排行.Name = "次数";
            this.次数_商品排行.ReadOnly = true;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.txt_合计分类排行帐);
            this.tabControlPanel2.Controls.Add(this.panel_分类排行_帐);
            this.tabControlPanel2.Controls.Add(this.dgv_分类排行);
            this.tabControlPanel2.Controls.Add(this.TreeGoods_分类排行);
            this.tabControlPanel2.Controls.Add(this.txt_分类排行);
            this.tabControlPanel2.Controls.Add(this.panel_分类排行);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // panel_分类排行
            // 
            this.panel_分类排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_分类排行.Name = "panel_分类排行";
            this.panel_分类排行.Size = new System.Drawing.Size(900, 32);
            this.panel_分类排行.Controls.Add(this.dtp_分类排行);
            this.panel_分类排行.Controls.Add(this.btn_查询_分类排行);
            this.panel_分类排行.Controls.Add(this.dgvToolButton_分类排行);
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
            // dgvToolButton_分类排行
            // 
            this.dgvToolButton_分类排行.dgv_Using = this.dgv_分类排行;
            this.dgvToolButton_分类排行.Location = new System.Drawing.Point(346, 4);
            this.dgvToolButton_分类排行.Name = "dgvToolButton_分类排行";
            this.dgvToolButton_分类排行.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton_分类排行.Text = "工具";
            // 
            // TreeGoods_分类排行
            // 
            this.TreeGoods_分类排行.HideSelection = false;
            this.TreeGoods_分类排行.Dock = System.Windows.Forms.DockStyle.Left;
            this.TreeGoods_分类排行.Name = "TreeGoods_分类排行";
            this.TreeGoods_分类排行.Size = new System.Drawing.Size(160, 400);
            this.TreeGoods_分类排行.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeGoods_分类排行_AfterSelect);
            // 
            // txt_分类排行
            // 
            this.txt_分类排行.ReadOnly = true;
            this.txt_分类排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_分类排行.Name = "txt_分类排行";
            this.txt_分类排行.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_分类排行
            // 
            this.dgv_分类排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID_分类排行,
            this.分类名称_分类排行,
            this.品名_分类排行,
            this.规格_分类排行,
            this.单位_分类排行,
            this.数量_分类排行,
            this.金额_分类排行,
            this.重量_分类排行,
            this.次数_分类排行});
            this.dgv_分类排行.AllowUserToAddRows = false;
            this.dgv_分类排行.AllowUserToDeleteRows = false;
            this.dgv_分类排行.ReadOnly = true;
            this.dgv_分类排行.RowHeadersWidth = 30;
            this.dgv_分类排行.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_分类排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_分类排行.Name = "dgv_分类排行";
            this.dgv_分类排行.SelectionChanged += new System.EventHandler(this.dgv_分类排行_SelectionChanged);
            // 
            // 商品ID_分类排行
            // 
            this.商品ID_分类排行.DataPropertyName = "商品ID";
            this.商品ID_分类排行.HeaderText = "商品ID";
            this.商品ID_分类排行.Name = "商品ID";
            this.商品ID_分类排行.ReadOnly = true;
            this.商品ID_分类排行.Visible = false;
            // 
            // 分类名称_分类排行
            // 
            this.分类名称_分类排行.DataPropertyName = "分类名称";
            this.分类名称_分类排行.HeaderText = "分类";
            this.分类名称_分类排行.Name = "分类名称";
            this.分类名称_分类排行.ReadOnly = true;
            // 
            // 品名_分类排行
            // 
            this.品名_分类排行.DataPropertyName = "品名";
            this.品名_分类排行.HeaderText = "品名";
            this.品名_分类排行.Name = "品名";
            this.品名_分类排行.ReadOnly = true;
            // 
            // 规格_分类排行
            // 
            this.规格_分类排行.DataPropertyName = "规格";
            this.规格_分类排行.HeaderText = "规格";
            this.规格_分类排行.Name = "规格";
            this.规格_分类排行.ReadOnly = true;
            // 
            // 单位_分类排行
            // 
            this.单位_分类排行.DataPropertyName = "单位";
            this.单位_分类排行.HeaderText = "单位";
            this.单位_分类排行.Name = "单位";
            this.单位_分类排行.ReadOnly = true;
            // 
            // 数量_分类排行
            // 
            this.数量_分类排行.DataPropertyName = "数量";
            this.数量_分类排行.HeaderText = "数量";
            this.数量_分类排行.Name = "数量";
            this.数量_分类排行.ReadOnly = true;
            // 
            // 金额_分类排行
            // 
            this.金额_分类排行.DataPropertyName = "金额";
            this.金额_分类排行.HeaderText = "金额";
            this.金额_分类排行.Name = "金额";
            this.金额_分类排行.ReadOnly = true;
            // 
            // 重量_分类排行
            // 
            this.重量_分类排行.DataPropertyName = "重量";
            this.重量_分类排行.HeaderText = "重量";
            this.重量_分类排行.Name = "重量";
            this.重量_分类排行.ReadOnly = true;
            // 
            // 次数_分类排行
            // 
            this.次数_分类排行.DataPropertyName = "次数";
            this.次数_分类排行.HeaderText = "票数";
            this.次数_分类排行.Name = "次数";
            this.次数_分类排行.ReadOnly = true;
            this.dgv_分类排行.Height = 200;
            // 
            // panel_分类排行_帐
            // 
            this.panel_分类排行_帐.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_分类排行_帐.Name = "panel_分类排行_帐";
            this.panel_分类排行_帐.Size = new System.Drawing.Size(900, 32);
            this.panel_分类排行_帐.Controls.Add(this.dtp_分类排行_帐);
            // 
            // dtp_分类排行_帐
            // 
            this.dtp_分类排行_帐.Location = new System.Drawing.Point(4, 4);
            this.dtp_分类排行_帐.Name = "dtp_分类排行_帐";
            this.dtp_分类排行_帐.Size = new System.Drawing.Size(260, 24);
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
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期_全部明细,
            this.票号_全部明细,
            this.供应商_全部明细,
            this.品名_全部明细,
            this.规格_全部明细,
            this.单位_全部明细,
            this.数量_全部明细,
            this.单价_全部明细,
            this.金额_全部明细,
            this.批号_全部明细,
            this.供应商ID_全部明细});
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToDeleteRows = false;
            this.dgv_全部明细.ReadOnly = true;
            this.dgv_全部明细.RowHeadersWidth = 30;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.Name = "dgv_全部明细";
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
            // 供应商_全部明细
            // 
            this.供应商_全部明细.DataPropertyName = "供应商";
            this.供应商_全部明细.HeaderText = "供应商";
            this.供应商_全部明细.Name = "供应商";
            this.供应商_全部明细.ReadOnly = true;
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
            // 
            // 单价_全部明细
            // 
            this.单价_全部明细.DataPropertyName = "单价";
            this.单价_全部明细.HeaderText = "单价";
            this.单价_全部明细.Name = "单价";
            this.单价_全部明细.ReadOnly = true;
            // 
            // 金额_全部明细
            // 
            this.金额_全部明细.DataPropertyName = "金额";
            this.金额_全部明细.HeaderText = "金额";
            this.金额_全部明细.Name = "金额";
            this.金额_全部明细.ReadOnly = true;
            // 
            // 批号_全部明细
            // 
            this.批号_全部明细.DataPropertyName = "批号";
            this.批号_全部明细.HeaderText = "批号";
            this.批号_全部明细.Name = "批号";
            this.批号_全部明细.ReadOnly = true;
            // 
            // 供应商ID_全部明细
            // 
            this.供应商ID_全部明细.DataPropertyName = "供应商ID";
            this.供应商ID_全部明细.HeaderText = "供应商ID";
            this.供应商ID_全部明细.Name = "供应商ID";
            this.供应商ID_全部明细.ReadOnly = true;
            this.供应商ID_全部明细.Visible = false;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_供应商排行);
            this.tabControlPanel3.Controls.Add(this.panel_票);
            this.tabControlPanel3.Controls.Add(this.txt_供应商排行);
            this.tabControlPanel3.Controls.Add(this.panel_供应商排行);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // panel_供应商排行
            // 
            this.panel_供应商排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_供应商排行.Name = "panel_供应商排行";
            this.panel_供应商排行.Size = new System.Drawing.Size(900, 32);
            this.panel_供应商排行.Controls.Add(this.dtp_供应商排行);
            this.panel_供应商排行.Controls.Add(this.btn_查询_供应商排行);
            this.panel_供应商排行.Controls.Add(this.dgvToolButton_供应商排行);
            // 
            // dtp_供应商排行
            // 
            this.dtp_供应商排行.Location = new System.Drawing.Point(4, 4);
            this.dtp_供应商排行.Name = "dtp_供应商排行";
            this.dtp_供应商排行.Size = new System.Drawing.Size(260, 24);
            // 
            // btn_查询_供应商排行
            // 
            this.btn_查询_供应商排行.Click += new System.EventHandler(this.btn_查询_供应商排行_Click);
            this.btn_查询_供应商排行.Location = new System.Drawing.Point(270, 4);
            this.btn_查询_供应商排行.Name = "btn_查询_供应商排行";
            this.btn_查询_供应商排行.Size = new System.Drawing.Size(70, 23);
            this.btn_查询_供应商排行.Text = "查询";
            // 
            // dgvToolButton_供应商排行
            // 
            this.dgvToolButton_供应商排行.dgv_Using = this.dgv_供应商排行;
            this.dgvToolButton_供应商排行.Location = new System.Drawing.Point(346, 4);
            this.dgvToolButton_供应商排行.Name = "dgvToolButton_供应商排行";
            this.dgvToolButton_供应商排行.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton_供应商排行.Text = "工具";
            // 
            // txt_供应商排行
            // 
            this.txt_供应商排行.ReadOnly = true;
            this.txt_供应商排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_供应商排行.Name = "txt_供应商排行";
            this.txt_供应商排行.Size = new System.Drawing.Size(900, 21);
            // 
            // dgv_供应商排行
            // 
            this.dgv_供应商排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID_供应商排行,
            this.供应商_供应商排行,
            this.票数_供应商排行,
            this.purchase_供应商排行,
            this.notPurchase_供应商排行});
            this.dgv_供应商排行.AllowUserToAddRows = false;
            this.dgv_供应商排行.AllowUserToDeleteRows = false;
            this.dgv_供应商排行.ReadOnly = true;
            this.dgv_供应商排行.RowHeadersWidth = 30;
            this.dgv_供应商排行.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_供应商排行.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_供应商排行.Name = "dgv_供应商排行";
            this.dgv_供应商排行.SelectionChanged += new System.EventHandler(this.dgv_供应商排行_SelectionChanged);
            // 
            // 供应商ID_供应商排行
            // 
            this.供应商ID_供应商排行.DataPropertyName = "供应商ID";
            this.供应商ID_供应商排行.HeaderText = "供应商ID";
            this.供应商ID_供应商排行.Name = "供应商ID";
            this.供应商ID_供应商排行.ReadOnly = true;
            this.供应商ID_供应商排行.Visible = false;
            // 
            // 供应商_供应商排行
            // 
            this.供应商_供应商排行.DataPropertyName = "供应商";
            this.供应商_供应商排行.HeaderText = "供应商";
            this.供应商_供应商排行.Name = "供应商";
            this.供应商_供应商排行.ReadOnly = true;
            // 
            // 票数_供应商排行
            // 
            this.票数_供应商排行.DataPropertyName = "票数";
            this.票数_供应商排行.HeaderText = "票数";
            this.票数_供应商排行.Name = "票数";
            this.票数_供应商排行.ReadOnly = true;
            // 
            // purchase_供应商排行
            // 
            this.purchase_供应商排行.DataPropertyName = "purchase";
            this.purchase_供应商排行.HeaderText = "已购入";
            this.purchase_供应商排行.Name = "purchase";
            this.purchase_供应商排行.ReadOnly = true;
            // 
            // notPurchase_供应商排行
            // 
            this.notPurchase_供应商排行.DataPropertyName = "notPurchase";
            this.notPurchase_供应商排行.HeaderText = "未购入";
            this.notPurchase_供应商排行.Name = "notPurchase";
            this.notPurchase_供应商排行.ReadOnly = true;
            // 
            // panel_票
            // 
            this.panel_票.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_票.Name = "panel_票";
            this.panel_票.Size = new System.Drawing.Size(900, 240);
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
            this.panel_票条件.Controls.Add(this.dtp_供应商排行_票);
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
            this.rb_列明细.Size = new System.Drawing.Size(90, 20);
            this.rb_列明细.Text = "列付款记录";
            // 
            // dtp_供应商排行_票
            // 
            this.dtp_供应商排行_票.Location = new System.Drawing.Point(160, 2);
            this.dtp_供应商排行_票.Name = "dtp_供应商排行_票";
            this.dtp_供应商排行_票.Size = new System.Drawing.Size(260, 24);
            // 
            // dgvToolButton_票
            // 
            this.dgvToolButton_票.dgv_Using = this.dgv_票;
            this.dgvToolButton_票.Location = new System.Drawing.Point(426, 2);
            this.dgvToolButton_票.Name = "dgvToolButton_票";
            this.dgvToolButton_票.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton_票.Text = "工具";
            // 
            // dgvToolButton_明细
            // 
            this.dgvToolButton_明细.dgv_Using = this.dgv_明细;
            this.dgvToolButton_明细.Location = new System.Drawing.Point(426, 2);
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
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.票ID_票,
            this.日期_票,
            this.票号_票,
            this.入库方式_票,
            this.状态_票,
            this.PiaoMoney_票,
            this.JinHuo_票,
            this.TuiHuo_票,
            this.付款额_票,
            this.欠款额_票});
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
            // 票ID_票
            // 
            this.票ID_票.DataPropertyName = "票ID";
            this.票ID_票.HeaderText = "票ID";
            this.票ID_票.Name = "票ID";
            this.票ID_票.ReadOnly = true;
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
            // 入库方式_票
            // 
            this.入库方式_票.DataPropertyName = "入库方式";
            this.入库方式_票.HeaderText = "入库方式";
            this.入库方式_票.Name = "入库方式";
            this.入库方式_票.ReadOnly = true;
            // 
            // 状态_票
            // 
            this.状态_票.DataPropertyName = "状态";
            this.状态_票.HeaderText = "票状态";
            this.状态_票.Name = "状态";
            this.状态_票.ReadOnly = true;
            // 
            // PiaoMoney_票
            // 
            this.PiaoMoney_票.DataPropertyName = "PiaoMoney";
            this.PiaoMoney_票.HeaderText = "票金额";
            this.PiaoMoney_票.Name = "PiaoMoney";
            this.PiaoMoney_票.ReadOnly = true;
            // 
            // JinHuo_票
            // 
            this.JinHuo_票.DataPropertyName = "JinHuo";
            this.JinHuo_票.HeaderText = "进货";
            this.JinHuo_票.Name = "JinHuo";
            this.JinHuo_票.ReadOnly = true;
            // 
            // TuiHuo_票
            // 
            this.TuiHuo_票.DataPropertyName = "TuiHuo";
            this.TuiHuo_票.HeaderText = "退货";
            this.TuiHuo_票.Name = "TuiHuo";
            this.TuiHuo_票.ReadOnly = true;
            // 
            // 付款额_票
            // 
            this.付款额_票.DataPropertyName = "付款额";
            this.付款额_票.HeaderText = "付款额";
            this.付款额_票.Name = "付款额";
            this.付款额_票.ReadOnly = true;
            // 
            // 欠款额_票
            // 
            this.欠款额_票.DataPropertyName = "欠款额";
            this.欠款额_票.HeaderText = "欠款额";
            this.欠款额_票.Name = "欠款额";
            this.欠款额_票.ReadOnly = true;
            // 
            // dgv_明细
            // 
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期_明细,
            this.来源_明细,
            this.单据号_明细,
            this.付款方式_明细,
            this.PiaoMoney_明细,
            this.JinHuo_明细,
            this.优惠额_明细,
            this.备注_明细});
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.RowHeadersWidth = 30;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_明细.Name = "dgv_明细";
            // 
            // 日期_明细
            // 
            this.日期_明细.DataPropertyName = "日期";
            this.日期_明细.HeaderText = "日期";
            this.日期_明细.Name = "日期";
            this.日期_明细.ReadOnly = true;
            // 
            // 来源_明细
            // 
            this.来源_明细.DataPropertyName = "来源";
            this.来源_明细.HeaderText = "来源";
            this.来源_明细.Name = "来源";
            this.来源_明细.ReadOnly = true;
            // 
            // 单据号_明细
            // 
            this.单据号_明细.DataPropertyName = "单据号";
            this.单据号_明细.HeaderText = "单据号";
            this.单据号_明细.Name = "单据号";
            this.单据号_明细.ReadOnly = true;
            // 
            // 付款方式_明细
            // 
            this.付款方式_明细.DataPropertyName = "付款方式";
            this.付款方式_明细.HeaderText = "付款方式";
            this.付款方式_明细.Name = "付款方式";
            this.付款方式_明细.ReadOnly = true;
            // 
            // PiaoMoney_明细
            // 
            this.PiaoMoney_明细.DataPropertyName = "PiaoMoney";
            this.PiaoMoney_明细.HeaderText = "冲票额";
            this.PiaoMoney_明细.Name = "PiaoMoney";
            this.PiaoMoney_明细.ReadOnly = true;
            // 
            // JinHuo_明细
            // 
            this.JinHuo_明细.DataPropertyName = "JinHuo";
            this.JinHuo_明细.HeaderText = "付款";
            this.JinHuo_明细.Name = "JinHuo";
            this.JinHuo_明细.ReadOnly = true;
            // 
            // 优惠额_明细
            // 
            this.优惠额_明细.DataPropertyName = "优惠额";
            this.优惠额_明细.HeaderText = "优惠额";
            this.优惠额_明细.Name = "优惠额";
            this.优惠额_明细.ReadOnly = true;
            // 
            // 备注_明细
            // 
            this.备注_明细.DataPropertyName = "备注";
            this.备注_明细.HeaderText = "备注";
            this.备注_明细.Name = "备注";
            this.备注_明细.ReadOnly = true;
            this.dgv_明细.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_采购排行榜
            // 
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Name = "FrmQ_采购排行榜";
            this.Text = "采购排行榜";
            this.Load += new System.EventHandler(this.FrmQ_采购排行榜_Load);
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
        private System.Windows.Forms.Panel panel_商品排行;
        private Common.DateInterval dtp_商品排行;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.MyControls.dgvToolButton dgvToolButton_商品排行;
        private Common.GoodsTree Tree_Goods_商品排行;
        private Frame.TextBoxLine txt_商品排行;
        private Frame.DataGridViewEx dgv_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 重量_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 次数_商品排行;
        private System.Windows.Forms.Panel panel_分类排行;
        private Common.DateInterval dtp_分类排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_分类排行;
        private Frame.MyControls.dgvToolButton dgvToolButton_分类排行;
        private Common.GoodsTree TreeGoods_分类排行;
        private Frame.TextBoxLine txt_分类排行;
        private Frame.DataGridViewEx dgv_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类名称_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 重量_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 次数_分类排行;
        private System.Windows.Forms.Panel panel_分类排行_帐;
        private Common.DateInterval dtp_分类排行_帐;
        private Frame.TextBoxLine txt_合计分类排行帐;
        private Frame.DataGridViewEx dgv_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID_全部明细;
        private System.Windows.Forms.Panel panel_供应商排行;
        private Common.DateInterval dtp_供应商排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_供应商排行;
        private Frame.MyControls.dgvToolButton dgvToolButton_供应商排行;
        private Frame.TextBoxLine txt_供应商排行;
        private Frame.DataGridViewEx dgv_供应商排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID_供应商排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_供应商排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票数_供应商排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchase_供应商排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn notPurchase_供应商排行;
        private System.Windows.Forms.Panel panel_票;
        private System.Windows.Forms.Panel panel_票条件;
        private System.Windows.Forms.RadioButton rb_列票;
        private System.Windows.Forms.RadioButton rb_列明细;
        private Common.DateInterval dtp_供应商排行_票;
        private Frame.MyControls.dgvToolButton dgvToolButton_票;
        private Frame.MyControls.dgvToolButton dgvToolButton_明细;
        private Frame.TextBoxLine txt_合计票;
        private Frame.DataGridViewEx dgv_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 状态_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn PiaoMoney_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn JinHuo_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn TuiHuo_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_票;
        private Frame.DataGridViewEx dgv_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn PiaoMoney_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn JinHuo_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_明细;
    }
}
