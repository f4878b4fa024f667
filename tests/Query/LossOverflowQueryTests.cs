// 报损报溢查询 (FrmQ_报损报溢查询): the loss and overflow bills of the period with their lines; other stock-in bills stay out.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    [Collection("Database")]
    public class LossOverflowQueryTests
    {
        // A loss or overflow bill (入库票 with that 入库方式) of qty of one goods at cost, as the loss/overflow form saves it.
        internal static int Bill(string 入库方式, string 票号, int goodsID, decimal qty, decimal cost, DateTime date)
        {
            int piaoID = 0;
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 入库方式 = 入库方式, 票号 = 票号, 仓库ID = 1, 日期 = date, 时间 = date, 操作员 = "管理员", 品种数 = 1, 入库金额 = qty * cost }, ref piaoID));
            Assert.True(biz_Zhang_In.Add(new o_Zhang_In { 入库票ID = piaoID, 商品ID = goodsID, 数量 = qty, 进价 = cost, 金额 = qty * cost, 时间 = date, 批号 = "" }));
            return piaoID;
        }

        [Fact]
        public void LossOverflowQuery_ListsTheBillsOfThePeriodWithTheirLines()
        {
            NewAccountSet();
            int a = Goods("A", 5), b = Goods("B", 9);
            Bill("报损", "BS001", a, 5, 2, DateTime.Today);
            Bill("报溢", "BY001", b, 3, 4, DateTime.Today);
            Bill("报损", "BS000", a, 1, 2, DateTime.Today.AddMonths(-2));      // before the period
            StockIn(a, 10, 2);                                                    // a purchase: not a loss/overflow bill

            using (var frm = new DataQuery.FrmQ_报损报溢查询())
            {
                frm.Show();                                                       // Load: the last month
                var 票 = Field<DataGridViewEx>(frm, "dgv_票");
                var bills = ((DataTable)票.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "BS001", "BY001" }, bills.Select(r => (string)r["I_Dan"]).OrderBy(x => x).ToArray());
                Assert.StartsWith("票数:2  金额:22", Field<TextBox>(frm, "txt_票合计").Text);

                票.CurrentCell = 票.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["I_Dan"].Value == "BY001").Cells["D_RiQi"];
                DataRow line = ((DataTable)Field<DataGridViewEx>(frm, "dgv_明细").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("B", line["Ck_iName"]);
                Assert.Equal(12m, Convert.ToDecimal(line["金额"]));

                Field<TextBox>(frm, "txt_品名_明细").Text = "A";                    // all lines, by name
                Call(frm, "RefreshData_AllMingXi");
                DataRow onlyA = ((DataTable)Field<DataGridViewEx>(frm, "dgv_全部明细").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal(5m, Convert.ToDecimal(onlyA["数量"]));
                frm.Close();
            }
        }
    }
}
