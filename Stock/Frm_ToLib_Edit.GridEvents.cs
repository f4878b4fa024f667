/*
 * Keeps the item grid's numeric cells and goods-picker button in step with what the user does.
 * Validating a quantity, secondary quantity or price cell can rewrite the other quantity through
 * the goods' unit ratio, then recomputes the row amount. A picker button is moved over the current
 * cell of the two lookup columns whenever a cell is entered, a column is resized or the grid
 * scrolls. Text editors get a key filter for decimal input, and bad cell input is reported and
 * rolled back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Frame;
using Parameters;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Only 数量, 进价 and 副数量 edits act here. With the switch at "1", ratio 12 and 数量 30 gives 副数量
        /// 2.50; going back, 副数量 3 gives 数量 36 when reverse conversion is allowed. The amount is
        /// then 数量 × 进价 rounded to two places, so 36 at 1.5 gives 54.00.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            decimal dec数量 = 0;
            decimal dec换算数量 = 0;
            decimal dec单价 = 0;
            Parameters.o_Goods goodsModel = null;
            Parameters.o_Goods retailModel = null;

            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            // 如果选择完商品后，触发事件校验就会报错，需要处理下, 当前方法中增加一个判断当当前行为null则不允许继续往下操作
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            string columnName = dgv_Main.Columns[e.ColumnIndex].Name;
            if (columnName != "数量" && columnName != "进价" && columnName != "副数量")
            {
                return;
            }

            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            // Convert.ToDecimal turns a null cell value into 0, so an empty cell counts as zero in
            // the steps below.
            dec数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            dec换算数量 = Convert.ToDecimal(row.Cells["副数量"].Value);
            dec单价 = Convert.ToDecimal(row.Cells["进价"].Value);

            // GetUnitConversionSwitch is called once for each direction. Only the exact string "1"
            // turns conversion on.
            if (GetUnitConversionSwitch() == "1")
            {
                if (columnName == "数量"
                    && row.Cells["商品ID"].Value != null
                    && row.Cells["商品ID"].Value.ToString().Trim() != "")
                {
                    goodsModel = Parameters.biz_Goods.Query_oByID(row.Cells["商品ID"].Value.ToString());
                    // A zero ratio is skipped so the division below cannot throw. The secondary
                    // quantity then keeps its cell value.
                    if (goodsModel != null && goodsModel.副单位比率 != 0)
                    {
                        dec换算数量 = dec数量 / goodsModel.副单位比率;
                        // Formatting to "0.00" and parsing it back rounds to two decimals. For
                        // example, 10 / 3 becomes 3.33.
                        dec换算数量 = Convert.ToDecimal(dec换算数量.ToString("0.00"));
                        row.Cells["副数量"].Value = dec换算数量;
                    }
                }
            }

            if (GetUnitConversionSwitch() == "1")
            {
                if (columnName == "副数量"
                    && row.Cells["商品ID"].Value != null
                    && row.Cells["商品ID"].Value.ToString().Trim() != ""
                    && IsAllowReverseConversion())
                {
                    retailModel = Parameters.biz_Goods.Query_oByID(row.Cells["商品ID"].Value.ToString());
                    if (retailModel != null && retailModel.副单位比率 != 0)
                    {
                        // Only the 副数量 branch runs for this column, so dec换算数量 here is the value
                        // read from the cell, not a converted one.
                        dec数量 = dec换算数量 * retailModel.副单位比率;
                        dec数量 = Convert.ToDecimal(dec数量.ToString("0.00"));
                        row.Cells["数量"].Value = dec数量;
                    }
                }
            }

            // This test uses CurrentRow rather than the validated row. The grid's placeholder new
            // row gets no amount.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // dec数量 may already hold the reverse-converted quantity, so the amount matches what
            // the row now shows.
            row.Cells["金额"].Value = Math.Round(dec数量 * dec单价, 2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            // After the warning, the editor text is cleared and the edit is cancelled, so the cell
            // keeps its committed value.
            HelperMessageBox.ShowWarning(Messagecs.bsxjg_bdm_input_warning);
            if (dgv_Main.EditingControl != null)
            {
                // 重置
                dgv_Main.EditingControl.Text = "";
            }
            dgv_Main.CancelEdit();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReSet_btn_选择商品_position()
        {
            int int_有效数据第几列;
            int int_所有数据列的总宽度;

            // An empty grid hides the button but does not return. The current-cell test below ends
            // the method when there is no current cell.
            if (dgv_Main.RowCount < 1)
            {
                btn_选择商品.Visible = false;
            }
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }

            string columnName = dgv_Main.CurrentCell.OwningColumn.Name;
            if (columnName != "拼音码" && columnName != "品名")
            {
                btn_选择商品.Visible = false;
                return;
            }
            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Visible = false;
                return;
            }

            // The +1 makes the width sum include the current column, so the button's right edge
            // lines up with the cell's right edge.
            int_有效数据第几列 = dgv_Main.CurrentCell.OwningColumn.Index + 1;
            int_所有数据列的总宽度 = allColumnWidth(int_有效数据第几列);
            // With visible widths 80 and 120, current column index 1, row headers 40 and a button
            // 20 wide, Left is the grid's Left plus 200 − 20 + 40, which is Left + 220, less the
            // horizontal scroll.
            btn_选择商品.Left = dgv_Main.Left + int_所有数据列的总宽度 - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // The row's top assumes every row has the template height. The vertical scroll offset
            // is subtracted from it.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;
            btn_选择商品.Visible = true;
            // A button that would hang past the grid's bottom is hidden rather than drawn outside
            // the grid.
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Visible = false;
            }
            // A button that would sit over the column headers, which happens when the row is
            // scrolled above view, is hidden as well.
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Visible = false;
            }
        }
        
        /// <remarks>指定列之前所有可见列的总宽度 </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int allColumnWidth(int column_idx)
        {
            // Columns are summed by collection index, not display order, and hidden columns add
            // nothing. An index of 0 returns 0.
            int columnWidth_sum = 0;
            for (int j = 0; j < column_idx; j++)
            {
                if (dgv_Main.Columns[j].Visible)
                {
                    columnWidth_sum = columnWidth_sum + dgv_Main.Columns[j].Width;
                }
            }
            return columnWidth_sum;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Entering any cell re-runs the placement. That either moves the button to the new
            // lookup cell or hides it.
            ReSet_btn_选择商品_position();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Leaving a cell of the placeholder new row stores its index in _iCurrentEditRowIndex.
            // Leaving any other row stores -1.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_选择商品_Enter(object sender, System.EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox textbox_EditingControl = null;
            // The test checks that the editing control is a text box. Only then is the numeric
            // key filter attached; tb_KeyPress limits it to the numeric columns.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                textbox_EditingControl = e.Control as DataGridViewTextBoxEditingControl;
                if (textbox_EditingControl != null)
                {
                    // The handler is removed before it is added, so a reused editing control
                    // keeps a single filter.
                    textbox_EditingControl.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
                    textbox_EditingControl.KeyPress += new KeyPressEventHandler(tb_KeyPress);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tb_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string columnName;
            int count;
            // The column is looked up from CurrentCell when the key is pressed, since one editing
            // control may serve several columns.
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }
            columnName = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;
            if (columnName != "数量" && columnName != "副数量" && columnName != "进价")
            {
                return;
            }
            count = 4;
            // The grid, the key event and the count of 4 are handed to
            // CommonalityHelper.DecimalKeyPress, which decides whether the key is accepted.
            CommonalityHelper.DecimalKeyPress(dgv_Main, e, count);
        }
    }
}
