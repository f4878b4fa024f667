/*
 * Runs a list window of sales bills. This function's drafts are queried into both a grid and an
 * icon list, refresh_List已入库 fills the second pair, and Set_样式 decides which pair is visible.
 * Every path that can change bills reloads both lists: an editor's change or close, hiding the
 * editor panel, style choices and the date controls. Bills open in Frm_OutLib_EditX, owned by the
 * MDI parent or this form. Closing the list first closes those editors and refuses to close while
 * one stays open. Keys and double-clicks go through the buttons' Click handlers, and the last
 * region wraps single reads, comparisons, assignments and calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock.OutLib
{
    /// <summary>
    /// 第二个销售单列表（成品——销售单）：各部分调用、别处没有的成员（窗体字段、草稿列表、打开销售单、设计器接上的事件）
    /// 和反审核、删除、复制、退货用的小方法（各是调用处要的一个取值、比较、赋值或别处已有的一件事）
    /// </summary>
    public partial class Frm_OutLib
    {
        /// <summary>列表的样式：大图标或详细信息（菜单项的文字）</summary>
        string str_样式 = "";
        Parameters.My_System.BusyState_功能 _myBusyState = Parameters.My_System.BusyState_功能.销售出库;

        public Frm_OutLib()
        {
            InitializeComponent();
        }

        /// <summary>要打开的销售单：新票（PiaoID 0）、修改或查看一张票</summary>
        class State_PiaoOut
        {
            public int PiaoID;
            public bool is_只读;

            public bool Init新票()
            {
                PiaoID = 0;
                return true;
            }

            /// <summary>
            /// Fails for 0 or a negative ID, so callers open an editor only for an existing bill.
            /// </summary>
            public bool Init打开(int int_销售票ID)
            {
                PiaoID = int_销售票ID;
                return PiaoID > 0;
            }

            public bool Init查看(int int_销售票ID)
            {
                // The read-only flag is set before the ID is checked, so it stays set even when
                // the ID is rejected.
                is_只读 = true;
                return Init打开(int_销售票ID);
            }
        }

        /// <summary>在销售单编辑窗口里打开；窗口关闭或票变了时重读列表</summary>
        private void Open_销售票(State_PiaoOut state)
        {
            Frm_OutLib_EditX frm = new Frm_OutLib_EditX(state.PiaoID);
            // Both the editor's change event and its closing reload the drafts and the second
            // list, so saves made while the editor is still open show up at once.
            frm.ev_票已变 += delegate { refresh_List草稿(); refresh_List已入库(); };
            frm.FormClosed += delegate { refresh_List草稿(); refresh_List已入库(); };
            // With the MDI parent (or this form) as owner, the editor appears in the OwnedForms
            // that Frm_OutLib_FormClosing walks.
            frm.Owner = this.MdiParent == null ? this : this.MdiParent;
            frm.Show();
        }

        /// <summary>本功能的草稿票</summary>
        private void refresh_List草稿()
        {
            lstv_草稿.Items.Clear();
            // Drafts are rows with StateID 1 that belong to this function, newest ID first. The
            // trimmed FunctionName is passed as parameter @p0 rather than spliced into the SQL.
            DataTable dt = ParamQuery.Table("select * from o_Piao_Out where StateID=1 and FK_Function=@p0 order by ID desc", FunctionName.Trim());
            // The grid and the icon list show the same table, so switching style needs no new
            // query.
            dgv_草稿.DataSource = dt;
            foreach (DataRow dr in dt.Rows)
            {
                // An empty FK_WHERE shows as "店铺" and the second column is left blank. MONEY_SALE
                // is shown with two decimals, so 12.5 becomes "12.50".
                ListViewItem li = new ListViewItem(new string[] { dr["FK_WHERE"].ToString() == "" ? "店铺" : dr["FK_WHERE"].ToString(), "",
                    "数量：" + dr["NUM_TOTAL"], "操作员:" + dr["操作员"], "品种：" + dr["NUM_KIND"] + " 应付：" + DataTypeX(dr["MONEY_SALE"]).ToString("0.00") });
                // Keeps the bill's row ID on the item so a selected item leads back to its bill.
                li.Tag = dr["ID"];
                li.ImageKey = "小盒";
                // Every draft goes into the first group, so lstv_草稿 must have at least one group
                // defined.
                li.Group = lstv_草稿.Groups[0];
                lstv_草稿.Items.Add(li);
            }
        }

        static decimal DataTypeX(object o)
        {
            return Frame.DataType.decimal_from_obj(o);
        }

        private void Set_样式(string str)
        {
            str_样式 = str;
            // The style is recognised by comparing with the menu item's text, so the value passed
            // in must match that text exactly.
            bool is_详细 = str_样式 == 详细信息ToolStripMenuItem.Text;
            // The detail style shows the two grids and hides the two icon lists; any other text
            // does the reverse.
            dgv_草稿.Visible = dgv_审核.Visible = is_详细;
            lstv_草稿.Visible = lstv_已收款.Visible = !is_详细;
        }

        #region 窗口事件
        private void Frm_OutLib_Load(object sender, EventArgs e)
        {
            // InitImageList runs before the lists are filled with items that use the image key
            // "小盒".
            InitImageList();
            Set_样式(大图标ToolStripMenuItem.Text);
            // Unapproval is enabled only for operators holding the 销售反审核权 right under 销售管理.
            btn_反审核.Enabled = Common.Glo.Is_有操作权限(Common.Glo.Get_操作员权限(), "销售管理", "销售反审核权");
            // The date starts on today, and both lists are loaded at the end.
            dtp_日期.Value = DateTime.Now.Date;
            rb_今天.Checked = true;
            refresh_List草稿();
            refresh_List已入库();
        }

        private void Frm_OutLib_Shown(object sender, EventArgs e)
        {
            lstv_草稿.Focus();
        }

        /// <summary>关闭列表时先关掉它打开的销售单（各自保存）；有一张不能关时列表也不关</summary>
        private void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Editors are given the MDI parent or this form as owner, so the same owner is
            // searched here.
            Form owner = this.MdiParent == null ? this : this.MdiParent;
            foreach (Form f in owner.OwnedForms)
            {
                if (!(f is Frm_OutLib_EditX)) continue;
                f.Close();
                // The editor can refuse to close. If it is still visible after Close, closing the
                // list is cancelled too, while the other editors are still asked to close.
                if (f.Visible) e.Cancel = true;
            }
        }

        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking a button also raises CheckedChanged; reacting only to the newly checked
            // button refreshes once per switch.
            if (((RadioButton)sender).Checked) refresh_List已入库();
        }

        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            dtp_日期.Value = dtp_日期.Value.AddDays(1);
            // If rb_指定日期 was already checked, no CheckedChanged is raised, which is why the list
            // is refreshed explicitly next.
            rb_指定日期.Checked = true;
            refresh_List已入库();
        }

        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            // Same as the forward button, one day back.
            dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            rb_指定日期.Checked = true;
            refresh_List已入库();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_List草稿();
            refresh_List已入库();
        }

        /// <summary>样式菜单（大图标、详细信息；草稿、审核表格的隐藏列和布局）</summary>
        private void btn_样式_Click(object sender, EventArgs e)
        {
            // Drops the style menu directly below the button.
            contextMenuStrip_样式.Show(btn_样式, 0, btn_样式.Height);
        }

        private void 大图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared by both style items: the clicked item's text picks the style, then both lists
            // are reloaded for it.
            Set_样式(((ToolStripItem)sender).Text);
            refresh_List草稿();
            refresh_List已入库();
        }

        private void 草稿隐藏列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show_隐藏列(dgv_草稿);
        }

        private void 审核隐藏列ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Show_隐藏列(dgv_审核);
        }

        private void Show_隐藏列(DataGridView dgv)
        {
            // Lets the user choose which columns of the given grid are hidden, in a modal dialog.
            Frame.MyControls.Frm_dgvHideCol frm = new Frame.MyControls.Frm_dgvHideCol();
            frm.dgv_Main = dgv;
            frm.ShowDialog();
        }

        private void 草稿保存布局ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the draft grid's current column widths as the user's layout.
            dgvToolButton_草稿单.SaveSetting_用户自定义列宽度();
        }

        private void 审核保存布局ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dgvToolButton_审核.SaveSetting_用户自定义列宽度();
        }

        private void panel_出库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // Reloads only when the panel becomes hidden; showing it does nothing.
            if (((Control)sender).Visible) return;
            refresh_List草稿();
            refresh_List已入库();
        }

        private void dgv_草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking a header opens nothing.
            if (e.RowIndex >= 0) btn_打开.PerformClick();
        }

        private void dgv_审核_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btn_查看.PerformClick();
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reuses btn_打开's Click handler, which decides what to open.
            btn_打开.PerformClick();
        }

        private void lstv_已收款_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens and Delete deletes through the buttons' handlers; the two keys are
            // tested independently.
            if (e.KeyCode == Keys.Enter) btn_打开.PerformClick();
            if (e.KeyCode == Keys.Delete) btn_删除.PerformClick();
        }

        /// <summary>从已审核的销售订单生成销售单（草稿）并打开</summary>
        private void btn_从销售订单生成销售单_Click(object sender, EventArgs e)
        {
            FrmD_从销售订单生成销售单 frm = new FrmD_从销售订单生成销售单();
            // Stops when the dialog is cancelled or produced no bill.
            if (frm.ShowDialog() != DialogResult.OK || frm._oPiaoOut == null) return;
            // A nonempty ErrMsg means generation failed; it is shown and nothing is opened.
            if (frm._oPiaoOut.ErrMsg != null && frm._oPiaoOut.ErrMsg != "")
            {
                MessageBox.Show(frm._oPiaoOut.ErrMsg);
                return;
            }
            // The new draft is listed before its editor opens; an ID of 0 or less opens nothing.
            refresh_List草稿();
            State_PiaoOut state = new State_PiaoOut();
            if (state.Init打开(frm._oPiaoOut.销售票ID)) Open_销售票(state);
        }

        /// <summary>销售查询（报表窗口，按类名建，同菜单）</summary>
        private void btn_销售查询_Click(object sender, EventArgs e)
        {
            // The report window is created by class name from the client executable; a null
            // command means it could not be found.
            Frame.ICommand cmd = Frame.CommandGenerator.GetCommand("DataQuery.FrmQ_销售查询", "\\Client.exe");
            if (cmd == null)
            {
                MessageBox.Show("未找到功能：销售查询");
                return;
            }
            Frame.ControlParameters oPara = new Frame.ControlParameters();
            oPara.Caption = "销售查询";
            // It opens as an MDI child only when this list itself is one, hosted by the same MDI
            // parent.
            oPara.isMdiWindow = this.MdiParent != null;
            cmd.Execute(this.MdiParent, oPara);
        }
        #endregion

        #region 反审核、删除、复制和退货用的小方法
        // 隐藏的字符串（字符串表）
        static string GetString(int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }
        // 比较、转换、消息
        static bool IsEqual(string a, string b) { return a == b; }
        static bool NotEqual(string a, string b) { return a != b; }
        static int ToInt(object o) { return Convert.ToInt32(o); }
        /// <summary>
        /// Convert.ToInt32 returns 0 for null and throws FormatException for text that is not an
        /// integer.
        /// </summary>
        static int ParseInt(string s) { return Convert.ToInt32(s); }
        static string ConcatParts(object[] parts) { return string.Concat(parts); }
        /// <summary>
        /// Sign flip, so 120.50 becomes -120.50.
        /// </summary>
        static decimal Negate(decimal d) { return -d; }
        /// <summary>
        /// The bill number is the prefix followed by the date formatted with CommFun.str_format_编码.
        /// </summary>
        static string MakeBillNo(string str_前缀, DateTime d) { return str_前缀 + d.ToString(Frame.CommFun.str_format_编码); }
        static DateTime GetNow() { return DateTime.Now; }
        /// <summary>
        /// Date only, with the time at midnight.
        /// </summary>
        static DateTime GetToday() { return DateTime.Now.Date; }
        static string GetCurrentUser() { return Common.Glo.str_当前用户(); }
        static void ShowMessage(string s) { MessageBox.Show(s); }
        static void ShowMessageBox(string s, string caption, MessageBoxButtons b, MessageBoxIcon i) { MessageBox.Show(s, caption, b, i); }
        static DialogResult AskMessageBox(string s, string caption, MessageBoxButtons b, MessageBoxIcon i, MessageBoxDefaultButton d) { return MessageBox.Show(s, caption, b, i, d); }
        static DialogResult ShowFormDialog(Form f) { return f.ShowDialog(); }
        // 控件
        static string GetItemText(ToolStripItem item) { return item.Text; }
        static ListView.ListViewItemCollection GetItems(ListView lstv) { return lstv.Items; }
        static int GetItemCount(ListView.ListViewItemCollection items) { return items.Count; }
        static ListView.SelectedListViewItemCollection GetSelectedItems(ListView lstv) { return lstv.SelectedItems; }
        static int GetSelectedCount(ListView.SelectedListViewItemCollection items) { return items.Count; }
        /// <summary>
        /// Indexes the selection directly, so callers must check the selected count first; an index
        /// out of range throws.
        /// </summary>
        static ListViewItem GetSelectedItem(ListView.SelectedListViewItemCollection items, int i) { return items[i]; }
        static object GetTag(ListViewItem item) { return item.Tag; }
        /// <summary>
        /// CurrentRow is null when the grid has no current cell.
        /// </summary>
        static DataGridViewRow GetCurrentRow(DataGridView dgv) { return dgv.CurrentRow; }
        static DataGridViewCellCollection GetCells(DataGridViewRow row) { return row.Cells; }
        static DataGridViewCell GetCell(DataGridViewCellCollection cells, string name) { return cells[name]; }
        static object GetCellValue(DataGridViewCell cell) { return cell.Value; }
        // 销售票：读、删、反审核、由一张票生成新票（复制或整单退货）
        static object QueryPiao(string id) { return biz_Piao_Out.Query_oByID(id); }
        static object DeletePiao(string id) { return Parameters.XiaoShou.销售出库.Delete_PiaoZhang_销售出库(id); }
        static object CheckUnAudit(int id) { return GetReviewResult(id); }
        static object UnAuditPiao(string id) { return Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(id); }
        /// <summary>
        /// Copying and whole-bill return both take the original bill and the new header; the lines
        /// the new bill gets are decided inside those calls.
        /// </summary>
        static object CreateSalesCopy(o_Piao_Out old, o_Piao_Out piao) { return Parameters.XiaoShou.销售出库.CreateAllPiaoOut_销售出库(old, piao); }
        static object CreateSalesReturn(o_Piao_Out old, o_Piao_Out piao) { return Parameters.XiaoShou.销售出库.CreateAllPiaoOut_销售退货(old, piao); }
        /// <summary>
        /// Fails for IDs of 0 or less, as State_PiaoOut.Init打开 does.
        /// </summary>
        static bool InitOpen(State_PiaoOut state, int id) { return state.Init打开(id); }
        static int GetPiaoId(o_Piao_Out p) { return p.销售票ID; }
        static string GetBillNo(o_Piao_Out p) { return p.单据号; }
        // 新票的票头：取原票的、或新设的
        static int GetCustomerId(o_Piao_Out p) { return p.顾客ID; }
        static int GetWarehouseId(o_Piao_Out p) { return p.仓库ID; }
        static decimal GetSalesAmount(o_Piao_Out p) { return p.销售金额; }
        static string GetSalesman(o_Piao_Out p) { return p.业务员; }
        static decimal GetCostAmount(o_Piao_Out p) { return p.成本金额; }
        static decimal GetProfit(o_Piao_Out p) { return p.利润; }
        static string GetRemark(o_Piao_Out p) { return p.备注; }
        static int GetItemKinds(o_Piao_Out p) { return p.品种数; }
        static void SetOperator(o_Piao_Out p, string v) { p.操作员 = v; }
        static void SetTime(o_Piao_Out p, DateTime v) { p.时间 = v; }
        static void SetCustomerId(o_Piao_Out p, int v) { p.顾客ID = v; }
        static void SetBillNo(o_Piao_Out p, string v) { p.单据号 = v; }
        static void SetWarehouseId(o_Piao_Out p, int v) { p.仓库ID = v; }
        /// <summary>
        /// The debt is set to the full sales amount, so a bill built this way starts entirely
        /// unpaid.
        /// </summary>
        static void SetSalesAmountAndDebt(o_Piao_Out p, decimal v) { p.销售金额 = v; p.欠款额 = v; }
        static void SetSalesman(o_Piao_Out p, string v) { p.业务员 = v; }
        static void SetDate(o_Piao_Out p, DateTime v) { p.日期 = v; }
        static void SetPiaoState(o_Piao_Out p, string v) { p.票状态 = v; }
        static void SetCostAmount(o_Piao_Out p, decimal v) { p.成本金额 = v; }
        static void SetProfit(o_Piao_Out p, decimal v) { p.利润 = v; }
        static void SetSalesMode(o_Piao_Out p, string v) { p.销售方式 = v; }
        static void SetRemark(o_Piao_Out p, string v) { p.备注 = v; }
        static void SetItemKinds(o_Piao_Out p, int v) { p.品种数 = v; }
        #endregion
    }
}
