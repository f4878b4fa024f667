// 调库查询 (FrmQ_调库查询): audited transfer bills of the period with their lines, and all lines.
using System;
using System.Data;
using System.Linq;
using Frame;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    /// <summary>
    /// Shares the database collection so that no other test swaps the account set while this one
    /// runs.
    /// </summary>
    [Collection("Database")]
    public class TransferQueryTests
    {
        [Fact]
        public void TransferQuery_ListsTheAuditedTransfersWithTheirLines()
        {
            NewAccountSet();
            Rights("调库查询", "进价利润查看权");
            int a = Goods("A", 5), b = Goods("B", 9);
            // Transfers below go from warehouse 1 to this new warehouse unless another target is
            // given.
            int w2 = Warehouse("二号仓");
            StockIn(a, 10, 2);
            StockIn(b, 10, 3);
            // Transfer takes goods, quantity, price, source and target warehouse; the first two
            // are audited, 4 at 2 and 1 at 3, which gives 8 + 3 = 11.
            int t1 = Transfer(a, 4, 2, 1, w2);
            Transfer(b, 1, 3, 1, w2);
            Transfer(a, 2, 2, 1, w2, false);                                   // a draft: not moved, not listed

            using (var frm = new DataQuery.FrmQ_调库查询())
            {
                frm.Show();                                                     // Load: the last month's transfers
                var 票 = QueryBills.Field<DataGridViewEx>(frm, "dgv_票");
                var bills = ((DataTable)票.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(2, bills.Count);
                Assert.Equal(11m, bills.Sum(r => Convert.ToDecimal(r["实出金额"])));   // 4 at 2 and 1 at 3
                // Both audited transfers go to 二号仓, so the first row's target holds whatever the
                // order of the rows.
                Assert.Equal("二号仓", bills[0]["到仓库名称"]);
                Assert.Contains("总实出金额=11", QueryBills.Field<System.Windows.Forms.TextBox>(frm, "txt_票合计").Text);

                // Making a cell of the first bill current loads that bill's lines; the check on t1
                // expects the A transfer to be listed first.
                票.CurrentCell = 票.Rows[0].Cells["日期"];                     // the first bill's lines
                var 明细 = QueryBills.Field<DataGridViewEx>(frm, "dgv_明细");
                DataRow line = ((DataTable)明细.DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal(t1, Convert.ToInt32(line["调库票ID"]));
                Assert.Equal(4m, Convert.ToDecimal(line["数量"]));

                var 全部 = QueryBills.Field<DataGridViewEx>(frm, "dgv_全部明细");
                // All lines of the audited bills are 4 + 1 = 5; the draft's 2 would make it 7.
                Assert.Equal(5m, ((DataTable)全部.DataSource).Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["数量"])));
                frm.Close();
            }
        }

        // The warehouse filter keeps to transfers into the warehouse chosen.
        [Fact]
        public void TransferQuery_ToWarehouseFilter_KeepsToThatWarehouse()
        {
            NewAccountSet();
            int a = Goods("A", 5);
            int w2 = Warehouse("二号仓"), w3 = Warehouse("三号仓");
            StockIn(a, 10, 2);
            Transfer(a, 4, 2, 1, w2);
            Transfer(a, 3, 2, 1, w3);
            using (var frm = new DataQuery.FrmQ_调库查询())
            {
                frm.Show();
                // Ticking the filter and picking 三号仓 only takes effect once RefreshData_Piao
                // reruns the bill query, which is why it is called by hand.
                QueryBills.Field<System.Windows.Forms.CheckBox>(frm, "chk_到仓库").Checked = true;
                var cb = QueryBills.Field<Common.MyComboBox>(frm, "cb_到仓库");
                cb.SelectedValue = w3;
                QueryBills.Call(frm, "RefreshData_Piao");
                var bills = ((DataTable)QueryBills.Field<DataGridViewEx>(frm, "dgv_票").DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Single(bills);
                Assert.Equal("三号仓", bills[0]["到仓库名称"]);
                frm.Close();
            }
        }
    }
}
