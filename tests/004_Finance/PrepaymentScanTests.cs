// The prepayment anomaly scans (FrmQ_查询异常预收 over the customers, FrmQ_查询异常预付 over the suppliers) check each
// booked prepayment against the ledger views GLCustomer / GLSupplier (Schema.sql, 007): they run through every
// customer or supplier to the end, and one whose prepayment agrees is not listed.
using System.Windows.Forms;
using Finance;
using Parameters;
using Xunit;

namespace Tests.Finance004
{
    [Collection("Database")]
    public class PrepaymentScanTests
    {
        [Fact]
        public void BothScans_RunToTheEnd_APrepaymentThatAgreesIsNotListed()
        {
            CashBookTests.NewAccountSet();
            int c = 0, s = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "预收客", 预收款 = 30, 期初预收额 = 10 }, ref c));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "预付商", 预付款 = 40, 期初预付额 = 5 }, ref s));

            using (var frm = new FrmQ_查询异常预收())
            {
                frm.Show();
                Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
                go.PerformClick();
                Assert.Equal("重新检查", go.Text);
                Assert.Equal(0, FormDriver.Field<DataGridView>(frm, "dgv_预收差异").Rows.Count);
            }
            using (var frm = new FrmQ_查询异常预付())
            {
                frm.Show();
                Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
                go.PerformClick();
                Assert.Equal("检索完成...", FormDriver.Field<Control>(frm, "lb_检索位置").Text);
                Assert.Equal(0, FormDriver.Field<DataGridView>(frm, "dgv_预付差异").Rows.Count);
            }
        }
    }
}
