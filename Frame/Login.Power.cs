// Frame.Login, what the POS reads of the logged-in operator: the rights category (权限类别) of the operator, and the
// category that lifts the POS's limits (the administrator's).
namespace Frame
{
    public static partial class Login
    {
        /// <summary>当前操作员的权限类别，找不到操作员时为空</summary>
        public static string Power
        {
            get
            {
                Parameters.os_Operator os = Parameters.biz_Operator.QueryAllByCond("where 操作员ID=" + DataType.int_from_obj(global_Set.sNowOperatorID));
                return os == null || os.objs == null || os.objs.Length == 0 ? "" : os.objs[0].权限类别 ?? "";
            }
        }

        /// <summary>不受前台销售折扣显示限制的权限类别</summary>
        public const string str_管理员名排除限制 = "管理员";
    }
}
