// 业务员报表 (FrmQ_业务员报表): each salesperson's audited sales of the period with the commission at his rate (按总金额),
// his bills and lines; the goods commission (按单品提成, TiCheng_Setting) with its lines; the commission on the receipts
// (按总收款); a draft bill earns nothing.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel with each other, so each test can
    /// rebuild the shared database with NewAccountSet without another test reading it halfway.
    /// </summary>
    [Collection("Database")]
    public class SalespersonReportTests
    {
        /// <summary>
        /// Gives the employee 销售管理权 = 1 and a percentage rate, so 5 means 5% (50 × 10% = 5 below),
        /// and hands back the ID that Add writes through the ref parameter.
        /// </summary>
        static int Employee(string name, decimal rate)
        {
            int id = 0;
            Assert.True(biz_Employee.Add(new o_Employee { 姓名 = name, 提成比例 = rate, 销售管理权 = 1 }, ref id));
            return id;
        }

        // a sale made by a salesperson (the bill names him, as the sales form saves it)
        static int Sale(int goodsID, decimal qty, decimal price, decimal cost, string 业务员)
        {
            // QueryBills.Sale takes no salesperson, so the name is written onto the saved bill
            // afterwards by its returned ID; a failed update fails the test here.
            int id = QueryBills.Sale(goodsID, qty, price, cost);
            Assert.True(base_db.dbFunction.ExecuteSQL("update piao_out set 业务员 = '" + 业务员 + "' where 销售票ID = " + id));
            return id;
        }

        static DataRow[] Rows(DataGridView dgv)
        {
            // A grid that has not been queried has no DataSource and gives an empty array, so
            // Length and Single work on it; a bound grid must hold a DataTable or the cast throws.
            return dgv.DataSource == null ? new DataRow[0] : ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void SalespersonReport_SumsEachSalespersonsSalesAndCommission()
        {
            NewAccountSet();
            // Different rates for the two people let the assertions tell whose rate was applied to
            // which total.
            int 张三 = Employee("张三", 5), 李四 = Employee("李四", 10);
            int a = Goods("A", 10), b = Goods("B", 25);
            // Only goods A has a goods commission: 0.5 per unit plus 2% of the amount, which the
            // 按单品提成 view checks.
            Assert.True(new db_TiCheng_Setting().Insert(new o_TiCheng_Setting { 商品ID = a, 单品提成 = 0.5m, 百分比提成 = 2 }));
            StockIn(a, 20, 6);
            StockIn(b, 20, 15);
            // 张三 sells 3 + 1 of A at 10, so 40 and 4 units; 李四 sells 2 of B at 25, so 50.
            Sale(a, 3, 10, 6, "张三");
            Sale(b, 2, 25, 15, "李四");
            Sale(a, 1, 10, 6, "张三");
            int draft = 0;                                                        // a draft of 张三's: no commission
            // If the 100 on this draft were counted, 张三 would show 140 and a commission of 7
            // instead of 40 and 2.
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 顾客ID = 1, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Today, 票状态 = "草稿", 业务员 = "张三", 销售金额 = 100 }, ref draft));

            using (var frm = new DataQuery.FrmQ_业务员报表())
            {
                frm.Show();
                // Pumping messages lets the Shown handler run its query before the grids are read;
                // without it 销售提成 would still be unbound.
                Application.DoEvents();                                           // Shown: 按总金额, the last month
                var 销售提成 = Field<DataGridViewEx>(frm, "dgv_销售提成");
                DataRow[] people = Rows(销售提成);
                // The rows come out by amount, largest first, so 李四 with 50 leads 张三 with 40.
                Assert.Equal(new[] { 李四, 张三 }, people.Select(r => Convert.ToInt32(r["业务员ID"])).ToArray());   // 50 before 40
                Assert.Equal("李四", people[0]["业务员"]);
                Assert.Equal(50m, Convert.ToDecimal(people[0]["金额"]));
                Assert.Equal(5m, Convert.ToDecimal(people[0]["提成"]));          // 50 × 10%
                Assert.Equal(40m, Convert.ToDecimal(people[1]["金额"]));
                Assert.Equal(2m, Convert.ToDecimal(people[1]["提成"]));          // 40 × 5%
                Assert.Equal("2", Field<TextBox>(frm, "txt_合计_销售提成").Text);

                // Making 张三's row current fills the bill and line grids: two bills because the
                // draft is left out, and 3 + 1 = 4 units.
                销售提成.CurrentCell = 销售提成.Rows[1].Cells["业务员"];                      // 张三's bills and lines, ending today
                Assert.Equal(2, Rows(Field<DataGridViewEx>(frm, "dgv_销售票")).Length);
                Assert.Contains("合计金额=40.00", Field<TextBox>(frm, "txt_销售票").Text);
                Assert.Contains("合计数量=4.00", Field<TextBox>(frm, "txt_销售明细").Text);

                var 方式 = Field<global::DevComponents.DotNetBar.Controls.ComboBoxEx>(frm, "cb_提成计算方式");
                // Setting SelectedItem is enough to requery, with no button press; the two detail
                // lines are 张三's two sales of A.
                方式.SelectedItem = Field<object>(frm, "ci_按单品提成");                    // the goods commission
                DataRow goods = Rows(Field<DataGridViewEx>(frm, "dgv_单品提成")).First();
                Assert.Equal(a, Convert.ToInt32(goods["材质ID"]));
                Assert.Equal(2.8m, Convert.ToDecimal(goods["提成"]));                    // 4 × 0.5 + 40 × 2%
                Assert.Equal(2, Rows(Field<DataGridViewEx>(frm, "dgv_单品提成明细")).Length);

                方式.SelectedItem = Field<object>(frm, "ci_按总收款");                      // the commission on the receipts
                DataRow[] receipts = Rows(Field<DataGridViewEx>(frm, "dgv_收款提成"));
                // The receipts equal the sales, and the same rates give 50 × 10% = 5 and 40 × 5% =
                // 2.
                Assert.Equal(new[] { 50m, 40m }, receipts.Select(r => Convert.ToDecimal(r["收款金额"])).ToArray());
                Assert.Equal(new[] { 5m, 2m }, receipts.Select(r => Convert.ToDecimal(r["提成"])).ToArray());
                DataRow receipt = Rows(Field<DataGridViewEx>(frm, "dgv_收款明细")).Single();     // 李四's receipt
                Assert.Equal(50m, Convert.ToDecimal(receipt["_实收款项"]));
                Assert.Contains("钱：50.00 元", Field<TextBox>(frm, "txt_收款明细").Text);
                frm.Close();
            }
        }

        // 收款的票 opens the records of the current receipt row, selected or not.
        [Fact]
        public void SalespersonReport_ReceiptDetailsOpenForTheCurrentRowWithoutASelection()
        {
            NewAccountSet();
            Employee("李四", 10);
            int b = Goods("B", 25);
            StockIn(b, 20, 15);
            Sale(b, 2, 25, 15, "李四");
            using (var frm = new DataQuery.FrmQ_业务员报表())
            {
                frm.Show();
                Application.DoEvents();
                Field<global::DevComponents.DotNetBar.Controls.ComboBoxEx>(frm, "cb_提成计算方式").SelectedItem = Field<object>(frm, "ci_按总收款");
                var 收款明细 = Field<DataGridViewEx>(frm, "dgv_收款明细");
                DataRow receipt = Rows(收款明细).Single();
                // Only the selection is cleared, so the button has to read CurrentRow rather than
                // SelectedRows to find the receipt.
                收款明细.ClearSelection();                                        // the current row stays
                string shown = null;
                // The registered answer runs when the detail form opens, records which payment
                // record it was given and closes it, so the click returns and the test goes on.
                Tests.ItemsSetting006.Items.Answer("FrmD_YingSF_PiaoDetail", f => { shown = ((Finance.FrmD_YingSF_PiaoDetail)f)._付款记录ID; f.Close(); });
                Call(frm, "btn_收款明细_Click", null, EventArgs.Empty);
                // The detail form must be handed the ID of the receipt row, as text.
                Assert.Equal(receipt["ID"].ToString(), shown);
                frm.Close();
            }
        }

        [Fact]
        public void SalespersonReport_WithoutTheProfitRightOffersTheAmountMethodsAndShowsNothingWithoutSales()
        {
            // No bills are made here, which is what leaves the grid unbound and the total box
            // empty.
            NewAccountSet();
            using (var frm = new DataQuery.FrmQ_业务员报表())
            {
                frm.Show();
                Application.DoEvents();
                var 方式 = Field<global::DevComponents.DotNetBar.Controls.ComboBoxEx>(frm, "cb_提成计算方式");
                Assert.Equal(new[] { "按总金额", "按单品提成", "按总收款" }, 方式.Items.Cast<object>().Select(o => o.ToString()).ToArray());
                var 销售提成 = Field<DataGridViewEx>(frm, "dgv_销售提成");
                // Neither extra commission column is added to the grid in this case.
                Assert.False(销售提成.Columns.Contains("收款提成"));
                Assert.False(销售提成.Columns.Contains("总提成"));
                Assert.Null(销售提成.DataSource);
                Assert.Equal("", Field<TextBox>(frm, "txt_合计_销售提成").Text);
                frm.Close();
            }
        }
    }
}
