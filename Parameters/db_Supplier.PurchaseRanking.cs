/*
 * Totals the 采购排行票 view per 供应商ID, giving the ticket count, the PiaoMoney of rows with 已入库 = 1 as
 * purchase, and the PiaoMoney of rows with 已入库 = 0 as notPurchase.
 */
using System.Data;
using System.Text.RegularExpressions;
using Frame.Database;

namespace Parameters
{
    public partial class db_Supplier
    {
        /// <summary>
        /// 供应商采购排行(视图 采购排行票,cond 为条件,可带 ORDER BY):每个供应商已购入(已审核的票)与未购入(草稿)的金额;
        /// 没有 ORDER BY 时按已购入从大到小
        /// </summary>
        public DataSet Select_供应商采购排行(string cond)
        {
            // The lazy first group takes the filter and the optional second group takes a trailing
            // ORDER BY in any letter case; for example, "x=1 order by [票数]" splits into "x=1" and
            // " order by [票数]", and the ORDER BY is moved after the GROUP BY.
            Match m = Regex.Match(cond, @"^(.*?)(\s+ORDER\s+BY\s+.*)?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string order = m.Groups[2].Success ? m.Groups[2].Value : " order by [purchase] desc";
            return dbFunction.GetDataSet("select [供应商ID], max([供应商]) as [供应商], count(*) as [票数],"
                + " sum(case when [已入库] = 1 then [PiaoMoney] else 0 end) as [purchase], sum(case when [已入库] = 0 then [PiaoMoney] else 0 end) as [notPurchase]"
                + " from [采购排行票] where " + m.Groups[1].Value + " group by [供应商ID]" + order);
        }
    }
}
