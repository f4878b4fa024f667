// The payment dialog FrmD_公共付款对话框 as the stock-in bill's audit (011 Frm_InLib_Edit) opens it on a purchase bill:
// it proposes the bill's amount with its decimals (30.00, not 3000), hands that back on OK, and the payment booked
// by 008's 采购付款 takes that much from the account and the bill's debt.
using System;
using System.Windows.Forms;
using Finance;
using Parameters;
using Parameters.CaiWu;
using Xunit;

namespace Tests.Finance004
{
    [Collection("Database")]
    public class PurchasePaymentAmountTests
    {
        [Fact]
        public void PurchaseBillOf30_ThePaymentDialogProposes30_AndThePaymentBooks30()
        {
            CashBookTests.NewAccountSet();
            int supplierID = 0, billID = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "供应商A", 默认资产分类ID = 1 }, ref supplierID));
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = supplierID, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 票号 = "R30", 票状态 = "已审核", 入库金额 = 30.00m, 欠款额 = 30.00m }, ref billID));
            biz_Right.os_NowOperatorRights = new os_Right();
            o_Supplier supplier = biz_Supplier.Query_oByID(supplierID.ToString());

            stru_付款参数集 pay;
            using (var frm = new FrmD_公共付款对话框(enumFinanceRec.供应商_采购, supplier, null, 30.00m))
            {
                frm.Show();
                Assert.Equal(30.00m, decimal.Parse(FormDriver.Field<TextBox>(frm, "txt_实际收付金额").Text));
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                pay = frm._stru_返回参数;
            }
            Assert.Equal(30.00m, pay.金额);

            pay.财务记录类型 = enumFinanceRec.供应商_采购;
            pay.票付款明细 = new[] { new stru_单票付款信息 { 票ID = billID, 付款额 = pay.金额 } };
            Assert.Equal("", 采购付款.Save_Transact_供应商_对采购票收款(pay).strMsg);
            Assert.Equal(0, biz_Piao_In.Query_oByID(billID.ToString()).欠款额);
            Assert.Equal(-30.00m, CashBookTests.Balance(pay.资产分类ID));
        }
    }
}
