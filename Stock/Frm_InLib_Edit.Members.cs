using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    // Frm_InLib_Edit (the stock-in bill): the members its pieces call and no piece declares, and the handlers its
    // designer wires. The window states are the list's (Frm_InLib: "Add", "Edit", "Read"); the bill types are the
    // 入库方式 the bill is saved with. A line is marked 修改 in 要保存吗 when it changed, 删除 when it is stored unchanged.
    public partial class Frm_InLib_Edit
    {
        private System.Windows.Forms.Panel panel_Bottom;

        public string _PiaoType = "";
        public string _WindowState = "";
        public string _PiaoInID = "";
        private o_Piao_In _oPiaoIn;
        private o_Supplier _oSupplier;
        private Parameters.My_System.BusyState_功能 _myBusyState;
        /// <summary>the 入库帐ID of the lines deleted since the last save</summary>
        private ArrayList deleted_帐 = new ArrayList();
        /// <summary>the deleted lines, for the recycle bin</summary>
        private List<DataGridViewRow> lst_回收项 = new List<DataGridViewRow>();
        private FrmD_商品图片 _FrmD_商品图片;
        private bool _is_进行了直接开新单操作;
        private bool _Is加载票时发生异常;
        private bool _IsHave_单据审核权;
        private bool _IsHave_进价利润查看权;
        private bool _IsHave_日期修改权;
        private bool _isDel;

        /// <summary>window states and bill types under the names the pieces read</summary>
        static class K_str
        {
            public const string WindowState_新单 = "Add";
            public const string WindowState_值变 = "Edit";
            public const string WindowState_浏览品种 = "Read";
            public const string PiaoType_采购入库 = Str_Piao.In_采购;
            public const string PiaoType_采购退货 = Str_Piao.In_退货;
            public const string PiaoType_报溢入库 = Str_Piao.In_报溢;
            public const string PiaoType_调拨入库 = Str_Piao.In_调拨;
            public const string PiaoType_采购订单 = "采购订单";
        }

        static class Str_Piao
        {
            public const string In_采购 = "采购入库";
            public const string In_退货 = "采购退货";
            public const string In_报溢 = "报溢";
            public const string In_报损 = "报损";
            public const string In_调拨 = "调拨入库";
            public const string In_期初 = "期初入库";
            /// <summary>the other stock-in that is paid for: the purchase return (the audit books it with its payment)</summary>
            public const string In_其他 = In_退货;
        }
    
        /// <summary>the bill the window works on: the one of _PiaoInID (with its supplier) or, for a new one, an empty bill
        /// of this type dated today; the busy state it is held under</summary>
        private void Load_票()
        {
            if (_oPiaoIn == null && _PiaoInID != "" && _PiaoInID != null)
                _oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);
            if (_oPiaoIn == null)
                _oPiaoIn = new o_Piao_In { 入库方式 = _PiaoType, 日期 = DateTime.Today, 时间 = DateTime.Now, 操作员 = Frame.global_Set.sNowOperatorName };
            if (_myBusyState == Parameters.My_System.BusyState_功能.取消忙状态)
                _myBusyState = _PiaoType == K_str.PiaoType_采购退货 ? Parameters.My_System.BusyState_功能.采购退货 : Parameters.My_System.BusyState_功能.采购入库;
            if (_oSupplier == null && _oPiaoIn.供应商ID > 0)
                _oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
        }

        /// <summary>the data layer of the stock-in bill under the name the audit calls it by</summary>
        private readonly RKDAL oRKDAL = new RKDAL();

        class RKDAL
        {
            /// <summary>the bill's warehouse stands and, for the lines that take goods out (negative quantities, as a
            /// return has), the stock there covers them</summary>
            public bool Check_库存(string str_入库票ID, string str_仓库ID, string str_方向)
            {
                if (biz_Lib.Query_oByID(str_仓库ID) == null)
                {
                    MessageBox.Show("仓库不存在，请重新选择！");
                    return false;
                }
                os_Zhang_In os = biz_Zhang_In.Query_osByCond("入库票ID=" + Convert.ToInt32(str_入库票ID));
                if (os == null || os.objs == null) return true;
                foreach (o_Zhang_In z in os.objs)
                {
                    if (z.数量 >= 0) continue;
                    o_NowLib now = Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = z.商品ID, 仓库ID = Convert.ToInt32(str_仓库ID) });
                    if (now == null || now.数量 < -z.数量)
                    {
                        MessageBox.Show("商品[" + z.商品ID + "]库存不足，不能" + str_方向);
                        return false;
                    }
                }
                return true;
            }

            /// <summary>"" when the bill may be audited (it stands, unaudited)</summary>
            public string Audit_Piao(int int_入库票ID, string str_入库方式, bool is_提示)
            {
                return biz_Piao_In.Check_PiaoState(int_入库票ID.ToString());
            }

            /// <summary>whether goods the bill took in have left the warehouse since (its stock now is below a line)</summary>
            public bool checkBeforeDelete(o_Zhang_In oZhangIn)
            {
                o_Piao_In oPiao = biz_Piao_In.Query_oByID(oZhangIn.入库票ID.ToString());
                os_Zhang_In os = biz_Zhang_In.Query_osByCond("入库票ID=" + oZhangIn.入库票ID);
                if (oPiao == null || os == null || os.objs == null) return false;
                foreach (o_Zhang_In z in os.objs)
                {
                    o_NowLib now = Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = z.商品ID, 仓库ID = oPiao.仓库ID });
                    if (z.数量 > 0 && (now == null || now.数量 < z.数量)) return true;
                }
                return false;
            }

            /// <summary>the bill's lines booked to another supplier than the bill's: 编号 (the line) and 供应商名称</summary>
            public System.Data.DataSet db_GetZhangData(db_Zhang_In db, string str_入库票ID, string str_供应商ID)
            {
                int piaoID = Convert.ToInt32(str_入库票ID), supplierID = Frame.DataType.int_from_obj(str_供应商ID);
                return Frame.Database.base_db.dbFunction.GetDataSet("SELECT z.[序号] AS [编号], s.[名称] AS [供应商名称] FROM [device_Zhang_In] z"
                    + " JOIN [供应商资料] s ON s.[供应商ID] = z.[帐供应商ID] WHERE z.[入库票ID] = " + piaoID
                    + " AND z.[帐供应商ID] <> 0 AND z.[帐供应商ID] <> " + supplierID);
            }
        }

        /// <summary>the unaudit of a stock-in bill, as the list (Frm_InLib) does it</summary>
        static class Fun_InLib
        {
            /// <summary>the user's consent, and the bill not yet in a payment</summary>
            public static Frm_InLib.result_反审核检查 btnI_反审核_check(o_Piao_In oPiaoIn)
            {
                Frm_InLib.result_反审核检查 r = new Frm_InLib.result_反审核检查();
                if (Frm_InLib.Is_票已在收付款(oPiaoIn.入库票ID.ToString()))
                {
                    r.err = "单据已在收付款中";
                    return r;
                }
                if (MessageBox.Show("确定反审核" + oPiaoIn.入库方式 + "单吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    r.result = Frm_InLib.result_结果类型.取消检查;
                    return r;
                }
                r.result = Frm_InLib.result_结果类型.通过检查;
                return r;
            }

            /// <summary>takes a purchase receipt or return back out of stock and the supplier's account; "" when done</summary>
            public static object Check_反审核_采购入库(string str_入库票ID)
            {
                return Frm_InLib.UnAudit_采购入库_采购退货(str_入库票ID);
            }

            /// <summary>takes another stock-in bill back out of stock; "" when done</summary>
            public static object Check_反审核_其他入库(string str_入库票ID)
            {
                return Frm_InLib.UnAudit_报损_报溢(str_入库票ID);
            }
        }

        /// <summary>parks the bill: saves it as it is (unaudited)</summary>
        private bool Do_挂单()
        {
            if (_oPiaoIn == null) _oPiaoIn = new o_Piao_In();
            return SavePiaoZhangData() == "";
        }

        /// <summary>deletes a saved line of the bill</summary>
        private bool saveRow_del(string str_入库帐ID)
        {
            return biz_Zhang_In.Delete(str_入库帐ID);
        }

        /// <summary>the sum of a column (of the rows whose cell reads sFilterValue, "" for all)</summary>
        private decimal get_列合计(DataGridView dgv, string columnName, string sFilterValue)
        {
            decimal d = 0;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.IsNewRow) continue;
                if (sFilterValue != "" && Convert.ToString(r.Cells[columnName].Value) != sFilterValue) continue;
                d += Frame.DataType.decimal_from_obj(r.Cells[columnName].Value);
            }
            return d;
        }

        /// <summary>moves the current cell by step visible, editable cells (on to the next line at the end of one)</summary>
        private void Dgv_移动单元格(DataGridView dgv, int step, bool is_编辑)
        {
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

        /// <summary>"按件录入" while the second quantity (副数量, in the goods' second unit) is shown in the grid</summary>
        private string Get_数量录入方式()
        {
            return 副数量.Visible ? "按件录入" : "按数量录入";
        }

        /// <summary>the quantity in the goods' second unit (副单位比率 a piece)</summary>
        private decimal Get_件数(int int_商品ID, decimal dec_数量)
        {
            o_Goods g = biz_Goods.Query_oByID(int_商品ID.ToString());
            if (g == null || g.副单位比率 == 0) return 0;
            return Math.Round(dec_数量 / g.副单位比率, 2);
        }

        /// <summary>whether a second quantity gives the quantity (the current line's goods have a second unit)</summary>
        private bool Is_启用件数换算()
        {
            if (dgv_Main.CurrentRow == null) return false;
            o_Goods g = biz_Goods.Query_oByID(getCellText(dgv_Main.CurrentRow.Cells["商品ID"]));
            return g != null && g.副单位 != "" && g.副单位比率 != 0;
        }

        /// <summary>puts the goods button at the right of the current line's barcode cell</summary>
        private void ReSet_btn_选择商品_position()
        {
            if (dgv_Main.CurrentCell == null || !条码.Visible)
            {
                btn_选择商品.Visible = false;
                return;
            }
            Rectangle r = dgv_Main.GetCellDisplayRectangle(条码.Index, dgv_Main.CurrentCell.RowIndex, false);
            btn_选择商品.Visible = r.Height > 0 && !dgv_Main.ReadOnly;
            btn_选择商品.Height = r.Height;
            btn_选择商品.Location = new Point(dgv_Main.Left + r.Right - btn_选择商品.Width, dgv_Main.Top + r.Top);
            btn_选择商品.BringToFront();
        }

        /// <summary>shows what happened to a line (删除/还原) beside the control it went to</summary>
        private void fm_选择仓库_Show(string str_操作, Control from, Control to, int x, int y, int w, int h)
        {
            if (to == null || !to.Visible) return;
            toolTip_操作.Show(str_操作, to, to.Width / 2, 0, 1500);
        }

        private readonly ToolTip toolTip_操作 = new ToolTip();

        /// <summary>plays Sound\name.wav when the program ships it</summary>
        private void PlaySound(string str_声音)
        {
            string file = System.IO.Path.Combine(Frame.global_Set.AppStartPath ?? "", "Sound", str_声音 + ".wav");
            if (System.IO.File.Exists(file)) new System.Media.SoundPlayer(file).Play();
        }

        /// <summary>shows the audit's figures over the grid for a moment</summary>
        private void ShowDongHuaText(string str_标题, string str_内容)
        {
            if (!dgv_Main.Visible) return;
            toolTip_操作.Show(str_标题 + str_内容, dgv_Main, dgv_Main.Width / 2, dgv_Main.Height / 2, 2000);
        }

        #region 表头
        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            lb_单据号.Text = txt_单据号.Text;
        }

        private void txt_单据号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) dgv_Main.Focus();
        }

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            txt_单据号.Text = txt_单据号.Text.Trim();
        }

        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            lb_单据号.Text = txt_单据号.Text;
        }

        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != K_str.WindowState_浏览品种) txt_单据号.BringToFront();
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != K_str.WindowState_浏览品种 && _IsHave_日期修改权) dtp_日期.BringToFront();
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            txt_仓库.Text = cb_仓库.SelectedIndex < 0 ? "" : cb_仓库.Text;
            txt_采购员.Text = cb_采购员.Text;
            lb_单据号.Text = txt_单据号.Text;
        }

        private void txt_供应商_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != K_str.WindowState_浏览品种) txt_供应商IME.BringToFront();
        }

        private void txt_供应商IME_MouseEnter(object sender, EventArgs e)
        {
            SetSupplierInfo();
        }

        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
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
            if (_WindowState != K_str.WindowState_浏览品种) cb_仓库.BringToFront();
        }

        private void cb_采购员_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_采购员.Text = cb_采购员.Text;
        }

        private void cb_采购员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cb_仓库.Focus();
        }

        private void cb_采购员_MouseLeave(object sender, EventArgs e)
        {
            txt_采购员.Text = cb_采购员.Text;
        }

        private void txt_采购员_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != K_str.WindowState_浏览品种) cb_采购员.BringToFront();
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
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
            if (_WindowState != K_str.WindowState_浏览品种) cb_备注.BringToFront();
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            contextMenuStrip_商品菜单.Show(btn_商品菜单, 0, btn_商品菜单.Height);
        }
        #endregion

        #region 表格
        private bool is_数值列(int columnIndex)
        {
            if (columnIndex < 0) return false;
            string name = dgv_Main.Columns[columnIndex].Name;
            return name == "数量" || name == "进价" || name == "金额" || name == "副数量";
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (!is_数值列(e.ColumnIndex)) return;
            if (Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Trim() == "") dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = null;   // an emptied cell is no number (Mono keeps "")
            // Mono raises CellValidated before the typed value is in the cell: its rules (the bill type's sign) run on it here
            dgv_Main_CellValidated(sender, e);
            DataGridViewRow r = dgv_Main.Rows[e.RowIndex];
            if (dgv_Main.Columns[e.ColumnIndex].Name != "金额")
                r.Cells["金额"].Value = Math.Round(Frame.DataType.decimal_from_obj(r.Cells["数量"].Value) * Frame.DataType.decimal_from_obj(r.Cells["进价"].Value), 2);
            set_刷新合计();
        }

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            btn_选择商品.Visible = false;
        }

        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.RowIndex < 0) return;
            dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[Math.Max(e.ColumnIndex, 0)];
            contextMenuStrip_商品菜单.Show(Cursor.Position);
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!is_数值列(e.ColumnIndex)) return;
            string s = Convert.ToString(e.FormattedValue).Trim();
            decimal d;
            if (s == "" || decimal.TryParse(s, out d)) return;
            MessageBox.Show(dgv_Main.Columns[e.ColumnIndex].HeaderText + "请填写为数字");
            e.Cancel = true;
        }

        /// <summary>a stored line that changes is marked 修改 (a new line stays unmarked: the save adds it)</summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            string name = dgv_Main.Columns[e.ColumnIndex].Name;
            if (name == "要保存吗" || name == "序号" || name == "入库帐ID" || name == "入库票ID") return;
            DataGridViewRow r = dgv_Main.Rows[e.RowIndex];
            if (getCellText(r.Cells["入库帐ID"]) != "" && getCellText(r.Cells["入库帐ID"]) != "0") r.Cells["要保存吗"].Value = "修改";
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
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
            if (_isDel || _WindowState == K_str.WindowState_浏览品种 || e.CloseReason != CloseReason.UserClosing) return;
            if (check_ZhangInfo() == "请确定有效数据输入") return;
            if (MessageBox.Show("单据未审核，是否保存后关闭？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes && Do_挂单() == false)
                e.Cancel = true;
        }
    }
}
