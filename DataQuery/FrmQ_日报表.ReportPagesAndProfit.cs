/*
 * Builds the pharmacy report previews and a net-profit view for this form. The daily and monthly
 * preview buttons both call one routine. That routine fetches the summary, per-store detail,
 * front/back payment and monthly data for the current report type. It loads them into a main print
 * form with two sub-reports and docks that form in the panel of the selected tab. The print
 * buttons then print the report object that the preview stored. The net-profit part turns year and
 * month combo texts into a date range and queries monthly data. Depending on the shape combo, it
 * then shows the data in a grid with totals or refreshes a chart.
 */
using System;
using System.Linq; 
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Common;
using Parameters;
using Frame;
using grproLib;
using Stock;



namespace DataQuery
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        #region 日报表

        private DataTable getDataTable_分库详细统计()
        {
            DataSet ds = null;
            // The inpatient or outpatient query is chosen by CurrentReportType. Any other type
            // leaves ds null, so the method returns null. Only the first table of the result is
            // used.
            if (CurrentReportType == "住院药房报表") ds = new db_NowLib().get_分库详细统计_住院(getSQLCond_报表_日期());
            else if (CurrentReportType == "门诊药房报表") ds = new db_NowLib().get_分库详细统计_门诊(getSQLCond_报表_日期());
            if (ds == null) return null;
            return ds.Tables[0];
        }

        private DataTable getDataTable_汇总统计()
        {
            DataSet ds = null;
            // As with the detail query, an unmatched report type returns null, and only the first
            // table is used.
            if (CurrentReportType == "住院药房报表") ds = new db_NowLib().get_药房药剂科报表_汇总_住院统计(getSQLCond_报表_日期());
            else if (CurrentReportType == "门诊药房报表") ds = new db_NowLib().get_药房药剂科报表_汇总_门诊统计(getSQLCond_报表_日期());
            if (ds == null) return null;
            return ds.Tables[0];
        }

        private DataTable getDataTable_前后台收付款统计()
        {
            DataSet ds = null;
            if (CurrentReportType == "住院药房报表") ds = new db_NowLib().get_药房药剂科报表_前后台收付款统计_住院(getSQLCond_报表_日期(), true, "门诊");
            else if (CurrentReportType == "门诊药房报表") ds = new db_NowLib().get_药房药剂科报表_前后台收付款统计(getSQLCond_报表_日期(), true, "门诊");
            if (ds == null) return null;
            return ds.Tables[0];
        }

        /// <summary>
        /// 刷新报表：打印预览，可以进行批量表格的分页
        /// </summary>
        private void Refresh_报表分页()
        {
            Frm_PrintBase f;
            Frm_PrintBase f_收付款;
            Frm_PrintBase f2;
            DataTable dt_汇总;
            DataTable dt_收付款;
            DataSet ds;
            DateTime dt;
            string title;

            // Both panels are cleared first, so an earlier preview is removed whichever tab the
            // new one lands on.
            panel_日报表.Controls.Clear();
            panel_月报表.Controls.Clear();

            f = new Frm_PrintBase("药房药剂科报表", "", printType.landscape);
            // A borderless, fill-docked, non-top-level form can be added to a panel's Controls.
            // WinForms rejects adding a top-level form as a child control.
            f.FormBorderStyle = FormBorderStyle.None;
            f.SetCustomCtrlDockStyle(System.Windows.Forms.DockStyle.Fill);
            f.TopLevel = false;
            f._IsShowButton = false;

            dt_汇总 = getDataTable_汇总统计();
            // Any type other than inpatient takes its title from the year and month combo texts.
            // Inpatient uses the picked date formatted as yyyy年MM月dd日.
            if (CurrentReportType != "住院药房报表")
            {
                title = cb_报表年.Text + cb_报表月.Text + "药品销售月月统计表";
            }
            else
            {
                dt = dtp_报表日期.Value;
                title = dt.ToString("yyyy年MM月dd日") + "tp_营业收入统计";
            }
            f.SetPara("控件参数标题", title);

            // Parameters 1 to 6 are set only when the summary has at least one row, and only the
            // first row is read. Parameter 6 is always "0".
            if (dt_汇总 != null && dt_汇总.Rows.Count > 0)
            {
                //已退药比例
                f.SetPara("存储过程参数1", dt_汇总.Rows[0]["已退药比例"].ToString());
                //盘亏比例
                f.SetPara("存储过程参数2", dt_汇总.Rows[0]["盘亏比例"].ToString());
                //已打印发票
                f.SetPara("存储过程参数3", dt_汇总.Rows[0]["已打印发票"].ToString());
                f.SetPara("存储过程参数4", dt_汇总.Rows[0]["已退药金额"].ToString());
                f.SetPara("存储过程参数5", dt_汇总.Rows[0]["盘亏金额"].ToString());
                f.SetPara("存储过程参数6", "0");
            }
            // The detail table can be null when the report type matches neither query.
            f.fill_From_DataTable(getDataTable_分库详细统计());

            //前后台收付款统计
            f_收付款 = new Frm_PrintBase("收付款统计表", "", printType.landscape);
            f_收付款.SetPara("控件参数标题", "前后台收付款统计");
            dt_收付款 = getDataTable_前后台收付款统计();
            f_收付款.fill_From_DataTable(dt_收付款);
            // If a sub-report cannot be attached, a message is shown and the routine stops. The
            // panels stay empty and ReportObject keeps its earlier value.
            if (!f.AddSubReport(f_收付款, "收付款统计"))
            {
                MessageBox.Show("报表文件不存在！");
                return;
            }

            //月统计
            f2 = new Frm_PrintBase("月统计表", "", printType.landscape);
            f2.SetPara("控件参数标题", "实收金额");
            // Any type other than outpatient queries the inpatient monthly data.
            ds = new db_NowLib().get_药房药剂科报表_月这些数据(getSQLCond_报表_日期(), CurrentReportType == "门诊药房报表" ? "门诊药房报表" : "住院药房报表");
            // When the query returns null, the sub-report is still attached but is left unfilled.
            if (ds != null) f2.fill_From_DataTable(ds.Tables[0]);
            if (!f.AddSubReport(f2, "月统计"))
            {
                MessageBox.Show("报表文件不存在！");
                return;
            }

            // The report is loaded only after both sub-reports are attached. The stored object is
            // what both print buttons print.
            f.Load_Report();
            ReportObject = f.GridppReport;
            // The report goes to the daily panel only when the daily tab is selected. Every other
            // case goes to the monthly panel.
            if (tab_Main.SelectedTab == tab_报表) panel_日报表.Controls.Add(f);
            else panel_月报表.Controls.Add(f);
        }

        /// <summary>
        /// 打印日报表等
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打印预览_Click(object sender, EventArgs e)
        {
            Refresh_报表分页();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否打印？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                ReportObject.Print(false);
            }
        }


        #endregion

        #region 月报

        private void btn_打印预览月_Click(object sender, EventArgs e)
        {
            Refresh_报表分页();
        }

        private void btn_打印月_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("是否打印？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                ReportObject.Print(false);
            }
            
        }

        #endregion
        #region 净利润报表
        private void bnt_净利润_Click(object sender, EventArgs e)
        {
            query_净利润();
        }

        /// <summary>
        /// 刷新净利润数据
        /// </summary>
        private void refresh_净利润()
        {
            DataSet ds;
            ds = get_净利润();
            if (ds != null)
            {
                dgv_净利润.DataSource = ds.Tables[0];
                // The totals line shows the grid's row count and the sums of five columns, each
                // formatted with "N" (grouped digits with decimals).
                txt_净利润合计.Text = "总计：" + dgv_净利润.RowCount + "次    进货：" + dgv_净利润.GetSum("简单进货总价", "").ToString("N") + "  销售：" + dgv_净利润.GetSum("简单销售总价", "").ToString("N") + "  利润：" + dgv_净利润.GetSum("简单进销差额", "").ToString("N") + "  预付款：" + dgv_净利润.GetSum("应收金额", "").ToString("N") + "  实收：" + dgv_净利润.GetSum("实收金额", "").ToString("N") + "！";
            }
            else
            {
                dgv_净利润.DataSource = null;
                txt_净利润合计.Text = "";
            }
        }

        /// <summary>
        /// 查询净利润分析
        /// </summary>
        /// <returns></returns>
        private DataSet get_净利润()
        {
            // The last character of each combo text is dropped before conversion, so "12月" gives
            // 12. An empty text makes Substring throw. A month outside 1 to 12 makes the DateTime
            // constructor throw.
            int 起始年 = (cb_净利润起始年.Text.Substring(0, cb_净利润起始年.Text.Length - 1)).ToInt();
            int 起始月 = (cb_净利润起始月.Text.Substring(0, cb_净利润起始月.Text.Length - 1)).ToInt();
            int 截止年 = (cb_净利润截止年.Text.Substring(0, cb_净利润截止年.Text.Length - 1)).ToInt();
            int 截止月 = (cb_净利润结束月.Text.Substring(0, cb_净利润结束月.Text.Length - 1)).ToInt();
            // The range starts on the first day of the start month. It ends at the value
            // DateTimeToTimeEnd returns for the first day of the end month.
            DateTime d1 = new DateTime(起始年, 起始月, 1);
            DateTime d2 = new DateTime(截止年, 截止月, 1); 
            string[] ss = new string[5];
            ss[0] = " and 日期时间>='";
            ss[1] = d1.Date.ToString(P_StyleTimeFormatBase);
            ss[2] = "' and 日期时间<='";
            ss[3] = DateTimeToTimeEnd(d2).ToString(P_StyleTimeFormatBase);
            ss[4] = "'";
            string strSQLCond = string.Concat(ss);
            // The outpatient type is always passed here, whatever CurrentReportType is.
            return new db_NowLib().get_药房药剂科报表_月这些数据(strSQLCond, "门诊药房报表");
        }
        #endregion

        private void cb_形状_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the shape reruns the query, so the grid or chart view switches at once.
            query_净利润();
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void query_净利润()
        {
            // "表格" shows the grid with totals, and either chart text hides the grid and refreshes
            // the chart. Any other text changes nothing.
            if (cb_形状.Text == "表格")
            {
                panel_表格.Visible = true;
                refresh_净利润();
            }
            else if (cb_形状.Text == "图形统计" || cb_形状.Text == "图形显示")
            {
                panel_表格.Visible = false;
                ShowReport();
            }
        }

        /// <summary>
        /// 显示图形
        /// </summary>
        private void ShowReport()
        {
            grid_view.RefreshData();
        }
    }
}
