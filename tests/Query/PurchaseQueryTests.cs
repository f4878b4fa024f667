// 采购查询 (FrmQ_采购查询): the stock-in bills of the period with their lines and totals, all lines, the supplier filter.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    /// <summary>
    /// Checks the purchase query, which lists stock-in bills. Two suppliers each get one bill in
    /// the period, and a third bill falls three months back. Load shows the period's bills with
    /// quantity and amount totals. Selecting a bill fills its line grid, and the all-lines grid
    /// carries the same amount. The supplier filter is then driven through the form's private
    /// fields, and the pinyin box is checked for upper-casing.
    /// </summary>
    [Collection("Database")]
    public class PurchaseQueryTests
    {
        [Fact]
        public void PurchaseQuery_ListsTheStockInBillsWithTheirLinesAndTotals()
        {
            NewAccountSet();
            Rights("采购管理", "进价利润查看");
            int s1 = Supplier("一号供应商"), s2 = Supplier("二号供应商");
            int a = Goods("A", 5), b = Goods("B", 9);
            // p1 is kept so that its row can be found by bill number, whatever order the grid
            // sorts into.
            int p1 = StockIn(a, 10, 2, s1);
            StockIn(b, 4, 7, s2);
            // This bill is three months old and lies outside the period, so the totals stay at 14
            // and 48.
            StockIn(a, 1, 2, s1, date: DateTime.Today.AddMonths(-3));          // before the period

            using (var frm = new DataQuery.FrmQ_采购查询())
            {
                frm.Show();                                                       // Load: the last month
                var 票 = Field<DataGridViewEx>(frm, "dgv_票");
                var bills = ((DataTable)票.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(2, bills.Count);
                string total = Field<TextBox>(frm, "txt_票合计").Text;
                Assert.Contains("数量：14", total);                                  // 10 + 4
                Assert.Contains("金额：48.000", total);                             // 20 + 28

                // The row is matched on 单据号码 rather than taken by index, and that bill has one
                // line, of 10.
                票.CurrentCell = 票.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["单据号码"].Value) == p1).Cells["日期"];
                DataRow line = ((DataTable)Field<DataGridViewEx>(frm, "dgv_明细").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal(10m, Convert.ToDecimal(line["数量"]));

                var all = ((DataTable)Field<DataGridViewEx>(frm, "dgv_全部明细").DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(48m, all.Sum(r => Convert.ToDecimal(r["金额"])));
                Assert.Contains("总合计：48.00", Field<TextBox>(frm, "txt_明细合计").Text);

                // the supplier filter: only 二号供应商's bill
                Field<DataQuery.FrmQ_采购查询, Parameters.o_Supplier>(frm, "_oSupplier_采购单", biz_Supplier.Query_oByID(s2.ToString()));
                Field<Frame.MyControls.LableLine>(frm, "txt_供应商").Text = "二号供应商";
                Field<CheckBox>(frm, "chk_供应商").Checked = true;
                Call(frm, "RefreshData_Piao");
                Assert.Equal("二号供应商", ((DataTable)票.DataSource).Rows.Cast<DataRow>().Single()["供应商名称"]);

                // SelectedText inserts at the caret, so each letter is appended after the last one
                // and turned to upper case.
                var py = Field<TextBox>(frm, "txt_拼音码");                         // a code typed in lower case reads upper case, in order
                py.SelectedText = "a";
                py.SelectedText = "b";
                Assert.Equal("AB", py.Text);
                frm.Close();
            }
        }
    }
}
