// 网店销售查询 (FrmQ_网店销售查询): the audited online-store sales of the period with their lines, totals and profit;
// counter sales stay out.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    /// <summary>
    /// Checks the online-store sales query on a fresh account set. It books stock, makes two online
    /// sales and one counter sale through the shared QueryBills helpers, then opens the form and
    /// reads its private grids and total box by name through Field. Selecting a bill row drives the
    /// line grid. The bill list, the all-lines grid and the total text are checked against sums
    /// worked from the sales made. The second test grants no right and expects the profit column
    /// and the profit total to be gone.
    /// </summary>
    [Collection("Database")]
    public class OnlineSalesQueryTests
    {
        [Fact]
        public void OnlineSalesQuery_ShowsTheOnlineSalesWithTheirTotals()
        {
            NewAccountSet();
            // The second right is the one whose absence makes the second test lose the 毛利 column
            // and total.
            Rights("网店销售查询", "控制_采购价利润查看");
            int a = Goods("A", 5), b = Goods("B", 9);
            StockIn(a, 20, 2);
            StockIn(b, 20, 3);
            Sale(a, 3, 5, 2, 销售方式: "网店销售", 票号: "WD001");
            Sale(b, 2, 9, 3, 销售方式: "网店销售", 票号: "WD002");
            Sale(a, 1, 5, 2, 票号: "XS001");                                      // a counter sale: not listed

            using (var frm = new DataQuery.FrmQ_网店销售查询())
            {
                frm.Show();                                                       // Load: today's online sales
                var 票 = Field<DataGridViewEx>(frm, "dgv_票");
                // The bill grid is bound to a DataTable, so its rows are read in display order;
                // the counter sale XS001 must not appear.
                var bills = ((DataTable)票.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "WD001", "WD002" }, bills.Select(r => (string)r["票号"]).ToArray());
                string total = Field<TextBox>(frm, "txt_票合计").Text;
                Assert.Contains("件数:5", total);                                   // 3 + 2
                Assert.Contains("金额:33.00", total);                               // 15 + 18
                Assert.Contains("毛利:21.00", total);                               // 9 + 12

                // Moving the current cell to row 1 changes the selection, and the form reloads
                // dgv_明细 with that bill's lines only; WD002 has just one line, for B.
                票.CurrentCell = 票.Rows[1].Cells["票号"];                          // WD002's lines
                DataRow line = ((DataTable)Field<DataGridViewEx>(frm, "dgv_明细").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("B", line["品名"]);

                var all = ((DataTable)Field<DataGridViewEx>(frm, "dgv_全部明细").DataSource).Rows.Cast<DataRow>().ToList();
                // The all-lines grid also leaves out the counter sale, so it sums to the same 33
                // as the bill total.
                Assert.Equal(33m, all.Sum(r => Convert.ToDecimal(r["金额"])));
                frm.Close();
            }
        }

        // Without the cost right the cost and profit columns go and the totals leave them out.
        [Fact]
        public void OnlineSalesQuery_WithoutTheCostRight_HidesCostAndProfit()
        {
            NewAccountSet();
            int a = Goods("A", 5);
            StockIn(a, 20, 2);
            Sale(a, 3, 5, 2, 销售方式: "网店销售", 票号: "WD001");
            using (var frm = new DataQuery.FrmQ_网店销售查询())
            {
                frm.Show();
                Assert.False(Field<DataGridViewEx>(frm, "dgv_票").Columns.Contains("毛利"));
                Assert.DoesNotContain("毛利", Field<TextBox>(frm, "txt_票合计").Text);
                // Only the amount stays in the total: 3 × 5 = 15.
                Assert.Contains("金额:15.00", Field<TextBox>(frm, "txt_票合计").Text);
                frm.Close();
            }
        }
    }
}
