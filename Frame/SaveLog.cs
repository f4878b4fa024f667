/*
 * Writes application and SQL log entries to per-day text files under global_Set.save_log_Path,
 * encrypting each entry with the RC2 provider of SymmetryCrypt before it is appended. Write_Sql
 * also keeps the last 50 messages, call-stack summaries and timestamps in three parallel static
 * lists, which return_最近执行过sql reads back newest first. Error entries that pass the is_需要上传的异常
 * filter are packed into an o_Error_Log and sent through DataErrorService, and do_上传需要上传的异常 sends
 * one without that filter. StackTraceInf supplies the caller chain for file entries and uploads,
 * while Add_DebugMsg builds a separate in-memory debug string that Clear_DebugMsg resets.
 */
using System;
using System.Diagnostics;
using Frame.com.norvovan.www;

namespace Frame
{
    public class SaveLog
    {
        /// <summary>
        /// Write_Sql fills the three lists together, so index i in each refers to the same call.
        /// Each list is trimmed to 50 entries, and the initial capacity of 51 holds the extra entry
        /// before the trim.
        /// </summary>
        public static System.Collections.ArrayList listSql = new System.Collections.ArrayList(51);
        public static System.Collections.ArrayList listStack = new System.Collections.ArrayList(51);
        public static System.Collections.ArrayList listTime = new System.Collections.ArrayList(51);
        /// <summary>
        /// Copied into the user field of every uploaded error log, and stays empty until a caller
        /// sets it.
        /// </summary>
        public static string _UserCardNumber = "";
        /// <summary>
        /// Grows with each Add_DebugMsg call until Clear_DebugMsg resets it.
        /// </summary>
        public static string _debugMsg = "";


        public static void Write_App(string sMsg)
        {
            Write_App(sMsg, false);
        }
        public static void Write_App(string sMsg, bool isSystem)
        {
            // Only the date names the file, so all entries of one day go to the same App_ file,
            // which is opened in append mode.
            string FileTime = System.DateTime.Now.ToString("yyyy-MM-dd");
            MyFile_Write file = new MyFile_Write(global_Set.save_log_Path + "App_" + FileTime + ".txt", true);
            string time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // System messages end with ten asterisks and others with ten dashes, so the two kinds
            // can be told apart after decryption.
            if (isSystem)
            {
                sMsg = time + sMsg + new string('*', 10) + "\n";
            }
            else
            {
                sMsg = time + sMsg + new string('-', 10) + "\n";
            }

            // The whole line, timestamp included, is encrypted before writing, so the file holds
            // only ciphertext lines.
            SymmetryCrypt symCrypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            sMsg = symCrypt.EncryptString(sMsg);

            file.WriteLine(sMsg);
            file.Close();
        }


