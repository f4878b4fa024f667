/*
 * Wraps the Sql_调库单 select, one row per T_Piao_To ticket with both warehouse names joined in, in
 * an outer query that filters by the caller's condition and sorts by 日期 and then Guid;
 * GetSqlDataSet runs any statement text through dbFunction.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_To
    {
        /// <summary>
        /// 调库单查询:每张调库票一行(Guid 票ID,日期 yyyy-MM-dd,从仓库/到仓库 仓库ID,实出金额,已出库/已入库 审核后为真)。
        /// cond 为条件(日期可写成 Access 的 #yyyy-MM-dd#)
        /// </summary>
        public string Sql_Search(string cond)
        {
            // Every # in cond becomes a single quote, so #yyyy-MM-dd# turns into 'yyyy-MM-dd'; the
            // WHERE is written here, so cond must be a non-null, non-empty condition.
            return "select * from (" + Sql_调库单 + ") t where " + cond.Replace("#", "'") + " order by 日期, Guid";
        }

        /// <summary>
        /// 已出库 and 已入库 are both 1 only when 票状态 is '已审核' and 0 otherwise, and 利润 is always 0.
        /// </summary>
        internal const string Sql_调库单 =
            "select p.调库票ID AS Guid, p.调库票ID, date(p.日期) AS 日期, p.票号, p.从仓库ID AS 从仓库, p.到仓库ID AS 到仓库, " +
            "ifnull(a.仓库名称, '') AS 从仓库名称, ifnull(b.仓库名称, '') AS 到仓库名称, p.品种数, p.调库金额 AS 实出金额, 0 AS 利润, " +
            "p.操作员, p.票状态, p.备注, CASE WHEN p.票状态 = '已审核' THEN 1 ELSE 0 END AS 已出库, " +
            "CASE WHEN p.票状态 = '已审核' THEN 1 ELSE 0 END AS 已入库 " +
            "from T_Piao_To p left join 仓库 a on a.仓库ID = p.从仓库ID left join 仓库 b on b.仓库ID = p.到仓库ID";

        /// <summary>
        /// 执行一条查询语句
        /// </summary>
        public DataSet GetSqlDataSet(string strSQL)
        {
            return dbFunction.GetDataSet(strSQL);
        }
    }
}
