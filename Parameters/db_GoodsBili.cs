/*
 * Maintains GoodsBili rows, each holding a 拆分比例 between a 上级ID and a 下级ID. No single key column
 * exists, so update, delete and lookup all pass both IDs. Inserts and updates are built with
 * SqlBuilder and run through the inherited dbFunction; the other methods concatenate SQL text.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 商品拆分比例数据库类
    /// </summary>
    public class db_GoodsBili : base_db
    {
        public db_GoodsBili()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_GoodsBili obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("GoodsBili");
            sqlB.AddField("上级ID", obj1.上级ID);
            sqlB.AddField("下级ID", obj1.下级ID);
            sqlB.AddField("拆分比例", obj1.拆分比例);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_GoodsBili obj1, ref int autoID)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("GoodsBili");
            sqlB.AddField("上级ID", obj1.上级ID);
            sqlB.AddField("下级ID", obj1.下级ID);
            sqlB.AddField("拆分比例", obj1.拆分比例);
            string sql = sqlB.GetSql_Insert();
            // The ref ExecuteSQL overload returns the generated key through autoID.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_GoodsBili obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("GoodsBili");
            // Only 拆分比例 goes to AddField; both IDs are handed to SetUpdateWhere instead.
            sqlB.AddField("拆分比例", obj1.拆分比例);
            sqlB.SetUpdateWhere("上级ID", obj1.上级ID);
            sqlB.SetUpdateWhere("下级ID", obj1.下级ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改指定字段(逗号分隔),成功返回true
        /// </summary>
        public bool Update(o_GoodsBili obj1, string fieldList)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("GoodsBili");
            // fieldList names obj1 properties, such as "拆分比例" alone. A name AddField rejects
            // returns false, and no SQL runs.
            string[] listArr = fieldList.Split(',');
            for (int i = 0; i < listArr.Length; i++)
            {
                // Each name is trimmed before it is used both as the column and as the property
                // looked up on obj1.
                if (!sqlB.AddField(listArr[i].Trim(), CommonX.ReturnPropertyResult(obj1, listArr[i].Trim()))) return false;
            }
            sqlB.SetUpdateWhere("上级ID", obj1.上级ID);
            sqlB.SetUpdateWhere("下级ID", obj1.下级ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除记录,成功返回true
        /// </summary>
        public bool Delete(string str_上级ID, string str_下级ID)
        {
            string sql = "Delete From GoodsBili";
            int int_上级ID;
            // Each ID is parsed on its own, and unparsable text becomes 0; "7","x" deletes where
            // 上级ID=7 And 下级ID=0.
            int.TryParse(str_上级ID, out int_上级ID);
            sql += " Where 上级ID=" + int_上级ID;
            int int_下级ID;
            int.TryParse(str_下级ID, out int_下级ID);
            // Both conditions are joined with And, so only the row for that exact pair matches.
            sql += " And 下级ID=" + int_下级ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public DataSet SelectAll()
        {
            string sql = "Select * From GoodsBili";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public DataSet SelectByID(string str_上级ID, string str_下级ID)
        {
            // This uses the same pairing and zero fallback as Delete.
            string sql = "Select * From GoodsBili";
            int int_上级ID;
            int.TryParse(str_上级ID, out int_上级ID);
            sql += " Where 上级ID=" + int_上级ID;
            int int_下级ID;
            int.TryParse(str_下级ID, out int_下级ID);
            sql += " And 下级ID=" + int_下级ID;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond goes in verbatim after Where.
            string sql = "Select * From GoodsBili Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

    }
}
