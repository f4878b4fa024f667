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
    // Supplier, warehouse and buyer are chosen, the lines come in as the Excel import (Frm_LoadExcel_新商品入库) hands
    // them (Add_新增一行商品), 审核入库 saves the bill with its lines (入_账_主), enters the goods not yet entered and
    // puts the lines into stock at their cost.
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

        [Fact]
        public void NewGoodsBill_AuditEntersTheGoodsAndPutsThemIntoStockAtTheirCost()
        {
            Frm_InLib_EditNew edit = NewBill();
            Header(edit);
            var classes = new System.Collections.Generic.Dictionary<string, string> { { "01", "饮料" } };
            edit.Add_新增一行商品(Line("6901", "矿泉水", 10, 2.5m), classes);
            edit.Add_新增一行商品(Line("6902", "果汁", 4, 3m), classes);
            DataGridView dgv = Get<DataGridView>(edit, "dgv_Main");
            Assert.Equal("饮料", dgv.Rows[0].Cells["分类"].Value);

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
            Assert.Equal("01", water.分类编号);
            Assert.Equal(5m, water.零售价);
            decimal cost;
            Assert.Equal(10m, Stock(water.商品ID, out cost));
            Assert.Equal(2.5m, cost);
            Assert.Equal(4m, Stock(biz_Goods.Query_oByCond("条码='6902'").商品ID, out cost));
            Assert.Equal("Read", edit._WindowState);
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
