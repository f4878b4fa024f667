// Job: the second sales-bill list (Stock.OutLib.Frm_OutLib) opened the way a menu opens a form: 新票 opens the outbound
// bill editor; a saved bill is listed with the drafts and with today's bills; once audited, the list's 反审核 puts the
// stock back and returns it to the drafts; a draft is deleted from the list.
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
    public class OutLibSecondListTests
    {
        /// <summary>
        /// Returns the goods' quantity in warehouse 1, or 0 when the goods have no stock record
        /// there.
        /// </summary>
        static decimal StockOf(int goodsID)
        {
            o_NowLib o = 库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1 });
            return o == null ? 0 : o.数量;
        }

        [Fact]
        public void NewBill_ListedAsDraftAndOfToday_Audited_UnauditFromTheList_DeleteADraft()
        {
            Items.NewAccountSet();
            global_Set.sNowOperatorName = "管理员";
            biz_Right.os_NowOperatorRights = new os_Right();
            int goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 条码 = "6901", 零售价 = 9 }, ref goodsID));
            // SaveNowLib returns an empty string on success. Goods A, retail 9, gets 10 at cost 2
            // in warehouse 1.
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 10, 进价 = 2 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            int customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三" }, ref customerID));

            var list = new Stock.OutLib.Frm_OutLib();
            list.Execute(null, new ControlParameters { Caption = "销售出库", FunctionName = "销售出库" });
            var drafts = Items.Field<ListView>(list, "lstv_草稿");
            // lstv_已收款 is the list that shows today's bills.
            var ofToday = Items.Field<ListView>(list, "lstv_已收款");
            Assert.Empty(drafts.Items);

            Items.Click(list, "btn_新票");
            var bill = Application.OpenForms.OfType<Frm_OutLib_EditX>().Single();
            // The customer dialog that 顾客 opens is answered with this customer.
            Items.Answer("FrmD_ChooseCustomer", f =>
            {
                ((Common.FrmD_ChooseCustomer)f).oCustomer = biz_Customer.Query_oByID(customerID.ToString());
                f.DialogResult = DialogResult.OK;
            });
            Items.Click(bill, "btn_顾客");
            var dgv = Items.Field<DataGridView>(bill, "dgv_Main");
            // The first row's 商品名 cell is made current before the goods are added.
            dgv.CurrentCell = dgv.Rows[0].Cells["商品名"];
            int col = 0;
            // A is added with its stock record, as the goods picker would add it; an empty string
            // means the line was not refused.
            Assert.Equal("", bill.mod_销售明细.do_新增一行商品_商品选择窗口(biz_Goods.Query_oByID(goodsID.ToString()),
                库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1 }), "6901", true, ref col));
            // A quantity of 2 makes the bill 2 × 9 = 18.
            dgv.Rows[0].Cells["数量"].Value = 2m;
            Items.Click(bill, "btn_保存");
            bill.Close();
            // The saved bill is the only draft, and its Tag holds the bill ID. The same bill is
            // also the only bill of today.
            int id = Convert.ToInt32(drafts.Items.Cast<ListViewItem>().Single().Tag);
            Assert.Equal(id.ToString(), ofToday.Items.Cast<ListViewItem>().Single().Tag.ToString());

            int cash = 0;
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 资产类别 = "小金库", 名称 = "现金" }, ref cash));
            // A cash receipt of 18 is saved directly for the bill; an empty string means it was
            // saved.
            Assert.Equal("", new stru_销售收款参数集
            {
                Int_票ID = id, 顾客ID = customerID, 日期 = DateTime.Now.Date, 财务记录类型 = enumFinanceRec.顾客_销售, deci_收款额 = 18, deci_收银 = 18,
                stru_收款方式 = new[] { new stru_销售一种收款信息 { 付款方式 = "现金", 资产分类ID = cash, 金额 = 18 } },
            }.Save());
            Items.Click(list, "btn_刷新");
            // After the refresh, the bill has left the drafts and 2 of the 10 are gone, so saving
            // the receipt audited the bill.
            Assert.Empty(drafts.Items);
            Assert.Equal(8, StockOf(goodsID));

            ofToday.Items[0].Selected = true;
            Items.Field<Control>(list, "btn_反审核").Enabled = true;   // the menu definition here grants 销售反审核权 to no one
            Items.Click(list, "btn_反审核");
            // Unauditing puts the 2 back and makes the bill a draft again, listed once more among
            // the drafts.
            Assert.Equal(10, StockOf(goodsID));
            Assert.Equal("草稿", biz_Piao_Out.Query_oByID(id.ToString()).票状态);
            Assert.Single(drafts.Items);

            drafts.Items[0].Selected = true;
            // The delete question is answered OK; the bill then disappears from both the database
            // and the list.
            Items.Answer("MessageBoxForm", f => f.DialogResult = DialogResult.OK);
            Items.Click(list, "btn_删除");
            Assert.Null(biz_Piao_Out.Query_oByID(id.ToString()));
            Assert.Empty(drafts.Items);
            list.Dispose();
        }
    }
}
