/*
 * Gives the parameter-table keys for the parts of the goods barcode rule; each value is the
 * constant's name without the 商品条码_ prefix.
 */
namespace Parameters
{
    /// <summary>
    /// 参数表的键名: 商品条码生成规则的各部分 (Common.Biz_Goods条码规则.商品规则 按这些键给出)
    /// </summary>
    public static class HashTable_Parameter
    {
        public const string 商品条码_日期规则 = "日期规则";
        public const string 商品条码_固定文字 = "固定文字";
        public const string 商品条码_数字位数 = "数字位数";
        public const string 商品条码_前缀是否日期 = "前缀是否日期";
        public const string 商品条码_固定数字或字母 = "固定数字或字母";
        public const string 商品条码_自动生成 = "自动生成";
    }
}
