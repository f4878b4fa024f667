/*
 * Backs up SQL Server databases to the cloud. Each database is exported to a .bak file, zipped
 * with a password and uploaded by FTP to every server listed for it, and then the local files are
 * deleted. do_云备份 picks one of two paths. The rented-server path backs up every database listed
 * for the rent ID, using server lists fetched for backup plan IDs 1 to 10. The other path backs up
 * one database, finding its servers by card number and password. All progress and errors go to the
 * given TextBox, and every run reuses the same cloud.bak and cloud.zip names in
 * global_Set.DB_备份目录.
 */
using service_Manage.com.norvovan.www;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;



namespace service_Manage
{
    public class Class_云备份管理
    {

        /// <summary>
        /// Entry point that reads all its settings from global_Set, so those must be loaded before
        /// it is called.
        /// </summary>
        public static void do_云备份(TextBox ctrl_显示)
        {
            if (global_Set.is_租用服务器模式)
            {
                do_云备份_租用服务器(ctrl_显示, global_Set.int_ServerRentID);
            }
            else
            {
                //客户自己的服务器的模式
                do_云备份_单人自动(ctrl_显示, global_Set.Cloud_卡号, global_Set.Cloud_密码,
                  global_Set.sServerName, global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, global_Set.sIniDataBase);
            }
        }
        //单人单数据库
        public static void do_云备份_单人自动(TextBox ctrl_显示, string user_卡号, string user_密码,
            string db_服务器名称, string db_实例名或端口号, string db_数据库登录名, string db_数据库密码, string db_数据库帐套名)
        {
            //卡的登录密码
            string msg = "";
            // A non-empty msg means the lookup failed; it is checked before ftpInfos, so an error
            // wins even when a list came back.
            os_CloudServer ftpInfos = Class_云备份功能函数.GetFtp信息By_卡号密码(user_卡号, user_密码, ref msg);
            if (msg.Length > 0)
            {
                CommonX.Write_出错信息(ctrl_显示, "卡" + user_卡号 + "的云备份备份，传信息出错：", msg);
                return;
            }

            if (ftpInfos != null)
            {
                //服务器列表
                do_底层云备份功能函数(ctrl_显示, ftpInfos, user_卡号, db_服务器名称, db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, false);
            }
            else
            {
                CommonX.Write_出错信息(ctrl_显示, "卡" + user_卡号 + "的云备份备份，传信息出错：", "没有可用的备份服务器");
            }
        }
        //单人单数据库手动到api立即异地备份
        public static void do_云备份_单人手动(TextBox ctrl_显示, string user_卡号,
         string user_备份方案ID, string db_服务器名称, string db_实例名或端口号, string db_数据库登录名, string db_数据库密码, string db_数据库帐套名)
        {
            string msg = "";
            // Servers come from the backup plan ID here instead of the card credentials, but the
            // card number still names the remote FTP folder.
            os_CloudServer ftpInfos = Class_云备份功能函数.GetFtp信息By_备份方案ID(user_备份方案ID, ref msg);
            if (msg.Length > 0)
            {
                CommonX.Write_出错信息(ctrl_显示, msg, "备份方案" + user_备份方案ID + "的异地备份数据库，传信息出错：");
                return;
            }
            if (ftpInfos == null)
            {
                CommonX.Write_出错信息(ctrl_显示, "备份方案" + user_备份方案ID + "没有可用的备份服务器", "异地备份数据库");
                return;
            }

            //服务器列表
            bool haveIt = do_底层云备份功能函数(ctrl_显示, ftpInfos, user_卡号, db_服务器名称, db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, true);
            // Statistics are only uploaded when at least one server accepted the file.
            if (!haveIt)
            {
                return;
            }

            // An empty string means the statistics upload succeeded; it is sent under
            // global_Set.int_ServerRentID even in this single-database path.
            msg = (string)Class_云备份功能函数.do_上传云备份统计情况(global_Set.int_ServerRentID, db_数据库帐套名);
            if (msg == "")
            {
                CommonX.Write_出错信息(ctrl_显示, "已上传帐套" + db_数据库帐套名 + "的云备份统计情况：", msg);
            }
            else
            {
                CommonX.Write_出错信息(ctrl_显示, "上传帐套" + db_数据库帐套名 + "的云备份统计情况：", msg);
            }
        }

