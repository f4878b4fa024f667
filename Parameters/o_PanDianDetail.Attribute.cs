/*
 * Single constant naming the 库存数量 column of the stock-taking detail.
 */
namespace Parameters
{
    public partial class o_PanDianDetail
    {
        /// <summary>
        /// 盘点明细的列名
        /// </summary>
        public static class Attribute
        {
            public const string dInputCount = "库存数量";
        }
    }
}
