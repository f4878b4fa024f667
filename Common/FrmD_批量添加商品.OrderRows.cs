/*
 * Fills grid rows for the batch goods dialog and checks a typed sale price before the dialog goes
 * on. Add_NewRow_销售订单 writes a sales order row straight from the goods record, plus a cost price
 * it queries. Add_NewRow_加工模板 first rejects goods already in the grid through Check_检查是否存在商品, then
 * lets Add_新行 fill columns named by a suffix. check_销售_检查价格 parses the price and runs the two
 * permission checks in turn, stopping at the first that returns false; each false result comes
 * with a message box.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region 添加新行

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_NewRow_销售订单(ref DataGridView dgv_Main, Parameters.o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量)
        {
            if (oGoods == null)
                return;

            dgv_Main.Rows.Add();
            // The row just added is taken as second to last, which matches it only while the grid
            // keeps its blank new-row entry at the end.
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.RowCount - 2];

            if (dgv_Main.Columns.Contains("col_类型"))
            {
                o_GoodsType oType = biz_GoodsType.Query_oByCond("分类编号='" + oGoods.分类编号 + "'");
                if (oType != null)
                    row.Cells["col_类型"].Value = oType.名称;
            }

            row.Cells["col_编码"].Value = oGoods.拼音码;
            row.Cells["col_规格"].Value = oGoods.规格;
            row.Cells["col_货号"].Value = oGoods.商家编码;
            row.Cells["col_商品ID"].Value = oGoods.商品ID;
            row.Cells["col_产地"].Value = oGoods.S_ProducingArea;
            row.Cells["col_名称"].Value = oGoods.品名;
            row.Cells["col_型号"].Value = oGoods.规格;
            row.Cells["col_单位"].Value = oGoods.单位;
            row.Cells["col_品牌"].Value = oGoods.品牌;
            // Discount is the ratio of the sale price to the retail price, e.g. 40 / 50 = 0.8; a
            // zero retail price gives 1 instead of dividing by zero.
            row.Cells["col_折扣"].Value = oGoods.零售价 == 0 ? 1 : deci_卖价 / oGoods.零售价;
            // Retail price, weight and volume are stored as two-decimal text, while unit price,
            // quantity and total stay decimals.
            row.Cells["col_售价"].Value = oGoods.零售价.ToString("#0.00");
            row.Cells["col_重量"].Value = oGoods.F_Weight.ToString("#0.00");
            row.Cells["col_体积"].Value = oGoods.F_Volume.ToString("#0.00");
            row.Cells["col_单价"].Value = deci_卖价;
            row.Cells["col_数量"].Value = deci_数量;
            // Total is price times quantity, e.g. 12.5 × 4 = 50.
            row.Cells["col_总金额"].Value = deci_卖价 * deci_数量;

            // The cost price comes from a query filtered on this goods ID.
            decimal OutPrice = new db_NowLib().GetOutPrice_PriceInCalculate(" where GoodsID=" + oGoods.商品ID.ToString());
            row.Cells["col_进价"].Value = OutPrice;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_NewRow_加工模板(ref DataGridView dgv_Main, Parameters.o_Goods oGoods, o_NowLib oNowLib, decimal deci_原料数量)
        {
            if (oGoods == null)
                return;

            // When the goods are already listed, the method returns without adding a row; the
            // check has already shown the message.
            if (!Check_检查是否存在商品(dgv_Main, oGoods, "原料名称"))
                return;

            // Rows.Add returns the new row's index, so no offset is needed here.
            int row_Index = dgv_Main.Rows.Add();
            DataGridViewRow row = dgv_Main.Rows[row_Index];
            Add_新行(row, oGoods, "原料名称", oNowLib, deci_原料数量);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Check_检查是否存在商品(DataGridView dgv, Parameters.o_Goods oGoods, string str_原料或产品)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Goods IDs are matched by their string forms against the "ID" column for the
                // given suffix; the first match shows a message and ends the loop.
                if (!string.Equals(row.Cells["ID" + str_原料或产品].Value.ToString(), oGoods.商品ID.ToString()))
                    continue;

                MessageBox.Show(oGoods.品名 + "已经存在！");
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_新行(DataGridViewRow row, Parameters.o_Goods oGoods, string str_原料或产品, o_NowLib oNowLib, decimal deci_原料数量)
        {
            // Column names are prefix plus suffix, so "原料名称" gives "ID原料名称", "名称原料名称" and so on;
            // the grid must have every such column.
            row.Cells["ID" + str_原料或产品].Value = oGoods.商品ID;
            row.Cells["名称" + str_原料或产品].Value = oGoods.品名;
            row.Cells["规格" + str_原料或产品].Value = oGoods.规格;
            row.Cells["型号" + str_原料或产品].Value = oGoods.规格;

            // Only raw-material rows get a warehouse and a quantity.
            if (string.Equals(str_原料或产品, "原料名称"))
            {
                int LibID = 0;
                string str_LibName = "";

                if (oNowLib != null)
                {
                    LibID = oNowLib.仓库ID;
                    // If the warehouse lookup fails, the ID is kept but the name stays empty.
                    o_Lib oLib = biz_Lib.Query_oByID(oNowLib.仓库ID.ToString());
                    if (oLib != null)
                        str_LibName = oLib.仓库名称;
                }
                else
                {
                    // With no stock record, the first warehouse in the full list is used.
                    os_Lib oLibs = biz_Lib.QueryAll();
                    if (oLibs != null)
                    {
                        o_Lib oLib = oLibs.objs[0];
                        LibID = oLib.仓库ID;
                        str_LibName = oLib.仓库名称;
                    }
                }

                row.Cells["col_库位ID"].Value = LibID;
                row.Cells["col_库位"].Value = str_LibName;
                row.Cells["col_数量"].Value = deci_原料数量;
            }

            row.Cells["单位" + str_原料或产品].Value = oGoods.单位;
        }

        #endregion

        #region 执行前检验
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool check_销售_检查价格()
        {
            // Operations other than sales pass without a check.
            if (_strType != en_操作类型.销售出库)
                return true;

            if (rb_赠品销售.Checked)
                return true;

            if (_oGoods == null)
            {
                MessageBox.Show("未选择商品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            decimal Price_销售价;
            if (!decimal.TryParse(txt_单价_出库.Text, out Price_销售价))
            {
                MessageBox.Show("请输入正确的销售价格！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // With no stock record the cost counts as 0, so the below-cost check can only trip on
            // a negative price.
            decimal Price_进价 = this._oNowLib != null ? this._oNowLib.进价 : new decimal(0);

            // The zero-price check runs before the below-cost check.
            if (check_修改销售价权(Price_进价, Price_销售价) == false)
                return false;
            if (check_低于进价销售权(Price_进价, Price_销售价) == false)
                return false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType != en_操作类型.销售出库)
                return true;

            // Only a zero price reaches the permission test. Without the permission one message is
            // shown; with it, another is shown, the price box is focused, and the result is still
            // false.
            if (Price_销售价 != 0)
                return true;

            if (_IsHave_修改销售价权 == false)
            {
                MessageBox.Show("请授予修改销售价权");
                return false;
            }

            MessageBox.Show("请授予低于销售价权");
            txt_单价_出库.Focus();
            txt_单价_出库.SelectAll();
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool check_低于进价销售权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType != en_操作类型.销售出库)
                return true;

            // E.g. cost 30 and price 25 go on to the permission test, while a price of 30 passes.
            if (!(Price_销售价 < Price_进价))
                return true;

            if (!_IsHave_低于进价销售权)
            {
                MessageBox.Show("允许低于进价销售");
                return false;
            }

            // With the permission the user must confirm, with No as the default button; any answer
            // other than No returns true.
            if (MessageBox.Show("是否允许在「进价 > 售价」的情况下保存？",
        "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) != DialogResult.No)
                return true;
            return false;
        }

        #endregion
    }
}
