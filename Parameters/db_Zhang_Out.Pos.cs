/*
 * Reloads one sales ticket's lines for the POS screen with a single parameterized query.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Zhang_Out
    {
        /// <summary>
        /// 前台销售(POS)重读一张票的帐：帐和商品、仓库的资料，零售价2是卖价，助记符是条码
        /// </summary>
        public DataSet Select_To_Part(string str_销售票ID)
        {
            // The left joins keep a line even when its product or warehouse row is missing; those
            // columns then come back empty. Lines are ordered by 销售帐ID.
            DataTable dt = ParamQuery.Table("select z.销售票ID, z.销售帐ID, z.商品ID, z.仓库ID, g.品名, g.规格, g.品牌, g.单位, z.批号,"
                + " z.卖价 as 零售价2, z.数量, g.条码 as 助记符, z.有效期, l.仓库名称 as 仓库, z.进价, z.赠品标志, g.拼音码, g.不计算库存"
                + " from 销售帐 z left join 商品基础档案 g on g.商品ID = z.商品ID left join 仓库 l on l.仓库ID = z.仓库ID"
                + " where z.销售票ID=@p0 order by z.销售帐ID", str_销售票ID);
            return dt.DataSet;
        }
    }
}
