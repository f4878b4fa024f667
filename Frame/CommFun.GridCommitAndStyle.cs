using System;
using System.Windows.Forms;

namespace Frame
{
    public partial class CommFun
    {
        /// <summary>
        /// Whether an edit in a cell of dgv raises CellValueChanged at once (the edit is committed as the cell turns
        /// dirty: a check box on its click) or only when the cell is left (the grid's own way).
        /// </summary>
        public static void dgv_SetCellValueChanged(DataGridView dgv, bool is_立即提交)
        {
            dgv.CurrentCellDirtyStateChanged -= dgv_立即提交;
            if (is_立即提交)
                dgv.CurrentCellDirtyStateChanged += dgv_立即提交;
        }

        private static void dgv_立即提交(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.IsCurrentCellDirty)
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
namespace Frame
{
    public partial class CommFun
    {
        /// <summary>the bill editors' grid look: no row headers, centred plain headers, banded rows, whole-row selection colour</summary>
        public void _New_DgvStyle(System.Windows.Forms.DataGridView dgv)
        {
            dgv.RowHeadersVisible = false;
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgv.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        }
    }
}
