/*
 * Menu and permission lookups built on db_Right's own queries (Select_oByID,
 * SelectOperatorRightByCond, AllMenuInXML) and on the operator in global_Set.sNowOperatorID. Menu
 * titles go through SqlText before they are quoted, while 菜单层次 and 权限ID values are written as bare
 * numbers. Every method treats a null DataSet as nothing found and returns an empty string or
 * false.
 */
using System;
using System.Data;
using Frame;

namespace Parameters
{
    /// <summary>
    /// 主窗口读取菜单权限用到的查询
    /// </summary>
    public partial class db_Right
    {
        /// <summary>
        /// 权限对应的窗口名(程序访问名称);没有这个权限时为空串
        /// </summary>
        public string get_FunctionName(string str_权限ID)
        {
            int int_权限ID;
            // A non-numeric ID parses to 0, so the lookup then runs for 权限ID 0.
            int.TryParse(str_权限ID, out int_权限ID);
            DataSet ds = this.Select_oByID(int_权限ID.ToString());
            if (ds == null)
            {
                return "";
            }
            // Reads the first row, so a non-null DataSet with no rows would throw here; the code
            // assumes any non-null result has at least one row.
            return ds.Tables[0].Rows[0][EnumRightField.程序访问名称.ToString()].ToString();
        }

        /// <summary>
        /// 操作员是不是老板:属于"管理员"角色
        /// </summary>
        public bool 检查老板(string str_操作员ID)
        {
            // Returns true as soon as any of the operator's roles is named exactly 管理员; a null
            // role list gives false.
            os_Role osRole = biz_Role.QueryByOperator(str_操作员ID);
            if (osRole == null)
            {
                return false;
            }
            foreach (o_Role oRole in osRole.objs)
            {
                if (oRole.名称 == "管理员")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 重新读取当前操作员的权限,返回其中标题为 str_菜单标题 的菜单
        /// </summary>
        public DataSet LockOperatorInterests_Get(string str_菜单标题)
        {
            return this.SelectOperatorRightByCond(global_Set.sNowOperatorID, "菜单标题='" + SqlText(str_菜单标题) + "'", true);
        }

        /// <summary>
        /// 当前操作员在标题为 str_菜单标题、层次为 int_菜单层次 的菜单下拥有的权限ID(逗号分隔,含菜单本身);没有时为空串
        /// </summary>
        public string OperatorInterests_Set(string str_菜单标题, int int_菜单层次)
        {
            // Collects IDs on two levels: each matching menu row, then the rows whose 上级菜单ID is
            // that menu's 权限ID; deeper levels are not followed.
            DataSet dsMenu = this.SelectOperatorRightByCond(global_Set.sNowOperatorID,
                "菜单标题='" + SqlText(str_菜单标题) + "' and 菜单层次=" + int_菜单层次);
            if (dsMenu == null)
            {
                return "";
            }
            string str_权限ID = "";
            foreach (DataRow drMenu in dsMenu.Tables[0].Rows)
            {
                // Each ID is prefixed with a comma, and the leading comma is trimmed at the end;
                // for example, menu 3 with items 7 and 8 gives "3,7,8".
                str_权限ID += "," + drMenu[EnumRightField.权限ID.ToString()];
                DataSet dsItems = this.SelectOperatorRightByCond(global_Set.sNowOperatorID,
                    "上级菜单ID=" + drMenu[EnumRightField.权限ID.ToString()]);
                if (dsItems == null)
                {
                    continue;
                }
                foreach (DataRow drItem in dsItems.Tables[0].Rows)
                {
                    str_权限ID += "," + drItem[EnumRightField.权限ID.ToString()];
                }
            }
            return str_权限ID.TrimStart(',');
        }

        /// <summary>
        /// 标题为 str_菜单标题、层次为 int_菜单层次 的菜单的功能说明;没有这个菜单时为空串
        /// </summary>
        public string OperatorInterests_GetName(string str_菜单标题, int int_菜单层次)
        {
            DataSet ds = this.AllMenuInXML("菜单标题='" + SqlText(str_菜单标题) + "' and 菜单层次=" + int_菜单层次);
            if (ds == null)
            {
                return "";
            }
            // Like get_FunctionName, this reads the first row and assumes a non-null result is not
            // empty.
            return ds.Tables[0].Rows[0][EnumRightField.功能说明.ToString()].ToString();
        }
    }
}
