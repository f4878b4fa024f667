/*
 * Validates and saves a process template made of a header plus raw-material (原料) and product (产品)
 * detail grids, and handles the raw-material grid's right-click delete menu. btn_Ok_Click checks
 * the name, that each grid has rows, and each row's quantity (and, for raw materials, its
 * warehouse) through Check_数量, then calls Save. Save writes the header and, through Save_明细,
 * replaces both kinds of detail rows inside one database transaction. Any failure rolls the
 * transaction back and comes back as message text. On success the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;
using DataQuery;
using Parameters;
using RightManage;


namespace Stock
{
    /// <summary>
    /// 新建或修改加工前工序框架
    /// </summary>
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        /// <summary>
        /// Gives an empty string for a null cell or a null value, otherwise the value's ToString
        /// text.
        /// </summary>
        string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }

            if (cell.Value == null)
            {
                return "";
            }
            else
            {
                return cell.Value.ToString();
            }
        }

        private void dgv_产品_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Shows a message, blanks the current cell and refocuses the grid so the user can type the
        /// value again.
        /// </summary>
        private void dgv_原料_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataQuery.Show.msg(StockMes.mes3034);

            if (dgv_原料.CurrentCell != null)
            {
                dgv_原料.CurrentCell.Value = "";
            }

            dgv_原料.Focus();
        }

        private void dgv_产品_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataQuery.Show.msg(StockMes.mes3034);

            if (dgv_产品.CurrentCell != null)
            {
                dgv_产品.CurrentCell.Value = "";
            }

            dgv_产品.Focus();
        }

        /// <summary>
        /// Each check shows a message, focuses the control to fix and returns, so Save runs only
        /// after every check passes.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_工艺名称.Text))
            {
                DataQuery.Show.msg(StockMes.mes3064);
                txt_工艺名称.Focus();
                return;
            }

            if (dgv_原料.Rows.Count < 1)
            {
                DataQuery.Show.msg(StockMes.mes3086);
                btn_增加原料.Focus();
                return;
            }

            if (dgv_产品.Rows.Count < 1)
            {
                DataQuery.Show.msg(StockMes.mes3106);
                bnt_增加产品.Focus();
                return;
            }

            if (!Check_数量(dgv_原料, "原料"))
            {

                return;
            }

            if (!Check_数量(dgv_产品, "产品"))
            {
                return;
            }



            // Save returns an empty string on success or the error text otherwise; the dialog
            // stays open on error.
            string str = Save();

            if (!string.IsNullOrEmpty(str))
            {
                MessageBox.Show(str, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();

        }



        /// <summary>
        /// Column names are built as a prefix plus the kind, so one method serves both grids. It
        /// stops at the first bad row and returns false.
        /// </summary>
        private bool Check_数量(DataGridViewX dgv, string str_原料或产品)
        {
            decimal decimal_合计数量 = 0;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Holds only the current row's value and is overwritten on each pass.
                // Convert.ToDecimal turns a null cell into 0, so an empty quantity is rejected
                // just like 0 or -2.
                decimal_合计数量 = Convert.ToDecimal(row.Cells[StockMes.mes2958 + str_原料或产品].Value);
                if (decimal_合计数量 <= 0)
                {
                    DataQuery.Show.msg(str_原料或产品 + StockMes.mes3126 + row.Cells[StockMes.mes2886 + str_原料或产品].Value.ToString() + StockMes.mes3132);
                    dgv.ClearSelection();
                    dgv.Focus();
                    // Selecting the bad quantity cell shows the user which row failed.
                    row.Cells[StockMes.mes2958 + str_原料或产品].Selected = true;
                    return false;
                }

                if (str_原料或产品 == "原料")
                {
                    // Only raw-material rows need a warehouse; a null or empty warehouse cell
                    // rejects the row.
                    if (row.Cells[StockMes.mes2988].Value == null || row.Cells[StockMes.mes2988].Value.ToString() == "")
                    {
                        DataQuery.Show.msg(str_原料或产品 + StockMes.mes3126 + row.Cells[StockMes.mes2886 + str_原料或产品].Value.ToString() + StockMes.mes3148);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// In 新增 mode a fresh object replaces _oGongyi before the form values are copied in. The 停用
        /// checkbox becomes the text 启用 or 停用.
        /// </summary>
        private string Save()
        {
            if (_str_新增或修改.Equals("新增"))
            {
                _oGongyi = new o_Gongyi();
            }

            _oGongyi.工艺名称 = txt_工艺名称.Text;
            _oGongyi.备注 = txt_备注.Text;

            if (!chk_停用.Checked)
            {
                _oGongyi.是否停用 = "启用";
            }
            else
            {
                _oGongyi.是否停用 = "停用";
            }

            Frame.Database.base_db.dbFunction.BeginTransaction();

            try
            {
                string Save_ = "";

                // Add is used only for a new template whose ID is still 0. Its ref output ID is
                // stored so the detail rows can point to the new header.
                if (_str_新增或修改.Equals("新增") && this._oGongyi.工艺ID == 0)
                {
                    int ID_ = 0;

                    if (!biz_Gongyi.Add(this._oGongyi, ref ID_))
                    {
                        throw new Exception(_str_新增或修改 + StockMes.mes3170);
                    }

                    this._oGongyi.工艺ID = ID_;
                }
                else
                {
                    if (!biz_Gongyi.Modify(this._oGongyi))
                    {
                        throw new Exception(StockMes.mes3182);
                    }
                }

                // Raw materials are saved before products. A non-empty result is rethrown so the
                // catch rolls back the header as well.
                Save_ = Save_明细(dgv_原料, "原料", this._oGongyi.工艺ID);
                if (Save_ != "")
                {
                    throw new Exception(Save_);
                }

                Save_ = Save_明细(dgv_产品, "产品", this._oGongyi.工艺ID);
                if (Save_ != "")
                {
                    throw new Exception(Save_);
                }

                Frame.Database.base_db.dbFunction.Commit();

                return "";

            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);

                return ex.Message;
            }

        }



        /// <summary>
        /// Deletes every stored detail row of this kind for the template, then inserts one row per
        /// grid row, so saving replaces the old list instead of merging with it. The first failed
        /// insert stops the loop and returns a message naming that row.
        /// </summary>
        private string Save_明细(DataGridViewX dgv, string str_原料或产品, int int_工艺ID)
        {

            if (!new db_GongYi_Detail().Delete_原料或产品By工艺ID(int_工艺ID.ToString(), str_原料或产品))
            {
                return StockMes.mes3224;
            }

            o_GongYi_Detail o = null;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                o = new o_GongYi_Detail();

                o.工艺ID = int_工艺ID;
                // Convert.ToInt32 turns a null cell into 0.
                o.商品ID = Convert.ToInt32(row.Cells[StockMes.mes2860 + str_原料或产品].Value);
                o.数量 = Convert.ToDecimal(row.Cells[StockMes.mes2958 + str_原料或产品].Value);
                o.原料或产品 = str_原料或产品;

                if (str_原料或产品 == "原料")
                {
                    // The warehouse ID is set only for raw materials.
                    o.仓库ID = Convert.ToInt32(row.Cells[StockMes.mes2976].Value);
                }

                if (new db_GongYi_Detail().Insert(o))
                {
                    continue;
                }


                return "新增" + str_原料或产品 + row.Cells[StockMes.mes2886 + str_原料或产品].Value.ToString() + StockMes.mes3242;
            }
            return "";
        }



        /// <summary>
        /// Cancels the menu when the grid is empty or has no current cell, so the delete item
        /// always has a row to act on.
        /// </summary>
        private void contextMenuStrip_加工前右键菜单_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgv_原料.Rows.Count < 1)
            {
                e.Cancel = true;
                return;
            }


            if (dgv_原料.CurrentCell == null)
            {
                e.Cancel = true;
                return;
            }
        }


        private void dgv_原料_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) //将该单元格选定   
            {
                if (e.RowIndex >= 0)
                {
                    // Clicking the row header gives column index -1, and Cells[-1] throws; the
                    // empty catch absorbs that.
                    try
                    {
                        // Making the right-clicked selected cell current lets the delete item
                        // remove the clicked row.
                        if (dgv_原料.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                        {
                            dgv_原料.CurrentCell = dgv_原料.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        }

                    }
                    catch (Exception)
                    {

                    }
                }
            }

            if (e.Button != MouseButtons.Right)
                return;
            if (e.ColumnIndex < 0)
                return;
            if (e.RowIndex < 0)
                return;

            // Reached only for a right-click on a data cell, not on a header.
            contextMenuStrip_加工前右键菜单.Show(MousePosition.X, MousePosition.Y);

        }



        private void ToolStripMenuItem_删除_Click(object sender, EventArgs e)
        {
            if (dgv_原料.CurrentCell == null)
            {
                return;
            }

            if (dgv_原料.Rows.Count < 1)
            {
                return;
            }


            // Removes the whole row that owns the current cell.
            dgv_原料.Rows.Remove(dgv_原料.CurrentCell.OwningRow);
        }

        private void btn_设置_Click(object sender, EventArgs e)
        {
            // The offset puts the menu above the button with right edges aligned. For example, a
            // 120-wide menu over an 80-wide button gives x = -40, and y is minus the menu's
            // height.
            contextMenuStrip_加工前右键菜单.Show(btn_设置, new Point(-contextMenuStrip_加工前右键菜单.Width + btn_设置.Width, -contextMenuStrip_加工前右键菜单.Height));

        }






    }


}
