// Job: sales order (Frm_OutOrder_Edit) on a fresh account set: a new order for a customer, goods added as the goods picker
// adds them (Add_一行商品), the quantity entered; 审核 saves the order and its lines and marks it audited, after which
// the window is read-only. Deleting is refused once audited. Lines come in from Excel through the order import.
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Stock;
using Tests.ItemsSetting006;
using Xunit;

namespace Tests.Stock_
{
    /// <summary>
    /// Every test builds a new account set and saves orders, so these tests share no run with other
    /// Database tests.
    /// </summary>
    [Collection("Database")]
    public class SalesOrderTests
    {
        /// <summary>
        /// Returns an unsaved order that is already shown: one line of goods A (retail 9) at
        /// quantity 3, for customer 张三. Both new IDs go back through the out parameters.
        /// </summary>
        static Frm_OutOrder_Edit NewOrder(out int goodsID, out int customerID)
        {
            Items.NewAccountSet();
            // The operator name is set explicitly right after the account set is created.
            global_Set.sNowOperatorName = "管理员";
            goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 条码 = "6901", 零售价 = 9, 默认进价 = 2 }, ref goodsID));
            customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三" }, ref customerID));

            var frm = new Frm_OutOrder_Edit();
            frm.Show();
            // The private _oCustomer field is set by reflection, which stands in for choosing a
            // customer.
            typeof(Frm_OutOrder_Edit).GetField("_oCustomer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(frm, biz_Customer.Query_oByID(customerID.ToString()));
            var dgv = Items.Field<DataGridView>(frm, "dgv_Main");
            // The current cell goes to the grid's last row first, and Add_一行商品 fills the goods
            // into that row.
            dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells["品名"];
            Items.Call(frm, "Add_一行商品", biz_Goods.Query_oByID(goodsID.ToString()));
            dgv.CurrentRow.Cells["数量"].Value = 3m;
            // Setting Value in code does not raise CellEndEdit, so the handler is called directly;
            // it recomputes the line amount and the totals checked later.
            Items.Call(frm, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns["数量"].Index, dgv.CurrentRow.Index));
            return frm;
        }

        [Fact]
        public void Audit_SavesTheOrderWithItsLinesAndMarksItAudited()
        {
            int goodsID, customerID;
            Frm_OutOrder_Edit frm = NewOrder(out goodsID, out customerID);
            Assert.Equal("1", frm.Controls.Find("txt_品种", true)[0].Text);
            // The total is 3 × 9 = 27, shown with two decimals.
            Assert.Equal("27.00", frm.Controls.Find("txt_销售金额", true)[0].Text);

            Items.Field<global::DevComponents.Editors.DateTimeAdv.DateTimeInput>(frm, "dtp_交货日期").Value = new DateTime(2026, 1, 5);   // picked
            Items.Answer("MessageBoxForm", f => f.DialogResult = DialogResult.OK);   // 确定审核吗？
            // btn_销售收款 runs the audit; the confirmation box is answered OK beforehand.
            Items.Click(frm, "btn_销售收款");

            o_Piao_Out_Order order = frm._oPiaoOutOrderA;
            Assert.True(order.订单票ID > 0);
            o_Piao_Out_Order saved = biz_Piao_Out_Order.Query_oByID(order.订单票ID.ToString());
            Assert.Equal("已审核", saved.状态);
            Assert.Equal(customerID, saved.顾客ID);
            Assert.Equal(27, saved.订单金额);
            Assert.Equal(new DateTime(2026, 1, 5), saved.交货日期.Date);
            o_Zhang_Out_Order line = biz_Zhang_Out_Order.Query_osByCond("订单票ID=" + order.订单票ID).objs.Single();
            Assert.Equal(goodsID, line.商品ID);
            Assert.Equal(3, line.数量);
            // The line keeps the goods' retail price of 9 as its 售价.
            Assert.Equal(9, line.售价);
            // After the audit the grid refuses edits.
            Assert.True(Items.Field<DataGridView>(frm, "dgv_Main").ReadOnly);

            string shown = null;
            // The message text is read from the private msgbox_text field before the box is
            // answered.
            Items.Answer("MessageBoxForm", f => { shown = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f) as string; f.DialogResult = DialogResult.OK; });
            Items.Call(frm, "btn_删除单据_Click", null, EventArgs.Empty);
            Assert.Contains("不能删除", shown);
            // The refused delete leaves the audited order in the database.
            Assert.NotNull(biz_Piao_Out_Order.Query_oByID(order.订单票ID.ToString()));
            frm.Dispose();
        }
        [Fact]
        public void DeliveryDate_TodayPickedInTheCalendar_IsSaved()
        {
            int goodsID, customerID;
            Frm_OutOrder_Edit frm = NewOrder(out goodsID, out customerID);
            // the user drops the 交货日期 picker's calendar (its button) and clicks today's day in it
            var dtp = Items.Field<global::DevComponents.Editors.DateTimeAdv.DateTimeInput>(frm, "dtp_交货日期");
            System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // OnMouseDown is raised by reflection at a point 5 pixels inside the right edge,
            // halfway down, which is where the picker's drop-down button sits.
            typeof(Control).GetMethod("OnMouseDown", hidden).Invoke(dtp, new object[] { new MouseEventArgs(MouseButtons.Left, 1, dtp.Width - 5, dtp.Height / 2, 0) });
            // The hidden calendar is read through DateTimePicker's field, so this relies on
            // DateTimeInput being a DateTimePicker.
            var cal = (MonthCalendar)typeof(DateTimePicker).GetField("month_calendar", hidden).GetValue(dtp);
            Assert.True(cal.Visible);
            cal.SetDate(DateTime.Today);
            // SetDate alone does not raise DateSelected, so the selection a click would make is
            // raised by hand.
            typeof(MonthCalendar).GetMethod("OnDateSelected", hidden).Invoke(cal, new object[] { new DateRangeEventArgs(DateTime.Today, DateTime.Today) });

            Items.Answer("MessageBoxForm", f => f.DialogResult = DialogResult.OK);   // 确定审核吗？
            Items.Click(frm, "btn_销售收款");
            // Only the date part is compared, so any time of day stored with it does not matter.
            Assert.Equal(DateTime.Today, biz_Piao_Out_Order.Query_oByID(frm._oPiaoOutOrderA.订单票ID.ToString()).交货日期.Date);
            frm.Dispose();
        }
        [Fact]
        public void ChangingTheCustomer_RepricesTheLinesToTheCent()
        {
            int goodsID, customerID;
            Frm_OutOrder_Edit frm = NewOrder(out goodsID, out customerID);
            // The customer type 批发 carries a discount of 0.5.
            Assert.True(biz_CustomerType.Add(new o_CustomerType { 类型名称 = "批发", 折扣 = 0.5m }));
            int other = 0;
            // The new customer gets the 批发 type, looked up by its name.
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "李四", 顾客类型ID = biz_CustomerType.Query_oByCond("类型名称='批发'").顾客类型ID }, ref other));
            // The customer chooser is answered with 李四 before the button that opens it is clicked.
            Items.Answer("FrmD_ChooseCustomer", f =>
            {
                ((Common.FrmD_ChooseCustomer)f).oCustomer = biz_Customer.Query_oByID(other.ToString());
                f.DialogResult = DialogResult.OK;
            });
            Items.Call(frm, "txt_顾客_MouseEnter", null, EventArgs.Empty);   // the pick button shows under the mouse
            Items.Click(frm, "btn_顾客");

            DataGridViewRow row = Items.Field<DataGridView>(frm, "dgv_Main").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["商品ID"].Value) == goodsID.ToString());
            Assert.Equal(4.5m, Convert.ToDecimal(row.Cells["售价"].Value));     // 9 at the type's 0.5
            // 3 × 4.5 gives 13.5, with nothing lost to rounding.
            Assert.Equal(13.5m, Convert.ToDecimal(row.Cells["金额"].Value));
            frm.Dispose();
        }
        [Fact]
        public void PriceTypedBelowTheLowestPrice_IsQuestioned()
        {
            int goodsID, customerID;
            Frm_OutOrder_Edit frm = NewOrder(out goodsID, out customerID);
            // Saving gives the order the ID it needs to be reopened below.
            Assert.Equal("", Items.Call(frm, "SavePiaoZhangData"));   // kept as a draft
            int orderID = frm._oPiaoOutOrderA.订单票ID;
            frm.Dispose();
            o_Goods goods = biz_Goods.Query_oByID(goodsID.ToString());
            // The lowest price is raised to 8 only after saving, so the saved price of 9 is still
            // above it.
            goods.最低限价 = 8;
            Assert.True(biz_Goods.Modify(goods));

            // Reopens the saved order by its ID in revise mode.
            var edit = new Frm_OutOrder_Edit { _WindowState = FrmStock_Manager.ShowStatus_Revise, _PiaoOutID = orderID.ToString() };
            edit.Show();
            var dgv = Items.Field<DataGridView>(edit, "dgv_Main");
            dgv.CurrentCell = dgv.Rows[0].Cells["售价"];              // the grid edits on enter
            dgv.EditingControl.Text = "5";
            string shown = null;
            // The question about the low price is answered No.
            Items.Answer("MessageBoxForm", f => { shown = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f) as string; f.DialogResult = DialogResult.No; });
            // After the No answer, EndEdit returns false: the typed price of 5 is not committed.
            Assert.False(dgv.EndEdit());
            Assert.Contains("低于", shown);                          // the lowest price is 8
            edit.Dispose();
        }
        [Fact]
        public void ImportLines_FromExcel_AddsTheMatchedGoodsWithQuantityAndPrice()
        {
            int goodsID, customerID;
            Frm_OutOrder_Edit frm = NewOrder(out goodsID, out customerID);
            int b = 0;
            // Goods B (barcode 6902, retail 5) is the one the sheet refers to.
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "B", 条码 = "6902", 零售价 = 5 }, ref b));
            // NewOrder does not return the account folder, so the workbook goes into a new temp
            // folder.
            string dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "order_" + Guid.NewGuid().ToString("N"))).FullName;
            string file = SalesImportTests.Xlsx(dir, new[]
            {
                new[] { "订单导入" },
                new[] { "条码", "数量", "单价" },
                new[] { "6902", "4", "4.5" },
            });
            // the import dialog as the user drives it: file, sheet, next, match, import (and OK to its question)
            Items.Answer("Frm_LoadExcel_销售订单商品导入", f =>
            {
                f.Controls.Find("txt_Excel文件路径", true)[0].Text = file;
                Items.Field<ComboBox>(f, "cb_ExcelWorkSheet").DataSource = new[] { "Sheet1$" };
                Items.Click(f, "btn_下一步");
                Items.Click(f, "btn_开始匹配");
                Items.Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Items.Click(f, "btn_导入数据");
            });
            // This click opens the import dialog, and the handler set up above drives it; its
            // inner answer for the confirmation box is also set before its own import click.
            Items.Click(frm, "btn_从Excel导入");

            var dgv = Items.Field<DataGridView>(frm, "dgv_Main");
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["商品ID"].Value) == b.ToString());
            Assert.Equal(4m, Convert.ToDecimal(row.Cells["数量"].Value));
            Assert.Equal(4.5m, Convert.ToDecimal(row.Cells["售价"].Value));
            // Goods A from NewOrder and the imported B make two kinds.
            Assert.Equal("2", frm.Controls.Find("txt_品种", true)[0].Text);
            dgv.Rows.Clear();
            frm.Dispose();
        }
    }
}
