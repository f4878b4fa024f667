/*
 * Sales ranking reports, each one grouped query. The product ranking joins sales rows to Goods and
 * adds margin columns. The category ranking and the ledger query read V_JA往来帐 after 零点日期 has
 * shortened date-time literals to plain dates, so they compare with dates stored as
 * year-month-day. 顾客销售票 returns a customer's tickets through a GetDataSet overload that takes
 * SpaceIsNull. Ratios are computed in SQL and give 0 when the divisor is 0.
 */
using System.Data;
using System.Text.RegularExpressions;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_Out
    {
        /// <summary>
        /// 商品销售排行(销售明细 视图 销售排行,别名 WHOLE;商品 视图 Goods,别名 goods,TypeNoParents 为其分类编号):
        /// 每个商品(区分供应商时每个商品与供应商)的销售数量、金额、成本、毛利,按销售金额从大到小
        /// </summary>
        public DataSet get商品销售排行带利润(string s票条件, string s商品条件, bool is区分供应商)
        {
            // When suppliers are not split out, the constant 0 and '' columns keep the result's
            // shape the same. The Goods subquery exposes 分类编号 as TypeNoParents, so s商品条件 can
            // filter on goods.[TypeNoParents]. Both conditions follow where 1=1 and must start
            // with " and". For 毛利率, 利润 25 on 销售金额 200 gives 12.5, and a total of 0 gives 0.
            string sql = "select WHOLE.[商品ID], "
                + (is区分供应商 ? "WHOLE.[供应商ID], max(WHOLE.[供应商简称]) as [供应商简称], " : "0 as [供应商ID], '' as [供应商简称], ")
                + "max(goods.[品名]) as [品名], max(goods.[品牌]) as [品牌], max(goods.[规格]) as [规格], max(goods.[单位]) as [单位],"
                + " max(goods.[零售价]) as [售价], max(goods.[分类名称]) as [分类], max(goods.[条码]) as [条码], max(goods.[商家编码]) as [商家编码],"
                + " sum(WHOLE.[数量]) as [销售数量], sum(WHOLE.[销售金额]) as [销售金额], sum(WHOLE.[成本金额]) as [成本], sum(WHOLE.[利润]) as [毛利],"
                + " case when sum(WHOLE.[销售金额]) = 0 then 0 else sum(WHOLE.[利润]) * 100.0 / sum(WHOLE.[销售金额]) end as [毛利率]"
                + " from [销售排行] WHOLE join (select g.*, g.[分类编号] as [TypeNoParents] from [Goods] g) goods on goods.[商品ID] = WHOLE.[商品ID]"
                + " where 1=1" + s票条件 + s商品条件
                + " group by WHOLE.[商品ID]" + (is区分供应商 ? ", WHOLE.[供应商ID]" : "")
                + " order by sum(WHOLE.[销售金额]) desc";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 日期时间文字 '年-月-日 0:00:00' 即那一天(与以 年-月-日 存放的日期相比较时)
        /// </summary>
        static string 零点日期(string s)
        {
            // A quoted 'yyyy-MM-dd 00:00:00' or 'yyyy-MM-dd 0:00:00' becomes 'yyyy-MM-dd', and any
            // other time is left as it is, so only midnight bounds lose their time part.
            return Regex.Replace(s, @"'(\d{4}-\d{2}-\d{2}) 0?0:00:00'", "'$1'");
        }

        /// <summary>
        /// 商品类别销售排行(视图 V_JA往来帐):条件内各分类(选了分类 s商品分类 时为其下各分类)的数量、销售金额、成本、利润,
        /// 按销售金额从大到小
        /// </summary>
        public DataSet get商品类别销售排行JA(string s查询条件, string s商品分类, bool is按分类)
        {
            // 选了分类时条件里已有 分类名称 like '分类%'
            string cond = 零点日期(s查询条件);
            // Rows are grouped by 分类名称 alone, so the categories returned are those the condition
            // lets through. 利润率 is a percentage that gives 0 when 销售金额 totals 0.
            return dbFunction.GetDataSet("select [分类名称], sum([数量]) as [数量], sum([销售金额]) as [销售金额],"
                + " sum([成本金额]) as [成本金额], sum([利润]) as [利润],"
                + " case when sum([销售金额]) = 0 then 0 else sum([利润]) * 100.0 / sum([销售金额]) end as [利润率]"
                + " from [V_JA往来帐] where " + cond + " group by [分类名称] order by sum([销售金额]) desc");
        }

        /// <summary>
        /// 往来帐(视图 V_JA往来帐)的整句查询
        /// </summary>
        public DataSet get供应商往来帐JA(string s查询)
        {
            // s查询 must be a complete select with no ORDER BY of its own, because one is appended
            // here.
            return dbFunction.GetDataSet(零点日期(s查询) + " order by [单据日期], [票号]");
        }

        /// <summary>
        /// 顾客的销售票(视图 顾客销售票),cond 为条件;SpaceIsNull 时没有票得 null
        /// </summary>
        public DataSet Select_顾客销售票(string cond, bool SpaceIsNull)
        {
            // Tickets are ordered by lrq and then 票ID.
            return dbFunction.GetDataSet("select * from [顾客销售票] where " + cond + " order by [lrq], [票ID]", "", SpaceIsNull);
        }
    }
}
