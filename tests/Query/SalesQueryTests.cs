// 销售查询 (FrmQ_销售查询): the sales bills of the period with their lines and totals (cost and profit with the right),
// all lines, the customer filter.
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
    /// Checks the sales query. Two sales are made, one to a named customer. With the cost right the
    /// bill totals carry quantity, amount, cost and profit, and selecting a bill fills its line
    /// grid. The customer filter is driven through private fields. The second half moves one bill
    /// to another store and turns on chain mode for a user with the all-stores right. Both bills
    /// must still be listed, and the changed global settings are put back in a finally block.
    /// </summary>
    [Collection("Database")]
    public class SalesQueryTests
    {
        /// <summary>
        /// Adds a customer by name and returns its new ID.
        /// </summary>
        static int Customer(string name)
        {
            int id = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = name }, ref id));
            return id;
        }

        [Fact]
        public void SalesQuery_ListsTheSalesWithTheirLinesAndTotals()
        {
            NewAccountSet();
            Rights("销售查询", "进价利润查看权");
            int a = Goods("A", 5), b = Goods("B", 9);
            int c2 = Customer("二号顾客");
            StockIn(a, 20, 2);
            StockIn(b, 20, 3);
            Sale(a, 3, 5, 2, 票号: "XS001");
            Sale(b, 2, 9, 3, c2, 票号: "XS002");

            using (var frm = new DataQuery.FrmQ_销售查询())
            {
                frm.Show();
                Application.DoEvents();                                           // Shown: today's sales
                var 票 = Field<DataGridViewEx>(frm, "dgv_票");
                var bills = ((DataTable)票.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "XS001", "XS002" }, bills.Select(r => (string)r["票号"]).ToArray());
                string total = Field<TextBox>(frm, "txt_票合计").Text;
                Assert.Contains("数量:5.00", total);
                Assert.Contains("金额:33.00", total);                               // 15 + 18
                Assert.Contains("进价:12.00", total);                               // 6 + 6
                // Profit is 33 − 12 = 21.
                Assert.Contains("盈利:21.00", total);

                票.CurrentCell = 票.Rows[1].Cells["票号"];                          // XS002's line
                DataRow line = ((DataTable)Field<DataGridViewEx>(frm, "dgv_明细").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("B", line["品名"]);

                Assert.Contains("金额:33.00", Field<TextBox>(frm, "txt_明细合计").Text);   // all lines of the period

                // The filter needs the customer object, the box text and the check box, all set
                // before RefreshData_Piao.
                Field<DataQuery.FrmQ_销售查询, o_Customer>(frm, "_oCustomer", biz_Customer.Query_oByID(c2.ToString()));   // the customer filter
                Field<TextBox>(frm, "txt_顾客").Text = "二号顾客";
                Field<CheckBox>(frm, "chk_顾客").Checked = true;
                Call(frm, "RefreshData_Piao");
                Assert.Equal("XS002", ((DataTable)票.DataSource).Rows.Cast<DataRow>().Single()["票号"]);
                frm.Close();
            }

            // XS002 is moved to a second warehouse so that the store filter has two stores to
            // choose between.
            Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("update piao_out set 仓库ID = " + Warehouse("二号店") + " where 票号 = 'XS002'"));
            global_Set.is_连锁模式 = true;                                        // a chain store's user who may query every store
            global_Set.LimitLibID = 1;                                           // leaves the store box at 全部: both stores' bills
            Rights("销售查询", "全仓库查询权");
            // global_Set is static, so chain mode and LimitLibID are reset even if the form fails;
            // other tests would otherwise run in chain mode.
            try
            {
                using (var frm = new DataQuery.FrmQ_销售查询())
                {
                    frm.Show();
                    Application.DoEvents();
                    // Both stores' bills are listed: XS001 in store 1 and XS002 in 二号店.
                    Assert.Equal(2, ((DataTable)Field<DataGridViewEx>(frm, "dgv_票").DataSource).Rows.Count);
                    frm.Close();
                }
            }
            finally
            {
                global_Set.is_连锁模式 = false;
                global_Set.LimitLibID = 0;
            }
        }
    }
}
