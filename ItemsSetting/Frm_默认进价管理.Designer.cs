namespace ItemsSetting
{
    partial class Frm_默认进价管理
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_价格设定 = new DevComponents.DotNetBar.TabItem(this.components);
            this.Tree_售价 = new Common.GoodsTree();
            this.lb_剂型 = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_是否特价 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Query_查询 = new Common.MagicQuery();
            this.chk_选中 = new Frame.Check_All();
            this.btn_保存售价 = new DevComponents.DotNetBar.ButtonX();
            this.btn_批量调整进价 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton();
            this.dgv_售价 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_合计售价 = new Frame.TextBoxLine();
            this.选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否特价商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否修改 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_售价)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "默认进价管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Tabs.Add(this.tab_价格设定);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.Name = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.Tree_售价);
            this.tabControlPanel1.Controls.Add(this.lb_剂型);
            this.tabControlPanel1.Controls.Add(this.txt_品名);
            this.tabControlPanel1.Controls.Add(this.label5);
            this.tabControlPanel1.Controls.Add(this.txt_条码);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.cb_是否特价);
            this.tabControlPanel1.Controls.Add(this.Query_查询);
            this.tabControlPanel1.Controls.Add(this.chk_选中);
            this.tabControlPanel1.Controls.Add(this.btn_保存售价);
            this.tabControlPanel1.Controls.Add(this.btn_批量调整进价);
            this.tabControlPanel1.Controls.Add(this.dgvToolButton3);
            this.tabControlPanel1.Controls.Add(this.dgv_售价);
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.txt_合计售价);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tab_价格设定;
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tab_价格设定
            // 
            this.tab_价格设定.AttachedControl = this.tabControlPanel1;
            this.tab_价格设定.Text = "默认进价管理";
            // 
            // Tree_售价
            // 
            this.Tree_售价.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_售价.HideSelection = false;
            this.Tree_售价.Size = new System.Drawing.Size(180, 480);
            this.Tree_售价.Name = "Tree_售价";
            this.Tree_售价.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_售价_AfterSelect);
            // 
            // lb_剂型
            // 
            this.lb_剂型.AutoSize = true;
            this.lb_剂型.BackColor = System.Drawing.Color.Transparent;
            this.lb_剂型.Location = new System.Drawing.Point(190, 12);
            this.lb_剂型.Text = "品名/拼音码：";
            this.lb_剂型.Name = "lb_剂型";
            // 
            // txt_品名
            // 
            this.txt_品名.Location = new System.Drawing.Point(290, 8);
            this.txt_品名.Size = new System.Drawing.Size(120, 23);
            this.txt_品名.Name = "txt_品名";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(420, 12);
            this.label5.Text = "条码：";
            this.label5.Name = "label5";
            // 
            // txt_条码
            // 
            this.txt_条码.Location = new System.Drawing.Point(465, 8);
            this.txt_条码.Size = new System.Drawing.Size(120, 23);
            this.txt_条码.Name = "txt_条码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(595, 12);
            this.label1.Text = "是否特价：";
            this.label1.Name = "label1";
            // 
            // cb_是否特价
            // 
            this.cb_是否特价.Location = new System.Drawing.Point(670, 8);
            this.cb_是否特价.Size = new System.Drawing.Size(110, 23);
            this.cb_是否特价.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_是否特价.Items.AddRange(new object[] {
            "全部",
            "0－正常售价",
            "1－特卖"});
            this.cb_是否特价.Name = "cb_是否特价";
            // 
            // Query_查询
            // 
            this.Query_查询.Location = new System.Drawing.Point(790, 6);
            this.Query_查询.Size = new System.Drawing.Size(200, 28);
            this.Query_查询.dgv_Using = this.dgv_售价;
            this.Query_查询.Name = "Query_查询";
            this.Query_查询.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_查询_MagicQuery查询事件);
            // 
            // chk_选中
            // 
            this.chk_选中.BackColor = System.Drawing.Color.Transparent;
            this.chk_选中.Location = new System.Drawing.Point(190, 42);
            this.chk_选中.Size = new System.Drawing.Size(60, 23);
            this.chk_选中.Text = "全选";
            this.chk_选中.dgv_Using = this.dgv_售价;
            this.chk_选中.dgv_ColumnName = "是否选择";
            this.chk_选中.Name = "chk_选中";
            // 
            // btn_保存售价
            // 
            this.btn_保存售价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存售价.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_保存售价.Location = new System.Drawing.Point(255, 42);
            this.btn_保存售价.Size = new System.Drawing.Size(80, 23);
            this.btn_保存售价.Text = "保存";
            this.btn_保存售价.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_保存售价.Name = "btn_保存售价";
            this.btn_保存售价.Click += new System.EventHandler(this.btn_保存售价_Click);
            // 
            // btn_批量调整进价
            // 
            this.btn_批量调整进价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量调整进价.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_批量调整进价.Location = new System.Drawing.Point(340, 42);
            this.btn_批量调整进价.Size = new System.Drawing.Size(110, 23);
            this.btn_批量调整进价.Text = "批量调整进价";
            this.btn_批量调整进价.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_批量调整进价.Name = "btn_批量调整进价";
            this.btn_批量调整进价.Click += new System.EventHandler(this.btn_批量调整进价_Click);
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.Location = new System.Drawing.Point(455, 42);
            this.dgvToolButton3.Size = new System.Drawing.Size(90, 23);
            this.dgvToolButton3.Text = "表格";
            this.dgvToolButton3.dgv_Using = this.dgv_售价;
            this.dgvToolButton3.ExcelCaption = "默认进价管理";
            this.dgvToolButton3.Name = "dgvToolButton3";
            // 
            // dgv_售价
            // 
            this.dgv_售价.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选择,
            this.商品ID,
            this.分类,
            this.品名,
            this.规格,
            this.单位,
            this.默认进价,
            this.零售价,
            this.参考售价,
            this.参考价2,
            this.参考价3,
            this.商品特价,
            this.折扣,
            this.最低限价,
            this.普通限价,
            this.是否特价商品,
            this.品牌,
            this.拼音码,
            this.条码,
            this.商品备注,
            this.是否修改});
            this.dgv_售价.AllowUserToAddRows = false;
            this.dgv_售价.AllowUserToDeleteRows = false;
            this.dgv_售价.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv_售价.Location = new System.Drawing.Point(185, 72);
            this.dgv_售价.Size = new System.Drawing.Size(810, 380);
            this.dgv_售价.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_售价.Name = "dgv_售价";
            this.dgv_售价.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_售价_KeyDown);
            this.dgv_售价.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_售价_DataError);
            this.dgv_售价.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_售价_CellValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(185, 460);
            this.label2.Text = "";
            this.label2.Name = "label2";
            // 
            // txt_合计售价
            // 
            this.txt_合计售价.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txt_合计售价.Location = new System.Drawing.Point(190, 458);
            this.txt_合计售价.ReadOnly = true;
            this.txt_合计售价.Size = new System.Drawing.Size(300, 23);
            this.txt_合计售价.Name = "txt_合计售价";
            // 
            // 选择
            // 
            this.选择.HeaderText = "选择";
            this.选择.Name = "是否选择";
            this.选择.Width = 40;
            this.选择.TrueValue = "true";
            this.选择.FalseValue = "false";
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "记录ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "记录ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            this.商品ID.Width = 80;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            this.分类.Width = 80;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 140;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 80;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 50;
            // 
            // 默认进价
            // 
            this.默认进价.DataPropertyName = "采购价";
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "采购价";
            this.默认进价.Width = 80;
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.ReadOnly = true;
            this.零售价.Width = 80;
            // 
            // 参考售价
            // 
            this.参考售价.DataPropertyName = "参考售价";
            this.参考售价.HeaderText = "参考售价";
            this.参考售价.Name = "参考售价";
            this.参考售价.ReadOnly = true;
            this.参考售价.Width = 80;
            // 
            // 参考价2
            // 
            this.参考价2.DataPropertyName = "参考价2";
            this.参考价2.HeaderText = "参考价2";
            this.参考价2.Name = "参考价2";
            this.参考价2.ReadOnly = true;
            this.参考价2.Width = 80;
            // 
            // 参考价3
            // 
            this.参考价3.DataPropertyName = "参考价3";
            this.参考价3.HeaderText = "参考价3";
            this.参考价3.Name = "参考价3";
            this.参考价3.ReadOnly = true;
            this.参考价3.Width = 80;
            // 
            // 商品特价
            // 
            this.商品特价.DataPropertyName = "商品特价";
            this.商品特价.HeaderText = "商品特价";
            this.商品特价.Name = "商品特价";
            this.商品特价.ReadOnly = true;
            this.商品特价.Width = 80;
            // 
            // 折扣
            // 
            this.折扣.DataPropertyName = "折扣";
            this.折扣.HeaderText = "折扣";
            this.折扣.Name = "折扣";
            this.折扣.ReadOnly = true;
            this.折扣.Width = 80;
            // 
            // 最低限价
            // 
            this.最低限价.DataPropertyName = "最低限价";
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.ReadOnly = true;
            this.最低限价.Width = 80;
            // 
            // 普通限价
            // 
            this.普通限价.DataPropertyName = "普通限价";
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.Name = "普通限价";
            this.普通限价.ReadOnly = true;
            this.普通限价.Width = 80;
            // 
            // 是否特价商品
            // 
            this.是否特价商品.DataPropertyName = "是否特价商品";
            this.是否特价商品.HeaderText = "是否特价";
            this.是否特价商品.Name = "是否特价商品";
            this.是否特价商品.ReadOnly = true;
            this.是否特价商品.Width = 80;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Width = 80;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 80;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Width = 110;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            this.商品备注.Width = 80;
            // 
            // 是否修改
            // 
            this.是否修改.HeaderText = "是否修改";
            this.是否修改.Name = "是否特价";
            this.是否修改.ReadOnly = true;
            this.是否修改.Visible = false;
            this.是否修改.Width = 80;
            // 
            // Frm_默认进价管理
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Name = "Frm_默认进价管理";
            this.Text = "默认进价管理";
            this.Load += new System.EventHandler(this.Frm_售价管理_Load);
            this.Shown += new System.EventHandler(this.Frm_售价管理_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_售价管理_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_售价)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
