/*
 * Holds the toolbar, keyboard and price-check logic of the outbound bill editor. The new-bill,
 * print and retrieve buttons first save through do_save_data. The new-bill, delete and retrieve
 * buttons release the busy lock held in _myBusyState. Loading another bill takes a fresh lock and
 * then rebuilds the window through do_初始化窗口 from _state. ProcessCmdKey maps F7, F8 and F9 onto the
 * buttons and drives cell movement and goods selection inside dgv_Main.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using My_System = Parameters.My_System;
using Stock.OutLib;
using DevComponents;

namespace Stock
{
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {

        /// <summary>
        /// Returns a one-column table with one row per price warning from 我的权限.检查是否低于进价; an empty
        /// table means no row raised a warning. Rows are skipped when they are the new row, lack
        /// quantity or price, or have no Row_Data tag. Warnings are only produced when _type_销售方式
        /// is 产品发货.
        /// </summary>
        DataTable check_有低价销售权_检查是否低于进价()
        {
            string tips = "";

            DataTable m_flag = null;

            m_flag = new DataTable();
            m_flag.Columns.Add("是否低价行");

            foreach (DataGridViewRow dr in this.dgv_Main.Rows)
            {
                if (dr.IsNewRow)
                    continue;

                if (dr == null)
                    continue;

                if (dr.Cells[My_System._colName_数量].Value == null)
                    continue;

                if (dr.Cells[My_System._colName_单价].Value == null)
                    continue;

                Row_Data tmp_DrvData = (Row_Data)dr.Tag;
                if (tmp_DrvData == null)
                    continue;

                decimal dj = Convert.ToDecimal(dr.Cells[My_System._colName_单价].Value);
                decimal lib_price = tmp_DrvData.oNowLib.进价;
                Convert.ToDecimal(dr.Cells[My_System._colName_数量].Value);
                decimal min_price = tmp_DrvData.oGoods.最低限价;
                decimal ref_price = tmp_DrvData.oGoods.默认进价;

                // A gift flag of exactly 1 marks the line as a gift; any other value counts as a
                // normal line.
                bool is_zp = false;
                if (tmp_DrvData.o系统标记.赠品标记 == 1)
                    is_zp = true;

                bool is_tax = false;
                if (tmp_DrvData.oGoods.进销税 == 1)
                    is_tax = true;

                string goods_name = dr.Cells[My_System._colName_商品名称].Value.ToString();
                // The spec is appended in brackets only when it is not blank, so "A" with spec
                // "5kg" becomes "A(5kg)".
                goods_name = goods_name + (dr.Cells[My_System._colName_规格].Value.ToString().Trim() != "" ? "(" + dr.Cells[My_System._colName_规格].Value.ToString() + ")" : "");

                // For any other sale type this continue runs for every row, so the returned table
                // stays empty.
                if (_type_销售方式 != My_System._type_销售方式_产品发货)
                    continue;

                tips = 我的权限.检查是否低于进价(lib_price, dj, min_price, ref_price, is_zp, goods_name, is_tax);
                if (tips == "")
                    continue;

                DataRow rowP = m_flag.NewRow();

                rowP[0] = tips;

                m_flag.Rows.Add(rowP);
            }

            return m_flag;
        }

        void btn_新单_Click(object sender, EventArgs e)
        {
            string tips = "";

            this.btn_新单.Focus();

            // An empty string means the save succeeded. _tips_取消保存 means the user declined the
            // prompt, so it returns quietly without a message box.
            tips = do_save_data(true, "请检查单据数据是否OK,确认保存无误吗?");
            if (tips != "")
            {
                if (tips != My_System._tips_取消保存)
                    Tool_Box.Tbx.MsgBox(tips);

                return;
            }

            // The lock on the saved bill is released only after a successful save; a failed save
            // keeps it locked.
            Parameters.My_System.忙状态控制.ReleaseBusy_票(_myBusyState);

            // PiaoID 0 with state 未保存 makes do_初始化窗口 build a blank bill.
            _state.PiaoID = 0;
            _state.State = Enum_State.未保存;

            do_初始化窗口(_state);

            this.SetFirstFocus();
        }

        void btn_打印销售单_Click(object sender, EventArgs e)
        {

            string tips = "";

            // An audited bill skips the permission check, the row check and the save, and goes
            // straight to printing.
            if (_state.State != Enum_State.已审核)
            {
                if (我的权限.禁止打印未审核单据)
                {
                    Tool_Box.Tbx.MsgBox("单据未审核,不能打印");
                    return;
                }

                // A count of one or less is treated as no goods, taking the single row to be the
                // grid's new-row placeholder.
                if (this.dgv_Main.RowCount <= 1)
                {
                    MessageBox.Show("没有商品,不能打印", this._o数据层.oPiao.单据号);
                    this.dgv_Main.Focus();
                    return;
                }

                tips = do_save_data(false, "保存后,系统自动打印,如果您要一词无误才打印,则请先人工检查好单据，然后点打印.");
                if (tips != "")
                {
                    if (tips != My_System._tips_取消保存)
                        Tool_Box.Tbx.MsgBox(tips);

                    return;
                }
            }

            // Printing needs a stored bill id; an unsaved bill whose save left PiaoID at 0 prints
            // nothing.
            if (_state.PiaoID >= 1)
            {
                Common.ToPrint.print_销售打印(_state.PiaoID, false, "", "", "", "", false, false);
            }
        }

        void btn_删除单据_Click(object sender, EventArgs e)
        {
            string tips = "";

            if (_state.State == Enum_State.已审核)
            {
                MessageBox.Show("单据已审核,不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MessageBox.Show("请确认删除此单据吗?", "删除单据", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // A bill with an id is released from its lock and converted through Transform降红销单_变_新单
            // before the form closes. If the conversion fails, the lock is already released and
            // the form stays open.
            if (_state.PiaoID != 0)
            {
                Parameters.My_System.忙状态控制.ReleaseBusy_票(_myBusyState);

                tips = Transform降红销单_变_新单(_state.PiaoID.ToString());
                if (tips != "")
                {
                    MessageBox.Show(tips, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                _state.is_保存过草稿单 = true;
            }

            // The bill object is cleared before Close, so closing code sees no current bill.
            this._o数据层.oPiao = null;

            this.Close();
        }

        void btn_调单_Click(object sender, EventArgs e)
        {
            string tips;

            tips = do_save_data(true, "在调取单据前，自动保存单据");
            if (tips != "")
            {
                if (tips != My_System._tips_取消保存)
                    Tool_Box.Tbx.MsgBox(tips);

                return;
            }

            Common.FrmD_ChoosePiaoOut frm = new FrmD_ChoosePiaoOut(false);

            // The chooser is filtered by the current state and sale type, passed as strings.
            frm._strPiaoState = _state.State.ToString();

            frm._strPiaoType = _type_销售方式;

            if (frm.ShowDialog() == DialogResult.Cancel)
                return;

            int piao_id = Convert.ToInt32(frm._strPiaoID);
            if (piao_id < 1)
            {
                Tool_Box.Tbx.MsgBox("无单据显示", true);
                return;
            }

            int busy_user = 0;
            // TestBusy_票 returns true when another user holds the chosen bill, and fills busy_user
            // with that user for the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, piao_id, ref busy_user))
            {
                Tool_Box.Tbx.MsgBox("此单据正在被其他用户编辑(" + busy_user + ")");
                return;
            }

            // The current bill's lock is dropped before the chosen bill is locked, so the form
            // holds at most one lock. If SetBusy_票 then fails, neither bill is locked and the
            // window still shows the old bill.
            Parameters.My_System.忙状态控制.ReleaseBusy_票(_myBusyState);

            if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, piao_id))
            {
                Tool_Box.Tbx.MsgBox("单据锁定失败:" + piao_id.ToString(), true);
                Tool_Box.Tbx.MsgBox("调取单据失败");
                return;
            }

            // State 已保存 with the new id makes do_初始化窗口 load that bill from storage.
            _state.PiaoID = piao_id;
            _state.State = Enum_State.已保存;

            do_初始化窗口(_state);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F8)
            {
                btn_新单.PerformClick();
                return true;
            }
            else if (keyData == Keys.F7)
            {
                btn_保存.PerformClick();
                return true;
            }
            else if (keyData == Keys.F9)
            {
                btn_调单.PerformClick();
                return true;
            }

            if (keyData == Keys.Left)
            {
                // Arrow keys move between cells only while the grid has focus or is editing;
                // otherwise they keep their normal behaviour.
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Tool_Box.Tbx.Move_Cell(dgv_Main, -1, false);
                    return true;
                }
            }
            else if (keyData == Keys.Right)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Tool_Box.Tbx.Move_Cell(dgv_Main, 1, false);
                    return true;
                }
            }

            // Escape is consumed while the grid has focus, so it does nothing there.
            if (dgv_Main.Focused && keyData == Keys.Escape)
            {
                return true;
            }

            if (keyData == Keys.Return)
            {
                // Returning false leaves Return unhandled here when no cell is current or the grid
                // is neither focused nor editing.
                if (dgv_Main.CurrentCell == null)
                    return false;

                if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode)
                    return false;

                if (dgv_Main.CurrentCell.OwningColumn.Name == My_System._colName_选择商品)
                {
                    // Enter on the goods-selection column sets the global selection mode to 按编码
                    // before opening goods selection for that row. The row index is passed as a
                    // string.
                    Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.按编码.ToString();

                    bool is_new_row = false;
                    if (dgv_Main.CurrentRow.IsNewRow)
                        is_new_row = true;

                    SelectGoods(dgv_Main.CurrentCell.RowIndex.ToString(), is_new_row);
                    return true;
                }

                // On any other column, Enter moves one cell forward, using the true flag of
                // Move_Cell, instead of the default grid behaviour.
                Tool_Box.Tbx.Move_Cell(dgv_Main, 1, true);
                return true;
            }

            return false;
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {


        }

    }
}
