// 序列号管理 (FrmQ_序列号管理): the serial numbers in stock with the purchase bill they came on, force-stopping one,
// and the history of a serial through its stock-in and sales lines.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    [Collection("Database")]
    public class SerialNumberTests
    {
        [Fact]
        public void SerialNumbers_InStockWithTheirBill_StopOne_AndTheHistoryOfASerial()
        {
            NewAccountSet();
            int a = Goods("A", 50);
            int piaoID = 0;
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 票号 = "CG001", 供应商ID = 1, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Today, 品种数 = 1, 入库金额 = 60 }, ref piaoID));
            Assert.True(biz_Zhang_In.Add(new o_Zhang_In { 入库票ID = piaoID, 商品ID = a, 数量 = 2, 进价 = 30, 金额 = 60, 时间 = DateTime.Today, 批号 = "", 序列号 = "SN1,SN2" }));
            // the serials in the serial stock table (what the stock-in's serial step writes; its SQL is hidden here)
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into 序列号表 (序列号, 商品ID, 仓库ID, 状态, 进价) values ('SN1', " + a + ", 1, '在库', 30), ('SN2', " + a + ", 1, '在库', 30)"));
            int saleID = 0;
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 票号 = "XS001", 顾客ID = 1, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Today, 销售方式 = "现场零售", 销售金额 = 50 }, ref saleID));
            Assert.True(biz_Zhang_Out.Add(new o_Zhang_Out { 销售票ID = saleID, 商品ID = a, 仓库ID = 1, 数量 = 1, 卖价 = 50, 销售金额 = 50, 时间 = DateTime.Today, 批号 = "", 序列号 = "SN1" }));

            using (var frm = new DataQuery.FrmQ_序列号管理())
            {
                frm.Show();
                var rows = ((DataTable)Field<DataGridViewEx>(frm, "dgv_Main").DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "SN1", "SN2" }, rows.Select(r => (string)r["Serial_No"]).ToArray());
                Assert.All(rows, r => Assert.Equal("CG001", r["Doc_PurchaseBill"]));
                Assert.Equal("合计：2 条", Field<TextBox>(frm, "txt_合计").Text);

                Assert.True(DataQuery.OP_序列号管理.强制停用序列号("SN2"));       // stopped: no longer in stock
                Assert.False(DataQuery.OP_序列号管理.强制停用序列号("SN9"));      // no such serial
                Call(frm, "refresh");
                Assert.Equal("SN1", ((DataTable)Field<DataGridViewEx>(frm, "dgv_Main").DataSource).Rows.Cast<DataRow>().Single()["Serial_No"]);

                Field<TextBox>(frm, "txt_序列号").Text = "SN1";                   // the history of a sold serial
                Call(frm, "btn_序列号查询_Click", null, EventArgs.Empty);
                Assert.Equal("A", Field<TextBox>(frm, "txt_商品名称").Text);
                var history = ((DataTable)Field<DataGridViewEx>(frm, "dgv_序列号流通").DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "入库", "销售" }, history.Select(r => (string)r["类型"]).OrderBy(x => x).ToArray());
                frm.Close();
            }
        }
    }
}
