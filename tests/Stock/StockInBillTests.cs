using System;
using System.Reflection;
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
    // Job: the stock-in bills of the list Frm_InLib, one menu entry each (采购入库: FunctionName 张三, 报溢入库: 王五).
    // 新票 opens a bill in Frm_InLib_Edit inside the list; supplier, warehouse and buyer are chosen, a goods comes in
    // from the goods picker (Add_一行商品 with its choice), quantity and price are typed; 保存 stores the bill, 审核
    // saves and audits it (the goods go into stock at that cost, the payment out of the cash account) and
    // 反审核当前单据 takes them back out (not while the bill is in a payment).
    [Collection("Database")]
    public class StockInBillTests
    {
        static int goodsID, supplierID;

        // A new account set with goods A (5 in stock in warehouse 1 at 3: a bill is booked onto the stock row of its
        // cost; whether the audit may open a new row depends on the bill's 入库方式 matching a string kept in the
        // hidden string table) and supplier S; the list opened as the menu entry opens it.
        static Frm_InLib OpenList(string functionName)
        {
            NewAccountSet();
            goodsID = supplierID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5 }, ref goodsID));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "S" }, ref supplierID));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 5, 进价 = 3, 批号 = "", 入库日期 = DateTime.Today }));
            biz_Right.os_NowOperatorRights = new os_Right();   // the rights the login reads (the goods picker asks them)
            Assert.True(biz_Employee.Add(new o_Employee { 姓名 = "张" }));   // the buyers the editor offers
            Common.ComRefresh_小资料仓库.Refresh_小资料仓库员工("员工");
            return Open<Frm_InLib>(functionName);
        }

        static Frm_InLib_Edit NewBill(Frm_InLib list, string type)
        {
            Click(list, "btn_新票_Click");
            Frm_InLib_Edit edit = Get<Frm_InLib_Edit>(list, "_FrmInLibEdit");
            Assert.Equal(type, edit._PiaoType);
            typeof(Frm_InLib_Edit).GetField("_oSupplier", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(edit, biz_Supplier.Query_oByID(supplierID.ToString()));   // FrmD_ChooseSupplier's choice
            Get<Control>(edit, "txt_供应商").Text = "S";
            ComboBox cb = Get<ComboBox>(edit, "cb_仓库");
            cb.SelectedValue = 1;
            Get<Control>(edit, "txt_仓库").Text = cb.Text;
            Assert.Equal("张", Get<ComboBox>(edit, "cb_采购员").GetItemText(Get<ComboBox>(edit, "cb_采购员").Items[0]));
            Get<Control>(edit, "txt_采购员").Text = "张";
            return edit;
        }

        static void AddLine(Frm_InLib_Edit edit, decimal quantity, decimal price, bool byPicker = false)
        {
            DataGridView dgv = Get<DataGridView>(edit, "dgv_Main");
            dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells["条码"];
            if (byPicker) Pick(edit);
            else typeof(Frm_InLib_Edit).GetMethod("Add_一行商品", BindingFlags.Instance | BindingFlags.Public, null, new[] { typeof(o_Goods), typeof(o_NowLib) }, null)
                .Invoke(edit, new object[] { biz_Goods.Query_oByID(goodsID.ToString()), null });   // the picker's choice
            int row = dgv.Rows.Count - 2;
            Assert.Equal(goodsID, Convert.ToInt32(dgv.Rows[row].Cells["商品ID"].Value));
            dgv.Rows[row].Cells["数量"].Value = quantity;
            Call(edit, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns["数量"].Index, row));
            if (price == 0) return;
            dgv.Rows[row].Cells["进价"].Value = price;
            Call(edit, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns["进价"].Index, row));
        }

        // Opens the bill's goods picker (as Enter on the line does) and chooses its first goods (with the batch it lists);
        // any other box (a picker given no rule shows an empty message and lists nothing) is closed.
        internal static void Pick(Frm_InLib_Edit edit)
        {
            Pick(() => Call(edit, "SelectGoods", ""), 0);
        }

        internal static void Pick(Action open, int goodsRow)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    var picker = f as Common.FrmD_SelectGoodsX;
                    if (picker == null || !picker.Visible || picker.Tag != null) { if (picker == null && f.Modal) f.DialogResult = DialogResult.Cancel; continue; }
                    picker.Tag = "picked";
                    DataGridView goods = Get<DataGridView>(picker, "dgv_Goods");
                    if (goods.Rows.Count > goodsRow) goods.CurrentCell = goods.Rows[goodsRow].Cells["品名"];
                    picker.BeginInvoke(new Action(() =>
                    {
                        Call(picker, "btn_Ok_Click", null, EventArgs.Empty);
                        if (picker.DialogResult != DialogResult.OK) picker.DialogResult = DialogResult.Cancel;
                    }));
                }
            };
            t.Start();
            try { open(); } finally { t.Stop(); t.Dispose(); }
        }

        // Answers the payment dialog with its OK button (30 in cash, the bill's whole amount: nothing is left owing, so the
        // audit writes no supplier balance - that SQL is kept in the hidden string table) and message boxes with OK.
        static void PayInFull(Action action)
        {
            int clicked = 0;
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (!f.Modal) continue;
                    if (!(f is Finance.FrmD_公共付款对话框)) f.DialogResult = DialogResult.OK;
                    else if (clicked++ == 0)
                    {
                        var cb = FormDriver.Field<ComboBox>(f, "cb_付款方式");
                        cb.SelectedIndex = cb.FindStringExact("现金柜");
                        FormDriver.Field<Control>(f, "txt_实际收付金额").Text = "30";
                        f.BeginInvoke(new Action(() => FormDriver.OkButton(f).PerformClick()));   // its confirmation comes next
                    }
                }
            };
            t.Start();
            try { action(); } finally { t.Stop(); t.Dispose(); }
        }

        static decimal Stock(out decimal cost)
        {
            o_NowLib o = 库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1 });
            cost = o == null ? 0 : o.进价;
            return o == null ? 0 : o.数量;
        }

        [Fact]
        public void PurchaseReceipt_SaveStoresTheBillAndItsLines()
        {
            Frm_InLib list = OpenList("张三");
            Frm_InLib_Edit edit = NewBill(list, "采购入库");
            AddLine(edit, 10m, 3m);
            Assert.Equal("30.00", Get<Control>(edit, "txt_金额").Text);

            FormDriver.AnswerOk(() => Click(edit, "btn_保存_Click"));
            o_Piao_In bill = biz_Piao_In.Query_oByCond("入库方式='采购入库'");
            Assert.Equal(supplierID, bill.供应商ID);
            Assert.Equal(1, bill.仓库ID);
            Assert.Equal("张", bill.采购员);
            Assert.Equal(30m, bill.入库金额);
            o_Zhang_In line = biz_Zhang_In.Query_oByCond("入库票ID=" + bill.入库票ID);
            Assert.Equal(goodsID, line.商品ID);
            Assert.Equal(10m, line.数量);
            Assert.Equal(3m, line.进价);
            Assert.Equal(30m, line.金额);
            decimal cost;
            Assert.Equal(5m, Stock(out cost));                          // saved, not audited: nothing in stock yet
        }

        [Fact]
        public void PurchaseReceipt_AuditPaidInFull_PutsTheLinesIntoStockAtTheirCost_APaidBillIsNotUnaudited()
        {
            Frm_InLib list = OpenList("张三");
            int cash = CashBookTests.NewAccount("小金库", "现金柜");
            Common.ComRefresh_小资料仓库.Refresh_小资料仓库员工("付款方式");
            Frm_InLib_Edit edit = NewBill(list, "采购入库");
            AddLine(edit, 10m, 3m);

            PayInFull(() => Click(edit, "btn_审核入库_Click"));
            decimal cost;
            Assert.Equal(15m, Stock(out cost));
            Assert.Equal(3m, cost);
            Assert.Equal(-30m, CashBookTests.Balance(cash));                    // paid out of the cash account

            FormDriver.AnswerOk(() => Click(edit, "btnI_反审核当前单据_Click"));   // 单据已在收付款中: refused
            Assert.Equal(15m, Stock(out cost));
        }

        // 按金额计算单价 on a line, its amount dialog confirmed empty: refused with the amount message, the cost stays.
        [Fact]
        public void PriceFromAmount_AnEmptyAmountIsRefused()
        {
            Frm_InLib list = OpenList("张三");
            Frm_InLib_Edit edit = NewBill(list, "采购入库");
            AddLine(edit, 10m, 3m);
            var shown = new System.Collections.Generic.List<string>();
            Timer t = SalesOrderListTests.AnswerAll(shown);
            t.Tick += (s, e) =>
            {
                foreach (Form f in System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    if (f is Frm_InputDialog && f.Visible && f.Tag == null) { f.Tag = "ok"; Click(f, "btn_Ok_Click"); }
            };
            Click(edit, "ToolStripMenuItem_按金额计算单价_Click");
            t.Stop();
            Assert.Equal(new[] { "金额必须大于零!!" }, shown);
            Assert.Equal(3m, Convert.ToDecimal(Get<DataGridView>(edit, "dgv_Main").Rows[0].Cells["进价"].Value));
        }

        // 采购退货 (FunctionName 李四): a quantity typed into a return line is taken as returned (negative), with its amount.
        [Fact]
        public void Return_ATypedQuantityIsTakenAsReturned()
        {
            Frm_InLib list = OpenList("李四");
            Frm_InLib_Edit edit = NewBill(list, "采购退货");
            AddLine(edit, 2m, 3m);
            DataGridViewRow line = Get<DataGridView>(edit, "dgv_Main").Rows[0];
            Assert.Equal(-2m, Convert.ToDecimal(line.Cells["数量"].Value));
            Assert.Equal(-6m, Convert.ToDecimal(line.Cells["金额"].Value));
        }

        [Fact]
        public void Overflow_AuditPutsTheLinesIntoStock_UnauditTakesThemOut()
        {
            Frm_InLib list = OpenList("王五");
            Frm_InLib_Edit edit = NewBill(list, "报溢");
            AddLine(edit, 10m, 3m, true);

            FormDriver.AnswerOk(() => Click(edit, "btn_审核入库_Click"));
            o_Piao_In bill = biz_Piao_In.Query_oByCond("入库方式='报溢'");
            Assert.Equal(30m, bill.入库金额);
            decimal cost;
            Assert.Equal(15m, Stock(out cost));
            Assert.Equal(3m, cost);

            FormDriver.AnswerOk(() => Click(edit, "btnI_反审核当前单据_Click"));   // 确定反审核？ OK
            Assert.Equal(5m, Stock(out cost));
            Assert.Equal("Edit", edit._WindowState);                            // the bill is open for changes again
        }
        // 报损出库 (FunctionName 赵六): the picker lists the stock of the bill's warehouse and hands the batch, which gives
        // the line its cost; the loss, typed as 2, is kept negative (as the stock count's 盘亏 lines are) and leaves stock
        // at the audit.
        [Fact]
        public void Loss_ThePickedBatchGivesTheCost_AuditTakesTheLineOutOfStock()
        {
            Frm_InLib list = OpenList("赵六");
            Frm_InLib_Edit edit = NewBill(list, "报损");
            AddLine(edit, 2m, 0m, true);
            Assert.Equal(3m, Convert.ToDecimal(Get<DataGridView>(edit, "dgv_Main").Rows[0].Cells["进价"].Value));

            FormDriver.AnswerOk(() => Click(edit, "btn_审核入库_Click"));
            decimal cost;
            Assert.Equal(3m, Stock(out cost));
            Assert.Equal(-6m, biz_Piao_In.Query_oByCond("入库方式='报损'").入库金额);
        }
    }
}
