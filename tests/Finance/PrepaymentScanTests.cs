// The prepayment anomaly scans (FrmQ_查询异常预收 over the customers, FrmQ_查询异常预付 over the suppliers) check each
// booked prepayment, less its opening amount, against the payment records (views GLCustomer / GLSupplier):
// they run through every customer or supplier to the end; one whose records agree is not listed, one without is.
using System.Windows.Forms;
using Finance;
using Parameters;
using Xunit;

namespace Tests.Finance004
{
    /// <summary>
    /// The Database collection makes these tests run one at a time, since each of them rebuilds the
    /// shared account set.
    /// </summary>
    [Collection("Database")]
    public class PrepaymentScanTests
    {
        /// <summary>
        /// The customer's booked 30 less its opening 10 leaves 20. Its records show 35 in, 5 back
        /// and 10 spent on a bill, which leaves 20. The supplier's 40 less 5 leaves 35, matching
        /// its 35 paid. Both therefore agree, and the only rows expected are the two 无记录 entries,
        /// whose 8 and 9 have no records at all.
        /// </summary>
        [Fact]
        public void BothScans_ListThePrepaymentTheRecordsDoNotMakeUp()
        {
            // Each test starts from a fresh account set, so the rows inserted below are the only
            // payment records.
            CashBookTests.NewAccountSet();
            int c = 0, s = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "预收客", 预收款 = 30, 期初预收额 = 10 }, ref c));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "预付商", 预付款 = 40, 期初预付额 = 5 }, ref s));
            // the customer paid in 35 and took 5 back, then 10 of it paid a bill; the supplier paid in 35
            Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("insert into ysView (单位ID, 收款或付款, 付款方式, 金额) values (" + c + ", '收款', '现金', 35), (" + c + ", '收款', '现金', -5), (" + c + ", '收款', '预收款', 10), (" + s + ", '付款', '现金', 35)"));
            // The detail row ties payment record 3, which the test takes to be the third row
            // inserted above (the 预收款 payment of 10), to bill 1 for 10.
            Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("insert into YingSF_rec_detail (付款记录ID, 关联票ID, 修改金额) values (3, 1, 10)"));
            int c2 = 0, s2 = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "无记录", 预收款 = 8 }, ref c2));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "无记录", 预付款 = 9 }, ref s2));

            // The scan runs inside PerformClick: the assertions straight after it already see the
            // finished state.
            using (var frm = new FrmQ_查询异常预收())
            {
                frm.Show();
                Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
                go.PerformClick();
                // 重新检查 on the button is how the customer form shows that the scan reached the end.
                Assert.Equal("重新检查", go.Text);
                DataGridView diff = FormDriver.Field<DataGridView>(frm, "dgv_预收差异");
                Assert.Equal(1, diff.Rows.Count);
                Assert.Equal(c2.ToString(), diff.Rows[0].Cells["顾客ID"].Value.ToString());
            }
            using (var frm = new FrmQ_查询异常预付())
            {
                frm.Show();
                Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
                go.PerformClick();
                // The supplier form shows the end through its label, not its button text.
                Assert.Equal("检索完成...", FormDriver.Field<Control>(frm, "lb_检索位置").Text);
                DataGridView diff = FormDriver.Field<DataGridView>(frm, "dgv_预付差异");
                Assert.Equal(1, diff.Rows.Count);
                // The supplier row is matched by name; both parties without records are called
                // 无记录.
                Assert.Equal("无记录", diff.Rows[0].Cells["供应商名称"].Value);
            }
        }

        /// <summary>
        /// A non-numeric ID is refused and nothing runs. A later scan that pauses right after
        /// listing a row and then resumes must still list that row once, not twice.
        /// </summary>
        [Fact]
        public void BothScans_AnIDThatIsNoNumberIsRefused_AScanPausedAfterAListedRowListsItOnce()
        {
            CashBookTests.NewAccountSet();
            int c = 0, s = 0, other = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "无记录", 预收款 = 8 }, ref c));
            // 无预收 has no prepayment and no records, so it agrees and must stay unlisted. `other`
            // is reused because its ID is never needed.
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "无预收" }, ref other));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "无记录", 预付款 = 9 }, ref s));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "无预付" }, ref other));

            using (var frm = new FrmQ_查询异常预收())
            {
                frm.Show();
                Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
                FormDriver.Field<Control>(frm, "txt_顾客ID").Text = "abc";
                // The refusal raises a dialog that must be answered for PerformClick to return.
                FormDriver.AnswerOk(() => go.PerformClick());
                Assert.Equal("开始检查", go.Text);                  // refused: nothing runs
                // Clearing the ID makes the next run scan every customer.
                FormDriver.Field<Control>(frm, "txt_顾客ID").Text = "";
                AnomalyScanTests.ScanPausedAfterTheFirstListedRow(frm, "dgv_预收差异");
                Assert.Equal("重新检查", go.Text);
                DataGridView diff = FormDriver.Field<DataGridView>(frm, "dgv_预收差异");
                Assert.Equal(1, diff.Rows.Count);
                Assert.Equal(c.ToString(), diff.Rows[0].Cells["顾客ID"].Value.ToString());
            }
            using (var frm = new FrmQ_查询异常预付())
            {
                frm.Show();
                Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
                FormDriver.Field<Control>(frm, "txt_顾客ID").Text = "abc";
                FormDriver.AnswerOk(() => go.PerformClick());
                // The supplier form's starting text is 异常检索, not the customer form's 开始检查.
                Assert.Equal("异常检索", go.Text);
                FormDriver.Field<Control>(frm, "txt_顾客ID").Text = "";
                AnomalyScanTests.ScanPausedAfterTheFirstListedRow(frm, "dgv_预付差异");
                Assert.Equal("检索完成...", FormDriver.Field<Control>(frm, "lb_检索位置").Text);
                DataGridView diff = FormDriver.Field<DataGridView>(frm, "dgv_预付差异");
                Assert.Equal(1, diff.Rows.Count);
                Assert.Equal("无记录", diff.Rows[0].Cells["供应商名称"].Value);
            }
        }
    }
}
