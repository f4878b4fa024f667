/*
 * Holds the state and the save path of the transfer-bill editor. Read_Zhang_To_Dgv loads a bill
 * into dgv_Main, and each edit flags its row through the 要保存吗 cell. Deleted rows go to lst_回收项,
 * and their saved IDs go to deleted_帐. Save_PiaoZhang_调库 then writes the bill header, the
 * deletions and the flagged rows in one transaction. Check_是否门店调库 chooses the audit mode, the
 * nested static helpers handle message boxes, numeric key filtering, cell navigation and checks,
 * and CommDB maps bill numbers to 调库票ID and issues new numbers.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using My_System = Parameters.My_System;
using KuCun = Parameters.KuCun;

namespace Stock
{
    /// <summary>
    /// 调库单编辑窗口:各片段按名字调用、却没有哪一片声明的成员(窗口字段、设计器事件、保存、审核、明细读入),
    /// 以及混淆器代理方法(按调用处写成本程序自己的调用)
    /// </summary>
    public partial class Frm_ToLib_Edit
    {
        private Panel panel_Bottom;
        /// <summary>
        /// IDs of saved 调库帐 rows the user deleted. dgv_Main_CellMouseUp adds to it, and
        /// Save_PiaoZhang_调库 consumes it inside its transaction.
        /// </summary>
        private ArrayList deleted_帐;
        private bool _IsHave_进价利润查看权;
        private bool _IsHave_日期修改权;
        private bool _IsHave_单据审核权;
        /// <summary>
        /// When true, FormClosing does not try to save the bill.
        /// </summary>
        private bool _Is加载票时发生异常;
        /// <summary>
        /// Until this is true, dgv_Main_CellValueChanged flags no rows, so filling the grid does
        /// not mark rows for saving.
        /// </summary>
        private bool _IsInitOk;
        /// <summary>
        /// When true, FormClosing skips the save on close.
        /// </summary>
        private bool _isDel;
        private int _iCurrentEditRowIndex = -1;

        /// <summary>
        /// 签收状态(审核未通过的票已从从仓库调出,等待到仓库签收)
        /// </summary>
        private enum Type_签收状态
        {
            未签收 = 0,
            已签收 = 1,
        }

        /// <summary>
        /// 列表(Frm_ToLib)打开单据:票号
        /// </summary>
        public string BillID
        {
            // Stores the 调库票ID found for the bill number. An unknown number yields "0" from
            // Get_PiaoToID_By_NO.
            set { _PiaoToID = CommDB.Get_PiaoToID_By_NO(value); }
        }

        /// <summary>
        /// 列表(Frm_ToLib)打开单据的方式:新增、修改、查看
        /// </summary>
        public string BillStatus
        {
            set
            {
                // A value that matches none of the three leaves _WindowState unchanged.
                if (value == strBillStatus.新增) _WindowState = en_WindowState.增加.ToString();
                if (value == strBillStatus.修改) _WindowState = en_WindowState.修改.ToString();
                if (value == strBillStatus.查看) _WindowState = en_WindowState.浏览.ToString();
            }
        }

        /// <summary>
        /// 调出单拆单:以原调库单的仓库新开一张
        /// </summary>
        public Frm_ToLib_Edit(string strOldBill) : this()
        {
            // Runs after the parameterless constructor. When the old bill lookup returns null,
            // both warehouse fields are left as they were.
            o_Piao_To old = biz_Piao_To.Query_oByID(CommDB.Get_PiaoToID_By_NO(strOldBill));
            if (old != null)
            {
                _oLibFrom = biz_Lib.Query_oByID(old.从仓库ID.ToString());
                _oLibTo = biz_Lib.Query_oByID(old.到仓库ID.ToString());
            }
        }

        /// <summary>
        /// 表格加上 Load 按名字读的利润列(调库单不算利润:不显示);新票默认的从仓库、到仓库:前两个未停用的仓库
        /// </summary>
        private void InitForm()
        {
            foreach (string name in new string[] { "col_利润", "col_利润率" })
            {
                // Substring(4) drops the four-character "col_" prefix, so the headers read 利润 and
                // 利润率.
                dgv_Main.Columns.Add(new DataGridViewTextBoxColumn { Name = name, HeaderText = name.Substring(4), ReadOnly = true, Visible = false });
            }
            os_Lib libs = biz_Lib.QueryAll();
            if (libs == null || libs.objs == null)
            {
                return;
            }
            // Walks the warehouses in QueryAll order and skips any whose 已停用 is non-zero. The
            // first active warehouse fills _oLibFrom if it is still null, and the next fills
            // _oLibTo. Example: A (stopped), B, C gives From = B and To = C. A field already set,
            // for example by the split constructor, is kept.
            foreach (o_Lib lib in libs.objs)
            {
                if (lib.已停用 != 0) continue;
                if (_oLibFrom == null) { _oLibFrom = lib; continue; }
                if (_oLibTo == null) { _oLibTo = lib; break; }
            }
        }

        #region 明细、合计、保存

        /// <summary>
        /// 读调库帐到表格(设计器的列)
        /// </summary>
        private bool Read_Zhang_To_Dgv(int int_调库票ID)
        {
            // Clears first, so a new bill (ID 0) or an empty query leaves an empty grid and
            // returns true.
            dgv_Main.Rows.Clear();
            if (int_调库票ID == 0)
            {
                return true;
            }
            // Rows come back ordered by 序号 and then 调库帐ID, so the grid keeps the saved line order.
            os_Zhang_To os = biz_Zhang_To.Query_osByCond("调库票ID=" + int_调库票ID.ToString() + " order by 序号, 调库帐ID");
            if (os == null || os.objs == null)
            {
                return true;
            }
            // Every row shows the bill's 从仓库, looked up once here. This requires _oPiaoTo to be
            // loaded before the call.
            string s仓库 = biz_Lib.Query_仓库名称(_oPiaoTo.从仓库ID.ToString());
            foreach (o_Zhang_To z in os.objs)
            {
                o_Goods g = biz_Goods.Query_oByID(z.商品ID.ToString());
                // A missing goods record stops the read and returns false, and the rows already
                // added stay in the grid.
                if (g == null)
                {
                    return false;
                }
                DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Add()];
                row.Cells["调库帐ID"].Value = z.调库帐ID;
                row.Cells["调库票ID"].Value = z.调库票ID;
                row.Cells["商品ID"].Value = z.商品ID;
                row.Cells["仓库ID"].Value = _oPiaoTo.从仓库ID;
                row.Cells["仓库"].Value = s仓库;
                row.Cells["帐供应商ID"].Value = z.帐供应商ID;
                row.Cells["拼音码"].Value = g.拼音码;
                row.Cells["商家编码"].Value = g.商家编码;
                row.Cells["品名"].Value = g.品名;
                row.Cells["规格"].Value = g.规格;
                row.Cells["单位"].Value = g.单位;
                row.Cells["副单位"].Value = g.副单位;
                row.Cells["品牌"].Value = g.品牌;
                row.Cells["条码"].Value = g.条码;
                row.Cells["商品备注"].Value = g.商品备注;
                row.Cells["数量"].Value = z.数量;
                row.Cells["进价"].Value = z.进价;
                row.Cells["金额"].Value = z.金额;
                row.Cells["副数量"].Value = z.副数量;
                row.Cells["批号"].Value = z.批号;
                row.Cells["序列号"].Value = z.序列号;
                row.Cells["序号"].Value = z.序号;
                row.Cells["时间"].Value = z.时间;
                // Set last, so a row just read is unflagged and saving skips it until an edit sets
                // "是".
                row.Cells["要保存吗"].Value = "";
            }
            return true;
        }

        /// <summary>
        /// 表格一列的合计(新行不计)
        /// </summary>
        private decimal GetTotal(DataGridView dgv, string str_列名, string str_条件)
        {
            // Example: 数量 cells 2 and 3.5 plus the new row give 5.5, because the new row is
            // skipped.
            decimal total = 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                total += DataType.strToDecimal(getCellText(row.Cells[str_列名]));
            }
            return total;
        }

        private bool IsNotHaveItem(DataGridViewRow row)
        {
            // A row counts as empty when it is the new row or its 商品ID parses below 1, for example
            // 0. Such rows are never saved.
            return row.IsNewRow || DataType.strToInt(getCellText(row.Cells["商品ID"])) < 1;
        }

        /// <summary>
        /// 启用副单位时按副单位比率换算数量
        /// </summary>
        private string GetUnitConversionSwitch()
        {
            // Both "1" and "是" switch the setting on, and any other value gives "0".
            return global_Set.Is_启用副单位 == "1" || global_Set.Is_启用副单位 == "是" ? "1" : "0";
        }

        /// <summary>
        /// 改副数量时反算主单位数量
        /// </summary>
        private bool IsAllowReverseConversion()
        {
            return global_Set.Is_自动计算主单位数量;
        }

        /// <summary>
        /// 保存调库票和改动过的帐(一个事务):新票先取得调库票ID,删掉的行删帐,要保存的行逐行保存
        /// </summary>
        private string Save_PiaoZhang_调库(o_Piao_To oPiaoTo, string str_WindowState)
        {
            // All steps share one connection and an open transaction. Any failure throws into the
            // catch, which rolls back, so the header, the deletions and the rows are saved
            // together or not at all.
            DBConnect db = (DBConnect)GetDbFunction();
            BeginDbTransaction(db);
            try
            {
                // A 调库票ID of 0 means the bill was never saved. It is inserted with status 已保存, and
                // the new id is written back into oPiaoTo before any row needs it.
                if (oPiaoTo.调库票ID == 0)
                {
                    int id = 0;
                    oPiaoTo.票状态 = "已保存";
                    if (!biz_Piao_To.Add(oPiaoTo, ref id))
                    {
                        throw new Exception("调库票保存失败");
                    }
                    SetPiaoId(oPiaoTo, id);
                }
                else if (!ModifyPiao(oPiaoTo))
                {
                    throw new Exception("调库票保存失败");
                }
                // Deletions run before any row is inserted or updated. The queue is emptied only
                // after every delete succeeds.
                for (int i = 0; i < GetListCount(deleted_帐); i++)
                {
                    if (!DeleteZhang(GetListItem(deleted_帐, i).ToString()))
                    {
                        throw new Exception("删除调库帐失败");
                    }
                }
                ClearList(deleted_帐);
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    // Skips empty rows and rows whose 要保存吗 is not "是", so rows that were not
                    // touched are never rewritten.
                    if (IsNotHaveItem(row) || getCellText(row.Cells["要保存吗"]) != "是")
                    {
                        continue;
                    }
                    // Every saved row takes the bill's id, which is needed when the bill was
                    // inserted just above.
                    row.Cells["调库票ID"].Value = oPiaoTo.调库票ID;
                    // A row whose 调库帐ID parses to 0 is saved with the first edit type, and any
                    // other row with the second.
                    string editType = DataType.strToInt(getCellText(row.Cells["调库帐ID"])) == 0 ? (string)GetString(2762) : (string)GetString(2692);
                    if (!saveRow(row, editType))
                    {
                        throw new Exception("调库帐保存失败");
                    }
                }
                // The bill's busy mark is cleared only after a successful commit.
                CommitDbTransaction(db);
                SetPiaoBusy(My_System.BusyState_功能.取消忙状态, oPiaoTo.调库票ID);
                return "";
            }
            catch (Exception ex)
            {
                RollBackDbTransaction(db, ex);
                // Returns "" on success and the error text otherwise, and callers test for "".
                return GetErrorMessage(ex);
            }
        }

        /// <summary>
        /// 按调库方式审核:增=从从仓库调出(待签收),改=调入到仓库,删=调出并调入(一次完成)
        /// </summary>
        private string Check_是否门店调库(string str_调库票ID, string s调库方式)
        {
            // Any 调库方式 other than the 增 and 改 values, including null, falls through to the
            // combined mode.
            if (s调库方式 == global_Set.type_调库方式_增)
            {
                return KuCun.调库管理.AuditingPiaoTo(str_调库票ID, "调帐");
            }
            if (s调库方式 == global_Set.type_调库方式_改)
            {
                return KuCun.调库管理.AuditingPiaoTo(str_调库票ID, "直接增减库存");
            }
            return KuCun.调库管理.AuditingPiaoTo(str_调库票ID, "调帐直接增减库存");
        }

        #endregion

        #region 设计器连接的事件

        private void txt_备注_TextChanged(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
        }

        /// <summary>
        /// 鼠标移到备注、日期上时换成可编辑的控件(只读票不换)
        /// </summary>
        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            // A read-only grid means the bill cannot be edited, so the editors stay hidden.
            if (dgv_Main.ReadOnly)
            {
                return;
            }
            if (sender == txt_备注)
            {
                cb_备注.Visible = true;
            }
            // The date picker appears only while dtp_日期 is enabled.
            if (sender == lb_日期 && dtp_日期.Enabled)
            {
                dtp_日期.Visible = true;
            }
        }

        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            // While the combo box has focus, moving the mouse away does not close it; cb_备注_Leave
            // closes it when focus moves.
            if (!cb_备注.Focused)
            {
                cb_备注_Leave(sender, e);
            }
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            // Copies the chosen text back to the display before hiding the combo box.
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;
        }

        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            lb_日期.Text = dtp_日期.Text;
        }

        private void dtp_日期_Click(object sender, EventArgs e)
        {
            dtp_日期.Focus();
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // Passes lb_日期 as the sender so the shared handler takes its date branch.
            lb_备注_MouseEnter(lb_日期, e);
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            lb_日期.Text = dtp_日期.Text;
        }

        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        /// <summary>
        /// 改过的行要保存
        /// </summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells and changes to 要保存吗 itself are ignored, so setting the flag below does
            // not flag again.
            if (!_IsInitOk || e.RowIndex < 0 || dgv_Main.Columns[e.ColumnIndex].Name == "要保存吗")
            {
                return;
            }
            dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "是";
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            set_刷新合计();
        }

        /// <summary>
        /// 删行按钮:行放进回收站,已存的帐在保存时删掉
        /// </summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only left clicks on body cells of an editable grid count.
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0 || dgv_Main.ReadOnly)
            {
                return;
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name != btn_删除行.Name || dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            int id = DataType.strToInt(getCellText(row.Cells["调库帐ID"]));
            // Only rows already saved, with a positive 调库帐ID, need a database delete; unsaved rows
            // are simply dropped.
            if (id > 0)
            {
                deleted_帐.Add(id);
            }
            dgv_Main.Rows.Remove(row);
            // The removed row object is kept so that the recycle button can put it back.
            lst_回收项.Add(row);
            btn_回收站.set_Rec_num(lst_回收项.Count);
            set_刷新合计();
        }

        /// <summary>
        /// 将回收项放回原单
        /// </summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in lst_回收项)
            {
                // Restored rows get 调库帐ID 0 and are flagged, so the next save inserts them as new
                // rows. Their old IDs stay in deleted_帐, so the old records are still deleted.
                row.Cells["调库帐ID"].Value = 0;
                row.Cells["要保存吗"].Value = "是";
                // Inserts before the placeholder row when users can add rows. Example: 5 rows
                // including the placeholder puts the restored row at index 4.
                dgv_Main.Rows.Insert(dgv_Main.Rows.Count - (dgv_Main.AllowUserToAddRows ? 1 : 0), row);
            }
            lst_回收项.Clear();
            btn_回收站.set_Rec_num(0);
            set_刷新合计();
        }

        /// <summary>
        /// 关闭时保存未审核的票(删掉的、只读的、加载失败的不存)
        /// </summary>
        private void Frm_ToLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isDel || _Is加载票时发生异常 || _oPiaoTo == null || dgv_Main.ReadOnly)
            {
                return;
            }
            // A bill that was never saved and has no items is dropped instead of being stored as
            // an empty record.
            if (get_帐品种数() == 0 && _oPiaoTo.调库票ID == 0)
            {
                return;
            }
            // A failed save is only reported, and the form still closes.
            string msg = SaveNowPiao();
            if (msg != "")
            {
                MsgBox.ShowDialog(msg);
            }
        }

        /// <summary>
        /// 关闭后放开占用;放在调库单列表里的,回到列表
        /// </summary>
        private void Frm_ToLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            My_System.忙状态控制.ReleaseBusy_票(My_System.BusyState_功能.取消忙状态);
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Dispose();
            }
            // Walks up the parent chain, because the editor can sit several controls deep inside
            // Frm_ToLib. Outside a list nothing more happens.
            for (Control c = Parent; c != null; c = c.Parent)
            {
                Frm_ToLib list = c as Frm_ToLib;
                if (list != null)
                {
                    list.CloseEditor();
                    return;
                }
            }
        }

        #endregion

        #region 表格、转换的小方法

        /// <summary>
        /// Thin casting wrappers: a wrong argument type throws InvalidCastException, and GetLibName
        /// returns "" for a null warehouse.
        /// </summary>
        internal static object GetCell(object cells, object name) { return ((DataGridViewCellCollection)cells)[(string)name]; }
        internal static object GetCells(object row) { return ((DataGridViewRow)row).Cells; }
        internal static int ToInt(object o) { return DataType.strToInt(Convert.ToString(o)); }
        internal static decimal ToDecimal(object o) { return DataType.strToDecimal(Convert.ToString(o)); }
        internal static object GetCellValue(object cell) { return ((DataGridViewCell)cell).Value; }
        internal static bool TextEquals(string a, object b) { return a == (string)b; }
        internal static void SetCellValue(object cell, object value) { ((DataGridViewCell)cell).Value = value; }
        internal static DateTime GetNow() { return DateTime.Now; }
        internal static bool IsNewRow(object row) { return ((DataGridViewRow)row).IsNewRow; }
        internal static object GetCurrentRow(DataGridView dgv) { return dgv.CurrentRow; }
        internal static void AddRow(object rows) { AddGridRow((DataGridViewRowCollection)rows); }
        internal static object GetRows(DataGridView dgv) { return dgv.Rows; }
        internal static void SetCurrentCell(DataGridView dgv, object cell) { dgv.CurrentCell = (DataGridViewCell)cell; }
        internal static object GetRow(object rows, int index) { return ((DataGridViewRowCollection)rows)[index]; }
        internal static int GetRowCount(DataGridView dgv) { return dgv.RowCount; }
        internal static object GetLib(string str_仓库ID) { return CommDB.Get_Lib_By_UID(str_仓库ID); }
        internal static object GetLibName(object lib) { return lib == null ? "" : ((o_Lib)lib).仓库名称; }

        #endregion

        #region 本窗口用到的提示、表格、检查

        /// <summary>
        /// The one-argument form uses the caption 提示 with an information icon, and the
        /// three-argument form uses a question icon.
        /// </summary>
        private static class MsgBox
        {
            public static DialogResult ShowDialog(string msg)
            {
                return MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            public static DialogResult ShowDialog(string msg, string caption, MessageBoxButtons buttons)
            {
                return MessageBox.Show(msg, caption, buttons, MessageBoxIcon.Question);
            }

            public static DialogResult ShowDialog(string msg, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                return MessageBox.Show(msg, caption, buttons, icon);
            }
        }

        private static class HelperMessageBox
        {
            public static void ShowWarning(string msg)
            {
                MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private static class Messagecs
        {
            public const string bsxjg_bdm_input_warning = "输入的数据格式不正确";
        }

        private static class CommonalityHelper
        {
            /// <summary>
            /// 数字列只收数字、一个小数点和退格,小数位不超过count位
            /// </summary>
            public static void DecimalKeyPress(DataGridView dgv, KeyPressEventArgs e, int count)
            {
                // Backspace is always accepted.
                if (e.KeyChar == '\b')
                {
                    return;
                }
                TextBox tb = dgv.EditingControl as TextBox;
                // This is the text left if the key replaces the selection. Example: "12.5" with
                // ".5" selected leaves "12", so a new dot is allowed.
                string text = tb == null ? "" : tb.Text.Remove(tb.SelectionStart, tb.SelectionLength);
                if (e.KeyChar == '.')
                {
                    // A dot is refused only when the remaining text already contains one.
                    e.Handled = text.Contains(".");
                    return;
                }
                if (!char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
                int dot = text.IndexOf('.');
                // A digit is refused only when it is typed after the dot and the decimal places
                // already number count or more. Example: count 2 with "3.14" and the caret at the
                // end gives dot 1, and 4-1-1 = 2 is not below 2, so the digit is blocked; typing
                // before the dot still works.
                e.Handled = dot >= 0 && tb.SelectionStart > dot && text.Length - dot - 1 >= count;
            }
        }

        private static class EX_DataGridView
        {
            /// <summary>
            /// 当前单元格移到前(-1)、后(1)一个可见单元格;行末接下一行
            /// </summary>
            public static void DataGridViewF1(DataGridView dgv, int step, bool isEnter)
            {
                if (dgv.CurrentCell == null)
                {
                    return;
                }
                int row = dgv.CurrentCell.RowIndex;
                int col = dgv.CurrentCell.ColumnIndex;
                // Moves one column per step, wrapping from the last column to the first column of
                // the next row and back. Stepping past the first or last row returns without
                // moving. With isEnter, read-only columns are skipped as well. Example: with 3
                // visible columns at (0, 2), step 1 lands on (1, 0).
                while (true)
                {
                    col += step;
                    if (col >= dgv.ColumnCount) { col = 0; row++; }
                    if (col < 0) { col = dgv.ColumnCount - 1; row--; }
                    if (row < 0 || row >= dgv.RowCount) return;
                    if (dgv.Columns[col].Visible && (!isEnter || !dgv.Columns[col].ReadOnly)) break;
                }
                dgv.CurrentCell = dgv.Rows[row].Cells[col];
            }
        }

        private static class JointOperation
        {
            /// <summary>
            /// 审核后放开本机对票的占用
            /// </summary>
            public static void Release(string str_窗口)
            {
                My_System.忙状态控制.ReleaseBusy_票(My_System.BusyState_功能.取消忙状态);
            }
        }

        private static class WidowsLoadData
        {
            /// <summary>
            /// 审核后刷新放着这张票的调库单列表
            /// </summary>
            public static void CheckJLLD(Control frm)
            {
                // Uses the same parent walk as FormClosed, but refreshes the list and leaves the
                // editor open.
                for (Control c = frm.Parent; c != null; c = c.Parent)
                {
                    Frm_ToLib list = c as Frm_ToLib;
                    if (list != null)
                    {
                        list.RefreshBills();
                        return;
                    }
                }
            }
        }

        private static class fun_日期
        {
            /// <summary>
            /// 单据日期不能晚于今天
            /// </summary>
            public static bool Check_单据日期(DateTime dt)
            {
                // Compares dates only, so any time today passes and anything from tomorrow on
                // fails.
                if (dt.Date > DateTime.Today)
                {
                    MessageBox.Show("单据日期不能晚于今天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                return true;
            }
        }

        private static class fun_检查账目
        {
            /// <summary>
            /// 调库前检查:从仓库和到仓库不同,每个商品在档、未停用
            /// </summary>
            public static string check_StockItem(int int_调库票ID, string s调库方式, int int_从仓库ID)
            {
                o_Piao_To piao = biz_Piao_To.Query_oByID(int_调库票ID.ToString());
                if (piao == null)
                {
                    return "调库票不存在";
                }
                if (piao.从仓库ID == piao.到仓库ID || piao.从仓库ID != int_从仓库ID)
                {
                    return "从仓库和到仓库不能相同";
                }
                // Collects one line per problem item instead of stopping at the first, and an
                // empty result means every item passed.
                os_Zhang_To os = biz_Zhang_To.Query_osByCond("调库票ID=" + int_调库票ID.ToString());
                string s = "";
                if (os != null && os.objs != null)
                {
                    foreach (o_Zhang_To z in os.objs)
                    {
                        o_Goods g = biz_Goods.Query_oByID(z.商品ID.ToString());
                        if (g == null)
                        {
                            s += "商品ID " + z.商品ID + " 不存在\r\n";
                        }
                        else if (g.已停用 != 0)
                        {
                            s += g.品名 + " 已停用\r\n";
                        }
                    }
                }
                return s;
            }

            public static string Get_超出库存提示(string str_条码, string str_品名, string str_规格, string str_批号, decimal dec_数量, decimal dec_进价)
            {
                // Quantity and price print with up to four decimals and no trailing zeros, for
                // example 2.5000 prints as "2.5".
                return str_条码 + " " + str_品名 + " " + str_规格 + " " + str_批号 + " 数量" + dec_数量.ToString("0.####") + " 进价" + dec_进价.ToString("0.####") + " 超出库存";
            }
        }

        #endregion
    }

    /// <summary>
    /// 调库单窗口读写调库票、仓库、票号
    /// </summary>
    internal static class CommDB
    {
        public static object Get_PiaoTo_By_ID(string str_调库票ID)
        {
            return biz_Piao_To.Query_oByID(str_调库票ID);
        }

        public static object Get_Lib_By_UID(string str_仓库ID)
        {
            return biz_Lib.Query_oByID(str_仓库ID);
        }

        public static DateTime GetNowTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// 票号:年月日(yyMMdd)+类别+当天的4位序号,如 261213DK0001
        /// </summary>
        public static string GetPiaoNO(string str_类别, DateTime dt)
        {
            // The prefix is yyMMdd plus the category, and the largest 票号 with that prefix gives
            // the last sequence. Example: for prefix H, a maximum of H0007 yields H0008, and no
            // match yields H0001.
            string head = dt.ToString("yyMMdd") + str_类别;
            DataTable t = ParamQuery.Table("select max(票号) AS 票号 from T_Piao_To where 票号 like @p0", head + "%");
            int n = 0;
            if (t.Rows.Count > 0 && t.Rows[0][0] != DBNull.Value)
            {
                string last = t.Rows[0][0].ToString();
                // A tail that does not parse leaves n at 0, so numbering starts again at 0001.
                // Past 9999 the number grows to five digits.
                int.TryParse(last.Substring(head.Length), out n);
            }
            return head + (n + 1).ToString("0000");
        }

        public static string Get_PiaoToID_By_NO(string str_票号)
        {
            DataTable t = ParamQuery.Table("select 调库票ID from T_Piao_To where 票号 = @p0", str_票号);
            // Returns "0" when no bill has that number.
            return t.Rows.Count > 0 ? t.Rows[0][0].ToString() : "0";
        }

        public static object Del_PiaoTo(string str_调库票ID)
        {
            return KuCun.调库管理.DelToLib_PiaoZhang(str_调库票ID);
        }
    }

    internal static class ButtonX回收站
    {
        /// <summary>
        /// 回收站按钮上显示回收项的个数
        /// </summary>
        public static void set_Rec_num(this DevComponents.DotNetBar.ButtonX btn, int num)
        {
            // A count of zero shows an empty caption instead of "0".
            btn.Text = num > 0 ? num.ToString() : "";
        }
    }
}