        //底层云备份功能函数
        private static bool do_底层云备份功能函数(TextBox ctrl_显示, os_CloudServer ftpInfos, string user_卡号, string db_服务器名称, string db_实例名或端口号, string db_数据库登录名, string db_数据库密码, string db_数据库帐套名, bool is_当天已备份_允许再次备份)
        {
            // xc turns true once any server succeeds, and a failure on one server does not stop
            // the loop from trying the others.
            bool xc = false;
            o_CloudServer[] serviceInfos = ftpInfos.objs;
            for (int k = 0; k < serviceInfos.Length; k++)
            {
                o_CloudServer ftpInfo = serviceInfos[k];
                // The local file names are the same on every pass, so the database is exported and
                // zipped again for each server.
                string path = global_Set.DB_备份目录 + "cloud.bak";
                string zipName = "cloud.zip";
                string ftpPath = global_Set._ftpPath + user_卡号 + @"\";
                // The timestamp is taken on each pass to the second, so two servers finishing
                // within the same second get the same remote name.
                string fileName = db_数据库帐套名 + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip";
                bool bisSubMit = do_对某一数据库帐套的完整备份过程(ctrl_显示, user_卡号, db_服务器名称, db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, path, global_Set.DB_备份目录, zipName
                    , global_Set.Cloud_用户安全密码, ftpInfo.备份服务器IP, ftpInfo.FTP账号, ftpInfo.密码, fileName, ftpPath);
                if (!bisSubMit)
                {
                    continue;
                }
                // The success date is saved once per successful server, and a failed save is only
                // logged and does not undo the success.
                if (!Class_云备份参数管理.save_本地配置文件_云备份成功日期(db_数据库帐套名))
                {
                    CommonX.Write_出错信息(ctrl_显示, "保存云备份成功日期出错：", db_数据库帐套名);
                }
                xc = true;
            }
            return xc;
        }
        //租用服务器备份
        public static void do_云备份_租用服务器(TextBox ctrl_显示, int int_ServerRentID)
        {
            // All ten plan lookups run before the database list is read, even when that list turns
            // out to be empty.
            Dictionary<string, os_CloudServer> dics = get_备份方案的详细(ctrl_显示);
            List<o_ServerRentInfo> objs = Biz_Common.Query_租用外网服务器_数据库帐套名列表(int_ServerRentID);
            if (objs == null || objs.Count < 1)
            {
                CommonX.Write_出错信息(ctrl_显示, "租用服务器没有数据库帐套", "");
                return;
            }
            CommonX.Write_显示信息_换行(ctrl_显示, "租用服务器获知，存取共有的数据库帐套数量：" + objs.Count.ToString() + "个");
            foreach (o_ServerRentInfo item in objs)
            {
                //根据备份方案ID，读取此ID下FTP
                if (!dics.ContainsKey(item.备份方案ID))
                {
                    continue;
                }
                o_CloudServer[] ftpInfos = dics[item.备份方案ID].objs;
                for (int k = 0; k < ftpInfos.Length; k++)
                {
                    o_CloudServer ftpInfo = ftpInfos[k];
                    //已成功完成云备份的帐套不再备份
                    if (Class_云备份参数管理.Is_当前成功完成了云备份(item.DBName))
                    {
                        continue;
                    }
                    CommonX.Write_显示信息_换行(ctrl_显示, "正在上传" + item.DBName + "...");
                    string path = global_Set.DB_备份目录 + "cloud.bak";
                    string zipName = "cloud.zip";
                    string ftpPath = global_Set._ftpPath + item.CardName + @"\";
                    string fileName = item.DBName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip";
                    // The SQL connection comes from global settings, so for each database only the
                    // card name and database name change.
                    bool issubMit = do_对某一数据库帐套的完整备份过程(ctrl_显示, item.CardName, global_Set.sServerName, global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, item.DBName, path, global_Set.DB_备份目录, zipName
                        , global_Set.Cloud_用户安全密码, ftpInfo.备份服务器IP, ftpInfo.FTP账号, ftpInfo.密码, fileName, ftpPath);

                    if (issubMit)
                    {
                        if (!Class_云备份参数管理.save_本地配置文件_云备份成功日期(item.DBName))
                        {
                            CommonX.Write_出错信息(ctrl_显示, "保存云备份成功日期出错：", item.DBName);
                        }
                        //统计
                        string msg = Class_云备份功能函数.do_上传云备份统计情况(int_ServerRentID, item.DBName);
                        if (msg == "")
                        {
                            CommonX.Write_出错信息(ctrl_显示, "云备份统计情况已上传", msg);
                        }
                        else
                        {
                            CommonX.Write_出错信息(ctrl_显示, "上传帐套" + item.DBName + "的云备份统计情况：", msg);
                        }
                    }
                    // The pause follows every attempted upload, successful or not; skipped servers
                    // get no pause.
                    Class_云备份功能函数.do_延时();
                }
            }
        }
        //读取 所有服务器列表
        private static Dictionary<string, os_CloudServer> get_备份方案的详细(TextBox ctrl_显示)
        {
            // Keys are the plan IDs "1" to "10" as strings, which is how they are matched against
            // item.备份方案ID.
            Dictionary<string, os_CloudServer> diss = new Dictionary<string, os_CloudServer>();
            string msg = "";
            for (int i = 1; i <= 10; i++)
            {
                os_CloudServer ftpInfos = Class_云备份功能函数.GetFtp信息By_备份方案ID(i.ToString(), ref msg);
                if (msg.Length > 0)
                {
                    CommonX.Write_出错信息(ctrl_显示, msg, "获取备份方案的详细，异常:");
                }
                else
                {
                    // Plans that return no servers are left out, so databases using them fail the
                    // ContainsKey check later.
                    if (ftpInfos != null && ftpInfos.objs.Length > 0)
                    {
                        diss.Add(i.ToString(), ftpInfos);
                    }
                }
            }
            return diss;
        }
        //底层云备份过程
        private static bool do_对某一数据库帐套的完整备份过程(TextBox ctrl_显示, string user_卡号,
            string db_服务器名称, string db_实例名或端口号, string db_数据库登录名, string db_数据库密码, string db_数据库帐套名,
            string db_备份文件路径, string file_压缩文件夹路径, string file_压缩文件名, string file_压缩密码,
            string ftp_服务器IP, string ftp_账号, string ftp_密码, string ftp_文件名, string ftp_相对文件夹名称)
        {
            //清除上次残留的备份文件
            if (File.Exists(db_备份文件路径))
            {
                // A .bak left over from an earlier run is deleted before the new export writes to
                // the same path.
                File.Delete(db_备份文件路径);
                Class_云备份功能函数.do_延时();
            }
            CommonX.Write_显示信息_换行(ctrl_显示, "  正在进行SQL服务器备份...");

            //备份数据库
            string msg;

            // Server name and instance or port are joined with nothing between them, so the second
            // value must carry its own separator, such as "\\SQLEXPRESS" or ",1433".
            msg = (string)CommonX.Do_从数据库导出备份文件(db_服务器名称 + db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, db_备份文件路径);
            if (msg != "")
            {
                SaveLog.Write_App(msg, false);
                CommonX.Write_出错信息(ctrl_显示, "SQL服务器备份出错：", msg);
                return false;
            }
            // This is step one of five; the compression and upload helpers report the later steps.
            CommonX.Write_显示信息(ctrl_显示, "  (1/5) SQL服务器备份完毕");
            //开始压缩备份数据库文件
            if (!Class_云备份功能函数.Do_压缩文件(ctrl_显示, db_备份文件路径, file_压缩文件夹路径, file_压缩文件名, file_压缩密码))
            {
                CommonX.Write_显示信息_换行(ctrl_显示, "卡" + user_卡号 + "的帐套" + db_数据库帐套名 + "压缩出错");
                return false;
            }
            Class_云备份功能函数.do_延时();

            // The folder and file name are joined directly, so DB_备份目录 must end with a path
            // separator.
            string pathandfileName = file_压缩文件夹路径 + file_压缩文件名;

            if (!Class_云备份功能函数.Do_上传文件的过程(ctrl_显示, pathandfileName
                , ftp_服务器IP, ftp_账号, ftp_密码
            , ftp_文件名, ftp_相对文件夹名称
                , user_卡号
                ))
            {
                // On upload failure the local files stay in place; the .bak is deleted at the
                // start of the next attempt.
                return false;
            }

            //上传完毕，开始删除本地文件
            string step = "0";
            try
            {
                if (File.Exists(db_备份文件路径))
                {
                    step = "1";
                    File.Delete(db_备份文件路径);
                    Class_云备份功能函数.do_延时();
                }

                if (File.Exists(pathandfileName))
                {
                    step = "2";
                    File.Delete(pathandfileName);
                    Class_云备份功能函数.do_延时();
                }
            }
            catch
            {
                // A failed delete is only reported, and the method still returns true because the
                // upload has already succeeded.
                CommonX.Write_显示信息_换行(ctrl_显示, "卡" + user_卡号 + "的帐套" + db_数据库帐套名 + "出错了，已完成接下来的云备份。" + step);
            }

            return true;
        }
    }
}
