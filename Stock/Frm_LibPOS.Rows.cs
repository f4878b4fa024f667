/*
 * Builds the sales grid rows of a point-of-sale form and saves them as sales ledger records.
 * Add_一行商品 appends a row to dgv_Main from a goods object and a stock batch, working out the unit
 * price, amount, cost and profit. saveRow later reads those same cells back into an o_Zhang_Out
 * and either adds or modifies it through biz_Zhang_Out, depending on editType. The cell names
 * written by one method must match those read by the other.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System.Media;
using System.Drawing.Drawing2D;


namespace Stock
{
    public partial class Frm_LibPOS:Frame.FrmBaseFrame
    {
        #region 一些基础方法
        /// <summary>
        /// 保存一行商品数据
        /// </summary>
        /// <param name="row"></param>
        /// <param name="editType"></param>
        /// <returns></returns>
        private bool saveRow(DataGridViewRow row, String editType)
        {
            var oNowLib = new Parameters.o_Zhang_Out();
            string txt = "";
            bool boo_保存是否成功 = false;

            // A new line has no 销售帐ID yet (0); the other key columns go through getCellText, so an
            // empty cell becomes "" and Convert.ToInt32 throws; a real id value is expected in them.
            oNowLib.销售帐ID = Frame.DataType.int_from_obj(row.Cells["销售帐ID"].Value);
            oNowLib.销售票ID = Convert.ToInt32(getCellText(row.Cells["销售票ID"]));
            // A ticket id below 1 means the row belongs to no ticket, so nothing is saved.
            if (oNowLib.销售票ID < 1)
            {
                return false;
            }
            oNowLib.商品ID = Convert.ToInt32(getCellText(row.Cells["商品ID"]));
            oNowLib.仓库ID = Convert.ToInt32(getCellText(row.Cells["仓库ID"]));
            // A null Value converts to 0 here, but an empty string throws a FormatException.
            oNowLib.成本金额 = Convert.ToDecimal(row.Cells["成本金额"].Value);
            oNowLib.进价 = Convert.ToDecimal(row.Cells["进价"].Value);
            oNowLib.利润 = Convert.ToDecimal(row.Cells["利润"].Value);
            oNowLib.卖价 = Convert.ToDecimal(row.Cells["单价"].Value);
            oNowLib.批号 = getCellText(row.Cells["批号"]);
            oNowLib.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            oNowLib.销售金额 = Convert.ToDecimal(row.Cells["金额"].Value);
            oNowLib.帐供应商ID = Convert.ToInt32(row.Cells["帐供应商ID"].Value);
            oNowLib.时间 = DateTime.Now;
            oNowLib.帐供应商ID = Convert.ToInt32(row.Cells["帐供应商ID"].Value);

            // Convert.ToString turns a null Value into "", so a blank expiry date leaves the field
            // unset. An unparsable date aborts with a message before anything is saved.
            txt = Convert.ToString(row.Cells["有效期"].Value);
            if (txt != "")
            {
                try
                {
                    oNowLib.有效期 = DateTime.Parse(txt);
                }
                catch
                {
                    MessageBox.Show("数据格式不正确！");
                    return false;
                }
            }

            boo_保存是否成功 = false;
            // Only the two exact editType strings save anything. Any other value skips both
            // branches, yet the row is still marked and true is returned.
            if (editType == "销售保存")
            {
                int id = 0;
                boo_保存是否成功 = Parameters.biz_Zhang_Out.Add(oNowLib, ref id);
                // The id from Add is written into the row before the result is checked. This gives
                // the row its ledger key, so it can later be saved as "销售修改".
                row.Cells["销售帐ID"].Value = id;
                if (!boo_保存是否成功)
                {
                    return false;
                }
            }
            if (editType == "销售修改")
            {
                boo_保存是否成功 = Parameters.biz_Zhang_Out.Modify(oNowLib);
                if (!boo_保存是否成功)
                {
                    return false;
                }
            }
            // This marker is reached only on the success paths.
            row.Cells["空白"].Value = "销售出库";
            return true;
        }

        /// <summary>
        /// 获得某个单元格的文本，如果不存在就返回空
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string getCellText(DataGridViewCell cell)
        {
            // Both a missing cell and an empty value give "", so callers cannot tell them apart.
            if (cell == null)
            {
                return "";
            }
            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }

        /// <summary>
        /// 在表格中新增一行商品
        /// </summary>
        public void Add_一行商品(Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib, decimal deci_数量, decimal deci_电子称单价_当前行使用)
        {
            if (oGoods == null)
            {
                return;
            }
            // Setting CurrentCell to the last row makes CurrentRow the row that was just added.
            dgv_Main.Rows.Add();
            dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 1].Cells["品名"];
            DataGridViewRow row = dgv_Main.CurrentRow;

            row.Cells["商品ID"].Value = oGoods.商品ID;
            row.Cells["拼音码"].Value = oGoods.拼音码;
            row.Cells["品名"].Value = oGoods.品名;
            row.Cells["条码"].Value = oGoods.条码;
            row.Cells["规格"].Value = oGoods.规格;
            row.Cells["单位"].Value = oGoods.单位;

            decimal deci_单价 = 0;
            // A nonzero scale price overrides the customer price. Otherwise the price is looked up
            // by the current customer's 顾客类型ID and the goods id.
            if (deci_电子称单价_当前行使用 != 0)
            {
                deci_单价 = deci_电子称单价_当前行使用;
            }
            else
            {
                int int_价格类型 = _oCustomer.顾客类型ID;
                deci_单价 = Convert.ToDecimal(Parameters.biz_Goods.GetCustomerPrice(int_价格类型.ToString(), oGoods.商品ID.ToString()));
            }

            row.Cells["零售价"].Value = oGoods.零售价.ToString("0.00");
            row.Cells["单价"].Value = deci_单价;
            row.Cells["数量"].Value = deci_数量;
            // Decimal Math.Round rounds halves to even. For example, 3.35 × 1.5 = 5.025 becomes
            // 5.02.
            row.Cells["金额"].Value = Math.Round(deci_单价 * deci_数量, 2);
            row.Cells["不计算库存"].Value = oGoods.不计算库存;

            // Goods that do not count stock carry no cost, batch, warehouse or supplier, so the
            // whole amount is booked as profit.
            if (oGoods.不计算库存 != 0)
            {
                row.Cells["进价"].Value = 0;
                row.Cells["批号"].Value = "";
                row.Cells["仓库ID"].Value = 0;
                row.Cells["仓库"].Value = "";
                row.Cells["帐供应商ID"].Value = 0;
                row.Cells["成本金额"].Value = 0;
                decimal deci_应付 = Math.Round(deci_单价 * deci_数量, 2);
                row.Cells["利润"].Value = deci_应付;
            }
            else
            {
                row.Cells["进价"].Value = oNowLib.进价.ToString("0.00");
                row.Cells["批号"].Value = oNowLib.批号;
                row.Cells["仓库ID"].Value = oNowLib.仓库ID;
                row.Cells["仓库"].Value = Convert.ToString(Parameters.biz_NowLib.GetTypeName(oNowLib.仓库ID.ToString()));
                row.Cells["成本金额"].Value = Math.Round(oNowLib.进价 * deci_数量, 2);
                // Profit is the amount minus the cost, rounded once. For example, with 单价 10, 进价
                // 6.5 and 数量 3, the result is 30 − 19.5 = 10.50. Because the cost cell is rounded
                // separately, the two can differ by a cent.
                decimal deci_应付 = Math.Round(deci_单价 * deci_数量 - oNowLib.进价 * deci_数量, 2);
                row.Cells["利润"].Value = deci_应付;
                row.Cells["帐供应商ID"].Value = oNowLib.供应商ID;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }

}
