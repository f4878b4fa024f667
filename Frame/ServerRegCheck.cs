/*
 * Decides whether a server login is allowed by comparing live SQL Server connections against a
 * licensed count. IsAllow_Login_服务器登录验证 reads the Base_Corp row, decrypts its stored string into
 * an allowed count, then counts current sysprocesses entries and compares the two. The static
 * str_program_name serves as both the decryption key and the database that sysprocesses is read
 * from. An empty result means login is allowed; any other value is a message or code for the
 * caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame.Database;

namespace Frame
{


    public class ServerRegCheck
    {
        /// <summary>
        /// Passed to SymmetryCrypt as its key and also used as the database prefix in the
        /// sysprocesses query.
        /// </summary>
        static string str_program_name = "master";

        /// <summary>
        /// 服务器是否允许登录
        /// </summary>
        public static string IsAllow_Login_服务器登录验证()
        {
            // The result is "" when allowed, "44444" when the decrypted count is below 1, the
            // allowed count when exceeded, or an error text; exceptions from any step, including
            // get_NowCount, become error text.
            string str_db = null, str_mm = null;
            int allowCount = 0, nowCount = 0;
            string str_rs = null;
            string str_a = "异常信息：";
            try
            {
                string str_db_old = "";
                string str_err = "";
                // str_db_old stays "" unless a Base_Corp row matches the configured database, in
                // which case get_NowCount counts only that database instead of all of them.
                str_db = get_验证字符串(ref str_db_old, ref str_err);
                if (str_err.Trim() != "")
                    str_rs = str_a + "\r\n" + str_err;
                //2017-12-01 增加报警信息，如果系统名称当中带有异常
                else if (str_db.StartsWith("异常"))
                    str_rs = str_a + "\r\n" + str_db;
                else
                {
                    str_mm = test_测试加密_返回允许数量(str_db);
                    if (str_mm.StartsWith("异常"))
                        str_rs = str_a + "\r\n" + str_mm;
                    else
                    {
                        nowCount = get_NowCount(str_db_old);
                        // Example: a decrypted "5" with 6 live connections gives the exceeded
                        // message; 5 connections gives "".
                        allowCount = DataType.strToInt(str_mm);
                        if (allowCount < 1)
                            str_rs = "44444";
                        else if (nowCount > allowCount)
                            str_rs = "开通数量：" + str_mm;
                        else
                            str_rs = "";
                    }
                }
            }
            catch (Exception ex)
            {
                str_rs = str_a + "\r\n" + ex.Message + "！";
            }
            return str_rs;
        }


        /// <summary>
        /// 获取数据库名称 
        /// </summary>
        static string get_验证字符串(ref string str_DbName, ref string err_服务端异常信息)
        {
            string a = "select * from Base_Corp";
            DataSet ds = (DataSet)((DBConnect)base_db.dbFunction).GetDataSet(a);
            DataView dv;
            DataTable dt;
            if (ds == null)
            {
                return "无法访问数据库！";
            }

            if (ds.Tables[0].Rows[0]["CompName"] != null
                && DataType.string_from_obj(ds.Tables[0].Rows[0]["CompName"]) != "")
            {
                dv = new DataView(ds.Tables[0]);
                // Single quotes are doubled so the configured name cannot break the RowFilter
                // expression.
                dv.RowFilter = "CompName='" + (global_Set.sIniDataBase ?? "").Replace("'", "''") + "'";
                if (dv.Count > 0)
                {
                    str_DbName = global_Set.sIniDataBase;
                }
                dt = dv.ToTable();
            }
            else
            {
                dt = ds.Tables[0];
            }
            // Only the text between the first and second '|' is kept, so "x|locked" yields
            // "locked"; a value without '|' yields "", which the caller treats as no error.
            err_服务端异常信息 = DataType.string_from_obj(dt.Rows[0]["服务端异常信息"]);
            if (err_服务端异常信息.Contains("|"))//2017-07-18 增加账套过期锁定
            {
                err_服务端异常信息 = err_服务端异常信息.Split('|')[1];
            }
            else
            {
                err_服务端异常信息 = "";
            }
            return DataType.string_from_obj(dt.Rows[0]["验证字符串"]);
        }


        static string test_测试加密_返回允许数量(object str_mm)
        {
            SymmetryCrypt sym;
            string str_收费截止时间;

            sym = new SymmetryCrypt(str_program_name);
            // The decrypted value must have at least four '|'-separated fields; otherwise the
            // allowed count is "0".
            str_mm = sym.DecryptString((string)str_mm);

            if (((string)str_mm).Split('|').Length >= 4)
            {
                string str_收费模式 = ((string)str_mm).Split('|')[1];
                string mm1 = ((string)str_mm).Split('|')[2];
                str_收费截止时间 = ((string)str_mm).Split('|')[3];
                DateTime time_date = ((DBConnect)base_db.dbFunction).GetDateTimeValue("SELECT getdate()");
                DateTime dt_date = DataType.ToDateTime(str_收费模式);
                // Field 1 must be within 31 minutes either side of the database server's current
                // time, or the count is "0".
                if (dt_date.AddMinutes(31) < time_date)
                    return "0";//考虑到 客户端也会验证，所以把误差放大

                if (dt_date.AddMinutes(-31) > time_date)//考虑到 客户端也会验证，所以把误差放大
                    return "0";
                string str_server = ((DBConnect)base_db.dbFunction).GetStringValue("select getdate()", false);
                // Field 2 must equal the server's getdate() as returned in string form before
                // field 3 is returned as the allowed count.
                if (str_server == mm1)
                {
                    return str_收费截止时间;
                }
                else//防止改系统库时间
                {
                    return "0";
                }
            }
            else
            {
                return "0";
            }
        }

        static int get_NowCount(object str_DbName1)
        {

            string str_SQL;
            // With an empty name, this counts every process with dbid > 0 across all databases.
            str_SQL = "select count(*) as 在线数量 from " + str_program_name + ".dbo.sysprocesses where dbid > 0";//以下部分用于查询客户端计数
            DataSet ds;
            if ((string)str_DbName1 != "")
            {
                if (global_Set.str_IP获取方式 == Type_IP获取方式.租用服务器.ToString())
                {
                    string likeName = return_LikeNameBy_租用服务器验证实时在线人数(str_DbName1);
                    // In rented-server mode, a prefix match counts every database whose name
                    // starts with the trimmed name.
                    str_SQL = str_SQL + " and dbid in (select dbid from Master.dbo.sysdatabases where name like '" + likeName.Replace("'", "''") + "%')";
                }
                else
                {
                    str_SQL = str_SQL + " and dbid in (select dbid from Master.dbo.sysdatabases where name = '" + ((string)str_DbName1 ?? "").Replace("'", "''") + "')";
                }
            }
            ds = (DataSet)((DBConnect)base_db.dbFunction).GetDataSet(str_SQL);
            if (ds == null
                || ds.Tables[0].Rows.Count < 1)
            {
                throw new Exception("尚未授权！");
            }
            return DataType.int_from_obj(ds.Tables[0].Rows[0]["在线数量"]);
        }

        static string return_LikeNameBy_租用服务器验证实时在线人数(object dbName)
        {
            int a = 0;
            string num, type;
            // Assumes a name of at least two characters; "abc-2" becomes "abc", while "abc-0" and
            // "abc2" are returned unchanged.
            type = ((string)dbName).Substring(((string)dbName).Length - 2, 1);
            num = ((string)dbName).Substring(((string)dbName).Length - 1, 1);
            if (type == "-")
            {
                if (int.TryParse(num, out a) && a > 0)
                {
                    dbName = ((string)dbName).Substring(0, ((string)dbName).Length - 2);
                }
            }

            return (string)dbName;

        }
    }
}
