/*
 * Builds a per-customer sales ranking from the 顾客销售 view, turning a leading date-pair condition
 * into a range on its 日期 column before aggregating.
 */
using System.Data;
using System.Text.RegularExpressions;
using Frame.Database;

namespace Parameters
{
    public partial class db_Customer
    {
        /// <summary>
        /// " and 起始日 , 结束日 ..." (日期为 年-月-日) 改成 "[列] between 起始日 and 结束日 ..." 的条件;不是这种写法时不加日期条件
        /// </summary>
        internal static string 日期区间条件(string s, string str_日期列)
        {
            Match m = Regex.Match(s ?? "", @"^\s*and\s+(\d{4}-\d{2}-\d{2})\s*,\s*(\d{4}-\d{2}-\d{2})(.*)$", RegexOptions.Singleline);
            // No match, e.g. an empty or null s, gives "1=1 " plus s, so the where clause still
            // starts validly.
            if (!m.Success) return "1=1 " + s;
            return "[" + str_日期列 + "] >= '" + m.Groups[1].Value + "' and [" + str_日期列 + "] <= '" + m.Groups[2].Value + "'" + m.Groups[3].Value;
        }

        /// <summary>
        /// 顾客销售排行(视图 顾客销售):每个顾客在日期区间内的票数、数量、金额、优惠、毛利,按金额从大到小;
        /// 考虑优惠额时金额与毛利扣去优惠额
        /// </summary>
        public DataSet Select_顾客销售排行(string s票条件, string s条件, bool is考虑优惠额)
        {
            // With the discount on, e.g. sales 100 and discount 10, 金额 is 90 and 毛利 is profit
            // minus 10; 优惠小计 always shows the discount.
            string 优惠 = is考虑优惠额 ? " - sum([优惠额])" : "";
            // s条件 follows the date condition directly, so it must be empty or start with " and".
            return dbFunction.GetDataSet("select [顾客ID], [客户代码], max([客户名称]) as [客户名称], max([拼音码]) as [拼音码],"
                + " max([分类代码]) as [分类代码], count(*) as [票数], sum([数量]) as [销售数量], sum([销售金额]) as [销售金额],"
                + " sum([优惠额]) as [优惠小计], sum([销售金额])" + 优惠 + " as [金额], sum([利润])" + 优惠 + " as [毛利]"
                + " from [顾客销售] where " + 日期区间条件(s票条件, "日期") + s条件
                + " group by [顾客ID], [客户代码] order by [金额] desc");
        }
    }
}
