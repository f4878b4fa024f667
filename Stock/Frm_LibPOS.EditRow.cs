/*
 * Edits the lines of a point-of-sale grid. A modal FrmD_ModifyInf dialog changes a row's quantity
 * or unit price, and the row's amount, cost and profit cells are then recomputed from the new
 * value. Other methods delete the current row or clear the whole sale. Each button handler calls
 * set_刷新合计 after its action so the totals follow the grid. Clearing asks for confirmation when
 * rows exist and shows the current sale number when _oPiaoOut is set, then calls InitWindowShow.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;

using Parameters;
using Frame;
using DataQuery;
using Stock;

namespace Stock {
    public partial class Frm_LibPOS : Frame.FrmBaseFrame {
        #region 修改当前行数量
        /// <summary>
        /// 修改当前行数量
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ModifyCurrentRowAmount() {
            DialogResult dr;
            string str_条码;
            string str_品名;
            string str_拼音;
            string str欲修改行数量;
            FrmD_ModifyInf frm_infTemp;
            decimal d_原数量;
            decimal d_新数量;
            string str_小于库存时的表达;

            // Both guards return silently when the grid is empty or nothing is selected, so the
            // CurrentRow reads below always have a row to work on.
            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;

            str_条码 = dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            str_品名 = dgv_Main.CurrentRow.Cells["品名"].Value.ToString();
            str_拼音 = dgv_Main.CurrentRow.Cells["拼音码"].Value.ToString();
            d_原数量 = Frame.DataType.strToDecimal(dgv_Main.CurrentRow.Cells[o_POS_Out_Sell.CST_Str_Amount].Value.ToString());
            // The current quantity is formatted with CConst.Define.Str_DecimalPointSetNoTail and
            // used twice: in the dialog's info text and as its prefilled return text.
            str欲修改行数量 = d_原数量.ToString(CConst.Define.Str_DecimalPointSetNoTail);

            frm_infTemp = new FrmD_ModifyInf();
            frm_infTemp._IsInputDecimal = true;
            frm_infTemp._strInfName = "数量";
            // The info line joins barcode, name, pinyin code and current quantity, separated by
            // single spaces.
            frm_infTemp._strInfValue
                = str_条码 + " "
                + str_品名 + " "
                + str_拼音 + " "
                + str欲修改行数量;
            frm_infTemp._strName = "当前数量";
            frm_infTemp._strTitle = "  修改数量";
            frm_infTemp._str_ModifyType = o_POS_Out_Sell.CST_Str_Amount; // 此处是判定修改的类型
            frm_infTemp._sReturnText = str欲修改行数量;

            // An empty status label sends 加库存 to the dialog, and any other label text sends 减库存.
            frm_infTemp._状态 = (this.lb_状态.Text == "") ? "加库存" : "减库存";

            dr = frm_infTemp.ShowDialog();
            // On Cancel the row is left untouched. Any other result reads the edited text back
            // from _sReturnText.
            if (dr == DialogResult.Cancel)
                return;

            d_新数量 = Frame.DataType.strToDecimal(frm_infTemp._sReturnText);
            // 设置数量
            ModifyAmount(dgv_Main.CurrentRow.Index, d_新数量);

            // 数量超过库存时给出提示
            str_小于库存时的表达 = this.Check_指定行数量超过库存(dgv_Main.CurrentRow.Index);
            // The new quantity is already written when this check runs, so a non-empty warning is
            // only shown as a hint and does not undo the edit.
            if (str_小于库存时的表达 != "")
                Frm_HintInf.RuntimeInf(str_小于库存时的表达);
        }
        /// <summary>
        /// 指定行数量修改
        /// </summary>
        /// <param name="iRowIndex">指定行索引</param>
        /// <param name="dModifyAmount">指定的新数量</param>
        /// <returns>TRUE表修改成功, FALSE表修改失败</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ModifyAmount(int iRowIndex, decimal dModifyAmount) {
            decimal d_数量;
            decimal d_单价;
            decimal d_进价;

            d_数量 = dModifyAmount;
            // The price and cost are read from the row itself, so the recomputed cells stay
            // consistent with what the grid shows.
            d_单价 = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells[o_POS_Out_Sell.CST_Str_Price].Value);
            d_进价 = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells[o_POS_Out_Sell.CST_Str_进价].Value);

            dgv_Main.Rows[iRowIndex].Cells[o_POS_Out_Sell.CST_Str_Amount].Value = d_数量;
            // Each derived cell is rounded to 2 places. For example, quantity 3, price 2.50 and
            // cost 1.80 give 金额 7.50, 成本金额 5.40 and 利润 2.10.
            dgv_Main.Rows[iRowIndex].Cells["金额"].Value = Math.Round(d_数量 * d_单价, 2);
            dgv_Main.Rows[iRowIndex].Cells["成本金额"].Value = Math.Round(d_数量 * d_进价, 2);
            dgv_Main.Rows[iRowIndex].Cells["利润"].Value = Math.Round(d_数量 * d_单价 - d_数量 * d_进价, 2);

            // This method always returns true, and ModifyCurrentRowAmount does not read the
            // result.
            return true;
        }
        #endregion
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_改数量_Click(object sender, EventArgs e) {
            this.ModifyCurrentRowAmount();
            // Totals are refreshed even when the dialog was cancelled, because the row method
            // returns without signalling.
            this.set_刷新合计();
        }

        #region 修改当前选择行的价格
        /// <summary>
        /// 修改当前选择行的价格
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ModifyCurrentRowPrice() {
            int i_条码;
            Parameters.o_Goods obj_结果;
            string str_条码;
            string str_品名;
            string str_拼音;
            string str_零售价;
            string str_原单价;
            decimal d零售价;
            FrmD_ModifyInf frm_infActProd;
            decimal d_原单价;
            decimal d_新单价;
            decimal d数量;
            decimal d_原结算价;
            decimal d_进价金额;

            if ( dgv_Main.RowCount < 1 )
                return;
            if ( dgv_Main.SelectedRows.Count < 1 )
                return;
            // Rows whose unit price parses to zero are skipped without opening the dialog.
            if ( Frame.DataType.strToDecimal(dgv_Main.CurrentRow.Cells[o_POS_Out_Sell.CST_Str_Price].Value.ToString()) == 0 )
                return;
            // Without the sales-price permission, a hint is shown and nothing changes.
            if ( !this._IsHave_修改销售价权 ) {
                Frm_HintInf.RuntimeInf("                      >> 没有修改销售价的权限，事件被取消。");
                return;
            }

            // The CST_Str_PlaceId cell holds the goods id used for the lookup. Values below 1
            // return silently.
            i_条码 = Convert.ToInt32(dgv_Main.CurrentRow.Cells[o_POS_Out_Sell.CST_Str_PlaceId].Value);
            if (i_条码 < 1)
                return;
            obj_结果 = Parameters.biz_Goods.Query_oByID(i_条码.ToString());
            // If the goods record is not found, a hint naming the id is shown and the edit stops.
            if (obj_结果 == null) {
                Frm_HintInf.RuntimeInf("                      >> 找不到对应商品，事件被取消。商品编号：" + i_条码.ToString());
                return;
            }

            str_条码 = dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            str_品名 = dgv_Main.CurrentRow.Cells["品名"].Value.ToString();
            str_拼音 = dgv_Main.CurrentRow.Cells["拼音码"].Value.ToString();
            d零售价 = Frame.DataType.strToDecimal(dgv_Main.CurrentRow.Cells["零售价"].Value.ToString());
            str_零售价 = d零售价.ToString(CConst.Define.Str_DecimalPointSetNoTail);
            d_原单价 = Frame.DataType.strToDecimal(dgv_Main.CurrentRow.Cells[o_POS_Out_Sell.CST_Str_Price].Value.ToString());
            str_原单价 = d_原单价.ToString(CConst.Define.Str_DecimalPointSetNoTail);
            d_原结算价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[o_POS_Out_Sell.CST_Str_进价].Value);

            frm_infActProd = new FrmD_ModifyInf();
            frm_infActProd._IsInputDecimal = true;
            frm_infActProd._strInfName = "单品";
            frm_infActProd._strInfValue
                = str_条码 + " " + str_品名 + " " + str_拼音 + " " + str_零售价;
            frm_infActProd._strName = "当前价格";
            frm_infActProd._strTitle = "  修改商品价";
            frm_infActProd._str_ModifyType = o_POS_Out_Sell.CST_Str_Price;
            frm_infActProd._sReturnText = str_原单价;
            frm_infActProd._is_赠品 = false;
            // The dialog receives the two permission flags, the row's cost, and the goods record's
            // 普通限价 and 最低限价 along with the new price input.
            frm_infActProd._IsHave_低于进价销售权 = this._IsHave_低于进价销售权;
            frm_infActProd._IsHave_低于普通限价销售权 = this._IsHave_低于普通限价销售权;
            frm_infActProd._str_零售价 = Frame.DataType.strToDecimal(str_零售价);
            frm_infActProd._d_进价 = d_原结算价;
            frm_infActProd._d_普通限价 = obj_结果.普通限价;
            frm_infActProd._d_最低限价 = obj_结果.最低限价;
            // Only a 不计算库存 value of exactly 1 maps to true.
            frm_infActProd._is_不计算库存 = (obj_结果.不计算库存 == 1) ? true : false;

            if ( frm_infActProd.ShowDialog() == DialogResult.Cancel )
                return;

            d数量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[o_POS_Out_Sell.CST_Str_Amount].Value);
            // 读取输入的新单价
            d_新单价 = Frame.DataType.strToDecimal(frm_infActProd._sReturnText);
            // Profit is computed from the stored 成本金额, which stays valid because the quantity is
            // unchanged. For example, quantity 2, new price 5.00 and 成本金额 6.00 give 金额 10.00 and
            // 利润 4.00.
            d_进价金额 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["成本金额"].Value);

            dgv_Main.CurrentRow.Cells[o_POS_Out_Sell.CST_Str_Price].Value = d_新单价;
            dgv_Main.CurrentRow.Cells["金额"].Value = Math.Round(d数量 * d_新单价, 2);
            dgv_Main.CurrentRow.Cells["利润"].Value = Math.Round(d数量 * d_新单价 - d_进价金额, 2);
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_改单价_Click(object sender, EventArgs e) {
            this.ModifyCurrentRowPrice();
            // As with quantity, totals refresh after every click, whether or not anything changed.
            this.set_刷新合计();
        }

        #region 删除行
        /// <summary>
        /// 删除当前行
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DeleteCurrentRow() {
            int i_行索引;

            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;
            i_行索引 = dgv_Main.CurrentRow.Index;
            dgv_Main.Rows.RemoveAt(i_行索引);
            // 根据删除的行 是否是最后一行，重新分配删除后选择的条目
            if (i_行索引 < dgv_Main.RowCount) {
                // Focus lands on the quantity cell of the newly selected row.
                dgv_Main.CurrentCell = dgv_Main.Rows[i_行索引].Cells[o_POS_Out_Sell.CST_Str_Amount];
                dgv_Main.CurrentRow.Selected = true;
            } else if (dgv_Main.RowCount > 0) {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 1].Cells[o_POS_Out_Sell.CST_Str_Amount];
                dgv_Main.CurrentRow.Selected = true;
            }
            this.set_刷新合计();
        }
        #endregion


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_删除_Click(object sender, EventArgs e) {
            this.DeleteCurrentRow();
            // DeleteCurrentRow already refreshes totals itself, so this handler refreshes them a
            // second time.
            this.set_刷新合计();
        }

        #region 清除所有数据
        /// <summary>
        /// 清除所有数据
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearAllRow() {
            string str_Save;
            string str_销售的当前流水单号;

            // Confirmation is asked only when rows exist, and Cancel aborts the clear. An empty
            // grid goes straight on to the reset.
            if (dgv_Main.Rows.Count > 0
                && MessageBox.Show("确定 清除当前销售的所有已选单品吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            // When a sale ticket object exists, its 销售票ID is shown in a hand-icon message before
            // the window is reset.
            if ( _oPiaoOut != null ) {
                str_销售的当前流水单号 = _oPiaoOut.销售票ID.ToString();
                str_Save = "  当前销售的流水单号为："+ str_销售的当前流水单号 + "\r                 清除过程中的失败业务正在写入临时日志。";
                MessageBox.Show(str_Save, "  即将开始清除", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Totals are refreshed first, and then InitWindowShow is called.
            this.set_刷新合计();
            this.InitWindowShow();
        }
        #endregion

    }
}
