/*
 * Each member's name is the import table's column name, so spelling must match exactly.
 */
namespace ItemsSetting
{
    /// <summary>
    /// 导入商品资料的防重复字段(导入表格的列名)；勾选的字段组合相同的行视为重复
    /// </summary>
    public enum Type_导入字段
    {
        品名,
        规格,
        单位,
        条码,
        品牌,
        分类编号,
        售价,
        商家编码
    }
}
