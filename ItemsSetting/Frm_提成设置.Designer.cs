namespace ItemsSetting
{
    partial class Frm_提成设置
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_商品 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_业务员 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_折扣分类 = new DevComponents.DotNetBar.TabItem(this.components);
            this.GoodsTypeTree = new Common.GoodsTree();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.btn_查询 = new Common.MagicQuery();
            this.chk_选中 = new Frame.Check_All();
            this.chk_仅显示设置商品 = new System.Windows.Forms.CheckBox();
            this.btn_批量设置提成 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_姓名 = new Frame.TextNumBox();
            this.btn_查询业务员 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存业务员提成 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.dgv_业务员 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_业务员合计 = new Frame.TextBoxLine();
            this.选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.百分比提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单品提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改标记 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.员工ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.职务 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成比例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改标记_业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务员)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "提成设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // tab_Main
            // 
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Tabs.Add(this.tab_商品);
            this.tab_Main.Tabs.Add(this.tab_业务员);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Text = "tab_Main";
            this.tab_Main.Name = "tab_Main";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.GoodsTypeTree);
            this.tabControlPanel1.Controls.Add(this.lb_顾客名称);
            this.tabControlPanel1.Controls.Add(this.txt_品名);
            this.tabControlPanel1.Controls.Add(this.lb_拼音码);
            this.tabControlPanel1.Controls.Add(this.txt_拼音码);
            this.tabControlPanel1.Controls.Add(this.label5);
            this.tabControlPanel1.Controls.Add(this.txt_条码);
            this.tabControlPanel1.Controls.Add(this.btn_查询);
            this.tabControlPanel1.Controls.Add(this.chk_选中);
            this.tabControlPanel1.Controls.Add(this.chk_仅显示设置商品);
            this.tabControlPanel1.Controls.Add(this.btn_批量设置提成);
            this.tabControlPanel1.Controls.Add(this.btn_保存);
            this.tabControlPanel1.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.txt_合计);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tab_商品;
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Controls.Add(this.txt_姓名);
            this.tabControlPanel2.Controls.Add(this.btn_查询业务员);
            this.tabControlPanel2.Controls.Add(this.btn_保存业务员提成);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton1);
            this.tabControlPanel2.Controls.Add(this.dgv_业务员);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.txt_业务员合计);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tab_业务员;
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tab_商品
            // 
            this.tab_商品.AttachedControl = this.tabControlPanel1;
            this.tab_商品.Text = "商品提成";
            // 
            // tab_业务员
            // 
            this.tab_业务员.AttachedControl = this.tabControlPanel2;
            this.tab_业务员.Text = "业务员提成";
            // 
            // tab_折扣分类
            // 
            this.tab_折扣分类.Text = "折扣分类";
            this.tab_折扣分类.Visible = false;
            // 
            // GoodsTypeTree
            // 
            this.GoodsTypeTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.GoodsTypeTree.HideSelection = false;
            this.GoodsTypeTree.Size = new System.Drawing.Size(180, 480);
            this.GoodsTypeTree.Name = "GoodsTypeTree";
            this.GoodsTypeTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.GoodsTypeTree_AfterSelect);
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客名称.Location = new System.Drawing.Point(190, 12);
            this.lb_顾客名称.Text = "品名：";
            this.lb_顾客名称.Name = "lb_顾客名称";
            // 
            // txt_品名
            // 
            this.txt_品名.Location = new System.Drawing.Point(235, 8);
            this.txt_品名.Size = new System.Drawing.Size(110, 23);
            this.txt_品名.Name = "txt_品名";
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.BackColor = System.Drawing.Color.Transparent;
            this.lb_拼音码.Location = new System.Drawing.Point(350, 12);
            this.lb_拼音码.Text = "拼音码：";
            this.lb_拼音码.Name = "lb_拼音码";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(405, 8);
            this.txt_拼音码.Size = new System.Drawing.Size(90, 23);
            this.txt_拼音码.Name = "txt_拼音码";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(500, 12);
            this.label5.Text = "条码：";
            this.label5.Name = "label5";
            // 
            // txt_条码
            // 
            this.txt_条码.Location = new System.Drawing.Point(545, 8);
            this.txt_条码.Size = new System.Drawing.Size(110, 23);
            this.txt_条码.Name = "txt_条码";
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(665, 6);
            this.btn_查询.Size = new System.Drawing.Size(200, 28);
            this.btn_查询.dgv_Using = this.dgv_Main;
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.btn_查询_MagicQuery查询事件);
            // 
            // chk_选中
            // 
            this.chk_选中.BackColor = System.Drawing.Color.Transparent;
            this.chk_选中.Location = new System.Drawing.Point(190, 42);
            this.chk_选中.Size = new System.Drawing.Size(60, 23);
            this.chk_选中.Text = "全选";
            this.chk_选中.dgv_Using = this.dgv_Main;
            this.chk_选中.dgv_ColumnName = "选择";
            this.chk_选中.Name = "chk_选中";
            // 
            // chk_仅显示设置商品
            // 
            this.chk_仅显示设置商品.AutoSize = true;
            this.chk_仅显示设置商品.BackColor = System.Drawing.Color.Transparent;
            this.chk_仅显示设置商品.Location = new System.Drawing.Point(255, 44);
            this.chk_仅显示设置商品.Text = "仅显示已设置提成的商品";
            this.chk_仅显示设置商品.Name = "chk_仅显示设置商品";
            this.chk_仅显示设置商品.CheckedChanged += new System.EventHandler(this.chk_仅显示设置商品_CheckedChanged);
            // 
            // btn_批量设置提成
            // 
            this.btn_批量设置提成.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量设置提成.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_批量设置提成.Location = new System.Drawing.Point(440, 42);
            this.btn_批量设置提成.Size = new System.Drawing.Size(100, 23);
            this.btn_批量设置提成.Text = "批量设置提成";
            this.btn_批量设置提成.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_批量设置提成.Name = "btn_批量设置提成";
            this.btn_批量设置提成.Click += new System.EventHandler(this.btn_批量设置提成_Click);
            // 
            // btn_保存
            // 
            this.btn_保存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_保存.Location = new System.Drawing.Point(545, 42);
            this.btn_保存.Size = new System.Drawing.Size(80, 23);
            this.btn_保存.Text = "保存";
            this.btn_保存.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(630, 42);
            this.dgvToolButton2.Size = new System.Drawing.Size(90, 23);
            this.dgvToolButton2.Text = "表格";
            this.dgvToolButton2.dgv_Using = this.dgv_Main;
            this.dgvToolButton2.ExcelCaption = "商品提成";
            this.dgvToolButton2.Name = "dgvToolButton2";
            // 
            // dgv_Main
            // 
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选择,
            this.商品ID,
            this.品名,
            this.条码,
            this.规格,
            this.单位,
            this.品牌,
            this.售价,
            this.百分比提成,
            this.单品提成,
            this.备注,
            this.修改标记});
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv_Main.Location = new System.Drawing.Point(185, 72);
            this.dgv_Main.Size = new System.Drawing.Size(810, 380);
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Main_DataError);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(185, 460);
            this.label2.Text = "";
            this.label2.Name = "label2";
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txt_合计.Location = new System.Drawing.Point(190, 458);
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(300, 23);
            this.txt_合计.Name = "txt_合计";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 12);
            this.label3.Text = "姓名：";
            this.label3.Name = "label3";
            // 
            // txt_姓名
            // 
            this.txt_姓名.Location = new System.Drawing.Point(55, 8);
            this.txt_姓名.Size = new System.Drawing.Size(120, 23);
            this.txt_姓名.Name = "txt_姓名";
            // 
            // btn_查询业务员
            // 
            this.btn_查询业务员.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询业务员.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询业务员.Location = new System.Drawing.Point(185, 8);
            this.btn_查询业务员.Size = new System.Drawing.Size(80, 23);
            this.btn_查询业务员.Text = "查询";
            this.btn_查询业务员.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_查询业务员.Name = "btn_查询业务员";
            this.btn_查询业务员.Click += new System.EventHandler(this.btn_查询业务员_Click);
            // 
            // btn_保存业务员提成
            // 
            this.btn_保存业务员提成.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存业务员提成.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_保存业务员提成.Location = new System.Drawing.Point(270, 8);
            this.btn_保存业务员提成.Size = new System.Drawing.Size(80, 23);
            this.btn_保存业务员提成.Text = "保存";
            this.btn_保存业务员提成.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btn_保存业务员提成.Name = "btn_保存业务员提成";
            this.btn_保存业务员提成.Click += new System.EventHandler(this.btn_保存业务员提成_Click);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(355, 8);
            this.dgvToolButton1.Size = new System.Drawing.Size(90, 23);
            this.dgvToolButton1.Text = "表格";
            this.dgvToolButton1.dgv_Using = this.dgv_业务员;
            this.dgvToolButton1.ExcelCaption = "业务员提成";
            this.dgvToolButton1.Name = "dgvToolButton1";
            // 
            // dgv_业务员
            // 
            this.dgv_业务员.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.员工ID,
            this.姓名,
            this.性别,
            this.职务,
            this.提成比例,
            this.修改标记_业务员});
            this.dgv_业务员.AllowUserToAddRows = false;
            this.dgv_业务员.AllowUserToDeleteRows = false;
            this.dgv_业务员.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv_业务员.Location = new System.Drawing.Point(5, 40);
            this.dgv_业务员.Size = new System.Drawing.Size(990, 412);
            this.dgv_业务员.Name = "dgv_业务员";
            this.dgv_业务员.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_业务员_CellValueChanged);
            this.dgv_业务员.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_业务员_DataError);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(5, 460);
            this.label1.Text = "";
            this.label1.Name = "label1";
            // 
            // txt_业务员合计
            // 
            this.txt_业务员合计.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txt_业务员合计.Location = new System.Drawing.Point(10, 458);
            this.txt_业务员合计.ReadOnly = true;
            this.txt_业务员合计.Size = new System.Drawing.Size(300, 23);
            this.txt_业务员合计.Name = "txt_业务员合计";
            // 
            // 选择
            // 
            this.选择.HeaderText = "选择";
            this.选择.Name = "选择";
            this.选择.Width = 40;
            // 
            // 商品ID
            // 
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            this.商品ID.Width = 80;
            // 
            // 品名
            // 
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 140;
            // 
            // 条码
            // 
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Width = 110;
            // 
            // 规格
            // 
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 80;
            // 
            // 单位
            // 
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 50;
            // 
            // 品牌
            // 
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Width = 80;
            // 
            // 售价
            // 
            this.售价.HeaderText = "售价";
            this.售价.Name = "售价";
            this.售价.ReadOnly = true;
            this.售价.Width = 80;
            // 
            // 百分比提成
            // 
            this.百分比提成.HeaderText = "百分比提成(%)";
            this.百分比提成.Name = "百分比提成";
            this.百分比提成.Width = 100;
            // 
            // 单品提成
            // 
            this.单品提成.HeaderText = "单品提成(元)";
            this.单品提成.Name = "单品提成";
            this.单品提成.Width = 100;
            // 
            // 备注
            // 
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.Width = 120;
            // 
            // 修改标记
            // 
            this.修改标记.HeaderText = "修改标记";
            this.修改标记.Name = "修改标记";
            this.修改标记.ReadOnly = true;
            this.修改标记.Visible = false;
            this.修改标记.Width = 80;
            // 
            // 员工ID
            // 
            this.员工ID.HeaderText = "员工ID";
            this.员工ID.Name = "员工ID";
            this.员工ID.ReadOnly = true;
            this.员工ID.Visible = false;
            this.员工ID.Width = 80;
            // 
            // 姓名
            // 
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            this.姓名.ReadOnly = true;
            this.姓名.Width = 80;
            // 
            // 性别
            // 
            this.性别.HeaderText = "性别";
            this.性别.Name = "性别";
            this.性别.ReadOnly = true;
            this.性别.Width = 80;
            // 
            // 职务
            // 
            this.职务.HeaderText = "职务";
            this.职务.Name = "职务";
            this.职务.ReadOnly = true;
            this.职务.Width = 80;
            // 
            // 提成比例
            // 
            this.提成比例.HeaderText = "提成比例(%)";
            this.提成比例.Name = "提成比例";
            this.提成比例.Width = 100;
            // 
            // 修改标记_业务员
            // 
            this.修改标记_业务员.HeaderText = "修改标记";
            this.修改标记_业务员.Name = "修改标记_业务员";
            this.修改标记_业务员.ReadOnly = true;
            this.修改标记_业务员.Visible = false;
            this.修改标记_业务员.Width = 80;
            // 
            // Frm_提成设置
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Name = "Frm_提成设置";
            this.Text = "提成设置";
            this.Load += new System.EventHandler(this.Frm_提成设置_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务员)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
