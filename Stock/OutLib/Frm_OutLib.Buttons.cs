/*
 * Handles the toolbar buttons of the sales-slip form: reverse audit, delete drafts, copy an
 * existing slip and build a whole-slip return. The selection is read from a list view or from a
 * grid, depending on whether str_样式 matches the text of 详细信息ToolStripMenuItem. The copy and return
 * handlers share one flow. A slip is picked in FrmD_ChoosePiaoOut and loaded with QueryPiao, then
 * a new o_Piao_Out is filled from it and passed to a create call. When that call succeeds, the new
 * slip opens through InitOpen and Open_销售票. Every backend call reports failure as a non-empty
 * string, and an empty string means success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using RightManage;
using DataQuery;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Common;

namespace Stock.OutLib
{
    /// <summary>
    /// 成品——销售单
    /// </summary>
    public partial class Frm_OutLib : FrmBaseFrame
    {
        #region btn_反审核_Click

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            int id = 0;
            // When str_样式 differs from the detail menu item's text, the slip comes from the
            // lstv_已收款 list view; otherwise it comes from the current row of dgv_审核.
            if (!IsEqual(str_样式, GetItemText(详细信息ToolStripMenuItem)))
            {
                if (GetItemCount(GetItems(lstv_已收款)) < 1)
                {
                    return;
                }

                if (GetSelectedCount(GetSelectedItems(lstv_已收款)) < 1)
                {
                    return;
                }
                // Only the first selected item's Tag is used, so any other selected items are
                // ignored.
                id = ToInt(GetTag(GetSelectedItem(GetSelectedItems(lstv_已收款), 0)));
            }
            else
            {
                if (GetCurrentRow(dgv_审核) == null)
                {

                    return;
                }
                // The id is read from the current row's cell in the column named by
                // GetString(48674).
                id = ToInt(GetCellValue(GetCell(GetCells(GetCurrentRow(dgv_审核)), GetString(48674))));
            }


            // CheckUnAudit runs before any change is made, and its refresh flag is honoured even
            // when the result below ends the handler.
            result_反审核检查 result_check = (result_反审核检查)CheckUnAudit(id);
            if (result_check.is_需刷新票列表)
            {
                refresh_List已入库();
                refresh_List草稿();
            }

            result_反审核检查结果 result = result_check.result;
            // Only a result that is neither 通过检查 nor 检查失败 goes on to UnAuditPiao; 通过检查 returns
            // here with no further action.
            if (result == result_反审核检查结果.通过检查)
            {
                return;
            }

            if (result == result_反审核检查结果.检查失败)
            {
                // A 检查失败 result with an empty err ends the handler without showing anything.
                if (NotEqual(result_check.err, ""))
                {
                    ShowMessage(result_check.err);
                }
                return;
            }

            // UnAuditPiao takes the id as a string; a non-empty return is shown as an error and
            // neither list is refreshed.
            string err = (string)UnAuditPiao(id.ToString());
            if (NotEqual(err, ""))
            {
                ShowMessageBox(err, GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            refresh_List已入库();
            refresh_List草稿();

            return;
        }
        #endregion
        
        #region btn_删除_Click

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_删除_Click(object sender, EventArgs e)
        {            
            // Uses the same view-mode test as the reverse-audit handler, but this first pass only
            // checks that something is selected in lstv_草稿 or dgv_草稿.
            if (!IsEqual(str_样式, GetItemText(详细信息ToolStripMenuItem)))
            {
                if (GetItemCount(GetItems(lstv_草稿)) < 1)
                {

                    return;
                }

                if( GetSelectedCount(GetSelectedItems(lstv_草稿)) < 1)
                {
                    return;

                }
            }
            else
            {
                if (GetCurrentRow(dgv_草稿) == null)
                {

                    return;
                }
            }

            // Button2 of OKCancel is Cancel, so pressing Enter on the confirmation aborts the
            // delete.
            if (AskMessageBox(GetString(64864), GetString(4562), MessageBoxButtons.OKCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }

            // Unlike the reverse audit, every selected item or row is collected, so one click can
            // delete several slips.
            List<int> list_id = new List<int>();

            if (!IsEqual(str_样式, GetItemText(详细信息ToolStripMenuItem)))
            {
                foreach (ListViewItem li in lstv_草稿.SelectedItems)
                {
                     list_id.Add(ToInt(GetTag(li)));

                }
            }
            else
            {
                foreach (DataGridViewRow row in dgv_草稿.SelectedRows)
                {


                    // In grid mode the id is parsed from the text of the cell in the column named
                    // by GetString(64842).
                    list_id.Add(ParseInt(GetCellValue(GetCell(GetCells(row), GetString(64842))).ToString()));

                }
            }

            // Counts successful deletes so the draft list is refreshed only when at least one slip
            // was removed.
            int deleted = 0;
            foreach (int id in list_id)
            {
                // Each id is queried again; if the query returns null, a message is shown and that
                // id is skipped.
                o_Piao_Out piao = (o_Piao_Out)QueryPiao(id.ToString());

                if (piao == null)
                {
                    ShowMessage(GetString(6584));

                    continue;
                }

                int test_id = 0;
                // When TestBusy_票 reports the slip as busy in _myBusyState, it fills test_id
                // through ref; that value is shown in the message with the bill number, and the
                // slip is skipped.
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, id, ref test_id))
                {
                    ShowMessage(ConcatParts(new object[] { GetString(6622), GetBillNo(piao), GetString(6632), test_id, GetString(6658) }));
                    continue;
                }
               
                // A failed delete shows its error and moves on to the next id instead of stopping
                // the loop.
                string err = (string)DeletePiao(id.ToString());
                
                if (NotEqual(err, ""))
                {
                    ShowMessageBox(err, GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }

                deleted++;
            }


            if (deleted > 0)
            {
                refresh_List草稿();
            }
        }
        #endregion


        #region btn_复制销售单_Click
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_复制销售单_Click(object sender, EventArgs e)
        {
            FrmD_ChoosePiaoOut frm = new FrmD_ChoosePiaoOut(true);

            // The dialog is given state and type filter strings before it is shown, and Cancel
            // ends the handler.
            frm._strPiaoState = GetString(12986);
            frm._strPiaoType = GetString(11102);
            if (ShowFormDialog(frm) == DialogResult.Cancel)
            {
                return;
            }

            // Closing the dialog without a chosen id counts as an error.
            if (frm._strPiaoID == null)
            {
                ShowMessageBox(GetString(48636), GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            o_Piao_Out piao1 = (o_Piao_Out)QueryPiao(frm._strPiaoID);


            if (piao1 == null)
            {
                
                ShowMessageBox(GetString(46362), GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }


            // Operator, time, date and bill number come from the current user and the clock;
            // customer, warehouse, salesman, amounts, remark and item kinds come from piao1.
            o_Piao_Out piao = new o_Piao_Out();

            SetOperator(piao, GetCurrentUser());
            SetTime(piao, GetNow());
            SetCustomerId(piao, GetCustomerId(piao1));
            SetBillNo(piao, MakeBillNo(GetString(11776), GetNow()));
            SetWarehouseId(piao, GetWarehouseId(piao1));
            SetSalesAmountAndDebt(piao, GetSalesAmount(piao1));
            SetSalesman(piao, GetSalesman(piao1));
            SetDate(piao, GetToday());
            SetPiaoState(piao, GetString(5964));
            SetCostAmount(piao, GetCostAmount(piao1));
            SetProfit(piao, GetProfit(piao1));
            SetSalesMode(piao, GetString(11102));

            SetRemark(piao, GetRemark(piao1));
            // Item kinds are copied here but are not set in the whole-slip return handler.
            SetItemKinds(piao, GetItemKinds(piao1));



            // Both the source and the new slip are passed in, and a non-empty result stops the
            // handler before anything is opened.
            string err = (string)CreateSalesCopy(piao1, piao);
            if (NotEqual(err, ""))
            {
                ShowMessageBox(err, GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }


            State_PiaoOut state = new State_PiaoOut();

            // The new slip is opened only when InitOpen succeeds for its id; otherwise the handler
            // ends silently after CreateSalesCopy has returned no error.
            if (InitOpen(state, GetPiaoId(piao)))
            {
                Open_销售票(state);
            }
        }

        #endregion

        #region btn_整单退货_Click
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            // Follows the copy flow, but the dialog is filtered with the type GetString(48612).
            FrmD_ChoosePiaoOut frm = new FrmD_ChoosePiaoOut(true);

            frm._strPiaoState = GetString(12986);
            frm._strPiaoType = GetString(48612);
            if (ShowFormDialog(frm) == DialogResult.Cancel)
            {
                return;
            }

            if (frm._strPiaoID == null)
            {
                ShowMessageBox(GetString(48636), GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            o_Piao_Out piao1 = (o_Piao_Out)QueryPiao(frm._strPiaoID);

            
            if (piao1 == null)
            {

                ShowMessageBox(GetString(46362), GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            o_Piao_Out piao = new o_Piao_Out();
            SetOperator(piao, GetCurrentUser());
            SetTime(piao, GetNow());
            SetCustomerId(piao, GetCustomerId(piao1));
            SetBillNo(piao, MakeBillNo(GetString(11776), GetNow()));
            SetWarehouseId(piao, GetWarehouseId(piao1));
            // Sales amount, cost and profit are passed through Negate, while customer, warehouse
            // and salesman are copied unchanged.
            SetSalesAmountAndDebt(piao, Negate(GetSalesAmount(piao1)));
            // SetTime is called a second time with a fresh GetNow, replacing the value set a few
            // lines above.
            SetTime(piao, GetNow());
            SetSalesman(piao, GetSalesman(piao1));
            SetDate(piao, GetToday());
            SetPiaoState(piao, GetString(5964));
            SetCostAmount(piao, Negate(GetCostAmount(piao1)));
            SetProfit(piao, Negate(GetProfit(piao1)));
            // The sales mode comes from GetString(11114) instead of the GetString(11102) used by
            // the copy handler.
            SetSalesMode(piao, GetString(11114));

            SetRemark(piao, GetRemark(piao1));


            // On a non-empty error the handler returns, and the new slip is never opened.
            string err = (string)CreateSalesReturn(piao1, piao);
            if (NotEqual(err, ""))
            {
                ShowMessageBox(err, GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }


            State_PiaoOut state = new State_PiaoOut();

            if (InitOpen(state, GetPiaoId(piao)))
            {
                Open_销售票(state);
            }
        }

        #endregion
    }
}
