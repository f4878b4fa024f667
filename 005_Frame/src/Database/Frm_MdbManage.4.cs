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
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_备份_DoWork(object sender, DoWorkEventArgs e)
        {
            string text1;
            // The flag is cleared first, so only an empty result string from the helper marks
            // success; _isShow is set false on every path, which ends the caller's wait.
            this._is备份还原成功 = false;
            text1 = DBCommonObject.BackupAccess(this._SourcePath, this._TargetPath);
            if (text1 == "")
            {
                this._is备份还原成功 = true;
            }
            this._isShow = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_还原_DoWork(object sender, DoWorkEventArgs e)
        {
            string text1;
            this._is备份还原成功 = false;
            text1 = DBCommonObject.RecoverAccess(this._SourcePath, this._TargetPath);
            if (text1 == "")
            {
                this._is备份还原成功 = true;
            }
            this._isShow = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
        {
            string[] textArray1;
            string text1;
            IntPtr ptr1;
            int num1;
            try
            {
                if (m.Msg == WM_DEVICECHANGE)
                {
                    ptr1 = m.WParam;
                    num1 = ptr1.ToInt32();
                    if (num1 == DBT_DEVICEARRIVAL)
                    {
                        textArray1 = Environment.GetLogicalDrives();
                        // Only the last entry of the logical drive list is taken as the new drive,
                        // which assumes the arrival got the highest letter.
                        text1 = textArray1[textArray1.Length - 1];
                        if (!this._list_U盘列表.Contains(text1))
                        {
                            this._list_U盘列表.Add(text1);
                        }
                        this.btn_刷新U盘列表.PerformClick();
                    }
                    else if (num1 == DBT_DEVICEREMOVECOMPLETE)
                    {
                        this.btn_刷新U盘列表.PerformClick();
                    }
                }
            }
            catch (Exception exception1)
            {
                // Rethrowing with only the message loses the original exception type and stack
                // trace.
                throw new Exception(exception1.Message);
            }
            // Every message, including device changes, still reaches the base handler after the
            // drive list is updated.
            base.WndProc(ref m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            Frm_进度条 条1;
            int num1;
            // A second click while a refresh is running is ignored, so only one worker run exists
            // at a time.
            if (this.backgroundWorker_刷新云备份.IsBusy)
            {
                return;
            }
            // The grid is cleared before the refresh so stale rows aren't shown while the worker
            // runs.
            this.dgv_备份到云.DataSource = "";
            条1 = new Frm_进度条();
            条1._str_标题 = global_Set.未知6[740];
            条1.Show();
            this.backgroundWorker_刷新云备份.RunWorkerAsync();
            num1 = 0;
            // Pumping messages here keeps the window responsive while the click handler waits; the
            // progress value climbs to 80 and then drops back to 30, so the bar keeps moving
            // without ever showing completion. Example: 29 steps at 200 ms reach 29, and step 80
            // resets to 30.
            while (this.backgroundWorker_刷新云备份.IsBusy)
            {
                num1++;
                if (num1 >= 80)
                {
                    num1 = 30;
                }
                条1.AddValue(100, num1);
                Thread.Sleep(200);
                Application.DoEvents();
            }
            条1.Close();
            条1 = null;
            this.dgv_备份到云.DataSource = this._dt_云备份列表;
            // The grid is rebound before the error is shown, so whatever list the worker left is
            // displayed even when it failed.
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
            string text1;
            Frm_进度条 条1;
            int num1;
            if (this.backgroundWorker_备份到云.IsBusy)
            {
                return;
            }
            if (this.cb_数据库_备份到云.Items.Count < 1)
            {
                return;
            }
            if (this.cb_数据库_备份到云.SelectedIndex < 0)
            {
                return;
            }
            // The file path is built from the folder, the selected name and a fixed suffix, and
            // the send only starts if that file exists.
            text1 = this._DBPath + this.cb_数据库_备份到云.Text + global_Set.未知6[439];
            if (!File.Exists(text1))
            {
                MessageBox.Show(global_Set.未知6[737] + text1);
                return;
            }
            if (MessageBox.Show(global_Set.未知6[739], global_Set.未知6[299], MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            条1 = new Frm_进度条();
            条1._str_标题 = global_Set.未知6[738];
            条1.Show();
            // The error text is reset before each send; an empty string after the worker finishes
            // counts as success.
            this._str_SendErr = "";
            this.backgroundWorker_备份到云.RunWorkerAsync(text1);
            num1 = 0;
            while (this.backgroundWorker_备份到云.IsBusy)
            {
                num1++;
                if (num1 >= 80)
                {
                    num1 = 30;
                }
                条1.AddValue(100, num1);
                Thread.Sleep(200);
                Application.DoEvents();
            }
            条1.Close();
            条1 = null;
            if (this._str_SendErr != "")
            {
                MessageBox.Show(this._str_SendErr);
            }
            else
            {
                MessageBox.Show(global_Set.未知6[741]);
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
            string text1;
            string text2;
            string text3;
            string text4;
            string text5;
            Frm_进度条 条1;
            int num2;
            if (this.dgv_备份到云.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_备份到云.SelectedRows.Count < 1)
            {
                return;
            }
            // The selected row's id column must hold a positive number; zero or negative is
            // rejected with a message before anything is downloaded.
            num1 = Convert.ToInt32(this.dgv_备份到云.CurrentRow.Cells[global_Set.未知6[36]].Value);
            if (num1 < 1)
            {
                MessageBox.Show(global_Set.未知6[725]);
                return;
            }
            if (MessageBox.Show(global_Set.未知6[734], global_Set.未知6[730], MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            text2 = this._DBPath + this.cb_数据库_备份还原.Text + global_Set.未知6[439];
            text3 = Application.StartupPath + global_Set.未知6[523];
            text1 = Application.StartupPath + global_Set.未知6[318];
            // Any leftover download from an earlier run is deleted first, so the later existence
            // check reflects only this run's output.
            if (File.Exists(text3))
            {
                File.Delete(text3);
            }
            条1 = new Frm_进度条();
            条1._str_标题 = global_Set.未知6[723];
            条1.Show();
            this._str_ReceiveErr = "";
            this.backgroundWorker_从云还原.RunWorkerAsync(text3);
            num2 = 0;
            while (this.backgroundWorker_从云还原.IsBusy)
            {
                num2++;
                if (num2 >= 80)
                {
                    num2 = 30;
                }
                条1.AddValue(100, num2);
                Thread.Sleep(200);
                Application.DoEvents();
            }
            条1.Close();
            条1 = null;
            // Unpacking runs synchronously on the UI thread after the download worker has
            // finished, and RunCmd blocks until the child process closes its output.
            text4 = global_Set.未知6[524] + text3;
            this.RunCmd(text4);
            // Only the unpacked file's presence is checked; when it is missing, the selected
            // database is left untouched.
            if (!File.Exists(text1))
            {
                MessageBox.Show(global_Set.未知6[733]);
                return;
            }
            text5 = DBCommonObject.RecoverAccess(text1, text2);
            if (text5 != "")
            {
                MessageBox.Show(global_Set.未知6[704] + text5);
                return;
            }
            // The unpacked copy is deleted only after a successful restore, so a failed restore
            // leaves it in place for inspection.
            if (File.Exists(text1))
            {
                File.Delete(text1);
            }
            // Restoring the database the application is currently using ends the process after the
            // message, so the restored file is opened fresh on the next start.
            if (Path.GetFileNameWithoutExtension(global_Set.sIniDataBase) == Path.GetFileNameWithoutExtension(this.cb_数据库_备份还原.Text))
            {
                MessageBox.Show(global_Set.未知6[724]);
                Process.GetCurrentProcess().Kill();
            }
            else
            {
                MessageBox.Show(global_Set.未知6[729]);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Copy_RarExe()
        {
            string text1;
            string text2;
            text1 = Application.StartupPath + global_Set.未知6[526];
            text2 = Application.StartupPath + global_Set.未知6[527];
            // An existing target copy is never overwritten; the source is copied only when the
            // target is absent and the source exists.
            if (File.Exists(text2))
            {
                return;
            }
            if (File.Exists(text1))
            {
                File.Copy(text1, text2, true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string RunCmd(string command)
        {
            this.Copy_RarExe();
            Process process1 = new Process();
            process1.StartInfo.FileName = global_Set.未知6[38];
            process1.StartInfo.Arguments = global_Set.未知6[726] + command;
            process1.StartInfo.UseShellExecute = false;
            process1.StartInfo.RedirectStandardInput = true;
            process1.StartInfo.RedirectStandardOutput = true;
            process1.StartInfo.RedirectStandardError = true;
            process1.StartInfo.CreateNoWindow = true;
            process1.Start();
            // One line is written to the child's input before its output is read to the end.
            process1.StandardInput.WriteLine(global_Set.未知6[732]);
            return process1.StandardOutput.ReadToEnd();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_从云还原_DoWork(object sender, DoWorkEventArgs e)
        {
        }
    }
}
