/*
 * Point-of-sale stock lookups. The first method returns rows of the POS商品库存 view for a where
 * clause written by the caller, ordered by 商品ID and then 库存ID. The second sums the 数量 column of
 * 商品库存表 for a condition and returns the total as a decimal.
 */
using System.Data;

namespace Parameters
{
    public partial class db_NowLib
    {
        /// <summary>
        /// 前台销售(POS)按条件找商品和它的库存（视图 POS商品库存：每个库存一行，没有库存的商品一行、库存ID为0）
        /// </summary>
        public DataSet get_商品_综合_在线(string cond)
        {
            return dbFunction.GetDataSet("select * from POS商品库存 where " + cond + " order by 商品ID, 库存ID");
        }

        /// <summary>按条件（如 商品ID=5）合计商品库存表的数量</summary>
        public decimal get库存数(string cond)
        {
            DataSet ds = dbFunction.GetDataSet("select sum(数量) from 商品库存表 where " + cond);
            // A null DataSet, a DataSet with no table or no row, or a NULL sum (nothing matched)
            // all give 0, so callers never receive DBNull.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == System.DBNull.Value) return 0;
            return System.Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
        }
    }
}
