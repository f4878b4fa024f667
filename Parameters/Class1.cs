/*
 * Reads the current operator's permission category from YPI_Operator on every access of UserType,
 * returning an empty string when the stored operator ID is not an integer.
 */
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 当前操作员的权限类别 (YPI_Operator.权限类别, 如 收银员 / 营业员): 售价管理按它隐藏列
    /// </summary>
    public class Class1
    {
        public static string UserType
        {
            get
            {
                int id;
                // Parsing first means only an integer reaches the SQL text, and an empty or
                // non-numeric ID skips the query.
                if (!int.TryParse(global_Set.sNowOperatorID, out id)) return "";
                return base_db.dbFunction.GetStringValue("select 权限类别 from YPI_Operator where 操作员ID=" + id);
            }
        }
    }
}
