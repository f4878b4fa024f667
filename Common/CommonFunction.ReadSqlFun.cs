/*
 * Parses decimals with zero as the fallback, and forwards customer sales queries to the db layer,
 * picking the ranking or the detail query by the db object's type.
 */
using System.Data;
using Parameters;

namespace Common
{
    public static partial class CommonFunction
    {
        /// <summary>查询条件里日期的格式(年-月-日)</summary>
        public const string DateFormatDay = "yyyy-MM-dd";

        /// <summary>文字转成金额,不是数字时为0</summary>
        public static decimal DecTryParse(string s)
        {
            decimal d;
            // Uses the current culture's number format; null or empty text gives 0.
            return decimal.TryParse(s, out d) ? d : 0;
        }

        /// <summary>顾客销售排行:s票条件为 " and 起始日 , 结束日 and ..."(销售票的条件),s条件为顾客的条件</summary>
        public static DataSet ReadSqlFun(db_Customer db, string s票条件, string s条件, bool is考虑优惠额)
        {
            return db.Select_顾客销售排行(s票条件, s条件, is考虑优惠额);
        }

        /// <summary>顾客的销售明细:s条件为 " and 起始日 , 结束日 and ..."(销售票与顾客的条件)</summary>
        public static DataSet ReadSqlFun(db_YingSF_rec db, string s条件)
        {
            return db.Select_顾客销售明细(s条件);
        }
    }
}
