/*
 * Saves connection values from global_Set into a settings file in a temporary folder, clears them,
 * then loads them back to show they came from the file. ConnectMsg reads the same file. A missing
 * file is reported and leaves current values alone. The connect string names an instance or a port
 * for the server, or the set's .mdb file in Access mode. The static global_Set is shared, hence
 * the collection.
 */
using Frame;
using Frame.Database;
using Xunit;

namespace Tests.Frame_
{
    // Connection settings (SG_Manager): the chosen server, instance/port and IP mode are kept in global_Set, written to
    // the local settings file and read back by name; ConnectMsg takes them from there.
    [Collection("global_Set")]
    public class LocalSettingsTests
    {
        [Fact]
        public void ConnectionSettingsSurviveTheLocalSettingsFile()
        {
            using (TempDir dir = new TempDir())
            {
                global_Set.xmlFileName = dir.File("Frame.xml");
                global_Set.str_实例名或端口号 = "1433";
                global_Set.str_新海账号 = "acct";
                global_Set.str_IP获取方式 = Type_IP获取方式.租用服务器.ToString();
                global_Set.i_条码长度 = 7;
                Assert.True(global_Set.SaveAll_LocalSetting());

                // Overwriting every saved value means the loaded ones can only have come from the
                // file.
                global_Set.str_实例名或端口号 = "";
                global_Set.str_新海账号 = "";
                global_Set.str_IP获取方式 = "";
                global_Set.i_条码长度 = 1;
                Assert.Equal("", global_Set.LoadAll_LocalSetting());

                ConnectMsg msg = new ConnectMsg();
                msg.Read_XML_File();
                Assert.Equal("1433", msg.str_实例名或端口号);
                Assert.Equal("acct", msg.str_新海账号);
                Assert.Equal(Type_IP获取方式.租用服务器, msg.type_IP获取方式);
                // The barcode length goes from 1 back to the saved 7.
                Assert.Equal(7, global_Set.i_条码长度);
            }
        }

        [Fact]
        public void MissingSettingsFileIsReportedAndValuesStay()
        {
            using (TempDir dir = new TempDir())
            {
                global_Set.xmlFileName = dir.File("none.xml");
                global_Set.str_实例名或端口号 = "SQLEXPRESS";
                // The missing-file message contains 文件未找到.
                Assert.Contains("文件未找到", global_Set.LoadAll_LocalSetting());
                Assert.Equal("SQLEXPRESS", global_Set.str_实例名或端口号);
            }
        }

        [Fact]
        public void ServerConnectStringNamesInstanceOrPortAndLocalOneNamesTheSetFile()
        {
            // A numeric instance is joined to the server with a comma as a port, and a name with a
            // backslash. Access mode uses AppStartPath, a backslash and the set name plus .mdb.
            // isAccessDatabase stays set after this test.
            ConnectMsg msg = new ConnectMsg { sServerName = "srv", sIniDataBase = "Frame_A", sLoginName = "sa", sPassword = "p" };
            global_Set.isAccessDatabase = false;
            msg.str_实例名或端口号 = "1433";
            Assert.Contains("Data Source=srv,1433;", msg.getConnectString());
            msg.str_实例名或端口号 = "SQLEXPRESS";
            Assert.Contains("Data Source=srv\\SQLEXPRESS;", msg.getConnectString());
            global_Set.isAccessDatabase = true;
            global_Set.AppStartPath = "/data";
            Assert.Contains("Data Source=/data\\Frame_A.mdb;", msg.getConnectString());
        }
    }
}
