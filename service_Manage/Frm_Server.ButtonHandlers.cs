/*
 * Handles the service manager window's buttons, tray menu items and backup worker. Most setting
 * handlers follow one sequence: prompt through Input_值 or a dialog, stop on cancel, write the
 * values into global_Set, persist them with Save_设置, then call ChangeState_动态IP or ChangeState_云备份
 * so the service reflects the change. The backup worker checks required parameters and then runs
 * the backup. When it completes, the countdown is reset and the timer restarts only if the service
 * is still started.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using service_Manage.Database;

namespace service_Manage
{
    /// <summary>
    /// 按钮、菜单与后台线程的处理函数
    /// </summary>
    public partial class Frm_Server : Form
    {
        private void btn_启动or暂停_动态IP_Click(object sender, EventArgs e)
        {
            Do_开启or暂停_动态IP服务();
        }

        private void btn_启动or暂停_云备份_Click(object sender, EventArgs e)
        {
            Do_开启or暂停_云备份服务();
        }

        private void btn_新海账号设置_Click(object sender, EventArgs e)
        {
            // Each prompt returns null on cancel, and nothing is assigned until both prompts
            // succeed, so cancelling the password prompt doesn't leave a changed account with the
            // old password.
            string str_账号 = Input_值("新海账号", global_Set.str_新海账号);
            if (str_账号 == null)
            {
                return;
            }
            string str_密码 = Input_值("新海密码", global_Set.str_新海密码);
            if (str_密码 == null)
            {
                return;
            }
            global_Set.str_新海账号 = str_账号;
            global_Set.str_新海密码 = str_密码;
            Save_设置();
            ChangeState_动态IP();
        }

        private void btn_云备份管理_Click(object sender, EventArgs e)
        {
            Form frm = global_Set.is_租用服务器模式 ? (Form)new Frm_备份管理_租用服务器() : new Frm_管理互联网备份();
            frm.ShowDialog(this);
        }

        private void btn_数据库连接_Click(object sender, EventArgs e)
        {
            string str_服务器 = Input_值("数据库服务器", global_Set.sServerName);
            if (str_服务器 == null)
            {
                return;
            }
            string str_实例 = Input_值("实例名或端口号", global_Set.str_实例名或端口号);
            if (str_实例 == null)
            {
                return;
            }
            string str_登录名 = Input_值("数据库登录名", global_Set.sLoginName);
            if (str_登录名 == null)
            {
                return;
            }
            global_Set.sServerName = str_服务器;
            global_Set.str_实例名或端口号 = str_实例;
            global_Set.sLoginName = str_登录名;
            Save_设置();
            ChangeState_云备份();
        }

        private void btn_用户安全密码_Click(object sender, EventArgs e)
        {
            FrmD_修改登录密码 frm = new FrmD_修改登录密码();
            if (frm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The dialog's _strName1 holds the new password; MenuItem_修改密码_Click uses the same
            // dialog but writes sPassword instead.
            global_Set.Cloud_用户安全密码 = frm._strName1;
            Save_设置();
        }

        private void btn_卡号设置_Click(object sender, EventArgs e)
        {
            // In rented-server mode FrmD_服务器 is shown and its result is not read here; nothing is
            // saved, only the backup state is refreshed.
            if (global_Set.is_租用服务器模式)
            {
                new FrmD_服务器().ShowDialog(this);
                ChangeState_云备份();
                return;
            }
            FrmD_编辑卡号 frm = new FrmD_编辑卡号();
            frm.txt_新海卡号.Text = global_Set.Cloud_卡号;
            frm.txt_新海密码.Text = global_Set.Cloud_密码;
            frm._str_数据库名称 = global_Set.sIniDataBase;
            if (frm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            global_Set.Cloud_卡号 = frm.txt_新海卡号.Text;
            global_Set.Cloud_密码 = frm.txt_新海密码.Text;
            global_Set.sIniDataBase = frm._str_数据库名称;
            Save_设置();
            ChangeState_云备份();
        }

        private void MenuItem_修改密码_Click(object sender, EventArgs e)
        {
            FrmD_修改登录密码 frm = new FrmD_修改登录密码();
            if (frm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            global_Set.sPassword = frm._strName1;
            Save_设置();
        }

        private void chk_开机启动_CheckedChanged(object sender, EventArgs e)
        {
            // Changes before _init_OK is true are ignored, so setting the checkbox before
            // initialisation finishes writes nothing to config.ini or the startup registration.
            if (!_init_OK)
            {
                return;
            }
            global_Set.WriteIni("system", "开机启动", "config.ini", chk_开机启动.Checked ? "1" : "0");
            global_Set.AutoStart(Application.ExecutablePath, chk_开机启动.Checked);
        }

        private void btn_修改设置_Click(object sender, EventArgs e)
        {
            Save_设置();
            ChangeState_动态IP();
            ChangeState_云备份();
        }

        private void MenuItem_云备份_Click(object sender, EventArgs e)
        {
            // Disabling stops the service only if it isn't already 停止; enabling starts nothing
            // here and leaves that to ChangeState_云备份. The dynamic IP menu item follows the same
            // sequence.
            global_Set.Is_启用服务_云备份 = MenuItem_云备份.Checked;
            if (!global_Set.Is_启用服务_云备份 && StateNow_云备份 != enum_State.停止)
            {
                Do_停止云备份服务();
            }
            Save_设置();
            ChangeState_云备份();
        }

        private void MenuItem_动态IP_Click(object sender, EventArgs e)
        {
            global_Set.Is_启用服务_动态IP = MenuItem_动态IP.Checked;
            if (!global_Set.Is_启用服务_动态IP && StateNow_动态IP != enum_State.停止)
            {
                Do_停止动态IP服务();
            }
            Save_设置();
            ChangeState_动态IP();
        }

        //云备份-后台执行云备份的操作
        private void backgroundWorker_执行云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; any exception goes only to the log file, so a failed
            // backup shows no message and still reaches RunWorkerCompleted.
            try
            {
                string str_检查云备份必填 = Class_云备份参数管理.Check_检查必备参数_云备份();
                // A non-empty result names the missing parameter; marking the state 停止 also stops
                // RunWorkerCompleted from restarting the countdown.
                if (str_检查云备份必填 != "")
                {
                    global_Set.Add_日志(txt_日志_云备份, "警告", str_检查云备份必填);
                    global_Set.Write_日志文件(str_检查云备份必填, false);
                    StateNow_云备份 = enum_State.停止;
                    return;
                }
                Class_云备份管理.do_云备份(txt_日志_云备份);
            }
            catch (Exception ex)
            {
                global_Set.Write_日志文件("云备份：" + ex.Message, false);
            }
        }

        //云备份-执行结束后，重新倒计时
        private void backgroundWorker_执行云备份_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The countdown is reset whatever the outcome, but the timer restarts only while the
            // state is 启动.
            _int_倒计时读秒_云备份 = _int_倒计时读秒_总秒数;
            if (StateNow_云备份 == enum_State.启动)
            {
                timer_云备份倒计时.Enabled = true;
            }
        }

        //关闭窗口时只隐藏到托盘，托盘菜单的退出才真正退出
        private void Frm_Server_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for any reason other than UserClosing, such as Windows shutting down, go
            // ahead so the form never blocks them.
            if (_IsExit || e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            e.Cancel = true;
            Show_窗口(false);
        }

        private string Input_值(string str_名称, string str_原值)
        {
            FrmD_InputPath frm = new FrmD_InputPath();
            frm._InputType = str_名称;
            frm._retrun_Value = str_原值;
            return frm.ShowDialog(this) == DialogResult.OK ? frm._retrun_Value : null;
        }

        private void Save_设置()
        {
            // A failed save only shows a message; callers go on to apply the state change anyway.
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("保存配置文件发生错误！");
            }
        }

        /// <summary>
        /// 倒计时文字，如 "19分59秒后云备份"
        /// </summary>
        private string GetString_分秒(int int_秒数, string str_动作)
        {
            // 1199 seconds gives 1199/60 = 19 and 1199%60 = 59; seconds are padded to two digits,
            // minutes are not.
            return (int_秒数 / 60) + "分" + (int_秒数 % 60).ToString("00") + "秒后" + str_动作;
        }

        /// <summary>
        /// 日志框超过最大行数时，只保留最后 int_保留行数 行
        /// </summary>
        private void Set_附加TextBox行数(TextBox txt, int int_行数, int int_保留行数)
        {
            // The line count comes from the caller; nothing is trimmed until it exceeds
            // Tool.TxtMaxLines.
            if (int_行数 <= Tool.TxtMaxLines)
            {
                return;
            }
            string[] lines = txt.Lines;
            // Keeps the newest lines: with 1205 lines and int_保留行数 = 800, indexes 405 to 1204 are
            // copied. Math.Min keeps the copy in range when fewer lines exist than asked.
            string[] keep = new string[Math.Min(int_保留行数, lines.Length)];
            Array.Copy(lines, lines.Length - keep.Length, keep, 0, keep.Length);
            txt.Lines = keep;
        }

        private void Write_日志(string sMsg, bool isSystem)
        {
            global_Set.Write_日志文件(sMsg, isSystem);
        }

        /// <summary>
        /// 检查数据库连接设置：[0] 连接字符串，[1] 出错信息（空字符串表示通过）
        /// </summary>
        private object[] Check_数据库连接字符串()
        {
            ConnectMsg msg = new ConnectMsg();
            msg.Read_XML_File();
            string err = "";
            // A blank server or database name counts as an error only while the backup service is
            // enabled; the connection string is returned either way.
            if (global_Set.Is_启用服务_云备份 && (msg.sServerName.Trim() == "" || msg.sIniDataBase.Trim() == ""))
            {
                err = "数据库服务器或数据库名为空,";
            }
            return new object[] { msg.getConnectString(), err };
        }
    }
}
