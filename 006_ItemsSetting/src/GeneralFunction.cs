using System;
using System.Windows.Forms;

namespace GlobalObject
{
    /// <summary>
    /// 表格的公共操作
    /// </summary>
    public static class GeneralFunction
    {
        /// <summary>
        /// 选中并定位到指定列的值等于 value 的第一行；没有时不变
        /// </summary>
        public static void LocateRow(DataGridView dgv, string columnName, string value)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (Convert.ToString(row.Cells[columnName].Value) != value) continue;
                DataGridViewCell cell = row.Cells[columnName].Visible ? row.Cells[columnName] : null;
                foreach (DataGridViewCell c in row.Cells)
                {
                    if (cell == null && c.Visible) cell = c;
                }
                dgv.ClearSelection();
                if (cell != null) dgv.CurrentCell = cell;
                row.Selected = true;
                return;
            }
        }
    }
}
