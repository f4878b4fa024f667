/*
 * Runs the server manager's jobs through its forms and helper classes, reaching private handlers
 * and controls by reflection with Call and Field. Each test gets its own temp folder, and the
 * shared static S.global_Set is pointed at it for the start path, the settings file and the log
 * path, with rental-server mode off. Some tests change other global settings or the current
 * directory and set them back at the end. Where a job needs a remote service, the test checks the
 * failure it reports. Account sets are SQLite files named after the set with an .mdb extension.
 */
extern alias server;
using System;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using S = server::service_Manage;

namespace Tests.ServerManager
{
    // The server manager's jobs, run through Frm_Server and the classes it calls.
    [Collection("ServerManager")]
    public class ServerManagerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh folder; Dispose
        /// removes it with all files the test wrote.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "srvmgr_" + Guid.NewGuid().ToString("N"));

        public ServerManagerTests()
        {
            Directory.CreateDirectory(_dir);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);   // the tray icons are read from there
            S.global_Set.AppStartPath = _dir + Path.DirectorySeparatorChar;
            S.global_Set.xmlFileName = Path.Combine(_dir, "SqlConfig.config");
            S.global_Set.save_log_Path = _dir;
            // Off by default here; the scheduled-delete test turns it on and back off.
            S.global_Set.is_租用服务器模式 = false;
        }

        public void Dispose()
        {
            // Recursive, so log files, settings, backups and SQLite files written into the folder
            // are removed with it.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Finds only non-public instance methods: a public or misspelled name gives null and a
        /// NullReferenceException, and an overloaded name makes GetMethod throw
        /// AmbiguousMatchException. Exceptions thrown by the handler itself arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Same lookup for non-public instance fields; the cast throws if the field is not a T.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        [Fact]
        public void SettingsSavedByTheProgramAreReadBackOnStart()
        {
            // The account contains '+', '/' and '=' so the save-and-read round trip is shown to
            // keep such characters.
            S.global_Set.str_新海账号 = "acc+1/=";
            S.global_Set.int_ServerRentID = 7;
            S.global_Set.Is_启用服务_云备份 = true;
            // The settings are saved, then cleared, so the asserts below can only pass if
            // Read_配置信息 loads them back from the file.
            Assert.True(S.global_Set.Init_配置信息());
            S.global_Set.str_新海账号 = "";
            S.global_Set.int_ServerRentID = 0;
            S.global_Set.Is_启用服务_云备份 = false;

            // An empty string means the read succeeded.
            Assert.Equal("", S.global_Set.Read_配置信息());
            Assert.Equal("acc+1/=", S.global_Set.str_新海账号);
            Assert.Equal(7, S.global_Set.int_ServerRentID);
            Assert.True(S.global_Set.Is_启用服务_云备份);
            // Reset so later tests do not start with cloud backup on.
            S.global_Set.Is_启用服务_云备份 = false;
        }

        [Fact]
        public void DynamicIpEndsInTheServiceUnreachablePathAndEmptyAccountStopsIt()
        {
            using (var frm = new S.Frm_Server())
            {
                TextBox log = Field<TextBox>(frm, "txt_日志_动态IP");
                // With an empty account and password the form logs the refusal before it tries the
                // network.
                Call(frm, "Do_发送动态IP", "", "");
                Assert.Contains("新海账户,密码不能为空", log.Text);

                log.Text = "";
                Call(frm, "Do_发送动态IP", "acc", "pwd");
                // Runs any messages the form queued to its loop before the log text is checked.
                Application.DoEvents();
                Assert.Contains("获取IP..", log.Text);
                Assert.Contains("获取失败,跳出..", log.Text);
                Assert.DoesNotContain("发送成功", log.Text);
                // The connection error goes to the business log file under save_log_Path; [0]
                // takes the first matching file.
                string appLog = File.ReadAllText(Directory.GetFiles(_dir, "*Business-*")[0]);
                Assert.Contains("无法连接到远程服务器", appLog);
            }
        }

        [Fact]
        public void CloudBackupServerListEndsInTheServiceUnreachablePath()
        {
            string err = "";
            Assert.Null(S.Class_云备份功能函数.GetFtp信息By_卡号密码("card", "pwd", ref err));
            Assert.NotEqual("", err);
            // A scheme ID of "x" is refused with a fixed message, and err is overwritten with it.
            Assert.Null(S.Class_云备份功能函数.GetFtp信息By_备份方案ID("x", ref err));
            Assert.Equal("备份方案ID无效", err);
        }

        [Fact]
        public void CardOfDigitsGivesAKeyAndTheCardTestReachesTheService()
        {
            Assert.Matches("^[0-9]+$", S.KeyManage.CreateKey("20481"));
            using (var frm = new S.FrmD_编辑卡号())
            {
                frm.txt_新海卡号.Text = "20481";
                frm.txt_新海密码.Text = "pwd";
                Call(frm, "btn_测试_Click", null, EventArgs.Empty);
                // The key is made and the service is called: its stand-in's refusal is what the test shows.
                Assert.Equal("开始测试卡号：<连接服务器>　失败：无法连接到远程服务器！", Field<TextBox>(frm, "txt_卡号测试").Text);
                // The OK button stays disabled while the card test has not succeeded.
                Assert.False(Field<Button>(frm, "btn_确定").Enabled);
            }
        }

        [Fact]
        public void BackupOfAMissingAccountSetFailsAndCreatesNothing()
        {
            string bak = Path.Combine(_dir, "none.bak");
            // No none.mdb exists in the folder, so the export returns a login-failed message, and
            // neither a database file nor a backup file is left behind.
            string err = S.CommonX.Do_从数据库导出备份文件(_dir, "sa", "", "none", bak);
            Assert.Equal("Cannot open database \"none\" requested by the login. The login failed.\r\nLogin failed for user 'sa'.", err);
            Assert.False(File.Exists(Path.Combine(_dir, "none.mdb")));
            Assert.False(File.Exists(bak));
        }

        [Fact]
        public void AutostartSettingIsWrittenToConfigIni()
        {
            using (var frm = new S.Frm_Server())
            {
                frm.GetType().GetField("_init_OK", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, true);
                CheckBox chk = Field<CheckBox>(frm, "chk_开机启动");
                chk.Checked = true;
                chk.Checked = false;
                // ReadIni falls back to "1" when the key is missing, so reading "0" shows the
                // unticking was written to config.ini.
                Assert.Equal("0", S.global_Set.ReadIni("system", "开机启动", "config.ini", "1"));
            }
        }

        [Fact]
        public void ScheduledDeleteCountsFirstThenRemovesFilesPastTheDaysAndEmptyFolders()
        {
            string root = Path.Combine(_dir, "files");
            string sub = Path.Combine(root, "old");
            Directory.CreateDirectory(sub);
            string oldFile = Path.Combine(sub, "a.bak"), newFile = Path.Combine(root, "b.bak");
            File.WriteAllText(oldFile, "x");
            File.WriteAllText(newFile, "y");
            using (var frm = new S.Frm_Server())
            {
                var txt = new TextBox();
                // Files made today are 0 days old: kept while the days to keep are 0.
                Assert.Equal(0, (int)Call(frm, "DeleteFiles", root, 0, 0, 10, txt, false));
                // With true as the last argument the files are only counted: 2 are reported and
                // both files stay.
                Assert.Equal(2, (int)Call(frm, "DeleteFiles", root, -1, -1, 10, txt, true));
                Assert.True(File.Exists(oldFile));
                // With false both files are removed, and the folder old, now empty, is removed
                // too.
                Assert.Equal(2, (int)Call(frm, "DeleteFiles", root, -1, -1, 10, txt, false));
                Assert.False(File.Exists(oldFile));
                Assert.False(File.Exists(newFile));
                Assert.False(Directory.Exists(sub));
            }
        }

        [Fact]
        public void ScheduledDeleteRunsOnceInItsMinuteAndItsRecordStays()
        {
            string root = Path.Combine(_dir, "files"), sub = Path.Combine(root, "empty");
            Directory.CreateDirectory(sub);
            S.global_Set.is_租用服务器模式 = true;
            using (var frm = new S.Frm_Server())
            {
                while (DateTime.Now.Second >= 58) System.Threading.Thread.Sleep(200);
                Field<DateTimePicker>(frm, "dtp_删除时间").Value = DateTime.Now;
                Field<TextBox>(frm, "txt_删除路径").Text = root;
                Field<CheckBox>(frm, "chk_定时删除").Checked = true;
                Call(frm, "timer_定时删除文件_Tick", null, EventArgs.Empty);
                Call(frm, "timer_定时删除文件_Tick", null, EventArgs.Empty);   // the timer (55 s) can tick twice in the set minute
                // The folder empty, which holds no files, is removed by the scheduled run.
                Assert.False(Directory.Exists(sub));
                Assert.Contains("删除空文件夹", Field<TextBox>(frm, "txt_定时删除记录").Text);
            }
            S.global_Set.is_租用服务器模式 = false;
        }

        [Fact]
        public void SqlOfTheServerManagerKeepsTheFirstArgumentOfStr()
        {
            // str(a,10) becomes a: only its first argument is kept, and the rest of the statement
            // is unchanged.
            Assert.Equal("select a from t where b = 1", S.CommFun.AutoConvertSql("select str(a,10) from t where b = 1"));
        }

        [Fact]
        public void SqlOfTheServerManagerForAccessTurnsCaseIntoIif()
        {
            // Access mode is set for this test only; finally restores it so other tests get the
            // default conversions.
            S.global_Set.isAccessDatabase = true;
            S.global_Set.str_单机数据库类型 = "Access";
            try
            {
                Assert.Equal("select IIF(a=1,'x','y') as k from t", S.CommFun.AutoConvertSql("select case when a=1 then 'x' else 'y' end as k from t"));
                // A CASE without ELSE ends in null, and each WHEN adds one nested IIF.
                Assert.Equal("select IIF(k='a',1,IIF(k='b',2,null)) from t", S.CommFun.AutoConvertSql("select CASE k WHEN 'a' THEN 1 WHEN 'b' THEN 2 END from t"));
                // Nested CASE expressions become nested IIF calls.
                Assert.Equal("select IIF(a,IIF(b,1,2),3) from t", S.CommFun.AutoConvertSql("select case when a then case when b then 1 else 2 end else 3 end from t"));
            }
            finally
            {
                S.global_Set.isAccessDatabase = false;
                S.global_Set.str_单机数据库类型 = null;
            }
        }

        private static long Rows(string file)
        {
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // SQLite returns count(*) as a 64-bit integer, hence the long.
                using (var cmd = new SqliteCommand("select count(*) from t", c)) return (long)cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void BackupCopiesTheAccountSetRestorePutsItBackAndNoConnectionIsLeftToKill()
        {
            // The account set book is the SQLite file book.mdb in the folder; backup and restore
            // work on that file.
            string db = Path.Combine(_dir, "book.mdb"), bak = Path.Combine(_dir, "book.bak");
            using (var c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                new SqliteCommand("create table t(x int); insert into t values(1);", c).ExecuteNonQuery();
            }
            Assert.Equal("", S.CommonX.Do_从数据库导出备份文件(_dir, "sa", "", "book", bak));
            using (var c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                new SqliteCommand("insert into t values(2);", c).ExecuteNonQuery();
            }
            // Trace: 1 row at backup time, 1 inserted afterwards, 2 now; restoring the backup must
            // bring it back to 1.
            Assert.Equal(2, Rows(db));
            Assert.Equal("", S.CommonX.Do_还原数据库(_dir, "sa", "", "book", bak));
            Assert.Equal(1, Rows(db));
            // A file database holds no server sessions, so the connection list is empty and ending
            // them returns "".
            Assert.Equal(0, S.CommonX.retrun_所有的数据库连接(_dir, "sa", "", "book").Tables[0].Rows.Count);
            Assert.Equal("", S.CommonX.Do_终止所有的数据库连接(_dir, "sa", "", "book"));
        }

        [Fact]
        public void CardDialogListsTheAccountSetsOfThisMachine()
        {
            // An empty file with the .mdb extension is enough to be listed as account set book1.
            File.WriteAllBytes(Path.Combine(_dir, "book1.mdb"), new byte[0]);
            string cwd = Directory.GetCurrentDirectory();
            // The dialog is run with the test folder as the current directory; the old one and the
            // connection are restored in finally.
            Directory.SetCurrentDirectory(_dir);
            try
            {
                using (var frm = new S.FrmD_编辑卡号())
                {
                    Call(frm, "btn_刷新数据库名称列表_Click", null, EventArgs.Empty);
                    var list = (DataTable)frm.cb_数据库名称.DataSource;
                    Assert.Contains(list.Rows.Cast<DataRow>(), r => (string)r["DATABASE_NAME"] == "book1");
                    // Listing the sets must not create a master.mdb.
                    Assert.False(File.Exists(Path.Combine(_dir, "master.mdb")));
                    Assert.Equal(ConnectionState.Closed, S.Database.base_db.dbFunction.DbConnect1.State);   // the query closed its connection
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                S.Database.base_db.dbFunction.CloseConnect();
            }
        }

        [Fact]
        public void BackupManagerOpensWithTheCardAndAccountSetOfTheSettings()
        {
            S.global_Set.Cloud_卡号 = "card";
            S.global_Set.sIniDataBase = "book";
            using (var frm = new S.Frm_管理互联网备份())
            {
                // Load only: on showing, the form asks the unreachable backup service for its list.
                Call(frm, "Frm_云备份管理_Load", frm, EventArgs.Empty);
                ComboBox cards = Field<ComboBox>(frm, "cb_卡号列表_备份");
                // The card and the account set from the settings are joined with ';' in the card
                // list's text.
                Assert.Equal("card;book", cards.Text);
            }
        }

        [Fact]
        public void ConnectStringPutsEachSettingInItsOwnPart()
        {
            var msg = new S.Database.ConnectMsg { sServerName = "srv", str_数据库实例名 = "1433", sIniDataBase = "db", sLoginName = "sa", sPassword = "pw" };
            // The instance field 1433 goes after the comma as the port, and DBMSSOCN selects the
            // TCP/IP network library.
            Assert.Equal("Data Source=srv,1433;Network Library=DBMSSOCN;Initial Catalog=db;User ID=sa;Password=pw;", msg.getConnectString());
        }
    }
}
