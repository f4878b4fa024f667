// 费用登记查询 (FrmQ_费用登记查询): the cash-book records entered through 004's data layer (Biz_Finance, as
// FrmD_Finance_收入支出 and FrmD_Finance_流转 book them), listed by business category (operations page) or by account
// (asset page), with their count and total; voided records stay out unless shown; a transfer names its other account.
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    /// <summary>
    /// These tests swap the global database connection and paths, so they share the "Database"
    /// collection and xUnit runs them one after another rather than in parallel.
    /// </summary>
    [Collection("Database")]
    public class ExpenseRegisterTests
    {
        /// <summary>
        /// Builds a record dated today; the caller gives the sign, so expenses and the outgoing
        /// side of a transfer are negative, e.g. -30 for a purchase expense.
        /// </summary>
        static o_FinanceRecord Entry(int accountID, int categoryID, string kind, decimal amount)
        {
            return new o_FinanceRecord { 经营分类ID = categoryID, 资产分类ID = accountID, 日期 = DateTime.Today, 收入或支出 = kind, 金额 = amount, 操作员 = "管理员" };
        }

        /// <summary>
        /// DoEvents runs the messages queued by Show before a test reads the trees and grids.
        /// </summary>
        static DataQuery.FrmQ_费用登记查询 Open()
        {
            var frm = new DataQuery.FrmQ_费用登记查询();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// Searches three levels (each root, then its children, then its grandchildren) for the
        /// first node whose text starts with the given text, so a node may carry a balance after
        /// its name; deeper nodes are never found, and no match makes First throw.
        /// </summary>
        static TreeNode Node(TreeView tree, string text)
        {
            return tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>()).Concat(n.Nodes.Cast<TreeNode>().SelectMany(c => c.Nodes.Cast<TreeNode>())))
                .First(n => n.Text.StartsWith(text));
        }

        [Fact]
        public void ExpenseRegister_ListsTheRecordsOfACategoryWithTheirTotal()
        {
            NewAccountSet();
            // An empty string from the save means success; the three records net 100 - 30 - 20 =
            // 50, and category 2 holds -50.
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(1, 1, "收入", 100)));       // 销售收入
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(1, 2, "支出", -30)));       // 采购支出
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(1, 2, "支出", -20)));

            using (var frm = Open())
            {
                var tabs = Field<global::DevComponents.DotNetBar.TabControl>(frm, "tabControl_Main");
                tabs.SelectedTab = Field<global::DevComponents.DotNetBar.TabItem>(frm, "tabItem_经营");
                var tree = Field<TreeView>(frm, "tree_经营");
                var dgv = Field<DataGridView>(frm, "dgv_经营");

                // Only the selection changes; the test relies on it alone refilling the grid and
                // the total line.
                tree.SelectedNode = Node(tree, "采购支出");                    // under 进货
                Assert.Equal(2, dgv.Rows.Count);
                // The total line gives the count in 【】 and the sum to two places: -30 + -20 =
                // -50.00.
                Assert.Equal("【2】条，合计：-50.00", Field<TextBox>(frm, "txt_经营合计").Text);

                tree.SelectedNode = Node(tree, "全部费用");                    // a group node: every record
                Assert.Equal(3, dgv.Rows.Count);
                Assert.Equal("【3】条，合计：50.00", Field<TextBox>(frm, "txt_经营合计").Text);
                frm.Close();
            }
        }

        [Fact]
        public void ExpenseRegister_VoidedRecordsOnlyWhenShown_ATransferNamesItsOtherAccount_TheAssetTreeListsTheAccountsOfAKind()
        {
            NewAccountSet();
            int fixedAsset = 0, bank = 0;
            // The ref arguments receive the new account IDs; the 折旧 account's 500 shows up as its
            // balance in the asset tree below.
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 资产类别 = "折旧", 名称 = "设备", 金额 = 500 }, ref fixedAsset));
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 资产类别 = "银行账户", 名称 = "工行" }, ref bank));
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(1, 2, "支出", -30)));
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(1, 2, "支出", -20)));
            // Voiding keeps the -20 record in the table, which is why it comes back marked 作废 once
            // voided items are shown.
            Assert.Equal("", Biz_Finance.Kill_FinanceRecord(biz_FinanceRecord.Query_oByCond("金额 = -20")));
            // A transfer from the cash account 1 to the bank writes two records, -40 out of cash
            // and +40 into 工行, both under category -2.
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_流转(Entry(1, -2, "收", -40), Entry(bank, -2, "收", 40)));

            using (var frm = Open())
            {
                var tabs = Field<global::DevComponents.DotNetBar.TabControl>(frm, "tabControl_Main");
                tabs.SelectedTab = Field<global::DevComponents.DotNetBar.TabItem>(frm, "tabItem_经营");
                var tree = Field<TreeView>(frm, "tree_经营");
                var dgv = Field<DataGridView>(frm, "dgv_经营");
                tree.SelectedNode = Node(tree, "采购支出");
                Assert.Equal(1, dgv.Rows.Count);                                   // the voided record stays out
                Field<CheckBox>(frm, "chk_显示作废项经营").Checked = true;
                // With voided items shown, both purchase expenses are listed, the voided one
                // second.
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal("作废", dgv.Rows[1].Cells["费用类型"].Value);

                tabs.SelectedTab = Field<global::DevComponents.DotNetBar.TabItem>(frm, "tabItem_资产");
                var assets = Field<TreeView>(frm, "tree_资产");
                var grid = Field<DataGridView>(frm, "dgv_资产");
                assets.SelectedNode = Node(assets, "全部费用");
                Assert.Equal(3, grid.Rows.Count);                                  // the expense and the transfer's two records
                Assert.Equal("有记录现金", grid.Rows[2].Cells["填充字段"].Value);     // booked into 工行 from 现金
                Assert.Equal("工行", grid.Rows[1].Cells["填充字段"].Value);         // booked out of 现金 to 工行

                Assert.Equal("年限总额  :  500", Node(assets, "年限总额").Text);      // the accounts of kind 折旧 with their balances
                assets.SelectedNode = Node(assets, "设备  :  500");                 // its ID (2) picks the records of business
                Assert.Equal(1, grid.Rows.Count);                                  // category 2: the two ID ranges overlap
                Assert.Equal("采购支出", grid.Rows[0].Cells["经营分类"].Value);
                Assert.Equal("【1】条，合计：-30.00", Field<TextBox>(frm, "txt_资产合计").Text);
                frm.Close();
            }
        }
    }
}
