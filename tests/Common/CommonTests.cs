using System.Windows.Forms;
using Common;
using Parameters;
using Xunit;

namespace Tests.Common_
{
    // The category pickers (FrmD_SelectGoodsType, FrmD_SelectCustomerTree) return the ticked
    // category codes through GetSelectSQL.
    public class TypeTreeTests
    {
        static TreeNode Node(string code, string name)
        {
            o_GoodsType t = new o_GoodsType();
            t.分类编号 = code;
            t.名称 = name;
            TreeNode tn = new TreeNode(name);
            tn.Tag = t;
            return tn;
        }

        [Fact]
        public void TickedCodesAreListedAndOptimizedResultDropsChildrenOfTickedNodes()
        {
            GoodsTree tree = new GoodsTree();
            TreeNode root = new TreeNode("全部");
            TreeNode food = Node("01", "食品");
            TreeNode drink = Node("0101", "饮料");
            TreeNode tools = Node("02", "工具");
            food.Nodes.Add(drink);
            root.Nodes.Add(food);
            root.Nodes.Add(tools);
            tree.Nodes.Add(root);
            tree.CheckBoxes = true;
            food.Checked = true;
            drink.Checked = true;

            Assert.Equal("01", tree.GetSelectSQL("Tag", true));
            Assert.Equal("01,0101", tree.GetSelectSQL("Tag", false));
            // the excluded code is left out, the rest stays
            Assert.Equal("0101", tree.GetSelectSQL("01", false));
            Assert.Equal("食品" + tree.PathSeparator + "饮料", tree.getFullPathName(drink));
            Assert.Equal("", tree.getFullPathName(root));
        }
    }

    // The batch stock count (Frm_分批盘点) draws each batch as a share of the warehouse total.
    public class MyCountBarTests
    {
        [Fact]
        public void SegmentsTakeTheirShareOfTheTotalAndClearingShowsTheTip()
        {
            MyCountBar bar = new MyCountBar();
            bar.Width = 400;
            bar.Height = 30;
            bar.SetTotal(100);
            bar.AddItem(System.Drawing.Color.Green, "批1", 25, 1);
            bar.AddItem(System.Drawing.Color.Blue, "批2", 50, 2);

            Label first = null, second = null;
            foreach (Control c in bar.Controls)
            {
                if (c.Text == "批1") first = (Label)c;
                if (c.Text == "批2") second = (Label)c;
            }
            Assert.Equal(100, first.Width);
            Assert.Equal(200, second.Width);
            Assert.Equal(100, second.Left);
            Assert.False(bar.lbTip.Visible);

            // more counted than the total: the shares are taken of the counted sum
            bar.AddItem(System.Drawing.Color.Red, "批3", 125, 3);
            Assert.Equal(50, first.Width);

            bar.ClearItems();
            Assert.True(bar.lbTip.Visible);
            Assert.Null(bar.SelectedLabel);
        }
    }

    // Setting one price type for a whole sales bill (Frm_OutLib_EditX) reads the price from the goods.
    public class FrmD_SetTypeTests
    {
        [Fact]
        public void ChosenPriceTypeReadsThatPriceOfTheGoods()
        {
            o_Goods g = new o_Goods();
            g.零售价 = 10m;
            g.参考价2 = 8m;
            g.最低限价 = 6m;
            FrmD_SetType frm = new FrmD_SetType();
            Assert.Equal(10m, frm.GetSetTypeValue(FrmD_SetType.Type_销售价格.零售价, g));
            Assert.Equal(8m, frm.GetSetTypeValue(FrmD_SetType.Type_销售价格.参考价2, g));
            Assert.Equal(6m, frm.GetSetTypeValue(FrmD_SetType.Type_销售价格.最低限价, g));
        }
    }

    // Serial numbers typed one per line (FrmD_InputSerial) are stored as ",a,b," like the picker's.
    public class FrmD_InputSerialTests
    {
        [Fact]
        public void LinesBecomeOneCommaListAndRepeatsAreReported()
        {
            string repeats = "";
            Assert.Equal("A1,B2", FrmD_InputSerial.Get序列号s(" A1 \r\n\r\nB2\n", ref repeats));
            Assert.Equal("", repeats);
            Assert.Equal("A1,B2", FrmD_InputSerial.Get序列号s("A1\nB2\nA1", ref repeats));
            Assert.Equal(",A1", repeats);
        }
    }

    // The date range's presets (DateInterval's menu): 本月 runs from the first of the month, 上月 is the whole
    // previous calendar month.
    public class DateIntervalTests
    {
        static void Pick(DateInterval d, string preset)
        {
            typeof(DateInterval).GetMethod("Menu_Main_ItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(d, new object[] { null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem(preset)) });
        }

        [Fact]
        public void ThisMonthAndLastMonthAreCalendarMonths()
        {
            using (DateInterval d = new DateInterval())
            {
                d._CurrentDate = new System.DateTime(2026, 3, 15, 10, 0, 0);
                Pick(d, "本月");
                Assert.Equal(new System.DateTime(2026, 3, 1), d._BeginDate);
                Pick(d, "上月");
                Assert.Equal(new System.DateTime(2026, 2, 1), d._BeginDate);
                Assert.Equal(new System.DateTime(2026, 2, 28, 23, 59, 59), d._EndDate);
            }
        }
    }

    // The query builder (MagicQuery): refreshing the columns again (after the grid's columns change) lists each
    // column once in the add-condition menu.
    public class MagicQueryTests
    {
        [Fact]
        public void RefreshedColumnsAreListedOnce()
        {
            using (MagicQuery q = new MagicQuery())
            {
                DataGridView dgv = new DataGridView();
                dgv.Columns.Add("品名", "品名");
                q.dgv_Using = dgv;
                q.refresh_Dgv所有列();
                q.refresh_Dgv所有列();
                ContextMenuStrip menu = (ContextMenuStrip)typeof(MagicQuery).GetField("menu_增加条件", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(q);
                Assert.Equal(3, menu.Items.Count);   // the column, a separator, 加入条件 或
            }
        }
    }
}
