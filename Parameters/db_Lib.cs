/*
 * Reads and writes rows of the 仓库 warehouse table, keyed by 仓库ID. Inserts and full updates write
 * the four columns 仓库名称, 图片编号, 备注 and 已停用 with SqlBuilder and run the SQL through dbFunction. A
 * partial update writes only the listed properties. Reads return DataSets.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 仓库数据库类
    /// </summary>
    public class db_Lib : base_db
    {
        public db_Lib()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_Lib obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("仓库");
            sqlB.AddField("仓库名称", obj1.仓库名称);
            sqlB.AddField("图片编号", obj1.图片编号);
            sqlB.AddField("备注", obj1.备注);
            sqlB.AddField("已停用", obj1.已停用);
            string sql = sqlB.GetSql_Insert();
            // The key is not written, so the database assigns it. The ref overload below returns
            // that new key through autoID.
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_Lib obj1, ref int autoID)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("仓库");
            sqlB.AddField("仓库名称", obj1.仓库名称);
            sqlB.AddField("图片编号", obj1.图片编号);
            sqlB.AddField("备注", obj1.备注);
            sqlB.AddField("已停用", obj1.已停用);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_Lib obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("仓库");
            sqlB.AddField("仓库名称", obj1.仓库名称);
            sqlB.AddField("图片编号", obj1.图片编号);
            sqlB.AddField("备注", obj1.备注);
            sqlB.AddField("已停用", obj1.已停用);
            // The row to change is chosen only by the object's 仓库ID.
            sqlB.SetUpdateWhere("仓库ID", obj1.仓库ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改指定字段(逗号分隔),成功返回true
        /// </summary>
        public bool Update(o_Lib obj1, string fieldList)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("仓库");
            // Names are split on commas and trimmed, and each value is read from the property with
            // that name. The first field AddField refuses returns false before any SQL runs.
            string[] listArr = fieldList.Split(',');
            for (int i = 0; i < listArr.Length; i++)
            {
                if (!sqlB.AddField(listArr[i].Trim(), CommonX.ReturnPropertyResult(obj1, listArr[i].Trim()))) return false;
            }
            sqlB.SetUpdateWhere("仓库ID", obj1.仓库ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除记录,成功返回true
        /// </summary>
        public bool Delete(string str_仓库ID)
        {
            string sql = "Delete From 仓库";
            int int_仓库ID;
            // If the id cannot be parsed, it becomes 0, so the statement targets 仓库ID=0.
            int.TryParse(str_仓库ID, out int_仓库ID);
            sql += " Where 仓库ID=" + int_仓库ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public DataSet SelectAll()
        {
            string sql = "Select * From 仓库";
            // No ORDER BY is given, so rows come back in whatever order the database returns them.
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public DataSet SelectByID(string str_仓库ID)
        {
            string sql = "Select * From 仓库";
            int int_仓库ID;
            int.TryParse(str_仓库ID, out int_仓库ID);
            // Uses the same parse-to-0 rule as Delete.
            sql += " Where 仓库ID=" + int_仓库ID;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond goes after "Where" unchanged and must be a bare condition.
            string sql = "Select * From 仓库 Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

    }
}
