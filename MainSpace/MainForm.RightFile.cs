/*
 * Finds the permission file and handles the two permission-management menu commands, which set
 * global_Set.is_重新读取权限 and on most paths exit the application. Both handlers call
 * Check_RightFile_Exist only when the configured path is not Config\RightMng.xml under the startup
 * folder. The drop-down handler first rereads and compares both permission sets to choose its
 * path.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Parameters;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        /// <summary>
        /// Keeps asking until the path in sRightFile exists or the user gives up. Cancelling the
        /// file dialog leaves the path unchanged, so the loop asks again. Cancelling the message
        /// box stores the current, still missing path and leaves.
        /// </summary>
        void Check_RightFile_Exist()
        {
            string sRightFile = global_Set.xml_RightFile;
            while (!File.Exists(sRightFile))
            {
                if (MessageBox.Show("权限文件不存在，请确认其位置；\r\n\r\n" + sRightFile + "\r\n\r\n是否继续搜索？", "权限文件", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    openFileDialog1.Filter = "权限文件RightMng.xml|*.xml";
                    openFileDialog1.Title = "请选择权限文件";
                    openFileDialog1.FileName = "RightMng.xml";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        sRightFile = openFileDialog1.FileName;
                        // Written back at once, so global_Set holds the chosen file even if a
                        // later pass is cancelled.
                        global_Set.xml_RightFile = sRightFile;
                    }
                }
                else
                {
                    global_Set.xml_RightFile = sRightFile;
                    break;
                }
            }
        }
        #region MainFrom 事件

        #endregion

        #region MainFrom 方法
        void toolStripDropDownButton_权限管理1_Click(object sender, EventArgs e)
        {
            try
            {
                // Rereads and compares both permission sets. Both files must read and both compares
                // report nothing ("") for a plain restart; && skips the rest after a failure.
                if (((db_Right)global_Set.ThisCompany_OuterRight).ReadRight_重新读文件() != null
                    && global_Set.our_Right.ReadRight_重新读文件() != null
                    && ((db_Right)global_Set.ThisCompany_OuterRight).Compare() == ""
                    && ((db_Right)global_Set.our_Right).Compare() == "")
                {
                    // The default path is not checked; any other configured path is checked for
                    // existence first.
                    if (global_Set.xml_RightFile != Application.StartupPath + @"\Config\RightMng.xml")
                    {
                        Check_RightFile_Exist();
                    }

                    // Set before Application.Exit, so the flag is already true while the
                    // application shuts down.
                    global_Set.is_重新读取权限 = true;
                    Application.Exit();
                }
                else
                {
                    string sHint;
                    sHint = "权限设置文件有变化，一般不是自动升级（恶意非法修改无效），\r\n\r\n";
                    sHint += "请所有用户全部退出有益系统后，再进行权限修改，\r\n\r\n否则有可能造成后台运行的有益系统无法读取权限……\r\n\r\n";
                    sHint += "点定 确认重新读取权限修改成功\r\n";
                    sHint += "点否，则重新启动权限设置，但不建议该操作……";
                    // OK applies the menu permission setting and exits. Cancel sets the flag but
                    // keeps the application running and calls clsSetRight_PassNumInput instead.
                    switch (MessageBox.Show(sHint, "修改确认", MessageBoxButtons.OKCancel))
                    {
                        case DialogResult.OK:
                            clsSetRightFromMenu();
                            global_Set.is_重新读取权限 = true;
                            Application.Exit();
                            break;
                        case DialogResult.Cancel:
                            global_Set.is_重新读取权限 = true;
                            clsSetRight_PassNumInput();
                            break;
                    }
                }
            }
            catch (Exception Err)
            {
                // Shows the full exception text, including the stack trace, so nothing escapes the
                // click handler.
                MessageBox.Show(Err.ToString());
            }
        }
        /// <summary>
        /// Same exit path as the drop-down handler's success branch, but without rereading or
        /// comparing the permission sets.
        /// </summary>
        void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (global_Set.xml_RightFile != Application.StartupPath + @"\Config\RightMng.xml")
                {
                    Check_RightFile_Exist();
                }

                global_Set.is_重新读取权限 = true;
                Application.Exit();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString());
            }
        }
        #endregion

        #region Frame.IInterAction 成员
        #endregion
    }
}
