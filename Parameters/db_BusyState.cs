/*
 * Builds and runs SQL against the BusyState table, whose rows are keyed by the pair 本机号 and 功能 and
 * hold an 打开票ID. Inserts and updates go through SqlBuilder, while deletes and lookups concatenate
 * the key into SQL text, parsing 本机号 as an integer. Everything runs through the inherited
 * dbFunction, writes returning a bool and reads a DataSet.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 忙状态数据库类
    /// </summary>
    public class db_BusyState : base_db
    {
        public db_BusyState()
        {
        }

        /// <summary>
        /// 正打开着票的忙状态
        /// </summary>
        public DataSet 忙状态票列表
        {
            // Rows with 打开票ID 0 are left out, so only entries pointing at a ticket are listed,
            // ordered by machine.
            get { return dbFunction.GetDataSet("Select * From BusyState Where 打开票ID<>0 Order By 本机号"); }
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_BusyState obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("BusyState");
            sqlB.AddField("本机号", obj1.本机号);
            sqlB.AddField("功能", obj1.功能);
            sqlB.AddField("打开票ID", obj1.打开票ID);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_BusyState obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("BusyState");
            // Only 打开票ID is changed; 本机号 and 功能 form the where clause, so a key matching no row
            // updates nothing.
            sqlB.AddField("打开票ID", obj1.打开票ID);
            sqlB.SetUpdateWhere("本机号", obj1.本机号);
            sqlB.SetUpdateWhere("功能", obj1.功能);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改指定字段(逗号分隔),成功返回true
        /// </summary>
        public bool Update(o_BusyState obj1, string fieldList)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("BusyState");
            // Each comma-separated name is trimmed, e.g. "打开票ID, 功能" gives 打开票ID and 功能; its value
            // is whatever CommonX.ReturnPropertyResult returns for that name.
            string[] listArr = fieldList.Split(',');
            for (int i = 0; i < listArr.Length; i++)
            {
                // The first name AddField rejects makes the method return false before any SQL is
                // built or run.
                if (!sqlB.AddField(listArr[i].Trim(), CommonX.ReturnPropertyResult(obj1, listArr[i].Trim()))) return false;
            }
            sqlB.SetUpdateWhere("本机号", obj1.本机号);
            sqlB.SetUpdateWhere("功能", obj1.功能);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除记录,成功返回true
        /// </summary>
        public bool Delete(string str_本机号, string str_功能)
        {
            string sql = "Delete From BusyState";
            int int_本机号;
            // TryParse leaves 0 when str_本机号 is not an integer, so "x" deletes rows with 本机号=0.
            int.TryParse(str_本机号, out int_本机号);
            sql += " Where 本机号=" + int_本机号;
            // Doubling single quotes keeps 功能 inside one SQL string literal, e.g. a'b becomes
            // 'a''b'.
            sql += " And 功能='" + str_功能.Replace("'", "''") + "'";
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public DataSet SelectAll()
        {
            string sql = "Select * From BusyState";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public DataSet SelectByID(string str_本机号, string str_功能)
        {
            string sql = "Select * From BusyState";
            int int_本机号;
            int.TryParse(str_本机号, out int_本机号);
            sql += " Where 本机号=" + int_本机号;
            sql += " And 功能='" + str_功能.Replace("'", "''") + "'";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond is pasted after Where as given, so it must be a complete condition; a trailing
            // order by also works.
            string sql = "Select * From BusyState Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

    }
}
