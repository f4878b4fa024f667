/*
 * Shared helpers for the import windows: one switches header-click sorting on or off for every
 * column of a grid. Others show a warning box or an OK/Cancel question box, or read a grid cell as
 * a number.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 导入窗口用的通用小函数：表格排序开关、提示框、表格单元格取数
    /// </summary>
    public static class GlobalMiscFun
    {
        /// <summary>表格各列是否可点列头排序</summary>
        public static void TableSort(DataGridView dgv, bool isSort)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                col.SortMode = isSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            }
        }

        public static void ShowWarnMessage(string str_提示)
        {
            MessageBox.Show(str_提示, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowPromptMessage(string str_提示)
        {
            return MessageBox.Show(str_提示, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>表格某行某列的数字，空或不是数字时为 0</summary>
        public static decimal DgvZhuanPowerFloat(DataGridView dgv, string str_列名, int int_行)
        {
            decimal d;
            // Null converts to "" and fails parsing, so empty and non-numeric cells both give 0,
            // while "12.5" gives 12.5. Parsing uses the current culture, and an unknown column
            // name or row index throws.
            return decimal.TryParse(Convert.ToString(dgv.Rows[int_行].Cells[str_列名].Value), out d) ? d : 0;
        }
    }
}
