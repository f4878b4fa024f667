/*
 * Builds the slow-selling report as a single query: each good is left-joined to its summed sales
 * in the given period, so goods with no sales still appear.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Frame.Database;

namespace Parameters
{
    public partial class db_NowLib
    {
        /// <summary>
        /// 商品在一段时间的销售与库存(滞销品):每个符合商品条件 strComm(视图 Goods 的列)的商品,其库存数量与
        /// 销售条件 comm(视图 销售排行 的列,已审核的票;日期可写作 #日期#)内的销售量、销售额,按销售量、销售额从小到大
        /// </summary>
        public DataSet SelectGoodsLifeDetail2(string comm, string strComm)
        {
            // Each #...# span is parsed with DateTime.Parse and replaced by DateLiteral's output,
            // so the rest of comm is left as written; a span that does not parse throws
            // FormatException.
            string cond = Regex.Replace(comm, "#([^#]+)#", m => DateLiteral(DateTime.Parse(m.Groups[1].Value)));
            // ifnull turns a missing sales row into 0, so goods that never sold sort first.
            // strComm is applied to the outer alias x, which lets it test computed columns such as
            // 销售量. An empty comm or strComm adds no condition.
            string sql = "select * from (select g.[商品ID], g.[分类ID], g.[分类名称] as [分类], g.[品名], g.[规格], g.[品牌], g.[单位], g.[商家编码],"
                + " g.[条码], g.[库存数量], ifnull(s.[销售量], 0) as [销售量], ifnull(s.[销售额], 0) as [销售额]"
                + " from [Goods] g left join (select [商品ID], sum([数量]) as [销售量], sum([销售金额]) as [销售额] from [销售排行]"
                + " where [counttable] = '1'" + (cond.Trim() == "" ? "" : " and " + cond) + " group by [商品ID]) s on s.[商品ID] = g.[商品ID]) x"
                + (strComm.Trim() == "" ? "" : " where " + strComm)
                + " order by [销售量], [销售额], [商品ID]";
            return dbFunction.GetDataSet(sql);
        }
    }
}
