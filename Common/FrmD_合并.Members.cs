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
