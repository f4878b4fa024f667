/*
 * Maintains account sets in two forms. Single-machine sets are plain files: they are backed up and
 * restored by file copy, deleted with File.Delete and compacted over a Jet OLE DB connection, and
 * copy or delete failures are logged and returned instead of thrown. Server databases are handled
 * by building T-SQL text and running it through base_db.dbFunction. Its sErrMsg is read right
 * after a failed call to build the message.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 数据库文件(帐套)的维护: 单机版的帐套文件(备份、还原、删除、压缩),
    /// 以及服务器版的附加、分离、备份、还原 (在当前连接上执行, 还原时连接在 master 上)
    /// </summary>
    public class DBCommonObject
    {
        #region 单机版帐套文件

        /// <summary>
        /// 备份帐套文件: 复制到备份文件, 成功返回 "", 否则返回原因
        /// </summary>
        public static string BackupAccess(string sDbFile, string sBackupFile)
        {
            try
            {
                // The third argument lets the copy overwrite an existing target; a missing source
                // or a locked target throws and ends up in the catch.
                File.Copy(sDbFile, sBackupFile, true);
                return "";
            }
            catch (Exception ex)
            {
                SaveLog.Write_Sql("备份帐套：" + ex.Message, SqlLogType.Error);
                // The message goes back to the caller; an empty string is the only success value.
                return ex.Message;
            }
        }

        /// <summary>
        /// 还原帐套文件: 用备份文件覆盖帐套文件, 成功返回 "", 否则返回原因
        /// </summary>
        public static string RecoverAccess(string sBackupFile, string sDbFile)
        {
            // The same copy with the arguments swapped, so the backup overwrites the account file
            // under the same logging and return rule.
            return BackupAccess(sBackupFile, sDbFile);
        }

        /// <summary>
        /// 删除帐套文件
        /// </summary>
        public static bool DeleteAccess(string sDbFile)
        {
            try
            {
                File.Delete(sDbFile);
                // File.Delete does not throw when the file is already absent, so deleting a
                // missing file still reports true; the Exists check turns a delete that left the
                // file in place into false.
                return !File.Exists(sDbFile);
            }
            catch (Exception ex)
            {
                SaveLog.Write_Sql("删除帐套：" + ex.Message, SqlLogType.Error);
                return false;
            }
        }

        /// <summary>
        /// 压缩帐套文件 (整理空闲空间); 文件须未被使用
        /// </summary>
        public static void CompactAccess(string sDbFile)
        {
            // There is no catch here, so a failure to open the file or run the command reaches the
            // caller.
            using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sDbFile + ";"))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("VACUUM", conn);
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region 服务器版数据库

        /// <summary>
        /// Wraps a value as a T-SQL string literal, doubling each single quote so the text stays
        /// inside the literal: a'b becomes 'a''b'; null becomes ''.
        /// </summary>
        private static string Quote(string s)
        {
            return "'" + (s ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// 附加数据库文件为 sName
        /// </summary>
        public static bool SQLAttachDatabase(string sName, string sDataFile, string sLogFile)
        {
            return base_db.dbFunction.ExecuteSQL("exec sp_attach_db @dbname = " + Quote(sName) + ", @filename1 = " + Quote(sDataFile) + ", @filename2 = " + Quote(sLogFile));
        }

        /// <summary>
        /// 分离数据库 sName
        /// </summary>
        public static bool SQLDetachDatabase(string sName)
        {
            return base_db.dbFunction.ExecuteSQL("exec sp_detach_db " + Quote(sName));
        }

        /// <summary>
        /// 完整备份数据库到文件, 成功返回 ""
        /// </summary>
        public static string Backup_SQL_DB(string sName, string sBackupFile)
        {
            // The name goes in brackets with ] doubled (a]b gives [a]]b]); WITH INIT overwrites
            // backup sets already in the file instead of appending.
            if (base_db.dbFunction.ExecuteSQL("backup database [" + sName.Replace("]", "]]") + "] to disk = " + Quote(sBackupFile) + " with init"))
                return "";
            return "备份失败：" + base_db.dbFunction.sErrMsg;
        }

        /// <summary>
        /// 用备份文件还原数据库 (覆盖), 成功返回 ""
        /// </summary>
        public static string Restore_SQL_DB(string sName, string sBackupFile)
        {
            // WITH REPLACE lets the restore overwrite an existing database of that name.
            if (base_db.dbFunction.ExecuteSQL("restore database [" + sName.Replace("]", "]]") + "] from disk = " + Quote(sBackupFile) + " with replace"))
                return "";
            return "还原失败：" + base_db.dbFunction.sErrMsg;
        }

        /// <summary>
        /// 用备份文件还原数据库, 数据与日志文件放到指定路径, 成功返回 ""
        /// </summary>
        public static string Restore_SQL_DB_指定还原数据库文件的存放路径(string sName, string sBackupFile, string sDataFile, string sLogFile)
        {
            string sDataLogical = "", sLogLogical = "";
            // Each MOVE clause maps a logical name to a new path, so the names are read from the
            // backup first; if that read fails, its message is returned and no restore is tried.
            string msg = Get_LogicalName(sBackupFile, ref sDataLogical, ref sLogLogical);
            if (msg != "") return msg;
            if (base_db.dbFunction.ExecuteSQL("restore database [" + sName.Replace("]", "]]") + "] from disk = " + Quote(sBackupFile)
                + " with replace, move " + Quote(sDataLogical) + " to " + Quote(sDataFile) + ", move " + Quote(sLogLogical) + " to " + Quote(sLogFile)))
                return "";
            return "还原失败：" + base_db.dbFunction.sErrMsg;
        }

        /// <summary>
        /// 数据库的数据/日志文件的物理路径与逻辑名称, 成功返回 ""
        /// </summary>
        public static string Get_PhysicalName(string sName, ref string sDataFile, ref string sLogFile, ref string sDataLogical, ref string sLogLogical)
        {
            // A database name that does not exist gives no rows, so the ref values stay as passed
            // in and the method still returns "".
            DataSet ds = base_db.dbFunction.GetDataSet("select name, physical_name, type from sys.master_files where database_id = DB_ID(" + Quote(sName) + ")");
            if (ds == null) return "找不到数据库 " + sName + " 的文件：" + base_db.dbFunction.sErrMsg;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Type 0 is a data file and every other type is taken as the log; with several
                // files of one kind, the last row read wins.
                if (Convert.ToInt32(row["type"]) == 0)
                {
                    sDataLogical = row["name"].ToString();
                    sDataFile = row["physical_name"].ToString();
                }
                else
                {
                    sLogLogical = row["name"].ToString();
                    sLogFile = row["physical_name"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// 备份文件中数据/日志文件的逻辑名称, 成功返回 ""
        /// </summary>
        public static string Get_LogicalName(string sBackupFile, ref string sDataLogical, ref string sLogLogical)
        {
            DataSet ds = base_db.dbFunction.GetDataSet("restore filelistonly from disk = " + Quote(sBackupFile));
            if (ds == null) return "读取备份文件失败：" + base_db.dbFunction.sErrMsg;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // RESTORE FILELISTONLY marks data files with D; any other type is taken as the
                // log, and the last row of each kind wins.
                if (row["Type"].ToString() == "D") sDataLogical = row["LogicalName"].ToString();
                else sLogLogical = row["LogicalName"].ToString();
            }
            return "";
        }

        #endregion
    }
}
