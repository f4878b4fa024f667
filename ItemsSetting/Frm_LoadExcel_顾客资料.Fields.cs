/*
 * Declares the controls and state of a form that imports customer records from an Excel workbook
 * into a grid, and handles its disposal. The controls make up a two-tab sequence. One tab holds a
 * file path box, a worksheet combo box and a template button. The other holds a data grid and a
 * total box, and the previous and next buttons move between the tabs. The data set, table,
 * progress form and tree fields get no value here, so they start as null.
 */
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using RightManage;

namespace ItemsSetting
{
    /// <summary>
    /// 导入Excel中的顾客资料
    /// </summary>
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// First-step inputs: a button to pick the workbook, an import button, the worksheet combo
        /// box and the text box that shows the chosen path.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        /// <summary>
        /// Each tab item pairs with one tab panel, giving exactly two steps.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        /// <summary>
        /// The grid fed by the import and the checkbox that controls whether missing customer types
        /// are added automatically.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.CheckBox chk_自动添加顾客类型;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Every grid column is a plain text column, so values such as points, birthdays or the
        /// allow-debt flag are held as text in the grid, not as typed numbers, dates or booleans.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 选定价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否允许欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否正式会员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 开户日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 传真;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;
        private System.Windows.Forms.DataGridViewTextBoxColumn QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        /// <summary>
        /// The last three columns carry the category id, name and number.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;

        /// <summary>
        /// These shared fields stay null until assigned.
        /// </summary>
        private DataSet _ds;
        private DataTable _dt_XmlDataTable;
        private Frm_进度条 _frm_进度条;
        private os_CustomerTree _osCustomerTree;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the form holds no designer-managed components, and disposing
            // is false on the finalizer path, where managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base form always releases its own resources.
            base.Dispose(disposing);
        }
    }
}
