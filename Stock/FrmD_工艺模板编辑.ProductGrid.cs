/*
 * Handles grid events for the dialog: a context-menu action writes a warehouse picked in a modal
 * dialog into the current dgv_原料 row, and clicking a 删除 cell removes that dgv_产品 row.
 */
using System;
using System.Windows.Forms;
using Frame;
using DataQuery;
using Parameters;


namespace Stock
{
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        private void ToolStripMenuItem_设置仓库_Click(object sender, EventArgs e)
        {
            if (dgv_原料.Rows.Count < 1)
                return;
            if (dgv_原料.CurrentRow == null)
                return;
            FrmD_选择仓库 frmD = new FrmD_选择仓库();
            // ShowDialog blocks until the picker closes; if its _o_Lib is still null, the row is
            // left unchanged.
            frmD.ShowDialog();
            o_Lib o_lib = frmD._o_Lib;
            if (o_lib == null)
                return;
            dgv_原料.CurrentRow.Cells["仓库ID"].Value = o_lib.仓库ID;
            dgv_原料.CurrentRow.Cells["仓库"].Value = o_lib.仓库名称;
        }

        private void dgv_产品_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report a row or column index of -1, so they are ignored here.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (dgv_产品.Columns[e.ColumnIndex].Name == "删除")
            {
                dgv_产品.Rows.RemoveAt(e.RowIndex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only on explicit disposal, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
