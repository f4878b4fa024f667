/*
 * Runs two customer queries for this form and shows their results in grids. The debt query turns
 * the warning-period choice into a start date and passes it, with the minimum amount, to
 * db_Piao_Out. The last-purchase query builds a LIKE filter from the keyword and passes it with a
 * day count. Each query binds the first returned table to its grid and writes the row count as
 * "共N个", or clears the grid and the count when no DataSet comes back. The days-since-last-purchase
 * column is recomputed after a last-purchase query, after a sort, and when the customer-trade tab
 * is selected.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DataQuery
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// 查询_顾客欠款
        /// </summary>
        private void Query_顾客欠款()
        {
            DateTime dtDateStart;
            string strDate;
            decimal gz;
            DataSet ds;

            // Each option moves the start date back from today at midnight. AddMonths keeps the
            // day of the month, or uses the end of a shorter month. Any other text, including an
            // empty one, uses today.
            if (cb_欠款预警日期.Text == "超出一周")
            {
                dtDateStart = DateTime.Now.Date.AddDays(-7);
            }
            else if (cb_欠款预警日期.Text == "一个月")
            {
                dtDateStart = DateTime.Now.Date.AddMonths(-1);
            }
            else if (cb_欠款预警日期.Text == "三个月")
            {
                dtDateStart = DateTime.Now.Date.AddMonths(-3);
            }
            else if (cb_欠款预警日期.Text == "六个月")
            {
                dtDateStart = DateTime.Now.Date.AddMonths(-6);
            }
            else if (cb_欠款预警日期.Text == "超出一年")
            {
                dtDateStart = DateTime.Now.Date.AddMonths(-12);
            }
            else
            {
                dtDateStart = DateTime.Now.Date;
            }

            gz = Convert.ToDecimal(txt_欠款金额大于.Text);
            // The date is passed as text in the current culture's default DateTime format.
            strDate = dtDateStart.ToString();


            ds = new db_Piao_Out().Query_顾客欠款(strDate, gz);

            if (ds != null)
            {
                dgv_顾客欠款.DataSource = ds.Tables[0];
                txt_顾客欠款_合计.Text = "共" + ds.Tables[0].Rows.Count.ToString() + "个";
            }
            else
            {
                dgv_顾客欠款.DataSource = null;
                txt_顾客欠款_合计.Text = "";
            }

        }

        /// <summary>
        /// Changing the period reruns the query at once, using the amount already typed.
        /// </summary>
        private void cb_欠款预警日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            Query_顾客欠款();
        }

        private void btn_查询_顾客欠款_Click(object sender, EventArgs e)
        {
            Query_顾客欠款();
        }

        private void txt_欠款金额大于_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The query runs only when CheckIsNull returns true for the amount box.
                if (!txt_欠款金额大于.CheckIsNull())
                {
                    return;
                }

                Query_顾客欠款();
            }
        }

        private void txt_顾客上次进货查询_拼音码或条码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Query_顾客上次进货时间查询();
            }
        }

        private void btn_查询_顾客上次进货时间查询_Click(object sender, EventArgs e)
        {
            Query_顾客上次进货时间查询();
        }

        private void Query_顾客上次进货时间查询()
        {
            string sqlfilter;
            DataSet ds;

            // Single quotes are doubled so the keyword can sit inside the SQL string literals
            // below. For example, a'b becomes a''b.
            string keyword = txt_顾客上次进货查询_拼音码或条码.Text.Replace("'", "''");

            // The keyword matches anywhere in name, 拼音码 or 条码. An empty box gives '%%', which
            // matches any row with a non-null value in one of them.
            sqlfilter = $@" ( name like '%{keyword}%'  or  拼音码 like '%{keyword}%'  or  条码 like '%{keyword}%' ) ";


            // The day threshold is parsed from its text box on every query.
            ds = new db_Piao_Out().Query_顾客上次进货时间(sqlfilter, Convert.ToInt32(txt_多少天内没有进货.Text));

            if (ds != null)
            {
                dgv_顾客上次进货时间查询.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_顾客上次进货时间查询.DataSource = null;
                txt_合计_顾客上次进货时间查询.Text = "";
                return;
            }

            txt_合计_顾客上次进货时间查询.Text = "共" + ds.Tables[0].Rows.Count.ToString() + "个";

            //更新所有交易天数
            computer_至今未发生交易天数();
        }

        private void dgv_顾客上次进货时间查询_Sorted(object sender, EventArgs e)
        {
            computer_至今未发生交易天数();
        }
        /// <summary>
        /// 手动查询时，更新交易天数
        /// </summary>
        private void computer_至今未发生交易天数()
        {
            //排序点击时，dgv若为空，报错问题解决
            if (dgv_顾客上次进货时间查询.SortedColumn == null)
            {
                return;
            }

            //如果没有一条数据，则静默不执行
            if (dgv_顾客上次进货时间查询.Rows.Count < 1)
            {
                return;
            }


            //更新所有交易天数
            for (int i = 0; i < dgv_顾客上次进货时间查询.Rows.Count; i++)
            {
                // The cell is cast directly, so every row must hold a DateTime in 上次进货时间.
                DateTime dt2 = (DateTime)dgv_顾客上次进货时间查询.Rows[i].Cells["上次进货时间"].Value;
                DateTime dt = DateTime.Now;
                // Both times are cut to dates, so the result counts calendar days. For example, a
                // purchase at 23:00 yesterday gives 1 even at 00:05 today.
                var span = dt.Date - dt2.Date;


                dgv_顾客上次进货时间查询.Rows[i].Cells["至今未发生交易天数"].Value = span.Days;

            }


        }

        private void tabControl_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl_Main.SelectedTab == tabItem_顾客交易查询)
            {
                if (dgv_顾客上次进货时间查询.SortedColumn == null)
                {
                    return;
                }

                if (dgv_顾客上次进货时间查询.Rows.Count < 1)
                {
                    return;
                }

                // Only the first row is checked. A value of zero or less there triggers a
                // recompute of every row.
                if (Convert.ToInt32(dgv_顾客上次进货时间查询.Rows[0].Cells["至今未发生交易天数"].Value) <= 0)
                {
                    computer_至今未发生交易天数();

                }
            }


        }

        private void txt_多少天内没有进货_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the button's click handler, so it runs exactly the same query.
                btn_查询_顾客上次进货时间查询.PerformClick();
            }
        }


        /// <summary>
        /// Releases the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
