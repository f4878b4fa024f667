// 近效期商品查询 (Frm_近效期商品查询): the reminder pages read the stock, the goods, the customers, the orders and the sales
// bills: stock that expires within the chosen months, goods below their warning level, orders due by the delivery day,
// customers whose birthday is near, customers owing more than the amount for longer than the period, and each
// customer's last purchase with the days since.
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    [Collection("Database")]
    public class ReminderTests
    {
        static void Sql(string sql)
        {
            Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL(sql), sql);
        }

        // the settings the form saves on closing and loads on opening (the registry is shared by every test run here)
        static void NoSavedSettings()
        {
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + Application.ProductName + @"\Config\预警指标配置", false);
        }

        [Fact]
        public void Reminders_ListWhatIsDueFromTheBills()
        {
            NewAccountSet();
            NoSavedSettings();
            int a = 0, b = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5, 预警下限 = 10 }, ref a));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "B", 零售价 = 5, 预警下限 = 2 }, ref b));
            StockIn(a, 7, 2);
            StockIn(b, 6, 3);
            int sale = Sale(a, 1, 5, 2, date: DateTime.Today.AddDays(-10));
            // the stock of A expires in ten days, B's next year; the sale is half unpaid; the customer's birthday is in three
            // days; a purchase order of one line (nothing taken in) was due yesterday
            Sql("update 商品库存表 set 有效期 = '" + DateTime.Today.AddDays(10).ToString("yyyy-MM-dd") + "' where 商品ID = " + a);
            Sql("update 商品库存表 set 有效期 = '" + DateTime.Today.AddYears(1).ToString("yyyy-MM-dd") + "' where 商品ID = " + b);
            Sql("update piao_out set 欠款额 = 2.5, 收款额 = 2.5 where 销售票ID = " + sale);
            Sql("update [Customer（顾客资料表）] set 生日 = '" + new DateTime(1990, DateTime.Today.AddDays(3).Month, DateTime.Today.AddDays(3).Day).ToString("yyyy-MM-dd") + "' where 顾客ID = 1");
            Sql("insert into t_Piao_In_Order (票号, 供应商ID, 交货日期, 订单金额, 状态) values ('PO1', 1, '" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "', 30, '已审核')");
            Sql("insert into Zhang_In_Order (订单票ID, 商品ID, 数量) select 订单票ID, " + b + ", 1 from t_Piao_In_Order where 票号 = 'PO1'");
            Rights("进价利润查看权", "进价利润查看权");
            global_Set.Is_启用有效期 = true;

            using (var frm = new DataQuery.Frm_近效期商品查询())
            {
                frm.Show();
                Application.DoEvents();
                var expiry = Field<DataGridView>(frm, "dgv_近效期商品");           // within one month: A only
                Assert.Equal(1, expiry.Rows.Count);
                Assert.Equal("A", expiry.Rows[0].Cells["品名"].Value);
                Assert.Equal(6m, Convert.ToDecimal(expiry.Rows[0].Cells["数量"].Value));
                Assert.Equal(12m, Convert.ToDecimal(expiry.Rows[0].Cells["金额"].Value));

                var warning = Field<DataGridView>(frm, "dgv_库存预警");            // A: 6 left of a level of 10
                Assert.Equal(1, warning.Rows.Count);
                Assert.Equal(6m, Convert.ToDecimal(warning.Rows[0].Cells["数量_库存"].Value));
                Assert.Equal("合计1条，金额合计12.00", Field<Frame.MyControls.LableLine>(frm, "txt_预警提醒_合计").Text);

                Assert.Equal(1, Field<DataGridView>(frm, "dgv_订单").Rows.Count);
                Assert.Equal(1, Field<DataGridView>(frm, "dgv_生日提醒").Rows.Count);

                var debt = Field<DataGridView>(frm, "dgv_顾客欠款");                // owing for more than a week
                Assert.Equal(1, debt.Rows.Count);
                Assert.Equal(2.5m, Convert.ToDecimal(debt.Rows[0].Cells["欠款金额"].Value));

                var last = Field<DataGridView>(frm, "dgv_顾客上次进货时间查询");    // bought ten days ago: not 30 days without
                Assert.Equal(0, last.Rows.Count);
                Field<Frame.TextNumBox>(frm, "txt_多少天内没有进货").Text = "5";
                Call(frm, "btn_查询_顾客上次进货时间查询_Click", null, EventArgs.Empty);
                Assert.Equal(1, last.Rows.Count);
                Assert.Equal(10, Convert.ToInt32(last.Rows[0].Cells["至今未发生交易天数"].Value));
                frm.Close();
            }
        }

        // The birthday is found by its month and day, whatever the year of birth.
        [Fact]
        public void Reminders_FindTheBirthdayOfAnyYear()
        {
            NewAccountSet();
            NoSavedSettings();
            Sql("update [Customer（顾客资料表）] set 生日 = '" + new DateTime(1984, DateTime.Today.AddDays(3).Month, DateTime.Today.AddDays(3).Day).ToString("yyyy-MM-dd") + "' where 顾客ID = 1");
            using (var frm = new DataQuery.Frm_近效期商品查询())
            {
                frm.Show();
                Application.DoEvents();
                Assert.Equal(1, Field<DataGridView>(frm, "dgv_生日提醒").Rows.Count);
                frm.Close();
            }
        }

        [Fact]
        public void Reminders_FollowTheRightsThePeriodAndTheAmount_ClosingKeepsThemForTheNextOpening()
        {
            NewAccountSet();
            NoSavedSettings();
            int a = Goods("A", 5);
            StockIn(a, 4, 2);
            int sale = Sale(a, 1, 5, 2, date: DateTime.Today.AddDays(-10));
            Sql("update 商品库存表 set 有效期 = '" + DateTime.Today.AddMonths(2).ToString("yyyy-MM-dd") + "'");
            Sql("update piao_out set 欠款额 = 2.5, 收款额 = 2.5 where 销售票ID = " + sale);
            global_Set.Is_启用有效期 = true;                                       // and no right to see costs

            using (var frm = new DataQuery.Frm_近效期商品查询())
            {
                frm.Show();
                Application.DoEvents();
                var expiry = Field<DataGridView>(frm, "dgv_近效期商品");
                Assert.False(expiry.Columns.Contains("进价"));
                Assert.False(expiry.Columns.Contains("金额"));
                Assert.Equal(0, expiry.Rows.Count);                                 // two months away: not within one
                Field<global::DevComponents.Editors.IntegerInput>(frm, "int_几个月之内").Value = 2;
                Call(frm, "refresh_近效期_Data");
                Assert.Equal(1, expiry.Rows.Count);

                var debt = Field<DataGridView>(frm, "dgv_顾客欠款");
                Assert.Equal(1, debt.Rows.Count);
                Field<Common.MyComboBox>(frm, "cb_欠款预警日期").SelectedIndex = 1;   // owing for more than a month: not yet
                Assert.Equal(0, debt.Rows.Count);
                Field<Common.MyComboBox>(frm, "cb_欠款预警日期").SelectedIndex = 0;
                Field<Frame.TextNumBox>(frm, "txt_欠款金额大于").Text = "3";           // more than is owed
                Call(frm, "btn_查询_顾客欠款_Click", null, EventArgs.Empty);
                Assert.Equal(0, debt.Rows.Count);
                Field<Common.MyComboBox>(frm, "cb_欠款预警日期").SelectedIndex = 1;
                frm.Close();
            }
            using (var frm = new DataQuery.Frm_近效期商品查询())
            {
                frm.Show();
                Application.DoEvents();
                Assert.Equal("2", Field<global::DevComponents.Editors.IntegerInput>(frm, "int_几个月之内").Text);
                Assert.Equal("3.00", Field<Frame.TextNumBox>(frm, "txt_欠款金额大于").Text);
                Assert.Equal("一个月", Field<Common.MyComboBox>(frm, "cb_欠款预警日期").Text);
                Assert.Equal(0, Field<DataGridView>(frm, "dgv_顾客欠款").Rows.Count);
                frm.Close();
            }
        }
    }
}
