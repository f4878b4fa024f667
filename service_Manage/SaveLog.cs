/*
 * Records application and SQL activity as plain-text log files and keeps the most recent SQL
 * statements in memory. Write_App appends a timestamped line to a daily Business file. Write_Sql
 * first pushes the statement, a type label with caller trace, and the current time onto three
 * static rolling buffers. For every type except OK_Query, it then appends a header, a separator
 * line and the statement to a daily SQL file. Both writers swallow every exception, so a logging
 * failure never reaches the caller.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace service_Manage
{
    public class SaveLog
    {
        /// <summary>
        /// Initial capacity 51 matches the peak count: each buffer briefly holds 51 items before
        /// the oldest is trimmed back to 50. Write_Sql appends to all three lists together, so the
        /// same index in each refers to the same call.
        /// </summary>
        public static  ArrayList listSql = new ArrayList(51);
        //
        public static ArrayList listStack = new ArrayList(51);
        //
        public static ArrayList listTime = new ArrayList(51);
        //
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Write_App(string sMsg, bool isSystem)
        {
            try {
                // Empty or whitespace-only messages write nothing; a null message throws here and
                // the catch below silently drops it.
                if (sMsg.Trim() == "") return;
                DateTime timeNow = DateTime.Now;
                //
                MyFile_Write mf = null;
                string nowTimes;
                string str;
                //字符串化当前时间
                nowTimes = timeNow.ToString("yyyy-MM-dd");
                //
                mf = new MyFile_Write(global_Set.save_log_Path + "\\Business-" + nowTimes + ".txt", true);
                str = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ");
                //增加换行符串
                sMsg = str + sMsg + "\r\n";
                //写入详细描述信息
                mf.WriteLine(sMsg);
                //关闭IO文件
                mf.Close();
            }
            catch { }
        }
        /// <summary>
        /// 写入SQL操作日志
        /// </summary>
        /// <param name="sMsg"></param>
        /// <param name="SqlType"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Write_Sql(string sMsg, SqlLogType SqlType)
        {
            try {
                // Oldest-first rolling window: adding the 51st statement raises Count to 51, and
                // RemoveAt(0) drops the oldest, back to 50.
                listSql.Add(sMsg);
                //如果SQL语句大于50个，则清理
                if (listSql.Count > 50)
                {
                    listSql.RemoveAt(0);
                }
                //
                string str = "";
                // Error and any unlisted type keep the empty label, so only the caller trace is
                // buffered for them.
                if (SqlType == SqlLogType.OK_SPEnd)
                {
                    str = "0.存储过程结束时间记录...";
                }
                if (SqlType == SqlLogType.OK_Edit)
                {
                    str = "分析SQL, 影响行数.";
                }
                if (SqlType == SqlLogType.OK_Edit_0_Line)
                {
                    str = "影响0行..";
                }
                if (SqlType == SqlLogType.OK_Query)
                {
                    str = "分析SQL, 影响行数.";
                }
                //
                listStack.Add(str + StackTraceInf());
                if (listStack.Count > 50)
                {
                    listStack.RemoveAt(0);
                }
                listTime.Add(DateTime.Now);
                if (listTime.Count > 50)
                {
                    listTime.RemoveAt(0);
                }
                //查询语句不写入文件
                if (SqlType == SqlLogType.OK_Query)
                {
                    return;
                }
                //
                DateTime timeNow = DateTime.Now;
                //
                MyFile_Write mf = null;
                string nowTimes;
                //
                //字符串化当前时间
                nowTimes = timeNow.ToString("yyyy-MM-dd");
                mf = new MyFile_Write(global_Set.save_log_Path + "\\SQL-" + nowTimes + ".txt", true);
                //
                string head = "//" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // The separator marks the type: '*' for stored-procedure end, '-' for edits, '?'
                // for zero-row edits. Error gets none, so its header runs straight into "// " on
                // one line.
                if (SqlType == SqlLogType.OK_SPEnd)
                {
                    head = head + new string('*', 80) + "\r\n";
                }
                if (SqlType == SqlLogType.OK_Edit)
                {
                    head = head + new string('-', 80) + "\r\n";
                }
                if (SqlType == SqlLogType.OK_Edit_0_Line)
                {
                    head = head + new string('?', 80) + "\r\n";
                }
                // Record layout: timestamp header, "// ", the caller trace (one line per matching
                // frame), then the statement itself.
                string[] txt = new string[5]{
                               head,
                                "// ",
                                SaveLog.StackTraceInf(),
                                sMsg,
                                "" };
                string sMsgLog = string.Concat(txt);
                //写入详细描述信息
                mf.WriteLine(sMsgLog);
                //关闭IO文件
                mf.Close();
            }
            catch { }
        }
        //
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string StackTraceInf()
        {
            string str = "";
            // Passing true loads file and line information, so GetFileLineNumber can return real
            // numbers when symbols are present.
            StackTrace st = new StackTrace(true);
            //
            StackFrame[] fs = st.GetFrames();
            //
            foreach (StackFrame f in fs)
            {
                Type type = f.GetMethod().DeclaringType;
                int lineNumber = f.GetFileLineNumber();
                string methodName = f.GetMethod().Name;
                // Only frames whose type name contains one of these markers at a position after
                // index 0 are kept; a match at the very start of the name is not counted.
                if (
                    type.FullName.IndexOf(".BLL.") > 0
                    || type.FullName.IndexOf("DAL") > 0
                    || type.FullName.IndexOf("BC_Sql_ADO") > 0
                    || type.FullName.IndexOf("global_Fn") > 0
                    || type.FullName.IndexOf("WriteLog") > 0
                    )
                {
                    // Frames arrive innermost first and each kept frame is prepended, so the
                    // returned text lists the outermost matching caller first.
                    str = type.FullName + "->LineNumber=" + lineNumber + ":" + methodName + "(...)\r\n" + str;
                }
            }
            return str;
        }
    }
    /// <summary>
    /// SQL日志类型
    /// </summary>
    public enum SqlLogType
    {
        OK_Query,
        OK_Edit,
        OK_Edit_0_Line,
        OK_SPEnd,
        Error
    }
}
