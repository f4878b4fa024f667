// The purchasing side's forms open from the main window's menus (Config\RightMng.xml), as MainSpaceTests opens one.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using MainSpace;
using Parameters;
using Xunit;

namespace Tests.Stock_
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, and this one rewrites process-wide
    /// state: the global_Set fields, the database connection and Environment.CurrentDirectory.
    /// </summary>
    [Collection("Database")]
    public class PurchasingMenuTests
    {
        // A program folder with the client, its menu definition and a new account set (as MainSpaceTests makes one).
        internal static void NewProgramFolder()
        {
            // Climbs from the test output folder until it reaches the folder that holds
            // MainSpace/Config. That folder is the source tree root, and the copies below come
            // from there, so the test must run from a build inside that tree.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "MainSpace", "Config"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            // The GUID in "N" form is 32 hex digits with no hyphens, so every call gets an empty
            // folder of its own.
            string dir = Path.Combine(Path.GetTempPath(), "pmenu_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            Directory.CreateDirectory(Path.Combine(dir, "Shema"));
            // Copies every file in the configuration folder, RightMng.xml among them, so the new
            // folder carries the same menu definition as the source tree.
            foreach (string f in Directory.GetFiles(Path.Combine(root, "MainSpace/Config")))
                File.Copy(f, Path.Combine(dir, "Config", Path.GetFileName(f)));
            File.Copy(Path.Combine(root, "MainSpace/Shema/Shema_Right.xsd"), Path.Combine(dir, "Shema/Shema_Right.xsd"));
            // The assembly that defines MainForm is copied in as Client.exe, which gives the
            // folder its client next to Config and Shema.
            File.Copy(typeof(MainForm).Assembly.Location, Path.Combine(dir, "Client.exe"));
            // These statics point the whole process at the new folder and at the Access database
            // "book". They are shared by every test in the process, which is why the class is in
            // the Database collection.
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            global_Set.sLoginName = "Admin";
            global_Set.sIniDataBase = "book";
            global_Set.xml_RightFile = dir + @"\Config\RightMng.xml";
            // Relative paths used from here on resolve inside the new folder.
            Environment.CurrentDirectory = dir;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "Admin", sIniDataBase = "book" }));
            // With Multiline, ^ and $ match at each line, so the script splits only on lines that
            // hold just GO. For "CREATE A\nGO\nCREATE B\nGO\n" the pieces are "CREATE A", "CREATE
            // B" and a blank tail, and the blank tail is skipped. A failing batch is passed as the
            // assert message, so a failure shows its SQL.
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
            // The operator ID "1" must match the ID whose rights are cached below.
            global_Set.sNowOperatorID = "1";
            global_Set.sNowOperatorName = "管理员";
            global_Set.is_管理员 = true;
            global_Set.dt_LoginTime = DateTime.Now;
            new db_Right().ReadRight_重新读文件();                               // the menu definition of this folder (an earlier
            biz_OperatorRight.read_权限缓存("1");                               // rights check may have cached another)
        }

        /// <summary>
        /// Looks only one level deep: a top menu found by its text, then one of its direct
        /// drop-down items. It returns null when either text is missing, and a non-menu item at the
        /// top level makes the foreach cast throw.
        /// </summary>
        internal static ToolStripMenuItem Item(MenuStrip menu, string top, string text)
        {
            foreach (ToolStripMenuItem t in menu.Items)
                if (t.Text == top)
                    foreach (ToolStripItem i in t.DropDownItems)
                        if (i.Text == text) return (ToolStripMenuItem)i;
            return null;
        }

        [Fact]
        public void Menus_OpenTheSmartPurchasePlanAndTheOpeningStock()
        {
            NewProgramFolder();
            MainForm main = new MainForm();
            main.FrmReg = new Frm_UseReg();
            Tests.Finance004.FormDriver.AnswerOk(() => main.Show());   // no message box may wait for a click
            try
            {
                // The menu strip is read by reflection whether m_MainMenu is private or public.
                MenuStrip menu = (MenuStrip)typeof(MainForm).GetField("m_MainMenu", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main);
                // Checking for the top menu first means a failure here names the menu, instead of
                // Item returning null and PerformClick throwing.
                Assert.NotNull(menu.Items.Cast<ToolStripMenuItem>().FirstOrDefault(t => t.Text == "采购管理(&C)"));
                Item(menu, "采购管理(&C)", "智能采购计划").PerformClick();
                // PerformClick runs the menu handler synchronously, so the form is already among
                // the MDI children when this check runs.
                Assert.Contains(main.MdiChildren, f => f is Stock.Frm_智能采购计划);

                // The opening-stock item is looked for under every top menu, and the first one
                // found is used. First throws when no menu has it.
                ToolStripMenuItem opening = menu.Items.Cast<ToolStripMenuItem>().Select(t => Item(menu, t.Text, "期初库存")).First(i => i != null);
                opening.PerformClick();                                          // a new opening-stock bill, no lines yet
                Stock.Frm_InLib_INI_B frm = (Stock.Frm_InLib_INI_B)main.MdiChildren.First(f => f is Stock.Frm_InLib_INI_B);
                Assert.Equal(0, PurchaseSet.Get<DataGridView>(frm, "dgv_Main").Rows.Count);
            }
            finally
            {
                // Runs in finally so the main window is closed even after a failed assertion. The
                // private _is_提示退出 flag is cleared by reflection first.
                typeof(MainForm).GetField("_is_提示退出", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                main.Close();
            }
        }
    }
}
