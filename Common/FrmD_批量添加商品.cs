/*
 * Validates the goods entry fields of the batch-add dialog and, on confirmation, appends the
 * chosen goods as a new row to the grid _dgv_Main. The OK handler runs a price check and then
 * checkValue_批量添加商品. If either check fails, the dialog stays open. Otherwise addNewRow_批量添加商品
 * reads the text boxes that belong to the current operation type and passes the parsed values to a
 * per-type row builder. Add_NewRow_采购_报损报溢 fills its row from _oGoods, the entered cost, quantity
 * and batch number, and the optional stock record _oNowLib.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
	/// <summary>
	/// 批量添加商品
	/// </summary>
	public partial class FrmD_批量添加商品 : FrmBaseDialog
	{
        #region 读取和更新数据
        /// <summary>
        /// 值设置是否正确
        /// </summary>
        /// <returns></returns>
        private bool checkValue_批量添加商品(en_操作类型 strType)
        {
            // A missing goods object stops validation at once with its own message, so the later
            // checks can read _oGoods without a null test.
            if (_oGoods == null)
            {
                MessageBox.Show("系统里无此商品！");
                return false;
            }

            // A failing check appends one line to this text instead of returning, so all problems
            // appear together in one message box. Each failing check also moves focus, and the
            // last failing field ends up with it.
            string strSql = "";

            // Only the exact text "0" is caught here, so "0.00" passes. These first checks test
            // the _strType field, while the later ones test the strType argument.
            if (_strType == en_操作类型.采购入库 && txt_进价_入库.Text.Equals("0"))
            {
                strSql += "新添加商品：进价为零！\r\n";
                txt_进价_入库.Focus();
            }

            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.采购退货
                || _strType == en_操作类型.报溢 || _strType == en_操作类型.报损)
            {
                if (txt_进价_入库.Text.Trim() == "")
                {
                    strSql += "新添加商品：进价不能为空！\r\n";
                    txt_进价_入库.Focus();
                }
                if (txt_数量_入库.Text.Trim() == "")
                {
                    strSql += "新添加商品：数量不能为空！\r\n";
                    txt_数量_入库.Focus();
                }
            }

            if (strType == en_操作类型.销售出库 || strType == en_操作类型.销售退货)
            {
                // A gift sale (rb_赠品销售 checked) may leave the price empty.
                if (txt_单价_出库.Text.Trim() == "" && !rb_赠品销售.Checked)
                {
                    strSql += "新添加商品：销售价格不能为空！\r\n";
                    txt_单价_出库.Focus();
                }
                if (txt_数量_出库.Text.Trim() == "")
                {
                    strSql += "新添加商品：数量不能为空！\r\n";
                    txt_数量_出库.Focus();
                }
                // Selling below cost is rejected only when the user lacks the below-cost right, a
                // stock record is chosen and it is not a gift sale. For example, cost 10 with
                // price 8 is an error, and price 10 passes.
                if (!_IsHave_低于进价销售权 && _oNowLib != null && !rb_赠品销售.Checked
                    && _oNowLib.进价 > Frame.DataType.decimal_from_obj(txt_单价_出库.Text))
                {
                    strSql += "新添加商品：销售价格低于进价！\r\n";
                    txt_单价_出库.Focus();
                }
                // Shortage is checked only for 销售出库, not for returns, and only when negative-stock
                // sales are off and 不计算库存 is below 1. Selling 5 against a record holding 3 reports
                // 5 and 3.
                if (strType == en_操作类型.销售出库 && !Frame.global_Set.is_允许负库存销售 && _oGoods.不计算库存 < 1
                    && _oNowLib != null && _oNowLib.数量 < Frame.DataType.decimal_from_obj(txt_数量_出库.Text))
                {
                    // The format 0.## prints at most two decimals and drops trailing zeros, so
                    // 3.50 shows as 3.5.
                    strSql += "新添加商品：出库数量" + Frame.DataType.decimal_from_obj(txt_数量_出库.Text).ToString("0.##")
                        + "，批号库存数量" + _oNowLib.数量.ToString("0.##")
                        + "，批号库存数量不足！\r\n";
                    txt_数量_出库.Focus();
                }
            }

            if (strType == en_操作类型.加工模板 || strType == en_操作类型.调库)
            {
                if (txt_数量_调库.Text.Trim() == "")
                {
                    strSql += "新添加商品：数量不能为空！\r\n";
                    txt_数量_调库.Focus();
                }
            }

            //综合所有验证错误
            if (strSql != "")
            {
                MessageBox.Show("新添加商品数据有误：\r\n" + strSql);
                return false;
            }
            return true;
        }
        #endregion

        #region 按钮操作
        /// <summary>
        /// 该命令实现函数
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (check_销售_检查价格() == false)
            {
                // Setting DialogResult to None cancels the close the OK button would cause, so the
                // user can correct the input.
                this.DialogResult = DialogResult.None;
                return;
            }

            if (checkValue_批量添加商品(_strType) == false)
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            //1、增加表中的一行
            addNewRow_批量添加商品(_strType);
        }

        #endregion

        #region 对DataGrid的数据显示% 增加 更新 或者 删除%

        /// <summary>
        /// 增加新行到列表
        /// </summary>
        private void addNewRow_批量添加商品(en_操作类型 _strType)
        {
            decimal deci_进价 = 0;
            decimal deci_数量 = 0;
            string deci_批号 = "";
            decimal deci_售价 = 0;
            decimal deci_毛利 = 0;
            decimal deci_价格 = 0;
            decimal deci_订单数量 = 0;

            #region 给表中增加行

            // Each operation type reads its own text boxes. A type not listed adds no row, but
            // empty rows are still cleared afterwards.
            switch (_strType)
            {
                case en_操作类型.采购入库:
                case en_操作类型.采购退货:
                case en_操作类型.报溢:
                case en_操作类型.报损:
                    deci_进价 = Frame.DataType.decimal_from_obj(txt_进价_入库.Text);
                    deci_数量 = Frame.DataType.decimal_from_obj(txt_数量_入库.Text);
                    deci_批号 = txt_批号_入库.Text;
                    Add_NewRow_采购_报损报溢(ref _dgv_Main,
                            _oGoods, deci_进价, deci_数量, deci_批号, _oNowLib);

                    break;
                case en_操作类型.调库:
                    deci_数量 = Frame.DataType.decimal_from_obj(txt_数量_调库.Text);
                    Add_NewRow_调库(ref _dgv_Main, _oGoods, _oNowLib, deci_数量);
                    break;
                case en_操作类型.销售出库:
                case en_操作类型.销售退货:

                    deci_售价 = Frame.DataType.decimal_from_obj(txt_单价_出库.Text);
                    // The outgoing quantity text is parsed into deci_毛利 and passed to
                    // Add_NewRow_销售 after the price.
                    deci_毛利 = Frame.DataType.decimal_from_obj(txt_数量_出库.Text);
                    Add_NewRow_销售(ref _dgv_Main, _oGoods, _oNowLib, deci_售价, deci_毛利, rb_赠品销售.Checked);
                    #region 数据改动事件
                    // Only the sales cases raise the ao callback, and only after the row has been
                    // added.
                    if (ao != null)
                        ao();
                    #endregion
                    break;
                case en_操作类型.加工模板:
                    deci_数量 = Frame.DataType.decimal_from_obj(txt_数量_调库.Text);
                    Add_NewRow_加工模板(ref _dgv_Main, _oGoods, _oNowLib, deci_数量);
                    break;
                case en_操作类型.采购订单:
                    deci_价格 = Frame.DataType.decimal_from_obj(txt_价格_订单.Text);
                    deci_订单数量 = Frame.DataType.decimal_from_obj(txt_数量_订单.Text);
                    Add_NewRow_采购订单(ref _dgv_Main, _oGoods, deci_价格, deci_订单数量);
                    break;
                case en_操作类型.销售订单:
                    deci_价格 = Frame.DataType.decimal_from_obj(txt_价格_订单.Text);
                    deci_订单数量 = Frame.DataType.decimal_from_obj(txt_数量_订单.Text);
                    Add_NewRow_销售订单(ref _dgv_Main, _oGoods, _oNowLib, deci_价格, deci_订单数量);
                    break;
            }

            //删除空行
            Clear_空行(ref _dgv_Main);

            #endregion
        }
        #endregion

        private void Add_NewRow_采购_报损报溢(ref DataGridView dgv_Main, o_Goods oGoods,
                            decimal deci_进价, decimal deci_数量, string deci_批号, o_NowLib oNowlib)
        {
            if (oGoods == null)
                return;

            // Rows.Add appends a blank row, and its cells are then filled one by one.
            dgv_Main.Rows.Add();

            // Count - 2 picks the row before the last one. In a grid whose final row is the
            // user-add placeholder, that is the row just added.
            DataGridViewRow dr = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            // Columns tested with Contains are optional in a grid. All other columns here are
            // written unconditionally and must exist.
            if (dgv_Main.Columns.Contains("colGoodsType"))
            {
                // The category name is looked up by the goods' category code and stays blank when
                // no category matches.
                o_GoodsType GoodsType = biz_GoodsType.Query_oByCond("分类编号 = '" + oGoods.分类编号 + "'");
                if (GoodsType != null)
                    dr.Cells["colGoodsType"].Value = GoodsType.名称;
            }
            dr.Cells["colGoodsID"].Value = oGoods.商品ID;
            if (dgv_Main.Columns.Contains("colPromotionPrice"))
                dr.Cells["colPromotionPrice"].Value = oGoods.特价;
            if (dgv_Main.Columns.Contains("colGoodsTypeID"))
                dr.Cells["colGoodsTypeID"].Value = oGoods.分类编号;
            dr.Cells["colGoodsCode"].Value = oGoods.拼音码;
            dr.Cells["colGoodsName"].Value = oGoods.品名;
            dr.Cells["colGoodsRemark"].Value = oGoods.商品备注;
            dr.Cells["colUnit"].Value = oGoods.单位;
            dr.Cells["colCreateDate"].Value = oGoods.sCreateDate;
            dr.Cells["colSalesPrice"].Value = oGoods.零售价;
            dr.Cells["colBatchSalePrice"].Value = oGoods.参考售价;
            dr.Cells["colPurchasePrice"].Value = deci_进价;
            dr.Cells["colQuantity"].Value = deci_数量;
            dr.Cells["colNumber"].Value = deci_批号;
            // The amount is cost times quantity, for example 12.5 × 4 = 50.
            dr.Cells["colMoney"].Value = (deci_进价 * deci_数量);

            // The stock record ID is stored only when a record was chosen and the grid has this
            // column.
            if (oNowlib != null && dgv_Main.Columns.Contains("colNowLibID"))
                dr.Cells["colNowLibID"].Value = oNowlib.库存ID;
        }
	}
}
