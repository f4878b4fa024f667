// Job: the sales outbound bill (Frm_OutLib_EditX) on a fresh account set: a new bill, the customer, goods as the
// goods picker hands them over (FrmD_SelectGoodsX's choice), the quantity typed into the grid, the salesperson;
// 收款审核 saves the bill and takes the payment through the checkout (FrmD_销售_Pay, answered with a part payment in
// cash), and the audit takes the stock at its cost, leaves the rest owing on the bill and gives the member points;
// 反审核当前单据 puts them back and the bill is a draft again.
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Parameters.KuCun;
using Parameters.XiaoShou;
using Stock;
using Tests.ItemsSetting006;
using Xunit;

namespace Tests.Stock_
{
    [Collection("Database")]
    public class OutLibEditXTests
    {
        static decimal StockOf(int goodsID)
        {
            o_NowLib o = 库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1 });
            return o == null ? 0 : o.数量;
        }

        // Goods A: retail 9, 10 in stock at warehouse 1 at cost 2; a member customer; a new bill with that customer.
        static Frm_OutLib_EditX NewBill(out int goodsID, out int customerID)
        {
            Items.NewAccountSet();
            global_Set.sNowOperatorName = "管理员";
            global_Set.JiFen_JinE = 1;
            biz_Right.os_NowOperatorRights = new os_Right();            // an operator without extra rights
            goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 条码 = "6901", 零售价 = 9 }, ref goodsID));
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 10, 进价 = 2 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三", 是否正式会员 = 1 }, ref customerID));

            var frm = new Frm_OutLib_EditX();
            frm.Show();
            int cid = customerID;
            Items.Answer("FrmD_ChooseCustomer", f =>
            {
                ((Common.FrmD_ChooseCustomer)f).oCustomer = biz_Customer.Query_oByID(cid.ToString());
                f.DialogResult = DialogResult.OK;
            });
            Items.Click(frm, "btn_顾客");
            return frm;
        }

        [Fact]
        public void NewBill_GoodsFromThePicker_CheckoutAudits_StockCostBalancePoints_UnauditPutsThemBack()
        {
            int goodsID, customerID;
            Frm_OutLib_EditX frm = NewBill(out goodsID, out customerID);
            Assert.Contains("张三", Items.Field<TextBox>(frm, "txt_顾客").Text);
            var dgv = Items.Field<DataGridView>(frm, "dgv_Main");

            // What the editor does with the picker's choice (the picker's own window reads its columns by hidden names
            // and does not open here): the goods and its stock batch go on the empty line at the customer's price.
            dgv.CurrentCell = dgv.Rows[0].Cells["商品名"];
            int col = 0;
            Assert.Equal("", frm.mod_销售明细.do_新增一行商品_商品选择窗口(biz_Goods.Query_oByID(goodsID.ToString()),
                库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1 }), "6901", true, ref col));
            Assert.Equal(goodsID, Convert.ToInt32(dgv.Rows[0].Cells["商品ID"].Value));
            Assert.Equal(9m, Convert.ToDecimal(dgv.Rows[0].Cells["单价"].Value));
            dgv.Rows[0].Cells["数量"].Value = 3m;                   // typed: the line's amount follows
            Assert.Equal(27m, Convert.ToDecimal(dgv.Rows[0].Cells["销售金额"].Value));
            Items.Field<ComboBox>(frm, "cb_业务员").Text = "李四";

            int cash = 0;
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 资产类别 = "小金库", 名称 = "现金" }, ref cash));
            Items.Answer("FrmD_销售_Pay", f =>
            {
                var pay = (Finance.FrmD_销售_Pay)f;
                Assert.Equal(27m, pay._YingShouFuJinE);
                pay.stru_销售收款 = new stru_销售收款参数集
                {
                    Int_票ID = pay._票ID, 顾客ID = customerID, 日期 = pay._日期, 财务记录类型 = enumFinanceRec.顾客_销售,
                    deci_收款额 = 20, deci_收银 = 20, deci_欠款额 = 7,
                    stru_收款方式 = new[] { new stru_销售一种收款信息 { 付款方式 = "现金", 资产分类ID = cash, 金额 = 20 } },
                };
                f.DialogResult = DialogResult.OK;
            });
            Items.Click(frm, "btn_销售收款");

            o_Piao_Out bill = biz_Piao_Out.Query_osByCond("顾客ID=" + customerID).objs.Single();
            Assert.Equal("已审核", bill.票状态);
            Assert.Equal("李四", bill.业务员);
            Assert.Equal(27, bill.销售金额);
            Assert.Equal(6, bill.成本金额);                          // 3 at the stock's cost 2
            Assert.Equal(7, StockOf(goodsID));
            o_Customer c = biz_Customer.Query_oByID(customerID.ToString());
            Assert.Equal(7, c.应收额);
            Assert.Equal(27, c.积分);
            Assert.True(dgv.ReadOnly);                              // an audited bill is shown read-only
            Assert.Equal("1", frm.Controls.Find("txt_品种", true)[0].Text);   // its totals still count its line

            Items.Call(frm, "btnI_反审核当前单据_Click", null, EventArgs.Empty);
            Assert.Equal("草稿", biz_Piao_Out.Query_oByID(bill.销售票ID.ToString()).票状态);
            Assert.Equal(10, StockOf(goodsID));
            c = biz_Customer.Query_oByID(customerID.ToString());
            Assert.Equal(0, c.应收额);
            Assert.Equal(0, c.积分);
            Assert.False(dgv.ReadOnly);                             // a draft again, to be changed
            Assert.Equal(1, dgv.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            frm.Dispose();
        }

        // The goods on the bill's empty line, as the picker's choice hands it over (see the first case).
        static DataGridView AddLine(Frm_OutLib_EditX frm, int goodsID)
        {
            var dgv = Items.Field<DataGridView>(frm, "dgv_Main");
            dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells["商品名"];
            int col = 0;
            Assert.Equal("", frm.mod_销售明细.do_新增一行商品_商品选择窗口(biz_Goods.Query_oByID(goodsID.ToString()),
                库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1 }), "6901", true, ref col));
            return dgv;
        }

        // 顾客's button with a chosen customer; on a bill with goods the change is asked (确定要更换顾客吗？) and answered.
        static void ChooseCustomer(Frm_OutLib_EditX frm, int customerID, DialogResult? changeAnswer)
        {
            Items.Answer("FrmD_ChooseCustomer", f =>
            {
                ((Common.FrmD_ChooseCustomer)f).oCustomer = biz_Customer.Query_oByID(customerID.ToString());
                if (changeAnswer != null) Items.Answer("MessageBoxForm", m => m.DialogResult = changeAnswer.Value);
                f.DialogResult = DialogResult.OK;
            });
            Items.Click(frm, "btn_顾客");
        }

        [Fact]
        public void ChangingTheCustomerOfABillWithGoods_CancelKeepsTheCustomer_OkTakesTheNewOne()
        {
            int goodsID, customerID, other = 0;
            Frm_OutLib_EditX frm = NewBill(out goodsID, out customerID);
            AddLine(frm, goodsID);
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "李四" }, ref other));
            ChooseCustomer(frm, other, DialogResult.Cancel);
            Assert.StartsWith("张三", Items.Field<TextBox>(frm, "txt_顾客").Text);
            ChooseCustomer(frm, other, DialogResult.OK);    // the lines are priced again for him
            Assert.StartsWith("李四", Items.Field<TextBox>(frm, "txt_顾客").Text);
            frm.Dispose();
        }

        [Fact]
        public void NewBillAfterACustomerWithADiscount_TheDefaultCustomerPaysTheRetailPrice()
        {
            int goodsID, customerID, member = 0;
            Frm_OutLib_EditX frm = NewBill(out goodsID, out customerID);
            Assert.True(biz_CustomerType.Add(new o_CustomerType { 类型名称 = "会员", 折扣 = 0.8m }));
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "王五", 顾客类型ID = 1 }, ref member));
            Common.ComRefresh_小资料仓库.Refresh_小资料仓库员工("客户类型");    // as 批量设定顾客类型 loads the types
            try
            {
                ChooseCustomer(frm, member, null);
                Assert.Contains("[80折]", Items.Field<TextBox>(frm, "txt_顾客").Text);
                Items.Click(frm, "btn_新单");
                Assert.Equal(9m, Convert.ToDecimal(AddLine(frm, goodsID).Rows[0].Cells["单价"].Value));
            }
            finally
            {
                Common.ComRefresh_小资料仓库._os_顾客类型 = null;
                frm.Dispose();
            }
        }

        [Fact]
        public void ClosingABillWithoutGoods_SavesNothing()
        {
            int goodsID, customerID;
            Frm_OutLib_EditX frm = NewBill(out goodsID, out customerID);
            frm.Close();
            Assert.False(frm.Visible);
            os_Piao_Out bills = biz_Piao_Out.Query_osByCond("1=1");
            Assert.True(bills == null || bills.objs.Length == 0);
        }
    }
}
