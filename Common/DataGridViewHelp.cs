/*
 * Grid helpers that format the date columns in a column range, and find and select the first row
 * whose column holds a given text.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 表格的共用设置
    /// </summary>
    public static class DataGridViewHelp
    {
        /// <summary>
        /// 从第 int_开始列 起的 int_列数 列中,日期列按 str_日期格式 显示(表格里还没有的列不处理)
        /// </summary>
        public static void DgvUserSet(DataGridView dgv, int int_开始列, int int_列数, string str_日期格式)
        {
            // The loop stops at the last column, so start 2 with count 5 on a four-column grid
            // touches columns 2 and 3 only.
            for (int i = int_开始列; i < int_开始列 + int_列数 && i < dgv.Columns.Count; i++)
            {
                if (dgv.Columns[i].ValueType == typeof(DateTime))
                {
                    dgv.Columns[i].DefaultCellStyle.Format = str_日期格式;
                }
            }
        }

        /// <summary>
        /// 选中 str_列名 列的值为 str_值 的第一行
        /// </summary>
        public static void ItemShow(DataGridView dgv, string str_列名, string str_值)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Convert.ToString turns a null cell into an empty string, so an empty str_值
                // matches the first empty cell.
                if (Convert.ToString(row.Cells[str_列名].Value) == str_值)
                {
                    dgv.ClearSelection();
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Visible)
                        {
                            // 当前单元格移到该行,表格随之滚到它
                            dgv.CurrentCell = cell;
                            break;
                        }
                    }
                    // Set last, after ClearSelection and the current-cell move, so the whole row
                    // ends up highlighted.
                    row.Selected = true;
                    return;
                }
            }
        }
    }
}
