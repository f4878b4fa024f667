/*
 * Setup helpers for the grid: one gives a numeric column two decimals and right alignment, the
 * other sets a query grid's initial editing state.
 */
using System.Windows.Forms;

namespace Frame
{
    public partial class DataGridViewEx
    {
        /// <summary>
        /// 数值列格式:两位小数,右对齐
        /// </summary>
        public void FormatColumn(string columnName)
        {
            // An unknown column name is ignored instead of throwing.
            if (!this.Columns.Contains(columnName))
            {
                return;
            }
            this.Columns[columnName].DefaultCellStyle.Format = "0.00";
            this.Columns[columnName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// 查询表格的初始状态:按设计的列显示(不自动加列),不能添加行;可编辑为假时只读
        /// </summary>
        public void myInit_DataGridView(bool is可编辑)
        {
            this.AutoGenerateColumns = false;
            this.AllowUserToAddRows = false;
            // Deleting rows is allowed only in the editable case, matching ReadOnly below.
            this.AllowUserToDeleteRows = is可编辑;
            this.ReadOnly = !is可编辑;
        }
    }
}
