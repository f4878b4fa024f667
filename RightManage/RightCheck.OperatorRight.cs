using Parameters;

namespace RightManage
{
    public static partial class RightCheck
    {
        /// <summary>
        /// Whether the operator (ID) holds the business right 权限名称 of the category 权限类别 (or the menu so titled)
        /// in his rights (the current operator's as read at login, another's read now).
        /// </summary>
        public static bool 有权限(string str_操作员ID, string 权限类别, string 权限名称)
        {
            os_Right rights = str_操作员ID == Frame.global_Set.sNowOperatorID && biz_Right.os_NowOperatorRights != null
                ? biz_Right.os_NowOperatorRights
                : biz_Right.QueryAllByOperator(str_操作员ID);
            if (rights == null || rights.objs == null)
            {
                return false;
            }
            foreach (o_Right right in rights.objs)
            {
                if (right.权限类别 == 权限类别 && (right.业务权限名称 == 权限名称 || right.菜单标题 == 权限名称))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
