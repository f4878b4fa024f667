/*
 * Event handlers for a window that lists outgoing order tickets in two groups, drafts and reviewed
 * tickets, each shown either as a ListView or as a DataGridViewX depending on _Global_窗体样式. Each
 * action reads a ticket id from the selected item's Tag or the row's "int_Id" cell and reloads the
 * record through biz_Piao_Out_Order.Query_oByID. It then re-checks the record's 状态 string and asks
 * My_System.忙状态控制.TestBusy_票 whether another user holds the ticket. Only then does it delete the
 * ticket or open it with Open_订单票. Double-click and Enter on the lists are routed through the
 * buttons' PerformClick, so every entry path runs the same checks.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using My_System = Parameters.My_System;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;


namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        #region 控件程序
        /// <summary>
        /// 已审核 票订单
        /// </summary>
        private System.Windows.Forms.ListView lstv_已审核;
        /// <summary>
        /// 查看票 
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_查看已审核;
        /// <summary>
        /// 订单草稿
        /// </summary>
        private System.Windows.Forms.ListView lstv_草稿;
        /// <summary>
        /// 打开草稿
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_打开草稿;
        /// <summary>
        /// 订单草稿信息
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单草稿;
        /// <summary>
        /// Grid for reviewed tickets, used instead of lstv_已审核 whenever _Global_窗体样式 is not 大图标.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单审核;
        /// <summary>
        /// Floating detail window; its Visible flag decides whether a selection change in lstv_已审核
        /// also refreshes its contents.
        /// </summary>
        private Common.FrmD_浮窗显示票账信息 _FrmD_浮窗显示票账信息;
        /// <summary>
        /// Screen-coordinate point that is written just before Open_订单票 is called.
        /// </summary>
        private System.Drawing.Point _ClosePoint;//关闭点
        /// <summary>
        /// Control-relative point that is converted with PointToScreen when a reviewed ticket is
        /// opened; nothing in these handlers assigns it.
        /// </summary>
        private Point _UserMousePostion;//用户鼠标点
        /// <summary>
        /// Chooses which control pair the handlers read: 大图标 uses the ListViews, any other value
        /// uses the grids.
        /// </summary>
        private enum_窗体样式_大图标或列表 _Global_窗体样式;
        /// <summary>
        /// 删除票草稿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除草稿_Click(object sender, EventArgs e)
        {
            // Icon mode can delete several selected drafts in one pass; grid mode below handles a
            // single row.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_草稿.Items.Count < 1)
                {
                    return;
                }
                if (lstv_草稿.SelectedItems.Count < 1)
                {
                    return;
                }
                // The user is asked once for the whole selection, before any record is touched.
                if (MessageBox.Show("确定删除选中的草稿吗?", My_System.GlobalManage.Global_消息框标题, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                int deleted = 0;

                foreach (ListViewItem item_List in lstv_草稿.SelectedItems)
                {
                    int int_票Id = 0;
                    if (item_List.Tag != null)
                    {
                        // The Tag holds the ticket id; an item without one is reported and skipped
                        // rather than aborting the loop.
                        int_票Id = Convert.ToInt32(item_List.Tag);
                    }
                    else
                    {
                        MessageBox.Show("发生错误!请联系开发人员!(供应商票:17)");
                        continue;
                    }
                    // The record is reloaded so that its current database status is checked, not
                    // the state of the list.
                    o_Piao_Out_Order o_piao_sell = biz_Piao_Out_Order.Query_oByID(int_票Id.ToString());
                    if (o_piao_sell == null)
                    {

                        MessageBox.Show("发生错误!请联系开发人员!(供应商票:16)");
                        continue;
                    }
                    // Only tickets whose 状态 is still "未审核" may be deleted; anything else is
                    // skipped.
                    if (o_piao_sell.状态 != "未审核")
                    {
                        MessageBox.Show("发生错误!请联系开发人员!(供应商票:16)");
                        continue;
                    }
                    int tryId = 0;
                    // When TestBusy_票 returns true, tryId carries the id of the holder shown in
                    // the message, and this ticket is left alone.
                    if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.供应商票窗口, int_票Id, ref tryId))
                    {
                        MessageBox.Show("票" + o_piao_sell.票号 + "正处于被:" + tryId + "锁定!");
                        continue;
                    }
                    // DelPiaoOutOrder signals success with an empty string; any other text is the
                    // error shown to the user.
                    string strTryMessage = PublicMet.DelPiaoOutOrder(int_票Id.ToString());
                    if (strTryMessage != "")
                    {
                        MessageBox.Show(strTryMessage, My_System.GlobalManage.Global_消息框标题, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    }

                    // deleted counts only items that passed every check. The list is refreshed only
                    // when at least one did.
                    deleted++;
                }
                if (deleted <= 0)
                {
                    return;
                }
                refresh_List草稿();
            }
            else
            {
                if (dgv_订单草稿.RowCount < 1)
                {
                    return;
                }
                if (dgv_订单草稿.SelectedRows.Count < 1)
                {
                    return;
                }
                if (MessageBox.Show("确定删除选中的草稿吗?", My_System.GlobalManage.Global_消息框标题, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                // Only SelectedRows[0] is read, so in grid mode one draft is deleted per click
                // even if several rows are selected.
                int int_票Id = Convert.ToInt32(dgv_订单草稿.SelectedRows[0].Cells["int_Id"].Value.ToString());
                o_Piao_Out_Order o_piao_sell = biz_Piao_Out_Order.Query_oByID(int_票Id.ToString());
                if (o_piao_sell == null)
                {
                    MessageBox.Show("发生错误!请联系开发人员!(供应商票:16)");
                    return;
                }
                if (o_piao_sell.状态 != "未审核")
                {
                    MessageBox.Show("发生错误!请联系开发人员!(供应商票:16)");
                    return;
                }
                int tryId = 0;
                if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.供应商票窗口, int_票Id, ref tryId))
                {
                    MessageBox.Show("票" + o_piao_sell.票号 + "正处于被:" + tryId + "锁定!");
                    return;
                }
                string strTryMessage = PublicMet.DelPiaoOutOrder(int_票Id.ToString());
                if (strTryMessage != "")
                {
                    MessageBox.Show(strTryMessage, My_System.GlobalManage.Global_消息框标题, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                refresh_List草稿();
            }
        }
        /// <summary>
        /// 清空草稿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_清空草稿_Click(object sender, EventArgs e)
        {
            // This handler always walks lstv_草稿.Items, whatever _Global_窗体样式 is set to.
            if (lstv_草稿.Items.Count < 1)
            {
                return;
            }
            // One confirmation covers every draft in the list.
            if (MessageBox.Show("警告!\n仅删除自己的草稿! (是&否)", My_System.GlobalManage.Global_消息框标题, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            int deleted = 0;
            int visited = 0;
            foreach (ListViewItem item_List in lstv_草稿.Items)
            {
                visited++;
                int int_票Id = 0;
                if (item_List.Tag != null)
                {
                    int_票Id = Convert.ToInt32(item_List.Tag);
                }
                else
                {
                    MessageBox.Show("发生错误!请联系开发人员!(供应商票:17)" + item_List.Index + "订单单号", My_System.GlobalManage.Global_消息框标题, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }
                o_Piao_Out_Order o_piao_sell = biz_Piao_Out_Order.Query_oByID(int_票Id.ToString());
                // A draft that has vanished or whose status changed causes all three lists to be
                // reloaded before moving on.
                if (o_piao_sell == null || o_piao_sell.状态 != "未审核")
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    refresh_List已完成();
                    continue;
                }
                // This overload returns no holder id, so busy drafts are skipped silently and only
                // show up in the notDeleted count.
                if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.供应商票窗口, int_票Id))
                {
                    continue;
                }
                string strTryMessage = PublicMet.DelPiaoOutOrder(int_票Id.ToString());
                if (strTryMessage != "")
                {
                    MessageBox.Show(strTryMessage, My_System.GlobalManage.Global_消息框标题, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                deleted++;
            }
            // With nothing deleted, the method reports it and returns without reloading the draft
            // list.
            if (deleted < 1)
            {
                MessageBox.Show("没有删除任何草稿!");
                return;
            }
            // visited counts every item, including ones skipped for a missing Tag, so notDeleted is
            // everything not counted. For example, 10 drafts with 7 passing gives a report of 3
            // that could not be removed.
            int notDeleted = visited - deleted;
            if (notDeleted > 0)
            {
                MessageBox.Show("另外可能有" + notDeleted.ToString() + "个票正在被编辑无法删除!");
            }
            refresh_List草稿();
        }
        /// <summary>
        /// 新票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新票_Click(object sender, EventArgs e)
        {
            // The point is the centre of lstv_草稿 plus a fixed 14/34 offset, then converted to
            // screen coordinates. For a 400×300 list this gives client point (214, 184) before
            // conversion.
            _ClosePoint = new Point(14 + lstv_草稿.Size.Width / 2, 34 + lstv_草稿.Size.Height / 2);
            _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
            // A null ticket together with the 新增 state opens an empty ticket form.
            Open_订单票(State_窗口票状态.新增, null);
            // Focus goes back to the draft list after Open_订单票 returns.
            lstv_草稿.Focus();

        }
        /// <summary>
        /// 双击编辑草稿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click goes through the open-draft button so its checks apply.
            btn_打开草稿.PerformClick();
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on a focused draft item behaves like the open button.
                btn_打开草稿.PerformClick();
            }
        }
        private void btn_查看已审核_Click(object sender, EventArgs e)
        {
            // -1 is replaced in either branch before use, because both branches return early when
            // nothing is selected.
            int int_票Id = -1;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已审核.Items.Count < 1)
                {
                    return;
                }
                if (lstv_已审核.SelectedItems.Count < 1)
                {
                    return;
                }
                // The stored mouse position is converted relative to lstv_草稿 here, while the grid
                // branch converts it relative to dgv_订单审核.
                _ClosePoint = lstv_草稿.PointToScreen(_UserMousePostion);
                int_票Id = Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag);
            }
            else
            {
                if (dgv_订单审核.RowCount < 1)
                {
                    return;
                }
                if (dgv_订单审核.SelectedRows.Count < 1)
                {
                    return;
                }
                _ClosePoint = dgv_订单审核.PointToScreen(_UserMousePostion);
                int_票Id = Convert.ToInt32(dgv_订单审核.SelectedRows[0].Cells["int_Id"].Value.ToString());
            }
            // The record is reloaded so that a ticket deleted or changed since the list was filled
            // is caught before opening.
            o_Piao_Out_Order o_piao_sell = biz_Piao_Out_Order.Query_oByID(int_票Id.ToString());
            if (o_piao_sell == null)
            {
                MessageBox.Show("发生错误!未找到该票!");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            if (o_piao_sell.状态 != "已审核")
            {
                // A status other than "已审核" means the lists are out of date, so all three are
                // reloaded and nothing is opened.
                MessageBox.Show("该票状态已改变:" + o_piao_sell.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            int busy_id = 0;
            // The busy check uses the reloaded record's 订单票ID and reports the holding user's id
            // when the ticket is in use.
            if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.供应商票窗口, o_piao_sell.订单票ID, ref busy_id))
            {
                MessageBox.Show("该票已被用户:" + busy_id + "编辑,请稍候再进行查看!");
                return;
            }

            // Reviewed tickets open in the 只读 state, so this path never edits them.
            Open_订单票(State_窗口票状态.只读, o_piao_sell);
            lstv_已审核.Focus();
        }
        private void lstv_已审核_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the view button's checks.
            btn_查看已审核.PerformClick();
        }

        private void lstv_已审核_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                // Enter on a reviewed item opens it the same way as the view button.
                btn_查看已审核.PerformClick();
            }
        }
        private void lstv_已审核_SelectedIndexChanged(object sender, EventArgs e)
        {
            // do_选中已审核票 receives false when no reviewed item is selected and true when any is.
            if (lstv_已审核.SelectedItems.Count<1)
            {
                do_选中已审核票(false);
            }
            else
            {
                do_选中已审核票(true);
            }
            // The floating window is updated only while it is showing, so a hidden window is not
            // refreshed on every selection change.
            if (_FrmD_浮窗显示票账信息.Visible)
            {
                do_浮窗显示票账信息();
            }
        }
        #endregion
    }
}
