// Suppliers (Frm_Supplier) and their Excel import (Frm_LoadExcel_供应商资料), through the forms as the menu opens
// them, on a fresh account set.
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
    public class SupplierTests
    {
        static Frm_Supplier Open()
        {
            Frm_Supplier f = new Frm_Supplier();
            Call(f, "FrmQ_Supplier_Load", null, EventArgs.Empty);
            Call(f, "Frm_Supplier_Shown", null, EventArgs.Empty);
            return f;
        }

        // 新增 opens FrmD_InputSupplier; the saved supplier appears in the list, found by name.
        [Fact]
        public void Suppliers_AddShowsTheNewSupplierInTheList()
        {
            NewAccountSet();
            using (Frm_Supplier f = Open())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Answer("FrmD_InputSupplier", d => { d.Controls.Find("txt_名称", true)[0].Text = "华联批发"; Click(d, "btn_Ok"); });
                Call(f, "btn_新增_Click", null, EventArgs.Empty);
                Assert.Contains("华联批发", Column(dgv, "名称"));

                Field<TextBox>(f, "txt_供应商名称").Text = "华联";
                Call(f, "btn_查询_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "华联批发" }, Column(dgv, "名称"));
            }
            Assert.NotNull(biz_Supplier.Query_oByCond("名称='华联批发'"));
        }

        // 新增 with an opening payable: the supplier owes it (应付额, 期初欠款额), and 供应商付款's 期初付款 offers it for payment
        // (it said 已经无期初欠款可以付).
        [Fact]
        public void Suppliers_AnOpeningPayableIsOwedAndOfferedByTheOpeningPayment()
        {
            NewAccountSet();
            using (Frm_Supplier f = Open())
            {
                Answer("FrmD_InputSupplier", d => { d.Controls.Find("txt_名称", true)[0].Text = "华联批发"; d.Controls.Find("txt_期初应付额", true)[0].Text = "100"; Click(d, "btn_Ok"); });
                Call(f, "btn_新增_Click", null, EventArgs.Empty);
            }
            o_Supplier o = biz_Supplier.Query_oByCond("名称='华联批发'");
            Assert.Equal(new[] { 100m, 100m, 100m }, new[] { o.期初应付额, o.应付额, o.期初欠款额 });

            decimal offered = 0;
            using (var pay = new Finance.Frm_SuppliePiaoPay { _oSupplier = o })
            {
                pay.Execute(null, new Frame.ControlParameters { isMdiWindow = false });
                Answer("FrmD_公共付款对话框", d => { offered = Field<decimal>(d, "_JinE_应收付"); d.DialogResult = DialogResult.Cancel; });
                Call(pay, "btn_对期初付款_Click", null, EventArgs.Empty);
            }
            Assert.Equal(100m, offered);
        }

        // 修改 stores the dialog's phone and address (it said 更新供应商错误：更新失败！) and keeps the balances it locks; the
        // discount 0.95 comes back as 95 (its box dropped the point: 9500).
        [Fact]
        public void Suppliers_EditStoresThePhoneAndKeepsTheBalances()
        {
            NewAccountSet();
            using (Frm_Supplier f = Open())
            {
                Answer("FrmD_InputSupplier", d => { d.Controls.Find("txt_名称", true)[0].Text = "华联批发"; d.Controls.Find("txt_期初应付额", true)[0].Text = "100"; d.Controls.Find("txt_采购折扣", true)[0].Text = "95"; Click(d, "btn_Ok"); });
                Call(f, "btn_新增_Click", null, EventArgs.Empty);
                Answer("FrmD_InputSupplier", d => { d.Controls.Find("txt_联系电话", true)[0].Text = "13900000009"; d.Controls.Find("txt_地址", true)[0].Text = "Dong Jie 8"; Click(d, "btn_Ok"); });
                Call(f, "btn_修改_Click", null, EventArgs.Empty);
            }
            o_Supplier o = biz_Supplier.Query_oByCond("名称='华联批发'");
            Assert.Equal(new[] { "13900000009", "Dong Jie 8" }, new[] { o.联系电话, o.地址 });
            Assert.Equal(new[] { 100m, 100m, 100m, 0.95m }, new[] { o.期初应付额, o.应付额, o.期初欠款额, o.采购折扣 });
        }

        // The list view gives a supplier in use the normal icon (a stored 0 read as disabled), and the view buttons switch
        // both ways: the visible one leads to the other view (in table view only 表格 showed, and graph led nowhere back).
        [Fact]
        public void Suppliers_ViewButtonsSwitchBothWaysAndTheIconIsNormal()
        {
            NewAccountSet();
            Frame.CommonX.SaveReg("Frm_Supplier", "显示方式", "默认", "表格");
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "华联批发" }));
            using (Frm_Supplier f = new Frm_Supplier())
            {
                f.Show();
                Assert.Equal("正常", Field<ListView>(f, "lstv_供应商").Items.Cast<ListViewItem>().Single(i => i.Text == "华联批发").ImageKey);
                Func<bool[]> shown = () => new[] { Field<Control>(f, "btn_图形").Visible, Field<Control>(f, "btn_表格").Visible };
                Assert.Equal(new[] { true, false }, shown());
                Call(f, "btn_图形_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { false, true }, shown());
                Call(f, "btn_表格_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { true, false }, shown());
            }
            Frame.CommonX.SaveReg("Frm_Supplier", "显示方式", "默认", "表格");
        }

        // 删除: a supplier a stock-in bill names is refused; an unused one is deleted once confirmed.
        [Fact]
        public void Suppliers_DeleteRefusesOneWithBills()
        {
            NewAccountSet();
            int used = 0, unused = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "甲供应商" }, ref used));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "乙供应商" }, ref unused));
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = used }));
            using (Frm_Supplier f = Open())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                foreach (int id in new[] { used, unused })
                {
                    dgv.ClearSelection();
                    dgv.Rows[Array.IndexOf(Column(dgv, "供应商ID"), id.ToString())].Selected = true;
                    Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                    Call(f, "btn_删除_Click", null, EventArgs.Empty);
                }
            }
            Assert.NotNull(biz_Supplier.Query_oByID(used.ToString()));
            Assert.Null(biz_Supplier.Query_oByID(unused.ToString()));
        }

        // Import: the sheet's rows are checked (下一步) and saved (导入数据) as suppliers; a name that already exists
        // stops the import. (The sheets carry their pinyin codes: ShuRuMa, which makes missing ones, reads hidden strings.)
        [Fact]
        public void SupplierImport_SavesTheSheetRows()
        {
            string dir = NewAccountSet();
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "已有供应商" }));
            string[] header = { "名称", "供应商分类", "联系人", "联系电话", "地址", "拼音码", "供应商备注", "联系电话2", "供应商ID", "库存数量" };
            string ok = Path.Combine(dir, "ok.xlsx"), dup = Path.Combine(dir, "dup.xlsx");
            ExcelFile.Write(ok, "Sheet1", new[] { "供应商资料" }, header,
                new[] { "东方食品", "食品", "王五", "13800000001", "东街1号", "dfsp", "", "", "", "" },
                new[] { "西部饮料", "饮料", "赵六", "13800000002", "西街2号", "xbyl", "月结", "", "", "" });
            ExcelFile.Write(dup, "Sheet1", new[] { "供应商资料" }, header,
                new[] { "已有供应商", "食品", "", "", "", "yygys", "", "", "", "" });

            foreach (string file in new[] { dup, ok })
                using (Frm_LoadExcel_供应商资料 f = new Frm_LoadExcel_供应商资料())
                {
                    Call(f, "Frm_LoadExcel_供应商资料_Load", null, EventArgs.Empty);
                    Field<Control>(f, "txt_Excel文件路径").Text = file;
                    ComboBox cb = Field<ComboBox>(f, "cb_ExcelWorkSheet");
                    cb.DataSource = (ArrayList)Call(f, "LoadExcelTableName");
                    Call(f, "btn_下一步_Click", null, EventArgs.Empty);
                    Assert.Equal(file == ok ? 2 : 1, Field<DataGridView>(f, "dgv_Main").Rows.Count);
                    Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                    Call(f, "btn_导入数据_Click", null, EventArgs.Empty);
                    Assert.Equal(file == ok ? DialogResult.OK : DialogResult.None, f.DialogResult);
                }
            o_Supplier east = biz_Supplier.Query_oByCond("名称='东方食品'");
            Assert.Equal("食品", east.供应商分类);
            Assert.Equal("13800000001", east.联系电话);
            Assert.Equal("月结", biz_Supplier.Query_oByCond("名称='西部饮料'").供应商备注);
            Assert.Equal("xbyl", biz_Supplier.Query_oByCond("名称='西部饮料'").拼音码);
        }

        // A supplier XML file (rows of cells): the first row names the columns, every row keeps all its cells and the
        // last row is read whole (only a row's last cell was kept, and the file's last cell was lost).
        [Fact]
        public void SupplierImport_ReadsEveryCellOfAnXmlFile()
        {
            string dir = NewAccountSet();
            string file = Path.Combine(dir, "suppliers.xml");
            string[][] rows = { new[] { "名称", "联系人" }, new[] { "东方食品", "王五" }, new[] { "西部饮料", "赵六" } };
            File.WriteAllText(file, "<Sheet>" + string.Concat(rows.Select((r, i) => "<Table><QualityType>" + (i + 1) + "</QualityType><RowIndex>" + i + "</RowIndex></Table>"
                + string.Concat(r.Select((c, k) => "<Cell><Key>" + (char)('A' + k) + "</Key><Value>" + c + "</Value><QualityType>" + (i + 1) + "</QualityType></Cell>")))) + "</Sheet>");
            using (Frm_LoadExcel_供应商资料 f = new Frm_LoadExcel_供应商资料())
            {
                DataTable dt = (DataTable)Call(f, "ReadXml_供应商资料", file);
                Assert.Equal(new[] { "名称", "联系人" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new[] { "东方食品,王五", "西部饮料,赵六" }, dt.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
            }
        }
    }
}
