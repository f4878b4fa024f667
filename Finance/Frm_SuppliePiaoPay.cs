/*
 * Part of a WinForms form built on FrmBaseSizeFrame: it declares the form's control fields, two
 * public state fields and the disposal override. The control fields cover buttons, date-interval
 * pickers, combo items, tab pages, labels, grids with typed columns, a context menu and a save
 * dialog. The other part of the class must create and wire them. Disposal releases the components
 * container only when disposing, then hands off to the base form.
 */
using System;
using Frame;
using System.Windows.Forms;


using Parameters;
using RightManage;

using Common;

namespace Finance
{
    public partial  class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
        /// <summary>
        /// Container for designer-created components. Dispose releases it only when it is non-null
        /// and disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_付款;
        private CheckBox chk_日期;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查询票;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_出库方式;
        private Common.DateInterval dateInterval1;
        private CheckBox chk_显示完全付款的票;
        private DevComponents.Editors.ComboItem 采购入库;
        private DevComponents.Editors.ComboItem 采购退货;
        private DevComponents.DotNetBar.TabControl tc_Pay;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_Piao;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_Init;
        private Frame.MyControls.LableLine txt_期初优惠额;
        private Frame.MyControls.LableLine txt_期初欠款额;
        private Frame.MyControls.LableLine txt_期初已付额;
        private Frame.MyControls.LableLine txt_期初应付额;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label2;
        private DevComponents.DotNetBar.ButtonX btn_对期初付款;
        private Label label8;
        private Label label7;
        private DevComponents.Editors.ComboItem 全部;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_采购明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_PayFor;
        private Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Label label3;
        private Frame.TextBoxLine txt_合计PayFor;
        private Frame.Check_All check_All1;
        private DataGridView dgv_明细Excel;
        private DevComponents.DotNetBar.ButtonX btn_销售明细菜单;
        private ContextMenuStrip menu_明细菜单;
        private ToolStripMenuItem 打印ToolStripMenuItem;
        private ToolStripMenuItem 导出明细ExcelToolStripMenuItem;
        private SaveFileDialog saveFileDialog;
        private DataGridViewTextBoxColumn 入库票ID;
        private DataGridViewCheckBoxColumn 选中;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 单据号;
        private DataGridViewTextBoxColumn 入库金额;
        private DataGridViewTextBoxColumn 付款额;
        private DataGridViewTextBoxColumn 欠款额;
        private DataGridViewTextBoxColumn 优惠额;
        private DataGridViewTextBoxColumn 入库方式;
        private DataGridViewTextBoxColumn 付款方式;
        private DataGridViewTextBoxColumn 采购员;
        private DataGridViewTextBoxColumn 品种数;
        private DataGridViewTextBoxColumn 备注1;

        /// <summary>
        /// Starts as a fresh o_Supplier, so it is non-null as soon as the form exists. Being
        /// public, callers can replace it.
        /// </summary>
        public o_Supplier _oSupplier = new o_Supplier();
        /// <summary>
        /// Public flag that starts false. The code shown never reads or sets it again.
        /// </summary>
        public Boolean _Is_已经收款 = false;

        protected override void Dispose( bool disposing )// override 此方法
        {
            // The break ends the loop after one pass, so this acts as a single if. When disposing
            // is false the body is skipped and only the base call runs.
            while( disposing )
            {
                if(disposing && (components != null) )
                    components.Dispose();
                break;
            }
            // Runs whether disposing is true or false, so the base form always releases its own
            // resources after the container.
            base.Dispose( disposing );
        }

    }
}
