/*
 * Reads the current operator's 权限类别 from YPI_Operator, using the numeric operator ID held in the
 * global settings.
 */
using System;
using System.Data;
using Frame.Database;

namespace Common
{
    /// <summary>
    /// 当前登录操作员的信息
    /// </summary>
    public static class SysInfo
    {
        /// <summary>
        /// 当前操作员的权限类别(如"管理员");没有登录时为空
        /// </summary>
        public static string GetUserType()
        {
            int id;
            // A missing or non-numeric ID returns "" without running a query; only the parsed int
            // goes into the SQL.
            if (!int.TryParse(Frame.global_Set.sNowOperatorID, out id))
            {
                return "";
            }
            DataSet ds = base_db.dbFunction.GetDataSet("select 权限类别 from YPI_Operator where 操作员ID=" + id);
            return ds == null || ds.Tables[0].Rows.Count == 0 ? "" : Convert.ToString(ds.Tables[0].Rows[0][0]);
        }
    }
}
