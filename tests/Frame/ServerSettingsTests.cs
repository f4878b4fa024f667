/*
 * Tests stored settings in a fresh SetSave table of a per-test Access database. Connect points
 * global_Set at a TempDir, opens the connection and creates the empty table. Each test then
 * inserts or saves rows and reads them back through global_Set.LoadAll_ServerSetting or
 * IniSetting. The global_Set collection keeps these tests from running alongside others that
 * change the same static settings.
 */
using Frame;
using Frame.Database;
using Xunit;

namespace Tests.Frame_
{
    // Server settings (SetSave rows of the group "Server") are loaded at start by global_Set.LoadAll_ServerSetting
    // through Public_Method; missing entries take their defaults.
    [Collection("global_Set")]
    public class ServerSettingsTests
    {
        /// <summary>
        /// Connect has to run before any SQL, because the table is created on the connection it
        /// opens; each test passes a different book name.
        /// </summary>
        private static void Connect(TempDir dir, string book)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir.Path;
            // The log path lies inside the temp folder and ends in a separator; TempDir.Dispose
            // moves it back to the system temp path after it deletes the folder.
            global_Set.save_log_Path = dir.Path + System.IO.Path.DirectorySeparatorChar;
            global_Set.sLoginName = "Admin";
            global_Set.sIniDataBase = book;
            global_Set.str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
            ConnectMsg msg = new ConnectMsg();
            msg.Read_XML_File();
            // IniConnect's error text is used as the assertion message, so a failed connect shows
            // its reason.
            Assert.True(base_db.dbFunction.IniConnect(msg), base_db.dbFunction.sErrMsg);
            // The table starts empty, so every setting a test does not insert falls back to its
            // default.
            base_db.dbFunction.ExecuteSQL("create table SetSave (Type int, BigID varchar(50), SmallID varchar(50), Value varchar(255), Discribe varchar(255))");
        }

        [Fact]
        public void StoredSwitchesAreLoadedAndMissingOnesTakeDefaults()
        {
            using (TempDir dir = new TempDir())
            {
                Connect(dir, "book3");
                base_db.dbFunction.ExecuteSQL("insert into SetSave (Type, BigID, SmallID, Value, Discribe) values (0, 'Server', '双击退货', '1', '')");
                base_db.dbFunction.ExecuteSQL("insert into SetSave (Type, BigID, SmallID, Value, Discribe) values (0, 'Server', '成本计算方法', '先进先出', '')");
                base_db.dbFunction.ExecuteSQL("insert into SetSave (Type, BigID, SmallID, Value, Discribe) values (0, 'Server', 'sgbh', 'S01', '')");

                Assert.True(global_Set.LoadAll_ServerSetting());
                // Only 双击退货 and 成本计算方法 are stored. 保存员工操作记录 reads 1 and 登陆时自动校验库存 reads 0 with no
                // row, so those values are their defaults.
                Assert.Equal(1, MyApp.双击单元格弹出退货对话框);
                Assert.Equal(1, MyApp.保存员工操作记录);
                Assert.Equal(0, MyApp.登陆时自动校验库存);
                // The stored text 先进先出 loads as the number 2.
                Assert.Equal(2, MyApp.成本计算方法);
                Assert.Equal("S01", global_Set.payment.sgbh);
            }
        }

        [Fact]
        public void ASettingIsInsertedThenUpdatedAndReadBack()
        {
            using (TempDir dir = new TempDir())
            {
                Connect(dir, "book4");
                Assert.Equal("无", IniSetting.LoadGlobalSet("系统设置", "折扣规则", "无"));
                Assert.True(IniSetting.SaveGlobalSet("系统设置", "折扣规则", "九折"));
                Assert.True(IniSetting.SaveGlobalSet("系统设置", "折扣规则", "八折"));
                Assert.Equal("八折", IniSetting.LoadGlobalSet("系统设置", "折扣规则", "无"));
                // Two saves of the same key leave a single row, so the second save updated the
                // first.
                Assert.Equal(1, base_db.dbFunction.GetIntValue("select count(*) from SetSave"));
            }
        }

        [Fact]
        public void SettingsAreFoundInTheLoadedSettingsTable()
        {
            using (TempDir dir = new TempDir())
            {
                Connect(dir, "book5");
                Assert.True(IniSetting.SaveGlobalSet("系统设置", "打印抬头", "Shop"));
                Assert.True(IniSetting.SaveGlobalSet("积分", "JiFen_JinE", 5m));
                // selectAll loads the table once; the overloads that take dt look keys up in it,
                // and a key missing from it returns the default passed in.
                System.Data.DataTable dt = IniSetting.selectAll();
                Assert.Equal("Shop", IniSetting.LoadGlobalSet("系统设置", "打印抬头", "", dt));
                Assert.Equal("无", IniSetting.LoadGlobalSet("系统设置", "折扣规则", "无", dt));
                // The default 1m is not used here, because 5m was saved.
                Assert.Equal(5m, IniSetting.LoadGlobalSet("积分", "JiFen_JinE", 1m, dt));
            }
        }
    }
}
