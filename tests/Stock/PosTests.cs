// Job: POS checkout (Frm_LibPOS, menu 前台销售(POS)) on a fresh account set: goods go on the slip the way the goods
// list's Enter does (ChooseCurrentGood_AddNewRow), 收款 saves the bill and opens the checkout (FrmD_销售_Pay, answered
// here as the cashier would, with a cash payment), and the audit takes the stock at its cost and gives the member
// points; 反审核 puts them back. Hold (挂单) and recall (调单) keep a bill as a draft. The cash drawer's LPT port fails.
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
    public class PosTests
    {
        static decimal StockOf(int goodsID)
        {
            o_NowLib o = 库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1 });
            return o == null ? 0 : o.数量;
        }

        static int NewCashAccount()
        {
            int id = 0;
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 资产类别 = "小金库", 名称 = "现金" }, ref id));
            return id;
        }

        // Goods A: retail 9, 10 in stock at warehouse 1 at cost 2; a member customer; a POS with A x3 on the slip.
        static Frm_LibPOS NewPos(out int goodsID, out int customerID)
        {
            Items.NewAccountSet();
            global_Set.sNowOperatorName = "管理员";
            global_Set.iPrintPiaoWithPay = 0;
            global_Set.JiFen_JinE = 1;                                   // a point for each yuan
            goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 条码 = "6901", 零售价 = 9 }, ref goodsID));
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 10, 进价 = 2 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三", 是否正式会员 = 1 }, ref customerID));

            var pos = new Frm_LibPOS();
            pos.Show();
            typeof(Frm_LibPOS).GetField("_oCustomer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(pos, biz_Customer.Query_oByID(customerID.ToString()));
            int stockID = 库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1 }).库存ID;
            for (int i = 0; i < 3; i++) Items.Call(pos, "ChooseCurrentGood_AddNewRow", goodsID, stockID);
            Items.Call(pos, "set_刷新合计");
            return pos;
        }

        // The checkout dialog as the cashier fills it: all in cash.
        static void AnswerCheckout(int cash, int customerID)
        {
            Items.Answer("FrmD_销售_Pay", f =>
            {
                var pay = (Finance.FrmD_销售_Pay)f;
                pay.stru_销售收款 = new stru_销售收款参数集
                {
                    Int_票ID = pay._票ID, 顾客ID = customerID, 日期 = pay._日期, 财务记录类型 = enumFinanceRec.顾客_销售,
                    deci_收款额 = pay._YingShouFuJinE, deci_收银 = pay._YingShouFuJinE,
                    stru_收款方式 = new[] { new stru_销售一种收款信息 { 付款方式 = "现金", 资产分类ID = cash, 金额 = pay._YingShouFuJinE } },
                };
                f.DialogResult = DialogResult.OK;
            });
        }

        [Fact]
        public void Checkout_SavesTheBillAuditsIt_StockCostAndPoints_UnauditPutsThemBack()
        {
            int goodsID, customerID;
            Frm_LibPOS pos = NewPos(out goodsID, out customerID);
            var dgv = Items.Field<DataGridView>(pos, "dgv_Main");
            Assert.Equal(1, dgv.RowCount);                       // the same goods thrice makes one line of 3
            Assert.Equal("3", Convert.ToString(dgv.Rows[0].Cells["数量"].Value));

            AnswerCheckout(NewCashAccount(), customerID);
            Items.Click(pos, "btn_收款");

            Assert.Equal(7, StockOf(goodsID));
            o_Piao_Out bill = biz_Piao_Out.Query_osByCond("顾客ID=" + customerID).objs.Single();
            Assert.Equal("已审核", bill.票状态);
            Assert.Equal(27, bill.销售金额);
            Assert.Equal(6, bill.成本金额);                      // 3 at the stock's cost 2
            Assert.Equal(27, bill.收款额);
            Assert.Equal(27, biz_Customer.Query_oByID(customerID.ToString()).积分);
            Assert.Equal(27, bill.本次积分);
            Assert.Equal(0, dgv.RowCount);                       // a new slip

            // The button is enabled with the right 销售管理/销售反审核权, which the menu definition here grants no one.
            Items.Field<Control>(pos, "btn_反审核").Enabled = true;
            Items.Answer("MessageBoxForm", f => f.DialogResult = DialogResult.OK);
            Items.Click(pos, "btn_反审核");
            Assert.Equal(10, StockOf(goodsID));
            Assert.Equal("草稿", biz_Piao_Out.Query_oByID(bill.销售票ID.ToString()).票状态);
            Assert.Equal(0, biz_Customer.Query_oByID(customerID.ToString()).积分);
            Assert.Equal(1, dgv.RowCount);                       // recalled to be changed
            pos.Dispose();
        }

        [Fact]
        public void HoldKeepsADraftWithoutTakingStock_RecallBringsItBack()
        {
            int goodsID, customerID;
            Frm_LibPOS pos = NewPos(out goodsID, out customerID);
            var dgv = Items.Field<DataGridView>(pos, "dgv_Main");
            Items.Click(pos, "btn_挂单");
            Assert.Equal(0, dgv.RowCount);
            o_Piao_Out bill = biz_Piao_Out.Query_osByCond("顾客ID=" + customerID).objs.Single();
            Assert.Equal("草稿", bill.票状态);
            Assert.Equal(27, bill.销售金额);
            Assert.Equal(10, StockOf(goodsID));

            Items.Click(pos, "btn_调单");
            Assert.Equal(1, dgv.RowCount);
            Assert.Equal(goodsID, Convert.ToInt32(dgv.Rows[0].Cells["商品ID"].Value));
            pos.Dispose();
        }

        [Fact]
        public void CashDrawer_PortFailsHereAsWithoutOne()
        {
            int goodsID, customerID;
            Frm_LibPOS pos = NewPos(out goodsID, out customerID);
            global_Set.str_弹出钱箱密码 = "";
            string shown = null;
            Items.Answer("MessageBoxForm", f => { shown = f.Text + f.Controls.Cast<Control>().Select(c => c.Text).Aggregate("", (a, b) => a + b); f.DialogResult = DialogResult.OK; });
            Items.Click(pos, "btn_钱箱");
            Assert.NotNull(shown);
            dgv_Clear(pos);
        }

        // Enters a value in the quantity/price dialog and presses OK.
        static void AnswerModify(string value)
        {
            Items.Answer("FrmD_ModifyInf", f =>
            {
                f.Controls.Find("txt_值", true)[0].Text = value;
                ((IButtonControl)f.Controls.Find("btn_Ok", true)[0]).PerformClick();
            });
        }

        [Fact]
        public void ChangeQuantity_RecomputesTheLine_MoreThanInStockIsFlagged_PriceNeedsTheRight()
        {
            int goodsID, customerID;
            Frm_LibPOS pos = NewPos(out goodsID, out customerID);
            var dgv = Items.Field<DataGridView>(pos, "dgv_Main");
            dgv.Rows[0].Selected = true;

            AnswerModify("5");
            Items.Click(pos, "btn_改数量");
            Assert.Equal(5m, Convert.ToDecimal(dgv.Rows[0].Cells["数量"].Value));
            Assert.Equal(45m, Convert.ToDecimal(dgv.Rows[0].Cells["金额"].Value));
            Assert.Equal(10m, Convert.ToDecimal(dgv.Rows[0].Cells["成本金额"].Value));

            string hint = null;
            AnswerModify("12");
            Items.Answer("MessageBoxForm", f => { hint = MessageText(f); f.DialogResult = DialogResult.OK; });
            Items.Click(pos, "btn_改数量");
            Assert.Equal(12m, Convert.ToDecimal(dgv.Rows[0].Cells["数量"].Value));
            Assert.Contains("超过库存", hint);

            hint = null;
            Items.Answer("MessageBoxForm", f => { hint = MessageText(f); f.DialogResult = DialogResult.OK; });
            Items.Click(pos, "btn_改单价");                      // no right to change the sale price
            Assert.Contains("没有修改销售价的权限", hint);
            Assert.Equal(9m, Convert.ToDecimal(dgv.Rows[0].Cells["单价"].Value));
            dgv_Clear(pos);
        }

        [Fact]
        public void Gift_OnARecalledLineSoldAtNothing_MarksIt()
        {
            int goodsID, customerID;
            Frm_LibPOS pos = NewPos(out goodsID, out customerID);
            var dgv = Items.Field<DataGridView>(pos, "dgv_Main");
            int free = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "B", 条码 = "6902" }, ref free));   // no retail price
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = free, 仓库ID = 1, 数量 = 5, 进价 = 1 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            Items.Call(pos, "ChooseCurrentGood_AddNewRow", free, 库存管理.Select_NowLib(new o_NowLib { 商品ID = free, 仓库ID = 1 }).库存ID);
            Items.Click(pos, "btn_挂单");
            Items.Click(pos, "btn_调单");
            typeof(Frm_LibPOS).GetField("_IsHave_赠品销售权", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(pos, true);   // role 1's 销售管理/赠品销售权
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["商品ID"].Value) == free);
            dgv.CurrentCell = row.Cells["品名"];
            Items.Click(pos, "btn_赠品");
            Assert.Equal("1", Convert.ToString(row.Cells["赠品标志"].Value));
            Assert.Equal(0m, Convert.ToDecimal(row.Cells["金额"].Value));
            dgv_Clear(pos);
        }

        // Lines just scanned carry no gift flag yet: 赠品 marks the current one (price and amount 0), the other stays;
        // pressed again with no customer chosen it unmarks it at the goods' retail price.
        [Fact]
        public void Gift_OnAScannedLine_MarksIt_UnmarkedWithoutACustomerTakesTheRetailPrice()
        {
            int goodsID, customerID;
            Frm_LibPOS pos = NewPos(out goodsID, out customerID);
            var dgv = Items.Field<DataGridView>(pos, "dgv_Main");
            int other = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "B", 条码 = "6902", 零售价 = 4 }, ref other));
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = other, 仓库ID = 1, 数量 = 5, 进价 = 1 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            Items.Call(pos, "ChooseCurrentGood_AddNewRow", other, 库存管理.Select_NowLib(new o_NowLib { 商品ID = other, 仓库ID = 1 }).库存ID);
            typeof(Frm_LibPOS).GetField("_IsHave_赠品销售权", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(pos, true);
            dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
            Items.Click(pos, "btn_赠品");
            Assert.Equal("1", Convert.ToString(dgv.Rows[0].Cells["赠品标志"].Value));
            Assert.Equal(0m, Convert.ToDecimal(dgv.Rows[0].Cells["金额"].Value));
            Assert.Equal(4m, Convert.ToDecimal(dgv.Rows[1].Cells["金额"].Value));

            typeof(Frm_LibPOS).GetField("_oCustomer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(pos, null);
            Items.Click(pos, "btn_赠品");                          // unmarked with no customer: sold at the retail price again
            Assert.Equal("0", Convert.ToString(dgv.Rows[0].Cells["赠品标志"].Value));
            Assert.Equal(9m, Convert.ToDecimal(dgv.Rows[0].Cells["单价"].Value));
            Assert.Equal(27m, Convert.ToDecimal(dgv.Rows[0].Cells["金额"].Value));
            dgv_Clear(pos);
        }

        static string MessageText(Form box)
        {
            return Convert.ToString(box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box));
        }

        static void dgv_Clear(Frm_LibPOS pos)
        {
            Items.Field<DataGridView>(pos, "dgv_Main").Rows.Clear();
            pos.Dispose();
        }
    }
}
