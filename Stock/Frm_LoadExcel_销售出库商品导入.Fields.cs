/*
 * Holds the state shared by the sales-out import form's methods, plus its control fields.
 * Check_Excel文件中的字段 fills _dt from the chosen worksheet. AddData then walks _dt using _匹配方式 and
 * _仓库ID, and adds each row's outcome to the four counters. The controls below are the ones those
 * methods read and write.
 */
namespace Stock
{
    // 设计器字段（原设计器文件缺少）和窗口自己的字段
    partial class Frm_LoadExcel_销售出库商品导入
    {
        public Parameters.o_Zhang_Out[] _oZhangOuts;
        public string _匹配方式 = "";
        /// <summary>
        /// Must hold a whole number before AddData runs, because AddData passes it to
        /// Convert.ToInt32. The empty default throws FormatException there.
        /// </summary>
        private string _仓库ID = "";
        /// <summary>
        /// These four counters are only ever incremented by AddData, once per Excel row, so
        /// together they grow by the number of rows read.
        /// </summary>
        private int _int_匹配数;
        private int _int_多匹配数;
        private int _int_无匹配数;
        private int _int_无库存数;
        /// <summary>
        /// Null when the worksheet query returned no table.
        /// </summary>
        private System.Data.DataTable _dt;
        private Frame.Frm_进度条 _frm_进度条;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label label_文件;
        private Frame.TextBoxLine txt_Excel文件路径;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private System.Windows.Forms.Label label_工作表;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private System.Windows.Forms.Label label_仓库;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label label_匹配方式;
        private Frame.TextBoxLine txt_匹配方式;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_开始匹配;
        private System.Windows.Forms.Label lb_提示1;
        private System.Windows.Forms.Label lb_提示2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_匹配状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_货号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_商品数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_商品单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_备注;
        private System.Windows.Forms.Panel panel_Bottom;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
    }
}
