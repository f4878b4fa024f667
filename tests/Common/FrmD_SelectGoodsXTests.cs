// The goods picker of 003_Common (FrmD_SelectGoodsX), opened the way the bill editors open it (a window type, then
// shown), on a fresh account set.
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.Common_
{
    [Collection("Database")]
    public class FrmD_SelectGoodsXTests
    {
        static int AddGoods(string name, string type)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 单位 = "瓶", 零售价 = 3, 分类编号 = type }, ref id));
            return id;
        }

        static FrmD_SelectGoodsX Open(enum_选择商品类型 type)
        {
            FrmD_SelectGoodsX f = new FrmD_SelectGoodsX();
            f.set_窗口功能类型(type);
            Call(f, "FrmD_SelectGoodsX_Shown", null, EventArgs.Empty);
            return f;
        }

        // A purchase bill's picker lists the goods (all of them at the tree's root), and OK hands back the chosen one.
        [Fact]
        public void Purchase_ListsTheGoodsAndHandsBackTheChosenOne()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            AddGoods("可乐", "");
            int id = AddGoods("雪碧", "");
            using (FrmD_SelectGoodsX f = Open(enum_选择商品类型.采购))
            {
                DataGridView goods = Field<DataGridView>(f, "dgv_Goods");
                Assert.Equal(new[] { "可乐", "雪碧" }, Column(goods, "品名"));
                goods.CurrentCell = goods.Rows[1].Cells["品名"];
                Call(f, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(id, f._oGoods.商品ID);
                Assert.Null(f._oNowLib);
            }
        }

        // A sales bill's picker for warehouse 1 counts only that warehouse's stock, lists the chosen goods' batches
        // there, and hands back the goods with the batch that has stock.
        [Fact]
        public void Sale_CountsTheWarehousesStockAndHandsBackTheBatch()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int lib2 = 0;
            Assert.True(biz_Lib.Add(new o_Lib { 仓库名称 = "二库" }, ref lib2));
            int id = AddGoods("雪碧", "");
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = id, 仓库ID = 1, 数量 = 5, 进价 = 2, 批号 = "A1", 入库日期 = DateTime.Today }));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = id, 仓库ID = lib2, 数量 = 7, 进价 = 2, 批号 = "B1", 入库日期 = DateTime.Today }));
            FrmD_SelectGoodsX f = new FrmD_SelectGoodsX();
            f.set_窗口功能类型(enum_选择商品类型.销售出库);
            f.set_仓库ID(1);
            using (f)
            {
                Call(f, "FrmD_SelectGoodsX_Shown", null, EventArgs.Empty);
                DataGridView goods = Field<DataGridView>(f, "dgv_Goods");
                goods.CurrentCell = goods.Rows[0].Cells["品名"];
                Assert.Equal("5", Convert.ToDecimal(goods.Rows[0].Cells["总数量"].Value).ToString("0"));
                Assert.Equal(new[] { "A1" }, Column(Field<DataGridView>(f, "dgv_NowLib"), "批号"));
                Call(f, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(id, f._oGoods.商品ID);
                Assert.Equal("A1", f._oNowLib.批号);
            }
        }
    }
}
