/*
 * Builds a chart in a grid report from the first table of a query result, switches the report type
 * when the main tab changes, and releases the form's components. The chart method first loads the
 * template, then sets the labels and chart type. It then fetches the data, drops five columns, and
 * draws one series. That series has one group per row, labelled from the 名称 column, with each
 * value rounded to two decimal places.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using Common;
using param = Frame.global_Set;


namespace DataQuery
{
    public partial class FrmQ_日报表 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 报表加载事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gReport_Initialize()
        {
            DataSet income_Ds = null;
            DataTable option_Dt = null;
            short rowCount = 0;
            short seriesCount = 0;
            short groupCount = 0;
            string strValue;

            // The template has to be loaded first, because every later ControlByName call looks up
            // the chart inside it.
            gReport.LoadFromFile(param.ReportPath + "班组效率排名统计表.fr3");
            gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.Title = "";
            gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.XAxisLabel = "项目";
            // Any shape text other than these two leaves the chart type the template already
            // defines.
            if ((cb_形状.Text == "折线图"))
            {
                gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.ChartType = (grproLib.GRChartType.grctCurveLineChart);
            }
            else if ((cb_形状.Text == "柱状图"))
            {
                gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.ChartType = (grproLib.GRChartType.grctBarChart);
            }
            gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.YAxisLabel = "单位";

            // A null result ends the method with only the labels and chart type set.
            income_Ds = get_净利润();
            if (income_Ds == null)
            {
                return;
            }
            option_Dt = income_Ds.Tables[0];
            option_Dt.Columns.Remove("列1");
            option_Dt.Columns.Remove("列2");
            option_Dt.Columns.Remove("列3");
            option_Dt.Columns.Remove("列4");
            option_Dt.Columns.Remove("列5");

            groupCount = 0;
            seriesCount = 0;
            if (option_Dt == null)
            {
                return;
            }
            // Each row becomes one X-axis group, and the short cast limits this to 32767 rows.
            groupCount = (short)option_Dt.Rows.Count;
            // Only one series is drawn, so the loop below blanks its single label and the legend
            // is hidden.
            seriesCount = 1;
            gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.GroupCount = groupCount;
            gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.SeriesCount = seriesCount;
            gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.ValueVisible = (true);

            for (short i = 0; i < seriesCount; i++)
            {
                gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.set_SeriesLabel(i, "");
            }
            if (seriesCount <= 1)
            {
                gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.LegendVisible = (false);
            }

            // Group i takes its label from row i, which matches the value set for that same row in
            // the loop below.
            for (short i = 0; i < groupCount; i++)
            {
                strValue = option_Dt.Rows[i]["名称"].ToString();
                gReport.ControlByName("gf_分线路运输业务收入统计").AsChart[i] = strValue;
            }

            if (option_Dt.Rows.Count <= 0)
            {
                return;
            }
            for (rowCount = 0; rowCount < option_Dt.Rows.Count; rowCount++)
            {
                string YaxisLable = option_Dt.Rows[rowCount][""].ToString();
                //当图表遇到空值的时候，只显示类型文字，不显示数值，看上去难看极了。
                if (YaxisLable == "")
                {
                    YaxisLable = "0";
                }
                // Values go into series 0 at the row's group index, so a cell of 3.14159 is drawn
                // as 3.14 and a blank cell is drawn as 0.
                gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.set_Value(0, rowCount, Math.Round(Convert.ToDouble(YaxisLable), 2));
            }
            gReport.ControlByName("gf_分线路运输业务收入统计").AsChart.XAxisTextFormat = "%.0f";
        }

        /// <summary>
        /// 报表分页事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tab_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Each tab that matches records its report type before calling Refresh_报表分页, so the
            // refresh runs with the new type already set; any other tab changes nothing.
            if (tab_Main.SelectedTab.ToString() == "日报表")
            {
                this.CurrentReportType = "日报表";
                Refresh_报表分页();
            }
            if (tab_Main.SelectedTab.ToString() == "月报表")
            {
                this.CurrentReportType = "月报表";
                Refresh_报表分页();
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, and the base call runs in every
            // case.
            if (((disposing)
                        && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
