/*
 * Answers this form's permission checks against the current operator's cached rights, through one
 * stateless checker held in a read-only field.
 */
namespace Stock
{
    partial class Frm_拆分合并
    {
        private readonly OperatorRight _UserRight = new OperatorRight();

        /// <summary>
        /// 当前操作员的权限
        /// </summary>
        private OperatorRight UserRight
        {
            get { return _UserRight; }
        }

        /// <summary>
        /// 当前操作员的权限(登录时读入的权限缓存)
        /// </summary>
        private class OperatorRight
        {
            /// <summary>
            /// 是否有这项权限(业务权限名称或菜单标题)
            /// </summary>
            public bool RightIsValid(string str_权限名称)
            {
                Parameters.os_Right rights = Parameters.biz_Right.os_NowOperatorRights;
                // With no rights loaded, every check is denied.
                if (rights == null || rights.objs == null)
                {
                    return false;
                }
                foreach (Parameters.o_Right right in rights.objs)
                {
                    // A name matches either the business-right name or the menu title, by exact
                    // string comparison; the first match grants.
                    if (right.业务权限名称 == str_权限名称 || right.菜单标题 == str_权限名称)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
