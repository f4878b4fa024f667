// 销售订单查询 (FrmQ_销售订单查询): the sales orders of the period with their lines, and what the sales bills made from
// an order have sold of it (已销售/未出库).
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
    /// Checks the sales order query. One audited order and one draft order are written straight
    /// through the biz layer, and one sale is linked to the audited order by its 订单票ID. Load shows
    /// audited orders only, with goods and settled amounts. Selecting an order fills its lines. The
    /// all-lines grid sets the quantity sold against the quantity ordered. Setting both state
    /// combos to index 3 then brings in the draft, on the bills and on the lines separately.
    /// </summary>
    [Collection("Database")]
    public class SalesOrderQueryTests
    {
        /// <summary>
        /// Writes an order header whose 订单金额 is qty × price summed over the lines, then one line
        /// per tuple carrying its discount. XD001 gives 10 × 5 + 2 × 9 = 68.
        /// </summary>
        static int Order(string 票号, int customerID, string 状态, params (int goods, decimal qty, decimal price, decimal discount)[] lines)
        {
            int id = 0;
            Assert.True(biz_Piao_Out_Order.Add(new o_Piao_Out_Order { 票号 = 票号, 顾客ID = customerID, 强制仓库ID = 1, 录入日期 = DateTime.Today, 交货日期 = DateTime.Today.AddDays(3), 品种数 = lines.Length, 订单金额 = lines.Sum(l => l.qty * l.price), 状态 = 状态, 经办人 = "", 操作员 = "管理员", 备注 = "", 单据号 = "" }, ref id));
            foreach (var l in lines)
                Assert.True(biz_Zhang_Out_Order.Add(new o_Zhang_Out_Order { 订单票ID = id, 商品ID = l.goods, 数量 = l.qty, 售价 = l.price, 折扣 = l.discount, 帐备注 = "" }));
            return id;
        }

        [Fact]
        public void SalesOrderQuery_ListsTheOrdersWithWhatHasBeenSold()
        {
            NewAccountSet();
            int a = Goods("A", 5), b = Goods("B", 9);
            StockIn(a, 20, 2);
            int o1 = Order("XD001", 1, "已审核", (a, 10, 5, 0.5m), (b, 2, 9, 1));        // A at half its list price 10
            // A draft order, which the default state filter leaves out.
            Order("XD002", 1, "草稿", (b, 1, 9, 1));
            // a sales bill made from order XD001 sells 4 of A
            int sale = Sale(a, 4, 5, 2);
            o_Piao_Out bill = biz_Piao_Out.Query_oByID(sale.ToString());
            bill.订单票ID = o1;
            Assert.True(biz_Piao_Out.Modify(bill, "订单票ID"));

            using (var frm = new DataQuery.FrmQ_销售订单查询())
            {
                frm.Show();                                                       // Load: the last month, audited orders
                var 票 = Field<DataGridViewX>(frm, "dgv_票");
                var orders = ((DataTable)票.DataSource).Rows.Cast<DataRow>().ToList();
                // Only the audited XD001 shows, because the form starts on audited orders.
                Assert.Equal(new[] { "XD001" }, orders.Select(r => (string)r["票号"]).ToArray());
                Assert.Contains("票商品金额: [68", Field<TextBoxLine>(frm, "txt_票合计").Text);   // 50 + 18
                Assert.Contains("票实结金额: [20.00]", Field<TextBoxLine>(frm, "txt_票合计").Text);  // the sale made from it

                // Row 0 is XD001, and selecting it loads its two lines into dgv_明细.
                票.CurrentCell = 票.Rows[0].Cells["票号_销售单"];                   // XD001's lines
                var lines = ((DataTable)Field<DataGridViewX>(frm, "dgv_明细").DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(2, lines.Count);

                var all = ((DataTable)Field<DataGridViewX>(frm, "dgv_全部明细").DataSource).Rows.Cast<DataRow>().ToList();
                DataRow lineA = all.Single(r => Convert.ToInt32(r["商品ID"]) == a);
                // 已销售 is the 4 in the linked sale, and 未出库 is 10 − 4 = 6.
                Assert.Equal(4m, Convert.ToDecimal(lineA["已销售"]));
                Assert.Equal(6m, Convert.ToDecimal(lineA["未出库"]));
                Assert.Contains("合计金额: [68.00", Field<TextBoxLine>(frm, "txt_明细合计").Text);
                Assert.Contains("折扣金额: [50.00]", Field<TextBoxLine>(frm, "txt_明细合计").Text);   // 10 × (10 - 5)

                // every state: the draft order too
                Field<ComboBoxEx>(frm, "cb_票状态").SelectedIndex = 3;             // 全部
                Call(frm, "RefreshData_Piao");
                // With every state selected, the draft XD002 follows XD001.
                Assert.Equal(new[] { "XD001", "XD002" }, ((DataTable)票.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["票号"]).ToArray());
                Assert.Contains("票张数: [2]", Field<TextBoxLine>(frm, "txt_票合计").Text);
                Assert.Contains("票商品金额: [77", Field<TextBoxLine>(frm, "txt_票合计").Text);   // + 9
                // The all-lines grid has its own state combo and refresh call, so both must be set
                // before its totals change.
                Field<ComboBoxEx>(frm, "cb_票状态明细").SelectedIndex = 3;
                Call(frm, "RefreshData_AllMingXi");
                // The lines count 2 from XD001 and 1 from XD002, and the amount is 68 + 9 = 77.
                Assert.Contains("行数: [3]", Field<TextBoxLine>(frm, "txt_明细合计").Text);
                Assert.Contains("合计金额: [77.00", Field<TextBoxLine>(frm, "txt_明细合计").Text);
                frm.Close();
            }
        }
    }
}
