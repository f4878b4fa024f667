using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
// ReSharper disable CheckNamespace
namespace service_Manage
{
    /// <summary>
    /// 面板显示
    /// </summary>
    public partial class Frm_Server : Form
    {
        #region 成员属性
        /// <summary>
        /// Assigning either state property always runs its ChangeState method, so every assignment,
        /// even one that repeats the current value, repaints that service's labels, button text,
        /// tray icon and tab visibility.
        /// </summary>
        private enum_State StateNow_动态IP
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stateNow_动态IP; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _stateNow_动态IP = value;
                this.ChangeState_动态IP();
            }
        }
        private enum_State StateNow_云备份
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stateNow_云备份; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _stateNow_云备份 = value;
                this.ChangeState_云备份();
            }
        }
        #endregion

        #region 逻辑、方法
        /// <summary>
        /// Refreshes the dynamic-IP panel from global_Set: it first shows whether the account
        /// settings pass Check_新海账号填写, then shows the running or stopped look for StateNow_动态IP,
        /// then updates the tray icon and the tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChangeState_动态IP()
        {
            string str_check = "";
            if (global_Set.is_租用服务器模式)
            {
                string[] logins = global_Set.str_新海账号.Split(',');
                string[] pwds = global_Set.str_新海密码.Split(',');
                int i;
                // In rental mode the settings hold comma-separated lists, and only entries from
                // index 1 onward are checked; for "x,a,b" the loop runs i=0,1 and checks
                // logins[1]/pwds[1] and logins[2]/pwds[2]. With no comma the loop does not run and
                // the label keeps its previous text.
                for (i = 0; i < logins.Length - 1; i++)
                {
                    str_check = Check_新海账号填写(logins[i + 1], pwds[i + 1]);
                    if (str_check != "")  //说明有误;
                    {
                        lb_说明_新海账号.ForeColor = Color.Red;
                        lb_说明_新海账号.Text = "请在设置中更改有效的新海账号";
                        break;
                    }
                    // Each passing entry resets the label to black with the full account string,
                    // so the label ends red only when the loop breaks on a failing entry.
                    lb_说明_新海账号.ForeColor = Color.Black;
                    lb_说明_新海账号.Text = global_Set.str_新海账号;
                }
            }
            else
            {
                str_check = Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);
                if (str_check == "")   //说明账户有效
                {
                    lb_说明_新海账号.ForeColor = Color.Black;
                    lb_说明_新海账号.Text = global_Set.str_新海账号;
                }
                else
                {
                    lb_说明_新海账号.ForeColor = Color.Red;
                    lb_说明_新海账号.Text = "请在设置中更改有效的新海账号";
                }
            }

            if (StateNow_动态IP == enum_State.停止)
            {
                lb_启动状态_动态IP.ForeColor = Color.Red;
                lb_启动状态_动态IP.Text = "未启动";
                btn_启动or暂停_动态IP.Text = "启动服务";
                lb_动态IP.Visible = false;
                lb_倒计时_动态IP.Visible = false;
                // The countdown is cleared only on stop, so a restart begins counting from zero.
                _int_倒计时读秒_动态IP = 0;
            }
            else
            {
                lb_启动状态_动态IP.ForeColor = Color.Black;
                lb_启动状态_动态IP.Text = "正在运行";
                btn_启动or暂停_动态IP.Text = "暂停服务";
                lb_动态IP.Visible = true;
                lb_倒计时_动态IP.Visible = true;
            }
            // The tray icon depends on both services' states, so it is recomputed whenever either
            // state changes.
            Change_托盘图标();
            //设置页是否显示动态IP服务;
            Refresh_服务分页显示(tabPage_动态IP, global_Set.Is_启用服务_动态IP);
        }


        /// <summary>
        /// Same refresh pattern as the dynamic-IP panel, with two descriptions for the cloud
        /// service: the card number and the database connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChangeState_云备份()
        {
            string str_check = "";
            if (global_Set.is_租用服务器模式)
            {   
                // In rental mode a rental ID of at least 1 counts as a valid card, and the card
                // label is left blank rather than showing a number.
                if (global_Set.int_ServerRentID >= 1)
                {
                    lb_说明_卡号.ForeColor = Color.Black;
                    lb_说明_卡号.Text = "";
                }
                else
                {
                    lb_说明_卡号.ForeColor = Color.Red;
                    lb_说明_卡号.Text = "请在设置中填写卡号,卡号必须存在且启用服务器";
                }
                lb_说明_数据库连接.ForeColor = Color.Black;
                // The rental-mode connection text is built from the login name and instance or
                // port only, while the branch below also passes the password constant and the
                // configured database.
                lb_说明_数据库连接.Text = global_XmlParam.String_数据库(global_Set.sLoginName, global_Set.str_实例名或端口号);
            }
            else
            {
                str_check = Check_卡号填写(global_Set.Cloud_卡号, global_Set.Cloud_密码);
                if (str_check == "")  //说明卡号有效;
                {
                    lb_说明_卡号.ForeColor = Color.Black;
                    lb_说明_卡号.Text = global_Set.Cloud_卡号;
                }
                else
                {
                    lb_说明_卡号.ForeColor = Color.Red;
                    lb_说明_卡号.Text = "请在设置中更改有效的卡号";
                }

                // An empty sIniDataBase is shown as an error; a value made only of spaces passes
                // this check and is displayed.
                if (global_Set.sIniDataBase == "")
                {
                    lb_说明_数据库连接.ForeColor = Color.Red;
                    lb_说明_数据库连接.Text = " 数据库为空,请前往设置";
                }
                else
                {
                    lb_说明_数据库连接.ForeColor = Color.Black;
                    lb_说明_数据库连接.Text = global_XmlParam.String_数据库(global_Set.sLoginName, global_Set.str_实例名或端口号, ConstDefine.CONST_INI_数据库密码, global_Set.sIniDataBase);
                }
            }

            // Stopping hides the countdown and status labels and clears _int_倒计时读秒_云备份, which
            // mirrors the dynamic-IP stop branch.
            if (StateNow_云备份 == enum_State.停止)
            {
                lb_启动状态_云备份.ForeColor = Color.Red;
                lb_启动状态_云备份.Text = "未启动";
                btn_启动or暂停_云备份.Text = "启动服务";
                lb_倒计时_云备份.Visible = false;
                lb_云备份.Visible = false;
                _int_倒计时读秒_云备份 = 0;
            }
            else
            {
                lb_启动状态_云备份.ForeColor = Color.Black;
                lb_启动状态_云备份.Text = "正在运行";
                btn_启动or暂停_云备份.Text = "暂停服务";
                lb_倒计时_云备份.Visible = true;
                lb_云备份.Visible = true;
            }
            Change_托盘图标();
            //设置页是否显示云备份服务;
            Refresh_服务分页显示(tabPage_云备份, global_Set.Is_启用服务_云备份);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Change_托盘图标()
        {
            bool bool_是否使用默认图标 = false;
            // Starts from the running icon and switches to the default when no service is enabled,
            // or when any enabled service is stopped. For example, with both enabled, dynamic IP
            // running and cloud backup stopped, the default icon is used.
            if (!global_Set.Is_启用服务_动态IP && !global_Set.Is_启用服务_云备份)
            {
                bool_是否使用默认图标 = true;    //未启用任何服务,使用默认图标
            }
            if (global_Set.Is_启用服务_云备份 && StateNow_云备份 == enum_State.停止)
            {
                bool_是否使用默认图标 = true;    //启用云备份时,且停止状态,使用默认图标
            }
            if (global_Set.Is_启用服务_动态IP && StateNow_动态IP == enum_State.停止)
            {
                bool_是否使用默认图标 = true;    //启用动态IP时,且停止状态,使用默认图标
            }
            string str_图标路径 = bool_是否使用默认图标 ? "Icon.ico" : "Icon_运行.ico";
            // The icon file name is relative, so it is resolved against the process's current
            // directory, and a new Icon object is created on every refresh.
            this.NotifyIcon_托盘.Icon = new System.Drawing.Icon(str_图标路径);
        }

        /// <summary>
        /// 按是否启用服务显示或隐藏分页
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_服务分页显示(TabPage tp, Boolean isShow)
        {

            // Both branches check membership first, so repeated calls do not add a page twice or
            // try to remove a missing page.
            if (isShow == false)    //隐藏分页;
            {
                if (tabControl_Main.TabPages.Contains(tp))
                {
                    tabControl_Main.TabPages.Remove(tp);
                }
                return;
            }
            else  //显示分页;
            {
                if (tabControl_Main.TabPages.Contains(tp) == false)
                {
                    tabControl_Main.TabPages.Add(tp);
                }
            }
        }

        /// <summary>
        /// Acts as a toggle: when the service is running it asks for confirmation and stops it;
        /// otherwise it validates the account settings and then starts the background worker.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Do_开启or暂停_动态IP服务()
        {
            if (StateNow_动态IP != enum_State.停止)
            {
                if (MyFrm.DVMessageBox.ShowBox("是否要停止动态IP服务?", "动态IP开关", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Do_停止动态IP服务();
                }
                return;
            }
            // Cleared on every start attempt from the stopped state, before validation, so it is
            // reset even when validation fails below.
            _isNeed_关闭定时检测 = false;
            string str_check = "";
            if (global_Set.is_租用服务器模式)
            {
                string[] logins = global_Set.str_新海账号.Split(',');
                string[] pwds = global_Set.str_新海密码.Split(',');
                int i;
                for (i = 0; i < logins.Length - 1; i++)
                {
                    str_check = Check_新海账号填写(logins[i + 1], pwds[i + 1]);
                    if (str_check != "")  //说明有误;
                    {
                        // The panel is refreshed before the message box so the red account label
                        // is visible while the error is shown.
                        ChangeState_动态IP();
                        MyFrm.DVMessageBox.ShowBox(str_check);
                        return;
                    }
                }
            }
            else
            {
                str_check = Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);
                if (str_check != "")  //说明有误;
                {
                    ChangeState_动态IP();
                    MyFrm.DVMessageBox.ShowBox(str_check);
                    return;
                }
            }
            //说明账户有效
            if (global_Set.Is_启用服务_动态IP == false)
            {
                return;
            }
            // The state is set before the busy check, so the panel shows "running" even when an
            // earlier worker run is still busy and no new run is queued.
            StateNow_动态IP = enum_State.启动;
            // RunWorkerAsync throws if the worker is already busy, so this check keeps a second
            // start from raising an exception.
            if (backgroundWorker_发送动态IP.IsBusy)     //不执行第二次
            {
                return;
            }
            Write_日志("启动动态IP服务", false);
            backgroundWorker_发送动态IP.RunWorkerAsync();
        }


        /// <summary>
        /// Follows the dynamic-IP toggle: it confirms before stopping, and otherwise validates the
        /// card settings and the database name before starting backgroundWorker_执行云备份.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Do_开启or暂停_云备份服务()
        {
            if (StateNow_云备份 != enum_State.停止)
            {
                if (MyFrm.DVMessageBox.ShowBox("是否要停止云备份?", "动态IP开关", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Do_停止云备份服务();
                }
                return;
            }
            string str_check = "";
            if (global_Set.is_租用服务器模式)
            {
                string[] logins = global_Set.Cloud_卡号.Split(',');
                string[] pwds = global_Set.Cloud_密码.Split(',');
                int i;
                for (i = 0; i < logins.Length - 1; i++)
                {
                    // In rental mode the cloud card and password lists are split on commas and
                    // checked from index 1 onward, using the account check method.
                    str_check = Check_新海账号填写(logins[i + 1], pwds[i + 1]);
                    if (str_check != "")  //说明有误;
                    {
                        ChangeState_云备份();
                        MyFrm.DVMessageBox.ShowBox(str_check);
                        return;
                    }
                }
            }
            else
            {
                str_check = Check_卡号填写(global_Set.Cloud_卡号, global_Set.Cloud_密码);
                if (str_check != "")  //说明有误;
                {
                    ChangeState_云备份();
                    MyFrm.DVMessageBox.ShowBox(str_check);
                    return;
                }
            }
            //说明账户有效,检查数据库
            if (global_Set.sIniDataBase.Trim() == "" || global_Set.sIniDataBase == "")
            {
                // The panel is refreshed so the database label turns red, and the message differs
                // by mode to point to the right settings page.
                ChangeState_云备份();
                if (global_Set.is_租用服务器模式)
                {
                    MyFrm.DVMessageBox.ShowBox("数据库为空,请前往设置面板中的备份中完善!");
                }
                else
                {
                    MyFrm.DVMessageBox.ShowBox("数据库为空,请前往设置!");
                }
                return;
            }
            // A disabled service stops here after passing validation, so its state stays stopped
            // and no worker starts.
            if (global_Set.Is_启用服务_云备份 == false)
            {
                return;
            }
            // As with dynamic IP, the state switches to running before the busy check, so a
            // still-busy worker leaves the panel showing "running" without starting a second run.
            StateNow_云备份 = enum_State.启动;
            if (backgroundWorker_执行云备份.IsBusy)     //不执行第二次
            {
                return;
            }
            Write_日志("启动云备份服务", false);
            backgroundWorker_执行云备份.RunWorkerAsync();
        }
        #endregion

        #region 单元线程


        #endregion
    }
}
