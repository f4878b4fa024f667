/*
 * Purchase reports on the 采购排行 view. Two grouped queries total each product's quantity, amount,
 * weight and number of distinct tickets: one orders by amount only, the other by category and then
 * amount. A plain select returns the detail rows for a condition given as written. A date-range
 * query lists one supplier's tickets from the 采购排行票 view. Every condition is placed into the SQL
 * exactly as the caller passes it.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_In
    {
        /// <summary>
        /// 商品采购排行(视图 采购排行,cond 为其条件):每个商品的数量、金额、重量、票数,按金额从大到小
        /// </summary>
        public DataSet GetQuery(string cond)
        {
            // Rows are grouped by 商品ID alone, so max() just picks that product's descriptive
            // values. count(distinct [票ID]) counts each ticket once, even when the product appears
            // on it twice.
            return dbFunction.GetDataSet("select [商品ID], max([品名]) as [品名], max([规格]) as [规格], max([单位]) as [单位],"
                + " max([分类名称]) as [分类名称], sum([数量]) as [数量], sum([金额]) as [金额], sum([重量]) as [重量], count(distinct [票ID]) as [次数]"
                + " from [采购排行] where " + cond + " group by [商品ID] order by sum([金额]) desc");
        }

        /// <summary>
        /// 分类采购排行(视图 采购排行):cond 内(选了分类时 cond 里有其 分类ID;is全部 时为全部商品)每个商品,按分类、金额从大到小
        /// </summary>
        public DataSet GetQueryParams2(string cond, string str分类ID, bool is全部)
        {
            // The category filter must already be in cond, because the query itself only sorts by
            // category name.
            return dbFunction.GetDataSet("select [商品ID], max([分类名称]) as [分类名称], max([品名]) as [品名], max([规格]) as [规格],"
                + " max([单位]) as [单位], sum([数量]) as [数量], sum([金额]) as [金额], sum([重量]) as [重量], count(distinct [票ID]) as [次数]"
                + " from [采购排行] where " + cond + " group by [商品ID] order by max([分类名称]), sum([金额]) desc");
        }

        /// <summary>
        /// 采购明细(视图 采购排行),cond 为条件(可带 ORDER BY)
        /// </summary>
        public DataSet GetQueryDetail(string cond)
        {
            // Because cond follows where with nothing after it, it may end with its own ORDER BY.
            return dbFunction.GetDataSet("select * from [采购排行] where " + cond);
        }

        /// <summary>
        /// 供应商在日期区间(含两端)的采购票、退货票与草稿(视图 采购排行票)
        /// </summary>
        public DataSet Select_供应商采购票(DateTime dt开始, DateTime dt结束, int 供应商ID)
        {
            // Only the date part of each bound is used, because any time of day in dt开始 or dt结束 is
            // dropped by the yyyy-MM-dd format.
            return dbFunction.GetDataSet("select * from [采购排行票] where [供应商ID] = " + 供应商ID
                + " and [日期] >= '" + dt开始.ToString("yyyy-MM-dd") + "' and [日期] <= '" + dt结束.ToString("yyyy-MM-dd") + "' order by [日期], [票ID]");
        }
    }
}
