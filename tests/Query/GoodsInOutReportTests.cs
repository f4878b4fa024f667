// 商品进销情况报表 (FrmQ_商品进销情况报表): each goods' stock-in and sales lines of the period with the totals, and the
// running balance that the background calculation writes.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    /// <summary>
    /// Uses the shared database one test at a time, like the other report tests.
    /// </summary>
    [Collection("Database")]
    public class GoodsInOutReportTests
    {
        [Fact]
        public void GoodsInOutReport_ListsPurchasesAndSalesWithTotalsAndTheBalance()
        {
            NewAccountSet();
            // Grants the form and the right to see costs. The call at the second form passes no
            // names.
            Rights("商品进销情况报表", "进价利润查看权");
            int a = Goods("A", 5), b = Goods("B", 9);
            StockIn(a, 10, 2);
            StockIn(b, 4, 7);
            // Traced through the totals: the amount is 3 × 5 = 15, the profit is 15 − 3 × 2 = 9,
            // and the balance value of A drops by 6.
            Sale(a, 3, 5, 2);
            // A loss bill on A must not count as a purchase, so the purchase quantity stays at 14.
            LossOverflowQueryTests.Bill("报损", "BS001", a, 1, 2, DateTime.Today);   // a loss: no purchase

            using (var frm = new DataQuery.FrmQ_商品进销情况报表())
            {
                frm.Show();                                                       // Load and Shown: the last month
                Call(frm, "btn_查询_Click", null, EventArgs.Empty);
                var dgv = Field<DataGridViewEx>(frm, "dgv_Main");
                string total = Field<TextBoxLine>(frm, "txt_合计").Text;
                Assert.Contains("采购数量14.000", total);                           // 10 + 4, not the loss
                Assert.Contains("成本金额48.00", total);                            // 20 + 28
                Assert.Contains("销售数量3.00", total);
                Assert.Contains("销售金额15.00", total);
                Assert.Contains("利润9.00元", total);

                // The balance columns are filled by a background calculation. The loop pumps
                // messages for up to 20 s so its completion runs on the UI thread, and the assert
                // turns a timeout into a failure.
                var worker = Field<BackgroundWorker>(frm, "backWork_计算结余数据");
                DateTime until = DateTime.Now.AddSeconds(20);
                while (worker.IsBusy && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.False(worker.IsBusy);
                var rowsA = ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["商品ID"]) == a).ToList();
                Assert.Equal(2, rowsA.Count);                                     // the stock-in line, then the sale
                Assert.Equal("10.00", Convert.ToString(rowsA[0]["结余数量"]));
                Assert.Equal("7.00", Convert.ToString(rowsA[1]["结余数量"]));    // 10 - 3
                // 结余金额 is read from the grid row at the same index as the DataTable row. This
                // assumes the grid shows the rows in table order.
                Assert.Equal("14.00", Convert.ToString(dgv.Rows[((DataTable)dgv.DataSource).Rows.IndexOf(rowsA[1])].Cells["结余金额"].Value));   // 20 - 6
                frm.Close();
            }

            Rights();                                                             // without the right to see costs
            using (var frm = new DataQuery.FrmQ_商品进销情况报表())
            {
                frm.Show();
                Call(frm, "btn_查询_Click", null, EventArgs.Empty);
                string total = Field<TextBoxLine>(frm, "txt_合计").Text;
                Assert.Contains("销售金额15.00元", total);
                Assert.DoesNotContain("成本", total);
                Assert.DoesNotContain("利润", total);
                // The same wait lets the background calculation finish before this form is closed.
                var worker = Field<BackgroundWorker>(frm, "backWork_计算结余数据");
                DateTime until = DateTime.Now.AddSeconds(20);
                while (worker.IsBusy && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                frm.Close();
            }
        }
    }
}
