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
    }
}
