/*
 * Extension methods that add up the numeric cells of one DataGridView column, optionally only
 * where the cell equals a filter value. GetValue forwards to GetSum, and its one-argument form
 * returns null when the column does not exist.
 */
using System;
using System.Windows.Forms;

namespace DataQuery
{
    /// <summary>
    /// 表格列合计(查询表格 DataGridViewEx 的 GetSum,用于其它表格)
    /// </summary>
    internal static class DataGridViewSum
    {
        /// <summary>
        /// 列合计:第二个参数不为空时只合计该列值等于它的行
        /// </summary>
        public static decimal GetSum(this DataGridView dgv, string columnName, string sFilterValue)
        {
            decimal sum = 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The grid's placeholder row for new entries is skipped.
                if (row.IsNewRow) continue;
                object v = row.Cells[columnName].Value;
                // The filter is tested against the summed cell itself, so filter "5" adds only
                // cells showing 5; "" means no filter.
                if (sFilterValue != "" && Convert.ToString(v) != sFilterValue) continue;
                decimal d;
                // Empty cells and text that does not parse as a decimal add nothing: "3", "abc"
                // and "2.5" sum to 5.5.
                if (v != null && v != DBNull.Value && decimal.TryParse(Convert.ToString(v), out d))
                    sum += d;
            }
            return sum;
        }
    

        /// <summary>
        /// 列合计;表格没有这一列时为null
        /// </summary>
        public static object GetValue(this DataGridView dgv, string columnName)
        {
            if (!dgv.Columns.Contains(columnName))
            {
                return null;
            }
            return dgv.GetSum(columnName, "");
        }

        /// <summary>
        /// 列合计(同 GetSum)
        /// </summary>
        public static decimal GetValue(this DataGridView dgv, string columnName, string sFilterValue)
        {
            return dgv.GetSum(columnName, sFilterValue);
        }
    }
}
