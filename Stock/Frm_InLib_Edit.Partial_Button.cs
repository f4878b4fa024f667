/*
 * Handles the toolbar actions of the inbound-stock document editor: starting a new document,
 * loading an existing one, saving, printing price labels and refreshing the totals. Before leaving
 * the current document, the new-document and load paths check its rows with check_ZhangInfo. A
 * changed document is parked with Do_挂单, with error rows deleted first, while an unchanged one has
 * its state checked with Check_PiaoState. The new-document path releases the busy lock, while the
 * load path takes the lock on the chosen document. Both paths then reset _WindowState, _PiaoInID,
 * _oPiaoIn and _oSupplier before calling ReLoad. Saving copies the form fields into _oPiaoIn,
 * persists them and then re-reads the saved document.
 */
namespace Stock
{
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using Finance;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using Parameters.My_System;
    using System;
    using System.Windows.Forms;

    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        #region btn_新单
        // 新单
        private void btn_新单_Click(object sender, EventArgs e)
        {
            // Builds the log prefix describing what happened to the current document; it stays
            // empty when there is nothing to check, so the log reads just "开新单".
            string aStr = "";

            // A new-row placeholder at row 0 means the grid has no data rows, but deleted entries
            // still count as pending content.
            if (!dgv_Main.Rows[0].IsNewRow || deleted_帐.Count != 0)          // 当前票有内容或有删除的帐
            {
                // Commits any cell still being edited, so check_ZhangInfo sees its value.
                dgv_Main.EndEdit();
                aStr = "当前单据未改变";
                string zhangInfo = check_ZhangInfo();
                if (zhangInfo != "未改变")
                {
                    aStr = "当前单据已挂单";
                    if (zhangInfo == "有错误行")
                    {
                        // Error rows are removed before parking, so Do_挂单 receives only the
                        // remaining rows.
                        DeleteDgvErrorRows();
                        aStr = "删除错误行后挂单";
                    }
                    if (!Do_挂单())                                              // 挂单失败，不能开新单
                    {
                        MessageBox.Show("当前单据挂单失败，不能开新单");
                        return;
                    }
                }
                else if (_oPiaoIn.入库票ID != 0)
                {
                    // An unchanged document that already has an ID has its state checked, and any
                    // non-empty message aborts the switch.
                    string msg = biz_Piao_In.Check_PiaoState(_oPiaoIn.入库票ID.ToString());
                    if (msg != "")
                    {
                        MessageBox.Show(msg);
                        return;
                    }
                }
                // Joins the status to the action, e.g. "当前单据已挂单" becomes "当前单据已挂单，开新单".
                aStr = aStr + "，";
            }
            Frame.SaveLog.Write_App(aStr + "开新单");

            // 解除当前票的忙状态
            if (!Parameters.My_System.忙状态控制.ReleaseBusy_票(_myBusyState))
            {
                MessageBox.Show("当前单据的忙状态不能解除");
                return;
            }

            setControlsEdit();
            _is_进行了直接开新单操作 = true;
            // These fields are reset before ReLoad, so the reload runs with new-document state, no
            // ID and no document or supplier object.
            _WindowState = K_str.WindowState_新单;
            _PiaoInID = "";
            _oPiaoIn = null;
            _oSupplier = null;
            ReLoad();
            ReSet_btn_选择商品_position();
            SetFirstFocus();
            dgv_Main.Rows[0].Selected = true;
            // Places the cursor in the barcode column of the first row, ready for entry.
            dgv_Main.CurrentCell = dgv_Main.Rows[0].Cells["条码"];
        }

        #endregion

