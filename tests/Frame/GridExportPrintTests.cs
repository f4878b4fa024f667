/*
 * Builds small DataGridViewEx grids, exports them with dgvToExcel, and checks the Excel XML text
 * for the title, headers, cells and a merged span header. Ampersands are checked by loading the
 * file back as XML. Column sums skip non-numbers, and the print settings dialog is shown to hand
 * back an edited font size.
 */
using System.IO;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Tests.Frame_
{
    // Grid export and print settings (dgvToolButton): dgvToExcel writes the grid as Excel XML, span headers
    // (DataGridViewEx) become merged cells; FrmD_打印设置 edits the title, texts and font sizes used to print.
    [Collection("global_Set")]
    public class GridExportPrintTests
    {
        /// <summary>
        /// Row i holds 货i, i and i × 2.5. With AllowUserToAddRows off there is no extra new row at
        /// the bottom.
        /// </summary>
        private static DataGridViewEx Grid(int rows)
        {
            DataGridViewEx dgv = new DataGridViewEx();
            dgv.AllowUserToAddRows = false;
            dgv.Columns.Add("商品", "商品");
            dgv.Columns.Add("数量", "数量");
            dgv.Columns.Add("金额", "金额");
            for (int i = 1; i <= rows; i++) dgv.Rows.Add("货" + i, i, i * 2.5m);
            return dgv;
        }

        [Fact]
        public void ExportWritesCaptionHeadersRowsAndMergedSpanHeader()
        {
            using (TempDir dir = new TempDir())
            {
                DataGridViewEx dgv = Grid(2);
                // Per the assertion below, the span begins at the second column (ss:Index 2) and
                // merges one more, covering 数量 and 金额.
                dgv.AddSpanHeader(1, 2, "销售");
                string file = dir.File("out.xls");
                Assert.True(dgvToExcel.writeExcelFile(dgv, file, "销售明细", ""));
                string xml = File.ReadAllText(file);
                Assert.Contains("销售明细", xml);
                Assert.Contains("ss:Index=\"2\" ss:MergeAcross=\"1\"><Data ss:Type=\"String\">销售</Data>", xml);
                Assert.Contains("货2", xml);
                Assert.Contains("<Cell><Data ss:Type=\"String\">数量</Data></Cell>", xml);
                // Row 1's 金额 is 1 × 2.5, written as a Number cell.
                Assert.Contains("<Data ss:Type=\"Number\">2.5</Data>", xml);
            }
        }

        [Fact]
        public void ExportOfTextsWithAnAmpersandStaysWellFormedXml()
        {
            using (TempDir dir = new TempDir())
            {
                DataGridViewEx dgv = Grid(1);
                dgv.Columns[0].HeaderText = "商品&规格";
                dgv.AddSpanHeader(1, 2, "进&出");
                dgv.Rows[0].Cells[0].Value = "A&B";
                string file = dir.File("amp.xls");
                Assert.True(dgvToExcel.writeExcelFile(dgv, file, "销售&退货", ""));
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // LoadXml throws on an unescaped '&', so a successful load is the check. InnerText
                // then gives back the unescaped texts.
                doc.LoadXml(File.ReadAllText(file));
                string text = doc.DocumentElement.InnerText;
                Assert.Contains("销售&退货", text);
                Assert.Contains("商品&规格", text);
                Assert.Contains("进&出", text);
                Assert.Contains("A&B", text);
            }
        }

        [Fact]
        public void ColumnSumsSkipNonNumbersAndCountDataRows()
        {
            DataGridViewEx dgv = Grid(3);
            dgv.Rows.Add("x", "n/a", null);
            // 数量 sums to 1 + 2 + 3 = 6, skipping "n/a". 金额 sums to 2.5 + 5 + 7.5 = 15, skipping
            // null. The count of 4 includes the added text row.
            Assert.Equal(6m, dgv.GetSum("数量", ""));
            Assert.Equal(15m, dgv.Sum("金额", ""));
            Assert.Equal(4, dgv.AllRowsCount());
        }

        [Fact]
        public void PrintSettingsAreTakenFromTheDialog()
        {
            FrmD_打印设置 f = new FrmD_打印设置 { TheTitleText = "报表", TheHeaderText = "", TheEndText = "完", int_表格字号 = 9, int_标题字号 = 14 };
            f.Show();
            Control size = f.Controls.Find("txt_表格字号", true)[0];
            // Only the table font size is edited; the title must come back unchanged.
            size.Text = "12";
            ((Button)f.Controls.Find("btn_Ok", true)[0]).PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(12, f.int_表格字号);
            Assert.Equal("报表", f.TheTitleText);
        }
    }
}
