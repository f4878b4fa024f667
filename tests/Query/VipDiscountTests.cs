// 会员折扣框 (VipDiscountEx): a double-click opens the member-discount list (FrmD_会员折扣明细) of the member card; the row
// chosen gives the box its points and discount (the member's customer type's), and the form that holds the box is asked
// to refresh its grid. Cancelling keeps what the box had.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.Query_.QueryBills;

namespace Tests.Query_
{
    [Collection("Database")]
    public class VipDiscountTests
    {
        sealed class Host : DataQuery.IMaster
        {
            public Control Master { get; set; }
        }

        // answers the list with OK (or Cancel) once it shows
        static void Answer(DialogResult result, Action action)
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f is DataQuery.FrmD_会员折扣明细 && f.Visible) f.DialogResult = result; };
            t.Start();
            try { action(); } finally { t.Stop(); t.Dispose(); }
        }

        [Fact]
        public void VipDiscount_TakesTheChosenMembersPointsAndDiscount()
        {
            NewAccountSet();
            Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("insert into 顾客类型表 (类型名称, 折扣) values ('金卡', 0.9)"));
            Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("insert into [Customer（顾客资料表）] (顾客名称, 条码, 积分, 是否正式会员, 顾客类型ID) " +
                "values ('张三', 'VIP1', 12.7, 1, (select max(顾客类型ID) from 顾客类型表))"));
            using (var frm = new Frame.FrmBaseFrame())
            {
                int refreshed = 0;
                frm._pagingNavigator.刷新 += (s, e) => refreshed++;
                var box = new DataQuery.VipDiscountEx { Vip_Code = "VIP1", Master = new Host { Master = frm } };
                frm.Controls.Add(box);
                frm.Show();

                Answer(DialogResult.Cancel, () => Call(box, "OnDoubleClick", EventArgs.Empty));
                Assert.Null(box.VipDiscount);
                Assert.Equal(0, refreshed);

                Answer(DialogResult.OK, () => Call(box, "OnDoubleClick", EventArgs.Empty));
                Assert.Equal("积分:12 折扣:0.9", box.Text);
                Assert.Equal(0.9m, box.VipDiscount.Disc);
                Assert.Equal(1, refreshed);
                frm.Close();
            }
        }
    }
}
