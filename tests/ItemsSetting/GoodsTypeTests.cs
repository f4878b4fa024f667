// The goods category tree (Frm_SetGoodType), through the form as the menu opens it, on a fresh account set.
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using ItemsSetting;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.ItemsSetting006
{
    [Collection("Database")]
    public class GoodsTypeTests
    {
        // the main window's goods picker, told to reload its tree after each change
        class Interaction : IInterAction
        {
            /// <summary>
            /// Counts RefreshTree_SelectGoods calls; the other members do nothing, and
            /// GetWindows_SelectGoods gives null.
            /// </summary>
            public int Refreshed;
            public void ShowAction(string ActionType) { }
            public object GetWindows_SelectGoods() { return null; }
            public void RefreshTree_SelectGoods() { Refreshed++; }
        }

        /// <summary>
        /// Lists only the children of the first root node, one level deep, so sub-categories are
        /// not included.
        /// </summary>
        static string[] Names(GoodsTree tv)
        {
            return tv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        // 新建类型 opens FrmD_GoodType and the saved category appears in the tree; 下移 swaps the stored order.
        [Fact]
        public void GoodsTypes_AddAndMoveDown()
        {
            NewAccountSet();
            Interaction ia = new Interaction();
            // The form reaches the picker through global_Set.IInteraction, so the counter is
            // installed before the form opens.
            global_Set.IInteraction = ia;
            using (Frm_SetGoodType f = new Frm_SetGoodType())
            {
                Call(f, "Frm_SetGoodType_Load", null, EventArgs.Empty);
                GoodsTree tv = Field<GoodsTree>(f, "tv_商品分类");
                foreach (string name in new[] { "饮料", "食品" })
                {
                    // The root is selected again before each add, so both categories are added
                    // under the root.
                    tv.SelectedNode = tv.Nodes[0];
                    Answer("FrmD_GoodType", d => { d.Controls.Find("txt_名称", true)[0].Text = name; Click(d, "btn_Ok"); });
                    Call(f, "btn_新增分类_Click", null, EventArgs.Empty);
                }
                Assert.Equal(new[] { "饮料", "食品" }, Names(tv));
                // One reload of the picker for each add.
                Assert.Equal(2, ia.Refreshed);

                // With 饮料 first, 下移 must swap it with 食品 both in the tree and in the stored 序号.
                tv.SelectedNode = tv.Nodes[0].Nodes[0];
                Call(f, "btn_下移_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "食品", "饮料" }, Names(tv));
                Assert.True(biz_GoodsType.Query_oByCond("名称='食品'").序号 < biz_GoodsType.Query_oByCond("名称='饮料'").序号);
            }
        }

        // 新建子类 under a selected category: sub-categories take the parent's code and the next four digits,
        // and a sub-category takes its own sub-category.
        [Fact]
        public void GoodsTypes_SubCategoriesGetCodesUnderTheirParent()
        {
            NewAccountSet();
            global_Set.IInteraction = new Interaction();
            using (Frm_SetGoodType f = new Frm_SetGoodType())
            {
                Call(f, "Frm_SetGoodType_Load", null, EventArgs.Empty);
                GoodsTree tv = Field<GoodsTree>(f, "tv_商品分类");
                // Each pair is the node to select and the name to add. Per the asserts, 饮料 under
                // 全部 gets 0001, 果汁 and 茶 under 饮料 get 00010001 and 00010002, and 橙汁 under 果汁 gets
                // 000100010001.
                foreach (string[] add in new[] { new[] { "全部", "饮料" }, new[] { "饮料", "果汁" }, new[] { "饮料", "茶" }, new[] { "果汁", "橙汁" } })
                {
                    tv.SelectedNode = Find(tv.Nodes, add[0]);
                    Answer("FrmD_GoodType", d => { d.Controls.Find("txt_名称", true)[0].Text = add[1]; Click(d, "btn_Ok"); });
                    Call(f, "btn_新增分类_Click", null, EventArgs.Empty);
                }
                Assert.Equal(new[] { "0001", "00010001", "00010002", "000100010001" },
                    new[] { "饮料", "果汁", "茶", "橙汁" }.Select(n => biz_GoodsType.Query_oByCond("名称='" + n + "'").分类编号).ToArray());
                Assert.Equal("橙汁", Find(tv.Nodes, "果汁").Nodes[0].Text);
            }
        }

        /// <summary>
        /// Depth-first search, checking a node before its children; returns the first node with
        /// that text, or null when none has it.
        /// </summary>
        internal static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode n in nodes)
            {
                TreeNode found = n.Text == text ? n : Find(n.Nodes, text);
                if (found != null) return found;
            }
            return null;
        }

        // 删除类型: a category its goods still use is refused; an unused one goes once confirmed.
        [Fact]
        public void GoodsTypes_DeleteRefusesOneInUse()
        {
            NewAccountSet();
            global_Set.IInteraction = new Interaction();
            // 饮料 (code 01) is used by the goods 可乐, while 食品 (code 02) is used by none.
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01", 序号 = 1 }));
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "食品", 分类编号 = "02", 序号 = 2 }));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 分类编号 = "01" }));
            using (Frm_SetGoodType f = new Frm_SetGoodType())
            {
                Call(f, "Frm_SetGoodType_Load", null, EventArgs.Empty);
                GoodsTree tv = Field<GoodsTree>(f, "tv_商品分类");

                tv.SelectedNode = tv.Nodes[0].Nodes[0];
                // Deleting a category in use shows two boxes, so the first answer registers the
                // second: one confirms, and the other is the refusal, answered OK.
                Answer("MessageBoxForm", m => { m.DialogResult = DialogResult.OK; Answer("MessageBoxForm", m2 => m2.DialogResult = DialogResult.OK); });
                Call(f, "btn_删除_Click", null, EventArgs.Empty);
                Assert.NotNull(biz_GoodsType.Query_oByCond("名称='饮料'"));

                // Nodes[1] is the unused 食品, so one confirmation is enough, and afterwards the
                // tree holds 饮料 alone.
                tv.SelectedNode = tv.Nodes[0].Nodes[1];
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_删除_Click", null, EventArgs.Empty);
                Assert.Null(biz_GoodsType.Query_oByCond("名称='食品'"));
                Assert.Equal(new[] { "饮料" }, Names(tv));
            }
        }
    }
}
