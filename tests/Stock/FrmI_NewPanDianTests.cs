using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;
using Parameters.KuCun;
using Stock;
using Tests.ItemsSetting006;
using Xunit;
using static Tests.Stock_.PurchaseSet;

namespace Tests.Stock_
{
    // Job (part): making a batch of a stock count. FrmI_NewPanDian takes the batch's name, counter and goods range (the
    // range chooser FrmD_ChooseGoodsCond: the ticked goods categories); OK hands the batch and its stock condition to
    // KuCun.盘点.NewPanDian_Pi as 分批盘点's 新建批盘点 does, which writes one count line a stock row of those goods.
    [Collection("Database")]
    public class FrmI_NewPanDianTests
    {
        static int Goods(string name, string typeCode, decimal stock)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 分类编号 = typeCode }, ref id));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = id, 仓库ID = 1, 数量 = stock, 进价 = 2, 入库日期 = DateTime.Today }));
            return id;
        }

        static FrmI_NewPanDian NewDialog(out o_PanDian panDian)
        {
            NewAccountSet();
            int id = 0;
            panDian = new o_PanDian { 开始日期 = DateTime.Today };
            Assert.True(biz_PanDian.Add(panDian, ref id));
            panDian.盘点ID = id;
            var dlg = new FrmI_NewPanDian { _oLib = biz_Lib.Query_oByID("1"), _oPanDian = panDian };
            Call(dlg, "FrmI_NewPanDian_Load", null, EventArgs.Empty);
            return dlg;
        }

        [Fact]
        public void BatchOfTheTickedCategoryCountsOnlyItsGoods()
        {
            o_PanDian panDian;
            FrmI_NewPanDian dlg = NewDialog(out panDian);
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01" }));
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "零食", 分类编号 = "02" }));
            int cola = Goods("可乐", "01", 5);
            Goods("薯片", "02", 7);

            Get<Control>(dlg, "txt_本批名称").Text = "饮料区";
            Get<Control>(dlg, "txt_盘点人员").Text = "张三";
            Items.Answer("FrmD_ChooseGoodsCond", d =>
            {
                TreeView tree = Get<GoodsTree>(d, "tree_分类");
                tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "饮料").Checked = true;
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
            });
            Click(dlg, "btn_设定商品_Click");
            Assert.Equal("饮料", Get<Control>(dlg, "txt_商品条件").Text);

            Click(dlg, "btn_Ok_Click");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            o_PanDianPi pi = dlg._oPanDianPi;
            Assert.Equal("饮料区", pi.批名称);
            Assert.Equal(panDian.盘点ID, pi.盘点ID);
            Assert.Equal(1, pi.仓库ID);

            Assert.Equal("", 盘点.NewPanDian_Pi(pi, dlg._sSQL));
            var lines = new db_PanDianDetail().SelectByCond("盘点批ID=" + pi.盘点批ID).Tables[0];
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(cola, Convert.ToInt32(lines.Rows[0]["商品ID"]));
            Assert.Equal(5m, Convert.ToDecimal(lines.Rows[0]["库存数量"]));
            dlg.Dispose();
        }

        // The batch needs a name, a counter and a goods range: OK without them keeps the dialog open with a message.
        [Fact]
        public void OkWithoutANameIsRefused()
        {
            o_PanDian panDian;
            FrmI_NewPanDian dlg = NewDialog(out panDian);
            Get<Control>(dlg, "txt_盘点人员").Text = "张三";
            bool shown = false;
            Items.Answer("MessageBoxForm", m => { shown = true; m.Close(); });   // 本批名称不能为空！
            Click(dlg, "btn_Ok_Click");
            Assert.True(shown);
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Assert.Null(dlg._oPanDianPi);
            dlg.Dispose();
        }
    }
}
