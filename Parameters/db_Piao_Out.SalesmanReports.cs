/*
 * Salesman reports on two views, 业务员销售单 and 业务员收款单, always under the alias 动态单表, ps, pi or a. The
 * summary queries accept conditions written for the qualified name t.动态单表 and rewrite them to the
 * local alias. Select_销售提成 is simply Select_销售金额. The sales summary leaves 提成 at 0.0 for the
 * window to fill in. The receipt summary works out 提成 in SQL from the total received and the
 * salesman's rate. The two SaleReport queries append " and ... 是否提成 = '1'" to a where clause
 * supplied by the caller, so that clause must not be empty. Percentages and ratios give 0 when 金额
 * totals 0.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_Out
    {
        /// <summary>
        /// 业务员销售汇总(视图 业务员销售单,别名 动态单表;sql 为 " AND t.动态单表.列 ..." 的条件):每个业务员的单数、金额、
        /// 优惠、实收、成本、利润、按普通限价的利润与提成比例;提成(0)由窗体按计算方式算
        /// </summary>
        public DataSet Select_销售金额(string sql)
        {
            // Each 销售退货 row adds its 金额 negated to 退货金额, so a 金额 of -50 contributes 50. 提成比例 is
            // the largest rate found on that salesman's rows. 利润率 is a percentage of 金额.
            return dbFunction.GetDataSet("select 动态单表.[业务员ID], max(动态单表.[业务员]) as [业务员], count(*) as [单数],"
                + " sum(动态单表.[金额]) as [金额], sum(动态单表.[优惠金额]) as [优惠金额], sum(动态单表.[实收金额]) as [实收金额],"
                + " sum(动态单表.[欠款额]) as [欠款额], sum(动态单表.[成本]) as [成本], sum(动态单表.[利润]) as [利润],"
                + " sum(动态单表.[限价利润]) as [限价利润], count(distinct 动态单表.[顾客ID]) as [顾客数],"
                + " sum(case when 动态单表.[单据类型] = '销售退货' then -动态单表.[金额] else 0 end) as [退货金额],"
                + " case when sum(动态单表.[金额]) = 0 then 0 else sum(动态单表.[利润]) * 100.0 / sum(动态单表.[金额]) end as [利润率],"
                + " max(动态单表.[提成比例]) as [提成比例], 0.0 as [提成]"
                + " from [业务员销售单] 动态单表 where 1=1" + sql.Replace("t.动态单表.", "动态单表.")
                + " group by 动态单表.[业务员ID] order by sum(动态单表.[金额]) desc");
        }

        /// <summary>
        /// 按商品普通限价算提成的业务员汇总:同 Select_销售金额(其 限价利润 列为计算基数)
        /// </summary>
        public DataSet Select_销售提成(string sql)
        {
            return Select_销售金额(sql);
        }

        /// <summary>
        /// 业务员收款汇总(视图 业务员收款单,别名 动态单表):每个业务员(收款票ID 为其ID)在日期内收到的款、笔数、提成比例与提成
        /// </summary>
        public DataSet Select_收款金额(string sql)
        {
            // 提成 is the total received times the rate divided by 100: 2000 received at rate 3
            // gives 60. 笔数 counts each receipt ID once.
            return dbFunction.GetDataSet("select 动态单表.[业务员ID] as [收款票ID], 动态单表.[业务员ID], max(动态单表.[业务员]) as [业务员],"
                + " count(distinct 动态单表.[ID]) as [笔数], sum(动态单表.[收款金额]) as [收款金额], max(动态单表.[提成比例]) as [提成比例],"
                + " sum(动态单表.[收款金额]) * max(动态单表.[提成比例]) / 100.0 as [提成]"
                + " from [业务员收款单] 动态单表 where 1=1" + sql.Replace("t.动态单表.", "动态单表.")
                + " group by 动态单表.[业务员ID] order by sum(动态单表.[收款金额]) desc");
        }

        /// <summary>
        /// 一个业务员的收款明细(收款 视图 业务员收款单 别名 ps,销售票 视图 业务员销售单 别名 pi),cond 为 "and ..." 条件
        /// </summary>
        public DataSet Select_一业务员某月销售(string cond)
        {
            // The join keeps only receipts whose 关联票ID matches a 票ID in 业务员销售单. cond must start
            // with "and".
            return dbFunction.GetDataSet("select ps.* from [业务员收款单] ps join [业务员销售单] pi on pi.[票ID] = ps.[关联票ID]"
                + " where 1=1 " + cond + " order by ps.[_Time], ps.[ID]");
        }

        /// <summary>
        /// 业务员的已审核(计提成)的销售票(视图 业务员销售单),where 为 "where ..." 条件
        /// </summary>
        public DataSet SaleReport(string where)
        {
            // where must begin with "where", because " and [是否提成] = '1'" is appended right after
            // it.
            return dbFunction.GetDataSet("select * from [业务员销售单] " + where + " and [是否提成] = '1' order by [日期], [票ID]");
        }

        /// <summary>
        /// 业务员的已审核的销售票(视图 业务员销售单,别名 a)与收款比例(实收/金额)、按收款比例算的利润
        /// </summary>
        public DataSet SaleReport_收款利润比(string where)
        {
            // Multiplying by 1.0 avoids whole-number division: 实收 80 on 金额 100 gives a 收款比例 of
            // 0.8, and with 利润 20 the 收款利润 is 16.
            return dbFunction.GetDataSet("select a.*, case when a.[金额] = 0 then 0 else a.[实收金额] * 1.0 / a.[金额] end as [收款比例],"
                + " case when a.[金额] = 0 then 0 else a.[利润] * a.[实收金额] * 1.0 / a.[金额] end as [收款利润]"
                + " from [业务员销售单] a " + where + " and a.[是否提成] = '1' order by a.[日期], a.[票ID]");
        }
    }
}
