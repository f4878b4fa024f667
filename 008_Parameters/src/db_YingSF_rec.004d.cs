using System.Data;

namespace Parameters
{
    public partial class db_YingSF_rec
    {
        /// <summary>
        /// 一个顾客审核过的销售票（顾客对票收款的票列表）：销售票ID、选中（0）、客户ID、日期、票号、销售方式、销售金额、收款额、优惠额、
        /// 欠款额、票状态、利润率（利润/销售金额）、业务员、备注；不显示完全收款的票时只列还欠款的；strCond 是列表的条件
        /// （客户ID、日期、销售方式、票号），按日期
        /// </summary>
        public DataSet GetDataSet_All(string str_顾客ID, bool is显示完全付款的票, string strCond)
        {
            string sql = "SELECT * FROM (SELECT p.[销售票ID], 0 AS [选中], p.[顾客ID] AS [客户ID], p.[日期], p.[票号], p.[销售方式], p.[销售金额],"
                + " p.[收款额], p.[优惠额], p.[欠款额], p.[票状态], CASE WHEN p.[销售金额] = 0 THEN 0 ELSE round(p.[利润] * 100.0 / p.[销售金额], 2) END AS [利润率],"
                + " p.[业务员], p.[备注] FROM [piao_out] p WHERE p.[票状态] = '已审核' AND p.[顾客ID] = " + Frame.DataType.strToInt(str_顾客ID) + ") WHERE " + strCond
                + (is显示完全付款的票 ? "" : " AND [欠款额] <> 0") + " ORDER BY [日期], [销售票ID]";
            return dbFunction.GetDataSet(sql);
        }
    }
}
