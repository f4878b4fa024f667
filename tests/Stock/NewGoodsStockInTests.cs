using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Parameters.KuCun;
using Stock;
using Tests.Finance004;
using Xunit;
using static Tests.Stock_.PurchaseSet;

namespace Tests.Stock_
{
    // Job: new-goods stock-in (menu 采购入库, FunctionName 张三: the list's 新商品入库 opens Frm_InLib_EditNew inside it).
    // Supplier, warehouse and buyer are chosen, the lines come in from the Excel import (Frm_LoadExcel_新商品入库, which
    // hands them to Add_新增一行商品) or are typed; 审核入库 saves the bill with its lines (入_账_主), enters the goods not
    // yet entered and puts the lines into stock at their cost. (Under the string table's stand-in the rights the window
    // asks for are hidden names, so its 审核入库 button stays disabled: the tests press its handler.)
    [Collection("Database")]
    public class NewGoodsStockInTests
    {
        static int supplierID;

        static Frm_InLib_EditNew NewBill()
        {
            NewAccountSet();
            supplierID = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "S" }, ref supplierID));
            Sql("insert into [商品的分类] (分类编号, 名称) values ('01', '饮料')");
            Frm_InLib list = Open<Frm_InLib>("张三");
            Click(list, "btn_新商品入库_Click");
            Frm_InLib_EditNew edit = Get<Frm_InLib_EditNew>(list, "_FrmInLibEditNew");
            Assert.Equal("采购入库", edit._PiaoType);
            Assert.Equal("Add", edit._WindowState);
            return edit;
        }

        static void Header(Frm_InLib_EditNew edit)
        {
            typeof(Frm_InLib_EditNew).GetField("_oSupplier", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(edit, biz_Supplier.Query_oByID(supplierID.ToString()));   // FrmD_ChooseSupplier's choice
            Get<Control>(edit, "txt_供应商").Text = "S";
            ComboBox cb = Get<ComboBox>(edit, "cb_仓库");
            cb.SelectedValue = 1;
            Get<Control>(edit, "txt_仓库").Text = cb.Text;
            Get<Control>(edit, "txt_采购员").Text = "张";
        }

        static o_Zhang_InNew Line(string barcode, string name, decimal qty, decimal price)
        {
            return new o_Zhang_InNew { 条码 = barcode, 品名 = name, 规格 = "500ml", 单位 = "瓶", 数量 = qty, 进价 = price, 金额 = qty * price, 零售价 = 5, 分类编号 = "01" };
        }

        static void Audit(Frm_InLib_EditNew edit)
        {
            FormDriver.AnswerOk(() => Click(edit, "btn_审核入库_Click"));
        }

        static decimal Stock(int goodsID, out decimal cost)
        {
            o_NowLib o = 库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 批号 = "" });
            cost = o == null ? 0 : o.进价;
            return o == null ? 0 : o.数量;
        }

        // The lines come from the Excel import as 从Excel导入 opens it (Frm_LoadExcel_新商品入库: the sheet chosen, 下一步,
        // 导入数据 and its confirmation); a line typed by hand gets its amount from quantity
        // and price as the cell is left.
        [Fact]
        public void NewGoodsBill_LinesFromTheExcelImportAndByHand_AuditEntersTheGoodsAndPutsThemIntoStockAtTheirCost()
        {
            Frm_InLib_EditNew edit = NewBill();
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            Xlsx.Write(path, new System.Collections.Generic.List<string[]> { new[] { "新商品入库导入" }, SheetHeader, SheetLine("6901", "矿泉水", "10", "2.5", "01") });
            bool driven = false;
            var t = new Timer { Interval = 200 };
            t.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    var import = f as Frm_LoadExcel_新商品入库;
                    if (import != null && !driven)
                    {
                        driven = true;
                        Get<TextBox>(import, "txt_Excel文件路径").Text = path;          // as 浏览... leaves it
                        Get<ComboBox>(import, "cb_ExcelWorkSheet").DataSource = Call(import, "LoadExcelTableName");
                        Click(import, "btn_下一步_Click");
                        import.BeginInvoke(new Action(() => Click(import, "btn_导入数据_Click")));
                    }
                    else if (import == null && f.Modal) f.DialogResult = DialogResult.OK;   // 是否导入正确数据？ OK
                }
            };
            t.Start();
            try { Click(edit, "btn_从Excel导入_Click"); } finally { t.Stop(); t.Dispose(); }
            System.IO.File.Delete(path);

            DataGridView dgv = Get<DataGridView>(edit, "dgv_Main");
            Assert.Equal(2, dgv.Rows.Count);                                      // the line and the new-line row
            Assert.Equal("矿泉水", dgv.Rows[0].Cells["品名"].Value);
            Assert.Equal(25m, dgv.Rows[0].Cells["金额"].Value);
            Assert.Equal("1", Get<Control>(edit, "txt_品种").Text);

            dgv.Rows.Add();
            DataGridViewRow row = dgv.Rows[1];
            row.Cells["条码"].Value = "6902"; row.Cells["品名"].Value = "果汁"; row.Cells["零售价"].Value = "5";
            row.Cells["数量"].Value = "4"; row.Cells["进价"].Value = "3";
            dgv.CurrentCell = row.Cells["进价"];
            Call(edit, "dgv_Main_CellValidated", dgv, new DataGridViewCellEventArgs(dgv.Columns["进价"].Index, 1));
            Assert.Equal(12m, row.Cells["金额"].Value);

            Header(edit);
            Audit(edit);
            o_Piao_In bill = biz_Piao_In.Query_oByCond("新商品标志=1");
            Assert.Equal("采购入库", bill.入库方式);
            Assert.Equal(supplierID, bill.供应商ID);
            Assert.Equal(1, bill.仓库ID);
            Assert.Equal("张", bill.采购员);
            Assert.Equal(37m, bill.入库金额);
            Assert.Equal(2, biz_Zhang_InNew.Query_osByCond("入库票ID=" + bill.入库票ID).objs.Length);

            o_Goods water = biz_Goods.Query_oByID(biz_Goods.Query_oByCond("条码='6901'").商品ID.ToString());
            Assert.Equal("矿泉水", water.品名);
            Assert.Equal("瓶", water.单位);
            Assert.Equal(5m, water.零售价);
            decimal cost;
            Assert.Equal(10m, Stock(water.商品ID, out cost));
            Assert.Equal(2.5m, cost);
            Assert.Equal(4m, Stock(biz_Goods.Query_oByCond("条码='6902'").商品ID, out cost));
            Assert.Equal(3m, cost);
            Assert.Equal("Read", edit._WindowState);
        }

        static readonly string[] SheetHeader = {
            "*商品编号", "*商品名称", "*进货数量", "*进货单价", "*库存数量", "*库存上限", "*库存下限", "*平均单价", "*商品售价", "*会员价",
            "商品编码", "商品名称", "门店编码", "大区", "备注", "地区", "规格", "销售价", "分类编码", "单位", "数量", "进价",
            "批发价", "会员价", "配送价", "成本价", "最低价", "折扣", "供应商", "批号", "快捷码", "分类编号", "小类", "类型" };

        static string[] SheetLine(string code, string name, string qty, string price, string classNo)
        {
            return new[] {
                code, name, qty, price, "", "", "", "", "5", "",
                code, name, "S01", "华东", "", "", "500ml", "5", "1", "瓶", qty, price,
                "4", "4.5", "3.5", price, "3", "1", "甲供应商", "", "7", classNo, "", "" };
        }

        // A line of goods already entered (same name, spec, unit, brand and class) is booked onto that goods item.
        [Fact]
        public void ALineOfGoodsAlreadyEntered_IsBookedOntoThatGoods()
        {
            Frm_InLib_EditNew edit = NewBill();
            int goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "矿泉水", 规格 = "500ml", 单位 = "瓶", 分类编号 = "01", 条码 = "6901" }, ref goodsID));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 5, 进价 = 2.5m, 批号 = "", 入库日期 = DateTime.Today }));
            Header(edit);
            edit.Add_新增一行商品(Line("6901", "矿泉水", 10, 2.5m), new System.Collections.Generic.Dictionary<string, string>());

            Audit(edit);
            Assert.Single(biz_Goods.Query_osByCond("品名='矿泉水'").objs);
            decimal cost;
            Assert.Equal(15m, Stock(goodsID, out cost));
        }

        // The audit refuses a bill with an incomplete line (here: no barcode): nothing is saved, nothing goes into stock;
        // nor a bill that has no line at all.
        [Fact]
        public void Audit_RefusesAnIncompleteLineOrAnEmptyBill()
        {
            Frm_InLib_EditNew edit = NewBill();
            Header(edit);
            Audit(edit);                                                         // 没有需要入库的商品!
            Assert.Null(biz_Piao_In.Query_oByCond("新商品标志=1"));

            edit.Add_新增一行商品(Line("", "矿泉水", 10, 2.5m), new System.Collections.Generic.Dictionary<string, string>());
            Audit(edit);                                                         // 1行数据不完整
            Assert.Null(biz_Piao_In.Query_oByCond("新商品标志=1"));
            Assert.Null(biz_Goods.Query_oByCond("品名='矿泉水'"));
            Assert.Equal("Add", edit._WindowState);
        }

        // A new goods line whose merchant code an entered goods item already has is refused: the bill is saved, nothing is
        // entered or put into stock.
        [Fact]
        public void Audit_RefusesANewGoodsWhoseCodeIsTaken()
        {
            Frm_InLib_EditNew edit = NewBill();
            int goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 商家编码 = "A01", 条码 = "6900" }, ref goodsID));
            Header(edit);
            o_Zhang_InNew line = Line("6901", "矿泉水", 10, 2.5m);
            line.商家编码 = "A01";
            edit.Add_新增一行商品(line, new System.Collections.Generic.Dictionary<string, string>());

            Audit(edit);                                                         // 以下新商品编码已存在或重复: A01
            o_Piao_In bill = biz_Piao_In.Query_oByCond("新商品标志=1");
            Assert.NotNull(bill);
            Assert.Equal(0, biz_Zhang_InNew.Query_oByCond("入库票ID=" + bill.入库票ID).商品ID);
            Assert.Null(biz_Goods.Query_oByCond("品名='矿泉水'"));
            Assert.Equal("Edit", edit._WindowState);
        }

        // A bill already booked is not booked twice: its stock-in lines stand, so a second 审核入库 stops.
        [Fact]
        public void ABookedBill_IsNotBookedTwice()
        {
            Frm_InLib_EditNew edit = NewBill();
            Header(edit);
            edit.Add_新增一行商品(Line("6901", "矿泉水", 10, 2.5m), new System.Collections.Generic.Dictionary<string, string>());
            Audit(edit);
            int goodsID = biz_Goods.Query_oByCond("条码='6901'").商品ID;
            decimal cost;
            Assert.Equal(10m, Stock(goodsID, out cost));

            edit._WindowState = "Edit";                                          // as the list opens it again
            Audit(edit);                                                         // 该入库单已经审核不可修改
            Assert.Equal(10m, Stock(goodsID, out cost));
        }
    }
}
