/*
 * Receivable queries that read piao_out tickets and the YingSF_rec_detail lines linking a payment
 * record (付款记录ID) to tickets (关联票ID), joined to ysView for the record's date, its 单位ID and its 已红冲
 * flag. String IDs go through Frame.DataType.strToInt and are written as bare numbers. The ysView
 * joins also require the ticket's 顾客ID to equal the record's 单位ID, so a line pointing at another
 * customer's ticket is left out. Methods that return text give an empty string when nothing is
 * found.
 */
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
            // The inner query fixes the customer and the 已审核 state, and strCond then filters the
            // aliased columns, so it must be non-empty. 利润率 is 利润 times 100 divided by 销售金额,
            // rounded to two places (for example, 25 over 200 gives 12.5), and 0 when 销售金额 is 0 so
            // nothing divides by zero. When is显示完全付款的票 is false, rows with 欠款额 0 are dropped.
            string sql = "SELECT * FROM (SELECT p.[销售票ID], 0 AS [选中], p.[顾客ID] AS [客户ID], p.[日期], p.[票号], p.[销售方式], p.[销售金额],"
                + " p.[收款额], p.[优惠额], p.[欠款额], p.[票状态], CASE WHEN p.[销售金额] = 0 THEN 0 ELSE round(p.[利润] * 100.0 / p.[销售金额], 2) END AS [利润率],"
                + " p.[业务员], p.[备注] FROM [piao_out] p WHERE p.[票状态] = '已审核' AND p.[顾客ID] = " + Frame.DataType.strToInt(str_顾客ID) + ") WHERE " + strCond
                + (is显示完全付款的票 ? "" : " AND [欠款额] <> 0") + " ORDER BY [日期], [销售票ID]";
            return dbFunction.GetDataSet(sql);
        }
    }
}

namespace Parameters
{
    public partial class db_YingSF_rec
    {
        /// <summary>执行一条查询（应收往来记录的列表）</summary>
        public DataSet ExecuteDataSet(string strSql)
        {
            // Runs the caller's SQL text unchanged.
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>一条收付款记录收付的票数</summary>
        public int GetRecordCount(string str_付款记录ID)
        {
            // Counts every detail line of the record, so a ticket listed twice counts twice.
            return dbFunction.GetIntValue("SELECT count(*) FROM [YingSF_rec_detail] WHERE [付款记录ID] = " + Frame.DataType.strToInt(str_付款记录ID));
        }

        /// <summary>一条收款记录所收销售票的票号（第一张）</summary>
        public string GetTicketNo(string str_付款记录ID)
        {
            // Ordered by 关联票ID, so "first" means the lowest ticket ID; lines whose ticket is
            // missing from piao_out are dropped by the join.
            DataSet ds = dbFunction.GetDataSet("SELECT p.[票号] FROM [YingSF_rec_detail] d JOIN [piao_out] p ON p.[销售票ID] = d.[关联票ID]"
                + " WHERE d.[付款记录ID] = " + Frame.DataType.strToInt(str_付款记录ID) + " ORDER BY d.[关联票ID]");
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return "";
            }
            return ds.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>一张销售票被收款的次数（未作废的收款记录）</summary>
        public int Count_By_单据ID(string str_票ID)
        {
            // Counts only records not flagged 已红冲, with a null flag treated as 0, so a record
            // marked 已红冲 drops out of the count.
            return dbFunction.GetIntValue("SELECT count(*) FROM [YingSF_rec_detail] d JOIN [ysView] y ON y.[付款记录ID] = d.[付款记录ID]"
                + " JOIN [piao_out] p ON p.[销售票ID] = d.[关联票ID] AND p.[顾客ID] = y.[单位ID]"
                + " WHERE d.[关联票ID] = " + Frame.DataType.strToInt(str_票ID) + " AND ifnull(y.[已红冲], 0) = 0");
        }

        /// <summary>一张销售票的那次收款：日期、收款额、优惠额</summary>
        public string Get_结款信息(string str_票ID)
        {
            // Takes the earliest non-已红冲 record by 日期.
            DataSet ds = dbFunction.GetDataSet("SELECT y.[日期], d.[修改金额], d.[修改优惠额] FROM [YingSF_rec_detail] d JOIN [ysView] y ON y.[付款记录ID] = d.[付款记录ID]"
                + " JOIN [piao_out] p ON p.[销售票ID] = d.[关联票ID] AND p.[顾客ID] = y.[单位ID]"
                + " WHERE d.[关联票ID] = " + Frame.DataType.strToInt(str_票ID) + " AND ifnull(y.[已红冲], 0) = 0 ORDER BY y.[日期]");
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return "";
            }
            DataRow dr = ds.Tables[0].Rows[0];
            // The text reads like "yyyy-MM-dd 收款 120.00 优惠 5.00"; Convert.ToDateTime throws when
            // 日期 is null or not a date.
            return System.Convert.ToDateTime(dr[0]).ToString("yyyy-MM-dd") + " 收款 " + Frame.DataType.decimal_from_obj(dr[1]).ToString("0.00")
                + " 优惠 " + Frame.DataType.decimal_from_obj(dr[2]).ToString("0.00");
        }

        /// <summary>一条收款记录所收的销售票里还有欠款的张数</summary>
        public int Count_欠款销售票(int i_付款记录ID)
        {
            // Unlike Count_By_单据ID, this has no 已红冲 filter; a ticket counts whenever its 欠款额 is
            // non-zero, negative values included.
            return dbFunction.GetIntValue("SELECT count(*) FROM [YingSF_rec_detail] d JOIN [ysView] y ON y.[付款记录ID] = d.[付款记录ID]"
                + " JOIN [piao_out] p ON p.[销售票ID] = d.[关联票ID] AND p.[顾客ID] = y.[单位ID]"
                + " WHERE d.[付款记录ID] = " + i_付款记录ID + " AND p.[欠款额] <> 0");
        }

        /// <summary>一条收款记录所收的销售票ID（逗号分隔）</summary>
        public string Get_销售票IDs(int i_付款记录ID)
        {
            // Also has no 已红冲 filter, and returns IDs in ascending order.
            DataSet ds = dbFunction.GetDataSet("SELECT d.[关联票ID] FROM [YingSF_rec_detail] d JOIN [ysView] y ON y.[付款记录ID] = d.[付款记录ID]"
                + " JOIN [piao_out] p ON p.[销售票ID] = d.[关联票ID] AND p.[顾客ID] = y.[单位ID]"
                + " WHERE d.[付款记录ID] = " + i_付款记录ID + " ORDER BY d.[关联票ID]");
            if (ds == null)
            {
                return "";
            }
            string ids = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Joins the IDs with commas, so 3, 8 and 12 give "3,8,12"; no rows give an empty
                // string.
                ids = ids == "" ? dr[0].ToString() : ids + "," + dr[0].ToString();
            }
            return ids;
        }
    }
}
