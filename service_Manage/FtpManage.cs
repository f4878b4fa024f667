/*
 * Wraps FtpClient so a caller can upload, download, list, delete and create folders on one FTP
 * server whose address and login are fixed at construction. Every operation builds a new FtpClient
 * from those credentials. The short overloads run on the caller's thread and return the client's
 * message. The overloads taking a BackgroundWorker copy their arguments into shared fields, hook a
 * DoWork handler and start the worker. That handler later writes the result into _return_Err, so
 * the caller must wait for the worker to finish before reading it.
 */
using System.ComponentModel;
using System.Security.Cryptography;
using FileClient;

namespace service_Manage
{
    public class FtpManage
    {
        /// <summary>
        /// Login values reused for every FtpClient this instance creates.
        /// </summary>
        private string _ftpIP;
        private string _ftpUser;
        private string _ftpPassWord;

        /// <summary>
        /// Per-call paths live in fields because the DoWork handlers get no arguments of their own
        /// and read these when they run.
        /// </summary>
        private string _localPath;
        private string _localFileName;
        private string _ftpPath;
        private string _ftpFileName;
        
        
        /// <summary>
        /// Replaced by a new client on each upload call, so it only ever refers to the most recent
        /// one.
        /// </summary>
        private FtpClient client_上传;
        private FtpClient client_下载;


        private System.ComponentModel.BackgroundWorker _backgroundWorker_上传;
        private System.ComponentModel.BackgroundWorker _backgroundWorker_下载;
        /// <summary>
        /// After a synchronous call this equals the returned text; after a threaded call it keeps
        /// its previous value ("" after construction) until the DoWork handler finishes.
        /// </summary>
        public string _return_Err;//操作过程中的错误处理
        /// <summary>
        /// FtpManage 的构造方法
        /// </summary>
        /// <param name="serverIP">服务器IP</param>
        /// <param name="user">登陆用户名</param>
        /// <param name="passWord">登陆密码</param>
        public FtpManage(string serverIP, string user, string passWord)
        {
            
            _ftpIP = serverIP;
            _ftpUser = user;
            _ftpPassWord = passWord;

            _ftpPath= "";
            _ftpFileName="";
            _localPath = "";
            _localFileName = "";

            _return_Err = "";
        }

        /// <summary>
        /// 上传 不开启子线程
        /// </summary>
        /// <param name="localPath">本地文件路径</param>
        /// <param name="localFileName">本地文件名</param>
        /// <param name="ftpPath">ftp服务器文件路径</param>
        /// <param name="ftpFileName">ftp服务器文件名</param>
        /// <returns>返回处理结果:操作成功 说明成功，其他为 具体报错信息</returns>
        public string Do_上传(string localPath, string localFileName, string ftpPath , string ftpFileName)
        {
            _localPath = localPath;
            _localFileName = localFileName;
            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;

            // A fresh client per call, so nothing carries over from an earlier transfer.
            client_上传 = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);
            // The local path is joined by plain concatenation, so localPath must end with a
            // separator: "C:\data\" + "a.txt" gives "C:\data\a.txt", but "C:\data" gives
            // "C:\dataa.txt".
            _return_Err = client_上传.fileUpload(_localPath + _localFileName, _ftpPath, _ftpFileName);

           return _return_Err;
        }
        /// <summary>
        /// 上传 开启子线程   使用此方法以后，判断是否执行成功就需要判断是否执行结束
        /// </summary>
        /// <param name="localPath">本地文件路径</param>
        /// <param name="localFileName">本地文件名</param>
        /// <param name="ftpPath">ftp服务器文件路径</param>
        /// <param name="ftpFileName">ftp服务器文件名</param>
        /// <param name="backgroundWorker_上传"></param>
        /// <returns></returns>
        public string Do_上传(string localPath, string localFileName, string ftpPath, string ftpFileName, ref System.ComponentModel.BackgroundWorker backgroundWorker_上传)
        {
            // A null or busy worker is rejected with a message before any field is changed.
            if (backgroundWorker_上传 == null)
            {
                return "参数值:挂载在线程下的 backgroundWorker_上传 不能为空值!";
            }
            if (backgroundWorker_上传.IsBusy)
            {
                return "线程不空闲";
            }
            // Both flags are set first because BackgroundWorker throws on ReportProgress or
            // CancelAsync when they are false.
            backgroundWorker_上传.WorkerReportsProgress = true;
            backgroundWorker_上传.WorkerSupportsCancellation = true;
            // Removing before adding leaves exactly one subscription, so reusing the same worker
            // for a second upload does not run the transfer twice.
            backgroundWorker_上传.DoWork -= new DoWorkEventHandler(_backgroundWorker_上传_DoWork);
            backgroundWorker_上传.DoWork += new DoWorkEventHandler(_backgroundWorker_上传_DoWork);

           

            _localPath = localPath;
            _localFileName = localFileName;
            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;
            // Kept so the handler can hand this worker to the client.
            _backgroundWorker_上传 = backgroundWorker_上传;

            // The returned "" only means the worker started; success must be read from _return_Err
            // after completion.
            _backgroundWorker_上传.RunWorkerAsync();
            return "";
          
        }

