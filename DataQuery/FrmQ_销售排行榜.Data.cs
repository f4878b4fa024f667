/*
 * Sets the ranking form's starting state: date ranges covering the current month, a new
 * GridppReport bound to grid_view, default combo choices, refreshed goods trees, and the discount
 * option restored from a saved string; _IsInitOK is set last.
 */
using System;
using Common;
using grproLib;

namespace DataQuery
{
    /// <summary>
    /// 销售排行榜:窗体打开时的初始状态
    /// </summary>
    public partial class FrmQ_销售排行榜
    {
        /// <summary>
        /// 各页的日期为本月(商品排行的结束日不含在内,为明天),各下拉框的初始选项(是否考虑优惠额为上次所选),
        /// 商品分类树,经营利润分析的报表
        /// </summary>
        private void InitWindow()
        {
            DateTime today = DateTime.Today;
            DateTime first = new DateTime(today.Year, today.Month, 1);
            dtp_商品排行._BeginDate = first;
            // The end date is tomorrow, so on 15 March this range runs from 1 to 16 March, while
            // the other pages end today.
            dtp_商品排行._EndDate = today.AddDays(1);
            foreach (DateInterval dtp in new DateInterval[] { dtp_分类排行, dtp_分类排行_帐, dtp_顾客排行, dtp_顾客排行_票, dtp_滞销品 })
            {
                dtp._BeginDate = first;
                dtp._EndDate = today;
            }
            dt_起始日期.Value = first;
            dt_结束日期.Value = today;

            gReport = new GridppReport();
            gReport.Initialize += new _IGridppReportEvents_InitializeEventHandler(gReport_Initialize);
            grid_view.Report = gReport;
            cb_数据.SelectedIndex = 1;
            cb_项目.SelectedIndex = 0;
            cb_单位.SelectedIndex = 0;

            Tree_Goods_商品排行.Refresh_Tree();
            Tree_Goods_分类排行.Refresh_Tree();
            Tree_goods_滞销商品.Refresh_Tree();

            string s考虑优惠额 = CommonFunction.Fuc_默认字符串("System_zh_CN", this.Name, ReportTexts.t_考虑优惠额, "不考虑优惠额");
            // Any saved value other than exactly "考虑优惠额" falls back to index 0.
            cb_是否考虑优惠额.SelectedIndex = s考虑优惠额 == "考虑优惠额" ? 1 : 0;
            // Set only after every control above holds its default.
            _IsInitOK = true;
        }
    }
}
