/*
 * Exposes the current operator and a table of function rights, both rebuilt from global_Set on
 * every read, so callers always see the present values.
 */
namespace Frame
{
    /// <summary>
    /// 当前登录的操作员和他的功能权限
    /// </summary>
    public static class Global
    {
        /// <summary>当前操作员</summary>
        public static LoginUser loginUser
        {
            get { return new LoginUser { user_id = global_Set.sNowOperatorName }; }
        }

        /// <summary>
        /// 功能权限(按功能序号):管理员拥有全部功能权限
        /// </summary>
        public static bool[] UserProDoname
        {
            get
            {
                // There are 64 slots, each set to is_管理员, so an administrator gets every right and
                // anyone else gets none.
                bool[] rights = new bool[64];
                for (int i = 0; i < rights.Length; i++)
                {
                    rights[i] = global_Set.is_管理员;
                }
                return rights;
            }
        }

        public class LoginUser
        {
            /// <summary>操作员(单据上记的操作员名)</summary>
            public string user_id;
        }
    }
}
