/*
 * Shows selected fee categories as a chart over a date range of accounting periods, with the
 * amounts in yuan or ten-thousand yuan. The buttons and option controls update shared fields: the
 * category list, the show-values flag, the unit flag and the chart type. They then call
 * ShowReport, which refreshes the grid view. gReport_Initialize reads those fields, queries the
 * data with getCond_曲线图 and pivots it with convertColumnRowForDataTable into one row per period.
 * It then fills the chart's series, group labels and values from that table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using Finance;
using grproLib;
using RightManage;

namespace DataQuery
{
    public partial class FrmQ_费用曲线图 : Frame.FrmBaseFrame
    {
        public FrmQ_费用曲线图()
        {
            InitializeComponent();
            // Chart type 2 selects the line chart in gReport_Initialize; 1 is bar and 3 is pie.
            mapType = 2;
            // An empty category list means the query's IN clause matches only the empty name until
            // the user picks categories.
            this._ColumnNames_曲线图 = "";
            this._ColumnNames_资金使用统计 = "";
        }
        #region 窗体事件

        private void FrmQ_费用曲线图_Load(object sender, EventArgs e)
        {
            this.InitWindowShow();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }
        private void cb_显示数据值_CheckedChanged_1(object sender, EventArgs e)
        {
            // The flag is stored first because the redraw reads it to set ValueVisible.
            _IsShowValue = this.cb_显示数据值.Checked;
            this.ShowReport();
        }

        private void btn_选择曲线_Click(object sender, EventArgs e)
        {
            FrmD_选择经营分类 frm;
            frm = new FrmD_选择经营分类();
            // The dialog opens with the current selection, and the chart is only redrawn when the
            // user confirms with OK.
            frm._ColumnNames = this._ColumnNames_曲线图;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this._ColumnNames_曲线图 = frm._ColumnNames;
                this.ShowReport();
            }
        }
        #endregion

        private void ShowReport()
        {
            this.grid_view.Refresh();
        }

        private void gReport_Initialize()
        {
            short itemCount, seriesCount, mod;
            int h;
            IGRReportHeader hd;
            DataSet dsRes;
            DataTable convertColumnRow;
            short labelStep;
            short i, j, k;
            string groupLabel;
            string cellValue;
            int divisor;

            itemCount = 0;
            seriesCount = 0;
            mod = 10;
            h = 35;

            if (!_IsInitOk)
            {
                // The template file is only loaded before initialisation has completed, so later
                // redraws reuse the loaded layout.
                gReport.LoadFromFile(Frame.global_Set.ReportPath + "Chart_Style.grf");
            }
            gReport.ControlByName("grid_report").AsChart.Title = "费用的统计分析";
            gReport.ControlByName("grid_report").AsChart.XAxisLabel = "期间";
            gReport.ControlByName("grid_report").AsChart.YAxisLabel = "收费金额（元）";
            if (Is_万元)
            {
                gReport.ControlByName("grid_report").AsChart.YAxisLabel = "收费金额（万元）";
            }
            // Chart size scales with the form. A form 733 high gives 13 * (733 + 35) / 768 = 13,
            // and a form 1024 wide gives 26 * 1024 / 1024 = 26.
            gReport.ControlByName("grid_report").Height = 13 * (this.Height + h) / 768;
            gReport.ControlByName("grid_report").Width = 26 * this.Width / 1024;
            hd = gReport[1];
            hd.Height = 15 * (this.Height + h) / 768;
            switch (this.mapType)
            {
                case 1: //柱状图
                    gReport.ControlByName("grid_report").AsChart.ChartType = GRChartType.grctBarChart;
                    break;
                case 2:
                    gReport.ControlByName("grid_report").AsChart.ChartType = GRChartType.grctLineChart;
                    break;
                case 3:
                    gReport.ControlByName("grid_report").AsChart.ChartType = GRChartType.grctPieChart;
                    break;
            }

            dsRes = (DataSet)base.GetList(this.getCond_曲线图(), "", false);
            convertColumnRow = convertColumnRowForDataTable(dsRes.Tables[0], _ColumnNames_曲线图, "期间");
            if (convertColumnRow != null)
            {
                //配置曲线图
                itemCount = (short)convertColumnRow.Rows.Count;
                // The pivoted table has one column per selected category plus a final period
                // column, so the series count excludes that last column.
                seriesCount = (short)(convertColumnRow.Columns.Count - 1);
                gReport.ControlByName("grid_report").AsChart.GroupCount = itemCount;
                gReport.ControlByName("grid_report").AsChart.SeriesCount = seriesCount;
                gReport.ControlByName("grid_report").AsChart.ValueVisible = _IsShowValue;
                for (i = 0; i < seriesCount; i++)
                {
                    gReport.ControlByName("grid_report").AsChart.set_SeriesLabel(i, convertColumnRow.Columns[i].ColumnName);
                }
                // A legend is only useful when there is more than one series to tell apart.
                if (seriesCount > 1)
                {
                    gReport.ControlByName("grid_report").AsChart.LegendVisible = true;
                }
                else
                {
                    gReport.ControlByName("grid_report").AsChart.LegendVisible = false;
                }

                // labelStep is itemCount / 10 rounded up, so at most about ten period labels are
                // drawn. For 23 periods, 23 % 10 = 3 > 0 gives 23 / 10 + 1 = 3, and labels go on
                // groups 0, 3, 6 … 21. With zero periods the step is 0, but the loop does not run.
                if (itemCount % mod > 0)
                { labelStep = (short)(itemCount / mod + 1); }
                else { labelStep = (short)(itemCount / mod); }
                for (k = 0; k < itemCount; k += labelStep)
                {
                    // Column index seriesCount is the period column added last by
                    // convertColumnRowForDataTable.
                    groupLabel = convertColumnRow.Rows[k][seriesCount].ToString();
                    if (groupLabel.Trim().Length > 10)
                    {
                        // The substring is cut from the untrimmed text, while the length test uses
                        // the trimmed text.
                        groupLabel = groupLabel.Substring(0, 10);
                    }
                    gReport.ControlByName("grid_report").AsChart[k] = groupLabel;
                }
            }

            divisor = 1;
            if (Is_万元)
            {
                divisor = 10000;
            }
            for (j = 0; j < convertColumnRow.Rows.Count; j++)
            {
                for (i = 0; i < seriesCount; i++)
                {
                    // Empty cells, such as a category with no amount in a period, are charted as
                    // 0.
                    cellValue = convertColumnRow.Rows[j][i].ToString();
                    if (Is_万元)
                    {
                        // In ten-thousand-yuan mode values keep two decimals, so 123456 becomes
                        // 12.35. In yuan mode the divisor is 1 and values round to whole numbers.
                        gReport.ControlByName("grid_report").AsChart.set_Value(i, j,
                            Math.Round(Convert.ToDouble(cellValue == "" ? "0" : cellValue) / divisor, 2));
                    }
                    else
                    {
                        gReport.ControlByName("grid_report").AsChart.set_Value(i, j,
                            Math.Round(Convert.ToDouble(cellValue == "" ? "0" : cellValue) / divisor, 0));
                    }
                }
            }
            gReport.ControlByName("grid_report").AsChart.YAxisTextFormat = "";
        }

        private string getCond_曲线图()
        {
            string cond;
            string sqlPart1;
            string sqlPart2;
            string columns;

            cond = "";
            sqlPart1 = "";
            sqlPart2 = "";
            columns = "";
            // Each non-blank name is quoted, with embedded single quotes doubled. The trailing ''
            // closes the list, so "a,b" gives kscd_name in ('a','b','').
            foreach (string columnName in _ColumnNames_曲线图.Split(','))
            {
                if (columnName.Trim() == "")
                    continue;
                columns = columns + "'" + columnName.Replace("'", "''") + "',";
            }
            columns = columns + "''";
            cond = cond + "kscd_name in (" + columns + ") and ";

            if (iscolumnsName("sr_l", _ColumnNames_曲线图))
            {
                cond = cond + "" + sqlPart1;
            }
            else
            {
                cond = cond + "" + "";
            }
            if (iscolumnsName("sy_l", _ColumnNames_曲线图))
            {
                cond = cond + "" + sqlPart2;
            }
            else
            {
                cond = cond + "" + "";
            }

            // Periods are compared as text in year, separator, month form. The inclusive range
            // therefore runs from the begin month to the end month.
            cond += "kj_nd_kj.ks_rq >= '" + this.dtp_曲线图._BeginDate.ToString("yyyy"+Frame.global_kj.date_splitstr+"MM") + "'";

            cond += " and kj_nd_kj.ks_rq <= '" + this.dtp_曲线图._EndDate.ToString("yyyy"+Frame.global_kj.date_splitstr+"MM") + "'";


            return cond;
        }


        /// <summary>
        /// Pivots source rows of period, kscd_name and xs into one row per period. That row has a
        /// column for each selected name and the period as its final column. Only consecutive
        /// source rows with the same period are merged, so the input is expected to be ordered by
        /// period.
        /// </summary>
        private DataTable convertColumnRowForDataTable(DataTable sourseDataTable, string columnNames, string str_日期or月份)
        {
            string[] columnName;
            DataTable dtRes;
            string tmp, tmp0;
            DataRow dr;
            int j;
            String index_val;
            decimal val;
            string nextVal;
            string firstCol;

            if (columnNames.Split(',').Length < 1)
            {
                return null;
            }
            columnName = columnNames.Split(',');
            dtRes = new DataTable();
            //转置
            foreach (string col in columnName)
            {
                if (col.Trim() == "")
                    continue;
                // Blank entries from empty or trailing commas are skipped, so they never become
                // columns.
                dtRes.Columns.Add(col);
            }
            dtRes.Columns.Add(str_日期or月份);

            firstCol = "";
            dr = null;
            dtRes.Rows.Clear();
            for (j = 0; j < sourseDataTable.Rows.Count; j++)
            {
                tmp = sourseDataTable.Rows[j]["期间"].ToString();
                if (tmp.Length >= 6)
                {
                    tmp0 = tmp;
                    // Periods of six or more characters are shown as year plus 年 plus month, so
                    // 202403 becomes 2024年03.
                    tmp = tmp0.Substring(0, 4) + "年" + tmp0.Substring(4, 2);
                }
                // A new output row is started whenever the formatted period differs from the
                // previous source row's.
                if (tmp != firstCol)
                {
                    dr = dtRes.NewRow();
                }
                firstCol = tmp;

                index_val = sourseDataTable.Rows[j]["kscd_name"].ToString();
                val = NvlHelper.ToDecimal(sourseDataTable.Rows[j]["xs"].ToString());
                // Amounts are written only for names that iscolumnsName accepts against the
                // selection, and they are stored as text with two decimals.
                if (iscolumnsName(index_val, columnNames))
                {
                    dr[index_val] = val.ToString("0.00");
                }

                // A row is completed and added when the next source row's period text differs from
                // the current formatted period, or at the last source row. Failures from Rows.Add
                // are swallowed.
                if (j < sourseDataTable.Rows.Count - 1)
                {
                    nextVal = sourseDataTable.Rows[j + 1]["期间"].ToString();
                    if (nextVal != tmp)
                    {
                        dr[str_日期or月份] = tmp;
                        try
                        {
                            dtRes.Rows.Add(dr);
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    dr[str_日期or月份] = tmp;
                    try
                    {
                        dtRes.Rows.Add(dr);
                    }
                    catch (Exception) { }
                }
            }
            return dtRes;
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Preview only starts when the user confirms with OK; Cancel does nothing.
            if (MessageBox.Show("#是否选择打印预览?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.gReport.PrintPreview(true);
            }
        }

        private void cb_金额显示_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes fired before initialisation has finished are ignored, so the unit is not
            // switched and no redraw happens.
            if (_IsInitOk==true)
            {
                // Index 0 means yuan; any other selection switches to ten-thousand yuan, which
                // changes the divisor, the rounding and the axis label.
                Is_万元 = (this.cb_金额显示.SelectedIndex == 0 ? false : true);
                this.ShowReport();
            }
        }
    }
}
