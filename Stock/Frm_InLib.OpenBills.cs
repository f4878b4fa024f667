/*
 * Opens an embedded editor form inside panel_编辑窗口容器 for an o_Piao_In record. The record can be
 * new, picked from the 草稿 or 已入库 views, or a return record built from one picked in
 * FrmD_ChoosePiaoIn. Each entry point sets the shared fields _oPiaoIn, _ClosePoint and
 * _state_窗口票状态, then calls Open_采购票. Open_采购票 maps the state to "Add", "Edit" or "Read" and takes
 * the SetBusy_票 lock for the edit states. It then replaces whatever editor the panel held before.
 */
namespace Stock
{
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_InLib : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_新票_Click(object sender, EventArgs e)
        {
            // Takes the centre of lstv_草稿 offset by 14 and 0x22 (34) in client coordinates. For a
            // 200x100 view this gives (114, 84), which the next line converts to screen
            // coordinates.
            this._ClosePoint = new Point(14 + this.lstv_草稿.Width / 2, 0x22 + this.lstv_草稿.Height / 2);
            this._ClosePoint = this.lstv_草稿.PointToScreen(this._ClosePoint);
            // _oPiaoIn is not touched here, because the add states in Open_采购票 do not require it.
            this._state_窗口票状态 = State_窗口票状态.新增票;
            this.Open_采购票(this._state_窗口票状态);
            this.lstv_草稿.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            FrmD_ChoosePiaoIn _in2 = new FrmD_ChoosePiaoIn();
            // Both fields are set before ShowDialog so the chooser receives them when it opens.
            _in2._sPiaoType = "采购入库";
            _in2._sPiaoState = "已审核";
            if (_in2.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // The dialog can close without Cancel and still leave _oPiaoIn null, so the null check
            // below is needed.
            o_Piao_In _in3 = _in2._oPiaoIn;
            if (_in3 == null)
            {
                MessageBox.Show("您没有选中任何进货票，请选择带退货的进货票后重试...", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            o_Piao_In _in4 = new o_Piao_In();
            _in4.供应商ID = _in3.供应商ID;
            _in4.仓库ID = _in3.仓库ID;
            _in4.操作员 = Frame.global_Set.sNowOperatorName;
            _in4.采购员 = _in3.采购员;
            // The 票号 is the current local time formatted as fourteen digits, from year down to
            // second.
            _in4.票号 = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
            _in4.票状态 = _in3.票状态;
            // 单据号 carries the source record's 票号, linking the new record back to its source.
            _in4.单据号 = _in3.票号;
            _in4.日期 = DateTime.Now.Date;
            _in4.入库方式 = "采购退货";
            // The amount is negated, so a source 入库金额 of 1500 gives -1500.
            _in4.入库金额 = -_in3.入库金额;
            _in4.时间 = DateTime.Now;
            _in4.备注 = _in3.备注;
            // An empty string means success, and any other text is shown to the user as the error.
            string sError = Parameters.CaiGou.采购入库.New_采购整单退货(_in3, _in4);
            if (sError != "")
            {
                MessageBox.Show(sError, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The code reads 入库票ID from _in4 after the call and reloads the record by that id. A
            // null result ends with a message instead of opening the editor.
            int iPiaoInID = _in4.入库票ID;
            _in4 = biz_Piao_In.Query_oByID(iPiaoInID.ToString());
            if (_in4 == null)
            {
                MessageBox.Show("退货票据生成失败，请刷新列表后重试...", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this._ClosePoint = new Point(14 + this.lstv_草稿.Width / 2, 0x22 + this.lstv_草稿.Height / 2);
            this._ClosePoint = this.lstv_草稿.PointToScreen(this._ClosePoint);
            this._oPiaoIn = _in4;
            // 新增整单退货票 counts as an edit state in Open_采购票, so the new record gets locked with
            // SetBusy_票 and opened with "Edit".
            this._state_窗口票状态 = State_窗口票状态.新增整单退货票;
            this.Open_采购票(this._state_窗口票状态);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Open_草稿票()
        {
            string id = "";
            // The view mode decides where the id comes from: in 大图标 mode it is the selected
            // ListView item's Tag, otherwise it is the grid cell 草稿_入库票ID.
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_草稿.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_草稿.SelectedItems.Count < 1)
                {
                    return;
                }
                // _ClosePoint is the last recorded mouse position in this view, converted to
                // screen coordinates.
                this._ClosePoint = this.lstv_草稿.PointToScreen(this._UserMousePostion);
                this._oPiaoIn = (o_Piao_In) this.lstv_草稿.SelectedItems[0].Tag;
                int piaoInID = this._oPiaoIn.入库票ID;
                id = piaoInID.ToString();
            }
            else
            {
                if (this.dgv_草稿.RowCount < 1)
                {
                    return;
                }
                if (this.dgv_草稿.SelectedRows.Count < 1)
                {
                    return;
                }
                this._ClosePoint = this.dgv_草稿.PointToScreen(this._UserMousePostion);
                id = this.dgv_草稿.SelectedRows[0].Cells["草稿_入库票ID"].Value.ToString();
            }
            // The record is reloaded by id, even when it came from the Tag, so the status check
            // below sees current data and not what the list held when filled.
            this._oPiaoIn = biz_Piao_In.Query_oByID(id);
            if (this._oPiaoIn == null)
            {
                MessageBox.Show("您没有选择票据或者列表里面没有票据，此次操作无效...");
                this.refresh_List已入库();
                this.refresh_List草稿();
                return;
            }
            // Only records whose 状态 is "未审核" may be edited here. Any other status is shown and
            // both lists are refreshed.
            if (this._oPiaoIn.状态 != "未审核")
            {
                MessageBox.Show("本票据当前状态为:" + this._oPiaoIn.状态);
                this.refresh_List已入库();
                this.refresh_List草稿();
                return;
            }
            int iUserID = 0;
            // TestBusy_票 returning true means the record is held by another user, whose number
            // comes back through iUserID. The lock itself is only taken later, in Open_采购票.
            if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, this._oPiaoIn.入库票ID, ref iUserID))
            {
                MessageBox.Show("哎呀！出现小问题了：\r\n\r\n            本票据已经被编号为:" + iUserID + " 的用户操作。\r\n\r\n            请等该用户完成流程后再进行操作...");
                return;
            }
            this._state_窗口票状态 = State_窗口票状态.修改票;
            this.Open_采购票(this._state_窗口票状态);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Open_已审核的票()
        {
            string id = "";
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_已入库.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_已入库.SelectedItems.Count < 1)
                {
                    return;
                }
                this._ClosePoint = this.lstv_已入库.PointToScreen(this._UserMousePostion);
                this._oPiaoIn = (o_Piao_In) this.lstv_已入库.SelectedItems[0].Tag;
                int piaoInID = this._oPiaoIn.入库票ID;
                id = piaoInID.ToString();
            }
            else
            {
                if (this.dgv_已入库.RowCount < 1)
                {
                    return;
                }
                if (this.dgv_已入库.SelectedRows.Count < 1)
                {
                    return;
                }
                this._ClosePoint = this.dgv_已入库.PointToScreen(this._UserMousePostion);
                // The grid cell 已审核_入库票ID plays the same role as 草稿_入库票ID in Open_草稿票.
                id = this.dgv_已入库.SelectedRows[0].Cells["已审核_入库票ID"].Value.ToString();
            }
            this._oPiaoIn = biz_Piao_In.Query_oByID(id);
            if (this._oPiaoIn == null)
            {
                MessageBox.Show("您没有选择票据或者列表里面没有票据，此次操作无效...");
                this.refresh_List已入库();
                this.refresh_List草稿();
                return;
            }
            // This path requires status "已审核", the opposite of Open_草稿票.
            if (this._oPiaoIn.状态 != "已审核")
            {
                MessageBox.Show("本票据当前状态为:" + this._oPiaoIn.状态);
                this.refresh_List已入库();
                this.refresh_List草稿();
                return;
            }
            int iUserID = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, this._oPiaoIn.入库票ID, ref iUserID))
            {
                MessageBox.Show("哎呀！出现小问题了：\r\n\r\n            本票据已经被编号为:" + iUserID + " 的用户操作。\r\n\r\n            请等该用户完成流程后再进行操作...");
                return;
            }
            // 只读票 maps to "Read", so Open_采购票 takes no SetBusy_票 lock for this path.
            this._state_窗口票状态 = State_窗口票状态.只读票;
            this.Open_采购票(this._state_窗口票状态);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Open_采购票(State_窗口票状态 state_窗口票状态)
        {
            string windowState;
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                MessageBox.Show("当前操作不可用...");
                return;
            }
            // Every state except the two add states needs a loaded _oPiaoIn; without one the
            // method returns silently.
            if ((state_窗口票状态 != State_窗口票状态.新增票) && (state_窗口票状态 != State_窗口票状态.新增新商品入库票) && (this._oPiaoIn == null))
            {
                return;
            }
            // Any state not matched below leaves windowState as an empty string.
            windowState = "";
            if ((state_窗口票状态 == State_窗口票状态.新增票) || (state_窗口票状态 == State_窗口票状态.新增新商品入库票))
            {
                windowState = "Add";
            }
            if ((state_窗口票状态 == State_窗口票状态.修改票) || (state_窗口票状态 == State_窗口票状态.新增整单退货票) || (state_窗口票状态 == State_窗口票状态.复制采购票))
            {
                // The lock is taken before any UI change, so a failed lock leaves the current
                // panel contents intact.
                if (!Parameters.My_System.忙状态控制.SetBusy_票(this._myBusyState, this._oPiaoIn.入库票ID))
                {
                    MessageBox.Show("本票据锁定失败，请稍后再进行操作...");
                    return;
                }
                windowState = "Edit";
            }
            if (state_窗口票状态 == State_窗口票状态.只读票)
            {
                windowState = "Read";
            }
            this.Cursor = Cursors.WaitCursor;
            // The panel is undocked and emptied before the new editor is built (not shrunk to 1x1:
            // under Mono a form docked into a 1x1 panel resizes itself without end). It is docked
            // to fill only after the editor is added and docked, at the end of this method.
            this.panel_编辑窗口容器.Dock = DockStyle.None;
            this.panel_编辑窗口容器.Controls.Clear();
            this.panel_编辑窗口容器.Visible = true;
            // The Frm_InLib_EditNew editor is chosen for 新增新商品入库票, or when the loaded record has
            // 新商品标志 equal to 1. Otherwise Frm_InLib_Edit is used.
            if ((state_窗口票状态 == State_窗口票状态.新增新商品入库票) || ((this._oPiaoIn != null) && (this._oPiaoIn.新商品标志 == 1)))
            {
                this._FrmInLibEditNew = new Frm_InLib_EditNew();
                // A Form must have TopLevel set to false before WinForms lets it be added to
                // another control's Controls collection.
                this._FrmInLibEditNew.TopLevel = false;
                this._FrmInLibEditNew._PiaoType = this.str_入库方式;
                this._FrmInLibEditNew._WindowState = windowState;
                // An empty id is passed when there is no loaded record, as in the add states.
                this._FrmInLibEditNew._PiaoInID = (this._oPiaoIn != null) ? this._oPiaoIn.入库票ID.ToString() : "";
                this._FrmInLibEditNew.Show();
                this.panel_编辑窗口容器.Controls.Add(this._FrmInLibEditNew);
                this._FrmInLibEditNew.Dock = DockStyle.Fill;
                // The other editor field is set to null so that only one editor reference is held
                // at a time.
                this._FrmInLibEdit = null;
            }
            else
            {
                this._FrmInLibEdit = new Frm_InLib_Edit();
                this._FrmInLibEdit.TopLevel = false;
                this._FrmInLibEdit._PiaoType = this.str_入库方式;
                this._FrmInLibEdit._WindowState = windowState;
                this._FrmInLibEdit._PiaoInID = (this._oPiaoIn != null) ? this._oPiaoIn.入库票ID.ToString() : "";
                this._FrmInLibEdit.Show();
                this.panel_编辑窗口容器.Controls.Add(this._FrmInLibEdit);
                this._FrmInLibEdit.Dock = DockStyle.Fill;
                this._FrmInLibEditNew = null;
            }
            // setButtonsEnabled is called with false while the editor is open, before the panel is
            // docked to fill as the existing comment above describes.
            this.setButtonsEnabled(false);
            this.panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            this.panel_编辑窗口容器.Focus();
        }
    }
}
