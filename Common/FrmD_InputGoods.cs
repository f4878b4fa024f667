/*
 * Declares the state of a partial dialog class derived from Frame.FrmBaseDialog, and overrides
 * Dispose to release its component container. The fields are references to the dialog's controls:
 * labels, Frame.TextNumBox inputs, MyComboBox and check box selectors, DotNetBar tab panels and
 * buttons, and a picture box. Further fields hold the goods object, the selected category,
 * picture-saving flags and multi-unit state. Apart from Dispose, the shown code only declares and
 * initializes fields, so how they are read and written must be found in the other parts of the
 * class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using System.Drawing.Imaging;


namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Component container for the dialog. Dispose releases it only when it is non-null and
        /// Dispose was called explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_品名;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.Label lb_规格;
        private Frame.TextNumBox txt_规格;
        private System.Windows.Forms.Label lb_单位;
        private System.Windows.Forms.Label lb_零售价;
        private Frame.TextNumBox txt_零售价;
        private System.Windows.Forms.Label lb_参考售价;
        private Frame.TextNumBox txt_参考售价;
        private System.Windows.Forms.Label lb_特价;
        private Frame.TextNumBox txt_特价;
        private System.Windows.Forms.Label lb_预警下限;
        private Frame.TextNumBox txt_预警下限;
        private System.Windows.Forms.Label lb_品牌;
        private System.Windows.Forms.Label lb_商品备注;
        private DevComponents.DotNetBar.ButtonX btn_多条码;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_是否特价商品;
        private MyComboBox cb_单位;
        private btn_SmallDoc btn_小资料;
        /// <summary>
        /// DotNetBar tab control for the dialog's pages. Each page is a TabControlPanel paired with
        /// a TabItem, for example tabControlPanel3 with tab_图片 and tabControlPanel4 with
        /// tabItem_设置多单位.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_商品资料;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private Frame.MyControls.LableLine txt_商品分类;
        private MyComboBox cb_副单位;
        private System.Windows.Forms.Label lb_副单位;
        private Frame.TextNumBox txt_副单位比率;
        private System.Windows.Forms.Panel panel_副单位;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_主单位;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_进价;
        private System.Windows.Forms.Label lb_最新进价;
        private System.Windows.Forms.Label label4;
        private MyComboBox cb_品牌;
        private btn_SmallDoc btn_SmallDoc1;
        private Frame.TextNumBox txt_普通限价;
        private System.Windows.Forms.Label label6;
        private Frame.TextNumBox txt_最低限价;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_默认进价;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_图片;
        private DevComponents.DotNetBar.ButtonX btn_删除图片;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private System.Windows.Forms.PictureBox pic_商品;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private System.Windows.Forms.CheckBox chk_不计算库存;
        private Frame.TextNumBox txt_参考售价2;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_参考售价3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private Frame.TextNumBox txt_商品折扣;
        private System.Windows.Forms.Label lab商品折扣提示;
        private System.Windows.Forms.LinkLabel lb_关于售价;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_设置多单位;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private Frame.TextNumBox txt_换算比例_上级商品;
        private System.Windows.Forms.Label txt_单位2_当前商品;
        private Frame.TextNumBox txt_换算比例_下级商品;
        private System.Windows.Forms.Label lb_单位2_下级商品;
        private System.Windows.Forms.Label lb_换算说明_下级商品;
        private Frame.TextNumBox txt_规格_上级商品;
        private Frame.TextNumBox txt_售价_上级商品;
        private Frame.TextNumBox txt_售价_下级商品;
        private Frame.TextNumBox txt_规格_下级商品;
        private MyComboBox cb_单位_上级商品;
        private btn_SmallDoc btn_编辑单位_上级商品;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private MyComboBox cb_单位_下级商品;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_选择下级商品;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_上级商品;
        private DevComponents.DotNetBar.Controls.GroupPanel panel_下级商品;
        private System.Windows.Forms.Label lb_关于多单位的说明;
        private Frame.TextNumBox txt_商品备注;
        private Frame.TextNumBox txt_积分金额;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_商家编码;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// Unlike the other control fields, which are private, this check box and the next are
        /// public, so code outside the class can read or change them directly.
        /// </summary>
        public System.Windows.Forms.CheckBox chk_设置上级商品;
        public System.Windows.Forms.CheckBox chk_设置下级商品;
        private System.Windows.Forms.CheckBox chk_启用序列号;

        #region

        /// <summary>
        /// 点击的按钮
        /// </summary>
        public string _strOperatorType;

        /// <summary>
        /// 原始商品对象
        /// </summary>
        public o_Goods _oGoods;

        /// <summary>
        /// 选择的分类代码
        /// </summary>
        public string _GoodsTypeNumber;

        /// <summary>
        /// 选择的商品分类名称
        /// </summary>
        public string _GoodsTypeName;


        /// <summary>
        /// 商品ID
        /// </summary>
        private string _ID_商品 = "";

        /// <summary>
        /// 是否保存商品图片
        /// </summary>
        private Boolean _Is_保存图片 = false;

        /// <summary>
        /// 保存商品图片时，如果原来有图片，则：修改，如果原来无则：新增
        /// </summary>
        private String _Is_新增or修改图片 = "";


        /// <summary>
        /// 商品图片类型（jpg、png）
        /// </summary>
        private string _sPicType = "jpg";


        /// <summary>
        /// Integer setting with no summary comment. It starts at 0.
        /// </summary>
        int default不计算库存 = 0;

        /// <summary>
        /// 是否启用序列号管理的
        /// </summary>
        bool _是否启用序列号管理 = false;

        /// <summary>
        /// Has no initializer, so it is null until assigned. Any read before assignment must allow
        /// for null, and the same holds for the field two lines below.
        /// </summary>
        private o_GoodsBili _oGoodsBili_上级;

        private o_GoodsBili _oGoodsBili_下级;

        /// <summary>
        /// Boolean flag that starts false. Its name suggests it marks the multi-unit display as
        /// being initialized, but the shown code never sets or reads it.
        /// </summary>
        private bool _is_正在初始化多单位显示;

        /// <summary>
        /// Boolean flag that starts false. No shown code sets or reads it.
        /// </summary>
        private bool _is_切换过_多单位分页;

        /// <summary>
        /// Counter that starts at 0. No shown code changes it.
        /// </summary>
        private int int_递归循环次数;
        #endregion


        /// <summary>
        /// Standard dispose pattern. When disposing is true, the call came from Dispose() and
        /// managed resources may be released. When it is false, the call came from a finalizer, and
        /// only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed. Without the disposing check, a finalizer call would
            // touch managed objects that may already be finalized. Without the null check, the
            // call would throw whenever no container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs last and on both paths, so the base dialog always gets its own
            // cleanup, even on the finalizer path where components is skipped.
            base.Dispose(disposing);
        }
    }
}
