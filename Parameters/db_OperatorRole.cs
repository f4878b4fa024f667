/*
 * Builds SQL for the 操作员角色表 table and runs it through the inherited dbFunction; Insert and Update
 * assemble statements with SqlBuilder, while Delete and SelectAll concatenate SQL text directly. A
 * row is identified by its 角色ID and 操作员ID pair.
 */
using System;
using System.Data;

namespace Parameters
{
    public class db_OperatorRole: Frame.Database.base_db
    {
        //构造函数
        public db_OperatorRole() { }

        #region 数据库操作

        /// <summary>
        /// 插入一条操作员角色记录
        /// </summary>
        /// <param name="obj1">操作员角色结构</param>
        /// <returns>成功失败标志</returns>
        public bool Insert(o_OperatorRole obj1)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();

            sb.SetTableName("操作员角色表");
            sb.AddField("操作员ID", obj1.操作员ID);
            sb.AddField("角色ID", obj1.角色ID);
            sb.AddField("权限值", obj1.权限值);

            string str_sql = sb.GetSql_Insert();

            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 修改一条操作员角色记录
        /// </summary>
        /// <param name="obj1">操作员角色结构</param>
        /// <returns>成功失败标志</returns>
        public bool Update(o_OperatorRole obj1)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();

            sb.SetTableName("操作员角色表");
            sb.AddField("操作员ID", obj1.操作员ID);
            sb.AddField("角色ID", obj1.角色ID);
            sb.AddField("权限值", obj1.权限值);

            // Both key columns go into the WHERE clause, so only the row for this role and
            // operator pair is targeted; the SET list writes them back with the same values.
            sb.SetUpdateWhere("角色ID", obj1.角色ID);
            sb.SetUpdateWhere("操作员ID", obj1.操作员ID);

            string str_sql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 删除一条操作员角色记录
        /// </summary>
        /// <param name="strRoleID">角色ID</param>
        /// <param name="strOperatorID">操作员ID</param>
        /// <returns>成功失败标志</returns>
        public bool Delete(string strRoleID, string strOperatorID)
        {
            string str_sql = "";
            long operatorID;
            // A numeric operator ID is written as a bare number, e.g. "42" becomes 42, while null
            // or non-numeric text such as "abc" becomes the literal NULL.
            string strOperatorValue = long.TryParse(strOperatorID, out operatorID) ? operatorID.ToString() : "NULL";
            // Doubling single quotes keeps the role ID inside its quoted literal, e.g. O'A becomes
            // O''A; a null role ends up as the empty literal ''.
            string strRoleValue = strRoleID == null ? null : strRoleID.Replace("'", "''");

            str_sql = " Delete From 操作员角色表 ";
            str_sql = str_sql + " Where 角色ID = ";
            str_sql = str_sql + "'" + strRoleValue + "' And 操作员ID = " + strOperatorValue;

            bool result = dbFunction.ExecuteSQL(str_sql);

            // Even when the statement ran, Delete reports false if dbFunction.isModiZero is set.
            if (dbFunction.isModiZero)
                return false;

            return result;
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>操作员角色数据集</returns>
        public DataSet SelectAll()
        {
            string str_sql = "";

            str_sql = " Select * From 操作员角色表";
            str_sql = str_sql + " Order By 角色ID, 操作员ID";

            return dbFunction.GetDataSet(str_sql);
        }

        #endregion
    }
}
