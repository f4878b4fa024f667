/*
 * Sums stock quantity and cost value per goods ID across all warehouses into a table whose column
 * aliases match the stock-difference grid's bindings.
 */
using System.Data;

namespace DataQuery
{
    public partial class FrmQ_单品流通表
    {
        /// <summary>
        /// 每个商品的库存(全部仓库合计),按商品ID排列:库存异常检查逐个商品核对它们
        /// </summary>
        private DataTable Get_单品库存()
        {
            // The left join keeps goods missing from the base archive; ifnull gives them empty
            // code, name and spec.
            DataSet ds = new Parameters.db_NowLib().QuerySQL(
                "select k.商品ID AS GCT_Storage_ID, k.商品ID AS GCT_Storage_GoodsID, ifnull(g.条码, '') AS GCT_Storage_GoodsCode, " +
                "ifnull(g.品名, '') AS GCT_Storage_GoodsName, ifnull(g.规格, '') AS GCT_Storage_Standard, " +
                "sum(k.数量) AS GCT_Storage_Quantity, sum(k.数量 * k.进价) AS GCT_Storage_Total " +
                "from 商品库存表 k left join 商品基础档案 g on g.商品ID = k.商品ID group by k.商品ID, g.条码, g.品名, g.规格 order by k.商品ID");
            // A null DataSet returns null, so callers must check.
            return ds == null ? null : ds.Tables[0];
        }
    }
}