        public static void Write_不发送日志(string sMsg)
        {

            // NoSQL matches none of the title branches, so the entry gets an empty title and no
            // separator row. It is written to the file but never uploaded.
            Write_Sql(sMsg, SqlLogType.NoSQL);
        }
        public static void Write_Sql(string sMsg, SqlLogType SqlType)
        {
            // In app mode only errors are kept. Every other type returns before touching the
            // buffers or the file.
            if (global_Set.isApp && SqlType != SqlLogType.Error)
            {
                return;
            }

            listSql.Add(sMsg);
            // Appending and then removing index 0 keeps a ring of the 50 newest entries. The stack
            // and time lists are trimmed the same way so that all three stay aligned.
            if (listSql.Count > 50)
            {
                listSql.RemoveAt(0);
            }

            string title = "";
            if (SqlType == SqlLogType.Error)
            {
                title = "异常";
            }
            else if (SqlType == SqlLogType.OK_Edit)
            {
                title = "修改";
            }
            else if (SqlType == SqlLogType.OK_Edit_0_Line)
            {
                title = "修改0行";
            }
            else if (SqlType == SqlLogType.OK_Query)
            {
                title = "查寻";
            }

            listStack.Add(title + StackTraceInf());
            if (listStack.Count > 50)
            {
                listStack.RemoveAt(0);
            }
            listTime.Add(System.DateTime.Now);
            if (listTime.Count > 50)
            {
                listTime.RemoveAt(0);
            }

            // Queries are kept only in memory and are never written to the SQL file.
            if (SqlType == SqlLogType.OK_Query)
            {
                return;
            }

            string FileTime = System.DateTime.Now.ToString("yyyy-MM-dd");
            MyFile_Write file = new MyFile_Write(global_Set.save_log_Path + "SQL_" + FileTime + ".txt", true);
            string time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            string shuju = "-" + global_Set.sCurrentWindowName + "    " + time;
            if (SqlType == SqlLogType.Error)
            {
                shuju = shuju + new string('*', 80) + "\n";
            }
            if (SqlType == SqlLogType.OK_Edit)
            {
                shuju = shuju + new string('-', 80) + "\n";
            }
            if (SqlType == SqlLogType.OK_Edit_0_Line)
            {
                shuju = shuju + new string('?', 80) + "\n";
            }
            // The entry is the header row, a line break, the caller chain from StackTraceInf and
            // then the message itself.
            shuju = string.Concat(new string[] { shuju, "\r\n", StackTraceInf(), sMsg, "\r\n" });

            SymmetryCrypt symCrypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            file.WriteLine(symCrypt.EncryptString(shuju));
            file.Close();

            // Only errors go on to upload, and only when is_需要上传的异常 does not rule them out.
            if (SqlType != SqlLogType.Error)
            {
                return;
            }
            if (!is_需要上传的异常(sMsg))
            {
                return;
            }

            o_Error_Log log = new o_Error_Log();
            if (global_Set.isApp)
            {
                log.软件名称 = "App端SQL执行异常";
            }
            else
            {
                log.软件名称 = "SQL执行异常" + global_Set.en_版本名称.ToString().Replace("【", "").Replace("】", "");
            }
            log.软件版本 = global_Set.sSoftVersion;
            log.保存时间 = System.DateTime.Now;
            log.用户编号 = _UserCardNumber;
            log.日志时间 = DataType.ToDateTime(global_Set.date已处理日期);
            log.模块名称 = global_Set.sCurrentWindowName;
            log.跟踪信息 = SaveLog.StackTraceInf();
            log.sql语句 = "";
            log.异常信息 = "";
            // The 异常信息 match runs after the 错误信息 match, so it wins when both are present. Removing
            // 信息： keeps the first two characters, e.g. 错误信息：timeout becomes 错误timeout.
            if (MyString.isMatch("错误信息：.*", sMsg))
            {
                log.异常信息 = MyString.Match("错误信息：.*", sMsg).Replace("信息：", "").Replace("\r", "");
            }
            if (MyString.isMatch("异常信息：.*", sMsg))
            {
                log.异常信息 = MyString.Match("异常信息：.*", sMsg).Replace("信息：", "").Replace("\r", "");
            }
            if (MyString.isMatch("SQL语句：.*", sMsg))
            {
                log.sql语句 = MyString.Match("SQL语句：.*", sMsg).Replace("\r", "");
            }
            // The marker is added before the length cut, so it counts toward the 1999-character
            // limit.
            if (log.跟踪信息.Contains("BaseForm") || log.跟踪信息.Contains("MainForm"))
            {
                log.异常信息 = "[界面]" + log.异常信息;
            }
            if (log.异常信息.Length > 1999)
            {
                log.异常信息 = log.异常信息.Substring(0, 1999);
            }

            // App mode sends synchronously, and the other modes call the async variant.
            if (global_Set.isApp)
            {
                new DataErrorService().add_ErrorLog(log);
            }
            else
            {
                new DataErrorService().add_ErrorLogAsync(log);
            }
        }
        /// <summary>
        /// Returns false when the message contains any of the fixed phrases below and true
        /// otherwise. Matching is a plain substring test.
        /// </summary>
        public static bool is_需要上传的异常(string sMsg)
        {
            if (sMsg.Contains("无法将空引用"))
            {
                return false;
            }

            if (sMsg.Contains("在处理SQL语句时出现错误"))
            {
                return false;
            }
            if (sMsg.Contains("执行数据库语句出错"))
            {
                return false;
            }
            if (sMsg.Contains("通信链路失败"))
            {
                return false;
            }
            if (sMsg.Contains("传输数据超过空间限制"))
            {
                return false;
            }
            if (sMsg.Contains("数据库连接失败"))
            {
                return false;
            }
            if (sMsg.Contains("服务器无法处理该请求，请报告完成查询的详细"))
            {
                return false;
            }

            return true;
        }

