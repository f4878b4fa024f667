/*
 * Handles the events of the sales edit grid dgv_Main. Typed numbers are checked before they are
 * committed. Committed changes are passed to mod_销售明细, and the totals are refreshed. Keystrokes in
 * the editing text box are filtered, and the 选择商品 button is kept over the right edge of the
 * current product cell. Two fields carry state between handlers: _is_正在读取数据 makes CellValueChanged
 * return early, and _iCurrentEditRowIndex is set by CellLeave before the button's Enter handler
 * reads it.
 */
using System;
using System.Windows.Forms;

using Frame;
using DevComponents.DotNetBar;
using DataQuery;
using Stock.OutLib;


namespace Stock
{
    /// <summary> 
    /// 销售 编辑
    /// 
    /// </summary>
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        #region 单元格 检验录入
        /// <summary>
        /// 单元格 检验录入
        /// 数值列 录入为零时统一为 "0"
        /// </summary>
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Approved documents skip validation entirely, so any text is accepted.
            if (_state.State == Enum_State.已审核)
            {
                return;
            }

            // 没明细
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // 新行
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }

            if (dgv_Main.EditingControl == null)
            {
                return;
            }

            // 非数值列
            if (dgv_Main.Columns[e.ColumnIndex].DefaultCellStyle.Format == "")
            {
                return;
            }

            // 只读列
            if (dgv_Main.Columns[e.ColumnIndex].ReadOnly)
            {
                return;
            }

            // 获取单元格的值
            string mark = dgv_Main.EditingControl.Text;

            if (mark == "")
            {
                return;
            }

            // Only columns with a display format reach here, so the text is expected to be
            // numeric; text that cannot be parsed cancels the edit.
            decimal value;
            if (!decimal.TryParse(mark, out value))
            {
                e.Cancel = true;
                return;
            }

            // Any zero spelling, such as "0.00" or "-0", is rewritten to plain "0" in the editor
            // before commit. Text that is already "0" is left as is.
            if (value == 0)
            {
                if (mark != "0")
                {
                    dgv_Main.EditingControl.Text = "0";
                }
            }
        }
        #endregion
        #region 单元格 更改
        /// <summary>
        /// 单元格 更改
        /// 
        /// 手工输入
        /// </summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 正在读取数据 跳出 
            if (_is_正在读取数据)
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            // 新行 跳出
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            string colName = dgv_Main.Columns[e.ColumnIndex].Name;

            // Changes to the product or SHiD columns are not handled here and do not mark the row
            // for saving.
            if (colName == R.SHANGPIN_ID)
            {
                return;
            }

            if (colName == R.SHiD)
            {
                return;
            }

            // 件数
            if (colName == R.SHUL)
            {
                decimal quantity = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells[R.SHUL].Value);

                // For "现场零售" a negative quantity such as -3 is stored as 3. Assigning Value raises
                // CellValueChanged again, so the positive value passes through this handler once
                // more before the outer call continues.
                if (_type_销售方式 == "现场零售")
                {
                    if (quantity < 0)
                    {
                        quantity = Math.Abs(quantity);

                        dgv_Main.Rows[e.RowIndex].Cells[R.SHUL].Value = quantity;
                    }
                }
            }

            Row_Data drow = (Row_Data)dgv_Main.Rows[e.RowIndex].Tag;

            // Rows without a Row_Data tag have no detail record yet, so there is nothing to update
            // or mark.
            if (drow == null)
            {
                return;
            }

            // Quantity, price and amount changes go to the detail model as text, and the totals
            // are recomputed even when the cell is null.
            if (colName == R.SHUL || colName == R.DANJ || colName == R.JINE)
            {
                if (dgv_Main.Rows[e.RowIndex].Cells[colName].Value != null)
                {
                    _is_正在读取数据 = true;

                    this.mod_销售明细.SetCelVlue(e.RowIndex, colName, dgv_Main.Rows[e.RowIndex].Cells[colName].Value.ToString());

                    _is_正在读取数据 = false;
                }

                do_刷新合计();
            }

            if (colName == R.BEIZHU)
            {
                _is_正在读取数据 = true;

                this.mod_销售明细.SetCelVlue(e.RowIndex, colName, Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells[colName].Value));

                _is_正在读取数据 = false;
            }

            // Any handled edit switches a row from "不保存" to "保存", so the row becomes part of the
            // save.
            if (drow.o系统标记.要保存吗 == "不保存")
            {
                drow.o系统标记.要保存吗 = "保存";
            }
        }
        #endregion
        #region 表格 错误
        /// <summary>
        /// Because a handler is attached, the grid does not show its default data-error dialog, and
        /// conversion errors are dropped silently.
        /// </summary>
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion
        #region 表格 保存索引
        /// <summary>
        /// 表格 保存索引
        /// 
        /// </summary>
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The index is kept only when the cell being left is in the new row; leaving any other
            // row resets it to -1. The 选择商品 button's Enter handler reads this value.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }
        }
        #endregion
        #region 按钮 获得焦点后 定位到编辑行
        /// <summary>
        /// 按钮 获得焦点后
        /// 定位到编辑行
        /// </summary>
        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            // When focus moves from the new row to the button, the current cell goes back to that
            // row's product column. The Visible check avoids assigning CurrentCell to a hidden
            // cell, which the grid rejects with an exception.
            if (_iCurrentEditRowIndex != -1)
            {
                if (dgv_Main.Rows[_iCurrentEditRowIndex].Cells[R.SHANGPIN_ID].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[_iCurrentEditRowIndex].Cells[R.SHANGPIN_ID];
                }
            }
        }
        #endregion

        #region 编辑单元格时 获取按键
        /// <summary>
        /// 编辑单元格时
        /// 挂接按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The type is matched by name, so only plain text-box editors get the key handlers.
            if (e.Control.GetType().Name == "DataGridViewTextBoxEditingControl")
            {
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;

                if (tb != null)
                {
                    tb.KeyUp += tb_KeyUp;
                    tb.KeyPress += tb_KeyPress;
                }
            }
        }
        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                // The committed cell Value is copied, not the text being typed. Clipboard.SetText
                // rejects an empty string, so empty values clear the clipboard instead.
                if (dgv_Main.CurrentCell.Value != null && dgv_Main.CurrentCell.Value.ToString() != "")
                {
                    Clipboard.SetText(dgv_Main.CurrentCell.Value.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }
        /// <summary>
        /// 编辑单元格时
        /// 获取按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }

            string colName = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;

            // The row comes from CurrentRow, while the column comes from CurrentCell.
            Row_Data drow = (Row_Data)dgv_Main.CurrentRow.Tag;

            // 没有明细时 只能录入商品
            if (drow == null)
            {
                // Until a row has a detail record, typed characters are swallowed in every column
                // except the product column.
                if (colName != R.SHANGPIN_ID)
                {
                    e.Handled = true;
                    return;
                }
            }

            // Quantity, price and amount share one CFun.Row call with 4. The discount column uses
            // 1.
            if (colName == R.SHUL || colName == R.DANJ || colName == R.JINE)
            {
                CFun.Row(dgv_Main, e, 4);
            }
            else if (colName == R.ZHEKOU)
            {
                CFun.Row(dgv_Main, e, 1);
            }
        }
        #endregion
        #region 保持 选择商品 按钮始终在最后
        /// <summary>
        /// 保持 选择商品 按钮 始终在最后
        /// </summary>
        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        /// <summary>
        /// 保持 选择商品 按钮 始终在最后
        /// </summary>
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        /// <summary>
        /// 保持 选择商品 按钮 始终在最后
        /// </summary>
        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private int allColumnWidth(int column_idx)
        {
            // Sums the widths of visible columns with an index below column_idx, and hidden
            // columns add nothing. For example, with widths 50, hidden, 80 and 120 and column_idx
            // 3, the result is 50 + 80 = 130. The loop stops at the first visible column at or
            // past the index.
            int allColumnWidth = 0;
            for (int i = 0; i <= dgv_Main.Columns.Count - 1; i++)
            {
                if (dgv_Main.Columns[i].Visible == false)
                {
                    continue;
                }

                if (i < column_idx)
                {
                    allColumnWidth += dgv_Main.Columns[i].Width;
                }
                else
                {
                    break;
                }
            }

            return allColumnWidth;
        }

        /// <summary>
        /// 保持 选择商品 按钮 始终在最后
        /// </summary>
        public void ReSet_btn_选择商品_position()
        {
            // 没明细
            if (dgv_Main.RowCount < 1)
            {
                // This does not return: with no rows CurrentCell is null, so the method exits just
                // below.
                this.btn_选择商品.Visible = false;
            }

            if (dgv_Main.CurrentCell == null)
            {
                return;
            }

            string colName = dgv_Main.CurrentCell.OwningColumn.Name;

            // 只在商品列显示
            if (colName != R.SHANGPIN_ID && colName != R.SHANGPINMC)
            {
                this.btn_选择商品.Visible = false;
                return;
            }

            if (dgv_Main.ReadOnly)
            {
                this.btn_选择商品.Visible = false;
                return;
            }

            // 定位按钮 当前列的右边
            int temp_w = allColumnWidth(dgv_Main.CurrentCell.OwningColumn.Index + 1);
            // Subtracting the button width right-aligns it inside the cell. For example, a grid at
            // left 10 with temp_w 200, row headers 40, scroll offset 0 and button width 20 gives
            // 10 + 200 - 20 + 40 = 230.
            btn_选择商品.Left = dgv_Main.Left + temp_w - btn_选择商品.Width + this.dgv_Main.RowHeadersWidth - this.dgv_Main.HorizontalScrollingOffset;

            // 定位按钮 当前编辑行
            btn_选择商品.Top = dgv_Main.Top
                + this.dgv_Main.ColumnHeadersHeight
                + this.dgv_Main.CurrentRow.Index * this.dgv_Main.RowTemplate.Height
                - this.dgv_Main.VerticalScrollingOffset;

            // 显示按钮
            btn_选择商品.Visible = true;

            // dgv_Main不可见
            if (btn_选择商品.Top > this.dgv_Main.Top + this.dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Visible = false;
            }
            // A row scrolled up under the column headers also hides the button.
            if (btn_选择商品.Top < this.dgv_Main.Top + this.dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Visible = false;
            }
        }


        #endregion
    }
}
