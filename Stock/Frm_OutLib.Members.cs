/*
 * Lists this function's sales-out tickets in two panes, drafts (StateID 1) and reviewed ones,
 * shown as an icon list or a grid depending on str_样式. From here the user can open, view, copy,
 * fully return, reverse-review or start a ticket. Each action resolves the selected ticket ID from
 * whichever view is visible, loads it into _oPiaoOut and opens Frm_OutLib_EditX, whose change and
 * close events reload both lists. Copy and return build a new draft from a reviewed ticket and
 * open it for editing, and closing this list first closes the edit windows it owns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 销售出库的单据列表：左边草稿票，右边已审核（已收款）的票；打开、新票、复制、整单退货、反审核、删除
    /// </summary>
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 列表的样式：大图标或详细信息（菜单项的文字）
        /// </summary>
        string str_样式 = "";
        /// <summary>
        /// Identifies this function to the busy-state control used for reverse review and after
        /// creating a ticket.
        /// </summary>
        Parameters.My_System.BusyState_功能 _myBusyState = Parameters.My_System.BusyState_功能.销售出库;
        /// <summary>
        /// The ticket last loaded by Open_选中票. It is null after 新票, which makes Open_销售票 open an
        /// empty new ticket.
        /// </summary>
        Parameters.o_Piao_Out _oPiaoOut;
        State_窗口票状态 _state_窗口票状态;

        public Frm_OutLib()
        {
            InitializeComponent();
        }

        #region 列表
        /// <summary>
        /// 草稿票（本功能的、未审核的）
        /// </summary>
        private void refresh_List草稿()
        {
            lstv_草稿.Items.Clear();
            dgv_草稿.DataSource = null;
            // Only drafts of the current function are read, newest first. The same table feeds
            // both the grid and, through Add_草稿票, the icon list, so either view can be shown
            // without a new query.
            DataTable dt = Parameters.ParamQuery.Table("select * from o_Piao_Out where StateID=1 and FK_Function=@p0 order by ID desc", FunctionName.Trim());
            dgv_草稿.DataSource = dt;
            foreach (DataRow dr in dt.Rows)
            {
                Add_草稿票(dr);
            }
        }

        /// <summary>
        /// 按样式显示列表（图标列表或表格）
        /// </summary>
        private void Set_样式(string str)
        {
            str_样式 = str;
            // Detail mode is recognized by comparing against the menu item's text, so any other
            // text means icon mode.
            bool is_详细 = str_样式 == 详细信息ToolStripMenuItem.Text;
            dgv_草稿.Visible = dgv_审核.Visible = is_详细;
            lstv_草稿.Visible = lstv_已收款.Visible = !is_详细;
        }

        /// <summary>
        /// 当前选中的草稿票ID（0：没有选中）
        /// </summary>
        private int Get_选中草稿ID()
        {
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
                return dgv_草稿.CurrentRow == null ? 0 : Convert.ToInt32(dgv_草稿.CurrentRow.Cells[Parameters.o_Piao_Out.Name__编号].Value);
            // In icon mode the ID is the first selected item's Tag.
            return lstv_草稿.SelectedItems.Count < 1 ? 0 : Convert.ToInt32(lstv_草稿.SelectedItems[0].Tag);
        }

        /// <summary>
        /// 当前选中的已审核票ID（0：没有选中）
        /// </summary>
        private int Get_选中审核ID()
        {
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
                return dgv_审核.CurrentRow == null ? 0 : Convert.ToInt32(dgv_审核.CurrentRow.Cells[Parameters.o_Piao_Out.Name__编号].Value);
            return lstv_已收款.SelectedItems.Count < 1 ? 0 : Convert.ToInt32(lstv_已收款.SelectedItems[0].Tag);
        }

        /// <summary>
        /// 打开销售单编辑窗口：新增票是新单，否则打开 _oPiaoOut；窗口关闭或票变了时重读列表
        /// </summary>
        private void Open_销售票(State_窗口票状态 state)
        {
            // ID 0 asks the edit window for a new ticket; that happens in the 新增票 state or when no
            // ticket has been loaded.
            int int_票ID = state == State_窗口票状态.新增票 || _oPiaoOut == null ? 0 : _oPiaoOut.销售票ID;
            Frm_OutLib_EditX frm = new Frm_OutLib_EditX(int_票ID);
            frm.ev_票已变 += delegate { refresh_List草稿(); refresh_List已入库(); };
            frm.FormClosed += delegate { refresh_List草稿(); refresh_List已入库(); };
            // The window is owned by the MDI parent when there is one, so FormClosing can find it
            // through OwnedForms.
            frm.Owner = this.MdiParent == null ? this : this.MdiParent;
            frm.Show();
        }

        private void Open_选中票(int int_票ID, State_窗口票状态 state)
        {
            // IDs below 1 mean nothing was selected, so nothing opens.
            if (int_票ID < 1) return;
            _oPiaoOut = Parameters.biz_Piao_Out.Query_oByID(int_票ID.ToString());
            if (_oPiaoOut == null)
            {
                MessageBox.Show("销售票已经被删除了.");
                refresh_List草稿();
                return;
            }
            _state_窗口票状态 = state;
            Open_销售票(_state_窗口票状态);
        }

        /// <summary>
        /// 由选中的已审核票生成新票（复制：数量不变；整单退货：数量取负），然后打开新票
        /// </summary>
        private void Create_新票(bool is_退货)
        {
            int id = Get_选中审核ID();
            if (id < 1) return;
            // The selected reviewed ticket is read as the source; if it is missing, the method
            // ends quietly.
            Parameters.o_Piao_Out oPiao = Parameters.biz_Piao_Out.Query_oByID(id.ToString());
            if (oPiao == null) return;
            // Read again to get the record that is reset below into a new draft: ID 0, today's
            // date, a fresh XS number, the current operator and zero payments.
            Parameters.o_Piao_Out oNew = Parameters.biz_Piao_Out.Query_oByID(id.ToString());
            oNew.销售票ID = 0;
            oNew.票状态 = Parameters.CommString.PiaoState_草稿;
            oNew.日期 = DateTime.Now.Date;
            oNew.时间 = DateTime.Now;
            oNew.单据号 = "XS" + DateTime.Now.ToString(Frame.CommFun.str_format_编码);
            oNew.操作员 = Common.Glo.str_当前用户();
            oNew.收款额 = oNew.收银 = oNew.优惠额 = oNew.本次积分 = 0;
            oNew.打印次数 = oNew.班组ID = 0;
            oNew.付款说明 = "";
            // A full return negates the totals; for example, 销售金额 100 becomes -100, and so does
            // 欠款额 on the next line.
            if (is_退货)
            {
                oNew.销售金额 = -oNew.销售金额;
                oNew.成本金额 = -oNew.成本金额;
                oNew.利润 = -oNew.利润;
            }
            // Nothing has been collected yet, so the whole sales amount is owed.
            oNew.欠款额 = oNew.销售金额;
            // Both create calls report an error text, and an empty string means success.
            string str = is_退货 ? Parameters.XiaoShou.销售出库.CreateAllPiaoOut_销售退货(oPiao, oNew)
                : Parameters.XiaoShou.销售出库.CreateAllPiaoOut_销售出库(oPiao, oNew);
            // The busy state is released whatever the outcome, before the error check.
            Parameters.My_System.忙状态控制.ReleaseBusy_票(_myBusyState);
            if (str != "")
            {
                MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            refresh_List草稿();
            // Opens the new draft for editing; if the create call left 销售票ID at 0, Open_选中票 does
            // nothing.
            Open_选中票(oNew.销售票ID, State_窗口票状态.修改票);
        }
        #endregion

        #region 窗口事件
        private void Frm_OutLib_Load(object sender, EventArgs e)
        {
            Set_样式(大图标ToolStripMenuItem.Text);
            // Reverse review is available only with the 销售反审核权 permission under 销售管理.
            btn_反审核.Enabled = Common.Glo.Is_有操作权限(Common.Glo.Get_操作员权限(), "销售管理", "销售反审核权");
            dtp_日期.Value = DateTime.Now.Date;
            rb_今天.Checked = true;
            refresh_List草稿();
            refresh_List已入库();
        }

        private void Frm_OutLib_Shown(object sender, EventArgs e)
        {
            lstv_草稿.Focus();
        }

        /// <summary>
        /// 关闭列表时先关掉打开的销售单（各自保存）；有一张不能关时列表也不关
        /// </summary>
        private void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form owner = this.MdiParent == null ? this : this.MdiParent;
            foreach (Form f in owner.OwnedForms)
            {
                // Only sales edit windows are closed, and each one handles its own saving as it
                // closes.
                if (!(f is Frm_OutLib_EditX)) continue;
                f.Close();
                // A window still visible after Close refused to close, so the list stays open as
                // well.
                if (f.Visible) e.Cancel = true;
            }
        }

        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires for the button that lost the check; only the newly checked
            // one reloads.
            if (((RadioButton)sender).Checked) refresh_List已入库();
        }

        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            // Stepping the date switches to the specific-date filter before reloading.
            dtp_日期.Value = dtp_日期.Value.AddDays(1);
            rb_指定日期.Checked = true;
            refresh_List已入库();
        }

        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            rb_指定日期.Checked = true;
            refresh_List已入库();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_List草稿();
            refresh_List已入库();
        }

        /// <summary>
        /// 清空已审核票的列表（只清显示，查询或刷新再读）
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            // This only clears what is shown; refreshing or changing the date reads the tickets
            // again.
            lstv_已收款.Items.Clear();
            dgv_审核.DataSource = null;
        }

        private void btn_显示模式_Click(object sender, EventArgs e)
        {
            // Toggles between the two styles, using the menu item texts as the style values.
            Set_样式(str_样式 == 详细信息ToolStripMenuItem.Text ? 大图标ToolStripMenuItem.Text : 详细信息ToolStripMenuItem.Text);
        }

        private void 大图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clicked menu item's text is the style to apply.
            Set_样式(((ToolStripItem)sender).Text);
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
            Frame.MyControls.Frm_dgvHideCol frm = new Frame.MyControls.Frm_dgvHideCol();
            frm.dgv_Main = dgv;
            frm.ShowDialog();
        }

        private void 草稿保存布局ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgvToolButton_草稿单.SaveSetting_用户自定义列宽度();
        }

        private void 审核保存布局ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dgvToolButton_审核.SaveSetting_用户自定义列宽度();
        }

        private void panel_出库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // Reloads both lists when the edit-window panel is hidden, not when it appears.
            if (((Control)sender).Visible) return;
            refresh_List草稿();
            refresh_List已入库();
        }

        private void dgv_草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row and is ignored.
            if (e.RowIndex >= 0) btn_打开.PerformClick();
        }

        private void dgv_审核_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0) btn_查看.PerformClick();
        }

        private void lstv_已收款_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens and Delete deletes the selected draft, through the buttons' own
            // handlers.
            if (e.KeyCode == Keys.Enter) btn_打开.PerformClick();
            if (e.KeyCode == Keys.Delete) btn_删除.PerformClick();
        }

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) contextMenuStrip_样式.Show(lstv_草稿, e.Location);
        }

        private void lstv_已收款_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) contextMenuStrip_样式.Show(lstv_已收款, e.Location);
        }
        #endregion

        #region 按钮
        private void btn_新票_Click(object sender, EventArgs e)
        {
            _oPiaoOut = null;
            _state_窗口票状态 = State_窗口票状态.新增票;
            Open_销售票(_state_窗口票状态);
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
            Open_选中票(Get_选中草稿ID(), State_窗口票状态.修改票);
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            Open_选中票(Get_选中审核ID(), State_窗口票状态.只读票);
        }

        private void btn_复制销售单_Click(object sender, EventArgs e)
        {
            Create_新票(false);
        }

        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            Create_新票(true);
        }

        /// <summary>
        /// 反审核选中的已审核票：库存、成本、顾客欠款和积分撤回，票回到草稿
        /// </summary>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            int id = Get_选中审核ID();
            if (id < 1) return;
            int int_本机号 = 0;
            // If another station holds this ticket, reverse review is blocked, and int_本机号
            // receives that station's number for the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, id, ref int_本机号))
            {
                MessageBox.Show("其他用户正在编辑该单据(" + int_本机号 + ")，不能反审核！");
                return;
            }
            // Any non-empty err from GetReviewResult is shown, and both lists are reloaded
            // whatever it returned.
            Stock.OutLib.Frm_OutLib.result_反审核检查 result = Stock.OutLib.Frm_OutLib.GetReviewResult(id);
            if (result.err != "") MessageBox.Show(result.err, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            refresh_List草稿();
            refresh_List已入库();
        }

        /// <summary>
        /// 销售查询（报表窗口，按类名建，同菜单）
        /// </summary>
        private void btn_销售查询_Click(object sender, EventArgs e)
        {
            // The query window is created from its class name in Client.exe; null means it could
            // not be found.
            Frame.ICommand cmd = Frame.CommandGenerator.GetCommand("DataQuery.FrmQ_销售查询", "\\Client.exe");
            if (cmd == null)
            {
                MessageBox.Show("未找到功能：销售查询");
                return;
            }
            Frame.ControlParameters oPara = new Frame.ControlParameters();
            oPara.Caption = "销售查询";
            // Opens as an MDI child only when this list itself is one.
            oPara.isMdiWindow = this.MdiParent != null;
            cmd.Execute(this.MdiParent, oPara);
        }
        #endregion
    }
}
