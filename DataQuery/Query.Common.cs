/*
 * Gives the query forms the role ID of the logged-in operator.
 */
using Parameters;

namespace DataQuery
{
    public static partial class Query
    {
        /// <summary>
        /// 查询窗体共用的当前操作员信息
        /// </summary>
        public static class Common
        {
            /// <summary>
            /// 当前登录操作员所属的角色(组)ID;没有角色时为空
            /// </summary>
            public static string GroupId
            {
                get
                {
                    // Every read loads all operator-role rows and scans them. The first row whose
                    // operator ID, as text, equals Frame.global_Set.sNowOperatorID wins. No rows
                    // or no match gives an empty string.
                    os_OperatorRole os = biz_OperatorRole.QueryAll();
                    if (os != null && os.objs != null)
                    {
                        foreach (o_OperatorRole o in os.objs)
                        {
                            if (o.操作员ID.ToString() == Frame.global_Set.sNowOperatorID)
                            {
                                return o.角色ID.ToString();
                            }
                        }
                    }
                    return "";
                }
            }
        }
    }
}
