using System.Windows.Forms;
using Parameters;
using Frame;
using RightManage;

namespace Common
{
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Frame.MyControls.LableLine txt_合并后数量;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_单位_上级商品;
        private Label lb_合并后数量说明;
        private Frame.TextNumBox txt_拆分比例;
        private Frame.TextNumBox txt_合并数量;
        private Frame.TextNumBox txt_售价_上级商品;
        private Frame.TextNumBox txt_规格_上级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private Label lb_合并数量;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label lb_品名_当前商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private Label label24;
        private Label label14;
        private Label label23;
        private Label label16;
        private Label lb_换算说明_上级商品;
        private Label label22;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private DevComponents.DotNetBar.PanelEx panel_设置转换规则;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private MyComboBox cb_仓库_当前商品;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private Label label2;
        private Label label3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_上级商品;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Label lb_说明_选择上级商品;
        private Frame.MyControls.LableLine lb_拆分比例;
        private DevComponents.DotNetBar.ButtonX btn_编辑上级商品;
        private Label lb_当前商品_单位;
        private CheckBox chk_指定批次;

        /// <summary>
        /// 当前商品信息
        /// </summary>
        public o_Goods _oGoods_当前商品;
        /// <summary>
        /// 当前库的信息
        /// </summary>
        public o_Lib _oLib;

        private o_GoodsBili _oGoodsBili;

        /// <summary>
        /// Null until assigned, so any reader must allow for that.
        /// </summary>
        private o_Goods _oGoods_上级商品;
        public o_NowLib nowLib;

        /// <summary>
        /// Starts false, so until something sets it the form behaves as if the user lacks the cost
        /// and profit viewing right.
        /// </summary>
        private bool _IsHave_进价利润查看权 = false; // 记录当前窗体是否存在 进价利润查看权 权限

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only on an explicit dispose: from a finalizer, managed objects may already be gone.
            // components stays null when the designer added no components, so the check avoids a
            // null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, after this form's own cleanup, so the base dialog still releases
            // its resources.
            base.Dispose(disposing);
        }
    }
}
