/*
 * Routes supplier ranking and supplier history requests to the matching data-layer object by
 * overload. The two history requests decode one packed condition string through Parse. When that
 * string does not parse, they return null without touching the database.
 */
using System;
using System.Data;
using System.Globalization;
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 采购排行榜的取数请求:按数据层对象取其查询的结果
    /// </summary>
    public static partial class Public
    {
        /// <summary>供应商采购排行,cond 为条件(可带 ORDER BY)</summary>
        public static DataSet WsRequest(db_Supplier db, string cond)
        {
            return db.Select_供应商采购排行(cond);
        }

        /// <summary>供应商的付款记录;str_条件 为 结束日(yyyy-MM-dd)、开始日、供应商ID 连写</summary>
        public static DataSet WsRequest(db_YingSF_rec db, string str_条件)
        {
            DateTime dt开始, dt结束;
            int 供应商ID;
            if (!Parse(str_条件, out dt开始, out dt结束, out 供应商ID)) return null;
            return db.Select_供应商付款记录(dt开始, dt结束, 供应商ID);
        }

        /// <summary>供应商的采购票;str_条件 为 结束日(yyyy-MM-dd)、开始日、供应商ID 连写</summary>
        public static DataSet WsRequest(db_Piao_In db, string str_条件)
        {
            DateTime dt开始, dt结束;
            int 供应商ID;
            if (!Parse(str_条件, out dt开始, out dt结束, out 供应商ID)) return null;
            return db.Select_供应商采购票(dt开始, dt结束, 供应商ID);
        }

        /// <summary>
        /// The string must be longer than 20 characters. Characters 0–9 are the end date and 10–19
        /// the start date, both exactly yyyy-MM-dd, and the rest is the supplier ID. For example, a
        /// 22-character string takes its ID from the last two characters. Any part that fails
        /// returns false.
        /// </summary>
        static bool Parse(string s, out DateTime dt开始, out DateTime dt结束, out int 供应商ID)
        {
            dt开始 = dt结束 = DateTime.MinValue;
            供应商ID = 0;
            return s != null && s.Length > 20
                && DateTime.TryParseExact(s.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt结束)
                && DateTime.TryParseExact(s.Substring(10, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt开始)
                && int.TryParse(s.Substring(20), out 供应商ID);
        }
    }
}
