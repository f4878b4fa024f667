using System;
using System.Windows.Forms;
using Stock;
using Xunit;
using static Tests.Stock_.PurchaseSet;

namespace Tests.Stock_
{
    // Job: the smart purchase plan (Frm_智能采购计划, menu 智能采购计划): the goods that will not last, what to buy of
    // them, and the purchase prices (latest or lowest) with their supplier.
    [Collection("Database")]
    public class SmartPurchasePlanTests
    {
        // Goods 1 sold 10 in the last days (and 1 long ago, the earliest sale), 2 in stock; goods 2 sold 1 with 50 in
        // stock; goods 1 bought from supplier 1 at 3, later at 2.5, both audited.
        static void History()
        {
            NewAccountSet();
            Sql("insert into [商品基础档案] (品名, 默认进价) values ('A', 4)");
            Sql("insert into [商品基础档案] (品名, 默认进价) values ('B', 1)");
            string old = DateTime.Today.AddDays(-60).ToString("yyyy-MM-dd"), recent = DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd");
            Sql("insert into piao_out (销售票ID, 日期, 票状态) values (1, '" + old + "', '已审核')");
            Sql("insert into piao_out (销售票ID, 日期, 票状态) values (2, '" + recent + "', '已审核')");
            Sql("insert into 销售帐 (销售票ID, 商品ID, 数量) values (1, 1, 1)");
            Sql("insert into 销售帐 (销售票ID, 商品ID, 数量) values (2, 1, 10)");
            Sql("insert into 销售帐 (销售票ID, 商品ID, 数量) values (2, 2, 1)");
            Sql("insert into 商品库存表 (商品ID, 仓库ID, 数量, 进价) values (1, 1, 2, 3)");
            Sql("insert into 商品库存表 (商品ID, 仓库ID, 数量, 进价) values (2, 1, 50, 1)");
            Sql("insert into 入库票 (入库票ID, 供应商ID, 日期, 票状态) values (1, 1, '" + DateTime.Today.AddDays(-20).ToString("yyyy-MM-dd") + "', '已审核')");
            Sql("insert into 入库票 (入库票ID, 供应商ID, 日期, 票状态) values (2, 1, '" + recent + "', '已审核')");
            Sql("insert into 入_账_主 (入库票ID, 商品ID, 数量, 进价) values (1, 1, 5, 3)");
            Sql("insert into 入_账_主 (入库票ID, 商品ID, 数量, 进价) values (2, 1, 5, 2.5)");
        }

        [Fact]
        public void Query_ListsWhatWillNotLastAndWhatToBuy_PricesComeFromThePurchases()
        {
            History();
            Frm_智能采购计划 frm = Open<Frm_智能采购计划>("智能采购计划");
            try
            {
                Get<TextBox>(frm, "txt_够卖多少天").Text = "30";
                Get<TextBox>(frm, "txt_可销天数").Text = "7";
                Click(frm, "btn_查询_Click");

                DataGridView dgv = Get<DataGridView>(frm, "dgv_Main");
                Assert.Equal(1, dgv.RowCount);                                  // goods 2's stock lasts
                DataGridViewRow row = dgv.Rows[0];
                Assert.Equal(1, row.Cells["i_商品ID"].Value);
                Assert.Equal(10m, row.Cells["fl_销售数量"].Value);
                Assert.Equal(8m, row.Cells["fl_采购数量"].Value);              // sold 10, 2 in stock
                Assert.Equal(32m, row.Cells["fl_采购总价"].Value);             // at the default price 4
                Assert.Equal("1", row.Cells["s_供应商编码"].Value);

                Get<TextBox>(frm, "txt_采购记录天数").Text = "30";               // the goods' purchases of 30 days
                Assert.Equal(2, Get<DataGridView>(frm, "dgv_单品历史采购").RowCount);

                // the latest price (answering OK to the overwrite question is not needed: the buttons are driven
                // through their price setter, as both handlers end)
                Call(frm, "set_All价格", new Parameters.db_NowLib().GetTop进价BygSiteCode(3650, Frame.Login.oT_Base_Site.s_编码), "单品最近价格");
                Assert.Equal(2.5m, row.Cells["fl_采购单价"].Value);
                Assert.Equal(20m, row.Cells["fl_采购总价"].Value);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void Prices_LowestInTheDays_OrNoneKeepsTheRow()
        {
            History();
            var db = new Parameters.db_NowLib();
            string today = DateTime.Today.ToString("yyyyMMdd");
            var lowest = db.GetMinPriceProcess(DateTime.Today.AddDays(-30).ToString("yyyyMMdd"), today, "");
            Assert.Equal(2.5m, Convert.ToDecimal(lowest.Tables[0].Rows[0]["进价"]));
            var early = db.GetMinPriceProcess(DateTime.Today.AddDays(-30).ToString("yyyyMMdd"), DateTime.Today.AddDays(-10).ToString("yyyyMMdd"), "");
            Assert.Equal(3m, Convert.ToDecimal(early.Tables[0].Rows[0]["进价"]));
            Assert.Null(db.GetTop进价BygSiteCode(1, ""));                     // nothing bought today
        }
    }
}
