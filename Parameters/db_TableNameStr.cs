/*
 * Table and view names for permission management; both constants hold YPI_Operator, so either name
 * reaches the same object.
 */
namespace Parameters
{
    /// <summary>
    /// 权限管理用到的表名
    /// </summary>
    public static class db_TableNameStr
    {
        public const string tb_Operator = "YPI_Operator";
        public const string view_Operator = "YPI_Operator";
    }
}
