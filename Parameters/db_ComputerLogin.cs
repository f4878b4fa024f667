/*
 * Builds and runs SQL for the ComputerLogin table, one row per 本机号 holding 机器编号, login and logout
 * times and an online flag. Inserts and updates use SqlBuilder, while deletes and lookups parse
 * 本机号 as an integer and concatenate it into SQL. Everything runs through the inherited dbFunction,
 * writes returning a bool and reads a DataSet.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 本机登录数据库类
    /// </summary>
    public class db_ComputerLogin : base_db
    {
        public db_ComputerLogin()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_ComputerLogin obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("ComputerLogin");
            // 本机号 is never written here; it only appears as the key in updates, deletes and
            // lookups.
            sqlB.AddField("机器编号", obj1.机器编号);
            sqlB.AddField("登录时间", obj1.登录时间);
            sqlB.AddField("退出时间", obj1.退出时间);
            sqlB.AddField("是否上线", obj1.是否上线);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_ComputerLogin obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("ComputerLogin");
            sqlB.AddField("机器编号", obj1.机器编号);
            sqlB.AddField("登录时间", obj1.登录时间);
            sqlB.AddField("退出时间", obj1.退出时间);
            sqlB.AddField("是否上线", obj1.是否上线);
            // All four data fields are rewritten, so obj1 must carry current values for every one
            // of them, not just the changed field.
            sqlB.SetUpdateWhere("本机号", obj1.本机号);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改指定字段(逗号分隔),成功返回true
        /// </summary>
        public bool Update(o_ComputerLogin obj1, string fieldList)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("ComputerLogin");
            string[] listArr = fieldList.Split(',');
            for (int i = 0; i < listArr.Length; i++)
            {
                // Names are split on commas and trimmed; the first one AddField rejects returns
                // false before any SQL runs.
                if (!sqlB.AddField(listArr[i].Trim(), CommonX.ReturnPropertyResult(obj1, listArr[i].Trim()))) return false;
            }
            sqlB.SetUpdateWhere("本机号", obj1.本机号);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除记录,成功返回true
        /// </summary>
        public bool Delete(string str_本机号)
        {
            string sql = "Delete From ComputerLogin";
            int int_本机号;
            // A non-numeric 本机号 parses to 0, e.g. "" targets 本机号=0.
            int.TryParse(str_本机号, out int_本机号);
            sql += " Where 本机号=" + int_本机号;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public DataSet SelectAll()
        {
            string sql = "Select * From ComputerLogin";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public DataSet SelectByID(string str_本机号)
        {
            string sql = "Select * From ComputerLogin";
            int int_本机号;
            // Same parsing as Delete: a non-integer string looks up 本机号=0.
            int.TryParse(str_本机号, out int_本机号);
            sql += " Where 本机号=" + int_本机号;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended after Where unchanged and must be a full condition.
            string sql = "Select * From ComputerLogin Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

    }
}
