/*
 * Lets the user open an outbound document tied to a completed order, switch between the draft,
 * audited and completed order tabs, and move an order from draft to "已审核" or from audited to
 * "已完成". Each action reads the selected ID from the ListView or the DataGridView, depending on
 * _Global_窗体样式. It then reloads the record by ID and runs a check method that returns an empty
 * string on success or a message. Status changes ask for confirmation, repeat the check, write the
 * new status string through Modify and refresh the affected lists.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// Finds the outbound document ID from the selected item's Text in icon mode or from the
        /// "出库单ID" cell in grid mode. It opens the document in 修改 mode when 审核检查实体 passes, and
        /// read-only otherwise. A non-numeric ID makes Convert.ToInt32 throw.
        /// </summary>
        private void btn_查看入库单_Click(object sender, EventArgs e)
        {
            int int_票ID = -1;
            Parameters.o_Piao_Out o_piao = null;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // Icon mode needs at least one checked item and one selected item; the ID comes
                // from the first selected item.
                if (lstv_出库单_完成订单.CheckedItems.Count < 1)
                    return;
                if (lstv_出库单_完成订单.SelectedItems.Count<1)
                    return;
                // Converts the last recorded mouse position to screen coordinates and stores it in
                // _ClosePoint before the document opens.
                _ClosePoint = this.lstv_出库单_完成订单.PointToScreen(_UserMousePostion);
                int_票ID = Convert.ToInt32(lstv_出库单_完成订单.SelectedItems[0].Text);
            }
            else
            {
                if (dgv_订单对应的销售单.Rows.Count < 1)
                    return;
                if (dgv_订单对应的销售单.SelectedRows.Count <1)
                    return;
                _ClosePoint = this.dgv_订单对应的销售单.PointToScreen(_UserMousePostion);
                int_票ID = Convert.ToInt32(dgv_订单对应的销售单.SelectedRows[0].Cells["出库单ID"].Value.ToString());
            }

            o_piao = Parameters.biz_Piao_Out.Query_oByID(int_票ID.ToString());
            // A missing document means the list is stale, so it is reloaded before returning.
            if (o_piao == null)
            {
                MessageBox.Show("没有找到出库单！");
                Refresh_list完成订单对应出库单();
                return;
            }

            int ss = 0;
            // The busy check uses the 出库 function and the document's 销售票ID. ss receives the number
            // of the operator who holds the document.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.出库, o_piao.销售票ID, ref ss))
            {
                MessageBox.Show(string.Format("此单正被编号为{0}的操作员使用", ss));
                return;
            }
            // An empty result from 审核检查实体 means the document passed. Only in that case is the list
            // refreshed after the editor returns, since editing may have changed it.
            if (string.IsNullOrEmpty(审核检查实体(o_piao)))
            {
                Open_出库单(State_窗口票状态.修改, o_piao);
                Refresh_list完成订单对应出库单();
                return;
            }
            Open_出库单(State_窗口票状态.只读, o_piao);
        }

        /// <summary>
        /// Enter reuses the button's click path, so the same selection checks and busy checks
        /// apply.
        /// </summary>
        private void lstv_入库单_完成订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                this.btn_查看入库单.PerformClick();
            }
        }

        private void lstv_入库单_完成订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_查看入库单.PerformClick();
        }


        /// <summary>
        /// 大图标 routes every handler to the ListView controls; 分栏 routes them to the DataGridView
        /// controls.
        /// </summary>
        enum enum_窗体样式_大图标或列表 { 大图标, 分栏 }

        /// <summary>
        /// Each tab button gives itself the "t_administrative_tools" image and the other two
        /// "t_graphs_kdiagram", which marks the active tab. It then reloads that tab's list.
        /// </summary>
        private void btn_草稿_Click(object sender, EventArgs e)
        {
            this.tab_订单.SelectedTab = this.tab_草稿;

            #region *** 按钮 ***
            this.btn_草稿.Style.BackgroundImage = (Image)global::Common.Properties.Resources.ResourceManager.GetObject("t_administrative_tools");
            this.btn_已审核.Style.BackgroundImage = (Image)global::Common.Properties.Resources.ResourceManager.GetObject("t_graphs_kdiagram");
            this.btn_已完成.Style.BackgroundImage = (Image)global::Common.Properties.Resources.ResourceManager.GetObject("t_graphs_kdiagram");
            #endregion

            refresh_List草稿();

        }

        private void btn_已审核_Click(object sender, EventArgs e)
        {
            this.tab_订单.SelectedTab = this.tab_已审核;

            #region *** 确定选择按钮 ***
            this.btn_草稿.Style.BackgroundImage = (Image)global::Common.Properties.Resources.ResourceManager.GetObject("t_graphs_kdiagram");
            this.btn_已审核.Style.BackgroundImage = (Image)global::Common.Properties.Resources.ResourceManager.GetObject("t_administrative_tools");
            this.btn_已完成.Style.BackgroundImage = (Image)global::Common.Properties.Resources.ResourceManager.GetObject("t_graphs_kdiagram");
            #endregion

            refresh_List已审核();
        }

        private void btn_已完成_Click(object sender, EventArgs e)
        {
            this.tab_订单.SelectedTab = this.tab_完成;

            #region *** 确定选择按钮 ***
            this.btn_草稿.Style.BackgroundImage = (Image)global::Common.Properties.Resources.ResourceManager.GetObject("t_graphs_kdiagram");
            this.btn_已审核.Style.BackgroundImage = (Image)global::Common.Properties.Resources.ResourceManager.GetObject("t_graphs_kdiagram");
            this.btn_已完成.Style.BackgroundImage = (Image)global::Common.Properties.Resources.ResourceManager.GetObject("t_administrative_tools");
            #endregion

            refresh_List已完成();
        }

        /// <summary>
        /// Auditing is allowed only from the draft tab, and exactly one order must be selected.
        /// </summary>
        private void btn_审核_Click(object sender, EventArgs e)
        {
            if (tab_订单.SelectedTab != this.tab_草稿)
            {
                MessageBox.Show("请在草稿中选择订单！");
                return;
            }
            string str_ = "";
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                #region *** 大图表 ***
                if (this.lstv_草稿.CheckedItems.Count < 1 || this.lstv_草稿.SelectedItems.Count < 1)
                {
                    MessageBox.Show("没有选择订单！");
                    return;
                }
                if (this.lstv_草稿.SelectedItems.Count > 1)
                {
                    MessageBox.Show("只能选择一个订单！");
                    return;
                }
                str_ = lstv_草稿.SelectedItems[0].Text;
                #endregion
            }
            else
            {
                #region *** 分栏 ***
                if (this.dgv_订单草稿.Rows.Count < 1 || this.dgv_订单草稿.SelectedRows.Count < 1)
                {
                    MessageBox.Show("没有选择订单！");
                    return;
                }
                if (this.dgv_订单草稿.SelectedRows.Count > 1)
                {
                    MessageBox.Show("只能选择一个订单！");
                    return;
                }
                str_ = this.dgv_订单草稿.SelectedRows[0].Cells["订单ID"].Value.ToString();
                #endregion
            }
           
            Parameters.o_Piao_Out_Order o_订单 = Parameters.biz_Piao_Out_Order.Query_oByID(str_);
            if (o_订单 == null)
            {
                MessageBox.Show("没有找到订单：" + str_);
                return;
            }
            //检查此单是否能进行审核
            str_ = this.checkCode_审核(o_订单.订单票ID);
            if (!string.IsNullOrEmpty(str_))
            {
                MessageBox.Show(str_);
                return;
            }
            if (MessageBox.Show("是否要审核此订单？", "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                return;
            // The check runs again after confirmation because it re-queries the order. Another
            // operator may have taken or changed it while the dialog was open.
            str_ = this.checkCode_审核(o_订单.订单票ID);
            if (!string.IsNullOrEmpty(str_))
            {
                MessageBox.Show(str_);
                return;
            }

            ///审核此订单
            o_订单.状态 = "已审核";
            // If Modify fails, the method returns before any list is refreshed, so the draft list
            // still shows the order.
            if (!Parameters.biz_Piao_Out_Order.Modify(o_订单))
            {
                MessageBox.Show("审核失败！");
                return;
            }
            // The order leaves the draft list and joins the audited list, so both reload along
            // with the outbound documents of audited orders.
            this.refresh_List草稿();
            this.refresh_List已审核();
            this.ReFresh_list审核订单对应出库单();
        }

        /// <summary>
        /// Returns "" when the order can be audited, or else the first failing reason. It checks in
        /// this order: existence, 审核检查实体, busy state, completed status, current user, and outbound
        /// state.
        /// </summary>
        string checkCode_审核(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order o_订单 = Parameters.biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            #region *** 消息返回 ***
            // A missing order or a failed entity check reloads all three lists, so the stale row
            // disappears.
            if (o_订单 == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return "审核失败：✎没有找到订单！";
            }
            if (!string.IsNullOrEmpty(审核检查实体(o_订单)))
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return "审核失败：✎" + 审核检查实体(o_订单);
            }

            int ss = 0;
            // This check does not refresh any list; the order still exists and may become free
            // later.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.出库订单, o_订单.订单票ID, ref ss))
            {
                return string.Format("此单正被编号为{0}的操作员使用", ss);
            }

            if (o_订单.状态 == "已完成")
            {
                return "审核失败：✎此订单已完成";
            }
            // A user ID of 0 or less, for example 0 when no one is logged in, counts as having no
            // auditor.
            if (Get当前用户Id() <= 0)
            {
                return "审核失败：✎此订单没有审核人！";
            }

            // Check_订单出库状态 returns a reason, which gets the suffix "，不能审核！". An empty result lets
            // the audit go ahead.
            string str_ = Check_订单出库状态(o_订单.订单票ID.ToString());
            if (!string.IsNullOrEmpty(str_))
            {
                return str_ + "，不能审核！";
            }
            #endregion
            return "";

        }

        /// <summary>
        /// Completion is allowed only from the audited tab. Unlike auditing, it does not reject
        /// multiple selections; it always uses the first selected item or row.
        /// </summary>
        private void btn_完成_Click(object sender, EventArgs e)
        {
            if (tab_订单.SelectedTab != this.tab_已审核)
            {
                MessageBox.Show("请在已审核中选择订单！");
                return;
            }

            int int_ = -1;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                #region *** 大图标 ***
                if (this.lstv_已审核.CheckedItems.Count < 1 || this.lstv_已审核.SelectedItems.Count < 1)
                {
                    MessageBox.Show("没有选择订单！");
                    return;
                }
                int_ = Convert.ToInt32(lstv_已审核.SelectedItems[0].Text);
                #endregion
            }
            else
            {
                if (this.dgv_订单审核.Rows.Count < 1 || this.dgv_订单审核.SelectedRows.Count < 1)
                {
                    MessageBox.Show("没有选择订单！");
                    return;
                }
                // In grid mode the ID comes from the "审核订单ID" cell.
                int_ = Convert.ToInt32(this.dgv_订单审核.SelectedRows[0].Cells["审核订单ID"].Value.ToString());
            }

            Parameters.o_Piao_Out_Order o_订单 = Parameters.biz_Piao_Out_Order.Query_oByID(int_.ToString());
            if (o_订单 == null)
            {
                MessageBox.Show(string.Concat("没有找到订单：", int_));
                return;
            }

            //检查此单能否完成
            var str_ = this.chkeckCode_完成(o_订单.订单票ID);
            if (!string.IsNullOrEmpty(str_))
            {
                MessageBox.Show(str_);
                return;
            }
            if (MessageBox.Show("是否要完成此订单？", "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                return;
            // Rechecked after confirmation for the same reason as auditing: the order is
            // re-queried and may have changed while the dialog was open.
            str_ = this.chkeckCode_完成(o_订单.订单票ID);
            if (!string.IsNullOrEmpty(str_))
            {
                MessageBox.Show(str_);
                return;
            }

            //完成订单
            o_订单.状态 = "已完成";
            if (!Parameters.biz_Piao_Out_Order.Modify(o_订单))
            {
                MessageBox.Show("完成失败！");
                return;
            }
            // The order moves from the audited list to the completed list, so both lists and their
            // outbound-document lists reload.
            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
            refresh_List已完成();
            Refresh_list完成订单对应出库单();
        }
    }
}