        #region btn_调单
        // 调单
        private void btn_调单_Click(object sender, EventArgs e)
        {
            // Detached so warehouse changes made while loading do not run
            // cb_仓库_SelectedIndexChanged; the finally block reattaches it on every return path.
            cb_仓库.SelectedIndexChanged -= new EventHandler(cb_仓库_SelectedIndexChanged);
            try
            {
                int tID;
                string msg;

                FrmD_ChoosePiaoIn frmD_ChoosePiaoIn = new FrmD_ChoosePiaoIn();
                frmD_ChoosePiaoIn._sPiaoType = _PiaoType;
                frmD_ChoosePiaoIn._sPiaoState = (string)Parameters.CaiGou.采购入库.GetString(83512);
                frmD_ChoosePiaoIn._bl_含新商品入库 = false;
                // Cancelling leaves the current document untouched and logs nothing.
                if (frmD_ChoosePiaoIn.ShowDialog() == DialogResult.Cancel)
                    return;

                msg = "";
                if (!dgv_Main.Rows[0].IsNewRow || deleted_帐.Count != 0)      // 当前票有内容或有删除的帐
                {
                    msg = "当前单据未改变";
                    string zhangInfo = check_ZhangInfo();
                    if (zhangInfo != "未改变")
                    {
                        msg = "当前单据已挂单";
                        if (zhangInfo == "有错误行")
                        {
                            DeleteDgvErrorRows();
                            msg = "删除错误行后挂单";
                        }
                        if (!Do_挂单())
                        {
                            MessageBox.Show("当前单据挂单失败，不能调单");
                            return;
                        }

                        // A document parked while still in new state is locked under _PiaoInID and
                        // moved to the 值变 state.
                        if (_WindowState == K_str.WindowState_新单)
                        {
                            tID = 0;
                            // Returns without a message when the document is busy under an
                            // operator other than the current one.
                            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, Frame.DataType.int_from_obj(_PiaoInID), ref tID) == true && tID != Frame.DataType.int_from_obj(Frame.global_Set.sNowOperatorID))
                                return;
                            if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, Frame.DataType.int_from_obj(_PiaoInID)))
                            {
                                MessageBox.Show("票据正被当前操作员操作，不能进行调单操作");
                                return;
                            }
                            _WindowState = K_str.WindowState_值变;
                        }
                    }
                    else
                    {
                        // This branch handles an unchanged document; unlike btn_新单, it calls
                        // Check_PiaoState without first testing the ID against zero.
                        string aStr = biz_Piao_In.Check_PiaoState(_oPiaoIn.入库票ID.ToString());
                        if (aStr != "")
                        {
                            MessageBox.Show(aStr);
                            return;
                        }
                    }
                    msg = msg + "，";
                }
                Frame.SaveLog.Write_App(msg + "调单");

                o_Piao_In o_in = frmD_ChoosePiaoIn._oPiaoIn;
                // The dialog can be confirmed without a selection, which leaves _oPiaoIn null.
                if (o_in == null)
                {
                    MessageBox.Show("没有选中要调出的单据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                tID = 0;
                // Applies the same lock rule to the chosen document: busy under another operator
                // means a silent return, and a failed lock means a message.
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, o_in.入库票ID, ref tID) == true && tID != Frame.DataType.int_from_obj(Frame.global_Set.sNowOperatorID))
                    return;
                if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, o_in.入库票ID))
                {
                    MessageBox.Show("票据正被当前操作员操作，不能进行调单操作");
                    return;
                }

                setControlsEdit();
                _is_进行了直接开新单操作 = true;
                _WindowState = K_str.WindowState_值变;
                _PiaoInID = o_in.入库票ID.ToString();
                _oPiaoIn = o_in;
                // The supplier is queried by the loaded document's 供应商ID, so the form shows the
                // supplier stored with it.
                _oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
                ReLoad();
                ReSet_btn_选择商品_position();
                SetFirstFocus();
            }
            finally
            {
                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
            }
        }

        #endregion

        #region 保存
        // 保存
        private void btn_保存_Click(object sender, EventArgs e)
        {
            // Documents in the browse state are never saved.
            if (_WindowState == K_str.WindowState_浏览品种)
                return;

            // 检查账数据
            if (dgv_Main.Rows.Count < 1)
                return;
            // An empty string means success; any other text is the error to show.
            string o = SavePiaoZhangData();
            if (o != "")
            {
                MessageBox.Show(o);
                return;
            }

            // 重新读取已保存的票
            o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            // The save succeeded, but _oPiaoIn keeps the in-memory object because the re-read
            // failed.
            if (oPiaoIn == null)
            {
                MessageBox.Show("单据已保存，但重新读取单据失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Once saved, the document is treated as existing, so later saves run the state check
            // in SavePiaoZhangData.
            if (_WindowState == K_str.WindowState_新单)
                _WindowState = K_str.WindowState_值变;
            _oPiaoIn = oPiaoIn;
        }

        private string SavePiaoZhangData()					// 成功返回空串
        {
            string o_msg;

            if (_WindowState == K_str.WindowState_浏览品种)
                return "浏览状态下不能保存单据";

            // Only documents in the 值变 state are checked against their stored state before being
            // overwritten.
            if (_WindowState == K_str.WindowState_值变)
            {
                o_msg = biz_Piao_In.Check_PiaoState(_oPiaoIn.入库票ID.ToString());
                if (o_msg != "")
                    return o_msg;
            }

            _oPiaoIn.日期 = dtp_日期.Value.Date;
            _oPiaoIn.备注 = cb_备注.Text;
            if (_PiaoType == K_str.PiaoType_采购入库 || _PiaoType == K_str.PiaoType_采购退货)
                _oPiaoIn.采购员 = txt_采购员.Text;
            // Stores 0 when no warehouse is selected or the warehouse text box is empty.
            _oPiaoIn.仓库ID = cb_仓库.SelectedValue == null || txt_仓库.Text == "" ? 0 : Convert.ToInt32(cb_仓库.SelectedValue.ToString());
            _oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
            _oPiaoIn.供应商ID = _oSupplier == null || txt_供应商.Text == "" ? 0 : _oSupplier.供应商ID;
            _oPiaoIn.时间 = DateTime.Now;
            // Subtracts the new-row placeholder, e.g. 4 grid rows give 3 items.
            _oPiaoIn.品种数 = dgv_Main.Rows.Count - 1;
            _oPiaoIn.入库金额 = get_列合计(dgv_Main, "金额", "");
            _oPiaoIn.入库方式 = _PiaoType;
            _oPiaoIn.单据号 = txt_单据号.Text;

            // 此类单据不记供应商
            if (_oPiaoIn.供应商ID != 0 && (_PiaoType == K_str.PiaoType_报溢入库 || _PiaoType == K_str.PiaoType_调拨入库))
                _oPiaoIn.供应商ID = 0;

            o_msg = Save_PiaoZhang_采购入库(_oPiaoIn, _WindowState);
            if (o_msg != "")
                return o_msg;

            // _PiaoInID is refreshed from _oPiaoIn after the save call, before the display is
            // refreshed.
            _PiaoInID = _oPiaoIn.入库票ID.ToString();
            refresh_票显示();
            return "";
        }

        #endregion

        #region 打印价签
        // 打印价签
        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            CommonFunction.print_价签(dgv_Main, false);
        }

        #endregion

        /// <summary>
        /// A row count above 1 means there is at least one data row besides the placeholder; e.g. 3
        /// rows show 品种 2 with quantity and amount sums in F2 format, otherwise all three boxes
        /// show "0".
        /// </summary>
        private void set_刷新合计()
        {
            if (dgv_Main.Rows.Count > 1)
            {
                txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
                txt_数量.Text = get_列合计(dgv_Main, "数量", "").ToString("F2");
                txt_金额.Text = get_列合计(dgv_Main, "金额", "").ToString("F2");
            }
            else
            {
                txt_品种.Text = txt_数量.Text = txt_金额.Text = "0";
            }
        }
    }
}
