/*
 * Saves, checks and settles an outbound sales or return slip from an editor grid, then records
 * payment. The check method walks the grid rows and builds a one-column DataTable of sale prices,
 * plus messages, for rows whose quantity sign conflicts with the slip type. The click handler
 * works in a fixed order: save the slip, run the type-specific checks, show the payment dialog,
 * and save the payment. After that it marks the slip audited, rebuilds the window, reports the
 * amounts and prints if asked.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Common;
using Stock.OutLib;

namespace Stock
{
	public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
	{
        #region 公共函数
        /// <summary>
        /// Skips new rows, rows with an empty R_PaiHao value, and rows without a Row_Data tag or
        /// goods. On a return slip, a positive value adds the row's sale price. On a sale slip, a
        /// negative value does the same. An empty table means no conflict was found.
        /// </summary>
        private DataTable check_低价销售_退货必须负数量()
		{
            DataTable dt_return = new DataTable();
            string MSG = "";

            dt_return.Columns.Add("低价销售，退货必须为负数量");
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (dgvr.IsNewRow) continue;
                if (dgvr.Cells[L_oGoods.R_PaiHao.ToString()].Value == null) continue;

                Stock.OutLib.Row_Data or = (Stock.OutLib.Row_Data)dgvr.Tag;
                if (or == null) continue;
                if (or.oGoods == null) continue;

                // Only a flag exactly equal to 赠品是_1 counts as a gift; any other value is treated
                // as a normal item.
                bool isGift = or.o系统标记.赠品标记 == (int)Enum_GiftFlag.赠品是_1 ? true : false;
                decimal ifNum = m_BaseSet.O_Func_Math.getMulValue(TO_decimal(dgvr.Cells[L_oGoods.R_PaiHao.ToString()].Value));

                decimal N费率 = or.oGoods.副单位比率;
                decimal N进价 = or.oNowLib.进价;
                //是否是最小单位
                bool isMin = or.oGoods.副单位比率 == 1 ? true : false;

                #region 条件检查
                    bool isPraise = m_BaseSet.O_Func_Math.isPositive(TO_decimal(dgvr.Cells[L_oGoods.R_PaiHao.ToString()].Value)); //是退货还是销售
                    string xsDj = dgvr.Cells[L_oGoods.R_isfix_销售价.ToString()].Value.ToString();
                #endregion
                #region 结论过程区
                    if (_type_销售方式 == DataBaseInfo.TypeStr_DanJuLeiXing_Chuku_退货)
                    {
                        if (isPraise)
                        {
                            DataRow dr退货 = dt_return.NewRow();
                            dr退货[0] = xsDj;
                            dt_return.Rows.Add(dr退货);
                        }

                        // Runs for every row of a return slip, so one row can add two entries: its
                        // price and this message. Empty messages are dropped.
                        MSG = m_BaseSet.O_Frm_Note.Fn_Check_低价小计_负数量标记_退货(N进价, ifNum, N费率, isMin, xsDj, isGift, TO_decimal(dgvr.Cells[L_oGoods.R_PaiHao.ToString()].Value), System.Environment.NewLine,
                        DataBaseInfo.TypeStr_DanJuLeiXing_Chuku_退货);

                        if (MSG != "")
                        {
                            DataRow drM = dt_return.NewRow();
                            drM[0] = MSG;
                            dt_return.Rows.Add(drM);
                        }
                    }
                    else if (_type_销售方式 == DataBaseInfo.TypeStr_DanJuLeiXing_Chuku)
                    {
                        if (m_BaseSet.O_Func_Math.isFuShu(TO_decimal(dgvr.Cells[L_oGoods.R_PaiHao.ToString()].Value)))
                        {
                            DataRow dr销售 = dt_return.NewRow();
                            dr销售[0] = xsDj;
                            dt_return.Rows.Add(dr销售);
                        }
                    }
                #endregion
            }

            return dt_return;
        }

        private void btn_销售收款_Click(object sender, EventArgs e)
        {
            string MSG = "";
            DataTable dtError = null;

            if (!Common.testSomething._testHenHao) return;
            if (!isOk_收款前检查()) return;

            // The slip is saved before any checks or payment, so a save error stops the whole flow
            // before the payment dialog opens.
            MSG = do_save_data(false, "收款时的保存");
            if (!m_BaseSet.O_Func_String.are相等(MSG, ""))
            {
                m_BaseSet.O_Function.showErrorMessage(MSG);
                return;
            }

            if (m_BaseSet.O_Func_String.are相等(_type_销售方式, DataBaseInfo.TypeStr_DanJuLeiXing_Chuku_退货))
                if (!m_BaseSet.O_Function.isOk_退货单(_state.PiaoID.ToString())) return;

            if (m_BaseSet.O_Func_String.are相等(_type_销售方式, DataBaseInfo.TypeStr_DanJuLeiXing_Chuku))
            {
                // Any row in the slip's detail table triggers the confirmation prompt. Only an OK
                // answer lets the sale continue.
                dtError = _o数据层.oPiao[MTName_DanJu.明细] as DataTable;

                if (dtError != null)
                    if (dtError.Rows.Count != 0)
                    {
                        FrmD_整单提示 stru_用户选择 = new FrmD_整单提示();
                        stru_用户选择._str_提示 = "销售 总金额小于零，当做退货处理吗？";
                        stru_用户选择._dt = dtError;
                        if (stru_用户选择.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    }

                // Check_结帐 must return an empty string, or the settlement is refused.
                MSG = _o数据层.oPiao.Check_结帐();
                if (!m_BaseSet.O_Func_String.are相等(MSG, ""))
                {
                    m_BaseSet.O_Function.showErrorMessage(MSG);
                    return;
                }
            }

            #region 销售收款
            bool hasPrint = false;

            Finance.FrmD_销售_Pay stru_销售收款 = new Finance.FrmD_销售_Pay();
            stru_销售收款._票ID = _state.PiaoID;
            stru_销售收款._日期 = _o数据层.oPiao.日期.Date;
            stru_销售收款._YingShouFuJinE = _o数据层.oPiao.销售金额;
            stru_销售收款._PiaoType = _type_销售方式;
            stru_销售收款._oCustomer = _o数据层.oCustomer;
            // Only Cancel aborts here; any other dialog result goes on to save the payment.
            if (stru_销售收款.ShowDialog() == DialogResult.Cancel) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The print choice is read from the dialog before saving, so it is kept even if
                // later steps return early.
                hasPrint = stru_销售收款._IsPrint;

                // An empty string means the payment saved. On failure the grid data is restarted
                // and the slip state is left unchanged.
                string str = stru_销售收款.stru_销售收款.Save();
                if (!m_BaseSet.O_Func_String.are相等(str, ""))
                {
                    MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_BaseSet.O_DataView._dataStart(dgv_Main);
                    return;
                }

                #region 显示 单据信息
                    if (!_myBusyState.IsBusy)
                        m_BaseSet.O_Function.set按钮状态("btn_销售收款", true);

                    _state.State = Enum_State.已审核;
                    _state.is_审核过单据 = true;
                    // MSG is always empty here, because every earlier non-empty value returned.
                    // The window is therefore always rebuilt with the audited state.
                    if (MSG.Trim() == "") do_初始化窗口(_state);

                    m_BaseSet.O_Frm_Note.showMessage("单据审核成功！");
                    m_BaseSet.O_Frm_Note.showMessage("", _o数据层.oPiao.销售金额.ToString());

                    // The received amount is shown only when it is greater than zero.
                    if (m_BaseSet.O_Func_Math.a大b(_o数据层.oPiao.收款额, new decimal(0)))
                    {
                        m_BaseSet.O_Frm_Note.showMessage("已收金额:", _o数据层.oPiao.收款额.ToString());
                    }
                    #endregion

                    // 打印呈现
                    if (hasPrint)
                    {
                        // The slip is reloaded by ID to get the sale-slip ID that the print
                        // routine needs.
                        Parameters.o_Piao_Out oB = Parameters.biz_Piao_Out.Query_oByID(_state.PiaoID.ToString());
                        Common.ToPrint.print_销售打印(oB.销售票ID, false, "", "", "", "", false, false);
                    }
                }
                finally
                {
                   // The cursor is restored even if saving or printing throws.
                   this.Cursor = Cursors.Default;
                }

            // Not reached when payment saving fails, because that return exits from inside the try
            // block.
            m_BaseSet.O_DataView._dataSend(this);
            #endregion
        }
        #endregion
    }
}
