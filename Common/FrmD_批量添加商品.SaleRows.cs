/*
 * Appends one goods line to a document grid for three kinds of document: sales, stock transfer and
 * purchase order. Each adder returns early on null goods, adds a grid row, then fills named cells
 * from the goods record, from a stock record where one applies, and from the price and quantity
 * the caller passes. The sales adder can instead hand the line to the do_de_销售批量添加 delegate. Type
 * names are looked up through biz_GoodsType and warehouse names through biz_Lib. The grid must
 * already define every cell name written, except typename and producedate, which are checked
 * first.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using Common;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Fills a sales row; the line price, quantity and gift flag come from the caller, while
        /// cost, supplier and warehouse come from oNowLib unless the goods skip stock (不计算库存 == 1).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_NewRow_销售(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量, bool is_赠品销售)
        {
            DataGridViewRow row;
            if (oGoods == null) return;

            // When a handler is attached, no row is built here at all; the delegate gets the goods
            // with an empty string and a zero counter, and the counter it passes back is not read.
            if (do_de_销售批量添加 != null)
            {
                Int32 int_ch = 0;
                do_de_销售批量添加(oGoods, oNowLib, deci_数量, deci_卖价, "", ref int_ch);
                return;
            }

            dgv_Main.Rows.Add();
            // After Rows.Add the new row is taken as second from the end, which relies on the grid
            // showing its trailing new-row placeholder; without that placeholder this would pick
            // the previous row.
            row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            if (dgv_Main.Columns.Contains("typename"))
            {
                o_GoodsType oGT = biz_GoodsType.Query_oByCond("分类编号='" + Convert.ToString(oGoods.分类编号) + "'");
                if (oGT != null)
                    row.Cells["typename"].Value = oGT.名称;
            }

            row.Cells["gid"].Value = oGoods.商品ID;
            row.Cells["units"].Value = oGoods.单位;
            row.Cells["chgsunits"].Value = oGoods.副单位;
            row.Cells["barcode"].Value = oGoods.条码;
            row.Cells["code"].Value = oGoods.拼音码;
            row.Cells["bigunits"].Value = oGoods.副单位;
            row.Cells["description"].Value = oGoods.商品备注;
            row.Cells["basenum"].Value = oGoods.副单位比率;
            row.Cells["goodsname"].Value = oGoods.品名;
            row.Cells["price1"].Value = oGoods.零售价;
            row.Cells["changenum"].Value = oGoods.副单位比率;
            row.Cells["isnouse"].Value = oGoods.已停用;

            // Discount is sale price over retail price, e.g. 8 / 10 = 0.8; a zero retail price
            // gives 1 so the division never runs on zero.
            row.Cells["discount"].Value = oGoods.零售价 == 0 ? 1 : (deci_卖价 / oGoods.零售价);
            row.Cells["saleprice"].Value = deci_卖价;
            row.Cells["num"].Value = deci_数量;
            row.Cells["saleamount"].Value = Convert.ToDecimal(deci_卖价 * deci_数量);

            // For goods that skip stock, oNowLib is not read, and the cost columns are zeroed so
            // the cost amount stays 0.
            if (oGoods.不计算库存 == 1)
            {
                row.Cells["producer"].Value = "";
                row.Cells["price"].Value = 0;
                row.Cells["ccvsid"].Value = 0;
                row.Cells["costamount"].Value = 0;
            }
            else
            {
                row.Cells["costamount"].Value = oNowLib.进价 * deci_数量;
                row.Cells["producer"].Value = oNowLib.供应商ID;
                row.Cells["price"].Value = oNowLib.进价;
                row.Cells["ccvsid"].Value = oNowLib.仓库ID;
                row.Cells["stocknum"].Value = oNowLib.数量;

                // A MinValue date means the stock record has no entry date, so the cell is left
                // empty.
                if (dgv_Main.Columns.Contains("producedate") && oNowLib.入库日期 != DateTime.MinValue)
                    row.Cells["producedate"].Value = oNowLib.入库日期;

                Int32 int_LibID = oNowLib.仓库ID;
                o_Lib oLib = biz_Lib.Query_oByID(int_LibID.ToString());
                if (oLib != null)
                    row.Cells["libname"].Value = oLib.仓库名称;
            }

            // Gift lines keep the cost set above but overwrite price, amount and discount with 0,
            // so this block must run after those assignments.
            if (is_赠品销售)
            {
                row.Cells["isgift"].Value = 1;
                row.Cells["saleprice"].Value = 0;
                row.Cells["saleamount"].Value = 0;
                row.Cells["discount"].Value = 0;
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_NewRow_调库(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_数量)
        {
            DataGridViewRow row;
            if (oGoods == null)
                return;

            // Goods that skip stock cannot be transferred; the user is shown a message and no row
            // is added.
            if (oGoods.不计算库存 == 1)
            {
                MessageBox.Show("此品牌不允许录入！");
                return;
            }

            dgv_Main.Rows.Add();
            row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            if (dgv_Main.Columns.Contains("typename"))
            {
                o_GoodsType oGT = biz_GoodsType.Query_oByCond("分类编号='" + Convert.ToString(oGoods.分类编号) + "'");
                if (oGT != null)
                    row.Cells["typename"].Value = oGT.名称;
            }

            row.Cells["gid"].Value = oGoods.商品ID;
            row.Cells["units"].Value = oGoods.单位;
            row.Cells["chgsunits"].Value = oGoods.副单位;
            row.Cells["barcode"].Value = oGoods.条码;
            row.Cells["code"].Value = oGoods.拼音码;
            row.Cells["goodsname"].Value = oGoods.品名;
            row.Cells["bigunits"].Value = oGoods.副单位;
            row.Cells["description"].Value = oGoods.商品备注;
            // Transfer lines are priced at the stock record's cost, e.g. cost 5 and quantity 3
            // give an amount of 15.
            row.Cells["price"].Value = oNowLib.进价;
            row.Cells["num"].Value = deci_数量;
            row.Cells["amount"].Value = oNowLib.进价 * deci_数量;

            row.Cells["producer"].Value = oNowLib.供应商ID;
            row.Cells["ccvsid"].Value = oNowLib.仓库ID;
            row.Cells["stocknum"].Value = oNowLib.数量;
        }

        /// <summary>
        /// Purchase-order rows take no stock record; price and amount come only from the caller's
        /// cost price and quantity, and the type name is filled after the main cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_NewRow_采购订单(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价, decimal deci_数量)
        {
            DataGridViewRow row;
            if (oGoods == null)
                return;

            dgv_Main.Rows.Add();
            row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
                
            row.Cells["gid"].Value = oGoods.商品ID;
            row.Cells["barcode"].Value = oGoods.条码;
            row.Cells["code"].Value = oGoods.拼音码;
            row.Cells["description"].Value = oGoods.商品备注;
            row.Cells["units"].Value = oGoods.单位;
            row.Cells["price"].Value = deci_进价;
            row.Cells["amount"].Value = Convert.ToDecimal(deci_进价 * deci_数量);
            row.Cells["num"].Value = deci_数量;
            row.Cells["bigunits"].Value = oGoods.副单位;
            row.Cells["chgsunits"].Value = oGoods.副单位;
            row.Cells["basenum"].Value = oGoods.副单位比率;

            if (dgv_Main.Columns.Contains("typename"))
            {
                o_GoodsType oGT = biz_GoodsType.Query_oByCond("分类编号='" + Convert.ToString(oGoods.分类编号) + "'");
                if (oGT != null)
                    row.Cells["typename"].Value = oGT.名称;
            }
            row.Cells["goodsname"].Value = oGoods.品名;
        }
    }
}
