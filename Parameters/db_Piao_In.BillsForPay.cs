/*
 * Lists audited 入库票 for payment entry and adds two flag columns that come from each ticket's
 * unpaid amount.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Piao_In
    {
        /// <summary>
        /// 付款用的审核过的入库票：fd_PiaoID / ID 票ID、票号、日期、应付金额（票金额）、已付金额（已付加已优惠）、应付额（未付）、
        /// 付款额 和 优惠额（本次，起始为 0）、fd_JinE_SmallChange（已优惠）、欠款（未付大于 0）、未返金额（未付小于 0）；
        /// cond 接在条件后（" and fd_PiaoID in(...)"），按日期
        /// </summary>
        public DataSet Get_dt_In_ForPay(string cond)
        {
            // cond is appended after WHERE 1 = 1, so it must start with " and". 付款额 and 优惠额 are
            // the constant 0.0 as the starting values for this payment.
            string sql = "SELECT * FROM (SELECT p.[入库票ID] AS [fd_PiaoID], p.[入库票ID] AS [ID], p.[票号], p.[日期], p.[入库金额] AS [应付金额],"
                + " p.[付款额] + p.[优惠额] AS [已付金额], p.[欠款额] AS [应付额], 0.0 AS [付款额], 0.0 AS [优惠额], p.[优惠额] AS [fd_JinE_SmallChange]"
                + " FROM [入库票] p WHERE p.[票状态] = '已审核') WHERE 1 = 1 " + cond + " ORDER BY [日期], [ID]";
            DataSet ds = dbFunction.GetDataSet(sql);
            if (ds == null || ds.Tables.Count == 0)
            {
                // A null DataSet or one with no table is returned as it is, without the flag
                // columns.
                return ds;
            }
            DataTable dt = ds.Tables[0];
            dt.Columns.Add("欠款", typeof(bool));
            dt.Columns.Add("未返金额", typeof(bool));
            // Both flags come from 应付额: 30 gives 欠款 true and 未返金额 false, -5 gives the opposite,
            // and 0 leaves both false.
            foreach (DataRow dr in dt.Rows)
            {
                decimal d = Frame.DataType.decimal_from_obj(dr["应付额"]);
                dr["欠款"] = d > 0;
                dr["未返金额"] = d < 0;
            }
            return ds;
        }
    }
}
