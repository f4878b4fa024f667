namespace Common
{
    partial class FrmD_SelectGoodsX
    {
        private System.Windows.Forms.FlowLayoutPanel flow_Main;

        /// <summary>
        /// 设计器部分缺失：最简单的布局，代码用到的控件依次排列
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._Dgv_当前选中 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this._dgv_Main = new System.Windows.Forms.DataGridView();
            this._FrmD_商品图片 = new Common.FrmD_商品图片();
            this.panel_Cond = new System.Windows.Forms.Panel();
            this.dgv_Goods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_历史价 = new Frame.MyControls.LableLine();
            this.Tree_Goods = new Common.GoodsTree();
            this.panel_History = new System.Windows.Forms.Panel();
            this.lb_仓库 = new System.Windows.Forms.Label();
            this.dgv_NowLib = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.rb_按分类树 = new System.Windows.Forms.RadioButton();
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rb_按编码 = new System.Windows.Forms.RadioButton();
            this.panel_Dgv = new System.Windows.Forms.Panel();
            this.panel_Tree = new DevComponents.DotNetBar.PanelEx();
            this.panel_NowLib = new DevComponents.DotNetBar.PanelEx();
            this.panel_Goods = new DevComponents.DotNetBar.PanelEx();
            this.chk_批量添加商品 = new System.Windows.Forms.CheckBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_显示区域 = new DevComponents.DotNetBar.PanelEx();
            this.lb_进价 = new System.Windows.Forms.Label();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.Menu_商品菜单 = new System.Windows.Forms.ContextMenuStrip();
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_设置 = new Frame.MyButton();
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.虚拟库存数量_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.标识 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.总数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.虚拟库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MenuItem_修改商品信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_复制新增商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_显示商品图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_拆分商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_合并商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_查看数量 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_刷新商品分类树 = new System.Windows.Forms.ToolStripMenuItem();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.MenuItem_新增商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Dgv_当前选中)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
            this.SuspendLayout();
            // 
            // _Dgv_当前选中
            // 
            this._Dgv_当前选中.Name = "_Dgv_当前选中";
            this._Dgv_当前选中.Columns.Add(this.库存ID);
            this._Dgv_当前选中.Columns.Add(this.仓库ID);
            this._Dgv_当前选中.Columns.Add(this.供应商ID);
            this._Dgv_当前选中.Columns.Add(this.仓库名称);
            this._Dgv_当前选中.Columns.Add(this.进价);
            this._Dgv_当前选中.Columns.Add(this.数量);
            this._Dgv_当前选中.Columns.Add(this.虚拟库存数量_库存);
            this._Dgv_当前选中.Columns.Add(this.单位_1);
            this._Dgv_当前选中.Columns.Add(this.批号);
            this._Dgv_当前选中.Columns.Add(this.供应商);
            this._Dgv_当前选中.Columns.Add(this.有效期);
            this._Dgv_当前选中.Columns.Add(this.序列号);
            this._Dgv_当前选中.Columns.Add(this.入库日期);
            this._Dgv_当前选中.Columns.Add(this.商品ID);
            this._Dgv_当前选中.Columns.Add(this.标识);
            this._Dgv_当前选中.Columns.Add(this.商家编码);
            this._Dgv_当前选中.Columns.Add(this.品名);
            this._Dgv_当前选中.Columns.Add(this.规格);
            this._Dgv_当前选中.Columns.Add(this.品牌);
            this._Dgv_当前选中.Columns.Add(this.总数量);
            this._Dgv_当前选中.Columns.Add(this.虚拟库存数量);
            this._Dgv_当前选中.Columns.Add(this.单位);
            this._Dgv_当前选中.Columns.Add(this.默认进价);
            this._Dgv_当前选中.Columns.Add(this.零售价);
            this._Dgv_当前选中.Columns.Add(this.参考售价);
            this._Dgv_当前选中.Columns.Add(this.参考价2);
            this._Dgv_当前选中.Columns.Add(this.参考价3);
            this._Dgv_当前选中.Columns.Add(this.特价);
            this._Dgv_当前选中.Columns.Add(this.普通限价);
            this._Dgv_当前选中.Columns.Add(this.最低限价);
            this._Dgv_当前选中.Columns.Add(this.拼音码);
            this._Dgv_当前选中.Columns.Add(this.条码);
            this._Dgv_当前选中.Columns.Add(this.分类);
            this._Dgv_当前选中.Columns.Add(this.备注);
            // 
            // _dgv_Main
            // 
            this._dgv_Main.Name = "_dgv_Main";
            this._dgv_Main.Columns.Add(this.库存ID);
            this._dgv_Main.Columns.Add(this.仓库ID);
            this._dgv_Main.Columns.Add(this.供应商ID);
            this._dgv_Main.Columns.Add(this.仓库名称);
            this._dgv_Main.Columns.Add(this.进价);
            this._dgv_Main.Columns.Add(this.数量);
            this._dgv_Main.Columns.Add(this.虚拟库存数量_库存);
            this._dgv_Main.Columns.Add(this.单位_1);
            this._dgv_Main.Columns.Add(this.批号);
            this._dgv_Main.Columns.Add(this.供应商);
            this._dgv_Main.Columns.Add(this.有效期);
            this._dgv_Main.Columns.Add(this.序列号);
            this._dgv_Main.Columns.Add(this.入库日期);
            this._dgv_Main.Columns.Add(this.商品ID);
            this._dgv_Main.Columns.Add(this.标识);
            this._dgv_Main.Columns.Add(this.商家编码);
            this._dgv_Main.Columns.Add(this.品名);
            this._dgv_Main.Columns.Add(this.规格);
            this._dgv_Main.Columns.Add(this.品牌);
            this._dgv_Main.Columns.Add(this.总数量);
            this._dgv_Main.Columns.Add(this.虚拟库存数量);
            this._dgv_Main.Columns.Add(this.单位);
            this._dgv_Main.Columns.Add(this.默认进价);
            this._dgv_Main.Columns.Add(this.零售价);
            this._dgv_Main.Columns.Add(this.参考售价);
            this._dgv_Main.Columns.Add(this.参考价2);
            this._dgv_Main.Columns.Add(this.参考价3);
            this._dgv_Main.Columns.Add(this.特价);
            this._dgv_Main.Columns.Add(this.普通限价);
            this._dgv_Main.Columns.Add(this.最低限价);
            this._dgv_Main.Columns.Add(this.拼音码);
            this._dgv_Main.Columns.Add(this.条码);
            this._dgv_Main.Columns.Add(this.分类);
            this._dgv_Main.Columns.Add(this.备注);
            // 
            // _FrmD_商品图片
            // 
            this._FrmD_商品图片.Name = "_FrmD_商品图片";
            // 
            // panel_Cond
            // 
            this.panel_Cond.Name = "panel_Cond";
            // 
            // dgv_Goods
            // 
            this.dgv_Goods.Name = "dgv_Goods";
            this.dgv_Goods.Columns.Add(this.库存ID);
            this.dgv_Goods.Columns.Add(this.仓库ID);
            this.dgv_Goods.Columns.Add(this.供应商ID);
            this.dgv_Goods.Columns.Add(this.仓库名称);
            this.dgv_Goods.Columns.Add(this.进价);
            this.dgv_Goods.Columns.Add(this.数量);
            this.dgv_Goods.Columns.Add(this.虚拟库存数量_库存);
            this.dgv_Goods.Columns.Add(this.单位_1);
            this.dgv_Goods.Columns.Add(this.批号);
            this.dgv_Goods.Columns.Add(this.供应商);
            this.dgv_Goods.Columns.Add(this.有效期);
            this.dgv_Goods.Columns.Add(this.序列号);
            this.dgv_Goods.Columns.Add(this.入库日期);
            this.dgv_Goods.Columns.Add(this.商品ID);
            this.dgv_Goods.Columns.Add(this.标识);
            this.dgv_Goods.Columns.Add(this.商家编码);
            this.dgv_Goods.Columns.Add(this.品名);
            this.dgv_Goods.Columns.Add(this.规格);
            this.dgv_Goods.Columns.Add(this.品牌);
            this.dgv_Goods.Columns.Add(this.总数量);
            this.dgv_Goods.Columns.Add(this.虚拟库存数量);
            this.dgv_Goods.Columns.Add(this.单位);
            this.dgv_Goods.Columns.Add(this.默认进价);
            this.dgv_Goods.Columns.Add(this.零售价);
            this.dgv_Goods.Columns.Add(this.参考售价);
            this.dgv_Goods.Columns.Add(this.参考价2);
            this.dgv_Goods.Columns.Add(this.参考价3);
            this.dgv_Goods.Columns.Add(this.特价);
            this.dgv_Goods.Columns.Add(this.普通限价);
            this.dgv_Goods.Columns.Add(this.最低限价);
            this.dgv_Goods.Columns.Add(this.拼音码);
            this.dgv_Goods.Columns.Add(this.条码);
            this.dgv_Goods.Columns.Add(this.分类);
            this.dgv_Goods.Columns.Add(this.备注);
            // 
            // txt_历史价
            // 
            this.txt_历史价.Name = "txt_历史价";
            this.txt_历史价.Text = "历史价";
            // 
            // Tree_Goods
            // 
            this.Tree_Goods.Name = "Tree_Goods";
            // 
            // panel_History
            // 
            this.panel_History.Name = "panel_History";
            // 
            // lb_仓库
            // 
            this.lb_仓库.Name = "lb_仓库";
            this.lb_仓库.Text = "仓库";
            // 
            // dgv_NowLib
            // 
            this.dgv_NowLib.Name = "dgv_NowLib";
            this.dgv_NowLib.Columns.Add(this.库存ID);
            this.dgv_NowLib.Columns.Add(this.仓库ID);
            this.dgv_NowLib.Columns.Add(this.供应商ID);
            this.dgv_NowLib.Columns.Add(this.仓库名称);
            this.dgv_NowLib.Columns.Add(this.进价);
            this.dgv_NowLib.Columns.Add(this.数量);
            this.dgv_NowLib.Columns.Add(this.虚拟库存数量_库存);
            this.dgv_NowLib.Columns.Add(this.单位_1);
            this.dgv_NowLib.Columns.Add(this.批号);
            this.dgv_NowLib.Columns.Add(this.供应商);
            this.dgv_NowLib.Columns.Add(this.有效期);
            this.dgv_NowLib.Columns.Add(this.序列号);
            this.dgv_NowLib.Columns.Add(this.入库日期);
            this.dgv_NowLib.Columns.Add(this.商品ID);
            this.dgv_NowLib.Columns.Add(this.标识);
            this.dgv_NowLib.Columns.Add(this.商家编码);
            this.dgv_NowLib.Columns.Add(this.品名);
            this.dgv_NowLib.Columns.Add(this.规格);
            this.dgv_NowLib.Columns.Add(this.品牌);
            this.dgv_NowLib.Columns.Add(this.总数量);
            this.dgv_NowLib.Columns.Add(this.虚拟库存数量);
            this.dgv_NowLib.Columns.Add(this.单位);
            this.dgv_NowLib.Columns.Add(this.默认进价);
            this.dgv_NowLib.Columns.Add(this.零售价);
            this.dgv_NowLib.Columns.Add(this.参考售价);
            this.dgv_NowLib.Columns.Add(this.参考价2);
            this.dgv_NowLib.Columns.Add(this.参考价3);
            this.dgv_NowLib.Columns.Add(this.特价);
            this.dgv_NowLib.Columns.Add(this.普通限价);
            this.dgv_NowLib.Columns.Add(this.最低限价);
            this.dgv_NowLib.Columns.Add(this.拼音码);
            this.dgv_NowLib.Columns.Add(this.条码);
            this.dgv_NowLib.Columns.Add(this.分类);
            this.dgv_NowLib.Columns.Add(this.备注);
            this.dgv_NowLib.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_NowLib_RowPostPaint);
            // 
            // rb_按分类树
            // 
            this.rb_按分类树.Name = "rb_按分类树";
            this.rb_按分类树.Text = "按分类树";
            this.rb_按分类树.CheckedChanged += new System.EventHandler(this.rb_按分类树_CheckedChanged);
            // 
            // txt_编码
            // 
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.TextChanged += new System.EventHandler(this.txt_编码_TextChanged);
            this.txt_编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_编码_KeyDown);
            // 
            // rb_按编码
            // 
            this.rb_按编码.Name = "rb_按编码";
            this.rb_按编码.Text = "按编码";
            // 
            // panel_Dgv
            // 
            this.panel_Dgv.Name = "panel_Dgv";
            // 
            // panel_Tree
            // 
            this.panel_Tree.Name = "panel_Tree";
            // 
            // panel_NowLib
            // 
            this.panel_NowLib.Name = "panel_NowLib";
            // 
            // panel_Goods
            // 
            this.panel_Goods.Name = "panel_Goods";
            // 
            // chk_批量添加商品
            // 
            this.chk_批量添加商品.Name = "chk_批量添加商品";
            this.chk_批量添加商品.Text = "批量添加商品";
            // 
            // splitter1
            // 
            this.splitter1.Name = "splitter1";
            // 
            // panel_显示区域
            // 
            this.panel_显示区域.Name = "panel_显示区域";
            // 
            // lb_进价
            // 
            this.lb_进价.Name = "lb_进价";
            this.lb_进价.Text = "进价";
            // 
            // lb_提示
            // 
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Text = "提示";
            // 
            // Menu_商品菜单
            // 
            this.Menu_商品菜单.Name = "Menu_商品菜单";
            // 
            // btn_商品菜单
            // 
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Text = "商品菜单";
            this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
            // 
            // btn_设置
            // 
            this.btn_设置.Name = "btn_设置";
            this.btn_设置.Text = "设置";
            this.btn_设置.Click += new System.EventHandler(this.btn_设置_Click);
            // 
            // dgvToolButton_采购查询
            // 
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.Text = "采购查询";
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "label6";
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);
            this.MenuItem_修改商品信息.Text = "修改商品信息";
            this.MenuItem_复制新增商品.Text = "复制新增商品";
            this.MenuItem_显示商品图片.Text = "显示商品图片";
            this.MenuItem_拆分商品.Text = "拆分商品";
            this.MenuItem_合并商品.Text = "合并商品";
            this.MenuItem_查看数量.Text = "查看数量";
            this.MenuItem_刷新商品分类树.Text = "刷新商品分类树";
            this.ci_前100名.Text = "前100名";
            this.ci_前1000名.Text = "前1000名";
            this.ci_全部显示.Text = "全部显示";
            this.MenuItem_新增商品.Text = "新增商品";
            this.库存ID.Name = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.DataPropertyName = "库存ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.DataPropertyName = "仓库ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.DataPropertyName = "供应商ID";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.DataPropertyName = "仓库名称";
            this.进价.Name = "进价";
            this.进价.HeaderText = "进价";
            this.进价.DataPropertyName = "进价";
            this.数量.Name = "数量";
            this.数量.HeaderText = "数量";
            this.数量.DataPropertyName = "数量";
            this.虚拟库存数量_库存.Name = "虚拟库存数量_库存";
            this.虚拟库存数量_库存.HeaderText = "虚拟库存数量_库存";
            this.虚拟库存数量_库存.DataPropertyName = "虚拟库存数量_库存";
            this.单位_1.Name = "单位_1";
            this.单位_1.HeaderText = "单位_1";
            this.单位_1.DataPropertyName = "单位_1";
            this.批号.Name = "批号";
            this.批号.HeaderText = "批号";
            this.批号.DataPropertyName = "批号";
            this.供应商.Name = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.DataPropertyName = "供应商";
            this.有效期.Name = "有效期";
            this.有效期.HeaderText = "有效期";
            this.有效期.DataPropertyName = "有效期";
            this.序列号.Name = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.DataPropertyName = "序列号";
            this.入库日期.Name = "入库日期";
            this.入库日期.HeaderText = "入库日期";
            this.入库日期.DataPropertyName = "入库日期";
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.标识.Name = "标识";
            this.标识.HeaderText = "标识";
            this.标识.DataPropertyName = "标识";
            this.商家编码.Name = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.品名.DataPropertyName = "品名";
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.规格.DataPropertyName = "规格";
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.总数量.Name = "总数量";
            this.总数量.HeaderText = "总数量";
            this.总数量.DataPropertyName = "总数量";
            this.虚拟库存数量.Name = "虚拟库存数量";
            this.虚拟库存数量.HeaderText = "虚拟库存数量";
            this.虚拟库存数量.DataPropertyName = "虚拟库存数量";
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.DataPropertyName = "单位";
            this.默认进价.Name = "默认进价";
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.DataPropertyName = "默认进价";
            this.零售价.Name = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.DataPropertyName = "零售价";
            this.参考售价.Name = "参考售价";
            this.参考售价.HeaderText = "参考售价";
            this.参考售价.DataPropertyName = "参考售价";
            this.参考价2.Name = "参考价2";
            this.参考价2.HeaderText = "参考价2";
            this.参考价2.DataPropertyName = "参考价2";
            this.参考价3.Name = "参考价3";
            this.参考价3.HeaderText = "参考价3";
            this.参考价3.DataPropertyName = "参考价3";
            this.特价.Name = "特价";
            this.特价.HeaderText = "特价";
            this.特价.DataPropertyName = "特价";
            this.普通限价.Name = "普通限价";
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.DataPropertyName = "普通限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.DataPropertyName = "最低限价";
            this.拼音码.Name = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.DataPropertyName = "拼音码";
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            this.分类.Name = "分类";
            this.分类.HeaderText = "分类";
            this.分类.DataPropertyName = "分类";
            this.备注.Name = "备注";
            this.备注.HeaderText = "备注";
            this.备注.DataPropertyName = "备注";
            // 
            // flow_Main
            // 
            this.flow_Main = new System.Windows.Forms.FlowLayoutPanel();
            this.flow_Main.AutoScroll = true;
            this.flow_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flow_Main.Controls.Add(this._Dgv_当前选中);
            this.flow_Main.Controls.Add(this._dgv_Main);
            this.flow_Main.Controls.Add(this._FrmD_商品图片);
            this.flow_Main.Controls.Add(this.panel_Cond);
            this.flow_Main.Controls.Add(this.dgv_Goods);
            this.flow_Main.Controls.Add(this.txt_历史价);
            this.flow_Main.Controls.Add(this.Tree_Goods);
            this.flow_Main.Controls.Add(this.panel_History);
            this.flow_Main.Controls.Add(this.lb_仓库);
            this.flow_Main.Controls.Add(this.dgv_NowLib);
            this.flow_Main.Controls.Add(this.rb_按分类树);
            this.flow_Main.Controls.Add(this.txt_编码);
            this.flow_Main.Controls.Add(this.rb_按编码);
            this.flow_Main.Controls.Add(this.panel_Dgv);
            this.flow_Main.Controls.Add(this.panel_Tree);
            this.flow_Main.Controls.Add(this.panel_NowLib);
            this.flow_Main.Controls.Add(this.panel_Goods);
            this.flow_Main.Controls.Add(this.chk_批量添加商品);
            this.flow_Main.Controls.Add(this.splitter1);
            this.flow_Main.Controls.Add(this.panel_显示区域);
            this.flow_Main.Controls.Add(this.lb_进价);
            this.flow_Main.Controls.Add(this.lb_提示);
            this.flow_Main.Controls.Add(this.btn_商品菜单);
            this.flow_Main.Controls.Add(this.btn_设置);
            this.flow_Main.Controls.Add(this.dgvToolButton_采购查询);
            this.flow_Main.Controls.Add(this.label6);
            this.flow_Main.Controls.Add(this.cb_数量显示类型);
            this.Menu_商品菜单.Items.Add(this.MenuItem_修改商品信息);
            this.Menu_商品菜单.Items.Add(this.MenuItem_复制新增商品);
            this.Menu_商品菜单.Items.Add(this.MenuItem_显示商品图片);
            this.Menu_商品菜单.Items.Add(this.MenuItem_拆分商品);
            this.Menu_商品菜单.Items.Add(this.MenuItem_合并商品);
            this.Menu_商品菜单.Items.Add(this.MenuItem_查看数量);
            this.Menu_商品菜单.Items.Add(this.MenuItem_刷新商品分类树);
            this.Menu_商品菜单.Items.Add(this.MenuItem_新增商品);
            this.panel_Main.Controls.Add(this.flow_Main);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.MenuItem_修改商品信息.Click += new System.EventHandler(this.MenuItem_修改商品信息_Click);
            this.MenuItem_复制新增商品.Click += new System.EventHandler(this.MenuItem_复制新增商品_Click);
            this.MenuItem_显示商品图片.Click += new System.EventHandler(this.MenuItem_显示商品图片_Click);
            this.MenuItem_拆分商品.Click += new System.EventHandler(this.MenuItem_拆分商品_Click);
            this.MenuItem_合并商品.Click += new System.EventHandler(this.MenuItem_合并商品_Click);
            this.MenuItem_查看数量.Click += new System.EventHandler(this.MenuItem_查看数量_Click);
            this.MenuItem_刷新商品分类树.Click += new System.EventHandler(this.刷新商品分类树ToolStripMenuItem_Click);
            this.MenuItem_新增商品.Click += new System.EventHandler(this.MenuItem_新增商品_Click);
            // 
            // FrmD_SelectGoodsX
            // 
            this.Name = "FrmD_SelectGoodsX";
            this.Load += new System.EventHandler(this.FrmD_SelectGoodsX_Load);
            this.Shown += new System.EventHandler(this.FrmD_SelectGoodsX_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_SelectGoodsX_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._Dgv_当前选中)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
