/*
 * Builds SQL text for the FinanceRecord table, plus one query on 资金流动表, and runs it through the
 * inherited dbFunction, which returns a DataSet for queries and a bool for statements. Insert and
 * update methods each fill a new SqlBuilder with the same fourteen columns of an o_FinanceRecord,
 * then either execute the generated statement or return it as text without running it. Updates and
 * deletes pick the row by 费用记录ID. The ID-based methods first parse a string ID into an int, so
 * only digits reach the SQL. Condition-based queries append the caller's text directly after
 * where.
 */
#region Imports

using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Frame;
using Frame.Database;


#endregion

namespace Parameters
{
    public partial class db_FinanceRecord:base_db
    {
        #region 扩展查询

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="cond">查询条件( where 后面语句)</param>
        /// <param name="topCount">取记录的前几条，0时为全部</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectFinanceRecordByCond(string cond, int topCount = 0)
        {
            string topStr;
            string sql = "select {top} * from FinanceRecord where ";

            // With topCount 5 the statement becomes "select  top 5 * from FinanceRecord where "
            // followed by cond; with 0 the placeholder is removed and every matching row is
            // returned.
            topStr = topCount == 0 ? "" : " top " + topCount.ToString();
            sql = sql.Replace("{top}", topStr);
            // cond must be a complete condition, because it follows where with nothing in between.
            sql += cond;
            return dbFunction.GetDataSet(sql);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectByCond_资金流动表( string cond)
        {
            // Replace substitutes cond for the single {cond} placeholder, giving "Select * From
            // 资金流动表 where " plus cond.
            string sql = "Select * From 资金流动表 where {cond}";
            sql = sql.Replace("{cond}", cond);

            return dbFunction.GetDataSet(sql);
        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public db_FinanceRecord()
        {
        }
        #region Insert

        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
       [MethodImpl(MethodImplOptions.NoInlining)]
                public bool Insert(o_FinanceRecord obj1)
        {
            // 费用记录ID is not added here, unlike the update methods, where it only selects the row.
            // The result is whatever bool dbFunction.ExecuteSQL returns.
            SqlBuilder b = new SqlBuilder();
            string sql;

            b.SetTableName("FinanceRecord");
            b.AddField("资产分类ID", obj1.资产分类ID);
            b.AddField("收入或支出", obj1.收入或支出);
            b.AddField("日期", obj1.日期);
            b.AddField("金额", obj1.金额);
            b.AddField("余额", obj1.余额);
            b.AddField("经营分类ID", obj1.经营分类ID);
            b.AddField("经办人", obj1.经办人);
            b.AddField("操作员", obj1.操作员);
            b.AddField("已作废", obj1.已作废);
            b.AddField("备注", obj1.备注);
            b.AddField("自动记录", obj1.自动记录);
            b.AddField("付款记录ID", obj1.付款记录ID);
            b.AddField("移动支付交易号", obj1.移动支付交易号);
            b.AddField("移动支付商户订单号", obj1.移动支付商户订单号);
            sql = b.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据传入对象，生成插入记录的sql代码
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Insert(o_FinanceRecord obj1)
        {
            // Uses the same table and field list as Insert, so the returned text matches what
            // Insert would execute. The two must be changed together.
            SqlBuilder b = new SqlBuilder();

            b.SetTableName("FinanceRecord");
            b.AddField("资产分类ID", obj1.资产分类ID);
            b.AddField("收入或支出", obj1.收入或支出);
            b.AddField("日期", obj1.日期);
            b.AddField("金额", obj1.金额);
            b.AddField("余额", obj1.余额);
            b.AddField("经营分类ID", obj1.经营分类ID);
            b.AddField("经办人", obj1.经办人);
            b.AddField("操作员", obj1.操作员);
            b.AddField("已作废", obj1.已作废);
            b.AddField("备注", obj1.备注);
            b.AddField("自动记录", obj1.自动记录);
            b.AddField("付款记录ID", obj1.付款记录ID);
            b.AddField("移动支付交易号", obj1.移动支付交易号);
            b.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

            return b.GetSql_Insert();
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="autoID">返回自动编号</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Insert(o_FinanceRecord obj1, ref int autoID)
        {
            // Same field list as the other insert methods. It differs only in passing autoID by
            // reference to dbFunction.ExecuteSQL, which decides what value it receives.
            SqlBuilder b = new SqlBuilder();
            string sql;

            b.SetTableName("FinanceRecord");
            b.AddField("资产分类ID", obj1.资产分类ID);
            b.AddField("收入或支出", obj1.收入或支出);
            b.AddField("日期", obj1.日期);
            b.AddField("金额", obj1.金额);
            b.AddField("余额", obj1.余额);
            b.AddField("经营分类ID", obj1.经营分类ID);
            b.AddField("经办人", obj1.经办人);
            b.AddField("操作员", obj1.操作员);
            b.AddField("已作废", obj1.已作废);
            b.AddField("备注", obj1.备注);
            b.AddField("自动记录", obj1.自动记录);
            b.AddField("付款记录ID", obj1.付款记录ID);
            b.AddField("移动支付交易号", obj1.移动支付交易号);
            b.AddField("移动支付商户订单号", obj1.移动支付商户订单号);
            sql = b.GetSql_Insert();

            return (dbFunction.ExecuteSQL(sql, ref autoID));
        }

        #endregion

        #region Update

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_FinanceRecord obj1)
        {
            // Every one of the fourteen columns is sent, whatever obj1 holds for it. To change
            // only some columns, use the fieldList overload.
            SqlBuilder b = new SqlBuilder();
            string sql;

            b.SetTableName("FinanceRecord");
            b.AddField("资产分类ID", obj1.资产分类ID);
            b.AddField("收入或支出", obj1.收入或支出);
            b.AddField("日期", obj1.日期);
            b.AddField("金额", obj1.金额);
            b.AddField("余额", obj1.余额);
            b.AddField("经营分类ID", obj1.经营分类ID);
            b.AddField("经办人", obj1.经办人);
            b.AddField("操作员", obj1.操作员);
            b.AddField("已作废", obj1.已作废);
            b.AddField("备注", obj1.备注);
            b.AddField("自动记录", obj1.自动记录);
            b.AddField("付款记录ID", obj1.付款记录ID);
            b.AddField("移动支付交易号", obj1.移动支付交易号);
            b.AddField("移动支付商户订单号", obj1.移动支付商户订单号);
            // Limits the update to the row whose 费用记录ID equals obj1.费用记录ID. That column is matched
            // on, never written.
            b.SetUpdateWhere("费用记录ID", obj1.费用记录ID);
            sql = b.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据对象生成Update记录的sql代码
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Update(o_FinanceRecord obj1)
        {
            SqlBuilder b = new SqlBuilder();

            // Mirrors Update field for field and returns the text without executing it. Keep both
            // lists in step.
            b.SetTableName("FinanceRecord");
            b.AddField("资产分类ID", obj1.资产分类ID);
            b.AddField("收入或支出", obj1.收入或支出);
            b.AddField("日期", obj1.日期);
            b.AddField("金额", obj1.金额);
            b.AddField("余额", obj1.余额);
            b.AddField("经营分类ID", obj1.经营分类ID);
            b.AddField("经办人", obj1.经办人);
            b.AddField("操作员", obj1.操作员);
            b.AddField("已作废", obj1.已作废);
            b.AddField("备注", obj1.备注);
            b.AddField("自动记录", obj1.自动记录);
            b.AddField("付款记录ID", obj1.付款记录ID);
            b.AddField("移动支付交易号", obj1.移动支付交易号);
            b.AddField("移动支付商户订单号", obj1.移动支付商户订单号);
            b.SetUpdateWhere("费用记录ID", obj1.费用记录ID);

            return b.GetSql_Update();
        }

        /// <summary>
        /// 更新记录,限定字段
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList">更新字段列表,用逗号分隔</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_FinanceRecord obj1, string fieldList)
        {
            SqlBuilder b = new SqlBuilder();
            string sql;
            b.SetTableName("FinanceRecord");
            // Each comma-separated entry is trimmed and used both as the column name and as the
            // property name read through CommonX.ReturnPropertyResult. For example, "金额, 余额"
            // updates just those two columns.
            string[] arr = fieldList.Split(',');
            for (int i = 0; i < arr.Length; i++)
            {

                // If AddField rejects any name, the method returns false before any SQL is built
                // or executed. Fields added earlier in the loop are then discarded as well.
                if (!b.AddField(arr[i].Trim(), CommonX.ReturnPropertyResult(obj1, arr[i].Trim())))
                {
                    return false;
                }
            }
            // The row is always chosen by 费用记录ID, even when that name is not in fieldList.
            b.SetUpdateWhere("费用记录ID", obj1.费用记录ID);
            sql = b.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 按记录ID删除记录
        /// </summary>
        /// <param name="str_费用记录ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(string str_费用记录ID)
        {
            string sql;
            int id;

            // If parsing fails, id stays 0. Input "12" gives "delete from FinanceRecord where
            // 费用记录ID=12", while "abc" gives "…费用记录ID=0".
            int.TryParse(str_费用记录ID, out id);
            sql = "delete from FinanceRecord where ";
            sql = sql + "费用记录ID" + "=" + id.ToString();

            return dbFunction.ExecuteSQL(sql);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Delete(string str_费用记录ID)
        {
            string sql;
            int id;

            // Builds the same statement as Delete, including the fallback to 0 on unparsable
            // input, but returns it instead of running it.
            int.TryParse(str_费用记录ID, out id);
            sql = "delete from FinanceRecord where ";
            sql = sql + "费用记录ID" + "=" + id.ToString();

            return sql;
        }
        #endregion

        #region Query

        /// <summary>
        /// 取得所有数据记录
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectAll()
        {
            string sql;

            // Wraps the plain select in a derived table aliased T. The rows returned are the same
            // as "select * from FinanceRecord".
            sql = "select * from (" + " select *";

            sql = sql + " from FinanceRecord";

            sql = sql + ") as T ";

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 根据主健查询记录
        /// </summary>
        /// <param name="str_费用记录ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectByID(string str_费用记录ID)
        {
            int id;
            // Unparsable input leaves id at 0, so the query looks for 费用记录ID=0 instead of failing.
            int.TryParse(str_费用记录ID, out id);
            string sql = "select * from FinanceRecord";
            sql = sql + " where ";
            sql = sql + "费用记录ID" + "=" + id.ToString();

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按条件查询记录
        /// </summary>
        /// <param name="cond">查询条件( where 后面语句)</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectByCond( string cond)
        {
            string sql;

            // cond is appended exactly as given after where. An empty cond leaves the statement
            // ending in where.
            sql = "Select * From FinanceRecord  where " + cond;

            return dbFunction.GetDataSet(sql);
        }
        #endregion
    }
}
