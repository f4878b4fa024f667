/*
 * Drives the sales-ranking form's customer drill-down and its chart report. Choosing a customer
 * row in dgv_顾客排行 refreshes either the ticket grid or the detail grid, depending on the
 * rb_列票/rb_列明细 pair, and that pair also swaps which grid and tool button are visible. Tickets are
 * filtered by the customer's 顾客ID and by the date range in dtp_顾客排行_票, which the query button
 * first copies from dtp_顾客排行. Double-clicking a ticket, or releasing the mouse on its 票ID cell,
 * opens a modal detail dialog. gReport_Initialize fills the SeriesGraph chart from a cross-tabbed
 * query built from the date pickers and combo boxes.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Finance;
using Parameters;

namespace DataQuery
{
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_DGV票()
        {
            string wherestr = "";
            // Without a current customer row there is nothing to filter on, so the grid and total
            // box are cleared and no query runs.
            if (!(this.dgv_顾客排行.CurrentRow == null))
            {
                wherestr += ("顾客ID=" + this.dgv_顾客排行.CurrentRow.Cells["顾客ID"].Value.ToString());
            }
            else
            {
                this.txt_合计票.Text = "";
                this.dgv_票.DataSource = null;
                return;
            }

            // The range is half-open: begin day A and end day B cover A up to the day before B,
            // because the end test is strictly less than.
            wherestr = wherestr + string.Format(" and  lrq>='{0}'", this.dtp_顾客排行_票._BeginDate.ToString("yyyy-MM-dd"));
            wherestr = wherestr + string.Format(" and  lrq<'{0}'", this.dtp_顾客排行_票._EndDate.ToString("yyyy-MM-dd"));
            // A null result is treated like an empty query and clears the grid and totals, just as
            // having no customer does.
            DataSet source = Factory.CreateUIDataManager(new db_Piao_Out(), wherestr, true);
            if (source == null)
            {
                this.dgv_票.DataSource = null;
                this.txt_合计票.Text = "";
                return;
            }
            this.dgv_票.DataSource = source.Tables[0];
            // The summary counts grid rows and sums the s_原价, s_标价 and s_实收 columns of the freshly
            // bound table, one figure per line.
            this.txt_合计票.Text = string.Format(
                "合计:\r\n" + 
                " 数量：{0}\r\n" + 
                " 原价：{1}\r\n" + 
                " 标价：{2}\r\n" + 
                " 实收：{3}",
                 this.dgv_票.RowCount, 
                 this.dgv_票.GetSum("s_原价", ""), 
                 this.dgv_票.GetSum("s_标价", ""), 
                 this.dgv_票.GetSum("s_实收", "")
                 );
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查询_顾客排行_Click(object sender, EventArgs e)
        {
            // Copying the range first means later ticket refreshes for the selected customer use
            // the same dates as the ranking.
            this.dtp_顾客排行_票._BeginDate = this.dtp_顾客排行._BeginDate;
            this.dtp_顾客排行_票._EndDate = this.dtp_顾客排行._EndDate;
            this.RefreshDgv_顾客排行();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_顾客排行_SelectionChanged(object sender, EventArgs e)
        {
            // Nothing loads while no row is current; the radio pair decides which lower grid is
            // refreshed.
            if (this.dgv_顾客排行.CurrentRow != null)
            {
                if (this.rb_列票.Checked)
                {
                    this.Refresh_DGV票();
                }
                else
                {
                    this.Refresh_DGV明细();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_票_DoubleClick(object sender, EventArgs e)
        {
            // A non-empty grid and a selected row are both required because set_显示票明细 reads
            // SelectedRows[0].
            if (this.dgv_票.RowCount >= 1)
            {
                if (this.dgv_票.SelectedRows.Count >= 1)
                {
                    this.set_显示票明细();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_显示票明细()
        {
            // int.Parse throws FormatException for a non-integer 票ID before the dialog opens; the
            // dialog is modal, so this method returns only after it closes.
            string 票ID = (this.dgv_票.SelectedRows[0].Cells["票ID"].Value).ToString();
            FrmD_PiaoDetail frmD_PiaoDetail = new FrmD_PiaoDetail();
            frmD_PiaoDetail._票ID = (int.Parse((票ID))).ToString();
            frmD_PiaoDetail._票类型 = FrmD_PiaoDetail.PiaoType.在售;
            frmD_PiaoDetail.ShowDialog();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv_票.RowCount >= 1)
            {
                if (this.dgv_票.SelectedRows.Count >= 1)
                {
                    // Header cells report index -1 and are filtered out; only a click in the 票ID
                    // column opens the dialog.
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    {
                        if (this.dgv_票.Columns[e.ColumnIndex].Name == "票ID")
                        {
                            set_显示票明细();
                        }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rb_列明细_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the partner radio's Checked raises its CheckedChanged only when the value
            // actually changes, so the two handlers settle after one round instead of looping.
            if (this.rb_列明细.Checked)
            {
                this.rb_列票.Checked = false;
                this.dgv_票.Visible = false;
                this.dgvToolButton_票.Visible = false;

                this.dgv_明细.Visible = true;
                this.dgvToolButton_明细.Visible = true;
                // Only this branch reloads data; the else branch just restores the ticket layout.
                this.Refresh_DGV明细();
            }
            else
            {
                this.rb_列票.Checked = true;
                this.dgv_票.Visible = true;
                this.dgvToolButton_票.Visible = true;
                this.dgv_明细.Visible = false;
                this.dgvToolButton_明细.Visible = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rb_列票_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_列票.Checked)
            {
                this.rb_列明细.Checked = false;
                this.dgv_票.Visible = true;
                this.dgvToolButton_票.Visible = true;
                this.dgv_明细.Visible = false;
                this.dgvToolButton_明细.Visible = false;
                // Switching to tickets reloads them; Refresh_DGV票 clears the grid itself when no
                // customer row is current.
                this.Refresh_DGV票();
            }
            else
            {
                this.rb_列明细.Checked = true;
                this.dgv_票.Visible = false;
                this.dgvToolButton_票.Visible = false;
                this.dgv_明细.Visible = true;
                this.dgvToolButton_明细.Visible = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowReport()
        {
            this.grid_view.Show_GridppReport();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gReport_Initialize()
        {
            // The template must load first, since every following line configures the SeriesGraph
            // control it defines.
            this.gReport.LoadFromFile(Frame.global_Set.ReportPath + @"Tortalin\\report\\示例单位\\PaiHangBang.grf");

            gReport.ControlByName("SeriesGraph").AsChart.Title = "示例单位";
            gReport.ControlByName("SeriesGraph").AsChart.XAxisLabel = "";

            // Data choice 0 is a count, so the axis reads 笔; any other choice is labelled 万元.
            if (this.cb_数据.SelectedIndex == 0)
            {
                gReport.ControlByName("SeriesGraph").AsChart.YAxisLabel = "数量(笔)";
            }
            else
            {
                gReport.ControlByName("SeriesGraph").AsChart.YAxisLabel = "万元";
            }

            gReport.ControlByName("SeriesGraph").AsChart.ChartType = grproLib.GRChartType.grctStepBarChart;
            gReport.ControlByName("SeriesGraph").AsChart.BarWidthPercent = 15; //每条占比

            string s_开始 = this.dt_起始日期.Value.ToString("yyyy-MM-dd");
            string s_结束 = this.dt_结束日期.Value.ToString("yyyy-MM-dd");

            string s_项目 = this.cb_项目.SelectedIndex.ToString();
            string s_数据 = this.cb_数据.SelectedIndex.ToString();

            // The query takes the data and project choices as index strings plus both dates as
            // yyyy-MM-dd text.
            DataSet ds = Factory.CreateUIDataManager(new db_Zhang_Out(), this.cb_数据.SelectedIndex.ToString(), s_项目, s_开始, s_结束);

            // After the cross-tab, the last column holds each row's group label and each earlier
            // column is one series; for example, four columns give three series named after
            // columns 0 to 2, with group labels taken from column 3.
            DataTable DataSource = ds.Tables[0].ToCrossTable("all");
            this.grid_view.Visible = true;

            short i_rows = 0;
            short i = 0;

            if (DataSource != null)
            {
                i_rows = (short)DataSource.Rows.Count;
                i = (short)(DataSource.Columns.Count - 1);

                gReport.ControlByName("SeriesGraph").AsChart.GroupCount = i_rows;
                gReport.ControlByName("SeriesGraph").AsChart.SeriesCount = i;
                gReport.ControlByName("SeriesGraph").AsChart.ValueVisible = this.chk_显示数值.Checked;

                for (short i_i = 0; i_i < i; i_i++)
                {
                    gReport.ControlByName("SeriesGraph").AsChart.set_SeriesLabel(i_i, DataSource.Columns[i_i].ColumnName);
                }

                // A legend is shown only when there are at least two series to tell apart.
                gReport.ControlByName("SeriesGraph").AsChart.LegendVisible = i > 1;

                for (short i_g = 0; i_g < i_rows; i_g++)
                {
                    gReport.ControlByName("SeriesGraph").AsChart.set_GroupLabel(i_g, DataSource.Rows[i_g][i].ToString());
                }
            }

            int division = 1; //除数 单位
            // Values are scaled to 万元 only for money data choices with values shown and unit index 1;
            // every other case keeps division at 1.
            bool b_万元 = s_数据 != "0" && this.chk_显示数值.Checked && this.cb_单位.SelectedIndex == 1;
            if (b_万元)
            {
                division = 10000;
            }

            if (DataSource != null && DataSource.Rows.Count > 0)
            {
                for (short i_row = 0; i_row < DataSource.Rows.Count; i_row++)
                {
                    for (short i_myi = 0; i_myi < i; i_myi++)
                    {
                        string s_zhi = DataSource.Rows[i_row][i_myi].ToString();
                        if ("".Equals(s_zhi)) s_zhi = "0.00";

                        // Each value is first divided and rounded to a whole number; in the 万元
                        // case it is then overwritten with two decimals, so 123456 gives 12 and
                        // then 12.35, while with division 1 a value of 123456.7 becomes 123457.
                        gReport.ControlByName("SeriesGraph").AsChart.set_Value(i_myi, i_row, Math.Round(Convert.ToDouble(s_zhi) / division, 0));
                        if (b_万元)
                        {
                            gReport.ControlByName("SeriesGraph").AsChart.set_Value(i_myi, i_row, Math.Round(Convert.ToDouble(s_zhi) / division, 2));
                        }
                    }
                }

                // The axis text shows at most two decimals, matching the 万元 rounding above.
                gReport.ControlByName("SeriesGraph").AsChart.XAxisTextFormat = "0.##";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查询经营利润_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }
    }
}
