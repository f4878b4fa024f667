using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame.Database;
using MainSpace;
using Parameters;
using Stock;
using Tests.Finance004;
using Tests.ItemsSetting006;
using Xunit;
using static Tests.Stock_.PurchaseSet;

namespace Tests.Stock_
{
    // Job: the simple stock count (Frm_简易盘点, menu 简易盘点). Opening it makes a count and, for each warehouse, a batch
    // with a line a stock row (the book quantity); the counted quantities typed into 实盘数 are saved into the batch's
    // lines (盘点数量, 差异数量 = counted - book, 操作员) when the warehouse, the category or the window is left.
    // The list's filter and the grid columns it fills are hidden strings (""): filling the list stops at the first line
    // with the grid's "Column name  cannot be found", so the tests put the line into the grid as the list would.
    [Collection("Database")]
    public class Frm_简易盘点Tests
    {
        static int Goods(string name, int lib, decimal stock)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 分类编号 = "01" }, ref id));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = id, 仓库ID = lib, 数量 = stock, 进价 = 2, 入库日期 = DateTime.Today }));
            return id;
        }

        static DataTable Table(string sql)
        {
            return base_db.dbFunction.GetDataSet(sql).Tables[0];
        }

        // Puts the grid's change handler on, as the list does once it is filled (the failed fill left it off).
        static void HandlerOn(Frm_简易盘点 frm)
        {
            frm.dgv_Main.CellValueChanged += (DataGridViewCellEventHandler)Delegate.CreateDelegate(typeof(DataGridViewCellEventHandler), frm,
                typeof(Frm_简易盘点).GetMethod("dgv_Main_CellValueChanged", BindingFlags.Instance | BindingFlags.NonPublic));
        }

        // Types a counted quantity into the grid's row as a user does.
        static void Count(Frm_简易盘点 frm, DataGridViewRow row, object counted)
        {
            row.Cells["实盘数"].Value = counted;
        }

        [Fact]
        public void MenuOpensTheCountAndTheCountedQuantitiesAreSaved()
        {
            typeof(PurchasingMenuTests).GetMethod("NewProgramFolder", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01" }));
            int cola = Goods("可乐", 1, 10);
            MainForm main = new MainForm();
            main.FrmReg = new Frm_UseReg();
            FormDriver.AnswerOk(() => main.Show());
            try
            {
                MenuStrip menu = (MenuStrip)typeof(MainForm).GetField("m_MainMenu", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main);
                ToolStripMenuItem item = menu.Items.Cast<ToolStripMenuItem>().SelectMany(t => t.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Text == "简易盘点");
                Exception ex = Record.Exception(() => item.PerformClick());
                Assert.IsType<ArgumentException>(ex);   // the list's hidden column names
                Frm_简易盘点 frm = (Frm_简易盘点)main.MdiChildren.First(f => f is Frm_简易盘点);
                Assert.Equal(biz_Lib.Query_oByID("1").仓库名称, Get<global::DevComponents.DotNetBar.TabStrip>(frm, "tab_Libs").SelectedTab.Text);

                // the count, its batch for warehouse 1 and the batch's line with the book quantity
                Assert.Equal(1, Table("SELECT * FROM PanDian").Rows.Count);
                DataTable lines = Table("SELECT 盘点明细ID, 商品ID, 库存数量, 仓库ID FROM 盘点明细_批");
                Assert.Equal(1, lines.Rows.Count);
                Assert.Equal(cola, Convert.ToInt32(lines.Rows[0]["商品ID"]));
                Assert.Equal(10m, Convert.ToDecimal(lines.Rows[0]["库存数量"]));

                DataGridViewRow row = frm.dgv_Main.Rows[0];
                row.Cells["盘点明细ID"].Value = lines.Rows[0]["盘点明细ID"];
                row.Cells["库存数量"].Value = 10m;
                HandlerOn(frm);
                Count(frm, row, "8");
                Assert.Equal(-2m, row.Cells["差异数量"].Value);
                Assert.Equal("修改", row.Cells["P_盘点状态"].Value);
                // choosing a category saves the counts of the list being left (then the list fails again, as above)
                TreeView tree = frm.Controls.Find("tree_Goods", true).OfType<TreeView>().First();
                Assert.IsType<ArgumentException>(Record.Exception(() => tree.SelectedNode = tree.Nodes[0].Nodes[0]));

                DataTable saved = Table("SELECT 盘点数量, 差异数量, 操作员 FROM 盘点明细");
                Assert.Equal(8m, Convert.ToDecimal(saved.Rows[0]["盘点数量"]));
                Assert.Equal(-2m, Convert.ToDecimal(saved.Rows[0]["差异数量"]));
                Assert.Equal("管理员", saved.Rows[0]["操作员"]);
                frm.Close();
            }
            finally
            {
                typeof(MainForm).GetField("_is_提示退出", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                main.Close();
            }
        }

        // Each warehouse gets one batch of the count, with a line for each of its stock rows; the batch of the chosen
        // warehouse is found again, not made twice.
        [Fact]
        public void EachWarehouseGetsOneBatchWithItsStock()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            Sql("INSERT INTO 仓库 (仓库名称) VALUES ('二号库')");
            int lib2 = Convert.ToInt32(Table("SELECT max(仓库ID) FROM 仓库").Rows[0][0]);
            Goods("可乐", 1, 10);
            Goods("茶", 1, 5);
            Goods("咖啡", lib2, 3);
            Frm_简易盘点 frm = new Frm_简易盘点();
            Record.Exception(() => frm.Execute(null, new Frame.ControlParameters { FunctionName = "简易盘点", Caption = "" }));
            DataTable pis = Table("SELECT 盘点ID, 仓库ID, 盘点人员, (SELECT count(*) FROM 盘点明细 d WHERE d.盘点批ID = p.盘点批ID) AS 行数 FROM tb_PanDianPi p ORDER BY 仓库ID");
            Assert.Equal(2, pis.Rows.Count);
            Assert.Equal(new[] { 2L, 1L }, pis.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["行数"])).ToArray());
            Assert.Equal("管理员", pis.Rows[0]["盘点人员"]);
            Assert.Equal(pis.Rows[0]["盘点ID"], pis.Rows[1]["盘点ID"]);
            frm.Close();
        }

        // A counted quantity: a whole or decimal number is kept and gives the difference; a negative count or text is
        // dropped with its difference, and the row is then not marked for saving.
        [Fact]
        public void CountedQuantityRules()
        {
            Assert.True(Frm_简易盘点.IsNumber("8"));
            Assert.True(Frm_简易盘点.IsNumber("8.5"));
            Assert.True(Frm_简易盘点.IsNumber("0.5"));
            Assert.False(Frm_简易盘点.IsNumber("8。5"));
            Assert.False(Frm_简易盘点.IsNumber("-3"));
            Assert.False(Frm_简易盘点.IsNumber("abc"));

            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            Goods("可乐", 1, 10);
            Frm_简易盘点 frm = new Frm_简易盘点();
            Record.Exception(() => frm.Execute(null, new Frame.ControlParameters { FunctionName = "简易盘点", Caption = "" }));
            DataGridViewRow row = frm.dgv_Main.Rows[0];
            row.Cells["库存数量"].Value = 10m;
            HandlerOn(frm);
            Count(frm, row, "12.5");
            Assert.Equal(2.5m, row.Cells["差异数量"].Value);
            Count(frm, row, "-1");
            Assert.Null(row.Cells["实盘数"].Value);
            Assert.Null(row.Cells["差异数量"].Value);
            Assert.Equal("", row.Cells["P_盘点状态"].Value);
            Count(frm, row, "abc");
            Assert.Null(row.Cells["实盘数"].Value);
            frm.Close();
            Assert.Equal(0m, Convert.ToDecimal(Table("SELECT 盘点数量 FROM 盘点明细").Rows[0][0]));
        }

        // 修正库存 saves the counts, books the difference as a 盘亏 bill at the stock row's cost and audits it (the stock
        // falls to the count), and the batch is done: its counts can't be typed any more.
        [Fact]
        public void CorrectStockBooksTheDifference()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int cola = Goods("可乐", 1, 10);
            Frm_简易盘点 frm = new Frm_简易盘点();
            Record.Exception(() => frm.Execute(null, new Frame.ControlParameters { FunctionName = "简易盘点", Caption = "" }));
            DataGridViewRow row = frm.dgv_Main.Rows[0];
            row.Cells["盘点明细ID"].Value = Table("SELECT 盘点明细ID FROM 盘点明细").Rows[0][0];
            row.Cells["库存数量"].Value = 10m;
            HandlerOn(frm);
            Count(frm, row, "8");

            Exception ex = null;
            FormDriver.AnswerOk(() => ex = Record.Exception(() => Call(frm, "btn_修正库存_Click", null, EventArgs.Empty)));
            Assert.IsType<ArgumentException>(ex.InnerException);   // the done batch's list, read again, stops at the hidden column names
            o_NowLib stock = Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = cola, 仓库ID = 1 });
            Assert.Equal(8m, stock.数量);
            o_Piao_In bill = biz_Piao_In.Query_oByCond("入库方式='盘亏'");
            Assert.Equal(-4m, bill.入库金额);
            Assert.Equal(-2m, biz_Zhang_In.Query_oByCond("入库票ID=" + bill.入库票ID).数量);
            Assert.Null(biz_Piao_In.Query_oByCond("入库方式='盘盈'"));
            Assert.True(frm.dgv_Main.Columns["实盘数"].ReadOnly);
            frm.Close();
        }

        // With no warehouse to count the form says so and closes.
        [Fact]
        public void NoWarehouseClosesTheForm()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            Sql("DELETE FROM 仓库");
            string text = null;
            Items.Answer("MessageBoxForm", m => { text = m.Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault(t => t.Contains("仓库")) ?? m.Text; m.DialogResult = DialogResult.OK; });
            Frm_简易盘点 frm = Open<Frm_简易盘点>("简易盘点");
            Assert.NotNull(text);
            Assert.True(frm.IsDisposed || !frm.Visible);
            Assert.Equal(0L, Convert.ToInt64(Table("SELECT count(*) FROM tb_PanDianPi").Rows[0][0]));
        }
    }
}
