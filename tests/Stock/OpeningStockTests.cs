using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;
using Parameters.KuCun;
using Stock;
using Tests.Finance004;
using Xunit;
using static Tests.Stock_.PurchaseSet;

namespace Tests.Stock_
{
    // Job: opening stock (Frm_InLib_INI_B, menu 期初库存). The bill of the goods chosen for it (FrmD_InLib_INI_ChooseGoods
    // makes it with SQL kept in the hidden string table, so here the test makes it as that would: one line a goods, none
    // counted yet) is opened for editing; the counted quantities and costs are typed in and 审核入库 saves and audits
    // it: the goods go into stock at that cost.
    [Collection("Database")]
    public class OpeningStockTests
    {
        // An opening-stock bill in warehouse 1 with one uncounted line of a new goods A.
        static int NewBill(out int goodsID)
        {
            NewAccountSet();
            goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5 }, ref goodsID));
            int piaoID = 0;
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 操作员 = "管理员", 新商品标志 = 12 }, ref piaoID));
            Assert.True(biz_Zhang_In.Add(new o_Zhang_In { 入库票ID = piaoID, 商品ID = goodsID, 序号 = 1, 时间 = DateTime.Now }));
            return piaoID;
        }

        static Frm_InLib_INI_B OpenBill(int piaoID)
        {
            var frm = new Frm_InLib_INI_B { _WindowState = "修改", _PiaoInID = piaoID.ToString() };
            frm.Execute(null, new ControlParameters { FunctionName = "期初库存", Caption = "" });
            return frm;
        }

        static void Type(Frm_InLib_INI_B frm, DataGridView dgv, int row, string column, object value)
        {
            dgv.Rows[row].Cells[column].Value = value;
            Call(frm, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns[column].Index, row));
        }

        static decimal Stock(int goodsID, out decimal cost)
        {
            o_NowLib o = 库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1 });
            cost = o == null ? 0 : o.进价;
            return o == null ? 0 : o.数量;
        }

        [Fact]
        public void Audit_SavesTheCountedLinesAndPutsThemIntoStockAtTheirCost()
        {
            int goodsID;
            int piaoID = NewBill(out goodsID);
            Frm_InLib_INI_B frm = OpenBill(piaoID);
            DataGridView dgv = Get<DataGridView>(frm, "dgv_Main");
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("A", dgv.Rows[0].Cells["品名"].Value);
            Assert.Equal("仓库", Get<Control>(frm, "txt_仓库").Text);

            Type(frm, dgv, 0, "数量", 10m);
            Type(frm, dgv, 0, "进价", 3m);
            Assert.Equal(30m, dgv.Rows[0].Cells["金额"].Value);
            Assert.Equal("修改", dgv.Rows[0].Cells["要保存吗"].Value);

            FormDriver.AnswerOk(() => Click(frm, "btn_审核入库_Click"));   // 是否要审核当前单据？ OK
            Assert.True(frm.IsDisposed);                                     // audited: the window closes

            o_Zhang_In line = biz_Zhang_In.Query_oByCond("入库票ID=" + piaoID);
            Assert.Equal(10m, line.数量);
            Assert.Equal(30m, line.金额);
            Assert.Equal(30m, biz_Piao_In.Query_oByID(piaoID.ToString()).入库金额);
            decimal cost;
            Assert.Equal(10m, Stock(goodsID, out cost));
            Assert.Equal(3m, cost);
        }

        [Fact]
        public void Audit_RefusesABillWithoutWarehouse_NothingGoesIntoStock()
        {
            int goodsID;
            int piaoID = NewBill(out goodsID);
            Sql("update [入库票] set [仓库ID] = 0 where [入库票ID] = " + piaoID);
            Frm_InLib_INI_B frm = OpenBill(piaoID);
            DataGridView dgv = Get<DataGridView>(frm, "dgv_Main");
            Type(frm, dgv, 0, "数量", 10m);
            FormDriver.AnswerOk(() => Click(frm, "btn_审核入库_Click"));   // 仓库,为空.未处理.
            Assert.False(frm.IsDisposed);
            decimal cost;
            Assert.Equal(0m, Stock(goodsID, out cost));
            frm.Dispose();
        }
        // 审核入库 answered Cancel at its question: nothing is audited and the bill stays open for changes.
        [Fact]
        public void Audit_CancelledAtItsQuestion_LeavesTheBillEditable()
        {
            int goodsID;
            Frm_InLib_INI_B frm = OpenBill(NewBill(out goodsID));
            var shown = new List<string>();
            Timer t = SalesOrderListTests.AnswerAll(shown, () => true);
            Click(frm, "btn_审核入库_Click");
            t.Stop();
            Assert.Equal(new[] { "审核后将不能对单据进行修改,是否要审核当前单据？" }, shown);
            Assert.False(Get<DataGridView>(frm, "dgv_Main").ReadOnly);
            Assert.True(Get<Control>(frm, "cb_仓库").Enabled);
            frm.Dispose();
        }
        // The menu opens a new bill: 商品菜单's 选择商品 adds the goods picked as lines (at their default cost), the
        // quantities are typed and 审核入库 stores the bill (no longer a new one: nothing is said after a good audit) and
        // puts the lines into stock (onto the goods' stock rows of that cost: a new bill's 入库方式 is not the hidden string
        // that lets the audit open new rows).
        [Fact]
        public void NewBill_TakesTheGoodsPickedFromItsMenu_AuditPutsThemIntoStock()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            int a = 0, b = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 默认进价 = 3 }, ref a));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "B", 默认进价 = 4 }, ref b));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = a, 仓库ID = 1, 数量 = 1, 进价 = 3, 批号 = "", 入库日期 = DateTime.Today }));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = b, 仓库ID = 1, 数量 = 1, 进价 = 4, 批号 = "", 入库日期 = DateTime.Today }));
            var frm = new Frm_InLib_INI_B();
            frm.Execute(null, new ControlParameters { FunctionName = "期初库存", Caption = "" });
            ComboBox lib = Get<ComboBox>(frm, "cb_仓库");
            lib.SelectedValue = 1;                                             // the warehouse chosen
            Get<Control>(frm, "txt_仓库").Text = lib.Text;
            DataGridView dgv = Get<DataGridView>(frm, "dgv_Main");
            StockInBillTests.Pick(() => Click(frm, "ToolStripMenuItem_选择商品_Click"), 0);
            StockInBillTests.Pick(() => Click(frm, "ToolStripMenuItem_选择商品_Click"), 1);
            Assert.Equal(new object[] { "A", "B" }, new[] { dgv.Rows[0].Cells["品名"].Value, dgv.Rows[1].Cells["品名"].Value });
            Type(frm, dgv, 0, "数量", 10m);
            Type(frm, dgv, 1, "数量", 6m);
            Type(frm, dgv, 1, "副数量", "");                                 // an edit left empty (Mono keeps "")

            var shown = new List<string>();
            Timer t = SalesOrderListTests.AnswerAll(shown);
            Click(frm, "btn_审核入库_Click");
            t.Stop();
            Assert.Equal(new[] { "审核后将不能对单据进行修改,是否要审核当前单据？" }, shown);   // no 单据未保存 after it
            decimal cost;
            Assert.Equal(11m, Stock(a, out cost));
            Assert.Equal(3m, cost);
            Assert.Equal(7m, Stock(b, out cost));
            Assert.Equal(4m, cost);
        }
    }
}