        public static string return_最近执行过sql(int sqlCount)
        {
            string s_sql = "";
            int j = 0;
            // Walks backwards from the newest entry. The break comes only once j exceeds sqlCount,
            // so for sqlCount 2 up to three entries are returned, each as time, SQL text and stack
            // summary.
            for (int i = listTime.Count - 1; i >= 0; i--)
            {
                System.DateTime timeH = (System.DateTime)listTime[i];
                s_sql += "\n";
                s_sql += timeH.ToString("HH:mm:ss");
                s_sql += "\n";
                s_sql += listSql[i].ToString();
                s_sql += "\n";
                s_sql += listStack[i].ToString();
                j++;
                if (j > sqlCount)
                {
                    break;
                }
            }
            return s_sql;
        }


        /// <summary>
        /// 后台记录sql语句
        /// </summary>
        /// <param name="sMsg">sql语句</param>
        public static void Write_Sql(string sMsg)
        {
            // Unlike the two-argument overload, this one does nothing in app mode and bypasses the
            // in-memory buffers, writing only the message and a newline.
            if (global_Set.isApp)
            {
                return;
            }
            string FileTime = System.DateTime.Now.ToString("yyyy-MM-dd");
            MyFile_Write file = new MyFile_Write(global_Set.save_log_Path + "SQL_" + FileTime + ".txt", true);
            SymmetryCrypt symCrypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            file.WriteLine(symCrypt.EncryptString(sMsg + "\n"));
            file.Close();
        }


        public static string StackTraceInf()
        {
            string info = "";

            StackTrace st = new System.Diagnostics.StackTrace(true);

            StackFrame[] sfs = st.GetFrames();
            StackFrame sf;

            System.Type type;
            int line;
            string method;

            for (int i = 0; i < sfs.Length; i++)
            {
                sf = sfs[i];
                type = sf.GetMethod().DeclaringType;
                line = sf.GetFileLineNumber();
                method = sf.GetMethod().Name;
                // A frame is kept only if its type's full name contains one of these segments past
                // the first character, e.g. Frame.UI.MainForm matches .UI.
                if (type.FullName.IndexOf(".Form") > 0
                    || type.FullName.IndexOf(".DB.DataAccess") > 0
                    || type.FullName.IndexOf(".BLL") > 0
                    || type.FullName.IndexOf(".UI") > 0
                    || type.FullName.IndexOf(".Common") > 0)
                {
                    // GetFrames lists the innermost frame first, and prepending each kept frame
                    // reverses that order, so the string reads from the outermost caller inward.
                    info = type.FullName + "--第" + line + "行--" + method + ";" + info;
                }
            }

            return info;


        }
        public static void Add_DebugMsg(string msg)
        {
            string s = _debugMsg;
            // Stamps the entry with the two-digit second and only the first digit of the
            // millisecond value, e.g. 7 ms gives 7 and 345 ms gives 3.
            _debugMsg = string.Concat(new string[] { s, System.DateTime.Now.Second.ToString("00"), "s:", System.DateTime.Now.Millisecond.ToString().Substring(0, 1), "ms,", msg, "\n" });
        }
        /// <summary>
        /// 清空日志信息
        /// </summary>
        public static void Clear_DebugMsg()
        {
            _debugMsg = "";
        }

        /// <summary>
        /// 保存异常数据到服务器
        /// </summary>
        /// <param name="sMsg">异常信息</param>
        public static void do_上传需要上传的异常(string sMsg)
        {

            // Unlike the error path of Write_Sql, this applies no is_需要上传的异常 filter and does not
            // check app mode. It leaves the SQL field unset and always sends asynchronously.
            o_Error_Log log = new o_Error_Log();
            log.软件名称 = "SQL执行异常" + global_Set.en_版本名称.ToString().Replace("【", "").Replace("】", "");
            log.软件版本 = global_Set.sSoftVersion;
            log.保存时间 = System.DateTime.Now;
            log.用户编号 = _UserCardNumber;
            log.日志时间 = DataType.ToDateTime(global_Set.date已处理日期);
            log.模块名称 = global_Set.sCurrentWindowName;
            log.跟踪信息 = SaveLog.StackTraceInf();
            log.异常信息 = sMsg;
            DataErrorService dataErrorService = new DataErrorService();
            if (log.异常信息.Length > 1999)
            {
                log.异常信息 = log.异常信息.Substring(0, 1999);
            }
            dataErrorService.add_ErrorLogAsync(log);

        }
    }
}
