/*
 * Handles the detail actions for the grid of purchase invoices being paid. The detail dialog, the
 * print action and the Excel export each read the selected invoices in dgv_PayFor and return early
 * when the grid is empty. Printing and export share GetSelectPiaoID, whose string is treated as
 * comma-separated IDs. A painting handler draws the 选中 checkbox column, and a button opens the
 * detail menu.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    public partial class Frm_SuppliePiaoPay : Frame.FrmBaseSizeFrame
    {


        private void btn_采购明细_Click(object sender, EventArgs e)
        {
            if (true)
            {
                string _PiaoID = "";


                if (dgv_PayFor.Rows.Count < 1)
                {
                    return;
                }

                // With rows but no selection there is nothing to show, so the dialog is skipped
                // silently.
                if (dgv_PayFor.SelectedRows.Count < 1)
                {
                    return;
                }
                // Only the first selected row is used, even when several are selected.
                _PiaoID = dgv_PayFor.SelectedRows[0].Cells["ID"].Value.ToString();

                FrmD_PiaoDetail PiaoDetail = new FrmD_PiaoDetail();
                // The type must be set before ShowDialog so the dialog treats the ID as a purchase
                // invoice.
                PiaoDetail._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
                PiaoDetail._票ID = _PiaoID;
                
                
                PiaoDetail.ShowDialog();
            }

        }

        private void dgv_PayFor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click reuses the button's handler, so it opens the same dialog for the
            // selected row.
            btn_采购明细.PerformClick();
        }

        private void dgv_PayFor_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            btn_采购明细.PerformClick();
        }

        /// <summary>
        /// 选中 holds 1/0 (TrueValue/FalseValue), which Mono's check cell draws unticked (it reads only
        /// bool values): the box is drawn here from the value.
        /// </summary>
        private void dgv_PayFor_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells (index -1) and every other column keep the default painting.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dgv_PayFor.Columns[e.ColumnIndex].Name != "选中")
                return;
            // Background and borders are painted normally, leaving out only the content so the
            // stock checkbox is not drawn.
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            // The 13-pixel box is centred; a 40-pixel-wide cell gives an X offset of (40-13)/2 =
            // 13.
            ControlPaint.DrawCheckBox(e.Graphics, e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13,
                Convert.ToString(e.Value) == "1" ? ButtonState.Checked : ButtonState.Normal);
            // Handled stops the grid from painting the cell again over the drawn box.
            e.Handled = true;
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sID;
            if (true)
            {

                if (true)
                {
                    if (dgv_PayFor.Rows.Count < 1)
                    {
                        return;
                    }

                    sID = GetSelectPiaoID();

                    if (sID == "" || sID == null)
                    {
                        MessageBox.Show("请选择正确记录！");
                        return;
                    }
                    // The ID string is split at commas and each piece is parsed with int.Parse,
                    // which throws on any piece that is not an integer.
                    Common.ToPrint.print_入库单_重复打印(sID.Split(',').Select(int.Parse).ToList());
                }
            }
        }

        private void 导出明细ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string ID;
            DataSet ds;
            string FilePath = "";//文件全路径，包括文件夹路径和文件名
            string FileName = "";//文件名
            bool SelectFlag = false;


            if (true)
            {

                if (true)
                {
                    if (dgv_PayFor.Rows.Count < 1)
                    {
                        return;
                    }

                    ID = GetSelectPiaoID();
                    if (ID == "" || ID == null)
                    {
                        MessageBox.Show("请选择正确记录！");
                        return;
                    }
                    ds = new Parameters.db_YingSF_rec().SelectPiaoDetailBy多采购票(ID);

                    // With no detail rows the export grid is cleared and no file dialog appears.
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        dgv_明细Excel.DataSource = null;
                        return;
                    }


                    // Cancelling here leaves dgv_明细Excel bound to whatever it held before.
                    if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
                    { return; }

                    // The data is bound to the grid before writing because the grid, not the
                    // DataSet, is passed to writeExcelFile.
                    dgv_明细Excel.DataSource = ds.Tables[0];

                    FilePath = saveFileDialog.FileName;

                    //根据保存文件名得到该excel文件的名称
                    FileName = "票据付款_票据明细";

                    // A fixed name is passed along with the chosen path, and the returned flag
                    // picks the message shown.
                    SelectFlag = Frame.dgvToExcel.writeExcelFile(dgv_明细Excel, FilePath, FileName, "");
                    if (SelectFlag)
                    {
                        MessageBox.Show("导出完成!打开导出的文件！");
                    }
                    else
                    {
                        MessageBox.Show("导出失败！");
                    }

                }

            }
        }



        private void btn_销售明细菜单_Click(object sender, EventArgs e)
        {
            // The menu opens down and to the left of the button's top-left corner.
            menu_明细菜单.Show(btn_销售明细菜单, new System.Drawing.Point(0), ToolStripDropDownDirection.BelowLeft);
        }
    }
}
