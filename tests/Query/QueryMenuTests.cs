// The query menu of the main window opens each report of 002 that builds, as the program joins them (menu entry ->
// CommandGenerator -> FrmBaseFrame.Execute, an MDI child), after the login.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using MainSpace;
using Xunit;

namespace Tests.Query_
{
    /// <summary>
    /// Checks that the main window's query menu opens every listed report as an MDI child. The test
    /// builds a working folder in the temp directory from the source tree's Config files, the
    /// rights schema and the client assembly, and points the global settings at it. It then creates
    /// an Access database from Schema.sql and logs in as 管理员. Each menu entry, found by its text,
    /// is clicked, and its form's type name must show up among the MDI children. The children and
    /// the main window are always closed at the end.
    /// </summary>
    [Collection("Database")]
    public class QueryMenuTests
    {
        /// <summary>
        /// Searches depth first through each item's drop-down, skipping separators and other
        /// non-menu items, and returns the first item whose text matches, or null.
        /// </summary>
        static ToolStripMenuItem Find(ToolStripItemCollection items, string text)
        {
            foreach (ToolStripItem i in items)
            {
                var mi = i as ToolStripMenuItem;
                if (mi == null) continue;
                if (mi.Text == text) return mi;
                var found = Find(mi.DropDownItems, text);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void QueryMenu_OpensTheReportsThatBuild()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "MainSpace", "Config"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            // A fresh GUID folder keeps runs from sharing files.
            string dir = Path.Combine(Path.GetTempPath(), "menu_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            Directory.CreateDirectory(Path.Combine(dir, "Shema"));
            foreach (string f in Directory.GetFiles(Path.Combine(root, "MainSpace/Config")))
                File.Copy(f, Path.Combine(dir, "Config", Path.GetFileName(f)));
            File.Copy(Path.Combine(root, "MainSpace/Shema/Shema_Right.xsd"), Path.Combine(dir, "Shema/Shema_Right.xsd"));
            // The client assembly is copied in as Client.exe next to the copied config.
            File.Copy(typeof(MainForm).Assembly.Location, Path.Combine(dir, "Client.exe"));
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            global_Set.ReportPath = dir;
            // These empty .grf files exist only so that the business report finds its template
            // files.
            foreach (string t in new[] { "药房药剂科报表", "收付款统计表", "月统计表" })      // the business report's templates
                File.WriteAllText(Path.Combine(dir, t + ".grf"), "");
            global_Set.sLoginName = "Admin";
            global_Set.sIniDataBase = "book";
            global_Set.xml_RightFile = dir + @"\Config\RightMng.xml";
            Environment.CurrentDirectory = dir;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "Admin", sIniDataBase = "book" }));
            // Schema.sql is split on lines holding only GO, and each non-blank batch must run.
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
            Common.ComRefresh_小资料仓库.Refresh_小资料仓库员工("仓库");
            Assert.True(Program.Connect());
            // An empty string back from Login means the login went through.
            Assert.Equal("", new Frm_Login().Login("管理员", ""));

            MainForm main = new MainForm();
            main.FrmReg = new Frm_UseReg();
            main.Show();
            try
            {
                // The menu field is not public, so it is read by reflection.
                MenuStrip menu = (MenuStrip)typeof(MainForm).GetField("m_MainMenu", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main);
                var forms = new[] {
                    ("库存查询", "FrmQ_NowLib"), ("采购查询", "FrmQ_采购查询"), ("销售查询", "FrmQ_销售查询"), ("采购订单查询", "FrmQ_采购订单查询"), ("销售订单查询", "FrmQ_销售订单查询"), ("网店销售查询", "FrmQ_网店销售查询"),
                    ("调库查询", "FrmQ_调库查询"), ("报损报溢查询", "FrmQ_报损报溢查询"), ("序列号管理", "FrmQ_序列号管理"),
                    ("商品进销情况报表", "FrmQ_商品进销情况报表"), ("单品流通表", "FrmQ_单品流通表"), ("进销存统计", "FrmQ_进销存统计"),
                    ("日报表", "FrmQ_日报表"), ("近效期商品查询", "Frm_近效期商品查询"),
                    ("销售排行榜", "FrmQ_销售排行榜"), ("采购排行榜", "FrmQ_采购排行榜"), ("业务员报表", "FrmQ_业务员报表"),
                    ("费用登记查询", "FrmQ_费用登记查询"), ("费用曲线图", "FrmQ_费用曲线图") };
                foreach (var (title, form) in forms)
                {
                    ToolStripMenuItem item = Find(menu.Items, title);
                    Assert.True(item != null, title);
                    // PerformClick goes through the same click path as a user. The report opened
                    // is matched by type name among the MDI children.
                    item.PerformClick();
                    Assert.Contains(main.MdiChildren, f => f.GetType().Name == form);
                }
            }
            finally
            {
                // Cleared before the children and the main window are closed, whether or not an
                // assertion failed.
                typeof(MainForm).GetField("_is_提示退出", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                foreach (Form f in main.MdiChildren) f.Close();
                main.Close();
            }
        }
    }
}
