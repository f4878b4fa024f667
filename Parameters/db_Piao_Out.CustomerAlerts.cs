/*
 * Customer alert queries. Query_顾客欠款 runs a command with positional parameters against the shared
 * connection: it joins each debt row to the customer and the customer type, then totals the debt
 * per customer up to a date and keeps only customers at or above an amount. Query_顾客上次进货时间 passes
 * a bare filter on to Select_顾客上次进货时间查询 with " and " in front of it.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_Out
    {
        /// <summary>
        /// 顾客欠款预警:截至 str_日期 之前的销售单仍欠着的,按顾客合计,欠款合计不小于 deci_欠款金额 的顾客(Query_顾客欠款信息)
        /// </summary>
        public DataSet Query_顾客欠款(string str_日期, decimal deci_欠款金额)
        {
            // The two ? markers are bound by position, so the order of the values in the loop
            // below must match the date first and then the amount.
            IDbCommand cmd = base_db.dbFunction.iMakeCommand();
            // HAVING compares the total rounded to 2 places, and it also requires a total above 0.
            // With a limit of 100, debts of 60.004 and 40 round to 100.00 and pass; with a limit
            // of 0, customers whose total is zero or negative are still left out.
            cmd.CommandText = "SELECT c.[顾客ID], c.[顾客名称], sum(q.[欠款]) AS [欠款金额], c.[联系电话], c.[顾客地址], c.[顾客备注], "
                + "ifnull(t.[类型名称], '') AS [顾客类型], c.[所属区域], c.[积分], c.[拼音码], c.[条码] "
                + "FROM [Query_顾客欠款信息] q JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = q.[顾客ID] "
                + "LEFT JOIN [顾客类型表] t ON t.[顾客类型ID] = c.[顾客类型ID] "
                + "WHERE date(q.[日期]) <= ? GROUP BY c.[顾客ID] HAVING round(sum(q.[欠款]), 2) >= ? AND sum(q.[欠款]) > 0 ORDER BY c.[顾客ID]";
            cmd.Connection = base_db.dbFunction.DbConnect1;
            // The date text is parsed and reformatted as yyyy-MM-dd, and date(q.[日期]) <= ?
            // includes that whole day. Text that does not parse throws. The amount is passed as a
            // double.
            foreach (object v in new object[] { DateTime.Parse(str_日期).ToString("yyyy-MM-dd"), (double)deci_欠款金额 })
            {
                IDbDataParameter p = cmd.CreateParameter();
                p.Value = v;
                cmd.Parameters.Add(p);
            }
            IDbDataAdapter adpt = base_db.dbFunction.iMakeAdapter();
            adpt.SelectCommand = cmd;
            DataSet ds = new DataSet();
            adpt.Fill(ds);
            return ds;
        }

        /// <summary>
        /// 顾客上次进货时间:名称、拼音码或条码合 sqlfilter 的顾客与他上次买货的时间(Select_顾客上次进货时间查询)
        /// </summary>
        public DataSet Query_顾客上次进货时间(string sqlfilter, int int_多少天内没有进货)
        {
            // sqlfilter must be a bare condition, because " and " is put in front of it here.
            return Select_顾客上次进货时间查询(" and " + sqlfilter, int_多少天内没有进货);
        }
    }
}
