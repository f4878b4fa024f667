/*
 * Finds a goods record by exact 品名 match. Single quotes are doubled so the name stays one SQL
 * literal, and null becomes an empty name.
 */
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 按品名查找商品
    /// </summary>
    public static class GoodsQuery
    {
        public static o_Goods GetGoods(string str_品名)
        {
            return biz_Goods.Query_oByCond("品名 = '" + ("" + str_品名).Replace("'", "''") + "'");
        }
    }
}
