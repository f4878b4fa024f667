/*
 * Handles the clear-all, gift and payment buttons of the sale grid dgv_Main. A gift toggle runs
 * from btn_赠品_Click through set_赠品, which needs a selected real row and the _IsHave_赠品销售权 flag, to
 * goodsPriceFor_赠品设置, which works out the new unit price and line amount. Modify_赠品 then writes
 * them into the row's cells, every row is recoloured, and the totals are refreshed. The gift state
 * is kept only in the row's 赠品 cell, where 1 marks a gift.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Stock;
using Frame;
using System.Drawing.Imaging;

namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        #region 全清按钮

        private void btn_全清_Click(object sender, EventArgs e)
        {
            // Rows are cleared before the totals are refreshed so that the totals reflect the
            // empty grid.
            ClearAllRow();
            set_刷新合计();
        }

        #endregion
        #region 商品赠品
        /// <summary>
        /// 用于销售开单时赠送商品控制
        /// </summary> 
        private void set_赠品()
        {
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
            // The permission check comes after the row checks, so the warning is shown only when a
            // real row is selected.
            if (!_IsHave_赠品销售权)
            {

                StaticRight.SetShow("权限不足，不能设置赠品！");
                return;
            }
            // Only a cell value of 1 counts as a gift, and the request is always the opposite
            // state, so each click flips the row.
            bool is_赠品 = (Convert.ToString(dgv_Main.CurrentRow.Cells[值.赠品.ToString()].Value).ToInt() == 1);
            goodsPriceFor_赠品设置(!is_赠品);
        }


        /// <summary>
        /// 赠品行背景色
        /// </summary>
        private void setRedColorRow_赠品()
        {
            Color colRed_背景 = Color.FromArgb(143, 198, 143);

            // Every row is recoloured, not just the changed one, so colours stay consistent after
            // any edit.
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                row.DefaultCellStyle.BackColor = DgvColorVilate.StripeColor;
                // Gift rows get the green background and all others the stripe colour.
                if (Convert.ToString(row.Cells[值.赠品.ToString()].Value).ToDecimal() == 1) //赠品显示颜色
                {
                    row.DefaultCellStyle.BackColor = colRed_背景;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = DgvColorVilate.StripeColor;
                }
            }
        }
        /// <summary>
        /// 取消／设置商品的赠品
        /// </summary>
        /// <param name="Is_赠品"></param>
        private void goodsPriceFor_赠品设置(bool Is_赠品)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            decimal JinE_销售金额;
            decimal Price_卖价;
            decimal Price_零售价;

            Price_零售价 = dgv_Main.CurrentRow.Cells[值.标牌价.ToString()].Value.ToString().ToDecimal();
            Price_卖价 = dgv_Main.CurrentRow.Cells[值.原单价.ToString()].Value.ToString().ToDecimal();
            bool is_当前赠品 = (Convert.ToString(dgv_Main.CurrentRow.Cells[值.赠品.ToString()].Value).ToInt() == 1);
            // If the row is already in the requested state nothing is written, so its prices are
            // not read again and overwritten.
            if (Is_赠品 == is_当前赠品)
            {
                return;
            }

            if (Is_赠品)
            {
                // A gift line costs nothing: its unit price, and so its amount, become 0, while
                // the retail price read from the row stays.
                Price_卖价 = new decimal(0);
            }
            else
            {
                Parameters.o_Goods oGoods;

                // When unmarking, the price is rebuilt from the goods record using the customer's
                // percentage. With no customer selected, the sale price is the goods' retail price,
                // as a line gets without a customer; the retail price keeps the value read from the row.
                int iIndex = dgv_Main.CurrentRow.Cells[值.序号.ToString()].Value.ToString().ToInt();
                oGoods = Parameters.biz_Goods.Query_oByID(iIndex.ToString());
                if (_oCustomer != null)
                {
                    int iPrecent = _oCustomer.nJianJiePrecent;
                    Price_卖价 = Global.BasicInfo.GetJianJieJiaByPrecent(iPrecent.ToString(), oGoods.零售价.ToString());
                    Price_零售价 = oGoods.零售价;
                }
                else
                {
                    Price_卖价 = oGoods.零售价;
                }
            }

            decimal iNum = dgv_Main.CurrentRow.Cells[值.数量.ToString()].Value.ToString().ToDecimal();
            // The amount is rounded to two places, for example 3.333 × 3 = 9.999 becomes 10.00;
            // Math.Round uses banker's rounding by default, so 0.125 becomes 0.12.
            JinE_销售金额 = Math.Round(Price_卖价 * iNum, 2);
            Modify_赠品(Is_赠品, dgv_Main.CurrentRow.Index, Price_卖价, Price_零售价, JinE_销售金额);

            setRedColorRow_赠品();
        }


        /// <summary>
        /// 设置商品为赠品时设置金额和价格
        /// </summary>
        /// <param name="Is_赠品"></param>
        /// <param name="iRowIndex"></param>
        /// <param name="Price_卖价"></param>
        /// <param name="Price_零售价"></param>
        /// <param name="JinE_销售金额"></param>
        /// <returns></returns>
        private bool Modify_赠品(bool Is_赠品, int iRowIndex, decimal Price_卖价, decimal Price_零售价, decimal JinE_销售金额)
        {
            // The cells are written in the row found by index, which goodsPriceFor_赠品设置 takes from
            // the current row.
            dgv_Main.Rows[iRowIndex].Cells[值.原单价.ToString()].Value = Price_卖价;
            dgv_Main.Rows[iRowIndex].Cells[值.标牌价.ToString()].Value = Price_零售价;
            dgv_Main.Rows[iRowIndex].Cells[值.金额.ToString()].Value = JinE_销售金额;
            decimal Price_单位实际价格 = dgv_Main.Rows[iRowIndex].Cells[值.单价.ToString()].Value.ToString().ToDecimal();
            // 折扣 is stored as the new 原单价 divided by the 单价 cell, for example 10 / 8 = 1.25; a
            // gift line gets 0, and a 单价 of 0 gives 0 instead of dividing by zero.
            decimal JinE_成交金额 = Price_单位实际价格 == 0 ? 0 : Price_卖价 / Price_单位实际价格;

            dgv_Main.Rows[iRowIndex].Cells[值.折扣.ToString()].Value = JinE_成交金额;
            dgv_Main.Rows[iRowIndex].Cells[值.赠品.ToString()].Value = Is_赠品 ? 1 : 0;
            return true;
        }
        /// <summary>
        /// 设置／取消赠品
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_赠品_Click(object sender, EventArgs e)
        {
            set_赠品();
            // The totals are refreshed even when set_赠品 returned early without changing anything.
            set_刷新合计();
        }
        #endregion

        #region 收款
        /// <summary>
        /// 收款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_收款_Click(object sender, EventArgs e)
        {
            // Payment is left to Pay; this handler adds no checks of its own.
            Pay();
        }
        #endregion

    }
}
