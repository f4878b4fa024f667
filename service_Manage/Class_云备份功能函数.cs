/*
 * Supports a cloud backup job by compressing a source into a password-protected archive with an
 * external Rar.EXE, uploading that archive to an FTP folder named after a card number, fetching
 * FTP login settings from a web service, and reporting backup statistics to a second web service.
 * Progress and errors go to a TextBox through CommonX and to the application log through SaveLog.
 * Both web service proxies are created once in the static constructor and shared by every call.
 * Each service call first installs a certification object built from global_Set.int_ServerRentID
 * and KeyManage.CreateKey. Failures are mostly reported as false, null or a non-empty message
 * string.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using service_Manage.com.norvovan.www;

namespace service_Manage
{
    public class Class_云备份功能函数
    {
        /// <summary>
        /// 压缩文件函数
        /// </summary>
        /// <param name="writeText">显示压缩控件Text</param>
        /// <param name="str_源文件">源文件路径</param>
        /// <param name="str_压缩文件存放目录">压缩文件存放目录</param>
        /// <param name="str_压缩文件名称">压缩文件名称</param>
        /// <param name="str_压缩密码">压缩密码</param>
        /// <returns>返回是否压缩成功</returns>
        public static bool Do_压缩文件(TextBox writeText, string str_源文件, string str_压缩文件存放目录, string str_压缩文件名称, string str_压缩密码)
        {
            CommonX.Write_显示信息_换行(writeText, "开始压缩文件");
            // The archiver must sit beside the executable; if it is missing, the method stops
            // before touching any existing archive.
            string RarEXE = Application.StartupPath + "\\Rar.EXE";
            if (!File.Exists(RarEXE))//检查压缩EXE是否存在
            {
                CommonX.Write_出错信息(writeText, "本地压缩文件无法创建", "系统压缩等初始化异常,系统压缩程序不存在:" + RarEXE);
                return false;
            }
            // Deleting the old archive first means a failed compression cannot leave a previous
            // archive at that path to be uploaded later.
            try//首先删除已有的压缩文件
            {
                // The path is joined by plain concatenation, so the directory must end with a
                // separator, e.g. "D:\bak\" plus "a.rar" gives "D:\bak\a.rar".
                string str1 = str_压缩文件存放目录 + str_压缩文件名称;
                if (File.Exists(str1))
                {
                    File.Delete(str1);
                }
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("删除压缩文件失败,原因：" + ex.Message, false);
                CommonX.Write_出错信息(writeText, "本地压缩文件无法创建", "系统尝试删除旧压缩文件时失败,以下是错误信息：");

                return false;
            }
            // myRar.RAR signals failure by returning false; an exception it throws is not caught
            // in this method.
            if (!myRar.RAR(str_源文件, str_压缩文件存放目录, str_压缩文件名称, str_压缩密码))//压缩文件
            {
                SaveLog.Write_App("压缩文件失败", false);
                CommonX.Write_出错信息(writeText, "压缩失败,无法连接或创建压缩文件", "压缩文件失败");
                return false;
            }
            CommonX.Write_显示信息(writeText, "成功");
            return true;
        }
        /// <summary>
        /// 上传文件的具体过程
        /// </summary>
        /// <param name="string_本地文件">本地文件路径</param>
        /// <param name="ftp_服务器IP">FTP服务器路径</param>
        /// <param name="ftp_账号">FTP账号</param>
        /// <param name="ftp_密码">FTP密码</param>
        /// <param name="ftp_文件名">已加密码的文件</param>
        /// <param name="ftp_相对文件夹名称">压缩文件要上传Ftp服务器的路径</param>
        /// <param name="user_卡号">软件卡户名</param>
        /// <param name="writeText">信息显示控件</param>
        /// <returns>返回是否上传成功</returns>
        public static bool Do_上传文件的过程(TextBox writeText, string string_本地文件, string ftp_服务器IP, string ftp_账号, string ftp_密码, string ftp_文件名, string ftp_相对文件夹名称, string user_卡号)
        {
            string ErrMessage;
            FtpManage ftp;
            ftp = new FtpManage(ftp_服务器IP, ftp_账号, ftp_密码);
            CommonX.Write_显示信息_换行(writeText, "开始上传数据文件");
            string FtpDirectory;
            //Ftp的路径为：Ftp共享的路径+卡号
            //检查并创建路径
            FtpDirectory = ftp.Do_检查并创建服务器指定文件夹(global_Set._ftpPath,user_卡号);

            // An empty string from the folder check means the folder exists or was created; any
            // other text is the FTP error.
            if (!string.Equals(FtpDirectory, ""))
            {
                string[] saa_Log = { "创建目录失败:" + FtpDirectory, " 卡号:", user_卡号, " 服务器:", ftp_服务器IP, " 账号:", ftp_账号, "。" };
                SaveLog.Write_App(string.Concat(saa_Log), false);
                CommonX.Write_出错信息(writeText, "本地压缩文件无法创建", FtpDirectory);
                CommonX.Write_显示信息(writeText, "无法创建目录");
                return false;
            }
            CommonX.Write_显示信息(writeText, "成功");
            CommonX.Write_显示信息(writeText, "已创建目录,开始上传");

            //开始FTP上传

            string path = string_本地文件.Substring(string_本地文件.LastIndexOf(@"\") + 1);//
            string file = string_本地文件.Substring(0, string_本地文件.LastIndexOf(@"\") + 1);
            // As with the folder check, an empty return means success and any other text is the
            // error shown and logged below.
            ErrMessage = ftp.Do_上传(file, path, ftp_相对文件夹名称, ftp_文件名);
            if (!string.Equals(ErrMessage, ""))
            {
                string[] saa_Log = { "上传文件失败,原因：" + ErrMessage, " 卡号:", user_卡号, " 服务器:", ftp_服务器IP, " 账号:", ftp_账号, "。" };
                SaveLog.Write_App(string.Concat(saa_Log), false);
                CommonX.Write_显示信息_换行(writeText, "上传失败:" + ErrMessage);
                return false;
            }
            CommonX.Write_显示信息_换行(writeText, "上传成功");
            return true;
        }
        /// <summary>
        /// 延时等待  10次，耗时1秒
        /// </summary>
        public static void do_延时()
        {
            // Ten 100 ms sleeps give roughly one second. DoEvents between them keeps a UI thread
            // processing messages while waiting.
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Runs once before the first static member is used, so all calls share these two proxy
        /// instances.
        /// </summary>
        static Class_云备份功能函数()
        {
            _myService = new service_Manage.com.norvovan.www.Service1();
            _myService_ServerRent = new service_Manage.com.norvovan.www.ServerRent.ServerRent();
        }
        /// <summary>
        /// 获取Ftp登录信息
        /// </summary>
        /// <param name="str_备份方案ID"></param>
        public static os_CloudServer GetFtp信息By_备份方案ID(string str_备份方案ID, ref string Err)
        {
            // Err is reset so that callers see an empty string on success.
            Err = "";
            try
            {
                int int_备份方案ID;
                // A non-numeric ID is rejected before it reaches the filter text; "12" becomes the
                // filter "and 备份方案ID=12".
                if (!int.TryParse(str_备份方案ID, out int_备份方案ID))
                {
                    Err = "备份方案ID无效";
                    return null;
                }
                com.norvovan.www.CertificationProxy CertificationProxyValue = new com.norvovan.www.CertificationProxy();
                // CardName is the server rent ID as text, and Key is derived from that same text
                // by KeyManage.
                CertificationProxyValue.CardName = global_Set.int_ServerRentID.ToString();
                CertificationProxyValue.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                _myService.CertificationProxyValue = CertificationProxyValue;
                os_CloudServer servers = _myService.Get_CloudServers("and 备份方案ID=" + int_备份方案ID.ToString(), ref Err);

                if (!string.Equals(Err, ""))
                {
                    // Service error text is rethrown so that it passes through the same catch,
                    // which rewrites authorization failures.
                    throw new Exception(Err);
                }
                return servers;
            }
            catch (Exception exception)
            {
                Err = exception.Message;
                // A message containing this authorization text is replaced with one telling the
                // user to send the system IP to the provider.
                if (exception.Message.Contains("找不到该授权码"))
                {
                    Err = "系统IP未在授权范围之内,请与服务商确认并将以下IP发送给服务商";
                }
            }
            // Reached only from the catch, so a null result always comes with a non-empty Err.
            return null;
        }
        /// <summary>
        /// 通过客户端使用者的卡号获取Ftp登录信息
        /// </summary>
        /// <param name="user_卡号"></param>
        public static os_CloudServer GetFtp信息By_卡号密码(string user_卡号, string user_密码, ref string Err)
        {
            Err = "";
            try
            {
                com.norvovan.www.CertificationProxy CertificationProxyValue = new com.norvovan.www.CertificationProxy();
                CertificationProxyValue.CardName = global_Set.int_ServerRentID.ToString();
                CertificationProxyValue.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                _myService.CertificationProxyValue = CertificationProxyValue;

                // The card number and password are passed to the service as given; the error
                // handling matches the backup-plan lookup.
                os_CloudServer servers = _myService.Get_UserCloudServers(user_卡号, user_密码, ref Err);

                if (!string.Equals(Err, ""))
                {
                    throw new Exception(Err);
                }
                return servers;
            }
            catch (Exception exception)
            {
                Err = exception.Message;
                if (exception.Message.Contains("找不到该授权码"))
                {
                    Err = "系统IP未在授权范围之内,请与服务商确认并将以下IP发送给服务商";
                }
            }
            return null;
        }


        /// <summary>
        /// Its CertificationProxyValue is replaced before every call made by the two FTP lookup
        /// methods.
        /// </summary>
        private static service_Manage.com.norvovan.www.Service1 _myService;

        private static service_Manage.com.norvovan.www.ServerRent.ServerRent _myService_ServerRent;

        public Class_云备份功能函数()
        {
        }

        /// <summary>
        /// do_上传云备份统计情况
        /// </summary>
        public static string do_上传云备份统计情况(int int_服务器ID, string db_数据库帐套名)
        {
            try
            {
                // The ServerRent service uses its own CertificationProxy type, filled the same way
                // as for the other service.
                service_Manage.com.norvovan.www.ServerRent.CertificationProxy CertificationProxyValue = new service_Manage.com.norvovan.www.ServerRent.CertificationProxy();
                CertificationProxyValue.CardName = global_Set.int_ServerRentID.ToString();
                CertificationProxyValue.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                _myService_ServerRent.CertificationProxyValue = CertificationProxyValue;
                _myService_ServerRent.UpdateDB_BackupInfo(int_服务器ID, db_数据库帐套名);
            }
            catch (Exception exception)
            {
                // The caller gets the exception message as the error, and an empty string when the
                // update completes.
                return exception.Message;
            }

            return "";
        }

    }
}
