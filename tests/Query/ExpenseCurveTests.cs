// 费用曲线图 (FrmQ_费用曲线图): the cash-book records entered through 004's data layer (Biz_Finance, as
// FrmD_Finance_收入支出 books them): the outgoing records with their total (资金流动表), the records of the chosen
// business categories (资金使用统计), and each month's total of the chosen categories on the chart (the Grid++
// stand-in keeps the values it is given). Voided records and transfers count nowhere.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    /// <summary>
    /// Shares the database with the other query tests, so the tests in this collection run one at a
    /// time.
    /// </summary>
    [Collection("Database")]
    public class ExpenseCurveTests
    {
        /// <summary>
        /// Midnight on the first day of the previous month. Records dated then fall in the month
        /// group before today's, and in January this is December of the year before.
        /// </summary>
        static readonly DateTime LastMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);

        /// <summary>
        /// An empty string from Save_FinanceRecord_收支 means the record was saved. Any message fails
        /// the test with that text.
        /// </summary>
        static void Book(int categoryID, string kind, decimal amount, string note, DateTime day)
        {
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(new o_FinanceRecord { 经营分类ID = categoryID, 资产分类ID = 1, 日期 = day, 收入或支出 = kind, 金额 = amount, 备注 = note, 操作员 = "管理员" }));
        }

        // 销售收入 100 and 采购支出 30 + 20 this month, 采购支出 10 last month; a voided 5 and a transfer of 40
        static void Records()
        {
            // A fresh account set ensures the totals below count only these records.
            NewAccountSet();
            int bank = 0;
            // bank receives the new asset's ID by ref and becomes the receiving side of the
            // transfer.
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 资产类别 = "银行账户", 名称 = "工行" }, ref bank));
            Book(1, "收入", 100, "货款", DateTime.Today);
            Book(2, "支出", -30, "进货A", DateTime.Today);
            Book(2, "支出", -20, "进货B", DateTime.Today);
            Book(2, "支出", -10, "进货C", LastMonth);
            Book(2, "支出", -5, "作废的", DateTime.Today);
            // The −5 record is found by its amount and voided. It must then appear in no list,
            // total or curve.
            Assert.Equal("", Biz_Finance.Kill_FinanceRecord(biz_FinanceRecord.Query_oByCond("金额 = -5")));
            // A transfer pair with category −2: −40 leaves asset 1 and +40 enters the bank.
            // Neither side counts, so the outgoing total is 30 + 20 + 10 = 60.
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_流转(
                new o_FinanceRecord { 经营分类ID = -2, 资产分类ID = 1, 日期 = DateTime.Today, 收入或支出 = "收", 金额 = -40, 操作员 = "管理员" },
                new o_FinanceRecord { 经营分类ID = -2, 资产分类ID = bank, 日期 = DateTime.Today, 收入或支出 = "收", 金额 = 40, 操作员 = "管理员" }));
        }

        static DataQuery.FrmQ_费用曲线图 Open()
        {
            var frm = new DataQuery.FrmQ_费用曲线图();
            // DoEvents lets the Load and Shown handlers run before the test reads any field.
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        static void Page(DataQuery.FrmQ_费用曲线图 frm, string tab)
        {
            // The tab is switched through the private TabControl. DoEvents then runs the handlers
            // this change raises.
            Field<global::DevComponents.DotNetBar.TabControl>(frm, "tabControl_Main").SelectedTab = Field<global::DevComponents.DotNetBar.TabItem>(frm, tab);
            Application.DoEvents();
        }

        static grproLib.IGRChart Chart(DataQuery.FrmQ_费用曲线图 frm)
        {
            return Field<grproLib.GridppReport>(frm, "gReport").ControlByName("grid_report").AsChart;
        }

        static double Value(grproLib.IGRChart chart, int series, int group)
        {
            return chart.Values[new KeyValuePair<int, int>(series, group)];
        }

        [Fact]
        public void ExpenseCurves_OutgoingRecordsCategoriesAndMonthlyCurves()
        {
            Records();
            using (var frm = Open())
            {
                Page(frm, "tabItem_资金流动表");                                  // the outgoing records from last month on
                Field<Common.DateInterval>(frm, "dtp_资金流动表")._BeginDate = LastMonth;
                Call(frm, "btn_查询_资金流动表_Click", null, EventArgs.Empty);
                var flow = Field<DataGridView>(frm, "dgv_资金流动表");
                // Three rows remain: 进货C from last month plus 进货A and 进货B. The first row is the
                // oldest.
                Assert.Equal(3, flow.Rows.Count);
                Assert.Equal("进货C", flow.Rows[0].Cells["transact_medical_name"].Value);
                Assert.Equal("列数：3   出账金额合计：60.00   住院号数：0.00   病人数：0.00", Field<TextBox>(frm, "txt_Sum资金流动表").Text);

                Page(frm, "tabItem_资金使用统计");                                // the records of 采购支出, by category
                Field<Common.DateInterval>(frm, "dtp_资金使用统计")._BeginDate = LastMonth;
                Field(frm, "_ColumnNames_资金使用统计", "采购支出,金额");
                // No query button is clicked. The test relies on the change of SelectedIndex to
                // refill dgv_资金统计表.
                Field<ComboBox>(frm, "cb_分类统计").SelectedIndex = 1;
                var use = Field<DataGridView>(frm, "dgv_资金统计表");
                Assert.Equal(3, use.Rows.Count);
                Assert.Equal("列数：3   金额：60.00", Field<TextBox>(frm, "txt_资金使用统计").Text);

                Page(frm, "tabItem_曲线图");                                      // each month's total of the chosen categories
                Field<Common.DateInterval>(frm, "dtp_曲线图")._BeginDate = LastMonth;
                Field(frm, "_ColumnNames_曲线图", "采购支出,销售收入");
                Call(frm, "btn_查询_Click", null, EventArgs.Empty);
                var chart = Chart(frm);
                // There are two months, last month and this one, and the two chosen categories.
                Assert.Equal(2, chart.GroupCount);
                Assert.Equal(2, chart.SeriesCount);
                Assert.Equal("采购支出", chart.SeriesLabel[0]);
                // Group labels are the four-digit year, 年, and the two-digit month.
                Assert.Equal(LastMonth.ToString("yyyy") + "年" + LastMonth.ToString("MM"), chart[0]);
                // For series 0 (采购支出), last month is 10 and this month is 30 + 20 = 50. For series
                // 1 (销售收入), the values are 0 and 100.
                Assert.Equal(new[] { 10.0, 50.0 }, new[] { Value(chart, 0, 0), Value(chart, 0, 1) });
                Assert.Equal(new[] { 0.0, 100.0 }, new[] { Value(chart, 1, 0), Value(chart, 1, 1) });
                frm.Close();
            }
        }

        [Fact]
        public void ExpenseCurves_TheCurvesKeepToTheChosenMonthsAndCategories_InWanYuan()
        {
            Records();
            using (var frm = Open())
            {
                // The begin date is left at the form's default, and the single group shows that it
                // covers only this month.
                Page(frm, "tabItem_曲线图");                                      // this month only, 销售收入 only
                Field(frm, "_ColumnNames_曲线图", "销售收入");
                Field<ComboBox>(frm, "cb_金额显示").SelectedIndex = 1;             // 万元, two decimals
                var chart = Chart(frm);
                Assert.Equal(1, chart.GroupCount);
                Assert.Equal(1, chart.SeriesCount);
                // Index 1 shows amounts in 万元: 100 / 10000 = 0.01. The chart is read without a
                // query click, so the combo change rebuilds it.
                Assert.Equal(0.01, Value(chart, 0, 0));
                Assert.Equal("收费金额（万元）", chart.YAxisLabel);

                Page(frm, "tabItem_资金使用统计");                                // nothing chosen: nothing listed
                // This new form has no 资金使用统计 categories set, so the query lists no rows.
                Call(frm, "btn_查询_资金使用统计_Click", null, EventArgs.Empty);
                Assert.Equal(0, Field<DataGridView>(frm, "dgv_资金统计表").Rows.Count);
                frm.Close();
            }
        }
    }
}
