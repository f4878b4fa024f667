/*
 * Builds the customer tab of a sales ranking form. It turns the tab's date range, search text and
 * selected category node into SQL condition fragments, then reads sales per customer. When
 * prior-period calculation is on, it runs the same query over an equally long window that ends the
 * day before the start date, and adds each customer's earlier amount and a growth percentage to
 * the rows. The grid is then bound, a totals line is written and cells are colored by the sign of
 * growth. A separate method loads detail records for the selected customer over the ticket tab's
 * date range.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;

namespace DataQuery
{
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Returns a fragment that starts with " and ", joins the begin and end days with " , " and
        /// adds shanchu=0. With is推算 true, the range is replaced by the prior window, and two grid
        /// column headers are renamed to show that window, so this call changes the UI as well.
        /// </summary>
        private string get_顾客排行_票条件(bool is推算)
        {
            string strWhere = "";

            string[] strs = new string[5];
            strs[0] = " and ";
            strs[1] = dtp_顾客排行._BeginDate.ToString(Common.CommonFunction.DateFormatDay);
            strs[2] = " , ";
            strs[3] = dtp_顾客排行._EndDate.ToString(Common.CommonFunction.DateFormatDay);
            strs[4] = " and shanchu=0";
            strWhere = string.Concat(strs);

            if (is推算)
            {
                DateTime dt1 = dtp_顾客排行._BeginDate.AddDays(-1);  //昨天
                TimeSpan ts = dtp_顾客排行._EndDate - dtp_顾客排行._BeginDate;
                // Example: begin on the 10th and end on the 16th give ts.Days 6, dt1 the 9th and a
                // start on the 3rd. The prior window, the 3rd to the 9th, is seven days like the
                // current one.
                DateTime dtp开始 = dt1.AddDays(0 - ts.Days);

                string[] strs推算 = new string[5];
                strs推算[0] = " and ";
                strs推算[1] = dtp开始.ToString(Common.CommonFunction.DateFormatDay);
                strs推算[2] = " , ";
                strs推算[3] = dt1.ToString(Common.CommonFunction.DateFormatDay);
                strs推算[4] = " and shanchu=0";
                strWhere = string.Concat(strs推算);

                string spandtp = "前期：" + dtp开始.ToString(Common.CommonFunction.DateFormatDay) + " 至 " + dt1.ToString(Common.CommonFunction.DateFormatDay);

                dgv_顾客排行.Columns["dgc_推算应收"].HeaderText = spandtp;
                dgv_顾客排行.Columns["dgc_增长率"].HeaderText = spandtp;
            }

            strWhere = strWhere + " and 1=1";

            return strWhere;
        }

        private void RefreshDgv_顾客排行()
        {
            // Starting with " and 1=1" lets each later filter be appended with its own leading "
            // and ".
            string strWhere = " and 1=1";
            bool b考虑优惠额 = false;
            Parameters.o_CustomerTree pCustTree;

            DataSet dsSales = null;
            DataSet dsReceive = null;
            Frame.Frm_进度条 frm进度 = null;

            if (txt_拼音码.Text.Trim() != "")
            {
                // The text matches pinyin code, customer name or customer code as a substring. The
                // parentheses keep the ORs from escaping the other conditions, and single quotes
                // are doubled for the SQL literal.
                strWhere = strWhere + " and (拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
                strWhere = strWhere + " or 客户名称 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
                strWhere = strWhere + " or 客户代码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%')";
            }

            if (chk_显示分类树.Checked)
            {
                // Only a non-root node with a tag filters, and its category number is used as a
                // prefix, so any category code that starts with it matches.
                if (custTree.SelectedNode != null && custTree.SelectedNode.Level != 0 && custTree.SelectedNode.Tag != null)
                {
                    pCustTree = (Parameters.o_CustomerTree)custTree.SelectedNode.Tag;
                    if (pCustTree.分类ID > 0)
                        strWhere = strWhere + " and 分类代码 like '" + pCustTree.分类编号.Replace("'", "''") + "%'";
                }
            }

            if (cb_是否考虑优惠额.Text.ToString() == "考虑优惠额")
                b考虑优惠额 = true;

            dsSales = Common.CommonFunction.ReadSqlFun(new Parameters.db_Customer(),
                get_顾客排行_票条件(false), strWhere, b考虑优惠额);

            // All four outputs are cleared, including the ticket and detail grids, so no rows from
            // an earlier query remain.
            if (dsSales == null)
            {
                dgv_顾客排行.DataSource = null;
                txt_顾客排行.Text = "";
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                return;
            }

            // These columns are always added, so they exist even when the prior period is not
            // calculated; they stay empty in that case.
            dsSales.Tables[0].Columns.Add("推算应收", typeof(decimal));
            dsSales.Tables[0].Columns.Add("增长率", typeof(decimal));

            if (chk_计算前期.Checked)
            {
                dsReceive = Common.CommonFunction.ReadSqlFun(new Parameters.db_Customer(),
                    get_顾客排行_票条件(true), strWhere, b考虑优惠额);

                frm进度 = null;
                // The progress window appears only for more than 100 customers.
                if (dsSales.Tables[0].Rows.Count > 100)
                {
                    frm进度 = new Frame.Frm_进度条();
                    frm进度.lb_Caption.Text = "正在计算前期数据...";
                    frm进度.Show();
                    frm进度.Refresh();
                }

                for (int i = 0; i < dsSales.Tables[0].Rows.Count; i++)
                {
                    DataRow dr1 = dsSales.Tables[0].Rows[i];
                    string strFilter = "客户代码='" + dr1["客户代码"].ToString().Replace("'", "''") + "'";
                    decimal dec推算应收 = 0;

                    //merge 推算的应收
                    if (dsReceive != null)
                    {
                        // Each pass resets the filter on the shared default view and copies the
                        // matches. The first match's 金额 is used, and no match leaves 0.
                        DataView dv1 = dsReceive.Tables[0].DefaultView;
                        dv1.RowFilter = strFilter;
                        DataTable dt1 = dv1.ToTable();
                        if (dt1 != null && dt1.Rows.Count != 0)
                            dec推算应收 = Common.CommonFunction.DecTryParse(dt1.Rows[0]["金额"].ToString());
                    }

                    decimal dec本期 = Common.CommonFunction.DecTryParse(dr1["金额"].ToString());
                    dr1["推算应收"] = dec推算应收;

                    // A prior amount of 0 is replaced by a divisor of 1. Example: current 150 and
                    // prior 100 give 0.5, so 50. Current 30 and prior 0 give 3000.
                    decimal dec增长率 = (dec本期 - dec推算应收) / (dec推算应收 == 0 ? 1 : dec推算应收);
                    dec增长率 = dec增长率 * 100;
                    dr1["增长率"] = dec增长率;

                    if (frm进度 != null)
                        frm进度.AddValue(dsSales.Tables[0].Rows.Count, i);
                }

                if (frm进度 != null)
                {
                    frm进度.Close();
                    frm进度 = null;
                }
            }

            dgv_顾客排行.DataSource = dsSales.Tables[0];

            // The count shown is the number of grid rows, and the quantity and amount are sums of
            // the bound columns.
            txt_顾客排行.Text = "合 计 票 数：" + dgv_顾客排行.RowCount.ToString()
                + " 数量：" + dgv_顾客排行.GetSumValue("销售数量", "").ToString("N2")
                + " 金额：" + dgv_顾客排行.GetSumValue("销售金额", "").ToString("N2")
                + " 元 ";

            // Gross profit is appended only for users holding the 查看毛利 right.
            if (RightManage.RightCheck.IsHaveRight("销售排行榜", "查看毛利"))
            {
                txt_顾客排行.Text = txt_顾客排行.Text + " 毛利：" + dgv_顾客排行.GetSumValue("毛利", "").ToString("F2") + " 元 ";
            }

            setDGV商品排行背景色_顾客排行();
        }

        private void dgv_顾客排行_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            setDGV商品排行背景色_顾客排行();
        }

        /// <summary>
        /// Negative growth turns the prior-amount cell green and positive growth turns it red. Zero
        /// leaves the style untouched.
        /// </summary>
        void setDGV商品排行背景色_顾客排行()
        {
            decimal dec样式;
            foreach (DataGridViewRow dr in dgv_顾客排行.Rows)
            {
                dec样式 = Common.CommonFunction.DecTryParse(dr.Cells["dgc_增长率"].Value.ToString());
                if (dec样式 < 0) dr.Cells["dgc_推算应收"].Style.BackColor = Color.Green;
                if (dec样式 > 0) dr.Cells["dgc_推算应收"].Style.BackColor = Color.Red;
            }
        }

        private void Refresh_DGV明细()
        {
            string cond = "";
            DataSet dsX = null;

            // With no selected customer, the detail grid and totals keep their current contents.
            if (dgv_顾客排行.SelectSingleRow() == null)
                return;

            string[] strs = new string[5];
            strs[0] = " and ";
            // This date range comes from the ticket tab's picker, not the ranking tab's.
            strs[1] = dtp_顾客排行_票._BeginDate.ToString(Common.CommonFunction.DateFormatDay);
            strs[2] = " , ";
            strs[3] = dtp_顾客排行_票._EndDate.ToString(Common.CommonFunction.DateFormatDay);
            strs[4] = " and shanchu=0";
            cond = string.Concat(strs);

            cond = cond + " and 客户代码='" + dgv_顾客排行.SelectSingleRow().Cells["客户代码"].Value.ToString().Replace("'", "''");
            cond = cond + "'";

            dsX = Common.CommonFunction.ReadSqlFun(new Parameters.db_YingSF_rec(), cond);
            if (dsX == null)
            {
                dgv_明细.DataSource = null;
                txt_合计票.Text = "";
                return;
            }
            else
            {
                dgv_明细.DataSource = dsX.Tables[0];
            }

            // Unlike the ranking total, this line sums 数量 and 单价合计 with GetSum.
            txt_合计票.Text = "合 计 票 数：" + dgv_明细.RowCount.ToString()
                + " 数量：" + dgv_明细.GetSum("数量", "").ToString("N2") + " 件    总金额："
                + dgv_明细.GetSum("单价合计", "").ToString("N2") + " 元";
        }

    }
}
