/*
 * Adds, deletes and checks role-permission pairs in the RoleRight table through dbFunction. In
 * both Delete and TestExist, RoleID is written as a quoted value and 权限ID as a bare number, so the
 * two methods match rows the same way.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 角色权限数据库类(菜单权限按角色读取的 RoleRight 表)
    /// </summary>
    public class db_RoleRight : base_db
    {
        public db_RoleRight()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_RoleRight obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("RoleRight");
            // The role ID is converted to text before it is added, unlike 权限ID.
            sqlB.AddField("RoleID", obj1.角色ID.ToString());
            sqlB.AddField("权限ID", obj1.权限ID);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除角色的一个权限
        /// </summary>
        public bool Delete(string str_角色ID, string str_权限ID)
        {
            int int_角色ID, int_权限ID;
            // An unparsable ID becomes 0, so Delete then targets role 0 or permission 0 instead of
            // throwing.
            int.TryParse(str_角色ID, out int_角色ID);
            int.TryParse(str_权限ID, out int_权限ID);
            string sql = "Delete From RoleRight Where RoleID='" + int_角色ID + "' And 权限ID=" + int_权限ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 角色是否已有这个权限
        /// </summary>
        public bool TestExist(o_RoleRight obj1)
        {
            string sql = "Select count(*) From RoleRight Where RoleID='" + obj1.角色ID + "' And 权限ID=" + obj1.权限ID;
            // Any count above zero means the pair exists, so duplicate rows also give true.
            return dbFunction.GetIntValue(sql) > 0;
        }
    }
}
