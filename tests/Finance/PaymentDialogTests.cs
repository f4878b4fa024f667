// The generic payment dialog of 004 (FrmD_公共付款对话框 with Rule_公共付款) as Frm_顾客预收管理 uses it:
// a customer prepayment entered in the dialog and saved by 008 CaiWu.预收预付.
using System.Windows.Forms;
using Finance;
using Parameters;
using Parameters.CaiWu;
using Xunit;

namespace Tests.Finance004
{
    /// <summary>
    /// The Database collection runs these tests one at a time, since each rebuilds the account set
    /// and assigns the static biz_Right.os_NowOperatorRights.
    /// </summary>
    [Collection("Database")]
    public class PaymentDialogTests
    {
        [Fact]
        public void CustomerPrepayment_ThroughThePaymentDialog_RaisesThePrepaymentAndTheChosenAccount()
        {
            CashBookTests.NewAccountSet();
            int cash = CashBookTests.NewAccount("小金库", "现金柜");
            int customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三" }, ref customerID));
            // The rights are static and are set before the dialog is built, so rights that an
            // earlier test assigned do not carry into it.
            biz_Right.os_NowOperatorRights = new os_Right();

            stru_付款参数集 pay;
            // The last argument is the amount due, 0m here: for 顾客_预收 no bill stands behind the
            // payment, so the amount comes only from the text typed below.
            using (var frm = new FrmD_公共付款对话框(enumFinanceRec.顾客_预收, null, biz_Customer.Query_oByID(customerID.ToString()), 0m))
            {
                // Show creates the controls and raises Load, so the combo box is filled before an
                // account is picked by name.
                frm.Show();
                var cb = FormDriver.Field<ComboBox>(frm, "cb_付款方式");
                // FindStringExact gives -1 when no item matches; nothing would then be selected
                // and the check on 资产分类ID would fail.
                cb.SelectedIndex = cb.FindStringExact("现金柜");
                FormDriver.Field<TextBox>(frm, "txt_实际收付金额").Text = "100";
                // The OK click runs inside AnswerOk, so any confirmation the dialog raises is
                // answered OK instead of blocking the test thread.
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The returned struct is read while the form is still alive, before the using
                // block disposes it.
                pay = frm._stru_返回参数;
            }
            Assert.Equal(cash, pay.资产分类ID);
            Assert.Equal(customerID, pay.顾客或供应商ID);

            // An empty strMsg means the save succeeded; the customer's 预收款 and the chosen
            // account's balance both rise by the 100 typed.
            Assert.Equal("", 预收预付.Save_Transact_顾客_预收款(pay).strMsg);
            Assert.Equal(100, biz_Customer.Query_oByID(customerID.ToString()).预收款);
            Assert.Equal(100, CashBookTests.Balance(cash));
        }

        [Fact]
        public void PaymentDialog_RefusesAZeroAmount()
        {
            CashBookTests.NewAccountSet();
            int customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三" }, ref customerID));
            biz_Right.os_NowOperatorRights = new os_Right();
            using (var frm = new FrmD_公共付款对话框(enumFinanceRec.顾客_预收, null, biz_Customer.Query_oByID(customerID.ToString()), 0m))
            {
                frm.Show();
                FormDriver.Field<TextBox>(frm, "txt_实际收付金额").Text = "0";
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                // DialogResult stays None, so the click with a zero amount did not close the
                // dialog.
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
        }

        [Fact]
        public void PaymentDialog_ClearingThePaidAmount_ShowsTheWholeDueAsDebt_AndOkAsksForAnAmount()
        {
            CashBookTests.NewAccountSet();
            int customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三" }, ref customerID));
            biz_Right.os_NowOperatorRights = new os_Right();
            // With 结存管理回款 and 100 due, the debt box shows the amount due minus the amount paid.
            using (var frm = new FrmD_公共付款对话框(enumFinanceRec.结存管理回款, null, biz_Customer.Query_oByID(customerID.ToString()), 100m))
            {
                frm.Show();                                                          // this rule shows the debt box
                TextBox paid = FormDriver.Field<TextBox>(frm, "txt_实际收付金额");
                paid.Text = "30";
                // 100 − 30 = 70, shown with two decimals.
                Assert.Equal("70.00", FormDriver.Field<Control>(frm, "txt_欠款金额").Text);
                paid.Text = "";
                // An empty paid box counts as 0, so the whole 100 is owed, and OK below leaves the
                // dialog open.
                Assert.Equal("100.00", FormDriver.Field<Control>(frm, "txt_欠款金额").Text);
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
        }
    }
}
