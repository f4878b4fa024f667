// The receivable ledger of 004 (FrmQ_往来记录_应收): a customer's sales bills, each with the receipts that paid it
// (views 销售票 and 收款流水单), as it lists them for the customer chosen on 查询 when opened from the menu; the footer's totals count each bill
// once and 顾客欠款 is what is still owed; 仅显示应收收款记录 leaves the bills no receipt paid; no customer lists nothing;
// 作废 on a receipt voids it (the bill owes again).
using System;
using System.Linq;
using System.Windows.Forms;
using Finance;
using Parameters;
using Parameters.CaiWu;
using Xunit;

namespace Tests.Finance004
{
    [Collection("Database")]
    public class ReceivableLedgerTests
    {
        static int NewBill(int customerID, string no, decimal amount, decimal owed)
        {
            int id = 0;
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 顾客ID = customerID, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 票号 = no, 销售方式 = "销售出库", 票状态 = "已审核", 销售金额 = amount, 收款额 = amount - owed, 欠款额 = owed }, ref id));
            return id;
        }

        static void Receive(int customerID, int billID, decimal amount)
        {
            Assert.Equal("", 销售收款.Save_Transact_顾客_对销售票付款(new stru_付款参数集
            {
                资产分类ID = 1, 财务记录类型 = enumFinanceRec.顾客_销售, 付款方式 = "现金", 备注 = "", 付款人 = "", 收款人 = "", 顾客或供应商 = "张三",
                顾客或供应商ID = customerID, 日期 = DateTime.Today, 金额 = amount, 票付款明细 = new[] { new stru_单票付款信息 { 票ID = billID, 付款额 = amount } }
            }).strMsg);
        }

        static string[] Rows(DataGridView dgv, string column)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void Ledger_FromTheMenu_ListsTheChosenCustomersBillsWithTheirReceipts_TheTotalsCountEachBillOnce()
        {
            CashBookTests.NewAccountSet();
            int customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三", 默认资产分类ID = 1, 应收额 = 100 }, ref customerID));
            int a = NewBill(customerID, "S1", 100, 100), b = NewBill(customerID, "S2", 50, 0);
            Receive(customerID, a, 60);
            Receive(customerID, a, 30);

            int otherID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "李四", 默认资产分类ID = 1 }, ref otherID));
            NewBill(otherID, "S3", 70, 70);

            using (var frm = new FrmQ_往来记录_应收())
            {
                FormDriver.OpenFromMenu(frm);
                FormDriver.Choose("张三", () => FormDriver.Field<Button>(frm, "btn_查询").PerformClick());
                DataGridView dgv = frm.dgv_往来;
                // bill S1 once for each receipt (its amount on the first row only), bill S2 with none
                Assert.Equal(new[] { "S1", "", "S2" }, Rows(dgv, "票号_票"));
                Assert.Equal(new[] { "", "30", "60" }, Rows(dgv, "付款额_单").Select(s => s == "" ? "" : decimal.Parse(s).ToString("0")).OrderBy(s => s).ToArray());
                Assert.Equal("销售票:S1", Convert.ToString(dgv.Rows[0].Cells["备注_单"].Value));
                string total = FormDriver.Field<TextBox>(frm, "txt_往来").Text;
                Assert.Contains("销售额:    150.00", total);
                Assert.Contains("顾客收款:    50.00", total);
                Assert.Contains("顾客欠款:    10.00", total);              // 150 sold, 50 paid at the sale, 90 received later

                FormDriver.Field<CheckBox>(frm, "chk_仅显示应收收款记录").Checked = true;
                Assert.Equal(2, dgv.Rows.Count);

                frm.RefreshAll(0);
                Assert.Null(dgv.DataSource);
            }
            // balances agree with the receipts: the bill owes 10, the customer 10, the cash account holds 90
            Assert.Equal(10, biz_Piao_Out.Query_oByID(a.ToString()).欠款额);
            Assert.Equal(10, biz_Customer.Query_oByID(customerID.ToString()).应收额);
            Assert.Equal(90, CashBookTests.Balance(1));
        }

        [Fact]
        public void Void_OfAReceipt_TheBillOwesAgain_TheFooterShowsIt()
        {
            CashBookTests.NewAccountSet();
            int customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三", 默认资产分类ID = 1, 应收额 = 150 }, ref customerID));
            int a = NewBill(customerID, "S1", 150, 150);
            Receive(customerID, a, 150);
            Frame.global_Set.sNowOperatorID = "1";
            biz_Right.os_NowOperatorRights = new os_Right { objs = new[] { new o_Right { 权限类别 = "应收往来", 业务权限名称 = "作废" } } };

            using (var frm = new FrmQ_往来记录_应收())
            {
                FormDriver.OpenFromMenu(frm);
                FormDriver.Choose("张三", () => FormDriver.Field<Button>(frm, "btn_查询").PerformClick());
                Assert.Contains("顾客欠款:    0.00", FormDriver.Field<TextBox>(frm, "txt_往来").Text);
                frm.dgv_往来.Rows[0].Selected = true;
                FormDriver.AnswerOk(() => FormDriver.Field<Button>(frm, "btn_作废").PerformClick());
                Assert.Contains("顾客欠款:    150.00", FormDriver.Field<TextBox>(frm, "txt_往来").Text);
            }
            Assert.Equal(150, biz_Piao_Out.Query_oByID(a.ToString()).欠款额);
            Assert.Equal(0, CashBookTests.Balance(1));
        }
    }
}
