/*
 * Gives MainForm helpers to apply the interface style, check registration and trial state through
 * a Frm_UseReg, reload operator rights, and open a function by its container name. The
 * registration and trial checks both pass through to the registration window. The password path
 * either ends the application or clears global_Set.is_重新读取权限. Clearing that flag stops
 * Program.Main's loop from building another main window after this one closes.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 主界面缺失的方法 (原代码缺失): 界面风格、注册检查、权限重读、按名称打开功能
    /// </summary>
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        /// <summary>
        /// 按设置的界面风格(eStyle 的名称)设置整个界面的风格; 名称不认识时保持设计时的风格
        /// </summary>
        private void Method_LoadListSetting(string str_界面风格)
        {
            // The name must match an eStyle member exactly. Both IsDefined and Parse are
            // case-sensitive here, so any other spelling changes nothing.
            if (Enum.IsDefined(typeof(DevComponents.DotNetBar.eStyle), str_界面风格))
            {
                styleManagerMain.ManagerStyle = (DevComponents.DotNetBar.eStyle)Enum.Parse(typeof(DevComponents.DotNetBar.eStyle), str_界面风格);
            }
        }

        /// <summary>注册窗口保存的注册码是否检查通过</summary>
        private bool Test_Reg_ok(Frm_UseReg frmReg)
        {
            return frmReg.test_code();
        }

        /// <summary>试用期已过的月数: 试用期内为 0, 过期后按每 30 天加 1</summary>
        private int IndexNumber_Month(Frm_UseReg frmReg)
        {
            int days = frmReg.testInstallDateOk();
            // The count uses integer division. For example, 10 gives 0, 0 gives 1 + 0 = 1, -29
            // gives 1, and -45 gives 1 + 45 / 30 = 2.
            return days > 0 ? 0 : 1 + (-days) / 30;
        }

        /// <summary>按权限菜单重新读取当前操作员的权限</summary>
        private void clsSetRightFromMenu()
        {
            biz_OperatorRight.read_权限缓存(global_Set.sNowOperatorID);
        }

        /// <summary>输入数据库工具密码: 正确则退出以重新读取权限, 否则不重新读取</summary>
        private void clsSetRight_PassNumInput()
        {
            Frame.Database.FrmD_InputPath frmInput = new Frame.Database.FrmD_InputPath();
            frmInput._InputType = "密码";
            // Only the typed text is trimmed before the comparison. A cancelled dialog counts the
            // same as a wrong password.
            if (frmInput.ShowDialog() == DialogResult.OK && frmInput._strName.Trim() == global_Set.sDBToolPwd)
            {
                // The message loop stops here without touching the reload flag, so Program.Main
                // reads that flag as it is.
                Application.Exit();
                return;
            }
            // The flag is cleared before the message so that a wrong password never causes a
            // rights reload.
            global_Set.is_重新读取权限 = false;
            MessageBox.Show("密码错误!");
        }

        /// <summary>按功能按钮的容器名称打开功能</summary>
        public void GoFormShow(string strName)
        {
            open指定窗口(strName);
        }
    }
}
