// The cash book's main form Frm_FinanceRecord (menu 费用登记): its summary shows the accounts' balances, the asset tree
// lists the accounts and picks their records, and 作废 voids the chosen record (with the right 财务管理/作废) so that the
// account's balance goes back; a transfer's record is not voided there.
using System;
using System.Linq;
using System.Windows.Forms;
using Finance;
using Frame;
using Parameters;
using Xunit;

namespace Tests.Finance004
{
    [Collection("Database")]
    public class FinanceRecordTests
    {
        static o_FinanceRecord Entry(int accountID, int category, string kind, decimal amount)
        {
            return new o_FinanceRecord { 经营分类ID = category, 资产分类ID = accountID, 日期 = DateTime.Today, 收入或支出 = kind, 金额 = amount, 经办人 = "", 操作员 = "管理员", 备注 = "" };
        }

        static void GrantVoid()
        {
            global_Set.sNowOperatorID = "1";
            biz_Right.os_NowOperatorRights = new os_Right { objs = new[] { new o_Right { 权限类别 = "财务管理", 业务权限名称 = "作废" } } };
        }

        static TreeNode Node(TreeView tree, string textStart)
        {
            return tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>().SelectMany(c => new[] { c }.Concat(c.Nodes.Cast<TreeNode>())))
                .First(n => n.Text.StartsWith(textStart));
        }

        static void Call(Form frm, string handler)
        {
            frm.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void CashBook_ShowsTheBalances_ListsAnAccountsRecords_VoidTakesTheRecordBack()
        {
            CashBookTests.NewAccountSet();
            int bank = CashBookTests.NewAccount("银行账户", "工行");
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(1, 1, "收入", 100)));
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(1, 2, "支出", -30)));
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_流转(Entry(1, -2, "收", -20), Entry(bank, -2, "收", 20)));
            GrantVoid();

            using (var frm = new Frm_FinanceRecord())
            {
                frm.Show();
                Assert.Same(FormDriver.Field<Control>(frm, "panel_Main"), FormDriver.Field<Control>(frm, "tabControl_Main").Parent);   // its pages stand in the frame's page, not under it
                Assert.StartsWith("￥50", FormDriver.Field<Label>(frm, "lb_现金").Text);
                Assert.StartsWith("￥20", FormDriver.Field<Label>(frm, "lb_银行").Text);
                Assert.StartsWith("￥70", FormDriver.Field<Label>(frm, "lb_总资产").Text);

                Call(frm, "img_现金_Click");                                     // to the records (查账), by account
                TreeView tree = FormDriver.Field<TreeView>(frm, "tree_资产");
                DataGridView dgv = FormDriver.Field<DataGridView>(frm, "dgv_资产");
                tree.SelectedNode = tree.Nodes[0];                                  // 公司资产: every account's records
                Assert.Equal(4, dgv.Rows.Count);
                DataGridViewRow transferOut = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToDecimal(r.Cells["总额"].Value) == -20);
                Assert.Equal("前褪流转:工行", transferOut.Cells["序号"].Value);    // the transfer names the other account

                tree.SelectedNode = Node(tree, "现金   总计");
                Assert.Equal(3, dgv.Rows.Count);                                   // income, expense, the transfer out
                DataGridViewRow transfer = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["资产业务类型"].Value.ToString() == "流转");
                dgv.CurrentCell = transfer.Cells["资产记录编号"];                  // a transfer is not voided here
                FormDriver.AnswerOk(() => Call(frm, "btn_作废选项资产_Click"));
                Assert.Equal(50, CashBookTests.Balance(1));

                DataGridViewRow expense = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToDecimal(r.Cells["总额"].Value) == -30);
                dgv.CurrentCell = expense.Cells["资产记录编号"];
                FormDriver.AnswerOk(() => Call(frm, "btn_作废选项资产_Click"));
                Assert.Equal(80, CashBookTests.Balance(1));
                Assert.StartsWith("￥80", FormDriver.Field<Label>(frm, "lb_现金").Text);
            }
        }
    }
}
