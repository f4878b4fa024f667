/*
 * Drives a dialog for backing up the configured database to a cloud account and for browsing,
 * downloading, restoring and deleting the backups stored there. Both tabs take the account and
 * database from one combo entry of the form "account;database", whose password is looked up in a
 * dictionary filled once at load. Backup and list refresh run on designer-created
 * BackgroundWorkers that leave results in fields for their completion handlers. Download and
 * restore each use a worker created on first use and passed by ref to the cloud helper. While
 * either worker is busy, a progress panel is shown, the tabs are disabled and closing is refused.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using service_Manage.com.norvovan.www;
using System.IO;
using System.Data;
using System.ComponentModel;

namespace service_Manage
{
    public partial class Frm_管理互联网备份 : Form
    {
        /// <summary>
        /// Set by the refresh worker or by Cloud_查看, and shown by the refresh completion handler
        /// when it is non-empty.
        /// </summary>
        private string _Err_刷新备份文件列表 = "";
        /// <summary>
        /// Raw list from the last refresh. It is filtered and sorted only when the refresh
        /// completes, not when the filter combo changes.
        /// </summary>
        private DataTable _Dt_备份列表;
        private string _err_下载 = "";//下载备份文件记录
        /// <summary>
        /// Created on the first manual download and reused afterwards, so its handlers are attached
        /// exactly once.
        /// </summary>
        private BackgroundWorker _backWork_下载进度;
        /// <summary>
        /// Same lazy, create-once pattern as the download worker. The restore click polls its
        /// IsBusy, and FormClosing checks it.
        /// </summary>
        private BackgroundWorker _backWorker_还原;
        /// <summary>
        /// Maps the exact combo text "account;database" to the cloud password. Only init_卡号列表 adds
        /// to it, and Dictionary.Add throws on a repeated key, so that method must run once per
        /// form instance.
        /// </summary>
        private Dictionary<string, string> _list_卡号数据库名称_密码 = new Dictionary<string, string>();

        public Frm_管理互联网备份()
        {
            InitializeComponent();

            Control.CheckForIllegalCrossThreadCalls = false;
        }

        //打开目录
        public void openDirectory(string path)
        {
            // Checks that the folder exists before handing the path to Process.Start, which opens
            // it through the shell.
            if (!Directory.Exists(path))
            {
                MessageBox.Show("目录不存在!");
                return;
            }

            System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// Load runs before Shown, so the combos are already filled, possibly from empty settings,
        /// when Shown decides whether to close the dialog.
        /// </summary>
        private void Frm_云备份管理_Load(object sender, EventArgs e)
        {
            dgv_云文件列表.AutoGenerateColumns = false;
            // Fills the filter combo from enum_日期条件. retrun_过滤云文件列表 compares the combo text with
            // those enum names.
            biz_Enum.DataBindings(cb_日期条件, typeof(enum_日期条件));

            init_卡号列表();
        }

        //首次显示
        private void Frm_云备份管理_Shown(object sender, EventArgs e)
        {
            if (global_Set.Cloud_卡号 == "" || global_Set.Cloud_密码 == "")
            {
                MessageBox.Show("没有激活云备份与云还原功能!");
                Close();
                return;
            }

            // Refuses to continue when no database name is configured or when the name contains
            // the reserved name that backup also rejects.
            if (global_Set.sIniDataBase.Trim() == "" || global_Set.sIniDataBase.Contains("rentenix"))
            {
                MessageBox.Show("悟奇未启动,请先在控制台启动,再试!");
                Close();
            }
        }

        //退出
        private void btn_关闭_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region "备份数据库"

        //备份数据库点击
        private void btn_备份到互联网_Click(object sender, EventArgs e)
        {
            // The button is disabled even if the worker is already busy. In that case the running
            // job's completion re-enables it.
            btn_备份到互联网.Enabled = false;
            if (!backgroundWorker_备份到云.IsBusy)
            {
                backgroundWorker_备份到云.RunWorkerAsync();
            }
        }

        //备份数据库中
        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            CommonX.Write_显示信息_换行(txt_日志_云备份, "开始备份数据库!");

            // All three values come from the backup combo's text. For "A1;db1" the card is "A1",
            // the database is "db1", and the password is the dictionary entry for "A1;db1".
            string str_卡号 = get_卡号(cb_卡号列表_备份.Text);
            string str_密码 = get_卡号对应的密码(cb_卡号列表_备份.Text);
            string str_数据库名称 = get_卡号对应的数据库名称(cb_卡号列表_备份.Text);

            // An unknown combo text yields "" for the card and null for the password, because
            // TryGetValue returns default on a miss. Only the card test catches that case.
            if (str_卡号 == "" || str_密码 == "")
            {
                CommonX.Write_显示信息_换行(txt_日志_云备份, "错误:卡号或密码为空,没有执行任何操作!");
                return;
            }

            if (str_数据库名称 == "rentenix")
            {
                CommonX.Write_显示信息_换行(txt_日志_云备份, "错误:【" + str_卡号 + "】匹配的数据库名是 rentenix，没有执行任何操作!");
                return;
            }

            // The helper writes its own progress lines to the same log box that this method writes
            // to.
            Class_云备份管理.do_云备份_单人自动(txt_日志_云备份, str_卡号, str_密码, global_Set.sServerName, global_Set.str_实例名或端口号,
                    global_Set.sLoginName, global_Set.sPassword, str_数据库名称);
        }

        private void backgroundWorker_备份到云_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btn_备份到互联网.Enabled = true;
        }

        #endregion "备份数据库"

        #region "云还原数据"

        //刷新云备份列表
        private void btn_刷新云备份列表_Click(object sender, EventArgs e)
        {
            btn_刷新列表.Enabled = false;
            if (!backgroundWorker_刷新云备份.IsBusy)
            {
                backgroundWorker_刷新云备份.RunWorkerAsync();
            }
        }

        // 加载云备份列表
        private void backgroundWorker_刷新云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Errors are only stored here, and the completion handler
            // displays them on the UI thread.
            if (global_Set.Cloud_卡号 == "" || global_Set.Cloud_密码 == "")
            {
                _Err_刷新备份文件列表 = "没有激活云备份与云还原功能!";
                return;
            }

            string str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            string str_密码 = get_卡号对应的密码(cb_卡号列表_还原.Text);

            string str_err = "";
            // Each cloud action first resolves the server details from card and password. A
            // non-empty str_err aborts the action before any transfer.
            service_Manage.com.norvovan.www.os_CloudServer cos = Class_云备份功能函数.GetFtp信息By_卡号密码(str_卡号, str_密码, ref str_err);
            if (str_err != "")
            {
                _Err_刷新备份文件列表 = str_err;
                return;
            }

            _Dt_备份列表 = Class_云还原功能函数.Cloud_查看(str_卡号, cos, ref _Err_刷新备份文件列表, "");
        }

        //刷新云备份列表完成
        private void backgroundWorker_刷新云备份_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The grid is rebound to the filtered copy, or set to null when nothing passes the
            // filter, even if the refresh failed.
            dgv_云文件列表.DataSource = retrun_过滤云文件列表(_Dt_备份列表);
            btn_刷新列表.Enabled = true;

            if (_Err_刷新备份文件列表 != "")
            {
                MessageBox.Show(_Err_刷新备份文件列表);
            }
        }

        //切换卡号
        private void cb_卡号列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the restore combo clears the grid. This stops download, restore or delete from
            // acting on rows listed for another account.
            dgv_云文件列表.DataSource = null;
        }

        //下载备份文件
        private void btn_下载备份文件_Click(object sender, EventArgs e)
        {
            // Needs a selected row with a positive 备份服务器ID. A zero or unparsable ID counts as no
            // selection.
            if (dgv_云文件列表.RowCount < 1) return;
            if (dgv_云文件列表.SelectedRows.Count < 1) return;

            string str_文件名 = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            string str卡号 = get_卡号(cb_卡号列表_还原.Text);
            int int_备份服务器ID = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);

            if (int_备份服务器ID < 1)
            {
                MessageBox.Show("请选择一行!!");
                return;
            }

            SaveFileDialog diag_filepath_out = new SaveFileDialog();
            diag_filepath_out.Filter = "BAK文件|*.BAK";
            diag_filepath_out.FilterIndex = 1;
            diag_filepath_out.RestoreDirectory = true;

            if (diag_filepath_out.ShowDialog() != DialogResult.OK) return;

            string strPath = diag_filepath_out.FileName;

            // Disabling the button shows the progress panel and disables the tabs, through the
            // EnabledChanged handlers.
            btn_手工下载备份.Enabled = false;

            // Created on first use. Later downloads reuse the same worker and the same handlers.
            if (_backWork_下载进度 == null)
            {
                _backWork_下载进度 = new BackgroundWorker();
                _backWork_下载进度.ProgressChanged += new ProgressChangedEventHandler(_backWork_下载进度_ProgressChanged);
                _backWork_下载进度.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backWork_下载进度_RunWorkerCompleted);
            }

            string str密码 = get_卡号对应的密码(cb_卡号列表_还原.Text);

            string str_err = "";
            service_Manage.com.norvovan.www.os_CloudServer cos = Class_云备份功能函数.GetFtp信息By_卡号密码(str卡号, str密码, ref str_err);
            if (str_err != "")
            {
                MessageBox.Show(str_err);
                btn_手工下载备份.Enabled = true;
                panel_下载进度.Visible = false;
                return;
            }

            // Whatever Cloud_下载 returns is kept in _err_下载. The completion handler reads that
            // field to choose between the error and the success message.
            _err_下载 = Class_云还原功能函数.Cloud_下载(str卡号, cos, int_备份服务器ID, str_文件名, strPath, ref _backWork_下载进度);
        }

        // 显示下载进度
        private void _backWork_下载进度_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressBar throws if the value falls outside its 0 to 100 default range, so
            // reported percentages must stay within that range.
            progressBar_进度.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Hiding the panel re-enables the tabs. Re-enabling the button then lets the user start
        /// another download.
        /// </summary>
        private void _backWork_下载进度_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_err_下载 != "")
            {
                MessageBox.Show(_err_下载);
            }
            else
            {
                MessageBox.Show("下载备份文件完成!");
            }

            panel_下载进度.Visible = false;
            btn_手工下载备份.Enabled = true;
        }

        //手工下载备份enabled
        private void btn_手工下载备份_EnabledChanged(object sender, EventArgs e)
        {
            // Visibility of the download panel follows this button's Enabled state, and
            // panel_下载进度_VisibleChanged in turn disables the whole tab control. Disabling the
            // button therefore locks the dialog; re-enabling it alone does not unlock it (the
            // disabled tabs keep it disabled), so every end of a download hides the panel too.
            panel_下载进度.Visible = !btn_手工下载备份.Enabled;
        }

        //从互联网还原
        private void btn_从互联网还原_Click(object sender, EventArgs e)
        {
            // Same row and ID checks as the manual download. The database name is taken from the
            // restore combo, so the backup is restored into the currently configured database.
            if (dgv_云文件列表.RowCount < 1) return;
            if (dgv_云文件列表.SelectedRows.Count < 1) return;

            string str_文件名 = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            string str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            string str_数据库名称 = get_卡号对应的数据库名称(cb_卡号列表_还原.Text);
            int int_备份服务器ID = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);

            if (int_备份服务器ID < 1)
            {
                MessageBox.Show("请选择一行!!");
                return;
            }

            DialogResult dr = MessageBox.Show("还原数据库的动作不可逆!是否要继续还原这个数据库备份?",
                                "询问", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.Cancel) return;

            // Disabling the button makes btn_从互联网还原_EnabledChanged show the panel, which in turn
            // disables the tabs for the whole download-and-restore sequence.
            btn_从互联网还原.Enabled = false;

            if (_backWorker_还原 == null)
            {
                _backWorker_还原 = new BackgroundWorker();
                _backWorker_还原.ProgressChanged += new ProgressChangedEventHandler(_backWorker_还原_ProgressChanged);
                _backWorker_还原.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backWorker_还原_RunWorkerCompleted);
            }

            string str_密码 = get_卡号对应的密码(cb_卡号列表_还原.Text);

            string str_err = "";
            service_Manage.com.norvovan.www.os_CloudServer cos = Class_云备份功能函数.GetFtp信息By_卡号密码(str_卡号, str_密码, ref str_err);
            if (str_err != "")
            {
                MessageBox.Show(str_err);
                btn_从互联网还原.Enabled = true;
                panel_下载进度.Visible = false;
                return;
            }

            // The download target is fixed inside the backup folder. Deleting any old copy first
            // means that File.Exists afterwards shows whether this download produced the file.
            string str_数据库文件名 = global_Set.DB_备份目录 + "Data_RESTORED_DATABASE.BAK";
            if (File.Exists(str_数据库文件名)) File.Delete(str_数据库文件名);

            _err_下载 = Class_云还原功能函数.Cloud_下载(str_卡号, cos, int_备份服务器ID, str_文件名, str_数据库文件名, ref _backWorker_还原);

            // Pumps UI messages until the restore worker stops reporting busy. This keeps
            // ProgressChanged updates and repaints running while the click handler waits. The body
            // runs at least once.
            do
            {
                Application.DoEvents();
            }
            while (_backWorker_还原.IsBusy);

            // Restore goes ahead only if no error text came back and the downloaded file is
            // present. Otherwise the UI is reset and the handler returns.
            if (_err_下载 != "" || !File.Exists(str_数据库文件名))
            {
                MessageBox.Show(_err_下载 != "" ? _err_下载 : "下载备份文件失败!");
                btn_从互联网还原.Enabled = true;
                panel_下载进度.Visible = false;
                return;
            }

            // Reuses _err_下载 for the restore result once the download step has succeeded.
            _err_下载 = Class_云还原功能函数.Cloud_还原(str_卡号, cos, int_备份服务器ID, str_文件名, global_Set.Cloud_用户安全密码,
                global_Set.sServerName, global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, str_数据库名称);

            if (_err_下载 != "")
            {
                MessageBox.Show(_err_下载);
            }
            else
            {
                MessageBox.Show("还原数据库完成!");
            }

            btn_从互联网还原.Enabled = true;
            panel_下载进度.Visible = false;
        }

        //还原
        private void _backWorker_还原_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shares the progress bar with the manual download. Both workers drive the same 0 to
            // 100 bar.
            progressBar_进度.Value = e.ProgressPercentage;
        }

        //还原完成
        private void _backWorker_还原_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hides the panel as soon as the download worker finishes, and the tabs are re-enabled
            // with it. The click handler still runs the restore afterwards and hides the panel
            // again at its end.
            panel_下载进度.Visible = false;
        }

        //从互联网还原enabled
        private void btn_从互联网还原_EnabledChanged(object sender, EventArgs e)
        {
            // Only shows the panel. The panel is hidden again by _backWorker_还原_RunWorkerCompleted
            // or at either end of the click handler.
            if (!btn_从互联网还原.Enabled) panel_下载进度.Visible = true;
        }

        //删除备份
        private void btn_删除备份_Click(object sender, EventArgs e)
        {
            if (dgv_云文件列表.RowCount < 1) return;
            if (dgv_云文件列表.SelectedRows.Count < 1) return;

            string str_文件名 = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            string str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            int intcode = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);

            if (intcode < 1)
            {
                MessageBox.Show("请选择一行!!");
                return;
            }

            // Counts rows currently in the grid, after the date filter, not every backup in the
            // cloud. For example, if a 7-day filter shows 3 of 10 backups, deletion is refused.
            if (dgv_云文件列表.Rows.Count < 4)
            {
                MessageBox.Show("备份文件少于4个,不能删除!");
                return;
            }

            DialogResult dr = MessageBox.Show("删除备份文件动作不可逆!是否要继续删除这个备份?", "是否要继续删除?", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.Cancel) return;

            btn_删除备份.Enabled = false;

            string str_密码 = get_卡号对应的密码(cb_卡号列表_还原.Text);

            string str_err = "";
            service_Manage.com.norvovan.www.os_CloudServer cos = Class_云备份功能函数.GetFtp信息By_卡号密码(str_卡号, str_密码, ref str_err);
            if (str_err != "")
            {
                MessageBox.Show(str_err);
                btn_删除备份.Enabled = true;
                return;
            }

            // Passes the server-side ID together with the file name shown in the selected row.
            str_err = Class_云还原功能函数.Cloud_删除(str_卡号, cos, intcode, str_文件名);
            if (str_err != "")
            {
                MessageBox.Show("删除文件失败!\r\n错误信息:" + str_err);
            }
            else
            {
                // On success the row is removed from the grid directly, without refreshing from
                // the cloud. This keeps the rest of the list and the current filter in place.
                if (dgv_云文件列表.CurrentRow.Index >= 0)
                {
                    dgv_云文件列表.Rows.RemoveAt(dgv_云文件列表.CurrentRow.Index);
                }
                MessageBox.Show("删除备份文件完成!");
            }

            btn_删除备份.Enabled = true;
        }
        #endregion "云还原数据"

        #region "函数"

        //刷新卡号列表
        private void init_卡号列表()//初始化
        {
            // Builds one combo entry "card;database" from the global settings and uses the same
            // text as the dictionary key. The get_ helpers then split that text on ';'.
            string tt;

            cb_卡号列表_备份.Items.Clear();
            cb_卡号列表_还原.Items.Clear();

            tt = global_Set.Cloud_卡号 + ";" + global_Set.sIniDataBase;

            cb_卡号列表_还原.Items.Add(tt);
            cb_卡号列表_备份.Items.Add(tt);

            _list_卡号数据库名称_密码.Add(tt, global_Set.Cloud_密码);

            // Selects the first entry so that the worker and click handlers have non-empty combo
            // text to parse.
            if (cb_卡号列表_备份.Items.Count > 0)
                cb_卡号列表_备份.SelectedIndex = 0;

            if (cb_卡号列表_还原.Items.Count > 0)
                cb_卡号列表_还原.SelectedIndex = 0;
        }

        //根据卡号获取密码
        private string get_卡号对应的密码(string str_卡号及数据库名称)
        {
            string str_密码 = "";
            // On a missing key TryGetValue sets str_密码 to null, so the method returns null, not
            // "".
            _list_卡号数据库名称_密码.TryGetValue(str_卡号及数据库名称, out str_密码);
            return str_密码;
        }

        //根据下拉列表中的 卡号，获取对应的数据库名称
        private string get_卡号对应的数据库名称(string str_卡号及数据库名称)
        {
            // Text without ';' yields "". Otherwise the text after the first ';' and before any
            // second one is returned. For "A1;db1;x" the result is "db1".
            if (!str_卡号及数据库名称.Contains(";"))
                return "";

            return str_卡号及数据库名称.Split(';')[1];
        }

        //根据下拉列表中的 卡号，获取对应的卡号
        private string get_卡号(string str_卡号及数据库名称)
        {
            // Text without ';' yields "". Otherwise the text before the first ';' is returned, so
            // "A1;db1" gives "A1".
            if (!str_卡号及数据库名称.Contains(";"))
                return "";

            return str_卡号及数据库名称.Split(';')[0];
        }

        #endregion "函数"

        //Enabled_变化
        private void btn_刷新列表_EnabledChanged(object sender, EventArgs e)
        {
            // The "backing up" panel stays visible while a list refresh is running, because the
            // refresh button is disabled for exactly that time.
            panel_进度条_查看.Visible = !btn_刷新列表.Enabled;
        }

        private void txt_日志_云备份_TextChanged(object sender, EventArgs e)
        {
            // Moves the caret to the end and scrolls there, so the newest log line stays visible
            // as the worker appends text.
            txt_日志_云备份.Select(txt_日志_云备份.Text.Length, 0);
            txt_日志_云备份.ScrollToCaret();
        }

        //云还原 终止数据连接
        private void btn_终止所有的数据库连接_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("使用终止连接,会影响当前系统的正常使用,是否要继续使用!", "询问", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.Cancel) return;

            string str_数据库名称 = get_卡号对应的数据库名称(cb_卡号列表_还原.Text);
            string str_err = "";

            // The server name and the instance or port setting are joined directly into one server
            // argument. The target database is the one in the restore combo.
            str_err = CommonX.Do_终止所有的数据库连接(global_Set.sServerName + global_Set.str_实例名或端口号, global_Set.sLoginName,
                    global_Set.sPassword, str_数据库名称);

            if (str_err != "")
            {
                MessageBox.Show("终止【" + str_数据库名称 + "】的数据库连接失败!\r\n" + "错误:" + str_err);
                return;
            }

            MessageBox.Show("终止【" + str_数据库名称 + "】的数据库连接成功!");
        }
        private void Frm_管理互联网备份_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each worker is checked only if it has already been created. A busy download or
            // restore cancels the close and triggers the message below.
            if (_backWorker_还原 != null)
            {
                if (_backWorker_还原.IsBusy) e.Cancel = true;
            }

            if (_backWork_下载进度 != null)
            {
                if (_backWork_下载进度.IsBusy) e.Cancel = true;
            }

            if (e.Cancel)
            {
                MessageBox.Show("程序正在执行操作,不能直接关闭窗口!");
            }
        }

        //panel_下载进度_VisibleChanged
        private void panel_下载进度_VisibleChanged(object sender, EventArgs e)
        {
            // Locks both tabs while the download panel is visible, so no second transfer, restore
            // or delete can start during one.
            tabControl_Main.Enabled = !panel_下载进度.Visible;
        }

        //文字框双击
        private void lb__DoubleClick(object sender, EventArgs e)
        {
        }

        //清空本地配置
        private void btn_清空本地配置_已备份日期_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("清空本地配置信息与云端已备份日期不一致错误。请确保清空本地配置，并刷新备份列表时不会覆盖！请确保您已备份你的数据库",
                                "询问？", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                // Clears the stored last successful cloud backup time and then saves all local
                // settings. A failed save only changes the message shown.
                global_Set.Cloud_最新成功云备份日期 = "";

                if (global_Set.SaveAll_LocalSetting())
                {
                    MessageBox.Show("清空本地配置信息完成!");
                }
                else
                {
                    MessageBox.Show("请联系单片机科技,进行密码或数据库的修改、重置!");
                }
            }
        }

        //过滤云文件列表
        private DataTable retrun_过滤云文件列表(DataTable dt)
        {
            if (dt == null)
                return null;

            // Filters and sorts a view of the table. ToTable then copies only the rows that pass,
            // in sorted order, into a new table for binding.
            DataView dv = new DataView(dt);
            // Stays at DateTime.MinValue for 全部. For that choice no row filter is set and only
            // sorting applies.
            DateTime d当前 = DateTime.MinValue;

            if (cb_日期条件.Text == enum_日期条件.最近7天.ToString())
            {
                DateTime d系统 = DateTime.Now;
                d当前 = d系统.AddDays(-8);
            }
            else if (cb_日期条件.Text == enum_日期条件.最近15天.ToString())
            {
                DateTime d系统 = DateTime.Now;
                d当前 = d系统.AddDays(-15);
            }
            else if (cb_日期条件.Text == enum_日期条件.最近30天.ToString())
            {
                DateTime d系统 = DateTime.Now;
                d当前 = d系统.AddDays(-30);
            }

            // Only the date part of the cutoff is used, so the window runs from midnight of the
            // cutoff day up to, but not including, midnight of tomorrow. With 最近30天 this is
            // midnight 30 days before today up to tomorrow's midnight.
            if (cb_日期条件.Text != enum_日期条件.全部.ToString())
            {
                string str显示条件 = "备份日期 >= '" + d当前.ToString("yyyy-MM-dd") + "'";
                str显示条件 = str显示条件 + " and 备份日期 < '" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd") + "'";

                dv.RowFilter = str显示条件;
            }

            dv.Sort = "备份日期 desc"; //降序，最新为第一行

            // An empty result becomes null, so the grid is cleared rather than bound to an empty
            // table.
            if (dv.Count >= 1)
            {
                return dv.ToTable();
            }
            else
            {
                return null;
            }
        }
    }
}
