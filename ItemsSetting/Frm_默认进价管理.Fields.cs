/*
 * Declares the fields of the Frm_默认进价管理 form, a FrmBaseFrame subclass: a tab control with one tab
 * item and panel, text boxes, a combo box, a check control, two buttons, a tree, a query control,
 * the grid dgv_售价 with its columns, and a DataTable field _dt_售价. Dispose releases the components
 * container before passing control to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

using Common;

namespace ItemsSetting
{
    /// <summary>
    /// class 进销存变价.
    /// </summary>
   public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        /// <summary>
        /// Container for non-visual components; it may stay null, so Dispose checks it before
        /// releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_价格设定;
        private System.Windows.Forms.Label lb_剂型;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_合计售价;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_售价;
        private Common.GoodsTree Tree_售价;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否特价;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_保存售价;
        private Frame.Check_All chk_选中;
        private DevComponents.DotNetBar.ButtonX btn_批量调整进价;
        private Common.MagicQuery Query_查询;
        /// <summary>
        /// Columns of dgv_售价, declared in this order; every one is a text column except 选择, the
        /// only check-box column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否特价商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否修改;
        private System.Data.DataTable _dt_售价;

        /// <summary>
        /// Designer dispose pattern: on a managed dispose (disposing true) the container is
        /// released first, and the base form's Dispose always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether disposing is true or false, so the base class always gets to release
            // its own resources.
            base.Dispose(disposing);
        }

    }
}
