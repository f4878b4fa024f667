// The balance-anomaly scan of the payables (FrmQ_查询异常应付): each supplier's booked payable is checked against
// what its audited stock-in bills still owe plus the opening debt; the suppliers that differ are listed, and the
// chosen one's ledger (opening, bills, payments) is shown with its running balance.
using System.Linq;
using System.Windows.Forms;
using Finance;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests.Finance004
{
    [Collection("Database")]
    public class AnomalyScanTests
    {
        [Fact]
        public void PayableScan_ListsTheSupplierWhoseBookedPayableDiffersFromItsBills()
        {
            CashBookTests.NewAccountSet();
            int right = 0, wrong = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "对", 应付额 = 30, 期初欠款额 = 10 }, ref right));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "错", 应付额 = 50 }, ref wrong));
            foreach (int id in new[] { right, wrong })
                Assert.True(base_db.dbFunction.ExecuteSQL("insert into 入库票 (供应商ID, 入库金额, 付款额, 欠款额, 票状态, 票号) values (" + id + ", 40, 20, 20, '已审核', 'R" + id + "')"));

            using (var frm = new FrmQ_查询异常应付())
            {
                frm.Show();
                Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
                go.PerformClick();
                Assert.Equal("查询完成", go.Text);

                DataGridView diff = FormDriver.Field<DataGridView>(frm, "dgv_应付差异");
                DataGridViewRow row = diff.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(wrong.ToString(), row.Cells["供应商ID"].Value.ToString());
                Assert.Equal(20m, (decimal)row.Cells["统计应付额"].Value);

                diff.CurrentCell = row.Cells["供应商名称"];
                DataGridView ledger = FormDriver.Field<DataGridView>(frm, "dgv_往来");
                Assert.Equal(2, ledger.Rows.Count);                   // the opening line and the bill
                Assert.Equal(40m, System.Convert.ToDecimal(ledger.Rows[1].Cells["结余金额"].Value));
            }
        }
    }
}
