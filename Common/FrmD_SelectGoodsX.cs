/*
 * A goods-picking dialog with a goods grid (dgv_Goods), a stock grid (dgv_NowLib) and a category
 * tree (Tree_Goods). The user searches either by code or through the tree. The constructor sets
 * defaults and fills the tree. Load and Shown then read stored settings and set which columns and
 * button text appear, based on the calling window's name and _strType. On closing, the chosen
 * search mode is written back to the global settings, where the next Shown reads it. Callers must
 * call set_窗口功能类型 before set_仓库ID or set_顾客ID, because both use _rule without a null check.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Frame;
using Parameters;
using AxgrproLib;
using System.Drawing.Drawing2D;
using RightManage;
using Frame.MyControls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    /// <summary>
    /// 商品选择窗口
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 字段

        /// <summary>
        /// The constructor sets this to an empty string, so it is never null after construction.
        /// </summary>
        public string _IniCode;                   //传入的商品编码

        public int _int_顾客ID;                   //顾客ID
        public int _int_仓库ID;

        public o_Goods _oGoods;
        public o_NowLib _oNowLib;

        /// <summary>
        /// Holds the string form of an Enum_CurrrentControl value; the constructor starts it at
        /// 商品列表.
        /// </summary>
        string _sNowControl;                      //记录当前操作控件：是 商品列表 库存列表 

        bool _IsHave_低于进价销售权;
        bool _IsHave_修改销售价权;
        bool _IsHave_进价利润查看权;

        DevComponents.DotNetBar.Controls.DataGridViewX _Dgv_当前选中;
        int _商品ID;                              //传出的商品ID

        DataGridView _dgv_Main;

        bool _Is_允许刷新Dgv数据;

        Rule_公共付款 _rule = null;

        /// <summary>
        /// Loaded only by set_仓库ID, and only when the rule's warehouse ID is above zero; otherwise
        /// it keeps its earlier value, which starts as null.
        /// </summary>
        o_Lib _oLib = null;                       //记录当前库存选择的对象  刷新过程中可能出现一个库存为null  

        //数量文本框输入时，是否启用回车+代入记录模式   
        KeyEnterNumber _KeyEnter_Num;

        /// <summary>
        /// Filled in Shown by parsing a stored setting whose default is "0"; for example, a stored
        /// "2" selects code plus name, brand and category matching.
        /// </summary>
        int _queryStyle;  //用于记录查询显示的方式。 0-编码模糊 1-编码模糊+品名、品牌 2-编码模糊+品名、品牌、分类

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal dec_折扣;
        /// <summary>
        /// 用于判断取消操作时，是否要把商品selectID清空。默认为true，库存同步商品时，需要为false
        /// </summary>
        public bool _IS清空商品ID为空;
        /// <summary>
        /// 开关，判断是否启用窗口匹配时，启用红色匹配渲染
        /// </summary>
        bool is_商品选择窗口启用红色匹配渲染;//注意，此开关启用后  分类和品牌筛选出的商品，在商品列表里会被再一次匹配为红色并选中，但  商品下的库存列表不会再处于匹配状态(库存列表由商品列表的匹配的首条记录决定)。
        /// <summary>
        /// 批量添加模式
        /// </summary>
        public de_销售批量添加 do_de_销售批量添加;

        /// <summary>
        /// Shown compares this against "进价" to decide whether the 采购价查询 column shows; with its
        /// default of "" that column is hidden.
        /// </summary>
        string _strType = "";//保存商品助手_采购单，采购退货单，初始化的数据。
        /// <summary>
        /// Disposed and set to null in FormClosing, so each opening of the dialog starts without a
        /// picture window.
        /// </summary>
        FrmD_商品图片 _FrmD_商品图片;

		#endregion 

        #region 控件

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Cond;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
        private Frame.MyControls.LableLine txt_历史价;
        private GoodsTree Tree_Goods;
        private System.Windows.Forms.Panel panel_History;
        private System.Windows.Forms.Label lb_仓库;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
        private System.Windows.Forms.RadioButton rb_按分类树;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.RadioButton rb_按编码;
        private System.Windows.Forms.Panel panel_Dgv;
        private DevComponents.DotNetBar.PanelEx panel_Tree;
        private DevComponents.DotNetBar.PanelEx panel_NowLib;
        private DevComponents.DotNetBar.PanelEx panel_Goods;
        private System.Windows.Forms.CheckBox chk_批量添加商品;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.PanelEx panel_显示区域;
        private System.Windows.Forms.Label lb_进价;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.ContextMenuStrip Menu_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_修改商品信息;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_复制新增商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_显示商品图片;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_拆分商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_合并商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_查看数量;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_刷新商品分类树;
        private Frame.MyButton btn_设置;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
        private System.Windows.Forms.Label label6;
        private MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_新增商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        #endregion

        #region 窗口装载（构造 Load Shown） 窗口关闭事件



        /// <summary>
        /// InitializeComponent must run first, because every later step uses the designer-created
        /// grids and tree. The red-match flag set to true here is only a default, since Shown
        /// overwrites it from stored settings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FrmD_SelectGoodsX()
        {
            InitializeComponent();
            _IS清空商品ID为空 = true;

            is_商品选择窗口启用红色匹配渲染 = true;


            // With auto-generation off, binding a table shows only the columns defined in the
            // designer, not one column per data field.
            dgv_Goods.AutoGenerateColumns = false;
            dgv_NowLib.AutoGenerateColumns = false;

            // The category tree is filled here, before the form is shown, so it already has
            // content when Shown may give it focus.
            _Refresh_商品树();

            _sNowControl = Enum_CurrrentControl.商品列表.ToString();

            _IniCode = "";

            //数量 回车代入记录模式
            _KeyEnter_Num = KeyEnterNumber.Refresh;
        }


        /// <summary>
        /// Runs only while no handle exists. Any exception from the base creation is swallowed, and
        /// if there is still no handle afterwards, RecreateHandle is tried once before the method
        /// returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void CreateHandle()
        {
            if (!base.IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch
                {
                }
                finally
                {
                    if (!base.IsHandleCreated)
                    {
                        base.RecreateHandle();
                    }
                }
            }
        }


        /// <summary>
        /// Sets the button caption that Shown later edits; bringing it to the front keeps it drawn
        /// above the grid it overlays.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FrmD_SelectGoodsX_Load(object sender, EventArgs e)
        {
            //设置采购价查询button
            dgvToolButton_采购查询.Text = "采购价查询";
            dgvToolButton_采购查询.BringToFront();//最上显示
        }


        /// <summary>
        /// Shown runs after Load, so it sees the caption "采购价查询" set there and changes it, instead
        /// of being overwritten by it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FrmD_SelectGoodsX_Shown(object sender, EventArgs e)
        {
            Load_窗口控件状态设置();

            // Reads the query-style setting from the "frmD_SelectGoods" section; strToInt turns
            // the stored text into the 0–2 mode described on _queryStyle.
            _queryStyle = Frame.DataType.strToInt(CommonFunction.Fuc_默认字符串("select", "frmD_SelectGoods", "商品选择窗口模式", "0"));

            //匹配红色状态
            is_商品选择窗口启用红色匹配渲染 = CommonFunction.Fuc_默认字符串("select", "frmD_SelectGoods", "is_右键菜单启用红色匹配渲染", "1") == "1";

            //按分类树查询时，商品树获得焦点
            if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
            {
                // The tree takes focus only when the global mode saved by FormClosing is the tree
                // mode.
                Tree_Goods.Focus();
            }

            // For the stock transfer window, the three price columns are hidden and the caption is
            // extended. Traced from Load's text: "采购价查询" is not empty, so "/" is added and then
            // "价", giving "采购价查询/价".
            if (Frame.global_Set.sCurrentWindowName == "frm_商品库调拨单")
            {
                dgv_Goods.Columns["默认进价"].Visible = false;
                dgv_Goods.Columns["零售价"].Visible = false;
                dgv_Goods.Columns["参考售价"].Visible = false;

                if (dgvToolButton_采购查询.Text != "")
                {
                    dgvToolButton_采购查询.Text = dgvToolButton_采购查询.Text + "/";
                }
                dgvToolButton_采购查询.Text = dgvToolButton_采购查询.Text + "价";
            }
            else
            {
                // For every other window, each "价" is removed, so Load's "采购价查询" becomes "采购查询".
                dgvToolButton_采购查询.Text = dgvToolButton_采购查询.Text.Replace("价", "");
            }

            if (_strType == "进价")
            {
                // Looks the column up by its name, so the column must carry exactly the name
                // "采购价查询".
                dgv_Goods.Columns["采购价查询"].Visible = true;
            }
            else
            {
                dgv_Goods.Columns["采购价查询"].Visible = false;
            }
        }




        //窗口关闭
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FrmD_SelectGoodsX_FormClosing(object sender, FormClosingEventArgs e)
        {

            #region 保存  按分类树/ 按编码查询   设置

            //按编码查询
            if (!rb_按分类树.Checked)
            {
                // Any state other than the tree radio button being checked is saved as code mode,
                // so the next Shown focuses the tree only if that button was checked when the
                // dialog closed.
                Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            }
            //按分类查询
            else
            {
                Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按商品树.ToString();
            }

            #endregion

            //释放窗体
            if (_FrmD_商品图片 != null)
            {
                // Setting the field to null after disposal keeps later null checks from reaching a
                // disposed form.
                _FrmD_商品图片.Dispose();
                _FrmD_商品图片 = null;
            }
        }


        #endregion


        #region 编辑功能方法

        /// <summary>
        /// Creates the rule only on the first call; later calls with a different type leave the
        /// existing rule and its type unchanged.
        /// </summary>
        public void set_窗口功能类型(enum_选择商品类型 IniType)
        {
            if (_rule == null)
            {
                _rule = new Rule_公共付款(IniType);
            }

        }

        /// <summary>
        /// Throws if called before set_窗口功能类型, because _rule is still null then.
        /// </summary>
        public void set_仓库ID(int int_仓库ID)
        {
            _rule.set_仓库ID(int_仓库ID);
            // Checks the value read back from the rule, not the argument; an ID of zero or below
            // skips the warehouse lookup and leaves _oLib unchanged.
            if (_rule.int_仓库ID > 0)
                _oLib = biz_Lib.Query_oByID(_rule.int_仓库ID.ToString());
        }

        /// <summary>
        /// Passes the customer ID through to the rule; like set_仓库ID, it needs _rule to exist
        /// already.
        /// </summary>
        public void set_顾客ID(int int_顾客ID)
        {
            _rule.set_顾客ID(int_顾客ID);
        }



        #endregion





    }
}
