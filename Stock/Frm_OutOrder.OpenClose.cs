/*
 * Manages the lifecycle of two editors embedded in panel_编辑窗口容器: an order editor
 * (_FrmOutOrderEdit) and an outbound-slip editor (_FrmOutLibEdit). Open_出库单 takes a busy lock when
 * needed, builds the editor and docks it into the panel. Closing is driven by the panel becoming
 * invisible: the VisibleChanged handler calls Close_订单票 or Close_出库单, depending on which editor
 * field is set. Each close releases its busy lock, reads the edited ticket back and refreshes the
 * affected lists. Every path then ends in ClearAll_入库票窗口打开操作所使用的变量, which resets the shared fields
 * so the next open starts clean.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using Parameters;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        #region Var

        /// <summary>
        /// 打开的票处于什么状态
        /// </summary>
        enum State_窗口票状态 { 未设置, 新增, 修改, 只读 }
        /// <summary>
        /// Set by Open_出库单 and reset to 未设置 on close; Close_订单票 reads it to decide which lists to
        /// refresh.
        /// </summary>
        private State_窗口票状态 _state_窗口票状态;

        #endregion

        /// <summary>
        /// 关闭订单票窗口
        /// </summary>
        private void Close_订单票()
        {
            // A failed release only shows a message; the close still goes ahead.
            if (!Parameters.My_System.忙状态控制.ReleaseBusy_票(Parameters.My_System.BusyState_功能.订单打开))
            {
                MessageBox.Show(GetString(4822));
            }
            btn_新票.Visible = true;
            panel_Top.Visible = true;

            // The edited order is pulled back from the editor before the fields are cleared, so
            // the status checks below use the editor's final state.
            if (null != _FrmOutOrderEdit)
            {
                _oPiaoOutOrder = (o_Piao_Out_Order)_FrmOutOrderEdit.do_OutOrder_Close();
            }
            // A missing order, or one with an empty number or status, only refreshes drafts and
            // returns without restoring the cursor position.
            if (null == _oPiaoOutOrder || _oPiaoOutOrder.票号 == "" || _oPiaoOutOrder.状态 == "")
            {
                refresh_List草稿();
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }

            // For this status, the drafts list is refreshed and control falls through to the
            // common cleanup, which also restores the cursor.
            if (_oPiaoOutOrder.状态 == GetString(5964))
            {
                refresh_List草稿();
            }
            else if (_oPiaoOutOrder.状态 == GetString(1788))
            {
                // A newly created order with this status only needs the approved list refreshed.
                if (_state_窗口票状态 == Frm_OutOrder.State_窗口票状态.新增)
                {
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }
                // Any state other than read-only (modify, or even unset) refreshes both lists and
                // returns early. Read-only falls through to the cleanup that restores the cursor.
                if (_state_窗口票状态 != Frm_OutOrder.State_窗口票状态.只读)
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }
            }

            ClearAll_入库票窗口打开操作所使用的变量();
            System.Windows.Forms.Cursor.Position = _ClosePoint;
        }

        /// <summary>
        /// 打开出库单窗口
        /// </summary>
        private void Open_出库单(Frm_OutOrder.State_窗口票状态 state_窗口票状态, o_Piao_Out oPiaoOut)
        {
            int filter;

            // The state is checked before any field is assigned, so a rejected open leaves the
            // current fields unchanged.
            if (Frm_OutOrder.State_窗口票状态.未设置 == state_窗口票状态)
            {
                MessageBox.Show(GetString(6876));
                return;
            }
            this._state_窗口票状态 = state_窗口票状态;
            _oPiaoOut = oPiaoOut;

            if (Frm_OutOrder.State_窗口票状态.修改 == state_窗口票状态 || Frm_OutOrder.State_窗口票状态.只读 == state_窗口票状态)
            {
                // State and ticket are already stored at this point, so this silent return leaves
                // them set.
                if (null == _oPiaoOut)
                {
                    return;
                }
                // Only modify mode locks the ticket, keyed by its 销售票ID. Read-only opens take no
                // lock, so two viewers can open the same ticket.
                if (Frm_OutOrder.State_窗口票状态.修改 == state_窗口票状态
                    && !Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.出库单打开, _oPiaoOut.销售票ID))
                {
                    MessageBox.Show(GetString(4798));
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;
            // The panel is shrunk and undocked while it is rebuilt, then docked to Fill at the
            // end.
            this.panel_编辑窗口容器.Width = 1;
            this.panel_编辑窗口容器.Height = 1;
            this.panel_编辑窗口容器.Dock = DockStyle.None;
            this.panel_编辑窗口容器.Controls.Clear();
            this.panel_编辑窗口容器.Visible = true;

            // Clearing the order editor makes the VisibleChanged handler route a later close to
            // Close_出库单.
            _FrmOutOrderEdit = null;
            _FrmOutLibEdit = new Frm_OutLib_EditX();

            // A null ticket yields filter 0. With the 新增 state the parameterless editor is kept,
            // so filter is unused.
            filter = (null == _oPiaoOut) ? 0 : _oPiaoOut.销售票ID;
            if (Frm_OutOrder.State_窗口票状态.修改 == state_窗口票状态)
            {
                _FrmOutLibEdit = new Frm_OutLib_EditX(filter);
            }
            if (Frm_OutOrder.State_窗口票状态.只读 == state_窗口票状态)
            {
                _FrmOutLibEdit = new Frm_OutLib_EditX(filter);
            }

            // Embedding a Form inside a panel requires TopLevel to be false before it is added as
            // a child control.
            _FrmOutLibEdit.TopLevel = false;
            _FrmOutLibEdit._strOutLibType = GetString(11102);
            _FrmOutLibEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmOutLibEdit);
            _FrmOutLibEdit.Dock = DockStyle.Fill;

            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.BringToFront();
        }

        /// <summary>
        /// 关闭出库单窗口
        /// </summary>
        private void Close_出库单()
        {
            int filter = 0;
            System.Windows.Forms.ListView list = null;

            // The release is attempted even for read-only opens, which never took this lock.
            if (!Parameters.My_System.忙状态控制.ReleaseBusy_票(Parameters.My_System.BusyState_功能.出库单打开))
            {
                MessageBox.Show(GetString(4822));
            }
            if (null != _FrmOutLibEdit)
            {
                // The ticket is read from the editor's data layer before ClearAll nulls the
                // editor.
                _oPiaoOut = _FrmOutLibEdit._o数据层.oPiao;
            }

            // On any other tab, list stays null and is passed that way to refresh_List出库单.
            if (tab_订单.SelectedTab == tab_已审核)
            {
                list = lstv_出库单_审核订单;
            }
            else if (tab_订单.SelectedTab == tab_完成)
            {
                list = lstv_出库单_完成订单;
            }

            // The selected order id comes from the list view or the grid, depending on the view
            // style. Indexing [0] requires a selected item or row on the active tab.
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (tab_订单.SelectedTab == tab_已审核)
                {
                    filter = System.Convert.ToInt32(lstv_已审核.SelectedItems[0].Text);
                }
                else if (tab_订单.SelectedTab == tab_完成)
                {
                    filter = System.Convert.ToInt32(lstv_已完成.SelectedItems[0].Text);
                }
            }
            else
            {
                if (tab_订单.SelectedTab == tab_已审核)
                {
                    filter = System.Convert.ToInt32(dgv_订单审核.SelectedRows[0].Cells[GetString(19316)].Value.ToString());
                }
                else if (tab_订单.SelectedTab == tab_完成)
                {
                    filter = System.Convert.ToInt32(dgv_订单完成.SelectedRows[0].Cells[GetString(23698)].Value.ToString());
                }
            }

            panel_Top.Visible = true;
            // The outbound-slip list is reloaded for the selected order before the ticket is
            // checked, so it refreshes even when the ticket is empty.
            refresh_List出库单(filter, list);

            // Both branches clear the fields; the cursor is restored only when the ticket has a
            // number and a status.
            if (null == _oPiaoOut || _oPiaoOut.票号 == "" || _oPiaoOut.票状态 == "")
            {
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }

            ClearAll_入库票窗口打开操作所使用的变量();
            System.Windows.Forms.Cursor.Position = _ClosePoint;
        }

        /// <summary>
        /// 清空页面变量
        /// </summary>
        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            // Nulling both editor fields makes a later VisibleChanged with no editor open do
            // nothing.
            _oPiaoOutOrder = null;
            _state_窗口票状态 = Frm_OutOrder.State_窗口票状态.未设置;
            _FrmOutLibEdit = null;
            _FrmOutOrderEdit = null;
        }

        /// <summary>
        /// 不可见时处理所有业务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            if (false == panel_编辑窗口容器.Visible)
            {
                // The order editor is checked first, so if both fields were set, only Close_订单票
                // would run.
                if (null != _FrmOutOrderEdit)
                {
                    Close_订单票();
                }
                else if (null != _FrmOutLibEdit)
                {
                    Close_出库单();
                }
            }
        }

        /// <summary> 刷新_List_入库_草稿 
        /// 
        /// </summary>
        private void refresh_List草稿()
        {
            string temps = null;
            DataSet ds = null;

            // Buttons and views are reset first, so an empty result leaves them disabled and
            // blank.
            this.btn_审核.Enabled = false;
            btn_打开草稿.Enabled = false;
            btn_删除草稿.Enabled = false;
            btn_清空草稿.Enabled = false;
            lstv_草稿.Items.Clear();
            dgv_订单草稿.DataSource = null;

            temps = GetString(29224);
            // The user filter is formatted in only when a current user id is nonzero and per-user
            // filtering is enabled. Otherwise the base string is used unformatted.
            if (Get当前用户Id() != 0 && Get是否按用户过滤())
            {
                temps = string.Format(temps, GetString(82), Get当前用户Id().ToString());
            }
            temps = temps + GetString(29246);

            ds = (DataSet)Conv.DataSet转换(new Parameters.db_Piao_Out_Order(), temps);
            // Returns with the grid unbound and the buttons still disabled when no draft rows
            // exist.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return;
            }

            dgv_订单草稿.DataSource = ds.Tables[0];
            // Called after binding so the selection acts on the freshly loaded rows. 清空 is enabled
            // only when drafts exist.
            do_订单草稿_选择(true);
            btn_清空草稿.Enabled = true;

            // Each row is also added to the list view, keeping the large-icon view in step with
            // the grid.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Add_草稿票(dr);
            }
        }
    }
}
