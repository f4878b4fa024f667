/*
 * Calls SG_Manager's private connection-test handler through reflection, against a local Access
 * setup in a temporary folder. On success the entered login ends up in global_Set, and the
 * instance or port comes back from the saved settings file. An empty timeout box raises a modal
 * message, which a timer closes; nothing changes and no file is written. Both tests set static
 * global_Set values first, hence the shared collection.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Xunit;

namespace Tests.Frame_
{
    // SG_Manager: a successful connection test keeps the entered login and instance/port in global_Set and saves the
    // local settings file.
    [Collection("global_Set")]
    public class ConnectionSettingsFormTests
    {
        [Fact]
        public void SuccessfulConnectionTestSavesTheEnteredSettings()
        {
            using (TempDir dir = new TempDir())
            {
                global_Set.isAccessDatabase = true;
                global_Set.str_单机数据库类型 = "ACCESS";
                global_Set.AppStartPath = dir.Path;
                global_Set.save_log_Path = dir.Path + System.IO.Path.DirectorySeparatorChar;
                // Pointing xmlFileName into the temporary folder keeps the save away from any real
                // settings file.
                global_Set.xmlFileName = dir.File("Frame.xml");
                global_Set.str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
                // Starting from "old" shows whether the login was replaced.
                global_Set.sLoginName = "old";
                global_Set.str_实例名或端口号 = "";

                SG_Manager f = new SG_Manager();
                f.Controls.Find("txt_数据库用户名", true)[0].Text = "Admin";
                f.Controls.Find("txt_实例名或端口号", true)[0].Text = "1433";
                ((RadioButton)f.Controls.Find("rb_使用主机名称", true)[0]).Checked = true;
                // The handler is private, so it is invoked with a null sender and null arguments.
                typeof(SG_Manager).GetMethod("btn_连接测试_数据库_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { null, null });

                Assert.Equal("Admin", global_Set.sLoginName);
                // Clearing the value before loading proves that 1433 came from the saved file.
                global_Set.str_实例名或端口号 = "";
                Assert.Equal("", global_Set.LoadAll_LocalSetting());
                Assert.Equal("1433", global_Set.str_实例名或端口号);
            }
        }

        [Fact]
        public void EmptyTimeoutBoxIsReportedAndNothingIsSaved()
        {
            using (TempDir dir = new TempDir())
            {
                global_Set.isAccessDatabase = true;
                global_Set.str_单机数据库类型 = "ACCESS";
                global_Set.AppStartPath = dir.Path;
                global_Set.save_log_Path = dir.Path + System.IO.Path.DirectorySeparatorChar;
                global_Set.xmlFileName = dir.File("Frame.xml");
                global_Set.sLoginName = "old";

                SG_Manager f = new SG_Manager();
                f.Controls.Find("txt_数据库用户名", true)[0].Text = "Admin";
                f.Controls.Find("txt_连接超时_秒", true)[0].Text = "";
                bool shown = false;
                // The message box is modal, so the handler call blocks. The timer fires inside the
                // box's message loop, finds the visible MessageBoxForm and closes it, letting
                // Invoke return.
                Timer t = new Timer { Interval = 50 };
                t.Tick += delegate
                {
                    Form m = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.GetType().Name == "MessageBoxForm" && x.Visible);
                    if (m == null) return;
                    t.Stop();
                    shown = true;
                    m.Close();
                };
                t.Start();
                typeof(SG_Manager).GetMethod("btn_连接测试_数据库_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { null, null });
                // The timer is stopped here too in case no box ever appeared.
                t.Stop();

                Assert.True(shown);
                Assert.Equal("old", global_Set.sLoginName);
                Assert.False(System.IO.File.Exists(dir.File("Frame.xml")));
            }
        }
    }
}
