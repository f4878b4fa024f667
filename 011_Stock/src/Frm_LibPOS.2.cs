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
            // Saves one grid row as a sale line. "新增" inserts and writes the new ID back into the
            // row; "修改" updates. Any other editType writes nothing but still marks the row as
            // saved.
            var oNowLib = new Parameters.o_Zhang_Out();
            string txt = "";
            bool boo_保存是否成功 = false;

            // Key columns go through getCellText, so an empty cell becomes "" and Convert.ToInt32
            // throws; a real id value is expected in these cells.
            oNowLib.ID = Convert.ToInt32(getCellText(row.Cells["ID"]));
            oNowLib.Bill_ID = Convert.ToInt32(getCellText(row.Cells["Bill_ID"]));
            // A row with no bill ID (empty cell becomes 0) is never saved; the caller only sees
            // false.
            if (oNowLib.Bill_ID < 1)
            {
                return false;
            }
            oNowLib.Goods_ID = Convert.ToInt32(getCellText(row.Cells["Goods_ID"]));
            oNowLib.NowLib_ID = Convert.ToInt32(getCellText(row.Cells["NowLib_ID"]));
            // Money and mode cells use Convert on the raw value, so a null cell becomes 0 instead
            // of throwing.
            oNowLib.Off_Money = Convert.ToDecimal(row.Cells["Off_Money"].Value);
            oNowLib.Off_Price = Convert.ToDecimal(row.Cells["Off_Price"].Value);
            oNowLib.Pay_Money = Convert.ToDecimal(row.Cells["Pay_Money"].Value);
            oNowLib.Price = Convert.ToDecimal(row.Cells["Price"].Value);
            oNowLib.NowLib_No = getCellText(row.Cells["NowLib_No"]);
            oNowLib.Amount = Convert.ToDecimal(row.Cells["Amount"].Value);
            oNowLib.Money = Convert.ToDecimal(row.Cells["Money"].Value);
            oNowLib.Customer_ID = Convert.ToInt32(row.Cells["Customer_ID"].Value);
            oNowLib.Out_Time = DateTime.Now;
            oNowLib.NowLib_Mode = Convert.ToInt32(row.Cells["NowLib_Mode"].Value);

            txt = Convert.ToString(row.Cells["Valid_Date"].Value);
            // An empty date cell leaves Valid_Date unset; only a non-empty value that fails to
            // parse stops the save.
            if (txt != "")
            {
                try
                {
                    oNowLib.Valid_Date = DateTime.Parse(txt);
                }
                catch
                {
                    MessageBox.Show("数据格式不正确！");
                    return false;
                }
            }

            boo_保存是否成功 = false;
            if (editType == "新增")
            {
                int id = 0;
                boo_保存是否成功 = Parameters.biz_Zhang_Out.Add(oNowLib, ref id);
                // The ID is written back before the success check, so a failed insert leaves the
                // row holding whatever id the Add call returned.
                row.Cells["ID"].Value = id;
                if (!boo_保存是否成功)
                {
                    return false;
                }
            }
            if (editType == "修改")
            {
                // The result of Update is not checked, so the row is marked saved even when the
                // update fails.
                boo_保存是否成功 = Parameters.biz_Zhang_Out.Update(oNowLib);
            }
            row.Cells["State"].Value = "已保存";
            return true;
        }

        /// <summary>
        /// 获得某个单元格的文本，如果不存在就返回空
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string getCellText(DataGridViewCell cell)
        {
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
            // The new row is made current so later row-level handling works on the item just
            // scanned.
            dgv_Main.Rows.Add();
            dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 1].Cells["Goods_Name"];
            DataGridViewRow row = dgv_Main.CurrentRow;

            row.Cells["Goods_ID"].Value = oGoods.Goods_ID;
            row.Cells["Goods_No"].Value = oGoods.Goods_No;
            row.Cells["Goods_Name"].Value = oGoods.Goods_Name;
            row.Cells["BarCode"].Value = oGoods.BarCode;
            row.Cells["Spec"].Value = oGoods.Spec;
            row.Cells["Unit"].Value = oGoods.Unit;

            decimal deci_单价 = 0;
            // A non-zero scale price always takes precedence; zero means "no scale price" and
            // falls back to the member price for this customer's price type.
            if (deci_电子称单价_当前行使用 != 0)
            {
                deci_单价 = deci_电子称单价_当前行使用;
            }
            else
            {
                int int_价格类型 = _oCustomer.Price_Type;
                deci_单价 = Convert.ToDecimal(Parameters.biz_Goods.GetCustomerPrice(int_价格类型.ToString(), oGoods.Goods_ID.ToString()));
            }

            row.Cells["Retail_Price"].Value = oGoods.Retail_Price.ToString("0.00");
            row.Cells["Price"].Value = deci_单价;
            row.Cells["Amount"].Value = deci_数量;
            row.Cells["Money"].Value = Math.Round(deci_单价 * deci_数量, 2);
            row.Cells["NoNowLib"].Value = oGoods.NoNowLib;

            // Goods flagged NoNowLib (non-zero) ignore the promotion: all promotion fields are
            // cleared and payable equals the line total.
            if (oGoods.NoNowLib != 0)
            {
                row.Cells["Off_Price"].Value = 0;
                row.Cells["NowLib_No"].Value = "";
                row.Cells["NowLib_ID"].Value = 0;
                row.Cells["NowLib_Type"].Value = "";
                row.Cells["NowLib_Mode"].Value = 0;
                row.Cells["Off_Money"].Value = 0;
                decimal deci_应付 = Math.Round(deci_单价 * deci_数量, 2);
                row.Cells["Pay_Money"].Value = deci_应付;
            }
            else
            {
                // oNowLib is only read on this path, so it may be null for goods excluded from
                // promotions.
                row.Cells["Off_Price"].Value = oNowLib.Off_Price.ToString("0.00");
                row.Cells["NowLib_No"].Value = oNowLib.NowLib_No;
                row.Cells["NowLib_ID"].Value = oNowLib.NowLib_ID;
                row.Cells["NowLib_Type"].Value = Convert.ToString(Parameters.biz_NowLib.GetTypeName(oNowLib.NowLib_ID.ToString()));
                row.Cells["Off_Money"].Value = Math.Round(oNowLib.Off_Price * deci_数量, 2);
                // Payable is (unit price − promotion off price) × quantity, rounded to 2 places.
                // Example: price 12.50, off price 1.20, quantity 3 gives 37.50 − 3.60 = 33.90,
                // with Off_Money 3.60.
                decimal deci_应付 = Math.Round(deci_单价 * deci_数量 - oNowLib.Off_Price * deci_数量, 2);
                row.Cells["Pay_Money"].Value = deci_应付;
                row.Cells["NowLib_Mode"].Value = oNowLib.NowLib_Mode;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }

}
