/*
 * Drives Frm_分批盘点 through its button handlers against a new account set, answering each modal
 * dialog beforehand through Items.Answer with the form's type name and the action to take on it.
 * Goods creates an item in category 01 with a stock row in warehouse 1, and OpenWithBatch opens
 * the form and makes a batch over the ticked category. Count types a quantity into an item's grid
 * row, and Stock reads the booked quantity back. The tests check the order the form needs: count,
 * recount, then 修正库存, plus the cases that must book nothing.
 */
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
    // Job: a stock count in batches (Frm_分批盘点, menu 分批盘点). 新建批盘点 makes a batch through FrmI_NewPanDian (its
    // goods range: the ticked category); 录入盘点数 opens the count column, the counted quantities are typed in, 录入复盘数
    // saves them, and 修正库存 books the loss and the overflow (报损/报溢 bills, audited): the stock on hand is the counted
    // quantity, at the stock row's cost.
    [Collection("Database")]
    public class Frm_分批盘点Tests
    {
        /// <summary>
        /// Adds an item in category 01, the category that OpenWithBatch ticks, with a stock row in
        /// warehouse 1, and returns the new goods ID.
        /// </summary>
        static int Goods(string name, decimal stock, decimal cost)
        {
            int id = 0;
            // Add fills id by ref; the stock row below needs it.
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 分类编号 = "01" }, ref id));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = id, 仓库ID = 1, 数量 = stock, 进价 = cost, 入库日期 = DateTime.Today }));
            return id;
        }

        static Frm_分批盘点 OpenWithBatch()
        {
            Frm_分批盘点 frm = Open<Frm_分批盘点>("分批盘点");
            // The answers are registered before the click that opens the dialog: first the batch
            // dialog, then inside it the goods-range dialog opened by btn_设定商品_Click.
            Items.Answer("FrmI_NewPanDian", dlg =>
            {
                dlg.Controls.Find("txt_本批名称", true)[0].Text = "饮料区";
                dlg.Controls.Find("txt_盘点人员", true)[0].Text = "张三";
                Items.Answer("FrmD_ChooseGoodsCond", d =>
                {
                    TreeView tree = Get<GoodsTree>(d, "tree_分类");
                    // The children of the first root node are the categories; the one named 饮料 is
                    // ticked.
                    tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "饮料").Checked = true;
                    Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                });
                Click(dlg, "btn_设定商品_Click");
                Click(dlg, "btn_Ok_Click");
            });
            Click(frm, "btn_新建批盘点_Click");
            return frm;
        }

        static void Count(DataGridView dgv, int goodsID, decimal counted)
        {
            // Finds the row by its 商品ID cell; First throws if the item is not in the batch.
            dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["商品ID"].Value) == goodsID).Cells["盘点数量"].Value = counted;
        }

        static decimal Stock(int goodsID)
        {
            // Quantity on hand of the item in warehouse 1, read with a raw WHERE clause.
            return new db_NowLib().QueryLib_ShuLiang(" WHERE 仓库ID=1 AND 商品ID=" + goodsID);
        }

        [Fact]
        public void CountedQuantitiesBookTheLossAndTheOverflow()
        {
            // Each test gets a new account set, so the counts of bills and batches start from
            // zero.
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01" }));
            // Cola 10 at cost 2 and tea 5 at cost 3 are counted as 8 and 7: a loss of 2 × 2 = 4,
            // booked as -4, and an overflow of 2 × 3 = 6.
            int cola = Goods("可乐", 10, 2);
            int tea = Goods("茶", 5, 3);

            Frm_分批盘点 frm = OpenWithBatch();
            DataGridView dgv = Get<DataGridView>(frm, "dgv_Main");
            Click(frm, "btn_录入盘点数_Click");
            Assert.True(dgv.Visible);   // the count grid shows once a batch is chosen
            Assert.Equal(2, dgv.Rows.Count);
            Assert.False(dgv.Columns["盘点数量"].ReadOnly);
            Count(dgv, cola, 8);
            Count(dgv, tea, 7);
            Click(frm, "btn_录入复盘数_Click");

            // The click is followed by two message boxes, a confirmation and then a notice; the
            // answer to the second is registered inside the first.
            Items.Answer("MessageBoxForm", m => { Items.Answer("MessageBoxForm", done => done.DialogResult = DialogResult.OK); m.DialogResult = DialogResult.OK; });
            Click(frm, "btn_修正库存_Click");

            Assert.Equal(8, Stock(cola));
            Assert.Equal(7, Stock(tea));
            // The tea stock row keeps its cost of 3 after the overflow.
            os_NowLib rows = biz_NowLib.Query_osByCond("仓库ID=1 AND 商品ID=" + tea);
            Assert.Equal(3m, rows.objs[0].进价);
            var bills = base_db_GetTable("SELECT 入库方式, 入库金额, 票状态 FROM 入库票 ORDER BY 入库方式");
            // Ordered by 入库方式, the loss bill comes first and the overflow bill second.
            Assert.Equal(new[] { "盘亏", "盘盈" }, bills.Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray());
            Assert.Equal(-4m, Convert.ToDecimal(bills.Rows[0][1]));
            Assert.Equal(6m, Convert.ToDecimal(bills.Rows[1][1]));
            // After the booking the batch's 盘点进度 is 4.
            Assert.Equal(4, biz_PanDianPi.GetList("select * from o_盘点批").objs[0].盘点进度);
            frm.Close();
        }

        // A batch whose goods range holds no stock is deleted as soon as it is made, with a message.
        [Fact]
        public void BatchWithoutStockIsDeleted()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01" }));
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 分类编号 = "01" }, ref id));

            bool shown = false;
            // The item has a category but no stock row, so the message appears while OpenWithBatch
            // runs.
            Items.Answer("MessageBoxForm", m => { shown = true; m.DialogResult = DialogResult.OK; });   // 本批没有库存商品
            Frm_分批盘点 frm = OpenWithBatch();
            Assert.True(shown);
            // GetList returns null, not an empty list, when no batch is left.
            Assert.Null(biz_PanDianPi.GetList("select * from o_盘点批"));
            frm.Close();
        }

        // Before the recount (录入复盘数) 修正库存 books nothing.
        [Fact]
        public void NoBookingBeforeTheRecount()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01" }));
            int cola = Goods("可乐", 10, 2);
            Frm_分批盘点 frm = OpenWithBatch();
            Click(frm, "btn_录入盘点数_Click");
            Count(Get<DataGridView>(frm, "dgv_Main"), cola, 8);
            // Without 录入复盘数 the counted 8 is not saved, so the stock stays at 10 and no bill is
            // made.
            Click(frm, "btn_修正库存_Click");
            Assert.Equal(10, Stock(cola));
            Assert.Equal(0, Convert.ToInt32(base_db_GetTable("SELECT count(*) FROM 入库票").Rows[0][0]));
            frm.Close();
        }

        // Cancelling a second 新建批盘点 keeps the batch in hand: its counts can still be entered.
        [Fact]
        public void CancelledNewBatchKeepsTheBatch()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01" }));
            Goods("可乐", 10, 2);
            Frm_分批盘点 frm = OpenWithBatch();
            // The second new-batch dialog is cancelled, and the earlier batch stays the form's
            // current one.
            Items.Answer("FrmI_NewPanDian", dlg => dlg.DialogResult = DialogResult.Cancel);
            Click(frm, "btn_新建批盘点_Click");
            Click(frm, "btn_录入盘点数_Click");
            Assert.Equal(1, Get<DataGridView>(frm, "dgv_Main").Rows.Count);   // the batch's line, open for its count
            frm.Close();
        }

        // The menu entry 分批盘点 (Config\RightMng.xml) opens the form in the main window with a tab a warehouse.
        [Fact]
        public void MenuOpensTheForm()
        {
            // NewProgramFolder is a private static helper of PurchasingMenuTests, run by
            // reflection before the main window is built.
            typeof(PurchasingMenuTests).GetMethod("NewProgramFolder", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            MainForm main = new MainForm();
            main.FrmReg = new Frm_UseReg();
            FormDriver.AnswerOk(() => main.Show());
            try
            {
                MenuStrip menu = (MenuStrip)typeof(MainForm).GetField("m_MainMenu", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main);
                // Only the first level of drop-down items under each top menu is searched for the
                // entry.
                menu.Items.Cast<ToolStripMenuItem>().SelectMany(t => t.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Text == "分批盘点").PerformClick();
                Frm_分批盘点 frm = (Frm_分批盘点)main.MdiChildren.First(f => f is Frm_分批盘点);
                var tabs = Get<global::DevComponents.DotNetBar.TabStrip>(frm, "tab_Libs").Tabs;
                // The first tab is named after warehouse 1.
                Assert.Equal("仓库:" + biz_Lib.Query_oByID("1").仓库名称, tabs[0].Text);
                frm.Close();
            }
            finally
            {
                // _is_提示退出 is cleared before the main window closes; the finally block runs it
                // even when an assert has failed.
                typeof(MainForm).GetField("_is_提示退出", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                main.Close();
            }
        }

        /// <summary>
        /// Returns the first table of a raw query on the shared database connection.
        /// </summary>
        static System.Data.DataTable base_db_GetTable(string sql)
        {
            return Frame.Database.base_db.dbFunction.GetDataSet(sql).Tables[0];
        }
    }
}
