// The test bench (Frm_TestAction, opened from the main window's button panel): its SQL page runs a query on the
// account set, and its business-action buttons record the action in the program log.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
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

        // The message-log list shows the monthly log files in the log folder (it looked for folders of that name), those
        // of October to December too (their names lacked the dot: Message202611.log), as the program-log list does.
        [Fact]
        public void TestBench_ListsTheMessageLogFiles()
        {
            string dir = NewAccountSet();
            File.WriteAllText(Path.Combine(dir, "Message2026.03.log"), "");
            File.WriteAllText(Path.Combine(dir, "Message2026.11.log"), "");
            File.WriteAllText(Path.Combine(dir, "@2026.11.log"), "");
            using (Frm_TestAction f = new Frm_TestAction())
            {
                Call(f, "Frm_TestAction_Load", null, EventArgs.Empty);
                Assert.Equal(new[] { "\\Message2026.03.log", "\\Message2026.11.log" }, Field<ListBox>(f, "lst_显示日志列表").Items.Cast<string>());
                Assert.Equal(new[] { "@2026.11.log" }, Field<ListBox>(f, "lst_显示程序日志列表").Items.Cast<string>());
            }
        }

        // A SQL-log category lists the lines of its window (the message-box one listed none), and the search finds
        // lines of the log text, whose lines end in \n, with % for a run of characters (it found nothing).
        [Fact]
        public void TestBench_SqlLogCategoryAndSearchFindTheirLines()
        {
            NewAccountSet();
            using (Frm_TestAction f = new Frm_TestAction())
            {
                ArrayList log = (ArrayList)typeof(Frm_TestAction).GetField("Sql_Log", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                log.Clear();
                log.Add("[10:00]System.Windows.Forms.MessageBox.Show(显示事件)[sql]库存不足\r\n");
                log.Add("[10:01]数据查询[sql]select name from Goods_Type\r\n");
                Call(f, "Init_cb_窗口名称");
                Field<ComboBox>(f, "cb_分类").SelectedIndex = 1;
                string shown = Field<RichTextBox>(f, "txt_显示日志").Text;
                Assert.Contains("库存不足", shown);
                Assert.DoesNotContain("Goods_Type", shown);

                foreach (string pattern in new[] { "from Goods_Type", "from Goods%" })
                {
                    string found = null;
                    Answer("FrmD_TestActionLog", d => { found = ((FrmD_TestActionLog)d).str_搜索结果; d.DialogResult = DialogResult.Cancel; });
                    Call(f, "filter", "甲\nselect name from Goods_Type\n乙", pattern);
                    Assert.Contains("select name from Goods_Type", found);
                }
            }
        }
    }
}
