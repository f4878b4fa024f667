// The test bench (Frm_TestAction, opened from the main window's button panel): its SQL page runs a query on the
// account set, and its business-action buttons record the action in the program log.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame;
using ItemsSetting;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.ItemsSetting006
{
    [Collection("Database")]
    public class TestBenchTests
    {
        [Fact]
        public void TestBench_RunsSqlAndLogsActions()
        {
            string dir = NewAccountSet();
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐" }));
            using (Frm_TestAction f = new Frm_TestAction())
            {
                Call(f, "Frm_TestAction_Load", null, EventArgs.Empty);
                Field<TextBox>(f, "txt_SQL").Text = "select 品名 from 商品基础档案";
                Call(f, "btn_执行SQL_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "可乐" }, Column(Field<DataGridView>(f, "dgv_sql_result"), "品名"));

                Call(f, "btn_报损审核_Click", null, EventArgs.Empty);
            }
            string log = Directory.GetFiles(dir, "App_*.txt").Single();
            SymmetryCrypt sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            Assert.Contains(File.ReadAllLines(log).Where(l => l != "").Select(sc.DecryptString), l => l.Contains("报溢单已审核"));
        }

        // The message-log list shows the monthly log files in the log folder (it looked for folders of that name).
        [Fact]
        public void TestBench_ListsTheMessageLogFiles()
        {
            string dir = NewAccountSet();
            File.WriteAllText(Path.Combine(dir, "Message2026.03.log"), "");
            using (Frm_TestAction f = new Frm_TestAction())
            {
                Call(f, "Frm_TestAction_Load", null, EventArgs.Empty);
                Assert.Equal(new[] { "\\Message2026.03.log" }, Field<ListBox>(f, "lst_显示日志列表").Items.Cast<string>());
            }
        }
    }
}
