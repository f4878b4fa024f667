/*
 * Borderless panel that downloads a guide file into a folder under the application start path,
 * opens it through the shell, opens a web page, and keeps a show-at-login setting. Load attaches
 * the shared WebClient's progress and completion events and restores the checkbox from the stored
 * setting. The download click starts an asynchronous download and busyIng locks the buttons;
 * progress rewrites the download button's text, and completion restores it and unlocks the
 * buttons. setBtnStatus enables the open button only while the guide file exists on disk.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Net;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Frame;

namespace MainSpace
{
    public partial class Frm_透明窗口控件 : Form
    {
        /// <summary>
        /// One client is reused for every download; its events are attached once, in the Load
        /// handler.
        /// </summary>
        WebClient _webClient;
        string _teacPath;
        /// <summary>
        /// Page address cached after the first lookup; empty means it has not been fetched yet.
        /// </summary>
        string url_软件教程;

        public Frm_透明窗口控件()
        {
            this._webClient = new WebClient();
            // Folder that receives the download; setBtnStatus and the open button check the same
            // file name under it.
            this._teacPath = global_Set.AppStartPath + "\\Data\\norvalor\\软件教程";
            url_软件教程 = "";
            InitializeComponent();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_透明窗口控件_Load(object sender, EventArgs e)
        {
            this.chk_登录显示.Select();
            this._webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
            this._webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
            // Any stored value other than "False", including the default "True" used when nothing
            // is stored, ticks the box.
            if (CommonX.LoadReg("Norvalor_Setup", "TelmeTor", "LoginDisPlay", "True") != "False")
            {
                this.chk_登录显示.Checked = true;
            }
            else
            {
                this.chk_登录显示.Checked = false;
            }
            setBtnStatus();
        }

        void setBtnStatus()
        {
            this.btn_打开教程1.Enabled = File.Exists(this._teacPath + "\\白竹营销操作指南-加强版.scu");
        }

        private void btn_下载1_Click(object sender, EventArgs e)
        {
            string usl = "";
            string buttonStr = btn_下载1.Text;
            // The button text doubles as state: during a download it reads "已下载N%", so a click
            // then returns here without starting a second download.
            if (buttonStr != "下载")
            {
                return;
            }
            usl = WebService_API.Get_DownLoadURL("");
            // An empty address from the web service starts nothing and changes nothing on screen.
            if (usl == "")
            {
                return;
            }
            // The file name is joined to the returned base address as plain text, with no
            // separator added.
            usl = usl + "DOWNLOAD_FILE_NAME";
            if (_webClient.IsBusy)
            {
                _webClient.CancelAsync();
            }
            _webClient.DownloadFileAsync(new Uri(usl), this._teacPath + "\\白竹营销操作指南-加强版.scu");
            busyIng(true);
        }

        private void busyIng(bool isBusy)
        {
            this.btn_停止下载.Visible = isBusy;
            this.btn_打开教程1.Enabled = !isBusy;
            this.btn_Close.Enabled = !isBusy;
        }

        void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // At 42 percent the button reads "已下载42%", which also blocks new downloads through the
            // text check in the download click handler.
            this.btn_下载1.Text = "已下载" + e.ProgressPercentage.ToString() + "%";
        }

        void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)//下载完成时事件
        {
            // A cancelled download leaves the open button disabled; any other outcome enables it,
            // whether or not an error was reported.
            if (e.Cancelled)
            {
                this.btn_打开教程1.Enabled = false;
            }
            else
            {
                this.btn_打开教程1.Enabled = true;
                if (e.Error != null)
                {
                    MessageBox.Show("不知道为什么，解压失败了!");
                }
            }
            // Restoring this exact text is what lets the download button start a new download
            // again.
            this.btn_下载1.Text = "下载";
            busyIng(false);
        }

        private void btn_停止下载_Click(object sender, EventArgs e)
        {
            _webClient.CancelAsync();
            _webClient.Dispose();
            // The open button ends up enabled only if a file already exists at the target path.
            setBtnStatus();
        }

        private void btn_打开教程1_Click(object sender, EventArgs e)
        {
            if (!File.Exists(this._teacPath + "\\白竹营销操作指南-加强版.scu"))
            {
                MessageBox.Show("找不到文件！");
                return;
            }
            try
            {
                Process.Start(this._teacPath + "\\白竹营销操作指南-加强版.scu");
            }
            catch
            {
                MessageBox.Show("需要安装上传夹工具才能打开SCU文件！");
            }
        }

        private void btn_打开教程2_Click(object sender, EventArgs e)
        {
            string message, url;
            DateTime time;
            // For the two source values checked in do_跳转到baizhu营销联系方式, that page opens instead and
            // this handler stops.
            if (do_跳转到baizhu营销联系方式())
            {
                return;
            }
            // The address is fetched at most once per form instance while the result is non-empty;
            // later clicks reuse it.
            if (string.IsNullOrEmpty(url_软件教程))
            {
                message = "";
                url = "";
                time = DateTime.MinValue;
                WebService_API.getXuanChuan(ref message, ref url, ref time, "广告调用的");
                url_软件教程 = url;
            }

            try
            {
                Uri uri_软件教程;
                // Only absolute http or https addresses go to the shell; anything else, including
                // an empty result, opens the fallback page in Internet Explorer.
                if (Uri.TryCreate(url_软件教程, UriKind.Absolute, out uri_软件教程)
                    && (uri_软件教程.Scheme == Uri.UriSchemeHttp || uri_软件教程.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(uri_软件教程.AbsoluteUri);
                }
                else
                {
                    Process.Start("iexplore", "http://www.vendor.example/");
                }
            }
            catch
            {
                Process.Start("iexplore", "http://www.vendor.example/");
            }
        }

        /// <summary>
        /// Returns true only for the two listed global_Set.sSoftSource values, after opening a
        /// fixed page through the shell or, if that throws, Internet Explorer; other sources open
        /// nothing and return false.
        /// </summary>
        public static bool do_跳转到baizhu营销联系方式()
        {
            string fileUrl;
            if (global_Set.sSoftSource == "NorvaLorWlzb_Y" || global_Set.sSoftSource == "NorvaLorWlzb_N")
            {
                fileUrl = "http://vendor.example/users/1000001/user_campaigns";
            }
            else
            {
                return false;
            }
            try
            {
                Process.Start(fileUrl);
            }
            catch
            {
                Process.Start("iexplore", fileUrl);
            }
            return true;
        }

        void rar_x(string rarFileName)
        {
            // Runs WinRAR hidden in the guide folder with the "x" command on the given archive; a
            // start failure is shown in a message box.
            ProcessStartInfo p = new ProcessStartInfo("WinRAR.exe");
            p.WorkingDirectory = _teacPath;
            p.WindowStyle = ProcessWindowStyle.Hidden;
            p.Arguments = "x " + rarFileName;
            try
            {
                Process.Start(p);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void chk_登录显示_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the same setting read in Load; setting Checked there fires this handler
            // whenever the value changes, writing it back unchanged.
            if (this.chk_登录显示.Checked)
            {
                CommonX.SaveReg("Norvalor_Setup", "TelmeTor", "LoginDisPlay", "True");
            }
            else
            {
                CommonX.SaveReg("Norvalor_Setup", "TelmeTor", "LoginDisPlay", "False");
            }
        }
    }
}
