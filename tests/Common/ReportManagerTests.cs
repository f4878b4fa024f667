// The report manager (Frm_ReportManage, menu 报表管理) opens for the current operator. Its list holds the operator's
// reports (o_Operator.reportIDs), which the operator row reads through the hidden string table: empty here.
using System.Windows.Forms;
using Common;
using Frame;
using Xunit;

namespace Tests.Common_
{
    [Collection("Database")]
    public class ReportManagerTests
    {
        [Fact]
        public void ReportManager_OpensForTheOperator_WhoseReportListReadsEmptyHere()
        {
            Tests.Finance004.CashBookTests.NewAccountSet();
            global_Set.sNowOperatorID = "1";
            using (Frm_ReportManage frm = new Frm_ReportManage())
            {
                frm.Show();
                ListView list = (ListView)typeof(Frm_ReportManage).GetField("lstv_历史盘点", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(frm);
                Assert.Empty(list.Items);
            }
        }

        // An operator whose report IDs list two of three reports sees those two (the list was matched against 机构ID).
        [Fact]
        public void ReportManager_ListsTheReportsOfTheOperatorsReportIDs()
        {
            Tests.Finance004.CashBookTests.NewAccountSet();
            global_Set.sNowOperatorID = "1";
            int day = 0, week = 0, month = 0;
            Assert.True(Parameters.biz_CustomReport.Add(new Parameters.o_CustomReport { 报表名称 = "日报" }, ref day));
            Assert.True(Parameters.biz_CustomReport.Add(new Parameters.o_CustomReport { 报表名称 = "周报" }, ref week));
            Assert.True(Parameters.biz_CustomReport.Add(new Parameters.o_CustomReport { 报表名称 = "月报" }, ref month));
            using (Frm_ReportManage frm = new Frm_ReportManage())
            {
                System.Reflection.BindingFlags own = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                typeof(Frm_ReportManage).GetField("_oOperator", own).SetValue(frm, new Parameters.o_Operator { reportIDs = day + "," + month });
                typeof(Frm_ReportManage).GetMethod("refresh_List历史盘点", own).Invoke(frm, null);
                ListView list = (ListView)typeof(Frm_ReportManage).GetField("lstv_历史盘点", own).GetValue(frm);
                Assert.Equal(new[] { "报表名称：日报", "报表名称：月报" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<ListViewItem>(list.Items), i => i.Text)));
            }
        }
    }
}