        /// <summary>
        /// Runs on the worker's thread. e.Result is never set, so a RunWorkerCompleted handler sees
        /// no result there and must read _return_Err.
        /// </summary>
        private void _backgroundWorker_上传_DoWork(object sender, DoWorkEventArgs e)
        {
             client_上传 = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);
             client_上传.Set_BackgroundWorker(_backgroundWorker_上传);
             _return_Err = client_上传.fileUpload(_localPath + _localFileName, _ftpPath , _ftpFileName);
        }

        /// <summary>
        /// 下载 不开启子线程
        /// </summary>
        /// <param name="localPath">本地文件路径</param>
        /// <param name="localFileName">本地文件名</param>
        /// <param name="ftpPath">ftp服务器文件路径</param>
        /// <param name="ftpFileName">ftp服务器文件名</param>
        /// <returns>返回处理结果:操作成功 说明成功，其他为 具体报错信息</returns>
        public string Do_下载(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            _localPath = localPath;
            _localFileName = localFileName;
            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;

            client_下载 = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);
            // Unlike upload, the local folder and file name are passed separately to the client.
            _return_Err = client_下载.fileDownload(_localPath ,_localFileName, _ftpPath, _ftpFileName);

           return _return_Err;
        }
        /// <summary>
        /// 下载 开启子线程   使用此方法以后，判断是否执行成功就需要判断是否执行结束
        /// </summary>
        /// <param name="localPath">本地文件路径</param>
        /// <param name="localFileName">本地文件名</param>
        /// <param name="ftpPath">ftp服务器文件路径</param>
        /// <param name="ftpFileName">ftp服务器文件名</param>
        /// <param name="backgroundWorker_下载"></param>
        /// <returns></returns>
        public string Do_下载(string localPath, string localFileName, string ftpPath, string ftpFileName, ref System.ComponentModel.BackgroundWorker backgroundWorker_下载)
        {
            // Same guards as the threaded upload, with their own message text.
            if (backgroundWorker_下载 == null)
            {
                return "参数值:挂载在线程下的 backgroundWorker_下载 不能为空值!";
            }
            if (backgroundWorker_下载.IsBusy)
            {
                return "线程不空闲";
            }
            backgroundWorker_下载.WorkerReportsProgress = true;
            backgroundWorker_下载.WorkerSupportsCancellation = true;
            // Same single-subscription pattern as the upload handler.
            backgroundWorker_下载.DoWork -= new DoWorkEventHandler(_backgroundWorker_下载_DoWork);
            backgroundWorker_下载.DoWork += new DoWorkEventHandler(_backgroundWorker_下载_DoWork);

            _localPath = localPath;
            _localFileName = localFileName;
            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;
            _backgroundWorker_下载 = backgroundWorker_下载;

            _backgroundWorker_下载.RunWorkerAsync();
            return "";
        }
        /// <summary>
        /// Download counterpart of the upload handler. It reads whatever paths the last threaded
        /// download stored.
        /// </summary>
        private void _backgroundWorker_下载_DoWork(object sender, DoWorkEventArgs e)
        {
            client_下载 = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);
            client_下载.Set_BackgroundWorker(_backgroundWorker_下载);
            _return_Err = client_下载.fileDownload(_localPath, _localFileName, _ftpPath, _ftpFileName);
        }
        /// <summary>
        /// 获取服务器文件列表
        /// </summary>
        /// <param name="ftpPath">服务器目的路径</param>
        /// <param name="is_返回明细列表">是否返回明细列表</param>
        /// <param name="fileList">返回的文件列表(在 is_返回明细列表 = true 时才有示使用)</param>
        /// <returns></returns>
        public string Do_获取服务器文件列表(string ftpPath, bool is_返回明细列表, ref string[] fileList)
        {
            // The client fills fileList through its out parameter, and that array reaches the
            // caller through the ref parameter.
            FtpClient client = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);
            string str_Error = client.GetFileList(ftpPath, out fileList,  is_返回明细列表);

            if (str_Error != "")
            {
                return str_Error;
            }

            return "";
        }
        /// <summary>
        ///删除服务器指定文件
        /// </summary>
        /// <param name="ftpPath">服务器目的路径</param>
        /// <param name="ftpName">就是文件名</param>
        /// <returns></returns>
        public string Do_删除服务器指定文件(string ftpPath, string ftpName)
        {
            // Returns the client's error text, or "" when it reported none.
            FtpClient client = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);
            string str_Error = client.fileDelete(ftpPath, ftpName);

            if (str_Error != "")
            {
                return str_Error;
            }

            return "";
        }
        /// <summary>
        /// 检查并创建服务器指定文件夹
        /// </summary>
        /// <param name="ftpPath">服务器目的路径</param>
        /// <returns></returns>
        public string Do_检查并创建服务器指定文件夹(string ftpPath, string str_卡号)
        {
            // Creates the folder only if a plain (non-detailed) listing of ftpPath has no entry
            // exactly equal to str_卡号. The comparison is ordinal and case-sensitive, and a listing
            // error is returned before any creation is attempted.
            string[] fileList = null;
            FtpClient client = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);
            string str_Error = client.GetFileList(ftpPath, out fileList, false);

            if (str_Error != "")
            {
                return str_Error;
            }
            foreach (string ss in fileList)
            {
                if (ss == str_卡号)
                {
                    return "";
                }
            }
            // The path is concatenated without a separator, so ftpPath must end with "/":
            // "/cards/" + "1001" gives "/cards/1001".
            return client.MakeDir(ftpPath +  str_卡号);
        }
    }
}
