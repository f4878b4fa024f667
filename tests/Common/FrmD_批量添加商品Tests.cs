// The batch-add dialog of 003_Common (FrmD_批量添加商品; nothing opens it yet), driven the way a sales bill would: the
// bill's grid and its batch-add callback handed over, the goods and its stock batch set, quantity and price typed.
using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.Common_
{
    [Collection("Database")]
    public class FrmD_批量添加商品Tests
    {
        static FrmD_批量添加商品 Open(DataGridView bill, o_NowLib stock, out Func<string> added)
        {
            string got = "";
            FrmD_批量添加商品 d = new FrmD_批量添加商品();
            d._strType = FrmD_批量添加商品.en_操作类型.销售出库;
            d._oGoods = new o_Goods { 商品ID = stock.商品ID, 品名 = "雪碧", 零售价 = 5 };
            d._oNowLib = stock;
            d.do_de_销售批量添加 = (o_Goods g, o_NowLib n, decimal qty, decimal price, string serial, ref int ch) => got += g.品名 + "/" + n.库存ID + "/" + qty + "/" + price;
            d.Set_Dgv(ref bill);
            Call(d, "FrmD_批量添加商品_Load", null, EventArgs.Empty);
            added = () => got;
            return d;
        }

        // A sales line: the typed quantity at the goods' price is handed to the bill with its stock batch.
        [Fact]
        public void SaleLineIsHandedToTheBill()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            o_NowLib stock = new o_NowLib { 库存ID = 7, 商品ID = 3, 仓库ID = 1, 数量 = 10, 进价 = 2 };
            DataGridView bill = new DataGridView();
            Func<string> added;
            using (FrmD_批量添加商品 d = Open(bill, stock, out added))
            {
                Assert.Equal("5.00", d.Controls.Find("txt_单价_出库", true)[0].Text);
                d.Controls.Find("txt_数量_出库", true)[0].Text = "3";
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal("雪碧/7/3/5.00", added());
            }
        }

        // More than the batch holds is refused (negative stock not allowed): its message, nothing handed over.
        [Fact]
        public void SaleBeyondTheBatchIsRefused()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            Frame.global_Set.is_允许负库存销售 = false;
            o_NowLib stock = new o_NowLib { 库存ID = 7, 商品ID = 3, 仓库ID = 1, 数量 = 2, 进价 = 2 };
            DataGridView bill = new DataGridView();
            Func<string> added;
            using (FrmD_批量添加商品 d = Open(bill, stock, out added))
            {
                d.Controls.Find("txt_数量_出库", true)[0].Text = "3";
                bool shown = false;
                Answer("MessageBoxForm", m => { shown = true; m.Close(); });
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.True(shown);
                Assert.Equal("", added());
            }
        }

        // Goods with no positive price open with the price box blank (the load threw a FormatException before); OK with
        // the price left blank is refused with a message (it threw a FormatException).
        [Fact]
        public void SaleOfGoodsWithoutPriceOpensWithABlankPrice()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            DataGridView bill = new DataGridView();
            using (FrmD_批量添加商品 d = new FrmD_批量添加商品())
            {
                d._strType = FrmD_批量添加商品.en_操作类型.销售出库;
                d._oGoods = new o_Goods { 商品ID = 3, 品名 = "雪碧", 零售价 = 0 };
                d.Set_Dgv(ref bill);
                Call(d, "FrmD_批量添加商品_Load", null, EventArgs.Empty);
                Assert.Equal("", d.Controls.Find("txt_单价_出库", true)[0].Text);
                d.Controls.Find("txt_数量_出库", true)[0].Text = "3";
                bool shown = false;
                Answer("MessageBoxForm", m => { shown = true; m.Close(); });
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.True(shown);
            }
        }
    }
}
