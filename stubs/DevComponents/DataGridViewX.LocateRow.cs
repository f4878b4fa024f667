// Stand-in for DevComponents DotNetBar (commercial WinForms control library, not available here):
// DataGridViewX's row locating as the stock forms call it (Frm_拆分合并 reselects the row it edited).
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public partial class DataGridViewX
    {
        /// <summary>Makes the first visible row whose cell in the column holds the value the current row.</summary>
        public bool LocateRow(string columnName, string value)
        {
            if (!Columns.Contains(columnName)) return false;
            foreach (DataGridViewRow row in Rows)
            {
                if (!row.Visible || System.Convert.ToString(row.Cells[columnName].Value) != value) continue;
                int col = CurrentCell != null && Columns[CurrentCell.ColumnIndex].Visible ? CurrentCell.ColumnIndex : FirstVisibleColumn();
                if (col >= 0) CurrentCell = row.Cells[col];
                return true;
            }
            return false;
        }

        int FirstVisibleColumn()
        {
            DataGridViewColumn c = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return c == null ? -1 : c.Index;
        }
    }
}
