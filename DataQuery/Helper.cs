/*
 * Small static helpers for reports: the month boundaries of a date, column auto-sizing, and a
 * toggle that inserts or removes a leading checkbox column named 选择.
 */
using System;
using System.Windows.Forms;

namespace DataQuery
{
    /// <summary>
    /// 报表用的日期计算
    /// </summary>
    internal static partial class Helper
    {
        /// <summary>所在月的第一天</summary>
        public static DateTime GetFirstDayOfMonth(DateTime d)
        {
            // The time of day is dropped, so the result is always midnight.
            return new DateTime(d.Year, d.Month, 1);
        }

        /// <summary>所在月的最后一天</summary>
        public static DateTime GetLastDayOfMonth(DateTime d)
        {
            // Adding one month to the first day and stepping back one day copes with every month
            // length: Feb 10 2024 goes to Feb 1, then Mar 1, then Feb 29. The result is midnight,
            // so later times on that day fall after it.
            return GetFirstDayOfMonth(d).AddMonths(1).AddDays(-1);
        }
    }

    /// <summary>
    /// 表格显示
    /// </summary>
    internal static partial class dgvHelper
    {
        /// <summary>列宽按内容自动调整</summary>
        public static void AutoSetGridView(DataGridView dgv)
        {
            dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
    }
    /// <summary>
    /// 表格的勾选列
    /// </summary>
    internal static partial class dgvCheckBox
    {
        /// <summary>
        /// 显示或去掉最前面的勾选列"选择"
        /// </summary>
        public static void IsShowCheckBox(this DataGridView dgv, bool isShow)
        {
            if (isShow && !dgv.Columns.Contains("选择"))
            {
                // Inserting at index 0 shifts every existing column's index up by one. The
                // Contains checks make a repeated call with the same flag do nothing.
                dgv.Columns.Insert(0, new DataGridViewCheckBoxColumn { Name = "选择", HeaderText = "选择", Width = 40 });
            }
            else if (!isShow && dgv.Columns.Contains("选择"))
            {
                dgv.Columns.Remove("选择");
            }
        }
    }
}
