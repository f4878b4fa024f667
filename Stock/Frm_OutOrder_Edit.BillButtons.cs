/*
 * Handles the sales order edit form's print and delete buttons, keyboard navigation in the main
 * grid, and recalculation of price, discount and amount after grid cells are validated. Printing
 * saves an unapproved order first, reloads it by ID, and then prints by _PiaoOutID. Deleting is
 * only allowed for unapproved orders; it sets _isDel and closes the form through CloseFrm. Cell
 * validation runs in a fixed order: discount to price, then amount, then the price-to-discount
 * overload. A discount edit therefore updates 售价 and 金额, and a 售价 edit recomputes 折扣.
 */
using Frame;

using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 实现功能：销售管理——销售清单
    /// </summary>
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        #region 事件
        /// <summary>
        /// 打印销售单的事件
        /// </summary>
        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            // Unapproved orders are saved before printing so the printout matches the grid. Empty
            // rows are removed first, and any non-empty message from the save stops the print.
            if (_oPiaoOutOrder.状态 == "未审核")
            {
                DeleteNullRows();
                string Msg = SavePiaoZhangData();
                if (Msg != "")
                {
                    MessageBox.Show(Msg);
                    return;
                }
            }
            // Reloads the order from storage by its ID. A null result means the order no longer
            // exists.
            Parameters.o_Piao_Out_Order oPiaoOutOrder = Parameters.biz_Piao_Out_Order.Query_oByID(_oPiaoOutOrder.订单票ID.ToString());
            if (oPiaoOutOrder == null)
            {
                MessageBox.Show("该单据不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Once the order has been saved and reloaded, an Add window is treated as Edit from
            // then on.
            if (_WindowState == "Add")
            {
                _WindowState = "Edit";
            }
            _oPiaoOutOrder = oPiaoOutOrder;
            // Printing uses _PiaoOutID rather than the reloaded order's ID. Nothing is printed
            // when it is null or empty.
            if (_PiaoOutID != null && _PiaoOutID != "")
            {
                PrintOutOrder(Convert.ToInt32(_PiaoOutID));
            }
        }
        #endregion
        /// <summary>
        /// 删除单据事件
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (_oPiaoOutOrder.状态 != "未审核")
            {
                MessageBox.Show(_oPiaoOutOrder.状态 + "状态的单据不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When the ID is 0 the confirmation and the CheckRedEdit check are skipped, and the
            // form closes directly with _isDel set.
            if (_oPiaoOutOrder.订单票ID != 0)
            {
                if (MessageBox.Show("确认删除该单据吗？", "提示  ", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // A non-empty message from CheckRedEdit blocks the deletion.
                string Msg = StockHelp.CheckRedEdit(_oPiaoOutOrder.订单票ID.ToString());
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The order reference is cleared before CloseFrm runs.
                _oPiaoOutOrder = null;
            }
            _isDel = true;
            CloseFrm();
        }

        #region 构造函数

        #endregion
        #region 方法

        /// <summary>
        /// 回车，ESC，左右箭头键控制
        /// </summary>
        /// <param name="msg">键盘</param>
        /// <param name="keyData">键盘</param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes the key. Left and Right move one cell back or forward.
            // Escape is swallowed while the grid has focus. Return in the 条码 column looks up goods
            // by the trimmed typed text; in other columns it moves forward.
            switch (keyData)
            {
                case Keys.Left:
                    if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                    {
                        MoveCurrentCell(dgv_Main, -1, false);
                        return true;
                    }
                    return false;
                case Keys.Right:
                    if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                    {
                        MoveCurrentCell(dgv_Main, 1, false);
                        return true;
                    }
                    return false;
                case Keys.Escape:
                    if (dgv_Main.Focused)
                    {
                        return true;
                    }
                    return false;
                case Keys.Return:
                    if (dgv_Main.CurrentCell == null)
                    {
                        return false;
                    }
                    if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                    {
                        if (dgv_Main.CurrentCell.OwningColumn.Name == "条码")
                        {
                            SelectGoods(dgv_Main.CurrentCell.EditedFormattedValue.ToString().Trim());
                            return true;
                        }
                        MoveCurrentCell(dgv_Main, 1, true);
                        return true;
                    }
                    return false;
            }
            return false;
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Orders whose status is neither empty nor 未审核 are not recalculated.
            if (_oPiaoOutOrder != null && _oPiaoOutOrder.状态 != "" && _oPiaoOutOrder.状态 != "未审核")
            {
                return;
            }
            string ColumnName = dgv_Main.Columns[e.ColumnIndex].Name;
            if (ColumnName == "折扣" && dgv_Main.CurrentRow.IsNewRow == false && dgv_Main.Rows[e.RowIndex].Cells["商品ID"].Value != null)
            {
                string discountstr = dgv_Main.CurrentRow.Cells["折扣"].Value.ToString();
                if (discountstr == "")
                {
                    return;
                }
                decimal discount = decimal.Parse(discountstr);
                // A discount above 2, entered while isDGV折扣输入 is set, is read as shorthand: its
                // dots are removed and the digits placed after "0.". For example, 85 or 8.5 both
                // become 0.85, and a result of 0 becomes 1. The flag is cleared so each input is
                // converted only once.
                if (discount > 2 && isDGV折扣输入 == true)
                {
                    isDGV折扣输入 = false;
                    discountstr = "0." + discountstr.Replace(".", "");
                    discount = Convert.ToDecimal(discountstr);
                    if (discount == 0)
                    {
                        discount = 1;
                    }
                    dgv_Main.Rows[e.RowIndex].Cells["折扣"].Value = discount;
                }
                //市场价
                decimal vOriginalPrice = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["零售价"].Value);
                decimal vDiscount = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["折扣"].Value);
                decimal Counts = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
                if (vOriginalPrice != 0)
                {
                    // The sale price is retail times discount, e.g. 100 × 0.85 = 85, and the
                    // amount is quantity times price rounded to two places. This is skipped when
                    // the retail price is 0.
                    decimal Price = vOriginalPrice * vDiscount;
                    dgv_Main.CurrentRow.Cells["售价"].Value = Price;
                    dgv_Main.Rows[e.RowIndex].Cells["金额"].Value = Math.Round(Counts * Price, 2);
                }
            }
            // A change to quantity or price recomputes the amount, except on the grid's new row.
            if (ColumnName == "数量" || ColumnName == "售价")
            {
                decimal Counts = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
                decimal Price = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["售价"].Value);
                if (dgv_Main.CurrentRow.IsNewRow == false)
                {
                    dgv_Main.Rows[e.RowIndex].Cells["金额"].Value = Math.Round(Counts * Price, 2);
                }
            }
            if (ColumnName == "数量" || ColumnName == "售价" || ColumnName == "折扣")
            {
                dgv_Main_CellValidated(e.RowIndex, e.ColumnIndex);
            }
        }

        /// <summary>
        /// 根据成交价计算折扣
        /// </summary>
        private void dgv_Main_CellValidated(int RowIndex, int ColumnIndex)
        {
            // Returns unless the 售价 column changed on a real row, so discount edits pass through
            // without any effect here.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            if (dgv_Main.Columns[ColumnIndex].Name != "售价")
            {
                return;
            }
            decimal Price = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells["售价"].Value);
            //市场价
            decimal vOriginalPrice = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells["零售价"].Value);
            // The discount is price divided by retail, e.g. 85 / 100 = 0.85. A zero retail price
            // gives 0, and ratios above 9999 are reset to 1.
            decimal discount = vOriginalPrice == 0 ? 0 : Price / vOriginalPrice;
            if (discount > 9999)
            {
                discount = 1;
            }
            dgv_Main.Rows[RowIndex].Cells["折扣"].Value = discount;
        }
        #endregion
    }
}
