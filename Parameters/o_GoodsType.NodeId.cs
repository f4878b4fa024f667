/*
 * Returns the category's 分类ID as its node key; a null argument throws NullReferenceException.
 */
namespace Parameters
{
    public partial class o_GoodsType
    {
        /// <summary>分类在树与查询条件里的标识:分类ID</summary>
        public static int NodeId(o_GoodsType goodsType)
        {
            return goodsType.分类ID;
        }
    }
}
