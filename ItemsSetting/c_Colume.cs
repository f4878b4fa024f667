/*
 * Constant header texts for the supplier import columns, one per field; several values differ from
 * their field names, so lookups must match on the value.
 */
namespace ItemsSetting
{
    /// <summary>
    /// 导入供应商资料：Excel 表(供应商资料_批量添加模板)的列名
    /// </summary>
    public static class c_Colume
    {
        public static class Colume
        {
            public const string 供应商名称 = "名称";
            public const string 联系人 = "联系人";
            public const string 联系电话 = "联系电话";
            public const string 地址 = "地址";
            public const string 传真 = "联系电话2";
            public const string 备注 = "供应商备注";
            public const string 助记码 = "拼音码";
            public const string 类别 = "供应商分类";
        }
    }
}
