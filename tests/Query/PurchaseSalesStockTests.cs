// 进销存统计 (FrmQ_进销存统计): for each warehouse, what came in and went out (quantity and cost) in the period; what
// came in less what went out is the stock. By month the period runs from the first day of its first month.
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    [Collection("Database")]
    public class PurchaseSalesStockTests
    {
        static decimal[] Row(DataGridView dgv, int i)
        {
            return new[] { "clm数量进", "clm金额进", "clm数量销", "clm金额销" }.Select(c => Convert.ToDecimal(dgv.Rows[i].Cells[c].Value)).ToArray();
        }

        [Fact]
        public void PurchaseSalesStock_SumsEachWarehousesInAndOutAndTheyLeaveTheStock()
        {
            NewAccountSet();
            int a = Goods("A", 5);
            int w2 = Warehouse("二号仓");
            DateTime lastMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            StockIn(a, 5, 2, date: lastMonth);                                  // before the period by day
            StockIn(a, 10, 2);
            Sale(a, 3, 5, 2);
            Transfer(a, 4, 2, 1, w2);
            int loss = LossOverflowQueryTests.Bill("报损", "BS1", a, -2, 2, DateTime.Today);   // the loss editor keeps it negative
            Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_报损_报溢(loss.ToString()));

            using (var frm = new DataQuery.FrmQ_进销存统计())
            {
                frm.Show();
                var 开始 = Field<DateTimeInput>(frm, "datetime开始");
                Assert.Equal(DateTime.Today, 开始.Value.Date);                    // the pickers start at today,
                Assert.False(Field<DataGridView>(frm, "dataGridViewEx").Bounds.IntersectsWith(开始.Parent.Bounds));   // clear of the grid
                开始.Value = lastMonth.AddDays(1);
                Field<DateTimeInput>(frm, "datetime结束").Value = DateTime.Today;
                frm.btnX_搜索_Click(null, EventArgs.Empty);                    // by day (the default)
                var dgv = Field<DataGridView>(frm, "dataGridViewEx");
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal(new[] { 10m, 20m, 9m, 18m }, Row(dgv, 0));        // in 10 at 2; out the sale of 3, the transfer of 4, the loss of 2
                Assert.Equal(new[] { 4m, 8m, 0m, 0m }, Row(dgv, 1));           // the transfer in
                Assert.Equal("二号仓", dgv.Rows[1].Cells["clm仓库名称"].Value);
                decimal stock = new db_NowLib().QuerySQL("select sum(数量) from 商品库存表").Tables[0].Rows.Cast<System.Data.DataRow>().Sum(r => Convert.ToDecimal(r[0]));
                Assert.Equal(stock - 5, Row(dgv, 0)[0] + Row(dgv, 1)[0] - Row(dgv, 0)[2] - Row(dgv, 1)[2]);   // in less out: the stock but last month's bill

                Field<RadioButton>(frm, "radioButton月").Checked = true;          // by month: last month's bill counts
                frm.btnX_搜索_Click(null, EventArgs.Empty);
                Assert.Equal(new[] { 15m, 30m, 9m, 18m }, Row(dgv, 0));
                Assert.Equal(stock, Row(dgv, 0)[0] + Row(dgv, 1)[0] - Row(dgv, 0)[2] - Row(dgv, 1)[2]);
                frm.Close();
            }
        }
    }
}
