// 销售排行榜 (FrmQ_销售排行榜): the goods ranking of the audited sales of a period with the earlier period's amount and
// the growth, the category ranking with its lines, the customer ranking, the slow movers; drafts are not ranked.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    /// <summary>
    /// Checks the sales ranking. Stock is booked 30 days back, three sales are made today, and one
    /// is made 15 days back. The goods ranking for a 10-day period is read with the earlier
    /// period's amount and the growth, then narrowed to one goods by its merchant code. The
    /// category ranking and its lines, the customer ranking with the earlier period, the selected
    /// customer's bills and the slow movers follow. Query buttons are driven by calling their
    /// handlers through reflection. A second test shows that a draft sale alone leaves the goods
    /// grid unbound and its total empty.
    /// </summary>
    [Collection("Database")]
    public class SalesRankingTests
    {
        static int Customer(string name)
        {
            int id = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = name }, ref id));
            return id;
        }

        /// <summary>
        /// Adds goods with a given list price under a category code. An empty code places them in
        /// no category.
        /// </summary>
        static int Goods(string name, decimal price, string 分类编号)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 零售价 = price, 分类编号 = 分类编号 }, ref id));
            return id;
        }

        /// <summary>
        /// Returns an empty array when the grid has no data source, so callers can count rows
        /// either way.
        /// </summary>
        static DataRow[] Rows(DataGridView dgv)
        {
            return dgv.DataSource == null ? new DataRow[0] : ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void SalesRanking_RanksTheGoodsCategoriesAndCustomersOfThePeriod()
        {
            NewAccountSet();
            // These rights let the cost and profit columns and totals appear.
            Rights("成本", "查看", "销售排行榜", "查看毛利");
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01" }));
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "食品", 分类编号 = "02" }));
            int a = Goods("A", 5, "01"), b = Goods("B", 9, "02"), c = Goods("C", 7, "02");
            int c2 = Customer("二号顾客");
            DateTime today = DateTime.Today;
            // The stock goes in 30 days back, before every sale, including the one 15 days back.
            StockIn(a, 20, 2, date: today.AddDays(-30));
            StockIn(b, 20, 3, date: today.AddDays(-30));
            Sale(a, 3, 5, 2);
            Sale(b, 2, 9, 3, c2);
            Sale(a, 1, 5, 2, c2);
            Sale(a, 2, 5, 2, date: today.AddDays(-15));                     // the earlier period

            using (var frm = new DataQuery.FrmQ_销售排行榜())
            {
                frm.Show();
                Application.DoEvents();
                var dtp = Field<DateInterval>(frm, "dtp_商品排行");
                // The period runs from today − 9 up to today, ten days. Its earlier period is the
                // ten days before it, which holds the sale at today − 15.
                dtp._BeginDate = today.AddDays(-9);
                dtp._EndDate = today.AddDays(1);                              // the end day is not counted: up to today
                Call(frm, "btn_查询_Click", null, EventArgs.Empty);
                var 商品 = Field<DataGridViewEx>(frm, "dgv_商品排行");
                DataRow[] goods = Rows(商品);
                // A sold 3 × 5 + 1 × 5 = 20 and B sold 2 × 9 = 18.
                Assert.Equal(new[] { a, b }, goods.Select(r => Convert.ToInt32(r["商品ID"])).ToArray());   // 20 before 18
                Assert.Equal(20m, Convert.ToDecimal(goods[0]["销售金额"]));
                Assert.Equal(4m, Convert.ToDecimal(goods[0]["销售数量"]));
                // The profit on A is (5 − 2) × 4 = 12.
                Assert.Equal(12m, Convert.ToDecimal(goods[0]["毛利"]));
                Assert.Equal(10m, Convert.ToDecimal(goods[0]["上期销售金额"]));     // the 10 days before
                // The growth is (20 − 10) / 10 × 100 = 100, against the earlier 2 × 5 = 10.
                Assert.Equal(100m, Convert.ToDecimal(goods[0]["增长率"]));
                Assert.Equal(0m, Convert.ToDecimal(goods[1]["上期销售金额"]));
                string total = Field<TextBoxLine>(frm, "txt_商品排行").Text;
                // The total amount is 20 + 18 = 38. The profit is 12 + (9 − 3) × 2 = 24, and the
                // cost is 4 × 2 + 2 × 3 = 14.
                Assert.Contains("销售金额38.0000", total);
                Assert.Contains("毛利24.00", total);
                Assert.Contains("成本14.00", total);
                // With the begin moved to today − 14, the earlier period still takes in the sale
                // at today − 15, so the amount stays 10.
                dtp._BeginDate = today.AddDays(-14);                          // the earlier period ends the day before the begin
                Call(frm, "btn_查询_Click", null, EventArgs.Empty);
                Assert.Equal(10m, Convert.ToDecimal(Rows(商品)[0]["上期销售金额"]));
                // Giving B the merchant code 1001 and typing that code narrows the ranking to B.
                Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("update 商品基础档案 set 商家编码 = '1001' where 商品ID = " + b));
                Field<TextNumBox>(frm, "txt_编码").Text = "1001";              // one goods by its code
                Call(frm, "btn_查询_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { b }, Rows(商品).Select(r => Convert.ToInt32(r["商品ID"])).ToArray());

                var 分类 = Field<DataGridView>(frm, "dgv_分类排行");   // this month's sales by category
                Field<DateInterval>(frm, "dtp_分类排行")._BeginDate = today.AddDays(-9);
                Call(frm, "btn_查询_分类排行_Click", null, EventArgs.Empty);
                DataRow[] types = Rows(分类);
                // C has no sales, so 食品 holds only B's 18. 饮料 holds A's 20.
                Assert.Equal(new[] { "饮料", "食品" }, types.Select(r => (string)r["分类名称"]).ToArray());
                Assert.Equal(18m, Convert.ToDecimal(types[1]["销售金额"]));
                // Selecting 食品 loads its lines into dgv_全部明细, and that is B's one sale.
                分类.CurrentCell = 分类.Rows[1].Cells["分类名称"];
                DataRow line = Rows(Field<DataGridView>(frm, "dgv_全部明细")).Single();
                Assert.Equal("B", line["品名"]);

                Field<DateInterval>(frm, "dtp_顾客排行")._BeginDate = today.AddDays(-9);   // the customer ranking
                Field<DateInterval>(frm, "dtp_顾客排行")._EndDate = today.AddDays(1);       // its bills' end day is not counted
                Field<CheckBox>(frm, "chk_计算前期").Checked = true;
                Call(frm, "btn_查询_顾客排行_Click", null, EventArgs.Empty);
                DataRow[] customers = Rows(Field<DataGridViewEx>(frm, "dgv_顾客排行"));
                // The sales made without a customer rank under ID 1: 3 × 5 = 15. 二号顾客 has 18 + 5 =
                // 23 and comes first.
                Assert.Equal(new[] { c2, 1 }, customers.Select(r => Convert.ToInt32(r["顾客ID"])).ToArray());   // 23 before 15
                // With chk_计算前期 checked, customer ID 1 carries the earlier sale of 10 and 二号顾客
                // carries none.
                Assert.Equal(new[] { 0m, 10m }, customers.Select(r => Convert.ToDecimal(r["推算应收"])).ToArray());   // the earlier period
                Assert.Equal(23m, Convert.ToDecimal(customers[0]["金额"]));
                Assert.Contains("毛利：", Field<TextBoxLine>(frm, "txt_顾客排行").Text);
                // The selected customer is the first row, 二号顾客, which has two bills.
                Call(frm, "Refresh_DGV票");                                              // the bills of the selected customer
                Assert.Equal(2, Rows(Field<DataGridView>(frm, "dgv_票")).Length);

                // C was never sold and comes first among the slow movers.
                Call(frm, "RefreshDgv_滞销品");                                          // goods without sales first
                DataRow[] slow = Rows(Field<DataGridViewEx>(frm, "dgv_滞销品"));
                Assert.Equal(c, Convert.ToInt32(slow[0]["商品ID"]));
                frm.Close();
            }
        }

        [Fact]
        public void SalesRanking_LeavesOutDraftsAndClearsTheGridWithoutSales()
        {
            NewAccountSet();
            int a = Goods("A", 5, "");
            int piaoID = 0;                                                      // a draft sale, never audited
            // A draft sale with one line, written straight through the biz layer so that it is
            // never audited.
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 顾客ID = 1, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Today, 票状态 = "草稿", 销售金额 = 5 }, ref piaoID));
            Assert.True(biz_Zhang_Out.Add(new o_Zhang_Out { 销售票ID = piaoID, 商品ID = a, 仓库ID = 1, 数量 = 1, 卖价 = 5, 销售金额 = 5, 时间 = DateTime.Today, 批号 = "" }));

            using (var frm = new DataQuery.FrmQ_销售排行榜())
            {
                frm.Show();
                Application.DoEvents();
                // With only a draft there are no audited sales to rank, so the grid stays unbound
                // and the total text empty.
                Assert.Null(Field<DataGridViewEx>(frm, "dgv_商品排行").DataSource);
                Assert.Equal("", Field<TextBoxLine>(frm, "txt_商品排行").Text);
                // The supplier column is hidden until rb_区分供应商 is checked.
                Assert.False(Field<DataGridViewEx>(frm, "dgv_商品排行").Columns["供应商简称"].Visible);
                Field<RadioButton>(frm, "rb_区分供应商").Checked = true;              // the supplier column follows the choice
                Assert.True(Field<DataGridViewEx>(frm, "dgv_商品排行").Columns["供应商简称"].Visible);
                frm.Close();
            }
        }
    }
}
