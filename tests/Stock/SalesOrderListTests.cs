// Job: the sales-order list (Stock.Frm_OutOrder, menu 销售订单) opened the way the menu opens it: 新订单 opens the order
// editor inside the list, where an order is entered and audited; the audited order is listed, 生成销售单 makes a draft
// outbound bill of it and opens it in the outbound bill editor; the bill is listed under the order; 完成 moves the order
// to the completed list and 反完成 back; 已全部转化 lists it (its bill took all) and completes it. Then the rules: an order with a bill can't be unaudited or voided; one without
// can (反审核 puts it back to a draft, 作废 voids it), and the order's draft bill is deleted from the list. The bill's lines
// cost their batch's 进价.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Stock;
using Tests.ItemsSetting006;
using Xunit;

namespace Tests.Stock_
{
    [Collection("Database")]
    public class SalesOrderListTests
    {
        // Answers every message box with OK (or Cancel while cancel is set) and keeps their texts.
        internal static Timer AnswerAll(List<string> shown, Func<bool> cancel = null)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.GetType().Name == "MessageBoxForm" && x.Visible);
                if (f == null) return;
                shown.Add(f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f) as string);
                f.DialogResult = cancel != null && cancel() ? DialogResult.Cancel : DialogResult.OK;
            };
            t.Start();
            return t;
        }

        static Frm_OutOrder Open()
        {
            var list = new Frm_OutOrder();
            list.Execute(null, new ControlParameters { Caption = "销售订单", FunctionName = "销售订单" });
            return list;
        }

        static void Select(ListView lstv, int id)
        {
            foreach (ListViewItem i in lstv.Items) i.Selected = false;
            ListViewItem item = lstv.Items.Cast<ListViewItem>().Single(x => x.Text == id.ToString());
            item.Checked = true;
            item.Selected = true;
        }

        static int NewAuditedOrder(Frm_OutOrder list, int goodsID, int customerID)
        {
            Items.Call(list, "btn_草稿_Click", null, EventArgs.Empty);
            Items.Click(list, "btn_新票");
            var frm = Items.Field<Frm_OutOrder_Edit>(list, "_FrmOutOrderEdit");
            Assert.Same(frm.Parent, Items.Field<Panel>(list, "panel_编辑窗口容器"));
            typeof(Frm_OutOrder_Edit).GetField("_oCustomer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(frm, biz_Customer.Query_oByID(customerID.ToString()));
            var dgv = Items.Field<DataGridView>(frm, "dgv_Main");
            dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells["品名"];
            Items.Call(frm, "Add_一行商品", biz_Goods.Query_oByID(goodsID.ToString()));
            dgv.CurrentRow.Cells["数量"].Value = 3m;
            Items.Call(frm, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns["数量"].Index, dgv.CurrentRow.Index));
            var shown = new List<string>();
            Timer t = AnswerAll(shown);
            Items.Click(frm, "btn_销售收款");                 // 审核
            frm.Close();                                     // the list takes its place again
            t.Stop();
            Assert.False(Items.Field<Panel>(list, "panel_编辑窗口容器").Visible);
            Items.Call(list, "btn_已审核_Click", null, EventArgs.Empty);
            return frm._oPiaoOutOrderA.订单票ID;
        }

        [Fact]
        public void EnterAndAuditAnOrder_MakeABillOfIt_Complete_Uncomplete()
        {
            Items.NewAccountSet();
            global_Set.sNowOperatorName = "管理员";
            global_Set.sNowOperatorID = "1";
            int goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 条码 = "6901", 零售价 = 9, 默认进价 = 2 }, ref goodsID));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 10, 进价 = 2 }, Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存));
            int customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三" }, ref customerID));

            Frm_OutOrder list = Open();
            int id = NewAuditedOrder(list, goodsID, customerID);
            Assert.Equal("已审核", biz_Piao_Out_Order.Query_oByID(id.ToString()).状态);
            var audited = Items.Field<ListView>(list, "lstv_已审核");
            Select(audited, id);

            Items.Click(list, "btn_新入库票");                 // 生成销售单
            var bill = Items.Field<Frm_OutLib_EditX>(list, "_FrmOutLibEdit");
            Assert.Same(bill.Parent, Items.Field<Panel>(list, "panel_编辑窗口容器"));
            o_Piao_Out piao = biz_Piao_Out.Query_osByCond("订单票ID=" + id).objs.Single();
            Assert.Equal("草稿", piao.票状态);
            Assert.Equal(customerID, piao.顾客ID);
            Assert.Equal(27, piao.销售金额);
            bill.Close();
            Assert.False(Items.Field<Panel>(list, "panel_编辑窗口容器").Visible);
            Select(audited, id);
            Assert.Equal(piao.销售票ID.ToString(), Items.Field<ListView>(list, "lstv_出库单_审核订单").Items.Cast<ListViewItem>().Single().Text);

            var shown = new List<string>();
            Timer t = AnswerAll(shown);
            Select(audited, id);
            Items.Click(list, "btn_完成");
            Assert.Equal("已完成", biz_Piao_Out_Order.Query_oByID(id.ToString()).状态);
            Assert.Empty(audited.Items);
            Items.Call(list, "btn_已完成_Click", null, EventArgs.Empty);
            Select(Items.Field<ListView>(list, "lstv_已完成"), id);
            Items.Click(list, "btn_反完成");
            t.Stop();
            Assert.Equal("已审核", biz_Piao_Out_Order.Query_oByID(id.ToString()).状态);

            // its bill took all of it: listed as fully converted (in the dialog's panel_Main, above its buttons), and 完成 there completes it
            int rows = -1;
            Items.Answer("FrmD_已全部转化的销售订单", f =>
            {
                var dgv = Items.Field<DataGridView>(f, "dgv_订单");
                rows = dgv.Parent == Items.Field<Control>(f, "panel_Main") && dgv.Bottom <= Items.Field<Control>(f, "panel_Bottom").Top ? dgv.Rows.Count : -1;
                dgv.Rows[0].Selected = true;
                Items.Click(f, "btn_Ok");
                f.DialogResult = DialogResult.Cancel;
            });
            Items.Call(list, "btn_已审核_Click", null, EventArgs.Empty);
            Items.Click(list, "btn_已全部转化的订单");
            Assert.Equal(1, rows);
            Assert.Equal("已完成", biz_Piao_Out_Order.Query_oByID(id.ToString()).状态);
            list.Close();
        }

        // a new account set with goods A in stock (10 at the given 进价) and a customer; the order list open
        static Frm_OutOrder OpenWithStock(decimal price, out int goodsID, out int customerID)
        {
            Items.NewAccountSet();
            global_Set.sNowOperatorName = "管理员";
            global_Set.sNowOperatorID = "1";
            goodsID = 0;
            customerID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 条码 = "6901", 零售价 = 9 }, ref goodsID));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 10, 进价 = price }, Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存));
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三" }, ref customerID));
            return Open();
        }

        // the bill's lines cost what the batch they go out of cost (5), not the average cost, which only 采购均价 keeps (0 here)
        [Fact]
        public void TheBillMadeFromAnOrderCostsTheBatchsPrice()
        {
            int goodsID, customerID;
            Frm_OutOrder list = OpenWithStock(5, out goodsID, out customerID);
            o_Piao_Out piao = FrmD_从销售订单生成销售单.Create_销售票(NewAuditedOrder(list, goodsID, customerID));
            list.Close();
            o_Zhang_Out line = biz_Zhang_Out.Query_osByCond("销售票ID=" + piao.销售票ID).objs.Single();
            Assert.Equal(5m, line.进价);
            Assert.Equal(15m, line.成本金额);
            Assert.Equal(12m, line.利润);
        }

        // 生成销售单 on an order its bills took all of is refused and adds no bill
        [Fact]
        public void AFullyBilledOrderIsBilledNoMore()
        {
            int goodsID, customerID;
            Frm_OutOrder list = OpenWithStock(2, out goodsID, out customerID);
            int id = NewAuditedOrder(list, goodsID, customerID);
            FrmD_从销售订单生成销售单.Create_销售票(id);
            var shown = new List<string>();
            Timer t = AnswerAll(shown);
            Select(Items.Field<ListView>(list, "lstv_已审核"), id);
            Items.Click(list, "btn_新入库票");                 // 生成销售单
            t.Stop();
            list.Close();
            Assert.Contains("订单的商品已全部出库！", shown);
            Assert.Single(biz_Piao_Out.Query_osByCond("订单票ID=" + id).objs);
        }

        // a bill that took part of the order's line (3, lowered to 1) leaves the rest (2) to the next bill
        [Fact]
        public void TheNextBillTakesWhatTheFirstLeft()
        {
            int goodsID, customerID;
            Frm_OutOrder list = OpenWithStock(2, out goodsID, out customerID);
            int id = NewAuditedOrder(list, goodsID, customerID);
            list.Close();
            o_Zhang_Out line = biz_Zhang_Out.Query_osByCond("销售票ID=" + FrmD_从销售订单生成销售单.Create_销售票(id).销售票ID).objs.Single();
            line.数量 = 1;
            Assert.True(biz_Zhang_Out.Modify(line));
            o_Piao_Out second = FrmD_从销售订单生成销售单.Create_销售票(id);
            Assert.Equal(1, second.品种数);
            Assert.Equal(2m, biz_Zhang_Out.Query_osByCond("销售票ID=" + second.销售票ID).objs.Single().数量);
        }

        // 销售出库's 来自零售提货生成销售单 lists the audited order in the dialog's panel_Main, above its buttons; its 生成销售单 opens the bill
        [Fact]
        public void TheSalesBillListMakesABillOfAnAuditedOrder()
        {
            int goodsID, customerID;
            Frm_OutOrder orders = OpenWithStock(2, out goodsID, out customerID);
            int id = NewAuditedOrder(orders, goodsID, customerID);
            orders.Close();
            var list = new Frm_OutLib();
            list.Execute(null, new ControlParameters { Caption = "销售出库", FunctionName = "销售出库" });
            int rows = -1;
            bool placed = false;
            Items.Answer("FrmD_从销售订单生成销售单", f =>
            {
                var dgv = Items.Field<DataGridView>(f, "dgv_订单");
                rows = dgv.Rows.Count;
                placed = dgv.Parent == Items.Field<Control>(f, "panel_Main") && dgv.Bottom <= Items.Field<Control>(f, "panel_Bottom").Top;
                Items.Click(f, "btn_Ok");
            });
            Items.Click(list, "btn_从销售订单生成销售单");
            Assert.Equal(1, rows);
            Assert.True(placed);
            Assert.Equal(27, biz_Piao_Out.Query_osByCond("订单票ID=" + id).objs.Single().销售金额);
            Application.OpenForms.OfType<Frm_OutLib_EditX>().Single().Close();
            list.Close();
        }

        [Fact]
        public void Menu_销售订单_OpensTheList()
        {
            PurchasingMenuTests.NewProgramFolder();
            MainSpace.MainForm main = new MainSpace.MainForm();
            main.FrmReg = new MainSpace.Frm_UseReg();
            Tests.Finance004.FormDriver.AnswerOk(() => main.Show());
            try
            {
                MenuStrip menu = (MenuStrip)typeof(MainSpace.MainForm).GetField("m_MainMenu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(main);
                PurchasingMenuTests.Item(menu, "销售管理(&X)", "销售订单").PerformClick();
                Frm_OutOrder list = (Frm_OutOrder)main.MdiChildren.First(f => f is Frm_OutOrder);
                Assert.True(Items.Field<Control>(list, "tab_订单").Visible);
            }
            finally
            {
                typeof(MainSpace.MainForm).GetField("_is_提示退出", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, false);
                main.Close();
            }
        }

        [Fact]
        public void AnOrderWithABillCantBeUnauditedOrVoided_OneWithoutCan()
        {
            int goodsID, customerID;
            Frm_OutOrder list = OpenWithStock(2, out goodsID, out customerID);
            int withBill = NewAuditedOrder(list, goodsID, customerID);
            Assert.Equal("", FrmD_从销售订单生成销售单.Create_销售票(withBill).ErrMsg ?? "");
            int without = NewAuditedOrder(list, goodsID, customerID);
            var audited = Items.Field<ListView>(list, "lstv_已审核");

            var shown = new List<string>();
            Timer t = AnswerAll(shown);
            Select(audited, withBill);
            Items.Field<Control>(list, "btn_反审核").Enabled = true;   // the menu definition here grants 销售反审核权 to no one
            Items.Click(list, "btn_反审核");
            Assert.Contains(shown, s => s.Contains("已生成销售单"));
            Assert.Equal("已审核", biz_Piao_Out_Order.Query_oByID(withBill.ToString()).状态);
            Select(audited, withBill);
            Items.Click(list, "btn_删除已审核");
            Assert.Contains(shown, s => s.Contains("不能删除"));
            Assert.Equal("已审核", biz_Piao_Out_Order.Query_oByID(withBill.ToString()).状态);

            // its draft bill deleted from the list, the order can be unaudited
            Select(audited, withBill);
            Items.Field<ListView>(list, "lstv_出库单_审核订单").Items[0].Selected = true;
            Items.Click(list, "btn_删除草稿销售单");
            Assert.Null(biz_Piao_Out.Query_osByCond("订单票ID=" + withBill));
            Select(audited, withBill);
            Items.Field<Control>(list, "btn_反审核").Enabled = true;
            Items.Click(list, "btn_反审核");
            Assert.Equal("未审核", biz_Piao_Out_Order.Query_oByID(withBill.ToString()).状态);

            Select(audited, without);
            Items.Field<Control>(list, "btn_反审核").Enabled = true;
            Items.Click(list, "btn_反审核");
            Assert.Equal("未审核", biz_Piao_Out_Order.Query_oByID(without.ToString()).状态);
            int another = NewAuditedOrder(list, goodsID, customerID);
            Select(audited, another);
            Items.Click(list, "btn_删除已审核");
            t.Stop();
            Assert.Equal("已作废", biz_Piao_Out_Order.Query_oByID(another.ToString()).状态);
            Assert.DoesNotContain(audited.Items.Cast<ListViewItem>(), i => i.Text == another.ToString());
            list.Close();
        }
    }
}
