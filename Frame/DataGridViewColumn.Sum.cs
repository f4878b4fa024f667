/*
 * Adds a GetSum extension to a grid column that adds up its cells parsed as decimals, always
 * skipping the new-row placeholder.
 */
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 表格列合计
    /// </summary>
    public static class DataGridViewColumnSum
    {
        /// <summary>
        /// 列中各行数值的合计:sCond为空串时合计全部行,否则只合计显示的行;非数值的格子不计
        /// </summary>
        public static decimal GetSum(this DataGridViewColumn column, string sCond)
        {
            decimal sum = 0;
            DataGridView dgv = column.DataGridView;
            if (dgv == null)
            {
                return 0;
            }
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Any non-empty sCond, null included, limits the sum to visible rows; with ""
                // hidden rows count too.
                if (row.IsNewRow || (sCond != "" && !row.Visible))
                {
                    continue;
                }
                decimal d;
                // Null and text that does not parse are skipped, so cells 5, "x", 3 sum to 8.
                if (decimal.TryParse(System.Convert.ToString(row.Cells[column.Index].Value), out d))
                {
                    sum += d;
                }
            }
            return sum;
        }
    }
}
