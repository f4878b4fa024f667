namespace ItemsSetting
{
    partial class Frm_Goods
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.GoodsTypeTree = new Common.GoodsTree();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_编辑分类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_特定商品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_更多功能 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.Query_商品 = new Common.MagicQuery();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.Menu_功能 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_特定商品 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设定商品分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置预警下限ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置积分金额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量条码生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重新生成所有商品拼音码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.启用商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.停用商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_添加到价签打印列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintDuo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintChoice = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_显示图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_全部商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_特价商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_非特价商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_停用商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_非停用商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvc_goodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_货品类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_分类名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_规格型号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_是否特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_营养价值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_等级 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_积分金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_是否停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_简要信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "商品资料";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.GoodsTypeTree);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.panel1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_品名);
            this.panel1.Controls.Add(this.txt_品名);
            this.panel1.Controls.Add(this.lb_拼音码);
            this.panel1.Controls.Add(this.txt_拼音码);
            this.panel1.Controls.Add(this.lb_条码);
            this.panel1.Controls.Add(this.txt_条码);
            this.panel1.Controls.Add(this.cb_数量显示类型);
            this.panel1.Controls.Add(this.Query_商品);
            this.panel1.Controls.Add(this.btn_新增);
            this.panel1.Controls.Add(this.btn_复制新增);
            this.panel1.Controls.Add(this.btn_修改);
            this.panel1.Controls.Add(this.btn_删除);
            this.panel1.Controls.Add(this.btn_导入数据);
            this.panel1.Controls.Add(this.btn_编辑分类);
            this.panel1.Controls.Add(this.btn_特定商品);
            this.panel1.Controls.Add(this.btn_更多功能);
            this.panel1.Controls.Add(this.dgvToolButton1);
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(1000, 72);
            this.panel1.Name = "panel1";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.txt_合计);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Size = new System.Drawing.Size(1000, 32);
            this.panelEx1.Name = "panelEx1";
            // 
            // lb_品名
            // 
            this.lb_品名.AutoSize = true;
            this.lb_品名.Location = new System.Drawing.Point(5, 12);
            this.lb_品名.Text = "品名";
            this.lb_品名.Name = "lb_品名";
            // 
            // txt_品名
            // 
            this.txt_品名.Location = new System.Drawing.Point(60, 8);
            this.txt_品名.Size = new System.Drawing.Size(110, 23);
            this.txt_品名.Name = "txt_品名";
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(175, 12);
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.Name = "lb_拼音码";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(230, 8);
            this.txt_拼音码.Size = new System.Drawing.Size(110, 23);
            this.txt_拼音码.Name = "txt_拼音码";
            // 
            // lb_条码
            // 
            this.lb_条码.AutoSize = true;
            this.lb_条码.Location = new System.Drawing.Point(345, 12);
            this.lb_条码.Text = "条码/编码";
            this.lb_条码.Name = "lb_条码";
            // 
            // txt_条码
            // 
            this.txt_条码.Location = new System.Drawing.Point(400, 8);
            this.txt_条码.Size = new System.Drawing.Size(110, 23);
            this.txt_条码.Name = "txt_条码";
            this.txt_品名.TextChanged += new System.EventHandler(this.txt_品名_TextChanged);
            this.txt_品名.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_品名_KeyDown);
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_条码.TextChanged += new System.EventHandler(this.txt_条码_TextChanged);
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.Location = new System.Drawing.Point(530, 8);
            this.cb_数量显示类型.Size = new System.Drawing.Size(100, 23);
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);
            // 
            // ci_前100名
            // 
            this.ci_前100名.Text = "前100名";
            // 
            // ci_前1000名
            // 
            this.ci_前1000名.Text = "前1000名";
            // 
            // ci_全部显示
            // 
            this.ci_全部显示.Text = "全部显示";
            // 
            // Query_商品
            // 
            this.Query_商品.Location = new System.Drawing.Point(640, 6);
            this.Query_商品.Size = new System.Drawing.Size(200, 28);
            this.Query_商品.dgv_Using = this.dgv_Main;
            this.Query_商品.Name = "Query_商品";
            this.Query_商品.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_商品_MagicQuery查询事件);
            // 
            // btn_新增
            // 
            this.btn_新增.Location = new System.Drawing.Point(5, 40);
            this.btn_新增.Size = new System.Drawing.Size(80, 26);
            this.btn_新增.Text = "新增";
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_复制新增
            // 
            this.btn_复制新增.Location = new System.Drawing.Point(90, 40);
            this.btn_复制新增.Size = new System.Drawing.Size(80, 26);
            this.btn_复制新增.Text = "复制新增";
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Location = new System.Drawing.Point(175, 40);
            this.btn_修改.Size = new System.Drawing.Size(80, 26);
            this.btn_修改.Text = "修改";
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Location = new System.Drawing.Point(260, 40);
            this.btn_删除.Size = new System.Drawing.Size(80, 26);
            this.btn_删除.Text = "删除";
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.Location = new System.Drawing.Point(345, 40);
            this.btn_导入数据.Size = new System.Drawing.Size(80, 26);
            this.btn_导入数据.Text = "导入";
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // btn_编辑分类
            // 
            this.btn_编辑分类.Location = new System.Drawing.Point(430, 40);
            this.btn_编辑分类.Size = new System.Drawing.Size(80, 26);
            this.btn_编辑分类.Text = "编辑分类";
            this.btn_编辑分类.Name = "btn_编辑分类";
            this.btn_编辑分类.Click += new System.EventHandler(this.btn_编辑分类_Click);
            // 
            // btn_特定商品
            // 
            this.btn_特定商品.Location = new System.Drawing.Point(515, 40);
            this.btn_特定商品.Size = new System.Drawing.Size(80, 26);
            this.btn_特定商品.Text = "非停用商品";
            this.btn_特定商品.Name = "btn_特定商品";
            this.btn_特定商品.Click += new System.EventHandler(this.btn_特定商品_Click);
            // 
            // btn_更多功能
            // 
            this.btn_更多功能.Location = new System.Drawing.Point(600, 40);
            this.btn_更多功能.Size = new System.Drawing.Size(80, 26);
            this.btn_更多功能.Text = "更多功能";
            this.btn_更多功能.Name = "btn_更多功能";
            this.btn_更多功能.Click += new System.EventHandler(this.btn_更多功能_Click);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(685, 40);
            this.dgvToolButton1.Size = new System.Drawing.Size(80, 26);
            this.dgvToolButton1.Text = "表格";
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = "商品资料";
            this.dgvToolButton1.is_保存 = true;
            this.dgvToolButton1.Name = "dgvToolButton1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Text = "合计";
            this.label1.Name = "label1";
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(50, 5);
            this.txt_合计.Size = new System.Drawing.Size(150, 23);
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Name = "txt_合计";
            // 
            // GoodsTypeTree
            // 
            this.GoodsTypeTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.GoodsTypeTree.HideSelection = false;
            this.GoodsTypeTree.AllowDrop = true;
            this.GoodsTypeTree.Size = new System.Drawing.Size(180, 480);
            this.GoodsTypeTree.Name = "GoodsTypeTree";
            this.GoodsTypeTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.GoodsTypeTree_AfterSelect);
            this.GoodsTypeTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.GoodsTypeTree_DragEnter);
            this.GoodsTypeTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.GoodsTypeTree_DragDrop);
            // 
            // dgv_Main
            // 
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc_goodsID,
            this.dgvc_品名,
            this.dgvc_id,
            this.dgvc_货品类型,
            this.dgvc_分类名称,
            this.dgvc_条码,
            this.dgvc_商家编码,
            this.dgvc_规格型号,
            this.dgvc_单位,
            this.dgvc_价格,
            this.dgvc_特价,
            this.dgvc_是否特价,
            this.dgvc_默认进价,
            this.dgvc_预警下限,
            this.dgvc_库存数量,
            this.dgvc_营养价值,
            this.dgvc_等级,
            this.dgvc_积分金额,
            this.dgvc_品牌,
            this.dgvc_是否停用,
            this.dgvc_简要信息});
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowDrop = true;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseMove);
            this.dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            this.dgv_Main.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgv_Main_DragEnter);
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            // 
            // dgvc_goodsID
            // 
            this.dgvc_goodsID.DataPropertyName = "goodsID";
            this.dgvc_goodsID.HeaderText = "商品ID";
            this.dgvc_goodsID.Name = "goodsID";
            this.dgvc_goodsID.ReadOnly = true;
            this.dgvc_goodsID.Width = 60;
            // 
            // dgvc_品名
            // 
            this.dgvc_品名.DataPropertyName = "品名";
            this.dgvc_品名.HeaderText = "品名";
            this.dgvc_品名.Name = "品名";
            this.dgvc_品名.ReadOnly = true;
            this.dgvc_品名.Width = 140;
            // 
            // dgvc_id
            // 
            this.dgvc_id.DataPropertyName = "id";
            this.dgvc_id.HeaderText = "id";
            this.dgvc_id.Name = "id";
            this.dgvc_id.ReadOnly = true;
            this.dgvc_id.Width = 40;
            this.dgvc_id.Visible = false;
            // 
            // dgvc_货品类型
            // 
            this.dgvc_货品类型.DataPropertyName = "货品类型";
            this.dgvc_货品类型.HeaderText = "分类编号";
            this.dgvc_货品类型.Name = "货品类型";
            this.dgvc_货品类型.ReadOnly = true;
            this.dgvc_货品类型.Width = 70;
            // 
            // dgvc_分类名称
            // 
            this.dgvc_分类名称.DataPropertyName = "分类名称";
            this.dgvc_分类名称.HeaderText = "分类";
            this.dgvc_分类名称.Name = "分类名称";
            this.dgvc_分类名称.ReadOnly = true;
            this.dgvc_分类名称.Width = 80;
            // 
            // dgvc_条码
            // 
            this.dgvc_条码.DataPropertyName = "条码";
            this.dgvc_条码.HeaderText = "条码";
            this.dgvc_条码.Name = "条码";
            this.dgvc_条码.ReadOnly = true;
            this.dgvc_条码.Width = 110;
            // 
            // dgvc_商家编码
            // 
            this.dgvc_商家编码.DataPropertyName = "商家编码";
            this.dgvc_商家编码.HeaderText = "商家编码";
            this.dgvc_商家编码.Name = "商家编码";
            this.dgvc_商家编码.ReadOnly = true;
            this.dgvc_商家编码.Width = 90;
            // 
            // dgvc_规格型号
            // 
            this.dgvc_规格型号.DataPropertyName = "规格型号";
            this.dgvc_规格型号.HeaderText = "规格";
            this.dgvc_规格型号.Name = "规格型号";
            this.dgvc_规格型号.ReadOnly = true;
            this.dgvc_规格型号.Width = 80;
            // 
            // dgvc_单位
            // 
            this.dgvc_单位.DataPropertyName = "单位";
            this.dgvc_单位.HeaderText = "单位";
            this.dgvc_单位.Name = "单位";
            this.dgvc_单位.ReadOnly = true;
            this.dgvc_单位.Width = 50;
            // 
            // dgvc_价格
            // 
            this.dgvc_价格.DataPropertyName = "价格";
            this.dgvc_价格.HeaderText = "零售价";
            this.dgvc_价格.Name = "价格";
            this.dgvc_价格.ReadOnly = true;
            this.dgvc_价格.Width = 70;
            // 
            // dgvc_特价
            // 
            this.dgvc_特价.DataPropertyName = "特价";
            this.dgvc_特价.HeaderText = "特价";
            this.dgvc_特价.Name = "特价";
            this.dgvc_特价.ReadOnly = true;
            this.dgvc_特价.Width = 60;
            // 
            // dgvc_是否特价
            // 
            this.dgvc_是否特价.DataPropertyName = "是否特价";
            this.dgvc_是否特价.HeaderText = "是否特价";
            this.dgvc_是否特价.Name = "是否特价";
            this.dgvc_是否特价.ReadOnly = true;
            this.dgvc_是否特价.Width = 60;
            // 
            // dgvc_默认进价
            // 
            this.dgvc_默认进价.DataPropertyName = "默认进价";
            this.dgvc_默认进价.HeaderText = "默认进价";
            this.dgvc_默认进价.Name = "默认进价";
            this.dgvc_默认进价.ReadOnly = true;
            this.dgvc_默认进价.Width = 70;
            // 
            // dgvc_预警下限
            // 
            this.dgvc_预警下限.DataPropertyName = "预警下限";
            this.dgvc_预警下限.HeaderText = "预警下限";
            this.dgvc_预警下限.Name = "预警下限";
            this.dgvc_预警下限.ReadOnly = true;
            this.dgvc_预警下限.Width = 70;
            // 
            // dgvc_等级
            // 
            this.dgvc_等级.DataPropertyName = "等级";
            this.dgvc_等级.HeaderText = "等级";
            this.dgvc_等级.Name = "等级";
            this.dgvc_等级.ReadOnly = true;
            this.dgvc_等级.Width = 50;
            // 
            // dgvc_营养价值
            // 
            this.dgvc_营养价值.DataPropertyName = "营养价值";
            this.dgvc_营养价值.HeaderText = "营养价值";
            this.dgvc_营养价值.Name = "营养价值";
            this.dgvc_营养价值.ReadOnly = true;
            this.dgvc_营养价值.Width = 80;
            // 
            // dgvc_库存数量
            // 
            this.dgvc_库存数量.DataPropertyName = "库存数量";
            this.dgvc_库存数量.HeaderText = "库存数量";
            this.dgvc_库存数量.Name = "库存数量";
            this.dgvc_库存数量.ReadOnly = true;
            this.dgvc_库存数量.Width = 70;
            // 
            // dgvc_积分金额
            // 
            this.dgvc_积分金额.DataPropertyName = "积分金额";
            this.dgvc_积分金额.HeaderText = "积分金额";
            this.dgvc_积分金额.Name = "积分金额";
            this.dgvc_积分金额.ReadOnly = true;
            this.dgvc_积分金额.Width = 70;
            // 
            // dgvc_品牌
            // 
            this.dgvc_品牌.DataPropertyName = "品牌";
            this.dgvc_品牌.HeaderText = "品牌";
            this.dgvc_品牌.Name = "品牌";
            this.dgvc_品牌.ReadOnly = true;
            this.dgvc_品牌.Width = 70;
            // 
            // dgvc_是否停用
            // 
            this.dgvc_是否停用.DataPropertyName = "是否停用";
            this.dgvc_是否停用.HeaderText = "已停用";
            this.dgvc_是否停用.Name = "是否停用";
            this.dgvc_是否停用.ReadOnly = true;
            this.dgvc_是否停用.Width = 60;
            // 
            // dgvc_简要信息
            // 
            this.dgvc_简要信息.DataPropertyName = "简要信息";
            this.dgvc_简要信息.HeaderText = "备注";
            this.dgvc_简要信息.Name = "简要信息";
            this.dgvc_简要信息.ReadOnly = true;
            this.dgvc_简要信息.Width = 120;
            // 
            // Menu_功能
            // 
            this.Menu_功能.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设定商品分类ToolStripMenuItem,
            this.设置预警下限ToolStripMenuItem,
            this.设置积分金额ToolStripMenuItem,
            this.批量条码生成ToolStripMenuItem,
            this.重新生成所有商品拼音码ToolStripMenuItem,
            this.启用商品ToolStripMenuItem,
            this.停用商品ToolStripMenuItem,
            this.MenuItem_添加到价签打印列表,
            this.MenuItemPrint1,
            this.MenuItemPrintDuo,
            this.MenuItemPrintChoice,
            this.MenuItem_显示图片});
            this.Menu_功能.Name = "Menu_功能";
            // 
            // 设定商品分类ToolStripMenuItem
            // 
            this.设定商品分类ToolStripMenuItem.Text = "设定商品分类";
            this.设定商品分类ToolStripMenuItem.Name = "设定商品分类ToolStripMenuItem";
            this.设定商品分类ToolStripMenuItem.Click += new System.EventHandler(this.设定商品分类ToolStripMenuItem_Click);
            // 
            // 设置预警下限ToolStripMenuItem
            // 
            this.设置预警下限ToolStripMenuItem.Text = "设置预警下限";
            this.设置预警下限ToolStripMenuItem.Name = "设置预警下限ToolStripMenuItem";
            this.设置预警下限ToolStripMenuItem.Click += new System.EventHandler(this.设置预警下限ToolStripMenuItem_Click);
            // 
            // 设置积分金额ToolStripMenuItem
            // 
            this.设置积分金额ToolStripMenuItem.Text = "设置积分金额";
            this.设置积分金额ToolStripMenuItem.Name = "设置积分金额ToolStripMenuItem";
            this.设置积分金额ToolStripMenuItem.Click += new System.EventHandler(this.设置积分金额ToolStripMenuItem_Click);
            // 
            // 批量条码生成ToolStripMenuItem
            // 
            this.批量条码生成ToolStripMenuItem.Text = "批量条码生成";
            this.批量条码生成ToolStripMenuItem.Name = "批量条码生成ToolStripMenuItem";
            this.批量条码生成ToolStripMenuItem.Click += new System.EventHandler(this.批量条码生成ToolStripMenuItem_Click);
            // 
            // 重新生成所有商品拼音码ToolStripMenuItem
            // 
            this.重新生成所有商品拼音码ToolStripMenuItem.Text = "重新生成所有商品拼音码";
            this.重新生成所有商品拼音码ToolStripMenuItem.Name = "重新生成所有商品拼音码ToolStripMenuItem";
            this.重新生成所有商品拼音码ToolStripMenuItem.Click += new System.EventHandler(this.重新生成所有商品拼音码ToolStripMenuItem_Click);
            // 
            // 启用商品ToolStripMenuItem
            // 
            this.启用商品ToolStripMenuItem.Text = "启用商品";
            this.启用商品ToolStripMenuItem.Name = "启用商品ToolStripMenuItem";
            this.启用商品ToolStripMenuItem.Click += new System.EventHandler(this.启用商品ToolStripMenuItem_Click);
            // 
            // 停用商品ToolStripMenuItem
            // 
            this.停用商品ToolStripMenuItem.Text = "停用商品";
            this.停用商品ToolStripMenuItem.Name = "停用商品ToolStripMenuItem";
            this.停用商品ToolStripMenuItem.Click += new System.EventHandler(this.停用商品ToolStripMenuItem_Click);
            // 
            // MenuItem_添加到价签打印列表
            // 
            this.MenuItem_添加到价签打印列表.Text = "添加到价签打印列表";
            this.MenuItem_添加到价签打印列表.Name = "MenuItem_添加到价签打印列表";
            this.MenuItem_添加到价签打印列表.Click += new System.EventHandler(this.MenuItem_添加到价签打印列表_Click);
            // 
            // MenuItemPrint1
            // 
            this.MenuItemPrint1.Text = "打印价签";
            this.MenuItemPrint1.Name = "MenuItemPrint1";
            this.MenuItemPrint1.Click += new System.EventHandler(this.MenuItemPrint1_Click);
            // 
            // MenuItemPrintDuo
            // 
            this.MenuItemPrintDuo.Text = "打印选中商品价签";
            this.MenuItemPrintDuo.Name = "MenuItemPrintDuo";
            this.MenuItemPrintDuo.Click += new System.EventHandler(this.MenuItemPrintDuo_Click);
            // 
            // MenuItemPrintChoice
            // 
            this.MenuItemPrintChoice.Text = "打印价签打印列表";
            this.MenuItemPrintChoice.Name = "MenuItemPrintChoice";
            this.MenuItemPrintChoice.Click += new System.EventHandler(this.MenuItemPrintChoice_Click);
            // 
            // MenuItem_显示图片
            // 
            this.MenuItem_显示图片.Text = "显示图片";
            this.MenuItem_显示图片.Name = "MenuItem_显示图片";
            this.MenuItem_显示图片.Click += new System.EventHandler(this.MenuItem_显示图片_Click);
            // 
            // Menu_特定商品
            // 
            this.Menu_特定商品.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_全部商品,
            this.toolStripMenuItem_特价商品,
            this.toolStripMenuItem_非特价商品,
            this.toolStripMenuItem_停用商品,
            this.toolStripMenuItem_非停用商品});
            this.Menu_特定商品.Name = "Menu_特定商品";
            // 
            // toolStripMenuItem_全部商品
            // 
            this.toolStripMenuItem_全部商品.Text = "全部商品";
            this.toolStripMenuItem_全部商品.Name = "toolStripMenuItem_全部商品";
            this.toolStripMenuItem_全部商品.Click += new System.EventHandler(this.toolStripMenuItem_全部商品_Click);
            // 
            // toolStripMenuItem_特价商品
            // 
            this.toolStripMenuItem_特价商品.Text = "特价商品";
            this.toolStripMenuItem_特价商品.Name = "toolStripMenuItem_特价商品";
            this.toolStripMenuItem_特价商品.Click += new System.EventHandler(this.toolStripMenuItem_特价商品_Click);
            // 
            // toolStripMenuItem_非特价商品
            // 
            this.toolStripMenuItem_非特价商品.Text = "非特价商品";
            this.toolStripMenuItem_非特价商品.Name = "toolStripMenuItem_非特价商品";
            this.toolStripMenuItem_非特价商品.Click += new System.EventHandler(this.toolStripMenuItem_非特价商品_Click);
            // 
            // toolStripMenuItem_停用商品
            // 
            this.toolStripMenuItem_停用商品.Text = "停用商品";
            this.toolStripMenuItem_停用商品.Name = "toolStripMenuItem_停用商品";
            this.toolStripMenuItem_停用商品.Click += new System.EventHandler(this.toolStripMenuItem_停用商品_Click);
            // 
            // toolStripMenuItem_非停用商品
            // 
            this.toolStripMenuItem_非停用商品.Text = "非停用商品";
            this.toolStripMenuItem_非停用商品.Name = "toolStripMenuItem_非停用商品";
            this.toolStripMenuItem_非停用商品.Click += new System.EventHandler(this.toolStripMenuItem_非停用商品_Click);
            // 
            // Frm_Goods
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "Frm_Goods";
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.FrmQ_Goods_Load);
            this.Shown += new System.EventHandler(this.Frm_Goods_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Common.GoodsTree GoodsTypeTree;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Label lb_品名;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.ButtonX btn_编辑分类;
        private DevComponents.DotNetBar.ButtonX btn_特定商品;
        private DevComponents.DotNetBar.ButtonX btn_更多功能;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private Common.MagicQuery Query_商品;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.ContextMenuStrip Menu_功能;
        private System.Windows.Forms.ContextMenuStrip Menu_特定商品;
        private System.Windows.Forms.ToolStripMenuItem 设定商品分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置预警下限ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置积分金额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量条码生成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重新生成所有商品拼音码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 启用商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停用商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_添加到价签打印列表;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrint1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintDuo;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintChoice;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_显示图片;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_全部商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_特价商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_非特价商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_停用商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_非停用商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_goodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_货品类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_分类名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_规格型号;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_是否特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_营养价值;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_等级;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_积分金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_是否停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_简要信息;
    }
}
