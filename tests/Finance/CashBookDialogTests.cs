// The cash book's entry dialogs of 004 as Frm_FinanceRecord opens them: FrmD_Finance_流转 (transfer between
// accounts) and FrmD_Finance_收入支出 (income / expense under a business category), driven through their controls.
using System;
using System.Linq;
using System.Windows.Forms;
using Finance;
using Parameters;
using Xunit;

namespace Tests.Finance004
{
    /// <summary>
    /// The "Database" collection makes xUnit run these tests one after another, since each one
    /// points the shared globals and connection at its own new database.
    /// </summary>
    [Collection("Database")]
    public class CashBookDialogTests
    {
        /// <summary>
        /// Matches on each item's ToString() rather than on SelectedValue. Text that is not in the
        /// list gives IndexOf -1, which clears the selection instead of throwing.
        /// </summary>
        static void Pick(ComboBox cb, string text)
        {
            cb.SelectedIndex = cb.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(text);
        }

        [Fact]
        public void TransferDialog_MovesTheAmountFromOneAccountToTheOther_TheSameAccountIsRefused()
        {
            CashBookTests.NewAccountSet();
            int cash = CashBookTests.NewAccount("小金库", "现金柜");
            int bank = CashBookTests.NewAccount("银行账户", "工行");
            // The static rights object is shared by all tests, so each test installs its own
            // before it builds a dialog.
            biz_Right.os_NowOperatorRights = new os_Right();

            using (var frm = new FrmD_Finance_流转())
            {
                frm.Show();
                Pick(FormDriver.Field<ComboBox>(frm, "cb_从资产分类"), "现金柜");
                // Source and target are the same account. The refused click must leave
                // DialogResult at None, and the final balances (-40/40, not -80/80 or 0) show that
                // this attempt booked nothing.
                Pick(FormDriver.Field<ComboBox>(frm, "cb_到资产分类"), "现金柜");
                FormDriver.Field<TextBox>(frm, "txt_金额").Text = "40";
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.None, frm.DialogResult);

                // Only the target changes: the source account and the amount 40 carry over from
                // the refused attempt on the same open form.
                Pick(FormDriver.Field<ComboBox>(frm, "cb_到资产分类"), "工行");
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Both accounts start from zero, so one transfer of 40 gives 0 - 40 = -40 on the
            // source and 0 + 40 = 40 on the target.
            Assert.Equal(-40, CashBookTests.Balance(cash));
            Assert.Equal(40, CashBookTests.Balance(bank));
        }

        [Fact]
        public void ExpenseDialog_BooksTheAmountNegativeOnTheChosenAccount()
        {
            CashBookTests.NewAccountSet();
            int cash = CashBookTests.NewAccount("小金库", "现金柜");
            biz_Right.os_NowOperatorRights = new os_Right();

            // The business category is set through the initializer, before Show. The negative
            // amount the test expects depends on 采购支出 being an expense.
            using (var frm = new FrmD_Finance_收入支出 { _oJingYing = biz_Finance_JingYing.Query_oByCond("名称 = '采购支出'") })
            {
                frm.Show();
                Pick(FormDriver.Field<ComboBox>(frm, "cb_资产分类"), "现金柜");
                frm.txt_金额.Text = "25";                      // an expense turns the amount negative as it is typed
                // Typing "25" comes back formatted with two decimals and the sign already applied.
                Assert.Equal("-25.00", frm.txt_金额.Text);
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The account started at 0 and the booked amount is -25.
            Assert.Equal(-25, CashBookTests.Balance(cash));
        }

        [Fact]
        public void TransferDialog_OnTodaysDate_IsSavedWithoutAskingToConfirmTheDate()
        {
            CashBookTests.NewAccountSet();
            CashBookTests.NewAccount("小金库", "现金柜");
            CashBookTests.NewAccount("银行账户", "工行");
            biz_Right.os_NowOperatorRights = new os_Right();

            using (var frm = new FrmD_Finance_流转())
            {
                frm.Show();
                Pick(FormDriver.Field<ComboBox>(frm, "cb_从资产分类"), "现金柜");
                Pick(FormDriver.Field<ComboBox>(frm, "cb_到资产分类"), "工行");
                FormDriver.Field<TextBox>(frm, "txt_金额").Text = "40";
                // AnswerOk is not used here. Every modal form the timer finds is counted and
                // closed, so `asked` stays 0 only if saving raised no prompt at all.
                int asked = 0;
                var t = new Timer { Interval = 200 };
                // The WinForms Timer ticks on the UI thread, so it also fires while a modal loop
                // runs inside PerformClick. OpenForms is copied with ToArray because setting
                // DialogResult closes the form and changes that collection.
                t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal) { asked++; f.DialogResult = DialogResult.OK; } };
                t.Start();
                // The timer is stopped and disposed even on failure, so it cannot close forms in a
                // later test.
                try { FormDriver.OkButton(frm).PerformClick(); } finally { t.Stop(); t.Dispose(); }
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(0, asked);
            }
        }
    }
}
