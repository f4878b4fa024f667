using System;
using System.Linq;
using System.Reflection;
using MainSpace;
using System.Windows.Forms;
using Common;
using Parameters;
using Stock;
using Tests.Finance004;
using Tests.ItemsSetting006;
using Xunit;
using static Tests.Stock_.PurchaseSet;

namespace Tests.Stock_
{
    // Job: split/merge goods units (Frm_拆分合并, menu 拆分合并). The goods list shows each goods' stock; 拆分 on a box
    // opens 003's split dialog for it (answered here as a user would: a new lower goods, bottles, 12 a box, 2 boxes),
    // and the list then shows the ratio and the stock moved. The query page lists the split/merge bills with the goods
    // before and after the change.
    [Collection("Database")]
    public class Frm_拆分合并Tests
    {
        static void Set(Form d, string name, string text) { d.Controls.Find(name, true)[0].Text = text; }

        static DataGridViewRow Row(DataGridView dgv, string column, object value)
        {
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Equals(Convert.ToString(r.Cells[column].Value), Convert.ToString(value)));
        }

        [Fact]
        public void SplitFromTheListMovesTheStock()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int box = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "箱", 规格 = "12瓶", 零售价 = 36 }, ref box));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = box, 仓库ID = 1, 数量 = 3, 进价 = 24, 批号 = "P1", 入库日期 = DateTime.Today }));

            Frm_拆分合并 frm = Open<Frm_拆分合并>("拆分合并");
            DataGridView dgv = Get<DataGridView>(frm, "dgv_Main");
            Assert.Equal(3m, Convert.ToDecimal(Row(dgv, "ID", box).Cells["库存数量"].Value));
            dgv.CurrentCell = Row(dgv, "ID", box).Cells["品名"];

            bool opened = false;
            Items.Answer("FrmD_拆分", d =>
            {
                opened = true;
                Set(d, "cb_单位_下级商品", "瓶");
                Set(d, "txt_规格_下级商品", "500ml");
                Set(d, "txt_售价_下级商品", "3.5");
                Set(d, "txt_拆分比例", "12");
                Set(d, "txt_拆分数量", "2");
                FormDriver.AnswerOk(() => Call(d, "btn_Ok_Click", null, EventArgs.Empty));
            });
            Click(frm, "btn_拆分_Click");
            Assert.True(opened);

            int bottle = biz_GoodsBili.Query_oByCond("上级ID=" + box).下级ID;
            Assert.Equal(1m, Convert.ToDecimal(Row(dgv, "ID", box).Cells["库存数量"].Value));
            Assert.Equal("①箱(1*12瓶", Row(dgv, "ID", box).Cells["转换比例"].Value);
            Assert.Equal(24m, Convert.ToDecimal(Row(dgv, "ID", bottle).Cells["库存数量"].Value));
            Assert.Equal(box, Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value));   // the split goods stays the current row

            frm.Dispose();
        }

        // A unit split booked by the stock layer (2 boxes into 24 bottles) is listed on the query page with the box
        // before and the bottles after.
        [Fact]
        public void QueryPageListsTheBillWithItsGoodsBeforeAndAfter()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int box = 0, bottle = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "箱" }, ref box));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "瓶" }, ref bottle));
            Assert.True(biz_GoodsBili.Add(new o_GoodsBili { 上级ID = box, 下级ID = bottle, 拆分比例 = 12 }));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = box, 仓库ID = 1, 数量 = 3, 进价 = 24, 入库日期 = DateTime.Today }));
            Assert.Equal("", Parameters.KuCun.拆分合并加工.Do_商品拆分(1, box, 2, 0));

            Frm_拆分合并 frm = Open<Frm_拆分合并>("拆分合并");
            // the query page searches when it is first shown
            Get<global::DevComponents.DotNetBar.TabControl>(frm, "tabControl_Main").SelectedTab = Get<global::DevComponents.DotNetBar.TabItem>(frm, "tabItem_拆分合并查询");
            DataGridView piao = Get<DataGridView>(frm, "dgv_票明细");
            Assert.Equal(1, piao.Rows.Count);
            Assert.Equal("拆分", piao.Rows[0].Cells["类型"].Value);
            Assert.Equal("可乐", piao.Rows[0].Cells["品名_查询"].Value);
            Assert.Equal("箱", piao.Rows[0].Cells["前单位"].Value);
            Assert.Equal(2m, decimal.Parse((string)piao.Rows[0].Cells["前数量"].Value));
            Assert.Equal("瓶", piao.Rows[0].Cells["后单位"].Value);
            Assert.Equal(24m, decimal.Parse((string)piao.Rows[0].Cells["后数量"].Value));
            Assert.Equal("合计：1 张", Get<Control>(frm, "txt_拆分票合计").Text);
            frm.Dispose();
        }

        // Splitting a goods that has no stock is refused before the dialog opens (unless negative stock is allowed).
        [Fact]
        public void SplitWithoutStockIsRefused()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int box = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "箱" }, ref box));
            Frame.global_Set.Allow产生负库存 = false;
            Frm_拆分合并 frm = Open<Frm_拆分合并>("拆分合并");
            DataGridView dgv = Get<DataGridView>(frm, "dgv_Main");
            dgv.CurrentCell = Row(dgv, "ID", box).Cells["品名"];
            bool shown = false;
            Items.Answer("MessageBoxForm", m => { shown = true; m.Close(); });   // 该商品没有库存，不能拆分！
            Click(frm, "btn_拆分_Click");
            Assert.True(shown);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmD_拆分);
            Assert.Null(biz_GoodsBili.Query_oByCond("上级ID=" + box));
            frm.Dispose();
        }

        // The menu entry 拆分合并 (Config\RightMng.xml) opens the form in the main window, listing the goods.
        [Fact]
        public void MenuOpensTheForm()
        {
            typeof(PurchasingMenuTests).GetMethod("NewProgramFolder", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            int box = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "箱" }, ref box));
            MainForm main = new MainForm();
            main.FrmReg = new Frm_UseReg();
            FormDriver.AnswerOk(() => main.Show());
            try
            {
                MenuStrip menu = (MenuStrip)typeof(MainForm).GetField("m_MainMenu", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main);
                menu.Items.Cast<ToolStripMenuItem>().SelectMany(t => t.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Text == "拆分合并").PerformClick();
                Frm_拆分合并 frm = (Frm_拆分合并)main.MdiChildren.First(f => f is Frm_拆分合并);
                Assert.Equal("可乐", Row(Get<DataGridView>(frm, "dgv_Main"), "ID", box).Cells["品名"].Value);
            }
            finally
            {
                typeof(MainForm).GetField("_is_提示退出", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                main.Close();
            }
        }
    }
}
