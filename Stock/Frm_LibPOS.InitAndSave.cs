/*
 * Runs a point-of-sale sales form: it resets the form to a fresh retail sale, reprices rows in the
 * main grid and totals them, checks stock for a row, and saves the grid as an outbound sales
 * ticket. InitWindowShow clears _oPiaoOut and puts _WindowState into save mode. SavePiaoZhang
 * first validates and sums the rows through sumJinECount_checkPiaoZhang, then fills the ticket and
 * saves it with the current _WindowState. After that it switches to edit mode and reloads the
 * stored ticket, so later saves update that same ticket. set_界面放大 scales fonts and grid heights by
 * one factor.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

using Common;

namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitWindowShow()
        {
            // With no ticket held, the next SavePiaoZhang builds a new ticket instead of updating
            // the previous sale.
            this._oPiaoOut = null;

            // SavePiaoZhang passes this state to Save_PiaoZhang_销售出库 and replaces it with the edit
            // state after a successful save.
            this._WindowState = "销售保存";

            // The default customer is looked up by name, and the cast expects the lookup to return
            // an o_Customer.
            this._oCustomer = (Parameters.o_Customer)GetCustomerByName("零售客户");

            this.ShowCustomerInf(false);

            // A fresh ticket number is built from the "XS" prefix and the current time.
            this.txt_单号.SetText(Get流水单号("XS", DateTime.Now));

            this.txt_备注.Text = "";

            // Passing null only empties the grid and reapplies the gift-row colouring.
            this.showDgv(null);//初始化清空表格。

            this.ShowLib();

            this.txt_商品编码.Clear();
            this.txt_商品编码.Focus();
        }

        private void showDgv(Parameters.o_Piao_Out oPiaoOut)
        {
            this.dgv_Main.Rows.Clear();
            // For an existing ticket, its lines are read back into the grid by its 销售票ID.
            if (oPiaoOut != null)
                this.Read_Zhang_To_Dgv(oPiaoOut.销售票ID);
            this.setRedColorRow_赠品();

        }

        #region 刷新数量与金额
        private void set_刷新合计()
        {
            // An empty grid shows zero totals without summing any column.
            if (this.dgv_Main.Rows.Count == 0)
            {
                this.txt_总金额.SetText("0");
                this.txt_总数量.SetText("0");
                return;
            }
            // Quantity shows up to three decimals and amount always two, so a total of 12.3
            // displays as "12.30".
            this.txt_总数量.SetText(GetColDecimalSum((System.Windows.Forms.DataGridView)this.dgv_Main, "数量", "").ToString("0.###"));
            this.txt_总金额.SetText(GetColDecimalSum((System.Windows.Forms.DataGridView)this.dgv_Main, "金额", "").ToString("0.00"));
        }
        #endregion
        #region 重新计算单行的状态
        /// <summary>
        /// 重新计算单行的状态
        /// </summary>
        /// <param name="iRowIndex"></param>
        /// <returns></returns>
        private bool ReCompute(int iRowIndex)
        {
            // Only an empty grid is rejected here; iRowIndex itself is not range-checked.
            if (this.dgv_Main.Rows.Count < 1)
                return false;

            // Gift rows keep their existing price and amounts and still count as success.
            if (Convert.ToInt32(this.dgv_Main.Rows[iRowIndex].Cells["赠品标志"].Value) == 1)
                return true;

            int iGoodsId = Convert.ToInt32(this.dgv_Main.Rows[iRowIndex].Cells["商品ID"].Value);
            if (iGoodsId < 1)
                return false;

            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(iGoodsId.ToString());

            decimal decHanShui = 0;
            decimal ddd;
            // With no customer, an empty customer id is passed to the price lookup.
            if (this._oCustomer == null)
                ddd = getThePriceByIds("", oGoods.商品ID.ToString());
            else
                ddd = getThePriceByIds(this._oCustomer.顾客ID.ToString(), oGoods.商品ID.ToString());
            decHanShui = Convert3decmal(ddd);


            decimal dec数量 = Convert3decmal(this.dgv_Main.Rows[iRowIndex].Cells["数量"].Value);

            decimal dec优惠 = Convert3decmal(this.dgv_Main.Rows[iRowIndex].Cells["优惠"].Value);

            this.dgv_Main.Rows[iRowIndex].Cells["单价"].Value = decHanShui;

            // For example, quantity 3 at price 4.5 with discount 1 gives an amount of 13.50 and a
            // receivable of 12.50.
            this.dgv_Main.Rows[iRowIndex].Cells["金额"].Value = Math.Round((dec数量 * decHanShui), 2);

            this.dgv_Main.Rows[iRowIndex].Cells["应收"].Value = Math.Round((dec数量 * decHanShui - dec优惠), 2);

            return true;
        }
        #endregion
        #region 判断当前行数量是否超过库存
        /// <summary>
        /// 判断当前行数量是否超过库存
        /// </summary>
        /// <param name="iCurrentRowIndex"></param>
        /// <returns></returns>
        private string Check_指定行数量超过库存(int iCurrentRowIndex)
        {
            // An index at or past the row count, or a row flagged as not counting stock, returns
            // an empty string.
            if (this.dgv_Main.Rows.Count <= iCurrentRowIndex)
                return "";

            if (Convert.ToInt32(this.dgv_Main.Rows[iCurrentRowIndex].Cells["不计算库存"].Value) == 1)
                return "";

            // Both the selected warehouse and the row's own warehouse id are passed, and the
            // caller gets whatever text CheckGoodsInventory returns.
            return (string)CheckGoodsInventory(this.dgv_Main.Rows[iCurrentRowIndex].Cells["商品ID"].Value.ToString(),
                this.cb_仓库.SelectedValue.ToString(),
                this.dgv_Main.Rows[iCurrentRowIndex].Cells["品名"].Value.ToString(),
                Convert.ToInt32(this.dgv_Main.Rows[iCurrentRowIndex].Cells["仓库ID"].Value).ToString(),
                Convert.ToDecimal(this.dgv_Main.Rows[iCurrentRowIndex].Cells["单价"].Value.ToString()),
                Convert.ToDecimal(this.dgv_Main.Rows[iCurrentRowIndex].Cells["数量"].Value.ToString())
            );
        }
        #endregion
        #region 保存
        private bool SavePiaoZhang()
        {
            int iCount = 0;
            decimal decJinE = 0;
            decimal decYouHui = 0;
            // Any incomplete row, or no complete row at all, stops the save before the ticket is
            // touched.
            string strErr = this.sumJinECount_checkPiaoZhang(ref decJinE, ref decYouHui, ref iCount);
            if (strErr != "")
                return false;

            if (this._oPiaoOut == null)
            {
                // The date is set only when the ticket is created, so re-saving an edited ticket
                // keeps its original date.
                this._oPiaoOut = new Parameters.o_Piao_Out();
                this._oPiaoOut.日期 = DateTime.Now.Date;
            }
            this._oPiaoOut.备注 = "";
            this._oPiaoOut.业务员 = this.cb_业务员.Text;
            this._oPiaoOut.操作员 = Common.Glo.str_当前用户();
            this._oPiaoOut.顾客ID = this._oCustomer == null ? 0 : this._oCustomer.顾客ID;
            this._oPiaoOut.班组ID = Get终端ID();
            this._oPiaoOut.品种数 = iCount;
            this._oPiaoOut.销售金额 = decJinE;
            this._oPiaoOut.优惠额 = decYouHui;
            // An empty status label means a normal outbound sale, and any text there marks a
            // return.
            this._oPiaoOut.As状态 = this.lb_状态.Text == "" ? "出库" : "退货";
            // The amount owed is sales minus discount, so 100 with a discount of 5 leaves 95.
            this._oPiaoOut.欠款额 = decJinE - decYouHui;
            this._oPiaoOut.销售方式 = "销售出库";
            this._oPiaoOut.备注 = this.txt_备注.Text;
            // For a store with an organisation id, only the forced warehouse is set, to that id;
            // otherwise both warehouse fields come from the combo box.
            if (Get机构ID() != 0 && Is门店())
            {
                this._oPiaoOut.强制仓库ID = Get机构ID();
            }
            else
            {
                this._oPiaoOut.强制仓库ID = Convert.ToInt32(this.cb_仓库.SelectedValue);
                this._oPiaoOut.仓库ID = Convert.ToInt32(this.cb_仓库.SelectedValue);
            }

            // A non-empty result is error text: it is shown, the save fails, and _WindowState
            // stays unchanged.
            string strSaveErr = this.Save_PiaoZhang_销售出库(this._oPiaoOut, this._WindowState);
            if (strSaveErr != "")
            {
                MessageBox.Show(strSaveErr);
                return false;
            }

            this._WindowState = "销售修改";
            // The ticket is reloaded to pick up stored values such as 单据号; if the reload returns
            // null, the in-memory ticket is kept.
            Parameters.o_Piao_Out oSaved = Parameters.biz_Piao_Out.Query_oByID(this._oPiaoOut.销售票ID.ToString());
            if (oSaved != null)
                this._oPiaoOut = oSaved;
            this.txt_单号.SetText(this._oPiaoOut.单据号);
            return true;
        }
        #endregion

        /// <summary>
        /// 统计dgv中输出的数量
        /// </summary>
        /// <param name="sumOutJinE"></param>
        /// <param name="sumInJinE"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        private string sumJinECount_checkPiaoZhang(ref decimal sumOutJinE, ref decimal sumInJinE, ref int count)
        {
            string strErr = "";
            foreach (System.Windows.Forms.DataGridViewRow dgr in this.dgv_Main.Rows)
            {
                // The grid's blank entry row is skipped.
                if (dgr.IsNewRow)
                    continue;

                if (getCellText(dgr.Cells["商品ID"]) == ""
                    || getCellText(dgr.Cells["品名"]) == ""
                    || getCellText(dgr.Cells["数量"]) == "")
                {
                    // The 1-based numbers of incomplete rows are collected, for example "2;5;".
                    strErr = strErr + (dgr.Index + 1).ToString() + ";";
                    continue;
                }

                count = count + 1;

                sumOutJinE += Convert3decmal(dgr.Cells["金额"].Value);

                sumInJinE += Convert3decmal(dgr.Cells["优惠"].Value);
            }

            // When no complete rows exist, the grid is cleared and the message is returned without
            // being shown.
            if (count == 0)
            {
                this.ClearAllRow();
                return "没有可保存的商品！";
            }

            if (strErr != "")
            {
                MessageBox.Show("第" + strErr + "行数据不完整！");
            }
            return strErr;
        }

        /// <summary>
        /// 改变界面的大小
        /// </summary>
        /// <param name="bili"></param>
        private void set_界面放大(float bili)
        {
            // A factor of 1.5 turns a 9pt font into 13.5pt, and because the current sizes are
            // multiplied, repeated calls compound the scaling.
            this.AutoScaleDimensions = new System.Drawing.SizeF(bili, bili);
            this.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size * bili);

            btn_切换退货状态.Font = new System.Drawing.Font(btn_切换退货状态.Font.Name, btn_切换退货状态.Font.Size * bili);

            this.txt_总金额.Font = new System.Drawing.Font(txt_总金额.Font.Name, txt_总金额.Font.Size * bili);
            this.lb_总数量.Font = new System.Drawing.Font(lb_总数量.Font.Name, lb_总数量.Font.Size * bili);
            this.lb_应收额.Font = new System.Drawing.Font(lb_应收额.Font.Name, lb_应收额.Font.Size * bili);
            this.txt_总数量.Font = new System.Drawing.Font(txt_总数量.Font.Name, txt_总数量.Font.Size * bili);

            // The int cast truncates the result, so a header of 25 scaled by 1.5 becomes 37.
            this.dgv_Main.ColumnHeadersHeight = (int)(this.dgv_Main.ColumnHeadersHeight * bili);
            this.dgv_Main.RowTemplate.Height = (int)(this.dgv_Main.RowTemplate.Height * bili);

            this.dgv_Goods.ColumnHeadersHeight = (int)(this.dgv_Goods.ColumnHeadersHeight * bili);
            this.dgv_Goods.RowTemplate.Height = (int)(this.dgv_Goods.RowTemplate.Height * bili);
        }
    }
}
