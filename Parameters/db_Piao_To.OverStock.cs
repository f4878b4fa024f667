/*
 * Lists the products on one 调库票 whose total transfer quantity is larger than the stock of that
 * product in the ticket's 从仓库, returning them as a one-table DataSet, or null when nothing
 * exceeds.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Piao_To
    {
        /// <summary>
        /// 调库票中数量超出从仓库库存的商品(每个商品一行:品名、调库数量、库存数量);没有超出时返回null
        /// </summary>
        public DataSet Get_GudBaoPiao(string str_调库票ID)
        {
            // Transfer lines are summed per product, and stock per product and warehouse; a
            // product with no stock row counts as 0, so 调库数量 5 against no stock row is returned
            // with 库存数量 0. str_调库票ID is passed as the @p0 value.
            DataTable dt = ParamQuery.Table(
                "select z.商品ID, ifnull(g.品名, '') AS 品名, z.调库数量, ifnull(k.库存数量, 0) AS 库存数量 " +
                "from (select 调库票ID, 商品ID, sum(数量) AS 调库数量 from T_Inventory_To where 调库票ID = @p0 group by 调库票ID, 商品ID) z " +
                "join T_Piao_To p on p.调库票ID = z.调库票ID " +
                "left join 商品基础档案 g on g.商品ID = z.商品ID " +
                "left join (select 商品ID, 仓库ID, sum(数量) AS 库存数量 from 商品库存表 group by 商品ID, 仓库ID) k " +
                "on k.商品ID = z.商品ID and k.仓库ID = p.从仓库ID " +
                "where z.调库数量 > ifnull(k.库存数量, 0)", str_调库票ID);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
