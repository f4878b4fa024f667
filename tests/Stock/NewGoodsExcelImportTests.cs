/*
 * Tests of the new-goods Excel import form, each on a fresh account set. Sheet writes a throwaway
 * .xlsx holding a title row, the header row and the test's data rows. OpenWith shows the form with
 * its path box and sheet list filled, and the form's handlers are then run by name. 下一步 loads the
 * sheet into dgv_Main and looks up each line's class in [商品的分类]. Once its question is answered OK,
 * 导入数据 leaves the lines in _oZhangInNews and closes the form; when it refuses lines, that field
 * stays null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Stock;
using Tests.Finance004;
using Xunit;
using static Tests.Stock_.PurchaseSet;

namespace Tests.Stock_
{
    // Job: new-goods stock-in from Excel (Frm_LoadExcel_新商品入库, opened by the new-goods stock-in bill): the sheet
    // is checked, the lines get their goods class, 导入数据 turns them into the bill's new-goods lines.
    [Collection("Database")]
    public class NewGoodsExcelImportTests
    {
        /// <summary>
        /// The 34 columns are in the order Line fills them, so an index into a line names a column
        /// here: 12 is 门店编码, 17 is 销售价, 18 is 分类编码, 31 is 分类编号 and 32 is 小类.
        /// </summary>
        static readonly string[] Header = {
            "*商品编号", "*商品名称", "*进货数量", "*进货单价", "*库存数量", "*库存上限", "*库存下限", "*平均单价", "*商品售价", "*会员价",
            "商品编码", "商品名称", "门店编码", "大区", "备注", "地区", "规格", "销售价", "分类编码", "单位", "数量", "进价",
            "批发价", "会员价", "配送价", "成本价", "最低价", "折扣", "供应商", "批号", "快捷码", "分类编号", "小类", "类型" };

        /// <summary>
        /// The code and name go into both the starred and the plain columns, and qty and price into
        /// both quantity/price pairs, with price also used as 成本价. 销售价 is always 5, and classNo
        /// goes to 分类编号. 小类 and 类型 stay empty for the form to fill in.
        /// </summary>
        static string[] Line(string code, string name, string qty, string price, string classNo)
        {
            return new[] {
                code, name, qty, price, "", "", "", "", "5", "",
                code, name, "S01", "华东", "", "", "500ml", "5", "1", "瓶", qty, price,
                "4", "4.5", "3.5", price, "3", "1", "甲供应商", "B1", "7", classNo, "", "" };
        }

        static string Sheet(params string[][] lines)
        {
            // The title row comes first and the header second, so the data starts on the sheet's
            // third row.
            var rows = new List<string[]> { new[] { "新商品入库导入" }, Header };
            rows.AddRange(lines);
            // A GUID name gives each call its own file in the temp folder, so sheets written by
            // different tests never clash.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            Xlsx.Write(path, rows);
            return path;
        }

        static Frm_LoadExcel_新商品入库 OpenWith(string path)
        {
            var frm = new Frm_LoadExcel_新商品入库();
            frm.Show();
            Get<TextBox>(frm, "txt_Excel文件路径").Text = path;                  // as 浏览... leaves it
            // The path is filled in first, then LoadExcelTableName is called and its result is
            // bound as the sheet combo's data source, as it is after browsing.
            Get<ComboBox>(frm, "cb_ExcelWorkSheet").DataSource = Call(frm, "LoadExcelTableName");
            return frm;
        }

        [Fact]
        public void Import_TurnsTheSheetIntoNewGoodsLinesWithTheirClass()
        {
            NewAccountSet();
            // Classes 01 and 02 exist; the second line asks for 99, which matches neither of them.
            Sql("insert into [商品的分类] (分类编号, 名称) values ('01', '饮料')");
            Sql("insert into [商品的分类] (分类编号, 名称) values ('02', '食品')");
            string path = Sheet(Line("6901", "矿泉水", "10", "2.5", "01"), Line("6902", "果汁", "4", "3", "99"));
            var frm = OpenWith(path);
            Click(frm, "btn_下一步_Click");
            DataGridView dgv = Get<DataGridView>(frm, "dgv_Main");
            // Only the two data rows reach the grid; the title and header rows do not.
            Assert.Equal(2, dgv.Rows.Count);
            Assert.Equal("饮料", dgv.Rows[0].Cells["小类"].Value);                // class found by its number
            Assert.Equal(-1, dgv.Rows[1].Cells["类型"].Value);                     // no class of that number

            FormDriver.AnswerOk(() => Click(frm, "btn_导入数据_Click"));          // 是否导入正确数据？ OK
            // The field is read after the form has closed and still holds the imported lines.
            o_Zhang_InNew[] lines = frm._oZhangInNews;
            Assert.Equal(2, lines.Length);
            Assert.Equal("6901", lines[0].条码);
            Assert.Equal("矿泉水", lines[0].品名);
            Assert.Equal(10m, lines[0].数量);
            Assert.Equal(2.5m, lines[0].进价);
            // 25 = 10 × 2.5.
            Assert.Equal(25m, lines[0].金额);
            // The 5 comes from 销售价: the next test empties that column and gets 0, while *商品售价
            // still holds 5.
            Assert.Equal(5m, lines[0].零售价);
            // This value comes from the 门店编码 column.
            Assert.Equal("S01", lines[0].StoreCode);
            Assert.True(frm.IsDisposed);                                            // the form closes when done
            File.Delete(path);
        }

        [Fact]
        public void Class_TakesTheExactNumberOrName_ImportTakesALineWithoutSalePriceOrClassCode()
        {
            NewAccountSet();
            // 0101 is listed first by 序号 and begins with 01, and 0201's name begins with 饮料, so
            // only exact matches may win.
            Sql("insert into [商品的分类] (分类编号, 名称, 序号) values ('0101', '果汁', 1)");
            Sql("insert into [商品的分类] (分类编号, 名称, 序号) values ('01', '饮料', 2)");
            Sql("insert into [商品的分类] (分类编号, 名称, 序号) values ('0201', '饮料配件', 3)");
            // This line's number, 99, matches no class, so its class has to come from the name put
            // in 小类.
            string[] byName = Line("6902", "汽水", "1", "2", "99");
            byName[32] = "饮料";                                                   // 小类
            byName[17] = byName[18] = "";                                          // 销售价, 分类编码
            var frm = OpenWith(Sheet(Line("6901", "矿泉水", "1", "2", "01"), byName));
            Click(frm, "btn_下一步_Click");
            DataGridView dgv = Get<DataGridView>(frm, "dgv_Main");
            Assert.Equal("饮料", dgv.Rows[0].Cells["小类"].Value);                 // not 果汁 (0101 holds 01)
            Assert.Equal("01", dgv.Rows[1].Cells["分类编号"].Value);               // not 饮料配件 too

            FormDriver.AnswerOk(() => Click(frm, "btn_导入数据_Click"));
            // The line without 销售价 is still imported, with a retail price of 0.
            Assert.Equal(0m, frm._oZhangInNews[1].零售价);
        }

        [Fact]
        public void Check_RefusesAMissingNameOrANonNumericQuantity_ImportRefusesANegativePrice()
        {
            NewAccountSet();
            // The name is empty. Each case gets its own sheet and form, and each form is closed
            // before the next one opens.
            string path = Sheet(Line("6901", "", "10", "2.5", ""));
            var frm = OpenWith(path);
            // Check_ExcelFile is called directly: it shows a message, which is answered OK, and
            // returns false.
            FormDriver.AnswerOk(() => Assert.False((bool)Call(frm, "Check_ExcelFile")));   // *商品名称 不能为空
            frm.Close();

            path = Sheet(Line("6901", "水", "十", "2.5", ""));
            frm = OpenWith(path);
            FormDriver.AnswerOk(() => Assert.False((bool)Call(frm, "Check_ExcelFile")));   // not a number
            frm.Close();

            string[] line = Line("6901", "水", "1", "2.5", "");
            // A negative 销售价 gets through 下一步; only 导入数据 refuses it.
            line[17] = "-1";                                                                 // 销售价
            frm = OpenWith(Sheet(line));
            Click(frm, "btn_下一步_Click");
            FormDriver.AnswerOk(() => Click(frm, "btn_导入数据_Click"));                   // the refused lines are listed
            // Nothing is imported, so the field stays null and the form stays open; it is closed
            // here.
            Assert.Null(frm._oZhangInNews);
            frm.Close();
        }
    }
}
