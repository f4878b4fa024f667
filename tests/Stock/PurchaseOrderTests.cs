/*
 * Tests of the purchase-order list and the editor it embeds. Each test starts from OpenList on a
 * fresh account set with one goods item (retail 5, default purchase price 3) and one supplier, S.
 * NewOrder opens an editor with that supplier and warehouse 1 set. AddLine enters a line as the
 * grid would receive it. Answer, or a test's own timer, closes the boxes and dialogs that open
 * while a button runs. Results are checked in the order, order-line and stock-in tables and in the
 * editor's _WindowState: a new order is in 完整, a saved one in 核对编辑 and an audited one in 自己看自己.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Parameters;
using Stock;
using Tests.Finance004;
using Xunit;
using static Tests.Stock_.PurchaseSet;

namespace Tests.Stock_
{
    // Job: the purchase orders of the menu 采购订单 (Stock.Frm_InOrder). 新订单 opens an order in Frm_InOrder_Edit inside
    // the list; a supplier and goods lines (the goods picker's choice) are entered, 审核 saves and audits it; the audited
    // order is listed on the audited tab, where 生成入库单 makes an unaudited purchase receipt of what the order has not
    // yet brought in and opens it in Frm_InLib_Edit. An order closed with its lines is kept as a draft, opened and changed
    // again; 供应商预付款 books a prepayment to the order's supplier.
    [Collection("Database")]
    public class PurchaseOrderTests
    {
        /// <summary>
        /// OpenList sets these for each test, and the helpers and assertions read them.
        /// </summary>
        static int goodsID, supplierID;

        static Frm_InOrder OpenList()
        {
            NewAccountSet();
            goodsID = supplierID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5, 默认进价 = 3 }, ref goodsID));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "S" }, ref supplierID));
            // The list is opened under the menu name 采购订单.
            return Open<Frm_InOrder>("采购订单");
        }

        static Frm_InOrder_Edit NewOrder(Frm_InOrder list)
        {
            Click(list, "btn_新票_Click");
            Frm_InOrder_Edit edit = Get<Frm_InOrder_Edit>(list, "_FrmInOrderEdit");
            // A new order starts in 完整.
            Assert.Equal("完整", edit._WindowState);
            typeof(Frm_InOrder_Edit).GetField("_oSupplier", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(edit, biz_Supplier.Query_oByID(supplierID.ToString()));   // FrmD_ChooseSupplier's choice
            ComboBox cb = Get<ComboBox>(edit, "cb_仓库");
            // Warehouse 1 is the warehouse that the order and its stock-in bill are checked
            // against.
            cb.SelectedValue = 1;
            return edit;
        }

        static void AddLine(Frm_InOrder_Edit edit, decimal quantity, decimal price)
        {
            DataGridView dgv = Get<DataGridView>(edit, "dgv_Main");
            // The new row at the bottom is made current and Add_一行商品 fills it, so the added line
            // ends up second from last, above a fresh new row.
            dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells["条码"];
            edit.Add_一行商品(biz_Goods.Query_oByID(goodsID.ToString()), 0m);   // the picker's choice
            int row = dgv.Rows.Count - 2;
            dgv.Rows[row].Cells["数量"].Value = quantity;
            // CellEndEdit is called after each value, as the grid would call it after typing, so
            // the line and the total are recomputed. The quantity is entered before the price.
            Call(edit, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns["数量"].Index, row));
            dgv.Rows[row].Cells["进价"].Value = price;
            Call(edit, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns["进价"].Index, row));
        }

        // Shows a tab of the list as a click on it does (the tab's list is read again).
        static void ShowTab(Frm_InOrder list, string tab)
        {
            Get<global::DevComponents.DotNetBar.TabControl>(list, "tab_订单").SelectedTab = Get<global::DevComponents.DotNetBar.TabItem>(list, tab);
        }

        // Answers every message box (and modal dialog) with the given button while the action runs.
        static void Answer(DialogResult answer, Action action)
        {
            // Every 200 ms, each modal form gets the answer. Ticks keep arriving while a modal
            // dialog runs its own message loop on this thread, so boxes opened inside the action
            // are closed as well. The timer is stopped in finally, so later code is not answered.
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal) f.DialogResult = answer; };
            t.Start();
            try { action(); } finally { t.Stop(); t.Dispose(); }
        }

        [Fact]
        public void TheMenuEntryOpensTheOrderList()
        {
            // The real main form is started in a fresh program folder, and its startup messages
            // are answered OK.
            PurchasingMenuTests.NewProgramFolder();
            MainSpace.MainForm main = new MainSpace.MainForm();
            main.FrmReg = new MainSpace.Frm_UseReg();
            FormDriver.AnswerOk(() => main.Show());
            try
            {
                // The menu is read from the main form's m_MainMenu field.
                MenuStrip menu = (MenuStrip)typeof(MainSpace.MainForm).GetField("m_MainMenu", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main);
                PurchasingMenuTests.Item(menu, "采购管理(&C)", "采购订单").PerformClick();
                // The order list opens as an MDI child of the main form.
                Frm_InOrder list = (Frm_InOrder)main.MdiChildren.First(f => f is Frm_InOrder);
                Click(list, "btn_新票_Click");
                Assert.NotNull(Get<Frm_InOrder_Edit>(list, "_FrmInOrderEdit"));
            }
            finally
            {
                // _is_提示退出 is set to false before the main form is closed.
                typeof(MainSpace.MainForm).GetField("_is_提示退出", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                main.Close();
            }
        }

        [Fact]
        public void EnterAuditAndMakeTheStockInBill()
        {
            Frm_InOrder list = OpenList();
            Frm_InOrder_Edit edit = NewOrder(list);
            AddLine(edit, 10m, 3m);
            // 10 × 3 = 30.00.
            Assert.Equal("30.00", Get<Control>(edit, "txt_金额").Text);

            // The audit's boxes are answered OK. The order is saved as audited, with warehouse 1,
            // one line and a total of 30.
            Answer(DialogResult.OK, () => Click(edit, "btn_审核入库_Click"));
            o_Piao_In_Order order = biz_Piao_In_Order.Query_oByCond("供应商ID=" + supplierID);
            Assert.Equal("已审核", order.状态);
            Assert.Equal(1, order.仓库ID);
            Assert.Equal(1, order.品种数);
            Assert.Equal(30m, order.订单金额);
            o_Zhang_In_Order line = biz_Zhang_In_Order.Query_osByCond("where 订单票ID=" + order.订单票ID).objs.Single();
            Assert.Equal(goodsID, line.商品ID);
            Assert.Equal(10m, line.数量);
            Assert.Equal(3m, line.进价);
            Assert.Equal("自己看自己", edit._WindowState);                        // audited: read only

            edit.Close();                                                      // the lists come back
            Assert.Null(Get<Frm_InOrder_Edit>(list, "_FrmInOrderEdit"));
            // The audited tab is shown so that lstv_已审核 is read again.
            ShowTab(list, "tab_已审核");
            ListView audited = Get<ListView>(list, "lstv_已审核");
            Assert.Single(audited.Items);
            audited.Items[0].Selected = true;

            // With the order selected, 新入库票 makes a bill from it: 采购入库, with the same supplier and
            // warehouse, and 10 at 3.
            Click(list, "btn_新入库票_Click");
            o_Piao_In bill = biz_Piao_In.Query_oByCond("订单票ID=" + order.订单票ID);
            Assert.Equal("采购入库", bill.入库方式);
            Assert.Equal(supplierID, bill.供应商ID);
            Assert.Equal(1, bill.仓库ID);
            o_Zhang_In billLine = biz_Zhang_In.Query_oByCond("入库票ID=" + bill.入库票ID);
            Assert.Equal(goodsID, billLine.商品ID);
            Assert.Equal(10m, billLine.数量);
            Assert.Equal(3m, billLine.进价);
            Frm_InLib_Edit inEdit = Get<Frm_InLib_Edit>(list, "_FrmInLibEdit");      // opened in the stock-in editor
            Assert.Equal(bill.入库票ID.ToString(), inEdit._PiaoInID);
            // The bill editor's grid holds its one line besides the new row.
            Assert.Equal(1, Get<DataGridView>(inEdit, "dgv_Main").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

            // the whole order is in a bill now: nothing is left to make another from
            Answer(DialogResult.OK, () => Click(list, "btn_新入库票_Click"));
            // The order still has just one stock-in bill.
            Assert.Single(biz_Piao_In.Query_osByCond("订单票ID=" + order.订单票ID).objs);
        }

        // A new order's grid holds its new row alone: the supplier chosen first leaves nothing to reprice, the lines follow.
        [Fact]
        public void TheSupplierIsChosenBeforeTheLines()
        {
            Frm_InOrder list = OpenList();
            Click(list, "btn_新票_Click");
            Frm_InOrder_Edit edit = Get<Frm_InOrder_Edit>(list, "_FrmInOrderEdit");
            // Before a supplier is chosen, the grid holds only its new row.
            Assert.True(Get<DataGridView>(edit, "dgv_Main").Rows.Cast<DataGridViewRow>().Single().IsNewRow);
            // The supplier is picked by name in the supplier dialog.
            FormDriver.Choose("S", () => Click(edit, "btn_供应商_Click"));
            Assert.Equal("S", Get<Control>(edit, "txt_供应商").Text);
            AddLine(edit, 10m, 3m);
            Assert.Equal("30.00", Get<Control>(edit, "txt_金额").Text);
        }

        // Enter walks the new row's cells, ending each edit (Mono leaves "" in the quantity): the goods then picked there take
        // the supplier's discount, the empty quantity counting as 0.
        [Fact]
        public void GoodsPickedIntoTheNewRowAfterEnterTakeTheSuppliersDiscount()
        {
            Frm_InOrder list = OpenList();
            Frm_InOrder_Edit edit = NewOrder(list);
            // The discount is set on the supplier object the editor holds.
            Get<o_Supplier>(edit, "_oSupplier").采购折扣 = 0.9m;
            DataGridView dgv = Get<DataGridView>(edit, "dgv_Main");
            dgv.CurrentCell = dgv.Rows[0].Cells["数量"];
            dgv.BeginEdit(true);
            // The quantity cell is opened for editing and closed while still empty.
            dgv.EndEdit();
            dgv.CurrentCell = dgv.Rows[0].Cells["条码"];
            edit.Add_一行商品(biz_Goods.Query_oByID(goodsID.ToString()), 0m);   // the picker's choice
            // 3 × 0.9 = 2.7. The amount is 0 because the empty quantity counts as 0.
            Assert.Equal(2.7m, Convert.ToDecimal(dgv.Rows[0].Cells["进价"].Value));
            Assert.Equal(0m, Convert.ToDecimal(dgv.Rows[0].Cells["金额"].Value));
        }

        [Fact]
        public void AnOrderClosedWithItsLinesIsKeptAsADraft_OpenedAndChangedAgain()
        {
            Frm_InOrder list = OpenList();
            Frm_InOrder_Edit edit = NewOrder(list);
            AddLine(edit, 10m, 3m);
            // Closing an unaudited order that has lines asks whether to save it; answering Yes
            // stores it as 未审核.
            Answer(DialogResult.Yes, () => edit.Close());                      // 订单未审核，是否保存后关闭？ Yes
            o_Piao_In_Order order = biz_Piao_In_Order.Query_oByCond("供应商ID=" + supplierID);
            Assert.Equal("未审核", order.状态);

            ListView drafts = Get<ListView>(list, "lstv_草稿");
            Assert.Single(drafts.Items);
            drafts.Items[0].Selected = true;
            // The draft opens in 核对编辑. Its 未入库数量 is still 10, because nothing has been received.
            Click(list, "btn_打开草稿_Click");
            edit = Get<Frm_InOrder_Edit>(list, "_FrmInOrderEdit");
            Assert.Equal("核对编辑", edit._WindowState);
            DataGridView dgv = Get<DataGridView>(edit, "dgv_Main");
            Assert.Equal(10m, Convert.ToDecimal(dgv.Rows[0].Cells["数量"].Value));
            Assert.Equal(10m, Convert.ToDecimal(dgv.Rows[0].Cells["未入库数量"].Value));
            dgv.Rows[0].Cells["数量"].Value = 4m;
            Call(edit, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns["数量"].Index, 0));
            // The quantity of 4 is saved on closing, giving an amount of 4 × 3 = 12.
            Answer(DialogResult.Yes, () => edit.Close());

            o_Zhang_In_Order line = biz_Zhang_In_Order.Query_osByCond("where 订单票ID=" + order.订单票ID).objs.Single();
            Assert.Equal(4m, line.数量);
            Assert.Equal(12m, biz_Piao_In_Order.Query_oByID(order.订单票ID.ToString()).订单金额);
        }

        [Fact]
        public void AuditRefusesAnOrderWithoutSupplierOrLines()
        {
            Frm_InOrder list = OpenList();
            Frm_InOrder_Edit edit = NewOrder(list);
            Answer(DialogResult.OK, () => Click(edit, "btn_审核入库_Click"));   // 请选择商品信息
            // An empty supplier object counts as no supplier.
            typeof(Frm_InOrder_Edit).GetField("_oSupplier", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(edit, new o_Supplier());
            AddLine(edit, 10m, 3m);
            Answer(DialogResult.OK, () => Click(edit, "btn_审核入库_Click"));   // 请选择供应商
            // Neither attempt saved an order, and the editor stays in 完整.
            Assert.Null(biz_Piao_In_Order.Query_oByCond("1=1"));
            Assert.Equal("完整", edit._WindowState);
        }

        [Fact]
        public void ListRules_AnOrderWithABillIsNotUnaudited_CompleteAndDeleteADraft()
        {
            Frm_InOrder list = OpenList();
            Frm_InOrder_Edit edit = NewOrder(list);
            AddLine(edit, 10m, 3m);
            Answer(DialogResult.OK, () => Click(edit, "btn_审核入库_Click"));
            edit.Close();
            // This is the only order in the table.
            int orderID = biz_Piao_In_Order.Query_oByCond("1=1").订单票ID;
            ShowTab(list, "tab_已审核");
            Get<ListView>(list, "lstv_已审核").Items[0].Selected = true;
            Click(list, "btn_新入库票_Click");
            Answer(DialogResult.No, () => Get<Frm_InLib_Edit>(list, "_FrmInLibEdit").Close());   // 是否保存后关闭？ No: it is stored

            Get<ListView>(list, "lstv_已审核").Items[0].Selected = true;
            // 反审核 is refused because a stock-in bill has been made from the order.
            Answer(DialogResult.OK, () => Click(list, "btn_反审核_Click"));      // 订单已生成入库单，不能反审核
            Assert.Equal("已审核", biz_Piao_In_Order.Query_oByID(orderID.ToString()).状态);

            // 完成 marks the order as 已完成, and it is then listed on the finished tab.
            Answer(DialogResult.OK, () => Click(list, "btn_完成_Click"));
            Assert.Equal("已完成", biz_Piao_In_Order.Query_oByID(orderID.ToString()).状态);
            ShowTab(list, "tab_完成");
            Assert.Single(Get<ListView>(list, "lstv_已完成").Items);

            // a draft is deleted with its lines
            edit = NewOrder(list);
            AddLine(edit, 2m, 3m);
            Answer(DialogResult.Yes, () => edit.Close());
            ShowTab(list, "tab_草稿");
            ListView drafts = Get<ListView>(list, "lstv_草稿");
            Assert.Single(drafts.Items);
            // The draft list's Tag holds the whole order object.
            int draftID = ((o_Piao_In_Order)drafts.Items[0].Tag).订单票ID;
            drafts.Items[0].Selected = true;
            Answer(DialogResult.OK, () => Click(list, "btn_删除草稿_Click"));
            Assert.Null(biz_Piao_In_Order.Query_oByID(draftID.ToString()));
            // The draft's lines are deleted along with it.
            Assert.Null(biz_Zhang_In_Order.Query_osByCond("where 订单票ID=" + draftID));
        }

        [Fact]
        public void PrintSavesAnUnauditedOrderAndPrintsIt()
        {
            Frm_InOrder list = OpenList();
            // A Report folder under the start path gets an empty 采购订单_专业版.grf, so printing finds a
            // template by that name.
            global_Set.ReportPath = System.IO.Path.Combine(global_Set.AppStartPath, "Report");
            System.IO.Directory.CreateDirectory(global_Set.ReportPath);
            System.IO.File.WriteAllText(System.IO.Path.Combine(global_Set.ReportPath, "采购订单_专业版.grf"), "");
            Frm_InOrder_Edit edit = NewOrder(list);
            AddLine(edit, 10m, 3m);
            Common.Frm_PrintBase shown = null;
            var t = new Timer { Interval = 100 };
            // Every 100 ms, the timer remembers any print form that is open and cancels any
            // visible modal form, which closes the preview.
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f is Common.Frm_PrintBase) shown = (Common.Frm_PrintBase)f;
                    if (f.Modal && f.Visible) f.DialogResult = DialogResult.Cancel;   // the preview closed
                }
            };
            t.Start();
            try { Click(edit, "btn_打印入库单_Click"); } finally { t.Stop(); t.Dispose(); }
            o_Piao_In_Order order = biz_Piao_In_Order.Query_oByCond("供应商ID=" + supplierID);
            // Printing saved the order without auditing it.
            Assert.Equal("未审核", order.状态);                                  // saved, not audited
            Assert.NotNull(shown);
            // The report's 单据编号 parameter holds the order's number.
            Assert.Equal(order.票号, (string)shown.GridppReport.ParameterByName("单据编号").Value);
            Assert.Equal("核对编辑", edit._WindowState);
        }

        [Fact]
        public void SupplierPrepayment_BooksThePrepaymentToTheOrdersSupplier()
        {
            Frm_InOrder list = OpenList();
            // Adds a 小金库 account named 现金柜 that pays the prepayment.
            int cash = CashBookTests.NewAccount("小金库", "现金柜");
            // 付款方式 is refreshed after the account is added and before the payment dialog opens.
            Common.ComRefresh_小资料仓库.Refresh_小资料仓库员工("付款方式");
            Frm_InOrder_Edit edit = NewOrder(list);
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // Any modal form other than the payment dialog is answered OK.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    var pay = f as Finance.FrmD_公共付款对话框;
                    // The Tag marks the payment dialog as already filled, so later ticks leave it
                    // alone.
                    if (pay != null && pay.Visible && pay.DialogResult == DialogResult.None && pay.Tag == null)
                    {
                        pay.Tag = "filled";
                        var cb = FormDriver.Field<ComboBox>(pay, "cb_付款方式");
                        cb.SelectedIndex = cb.FindStringExact("现金柜");
                        FormDriver.Field<Control>(pay, "txt_实际收付金额").Text = "100";
                        // OK is clicked through BeginInvoke, so the click runs after this tick
                        // returns rather than inside it.
                        pay.BeginInvoke(new Action(() => FormDriver.OkButton(pay).PerformClick()));
                    }
                    else if (f.Modal && !(f is Finance.FrmD_公共付款对话框)) f.DialogResult = DialogResult.OK;
                }
            };
            t.Start();
            try { Click(edit, "btn_供应商预付款_Click"); } finally { t.Stop(); t.Dispose(); }
            // 100 is booked as a prepayment to the supplier, and the same 100 leaves the cash
            // account.
            Assert.Equal(100m, biz_Supplier.Query_oByID(supplierID.ToString()).预付款);
            Assert.Equal(-100m, CashBookTests.Balance(cash));
        }
    }
}
