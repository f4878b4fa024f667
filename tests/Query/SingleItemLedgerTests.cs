// 单品流通表 (FrmQ_单品流通表): every movement of one goods (stock-in, loss, sale, transfer out and in) with the running
// balance, which ends at the stock on hand; the warehouse filter keeps to one warehouse.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    [Collection("Database")]
    public class SingleItemLedgerTests
    {
        [Fact]
        public void SingleItemLedger_ListsTheGoodsMovementsAndTheBalanceEndsAtTheStock()
        {
            NewAccountSet();
            int a = Goods("A", 5);
            int w2 = Warehouse("二号仓");
            StockIn(a, 10, 2);
            Sale(a, 3, 5, 2);
            Transfer(a, 4, 2, 1, w2);
            int loss = LossOverflowQueryTests.Bill("报损", "BS1", a, -1, 2, DateTime.Today);   // the loss editor keeps it negative
            Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_报损_报溢(loss.ToString()));

            using (var frm = new DataQuery.FrmQ_单品流通表())
            {
                frm.Show();
                Field<DataQuery.FrmQ_单品流通表, o_Goods>(frm, "_oGoods", biz_Goods.Query_oByID(a.ToString()));   // as the goods picker hands it over
                Call(frm, "btn_查询_Click", null, EventArgs.Empty);
                var dgv = Field<DataGridViewX>(frm, "dgv_单品库存变化");
                var rows = ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { -4m, -3m, -1m, 4m, 10m }, rows.Select(r => Convert.ToDecimal(r["商品数量"])).OrderBy(x => x).ToArray());
                Assert.Equal(6m, Convert.ToDecimal(dgv.Rows[dgv.Rows.Count - 1].Cells["结余库存"].Value));   // 10 - 3 - 4 + 4 - 1
                Assert.Equal("6", Field<Frame.MyControls.LableLine>(frm, "txt_库存量").Text);
                Assert.Equal("最后库存:6 实际库存:6", Field<Label>(frm, "lb_提示").Text);

                Field<Common.MyComboBox>(frm, "cb_仓库").SelectedValue = w2;              // only the second warehouse: the transfer in
                rows = ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(4m, Convert.ToDecimal(rows.Single()["商品数量"]));
                Assert.Equal("4", Field<Frame.MyControls.LableLine>(frm, "txt_库存量").Text);
                frm.Close();
            }
        }

        [Fact]
        public void StockScan_WithAnEmptyIDChecksAllGoodsAndListsTheDifference()
        {
            NewAccountSet();
            int a = Goods("A", 5), b = Goods("B", 9);
            StockIn(a, 10, 2);
            StockIn(b, 4, 7);
            Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("insert into 商品期末来源表 (商品ID, 期初库存量, 期初库存额) values (" + a + ", 10, 20), (" + b + ", 4, 28)"));
            Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("update 商品库存表 set 数量 = 数量 + 1 where 商品ID = " + b));   // b's stock no longer matches
            string costing = Frame.global_Set.str_成本核算;
            Frame.global_Set.str_成本核算 = Frame.Type_成本核算.移动平均.ToString();    // the check compares quantity and amount

            using (var frm = new DataQuery.FrmQ_单品流通表())
            {
                frm.Show();
                Field<CheckBox>(frm, "chk_查询异常库存").Checked = true;
                Call(frm, "btn_控制进度条_Click", null, EventArgs.Empty);            // 商品ID left empty: all goods
                var rows = Field<DataTable>(frm, "_dt_单品库存差异").Rows.Cast<DataRow>().ToList();
                Assert.Equal(b.ToString(), rows.Single()["GCT_Storage_GoodsID"].ToString());
                Assert.Equal("检查", Field<Button>(frm, "btn_控制进度条").Text);
                frm.Close();
            }
            Frame.global_Set.str_成本核算 = costing;
        }
    }
}
