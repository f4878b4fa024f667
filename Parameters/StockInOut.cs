/*
 * Queries the stock-transfer list view with a WHERE clause from the caller, newest first. Quoted
 * date literals are first rewritten into one fixed format.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DataAccess
{
    /// <summary>
    /// 调库单列表的数据:视图 pub_order_stockinout_main(调库票,草稿与已调出/已调入)
    /// </summary>
    public class StockInOut
    {
        /// <summary>
        /// 按条件查调库单。条件里按本机区域格式写的日期(SQL Server 会自己换算)换成库里存的 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public DataTable getAllBillInfo(string strWhere)
        {
            // Every single-quoted literal is examined. Only those shaped like a date and parseable
            // in the current culture are replaced. Literals that fail either test, such as names,
            // stay as written.
            string where = Regex.Replace(strWhere, "'([^']*)'", m =>
            {
                string s = m.Groups[1].Value;
                DateTime d;
                if (Regex.IsMatch(s, @"^\d{1,4}[-/.]\d{1,2}[-/.]\d{1,4}( .*)?$") && DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                {
                    return "'" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                }
                return m.Value;
            });
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet("select * from pub_order_stockinout_main where " + where + " order by CreateDate desc, InoutId desc");
            // A null or table-less data set yields an empty DataTable instead of null.
            return ds == null || ds.Tables.Count == 0 ? new DataTable() : ds.Tables[0];
        }
    }
}
