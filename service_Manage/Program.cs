/*
 * Guards the launch of the server management window: it stops early if another instance is running
 * or the working-directory check reports a problem, sets the rented-server mode flag from whether
 * a marker file exists, and makes sure the log directory exists before running the main form. Any
 * exception during these steps is written to the app log and shown in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace service_Manage
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Frm_Server frm_server = null;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                if (CommonX.Is_软件进程已启动())
                {
                    // 当前不是进程中唯一的实例，不再继续执行后边的代码
                    MessageBox.Show(CommonX.getString(7008));
                    return;
                }
                // 程序判断工作目录是否存在和合法
                string log_Msg_Text = CommonX.Do_检测并设置应用程序工作目录();
                // An empty string from the directory check means it passed; any other text is the
                // reason it failed.
                if (log_Msg_Text != "")
                {
                    // 不合法
                    MessageBox.Show(log_Msg_Text);
                    Check_appDirectory();
                    return;
                }

                // 检查是否存在租用服务器文件，并确定是否是租用服务器
                if (File.Exists(CommonX.getString(7028)))
                {
                    global_Set.is_租用服务器模式 = true;
                }
                else
                {
                    // Outside rented-server mode, the rent ID is also reset to 0.
                    global_Set.is_租用服务器模式 = false;
                    global_Set.int_ServerRentID = 0;
                }

                // 工作目录合法，结合合法的工作目录和全局设置对象，创建服务器运行日志目录（如果不存在的话）
                if (Directory.Exists(global_Set.save_log_Path))
                { }
                else
                {
                    // CreateDirectory also creates any missing parent folders.
                    Directory.CreateDirectory(global_Set.save_log_Path);
                }

                // 服务端主界面
                frm_server = new Frm_Server();

                // Run starts the message loop on this STA thread and returns only when the form
                // closes.
                Application.Run(frm_server);
            }
            catch (Exception ex)
            {
                // 写入日志文件
                SaveLog.Write_App(CommonX.getString(7050) + ex.Message, false);
                MessageBox.Show(CommonX.getString(7050) + ex.Message);
            }
        }

        internal static bool Check_appDirectory()
        {
            return true;
        }
    }
}
