/*
 * Event handlers for the main grid of the out-order edit form. Edits to bound, editable cells must
 * parse as decimals. The second price column gets extra checks: the price must be above zero, and
 * a low-price check can ask the user to confirm. Cell movement, scrolling and column resizing move
 * the product-selection button onto the current cell. A per-editor key filter limits what can be
 * typed in the two price columns. The handlers share the column index fields,
 * `_iCurrentEditRowIndex` and `isDGV折扣输入`.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using RightManage;
using DataQuery;
using Parameters;
using System.Data.SqlClient;
using System.Data.Common;


namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame 
    {

        #region Frame界面函数

        #region
        /// <summary>
        /// Runs only for an editable, bound cell on an existing current row while the form is not
        /// in view mode. Any non-empty value is first checked by parsing the editor's text (not
        /// FormattedValue) as a decimal. On failure it cancels, writes "ERROR" into the editor and
        /// shows a message.
        /// </summary>
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (_WindowState == "查看")
            {
                return;
            }

            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }

            if (dgv_Main.Columns[e.ColumnIndex].DataPropertyName.Trim() == "")
            {
                return;
            }

            if (dgv_Main.Columns[e.ColumnIndex].ReadOnly)
            {
                return;
            }

            //判断修改的单元格是否成功
            if (e.FormattedValue.ToString() != "")
            {
                try
                {
                    if (dgv_Main.EditingControl != null)
                    {
                        decimal.Parse(dgv_Main.EditingControl.Text);
                    }
                }
                catch
                {
                    e.Cancel = true;

                    if (dgv_Main.EditingControl != null)
                    {
                        dgv_Main.EditingControl.Text = "ERROR";
                    }
                    MessageBox.Show("操作失误，请刷新数据，重新进行操作！");
                    return;
                }
            }

            // The price checks below apply only to the second price column, and only to rows whose
            // `inorderdetailid` is positive.
            if (e.ColumnIndex != dgv_Main.Columns[colIndex_price2].Index)
            {
                return;
            }

            decimal decPrice = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[colIndex_price2].Value);

            decimal newprice = Frame.DataType.decimal_from_obj(e.FormattedValue);

            decimal decLow = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[colIndex_lowsalecost].Value);
            decimal decSuper = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[colIndex_purch].Value);

            int inorderdetailid = Frame.DataType.int_from_obj(dgv_Main.Rows[e.RowIndex].Cells[colIndex_inorderdetailid].Value);

            if (dgv_Main.Rows[e.RowIndex].Cells[colIndex_price2].ReadOnly)
            {
                return;
            }

            if (inorderdetailid <= 0)
            {
                return;
            }

            // A price of zero or less is refused. The editor is reset to the row's starting price,
            // for example 12.5 becomes "12.50". A starting price of zero becomes "0.01" so the
            // restored value still passes. The text is selected and the edit is cancelled. If
            // there is no editor the edit is just cancelled. A non-textbox editor returns without
            // cancelling.
            if (newprice <= 0)
            {
                MessageBox.Show("零售价应大于0");

                if (dgv_Main.EditingControl == null)
                {
                    e.Cancel = true;
                    return;
                }

                DataGridViewTextBoxEditingControl _DataGridViewTextBoxEditingControl = dgv_Main.EditingControl as DataGridViewTextBoxEditingControl;
                if (_DataGridViewTextBoxEditingControl == null)
                {
                    return;
                }

                #region
                decimal oldprice = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[colIndex_price2start].Value);
                _DataGridViewTextBoxEditingControl.Text = oldprice.ToString("0.00");
                if (Convert.ToDecimal(_DataGridViewTextBoxEditingControl.Text) == 0)
                {
                    _DataGridViewTextBoxEditingControl.Text = "0.01";
                }
                _DataGridViewTextBoxEditingControl.SelectAll();
                e.Cancel = true;
                return;
                #endregion
            }

            #region
            String tip;
            // A non-empty tip from the low-price check, built from the new price and the row's low
            // and purchase values, is shown as Yes/No with No as the default. Answering No cancels
            // the edit and keeps the user in the cell.
            tip = check_商品低价销售检查_可选结论(newprice, decLow, decSuper, "");
            if (tip != "")
            {

                if (MessageBox.Show(tip, "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }

            #endregion
        }

        /// <summary>
        /// Handles grid format errors by clearing the editor's text and cancelling the edit, so the
        /// cell keeps its previous value.
        /// </summary>
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("输入的数据格式不正确！");
            if (dgv_Main.EditingControl != null)
            {
                dgv_Main.EditingControl.Text = "";
            }
            dgv_Main.CancelEdit();
        }

        /// <summary>
        /// Records the row index when leaving a cell on the new-row placeholder, and -1 for any
        /// other row.
        /// </summary>
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }
        }

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {

        }



        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        /// <summary>
        /// 重置计数按钮的位置。放在CellEnter，Scroll, ColumnWidthChanged事件里面
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            if (dgv_Main.RowCount < 1)
            {
                btn_选择商品.Enabled = false;
            }
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }
            if (dgv_Main.CurrentCell.OwningColumn.Name != "品名" && dgv_Main.CurrentCell.OwningColumn.Name != "条码")
            {
                btn_选择商品.Enabled = false;
                return;
            }

            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Enabled = false;
                return;
            }

            int column_idx = dgv_Main.CurrentCell.OwningColumn.Index + 1;
            int column_width = allColumnWidth(column_idx);

            // The left edge sums the visible widths up to and including the current column, then
            // subtracts the button width so the button sits flush right. Adding the row header
            // width and subtracting the horizontal scroll gives the screen position.
            btn_选择商品.Left = dgv_Main.Left + column_width - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // The top assumes every row has the template height. For example, a header of 25, row
            // 3 and height 22 with no scroll gives Top + 91.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;

            btn_选择商品.Enabled = true;
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Enabled = false;
            }
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Enabled = false;
            }
        }
        /// <summary>
        /// 求取当前列序号左边列表的宽度之和
        /// </summary>
        /// <param name="Column_idx"></param>
        /// <returns></returns>
        private int allColumnWidth(int column_idx)
        {
            int column_width = 0;
            for (int i = 0; i <= dgv_Main.ColumnCount; i++)
            {
                if (i >= column_idx) break;
                if (dgv_Main.Columns[i].Visible == false) continue;
                column_width += dgv_Main.Columns[i].Width;
            }
            return column_width;

        }

        //Cell内部小数和金额，只能输入数字和 .
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                // Adds the key filter to the textbox editor the grid shows for a cell.
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }

            string column_name = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;
            // Any key typed in the discount column sets the discount-input flag before the
            // price-column filter returns.
            if (column_name == dgv_Main.Columns[colIndex_wheel_yh].Name)
            {
                isDGV折扣输入 = true;
            }
            if (column_name != dgv_Main.Columns[colIndex_price1].Name && column_name != dgv_Main.Columns[colIndex_price2].Name)
            {
                return;
            }

            // Maximum number of digits allowed after the decimal point.
            int count = 4;

            // Only digits, backspace (8) and '.' (46) pass in the price columns. All other keys
            // are swallowed.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46)
            {
                e.Handled = true;
                return;
            }

            TextBox tb = sender as TextBox;
            if (tb == null)
            {
                return;
            }

            string tb_text = tb.Text;
            int dot_index = tb_text.IndexOf(".");
            // Once the text has a dot, a second dot is rejected. A digit typed after the dot is
            // rejected when four decimals already exist and nothing is selected. For example,
            // "12.3456" refuses a fifth decimal but still accepts digits typed before the dot.
            if (dot_index != -1)
            {
                if (e.KeyChar == 46)
                {
                    e.Handled = true;
                }
                else if (char.IsDigit(e.KeyChar) && tb.SelectionLength == 0 && tb.SelectionStart > dot_index && tb_text.Length - dot_index - 1 >= count)
                {
                    e.Handled = true;
                }
            }
        }

        #endregion

        #endregion
    }
}
