// 库存查询 (FrmQ_NowLib): the current stock from audited stock-in and sales bills, summed by goods, by batch,
// slow movers and by supplier; the cost columns follow the operator's rights.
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
    /// Serialised with the other database tests, as they share the connection and the global
    /// settings.
    /// </summary>
    [Collection("Database")]
    public class StockQueryTests
    {
        /// <summary>
        /// Finds the one row whose column matches the value, comparing both as strings so int IDs
        /// and text names work alike; Single throws if no row or more than one matches.
        /// </summary>
        static DataRow Row(DataGridView dgv, string column, object value)
        {
            return ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().Single(r => Convert.ToString(r[column]) == Convert.ToString(value));
        }

        [Fact]
        public void StockQuery_ShowsTheStockLeftByTheBills_ByGoodsBatchSlowMoverAndSupplier()
        {
            NewAccountSet();
            // Rights are given as group and name pairs, the same pairs that RightCheck.IsHaveRight
            // reads back.
            Rights("权限查询", "进价利润信息查看权", "库存查询", "查看金额");
            int a = Goods("A", 5), b = Goods("B", 9);
            int s1 = Supplier("一号供应商"), s2 = Supplier("二号供应商");
            // A comes in as 10 at 2 and 6 at 3 from supplier one, B as 4 at 7 from supplier two,
            // and 3 of A are sold, which leaves 13 of A and 4 of B.
            StockIn(a, 10, 2, s1);
            StockIn(a, 6, 3, s1);
            StockIn(b, 4, 7, s2);
            Sale(a, 3, 5, 2);

            using (var frm = new DataQuery.FrmQ_NowLib())
            {
                frm.Show();                                                     // Load: the summary by goods
                var 汇总 = Field<DataGridViewEx>(frm, "dgv_汇总");
                Assert.Equal(2, ((DataTable)汇总.DataSource).Rows.Count);
                DataRow rowA = Row(汇总, "商品ID", a);
                Assert.Equal(13m, Convert.ToDecimal(rowA["Stock"]));            // 10 + 6 - 3
                DataRow rowB = Row(汇总, "商品ID", b);
                Assert.Equal(28m, Convert.ToDecimal(rowB["AVSP"]));             // 4 at 7
                // The stock value of A depends on which batch the sale drew from, so the grand
                // total is checked only against the rows' own values.
                decimal total = ((DataTable)汇总.DataSource).Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["AVSP"]));
                Assert.Equal(Convert.ToDecimal(rowA["AVSP"]) + 28m, total);
                Assert.True(汇总.Columns.Contains("汇总_进价1") || 汇总.Columns.Contains("汇总_进价2"));

                // Checking the radio button switches to the batch view; whichever batches the sale
                // drew from, A's batches must still add up to 13.
                Field<RadioButton>(frm, "radio_明细查询").Checked = true;     // the batches
                var 明细 = Field<DataGridViewEx>(frm, "dgv_明细");
                var batches = ((DataTable)明细.DataSource).Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["商品ID"]) == a).ToList();
                Assert.Equal(13m, batches.Sum(r => Convert.ToDecimal(r["StockNum"])));

                Field<TextBox>(frm, "txt_天数积压").Text = "0";                // slow movers: in stock since before tonight
                Field<TextBox>(frm, "txt_库存数").Text = "5";
                // The click handler is private, so Call invokes it through reflection with a null
                // sender.
                Call(frm, "btn_积压查询_Click", null, EventArgs.Empty);
                var 积压 = Field<DataGridViewEx>(frm, "dgv_积压商品");
                // Only goods whose stock is above the 5 entered may appear; A has 13 and B has 4.
                Assert.True(((DataTable)积压.DataSource).Rows.Cast<DataRow>().All(r => Convert.ToDecimal(r["StockNum"]) > 5));
                Assert.Contains("库存合计:", Field<TextBox>(frm, "txt_合计积压").Text);

                // Runs the grouping handler with the default grouping, which yields one row per
                // supplier in the assertions below.
                Call(frm, "cb_分组_SelectedIndexChanged", null, EventArgs.Empty);   // by supplier
                var 分组 = Field<DataGridViewEx>(frm, "dgv_分组统计");
                DataRow 二号 = Row(分组, "名称", "二号供应商");
                Assert.Equal(4m, Convert.ToDecimal(二号["AVB"]));                // the 4 of B
                // Every unit in stock came from one of the two suppliers, so the grouped counts
                // must add up to 13 + 4.
                Assert.Equal(13m + 4m, ((DataTable)分组.DataSource).Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["AVB"])));
                frm.Close();
            }
        }

        // Without the cost right the cost columns go, and the stock query keeps to the rest.
        [Fact]
        public void StockQuery_WithoutTheCostRight_HidesTheCostColumns()
        {
            // No Rights call here, so the operator holds no cost right.
            NewAccountSet();
            StockIn(Goods("A", 5), 2, 3);
            using (var frm = new DataQuery.FrmQ_NowLib())
            {
                frm.Show();
                var 汇总 = Field<DataGridViewEx>(frm, "dgv_汇总");
                Assert.False(汇总.Columns.Contains("汇总_进价2"));
                Assert.False(Field<DataGridViewEx>(frm, "dgv_明细").Columns.Contains("明细_进价1"));
                // The one goods stocked in gives exactly one summary row, so the query still runs
                // with the cost columns gone.
                Assert.Single(((DataTable)汇总.DataSource).Rows);
                frm.Close();
            }
        }

        // The rights check reads the logged-in operator's cached rights: group and name must both match.
        [Fact]
        public void RightCheck_ReadsTheCachedRightsOfTheOperator()
        {
            // Rights stores the pair in the operator's cached rights, which IsHaveRight reads
            // without touching the database.
            Rights("销售查询", "进价利润查看权");
            Assert.True(global::RightManage.RightCheck.IsHaveRight("销售查询", "进价利润查看权"));
            Assert.False(global::RightManage.RightCheck.IsHaveRight("权限查询", "进价利润查看权"));
            Assert.False(global::RightManage.RightCheck.IsHaveRight("销售查询", "全仓库查询权"));
            // With the cache cleared, every check fails, even for a pair granted above.
            Parameters.biz_Right.os_NowOperatorRights = null;
            Assert.False(global::RightManage.RightCheck.IsHaveRight("销售查询", "进价利润查看权"));
        }
    }
}
