/*
 * Handles input on the batch add dialog. It keeps the signs in the quantity boxes consistent with
 * the operation type in _strType, and the Enter key moves focus from quantity to the batch or
 * price fields and then to the OK button. It also removes grid rows whose quantity column is below
 * one and switches the outbound price box between normal sales and gifts. All three quantity
 * TextChanged handlers call one sign routine, and a custom event keeps its subscriber list with
 * lock-free add and remove.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Frame;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region 数量正负值设置
        /// <summary>
        /// Reads the quantity from the box that matches the operation type. It then makes purchase
        /// returns, losses and sales returns negative, and for every other type it rejects any
        /// minus sign.
        /// </summary>
        private void change_批量添加商品_数量正负值设置()
        {
            decimal dec_num = 0;

            #region 读取数量
            if (_strType == FrmD_批量添加商品.en_操作类型.采购入库 || _strType == FrmD_批量添加商品.en_操作类型.采购退货
                || _strType == FrmD_批量添加商品.en_操作类型.报溢 || _strType == FrmD_批量添加商品.en_操作类型.报损)
                dec_num = Frame.DataType.decimal_from_obj(txt_数量_入库.Text);
            else if (_strType == FrmD_批量添加商品.en_操作类型.销售出库 || _strType == FrmD_批量添加商品.en_操作类型.销售退货)
                dec_num = Frame.DataType.decimal_from_obj(txt_数量_出库.Text);
            else if (_strType == FrmD_批量添加商品.en_操作类型.调库)
                dec_num = Frame.DataType.decimal_from_obj(txt_数量_调库.Text);
            #endregion

            #region 采购退货, 报损
            if (_strType == FrmD_批量添加商品.en_操作类型.采购退货 || _strType == FrmD_批量添加商品.en_操作类型.报损)
            {
                // Only positive values get the prefix, so typing 5 becomes -5. Writing Text raises
                // TextChanged again, and that nested call leaves the text alone as long as the
                // parsed value is no longer positive.
                if (dec_num > 0)
                {
                    txt_数量_入库.Text = "-" + dec_num.ToString();
                    // Moves the caret to the end so further typing lands after the digits instead
                    // of before the inserted minus sign.
                    txt_数量_入库.SelectionStart = txt_数量_入库.Text.Length;
                }
                return;
            }
            #endregion
            #region 销售退货
            if (_strType == FrmD_批量添加商品.en_操作类型.销售退货)
            {
                if (dec_num > 0)
                {
                    txt_数量_出库.Text = "-" + dec_num.ToString();
                    txt_数量_出库.SelectionStart = txt_数量_出库.Text.Length;
                }
                return;
            }
            #endregion
            #region 其他: 不允许负值
            // A minus sign in any one of the three boxes clears all three, and each assignment
            // raises TextChanged again on that box.
            if (txt_数量_入库.Text.Contains("-") || txt_数量_出库.Text.Contains("-") || txt_数量_调库.Text.Contains("-"))
                txt_数量_调库.Text = txt_数量_出库.Text = txt_数量_入库.Text = "";
            #endregion
        }

        #endregion
        #region 号,数量,价格的KeyDown

        private void txt_数量_入库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }
        private void txt_数量_出库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }
        private void txt_数量_调库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter tries the batch box first and then the purchase price box. Focus returns
                // false when a control cannot take focus, so a box that can't be focused is
                // skipped and the OK button is the fallback.
                if (txt_批号_入库.Visible || txt_进价_入库.Visible)
                {
                    if (txt_批号_入库.Focus()) return;
                    if (txt_进价_入库.Focus()) return;
                }
                btn_Ok.Select();
            }
       }

        private void txt_批号_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_进价_入库.Visible)
                    if (txt_进价_入库.Focus()) return;
                btn_Ok.Select();
            }
        }

        private void txt_进价_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.Select();
            }
        }


        /// <summary>
        /// Outbound quantity moves to the unit price box when it is shown, otherwise to OK.
        /// </summary>
        private void txt_数量_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_单价_出库.Visible)
                    if (txt_单价_出库.Focus()) return;
                btn_Ok.Select();
            }
        }

        private void txt_单价_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.Select();
                return;
            }
        }
        #endregion

        #region 号,数量,价格的KeyDown
        private void txt_数量_调库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.Select();
                return;
            }
        }
        /// <summary>
        /// Order quantity moves to the order price box when it is shown, otherwise to OK.
        /// </summary>
        private void txt_数量_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_价格_订单.Visible)
                    if (txt_价格_订单.Focus()) return;
                btn_Ok.Select();
            }
        }

        private void txt_价格_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.Select();
                return;
            }
        }
        #endregion
        #region 清除空行
        /// <summary>
        /// Does nothing unless _IS清空商品ID为空 is set. It walks rows from last to first, so removing a
        /// row does not shift the index of rows not yet visited.
        /// </summary>
        private void Clear_空行(ref DataGridView dgv_Main)
        {
	        int i;
            string _strTmp="";

            if (!_IS清空商品ID为空) return;

	        //数量小于1的行清除
            for (i = dgv_Main.Rows.Count-1; i >= 0; i--)
            {
                if (dgv_Main.Rows[i].IsNewRow) continue;

                // 加工模板 grids keep their quantity in the 缺 column, and all other types use 其他.
                if (_strType == FrmD_批量添加商品.en_操作类型.加工模板)
                    _strTmp = "缺";
                else 
                    _strTmp = "其他";

                // Convert.ToInt32 turns a null cell into 0 and rounds fractions, so 0.4 gives 0.
                // Empty rows and rows that round below one are removed.
                if (Convert.ToInt32(dgv_Main.Rows[i].Cells[_strTmp].Value) < 1)
                    dgv_Main.Rows.Remove(dgv_Main.Rows[i]);
            }
        }
        #endregion

        #region 订单-正常销售/赠品
        /// <summary>
        /// The unit price box is enabled only for normal sales and is blanked when switching to
        /// gift. The quantity is reset on every toggle.
        /// </summary>
        private void rb_正常销售_CheckedChanged(object sender, EventArgs e)
        {
            txt_单价_出库.Enabled= rb_正常销售.Checked;
            txt_数量_出库.Clear();
            txt_数量_出库.SelectAll();
            if (!rb_正常销售.Checked)
            {
                txt_单价_出库.Text = "";
            }
        }
        #endregion

        #region 自定义事件, 对赠品的货号数量设置为红色字体
        public delegate void BoiledEventHandler();

        /// <summary>
        /// Holds the combined subscriber list for the event below. It is null when there are no
        /// subscribers.
        /// </summary>
        private BoiledEventHandler ao;

        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            // Combines the new handler into a new delegate and swaps it in with CompareExchange.
            // If another thread changed ao in the meantime, the returned value differs from the
            // snapshot and the loop retries with the fresh value.
            add
            {
                BoiledEventHandler handler2;
                BoiledEventHandler boiled = this.ao;
                do
                {
                    handler2 = boiled;
                    BoiledEventHandler handler3 = (BoiledEventHandler) Delegate.Combine(handler2, value);
                    boiled = System.Threading.Interlocked.CompareExchange<BoiledEventHandler>(ref this.ao, handler3, handler2);
                }
                while (boiled != handler2);
            }
            // Mirrors add but uses Delegate.Remove. Removing a handler that is not subscribed
            // leaves the list unchanged.
            remove
            {
                BoiledEventHandler handler2;
                BoiledEventHandler boiled = this.ao;
                do
                {
                    handler2 = boiled;
                    BoiledEventHandler handler3 = (BoiledEventHandler) Delegate.Remove(handler2, value);
                    boiled = System.Threading.Interlocked.CompareExchange<BoiledEventHandler>(ref this.ao, handler3, handler2);
                }
                while (boiled != handler2);
            }
        }
      
        #endregion
    }
}
