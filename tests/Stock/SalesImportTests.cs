// Jobs: import the lines of a sales outbound bill (Frm_LoadExcel_销售出库商品导入), of a sales order
// (Frm_LoadExcel_销售订单商品导入) and of a purchase (Frm_LoadExcel_采购入库商品导入) from an Excel sheet, on a fresh account set. The sheet is a small .xlsx
// written here: a title row, the column names, then the lines (the layout CommFun.GetExcelSheetContent reads).
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Parameters;
using Stock;
using Tests.ItemsSetting006;
using Xunit;

namespace Tests.Stock_
{
    /// <summary>
    /// Each test builds a fresh account set and writes shared database state, so these tests never
    /// run in parallel with the other Database tests.
    /// </summary>
    [Collection("Database")]
    public class SalesImportTests
    {
        /// <summary>
        /// The writer encodes UTF-8 without a byte-order mark. The using disposes it, which flushes
        /// and closes the entry stream before the next entry is created; a ZipArchive in Create
        /// mode allows only one entry to be open for writing at a time.
        /// </summary>
        static void Entry(ZipArchive zip, string name, string text)
        {
            using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(text);
        }

        /// <summary>
        /// Writes each row's strings into the first sheet, in order. Every cell is an inline
        /// string, so numbers such as "3.5" are stored as text. The column letter comes from 'A' +
        /// c, so a row may have at most 26 cells.
        /// </summary>
        internal static string Xlsx(string dir, params string[][] rows)
        {
            var sb = new StringBuilder();
            for (int r = 0; r < rows.Length; r++)
            {
                // Rows and cells are numbered from 1, so rows[0][1] becomes cell "B1".
                sb.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                    sb.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + SecurityElement.Escape(rows[r][c]) + "</t></is></c>");
                sb.Append("</row>");
            }
            // The file name is fixed and File.Create overwrites, so a second call into the same
            // folder replaces the earlier workbook.
            string file = Path.Combine(dir, "导入.xlsx");
            // Disposing the archive also closes the file stream, so the workbook is complete on
            // disk before the path is returned.
            using (var zip = new ZipArchive(File.Create(file), ZipArchiveMode.Create))
            {
                // The content types give the defaults for .rels and .xml parts, then override the
                // types of the workbook and sheet parts.
                Entry(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                // The package relationship marks xl/workbook.xml as the main document.
                Entry(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                // A workbook with a single sheet named Sheet1, bound to relationship rId1.
                Entry(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                // Resolves rId1 to worksheets/sheet1.xml, the part written next.
                Entry(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                // The StringBuilder of rows is inserted as the whole sheetData.
                Entry(zip, "xl/worksheets/sheet1.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + sb + "</sheetData></worksheet>");
            }
            return file;
        }

        // Goods A (barcode 6901, 10 in stock in warehouse 1), B (6902, none in stock), two goods sharing 6903.
        static int Goods(string barcode, decimal stock)
        {
            int id = 0;
            // Every goods item gets the name "货" plus its barcode and a retail price of 9.
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "货" + barcode, 条码 = barcode, 零售价 = 9 }, ref id));
            // Only a positive quantity writes a stock record, always in warehouse 1 at purchase
            // price 2, and the assertion expects an empty result from SaveNowLib. A quantity of 0
            // leaves the goods with no stock record at all.
            if (stock > 0) Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = id, 仓库ID = 1, 数量 = stock, 进价 = 2 }, Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存));
            return id;
        }

        /// <summary>
        /// One title row, one header row, then one line per match case in order: 6901 is unique and
        /// in stock, 6902 has no stock, 6903 has two goods, and 6999 has no goods. The status
        /// assertions follow this order.
        /// </summary>
        static string[][] Sheet()
        {
            return new[]
            {
                new[] { "销售导入" },
                new[] { "商品编码", "数量", "单价", "备注" },
                new[] { "6901", "2", "3.5", "散装" },
                new[] { "6902", "1", "4", "" },
                new[] { "6903", "1", "4", "" },
                new[] { "6999", "1", "4", "" },
            };
        }

        [Fact]
        public void OutboundImport_MatchesByTheChosenFieldAndStock_ImportsTheUniqueLines()
        {
            // The account set's folder also serves as the place to write the workbook.
            string dir = Items.NewAccountSet();
            int a = Goods("6901", 10);
            Goods("6902", 0);
            Goods("6903", 0);
            Goods("6903", 0);
            string file = Xlsx(dir, Sheet());

            var frm = new Frm_LoadExcel_销售出库商品导入();
            frm.Show();
            // The file path has to be set before Load_工作表 reads the sheets. Warehouse 1 must be
            // chosen before matching, because the stock check uses that warehouse.
            frm.Controls.Find("txt_Excel文件路径", true)[0].Text = file;
            Items.Call(frm, "Load_工作表");
            Items.Field<Common.MyComboBox>(frm, "cb_仓库").SelectedValue = 1;
            frm.Controls.Find("txt_匹配方式", true)[0].Text = "商品编码";
            Items.Click(frm, "btn_开始匹配");

            var dgv = Items.Field<DataGridView>(frm, "dgv_Main");
            // Each sheet line yields one grid row, and the rows keep the order of the sheet.
            Assert.Equal(new[] { "唯一匹配", "无库存", "多匹配", "无匹配" }, Items.Column(dgv, "m_匹配状态"));
            Assert.Equal("匹配成功的有1条记录", frm.Controls.Find("lb_提示1", true)[0].Text);

            // The answer is set up before the click that raises the confirmation box.
            Items.Answer("MessageBoxForm", f => f.DialogResult = DialogResult.OK);
            Items.Click(frm, "btn_导入数据");
            // Only the uniquely matched, in-stock line is imported; the no-stock, duplicate and
            // unknown lines are left out.
            o_Zhang_Out line = Assert.Single(frm._oZhangOuts);
            Assert.Equal(a, line.商品ID);
            Assert.Equal(1, line.仓库ID);
            Assert.Equal(2m, line.数量);
            Assert.Equal(3.5m, line.卖价);
            // 2 × 3.5 gives a 销售金额 of 7.
            Assert.Equal(7m, line.销售金额);
            // The sheet's 备注 column becomes the line's 帐备注.
            Assert.Equal("散装", line.帐备注);
            // A successful import closes and disposes the form.
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void OutboundImport_SheetWithoutTheMatchColumn_MatchesNothing()
        {
            string dir = Items.NewAccountSet();
            Goods("6901", 10);
            string file = Xlsx(dir, Sheet());
            var frm = new Frm_LoadExcel_销售出库商品导入();
            frm.Show();
            frm.Controls.Find("txt_Excel文件路径", true)[0].Text = file;
            Items.Call(frm, "Load_工作表");
            Items.Field<Common.MyComboBox>(frm, "cb_仓库").SelectedValue = 1;
            // The sheet has no 商品名称 column, so no line can be matched.
            frm.Controls.Find("txt_匹配方式", true)[0].Text = "商品名称";
            Items.Answer("MessageBoxForm", f => f.DialogResult = DialogResult.OK);
            Items.Click(frm, "btn_开始匹配");
            Assert.Equal(0, Items.Field<DataGridView>(frm, "dgv_Main").RowCount);
            Items.Answer("MessageBoxForm", f => f.DialogResult = DialogResult.OK);
            Items.Click(frm, "btn_导入数据");
            // With nothing matched, the import leaves _oZhangOuts null instead of an empty list.
            Assert.Null(frm._oZhangOuts);
            // The form stays open after a failed import, so the test disposes it itself.
            frm.Dispose();
        }

        [Fact]
        public void OrderImport_NextStepReadsTheSheet_ImportsTheMatchedLinesWithQuantityAndPrice()
        {
            string dir = Items.NewAccountSet();
            int a = Goods("6901", 0);
            string file = Xlsx(dir, new[]
            {
                new[] { "销售订单导入" },
                new[] { "条码", "数量", "单价" },
                new[] { "6901", "5", "2.5" },
                new[] { "6999", "1", "4" },
            });

            // _匹配方式 is set before Show, and the assertion after btn_下一步 checks that it reaches
            // txt_匹配方式.
            var frm = new Frm_LoadExcel_销售订单商品导入 { _匹配方式 = "条码" };
            frm.Show();
            frm.Controls.Find("txt_Excel文件路径", true)[0].Text = file;
            var sheets = Items.Field<ComboBox>(frm, "cb_ExcelWorkSheet");
            // The sheet list comes from the form's own LoadExcelTableName and is bound to the
            // combo box before btn_下一步 reads the sheet.
            sheets.DataSource = Items.Call(frm, "LoadExcelTableName");
            Items.Click(frm, "btn_下一步");
            Assert.Equal("条码", frm.Controls.Find("txt_匹配方式", true)[0].Text);
            Items.Click(frm, "btn_开始匹配");
            // The matched barcode gets "已匹配"; the unknown 6999 gets an empty status.
            Assert.Equal(new[] { "已匹配", "" }, Items.Column(Items.Field<DataGridView>(frm, "dgv_Main"), "匹配"));

            Items.Answer("MessageBoxForm", f => f.DialogResult = DialogResult.OK);
            Items.Click(frm, "btn_导入数据");
            // Only the matched line is imported, and the sheet's 单价 column becomes 售价.
            o_Zhang_Out_Order line = Assert.Single(frm._oZhangOutOrders);
            Assert.Equal(a, line.商品ID);
            Assert.Equal(5m, line.数量);
            Assert.Equal(2.5m, line.售价);
        }
        [Fact]
        public void PurchaseImport_MatchesOnTheChosenFields_ImportsTheMatchedLinesWithQuantityAndPrice()
        {
            string dir = Items.NewAccountSet();
            int a = Goods("6901", 0);
            string file = Xlsx(dir, new[]
            {
                new[] { "采购导入" },
                new[] { "商品编码", "数量", "进价" },
                new[] { "6901", "4", "2.5" },
                new[] { "6999", "1", "3" },
            });

            // _PiaoType is set before Show.
            var frm = new Frm_LoadExcel_采购入库商品导入 { _PiaoType = "采购入库" };
            frm.Show();
            frm.Controls.Find("txt_Excel文件路径", true)[0].Text = file;
            Items.Field<ComboBox>(frm, "cb_ExcelWorkSheet").DataSource = new[] { "Sheet1$" };   // the sheet list as the provider gives it
            Items.Click(frm, "btn_下一步");
            frm.Controls.Find("txt_匹配方式", true)[0].Text = "商品编码";
            Items.Click(frm, "btn_开始匹配");
            // One status per sheet line, in sheet order.
            Assert.Equal(new[] { "成功匹配!", "无法匹配到商品!" }, Items.Column(Items.Field<DataGridView>(frm, "dgv_Main"), "匹配状态"));

            Items.Answer("MessageBoxForm", f => f.DialogResult = DialogResult.OK);
            Items.Click(frm, "btn_导入数据");
            o_Zhang_In line = Assert.Single(frm._oZhangIns);
            Assert.Equal(a, line.商品ID);
            Assert.Equal(4m, line.数量);
            Assert.Equal(2.5m, line.进价);
            // 4 × 2.5 gives a 金额 of 10.
            Assert.Equal(10m, line.金额);
        }
    }
}
