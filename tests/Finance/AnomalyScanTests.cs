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
    /// <summary>
    /// These scans read every supplier and customer, so they run in the Database collection on a
    /// freshly reset account set.
    /// </summary>
    [Collection("Database")]
    public class AnomalyScanTests
    {
        [Fact]
        public void PayableScan_ListsTheSupplierWhoseBookedPayableDiffersFromItsBills()
        {
            CashBookTests.NewAccountSet();
            int right = 0, wrong = 0;
            // Worked numbers: each supplier gets a bill of 40 paid 20, which leaves 20 owed. For
            // 对, 20 plus the opening debt of 10 gives 30, which matches its booked 30. For 错, 20
            // plus 0 gives 20 against a booked 50, so it is listed with 统计应付额 20.
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "对", 应付额 = 30, 期初欠款额 = 10 }, ref right));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "错", 应付额 = 50 }, ref wrong));
            foreach (int id in new[] { right, wrong })
                Assert.True(base_db.dbFunction.ExecuteSQL("insert into 入库票 (供应商ID, 入库金额, 付款额, 欠款额, 票状态, 票号) values (" + id + ", 40, 20, 20, '已审核', 'R" + id + "')"));

            using (var frm = new FrmQ_查询异常应付())
            {
                frm.Show();
                Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
                // The scan finishes within the click, and the button then reads 查询完成.
                go.PerformClick();
                Assert.Equal("查询完成", go.Text);

                DataGridView diff = FormDriver.Field<DataGridView>(frm, "dgv_应付差异");
                DataGridViewRow row = diff.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(wrong.ToString(), row.Cells["供应商ID"].Value.ToString());
                Assert.Equal(20m, (decimal)row.Cells["统计应付额"].Value);

                // Setting the current cell selects the listed supplier, which fills the ledger
                // grid.
                diff.CurrentCell = row.Cells["供应商名称"];
                DataGridView ledger = FormDriver.Field<DataGridView>(frm, "dgv_往来");
                Assert.Equal(2, ledger.Rows.Count);                   // the opening line and the bill
                // The running balance after the bill is 40, the bill's 入库金额, added to an opening
                // of 0.
                Assert.Equal(40m, System.Convert.ToDecimal(ledger.Rows[1].Cells["结余金额"].Value));
            }
        }
            [Fact]
        public void ReceivableScan_AfterACheckoutOnCredit_TheCustomerAgrees_ABookedReceivableWithoutBillsIsListed()
        {
            CashBookTests.NewAccountSet();
            int good = 0, bad = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "赊账", 是否允许欠款 = 1 }, ref good));
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "错账", 应收额 = 8 }, ref bad));
            // a sale of 15 paid 10 in cash: the audit books 5 owed on the bill and on the customer
            int piaoID = CheckoutDialogTests.NewSale(15, good);
            var pay = new Parameters.XiaoShou.stru_销售收款参数集 { Int_票ID = piaoID, 顾客ID = good, 日期 = System.DateTime.Today, 财务记录类型 = enumFinanceRec.顾客_销售, deci_收款额 = 10, deci_收银 = 10, deci_欠款额 = 5,
                stru_收款方式 = new[] { new Parameters.XiaoShou.stru_销售一种收款信息 { 付款方式 = "现金", 资产分类ID = 1, 金额 = 10 } } };
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(pay));
            Assert.Equal(5, biz_Customer.Query_oByID(good.ToString()).应收额);

            using (var frm = new FrmQ_查询异常应收())
            {
                frm.Show();
                FormDriver.Field<Control>(frm, "txt_顾客ID").Text = "1";
                Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
                go.PerformClick();
                // When its scan is done, the receivables form's button reads 停止检索, unlike the 查询完成
                // of the payables form.
                Assert.Equal("停止检索", go.Text);
                DataGridView diff = FormDriver.Field<DataGridView>(frm, "dgv_应收差异");
                // Only 错账 is listed, because its booked 8 has no bills behind it.
                Assert.Equal(new[] { bad.ToString() }, diff.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["customer_id"].Value.ToString()).ToArray());
            }
        }

        // Runs a scan with its button: the first listed row pauses it (a click), and the scan is then resumed (a click).
        internal static void ScanPausedAfterTheFirstListedRow(Form frm, string grid)
        {
            // The pause works by hooking every table bound to the grid. The first row added to any
            // of those tables clicks the button once. The paused flag keeps later rows from
            // clicking again.
            Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
            bool paused = false;
            DataGridView dgv = FormDriver.Field<DataGridView>(frm, grid);
            dgv.DataSourceChanged += (s, e) =>
            {
                var table = dgv.DataSource as System.Data.DataTable;
                if (table != null) table.RowChanged += (t, r) => { if (!paused) { paused = true; go.PerformClick(); } };
            };
            go.PerformClick();
            // The first click returns only after the pause happened. The second click resumes the
            // scan, which then runs to its end.
            Assert.True(paused);
            go.PerformClick();
        }

        [Fact]
        public void PayableAndReceivableScans_AnIDThatIsNoNumberIsRefused_AScanPausedAfterAListedRowListsItOnce()
        {
            CashBookTests.NewAccountSet();
            int wrong = 0, right = 0, bad = 0, good = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "错", 应付额 = 50 }, ref wrong));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "对" }, ref right));
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "错账", 应收额 = 8 }, ref bad));
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "对账" }, ref good));

            using (var frm = new FrmQ_查询异常应付())
            {
                frm.Show();
                Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
                FormDriver.Field<Control>(frm, "txt_供应商ID").Text = "abc";
                // AnswerOk runs the click and answers the refusal message with OK, so the modal
                // box does not block the test.
                FormDriver.AnswerOk(() => go.PerformClick());
                // The button text stays 查询, so the scan never started on the unreadable id.
                Assert.Equal("查询", go.Text);                      // refused: nothing runs
                FormDriver.Field<Control>(frm, "txt_供应商ID").Text = "";
                ScanPausedAfterTheFirstListedRow(frm, "dgv_应付差异");
                Assert.Equal("查询完成", go.Text);
                // The result holds a single row, so resuming after the pause did not list the same
                // supplier twice.
                Assert.Equal(new[] { wrong.ToString() }, FormDriver.Field<DataGridView>(frm, "dgv_应付差异").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["供应商ID"].Value.ToString()).ToArray());
            }
            using (var frm = new FrmQ_查询异常应收())
            {
                frm.Show();
                Button go = FormDriver.Field<Button>(frm, "btn_控制进度条");
                FormDriver.Field<Control>(frm, "txt_顾客ID").Text = "abc";
                FormDriver.AnswerOk(() => go.PerformClick());
                // On the receivables form, a refused id leaves the button at 开始检索.
                Assert.Equal("开始检索", go.Text);
                FormDriver.Field<Control>(frm, "txt_顾客ID").Text = "1";
                ScanPausedAfterTheFirstListedRow(frm, "dgv_应收差异");
                Assert.Equal("停止检索", go.Text);
                // Only 错账 is listed, once, after the pause and resume.
                Assert.Equal(new[] { bad.ToString() }, FormDriver.Field<DataGridView>(frm, "dgv_应收差异").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["customer_id"].Value.ToString()).ToArray());
            }
        }
    }
}
