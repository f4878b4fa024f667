// 营业报表 (FrmQ_日报表): the purchase-sales-stock page sums each day's (or month's) bills, with the stock value before
// (期初) and after (期末) the period, so that opening + purchases - cost of sales +/- transfers = closing = the stock
// at cost; per warehouse the rows add up to the whole; the collections page sums the receipts by method;
// the net-profit page gives the month's gross profit less expenses.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    [Collection("Database")]
    public class BusinessReportTests
    {
        static decimal Cell(DataGridView dgv, int row, string column)
        {
            return Convert.ToDecimal(dgv.Rows[row].Cells[column].Value);
        }

        // the form opens with its report page, whose templates the report folder holds
        static DataQuery.FrmQ_日报表 Open()
        {
            foreach (string t in new[] { "药房药剂科报表", "收付款统计表", "月统计表" })
                File.WriteAllText(Path.Combine(global_Set.ReportPath, t + ".grf"), "");
            var frm = new DataQuery.FrmQ_日报表();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        [Fact]
        public void BusinessReport_DayFiguresAddUpToTheStockAndTheReceipts()
        {
            NewAccountSet();
            int a = Goods("A", 5);
            int w2 = Warehouse("二号仓");
            StockIn(a, 10, 2);
            Sale(a, 3, 5, 2);
            Transfer(a, 4, 2, 1, w2);
            decimal stockValue = Convert.ToDecimal(new db_NowLib().QuerySQL("select sum(数量 * 进价) from 商品库存表").Tables[0].Rows[0][0]);

            using (var frm = Open())
            {
                var dgv = Field<DataGridView>(frm, "dgv_汇总统计");
                Call(frm, "btn_进销存查询_Click", null, EventArgs.Empty);           // by day, all warehouses
                Assert.Equal(1, dgv.Rows.Count);
                Assert.Equal(20m, Cell(dgv, 0, "采购金额"));
                Assert.Equal(15m, Cell(dgv, 0, "销售金额"));
                Assert.Equal(6m, Cell(dgv, 0, "成本金额"));
                Assert.Equal(9m, Cell(dgv, 0, "利润"));
                Assert.Equal(0m, Cell(dgv, 0, "调库金额"));                    // out of one warehouse, into the other
                Assert.Equal(0m, Cell(dgv, 0, "期初"));
                Assert.Equal(stockValue, Cell(dgv, 0, "期末"));
                Assert.Equal(Cell(dgv, 0, "期初") + Cell(dgv, 0, "采购金额") - Cell(dgv, 0, "成本金额"), Cell(dgv, 0, "期末"));
                Assert.Contains("采购金额:20.0000 销售金额:15.0000", Field<TextBoxLine>(frm, "txt_汇总统计").Text);

                Field<RadioButton>(frm, "rb_进销存分库").Checked = true;            // per warehouse: the rows add up to the whole
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal(-8m, Cell(dgv, 0, "调库金额"));
                Assert.Equal(8m, Cell(dgv, 1, "调库金额"));
                Assert.Equal(20m - 6m - 8m, Cell(dgv, 0, "期末"));
                Assert.Equal(stockValue, Cell(dgv, 0, "期末") + Cell(dgv, 1, "期末"));

                var pay = Field<DataGridView>(frm, "dgv_收付款统计");
                Call(frm, "btn_查询收付款_Click", null, EventArgs.Empty);           // the sale's receipt in cash (the purchase's payment is none)
                Assert.Equal(1, pay.Rows.Count);
                Assert.Equal(15m, Cell(pay, 0, "现金"));
                Assert.Equal(15m, Cell(pay, 0, "合计"));
                Assert.Contains("现金:15.00", Field<TextBoxLine>(frm, "txt_收付款统计").Text);

                var profit = Field<DataGridView>(frm, "dgv_净利润");           // this month
                Assert.Equal(1, profit.Rows.Count);
                Assert.Equal(20m, Cell(profit, 0, "简单进货总价"));
                Assert.Equal(15m, Cell(profit, 0, "简单销售总价"));
                Assert.Equal(-5m, Cell(profit, 0, "简单进销差额"));
                Assert.Equal(9m, Cell(profit, 0, "净利润"));

                Call(frm, "Refresh_报表分页");                                    // the daily tab's report goes on the daily page
                Assert.Equal(1, Field<Control>(frm, "panel_日报表").Controls.Count);
                Assert.Equal(0, Field<Control>(frm, "panel_月报表").Controls.Count);
                frm.Close();
            }
        }

        [Fact]
        public void BusinessReport_MonthsDraftsExpensesAndTheFinanceDesk()
        {
            NewAccountSet();
            int a = Goods("A", 5);
            int w2 = Warehouse("二号仓");
            DateTime lastMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            StockIn(a, 5, 2, date: lastMonth);
            StockIn(a, 10, 2);
            Sale(a, 3, 5, 2);
            Transfer(a, 4, 2, 1, w2, audit: false);                             // a draft: stays out
            Assert.True(biz_FinanceRecord.Add(new o_FinanceRecord { 资产分类ID = 1, 收入或支出 = "支出", 日期 = DateTime.Today, 金额 = -4, 经营分类ID = 1, 操作员 = "管理员" }));

            using (var frm = Open())
            {
                var dgv = Field<DataGridView>(frm, "dgv_汇总统计");
                Call(frm, "btn_进销存查询_Click", null, EventArgs.Empty);           // by day: this month's bills, last month's are the opening stock
                Assert.Equal(1, dgv.Rows.Count);
                Assert.Equal(0m, Cell(dgv, 0, "调库金额"));
                Assert.Equal(10m, Cell(dgv, 0, "期初"));
                Assert.Equal(10m + 20m - 6m, Cell(dgv, 0, "期末"));

                Field<Common.MyComboBox>(frm, "cb_进销存起始年").SelectedItem = lastMonth.Year + "年";
                Field<Common.MyComboBox>(frm, "cb_进销存起始月").SelectedItem = lastMonth.Month + "月";
                Field<RadioButton>(frm, "rb_按月进销存").Checked = true;            // by month, from last month: one row a month
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal(new[] { 10m, 20m }, new[] { Cell(dgv, 0, "采购金额"), Cell(dgv, 1, "采购金额") });
                Assert.Equal(Cell(dgv, 0, "期末"), Cell(dgv, 1, "期初"));

                var profit = Field<DataGridView>(frm, "dgv_净利润");              // this month: the expense comes off the gross profit
                Assert.Equal(4m, Cell(profit, 0, "其他费用"));
                Assert.Equal(9m - 4m, Cell(profit, 0, "净利润"));

                var pay = Field<DataGridView>(frm, "dgv_收付款统计");              // the finance desk: cash only, and every receipt was booked
                Field<Common.MyComboBox>(frm, "cb_前后台").SelectedIndex = 1;
                Assert.True(pay.Columns["现金"].Visible);
                Assert.False(pay.Columns["信用卡"].Visible);
                Assert.Equal(15m, Cell(pay, 0, "上账现金"));
                Assert.DoesNotContain("[上账]", Field<TextBoxLine>(frm, "txt_收付款统计").Text);
                frm.Close();
            }
        }
    }
}
