/*
 * Handles the buttons of the database management form that work with removable drives and backup
 * files. It fills the drive list, deletes a selected backup, opens the backup folder and switches
 * the configured 帐套. It also copies a database .mdb file to or from a drive. The copy handlers
 * build _SourcePath and _TargetPath from _DBPath, the chosen drive and the chosen database name,
 * start a BackgroundWorker, then loop on the UI thread until _isShow turns false and read the
 * outcome from _is备份还原成功. Backup and restore first refresh the drive list by clicking btn_刷新U盘列表
 * in code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Threading;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        #region 公共方法

        #region U盘操作方法
        /// <summary>
        /// Rebuilds cb_U盘列表 from the drives reported right now, keeping the earlier selection when
        /// that drive is still listed.
        /// </summary>
        private void btn_刷新U盘列表_Click(object sender, EventArgs e)
        {
            //记住当前选中的U盘
            string selectedDrive = (string)cb_U盘列表.SelectedItem;

            //清空列表
            cb_U盘列表.Items.Clear();

            DriveInfo[] drives = DriveInfo.GetDrives();
            // A drive is listed when Windows reports it as removable or when its name, such as
            // "E:\", is in _list_U盘列表, so a fixed drive can still be offered if it is recorded
            // there.
            for (int i = 0; i < drives.Length; i++)
            {
                DriveInfo driver = drives[i];
                //判断是否有存储卡，或者是已记录的U盘
                if (driver.DriveType == DriveType.Removable || _list_U盘列表.Contains(driver.Name))
                {
                    cb_U盘列表.Items.Add(driver.Name);
                }
            }
            // If the old name is gone or was null, SelectedIndex stays at -1, and the next check
            // then falls back to the first entry.
            cb_U盘列表.SelectedItem = selectedDrive;

            //没有选中项时显示第一项
            if (cb_U盘列表.Items.Count > 0 && cb_U盘列表.SelectedIndex < 0)
            {
                cb_U盘列表.SelectedIndex = 0;
            }
            // With no drive listed the icon is cleared; otherwise a blank 32×32 bitmap is shown.
            if (cb_U盘列表.Items.Count < 1)
            {
                image_U盘.Image = null;
                return;
            }
            image_U盘.Image = new Bitmap(32, 32);
        }
        #endregion

        #endregion

        #region 窗口按钮操作

        /// <summary>
        /// 删除备份
        /// </summary>
        private void btn_删除备份_Click(object sender, EventArgs e)
        {
            // Both guards return without a message when the grid is empty or has no selected row.
            if (dgv_所有备份.Rows.Count < 1)
            {
                return;
            }
            if (dgv_所有备份.SelectedRows.Count < 1)
            {
                return;
            }
            //得到当前行
            string fileName = dgv_所有备份.CurrentRow.Cells[文件名.Name].Value.ToString();
            if (MessageBox.Show(@"是否要删除所有选中的数据库备份？", @"警告！", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The file name from the current row is resolved against _BackUpPath, and Refresh_所有备份
            // reloads the grid only when that file existed and was deleted.
            string filePath = Path.Combine(_BackUpPath, fileName);
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
                Refresh_所有备份();
            }
        }

        #region 打开备份目录
        /// <summary>
        /// 打开备份目录
        /// </summary>
        private void btn_打开备份目录_Click(object sender, EventArgs e)
        {
            // Process.Start with a folder path opens that folder in the shell's file browser.
            Process.Start(_BackUpPath);
        }
        #endregion

        #region 设置当前选中数据库文件名为全局数据库
        /// <summary>
        /// 设置当前选中数据库文件名为全局数据库
        /// </summary>
        private void btn_设为当前帐套_Click(object sender, EventArgs e)
        {
            if (dgv_帐套.Rows.Count < 1)
            {
                return;
            }
            if (dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }
            // Nothing happens when the selected 帐套 already matches global_Set.sIniDataBase.
            if (global_Set.sIniDataBase == dgv_帐套.SelectedRows[0].Cells[帐套名称.Name].Value.ToString())
            {
                return;
            }
            if (MessageBox.Show(@"帐套切换成功后，立刻退出程序？", @"提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The new name is stored in global_Set before SaveIni writes it; when SaveIni returns
            // false the handler shows a message and returns without exiting.
            global_Set.sIniDataBase = dgv_帐套.SelectedRows[0].Cells[帐套名称.Name].Value.ToString();
            if (!global_Set.SaveIni())
            {
                MessageBox.Show(@"你选择的就是当前的帐套！");
                return;
            }
            //调用退出
            MessageBox.Show(@"切换成功！程序即将退出，请现在重新启动！");
            // Killing the process ends it at once, skipping the normal form closing steps, so the
            // new 帐套 is used only on the next start.
            Process.GetCurrentProcess().Kill();
        }
        #endregion

        #region 数据备份到U盘
        private void btn_一键备份_Click(object sender, EventArgs e)
        {
            //刷新U盘列表里的所有驱动器
            btn_刷新U盘列表.PerformClick();

            // These guards return without a message when no database or no drive is available or
            // selected.
            if (cb_数据库_U盘备份还原.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (cb_U盘列表.Items.Count < 1)
            {
                return;
            }
            if (cb_U盘列表.SelectedIndex < 0)
            {
                return;
            }

            //源文件
            _SourcePath = _DBPath + cb_数据库_U盘备份还原.SelectedItem + ".mdb";

            //目标文件:U盘列表.选中项/'数据库名'.mdb
            _TargetPath = cb_U盘列表.SelectedItem.ToString() + cb_数据库_U盘备份还原.SelectedItem + ".mdb";

            //目标文件已经存在
            if (File.Exists(_TargetPath))
            {
                // Both branches ask for confirmation, and Cancel stops before any progress window
                // or worker is created.
                if (MessageBox.Show("U盘里面已存在相同文件，是否覆盖？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                if (MessageBox.Show("备份数据就用U盘中数据将丢失，是否继续？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            //显示进度条
            _isShow = true;
            Frm_进度条 sp = new Frm_进度条();
            sp._str_标题 = "正在备份数据库……";
            sp.Show();

            // The worker is started without an argument; the paths stay in the shared fields set
            // above.
            backgroundWorker_U盘备份.RunWorkerAsync();

            int i = 0;
            // The loop keeps this handler on the UI thread, sleeping 100 ms per pass while i runs
            // 1 to 29 and then 0, so the bar cycles about every 3 seconds; it ends only when
            // _isShow is set to false elsewhere.
            while (_isShow)
            {
                Thread.Sleep(100);
                i++;
                if (i >= 30)
                {
                    i = 0;
                }
                sp.AddValue(30, i);
                sp.Refresh();
            }

            sp.Close();
            sp = null;

            // _is备份还原成功 is read only after the loop has ended and the progress form is closed.
            if (_is备份还原成功)
            {
                MessageBox.Show("备份成功！");
                return;
            }
            MessageBox.Show("备份失败！");
        }
        #endregion

        #region 数据从U盘还原
        private void btn_一键还原_Click(object sender, EventArgs e)
        {
            //刷新
            btn_刷新U盘列表.PerformClick();

            if (cb_数据库_U盘备份还原.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (cb_U盘列表.Items.Count < 1)
            {
                return;
            }
            if (cb_U盘列表.SelectedIndex < 0)
            {
                return;
            }

            //源文件:U盘列表.选中项/'数据库名'.mdb
            _SourcePath = cb_U盘列表.SelectedItem.ToString() + cb_数据库_U盘备份还原.SelectedItem + ".mdb";
            //目标文件
            _TargetPath = _DBPath + cb_数据库_U盘备份还原.SelectedItem + ".mdb";

            //源文件不存在
            if (!File.Exists(_SourcePath))
            {
                // Restore stops here if the drive has no file named after the chosen database.
                MessageBox.Show(@"U盘里不存在文件" + _SourcePath + @",请在U盘中备份该文件并重新选择！");
                return;
            }

            // This overwrite prompt is shown whether or not the target file already exists.
            if (MessageBox.Show("根目录已存在相同文件，是否覆盖？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            //显示进度条
            _isShow = true;
            Frm_进度条 sp = new Frm_进度条();
            sp._str_标题 = "正在还原数据库……";
            sp.Show();

            backgroundWorker_U盘还原.RunWorkerAsync();

            int i = 0;
            while (_isShow)
            {
                Thread.Sleep(100);
                i++;
                if (i >= 30)
                {
                    i = 0;
                }
                sp.AddValue(30, i);
                sp.Refresh();
            }

            sp.Close();
            sp = null;

            if (!_is备份还原成功)
            {
                MessageBox.Show("还原失败！");
                return;
            }
            //还原的是当前帐套数据库时，需要退出程序
            if (global_Set.sIniDataBase != cb_数据库_U盘备份还原.SelectedItem.ToString())
            {
                // When the restored database is not the current 帐套, the program keeps running;
                // restoring the current one ends the process so the next start uses the restored
                // file.
                MessageBox.Show("还原成功！");
                return;
            }
            MessageBox.Show("还原成功！程序即将退出，请现在重新启动！");
            Process.GetCurrentProcess().Kill();
        }
        #endregion

        #region 手工还原
        /// <summary>
        /// 手工还原U盘
        /// </summary>
        private void btn_手工还原_U盘_Click(object sender, EventArgs e)
        {
            //刷新
            btn_刷新U盘列表.PerformClick();

            if (cb_数据库_U盘备份还原.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (cb_U盘列表.Items.Count < 1)
            {
                return;
            }
            if (cb_U盘列表.SelectedIndex < 0)
            {
                return;
            }

            // The dialog opens at the selected drive root and lists only .mdb files; the chosen
            // file, whatever its name, becomes the source for the selected database's path under
            // _DBPath.
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.InitialDirectory = (string)cb_U盘列表.SelectedItem;
            openDialog.Filter = "数据库文件|*.mdb";
            openDialog.FilterIndex = 1;
            openDialog.RestoreDirectory = false;

            if (openDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            //源文件
            _SourcePath = openDialog.FileName;
            //目标文件
            _TargetPath = _DBPath + cb_数据库_U盘备份还原.SelectedItem + ".mdb";

            //源文件不存在
            if (!File.Exists(_SourcePath))
            {
                MessageBox.Show(@"U盘里不存在文件" + _SourcePath + @",请在U盘中备份该文件并重新选择！");
                return;
            }

            if (MessageBox.Show("根目录已存在相同文件，是否覆盖？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            //显示进度条
            _isShow = true;
            Frm_进度条 sp = new Frm_进度条();
            sp._str_标题 = "正在还原数据库……";
            sp.Show();

            // This is the same worker as the automatic restore, so the only difference between the
            // two paths is how _SourcePath was chosen.
            backgroundWorker_U盘还原.RunWorkerAsync();

            //显示处理进度条
            int i = 0;
            // Same polling loop as in backup: 100 ms per pass, the counter wraps after 29, and it
            // exits once _isShow is false.
            while (_isShow)
            {
                Thread.Sleep(100);
                i++;
                if (i >= 30)
                {
                    i = 0;
                }
                sp.AddValue(30, i);
                sp.Refresh();
            }

            sp.Close();
            sp = null;

            if (!_is备份还原成功)
            {
                MessageBox.Show("手工还原失败！");
                return;
            }
            //还原的是当前帐套数据库时，需要退出程序
            if (global_Set.sIniDataBase != cb_数据库_U盘备份还原.SelectedItem.ToString())
            {
                // As with the automatic restore, only a restore of the current 帐套 ends the
                // process.
                MessageBox.Show("手工还原成功！");
                return;
            }
            MessageBox.Show("手工还原成功！程序即将退出，请现在重新启动！");
            Process.GetCurrentProcess().Kill();
        }
        #endregion

        #region 数据库选择改变
        /// <summary>
        /// Changing the selected database reloads the backup grid through Refresh_所有备份.
        /// </summary>
        private void cb_数据库_SelectedIndexChanged(object sender, EventArgs e)
        {
            //刷新所有备份
            Refresh_所有备份();
        }
        #endregion
        #endregion

    }
}
