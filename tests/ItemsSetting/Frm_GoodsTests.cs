// The goods list (Frm_Goods, menu 商品资料) with 003's goods dialog, through the form as the menu opens it, on a fresh
// account set. Its grid column names for copy, edit and delete are hidden strings (GetString, empty here), so
// those three stop at the cell lookup; the tests cover what runs: list, add, filters, disable/enable, alert minimum.
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using ItemsSetting;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.ItemsSetting006
{
    [Collection("Database")]
    public class Frm_GoodsTests
    {
        static Frm_Goods Open()
        {
            Frm_Goods f = new Frm_Goods();
            Call(f, "OnLoad", EventArgs.Empty);
            Call(f, "Frm_Goods_Shown", null, EventArgs.Empty);
            return f;
        }

        static int AddGoods(string name, int 特价, int 停用)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 单位 = "个", 零售价 = 5, 是否特价商品 = 特价, 已停用 = 停用 }, ref id));
            return id;
        }

        static void SelectGoods(DataGridView dgv, params int[] ids)
        {
            dgv.ClearSelection();
            foreach (int id in ids)
            {
                DataGridViewRow row = dgv.Rows[Array.IndexOf(Column(dgv, "goodsID"), id.ToString())];
                row.Selected = true;
                dgv.CurrentCell = row.Cells["品名"];
            }
        }

        // 新增 opens FrmD_InputGoods with the category chosen in the tree. (The operation type it passes is a hidden
        // string, empty here, which the dialog reads as neither 新增 nor 修改: its save is stopped there.)
        [Fact]
        public void Goods_AddOpensTheGoodsDialogInTheChosenCategory()
        {
            NewAccountSet();
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 分类编号 = "01", 名称 = "饮料", 上级ID = 0 }));
            using (Frm_Goods f = Open())
            {
                GoodsTree tree = Field<GoodsTree>(f, "GoodsTypeTree");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "饮料");
                string number = null, name = null;
                Answer("FrmD_InputGoods", d =>
                {
                    number = ((FrmD_InputGoods)d)._GoodsTypeNumber;
                    name = d.Controls.Find("txt_商品分类", true)[0].Text;
                    d.DialogResult = DialogResult.Cancel;
                });
                Call(f, "btn_新增_Click", null, EventArgs.Empty);
                Assert.Equal("01", number);
                Assert.Contains("饮料", name);
            }
        }

        // The list opens on the goods in use; the 特定商品 menu switches to all, special-price or disabled goods, and the
        // name box narrows the list.
        [Fact]
        public void Goods_FiltersBySpecialPriceDisabledAndName()
        {
            NewAccountSet();
            AddGoods("普通饼干", 0, 0);
            AddGoods("特价饼干", 1, 0);
            AddGoods("停用饼干", 0, 1);
            using (Frm_Goods f = Open())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Assert.Equal(new[] { "普通饼干", "特价饼干" }, Column(dgv, "品名"));
                Call(f, "toolStripMenuItem_全部商品_Click", null, EventArgs.Empty);
                Assert.Equal(3, dgv.Rows.Count);
                Call(f, "toolStripMenuItem_特价商品_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "特价饼干" }, Column(dgv, "品名"));
                Call(f, "toolStripMenuItem_停用商品_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "停用饼干" }, Column(dgv, "品名"));
                Assert.Equal("停用商品", Field<Control>(f, "btn_特定商品").Text);

                Call(f, "toolStripMenuItem_全部商品_Click", null, EventArgs.Empty);
                Field<TextBox>(f, "txt_品名").Text = "特价";
                Assert.Equal(new[] { "特价饼干" }, Column(dgv, "品名"));
            }
        }

        // 停用商品 disables the selected goods once confirmed, 启用商品 brings them back; without a selection nothing changes.
        [Fact]
        public void Goods_DisableAndEnableTheSelectedGoods()
        {
            NewAccountSet();
            int a = AddGoods("苹果", 0, 0), b = AddGoods("香蕉", 0, 0);
            using (Frm_Goods f = Open())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                SelectGoods(dgv, a);
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "停用商品ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(1, biz_Goods.Query_oByID(a.ToString()).已停用);
                Assert.Equal(0, biz_Goods.Query_oByID(b.ToString()).已停用);
                Assert.Equal(new[] { "香蕉" }, Column(dgv, "品名"));

                Call(f, "toolStripMenuItem_停用商品_Click", null, EventArgs.Empty);
                SelectGoods(dgv, a);
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "启用商品ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(0, biz_Goods.Query_oByID(a.ToString()).已停用);
                Assert.Empty(Column(dgv, "品名"));
            }
        }

        // 设置预警下限 sets the typed minimum on every goods the list shows, and on no other.
        [Fact]
        public void Goods_AlertMinimumGoesToTheListedGoods()
        {
            NewAccountSet();
            int a = AddGoods("牛奶", 0, 0), b = AddGoods("酸奶", 0, 0), c = AddGoods("可乐", 0, 0);
            using (Frm_Goods f = Open())
            {
                Field<TextBox>(f, "txt_品名").Text = "奶";
                Answer("FrmD_Input预警下限", d => { d.Controls.Find("txt_预警下限", true)[0].Text = "12"; Click(d, "btn_Ok"); });
                Call(f, "设置预警下限ToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            Assert.Equal(12m, biz_Goods.Query_oByID(a.ToString()).预警下限);
            Assert.Equal(12m, biz_Goods.Query_oByID(b.ToString()).预警下限);
            Assert.Equal(0m, biz_Goods.Query_oByID(c.ToString()).预警下限);
        }

        // 设定商品分类 puts every goods the list shows into the category chosen in FrmD_SelectGoodsType; the category's
        // node then lists them.
        [Fact]
        public void Goods_SetCategoryMovesTheListedGoods()
        {
            NewAccountSet();
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 分类编号 = "01", 名称 = "饮料", 上级ID = 0 }));
            int a = AddGoods("橙汁", 0, 0), b = AddGoods("苹果汁", 0, 0), c = AddGoods("面包", 0, 0);
            using (Frm_Goods f = Open())
            {
                Field<TextBox>(f, "txt_品名").Text = "汁";
                Answer("FrmD_SelectGoodsType", d =>
                {
                    GoodsTree t = ((FrmD_SelectGoodsType)d).tree_Menu;
                    t.SelectedNode = t.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "饮料");
                    Click(d, "btn_Ok");
                });
                Call(f, "设定商品分类ToolStripMenuItem_Click", null, EventArgs.Empty);

                Field<TextBox>(f, "txt_品名").Text = "";
                GoodsTree tree = Field<GoodsTree>(f, "GoodsTypeTree");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "饮料");
                Call(f, "RefreshData");
                Assert.Equal(new[] { "橙汁", "苹果汁" }, Column(Field<DataGridView>(f, "dgv_Main"), "品名"));
            }
            Assert.Equal("01", biz_Goods.Query_oByID(a.ToString()).分类编号);
            Assert.Equal("", biz_Goods.Query_oByID(c.ToString()).分类编号);
        }
    }
}
