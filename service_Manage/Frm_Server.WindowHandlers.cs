/*
 * Partial form code for the server window's interactive behaviour: tray-icon and menu handlers
 * that show, hide or exit the window, checks of required settings, log-box upkeep, and a scheduled
 * or manual purge of old files. The timer tick and the manual button both feed the numeric inputs
 * and the path box into DeleteFiles, which either only counts matches or deletes them and logs
 * each step. The manual button makes a counting pass first and a deleting pass after confirmation.
 * The tick purges only in rental-server mode, once within the configured hour and minute.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        /// <summary>
        /// Read-only mode leaves only the edit-settings button usable; every other listed control
        /// gets the opposite state, so passing false unlocks them all and disables that button.
        /// </summary>
        private void set_窗口只读(bool is_只读)
        {
            btn_修改设置.Enabled = is_只读;
            this.chk_开机启动.Enabled = this.menu_菜单.Enabled = this.btn_启动or暂停_动态IP.Enabled = this.btn_启动or暂停_云备份.Enabled = this.btn_数据库连接.Enabled = this.btn_卡号设置.Enabled = this.btn_新海账号设置.Enabled = this.btn_云备份管理.Enabled = this.btn_清空消息列表_动态IP.Enabled = this.btn_清空消息列表_云备份.Enabled = this.btn_用户安全密码.Enabled = !(is_只读);
        }

        /// <summary>
        /// 原生窗口消息处理
        /// <para>用于拦截系统关机或注销时的结束会话消息.</para>
        /// </summary>
        /// <param name="m">消息</param>
        protected override void WndProc(ref Message m)
        {
            const int WM_QUERYENDSESSION = 0x0011;//结束会话

            // Only the end-session query is intercepted; it is answered with 1 and returns without
            // calling the base handler, while every other message goes to the base handler as
            // usual.
            switch (m.Msg)
            {
                case WM_QUERYENDSESSION://系统关机或注销
                    m.Result = (IntPtr)1;
                    return;
            }
            base.WndProc(ref m);
        }

        private void btn_清空消息列表_云备份_Click(object sender, EventArgs e)
        {
            this.txt_日志_云备份.Text = "";
        }

        private void btn_清空消息列表_动态IP_Click(object sender, EventArgs e)
        {
            this.txt_日志_动态IP.Text = "";
        }

        private void NotifyIcon_托盘_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Show_窗口(true);
        }

        private void NotifyIcon_托盘_DoubleClick(object sender, EventArgs e)
        {
            Show_窗口(true);
        }

        private void mItem_打开窗口_Click(object sender, EventArgs e)
        {
            Show_窗口(true);
        }

        /// <summary>
        /// 托盘菜单->退出按钮,强制退出程序
        /// </summary>
        private void mItem_退出_Click(object sender, EventArgs e)
        {
            _IsExit = true;
            // The tray icon is taken down before the exit: left shown, it is removed by its finalizer at shutdown
            // (Mono does not add a NotifyIcon to the form's components), whose X11 call hangs the process.
            NotifyIcon_托盘.Visible = false;
            Application.Exit();
        }


        /// <summary>
        /// 根据参数,显示或隐藏窗体.
        /// </summary>
        private void Show_窗口(bool isShow)
        {
            // Resetting the state first restores a minimized window, so showing it does not leave
            // it minimized; Activate runs only when showing.
            this.WindowState = FormWindowState.Normal;
            this.Visible = isShow;
            if (!isShow)
                return;

            this.Activate();

        }


        /// <summary>
        /// 检查多种必填参数
        /// <para>1.返回空字符串时,检查通过.</para>
        /// </summary>
        private string Check_检查多种必填参数()
        {
            // Returns the first non-empty message in order, dynamic-IP settings then the
            // connection string, so a later check is skipped once an earlier one fails.
            string str_result = "";
            str_result = Check_检查必填参数_动态IP();

            if (str_result != "")
            {
                return str_result;
            }
            // Element 1 of the returned array is taken as the message text, and an empty string
            // means the connection string passed.
            str_result = (string)Check_数据库连接字符串()[1];
            if (str_result != "")//数据库连接字符串
            {
                return str_result;
            }

            return "";
        }


        /// <summary>
        /// 检查必填参数
        /// 1.返回空字符串时,检查通过.
        /// </summary>
        /// <returns></returns>
        private string Check_检查必填参数_动态IP()
        {
            string str_result = "";
            // When the dynamic-IP service is disabled nothing is checked and the empty string
            // means pass.
            if (!global_Set.Is_启用服务_动态IP)//不启动此服务.
            {
                str_result = "";
            }
            else//启用服务时,检查如下参数.
            {
                str_result = Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);
                if (str_result != "")
                {
                    return str_result;
                }
            }

            return str_result;
        }

        private void txt_日志_动态IP_TextChanged(object sender, EventArgs e)
        {
            // Each change to the log recomputes its line handling and scrolls the box to its end.
            Set_附加TextBox行数(txt_日志_动态IP, Tool.GetTxtMaxLen(this.txt_日志_动态IP.Text), 0);
            Tool.TxtEdit_定位文本框滚动界面(txt_日志_动态IP);
        }

        private void txt_日志_云备份_TextChanged(object sender, EventArgs e)
        {
            Set_附加TextBox行数(txt_日志_云备份, Tool.GetTxtMaxLen(this.txt_日志_云备份.Text), 0);
            Tool.TxtEdit_定位文本框滚动界面(txt_日志_云备份);
        }

        /// <summary>
        /// Minute of the last scheduled purge, truncated to whole minutes; MinValue means none has
        /// run yet.
        /// </summary>
        private DateTime dt_上次定时删除 = DateTime.MinValue;

        private void timer_定时删除文件_Tick(object sender, EventArgs e)
        {
            int saveDays, delDays, saveSize;
            // Runs only in rental-server mode with the schedule box checked, and only when the
            // clock matches the picker's hour and minute.
            if (global_Set.is_租用服务器模式)
            {
                if (chk_定时删除.Checked)
                {
                    DateTime dt = DateTime.Now;
                    if (dt.Hour == this.dtp_删除时间.Value.Hour)
                    {
                        if (DateTime.Now.Minute != this.dtp_删除时间.Value.Minute)
                        {
                            return;
                        }
                        // Only the first tick within the set minute runs the purge.
                        DateTime dt_本分钟 = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0);
                        // The tick can fire several times within the matching minute; comparing
                        // with the stored minute keeps the purge to one run.
                        if (dt_本分钟 == dt_上次定时删除)
                        {
                            return;
                        }
                        dt_上次定时删除 = dt_本分钟;

                        this.txt_定时删除记录.Clear();
                        // The timer is stopped while DeleteFiles runs and restarted afterwards, so
                        // no tick is handled during a purge.
                        this.timer_定时删除文件.Stop();
                        saveDays = (int)this.num_SaveDays.Value;
                        delDays = (int)this.num_delDays.Value;
                        saveSize = (int)this.num_SaveSize.Value;
                        DeleteFiles(txt_删除路径.Text, saveDays, delDays, saveSize, this.txt_定时删除记录, false);
                        this.timer_定时删除文件.Start();
                    }
                }
            }

        }

        private void chk_定时删除_CheckedChanged(object sender, EventArgs e)
        {
            // While scheduling is on, the path box and the manual button are locked so the path
            // cannot change under the timer.
            this.txt_删除路径.Enabled = this.btn_手工删除.Enabled = !this.chk_定时删除.Checked;
            if (this.chk_定时删除.Checked)
            {
                this.timer_定时删除文件.Enabled = true;
                this.timer_定时删除文件.Start();
            }
            else
            {
                this.timer_定时删除文件.Stop();
                this.timer_定时删除文件.Enabled = false;
            }
        }

        private void btn_手工删除_Click(object sender, EventArgs e)
        {
            try{
                int saveDays, delDays, saveSize, count;
                string path = this.txt_删除路径.Text;
                saveDays = (int)this.num_SaveDays.Value;
                
                    delDays = (int)this.num_delDays.Value;
                    saveSize = (int)this.num_SaveSize.Value;
                    // First pass only counts matching files, so the prompt can show how many would
                    // go; the second pass repeats the scan and deletes.
                    count = DeleteFiles(path, saveDays, delDays, saveSize, this.txt_定时删除记录, true);
                    if (MessageBox.Show("是否删除" + count + "个文件？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        DeleteFiles(path, saveDays, delDays, saveSize, this.txt_定时删除记录, false);
                  }
                    


            }
            catch (Exception ex){
                Tool.Show_窗口信息("执行失败." + Tool.GetExecptionString(ex));
            }
        }

        private int DeleteFiles(string path, int saveDays,int delDays,int saveSize, TextBox txt_显示, bool isCount)
        {
            // dt is today at midnight; m is the day count since DateTime.MinValue modulo 3, so it
            // advances by one each day.
            int n = 0; DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            int m = (int)(dt.Ticks / 864000000000) % 3;

            try
            {
                // The path box may hold several folders separated by commas; each is scanned with
                // all subfolders.
                string[] str_filePath = path.Split(',');
                foreach (string str_path in str_filePath)
                {
                    DirectoryInfo directory = new DirectoryInfo(str_path);

                    //1. 删除文件
                    FileInfo[] files = directory.GetFiles("*", SearchOption.AllDirectories);
                    foreach (FileInfo file in files)
                    {
                        // Age in whole days from file creation to today's midnight, truncated, so
                        // a file created yesterday afternoon counts as 0.
                        int int_day = (int)((dt - file.CreationTime).TotalDays);
                        if (int_day > saveDays)
                        {
                            // Past saveDays a file goes if older than delDays, or if larger than
                            // saveSize MB and its age mod 3 differs from m. Example: saveDays 7,
                            // delDays 30, saveSize 100, m 1: a 10-day 200 MB file is kept (10 % 3
                            // = 1), an 11-day one is deleted.
                            if (int_day > delDays || (file.Length > saveSize * 1024 * 1024 && int_day % 3 != m))
                            {
                                n++;
                                // With isCount true the file is only counted, and nothing is
                                // logged or deleted.
                                if (!isCount)
                                {
                                    txt_显示.AppendText(DateTime.Now.ToString("yyyy-MM-dd") + ": 删除文件" + file.FullName + " " + file.CreationTime.ToString("yyyy-MM-dd") + "\r\n");
                                    file.Delete();
                                }
                            }
                        }
                    }

                    //2. 删除空文件夹
                    if (!isCount)
                    {
                        DirectoryInfo[] folder1 = directory.GetDirectories("*", SearchOption.AllDirectories);
                        foreach (DirectoryInfo DelFolder1 in folder1)
                        {
                            // Only folders with no files or subfolders left at check time are
                            // removed; the folder pass runs only when deleting.
                            if (DelFolder1.GetFileSystemInfos().Length < 1)
                            {
                                DelFolder1.Delete();
                                txt_显示.AppendText(DateTime.Now.ToString("yyyy-MM-dd") + ": 删除空文件夹" + DelFolder1.FullName + "\r\n");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the scan of all remaining paths; the error is logged and the
                // count reached so far is still reported and returned.
                txt_显示.AppendText("删除失败 " + Tool.GetExecptionString(ex) + "\r\n");
            }
            if (!isCount)
            {
                txt_显示.AppendText(n + " 个文件已删除.\r\n");
            }

            return n;
        }


        /// <summary>
        /// 点击 关闭按钮时,关闭定时删除
        /// </summary>
        private void btn_关闭定时删除_Click(object sender, EventArgs e)
        {
            // The tab is removed only when scheduling is off, the path box is empty and the user
            // confirms; otherwise a status message is shown or nothing happens.
            if (this.chk_定时删除.Checked)
            {
                Tool.Show_窗口信息("AutoDelete Start!");
                return;
            }
            if (this.txt_删除路径.Text != "")
            {
                Tool.Show_窗口信息("AutoDelete Stoped!");
                return;
            }
            if (MessageBox.Show("Please Confirm Saving Or Cancleling Settings For AutoDelete?!", "" , MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            this.tabControl_Main.TabPages.Remove(this.tab_定时删除文件);
            this.timer_定时删除文件.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when called from Dispose, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
