/*
 * Column-name constants for the summarized processed-product table, each constant equal to its own
 * name.
 */
namespace Parameters.KuCun
{
    /// <summary>
    /// 汇总加工产品表的列名
    /// </summary>
    public static class Type_汇总加工
    {
        public const string 商品ID = "商品ID";
        public const string 进价 = "进价";
        public const string 批号 = "批号";
        public const string 数量 = "数量";
        public const string 有效期 = "有效期";
    }
}
