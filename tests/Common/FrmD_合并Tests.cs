// The merge dialog of 003_Common (FrmD_合并), opened the way the goods picker's 合并商品 opens it (the current goods),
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
    public class FrmD_合并Tests
    {
        static void Set(Form d, string name, string text) { d.Controls.Find(name, true)[0].Text = text; }

        // 24 bottles of cola merged into a new upper goods (boxes of 12): the ratio is kept, the bottles leave warehouse
        // 1 and 2 boxes come in at twelve times the cost.
        [Fact]
        public void MergeMakesTheUpperGoodsAndMovesTheStock()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int bottle = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "瓶", 规格 = "500ml", 零售价 = 3 }, ref bottle));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = bottle, 仓库ID = 1, 数量 = 30, 进价 = 2, 入库日期 = DateTime.Today }));
            using (FrmD_合并 d = new FrmD_合并())
            {
                d._oGoods_当前商品 = biz_Goods.Query_oByID(bottle.ToString());
                d._oLib = biz_Lib.Query_oByID("1");
                Call(d, "FrmD_合并数量_Load", null, EventArgs.Empty);
                Assert.Equal(0, Convert.ToInt32(Field<ComboBox>(d, "cb_选择上级商品").SelectedValue));   // 新商品
                Set(d, "cb_单位_上级商品", "箱");
                Set(d, "txt_规格_上级商品", "12瓶");
                Set(d, "txt_售价_上级商品", "36");
                Set(d, "txt_拆分比例", "12");
                Set(d, "txt_合并数量", "24");
                Tests.Finance004.FormDriver.AnswerOk(() => Call(d, "btn_Ok_Click", null, EventArgs.Empty));
                Assert.Equal(DialogResult.OK, d.DialogResult);
            }

            o_GoodsBili bili = biz_GoodsBili.Query_oByCond("下级ID=" + bottle);
            Assert.Equal(12m, bili.拆分比例);
            o_Goods box = biz_Goods.Query_oByID(bili.上级ID.ToString());
            Assert.Equal("可乐", box.品名);
            Assert.Equal("箱", box.单位);
            Assert.Equal(6m, new db_NowLib().SelectByID_库存数量(bottle, 1));
            Assert.Equal(2m, new db_NowLib().SelectByID_库存数量(box.商品ID, 1));
            Assert.Equal(24m, biz_NowLib.Query_osByCond("商品ID=" + box.商品ID).objs[0].进价);
        }

        // Opens the dialog on the goods in warehouse 1 as above, fills it and presses OK (every question answered OK).
        static DialogResult Merge(int goods, Action<FrmD_合并> fill)
        {
            using (FrmD_合并 d = new FrmD_合并())
            {
                d._oGoods_当前商品 = biz_Goods.Query_oByID(goods.ToString());
                d._oLib = biz_Lib.Query_oByID("1");
                Call(d, "FrmD_合并数量_Load", null, EventArgs.Empty);
                fill(d);
                Tests.Finance004.FormDriver.AnswerOk(() => Call(d, "btn_Ok_Click", null, EventArgs.Empty));
                return d.DialogResult;
            }
        }

        // 36 bottles of cola, 24 of them merged into a new box of 12 (the ratio is saved).
        static int Bottles()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int bottle = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "瓶", 规格 = "500ml", 零售价 = 3 }, ref bottle));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = bottle, 仓库ID = 1, 数量 = 36, 进价 = 2, 入库日期 = DateTime.Today }));
            Assert.Equal(DialogResult.OK, Merge(bottle, d => { Set(d, "cb_单位_上级商品", "箱"); Set(d, "txt_规格_上级商品", "12瓶"); Set(d, "txt_拆分比例", "12"); Set(d, "txt_合并数量", "24"); }));
            return bottle;
        }

        // A later merge of the same goods into the box its saved ratio names merges again (it was refused: ratio exists).
        [Fact]
        public void ALaterMergeIntoTheSavedUpperGoodsMergesAgain()
        {
            int bottle = Bottles();
            int box = biz_GoodsBili.Query_oByCond("下级ID=" + bottle).上级ID;
            Assert.Equal(DialogResult.OK, Merge(bottle, d => Set(d, "txt_合并数量", "12")));
            Assert.Equal(0m, new db_NowLib().SelectByID_库存数量(bottle, 1));
            Assert.Equal(3m, new db_NowLib().SelectByID_库存数量(box, 1));
            Assert.Single(biz_GoodsBili.Query_osByCond("下级ID=" + bottle).objs);
        }

        // The saved ratio unlocked by the edit button and pointed at another larger goods (a pack of 6) is stored (it was
        // refused: ratio exists): the one ratio of the bottle names the pack.
        [Fact]
        public void AnEditedRatioIsStoredForTheNewUpperGoods()
        {
            int bottle = Bottles();
            int pack = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "提", 规格 = "6瓶", 零售价 = 18 }, ref pack));
            Assert.Equal(DialogResult.OK, Merge(bottle, d =>
            {
                Call(d, "btn_编辑上级商品_Click", null, EventArgs.Empty);
                Field<ComboBox>(d, "cb_选择上级商品").SelectedValue = pack;
                Set(d, "txt_拆分比例", "6");
                Set(d, "txt_合并数量", "6");
            }));
            o_GoodsBili bili = Assert.Single(biz_GoodsBili.Query_osByCond("下级ID=" + bottle).objs);
            Assert.Equal(pack, bili.上级ID);
            Assert.Equal(6m, bili.拆分比例);
            Assert.Equal(1m, new db_NowLib().SelectByID_库存数量(pack, 1));
        }

        // The box renamed (so not among the goods of the bottle's name): the dialog falls to 新商品 and the saved ratio
        // refuses the merge, before a new upper goods is saved (an orphan goods was left by each try).
        [Fact]
        public void ANewUpperGoodsRefusedForTheSavedRatioIsNotSaved()
        {
            int bottle = Bottles();
            o_Goods box = biz_Goods.Query_oByID(biz_GoodsBili.Query_oByCond("下级ID=" + bottle).上级ID.ToString());
            box.品名 = "可乐箱";
            Assert.True(biz_Goods.Modify(box));
            Assert.NotEqual(DialogResult.OK, Merge(bottle, d => Set(d, "txt_合并数量", "12")));
            Assert.Equal(2, biz_Goods.QueryAll().objs.Length);                                      // the bottle and its box
            Assert.Equal(12m, new db_NowLib().SelectByID_库存数量(bottle, 1));
        }
    }
}
