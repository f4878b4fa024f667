using grproLib;

namespace DataQuery
{
    public partial class FrmQ_费用曲线图
    {
        /// <summary>The chart the curve page shows (grid_view): Grid++'s report, filled by gReport_Initialize.</summary>
        private GridppReport gReport = new GridppReport();

        /// <summary>The chart's type: 1 bars, 2 lines, 3 a pie.</summary>
        private int mapType;

        /// <summary>Set once the window is shown: the chart's template is loaded before, the amount unit is heeded after.</summary>
        private bool _IsInitOk;

        /// <summary>Whether the chart shows its values.</summary>
        private bool _IsShowValue;

        /// <summary>Whether the chart shows its amounts in 万元.</summary>
        private bool Is_万元;

        /// <summary>The business categories (comma-separated) the curve page draws.</summary>
        private string _ColumnNames_曲线图;

        /// <summary>The names (comma-separated) the fund-use page lists.</summary>
        private string _ColumnNames_资金使用统计;

        /// <summary>
        /// The window's first showing: the curve page's list reads the periods' view kj_nd_kj; the chart is wired to its
        /// viewer and drawn; the amount unit (元) and the fund-use page's kind (分月统计) are chosen, which runs that page's query.
        /// </summary>
        private void InitWindowShow()
        {
            ListSource = "kj_nd_kj";
            gReport.Initialize += new _IGridppReportEvents_InitializeEventHandler(this.gReport_Initialize);
            grid_view.Report = gReport;
            grid_view.Start();
            _IsInitOk = true;
            cb_金额显示.SelectedIndex = 0;
            cb_分类统计.SelectedIndex = 0;
        }
    }
}
