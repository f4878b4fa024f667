/*
 * Helpers and designer handlers of the opening-stock window. Each header field pairs a display
 * control with an editor (text box, combo box or date picker). Unless the window is in 查看, the
 * editor comes to the front on mouse enter, and its text is copied back to the display on leave or
 * change. Grid edits pass through validation (numeric columns must parse as decimal), end of edit
 * (金额 recomputed, totals refreshed) and value change (the line marked 修改). A user close asks once
 * if any line is still marked, and closing by any path releases the bill's busy mark.
 */
using System;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    // Frm_InLib_INI_B (opening stock): the members its pieces call and no piece declares, and the handlers its designer
    // wires. The bill's lines are edited in the grid: 数量 and 进价 give 金额; a changed line is marked 修改 in
    // 要保存吗, which the save writes.
    public partial class Frm_InLib_INI_B
    {
        /// <summary>the window's states (the values of _WindowState)</summary>
        static class WindowState
        {
            public const string Add = "新增";
            public const string Update = "修改";
            /// <summary>
            /// In 查看 the header editors stay behind their display controls and a user close asks
            /// nothing about unsaved lines.
            /// </summary>
            public const string Check = "查看";
        }

        /// <summary>releases the bill and closes the window</summary>
        private void CloseFrame()
        {
            Parameters.My_System.忙状态控制.ReleaseBusy_票(_myBusyState);
            this.Close();
        }

        /// <summary>whether the bill of zhang_In.入库票ID has lines</summary>
        private bool IfHaveInBillGoods(o_Zhang_In zhang_In)
        {
            // Both a null result and an empty objs array count as a bill with no lines.
            os_Zhang_In os = biz_Zhang_In.Query_osByCond("入库票ID=" + zhang_In.入库票ID.ToString());
            return os != null && os.objs != null && os.objs.Length > 0;
        }

        /// <summary>whether the stock of the bill's goods is listed (for an operator who may see stock)</summary>
        private bool IfSaveStP()
        {
            // Either right alone is enough.
            return Frame.global_Set.is_查看库存权限 || Frame.global_Set.is_管理员;
        }

        /// <summary>whether that listing goes to the program's log (not in the app mode, which keeps none here)</summary>
        private bool IfLogStP()
        {
            return !Frame.global_Set.isApp;
        }

        /// <summary>after the audit: the bill's header must agree with its lines, else the difference is shown</summary>
        private void CheckDZGuoZhang(string str_票类型, int int_入库票ID, int int_票ID)
        {
            // The message is empty when the header and lines agree; the bill type is used only as
            // the message box caption.
            string msg = new db_Piao_In().Check_票帐数据一致性(int_票ID);
            if (!string.IsNullOrEmpty(msg))
                MessageBox.Show(msg, str_票类型, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>the sum of a column (of the rows whose cell reads sFilterValue, "" for all)</summary>
        private decimal get_列合计(DataGridView dgv, string columnName, string sFilterValue)
        {
            decimal d = 0;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // The grid's blank new row is never counted.
                if (r.IsNewRow) continue;
                // With a filter, only rows whose own cell in that column reads exactly
                // sFilterValue are added; "" sums every row.
                if (sFilterValue != "" && Convert.ToString(r.Cells[columnName].Value) != sFilterValue) continue;
                d += Frame.DataType.decimal_from_obj(r.Cells[columnName].Value);
            }
            return d;
        }

        private void do_打印价签(DataGridView dgv, bool is_只打印选中行)
        {
            CommonFunction.print_价签(dgv, is_只打印选中行);
        }

        /// <summary>swaps two whole lines but their 序号; both are saved again</summary>
        private void do_上下行整行交换_只有序号不换(int int_开始行, int int_结束行, string str_操作)
        {
            // Nothing happens when the start row is negative, the end row is past the grid, or the
            // end row is the blank new row.
            if (int_开始行 < 0 || int_结束行 >= dgv_Main.Rows.Count || dgv_Main.Rows[int_结束行].IsNewRow) return;
            DataGridViewRow a = dgv_Main.Rows[int_开始行], b = dgv_Main.Rows[int_结束行];
            foreach (DataGridViewColumn c in dgv_Main.Columns)
            {
                // 序号 stays with its position, and button columns hold no data to move.
                if (c.Name == "序号" || c is DataGridViewButtonColumn) continue;
                object o = a.Cells[c.Index].Value;
                a.Cells[c.Index].Value = b.Cells[c.Index].Value;
                b.Cells[c.Index].Value = o;
            }
            // Both rows are marked explicitly, so the save writes them even though their contents
            // only traded places.
            a.Cells["要保存吗"].Value = "修改";
            b.Cells["要保存吗"].Value = "修改";
            // The cursor follows the moved line: on "上移操作" the line now sits at the start row,
            // otherwise at the end row.
            int i_行 = str_操作 == "上移操作" ? int_开始行 : int_结束行;
            dgv_Main.CurrentCell = dgv_Main.Rows[i_行].Cells[dgv_Main.CurrentCell.ColumnIndex];
        }

        /// <summary>moves the current cell by step visible, editable cells (on to the next line at the end of one)</summary>
        private void EditSelectCell(int step, bool is_编辑)
        {
            if (dgv_Main.CurrentCell == null) return;
            // The pending edit is committed first, so CellEndEdit recomputes 金额 before the cursor
            // leaves the cell.
            dgv_Main.EndEdit();
            int cols = dgv_Main.ColumnCount, row = dgv_Main.CurrentCell.RowIndex, col = dgv_Main.CurrentCell.ColumnIndex;
            // The loop can visit every cell at most once, so it ends even when no cell is
            // editable.
            for (int n = 0; n < cols * dgv_Main.RowCount; n++)
            {
                col += step;
                // Wrapping example: with step 1 from the last column of row 2, the next candidate
                // is column 0 of row 3; step -1 from column 0 goes to the last column of the row
                // above.
                if (col >= cols) { col = 0; row++; }
                if (col < 0) { col = cols - 1; row--; }
                // Moving past the first or last row leaves the current cell where it was.
                if (row < 0 || row >= dgv_Main.RowCount) return;
                DataGridViewColumn c = dgv_Main.Columns[col];
                if (!c.Visible || c.ReadOnly || c is DataGridViewButtonColumn) continue;
                dgv_Main.CurrentCell = dgv_Main.Rows[row].Cells[col];
                if (is_编辑) dgv_Main.BeginEdit(true);
                return;
            }
        }

        private bool is_数值列(int columnIndex)
        {
            // A row-header cell has column index -1 and is never numeric.
            if (columnIndex < 0) return false;
            string name = dgv_Main.Columns[columnIndex].Name;
            return name == "数量" || name == "进价" || name == "金额" || name == "副数量";
        }

        #region 表头
        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            // The bill object takes the text only after the window has finished loading, so
            // filling the field during setup leaves _oPiaoIn untouched.
            if (_Is_InitOk && _oPiaoIn != null) _oPiaoIn.单据号 = txt_单据号.Text;
        }

        private void txt_单据号_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus on to the lines.
            if (e.KeyCode == Keys.Enter) dgv_Main.Focus();
        }

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            txt_单据号.Text = txt_单据号.Text.Trim();
        }

        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            // The label shows the number while the text box is behind it.
            lb_单据号.Text = txt_单据号.Text;
        }

        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            // Outside 查看 the text box is raised over its label so the number can be edited.
            if (_WindowState != WindowState.Check) txt_单据号.BringToFront();
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != WindowState.Check) dtp_日期.BringToFront();
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            // The date shown in the text field always takes the yyyy-MM-dd form.
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no item selected the display is cleared, so text typed but not picked from the
            // list is not shown.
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
            if (_WindowState != WindowState.Check) cb_仓库.BringToFront();
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            // The note's display follows the combo box on every change, leave and mouse leave.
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
            if (_WindowState != WindowState.Check) cb_备注.BringToFront();
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // The menu opens just below the button.
            contextMenuStrip_商品菜单.Show(btn_商品菜单, 0, btn_商品菜单.Height);
        }

        /// <summary>商品菜单 选择商品: the goods picker's choice (taken into stock) becomes a new line of the bill</summary>
        private void ToolStripMenuItem_选择商品_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            frm.set_窗口功能类型(enum_选择商品类型.进库);
            // A cancelled picker adds no line.
            if (frm.ShowDialog() != DialogResult.OK) return;
            // A new row is added and its 品名 cell made current before Add_一行商品 gets the chosen
            // goods and stock place; the totals are refreshed after.
            dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Add()].Cells["品名"];
            Add_一行商品(frm._oGoods, frm._oNowLib);
            set_刷新合计();
        }
        #endregion

        #region 表格
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (!is_数值列(e.ColumnIndex)) return;
            DataGridViewRow r = dgv_Main.Rows[e.RowIndex];
            if (Convert.ToString(r.Cells[e.ColumnIndex].Value).Trim() == "") r.Cells[e.ColumnIndex].Value = null;   // an emptied cell is no number (Mono keeps "")
            // Editing 数量, 进价 or 副数量 recomputes 金额, while a typed 金额 is kept as it stands.
            if (dgv_Main.Columns[e.ColumnIndex].Name != "金额")
                r.Cells["金额"].Value = Math.Round(r.Cells["数量"].Value.ToDecimal() * r.Cells["进价"].Value.ToDecimal(), 2);
            set_刷新合计();
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The row of the cell just left is remembered in _iCurrentEditRowIndex.
            _iCurrentEditRowIndex = e.RowIndex;
        }

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right click on a data row acts; header rows have a negative row index.
            if (e.Button != MouseButtons.Right || e.RowIndex < 0) return;
            // A click on the row header gives column -1, so the first column becomes current.
            dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[Math.Max(e.ColumnIndex, 0)];
            contextMenuStrip_商品菜单.Show(Cursor.Position);
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!is_数值列(e.ColumnIndex)) return;
            string s = Convert.ToString(e.FormattedValue).Trim();
            decimal d;
            // A blank cell is allowed (CellEndEdit turns it into null); text such as "12a" is
            // refused.
            if (s == "" || decimal.TryParse(s, out d)) return;
            MessageBox.Show(dgv_Main.Columns[e.ColumnIndex].HeaderText + "请填写为数字");
            // Cancel keeps the cursor in the cell until the value parses.
            e.Cancel = true;
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (is_数值列(e.ColumnIndex)) set_刷新合计();
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes made while loading, or in header cells, mark nothing.
            if (!_Is_InitOk || e.RowIndex < 0) return;
            string name = dgv_Main.Columns[e.ColumnIndex].Name;
            // Writing 要保存吗 raises this event again; skipping that column (and 序号 and the two ID
            // columns) stops the handler from calling itself.
            if (name == "要保存吗" || name == "序号" || name == "入库帐ID" || name == "入库票ID") return;
            dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "修改";
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control across columns, so the handler is always removed
            // first and attached again only for numeric columns; a handler is never added twice.
            e.Control.KeyPress -= 数值列_KeyPress;
            if (is_数值列(dgv_Main.CurrentCell.ColumnIndex)) e.Control.KeyPress += 数值列_KeyPress;
        }

        private void 数值列_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
        }
        #endregion

        private void Frm_InLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Read-only windows and closes not started by the user close without asking.
            if (_WindowState == WindowState.Check || e.CloseReason != CloseReason.UserClosing) return;
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (Convert.ToString(r.Cells["要保存吗"].Value) != "修改") continue;
                // The first marked line asks the single question; OK lets the window close, Cancel
                // keeps it open.
                if (MessageBox.Show("单据已修改，未保存，是否放弃修改？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    e.Cancel = true;
                return;
            }
        }

        private void Frm_InLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The busy mark is released whatever way the window closed, and the goods picture
            // window it opened is closed with it.
            Parameters.My_System.忙状态控制.ReleaseBusy_票(_myBusyState);
            if (_FrmD_商品图片 != null && !_FrmD_商品图片.IsDisposed) _FrmD_商品图片.Close();
        }
    }
}
