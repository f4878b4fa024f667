/*
 * Drives the purchase-order window: lists by state, button enabling, state changes and the hosted
 * editors. Each list has an icon ListView and a details DataGridView; set_窗体样式 shows one kind, and
 * the get_选中… helpers read the selection from whichever is shown. Selection handlers recompute the
 * buttons, guarded by flags that a refresh turns off while it refills a grid. State changes
 * re-read the order and require its expected state first. Opening an order or stock-in bill hosts
 * the editor in the panel and disables the tabs and top buttons until that editor's FormClosed
 * handler runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    // Frm_InOrder (the purchase orders, menu 采购订单): the members its pieces call and no piece declares, and the
    // handlers its designer wires. Orders are listed by state: 未审核 (the drafts' tab), 已审核 (with the stock-in bills
    // made from the selected order beside it) and 已完成. An order opens in Frm_InOrder_Edit ("完整" new, "核对编辑" an
    // unaudited one, "自己看自己" read only), a stock-in bill in Frm_InLib_Edit ("Edit", "Read"), both inside
    // panel_编辑窗口容器; when the editor closes the lists are read again.
    public partial class Frm_InOrder
    {
        public Frm_InOrder()
        {
            InitializeComponent();
        }

        /// <summary>whether the selection handlers of each list act (off while a list is refilled)</summary>
        private bool _is_订单草稿_选择 = true, _is_已完成订单_选择 = true, _is_审核订单_入库票_选择 = true, _is_完成订单_入库票_选择 = true;
        /// <summary>
        /// One tooltip is reused for every message of playVoice.
        /// </summary>
        private readonly ToolTip _toolTip = new ToolTip();

        private void Frm_InOrder_Load(object sender, EventArgs e)
        {
            // The panel is watched from the start, so every editor later added gets the closing
            // handler.
            panel_编辑窗口容器.ControlAdded += panel_编辑窗口容器_ControlAdded;
            // Both date filters start at one month before today and end today.
            dtp_已审核._BeginDate = DateTime.Today.AddMonths(-1);
            dtp_已审核._EndDate = DateTime.Today;
            dtp_日期._BeginDate = DateTime.Today.AddMonths(-1);
            dtp_日期._EndDate = DateTime.Today;
            set_窗体样式(enum_窗体样式_大图标或列表.大图标);
            // The window opens on the drafts, in icon view.
            _state_窗口票状态 = State_窗口票状态.订单_草稿;
            refresh_List草稿();
        }

        /// <summary>an open order or stock-in bill is closed first (its own closing may keep it open, and this window with it)</summary>
        private void Frm_InOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (Control c in panel_编辑窗口容器.Controls)
            {
                Form f = c as Form;
                if (f == null || f.IsDisposed) continue;
                // Close disposes a form that did close, so a form not yet disposed afterwards
                // means its own closing was cancelled, and this window then stays open.
                f.Close();
                if (!f.IsDisposed) e.Cancel = true;
            }
        }

        /// <summary>"only the operator's own bills" (the right 只看本人单据), never for the operator of ID 0</summary>
        private bool Is_仅查看本人单据()
        {
            if (Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID) == 0) return false;
            os_Right rights = biz_Right.os_NowOperatorRights;
            // No rights loaded means no restriction.
            return rights != null && rights.HaveRight("操作名称", "只看本人单据");
        }

        /// <summary>tells the user what happened, beside the lists for a moment</summary>
        private void playVoice(string str)
        {
            // The tip appears 20 pixels in from the window's top-left corner for 2000 ms.
            _toolTip.Show(str, this, 20, 20, 2000);
        }

        #region 列表
        void do_订单草稿_选择(bool is_选择) { _is_订单草稿_选择 = is_选择; }
        void do_选择改变_已完成订单(bool is_选择) { _is_已完成订单_选择 = is_选择; }
        void do_选择改变_审核订单_入库票(bool is_选择) { _is_审核订单_入库票_选择 = is_选择; }
        void do_选择改变_完成订单_入库票(bool is_选择) { _is_完成订单_入库票_选择 = is_选择; }

        /// <summary>a draft order as an item of the drafts' list</summary>
        void Add_草稿票(o_Piao_In_Order o, string supplierName)
        {
            // The columns are supplier name, an empty column, number, date, and line count with
            // the amount to two decimals.
            ListViewItem item = new ListViewItem(new string[] { supplierName, "", "单号:" + o.票号, "日期:" + o.录入日期.ToString("yyyy-MM-dd"),
                "品种:" + o.品种数.ToString() + " 金额:" + o.订单金额.ToString("0.00") });
            item.Tag = o;
            item.ImageKey = "草稿";
            lstv_草稿.Items.Add(item);
        }

        /// <summary>the order selected in a list (icons) or grid (details), or null</summary>
        o_Piao_In_Order get_选中订单(ListView lstv, DataGridView dgv, string col_订单票ID)
        {
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                return lstv.SelectedItems.Count < 1 ? null : (o_Piao_In_Order)lstv.SelectedItems[0].Tag;
            if (dgv.SelectedRows.Count < 1) return null;
            // Details view reads the order again from the database by the ID in the given grid
            // column, so it can also be null when that ID is no longer found.
            return biz_Piao_In_Order.Query_oByID(Convert.ToString(dgv.SelectedRows[0].Cells[col_订单票ID].Value));
        }

        /// <summary>the stock-in bill selected in a list (icons) or grid (details), or null</summary>
        o_Piao_In get_选中入库单(ListView lstv, DataGridView dgv, string col_入库票ID)
        {
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                return lstv.SelectedItems.Count < 1 ? null : (o_Piao_In)lstv.SelectedItems[0].Tag;
            if (dgv.SelectedRows.Count < 1) return null;
            return biz_Piao_In.Query_oByID(Convert.ToString(dgv.SelectedRows[0].Cells[col_入库票ID].Value));
        }

        o_Piao_In_Order get_选中草稿() { return get_选中订单(lstv_草稿, dgv_订单草稿, "订单草稿_订单票ID"); }
        o_Piao_In_Order get_选中已审核() { return get_选中订单(lstv_已审核, dgv_订单审核, "订单审核_订单票ID"); }
        o_Piao_In_Order get_选中已完成() { return get_选中订单(lstv_已完成, dgv_订单完成, "订单完成_订单票ID"); }

        private void set_草稿按钮()
        {
            bool b = get_选中草稿() != null;
            btn_审核.Enabled = btn_打开草稿.Enabled = btn_删除草稿.Enabled = b;
            // 清空 depends only on whether the icon list has items, not on a selection.
            btn_清空草稿.Enabled = lstv_草稿.Items.Count > 0;
        }

        private void set_已审核按钮()
        {
            bool b = get_选中已审核() != null;
            btn_完成.Enabled = btn_查看已审核.Enabled = btn_新入库票.Enabled = b;
            // Un-auditing and deleting also need _isHave_单据反审核权.
            btn_反审核.Enabled = btn_删除已审核.Enabled = b && _isHave_单据反审核权;
            // Opening and deleting a stock-in bill depend on the bill selected beside the order.
            bool b入库单 = get_选中入库单(lstv_入库单_审核订单, dgv_订单生成入库单, "订单生成入库单_入库票ID") != null;
            btn_打开入库单.Enabled = btn_删除草稿入库单.Enabled = b入库单;
        }

        private void set_已完成按钮()
        {
            bool b = get_选中已完成() != null;
            btn_反完成.Enabled = btn_打开已完成.Enabled = b;
            btn_查看入库单.Enabled = get_选中入库单(lstv_入库单_完成订单, dgv_订单对应的入库单, "订单对应的入库单_入库票ID") != null;
        }

        private void lstv_草稿_SelectedIndexChanged(object sender, EventArgs e) { set_草稿按钮(); }

        private void dgv_订单草稿_SelectionChanged(object sender, EventArgs e)
        {
            // The flag is off while a refresh refills the grid, so the buttons are not set from a
            // half-filled grid.
            if (_is_订单草稿_选择) set_草稿按钮();
        }

        private void lstv_已审核_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReFresh_list审核订单对应入库单();
            set_已审核按钮();
        }

        private void dgv_订单审核_SelectionChanged(object sender, EventArgs e)
        {
            // This grid checks _is_订单草稿_选择, the flag that refresh_List已审核 turns off while it fills
            // dgv_订单审核.
            if (!_is_订单草稿_选择) return;
            // In icon view the bills are refreshed by the ListView's own handler.
            if (_Global_窗体样式 != enum_窗体样式_大图标或列表.大图标) ReFresh_list审核订单对应入库单();
            set_已审核按钮();
        }

        private void lstv_入库单_审核订单_SelectedIndexChanged(object sender, EventArgs e) { set_已审核按钮(); }

        private void dgv_订单生成入库单_SelectionChanged(object sender, EventArgs e)
        {
            if (_is_审核订单_入库票_选择) set_已审核按钮();
        }

        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e)
        {
            o_Piao_In_Order o = get_选中已完成();
            // With nothing selected the bills list keeps what it showed.
            if (o != null) refresh_List入库单(o.订单票ID, lstv_入库单_完成订单);
            set_已完成按钮();
        }

        private void dgv_订单完成_SelectionChanged(object sender, EventArgs e)
        {
            if (!_is_已完成订单_选择) return;
            // In details view the list handler runs, and get_选中已完成 then reads the grid.
            if (_Global_窗体样式 != enum_窗体样式_大图标或列表.大图标) lstv_已完成_SelectedIndexChanged(sender, e);
            else set_已完成按钮();
        }

        private void lstv_入库单_完成订单_SelectedIndexChanged(object sender, EventArgs e) { set_已完成按钮(); }

        private void dgv_订单对应的入库单_SelectionChanged(object sender, EventArgs e)
        {
            if (_is_完成订单_入库票_选择) set_已完成按钮();
        }

        /// <summary>
        /// A double-click does what the matching open or view button does.
        /// </summary>
        private void lstv_草稿_DoubleClick(object sender, EventArgs e) { btn_打开草稿_Click(sender, e); }
        private void dgv_订单草稿_DoubleClick(object sender, EventArgs e) { btn_打开草稿_Click(sender, e); }
        private void lstv_已审核_DoubleClick(object sender, EventArgs e) { btn_查看已审核_Click(sender, e); }
        private void dgv_订单审核_DoubleClick(object sender, EventArgs e) { btn_查看已审核_Click(sender, e); }
        private void lstv_入库单_审核订单_DoubleClick(object sender, EventArgs e) { btn_打开入库单_Click(sender, e); }
        private void dgv_订单生成入库单_DoubleClick(object sender, EventArgs e) { btn_打开入库单_Click(sender, e); }
        private void lstv_已完成_DoubleClick(object sender, EventArgs e) { btn_打开已完成_Click(sender, e); }
        private void dgv_订单完成_DoubleClick(object sender, EventArgs e) { btn_打开已完成_Click(sender, e); }
        private void lstv_入库单_完成订单_DoubleClick(object sender, EventArgs e) { btn_查看入库单_Click(sender, e); }
        private void dgv_订单对应的入库单_DoubleClick(object sender, EventArgs e) { btn_查看入库单_Click(sender, e); }

        /// <summary>the tab chosen is read again</summary>
        private void tab_订单_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tab_订单.SelectedTab == tab_草稿)
            {
                // The state is set before the list is read.
                _state_窗口票状态 = State_窗口票状态.订单_草稿;
                refresh_List草稿();
            }
            else if (tab_订单.SelectedTab == tab_已审核)
            {
                _state_窗口票状态 = State_窗口票状态.订单_已审核;
                refresh_List已审核();
            }
            else if (tab_订单.SelectedTab == tab_完成)
            {
                _state_窗口票状态 = State_窗口票状态.订单_已完成;
                refresh_List已完成();
            }
        }

        void refresh_当前列表()
        {
            // The handler reads only SelectedTab, so null arguments are enough.
            tab_订单_SelectedTabChanged(tab_订单, null);
        }

        void set_窗体样式(enum_窗体样式_大图标或列表 style)
        {
            _Global_窗体样式 = style;
            bool is_大图标 = style == enum_窗体样式_大图标或列表.大图标;
            // Only one view of each list is visible: the ListViews in icon view, the grids in
            // details view.
            foreach (ListView l in new[] { lstv_草稿, lstv_已审核, lstv_入库单_审核订单, lstv_已完成, lstv_入库单_完成订单 }) l.Visible = is_大图标;
            foreach (DataGridView d in new DataGridView[] { dgv_订单草稿, dgv_订单审核, dgv_订单生成入库单, dgv_订单完成, dgv_订单对应的入库单 }) d.Visible = !is_大图标;
            MenuItem_大图标.Checked = is_大图标;
            MenuItem_详细信息.Checked = !is_大图标;
        }

        private void btn_样式_Click(object sender, EventArgs e)
        {
            contextMenuStrip_样式.Show(btn_样式, 0, btn_样式.Height);
        }

        private void MenuItem_大图标_Click(object sender, EventArgs e)
        {
            set_窗体样式(enum_窗体样式_大图标或列表.大图标);
        }

        private void MenuItem_详细信息_Click(object sender, EventArgs e)
        {
            set_窗体样式(enum_窗体样式_大图标或列表.详细信息);
        }

        private void btn_已审核订单查询_Click(object sender, EventArgs e)
        {
            refresh_List已审核();
        }

        private void btn_查询已完成_Click(object sender, EventArgs e)
        {
            refresh_List已完成();
        }

        /// <summary>the supplier the audited orders are searched by (cancel: any supplier)</summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            if (frm.ShowDialog() == DialogResult.OK && frm.oSupplier != null)
            {
                txt_供应商.Tag = frm.oSupplier;
                txt_供应商.Text = frm.oSupplier.名称;
            }
            else
            {
                // Cancelling the picker clears the supplier condition, so the next search covers
                // all suppliers.
                txt_供应商.Tag = null;
                txt_供应商.Text = "";
            }
        }
        #endregion

        #region 订单
        /// <summary>opens an order in the editor inside this window: a new one (oPiao null) or the given one, as windowState says</summary>
        private void Open_订单票(o_Piao_In_Order oPiao, string windowState)
        {
            _oPiaoInOrder = oPiao;
            // The panel is undocked and emptied before the new editor is put in.
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _FrmInOrderEdit = new Frm_InOrder_Edit();
            // A non-top-level form can sit inside the panel as a child control.
            _FrmInOrderEdit.TopLevel = false;
            _FrmInOrderEdit._PiaoType = "采购订单";
            _FrmInOrderEdit._WindowState = windowState;
            // An empty ID opens a new order.
            _FrmInOrderEdit._PiaoInOrderID = oPiao == null ? "" : oPiao.订单票ID.ToString();
            _FrmInOrderEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmInOrderEdit);
            _FrmInOrderEdit.Dock = DockStyle.Fill;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.BringToFront();
            // The top buttons and tabs stay disabled until the editor's FormClosed handler turns
            // them back on.
            panel_TopBtns.Enabled = tab_订单.Enabled = false;
        }

        /// <summary>the order editor closed: the lists come back, read again</summary>
        void Close_订单票()
        {
            ClearAll_入库票窗口打开操作所使用的变量();
            // The tab now shown is read again.
            refresh_当前列表();
        }

        /// <summary>the editor put in the panel is followed: when it closes the lists come back</summary>
        private void panel_编辑窗口容器_ControlAdded(object sender, ControlEventArgs e)
        {
            Form f = e.Control as Form;
            if (f == null) return;
            f.FormClosed += (s, a) =>
            {
                // Closing the editor re-enables the tabs and top buttons and hides the panel.
                panel_TopBtns.Enabled = tab_订单.Enabled = true;
                panel_编辑窗口容器.Visible = false;
            };
        }

        private void btn_新票_Click(object sender, EventArgs e)
        {
            Open_订单票(null, "完整");
        }

        private void btn_打开草稿_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = get_选中草稿();
            if (o != null) Open_订单票(o, "核对编辑");
        }

        private void btn_查看已审核_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = get_选中已审核();
            if (o != null) Open_订单票(o, "自己看自己");
        }

        private void btn_打开已完成_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = get_选中已完成();
            if (o != null) Open_订单票(o, "自己看自己");
        }

        /// <summary>the stock-in bills made from an order</summary>
        private static os_Piao_In get_订单入库单(int int_订单票ID)
        {
            return biz_Piao_In.Query_osByCond("订单票ID=" + int_订单票ID);
        }

        /// <summary>sets an order's state, from the state it must have</summary>
        private bool set_订单状态(o_Piao_In_Order o, string str_原状态, string str_新状态)
        {
            // The order is read again, so a change made since the list was filled is caught; the
            // caller's object is not modified.
            o = biz_Piao_In_Order.Query_oByID(o.订单票ID.ToString());
            // Example: auditing a draft that another session has already audited finds 已审核 instead
            // of 未审核 and stops with a message.
            if (o == null || o.状态 != str_原状态)
            {
                MessageBox.Show("订单状态已改变，请刷新后再操作！");
                return false;
            }
            o.状态 = str_新状态;
            if (!biz_Piao_In_Order.Modify(o))
            {
                MessageBox.Show("保存订单状态失败！");
                return false;
            }
            return true;
        }

        /// <summary>审核: a draft order with lines becomes audited</summary>
        private void btn_审核_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = get_选中草稿();
            if (o == null) return;
            os_Zhang_In_Order lines = biz_Zhang_In_Order.Query_osByCond("where 订单票ID=" + o.订单票ID);
            if (lines == null || lines.objs == null || lines.objs.Length < 1)
            {
                MessageBox.Show("订单没有商品，不能审核！");
                return;
            }
            if (MessageBox.Show("确定审核订单[" + o.票号 + "]吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // The drafts are read again, so the audited order leaves the list.
            if (set_订单状态(o, "未审核", "已审核")) refresh_List草稿();
        }

        private void btn_删除草稿_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = get_选中草稿();
            if (o == null) return;
            if (MessageBox.Show("确定删除订单[" + o.票号 + "]吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            string s = Parameters.CaiGou.采购订单.Delete_采购订单(o.订单票ID.ToString());
            // An empty string means the delete succeeded; any other text is shown.
            if (s != "") MessageBox.Show(s);
            refresh_List草稿();
        }

        /// <summary>清空: deletes every draft order listed</summary>
        private void btn_清空草稿_Click(object sender, EventArgs e)
        {
            if (lstv_草稿.Items.Count < 1) return;
            if (MessageBox.Show("确定删除全部订单草稿吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            foreach (ListViewItem item in lstv_草稿.Items)
            {
                string s = Parameters.CaiGou.采购订单.Delete_采购订单(((o_Piao_In_Order)item.Tag).订单票ID.ToString());
                if (s != "")
                {
                    MessageBox.Show(s);
                    // The first failure stops the loop; orders deleted before it stay deleted, and
                    // the list is read again in either case.
                    break;
                }
            }
            refresh_List草稿();
        }

        /// <summary>反审核: an audited order from which no stock-in bill was made goes back to the drafts</summary>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = get_选中已审核();
            if (o == null || !_isHave_单据反审核权) return;
            // Any non-null result counts as bills already made from the order.
            if (get_订单入库单(o.订单票ID) != null)
            {
                MessageBox.Show("订单已生成入库单，不能反审核！");
                return;
            }
            if (MessageBox.Show("确定反审核订单[" + o.票号 + "]吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            if (set_订单状态(o, "已审核", "未审核")) refresh_List已审核();
        }

        /// <summary>完成: the audited order is done with (no more stock-in bills are made from it)</summary>
        private void btn_完成_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = get_选中已审核();
            if (o == null) return;
            if (MessageBox.Show("确定完成订单[" + o.票号 + "]吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // Once done, the order moves to the 已完成 tab and leaves this list.
            if (set_订单状态(o, "已审核", "已完成")) refresh_List已审核();
        }

        private void btn_反完成_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = get_选中已完成();
            if (o == null) return;
            if (MessageBox.Show("确定反完成订单[" + o.票号 + "]吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // The order goes back to audited, so stock-in bills can again be made from it.
            if (set_订单状态(o, "已完成", "已审核")) refresh_List已完成();
        }

        /// <summary>deletes an audited order from which no stock-in bill was made</summary>
        private void btn_删除已审核_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = get_选中已审核();
            if (o == null || !_isHave_单据反审核权) return;
            if (get_订单入库单(o.订单票ID) != null)
            {
                MessageBox.Show("订单已生成入库单，不能删除！");
                return;
            }
            if (MessageBox.Show("确定删除订单[" + o.票号 + "]吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            string s = Parameters.CaiGou.采购订单.Delete_采购订单(o.订单票ID.ToString());
            if (s != "") MessageBox.Show(s);
            refresh_List已审核();
        }
        #endregion

        #region 入库单
        /// <summary>opens a stock-in bill in the stock-in editor inside this window ("Edit" or "Read")</summary>
        private void Open_入库单(o_Piao_In oPiaoIn, string windowState)
        {
            _oPiaoIn = oPiaoIn;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _FrmInLibEdit = new Frm_InLib_Edit();
            _FrmInLibEdit.TopLevel = false;
            _FrmInLibEdit._PiaoType = "采购入库";
            _FrmInLibEdit._WindowState = windowState;
            // oPiaoIn must not be null, since its 入库票ID is read here.
            _FrmInLibEdit._PiaoInID = oPiaoIn.入库票ID.ToString();
            _FrmInLibEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmInLibEdit);
            _FrmInLibEdit.Dock = DockStyle.Fill;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.BringToFront();
            // As with orders, the tabs and top buttons stay off until the editor closes.
            panel_TopBtns.Enabled = tab_订单.Enabled = false;
        }

        /// <summary>生成入库单: a new (unaudited) purchase receipt of what the selected audited order has not yet brought in,
        /// opened in the stock-in editor</summary>
        private void btn_新入库票_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = get_选中已审核();
            if (o == null) return;
            DataSet ds = new db_Piao_In_Order().DoSearch明细("订单票ID = " + o.订单票ID);
            List<o_Zhang_In> lines = new List<o_Zhang_In>();
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Only goods with a positive 未入库 quantity become lines; zero or negative rows
                    // are skipped.
                    decimal d未入库 = Frame.DataType.decimal_from_obj(dr["未入库"]);
                    if (d未入库 <= 0) continue;
                    o_Zhang_In z = new o_Zhang_In();
                    z.商品ID = Frame.DataType.int_from_obj(dr["商品ID"]);
                    z.数量 = d未入库;
                    z.进价 = Frame.DataType.decimal_from_obj(dr["进价"]);
                    // Example: 未入库 4 at 进价 2.5 gives a 金额 of 10.00.
                    z.金额 = Math.Round(z.数量 * z.进价, 2);
                    z.时间 = DateTime.Now;
                    z.帐备注 = Convert.ToString(dr["备注"]);
                    // Every line carries the order's supplier.
                    z.帐供应商ID = o.供应商ID;
                    lines.Add(z);
                }
            }
            if (lines.Count < 1)
            {
                MessageBox.Show("订单的商品已全部入库！");
                return;
            }
            o_Piao_In p = new o_Piao_In();
            p.供应商ID = o.供应商ID;
            p.仓库ID = o.仓库ID;
            p.入库方式 = "采购入库";
            p.日期 = DateTime.Today;
            p.时间 = DateTime.Now;
            p.操作员 = Frame.global_Set.sNowOperatorName;
            p.采购员 = o.经办人;
            p.订单票ID = o.订单票ID;
            // The number is the current time to the second, fourteen digits.
            p.票号 = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
            p.单据号 = o.单据号;
            p.备注 = o.备注;
            // The header's line count and amount are the sums of the lines built above.
            p.品种数 = lines.Count;
            foreach (o_Zhang_In z in lines) p.入库金额 += z.金额;
            string s = Parameters.CaiGou.采购订单.New_采购入库单(p, lines.ToArray());
            // A non-empty message means the bill was not created and nothing is opened.
            if (s != "")
            {
                MessageBox.Show(s);
                return;
            }
            // The new bill is read again by p.入库票ID and opened for editing.
            Open_入库单(biz_Piao_In.Query_oByID(p.入库票ID.ToString()), "Edit");
        }

        private void btn_打开入库单_Click(object sender, EventArgs e)
        {
            o_Piao_In p = get_选中入库单(lstv_入库单_审核订单, dgv_订单生成入库单, "订单生成入库单_入库票ID");
            // Audited bills open read-only; the others open for editing.
            if (p != null) Open_入库单(p, p.状态 == "已审核" ? "Read" : "Edit");
        }

        private void btn_查看入库单_Click(object sender, EventArgs e)
        {
            o_Piao_In p = get_选中入库单(lstv_入库单_完成订单, dgv_订单对应的入库单, "订单对应的入库单_入库票ID");
            if (p != null) Open_入库单(p, "Read");
        }

        /// <summary>deletes an unaudited stock-in bill made from the order</summary>
        private void btn_删除草稿入库单_Click(object sender, EventArgs e)
        {
            o_Piao_In p = get_选中入库单(lstv_入库单_审核订单, dgv_订单生成入库单, "订单生成入库单_入库票ID");
            if (p == null) return;
            // Only unaudited bills can be deleted here.
            if (p.状态 == "已审核")
            {
                MessageBox.Show("入库单已审核，不能删除！");
                return;
            }
            if (MessageBox.Show("确定删除入库单[" + p.票号 + "]吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            string s = Parameters.CaiGou.采购入库.Delete_PiaoZhang_采购入库(p.入库票ID.ToString());
            if (s != "") MessageBox.Show(s);
            // Only the bills beside the order are read again.
            ReFresh_list审核订单对应入库单();
        }
        #endregion
    }
}
