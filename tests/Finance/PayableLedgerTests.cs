// The payable ledger of 004 (FrmQ_往来记录_应付): for the supplier it is given (RefreshAll) or, opened from the menu, chosen on 查询, the audited stock-in bills
// and the payments to the supplier in the date range, with the totals under the grid; void of a payment made against
// bills puts the bills' debt and the paying account back, so the ledger's closing payable again matches the bills.
using System;
using System.Linq;
using System.Windows.Forms;
using Finance;
using Parameters;
using Parameters.CaiWu;
using Xunit;

namespace Tests.Finance004
{
    /// <summary>
    /// Belongs to the "Database" collection, so xUnit runs it apart from the other classes that
    /// rebuild the database.
    /// </summary>
    [Collection("Database")]
    public class PayableLedgerTests
    {
        /// <summary>
        /// The bill is created already audited, owing its full 入库金额. 票号 is "R" plus the amount,
        /// which the payment details assert reads back as "R100".
        /// </summary>
        static int NewBill(int supplierID, decimal owed)
        {
            int id = 0;
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = supplierID, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 票号 = "R" + owed, 票状态 = "已审核", 入库金额 = owed, 欠款额 = owed }, ref id));
            return id;
        }

        /// <summary>
        /// Also builds the fresh database, so tests that call Supplier must not call NewAccountSet
        /// again.
        /// </summary>
        static int Supplier()
        {
            CashBookTests.NewAccountSet();
            int supplierID = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "供应商A", 默认资产分类ID = 1 }, ref supplierID));
            return supplierID;
        }

        /// <summary>
        /// Pays one bill in full through the supplier dialog. The structure it builds is read and
        /// saved before the using block disposes the form, and an empty message means the save
        /// succeeded.
        /// </summary>
        static void Pay(int supplierID, int billID, decimal owed)
        {
            using (var frm = new FrmD_SupplierPay { _oSupplier = biz_Supplier.Query_oByID(supplierID.ToString()), _strPiaoIDs = billID.ToString(), _JinE_总应付金额 = owed })
            {
                frm.Show();
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal("", 采购付款.Save_Transact_供应商_对采购票收款(frm.stru_付款信息).strMsg);
            }
        }

        /// <summary>
        /// RefreshAll with the ID loads the ledger without the supplier chooser. Returns the totals
        /// line under the grid.
        /// </summary>
        static string Totals(int supplierID)
        {
            using (var frm = new FrmQ_往来记录_应付())
            {
                frm.Show();
                frm.RefreshAll(supplierID);
                return FormDriver.Field<Frame.TextBoxLine>(frm, "txt_往来").Text;
            }
        }

        [Fact]
        public void Ledger_FromTheMenu_ListsTheChosenSuppliersBillsAndPayment_TheClosingPayableIsWhatTheBillsStillOwe()
        {
            // A gets bills of 100 and 50 and pays the 100. B's 70 must stay out of A's ledger.
            int supplierID = Supplier(), otherID = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "供应商B", 默认资产分类ID = 1 }, ref otherID));
            int a = NewBill(supplierID, 100);
            NewBill(supplierID, 50);
            NewBill(otherID, 70);
            Pay(supplierID, a, 100);

            using (var frm = new FrmQ_往来记录_应付())
            {
                FormDriver.OpenFromMenu(frm);
                FormDriver.Choose("供应商A", () => FormDriver.Field<Button>(frm, "btn_查询").PerformClick());
                DataGridView dgv = FormDriver.Field<DataGridView>(frm, "dgv_往来");
                // 3 rows: A's two bills and its one payment.
                Assert.Equal(3, dgv.Rows.Count);
                DataGridViewRow payment = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["往来类型"].Value.ToString() == "付款");
                Assert.Equal("已审核", payment.Cells["说明"].Value);
                // 本期应付 150 = 100 + 50, the payment is 100, and 期末应付 = 150 - 100 = 50.
                Assert.Contains("本期应付 150.00 本期付款 100.00 期末应付 50.00", FormDriver.Field<Frame.TextBoxLine>(frm, "txt_往来").Text);

                // the payment row's 收款或付款 cell opens the payment's details (FrmD_YingSF_PiaoDetail): the bill it paid
                string[] detail = null;
                // The cell click returns only once the details form closes. The timer therefore
                // finds the visible form from inside that wait, reads its grid, stops itself and
                // closes the form.
                var t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    var d = Application.OpenForms.OfType<FrmD_YingSF_PiaoDetail>().FirstOrDefault(f => f.Visible);
                    if (d == null) return;
                    t.Stop();
                    detail = FormDriver.Field<DataGridView>(d, "dgv_detail_One").Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells["票号"].Value + ":" + Convert.ToDecimal(r.Cells["本次付款"].Value).ToString("0")).ToArray();
                    d.Close();
                };
                t.Start();
                // OnCellClick is protected, so it is called by reflection to raise CellClick as a
                // user's click on that cell would.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns["收款或付款"].Index, payment.Index) });
                t.Dispose();
                Assert.Equal(new[] { "R100:100" }, detail);
            }
            Assert.Equal(0, biz_Piao_In.Query_oByID(a.ToString()).欠款额);
            // The supplier's 已付款 grows by the 100, and account 1 drops from 0 to -100.
            Assert.Equal(-100, CashBookTests.Balance(1));
            Assert.Equal(100, Frame.Database.base_db.dbFunction.GetDecimalValue("select 已付款 from 供应商资料 where 供应商ID = " + supplierID));
        }

        [Fact]
        public void Void_OfAPaymentAgainstABill_TheBillOwesAgainAndTheAccountIsBack()
        {
            int supplierID = Supplier();
            int a = NewBill(supplierID, 100);
            Pay(supplierID, a, 100);
            // Single also asserts that exactly one payment record exists for the supplier.
            o_YingSF_rec rec = biz_YingSF_rec.Query_osByCond("收款或付款='付款' and 单位ID=" + supplierID).objs.Single();
            // An empty message means the record may be voided.
            Assert.Equal("", rec.CheckInvalidate());

            Assert.Equal("", rec.Invalidate());

            // The void puts everything back: the bill owes 100 again, the account returns to 0 and
            // 已付款 to 0.
            Assert.Equal(100, biz_Piao_In.Query_oByID(a.ToString()).欠款额);
            Assert.Equal(0, CashBookTests.Balance(1));
            Assert.Equal(0, Frame.Database.base_db.dbFunction.GetDecimalValue("select 已付款 from 供应商资料 where 供应商ID = " + supplierID));
            Assert.Equal("已作废", biz_YingSF_rec.Query_oByID(rec.付款记录ID.ToString()).状态);
            Assert.NotEqual("", biz_YingSF_rec.Query_oByID(rec.付款记录ID.ToString()).CheckInvalidate());   // once only
            // The voided payment no longer counts, so 期末应付 is the bill's 100 again.
            Assert.Contains("期末应付 100.00", Totals(supplierID));
        }

        [Fact]
        public void Void_OfARecordThatPaidNoBill_IsRefused()
        {
            int supplierID = Supplier();
            int id = 0;
            // A payment record written directly, linked to no bill.
            Assert.True(biz_YingSF_rec.Add(new o_YingSF_rec { 单位ID = supplierID, 收款或付款 = "付款", 日期 = DateTime.Today, 金额 = 30, 付款方式 = "现金" }, ref id));
            Assert.NotEqual("", biz_YingSF_rec.Query_oByID(id.ToString()).Invalidate());
            // The refused void leaves 已红冲 at 0.
            Assert.Equal(0, biz_YingSF_rec.Query_oByID(id.ToString()).已红冲);
        }

        [Fact]
        public void VoidButton_WithoutTheRight_ChangesNothing()
        {
            int supplierID = Supplier();
            int a = NewBill(supplierID, 100);
            Pay(supplierID, a, 100);
            os_Right rights = biz_Right.os_NowOperatorRights;
            // An empty rights list, restored in finally so later tests keep the earlier rights.
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                var frm = new FrmQ_往来记录_应付();
                frm.Show();
                frm.RefreshAll(supplierID);
                DataGridView dgv = FormDriver.Field<DataGridView>(frm, "dgv_往来");
                dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["往来类型"].Value.ToString() == "付款").Selected = true;
                // btn_作废_Click is private, so it is invoked by reflection with a null sender.
                // AnswerOk dismisses any message it raises.
                FormDriver.AnswerOk(() => frm.GetType().GetMethod("btn_作废_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty }));
                frm.Dispose();
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
            // The payment still stands: the bill owes 0 and account 1 stays at -100.
            Assert.Equal(0, biz_Piao_In.Query_oByID(a.ToString()).欠款额);
            Assert.Equal(-100, CashBookTests.Balance(1));
        }
    }
}
