// 002_Query jobs through the program's own forms on a fresh account set (single-machine mode, SQLite file).
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests.Query_
{
    [Collection("Database")]
    public class CashierReportTests
    {
        // A new account set in a temp folder, made from Schema.sql as Frm_MdbManage makes one; the report
        // folder gets the (empty) template the Grid++ stand-in loads, so no "template missing" box opens.
        static void NewAccountSet()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Frame/Database/Schema.sql"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            string dir = Path.Combine(Path.GetTempPath(), "query_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            global_Set.ReportPath = dir;
            File.WriteAllText(Path.Combine(dir, "收银报表.grf"), "");
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }));
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
        }

        static void Sale(string 操作员, string 付款方式, decimal 金额, string 票状态, DateTime 日期)
        {
            int id = 0;
            Assert.True(new db_Piao_Out().Insert(new o_Piao_Out { 票状态 = 票状态, 顾客ID = 1, 日期 = 日期, 时间 = 日期, 操作员 = 操作员, 付款方式 = 付款方式, 销售金额 = 金额, 收款额 = 金额 }, ref id));
        }

        // Cashier report: the day's audited takings by cashier and payment way; drafts and other days stay out.
        [Fact]
        public void CashierReport_ShowsTheDaysAuditedTakingsByCashier()
        {
            NewAccountSet();
            Sale("张三", "现金", 10m, "已审核", DateTime.Today);
            Sale("张三", "现金", 15m, "已审核", DateTime.Today);
            Sale("李四", "现金", 7m, "已审核", DateTime.Today);
            Sale("张三", "现金", 100m, "草稿", DateTime.Today);
            Sale("张三", "现金", 50m, "已审核", DateTime.Today.AddDays(-1));

            using (var frm = new DataQuery.Frm_收银报表())
            {
                frm.Show();                                                      // Load: today's report
                var panel = (Panel)typeof(DataQuery.Frm_收银报表).GetField("panel_报表容器", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Assert.Single(panel.Controls);                                   // one report, however often it refreshed
                var report = (Common.Frm_PrintBase)panel.Controls[0];
                var dt = (DataTable)typeof(Common.Frm_PrintBase).GetField("_ReportDetailGridData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
                Assert.Equal(2, dt.Rows.Count);
                DataRow 张三 = dt.Select("操作员 = '张三'")[0];
                Assert.Equal(2, Convert.ToInt32(张三["票数"]));
                Assert.Equal(25m, Convert.ToDecimal(张三["收款额"]));
                Assert.Equal(7m, Convert.ToDecimal(dt.Select("操作员 = '李四'")[0]["收款额"]));
                frm.Close();
            }
        }
    }
}
