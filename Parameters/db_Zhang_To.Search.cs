/*
 * Builds the SQL for transfer-ticket lines without running it; GetSqlDataSet runs the returned
 * text.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_Zhang_To
    {
        /// <summary>
        /// 一张调库票的明细(商品、数量、进价、实出金额)的查询语句
        /// </summary>
        public string Sql_Search(string str_调库票ID)
        {
            return Sql_SearchAll("调库票ID=" + int.Parse(str_调库票ID));
        }

        /// <summary>
        /// 按条件查调库明细的查询语句:每行带所属调库单的日期、仓库和状态(条件同 db_Piao_To.Sql_Search)
        /// </summary>
        public string Sql_SearchAll(string cond)
        {
            // Lines are joined to the ticket query db_Piao_To.Sql_调库单, and by left join to
            // products. ifnull turns a missing product into empty strings. Wrapping everything in
            // m lets cond use aliases such as 明细金额. Every # in cond becomes a single quote, so
            // 品名=#螺丝# is sent as 品名='螺丝'.
            return "select * from (select z.调库帐ID, t.*, ifnull(g.条码, '') AS 条码, ifnull(g.品名, '') AS 品名, ifnull(g.规格, '') AS 规格, " +
                "ifnull(g.单位, '') AS 单位, ifnull(g.拼音码, '') AS 拼音码, z.商品ID, z.数量, z.进价, z.金额 AS 明细金额, z.批号, " +
                "'' AS 是否用户关联订单, '' AS 关联单据号 from T_Inventory_To z join (" + db_Piao_To.Sql_调库单 + ") t on t.调库票ID = z.调库票ID " +
                "left join 商品基础档案 g on g.商品ID = z.商品ID) m where " + cond.Replace("#", "'") + " order by 日期, 调库票ID, 调库帐ID";
        }

        /// <summary>
        /// 执行一条查询语句
        /// </summary>
        public DataSet GetSqlDataSet(string strSQL)
        {
            return dbFunction.GetDataSet(strSQL);
        }
    }
}
