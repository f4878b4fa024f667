// Shift handover (Frm_EndWord): the form shows the takings of the open shift, and handing over to another
// operator records the shift (biz_ChangeGroup.EndWork) and puts the shift's audited tickets into it.
using System;
using System.Linq;
using System.Windows.Forms;
using Finance;
using Parameters;
using Xunit;

namespace Tests.Finance004
{
    /// <summary>
    /// The Database collection makes these tests run one at a time, since each rebuilds the shared
    /// account set.
    /// </summary>
    [Collection("Database")]
    public class ShiftHandoverTests
    {
        /// <summary>
        /// The audited ticket of 25 is the open shift's only takings, hence 25.00. A handover to
        /// the operator who is handing over is refused and records nothing; a handover to 张三
        /// records exactly one shift.
        /// </summary>
        [Fact]
        public void Handover_RecordsTheTakingsOfTheOpenShift_AndNotToTheSameOperator()
        {
            CashBookTests.NewAccountSet();
            int piaoID = 0, operatorID = 0;
            Assert.True(new db_Piao_Out().Insert(new o_Piao_Out { 票状态 = "已审核", 顾客ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 操作员 = "管理员", 付款方式 = "现金", 销售金额 = 25, 收款额 = 25 }, ref piaoID));
            Assert.True(biz_Operator.Add(new o_Operator { 姓名 = "张三" }, ref operatorID));

            using (var frm = new Frm_EndWord())
            {
                frm.Show();
                Assert.False(frm.IsDisposed);                         // the form stays open after its queries
                Assert.Equal("25.00", FormDriver.Field<Control>(frm, "txt_收款金额").Text);
                ComboBox next = FormDriver.Field<ComboBox>(frm, "cb_接班操作员");
                FormDriver.Field<TextBox>(frm, "txt_交班金额").Text = "12.5";   // the box keeps its '.'

                // Choosing the outgoing operator as successor is the case that must be refused.
                next.Text = FormDriver.Field<Control>(frm, "txt_交班操作员").Text;
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                // A zero count in ChangeGroup proves the refused attempt wrote nothing.
                Assert.Equal(0, Frame.Database.base_db.dbFunction.GetDecimalValue("select count(*) from ChangeGroup"));

                next.Text = "张三";
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
            }

            // Single fails if the refusal recorded a row or the real handover recorded two.
            o_ChangeGroup shift = biz_ChangeGroup.QueryAll().objs.Single();
            Assert.Equal("张三", shift.接班操作员);
            Assert.Equal(12.5m, shift.交班金额);
            Assert.Equal(25, shift.收款金额);
            // Recording the shift also stamps the ticket with that shift's 班组ID.
            Assert.Equal(shift.班组ID, biz_Piao_Out.Query_oByID(piaoID.ToString()).班组ID);
        }

        /// <summary>
        /// EndWork returns an empty string on success, and the history grid's default range covers
        /// today, so the grid shows one row.
        /// </summary>
        [Fact]
        public void History_AtItsDefaultRange_ListsTodaysHandover()
        {
            CashBookTests.NewAccountSet();
            Assert.Equal("", biz_ChangeGroup.EndWork("张三", 12.5m, "", 0));
            using (var frm = new Frm_EndWord())
            {
                frm.Show();
                Assert.Equal(1, FormDriver.Field<DataGridView>(frm, "dgv_His").RowCount);
            }
        }
    }
}
