// 采购订单查询 (FrmQ_采购订单查询): the purchase orders of the period with their lines, and what the stock-in bills
// made from an order have taken in (已入库/未入库).
using System;
using System.Data;
using System.Linq;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    /// <summary>
    /// Checks the purchase order query. Two audited orders are written straight through the biz
    /// layer, and one stock-in bill is linked to the first order by its 订单票ID. The form's Load
    /// lists both orders with their quantity and amount totals. Selecting an order fills its line
    /// grid. The all-lines grid sets the quantity taken in by the linked bill against the quantity
    /// ordered.
    /// </summary>
    [Collection("Database")]
    public class PurchaseOrderQueryTests
    {
        /// <summary>
        /// Writes an audited order header whose 订单金额 is the sum of qty × cost over the lines, then
        /// writes one order line per tuple. For DD001 this gives 10 × 2 + 5 × 6 = 50. It returns
        /// the new order ID so that stock-in bills can point at it.
        /// </summary>
        static int Order(string 票号, int supplierID, params (int goods, decimal qty, decimal cost)[] lines)
        {
            int id = 0;
            Assert.True(biz_Piao_In_Order.Add(new o_Piao_In_Order { 票号 = 票号, 供应商ID = supplierID, 仓库ID = 1, 录入日期 = DateTime.Today, 交货日期 = DateTime.Today.AddDays(3), 品种数 = lines.Length, 订单金额 = lines.Sum(l => l.qty * l.cost), 状态 = "已审核" }, ref id));
            foreach (var l in lines)
                Assert.True(biz_Zhang_In_Order.Add(new o_Zhang_In_Order { 订单票ID = id, 商品ID = l.goods, 数量 = l.qty, 进价 = l.cost, 帐备注 = "" }));
            return id;
        }

        [Fact]
        public void PurchaseOrderQuery_ListsTheOrdersWithWhatHasComeIn()
        {
            NewAccountSet();
            int s1 = Supplier("一号供应商");
            int a = Goods("A", 5), b = Goods("B", 9);
            int o1 = Order("DD001", s1, (a, 10, 2), (b, 5, 6));
            Order("DD002", s1, (b, 1, 6));
            // a stock-in bill made from order DD001 takes in 4 of A
            int piaoID = 0;
            // Setting 订单票ID to o1 is what ties this stock-in bill to DD001; without it the line
            // below would count toward no order.
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 订单票ID = o1, 供应商ID = s1, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Today, 品种数 = 1, 入库金额 = 8 }, ref piaoID));
            Assert.True(biz_Zhang_In.Add(new o_Zhang_In { 入库票ID = piaoID, 商品ID = a, 数量 = 4, 进价 = 2, 金额 = 8, 时间 = DateTime.Today, 批号 = "" }));

            using (var frm = new DataQuery.FrmQ_采购订单查询())
            {
                frm.Show();                                                       // Load: this month and last
                var 票 = Field<DataGridViewX>(frm, "dgv_票");
                var orders = ((DataTable)票.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "DD001", "DD002" }, orders.Select(r => (string)r["票号"]).ToArray());
                // The 16 counts ordered quantities only; the 4 taken in by the stock-in bill does
                // not add to it.
                Assert.Contains("数量合计【16】", Field<TextBoxLine>(frm, "txt_票合计").Text);   // 10 + 5 + 1
                Assert.Contains("订单金额合计【<56.00>】", Field<TextBoxLine>(frm, "txt_票合计").Text);  // 20 + 30 + 6

                // Row 0 is DD001, and selecting it reloads dgv_明细 with its two lines.
                票.CurrentCell = 票.Rows[0].Cells["票号_采购订单"];                // DD001's lines
                var lines = ((DataTable)Field<DataGridViewX>(frm, "dgv_明细").DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(2, lines.Count);

                var all = ((DataTable)Field<DataGridViewX>(frm, "dgv_全部明细").DataSource).Rows.Cast<DataRow>().ToList();
                DataRow lineA = all.Single(r => Convert.ToInt32(r["商品ID"]) == a);
                // 已入库 is the 4 on the linked stock-in line, and 未入库 is the ordered 10 less 4,
                // which is 6.
                Assert.Equal(4m, Convert.ToDecimal(lineA["已入库"]));
                Assert.Equal(6m, Convert.ToDecimal(lineA["未入库"]));
                // The line total sums the ordered quantities over all orders of the period: 10 + 5
                // + 1.
                Assert.Contains("合计16.0000", Field<TextBoxLine>(frm, "txt_明细合计").Text);
                frm.Close();
            }
        }
    }
}
