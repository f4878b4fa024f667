// Customer bill payment of 004: the bill list Frm_CustomerPiaoPay lists a customer's audited sales bills that still owe;
// the receipt FrmD_CustomerPay builds (its grid's column names are hidden strings here, so the receipt is built as its
// btn_Ok_Click builds it) is booked by 008's 销售收款 as the list books it: the bills owe less, the customer's receivable
// goes down by as much and the account receives the money. A receipt that names another customer's bill books nothing.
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
    /// Part of the "Database" collection, so its fresh database is not shared with a parallel test.
    /// </summary>
    [Collection("Database")]
    public class CustomerPaymentTests
    {
        static int NewCustomer(string name, decimal owed)
        {
            int id = 0;
            // The receivable is written directly, not built up from bills. Account 1 is the
            // default, and receipts below pay into it.
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = name, 默认资产分类ID = 1, 应收额 = owed }, ref id));
            return id;
        }

        static int NewBill(int customerID, decimal amount, decimal owed)
        {
            int id = 0;
            // The bill is created already audited. 收款额 = amount - owed: for (80, 50) that is 30
            // received and 50 owed. 票号 is "S" plus the amount.
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 顾客ID = customerID, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 票号 = "S" + amount, 销售方式 = "销售出库", 票状态 = "已审核", 销售金额 = amount, 收款额 = amount - owed, 欠款额 = owed }, ref id));
            return id;
        }

        // The receipt FrmD_CustomerPay.btn_Ok_Click builds from its grid (本次付款额/优惠额 of each bill).
        static stru_付款参数集 Receipt(int customerID, params stru_单票付款信息[] bills)
        {
            // Header totals are summed from the bills: for 100 and 20 + 5 discount, 金额 = 120 and
            // 优惠额 = 5.
            return new stru_付款参数集
            {
                资产分类ID = 1, 财务记录类型 = enumFinanceRec.顾客_销售, 付款方式 = "现金", 备注 = "", 付款人 = "", 收款人 = "", 顾客或供应商 = "张三",
                顾客或供应商ID = customerID, 日期 = DateTime.Today, 金额 = bills.Sum(b => b.付款额), 优惠额 = bills.Sum(b => b.优惠额), 票付款明细 = bills
            };
        }

        static string[] ListedBills(Frm_CustomerPiaoPay frm)
        {
            // Reads each row's "_id" cell as text, in grid order, so the asserts also check the
            // order.
            return FormDriver.Field<DataGridView>(frm, "dgv_Main").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["_id"].Value.ToString()).ToArray();
        }

        [Fact]
        public void BillList_FromTheMenu_ListsTheChosenCustomersOwedBills_AReceiptPaysThem_TheReceivableAndTheAccountAgree()
        {
            CashBookTests.NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            // A second customer makes the chooser's answer matter.
            NewCustomer("李四", 0);
            int customerID = NewCustomer("张三", 150);
            // The third bill owes nothing, so it must not be listed.
            int a = NewBill(customerID, 100, 100), b = NewBill(customerID, 80, 50), paid = NewBill(customerID, 60, 0);

            using (var frm = new Frm_CustomerPiaoPay())
            {
                // Choose answers the customer chooser with 张三 while the menu opening runs.
                FormDriver.Choose("张三", () => FormDriver.OpenFromMenu(frm));
                Assert.Equal(customerID, frm._oCustomer.顾客ID);
                Assert.Equal(new[] { a.ToString(), b.ToString() }, ListedBills(frm));

                // Bill a is paid in full. Bill b owes 50 - 20 - 5 = 25, and its 收款额 goes from 30
                // to 50, because the discount does not count as received.
                stru_付款返回 ret = 销售收款.Save_Transact_顾客_对销售票付款(Receipt(customerID,
                    new stru_单票付款信息 { 票ID = a, 付款额 = 100 }, new stru_单票付款信息 { 票ID = b, 付款额 = 20, 优惠额 = 5 }));
                Assert.Equal("", ret.strMsg);
                Assert.True(ret.Int_付款记录ID > 0);

                // Re-queries the same form after saving, so paid-off bill a drops out.
                FormDriver.Field<Button>(frm, "btn_查询票").PerformClick();
                Assert.Equal(new[] { b.ToString() }, ListedBills(frm));
            }
            Assert.Equal(0, biz_Piao_Out.Query_oByID(a.ToString()).欠款额);
            o_Piao_Out billB = biz_Piao_Out.Query_oByID(b.ToString());
            Assert.Equal(25, billB.欠款额);
            Assert.Equal(50, billB.收款额);
            Assert.Equal(0, biz_Piao_Out.Query_oByID(paid.ToString()).欠款额);
            // The receivable falls by paid plus discount: 150 - (120 + 5) = 25. The account gets
            // only the money, 120.
            Assert.Equal(25, biz_Customer.Query_oByID(customerID.ToString()).应收额);
            Assert.Equal(120, CashBookTests.Balance(1));
        }

        [Fact]
        public void Receipt_NamingAnotherCustomersBill_BooksNothing()
        {
            CashBookTests.NewAccountSet();
            int customerID = NewCustomer("张三", 100), otherID = NewCustomer("李四", 40);
            int a = NewBill(customerID, 100, 100), other = NewBill(otherID, 40, 40);

            // Mixes one of the customer's own bills with another customer's bill.
            stru_付款返回 ret = 销售收款.Save_Transact_顾客_对销售票付款(Receipt(customerID,
                new stru_单票付款信息 { 票ID = a, 付款额 = 100 }, new stru_单票付款信息 { 票ID = other, 付款额 = 40 }));
            Assert.NotEqual("", ret.strMsg);
            // Nothing moved: neither bill, nor the receivable, nor the account. The whole receipt
            // is rejected, not just the foreign bill.
            Assert.Equal(100, biz_Piao_Out.Query_oByID(a.ToString()).欠款额);
            Assert.Equal(40, biz_Piao_Out.Query_oByID(other.ToString()).欠款额);
            Assert.Equal(100, biz_Customer.Query_oByID(customerID.ToString()).应收额);
            Assert.Equal(0, CashBookTests.Balance(1));
        }

        [Fact]
        public void ReceiptDialog_OnTwoBills_ShowsTheirTotal_ItsGridListsNoBillHere_SoOkReturnsNothing()
        {
            CashBookTests.NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int customerID = NewCustomer("张三", 150);
            int a = NewBill(customerID, 100, 100), b = NewBill(customerID, 80, 50);
            // The two bill IDs are passed comma-joined with their total of 150. Name and total
            // show even though the grid stays empty.
            using (var frm = new FrmD_CustomerPay { _oCustomer = biz_Customer.Query_oByID(customerID.ToString()), _strPiaoIDs = a + "," + b, _JinE_总应收额 = 150 })
            {
                frm.Show();
                Assert.Equal("张三", FormDriver.Field<Control>(frm, "txt_名称").Text);
                Assert.Equal("150.00", FormDriver.Field<Control>(frm, "txt_金额").Text);
                Assert.Equal(0, FormDriver.Field<DataGridView>(frm, "dgv_票").Rows.Count);
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.None, frm.DialogResult);
                // A refused OK leaves the receipt null and bill a untouched.
                Assert.Null(frm.stru_收款信息);
            }
            Assert.Equal(100, biz_Piao_Out.Query_oByID(a.ToString()).欠款额);
        }
    }
}
