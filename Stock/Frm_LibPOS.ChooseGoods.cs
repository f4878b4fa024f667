/*
 * Looks up a product from the code typed into txt_商品编码, then either adds it straight to the sale
 * or shows a grid to pick from. ChooseGoods_商品编码或条码 first queries with the plain-code condition.
 * Only when that returns no rows does it call return_电子称条件, which slices a scale-printed barcode
 * into product code, total amount and unit price using comma-separated "start,end" positions from
 * global settings. The parsed amounts pass back through the three _当前商品 fields, which the lookup
 * resets first. get_通过计算获取商品卖价 supplies the price check that decides whether a single match is
 * added directly.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.Editors;
using Parameters;

using DataQuery;



namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame 
    {
        /// <summary>
        /// Returns "" with err empty when the scale is disabled or the code is too short to be a
        /// scale barcode. Returns "" with err set when settings or the warehouse are invalid.
        /// Otherwise it returns the query condition and records the parsed amounts.
        /// </summary>
        string return_电子称条件(ref string err)
        {
            err = "";
            string str_條件 = "";

            if (!Frame.global_Set.is_启用电子秤) return "";

            string[] str_prefixArray = new string[5];
            str_prefixArray[0] = Frame.global_Set.str_电子秤_商品条码;
            str_prefixArray[1] = "[15028]";
            str_prefixArray[2] = Frame.global_Set.str_电子秤_金额;
            str_prefixArray[3] = "[15028]";
            str_prefixArray[4] = Frame.global_Set.str_电子秤_单价;

            //-------------------------------------------------------------------------------
            //取参数中的最大位数
            //-------------------------------------------------------------------------------
            int int_最大位数 = 0;
            // The five entries are joined and split on commas, and the largest numeric piece
            // becomes the minimum code length.
            foreach (string strF in string.Concat(str_prefixArray).Split(','))
            {
                if (strF == "") continue;
                if (int_最大位数 >= strF.ToInt()) continue;
                int_最大位数 = strF.ToInt();
            }

            // A shorter code is treated as not being a scale barcode, so no error is reported.
            if (txt_商品编码.Text.Trim().Length < int_最大位数) return "";

            // Each of the three settings must have exactly two comma-separated parts, because
            // index [1] is read below.
            if (Frame.global_Set.str_电子秤_商品条码.Split(',').Length != 2
                || Frame.global_Set.str_电子秤_金额.Split(',').Length != 2
                || Frame.global_Set.str_电子秤_单价.Split(',').Length != 2)
            {
                err = "电子秤参数设置有问题！";
                return "";
            }

            string str_商品编码 = txt_商品编码.Text.Trim();
            decimal de_Sale = 0;
            decimal de_Price = 0;

            //-------------------------------------------------------------------------------
            //处理商品编码
            //-------------------------------------------------------------------------------
            //获取字符串切割点位
            int start = Frame.global_Set.str_电子秤_商品条码.Split(',')[0].ToInt() - 1;
            int end = Frame.global_Set.str_电子秤_商品条码.Split(',')[1].ToInt();
            // Positions are 1-based and inclusive. For example, "1,7" gives start 0 and end 7, so
            // Substring(0, 7) takes characters 1 through 7. The guard rejects an end past the text
            // or an empty range.
            if (txt_商品编码.TextLength < end || end - start <= 0)
            {
                err = "电子秤参数设置有问题！";
                return "";
            }
            str_商品编码 = txt_商品编码.Text.Substring(start, end - start);

            //-------------------------------------------------------------------------------
            //处理金额
            //-------------------------------------------------------------------------------
            int dd1 = Frame.global_Set.str_电子秤_金额.Split(',')[0].ToInt() - 1;
            int dd2 = Frame.global_Set.str_电子秤_金额.Split(',')[1].ToInt();
            int decimal_De = Frame.global_Set.str_电子秤_金额_小数位.ToInt();
            if (txt_商品编码.TextLength < dd2 || dd2 - dd1 <= 0)
            {
                err = "电子秤参数设置有问题！";
                return "";
            }
            string str_Sale = txt_商品编码.Text.Substring(dd1, dd2 - dd1);
            // With no decimal point in the slice, the configured number of trailing digits becomes
            // the fraction. For example, slice "00125" with 2 decimals becomes "001", the point,
            // then "25".
            if (!str_Sale.Contains(Frame.global_Set.str_Point) && decimal_De != 0)
            {
                str_Sale = txt_商品编码.Text.Substring(dd1, dd2 - dd1 - decimal_De);
                //加上小数点
                str_Sale = str_Sale + Frame.global_Set.str_Point + txt_商品编码.Text.Substring(dd2 - decimal_De, decimal_De);
            }
            de_Sale = str_Sale.ToDecimal();

            //-------------------------------------------------------------------------------
            //处理单价
            //-------------------------------------------------------------------------------
            if (Frame.global_Set.str_电子秤_单价 != Frame.global_Set.str_AdvertisingPrice)
            {
                // Reached only when the price setting differs from str_AdvertisingPrice; otherwise
                // de_Price stays 0.
                int tt1 = Frame.global_Set.str_电子秤_单价.Split(',')[0].ToInt() - 1;
                int tt2 = Frame.global_Set.str_电子秤_单价.Split(',')[1].ToInt();
                int decimal_Price = Frame.global_Set.str_电子秤_单价_小数位.ToInt();
                if (txt_商品编码.TextLength < tt2 || tt2 - tt1 <= 0)
                {
                    err = "电子秤参数设置有问题！";
                    return "";
                }
                string str_Price = txt_商品编码.Text.Substring(tt1, tt2 - tt1);
                if (!str_Price.Contains(Frame.global_Set.str_Point) && decimal_Price != 0)
                {
                    str_Price = txt_商品编码.Text.Substring(tt1, tt2 - tt1 - decimal_Price);
                    //加上小数点
                    str_Price = str_Price + Frame.global_Set.str_Point + txt_商品编码.Text.Substring(tt2 - decimal_Price, decimal_Price);
                }
                de_Price = str_Price.ToDecimal();
            }

            //-------------------------------------------------------------------------------
            //组合条件
            //-------------------------------------------------------------------------------
            str_條件 = "[16634]";
            // Single quotes are doubled so the code can sit inside a quoted literal in the
            // condition text.
            str_條件 = str_條件 + "[63316]" + str_商品编码.Trim().Replace("'", "''") + "[63342]";

            // A warehouse must be selected before a condition can be built.
            if (cb_仓库.SelectedValue == null)
            {
                err = "[63008]";
                return "";
            }

            string str_仓库 = "[63040]" + cb_仓库.SelectedValue.ToString();
            if (str_仓库 != "")
            {
                str_仓库 = "[63350]" + str_仓库 + "[63160]";
            }
            str_條件 = str_條件 + str_仓库 + "[63212]";

            // These fields are set only on this success path; the caller clears them before each
            // lookup.
            _is_电子秤商品_当前商品 = true;
            _deci_电子称总金额_当前商品 = de_Sale;
            _deci_电子称单价_当前商品 = de_Price;
            return str_條件;
        }

        private decimal get_通过计算获取商品卖价(int ID_商品)
        {
            // With no customer attached, an empty string stands in for the customer type.
            decimal dec_批发价= (_oCustomer != null) ? _oCustomer.顾客类型ID.ToString().get_客户商品折后价(ID_商品.ToString()) : "".get_客户商品折后价(ID_商品.ToString());

            return dec_批发价;
        }

        private void ChooseGoods_商品编码或条码()
        {
            string str_条件 = "";
            DataSet ds_查询_商品编码或条码 = null;
            string str_Err = null;
            string str_新条码 = "";

            // Clears the scale values so that a previous scanned item does not carry over.
            _is_电子秤商品_当前商品 = false;
            _deci_电子称总金额_当前商品 = 0;
            _deci_电子称单价_当前商品 = 0;

            if (txt_商品编码.Text.Trim() == "") return;

            #region 条件
            str_条件 = return_非电子称条件();

            if (str_条件 == "") return;

            ds_查询_商品编码或条码 = new db_NowLib().get_商品_综合_在线(str_条件);

            // The scale barcode is tried only when the plain code matches nothing.
            if (ds_查询_商品编码或条码 == null
                || ds_查询_商品编码或条码.Tables == null
                || ds_查询_商品编码或条码.Tables[0].Rows.Count == 0)
            {
                //商品条码+取整
                str_Err = "";
                str_新条码 = return_电子称条件(ref str_Err);

                #region 电子称参数不正确
                // Bad scale settings stop the lookup with a message instead of searching further.
                if (str_Err != "")
                {
                    MessageBox.Show(str_Err);
                    return;
                }
                #endregion

                if (str_新条码 != "")
                {
                    ds_查询_商品编码或条码 = new db_NowLib().get_商品_综合_在线(str_新条码);
                }
            }
            #endregion

            #region 进行查询
            // When nothing is found, the text is selected so the next scan or typing replaces it.
            if (ds_查询_商品编码或条码 == null
                || ds_查询_商品编码或条码.Tables == null
                || ds_查询_商品编码或条码.Tables[0].Rows.Count <= 0)
            {
                #region 没有数据
                panel_GoodsList.Visible = false;
                txt_商品编码.SelectAll();
                txt_商品编码.Focus();
                #endregion
                return;
            }

            dgv_Goods.DataSource = ds_查询_商品编码或条码.Tables[0];
            // Placing the current cell on row 0 makes CurrentRow the first match, which is read
            // below.
            dgv_Goods.CurrentCell = dgv_Goods.Rows[0].Cells["[62064]"];
            #endregion

            #region 按后台卖价
            // Several matches, or a zero computed price without permission to change the sale
            // price, open the list for the user to choose from.
            if (dgv_Goods.RowCount > 1
                || (get_通过计算获取商品卖价(dgv_Goods.Rows[0].Cells["_商品ID"].Value.ToString().ToInt()) == 0 && !_IsHave_修改销售价权))
            {
                panel_GoodsList.Visible = true;
                dgv_Goods.Focus();
                return;
            }

            int int_ID_商品 = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["_商品ID"].Value);
            int int_ID_关联商品 = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["[62012]"].Value);

            // A single usable match is added at once, and the totals are then refreshed.
            ChooseCurrentGood_AddNewRow(int_ID_商品, int_ID_关联商品);
            set_刷新合计();
            #endregion
        }
    }
}
