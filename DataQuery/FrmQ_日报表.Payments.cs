/*
 * Builds the payment summary grid for the daily report form, and the date-range conditions its
 * queries use. getSQLcond_收付款统计 turns either a day range or a month range into a condition string.
 * Refresh_收付款统计 runs the matching SQL file with that condition and binds the first table to the
 * grid. In "财务前台" mode it queries again to add and fill extra columns per employee. It then
 * colours the rows, sums each payment column over every row except the last, and writes a text
 * summary; it appends lines where the posted (上账) sums differ. The query button, the by-day radio
 * button and the mode combo all end by calling that refresh, and getSQLCond_报表_日期 builds the same
 * kind of range for the report section.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.Data;
using Common;
using DevComponents.DotNetBar.Rendering;

namespace DataQuery
{
    /// <summary>
    /// Frm营业日报
    /// </summary>
    public partial class FrmQ_日报表 : FrmBaseFrame
    {





        #region -----------------------功能
        #region 刷新收付款统计
        /// <summary>
        /// 刷新收付款统计
        /// </summary>
        void Refresh_收付款统计()
        {
            //设置SQL查询条件
            db_NowLib db = new db_NowLib();
            DataSet ds = null;
            string StrCond = this.getSQLcond_收付款统计();
            // The by-date call passes false as an extra argument that the by-month call lacks; the
            // later re-query in 财务前台 mode passes true to the same by-date file.
            if (this.rb_按日收付款.Checked)
                ds = db.ExecuteDataSetSQL("Query/qry_收支_by_date.sql", false, StrCond);
            else
                ds = db.ExecuteDataSetSQL("Query/qry_收支_by_month.sql", StrCond);
            // A null result empties the grid and returns before any totals, so the summary text
            // box keeps whatever it showed before.
            if (ds == null)
            {
                this.dgv_收付款统计.DataSource = null;
                return;
            }
            // Only the first table is bound. Later code reads cells by column name (员工, 现金, 上账现金
            // and so on), so the SQL must return every one of those columns.
            this.dgv_收付款统计.DataSource = ds.Tables[0];

            //上账
            if (cb_前后台.Text.ToString() == "财务前台")
            {
                // This second result is read in two ways: each row of Tables[1] names an extra
                // column in its first field, and row j of Tables[0] pairs an employee (field 0)
                // with a value (field 1).
                if (this.rb_按日收付款.Checked)
                    ds = db.ExecuteDataSetSQL("Query/qry_收支_by_date.sql", true, StrCond);
                else
                    ds = db.ExecuteDataSetSQL("Query/qry_收支_by_month.sql", StrCond);

                //输入所有优惠期数列
                for (int k = 0; k < ds.Tables[1].Rows.Count; k++)
                {
                    // Columns[name] returns null for an absent column. Removing only unbound
                    // columns clears the ones added by a previous refresh, so repeated refreshes
                    // do not stack duplicates, and bound columns are never dropped.
                    DataGridViewColumn oldCol = this.dgv_收付款统计.Columns[ds.Tables[1].Rows[k][0].ToString()];
                    if (oldCol != null && !oldCol.IsDataBound)
                        this.dgv_收付款统计.Columns.Remove(oldCol);
                }
                // When unchecked, the removed columns are not re-added, and the null check in the
                // assignment loop then skips them.
                if (chk_显示优惠付款方式.Checked)
                    for (int k = 0; k < ds.Tables[1].Rows.Count; k++)
                    {
                        this.dgv_收付款统计.Columns.Add(ds.Tables[1].Rows[k][0].ToString(), ds.Tables[1].Rows[k][0].ToString());
                        this.dgv_收付款统计.Columns[ds.Tables[1].Rows[k][0].ToString()].ValueType = typeof(decimal);
                    }
                //赋值
                for (int i = 0; i < this.dgv_收付款统计.Rows.Count; i++)
                {
                    // Tables[0] is indexed by the same j as Tables[1], so it must have at least as
                    // many rows. For example, if Tables[1] row 0 is "X" and Tables[0] row 0 is
                    // ("E1", 5), the grid row whose 员工 is "E1" gets 5 in column X.
                    for (int j = 0; j < ds.Tables[1].Rows.Count; j++)
                    {
                        if (this.dgv_收付款统计.Columns[ds.Tables[1].Rows[j][0].ToString()] == null)
                        { continue; }
                        //查到上账对应的列
                        if (this.dgv_收付款统计.Rows[i].Cells["员工"].Value.ToString() == ds.Tables[0].Rows[j][0].ToString())
                        {
                            this.dgv_收付款统计.Rows[i].Cells[ds.Tables[1].Rows[j][0].ToString()].Value = ds.Tables[0].Rows[j][1];
                        }
                    }
                }
            }
            //合计
            decimal CashTotal = 0, CreditTotal = 0, DebitTotal = 0, AliPayTotal = 0, ZXPayTotal = 0, WeChatTotal = 0, LargeCouponTotal = 0, ZheKouTotal = 0, PointAmountTotal = 0, ScoreOverTotal = 0;
            // These mirror the column totals above, so each cash, card or other pair can be
            // compared after the loop.
            decimal UpCashTotal = 0, UpCreditTotal = 0, UpDebitTotal = 0, UpAliPayTotal = 0, UpZXPayTotal = 0, UpWeChatTotal = 0, UpLargeCouponTotal = 0, UpZheKouTotal = 0, UpPointAmountTotal = 0, UpScoreOverTotal = 0;
            //列宽度自适应
            dgvHelper.AutoSetGridView(this.dgv_收付款统计);
            //如果显示上账，则错行显示背景颜色
            //合计
            for (int i = 0; i < this.dgv_收付款统计.Rows.Count; i++)
            {
                // Odd rows get light blue and even rows white. The language branch below may
                // repaint data rows, and the last row is recoloured further down.
                if (i % 2 == 1)
                {
                    this.dgv_收付款统计.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(225, 238, 254);
                    this.dgv_收付款统计.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
                }
                else
                {
                    this.dgv_收付款统计.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    this.dgv_收付款统计.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
                }
                //计算合计最后一行，否则就计算每行
                if (i != this.dgv_收付款统计.Rows.Count - 1)
                {
                    // Each cell's text goes through decimal.Parse. A DBNull or empty cell gives an
                    // empty string and throws FormatException, so every row but the last must hold
                    // numbers in these ten columns.
                    CashTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["现金"].Value.ToString());
                    CreditTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["信用卡"].Value.ToString());
                    DebitTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["借记卡"].Value.ToString());
                    AliPayTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["支付宝"].Value.ToString());
                    ZXPayTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["中信付"].Value.ToString());
                    WeChatTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["微信"].Value.ToString());
                    LargeCouponTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["抵用券"].Value.ToString());
                    ZheKouTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["会员折扣"].Value.ToString());
                    PointAmountTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["积分金额"].Value.ToString());
                    ScoreOverTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["扣其它"].Value.ToString());
                    // Language 2 swaps the palette for data rows only; the last row keeps the
                    // colour set in the else branch.
                    if (Parameters.ParameterList.语言编号 == 2)
                    {
                        if (i % 2 == 1)
                        {
                            this.dgv_收付款统计.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(83, 57, 80);
                            this.dgv_收付款统计.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                        }
                        else
                        {
                            this.dgv_收付款统计.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(238, 216, 243);
                            this.dgv_收付款统计.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
                        }
                    }
                }
                else
                {
                    // The last row is treated as the total row: it is not summed and is coloured
                    // light blue. A grid with one row therefore sums nothing.
                    this.dgv_收付款统计.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(216, 236, 255);
                }
                //上账
                if (cb_前后台.Text.ToString() == "财务前台")
                {
                    //计算合计最后一行，否则就计算每行
                    if (i != this.dgv_收付款统计.Rows.Count - 1)
                    {
                        // The same parsing rule applies to the 上账 columns. They are read only in
                        // this mode, under the same combo check as the column-adding step.
                        UpCashTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["上账现金"].Value.ToString());
                        UpCreditTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["上账信用卡"].Value.ToString());
                        UpDebitTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["上账借记卡"].Value.ToString());
                        UpAliPayTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["上账支付宝"].Value.ToString());
                        UpZXPayTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["上账中信付"].Value.ToString());
                        UpWeChatTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["上账微信"].Value.ToString());
                        UpLargeCouponTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["上账抵用券"].Value.ToString());
                        UpZheKouTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["上账会员折扣"].Value.ToString());
                        UpScoreOverTotal += decimal.Parse(this.dgv_收付款统计.Rows[i].Cells["上账扣其它"].Value.ToString());

                    }
                    else
                    {
                        this.dgv_收付款统计.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(216, 236, 255);
                    }
                }


            }
            //最后一行
            this.txt_收付款统计.Text = "";


            // The summary uses GetSum per column name, not the loop totals. Only the cash entry is
            // followed by spaces; the other entries are joined directly.
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "现金" + ":" + this.dgv_收付款统计.GetSum("现金", "").ToString("0.00") + "    ";
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "信用卡" + ":" + this.dgv_收付款统计.GetSum("信用卡", "").ToString("0.00") + "";
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "借记卡" + ":" + this.dgv_收付款统计.GetSum("借记卡", "").ToString("0.00") + "";
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "支付宝" + ":" + this.dgv_收付款统计.GetSum("支付宝", "").ToString("0.00") + "";
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "中信付" + ":" + this.dgv_收付款统计.GetSum("中信付", "").ToString("0.00") + "";
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "微信" + ":" + this.dgv_收付款统计.GetSum("微信", "").ToString("0.00") + "";
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "抵用券" + ":" + this.dgv_收付款统计.GetSum("抵用券", "").ToString("0.00") + "";
            // 积点 is formatted with no decimals and has no loop total or posted comparison.
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "积点" + ":" + this.dgv_收付款统计.GetSum("积点", "").ToString("0") + "";
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "会员折扣" + ":" + this.dgv_收付款统计.GetSum("会员折扣", "").ToString("0.00") + "";
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "积分金额" + ":" + this.dgv_收付款统计.GetSum("积分金额", "").ToString("0.00") + "";
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "扣其它" + ":" + this.dgv_收付款统计.GetSum("扣其它", "").ToString("0.00") + "";
            this.txt_收付款统计.Text = this.txt_收付款统计.Text + "合计" + ":" + this.dgv_收付款统计.GetSum("合计", "").ToString("0.00") + "";


            // For each of eight pairs whose sums differ, this appends "name:total [上账]posted". For
            // example, cash 120.50 against posted 100 adds "现金:120.50 [上账]100.00". Decimal
            // comparison ignores scale, so 10.0 and 10.00 count as equal.
            if (cb_前后台.Text.ToString() == "财务前台")
            {
                // These variables hold the sums of all non-total rows from the loop
                // above. They stay 0 when the grid has only one row.
                if (decimal.Parse(UpCashTotal.ToString()) != decimal.Parse(CashTotal.ToString()))
                {
                    this.txt_收付款统计.Text = this.txt_收付款统计.Text + "现金" + ":" + CashTotal.ToString("0.00") + " [上账]" + UpCashTotal.ToString("0.00");
                }
                if (decimal.Parse(UpCreditTotal.ToString()) != decimal.Parse(CreditTotal.ToString()))
                {
                    this.txt_收付款统计.Text = this.txt_收付款统计.Text + "信用卡" + ":" + CreditTotal.ToString("0.00") + " [上账]" + UpCreditTotal.ToString("0.00");
                }
                if (decimal.Parse(UpDebitTotal.ToString()) != decimal.Parse(DebitTotal.ToString()))
                {
                    this.txt_收付款统计.Text = this.txt_收付款统计.Text + "借记卡" + ":" + DebitTotal.ToString("0.00") + " [上账]" + UpDebitTotal.ToString("0.00");
                }
                if (decimal.Parse(UpAliPayTotal.ToString()) != decimal.Parse(AliPayTotal.ToString()))
                {
                    this.txt_收付款统计.Text = this.txt_收付款统计.Text + "支付宝" + ":" + AliPayTotal.ToString("0.00") + " [上账]" + UpAliPayTotal.ToString("0.00");
                }
                if (decimal.Parse(UpZXPayTotal.ToString()) != decimal.Parse(ZXPayTotal.ToString()))
                {
                    this.txt_收付款统计.Text = this.txt_收付款统计.Text + "中信付" + ":" + ZXPayTotal.ToString("0.00") + " [上账]" + UpZXPayTotal.ToString("0.00");
                }
                if (decimal.Parse(UpWeChatTotal.ToString()) != decimal.Parse(WeChatTotal.ToString()))
                {
                    this.txt_收付款统计.Text = this.txt_收付款统计.Text + "微信" + ":" + WeChatTotal.ToString("0.00") + " [上账]" + UpWeChatTotal.ToString("0.00");
                }
                if (decimal.Parse(UpLargeCouponTotal.ToString()) != decimal.Parse(LargeCouponTotal.ToString()))
                {
                    this.txt_收付款统计.Text = this.txt_收付款统计.Text + "抵用券" + ":" + LargeCouponTotal.ToString("0.00") + " [上账]" + UpLargeCouponTotal.ToString("0.00");
                }

                if (decimal.Parse(UpZheKouTotal.ToString()) != decimal.Parse(ZheKouTotal.ToString()))
                {
                    this.txt_收付款统计.Text = this.txt_收付款统计.Text + "会员折扣" + ":" + ZheKouTotal.ToString("0.00") + " [上账]" + UpZheKouTotal.ToString("0.00");
                }

                if (decimal.Parse(UpScoreOverTotal.ToString()) != decimal.Parse(ScoreOverTotal.ToString()))
                {
                    this.txt_收付款统计.Text = this.txt_收付款统计.Text + "扣其它" + ":" + ScoreOverTotal.ToString("0.00") + " [上账]" + UpScoreOverTotal.ToString("0.00");
                }

            }
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns></returns>
        string getSQLcond_收付款统计()
        {
            // Both branches overwrite this, so it is never returned empty.
            string ret = "";
            if (this.rb_按日收付款.Checked)
            {
                // The lower bound is the start day at midnight and the upper bound adds 23:59:59,
                // so the whole end day is included. The string starts with " and ", so it only
                // works appended after another condition, and the dates are spliced into the SQL
                // text as literals.
                string[] bufCond = { " and o.[DateTime] >= '", "", "' and o.[DateTime] <= '", "", " 23:59:59'" };
                bufCond[1] = dtp_收付款统计._BeginDate.ToString("yyyy-MM-dd");
                bufCond[3] = dtp_收付款统计._EndDate.ToString("yyyy-MM-dd");
                ret = String.Concat(bufCond);
            }
            else
            {
                // Drops the last character of each combo's text and parses the rest, so text like
                // "5月" gives 5. Empty text makes Substring throw ArgumentOutOfRangeException, and
                // non-digits make int.Parse throw FormatException.
                int 开始年 = int.Parse(this.cb_收付款起始年.Text.Substring(0, this.cb_收付款起始年.Text.Length - 1));
                int 开始月 = int.Parse(this.cb_收付款起始月.Text.Substring(0, this.cb_收付款起始月.Text.Length - 1));
                int 结束年 = int.Parse(this.cb_收付款结束年.Text.Substring(0, this.cb_收付款结束年.Text.Length - 1));
                int 结束月 = int.Parse(this.cb_收付款结束月.Text.Substring(0, this.cb_收付款结束月.Text.Length - 1));
                DateTime 开始年月 = new DateTime(开始年, 开始月, 1);
                DateTime 结束年月 = new DateTime(结束年, 结束月, 1);
                string[] bufCond = { " and o.[DateTime] >= '", "", "' and o.[DateTime] <= '", "", " 23:59:59'" };
                bufCond[1] = 开始年月.ToString("yyyy-MM-dd");
                // The first of the month after the end month, minus one day, is the last day of
                // the end month. For example, end month 2 in a leap year gives day 29.
                bufCond[3] = 结束年月.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
                ret = String.Concat(bufCond);
            }

            return ret;
        }

        /// <summary>
        /// 月年查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询收付款_Click(object sender, EventArgs e)
        {
            // Reruns the refresh with whatever the date, month and mode controls currently hold.
            this.Refresh_收付款统计();
        }

        /// <summary>
        /// 按日收付款选框变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_按日收付款_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on uncheck as well, so choosing the other option also runs this
            // with Checked false and shows the month panel.
            if (this.rb_按日收付款.Checked)
            {
                dtp_收付款统计.Visible = true;
                this.panel_收付款月.Visible = false;
            }
            else
            {
                dtp_收付款统计.Visible = false;
                this.panel_收付款月.Visible = true;
            }
            // Refreshing here makes the grid follow the new range mode at once, with no button
            // press.
            this.Refresh_收付款统计();
        }

        /// <summary>
        /// 查询方式变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_前后台_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mode picks which payment columns are visible. Columns[name] returns null for an
            // absent column, so these columns must already exist from an earlier binding or
            // setting Visible throws.
            if (cb_前后台.Text.ToString() == "财务前台")
            {
                this.dgv_收付款统计.Columns["现金"].Visible = true;
                this.dgv_收付款统计.Columns["借记卡"].Visible = false;
                this.dgv_收付款统计.Columns["信用卡"].Visible = false;
                this.dgv_收付款统计.Columns["微信"].Visible = false;
                this.dgv_收付款统计.Columns["支付宝"].Visible = false;
                this.dgv_收付款统计.Columns["支付宝"].Visible = false;
            }
            else if (cb_前后台.Text.ToString() == "店铺POS")
            {
                this.dgv_收付款统计.Columns["现金"].Visible = true;
                this.dgv_收付款统计.Columns["借记卡"].Visible = true;
                this.dgv_收付款统计.Columns["信用卡"].Visible = true;
                this.dgv_收付款统计.Columns["微信"].Visible = false;
                this.dgv_收付款统计.Columns["支付宝"].Visible = true;
                this.dgv_收付款统计.Columns["支付宝"].Visible = true;
            }
            else
            {
                this.dgv_收付款统计.Columns["现金"].Visible = false;
                this.dgv_收付款统计.Columns["借记卡"].Visible = false;
                this.dgv_收付款统计.Columns["信用卡"].Visible = false;
                this.dgv_收付款统计.Columns["微信"].Visible = true;
                this.dgv_收付款统计.Columns["支付宝"].Visible = false;
                this.dgv_收付款统计.Columns["支付宝"].Visible = false;
            }
            // Visibility is set first, then the grid is refreshed for the new mode, whose 财务前台
            // check also changes the query and totals.
            this.Refresh_收付款统计();
        }
        #endregion



        #region 生成报表
        /// <summary>
        /// 选择并返回设定的日期范围
        /// </summary>
        /// <returns></returns>
        string getSQLCond_报表_日期()
        {
            string ret = "";
            // CurrentReportType decides between a single day for 营业日报 and a whole month for any
            // other value.
            if (this.CurrentReportType == "营业日报")
            {
                // Taking .Date drops the time, so both bounds use the same calendar day, from
                // midnight to 23:59:59.
                DateTime 单日 = this.dtp_报表日期.Value.Date;
                string[] bufCond = { " and o.[DateTime] >= '", "", "' and o.[DateTime] <= '", "", " 23:59:59'" };
                bufCond[1] = 单日.ToString("yyyy-MM-dd");
                bufCond[3] = 单日.ToString("yyyy-MM-dd");
                ret = String.Concat(bufCond);
            }
            else
            {
                // This uses the same last-character parsing as the payment month combos, with the
                // same exceptions on empty or non-numeric text.
                int 当前年 = int.Parse(this.cb_报表年.Text.Substring(0, this.cb_报表年.Text.Length - 1));
                int 当前月 = int.Parse(this.cb_报表月.Text.Substring(0, this.cb_报表月.Text.Length - 1));
                DateTime 查询月份 = new DateTime(当前年, 当前月, 1);
                string[] bufCond = { " and o.[DateTime] >= '", "", "' and o.[DateTime] <= '", "", " 23:59:59'" };
                bufCond[1] = 查询月份.ToString("yyyy-MM-dd");
                // This bound ends on the month's last day, for example day 30 for month 4, with
                // 23:59:59 appended.
                bufCond[3] = 查询月份.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
                ret = String.Concat(bufCond);
            }
            return ret;
        }
        #endregion



        #endregion



    }
}
