/*
 * Lists, deletes, downloads and restores backup archives kept per card number on one or more FTP
 * servers taken from os_CloudServer.objs, each entry giving an IP, account, password and 自动编号ID.
 * Listing matches entries by IP, or takes every entry when no IP is given; deletion and download
 * match by 自动编号ID, and each match gets a fresh FtpManage. The remote folder is always
 * global_Set._ftpPath plus the card number. Cloud_还原 chains Cloud_下载, a myRar password check and
 * extraction, then CommonX.Do_还原数据库 on the extracted XML. Except for Cloud_查看, every method
 * reports through its returned string, where empty means success.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms; using service_Manage.com.norvovan.www;

namespace service_Manage
{
    /// <summary>
    /// Holds no state; every call builds its own FtpManage objects from the server list it is
    /// given.
    /// </summary>
    public class Class_云还原功能函数
    {
        /// <summary>
        /// 获取云端服务器代码文件
        /// </summary>
        /// <param name="str_卡号">卡号</param>
        /// <param name="ftpInfos">当前服务器信息</param>
        /// <param name="Err_云备份">备份服务器连接失败信息</param>
        /// <param name="ftp_服务器IP">当前服务器IP,为空时查询全部服务器</param>
        /// <returns>返回备份列表，无备份时返回null</returns>
        public static DataTable Cloud_查看(string str_卡号, service_Manage.com.norvovan.www.os_CloudServer ftpInfos, ref string Err_云备份, string ftp_服务器IP = "")
        {
            string[] str_ftp文件路径列表;
            service_Manage.com.norvovan.www.o_CloudServer[] m; //存储当前备份服务器 对象
            FtpManage ftp = null;

            // Array keys compare by reference, so each server's listing becomes its own entry; the
            // dictionary only pairs each listing with the server ID text, which is parsed back to
            // int further down.
            Dictionary<string[], string> dir_文件路径列表 = new Dictionary<string[], string>(); //键为全路径，值为 FTP服务器ID 
            if (ftpInfos != null)
            {
                m = ftpInfos.objs;
                for (int i = 0; i < m.Length; i++)
                {
                    service_Manage.com.norvovan.www.o_CloudServer ct_ftp = m[i];
                    // A non-blank IP limits listing to entries whose 备份服务器IP equals it exactly;
                    // the parameter must not be null, since Trim is called on it.
                    if (ftp_服务器IP.Trim() != "")//服务端调用传参的
                    {
                        if (ftp_服务器IP != ct_ftp.备份服务器IP)
                        {
                            continue;
                        }
                    }
                    str_ftp文件路径列表 = null;
                    ftp = new FtpManage(ct_ftp.备份服务器IP, ct_ftp.FTP账号, ct_ftp.密码);

                    // The listing arrives through the ref array and can stay null, which the next
                    // check handles.
                    ftp.Do_获取服务器文件列表(global_Set._ftpPath + str_卡号, true, ref str_ftp文件路径列表);

                    //存储 文件路径与 FTP服务器ID
                    if (str_ftp文件路径列表 == null)
                        continue;
                    // Servers that return a null or empty listing are left out, so every row in
                    // the result points at a server that returned paths.
                    if (str_ftp文件路径列表.Length > 0)
                        dir_文件路径列表.Add(str_ftp文件路径列表, ct_ftp.自动编号ID.ToString());
                }
            }

            // Callers get null rather than an empty table when no server returned anything, and
            // must check for it.
            if (dir_文件路径列表.Count < 1)
            {
                return null;
            }
            DataTable dt_返回 = newDataTable_备份列表();

            foreach (KeyValuePair<string[], string> item in dir_文件路径列表)
            {
                string[] str_keys = item.Key;
                int int_IDs = DataType.strToInt(item.Value);
                if (str_keys != null && str_keys.Length >= 1)
                {
                    foreach (string str_key in str_keys)
                    {
                        // Each path is split into detail parts by CommonX.return_ftp文件明细; entries
                        // with fewer than four parts are skipped without notice.
                        List<string> str_values = CommonX.return_ftp文件明细(str_key);
                        if (str_values.Count >= 4)
                        {
                            DataRow dr_new = dt_返回.NewRow();
                            dr_new["ServerID"] = int_IDs;
                            // The date part is normalised by Biz_Common.Convert_日期格式 and joined to
                            // the time part with a space before parsing.
                            DateTime dt_备份时间 = DataType.strToDatetime(Biz_Common.Convert_日期格式(str_values[0]) + " " + str_values[1]);
                            dr_new["备份时间"] = dt_备份时间;//备份时间
                            try
                            {
                                // The size part in bytes becomes megabytes by decimal division,
                                // e.g. 10485760 gives 10 and 1572864 gives 1.5; if conversion
                                // throws, the catch leaves the column DBNull and the row is still
                                // added.
                                dr_new["备份服务器"] = DataType.strToDecimal(str_values[2]) / (1024 * 1024);
                            }
                            catch
                            {

                            }

                            // The fourth detail part is stored as text.
                            dr_new["ftp服务器"] = str_values[3];
                            dt_返回.Rows.Add(dr_new);
                        }
                    }
                }
            }
            
            return dt_返回;
        }

        /// <summary>
        /// 整理 FTP 返回当前备份列表
        /// </summary>
        /// <returns></returns>
        private static DataTable newDataTable_备份列表()
        {
            // Columns are ServerID, 备份时间, ftp服务器 and 备份服务器, the last holding the size in
            // megabytes; being ReadOnly, their values can be set on a new row before Rows.Add but
            // not edited after it.
            DataColumn backcolumn = null; //当前备份列
            DataTable tb = new DataTable(); //创建备份列表
            tb.TableName = "备份列表";

            backcolumn = new DataColumn();
            backcolumn.DataType = typeof(int);
            backcolumn.ColumnName = "ServerID";
            backcolumn.ReadOnly = true;
            tb.Columns.Add(backcolumn);

            backcolumn = new DataColumn();
            backcolumn.DataType = typeof(System.DateTime);
            backcolumn.ColumnName = "备份时间";
            backcolumn.ReadOnly = true;
            tb.Columns.Add(backcolumn);

            backcolumn = new DataColumn();
            backcolumn.DataType = typeof(String);
            backcolumn.ColumnName = "ftp服务器";
            backcolumn.ReadOnly = true;
            tb.Columns.Add(backcolumn);

            backcolumn = new DataColumn();
            backcolumn.DataType = typeof(decimal);
            backcolumn.ColumnName = "备份服务器";
            backcolumn.ReadOnly = true;
            tb.Columns.Add(backcolumn);

            return tb;
        }

        /// <summary>
        /// 删除服务器内指定文件
        /// </summary>
        /// <param name="str_卡号"></param>
        /// <param name="infos"></param>
        /// <param name="int_备份服务器ID">传 infos中的自动编号ID</param>
        /// <param name="str_ftp文件名称">传从FTP查看方法中获取的文件名称</param>
        /// <returns></returns>
        public static string Cloud_删除(string str_卡号, service_Manage.com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称)
        {
            string str_return = "";
            service_Manage.com.norvovan.www.o_CloudServer[] m;
            service_Manage.com.norvovan.www.o_CloudServer ct_ftp = null;
            FtpManage ftp = null;
            // A null server list returns the same empty string as a successful delete.
            if (infos == null)
            {
                return "";
            }
            m = infos.objs;
            for (int i = 0; i < m.Length; i++)
            {
                ct_ftp = m[i];
                // Only entries whose 自动编号ID matches are used; if none matches, nothing is deleted
                // and the result still reads as success.
                if (int_备份服务器ID != ct_ftp.自动编号ID)
                    continue;
                ftp = new FtpManage(ct_ftp.备份服务器IP, ct_ftp.FTP账号, ct_ftp.密码);
                // The remote folder ends with a backslash, and the first non-empty message from
                // the FTP delete is returned at once.
                str_return = ftp.Do_删除服务器指定文件(global_Set._ftpPath + str_卡号 + "\\", str_ftp文件名称);
                if (str_return != "")
                    return str_return;
            }
            return "";
        }

        /// <summary>
        /// 远程还原文件  
        /// </summary>
        /// <param name="str_卡号"></param>
        /// <param name="infos"></param>
        /// <param name="int_备份服务器ID"></param>
        /// <param name="str_ftp文件名称"></param>
        /// <returns></returns>
        public static string Cloud_还原(string str_卡号, service_Manage.com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称, string filePassword, string sServerName, string sPort, string sLoginName, string sPassword, string sIniDataBase)
        {
            string str_return = "";
            bool bool_是否存在;    //判断用远程备份的压缩包是否可用
            string str_ftpup_savepath;
            string str_还原文件;
            string str_解压密码;
            try
            {
                // Fixed local names: the download always lands in a file named cloud under
                // DB_备份目录, and extraction must produce tempXml.xml there.
                str_ftpup_savepath = global_Set.DB_备份目录 + "cloud";
                str_还原文件 = global_Set.DB_备份目录 + "tempXml.xml";
                if (File.Exists(str_ftpup_savepath))
                {
                    File.Delete(str_ftpup_savepath);
                }
                str_return = Cloud_下载(str_卡号, infos, int_备份服务器ID, str_ftp文件名称, str_ftpup_savepath);
                if (str_return != "")
                {
                    return str_return;
                }
                bool_是否存在 = false;
                str_解压密码 = filePassword;
                // The caller's password is tried first; only if it fails is the user prompted.
                if (myRar.TestRAR(str_ftpup_savepath, str_解压密码))
                {
                    bool_是否存在 = true;
                }
                else
                {
                    // Up to three prompts; cancelling a dialog stops at once, and three wrong
                    // passwords leave the flag false, ending in the check-failed message.
                    for (int i = 0; i < 3; i++)
                    {
                        FrmD_InputPath f = new FrmD_InputPath();
                        f._InputType = "输入文件解压密码";
                        if (f.ShowDialog() != DialogResult.OK)
                        {
                            bool_是否存在 = false;
                            break;
                        }
                        str_解压密码 = f._retrun_Value;
                        if (myRar.TestRAR(str_ftpup_savepath, str_解压密码))
                        {
                            bool_是否存在 = true;
                            break;
                        }
                    }
                }
                if (!bool_是否存在)
                {
                    return "备份文件校验失败";
                }
                // The archive is extracted into DB_备份目录 itself, which is where tempXml.xml is
                // looked for next.
                if (!myRar.UnRAR(global_Set.DB_备份目录, str_ftpup_savepath, str_解压密码))
                {
                    return "备份文件解压失败";
                }
                if (!File.Exists(str_还原文件))
                {
                    return "未找到还原文件:" + str_还原文件;
                }
                // Server name and port are joined with no separator, so sPort must carry whatever
                // separator the connection expects; an empty result means the restore succeeded.
                str_return = CommonX.Do_还原数据库(sServerName + sPort, sLoginName, sPassword, sIniDataBase, str_还原文件);
                if (str_return != "")
                {
                    return str_return;
                }
                // Temporary files are removed only after a successful restore; an early return
                // leaves them on disk, and the next run deletes the downloaded archive before
                // downloading again.
                if (File.Exists(str_还原文件))
                {
                    File.Delete(str_还原文件);
                }
                if (File.Exists(str_ftpup_savepath))
                {
                    File.Delete(str_ftpup_savepath);
                }
                str_return = "";
            }
            catch (Exception ex)
            {
                // Any exception, including one from the dialogs or file calls, is returned as its
                // message.
                str_return = ex.Message;
            }
            return str_return;
        }

        /// <summary>
        /// 下载远程服务器备份文件
        /// </summary>
        /// <param name="str_卡号"></param>
        /// <param name="infos"></param>
        /// <param name="int_备份服务器ID"></param>
        /// <param name="str_ftp文件名称"></param>
        /// <param name="str_本地存储地址"></param>
        /// <param name="backWorker"></param>
        /// <returns></returns>
        public static string Cloud_下载(string str_卡号, service_Manage.com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称, string str_本地存储地址, ref System.ComponentModel.BackgroundWorker backWorker)
        {
            string str_error = "";
            try
            {
                service_Manage.com.norvovan.www.o_CloudServer[] m;
                service_Manage.com.norvovan.www.o_CloudServer ct_ftp = null;
                // The old local file is deleted before the null check, so a null server list still
                // removes it and then returns an empty string.
                if (File.Exists(str_本地存储地址))
                {
                    File.Delete(str_本地存储地址);
                }
                if (infos == null)
                {
                    return "";
                }
                string str_文件名;
                FtpManage ftp = null;
                m = infos.objs;
                for (int i = 0; i < m.Length; i++)
                {
                    ct_ftp = m[i];
                    if (ct_ftp.自动编号ID != int_备份服务器ID)
                        continue;
                    // The local path is split at its last backslash, e.g. D:\bak\cloud gives
                    // folder D:\bak\ and name cloud; with no backslash LastIndexOf gives -1,
                    // making the name the whole path and the folder empty.
                    str_文件名 = str_本地存储地址.Substring(str_本地存储地址.LastIndexOf("\\") + 1);
                    string str_local = str_本地存储地址.Substring(0, str_本地存储地址.LastIndexOf("\\") + 1);
                    ftp = new FtpManage(ct_ftp.备份服务器IP, ct_ftp.FTP账号, ct_ftp.密码);
                    // The worker is handed on by reference to this Do_下载 overload.
                    str_error = ftp.Do_下载(str_local, str_文件名, global_Set._ftpPath + str_卡号 + "\\", str_ftp文件名称, ref backWorker);
                    if (str_error != "")
                        return str_error;
                }
                // Finishing the loop without a matching ID also yields an empty string, so an
                // unknown ID looks like success.
                str_error = "";
            }
            catch (Exception ex)
            {
                str_error = ex.Message;
            }
            return str_error;
        }

        /// <summary>
        /// 下载远程服务器备份文件
        /// </summary>
        /// <param name="str_卡号"></param>
        /// <param name="infos"></param>
        /// <param name="int_备份服务器ID"></param>
        /// <param name="str_ftp文件名称"></param>
        /// <param name="str_本地存储地址"></param>
        /// <returns></returns>
        public static string Cloud_下载(string str_卡号, service_Manage.com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称, string str_本地存储地址)
        {
            string str_return = "";
            try
            {
                service_Manage.com.norvovan.www.o_CloudServer[] m;
                service_Manage.com.norvovan.www.o_CloudServer ct_ftp = null;
                if (File.Exists(str_本地存储地址))
                {
                    File.Delete(str_本地存储地址);
                }
                string str_local, str_文件名;
                FtpManage ftp;
                // Same flow as the overload above, except that the path is split once before the
                // null check and the download has no worker.
                str_文件名 = str_本地存储地址.Substring(str_本地存储地址.LastIndexOf("\\") + 1);
                str_local = str_本地存储地址.Substring(0, str_本地存储地址.LastIndexOf("\\") + 1);
                if (infos == null)
                {
                    return "";
                }
                m = infos.objs;
                for (int i = 0; i < m.Length; i++)
                {
                    ct_ftp = m[i];
                    if (ct_ftp.自动编号ID != int_备份服务器ID)
                        continue;
                    ftp = new FtpManage(ct_ftp.备份服务器IP, ct_ftp.FTP账号, ct_ftp.密码);
                    // The first non-empty error from a matching server ends the loop and is
                    // returned.
                    str_return = ftp.Do_下载(str_local, str_文件名, global_Set._ftpPath + str_卡号 + "\\", str_ftp文件名称);
                    if (str_return != "")
                        return str_return;
                }
                str_return = "";
            }
            catch (Exception ex)
            {
                str_return = ex.Message;
            }
            return str_return;
        }
    }
}
