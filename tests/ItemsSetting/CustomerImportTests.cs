// Customer import (Frm_LoadExcel_顾客资料), through the form as the menu opens it, on a fresh account set.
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
    public class CustomerImportTests
    {
        static Frm_LoadExcel_顾客资料 Open(string file)
        {
            Frm_LoadExcel_顾客资料 f = new Frm_LoadExcel_顾客资料();
            Call(f, "Frm_LoadExcel_顾客资料_Load", null, EventArgs.Empty);
            Field<Control>(f, "txt_Excel文件路径").Text = file;
            Field<ComboBox>(f, "cb_ExcelWorkSheet").DataSource = (ArrayList)Call(f, "LoadExcelTableName");
            Call(f, "btn_下一步_Click", null, EventArgs.Empty);
            return f;
        }

        // 下一步 shows the sheet's rows, the category column matched to the customer tree; 导入数据 saves them as
        // customers, with the customer type found by name (added when 自动添加顾客类型 is ticked).
        [Fact]
        public void CustomerImport_SavesTheSheetRows()
        {
            string dir = NewAccountSet();
            Assert.True(biz_CustomerTree.Add(new o_CustomerTree { 名称 = "华东", 分类编号 = "01" }));
            string file = Path.Combine(dir, "customers.xlsx");
            ExcelFile.Write(file, "Sheet1", new[] { "顾客资料" },
                new[] { "顾客名称", "顾客类型", "积分", "期初应收额", "是否允许欠款", "拼音码", "条码", "联系电话", "分类编号" },
                new[] { "张三", "批发客户", "10", "200", "是", "zs", "C001", "13900000001", "01" },
                new[] { "李四", "", "0", "0", "否", "ls", "C002", "13900000002", "" });
            using (Frm_LoadExcel_顾客资料 f = Open(file))
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal("华东", Convert.ToString(dgv.Rows[0].Cells["顾客分类"].Value));
                ((CheckBox)Field<CheckBox>(f, "chk_自动添加顾客类型")).Checked = true;
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_导入数据_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            o_Customer zhang = biz_Customer.Query_oByCond("where 顾客名称='张三'");
            Assert.Equal(200m, zhang.期初应收额);
            Assert.Equal(1, zhang.是否允许欠款);
            Assert.Equal("01", zhang.分类编号);
            Assert.Equal("批发客户", biz_CustomerType.Query_oByID(zhang.顾客类型ID.ToString()).类型名称);
            Assert.NotNull(biz_Customer.Query_oByCond("where 顾客名称='李四'"));
        }

        // A barcode already on file stops the import; nothing is saved.
        [Fact]
        public void CustomerImport_RefusesABarcodeOnFile()
        {
            string dir = NewAccountSet();
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "老客户", 条码 = "C001" }));
            string file = Path.Combine(dir, "customers.xlsx");
            ExcelFile.Write(file, "Sheet1", new[] { "顾客资料" }, new[] { "顾客名称", "条码" }, new[] { "王五", "C001" });
            using (Frm_LoadExcel_顾客资料 f = Open(file))
            {
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_导入数据_Click", null, EventArgs.Empty);
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
            Assert.Null(biz_Customer.Query_oByCond("where 顾客名称='王五'"));
        }

        // A row without a name stops the import with its message; the named rows are not saved either.
        [Fact]
        public void CustomerImport_RefusesARowWithoutAName()
        {
            string dir = NewAccountSet();
            string file = Path.Combine(dir, "customers.xlsx");
            ExcelFile.Write(file, "Sheet1", new[] { "顾客资料" }, new[] { "顾客名称", "条码" }, new[] { "王五", "C001" }, new[] { "", "C002" });
            using (Frm_LoadExcel_顾客资料 f = Open(file))
            {
                bool shown = false;
                Answer("MessageBoxForm", m => { shown = true; m.DialogResult = DialogResult.OK; });
                Call(f, "btn_导入数据_Click", null, EventArgs.Empty);
                Assert.True(shown);
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
            Assert.Null(biz_Customer.Query_oByCond("where 顾客名称='王五'"));
        }

        // A customer XML file (rows of cells): the first row names the columns, every row keeps all its cells and the
        // last row is read whole (only a row's last cell was kept, and the file's last cell was lost).
        [Fact]
        public void CustomerImport_ReadsEveryCellOfAnXmlFile()
        {
            string dir = NewAccountSet();
            string file = Path.Combine(dir, "customers.xml");
            string[][] rows = { new[] { "顾客名称", "条码" }, new[] { "王五", "C001" }, new[] { "赵六", "C002" } };
            File.WriteAllText(file, "<Rows>" + string.Concat(rows.Select((r, i) => "<Row><RowNo>" + (i + 1) + "</RowNo><RowIndex>" + i + "</RowIndex>"
                + string.Concat(r.Select((c, k) => "<Cell><CellNo>" + (char)('A' + k) + "</CellNo><Data>" + c + "</Data></Cell>")) + "</Row>")) + "</Rows>");
            using (Frm_LoadExcel_顾客资料 f = new Frm_LoadExcel_顾客资料())
            {
                DataTable dt = (DataTable)Call(f, "ReadXml_顾客资料", file);
                Assert.Equal(new[] { "顾客名称", "条码" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new[] { "王五,C001", "赵六,C002" }, dt.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
            }
        }
    }
}
