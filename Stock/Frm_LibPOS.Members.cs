/*
 * Holds the POS sale window's helpers and designer-wired handlers. They build the goods lookup
 * condition and customer price, check quantities against stock, number new tickets, print
 * receipts, and recall, reverse or reprint the operator's latest ticket. dgv_Main holds the sale
 * in progress. Handlers that load another ticket first require the grid to be empty, then set
 * _oPiaoOut and _WindowState to 销售修改 and refill the grid through showDgv. Print fills two fields
 * with the ticket and its lines before printing _printDoc, whose PrintPage handler draws them.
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
    /// 前台销售(POS)：设计器接上的事件和各部分调用的、别处没有的成员
    /// </summary>
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        #region 查询条件、价格、库存

        /// <summary>商品编码输入框的查询条件：条码、拼音码、品名或商品ID等于输入（单引号已转义）</summary>
        private string get_商品编码条件(string str_编码)
        {
            // Single quotes are doubled before the text goes into the SQL literal, e.g. O'Neil
            // becomes O''Neil. 商品ID is compared only when the text parses as an integer, so 123
            // adds or 商品ID=123 but 12a does not.
            string s = str_编码.Replace("'", "''");
            string str_条件 = "(条码='" + s + "' or 拼音码='" + s + "' or 品名='" + s + "'";
            int id;
            if (int.TryParse(s, out id)) str_条件 = str_条件 + " or 商品ID=" + id;
            return str_条件 + ")";
        }

        /// <summary>本机设置：查询时是否也显示已停用的商品</summary>
        private bool Is显示全部商品()
        {
            // The local setting defaults to 0, so only a stored 1 turns it on.
            return Common.Glo.Read_配置Int("POS", "显示设置", "显示全部商品", 0) == 1;
        }

        /// <summary>顾客（按顾客ID，空为默认顾客）买这个商品的单价</summary>
        private decimal getThePriceByIds(string str_顾客ID, string str_商品ID)
        {
            // An empty customer ID uses the default customer, and a customer that is not found
            // passes type "0" to GetCustomerPrice.
            o_Customer oCustomer = str_顾客ID == "" ? biz_Customer.GetDefaultCustomer() : biz_Customer.Query_oByID(str_顾客ID);
            return biz_Goods.GetCustomerPrice(oCustomer == null ? "0" : oCustomer.顾客类型ID.ToString(), str_商品ID);
        }

        /// <summary>数字保留三位小数，空或不是数字时为0</summary>
        private decimal Convert3decmal(object obj)
        {
            // E.g. 1.23456 gives 1.235; blanks and non-numbers give 0.
            return Math.Round(DataType.decimal_from_obj(obj), 3);
        }

        /// <summary>表格某列的合计</summary>
        private decimal GetColDecimalSum(DataGridView dgv, string str_列名, string str_条件)
        {
            // Every row but the new-row placeholder is summed, with blanks and non-numbers read as
            // 0.
            decimal d = 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                d += DataType.decimal_from_obj(row.Cells[str_列名].Value);
            }
            return d;
        }

        /// <summary>
        /// 数量超过库存时的提示（退货、不计算库存的商品不查）：本票里同一商品在这个仓库的数量合计比库存多时返回提示，否则为空
        /// </summary>
        private string CheckGoodsInventory(string str_商品ID, string str_仓库ID, string str_品名, string str_行仓库ID, decimal deci_单价, decimal deci_数量)
        {
            // Only positive quantities are checked, so negative (return) lines return "". The
            // line's own warehouse is used when it is above 0, otherwise the ticket's.
            if (deci_数量 <= 0) return "";
            string str_库 = DataType.int_from_obj(str_行仓库ID) > 0 ? str_行仓库ID : str_仓库ID;
            decimal deci_合计 = 0;
            // All lines of the same goods in that warehouse are summed. E.g. lines of 3 and 4
            // against stock 5 total 7 and give the message.
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                if (Convert.ToString(row.Cells["商品ID"].Value) == str_商品ID && Convert.ToString(row.Cells["仓库ID"].Value) == str_库)
                    deci_合计 += DataType.decimal_from_obj(row.Cells["数量"].Value);
            }
            o_NowLib oNowLib = Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = DataType.int_from_obj(str_商品ID), 仓库ID = DataType.int_from_obj(str_库) });
            // Goods with no stock record count as stock 0, so any positive quantity of them gives
            // the message.
            decimal deci_库存 = oNowLib == null ? 0 : oNowLib.数量;
            if (deci_合计 <= deci_库存) return "";
            return str_品名 + "：数量" + deci_合计.ToString("0.###") + "超过库存" + deci_库存.ToString("0.###");
        }

        #endregion

        #region 顾客、单号、班组、门店

        /// <summary>按名称找顾客，找不到时为默认顾客</summary>
        private o_Customer GetCustomerByName(string str_名称)
        {
            // All customers are loaded with an empty condition and the first exact name match
            // wins; a null result or no match falls back to the default customer.
            os_Customer os = biz_Customer.Query_osByCond("");
            if (os != null && os.objs != null)
            {
                foreach (o_Customer o in os.objs)
                {
                    if (o.顾客名称 == str_名称) return o;
                }
            }
            return biz_Customer.GetDefaultCustomer();
        }

        /// <summary>新单的流水号：前缀 + 日期 + 当天第几张销售票（4位）</summary>
        private string Get流水单号(string str_前缀, DateTime dt)
        {
            DataTable t = ParamQuery_当天票数(dt);
            // The count covers all piao_out rows on that day, whatever their 销售方式. E.g. 12 tickets
            // that day give sequence 0013 after the prefix and the yyyyMMdd date; past 9999 the
            // number grows to five digits.
            int n = t.Rows.Count == 0 ? 0 : DataType.int_from_obj(t.Rows[0][0]);
            return str_前缀 + dt.ToString("yyyyMMdd") + (n + 1).ToString("0000");
        }

        private static DataTable ParamQuery_当天票数(DateTime dt)
        {
            // date() on both sides compares days only, so the time stored in 日期 does not matter.
            return ParamQuery.Table("select count(*) from piao_out where date(日期)=date(@p0)", dt.ToString("yyyy-MM-dd"));
        }

        /// <summary>新票的班组：交班（p_SetChangeGroup）时才给本班的票记上班组，收银时为0</summary>
        private int Get终端ID()
        {
            return 0;
        }

        /// <summary>前台固定出库仓库的仓库ID（只从这个仓库出库时），没有时为0</summary>
        private int Get机构ID()
        {
            return GlobalMethod.Int最低仓库ID;
        }

        /// <summary>本机是否只从固定的前台仓库出库</summary>
        private bool Is门店()
        {
            return GlobalMethod.BL使用最低仓库权限;
        }

        #endregion

        #region 打印小票

        /// <summary>
        /// Print sets these just before printing, and printDoc_PrintPage reads them; afterwards
        /// they still hold the last printed ticket.
        /// </summary>
        private DataTable _dt_打印帐;
        private o_Piao_Out _o_打印票;

        /// <summary>打印销售小票（重打时票头注明“重打”），打印次数加一</summary>
        private void Print(string str_销售票ID, bool is_重打)
        {
            _o_打印票 = biz_Piao_Out.Query_oByID(str_销售票ID);
            if (_o_打印票 == null) return;
            _dt_打印帐 = new db_Zhang_Out().Select_To_Part(str_销售票ID).Tables[0];
            _printDoc.DocumentName = (is_重打 ? "重打 " : "") + _o_打印票.单据号;
            // The handler is removed before it is added, so repeated prints attach it once.
            _printDoc.PrintPage -= printDoc_PrintPage;
            _printDoc.PrintPage += printDoc_PrintPage;
            _printDoc.Print();
            // The count rises only after Print returns; an exception leaves 打印次数 unchanged and
            // goes to the caller.
            _o_打印票.打印次数 = _o_打印票.打印次数 + 1;
            biz_Piao_Out.Modify(_o_打印票);
        }

        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font font = new Font("宋体", 9);
            float y = 10;
            e.Graphics.DrawString(_printDoc.DocumentName + "  " + _o_打印票.日期.ToString("yyyy-MM-dd"), font, Brushes.Black, 10, y);
            foreach (DataRow dr in _dt_打印帐.Rows)
            {
                y += 16;
                e.Graphics.DrawString(dr["品名"] + " " + DataType.decimal_from_obj(dr["数量"]).ToString("0.###") + " x " + DataType.decimal_from_obj(dr["零售价2"]).ToString("0.00"), font, Brushes.Black, 10, y);
            }
            y += 20;
            e.Graphics.DrawString("合计：" + _o_打印票.销售金额.ToString("0.00") + "  实收：" + _o_打印票.收款额.ToString("0.00"), font, Brushes.Black, 10, y);
        }

        #endregion

        #region 事件

        /// <summary>最近一张本机操作员的销售票（指定状态）；没有时为 null</summary>
        private o_Piao_Out Get_最近票(string str_票状态)
        {
            // Only 销售出库 tickets of the current user are read, newest 销售票ID first, and only the
            // first row is used.
            DataTable t = ParamQuery.Table("select 销售票ID from piao_out where 票状态=@p0 and 销售方式='销售出库' and 操作员=@p1 order by 销售票ID desc",
                str_票状态, Common.Glo.str_当前用户());
            return t.Rows.Count == 0 ? null : biz_Piao_Out.Query_oByID(t.Rows[0][0].ToString());
        }

        /// <summary>调单：调出最近挂起（草稿）的一张票继续收银</summary>
        private void btn_调单_Click(object sender, EventArgs e)
        {
            // A sale in progress blocks recalling, so its lines are never replaced.
            if (dgv_Main.RowCount > 0)
            {
                MessageBox.Show("请先挂单或全清当前的销售！");
                return;
            }
            o_Piao_Out o = Get_最近票(CommString.PiaoState_草稿);
            if (o == null)
            {
                MessageBox.Show("没有挂起的单据！");
                return;
            }
            this._oPiaoOut = o;
            // State 销售修改 also means the closing question is not asked for this ticket.
            this._WindowState = "销售修改";
            this._oCustomer = biz_Customer.Query_oByID(o.顾客ID.ToString());
            this.ShowCustomerInf(false);
            this.txt_单号.SetText(o.单据号);
            this.txt_备注.Text = o.备注;
            this.showDgv(o);
            this.set_刷新合计();
        }

        /// <summary>反审核：最近收过款的一张票退回草稿（库存、顾客余额和积分退回），调出来修改</summary>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount > 0)
            {
                MessageBox.Show("请先挂单或全清当前的销售！");
                return;
            }
            o_Piao_Out o = Get_最近票(CommString.PiaoState_审核);
            if (o == null)
            {
                MessageBox.Show("没有可以反审核的单据！");
                return;
            }
            if (MessageBox.Show("确定反审核单据[" + o.单据号 + "]吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            string str_结果 = (string)ReverseSaleAudit(o.销售票ID.ToString());
            // An empty result means success, after which the latest draft is recalled through
            // btn_调单_Click.
            if (str_结果 != "")
            {
                MessageBox.Show(str_结果);
                return;
            }
            btn_调单_Click(sender, e);
        }

        /// <summary>重打：重打最近收过款的一张票</summary>
        private void btn_重打_Click(object sender, EventArgs e)
        {
            o_Piao_Out o = Get_最近票(CommString.PiaoState_审核);
            // Without a paid ticket nothing happens; print errors are shown, not thrown.
            if (o == null) return;
            try
            {
                Print(o.销售票ID.ToString(), true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(global_Set.ExpSub(ex));
            }
        }

        /// <summary>弹出钱箱：有钱箱密码时先输密码，再向钱箱端口发开箱指令</summary>
        private void btn_钱箱_Click(object sender, EventArgs e)
        {
            // The password is asked only when one is set, and cancelling or a wrong entry stops
            // here.
            if (global_Set.str_弹出钱箱密码 != null && global_Set.str_弹出钱箱密码 != "")
            {
                FrmD_输入密码 frm = new FrmD_输入密码();
                if (frm.ShowDialog() != DialogResult.OK || !frm._is_密码正确) return;
            }
            try
            {
                LPTControl lpt = new LPTControl();
                // The fixed bytes are written to the port in sMoneyBoxPort; a failed open or write
                // closes the port and reports it, and an exception is reported with its message.
                if (!lpt.Open(global_Set.sMoneyBoxPort) || !lpt.Write(new byte[] { 27, 112, 0, 60, 255 }))
                {
                    lpt.Close();
                    MessageBox.Show("钱箱端口[" + global_Set.sMoneyBoxPort + "]打不开！");
                    return;
                }
                lpt.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("钱箱端口[" + global_Set.sMoneyBoxPort + "]打不开！" + ex.Message);
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            ChooseGoods_商品编码或条码();
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            // Saving here hangs the sale up, the same as the 挂单 button.
            btn_挂单_Click(sender, e);
        }

        private void btn_业务员_Click(object sender, EventArgs e)
        {
            cb_业务员.Focus();
            cb_业务员.DroppedDown = true;
        }

        /// <summary>销售和退货状态切换：退货状态下新加的商品数量为负</summary>
        private void btn_切换_Click(object sender, EventArgs e)
        {
            // The label's text is the only state changed here: empty for sale, 退货 for return.
            lb_状态.Text = lb_状态.Text == "" ? "退货" : "";
            txt_商品编码.Focus();
        }

        private void btn_POS设置_Click(object sender, EventArgs e)
        {
            // Key settings are reloaded only when the settings dialog returns OK.
            if (new FrmD_SetPos().ShowDialog() == DialogResult.OK) initKey();
        }

        private void btn_退出_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>还有没挂单的商品时问一下再关</summary>
        private void Frm_POS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A sale that has not been hung up asks before closing unless the window is in 销售修改;
            // Cancel keeps the window open.
            if (dgv_Main.RowCount > 0 && _WindowState != "销售修改"
                && MessageBox.Show("当前销售还没有挂单，确定退出吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        private void chk_显示提示_CheckedChanged(object sender, EventArgs e)
        {
            this.panel_Buttons.Visible = chk_显示提示.Checked;
            // The choice is stored as "1" or "0" under 系统设置 / 显示提示 for POS.
            Common.CommonFunction.Fuc_保存默认字符串("系统设置", "显示提示", "POS", chk_显示提示.Checked ? "1" : "0");
        }

        /// <summary>数量、单价改了：重算金额、成本、利润，已保存的行标为要修改</summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            string str_列 = dgv_Main.Columns[e.ColumnIndex].Name;
            // Only 数量 and 单价 trigger this. E.g. 2 × 5.50 with 进价 3.20 gives 金额 11.00, 成本金额 6.40
            // and 利润 4.60, each rounded to 2 places.
            if (str_列 != "数量" && str_列 != "单价") return;
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            decimal d_数量 = DataType.decimal_from_obj(row.Cells["数量"].Value);
            decimal d_单价 = DataType.decimal_from_obj(row.Cells["单价"].Value);
            decimal d_进价 = DataType.decimal_from_obj(row.Cells["进价"].Value);
            row.Cells["金额"].Value = Math.Round(d_数量 * d_单价, 2);
            row.Cells["成本金额"].Value = Math.Round(d_数量 * d_进价, 2);
            row.Cells["利润"].Value = Math.Round(d_数量 * d_单价 - d_数量 * d_进价, 2);
            // Only a line marked 销售出库 in 空白 is relabelled 销售修改; other marks stay.
            if (Convert.ToString(row.Cells["空白"].Value) == "销售出库") row.Cells["空白"].Value = "销售修改";
            set_刷新合计();
        }

        private void dgv_Main_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            setRedColorRow_赠品();
        }

        /// <summary>输入框改了，收起上次查出来的商品列表</summary>
        private void txt_商品编码_TextChanged(object sender, EventArgs e)
        {
            // The list is hidden only when the box is emptied; other edits leave it open.
            if (panel_GoodsList.Visible && txt_商品编码.Text.Trim() == "") panel_GoodsList.Visible = false;
        }

        #endregion
    }
}
