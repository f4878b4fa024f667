// Goods import (Frm_LoadExcel_商品资料 with its duplicate-field dialog FrmD_LoadExcel_防重复字段), through the form as
// the menu opens it, on a fresh account set.
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ItemsSetting;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.ItemsSetting006
{
    [Collection("Database")]
    public class GoodsImportTests
    {
        // 下一步 matches each row's category by its code; 导入数据 asks for the duplicate fields (the pinyin codes
        // come from the sheet: ShuRuMa, which makes them, reads hidden strings) and saves the rows, skipping a goods
        // whose 商家编码 is already on file.
        [Fact]
        public void GoodsImport_SavesTheSheetRows()
        {
            // NewAccountSet returns the directory the workbook is written into.
            string dir = NewAccountSet();
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01", 序号 = 1 }));
            // A goods already on file with 商家编码 A9, which the third sheet row reuses.
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "旧货", 商家编码 = "A9" }));
            string file = Path.Combine(dir, "goods.xlsx");
            // The third row, 旧货新名, shares A9 with the goods on file, so it is the row the import
            // must skip.
            ExcelFile.Write(file, "Sheet1", new[] { "商品资料" },
                new[] { "分类编号", "品名", "规格", "单位", "售价", "默认进价", "拼音码", "条码", "商家编码" },
                new[] { "01", "可乐", "330ml", "罐", "3", "2", "kl", "6901", "A1" },
                new[] { "01", "雪碧", "330ml", "罐", "3", "2", "xb", "6902", "A2" },
                new[] { "01", "旧货新名", "", "个", "1", "0", "jh", "6903", "A9" });
            using (Frm_LoadExcel_商品资料 f = new Frm_LoadExcel_商品资料())
            {
                // The same steps the menu path takes: Load, the file path, the sheet list read
                // from that file, then 下一步.
                Call(f, "Frm_LoadExcel_商品资料_Load", null, EventArgs.Empty);
                Field<Control>(f, "txt_Excel文件路径").Text = file;
                Field<ComboBox>(f, "cb_ExcelWorkSheet").DataSource = (ArrayList)Call(f, "LoadExcelTableName");
                Call(f, "btn_下一步_Click", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                // All three rows are shown. The duplicate 商家编码 is only caught at 导入数据, not at 下一步.
                Assert.Equal(3, dgv.Rows.Count);
                Assert.Equal("饮料", Convert.ToString(dgv.Rows[0].Cells["商品分类"].Value));

                Answer("FrmD_LoadExcel_防重复字段", d =>
                {
                    ((CheckBox)d.Controls.Find("chk_自动生成拼音码", true)[0]).Checked = false;
                    // The message-box answer is set inside the dialog's answer, so it covers the
                    // message that appears after the dialog's OK.
                    Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                    Click(d, "btn_Ok");
                });
                Call(f, "btn_导入数据_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // The goods is found by name, then reloaded by its 商品ID, and that record is the one
            // checked.
            o_Goods cola = biz_Goods.Query_oByID(biz_Goods.Query_oByCond("品名='可乐'").商品ID.ToString());
            Assert.Equal("01", cola.分类编号);
            Assert.Equal(3m, cola.零售价);
            Assert.Equal(2m, cola.默认进价);
            Assert.Equal("kl", cola.拼音码);
            Assert.NotNull(biz_Goods.Query_oByCond("品名='雪碧'"));
            // The row reusing A9 was skipped, so its new name never reaches the file.
            Assert.Null(biz_Goods.Query_oByCond("品名='旧货新名'"));
        }

        // A price with one or two decimals is a number and imports; text is still refused at 下一步.
        [Fact]
        public void GoodsImport_TakesDecimalPricesAndRefusesText()
        {
            string dir = NewAccountSet();
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01", 序号 = 1 }));
            string[] head = { "分类编号", "品名", "单位", "默认进价", "拼音码", "商家编码" };
            // said captures the text of the message box shown for the bad file.
            string good = Path.Combine(dir, "good.xlsx"), bad = Path.Combine(dir, "bad.xlsx"), said = null;
            ExcelFile.Write(good, "Sheet1", new[] { "商品资料" }, head, new[] { "01", "可乐", "罐", "1.8", "kl", "A1" }, new[] { "01", "雪碧", "罐", "2.50", "xb", "A2" });
            ExcelFile.Write(bad, "Sheet1", new[] { "商品资料" }, head, new[] { "01", "芬达", "罐", "abc", "fd", "A3" });
            // The bad file goes first; the good one then shows the refusal leaves no state behind.
            foreach (string file in new[] { bad, good })
                using (Frm_LoadExcel_商品资料 f = new Frm_LoadExcel_商品资料())
                {
                    Call(f, "Frm_LoadExcel_商品资料_Load", null, EventArgs.Empty);
                    Field<Control>(f, "txt_Excel文件路径").Text = file;
                    Field<ComboBox>(f, "cb_ExcelWorkSheet").DataSource = (ArrayList)Call(f, "LoadExcelTableName");
                    // The message text is read from the box's private msgbox_text field through
                    // reflection before the box is answered.
                    if (file == bad) Answer("MessageBoxForm", m => { said = (string)m.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(m); m.DialogResult = DialogResult.OK; });
                    Call(f, "btn_下一步_Click", null, EventArgs.Empty);
                    // The import button is enabled only after the good file, because 下一步 refuses
                    // the text price.
                    Assert.Equal(file == good, Field<Control>(f, "btn_导入数据").Enabled);
                    // Nothing is imported from the bad file, so the dialog answer and the import
                    // below run only for the good one.
                    if (file == bad) continue;
                    Answer("FrmD_LoadExcel_防重复字段", d =>
                    {
                        ((CheckBox)d.Controls.Find("chk_自动生成拼音码", true)[0]).Checked = false;
                        Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                        Click(d, "btn_Ok");
                    });
                    Call(f, "btn_导入数据_Click", null, EventArgs.Empty);
                }
            Assert.Contains("默认进价应为数字", said);
            Assert.Null(biz_Goods.Query_oByCond("品名='芬达'"));
            Assert.Equal(1.8m, biz_Goods.Query_oByID(biz_Goods.Query_oByCond("品名='可乐'").商品ID.ToString()).默认进价);
            // 2.50 is stored as 2.5m; decimal equality ignores trailing zeros, so either scale
            // passes.
            Assert.Equal(2.5m, biz_Goods.Query_oByID(biz_Goods.Query_oByCond("品名='雪碧'").商品ID.ToString()).默认进价);
        }

        // A goods XML file (items by level): level 0 names the columns, each later level is a row, and the last item is
        // read as well (the last row lost its last cell, or a last single-item level was dropped).
        [Fact]
        public void GoodsImport_ReadsTheLastItemOfAnXmlFile()
        {
            string dir = NewAccountSet();
            string file = Path.Combine(dir, "goods.xml");
            string[][] levels = { new[] { "分类编号", "品名" }, new[] { "01", "可乐" }, new[] { "01", "雪碧" } };
            int id = 0;
            // Each value becomes a Parent holding its Id and Level n, followed by a Child with the
            // same Id, since ++id increments once per value. Level 0 gets ids 1 and 2, level 1
            // gets 3 and 4, and level 2 gets 5 and 6. So 雪碧 at id 6 is the very last item.
            File.WriteAllText(file, "<Items>" + string.Concat(levels.SelectMany((l, n) => l.Select(v => "<Parent><Id>" + ++id + "</Id><Level>" + n + "</Level></Parent>"
                + "<Child><Name>c" + id + "</Name><Value>" + v + "</Value><Id>" + id + "</Id></Child>"))) + "</Items>");
            using (Frm_LoadExcel_商品资料 f = new Frm_LoadExcel_商品资料())
            {
                // ReadXml_商品资料 is called directly on the file, without the form's Load or 下一步.
                DataTable dt = (DataTable)Call(f, "ReadXml_商品资料", file);
                Assert.Equal(new[] { "分类编号", "品名" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                // Each later level comes out as one row in column order, including the final 雪碧.
                Assert.Equal(new[] { "01,可乐", "01,雪碧" }, dt.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
            }
        }
    }
}
