/*
 * Runs the form's database backup and restore work. Local backup and restore run on
 * BackgroundWorker handlers that record success in a shared flag. The cloud actions each start a
 * worker, then spin a UI-thread loop that animates a progress form until the worker is done.
 * Restore-from-cloud then unpacks the downloaded archive through a redirected child process,
 * restores the account file from the unpacked copy, and ends the process when the live database
 * was replaced. WndProc watches device-change messages and rebuilds the drive list through the
 * refresh button.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


#endregion

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// Worker body for local backup. The success flag is cleared first so a previous run's
        /// result never survives a failed call, and it is set only when BackupAccess returns an
        /// empty error string. _isShow is cleared whether or not the copy succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_备份_DoWork(object sender, DoWorkEventArgs e)
        {
            string str_错误信息;
            this._is备份还原成功 = false;
            str_错误信息 = DBCommonObject.BackupAccess(this._SourcePath, this._TargetPath);
            if (str_错误信息 == "")
            {
                this._is备份还原成功 = true;
            }
            this._isShow = false;
        }

        /// <summary>
        /// Mirrors the backup worker for restore, calling RecoverAccess with the same _SourcePath
        /// and _TargetPath fields and the same flag handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_还原_DoWork(object sender, DoWorkEventArgs e)
        {
            string str_错误信息;
            this._is备份还原成功 = false;
            str_错误信息 = DBCommonObject.RecoverAccess(this._SourcePath, this._TargetPath);
            if (str_错误信息 == "")
            {
                this._is备份还原成功 = true;
            }
            this._isShow = false;
        }

        /// <summary>
        /// Inspects device-change messages before default handling; every message still reaches
        /// base.WndProc at the end unless an exception is thrown first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
        {
            string[] str_盘符列表;
            string str_盘符;
            IntPtr ptr1;
            int int_事件;
            try
            {
                if (m.Msg == WM_DEVICECHANGE)
                {
                    ptr1 = m.WParam;
                    int_事件 = ptr1.ToInt32();
                    if (int_事件 == DBT_DEVICEARRIVAL)
                    {
                        // Takes the last entry GetLogicalDrives returns as the arrived drive; the
                        // Contains check keeps the list free of duplicates when the same letter
                        // arrives twice.
                        str_盘符列表 = Environment.GetLogicalDrives();
                        str_盘符 = str_盘符列表[str_盘符列表.Length - 1];
                        if (!this._list_U盘列表.Contains(str_盘符))
                        {
                            this._list_U盘列表.Add(str_盘符);
                        }
                        // Arrival and removal both reuse the refresh button's click handler, so
                        // the list is rebuilt in one place.
                        this.btn_刷新U盘列表.PerformClick();
                    }
                    else if (int_事件 == DBT_DEVICEREMOVECOMPLETE)
                    {
                        this.btn_刷新U盘列表.PerformClick();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new Exception carrying only the message, so
                // base.WndProc is skipped for that message.
                throw new Exception(ex.Message);
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// The refresh, send and restore handlers share one pattern: ignore the click while the
        /// worker is busy, show a progress form, start the worker, and poll IsBusy on the UI
        /// thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            Frm_进度条 frm_进度条;
            int int_进度;
            if (this.backgroundWorker_刷新云备份.IsBusy)
            {
                return;
            }
            // Clears the grid binding before the worker runs so stale rows are not shown during
            // the refresh.
            this.dgv_备份到云.DataSource = "";
            frm_进度条 = new Frm_进度条();
            frm_进度条._str_标题 = global_Set.字符串表[740];
            frm_进度条.Show();
            this.backgroundWorker_刷新云备份.RunWorkerAsync();
            int_进度 = 0;
            // The counter climbs from 1 to 79 and then wraps to 30. After about 16 seconds (79
            // ticks of 200 ms), the bar cycles between 30 and 79 instead of finishing.
            // Application.DoEvents keeps the form painting while the loop holds the UI thread.
            while (this.backgroundWorker_刷新云备份.IsBusy)
            {
                int_进度++;
                if (int_进度 >= 80)
                {
                    int_进度 = 30;
                }
                frm_进度条.AddValue(100, int_进度);
                Thread.Sleep(200);
                Application.DoEvents();
            }
            frm_进度条.Close();
            frm_进度条 = null;
            // Rebinds the grid to _dt_云备份列表 and shows _str_RefreshErr only when it is non-empty.
            this.dgv_备份到云.DataSource = this._dt_云备份列表;
            if (this._str_RefreshErr != "")
            {
                MessageBox.Show(this._str_RefreshErr);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_刷新云备份_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_备份到云_Click(object sender, EventArgs e)
        {
            string str_帐套文件;
            Frm_进度条 frm_进度条;
            int int_进度;
            if (this.backgroundWorker_备份到云.IsBusy)
            {
                return;
            }
            // Needs a non-empty database list and a selection. The account file path is the
            // folder, plus the combo text, plus a suffix from the string table.
            if (this.cb_数据库_备份到云.Items.Count < 1)
            {
                return;
            }
            if (this.cb_数据库_备份到云.SelectedIndex < 0)
            {
                return;
            }
            str_帐套文件 = this._DBPath + this.cb_数据库_备份到云.Text + global_Set.字符串表[439];
            if (!File.Exists(str_帐套文件))
            {
                MessageBox.Show(global_Set.字符串表[737] + str_帐套文件);
                return;
            }
            if (MessageBox.Show(global_Set.字符串表[739], global_Set.字符串表[299], MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            frm_进度条 = new Frm_进度条();
            frm_进度条._str_标题 = global_Set.字符串表[738];
            frm_进度条.Show();
            // The send error is reset before the worker starts so the check afterwards reflects
            // only this run; an empty string is reported as success.
            this._str_SendErr = "";
            this.backgroundWorker_备份到云.RunWorkerAsync(str_帐套文件);
            int_进度 = 0;
            while (this.backgroundWorker_备份到云.IsBusy)
            {
                int_进度++;
                if (int_进度 >= 80)
                {
                    int_进度 = 30;
                }
                frm_进度条.AddValue(100, int_进度);
                Thread.Sleep(200);
                Application.DoEvents();
            }
            frm_进度条.Close();
            frm_进度条 = null;
            if (this._str_SendErr != "")
            {
                MessageBox.Show(this._str_SendErr);
            }
            else
            {
                MessageBox.Show(global_Set.字符串表[741]);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            string text1 = (string) e.Argument;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_从云还原_Click(object sender, EventArgs e)
        {
            int num1;
            string str_解压文件;
            string str_帐套文件;
            string str_压缩文件;
            string str_命令;
            string str_错误信息;
            Frm_进度条 frm_进度条;
            int int_进度;
            if (this.dgv_备份到云.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_备份到云.SelectedRows.Count < 1)
            {
                return;
            }
            // The current row's value in the column named by the string table must be at least 1;
            // zero or a negative value aborts with a message. Convert.ToInt32 turns a null cell
            // into 0.
            num1 = Convert.ToInt32(this.dgv_备份到云.CurrentRow.Cells[global_Set.字符串表[36]].Value);
            if (num1 < 1)
            {
                MessageBox.Show(global_Set.字符串表[725]);
                return;
            }
            if (MessageBox.Show(global_Set.字符串表[734], global_Set.字符串表[730], MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            str_帐套文件 = this._DBPath + this.cb_数据库_备份还原.Text + global_Set.字符串表[439];
            str_压缩文件 = Application.StartupPath + global_Set.字符串表[523];
            str_解压文件 = Application.StartupPath + global_Set.字符串表[318];
            // Deletes any leftover archive before the download so an old file is not unpacked in
            // its place.
            if (File.Exists(str_压缩文件))
            {
                File.Delete(str_压缩文件);
            }
            frm_进度条 = new Frm_进度条();
            frm_进度条._str_标题 = global_Set.字符串表[723];
            frm_进度条.Show();
            this._str_ReceiveErr = "";
            this.backgroundWorker_从云还原.RunWorkerAsync(str_压缩文件);
            int_进度 = 0;
            while (this.backgroundWorker_从云还原.IsBusy)
            {
                int_进度++;
                if (int_进度 >= 80)
                {
                    int_进度 = 30;
                }
                frm_进度条.AddValue(100, int_进度);
                Thread.Sleep(200);
                Application.DoEvents();
            }
            frm_进度条.Close();
            frm_进度条 = null;
            // Unpacks the archive by passing a string-table command prefix plus the archive path
            // to RunCmd. Success is judged only by whether the extracted file exists afterwards.
            str_命令 = global_Set.字符串表[524] + str_压缩文件;
            this.RunCmd(str_命令);
            if (!File.Exists(str_解压文件))
            {
                MessageBox.Show(global_Set.字符串表[733]);
                return;
            }
            // Restores the account file from the extracted copy; on error the handler returns and
            // the extracted file is left in place.
            str_错误信息 = DBCommonObject.RecoverAccess(str_解压文件, str_帐套文件);
            if (str_错误信息 != "")
            {
                MessageBox.Show(global_Set.字符串表[704] + str_错误信息);
                return;
            }
            if (File.Exists(str_解压文件))
            {
                File.Delete(str_解压文件);
            }
            // Compares file names without extensions. When the restored database is the one named
            // in global_Set.sIniDataBase, the process is killed after the message, so nothing else
            // runs.
            if (Path.GetFileNameWithoutExtension(global_Set.sIniDataBase) == Path.GetFileNameWithoutExtension(this.cb_数据库_备份还原.Text))
            {
                MessageBox.Show(global_Set.字符串表[724]);
                Process.GetCurrentProcess().Kill();
            }
            else
            {
                MessageBox.Show(global_Set.字符串表[729]);
            }
        }

        /// <summary>
        /// Copies the helper executable only when the target is missing and the source exists, so
        /// an existing target is never overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Copy_RarExe()
        {
            string str_源文件;
            string str_目标文件;
            str_源文件 = Application.StartupPath + global_Set.字符串表[526];
            str_目标文件 = Application.StartupPath + global_Set.字符串表[527];
            if (File.Exists(str_目标文件))
            {
                return;
            }
            if (File.Exists(str_源文件))
            {
                File.Copy(str_源文件, str_目标文件, true);
            }
        }

        /// <summary>
        /// Starts a windowless child process with all three standard streams redirected and writes
        /// one string-table line to its input. It then reads the output until the stream ends and
        /// returns that text, which the restore handler ignores.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string RunCmd(string command)
        {
            this.Copy_RarExe();
            Process process = new Process();
            process.StartInfo.FileName = global_Set.字符串表[38];
            process.StartInfo.Arguments = global_Set.字符串表[726] + command;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.Start();
            process.StandardInput.WriteLine(global_Set.字符串表[732]);
            return process.StandardOutput.ReadToEnd();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_从云还原_DoWork(object sender, DoWorkEventArgs e)
        {
        }
    }
}
