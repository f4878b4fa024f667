/*
 * Lists the stock-in bills of one kind, chosen by the menu entry's FunctionName, and lets the user
 * open, copy, void and unaudit them. Drafts are read by refresh_List草稿 and booked bills by
 * refresh_List已入库. Each list shows either as a large-icon list view or as a grid, and get_选中草稿票
 * and get_选中已入库票 read the selection from whichever view is current. A bill window placed in
 * panel_编辑窗口容器 hides the panel when it closes. The panel's VisibleChanged handler then clears it,
 * drops the editor references, rereads both lists and turns the buttons back on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    // Frm_InLib (the stock-in bill list: purchase receipt, purchase return, overflow, loss, one menu entry each by its
    // FunctionName): the members its pieces call and no piece declares, and the handlers its designer wires. Drafts
    // (unaudited bills) are listed on the left, booked bills on the right; a bill opens in Frm_InLib_Edit inside
    // panel_编辑窗口容器, and the lists are read again when that window closes.
    public partial class Frm_InLib
    {
        public Frm_InLib()
        {
            InitializeComponent();
        }

        /// <summary>the 入库方式 of this menu entry's bills (the menu's FunctionName, or the type itself)</summary>
        private string str_入库方式
        {
            get
            {
                // Any other FunctionName is returned unchanged, so a menu entry can carry the bill
                // type itself.
                switch (FunctionName)
                {
                    case "张三": return "采购入库";
                    case "李四": return "采购退货";
                    case "王五": return "报溢";
                    case "赵六": return "报损";
                    default: return FunctionName;
                }
            }
        }

        /// <summary>
        /// Both purchase types share the purchase-only buttons and the purchase unaudit path in
        /// btn_反审核_Click; overflow and loss take the other path.
        /// </summary>
        private bool is_采购 { get { return str_入库方式 == "采购入库" || str_入库方式 == "采购退货"; } }

        /// <summary>the unaudited bills of this entry, in both views</summary>
        void refresh_List草稿()
        {
            lstv_草稿.Items.Clear();
            // Drafts are bills of this type that are neither deleted nor booked, newest ID first.
            // Quotes in the type are doubled so the value stays one SQL string literal.
            DataSet ds = new db_Goods().SelectBySql("select * from Erp_piao_in where Bill_功能名 = '" + str_入库方式.Replace("'", "''")
                + "' and Bill_是否删除 = 0 and Bill_是否入库 = 0 order by ID desc");
            // The grid is bound before the early return, so it comes out empty rather than stale
            // when the query gives no table.
            dgv_草稿.DataSource = (ds == null || ds.Tables.Count < 1) ? null : ds.Tables[0];
            if (ds == null || ds.Tables.Count < 1) return;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                o_Piao_In o = new o_Piao_In();
                o.Mapping(dr);
                // Each row becomes a bill object for the icon view, and Add_草稿票 gets the supplier
                // and warehouse names read straight from the row.
                Add_草稿票(o, dr["Bill_供应商"].ToString(), dr["Bill_仓库"].ToString());
            }
        }

        /// <summary>the list's buttons, off while a bill is open in the editor</summary>
        void setButtonsEnabled(bool is_可用)
        {
            btn_新票.Enabled = btn_打开.Enabled = btn_删除.Enabled = btn_刷新.Enabled = btn_样式.Enabled = is_可用;
            // These four are on only for the two purchase types, and only while the list is
            // usable.
            btn_整单退货.Enabled = btn_复制采购票.Enabled = btn_从采购订单生成入库单.Enabled = btn_新商品入库.Enabled = is_可用 && is_采购;
            btn_查看.Enabled = btn_反审核.Enabled = btn_入库查询.Enabled = btn_清空.Enabled = is_可用;
            // This second assignment decides 反审核: it also needs the unaudit right read in
            // Frm_InLib_Load.
            btn_反审核.Enabled = is_可用 && _IsHave单据反审核权;
        }

        void refresh_Lists()
        {
            refresh_List草稿();
            refresh_List已入库();
        }

        /// <summary>the booked bill selected in either view, or null</summary>
        o_Piao_In get_选中已入库票()
        {
            // In icon view each item's Tag holds the bill object itself. In grid view the bill is
            // reloaded by the ID in the 已审核_入库票ID cell.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                return lstv_已入库.SelectedItems.Count < 1 ? null : (o_Piao_In)lstv_已入库.SelectedItems[0].Tag;
            if (dgv_已入库.SelectedRows.Count < 1) return null;
            return biz_Piao_In.Query_oByID(dgv_已入库.SelectedRows[0].Cells["已审核_入库票ID"].Value.ToString());
        }

        /// <summary>the draft selected in either view, or null</summary>
        o_Piao_In get_选中草稿票()
        {
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                return lstv_草稿.SelectedItems.Count < 1 ? null : (o_Piao_In)lstv_草稿.SelectedItems[0].Tag;
            // The grid path reloads the draft by the ID in the 草稿_入库票ID cell rather than using the
            // bound row.
            if (dgv_草稿.SelectedRows.Count < 1) return null;
            return biz_Piao_In.Query_oByID(dgv_草稿.SelectedRows[0].Cells["草稿_入库票ID"].Value.ToString());
        }

        private void Frm_InLib_Load(object sender, EventArgs e)
        {
            // Purchase returns get their own busy state; every other type, overflow and loss
            // included, uses the purchase-receipt one.
            _myBusyState = str_入库方式 == "采购退货" ? Parameters.My_System.BusyState_功能.采购退货 : Parameters.My_System.BusyState_功能.采购入库;
            // The unaudit right is checked under 采购入库 whatever type this entry lists.
            _IsHave单据反审核权 = CommonFunction.Is_有权限(Frame.global_Set.sNowOperatorID, "采购入库", "v反审核");
            _isHave_表格工具使用权 = Frame.global_Set.IsHave_表格工具使用权 || Frame.global_Set.is_管理员;
            dgvToolButton_草稿.Visible = dgvToolButton_已入库.Visible = _isHave_表格工具使用权;
            // Shown only for 采购入库. On a 采购退货 entry, setButtonsEnabled still enables them, but they
            // stay hidden.
            btn_整单退货.Visible = btn_复制采购票.Visible = btn_从采购订单生成入库单.Visible = btn_新商品入库.Visible = str_入库方式 == "采购入库";
            panel_编辑窗口容器.Visible = false;
            // Hooked here, so every bill window later put in the panel gets the close handler.
            panel_编辑窗口容器.ControlAdded += panel_编辑窗口容器_ControlAdded;
            dtp_日期.Value = DateTime.Today;
            set_窗体样式(enum_窗体样式_大图标或列表.大图标);
            rb_今天.Checked = true;
            // Both lists are read only after the style and date choice are set, so the first read
            // uses them.
            refresh_Lists();
            setButtonsEnabled(true);
        }

        private void Frm_InLib_Shown(object sender, EventArgs e)
        {
            lstv_草稿.Focus();
        }

        /// <summary>an open bill is closed first (its own closing may keep it open, and this window with it)</summary>
        private void Frm_InLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each bill window in the panel is asked to close. If one is still alive afterwards,
            // its own closing refused, so this window is kept open too.
            foreach (Control c in panel_编辑窗口容器.Controls)
            {
                Form f = c as Form;
                if (f == null || f.IsDisposed) continue;
                f.Close();
                if (!f.IsDisposed) e.Cancel = true;
            }
        }

        /// <summary>the bill window put in the panel is followed: when it closes the lists come back</summary>
        private void panel_编辑窗口容器_ControlAdded(object sender, ControlEventArgs e)
        {
            Form f = e.Control as Form;
            // Hiding the panel is the only signal the bill window gives back; the VisibleChanged
            // handler does the rest.
            if (f != null) f.FormClosed += (s, a) => panel_编辑窗口容器.Visible = false;
        }

        private void panel_入库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // Only the change to hidden matters; showing the panel does nothing here.
            if (panel_编辑窗口容器.Visible) return;
            // The closed window is removed and both editor references cleared, so the next open
            // starts a new one.
            panel_编辑窗口容器.Controls.Clear();
            _FrmInLibEdit = null;
            _FrmInLibEditNew = null;
            refresh_Lists();
            setButtonsEnabled(true);
        }

        void set_窗体样式(enum_窗体样式_大图标或列表 style)
        {
            _Global_窗体样式 = style;
            // Only one view of each list is visible at a time, and _Global_窗体样式 tells the
            // selection getters which one to read.
            bool is_大图标 = style == enum_窗体样式_大图标或列表.大图标;
            lstv_草稿.Visible = lstv_已入库.Visible = is_大图标;
            dgv_草稿.Visible = dgv_已入库.Visible = !is_大图标;
            MenuItem_大图标.Checked = is_大图标;
            MenuItem_详细信息.Checked = !is_大图标;
        }

        private void MenuItem_大图标_Click(object sender, EventArgs e)
        {
            set_窗体样式(enum_窗体样式_大图标或列表.大图标);
        }

        private void MenuItem_详细信息_Click(object sender, EventArgs e)
        {
            set_窗体样式(enum_窗体样式_大图标或列表.详细信息);
        }

        private void btn_样式_Click(object sender, EventArgs e)
        {
            // The menu drops just under the button, since the y offset is its height.
            contextMenuStrip_样式.Show(btn_样式, 0, btn_样式.Height);
        }

        private void MenuItem_草稿_隐藏列_Click(object sender, EventArgs e)
        {
            // The grid tool button's own menu item is clicked, so hiding columns behaves exactly
            // as it does from that button.
            dgvToolButton_草稿.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_草稿_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_草稿.SaveSetting_用户自定义列宽度();
        }

        private void MenuItem_已入库_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_已入库.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_已入库_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_已入库.SaveSetting_用户自定义列宽度();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_Lists();
        }

        /// <summary>作废: deletes the selected draft with its lines</summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_Piao_In o = get_选中草稿票();
            if (o == null) return;
            if (MessageBox.Show("确定作废选中的" + str_入库方式 + "单吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // An empty string means the void succeeded; anything else is shown as the reason. Only
            // drafts are affected, so only that list is reread.
            string s = Parameters.CaiGou.采购入库.Delete_PiaoZhang_采购入库(o.入库票ID.ToString());
            if (s != "") MessageBox.Show(s);
            refresh_List草稿();
        }

        private void btn_新商品入库_Click(object sender, EventArgs e)
        {
            _state_窗口票状态 = State_窗口票状态.新增新商品入库票;
            Open_采购票(_state_窗口票状态);
        }

        /// <summary>a new unaudited purchase receipt with the lines of a booked one</summary>
        private void btn_复制采购票_Click(object sender, EventArgs e)
        {
            FrmD_ChoosePiaoIn frm = new FrmD_ChoosePiaoIn();
            frm._sPiaoType = str_入库方式;
            frm._sPiaoState = "已审核";
            // The dialog offers only audited bills of this type. Cancelling, or confirming without
            // a choice, leaves nothing created.
            if (frm.ShowDialog() != DialogResult.OK || frm._oPiaoIn == null) return;
            o_Piao_In o = frm._oPiaoIn, n = new o_Piao_In();
            // Only the header is taken from the chosen bill; date, time and operator are the
            // current ones.
            n.供应商ID = o.供应商ID; n.仓库ID = o.仓库ID; n.入库方式 = o.入库方式; n.采购员 = o.采购员; n.备注 = o.备注;
            n.日期 = DateTime.Today; n.时间 = DateTime.Now; n.操作员 = Frame.global_Set.sNowOperatorName;
            // The number is the current time as 14 digits, year down to second.
            n.票号 = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
            string s = Parameters.CaiGou.采购入库.New_复制采购入库单(o, n);
            if (s != "")
            {
                MessageBox.Show(s);
                return;
            }
            // New_复制采购入库单 is expected to set the new bill's ID. The copy is reloaded from storage
            // into _oPiaoIn before the editor opens in the copy state.
            _oPiaoIn = biz_Piao_In.Query_oByID(n.入库票ID.ToString());
            _state_窗口票状态 = State_窗口票状态.复制采购票;
            Open_采购票(_state_窗口票状态);
        }

        /// <summary>the purchase orders: their window makes the stock-in bill of an audited order</summary>
        private void btn_从采购订单生成入库单_Click(object sender, EventArgs e)
        {
            Frm_InOrder frm = new Frm_InOrder();
            // The order list opens under the same MDI parent as this window.
            frm.Execute(this.MdiParent, new ControlParameters { FunctionName = "采购订单", Caption = "采购订单" });
        }

        private void dgv_草稿_DataSourceChanged(object sender, EventArgs e)
        {
            // The status, supplier and warehouse cells are filled from each bound row after every
            // rebinding.
            foreach (DataGridViewRow r in dgv_草稿.Rows)
            {
                DataRowView v = r.DataBoundItem as DataRowView;
                if (v == null) continue;
                r.Cells["草稿_草稿或审核"].Value = "草稿";
                r.Cells["草稿_供应商名称"].Value = v["Bill_供应商"];
                r.Cells["草稿_仓库名称"].Value = v["Bill_仓库"];
            }
        }

        private void dgv_草稿_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a cell's content also selects its whole row, which the selection getters
            // read.
            if (e.RowIndex >= 0) dgv_草稿.Rows[e.RowIndex].Selected = true;
        }

        private void dgv_草稿_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The cursor is stored in the grid's client coordinates, matching the e.Location the
            // list view handlers store.
            _UserMousePostion = dgv_草稿.PointToClient(Cursor.Position);
            Open_草稿票();
        }

        private void dgv_草稿_SelectionChanged(object sender, EventArgs e)
        {
            // Open and void need a selected row and no bill already open in the panel.
            btn_打开.Enabled = btn_删除.Enabled = dgv_草稿.SelectedRows.Count > 0 && !panel_编辑窗口容器.Visible;
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Open_草稿票();
            // Delete goes through the same confirmation as the void button.
            if (e.KeyCode == Keys.Delete) btn_删除_Click(sender, e);
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            _UserMousePostion = e.Location;
            Open_草稿票();
        }

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            _UserMousePostion = e.Location;
        }

        private void dgv_已入库_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgv_已入库.Rows)
            {
                DataRowView v = r.DataBoundItem as DataRowView;
                if (v == null) continue;
                r.Cells["已审核_草稿或审核"].Value = "已审核";
                r.Cells["已审核_供应商名称"].Value = v["Bill_供应商"];
                r.Cells["已审核_仓库名称"].Value = v["Bill_仓库"];
            }
        }

        private void dgv_已入库_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) dgv_已入库.Rows[e.RowIndex].Selected = true;
        }

        private void dgv_已入库_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            _UserMousePostion = dgv_已入库.PointToClient(Cursor.Position);
            Open_已审核的票();
        }

        private void dgv_已入库_SelectionChanged(object sender, EventArgs e)
        {
            // Viewing needs a selected booked row and no bill open in the panel.
            btn_查看.Enabled = dgv_已入库.SelectedRows.Count > 0 && !panel_编辑窗口容器.Visible;
        }

        private void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            _UserMousePostion = e.Location;
            Open_已审核的票();
        }

        private void lstv_已入库_MouseUp(object sender, MouseEventArgs e)
        {
            _UserMousePostion = e.Location;
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            Open_已审核的票();
        }

        private void btn_清空_Click(object sender, EventArgs e)
        {
            // Only the booked list is emptied, in both views; the drafts stay.
            lstv_已入库.Items.Clear();
            dgv_已入库.DataSource = null;
        }

        private void btn_入库查询_Click(object sender, EventArgs e)
        {
            refresh_List已入库();
        }

        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            dtp_日期.Value = dtp_日期.Value.AddDays(1);
            // If the specified-date choice is already on, the list is reread here. Otherwise
            // checking it raises CheckedChanged, whose handler does the read.
            if (rb_指定日期.Checked) refresh_List已入库(); else rb_指定日期.Checked = true;
        }

        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            if (rb_指定日期.Checked) refresh_List已入库(); else rb_指定日期.Checked = true;
        }

        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios raise CheckedChanged on a switch, one turning off and one on. Only the
            // one turning on rereads, so a switch reads the list once.
            if (((RadioButton)sender).Checked) refresh_List已入库();
        }

        /// <summary>takes the selected booked bill back out of stock (and the supplier's account); it turns a draft again</summary>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            o_Piao_In o = get_选中已入库票();
            if (o == null) return;
            // A bill already taken into receipts or payments is refused before any stock check.
            if (Is_票已在收付款(o.入库票ID.ToString()))
            {
                MessageBox.Show("本单据已在收付款中，不能反审核");
                return;
            }
            // The stock check refuses unaudit when the goods have already left the warehouse.
            if (Check_数量超出库存(o.入库票ID.ToString(), o.仓库ID.ToString(), "反审核"))
            {
                MessageBox.Show("本单据的商品已出库，库存不足，不能反审核");
                return;
            }
            if (Show_MessageBox("确定反审核本" + str_入库方式 + "单吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // Purchase types and overflow/loss unaudit by different routines. An empty result
            // means success, and any other text is shown as the reason.
            string s = (string)(is_采购 ? UnAudit_采购入库_采购退货(o.入库票ID.ToString()) : UnAudit_报损_报溢(o.入库票ID.ToString()));
            if (s != "") MessageBox.Show(s + "，不能反审核。");
            // Both lists are reread, because a successful unaudit moves the bill from booked back
            // to drafts.
            refresh_Lists();
        }
    }
}
