/*
 * Declares the controls of a WinForms form derived from Frame.FrmBaseFrame and releases its
 * component container when the form is disposed. The fields cover a button bar, a tab control with
 * two tab pages, a data grid with its typed columns, a list view with seven column headers, action
 * buttons, four radio buttons and a totals text box.
 */
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// When disposing is true, the components container is released before the base form cleans
        /// up. When it is false, only the base call runs, so the container is not touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose work even when the container was never assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This holds the container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private System.Windows.Forms.ImageList imageListMain;
        private DevComponents.DotNetBar.PanelEx panel_按钮栏;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.ListView lstv_员工;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX bt_新增;
        private DevComponents.DotNetBar.ButtonX bt_复制新增;
        private DevComponents.DotNetBar.ButtonX bt_修改;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.RadioButton rb_库管员;
        private System.Windows.Forms.RadioButton rb_业务员;
        private System.Windows.Forms.RadioButton rb_采购员;
        private System.Windows.Forms.RadioButton rb_All;
        /// <summary>
        /// The grid columns are mostly text columns. The three rights columns are check-box
        /// columns, so each row shows a tick box for those values.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 员工ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 性别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 职务;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 住址;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 采购管理权;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 销售管理权;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 库存管理权;
        private System.Windows.Forms.DataGridViewTextBoxColumn 身份证号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出生日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// This is a private flag that starts as false, the default for a bool field.
        /// </summary>
        private bool _IsInitOk;
    }
}
