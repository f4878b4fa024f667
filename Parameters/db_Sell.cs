/*
 * Builds a condition for draft transfer tickets (state '草稿') and queries them through
 * biz_Piao_To.Query_osByCond.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 销售(连锁)的单据查询
    /// </summary>
    public class db_Sell
    {
        /// <summary>
        /// 自给定日期起尚未审核(草稿)的调拨单; 没有时为 null
        /// </summary>
        public object Get_订单(string str_开始日期)
        {
            string cond = "(state = '草稿')";
            DateTime d;
            // An empty or unparsable date leaves out the lower bound, so every draft is returned;
            // a valid date is written as yyyy-MM-dd.
            if (DateTime.TryParse(str_开始日期, out d))
            {
                cond += " and 日期 >= '" + d.ToString("yyyy-MM-dd") + "'";
            }
            return biz_Piao_To.Query_osByCond(cond);
        }
    }
}
