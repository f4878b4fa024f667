/*
 * Gives grid and table helpers: a column total over a DataTable and the count of real rows in a
 * DataGridView.
 */
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 表格与数据表的合计、行数
    /// </summary>
    internal static class DgDt
    {
        /// <summary>
        /// 数据表某列的合计(空值不计)
        /// </summary>
        internal static decimal GetSum(DataTable dt, string sColumn)
        {
            decimal sum = 0;
            foreach (DataRow row in dt.Rows)
            {
                // Each cell goes through decimal_from_obj, so null cells add nothing to the sum.
                sum += Frame.DataType.decimal_from_obj(row[sColumn]);
            }
            return sum;
        }

        /// <summary>
        /// 表格的数据行数(不算新增行)
        /// </summary>
        internal static int GetRowCount(DataGridView dgv)
        {
            // When users may add rows, the grid shows a blank new row at the end, so 5 shown rows
            // means 4 data rows.
            return dgv.AllowUserToAddRows ? dgv.Rows.Count - 1 : dgv.Rows.Count;
        }
    }
}
