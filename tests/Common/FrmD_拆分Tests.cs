// The split dialog of 003_Common (FrmD_拆分), opened the way the goods picker's 拆分商品 opens it (the current goods),
// on a fresh account set.
using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.Common_
{
    [Collection("Database")]
    public class FrmD_拆分Tests
    {
        static void Set(Form d, string name, string text) { d.Controls.Find(name, true)[0].Text = text; }

        // A box of cola split into a new lower goods (bottles, 12 a box): the ratio is kept, 2 boxes leave warehouse 1
        // and 24 bottles come in at a twelfth of the cost; a second split reuses the ratio.
        [Fact]
        public void SplitMakesTheLowerGoodsAndMovesTheStock()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int box = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "箱", 规格 = "12瓶", 零售价 = 36 }, ref box));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = box, 仓库ID = 1, 数量 = 3, 进价 = 24, 批号 = "P1", 入库日期 = DateTime.Today }));

            for (int i = 0; i < 2; i++)
            {
                using (FrmD_拆分 d = new FrmD_拆分())
                {
                    d._oGoods_当前商品 = biz_Goods.Query_oByID(box.ToString());
                    d._oLib = biz_Lib.Query_oByID("1");
                    Call(d, "FrmD_拆分数量_Load", null, EventArgs.Empty);
                    if (i == 0)
                    {
                        Assert.Equal(0, Convert.ToInt32(Field<ComboBox>(d, "cb_选择下级商品").SelectedValue));   // 新商品
                        Set(d, "cb_单位_下级商品", "瓶");
                        Set(d, "txt_规格_下级商品", "500ml");
                        Set(d, "txt_售价_下级商品", "3.5");
                        Set(d, "txt_拆分比例", "12");
                    }
                    Set(d, "txt_拆分数量", i == 0 ? "2" : "1");
                    // the confirmation (and, the second time, the warning that the lower goods' spec repeats) answered OK
                    Tests.Finance004.FormDriver.AnswerOk(() => Call(d, "btn_Ok_Click", null, EventArgs.Empty));
                    Assert.Equal(DialogResult.OK, d.DialogResult);
                }
            }

            o_GoodsBili bili = biz_GoodsBili.Query_oByCond("上级ID=" + box);
            Assert.Equal(12m, bili.拆分比例);
            o_Goods bottle = biz_Goods.Query_oByID(bili.下级ID.ToString());
            Assert.Equal("可乐", bottle.品名);
            Assert.Equal("瓶", bottle.单位);
            Assert.Equal(0m, new db_NowLib().SelectByID_库存数量(box, 1));
            Assert.Equal(36m, new db_NowLib().SelectByID_库存数量(bottle.商品ID, 1));
            Assert.Equal(2m, biz_NowLib.Query_osByCond("商品ID=" + bottle.商品ID).objs[0].进价);
        }

        // With the box's ratio to its bottles saved, 修改 and 新商品 (cans) refuse the split before the cans are saved as
        // goods (an orphan goods was left by each try).
        [Fact]
        public void ANewLowerGoodsRefusedForTheSavedRatioIsNotSaved()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int box = 0, bottle = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "箱", 规格 = "12瓶", 零售价 = 36 }, ref box));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "瓶", 规格 = "500ml", 零售价 = 3 }, ref bottle));
            Assert.True(biz_GoodsBili.Add(new o_GoodsBili { 上级ID = box, 下级ID = bottle, 拆分比例 = 12 }));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = box, 仓库ID = 1, 数量 = 3, 进价 = 24, 入库日期 = DateTime.Today }));
            using (FrmD_拆分 d = new FrmD_拆分())
            {
                d._oGoods_当前商品 = biz_Goods.Query_oByID(box.ToString());
                d._oLib = biz_Lib.Query_oByID("1");
                Call(d, "FrmD_拆分数量_Load", null, EventArgs.Empty);
                Call(d, "btn_编辑下级商品_Click", null, EventArgs.Empty);                                 // 修改
                Field<ComboBox>(d, "cb_选择下级商品").SelectedValue = 0;                                 // 新商品
                Set(d, "cb_单位_下级商品", "罐");
                Set(d, "txt_规格_下级商品", "330ml");
                Set(d, "txt_售价_下级商品", "2");
                Set(d, "txt_拆分比例", "24");
                Set(d, "txt_拆分数量", "1");
                Tests.Finance004.FormDriver.AnswerOk(() => Call(d, "btn_Ok_Click", null, EventArgs.Empty));
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
            }
            Assert.Equal(2, biz_Goods.QueryAll().objs.Length);                                      // the box and its bottle
            Assert.Equal(3m, new db_NowLib().SelectByID_库存数量(box, 1));
        }

        // Splitting more than the warehouse holds is refused with its message; the stock stays.
        [Fact]
        public void SplitBeyondTheStockIsRefused()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int box = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "箱" }, ref box));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = box, 仓库ID = 1, 数量 = 1, 进价 = 24, 入库日期 = DateTime.Today }));
            using (FrmD_拆分 d = new FrmD_拆分())
            {
                d._oGoods_当前商品 = biz_Goods.Query_oByID(box.ToString());
                d._oLib = biz_Lib.Query_oByID("1");
                Call(d, "FrmD_拆分数量_Load", null, EventArgs.Empty);
                Set(d, "cb_单位_下级商品", "瓶");
                Set(d, "txt_售价_下级商品", "3");
                Set(d, "txt_拆分比例", "12");
                Set(d, "txt_拆分数量", "2");
                bool shown = false;
                Answer("MessageBoxForm", m => { shown = true; m.Close(); });
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.True(shown);
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                Assert.Equal(1m, new db_NowLib().SelectByID_库存数量(box, 1));
                Assert.Null(biz_GoodsBili.QueryAll());
            }
        }

        // An empty split quantity is refused with its message (it threw a FormatException before any check).
        [Fact]
        public void SplitWithoutQuantityIsRefused()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int box = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "箱" }, ref box));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = box, 仓库ID = 1, 数量 = 1, 进价 = 24, 入库日期 = DateTime.Today }));
            using (FrmD_拆分 d = new FrmD_拆分())
            {
                d._oGoods_当前商品 = biz_Goods.Query_oByID(box.ToString());
                d._oLib = biz_Lib.Query_oByID("1");
                Call(d, "FrmD_拆分数量_Load", null, EventArgs.Empty);
                Set(d, "txt_拆分比例", "12");
                Set(d, "txt_拆分数量", "");
                string shown = null;
                Answer("MessageBoxForm", m => { shown = Field<string>(m, "msgbox_text"); m.Close(); });
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.Equal("请输入正确的拆分数量！", shown);
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                Assert.Equal(1m, new db_NowLib().SelectByID_库存数量(box, 1));
            }
        }
    }
}
