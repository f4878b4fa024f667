// The checkout of 004 (FrmD_销售_Pay) as the POS and the sales bill open it: the cashier's tender gives the change
// or the debt; OK builds the receipt (stru_销售收款) that the sales audit (销售出库.Auditing_Trans_销售审核) books.
using System;
using System.Windows.Forms;
using Finance;
using Frame;
using Frame.Database;
using Parameters;
using Parameters.KuCun;
using Parameters.XiaoShou;
using Xunit;

namespace Tests.Finance004
{
    /// <summary>
    /// Runs in the "Database" collection with the other test classes, so their fresh databases
    /// never overlap.
    /// </summary>
    [Collection("Database")]
    public class CheckoutDialogTests
    {
        /// <summary>
        /// Every input is set through the initializer before the tests call Show: a retail POS
        /// checkout for customer 1 (unless given), dated today.
        /// </summary>
        static FrmD_销售_Pay Checkout(decimal due, int customerID = 1)
        {
            return new FrmD_销售_Pay { _YingShouFuJinE = due, _oCustomer = biz_Customer.Query_oByID(customerID.ToString()), _PiaoType = "零售", _IS_POS销售 = true, _日期 = DateTime.Today };
        }

        /// <summary>
        /// Creates goods priced at amount, 5 in stock in warehouse 1, a draft (草稿) bill and one
        /// sold unit on it. With cost 0 the profit equals the amount. Returns the bill ID for the
        /// audit.
        /// </summary>
        internal static int NewSale(decimal amount, int customerID = 1)
        {
            int goodsID = 0, piaoID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = amount }, ref goodsID));
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 5, 进价 = 0 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 顾客ID = customerID, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 操作员 = "管理员", 票状态 = "草稿", 销售方式 = "现场零售", 品种数 = 1, 销售金额 = amount, 成本金额 = 0, 利润 = amount }, ref piaoID));
            Assert.True(biz_Zhang_Out.Add(new o_Zhang_Out { 销售票ID = piaoID, 商品ID = goodsID, 仓库ID = 1, 数量 = 1, 卖价 = amount, 进价 = 0, 销售金额 = amount, 成本金额 = 0, 利润 = amount, 时间 = DateTime.Now }));
            return piaoID;
        }

        [Fact]
        public void CashTender_GivesTheChange_TheAuditBooksTheSaleOnTheCashAccount()
        {
            CashBookTests.NewAccountSet();
            int piaoID = NewSale(15);
            stru_销售收款参数集 pay;
            using (var frm = Checkout(15))
            {
                frm._票ID = piaoID;
                frm.Show();
                // Without any change by the test, the first payment line is 现金.
                Assert.Equal("现金", FormDriver.Field<ComboBox>(frm, "cb_收款方式1").Text);
                FormDriver.Field<TextBox>(frm, "txt_收款1").Text = "20";
                // Tender 20 against 15 due shows change 20 - 15 = 5.00.
                Assert.Equal("5.00", FormDriver.Field<Control>(frm, "txt_找零").Text);
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                pay = frm.stru_销售收款;
            }
            // 收款额 is the 15 due, not the 20 tendered. The surplus appears only as 找零.
            Assert.Equal(15, pay.deci_收款额);
            Assert.Equal(5, pay.deci_找零);
            Assert.Equal(0, pay.deci_欠款额);
            Assert.Single(pay.stru_收款方式);
            Assert.Equal(15, pay.stru_收款方式[0].金额);      // the cash line keeps 20 less the change

            // An empty message means the audit succeeded. Account 1 already exists after
            // NewAccountSet alone and receives the cash line's 15.
            Assert.Equal("", 销售出库.Auditing_Trans_销售审核(pay));
            Assert.Equal(15, CashBookTests.Balance(1));
            // The audit moves the bill from 草稿 to 已审核.
            Assert.Equal("已审核", biz_Piao_Out.Query_oByID(piaoID.ToString()).票状态);
        }

        [Fact]
        public void ShortTender_IsDebt_ACustomerWithoutCreditIsRefused()
        {
            CashBookTests.NewAccountSet();
            // No bill ID is set. The checkout is refused before anything could be booked.
            using (var frm = Checkout(15))
            {
                frm.Show();
                FormDriver.Field<TextBox>(frm, "txt_收款1").Text = "10";
                // When the tender is short, the change caption switches to the debt caption, and
                // the same box shows 15 - 10 = 5.00 owed.
                Assert.Equal("欠款额(&E)：", FormDriver.Field<Label>(frm, "lb_找零").Text);
                Assert.Equal("5.00", FormDriver.Field<Control>(frm, "txt_找零").Text);
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.None, frm.DialogResult);   // 零售顾客 may not owe
            }
        }

        [Fact]
        public void Discount_AboveTheOperatorsLimitIsRefused_WithinItTheDiscountRidesOnTheFirstLine()
        {
            CashBookTests.NewAccountSet();
            // Sets operator 1's discount limit to 1 and makes operator 1 current, so the dialog
            // checks the discount against that limit.
            Assert.True(base_db.dbFunction.ExecuteSQL("update YPI_Operator set 销售优惠限额 = 1 where 操作员ID = 1"));
            global_Set.sNowOperatorID = "1";
            using (var frm = Checkout(15.5m))
            {
                frm.Show();
                // A discount of 2 plus a tender of 13.5 covers 15.5, but 2 is above the limit of
                // 1, so OK must be refused and the form stay open.
                FormDriver.Field<Control>(frm, "txt_优惠").Text = "2";
                FormDriver.Field<TextBox>(frm, "txt_收款1").Text = "13.5";
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.None, frm.DialogResult);

                // Re-entered on the same form: 0.5 discount plus 15 tender equals 15.5 due. 收款额 is
                // 15, and the 0.5 is carried on the first payment line.
                FormDriver.Field<Control>(frm, "txt_优惠").Text = "0.5";
                FormDriver.Field<TextBox>(frm, "txt_收款1").Text = "15";
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                stru_销售收款参数集 pay = frm.stru_销售收款;
                Assert.Equal(15, pay.deci_收款额);
                Assert.Equal(0.5m, pay.stru_收款方式[0].优惠额);
            }
        }
            [Fact]
        public void SplitTender_CashAndDebt_TheAuditRaisesTheCustomersReceivableAndTheCashAccount()
        {
            CashBookTests.NewAccountSet();
            int customerID = 0;
            // 是否允许欠款 = 1 lets this customer owe, unlike the default customer 1 in the short-tender
            // test.
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "赊账", 是否允许欠款 = 1 }, ref customerID));
            int piaoID = NewSale(30, customerID);
            stru_销售收款参数集 pay;
            using (var frm = Checkout(30, customerID))
            {
                frm._票ID = piaoID;
                frm.Show();
                FormDriver.Field<Control>(frm, "btn_增加付款方式").Focus();
                ((Button)FormDriver.Field<Control>(frm, "btn_增加付款方式")).PerformClick();   // a second payment line
                FormDriver.Field<TextBox>(frm, "txt_收款1").Text = "20";
                ComboBox cb2 = FormDriver.Field<ComboBox>(frm, "cb_收款方式2");
                // FindStringExact returns -1 when 欠款 is missing, which leaves the line without a
                // method.
                cb2.SelectedIndex = cb2.FindStringExact("欠款");
                FormDriver.Field<TextBox>(frm, "txt_收款2").Text = "10";
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                pay = frm.stru_销售收款;
            }
            // 20 cash + 10 debt = 30. Only the 20 counts as received.
            Assert.Equal(10, pay.deci_欠款额);
            Assert.Equal(20, pay.deci_收款额);
            Assert.Equal("", 销售出库.Auditing_Trans_销售审核(pay));
            // The new customer started with no receivable, so after the audit it holds just the 10
            // debt. Account 1 gets only the cash part, 20.
            Assert.Equal(10, biz_Customer.Query_oByID(customerID.ToString()).应收额);
            Assert.Equal(20, CashBookTests.Balance(1));
        }
            [Fact]
        public void PrintAfterPayment_IsRememberedForTheNextCheckout()
        {
            CashBookTests.NewAccountSet();
            using (var frm = Checkout(15))
            {
                frm.Show();
                CheckBox print = FormDriver.Field<CheckBox>(frm, "chk_收款后打印");
                // The first dialog opens unchecked. It is checked and then disposed, and the next
                // dialog must open checked, so the choice outlives the form.
                Assert.False(print.Checked);
                print.Checked = true;
            }
            using (var frm = Checkout(15))
            {
                frm.Show();
                Assert.True(FormDriver.Field<CheckBox>(frm, "chk_收款后打印").Checked);
            }
        }

        [Fact]
        public void ChangeToPrepayment_TheFractionOfTheChangeGoesToPrepayment_TheRestIsGivenBack()
        {
            CashBookTests.NewAccountSet();
            // The global is saved and restored in finally, so other tests see its previous value
            // even if an assert fails.
            bool was = global_Set.is_找零自动变成预收款;
            global_Set.is_找零自动变成预收款 = true;
            try
            {
                using (var frm = Checkout(15))
                {
                    frm.Show();
                    // Tender 20.5 against 15 leaves 5.5 over. The fraction 0.5 goes to prepayment
                    // and the whole 5 is given back as change.
                    FormDriver.Field<TextBox>(frm, "txt_收款1").Text = "20.5";
                    Assert.Equal(0.5m, decimal.Parse(FormDriver.Field<Control>(frm, "txt_进预收款").Text));
                    Assert.Equal(5m, decimal.Parse(FormDriver.Field<Control>(frm, "txt_找零").Text));
                }
            }
            finally { global_Set.is_找零自动变成预收款 = was; }
        }

        [Fact]
        public void PrepaymentTender_MoreThanTheCustomersPrepaymentIsRefused()
        {
            CashBookTests.NewAccountSet();
            // Creates the 预收款 account whose name is then picked as the first payment method.
            CashBookTests.NewAccount("预收款", "顾客预收款");
            int customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "预收客", 预收款 = 5 }, ref customerID));
            using (var frm = Checkout(15, customerID))
            {
                frm.Show();
                ComboBox cb = FormDriver.Field<ComboBox>(frm, "cb_收款方式1");
                cb.SelectedIndex = cb.FindStringExact("顾客预收款");
                FormDriver.Field<TextBox>(frm, "txt_收款1").Text = "15";
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.None, frm.DialogResult);   // only 5 is prepaid
            }
        }
    }
}
