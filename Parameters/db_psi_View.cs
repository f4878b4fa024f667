/*
 * Column names of the supplier table, kept as constants for the queries and grids that refer to
 * them.
 */
namespace Parameters
{
    /// <summary>
    /// 供应商列表(供应商资料表)查询所用的列名
    /// </summary>
    public static class db_psi_View
    {
        public const string Str_psi_Supplier_供应商 = "供应商ID";
        public const string Str_psi_Supplier_供应商名称 = "名称";
        public const string Str_psi_Supplier_电话 = "联系电话";
        public const string Str_psi_Supplier_联系人 = "联系人";
        public const string Str_psi_Supplier_拼音简码 = "拼音码";
        /// <summary>
        /// 状态 and 停用 both give the same column, 已停用.
        /// </summary>
        public const string Str_psi_Supplier_状态 = "已停用";
        public const string Str_psi_Supplier_停用 = "已停用";
    }
}
