// Bill printing (Common.ToPrint) as the bill editors call it: the Grid++Report stand-in is filled from the bill
// (parameters and detail lines) and renders nothing; the print window (Frm_PrintBase) is pressed as a user would.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests.Common_
{
    /// <summary>
    /// The print tests share the Database collection with the other database tests and run one at a
    /// time.
    /// </summary>
    [Collection("Database")]
    public class ToPrintTests
    {
        // A new account set whose report folder holds the named (empty) templates, so no "template missing" box opens.
        static void NewAccountSet(params string[] templates)
        {
            Tests.Finance004.CashBookTests.NewAccountSet();
            // Reports are looked up under the application folder. Each requested template is
            // written as an empty file named t + ".grf" in that folder.
            global_Set.ReportPath = Path.Combine(global_Set.AppStartPath, "Report");
            Directory.CreateDirectory(global_Set.ReportPath);
            foreach (string t in templates) File.WriteAllText(Path.Combine(global_Set.ReportPath, t + ".grf"), "");
            // The operator name is set after the shared account-set reset so that prints reading
            // the current operator see 管理员.
            global_Set.sNowOperatorName = "管理员";
        }

        static int Goods(string name)
        {
            int id = 0;
            // 规格 瓶 and 单位 个 are the values the purchase-receipt line text repeats.
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 规格 = "瓶", 单位 = "个" }, ref id));
            return id;
        }

        static void Sql(string sql)
        {
            // The SQL text is passed as the failure message, so a rejected statement names itself
            // in the test output.
            Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
        }

        // Runs the print and returns the print window it opened; press = true presses its 打印 button, else it is closed.
        static Frm_PrintBase Print(Action print, bool press)
        {
            Frm_PrintBase shown = null;
            // A Windows Forms timer ticks only while a message loop runs, for example the loop of
            // a modal window opened inside print(). This lets the handler reach the print window
            // while print() is still blocked.
            var t = new Timer { Interval = 20 };
            t.Tick += (s, e) =>
            {
                // OpenForms is copied with ToArray first, because pressing a button or closing a
                // window can change the collection while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    Frm_PrintBase p = f as Frm_PrintBase;
                    if (p == null) continue;
                    // The window is recorded even before it becomes visible, so the helper returns
                    // the last print window it saw. When no print window ever opened, it returns
                    // null.
                    shown = p;
                    if (!p.Visible) continue;
                    // Pressing the private 打印 button prints. Otherwise, setting DialogResult to
                    // Cancel closes the modal window without printing.
                    if (press) ((ToolStripButton)typeof(Frm_PrintBase).GetField("btn_打印", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(p)).PerformClick();
                    else p.DialogResult = DialogResult.Cancel;
                }
            };
            t.Start();
            // The timer is stopped and disposed even when print() throws, so no stray ticks act on
            // windows opened by later tests.
            try { print(); } finally { t.Stop(); t.Dispose(); }
            return shown;
        }

        static string Para(Frm_PrintBase p, string name)
        {
            // Report parameter values are cast to string, so each assertion compares the exact
            // text the report would print, including formatting such as two decimals.
            return (string)p.GridppReport.ParameterByName(name).Value;
        }

        static DataTable Lines(Frm_PrintBase p)
        {
            // The detail table is read from the private _ReportDetailGridData field. It is null
            // when the print was given no detail lines, as the voided-order check relies on.
            return (DataTable)typeof(Frm_PrintBase).GetField("_ReportDetailGridData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(p);
        }

        [Fact]
        public void SalesBill_FillsTheReportWithTheBillItsCustomerAndLines_AndCountsThePrint()
        {
            NewAccountSet("销售单_model1");
            // With the format model1, the bill named 销售单 is expected to use the template
            // 销售单_model1 and carry that name as its window title.
            global_Set.SellReportFormat = "model1";
            int customer = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三", 联系电话 = "123" }, ref customer));
            int cola = Goods("可乐");
            int bill = 0;
            // Worked numbers: 销售金额 30 less 优惠额 2 gives 收款额 28. 收银 50 minus 28 gives change of 22.
            // The 备注 "送货|上午" is split at the bar into Memo1 and Memo2.
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 顾客ID = customer, 票号 = "XS001", 日期 = DateTime.Today, 时间 = DateTime.Now, 销售金额 = 30, 优惠额 = 2, 收款额 = 28, 收银 = 50, 备注 = "送货|上午", 销售方式 = "销售", 票状态 = "已审核" }, ref bill));
            Sql("insert into 销售帐 (销售票ID, 商品ID, 数量, 卖价, 销售金额) values (" + bill + ", " + cola + ", 3, 10, 30)");

            Frm_PrintBase p = Print(() => ToPrint.print_销售单(bill, "销售单"), true);

            Assert.Equal("销售单_model1", p.Text);
            Assert.Equal("XS001", Para(p, "hui_danhao"));
            Assert.Equal("张三", Para(p, "hui_chcdname"));
            Assert.Equal("123", Para(p, "hui_kejiantel"));
            // On this bill hejidaxie holds the amount as a number, "28.00". On the POS slip below,
            // the same parameter holds the amount in words.
            Assert.Equal("28.00", Para(p, "hejidaxie"));
            Assert.Equal("28.00", Para(p, "hui_shishou"));
            Assert.Equal("22.00", Para(p, "hui_zhaoling"));
            Assert.Equal("送货", Para(p, "Memo1"));
            Assert.Equal("上午", Para(p, "Memo2"));
            // The barcode box prints "XS" followed by the bill's id, not its 票号.
            Assert.Equal("XS" + bill, p.GridppReport.ControlByName("Barcode").AsStaticBox.Text);
            DataTable lines = Lines(p);
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal("可乐", lines.Rows[0]["品名"]);
            Assert.Equal(30m, Convert.ToDecimal(lines.Rows[0]["销售金额"]));
            // Pressing 打印 raises 打印次数 to 1.
            Assert.Equal(1, biz_Piao_Out.Query_oByID(bill.ToString()).打印次数);

            // closed without printing: the count stays
            Print(() => ToPrint.print_销售单(bill, "销售单"), false);
            // Closing the window without printing leaves the count at 1.
            Assert.Equal(1, biz_Piao_Out.Query_oByID(bill.ToString()).打印次数);
        }

        [Fact]
        public void PosSlip_InWords_SpellsTheAmountsAndShowsThePriorDebtOfTheCustomer()
        {
            NewAccountSet("POS小票_model12");
            // The POS slip chooses its template through sReportStyle, so model12 selects
            // POS小票_model12.
            global_Set.sReportStyle = "model12";
            int customer = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "李四" }, ref customer));
            int old = 0, bill = 0;
            // This earlier bill leaves the customer owing 80. It is the prior debt the slip prints
            // as "80.00 元" next to the new, fully paid bill.
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 顾客ID = customer, 票号 = "XS000", 销售金额 = 80, 收款额 = 0, 欠款额 = 80, 销售方式 = "销售", 票状态 = "已审核" }, ref old));
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 顾客ID = customer, 票号 = "XS002", 销售金额 = 1234.5m, 收款额 = 1234.5m, 收银 = 1234.5m, 销售方式 = "销售", 票状态 = "已审核" }, ref bill));

            Frm_PrintBase p = Print(() => ToPrint.print_POS小票(bill, "", "", "谢谢惠顾", "", true, false), false);

            // 1234.5 in words is 壹仟贰佰叁拾肆元伍角整. hui_shishou joins the two-decimal number with the
            // same words in brackets.
            Assert.Equal("壹仟贰佰叁拾肆元伍角整", Para(p, "hejidaxie"));
            Assert.Equal("1234.50(壹仟贰佰叁拾肆元伍角整)", Para(p, "hui_shishou"));
            Assert.Equal("80.00 元", Para(p, "hui_qianqian"));
            Assert.Equal("", Para(p, "hui_jiesuanbt"));
            Assert.Equal("谢谢惠顾", Para(p, "hui_footnote1"));
            Assert.Equal(global_Set.CompanyName + "销售单", Para(p, "hui_title1"));
        }

        [Fact]
        public void Receipt_PrintsTheCustomerTheAmountInWordsAndOneLine()
        {
            NewAccountSet("收款单");
            int customer = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "王五", 联系人 = "小王" }, ref customer));
            int id = 0;
            Assert.True(biz_YingSF_rec.Add(new o_YingSF_rec { 单位ID = customer, 收款或付款 = "收款", 单据号 = "SK01", 日期 = new DateTime(2026, 3, 1), 金额 = 100, 付款方式 = "现金柜", 操作员 = "管理员" }, ref id));

            // Pressing 打印 on a receipt sets _IsPrint on the window, which the test checks after
            // the helper returns.
            Frm_PrintBase p = Print(() => ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(id.ToString()), printType.prType_预览_打印), true);

            Frm_PrintBase shown = p;
            Assert.NotNull(shown);
            Assert.True(shown._IsPrint);
            Assert.Equal("王五", Para(shown, "客户名称"));
            Assert.Equal("2026-03-01", Para(shown, "日期"));
            Assert.Equal("壹佰元整", Para(shown, "金额大写"));
            Assert.Equal("小王", Para(shown, "联系人员"));
            DataTable lines = Lines(shown);
            Assert.Equal(1, lines.Rows.Count);
            // The single detail line is labelled 客户 because 单位ID refers to a customer. It carries
            // the full amount of 100.
            Assert.Equal("客户", lines.Rows[0]["类别"]);
            Assert.Equal(100m, lines.Rows[0]["金额"]);
        }

        [Fact]
        public void Receipt_OfNoPartyPrintsNothing()
        {
            NewAccountSet("收款单");
            // A record with 单位ID 0 has no party, so no print window opens and Print returns null.
            Frm_PrintBase p = Print(() => ToPrint.print_收付款(new o_YingSF_rec { 单位ID = 0, 金额 = 5 }, printType.prType_预览_打印), false);
            Assert.Null(p);
        }

        [Fact]
        public void SalesOrder_PrintsTheLinesOfAValidOrderOnly()
        {
            NewAccountSet("销售订单_专业版");
            int customer = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "赵六" }, ref customer));
            int tea = Goods("茶叶");
            int order = 0;
            Assert.True(biz_Piao_Out_Order.Add(new o_Piao_Out_Order { 顾客ID = customer, 票号 = "DD01", 录入日期 = new DateTime(2026, 2, 3), 经办人 = "小李", 状态 = "已审核" }, ref order));
            // Worked numbers: 2 units at 15 make the line 金额 of 30.
            Sql("insert into 订单明细表 (订单票ID, 商品ID, 数量, 单价) values (" + order + ", " + tea + ", 2, 15)");

            Frm_PrintBase p = Print(() => ToPrint.print_销售订单打印(order), false);
            Assert.Equal("赵六", Para(p, "客户名称"));
            Assert.Equal("DD01", Para(p, "单据编号"));
            Assert.Equal("2026-02-03", Para(p, "单据日期"));
            Assert.Equal("小李", Para(p, "经办人"));
            DataTable lines = Lines(p);
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal("茶叶", lines.Rows[0]["品名"]);
            Assert.Equal(30m, Convert.ToDecimal(lines.Rows[0]["金额"]));

            // a voided order prints its header without lines
            Sql("update 订单票表 set 状态 = '已作废' where 订单票ID = " + order);
            p = Print(() => ToPrint.print_销售订单打印(order), false);
            Assert.Null(Lines(p));
        }

        [Fact]
        public void PurchaseOrder_PrintsTheSupplierAndTheLines()
        {
            NewAccountSet("采购订单_专业版");
            int supplier = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "饮料厂" }, ref supplier));
            int cola = Goods("可乐");
            int order = 0;
            // The purchase order is inserted directly through db_Piao_In_Order with an empty 状态.
            // Its line of 10 at 2 makes the 金额 of 20.
            Assert.True(new db_Piao_In_Order().Insert(new o_Piao_In_Order { 供应商ID = supplier, 票号 = "CD01", 录入日期 = DateTime.Today, 状态 = "" }, ref order));
            Sql("insert into Zhang_In_Order (订单票ID, 商品ID, 数量, 进价) values (" + order + ", " + cola + ", 10, 2)");

            Frm_PrintBase p = Print(() => ToPrint.print_采购订单打印(order), false);
            Assert.Equal("饮料厂", Para(p, "供应商名称"));
            Assert.Equal("CD01", Para(p, "单据编号"));
            DataTable lines = Lines(p);
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(20m, Convert.ToDecimal(lines.Rows[0]["金额"]));
        }

        [Fact]
        public void PurchaseReceipt_PrintsTheTicketSupplierAndItsLines()
        {
            // The template name carries the suffix 列表[新采购], while the window title stays 采购入库单.
            NewAccountSet("采购入库单.列表[新采购]");
            int supplier = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "饮料厂", 联系电话 = "555" }, ref supplier));
            int cola = Goods("可乐");
            int ticket = 0;
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = supplier, 入库方式 = "采购", 票号 = "RK01", 入库金额 = 24, 品种数 = 1, 操作员 = "管理员" }, ref ticket));
            Sql("insert into 入_账_主 (入库票ID, 商品ID, 数量, 进价, 金额, 品名, 规格, 单位) values (" + ticket + ", " + cola + ", 12, 2, 24, '可乐', '瓶', '个')");

            Frm_PrintBase p = Print(() => ToPrint.print_入库单(ticket, "采购入库单"), false);
            Assert.Equal("采购入库单", p.Text);
            Assert.Equal("饮料厂", Para(p, "供应商"));
            Assert.Equal("555", Para(p, "厂家法人电话"));
            // Trailing zeros and a trailing point are removed before comparing, so "24", "24.0"
            // and "24.00" all match.
            Assert.Equal("24", Para(p, "合计金额").TrimEnd('0').TrimEnd('.'));
            Assert.Equal("RK01", Para(p, "票号"));
            DataTable lines = Lines(p);
            Assert.Equal(1, lines.Rows.Count);
            // The line text is 品名, 规格, quantity with 单位, " x " 进价 and " = " 金额: 可乐 瓶 12个 x 2 = 24.
            Assert.Equal("可乐 瓶 12个 x 2 = 24", lines.Rows[0]["偏信息"]);
        }

        [Fact]
        public void Transfer_PrintsTheTicketAndItsLines()
        {
            NewAccountSet("调库单");
            int cola = Goods("可乐");
            int ticket = 0;
            Assert.True(biz_Piao_To.Add(new o_Piao_To { 从仓库ID = 1, 到仓库ID = 2, 票号 = "DK01", 操作员 = "管理员", 调库金额 = 6, 时间 = new DateTime(2026, 1, 2, 3, 4, 5) }, ref ticket));
            Sql("insert into T_Inventory_To (调库票ID, 商品ID, 数量, 进价, 金额) values (" + ticket + ", " + cola + ", 3, 2, 6)");

            Frm_PrintBase p = Print(() => ToPrint.print_调库单(ticket, printType.prType_预览_打印), false);
            Assert.Equal("DK01", Para(p, "单据编号"));
            // 录入日期 is expected to carry the ticket's full 时间 down to the second.
            Assert.Equal("2026-01-02 03:04:05", Para(p, "录入日期"));
            Assert.Equal("管理员", Para(p, "录入人姓名"));
            DataTable lines = Lines(p);
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal("可乐", lines.Rows[0]["品名"]);
        }

        [Fact]
        public void StockCount_OpensThePrintWithTheBatchDateAndName()
        {
            NewAccountSet("盘点单挂架.grf");
            Assert.True(new db_PanDianPi().Insert(new o_PanDianPi { 盘点ID = 1, 仓库ID = 1, 批名称 = "货架A", 开始时间 = new DateTime(2026, 4, 5, 8, 0, 0) }));
            // The batch id is the largest 盘点批ID, the row just inserted into the fresh account set.
            int batch = Convert.ToInt32(base_db.dbFunction.GetDataSet("select max(盘点批ID) from tb_PanDianPi").Tables[0].Rows[0][0]);

            // This print is called without the timer helper. The test expects it to return with
            // the window still open, and Single checks that exactly one print window is open.
            ToPrint.print_盘点单(batch, 1, "盘点调整");
            Frm_PrintBase p = Application.OpenForms.OfType<Frm_PrintBase>().Single();
            try
            {
                Assert.Equal("货架A", Para(p, "盘点批次"));
                // The date is compared with the default DateTime.ToString text, so it follows the
                // current culture.
                Assert.Equal(new DateTime(2026, 4, 5, 8, 0, 0).ToString(), Para(p, "盘点日期"));
            }
            finally { p.Close(); }

            // another kind of count prints nothing
            ToPrint.print_盘点单(batch, 1, "其他");
            // With the kind 其他, no print window opens at all.
            Assert.Empty(Application.OpenForms.OfType<Frm_PrintBase>());
        }

        [Fact]
        public void IncomeOrExpense_PrintsTheRecordWithItsAccountAndTheAmountInWords()
        {
            NewAccountSet("收入支出单");
            int cash = Tests.Finance004.CashBookTests.NewAccount("小金库", "现金柜");
            o_FinanceRecord o = new o_FinanceRecord { 经营分类ID = 1, 资产分类ID = cash, 日期 = DateTime.Today, 收入或支出 = "收入", 金额 = 88.8m, 余额 = 0, 经办人 = "小王", 操作员 = "管理员", 备注 = "房租" };
            // An empty string means the save succeeded. The save also fills o.费用记录ID, which the
            // print then uses.
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(o));

            Frm_PrintBase p = Print(() => ToPrint.print_收入支出打印(o.费用记录ID.ToString()), false);
            Assert.Equal("收入", Para(p, "收入或支出"));
            Assert.Equal("现金柜", Para(p, "账户"));
            // 88.8 in words is 捌拾捌元捌角整.
            Assert.Equal("捌拾捌元捌角整", Para(p, "金额大写"));
            Assert.Equal("小王", Para(p, "经办人"));
            Assert.Equal("房租", Para(p, "备注"));
        }
    }
}
