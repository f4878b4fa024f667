/*
 * Moves outbound order tickets back one status step and opens the ticket editor inside the form. A
 * completed ticket can go back to "已审核", and an "已审核" ticket can go back to the draft status. Each
 * button handler takes the selected ticket ID from the list view or the grid, depending on
 * _Global_窗体样式. It then reloads the ticket, runs a check method, asks the user to confirm, runs
 * the check again, saves with Modify and refreshes the affected lists. The check methods return ""
 * when the step is allowed and an error message otherwise. When the ticket is missing or in the
 * wrong status, they also refresh the lists. Every check refuses a ticket that TestBusy_票 reports
 * busy under the 订单出库 function.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using System.Data.SqlClient;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 判断指定订单票是否可以完成.
        /// 订单票必须存在, 必须为已审核状态, 并且不处于忙状态.
        /// </summary>
        /// <param name="int_订单票ID">指定订单票编号.</param>
        /// <returns>返回空字符串,表明不存在问题, 失败返回提示字符串.</returns>
        private string chkeckCode_完成(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order o_Piao_Out_Order_Temp;
            int int_bussiness_ID;

            // The ticket is reloaded from the database by ID, so the check sees the current stored
            // status rather than whatever a list shows.
            o_Piao_Out_Order_Temp = Parameters.biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (o_Piao_Out_Order_Temp == null)
            {
                // A missing ticket means the lists are stale, so they are reloaded before the
                // error text is returned.
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return (String_Enum.get_string(List_string.订单票不存在, List_string._错误标识));
            }
            // This is an exact string comparison, so any other status is rejected, and the actual
            // status is put into the message.
            if (o_Piao_Out_Order_Temp.状态 != "已审核")
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return (String_Enum.get_string(List_string.订单票状态错误, List_string._错误标识, o_Piao_Out_Order_Temp.状态));
            }

            // Zero is a starting value for the ref argument; TestBusy_票 may set it to the business
            // ID that holds the ticket, and that ID is shown in the message.
            int_bussiness_ID = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.订单出库, o_Piao_Out_Order_Temp.订单票ID, ref int_bussiness_ID))
            { return (String_Enum.get_string(List_string.订单票忙时返回字符串, List_string._错误标识, int_bussiness_ID, List_string._错误描, List_string.正在服务_语义)); }

            // The empty string is the success signal; callers compare the result with "".
            return ("");
        }

        /// <summary>
        /// 将已完成的订单票恢复为已审核状态.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_反完成_Click(object sender, EventArgs e)
        {
            Parameters.o_Piao_Out_Order o_Piao_Out_Order_Temp;
            int oPiaoOutOrderID;
            string string_Code;


            #region 提取编号.
            // Reverse-completion is only allowed from the completed tab.
            if (tab_订单.SelectedTab != tab_完成)
            {
                MessageBox.Show(String_Enum.get_string(List_string.当前页不是完成页, List_string._错误标识)); return;
            }

            // In large-icon mode the ID is the selected list item's Text; in grid mode it is cell
            // 1 of the first selected row, which is why both have their own empty-selection check.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已完成.Items.Count < 1 || lstv_已完成.SelectedItems.Count < 1)
                {
                    MessageBox.Show(String_Enum.get_string(List_string.没有选择反完成项, List_string._错误标识));  return;
                }
                else oPiaoOutOrderID = Convert.ToInt32(lstv_已完成.SelectedItems[0].Text);
            }
            else
            {
                if (dgv_订单完成.Rows.Count < 1 || dgv_订单完成.SelectedRows.Count < 1) 
                { 
                    MessageBox.Show(String_Enum.get_string(List_string.没有选择反完成项, List_string._错误标识)); 
                    return;
                }
                else oPiaoOutOrderID =
                    Convert.ToInt32(dgv_订单完成.Rows[dgv_订单完成.SelectedRows[0].Index].Cells[1].Value.ToString());
            }
            #endregion

            // The ticket is loaded again by ID so that the check and the save work on the stored
            // record.
            o_Piao_Out_Order_Temp = Parameters.biz_Piao_Out_Order.Query_oByID(oPiaoOutOrderID.ToString());
            if (o_Piao_Out_Order_Temp == null)
            {
                MessageBox.Show(String_Enum.get_string(List_string.数据库中没有该订单票, List_string._错误标识, oPiaoOutOrderID));
                return;
            }

            //****步骤一: 验证订单票是否可以反完成.
            string_Code = checkCode_反完成(o_Piao_Out_Order_Temp.订单票ID);
            // Any non-empty result is an error message, and the handler stops after showing it.
            if (string_Code != "") { MessageBox.Show(string_Code); return; }

            //**步骤二: 用户确认.
            if (MessageBox.Show(String_Enum.get_string(List_string.是否反完成, List_string._语义), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            //**步骤三: 确认后再次验证.
            string_Code = checkCode_反完成(o_Piao_Out_Order_Temp.订单票ID);
            // The check runs again after confirmation because the ticket may have changed status
            // or become busy while the dialog was open.
            if (string_Code != "") { MessageBox.Show(string_Code); return; }

            // The status is changed on the loaded object and then written with Modify; if the save
            // fails, only a message is shown and no list is refreshed.
            o_Piao_Out_Order_Temp.状态 = "已审核";
            if (!Parameters.biz_Piao_Out_Order.Modify(o_Piao_Out_Order_Temp))
            {
                MessageBox.Show(String_Enum.get_string(List_string.反完成保存失败, List_string._错误标识));
                return;
            }

            // The ticket leaves the completed list and reappears in the 已审核 list, so both lists
            // and their linked outbound-ticket lists are reloaded.
            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
            refresh_List已完成();
            Refresh_list完成订单对应出库单();
        }

        /// <summary>
        /// Same steps as chkeckCode_完成, but it requires the status "已完成", and on failure it also
        /// refreshes the completed orders' outbound-ticket list.
        /// </summary>
        private string checkCode_反完成(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order o_Piao_Out_Order_Temp;
            int int_bussiness_ID;

            o_Piao_Out_Order_Temp = Parameters.biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (o_Piao_Out_Order_Temp == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                Refresh_list完成订单对应出库单();
                return (String_Enum.get_string(List_string.订单票不存在, List_string._错误标识));
            }
            if (o_Piao_Out_Order_Temp.状态 != "已完成")
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                Refresh_list完成订单对应出库单();
                return (String_Enum.get_string(List_string.订单票状态错误, List_string._错误标识, o_Piao_Out_Order_Temp.状态));
            }

            int_bussiness_ID = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.订单出库, o_Piao_Out_Order_Temp.订单票ID, ref int_bussiness_ID))
            { return (String_Enum.get_string(List_string.订单票忙时返回字符串, List_string._错误标识, int_bussiness_ID, List_string._错误描, List_string.正在服务_语义)); }

            return ("");
        }

        /// <summary>
        /// 将已审核的订单票恢复为草稿状态.
        /// 还要验证出库单不存在.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            int int_订单票单号 = -1;
            Parameters.o_Piao_Out_Order o_Piao_Out_Order_Temp;
            bool bool_Result;
            string string_Code = "";

            // Only OK continues; any other answer shows a cancel message and returns.
            bool_Result = MessageBox.Show(String_Enum.get_string(List_string.是否反审核查询窗口, List_string._语义), String_Enum.get_string(List_string.窗口输入项目), MessageBoxButtons.OKCancel) == DialogResult.OK;
            if (!bool_Result)
            {
                MessageBox.Show(String_Enum.get_string(List_string.取消反审核, List_string._错误标识));
                return;
            }

            #region 提取编号.
            // Unlike reverse-completion, an empty list or a missing selection here returns without
            // any message.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已审核.Items.Count < 1) return;
                if (lstv_已审核.SelectedItems.Count < 1) return;

                // The user's mouse position is converted to the chosen control's client
                // coordinates and stored in _ClosePoint.
                _ClosePoint = lstv_已审核.PointToClient(_UserMousePostion);
                int_订单票单号 = Convert.ToInt32(lstv_已审核.SelectedItems[0].Text);
            }
            else
            {
                if (dgv_订单审核.Rows.Count < 1) return;
                if (dgv_订单审核.SelectedRows.Count < 1) return;

                _ClosePoint = dgv_订单审核.PointToClient(_UserMousePostion);
                // This reads cell 1 from SelectedRows[0] directly, which is the same row the
                // reverse-completion handler reaches through Rows[index].
                int_订单票单号 = Convert.ToInt32(dgv_订单审核.SelectedRows[0].Cells[1].Value.ToString());
            }
            #endregion

            o_Piao_Out_Order_Temp = Parameters.biz_Piao_Out_Order.Query_oByID(int_订单票单号.ToString());
            if (o_Piao_Out_Order_Temp == null)
            {
                MessageBox.Show(String_Enum.get_string(List_string.所需反审核的订单票不存在, List_string._错误标识, int_订单票单号));
                return;
            }

            //****步骤一: 验证订单票是否可以反审核.
            string_Code = checkCode_反审核(o_Piao_Out_Order_Temp.订单票ID);
            if (string_Code != "") { MessageBox.Show(string_Code); return; }

            //**步骤二: 用户确认.
            if (MessageBox.Show(String_Enum.get_string(List_string.是否反审核, List_string._语义), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            //**步骤三: 确认后再次验证.
            string_Code = checkCode_反审核(o_Piao_Out_Order_Temp.订单票ID);
            if (string_Code != "") { MessageBox.Show(string_Code); return; }

            // The draft status text comes from String_Enum, while the status checks compare
            // against literal strings.
            o_Piao_Out_Order_Temp.状态 = String_Enum.get_string(List_string.草稿状态);
            if (!Parameters.biz_Piao_Out_Order.Modify(o_Piao_Out_Order_Temp))
            {
                MessageBox.Show(String_Enum.get_string(List_string.反审核保存失败, List_string._错误标识));
                return;
            }

            // The ticket moves from the 已审核 list to the draft list, so both are reloaded, along
            // with the 已审核 orders' outbound-ticket list.
            refresh_List草稿();
            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
        }
        /// <summary>
        /// Applies the same existence, status ("已审核") and busy checks as the other check methods,
        /// and also refuses when outbound tickets already exist for this order.
        /// </summary>
        private string checkCode_反审核(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order o_Piao_Out_Order_Temp;
            int int_bussiness_ID;
            string string_SonCode;
            Parameters.os_Piao_Out os_Piao_Out_Temp;

            o_Piao_Out_Order_Temp = Parameters.biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (o_Piao_Out_Order_Temp == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
                refresh_List已完成();
                return (String_Enum.get_string(List_string.订单票不存在, List_string._错误标识));
            }

            //非已审核状态, 不可以反审核.
            if (o_Piao_Out_Order_Temp.状态 != "已审核")
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
                refresh_List已完成();
                return (String_Enum.get_string(List_string.订单票状态错误, List_string._错误标识, o_Piao_Out_Order_Temp.状态));
            }

            int_bussiness_ID = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.订单出库, o_Piao_Out_Order_Temp.订单票ID, ref int_bussiness_ID))
                return (String_Enum.get_string(List_string.订单票忙时返回字符串, List_string._错误标识, int_bussiness_ID, List_string._错误描, List_string.正在服务_语义));

            //从数据库获得该订单票对应的出库单.
            string_SonCode = "订单票ID=" + o_Piao_Out_Order_Temp.订单票ID;
            // The condition text is built by concatenation; for example, ID 57 gives "订单票ID=57".
            // Any non-null result blocks the reverse-audit.
            os_Piao_Out_Temp = Parameters.biz_Piao_Out.Query_osByCond(string_SonCode);

            //已经存在出库单, 不可以反审核.
            if (os_Piao_Out_Temp != null) return (String_Enum.get_string(List_string.已审核的订单票所属销售票错误_已存在, List_string._错误标识));

            return ("");
        }
        /// <summary>
        /// 打开订单票编辑窗口.
        /// </summary>
        private void Open_订单票(State_窗口票状态 state_窗口票状态, Parameters.o_Piao_Out_Order oPiaoOutOrder)
        {
            // 未设置 is rejected before any field changes.
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                MessageBox.Show(String_Enum.get_string(List_string.不存在该票状态, List_string._错误标识));
                return;
            }

            // Both fields are set before the null and busy checks, so they keep the new values
            // even when the method returns early.
            _state_窗口票状态 = state_窗口票状态;
            _oPiaoOutOrder = oPiaoOutOrder;

            //****只读与修改需要判断是否存在忙时情况.
            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                //用户点击修改时，不存在所选的项。
                if (oPiaoOutOrder == null) return;

                // This overload has no ref argument, so no business ID is reported; a busy ticket
                // simply cannot be opened for editing or viewing.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.订单出库, oPiaoOutOrder.订单票ID))
                {
                    MessageBox.Show(String_Enum.get_string(List_string.已经完成的票不可修改, List_string._错误标识));
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;

            // The panel is shrunk, undocked and cleared before the new editor is added; it is
            // docked to Fill only afterwards.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            // The outbound-ticket editor reference is cleared, so only the order editor is held.
            _FrmOutLibEdit = null;
            _FrmOutOrderEdit = new Frm_OutOrder_Edit();
            _FrmOutOrderEdit.TopLevel = false;
            // 新增 maps to ShowStatus_Add and 修改 to ShowStatus_Revise; every other state, such as
            // 只读, maps to ShowStatus_Audit.
            _FrmOutOrderEdit._WindowState = state_窗口票状态 == State_窗口票状态.新增 ? FrmStock_Manager.ShowStatus_Add : state_窗口票状态 == State_窗口票状态.修改 ? FrmStock_Manager.ShowStatus_Revise : FrmStock_Manager.ShowStatus_Audit;
            // A null ticket, as for a new ticket, passes an empty ID string.
            _FrmOutOrderEdit._PiaoOutID = oPiaoOutOrder != null ? oPiaoOutOrder.订单票ID.ToString() : "";
            _FrmOutOrderEdit.Show();

            panel_编辑窗口容器.Controls.Add(_FrmOutOrderEdit);
            _FrmOutOrderEdit.Dock = DockStyle.Fill;

            // The top panel is hidden and the container fills the form, so the editor takes the
            // whole client area.
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;

            this.Cursor = Cursors.Default;

            // The new-ticket button is hidden while the editor is shown, and the container is
            // brought in front of the other controls.
            btn_新票.Visible = false;
            panel_编辑窗口容器.BringToFront();
        }
    }
}
