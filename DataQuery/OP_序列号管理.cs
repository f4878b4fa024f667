/*
 * Data operations on serial numbers. 强制停用序列号 first checks that the row exists and then updates its
 * 状态, while the other two methods map a query's first row, or a goods ID, to business objects.
 */
using System.Data;
using Frame.Database;
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 序列号管理的数据操作
    /// </summary>
    public static class OP_序列号管理
    {
        /// <summary>
        /// 把在库的序列号标为停用;没有这个序列号时返回false
        /// </summary>
        public static bool 强制停用序列号(string str_序列号)
        {
            // Single quotes are doubled so the serial stays one string literal. The same where
            // clause serves both the select and the update, so they match the same rows.
            string str_条件 = " where 序列号='" + str_序列号.Replace("'", "''") + "'";
            DataSet ds = base_db.dbFunction.GetDataSet("select 序列号 from 序列号表" + str_条件);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            return base_db.dbFunction.ExecuteSQL("update 序列号表 set 状态='停用'" + str_条件);
        }

        /// <summary>
        /// 按查询语句取序列号所在的那行帐(第一行);没有时返回null
        /// </summary>
        public static o_Zhang_In Get序列号商品信息_物业(string str_sql)
        {
            DataSet ds = base_db.dbFunction.GetDataSet(str_sql);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            o_Zhang_In o = new o_Zhang_In();
            // Only the first row is mapped, and any further rows the query returns are ignored.
            o.Mapping(ds.Tables[0].Rows[0]);
            return o;
        }

        /// <summary>
        /// 序列号所属的商品
        /// </summary>
        public static o_Goods Get序列号商品信息_条码(string str_商品ID)
        {
            return biz_Goods.Query_oByID(str_商品ID);
        }
    }
}
