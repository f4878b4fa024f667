/*
 * Plain string constants nested under o_NowLib, so callers can write o_NowLib.Attribute.sGoodsID
 * instead of the literal column name.
 */
namespace Parameters
{
    public partial class o_NowLib
    {
        /// <summary>
        /// 商品库存表的列名:一条库存按商品、仓库、批号区分
        /// </summary>
        public static class Attribute
        {
            public const string iStockSeq = "批号";
            public const string sLibID = "仓库ID";
            public const string sGoodsID = "商品ID";
        }
    }
}
