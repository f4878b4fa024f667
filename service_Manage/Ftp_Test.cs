/*
 * A Windows Forms test screen that uploads one local file to an FTP folder, lists a remote
 * folder's files and downloads a selected one. Each action button reads the server address, user,
 * password and remote path from the text boxes. It then builds a new FtpManage into the shared
 * ftpManage field and passes it the matching BackgroundWorker by ref. Both workers' progress
 * events drive the same progress bar and percentage label. Their completion events read
 * ftpManage._return_Err, treating an empty string as success.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace service_Manage
{
    public partial class Ftp_Test : Form
    {
        /// <summary>
        /// Shared by all handlers and replaced on every upload, list or download click, so a
        /// completion handler reads the error text of the most recently created instance.
        /// </summary>
        private FtpManage ftpManage;

        public Ftp_Test()
        {
            InitializeComponent();
        }

        private void Ftp_Test_Load(object sender, EventArgs e)
        {

        }

        private void btn_选择文件_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = "C:";
            // FilterIndex is 1-based, so 2 preselects the *.doc entry.
            openFileDialog.Filter = "文本文件(*.rar)|*.rar|文本文件(*.doc)|*.doc";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                 txt_上传_本地文件全路径.Text = openFileDialog.FileName;
        }

        private void btn_上传_Click(object sender, EventArgs e)
        {
            string FilePath, FileName;
            // Stops before any FtpManage is built when the trimmed path names no existing file.
            if (File.Exists(txt_上传_本地文件全路径.Text.Trim()) == false)
            {
                MessageBox.Show("本地文件不存在，请重新选择文件。");
                return;
            }

            ftpManage = new FtpManage(txt_服务器IP.Text.Trim(), txt_user.Text, txt_password.Text);
            // Splits at the last backslash: "C:\data\a.rar" gives FileName "a.rar" and FilePath
            // "C:\data". The same name is passed again as the remote file name.
            FileName = txt_上传_本地文件全路径.Text.Substring(txt_上传_本地文件全路径.Text.LastIndexOf(@"\") + 1);
            FilePath = txt_上传_本地文件全路径.Text.Substring(0, txt_上传_本地文件全路径.Text.LastIndexOf(@"\"));
            ftpManage.Do_上传(FilePath, FileName, txt_ftpPath.Text, FileName, ref backgroundWorker_上传);
        }

        private void backgroundWorker_上传_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage goes straight into Value, so reported figures must stay inside
            // the bar's range, 0 to 100 by default.
            progressBar_进度.Value = e.ProgressPercentage;
            lb_上传完成进度.Text = "已完成 " + progressBar_进度.Value.ToString() + " %";
        }

        private void backgroundWorker_上传_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (ftpManage._return_Err == "")
                MessageBox.Show("文件已上传成功。");
            else
                MessageBox.Show(ftpManage._return_Err);
        }

        private void btn_取消上传_Click(object sender, EventArgs e)
        {
            // Only raises the cancellation request; stopping depends on the work running on that
            // worker checking it.
            backgroundWorker_上传.CancelAsync();
        }


        private void btn_获取备份列表_Click(object sender, EventArgs e)
        {
            string Err_Info;
            string[] FilesList;
            ftpManage = new FtpManage(txt_服务器IP.Text.Trim(), txt_user.Text, txt_password.Text);
            FilesList = null;
            // FilesList starts as null and is filled through ref. On error a message is shown, but
            // whatever came back is still bound to the list.
            Err_Info = ftpManage.Do_获取服务器文件列表(txt_ftpPath.Text, false, ref FilesList);
            if (Err_Info != "")
            {
                MessageBox.Show("获取文件列表失败：" + Err_Info);
            }

            list_Files.DataSource = FilesList;
        }

        private void btn_下载_Click(object sender, EventArgs e)
        {
            string FileName, remoteFile, localFile;
            // Nothing happens when no entry is selected or the selected entry's text is empty.
            if (list_Files.SelectedIndex < 0)
                return;
            FileName = list_Files.Items[list_Files.SelectedIndex].ToString()  ;
            if (FileName == "")
                return;

            ftpManage = new FtpManage(txt_服务器IP.Text.Trim(), txt_user.Text, txt_password.Text);

            remoteFile = FileName;
            // The text box value is passed as is, and the selected entry name is used for both
            // name arguments.
            localFile = txt_下载_本地存放位置.Text;
            ftpManage.Do_下载(localFile, remoteFile, txt_ftpPath.Text, FileName, ref backgroundWorker_下载);
        }

        private void backgroundWorker_下载_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar_进度.Value = e.ProgressPercentage;
            lb_上传完成进度.Text = "已完成 " + progressBar_进度.Value.ToString() + " %";
        }

        private void backgroundWorker_下载_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (ftpManage._return_Err == "")
                MessageBox.Show("文件已下载成功。");
            else
                MessageBox.Show(ftpManage._return_Err);
        }

        private void btn_取消下载_Click(object sender, EventArgs e)
        {
            backgroundWorker_下载.CancelAsync();
        }

    }
}
