/*
 * Declares the control fields of a partial form class derived from FrmBaseFrame, and releases its
 * component container when the form is disposed. The fields cover a DotNetBar tab control with two
 * panels and three tab items, two DataGridViewX grids with explicitly typed columns, query and
 * save buttons, filter text boxes, a goods tree and a check-all control. Only the container and
 * the two boolean flags have initial values here.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Frame;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Common;
namespace ItemsSetting
{
    public partial class Frm_提成设置 : FrmBaseFrame     {
        /// <summary>
        /// Disposes the container only on an explicit Dispose call, where disposing is true, and
        /// not on the finalizer path; the base form's cleanup runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose container was never created, since the components
            // field starts as null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Placed outside the if so the base class cleanup still runs when the container is
            // null or disposing is false.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Owns the components that need disposal; it stays null until assigned, and the Dispose
        /// guard depends on that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Common.MagicQuery btn_查询;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label2;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.ButtonX btn_保存;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_商品;
        private DevComponents.DotNetBar.TabItem tab_折扣分类;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.CheckBox chk_仅显示设置商品;
        private Common.GoodsTree GoodsTypeTree;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_业务员;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_业务员;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_业务员合计;
        private DevComponents.DotNetBar.ButtonX btn_保存业务员提成;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_姓名;
        private DevComponents.DotNetBar.ButtonX btn_查询业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 员工ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 性别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 职务;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改标记_业务员;
        private Frame.Check_All chk_选中;
        private DevComponents.DotNetBar.ButtonX btn_批量设置提成;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_条码;
        /// <summary>
        /// This is the only check box column in the goods grid; every other column declared for
        /// either grid is a text column.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 百分比提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单品提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改标记;
        /// <summary>
        /// Both flags start false and are plain fields, so they raise no change events and are set
        /// and cleared only by explicit assignment.
        /// </summary>
        private bool bl_是否修改 = false;
        bool bl_修改业务员提成 = false;
    }
}
