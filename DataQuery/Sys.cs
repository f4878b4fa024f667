/*
 * Provides the query forms with shared formats, the current operator's name, a warehouse-count
 * check and a builder for pinyin search conditions.
 */
using System.Data;
using Frame.Database;

namespace DataQuery
{
    /// <summary>
    /// 查询窗体共用的格式和当前系统信息
    /// </summary>
    internal static class Sys
    {
        /// <summary>日期格式(查询条件里的日期)</summary>
        public const string formatStr_date = "yyyy-MM-dd";

        /// <summary>金额合计的显示格式</summary>
        public const string formatStr_int = "0.00";

        /// <summary>当前登录的操作员</summary>
        public static string UserName
        {
            get { return Frame.global_Set.sNowOperatorName; }
        }

        /// <summary>是否有多个店仓(仓库)</summary>
        public static bool Is多店仓
        {
            get
            {
                // Active warehouses are counted on every read. More than one means
                // multi-warehouse, and a null DataSet counts as a single warehouse.
                DataSet ds = base_db.dbFunction.GetDataSet("select count(*) from 仓库 where 已停用=0");
                return ds != null && System.Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 1;
            }
        }

        /// <summary>
        /// 按拼音码查询的条件(" and 列 like '%码%'")
        /// </summary>
        public static string GetPinYinCond(string str_拼音码, string str_列名)
        {
            // The code is trimmed and its quotes doubled. The leading " and " lets the result
            // append to an existing WHERE clause, so " ab " on column 拼音码 gives " and 拼音码 like
            // '%ab%'".
            return " and " + str_列名 + " like '%" + str_拼音码.Trim().Replace("'", "''") + "%'";
        }
    }
}
