/*
 * Declares the controls of the payables ledger form, which pairs a tab for ledger records
 * (tp_往来记录) with a tab for payment records (tp_付款记录). The grid dgv_往来 carries two column families
 * side by side: ticket fields suffixed _票 and payment-slip fields suffixed _单. A top panel holds
 * the date interval, the filter checkbox, the search, find-slip and void buttons, and a read-only
 * summary line. No code in this partial assigns these fields, so each must be built before any
 * handler touches it.
 */
namespace Finance
{
    // 字段声明缺失:FrmQ_往来记录_应付.Designer.cs 的 InitializeComponent 创建的控件
    public partial class FrmQ_往来记录_应付
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        /// <summary>
        /// One grid serves both record kinds, so a row may fill only the _票 columns or only the _单
        /// columns; 记录类型 and 来源 are the columns that tell them apart.
        /// </summary>
        private Frame.DataGridViewEx dgv_往来;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_排列;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购金额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_票;
        /// <summary>
        /// A button column inside the grid, so clicks on it arrive through the grid's cell events
        /// rather than through a normal button Click.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款对象_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款单号_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Its name marks it as a filter limiting the grid to payable-payment records, which
        /// changes which rows the query returns.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_仅显示应付付款记录;
        private DevComponents.DotNetBar.ButtonX btn_查找当前票付款单;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_日期;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_往来;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.TabItem tp_往来记录;
        private DevComponents.DotNetBar.TabItem tp_付款记录;
    }
}
