// 采购排行榜 (FrmQ_采购排行榜): the goods ranking of the audited purchases of a period, the ranking within a category with
// the goods' lines, the supplier ranking (bought in, and drafts not yet bought in) with each supplier's bills and payments.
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
    /// Checks the purchase ranking on three audited stock-ins over two categories and two
    /// suppliers, plus one draft bill. The goods ranking on Load covers audited stock only.
    /// Switching tabs and picking a tree node ranks one category, and selecting its row lists that
    /// goods' lines. The supplier ranking splits bought-in amounts from draft amounts. Selecting a
    /// supplier lists its bills, and a radio button switches that list to lines. Handlers are
    /// called through reflection where a UI event would not fire in the test.
    /// </summary>
    [Collection("Database")]
    public class PurchaseRankingTests
    {
        /// <summary>
        /// Adds goods with a fixed list price of 9 under the given category code, so that the
        /// category tree can place them.
        /// </summary>
        static int Goods(string name, string 分类编号)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 零售价 = 9, 分类编号 = 分类编号 }, ref id));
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
        public void PurchaseRanking_RanksTheGoodsCategoriesAndSuppliersOfThePeriod()
        {
            NewAccountSet();
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01" }));
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "食品", 分类编号 = "02" }));
            int a = Goods("A", "01"), b = Goods("B", "02");
            int s1 = Supplier("甲"), s2 = Supplier("乙");
            // Goods A costs 10 × 2 + 5 × 2 = 30 over 15 units, and B costs 5 × 3 = 15, which puts
            // A first.
            StockIn(a, 10, 2, s1);
            StockIn(b, 5, 3, s2);
            StockIn(a, 5, 2, s2);
            int draft = 0;                                                        // a draft bill of s1, not bought in yet
            // This draft stays out of the goods ranking: the quantity total is 20, not 21. It
            // shows up only as the supplier's notPurchase amount.
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = s1, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Today, 品种数 = 1, 入库金额 = 7, 票状态 = "草稿" }, ref draft));
            Assert.True(biz_Zhang_In.Add(new o_Zhang_In { 入库票ID = draft, 商品ID = b, 数量 = 1, 进价 = 7, 金额 = 7, 时间 = DateTime.Today, 帐供应商ID = s1, 批号 = "" }));

            using (var frm = new DataQuery.FrmQ_采购排行榜())
            {
                frm.Show();
                // DoEvents lets the work queued by Show finish before the grids are read.
                Application.DoEvents();                                           // Load: the last month up to today
                DataRow[] goods = Rows(Field<DataGridViewEx>(frm, "dgv_商品排行"));
                Assert.Equal(new[] { a, b }, goods.Select(r => Convert.ToInt32(r["商品ID"])).ToArray());
                Assert.Equal(15m, Convert.ToDecimal(goods[0]["数量"]));
                Assert.Equal(30m, Convert.ToDecimal(goods[0]["金额"]));
                Assert.Contains("数量合计:20", Field<TextBoxLine>(frm, "txt_商品排行").Text);

                var tabs = Field<global::DevComponents.DotNetBar.TabControl>(frm, "tabControl1");   // the category 食品: B alone
                // The category page's tree is filled only after its tab is selected and events are
                // pumped.
                tabs.SelectedTab = tabs.Tabs[1];
                Application.DoEvents();
                var tree = Field<GoodsTree>(frm, "TreeGoods_分类排行");
                // 食品 sits under the tree's root node, and selecting it ranks that category: B
                // alone, 15.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "食品");
                var 分类 = Field<DataGridViewEx>(frm, "dgv_分类排行");
                DataRow type = Rows(分类).Single();
                Assert.Equal(b, Convert.ToInt32(type["商品ID"]));
                Assert.Equal(15m, Convert.ToDecimal(type["金额"]));
                分类.CurrentCell = 分类.Rows[0].Cells["品名"];
                // The selection handler is called directly so that the goods' lines load for the
                // selected row.
                Call(frm, "dgv_分类排行_SelectionChanged", null, EventArgs.Empty);
                DataRow line = Rows(Field<DataGridViewEx>(frm, "dgv_全部明细")).Single();
                Assert.Equal("乙", line["供应商"]);
                Assert.Equal(3m, Convert.ToDecimal(line["单价"]));

                // 甲 bought in A at 10 × 2 = 20 and has the 7 draft. 乙 bought in B at 15 plus A at
                // 10, which is 25. Bought in 45 and not bought in 7 are the totals.
                Call(frm, "btn_查询_供应商排行_Click", null, EventArgs.Empty);     // the suppliers, by ID
                var 供应商 = Field<DataGridViewEx>(frm, "dgv_供应商排行");
                // This grid is bound to a DataView, not a DataTable, so its rows are taken through
                // DataRowView.
                DataRow[] suppliers = ((DataView)供应商.DataSource).Cast<DataRowView>().Select(v => v.Row).ToArray();
                Assert.Equal(new[] { s1, s2 }, suppliers.Select(r => Convert.ToInt32(r["供应商ID"])).ToArray());
                Assert.Equal(20m, Convert.ToDecimal(suppliers[0]["purchase"]));
                Assert.Equal(7m, Convert.ToDecimal(suppliers[0]["notPurchase"]));
                Assert.Equal(25m, Convert.ToDecimal(suppliers[1]["purchase"]));
                Assert.Contains("已购入 45.00 元，未购入 7.00", Field<TextBoxLine>(frm, "txt_供应商排行").Text);

                // Selecting 乙 (row 1) lists its two bills, 15 and 10.
                供应商.CurrentCell = 供应商.Rows[1].Cells["供应商"];                  // 乙's bills, then its payments
                Assert.Equal(2, ((DataView)Field<DataGridViewEx>(frm, "dgv_票").DataSource).Count);
                Assert.Contains("合计票 25.00 元，合计进货 25.00 元", Field<TextBoxLine>(frm, "txt_合计票").Text);
                // The lines view shows 乙's two stock-in lines and keeps the same 25 total.
                Field<RadioButton>(frm, "rb_列明细").Checked = true;
                Assert.Equal(2, ((DataView)Field<DataGridViewEx>(frm, "dgv_明细").DataSource).Count);
                Assert.Contains("合计进货 25.00 元", Field<TextBoxLine>(frm, "txt_合计票").Text);
                frm.Close();
            }
        }
    }
}
