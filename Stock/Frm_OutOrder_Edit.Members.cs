/*
 * Implements the sales-order edit window's behaviour. It saves the header (票) and its detail rows
 * (帐) in one database transaction, loads the rows into the grid, and recomputes each row's amount
 * and discount and the totals. It also locks the form for audited orders, prints, moves the grid
 * cursor, and swaps header fields between display and editor on hover. The grid is the working
 * copy: edits mark rows, and removed rows wait in deleted_帐 and the recycle list until they are
 * saved or restored. Small static classes alongside supply the window-state strings, check
 * results, formats, deletion of an unaudited order and message helpers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 销售订单编辑：设计器接上的事件和各部分调用的、别处没有的成员（保存票和帐、读帐、合计、只读、打印、表格里移动）
    /// </summary>
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        #region 票和帐

        /// <summary>
        /// 保存订单票和它的帐（一个事务）：新票先插入得到订单票ID，帐按订单帐ID新增或修改，回收站里的帐删除。返回空串表示成功
        /// </summary>
        private string SavePiaoZhangData()
        {
            // Failures come back as a message instead of an exception; an empty string means
            // success. Without a customer, nothing is written.
            if (_oCustomer == null || _oCustomer.顾客ID < 1) return "请选择顾客！";
            // Commits the cell still being typed into, so its value is counted and saved.
            dgv_Main.EndEdit();
            _oPiaoOutOrder.顾客ID = _oCustomer.顾客ID;
            _oPiaoOutOrder.录入日期 = dtp_日期.Value;
            // When the delivery-date text is empty, the header keeps whatever 交货日期 it already had.
            if (txt_交货日期.Text.Trim() != "") _oPiaoOutOrder.交货日期 = dtp_交货日期.Value;
            _oPiaoOutOrder.经办人 = cb_业务员.Text;
            _oPiaoOutOrder.备注 = cb_备注.Text;
            _oPiaoOutOrder.单据号 = txt_单据号.Text;
            // These defaults fill only empty fields, so re-saving keeps the original operator,
            // state and number. 票号 is "DD" followed by the current time in CommFun.str_format_编码.
            if (_oPiaoOutOrder.操作员 == null || _oPiaoOutOrder.操作员 == "") _oPiaoOutOrder.操作员 = Common.Glo.str_当前用户();
            if (_oPiaoOutOrder.状态 == null || _oPiaoOutOrder.状态 == "") _oPiaoOutOrder.状态 = "未审核";
            if (_oPiaoOutOrder.票号 == null || _oPiaoOutOrder.票号 == "") _oPiaoOutOrder.票号 = "DD" + DateTime.Now.ToString(CommFun.str_format_编码);
            int n = 0;
            decimal d金额 = 0;
            // 品种数 and 订单金额 are recounted from the grid, using the same row filter as the save
            // loop, so they match the rows actually written.
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow || DataType.int_from_obj(row.Cells["商品ID"].Value) < 1) continue;
                n++;
                d金额 += DataType.decimal_from_obj(row.Cells["金额"].Value);
            }
            _oPiaoOutOrder.品种数 = n;
            _oPiaoOutOrder.订单金额 = d金额;

            // One transaction covers the header, the detail rows and the deletions. Any failure
            // throws into the catch, which rolls everything back and returns the message.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // The header must exist before the detail rows, because each row is stamped with
                // its 订单票ID.
                if (_oPiaoOutOrder.订单票ID < 1)
                {
                    int id = 0;
                    if (!biz_Piao_Out_Order.Add(_oPiaoOutOrder, ref id)) throw new Exception("保存订单票失败！");
                    _oPiaoOutOrder.订单票ID = id;
                    _PiaoOutID = id.ToString();
                }
                else if (!biz_Piao_Out_Order.Modify(_oPiaoOutOrder))
                {
                    throw new Exception("修改订单票失败！");
                }
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow || DataType.int_from_obj(row.Cells["商品ID"].Value) < 1) continue;
                    row.Cells["订单票ID"].Value = _oPiaoOutOrder.订单票ID;
                    // A single failed row aborts and rolls back the whole save.
                    if (!saveRow(row, DataType.int_from_obj(row.Cells["订单帐ID"].Value) > 0 ? "edit" : "add")) throw new Exception("保存订单帐失败！");
                }
                // Rows the user removed are deleted in the same transaction. The list is cleared
                // only after every delete has run.
                foreach (object id in deleted_帐)
                {
                    new db_Zhang_Out_Order().Delete(id.ToString());
                }
                deleted_帐.Clear();
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>帐是否完整：有商品的行都要有数量；没有一行商品时为“无帐”</summary>
        private string check_ZhangInfo()
        {
            // Unlike saving, this does not skip rows without goods. Any real row lacking 商品ID or
            // having quantity 0 returns 未完整 at once; for example, rows (A, 2) and (B, 0) give 未完整.
            // An empty grid gives 无帐, and otherwise the result is 完整 (the empty string).
            int n = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                if (DataType.int_from_obj(row.Cells["商品ID"].Value) < 1 || DataType.decimal_from_obj(row.Cells["数量"].Value) == 0) return PublicMet.帐检查_未完整;
                n++;
            }
            return n == 0 ? PublicMet.帐检查_无帐 : PublicMet.帐检查_完整;
        }

        /// <summary>读订单的帐到表格（新票没有帐）</summary>
        private bool Read_Zhang_To_Dgv(int int_订单票ID)
        {
            // Clears first so a reload never duplicates rows. An id below 1 leaves the grid empty
            // and still reports success.
            dgv_Main.Rows.Clear();
            if (int_订单票ID < 1) return true;
            // The left join keeps detail rows whose goods record is gone, with the goods columns
            // then null. Ordering by 订单帐ID shows rows in insertion order.
            DataTable dt = ParamQuery.Table("select z.订单帐ID, z.订单票ID, z.商品ID, z.数量, z.售价, z.帐备注, z.折扣, g.品名, g.规格, g.单位, g.条码, g.零售价,"
                + " g.拼音码, g.商家编码, g.品牌, g.商品备注, g.最低限价, g.普通限价, g.默认进价 from 订单明细表 z left join 商品基础档案 g on g.商品ID = z.商品ID"
                + " where z.订单票ID=@p0 order by z.订单帐ID", int_订单票ID.ToString());
            foreach (DataRow dr in dt.Rows)
            {
                int i = dgv_Main.Rows.Add();
                DataGridViewRow row = dgv_Main.Rows[i];
                // Columns with matching names are copied directly. 帐备注 and 默认进价 go to differently
                // named cells below.
                foreach (string col in new[] { "订单帐ID", "订单票ID", "商品ID", "数量", "售价", "折扣", "品名", "规格", "单位", "条码", "零售价", "拼音码", "商家编码", "品牌", "商品备注", "最低限价", "普通限价" })
                {
                    row.Cells[col].Value = dr[col];
                }
                row.Cells["备注"].Value = dr["帐备注"];
                row.Cells["进价"].Value = dr["默认进价"];
                // 金额 is not read from the table but recomputed. decimal Math.Round rounds half to
                // even, so 1.5 × 2.25 = 3.375 becomes 3.38.
                row.Cells["金额"].Value = Math.Round(DataType.decimal_from_obj(dr["数量"]) * DataType.decimal_from_obj(dr["售价"]), 2);
            }
            return true;
        }

        /// <summary>合计：品种、数量、金额</summary>
        private void set_刷新合计()
        {
            // Uses the same row filter as saving. Quantity drops trailing zeros (2.50 shows as
            // "2.5"), and the amount uses 金额格式.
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
            txt_销售金额.Text = d金额.ToString(PublicMet.金额格式);
        }

        /// <summary>审核过的订单只能看</summary>
        private void setControlsReadOnly()
        {
            // Locks the grid and the editing buttons. The header editors are held back separately
            // by Is可编辑.
            dgv_Main.ReadOnly = true;
            dgv_Main.AllowUserToAddRows = false;
            btn_销售收款.Enabled = false;
            btn_删除单据.Enabled = false;
            btn_选择商品.Enabled = false;
            btn_顾客.Enabled = false;
            btn_从Excel导入.Enabled = false;
            btn_业务员.Enabled = false;
        }

        /// <summary>顾客类型的折扣（不打折时为空）</summary>
        private string GetCustomerZheKou()
        {
            // 折扣 is a fraction: 0.85 becomes "（8.5折）", while 0 and 1 give an empty string.
            if (_oCustomerType == null || _oCustomerType.折扣 == 0 || _oCustomerType.折扣 == 1) return "";
            return "（" + (_oCustomerType.折扣 * 10).ToString("0.#") + "折）";
        }

        private void CloseFrm()
        {
            this.Close();
        }

        #endregion

        #region 打印

        /// <summary>
        /// Kept in a field so the PrintPage handler can read the rows.
        /// </summary>
        private DataTable _dt_打印帐;

        /// <summary>打印销售订单：票头、每行商品、合计</summary>
        private void PrintOutOrder(int int_订单票ID)
        {
            // Prints what is stored in the database, so unsaved grid edits do not appear. An
            // unknown id prints nothing.
            o_Piao_Out_Order o = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (o == null) return;
            _dt_打印帐 = ParamQuery.Table("select g.品名, z.数量, z.售价 from 订单明细表 z left join 商品基础档案 g on g.商品ID = z.商品ID where z.订单票ID=@p0 order by z.订单帐ID", int_订单票ID.ToString());
            System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
            doc.DocumentName = "销售订单 " + o.票号;
            // Draws the title line, then one line per row 18 units lower each time, then the total
            // 24 units below the last row.
            doc.PrintPage += delegate(object sender, System.Drawing.Printing.PrintPageEventArgs e)
            {
                Font font = new Font("宋体", 10);
                float y = 20;
                e.Graphics.DrawString(doc.DocumentName + "  " + _oCustomer.顾客名称 + "  " + o.录入日期.ToString("yyyy-MM-dd"), font, Brushes.Black, 20, y);
                foreach (DataRow dr in _dt_打印帐.Rows)
                {
                    y += 18;
                    e.Graphics.DrawString(dr["品名"] + "  " + DataType.decimal_from_obj(dr["数量"]).ToString("0.###") + " x " + DataType.decimal_from_obj(dr["售价"]).ToString("0.00"), font, Brushes.Black, 20, y);
                }
                y += 24;
                // The total comes from the stored 订单金额, not from summing the printed lines.
                e.Graphics.DrawString("合计：" + o.订单金额.ToString(PublicMet.金额格式), font, Brushes.Black, 20, y);
            };
            try
            {
                doc.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败：" + ex.Message);
            }
        }

        #endregion

        #region 表格

        /// <summary>当前单元格左右移到下一个看得见、能编辑的列；到行尾且 is换行 时到下一行的第一列</summary>
        private void MoveCurrentCell(DataGridView dgv, int int_方向, bool is换行)
        {
            // Steps int_方向 columns at a time (+1 right, -1 left), skipping hidden and read-only
            // columns. Past the last column it wraps to column 0 of the next row, but only when
            // is换行 is set and that row exists; stepping left past column 0 simply stops.
            if (dgv.CurrentCell == null) return;
            // Commits the current edit before the cell changes.
            dgv.EndEdit();
            int row = dgv.CurrentCell.RowIndex, col = dgv.CurrentCell.ColumnIndex;
            while (true)
            {
                col += int_方向;
                if (col >= dgv.ColumnCount)
                {
                    if (!is换行 || row + 1 >= dgv.RowCount) return;
                    row++;
                    col = 0;
                }
                if (col < 0) return;
                DataGridViewColumn c = dgv.Columns[col];
                if (c.Visible && !c.ReadOnly)
                {
                    dgv.CurrentCell = dgv.Rows[row].Cells[col];
                    return;
                }
            }
        }

        /// <summary>从回收站拿回一行</summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag holds the removed row. Its cell values are copied out and inserted as a
            // fresh row.
            DataGridViewRow r = (DataGridViewRow)((ToolStripMenuItem)sender).Tag;
            object[] values = new object[r.Cells.Count];
            for (int i = 0; i < values.Length; i++) values[i] = r.Cells[i].Value;
            // When new rows are allowed, inserting at RowCount - 1 keeps the row above the
            // placeholder new row.
            dgv_Main.Rows.Insert(dgv_Main.AllowUserToAddRows ? dgv_Main.RowCount - 1 : dgv_Main.RowCount, values);
            // Takes the restored id out of the pending deletions, so saving keeps that row.
            deleted_帐.Remove(Convert.ToString(r.Cells["订单帐ID"].Value));
            _lst_回收项.Remove(r);
            set_刷新合计();
        }

        /// <summary>数量、售价改完：重算金额、折扣和合计</summary>
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string str_列 = dgv_Main.Columns[e.ColumnIndex].Name;
            // Only quantity and price edits affect the derived cells.
            if (str_列 != "数量" && str_列 != "售价") return;
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            decimal d数量 = DataType.decimal_from_obj(row.Cells["数量"].Value);
            decimal d售价 = DataType.decimal_from_obj(row.Cells["售价"].Value);
            decimal d零售价 = DataType.decimal_from_obj(row.Cells["零售价"].Value);
            row.Cells["金额"].Value = Math.Round(d数量 * d售价, 2);
            row.Cells["折扣"].Value = d零售价 == 0 ? 1 : d售价 / d零售价;
            set_刷新合计();
        }

        /// <summary>右键也选中单元格</summary>
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-clicking also makes the cell current, so the context menu acts on it. Header
            // clicks (index -1) are ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>改过的行标为要保存</summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row events and changes made before _IsInitOk is set are ignored.
            if (e.RowIndex < 0 || !_IsInitOk) return;
            dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "1";
        }

        #endregion

        #region 票头的输入框：鼠标移上去换成可输入的控件，离开时把值写回显示的文字

        private bool Is可编辑()
        {
            // Both add and edit modes are editable; only the audit ("show") mode is not.
            return _WindowState != FrmStock_Manager.ShowStatus_Audit;
        }

        private void txt_顾客IME_MouseEnter(object sender, EventArgs e)
        {
            if (Is可编辑()) btn_顾客.Visible = true;
        }

        /// <summary>顾客输入框里回车：按输入的拼音码选顾客</summary>
        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btn_顾客_Click(sender, e);
        }

        private void lb_业务员_MouseEnter(object sender, EventArgs e)
        {
            if (!Is可编辑()) return;
            cb_业务员.Visible = true;
            txt_业务员.Visible = false;
        }

        private void cb_业务员_MouseLeave(object sender, EventArgs e)
        {
            // While the combo box has focus it stays open, so moving the mouse away does not
            // interrupt typing.
            if (cb_业务员.Focused) return;
            txt_业务员.Text = cb_业务员.Text;
            txt_业务员.Visible = true;
            cb_业务员.Visible = false;
        }

        private void cb_业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_业务员.Text = cb_业务员.Text;
        }

        private void cb_业务员_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from 业务员 to the delivery date; Enter there moves on to the grid.
            if (e.KeyCode == Keys.Return) { dtp_交货日期_MouseEnter(sender, e); dtp_交货日期.Focus(); }
        }

        private void txt_日期_MouseEnter(object sender, EventArgs e)
        {
            if (!Is可编辑()) return;
            dtp_日期.Visible = true;
            txt_日期.Visible = false;
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // In audit mode this hides the date picker again.
            dtp_日期.Visible = Is可编辑();
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            if (dtp_日期.Focused) return;
            txt_日期.Text = dtp_日期.Value.ToString(pub.s_dd);
            txt_日期.Visible = true;
            dtp_日期.Visible = false;
        }

        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            txt_日期.Text = dtp_日期.Value.ToString(pub.s_dd);
        }

        private void dtp_交货日期_MouseEnter(object sender, EventArgs e)
        {
            if (!Is可编辑()) return;
            dtp_交货日期.Visible = true;
            txt_交货日期.Visible = false;
        }

        private void dtp_交货日期_MouseLeave(object sender, EventArgs e)
        {
            // Only the visibility swaps here; the shown text is kept current by
            // dtp_交货日期_TextChanged.
            if (dtp_交货日期.Focused) return;
            txt_交货日期.Visible = true;
            dtp_交货日期.Visible = false;
        }

        private void dtp_交货日期_TextChanged(object sender, EventArgs e)
        {
            txt_交货日期.Text = dtp_交货日期.Value.ToString(pub.s_dd);
        }

        private void dtp_交货日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgv_Main.Focus();
        }

        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (!Is可编辑()) return;
            txt_单据号.Visible = true;
            lb_单据号.Visible = false;
        }

        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            lb_单据号.Text = txt_单据号.Text;
        }

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            lb_单据号.Text = txt_单据号.Text;
            lb_单据号.Visible = true;
            txt_单据号.Visible = false;
        }

        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            // Shares the leave logic, except while the box has focus.
            if (!txt_单据号.Focused) txt_单据号_Leave(sender, e);
        }

        private void txt_备注_MouseEnter(object sender, EventArgs e)
        {
            if (!Is可编辑()) return;
            cb_备注.Visible = true;
            txt_备注.Visible = false;
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
            txt_备注.Visible = true;
            cb_备注.Visible = false;
        }

        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (!cb_备注.Focused) cb_备注_Leave(sender, e);
        }

        /// <summary>鼠标离开票头：收起所有输入控件</summary>
        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Collapses every header editor, except the one that currently has focus.
            cb_业务员_MouseLeave(sender, e);
            dtp_日期_MouseLeave(sender, e);
            dtp_交货日期_MouseLeave(sender, e);
            txt_单据号_MouseLeave(sender, e);
            cb_备注_MouseLeave(sender, e);
        }

        #endregion

        #region 导入、预收款

        /// <summary>从 Excel 导入商品（按条码匹配）：匹配到的每个商品加一行，数量、售价按 Excel</summary>
        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_销售订单商品导入 frm = new Frm_LoadExcel_销售订单商品导入();
            frm._匹配方式 = o_Goods.const_Str_barcode;   // Excel 的行按条码找商品
            frm.ShowDialog();
            // A null list means the import produced nothing to add.
            if (frm._oZhangOutOrders == null) return;
            foreach (o_Zhang_Out_Order o in frm._oZhangOutOrders)
            {
                o_Goods oGoods = biz_Goods.Query_oByID(o.商品ID.ToString());
                // Goods that are not found, or already in the grid, are skipped.
                if (oGoods == null || Is_存在商品(oGoods.商品ID)) continue;
                // Puts the current cell on the last row; the lines after this edit the row
                // Add_一行商品 leaves as CurrentRow.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 1].Cells["品名"];
                Add_一行商品(oGoods);
                dgv_Main.CurrentRow.Cells["数量"].Value = o.数量;
                // An Excel price of 0 keeps the price already in the row.
                if (o.售价 != 0) dgv_Main.CurrentRow.Cells["售价"].Value = o.售价;
                // Cells set in code do not raise CellEndEdit, so 金额 is computed here.
                dgv_Main.CurrentRow.Cells["金额"].Value = Math.Round(o.数量 * DataType.decimal_from_obj(dgv_Main.CurrentRow.Cells["售价"].Value), 2);
            }
            set_刷新合计();
        }

        /// <summary>收顾客的预收款：输入金额，记到顾客的默认收款帐户</summary>
        private void btn_顾客预收款_Click(object sender, EventArgs e)
        {
            // Needs a chosen customer, plus a default asset account to record the payment against.
            if (_oCustomer == null || _oCustomer.顾客ID < 1) return;
            if (_oCustomer.默认资产分类ID < 1)
            {
                MessageBox.Show("请先给顾客设置默认收款帐户！");
                return;
            }
            FrmD_ModifyInf frm = new FrmD_ModifyInf();
            frm._IsInputDecimal = true;
            frm._strTitle = "顾客预收款";
            frm._strInfName = "顾客";
            frm._strInfValue = _oCustomer.顾客名称;
            frm._strName = "预收金额";
            frm._sReturnText = "0";
            if (frm.ShowDialog() != DialogResult.OK) return;
            decimal d = DataType.strToDecimal(frm._sReturnText);
            // Amounts of zero or below are ignored.
            if (d <= 0) return;
            // Always recorded as cash, dated today, as a customer advance.
            Parameters.stru_付款返回 ret = Parameters.CaiWu.预收预付.Save_Transact_顾客_预收款(new Parameters.stru_付款参数集
            {
                顾客或供应商ID = _oCustomer.顾客ID, 资产分类ID = _oCustomer.默认资产分类ID, 付款方式 = "现金", 金额 = d,
                日期 = DateTime.Today, 财务记录类型 = enumFinanceRec.顾客_预收,
            });
            // An empty strMsg means the payment was saved.
            MessageBox.Show(ret.strMsg == "" ? "预收款已保存。" : ret.strMsg);
        }

        #endregion
    }

    /// <summary>销售订单编辑窗口的打开方式（_WindowState）</summary>
    public static class FrmStock_Manager
    {
        public const string ShowStatus_Add = "add";
        public const string ShowStatus_Revise = "edit";
        /// <summary>
        /// Only this value makes the window read-only through Is可编辑.
        /// </summary>
        public const string ShowStatus_Audit = "show";
    }

    /// <summary>销售订单编辑用到的常量和删除订单</summary>
    public static class PublicMet
    {
        public const string 票状态_编辑中 = "未审核";
        public const string 当前窗口_编辑销售 = FrmStock_Manager.ShowStatus_Audit;
        public const string 当前窗口_订单录入 = FrmStock_Manager.ShowStatus_Add;
        /// <summary>
        /// Empty, so callers can treat "" as success, the same convention used by the save and
        /// delete methods.
        /// </summary>
        public const string 帐检查_完整 = "";
        public const string 帐检查_未完整 = "未完整";
        public const string 帐检查_无帐 = "无帐";
        public const string 金额格式 = "0.00";
        public const string 图标_回收站 = "回收站";
        public const string 提示_回收站 = "回收站：点击可以拿回删除的行";
        public const string 提示_已移入回收站 = "已移入回收站";
        public const string 窗体标识_出库单 = "销售订单";

        /// <summary>删除未审核的订单和它的帐，返回空串表示成功</summary>
        public static string DelPiaoOutOrder(string str_订单票ID)
        {
            // An unknown id returns "", which callers treat as success.
            o_Piao_Out_Order o = biz_Piao_Out_Order.Query_oByID(str_订单票ID);
            if (o == null) return "";
            // Only the state "已审核" blocks deletion.
            if (o.状态 == "已审核") return "订单已审核，不能删除！";
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // Detail rows go first, then the header, in one transaction. Either failure rolls
                // back both.
                if (!new db_Zhang_Out_Order().DeleteByCond("订单票ID=" + o.订单票ID)) throw new Exception("删除订单帐失败！");
                if (!biz_Piao_Out_Order.Delete(str_订单票ID)) throw new Exception("删除订单票失败！");
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }

    /// <summary>删除订单前的检查（只有未审核的能删）并删除</summary>
    public static class StockHelp
    {
        public static string CheckRedEdit(string str_订单票ID)
        {
            // Passes straight through to DelPiaoOutOrder.
            return PublicMet.DelPiaoOutOrder(str_订单票ID);
        }
    }

    /// <summary>表格行的回收站提示</summary>
    public static class ControlsMet
    {
        /// <summary>按钮图标（图片资源不在源码里：空白图标）</summary>
        public static Image GetImage(string str_名称)
        {
            // Returns a blank 16×16 bitmap whatever name is passed.
            return new Bitmap(16, 16);
        }

        public static void ShowFlyInfo(string str_提示, Image img, Control ctl, int x, int y, double d1, double d2)
        {
            // Only the text and the control are used; the tip shows for 1500 ms.
            new ToolTip().Show(str_提示, ctl, 1500);
        }

        /// <summary>窗体的数据改了（关闭时要保存）</summary>
        public static void SetModified(string str_窗体, bool is_改过)
        {
            // The indexer adds or overwrites, so the last call for a window wins. The dictionary
            // is static and shared by every window.
            _改过的窗体[str_窗体] = is_改过;
        }

        private static readonly System.Collections.Generic.Dictionary<string, bool> _改过的窗体 = new System.Collections.Generic.Dictionary<string, bool>();
    }

    public static class GlobalStatic
    {
        public const string str_业务员 = "业务员";
    }

    public static class pub
    {
        /// <summary>日期显示格式</summary>
        public const string s_dd = "yyyy-MM-dd";
    }

    public static class qf
    {
        public static class Manage
        {
            public static void dll_Show_Parm_Hint(string str_提示)
            {
                MessageBox.Show(str_提示, "提示");
            }
        }
    }
}

namespace DataQuery
{
    public static partial class Piao_Frm_Query
    {
        /// <summary>24小时内还没收款（草稿）的零售单：审核订单前要先处理</summary>
        public static DataSet 出货单查询_24小时零售(int int_订单票ID)
        {
            // Selects draft 销售出库 slips linked to the order and dated after now minus one day. The
            // cutoff is passed as a formatted string parameter.
            DataTable dt = Parameters.ParamQuery.Table("select 销售票ID, 票号, 日期, 销售金额 from piao_out where 票状态='草稿' and 销售方式='销售出库' and 订单票ID=@p0 and 日期 >= @p1",
                int_订单票ID.ToString(), DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"));
            // Returns the DataSet that owns the table.
            return dt.DataSet;
        }
    }
}
