/*
 * Declares the controls of a Windows Forms window derived from FrmBaseFrame, and the disposal of
 * the container that holds its components. The controls sit on a two-tab DevComponents TabControl
 * and include buttons, text boxes, check boxes, a date-interval picker, panels, a SplitContainer
 * and several DataGridViewEx grids with their text columns. These fields are populated and wired
 * in another part of this partial class. Dispose ties their lifetime to the form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;

using DevComponents.DotNetBar.Controls;
using System.Drawing.Printing;
using Frame.MyControls;
using Common;
namespace Stock
{
    /// <summary>
    /// 加工管理
    /// </summary>
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        /// <summary>
        /// Overrides the standard Form disposal pattern. The disposing argument is true for an
        /// explicit Dispose call and false when the finalizer runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. On the finalizer path,
            // other managed objects may already be finalized. The null check covers a form whose
            // components container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs last and in every case, so FrmBaseFrame can release its own
            // resources after this form's components are gone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container that owns non-control components such as tooltips or timers. Disposing it
        /// disposes everything added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Two tab items, tab_模板 and tab_记录, each paired with its own TabControlPanel, split the
        /// form into two separate work areas.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_模板;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_记录;
        private DevComponents.DotNetBar.ButtonX btn_删除模板;
        private DevComponents.DotNetBar.ButtonX btn_修改模板;
        private DevComponents.DotNetBar.ButtonX btn_加工;
        private DevComponents.DotNetBar.ButtonX btn_新增模板;
        /// <summary>
        /// The grid tool buttons are Frame.MyControls types. Their behaviour is not defined in this
        /// class.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton_单窗口;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.CheckBox chk_显示停用工艺;
        /// <summary>
        /// Common.DateInterval date-range picker, kept as a field alongside the btn_查找 button.
        /// </summary>
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查找;
        private System.Windows.Forms.Label label2;
        private Frame.DataGridViewEx dgv_加工记录;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_加工记录合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名或拼音码;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// DataGridViewEx grid declared next to the text column fields from 工艺ID through 是否停用.
        /// </summary>
        private Frame.DataGridViewEx dgv_main;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否停用;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        /// <summary>
        /// Two radio buttons in panel_显示方式. Only one can be checked at a time within that panel.
        /// </summary>
        private System.Windows.Forms.RadioButton radio_双窗口显示;
        private System.Windows.Forms.RadioButton radio_单窗口显示;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_down;
        /// <summary>
        /// dgv_加工前明细 and dgv_加工后明细 are separate grids. The 加工前 and 加工后 column fields below are
        /// paired with them by matching suffix.
        /// </summary>
        private Frame.DataGridViewEx dgv_加工前明细;
        private System.Windows.Forms.Panel panel_up;
        private System.Windows.Forms.Panel panel_显示方式;
        private System.Windows.Forms.Panel panel_right;
        private Frame.DataGridViewEx dgv_双窗口;
        private System.Windows.Forms.Panel panel_up_合计;
        private Frame.MyControls.dgvToolButton dgvToolButton_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺ID_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 加工前数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 加工后数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 停用_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 说明_双窗口;
        /// <summary>
        /// Splits available space between two child panels. The splitter position controls how much
        /// of each side is visible.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Frame.DataGridViewEx dgv_加工后明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_加工后;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_加工后;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_加工后;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_加工后;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private System.Windows.Forms.Label lb_品名;
        private Frame.TextNumBox txt_品名;
        private DevComponents.DotNetBar.ButtonX btn_模板查询;
        private System.Windows.Forms.CheckBox chk_批量删除;
        /// <summary>
        /// Columns from 转换票ID to 操作员 form the widest column set on the form. Each has 查询原料 and 查询产品
        /// counterparts for the same properties.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 转换票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        /// <summary>
        /// Two-dimensional string array that is null until assigned. Its rows and columns are
        /// indexed with two subscripts, as in Array_明细[i, j].
        /// </summary>
        private string[,] Array_明细;
    }
}
