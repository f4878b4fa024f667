/*
 * Holds the order window's helpers and the event handlers its designer wires. Each head field has
 * a display (label or text box) and an editor laid over it. While the window is editable,
 * mouse-enter brings the editor to the front, and change, leave or mouse-leave copy its value back
 * to the display. Lines are edited in dgv_Main, and grid edits keep 金额, the totals below the grid
 * and the 要保存吗 marks in step. Deleted lines go to lst_回收项, and their stored IDs go to deleted_帐.
 * SavePiaoZhangData copies the head controls and totals into _oPiaoInOrder and hands it to
 * Save_PiaoZhang_采购订单, and the closing handler calls it as well.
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
    // Frm_InOrder_Edit (the purchase order): the members its pieces call and no piece declares, and the handlers its
    // designer wires. The window states are the list's (Frm_InOrder): "完整" a new order, "核对编辑" an unaudited one,
    // "自己看自己" an audited one (read only). An order is 未审核 until 审核 makes it 已审核. A line is marked in 要保存吗:
    // 不变 as read, 修改 when changed, empty when new (the save adds it).
    public partial class Frm_InOrder_Edit
    {
        /// <summary>the marks of a line in 要保存吗, under the names the save reads</summary>
        static class Verification
        {
            public const string blank_Unchanged = "不变";
            public const string blank_Update = "修改";
            public const string blank_Insert = "";
        }

        /// <summary>the window states under the names the pieces read</summary>
        static class Str_WindowState
        {
            public const string 具体单据新增 = "完整";
            public const string 具体单据修改 = "核对编辑";
            public const string 具体单据显示 = "自己看自己";
        }

        /// <summary>the order's states (t_Piao_In_Order.状态)</summary>
        static class db_单据状态
        {
            public const string 未审核 = "未审核";
            public const string 已审核 = "已审核";
        }

        /// <summary>saves the order as the window shows it (a new one is added, a stored one changed) with its lines;
        /// "" when saved</summary>
        private string SavePiaoZhangData()
        {
            // The head is checked before the grid's open edit is committed, so a missing supplier
            // returns with the grid untouched.
            string str = check_PiaoInfo();
            if (str != "") return str;
            // EndEdit commits the cell being typed into, so its value is in the grid before empty
            // lines are dropped and the totals are counted.
            dgv_Main.EndEdit();
            DeleteNullRows();
            _oPiaoInOrder.供应商ID = _oSupplier.供应商ID;
            _oPiaoInOrder.录入日期 = dtp_日期.Value;
            _oPiaoInOrder.交货日期 = dtp_交货日期.Value;
            _oPiaoInOrder.经办人 = cb_经办人.Text;
            _oPiaoInOrder.仓库ID = DataType.int_from_obj(cb_仓库.SelectedValue);
            _oPiaoInOrder.备注 = cb_备注.Text;
            _oPiaoInOrder.单据号 = txt_单据号.Text;
            // 票号, 操作员 and 状态 are filled only while still empty, so a stored order keeps its
            // number, its operator and its state across saves; an audited order is not reset to
            // 未审核.
            if (_oPiaoInOrder.票号 == "") _oPiaoInOrder.票号 = txt_票号.Text;
            if (_oPiaoInOrder.操作员 == "") _oPiaoInOrder.操作员 = global_Set.sNowOperatorName;
            if (_oPiaoInOrder.状态 == "") _oPiaoInOrder.状态 = db_单据状态.未审核;
            // set_刷新合计 rewrites txt_品种 and txt_金额 from the grid, and the stored 品种数 and 订单金额 are
            // then read back from those boxes, so the saved totals match the grid as it stands at
            // save time.
            set_刷新合计();
            _oPiaoInOrder.品种数 = DataType.int_from_obj(txt_品种.Text);
            _oPiaoInOrder.订单金额 = DataType.decimal_from_obj(txt_金额.Text);
            // An 订单票ID below 1 means the order was never stored, so it goes with the empty insert
            // mark; any other ID goes with 修改. E.g. ID 0 is inserted and ID 57 is updated.
            str = Save_PiaoZhang_采购订单(_oPiaoInOrder, _oPiaoInOrder.订单票ID < 1 ? Verification.blank_Insert : Verification.blank_Update);
            if (str != "") return str;
            // A failed save has already returned above, so _PiaoInOrderID and the window state
            // change only after success; the ID is read back from _oPiaoInOrder here.
            _PiaoInOrderID = _oPiaoInOrder.订单票ID.ToString();
            // A new order becomes 核对编辑 once saved, so a second save takes the update path and the
            // window stays editable.
            if (_WindowState == Str_WindowState.具体单据新增) _WindowState = Str_WindowState.具体单据修改;
            return "";
        }

        /// <summary>the order's head is complete: "" or what is missing</summary>
        private string check_PiaoInfo()
        {
            // A null supplier and a supplier with an ID below 1 both count as none chosen.
            if (_oSupplier == null || _oSupplier.供应商ID < 1) return "请选择供应商";
            return "";
        }

        /// <summary>every line has goods and a quantity: "" or what is wrong</summary>
        private string check_ZhangInfo()
        {
            // n counts complete lines. The first line without goods (商品ID below 1) or with a zero
            // quantity ends the scan with the incomplete-line message, so that message wins over
            // the no-data one. Only zero is rejected, so a negative quantity counts as filled.
            // E.g. two complete lines give "", and no lines give 请确定有效数据输入.
            int n = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                if (DataType.int_from_obj(row.Cells["商品ID"].Value) < 1 || DataType.decimal_from_obj(row.Cells["数量"].Value) == 0)
                    return "存在未录入完整的数据行";
                n++;
            }
            // The closing handler compares against this exact text, so changing it changes when
            // closing offers to save.
            return n == 0 ? "请确定有效数据输入" : "";
        }

        /// <summary>an order date may not lie after today</summary>
        private bool Check_日期(DateTime dt)
        {
            // Only the date part is compared, so any time today passes; a later day shows the
            // message and returns false.
            if (dt.Date <= DateTime.Today) return true;
            MessageBox.Show("日期不能晚于今天！");
            return false;
        }

        /// <summary>the stock on hand of a goods (in one warehouse, or in all when none is chosen)</summary>
        private decimal get_货品数量(int int_商品ID, int int_仓库ID)
        {
            // A warehouse ID of 0 or less sums the goods over all warehouses. ifnull makes goods
            // with no stock rows read 0, and an empty result also gives 0.
            DataTable dt = int_仓库ID > 0
                ? ParamQuery.Table("select ifnull(sum(数量), 0) from 商品库存表 where 商品ID=@p0 and 仓库ID=@p1", int_商品ID, int_仓库ID)
                : ParamQuery.Table("select ifnull(sum(数量), 0) from 商品库存表 where 商品ID=@p0", int_商品ID);
            return dt.Rows.Count < 1 ? 0 : DataType.decimal_from_obj(dt.Rows[0][0]);
        }

        /// <summary>the goods that stand on more than one line of the order</summary>
        private DataTable get_重复商品(int int_订单票ID)
        {
            // This reads the stored Zhang_In_Order lines, not the grid, so unsaved edits are not
            // seen. The left join keeps goods missing from 商品基础档案 with a null 品名, and having
            // count(*) > 1 keeps goods on two or more lines. E.g. goods 12 on lines of 3 and 5
            // gives 行数 2 and 数量 8.
            return ParamQuery.Table("select z.商品ID, g.品名, count(*) as 行数, sum(z.数量) as 数量 from Zhang_In_Order z left join 商品基础档案 g on g.商品ID = z.商品ID"
                + " where z.订单票ID=@p0 group by z.商品ID, g.品名 having count(*) > 1", int_订单票ID);
        }

        /// <summary>the totals below the grid: kinds, quantity, amount</summary>
        private void set_刷新合计()
        {
            // Lines without goods are skipped, so a half-typed line adds nothing. 品种 counts lines,
            // not distinct goods, so the same goods on two lines counts twice. E.g. quantities 2.5
            // and 1.25 show 3.75, and amounts 10 and 4.5 show 14.50.
            int n = 0;
            decimal d数量 = 0, d金额 = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow || DataType.int_from_obj(row.Cells["商品ID"].Value) < 1) continue;
                n++;
                d数量 += DataType.decimal_from_obj(row.Cells["数量"].Value);
                d金额 += DataType.decimal_from_obj(row.Cells["金额"].Value);
            }
            txt_品种.Text = n.ToString();
            txt_数量.Text = d数量.ToString("0.###");
            txt_金额.Text = d金额.ToString("0.00");
        }

        /// <summary>the supplier's particulars in the balloon over its name</summary>
        private void SetSupplierInfo()
        {
            // Without a chosen supplier the balloon is left as it was.
            if (_oSupplier == null || _oSupplier.供应商ID < 1) return;
            balloonTip_供应商.SetBalloonCaption(txt_供应商, "供应商：");
            string s = "[名称：" + _oSupplier.名称 + "]";
            s += "\r\n[联系人：" + _oSupplier.联系人 + " " + _oSupplier.联系电话 + "]";
            s += "\r\n[应付：" + _oSupplier.应付额.ToString("#0.00") + "]";
            s += "\r\n[预付：" + _oSupplier.预付款.ToString("#0.00") + "]";
            s += "\r\n[备注：" + _oSupplier.供应商备注 + "]";
            balloonTip_供应商.SetBalloonText(txt_供应商, s);
        }

        /// <summary>moves the current cell by step visible, editable cells (on to the next line at the end of one)</summary>
        private void Dgv_移动单元格(DataGridView dgv, int step, bool is_编辑)
        {
            // The loop is bounded by columns × rows, so it ends even when no cell qualifies. col
            // wraps to the next or previous row at the edges, and stepping past the first or last
            // row stops without moving. E.g. step 1 from the last editable column of row 2 lands
            // on the first visible, writable, non-button column of row 3.
            if (dgv.CurrentCell == null) return;
            dgv.EndEdit();
            int cols = dgv.ColumnCount, row = dgv.CurrentCell.RowIndex, col = dgv.CurrentCell.ColumnIndex;
            for (int n = 0; n < cols * dgv.RowCount; n++)
            {
                col += step;
                if (col >= cols) { col = 0; row++; }
                if (col < 0) { col = cols - 1; row--; }
                if (row < 0 || row >= dgv.RowCount) return;
                DataGridViewColumn c = dgv.Columns[col];
                if (!c.Visible || c.ReadOnly || c is DataGridViewButtonColumn) continue;
                dgv.CurrentCell = dgv.Rows[row].Cells[col];
                if (is_编辑) dgv.BeginEdit(true);
                return;
            }
        }

        /// <summary>
        /// Only 自己看自己 is read only; 完整, 核对编辑 and any other value of _WindowState allow editing.
        /// </summary>
        private bool Is可编辑()
        {
            return _WindowState != Str_WindowState.具体单据显示;
        }

        #region 表头
        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            lb_单据号.Text = txt_单据号.Text;
        }

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            // Trimming on leave keeps surrounding spaces out of 单据号, which the save copies from
            // this box.
            txt_单据号.Text = txt_单据号.Text.Trim();
        }

        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            lb_单据号.Text = txt_单据号.Text;
        }

        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            // Editors come forward only while editable, so in 自己看自己 the displays stay on top and
            // nothing can be typed into the head.
            if (Is可编辑()) txt_单据号.BringToFront();
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            if (Is可编辑()) dtp_日期.BringToFront();
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        private void dtp_交货日期_MouseEnter(object sender, EventArgs e)
        {
            if (Is可编辑()) dtp_交货日期.BringToFront();
        }

        private void dtp_交货日期_MouseLeave(object sender, EventArgs e)
        {
            txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy-MM-dd");
        }

        private void dtp_交货日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) dgv_Main.Focus();
        }

        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            // With no warehouse chosen (index -1) the display is cleared rather than given the
            // combo's text.
            txt_仓库.Text = cb_仓库.SelectedIndex < 0 ? "" : cb_仓库.Text;
            txt_经办人.Text = cb_经办人.Text;
            lb_单据号.Text = txt_单据号.Text;
        }

        private void txt_供应商_MouseEnter(object sender, EventArgs e)
        {
            if (Is可编辑()) txt_供应商IME.BringToFront();
        }

        private void txt_供应商IME_MouseEnter(object sender, EventArgs e)
        {
            SetSupplierInfo();
        }

        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the supplier input takes the same path as the supplier button.
            if (e.KeyCode == Keys.Enter) btn_供应商_Click(sender, e);
        }

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_仓库.Text = cb_仓库.SelectedIndex < 0 ? "" : cb_仓库.Text;
        }

        private void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) dgv_Main.Focus();
        }

        private void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            txt_仓库.Text = cb_仓库.SelectedIndex < 0 ? "" : cb_仓库.Text;
        }

        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            if (Is可编辑()) cb_仓库.BringToFront();
        }

        private void cb_采购员_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_经办人.Text = cb_经办人.Text;
        }

        private void cb_采购员_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter walks the head in order: handler, then warehouse, then the grid.
            if (e.KeyCode == Keys.Enter) cb_仓库.Focus();
        }

        private void cb_经办人_Leave(object sender, EventArgs e)
        {
            txt_经办人.Text = cb_经办人.Text;
        }

        private void txt_采购员_MouseEnter(object sender, EventArgs e)
        {
            if (Is可编辑()) cb_经办人.BringToFront();
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            // The remark display is refreshed on every keystroke as well as on leave and
            // mouse-leave.
            txt_备注.Text = cb_备注.Text;
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
        }

        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
        }

        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (Is可编辑()) cb_备注.BringToFront();
        }
        #endregion

        #region 表格
        private bool is_数值列(int columnIndex)
        {
            // A negative index (a row header) is never numeric; only 数量, 进价 and 金额 are.
            if (columnIndex < 0) return false;
            string name = dgv_Main.Columns[columnIndex].Name;
            return name == "数量" || name == "进价" || name == "金额";
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (!is_数值列(e.ColumnIndex)) return;
            DataGridViewRow r = dgv_Main.Rows[e.RowIndex];
            // Editing 数量 or 进价 sets 金额 to their product rounded to 2 places. Math.Round sends a
            // midpoint to the even digit, so 2.345 becomes 2.34. Editing 金额 itself keeps the typed
            // amount, so it may differ from quantity × price.
            if (dgv_Main.Columns[e.ColumnIndex].Name != "金额")
                r.Cells["金额"].Value = Math.Round(DataType.decimal_from_obj(r.Cells["数量"].Value) * DataType.decimal_from_obj(r.Cells["进价"].Value), 2);
            set_刷新合计();
        }

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            btn_选择商品.Visible = Is可编辑() && e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgv_Main.Columns[e.ColumnIndex].Name == "条码";
            if (!btn_选择商品.Visible) return;
            // at the right of the barcode cell
            Rectangle r = dgv_Main.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            // The display rectangle is relative to the grid, so the grid's Left and Top place the
            // button in the grid's parent, and r.Right minus the button width right-aligns it in
            // the cell.
            btn_选择商品.Height = r.Height;
            btn_选择商品.Location = new Point(dgv_Main.Left + r.Right - btn_选择商品.Width, dgv_Main.Top + r.Top);
            btn_选择商品.BringToFront();
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving the cell, resizing a column or scrolling would leave the button over the
            // wrong spot, so it is hidden until the next CellEnter places it again.
            btn_选择商品.Visible = false;
        }

        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            btn_选择商品.Visible = false;
        }

        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            btn_选择商品.Visible = false;
        }

        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Setting ThrowException to false stops the grid from raising its format errors;
            // non-numbers in numeric columns are caught earlier by CellValidating.
            e.ThrowException = false;
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!is_数值列(e.ColumnIndex)) return;
            // An empty cell is allowed and reads as 0 in the totals. Any other non-number names
            // the column's header in a message, and Cancel keeps focus in the cell.
            string s = Convert.ToString(e.FormattedValue).Trim();
            decimal d;
            if (s == "" || decimal.TryParse(s, out d)) return;
            MessageBox.Show(dgv_Main.Columns[e.ColumnIndex].HeaderText + "请填写为数字");
            e.Cancel = true;
        }

        /// <summary>a stored line that changes is marked 修改 (a new line stays unmarked: the save adds it)</summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string name = dgv_Main.Columns[e.ColumnIndex].Name;
            // Changes to the mark and ID columns are ignored. So writing 要保存吗 below does not
            // re-enter this handler's marking, and a restore that nulls 订单帐ID leaves the line
            // unmarked.
            if (name == "要保存吗" || name == "订单帐ID" || name == "订单票ID") return;
            DataGridViewRow r = dgv_Main.Rows[e.RowIndex];
            if (DataType.int_from_obj(r.Cells["订单帐ID"].Value) > 0) r.Cells["要保存吗"].Value = Verification.blank_Update;
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing controls, so the handler is removed before it is added.
            // Without that, it would attach again on each numeric edit, and a text column sharing
            // the control would keep the number filter.
            e.Control.KeyPress -= 数值列_KeyPress;
            if (is_数值列(dgv_Main.CurrentCell.ColumnIndex)) e.Control.KeyPress += 数值列_KeyPress;
        }

        private void 数值列_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
        }

        /// <summary>the delete button of a line: the line goes to the recycle bin (a stored one is deleted at the next save)</summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !Is可编辑()) return;
            if (dgv_Main.Columns[e.ColumnIndex].Name != btn_删除行.Name || dgv_Main.Rows[e.RowIndex].IsNewRow) return;
            // Nothing happens on headers, in a read-only window, outside the 删除行 column or on the
            // new-row placeholder. EndEdit commits any open edit first, so the kept line holds
            // final values.
            dgv_Main.EndEdit();
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            // A stored line (订单帐ID above 0) queues its ID in deleted_帐. A line with goods is also
            // kept in lst_回收项 to be put back, while a line without goods is simply removed.
            if (DataType.int_from_obj(row.Cells["订单帐ID"].Value) > 0) deleted_帐.Add(getCellText(row.Cells["订单帐ID"]));
            if (DataType.int_from_obj(row.Cells["商品ID"].Value) > 0)
            {
                lst_回收项.Add(row);
                btn_回收站.Tooltip = "回收站(可还原)";
            }
            dgv_Main.Rows.Remove(row);
            set_刷新合计();
        }

        /// <summary>the recycle bin: its lines, one menu item each, put back by a click</summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            // An empty bin shows no menu. The menu is rebuilt on each click so it lists exactly
            // the current lst_回收项, each item carrying its row in Tag.
            if (lst_回收项.Count < 1) return;
            contextMenuStrip_回收站.Items.Clear();
            foreach (DataGridViewRow dr in lst_回收项)
            {
                ToolStripMenuItem td = new ToolStripMenuItem(getCellText(dr.Cells["条码"]) + " " + getCellText(dr.Cells["品名"]));
                td.Click += new EventHandler(回收项_Click);
                td.Tag = dr;
                contextMenuStrip_回收站.Items.Add(td);
            }
            // The menu opens above and to the left, anchored at the button's right edge.
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }

        private void 回收项_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr = (DataGridViewRow)((ToolStripMenuItem)sender).Tag;
            dgv_Main.Rows.Add(dr);
            // put back as a new line: the save adds it again
            dr.Cells["订单帐ID"].Value = null;
            dr.Cells["要保存吗"].Value = Verification.blank_Insert;
            // Removing the row from the list and resetting the tooltip when the list empties keeps
            // the button's hint in step with the bin.
            lst_回收项.Remove(dr);
            if (lst_回收项.Count == 0) btn_回收站.Tooltip = "回收站";
            set_刷新合计();
        }
        #endregion

        /// <summary>an unaudited order with lines is saved on closing when the user wants it</summary>
        private void Frm_InLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nothing is asked when the order was deleted, is read only, failed to load or has no
            // order object. It is also skipped when the close was not started by the user, e.g.
            // the application or Windows ending.
            if (_isDel || !Is可编辑() || _Is加载票时发生异常 || _oPiaoInOrder == null || e.CloseReason != CloseReason.UserClosing) return;
            DeleteNullRows();
            // Only the no-lines result skips the question; incomplete lines still lead to it.
            if (check_ZhangInfo() == "请确定有效数据输入") return;
            if (MessageBox.Show("订单未审核，是否保存后关闭？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            string str = SavePiaoZhangData();
            // A failed save shows its message and cancels the close so the order can be corrected;
            // answering No closes without saving.
            if (str != "")
            {
                MessageBox.Show(str);
                e.Cancel = true;
            }
        }

        private void Frm_InLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing stores the user's column widths and releases the 订单打开 busy mark taken for
            // this window.
            dgvToolButton_表格设置.SaveSetting_用户自定义列宽度();
            Parameters.My_System.忙状态控制.ReleaseBusy_票(Parameters.My_System.BusyState_功能.订单打开);
        }
    }
}
