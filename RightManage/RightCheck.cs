/*
 * Checks a right for the logged-in operator by scanning the right set already cached in
 * biz_Right.os_NowOperatorRights; no database query is made here.
 */
using Parameters;

namespace RightManage
{
    /// <summary>
    /// 当前登录操作员的权限检查:查登录时读入缓存的权限(biz_OperatorRight.read_权限缓存)
    /// </summary>
    public static partial class RightCheck
    {
        /// <summary>
        /// 当前操作员是否有某类别(权限类别)下的某业务权限(业务权限名称,或菜单标题)
        /// </summary>
        public static bool IsHaveRight(string 权限类别, string 权限名称)
        {
            os_Right rights = biz_Right.os_NowOperatorRights;
            // A missing cache or a missing object list denies every right.
            if (rights == null || rights.objs == null)
            {
                return false;
            }
            foreach (o_Right right in rights.objs)
            {
                // The category must match exactly, but the name may match either the
                // business-right name or the menu title.
                if (right.权限类别 == 权限类别 && (right.业务权限名称 == 权限名称 || right.菜单标题 == 权限名称))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
