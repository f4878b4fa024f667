/*
 * Builds the SQL for the supplier payable ledger, the customer receivable ledgers and the supplier
 * ticket list, and runs each query through dbFunction.GetDataSet. Each ledger query is a UNION ALL
 * of an opening-balance row and dated rows. Every part carries a 序 tag, and the sort uses it. The
 * balance column is left at zero on every row for the caller to fill. ID text is converted to an
 * int before it goes into the SQL.
 */
using System.Data;
using Frame;

namespace Parameters
{
    public partial class db_YingSF_rec
    {
        /// <summary>
        /// 一个供应商的应付往来，按日期：期初欠款、审核过的入库票（入库金额）、未红冲的付款记录（付款、结欠优惠）；
        /// 列 来往单位ID 日期 原因 期初金额 入库金额 付款方式 付款 结欠优惠 余额（余额由调用者逐行累计）
        /// </summary>
        public DataSet GetOneIDRec(string str_供应商ID)
        {
            // The same int is placed into all three parts of the union.
            int id = DataType.strToInt(str_供应商ID);
            // 序 is 0 for the opening row, 1 for approved receipts and 2 for payments not reversed.
            // ifnull counts a missing 已红冲 as 0. [序] = 0 DESC puts the opening row first even
            // though its 日期 is NULL. Then rows go by date, and on the same day the 序 value puts a
            // receipt before a payment. For example, opening debt, a receipt and a payment on one
            // day come out as 期初, 入库, 付款. SQLite's || builds 原因 as '入库 ' followed by the ticket
            // number.
            string sql =
                "SELECT * FROM ("
                + " SELECT s.[供应商ID] AS [来往单位ID], NULL AS [日期], '期初' AS [原因], s.[期初欠款额] AS [期初金额], 0 AS [入库金额], '' AS [付款方式], 0 AS [付款], 0 AS [结欠优惠], 0.0 AS [余额], 0 AS [序]"
                + " FROM [供应商资料] s WHERE s.[供应商ID] = " + id
                + " UNION ALL SELECT p.[供应商ID], p.[日期], '入库 ' || p.[票号], 0, p.[入库金额], '', 0, 0, 0, 1"
                + " FROM [入库票] p WHERE p.[供应商ID] = " + id + " AND p.[票状态] = '已审核'"
                + " UNION ALL SELECT y.[单位ID], y.[日期], y.[来源], 0, 0, y.[付款方式], y.[金额], y.[优惠额], 0, 2"
                + " FROM [ysView] y WHERE y.[单位ID] = " + id + " AND y.[收款或付款] = '付款' AND ifnull(y.[已红冲], 0) = 0"
                + ") ORDER BY [序] = 0 DESC, [日期], [序]";
            return dbFunction.GetDataSet(sql);
        }
            /// <summary>
        /// 全部顾客的账上金额（异常应收检索）：1 应收（hj_sr_s 应收额，hj_sw_s 期初欠款额），2 预存（预收款，期初预收额）；
        /// 列 customer_id source_num（顾客名称） deal_time（开户日期） hj_sr_s hj_sw_s，按顾客ID
        /// </summary>
        public DataSet db_select_By_All(int int_类型)
        {
            // Only type 2 reads the prepaid columns; any other value reads the receivable columns.
            // Both branches use the same five aliases.
            string sql = int_类型 == 2
                ? "SELECT [顾客ID] AS [customer_id], [顾客名称] AS [source_num], [开户日期] AS [deal_time], [预收款] AS [hj_sr_s], [期初预收额] AS [hj_sw_s] FROM [Customer（顾客资料表）] ORDER BY [顾客ID]"
                : "SELECT [顾客ID] AS [customer_id], [顾客名称] AS [source_num], [开户日期] AS [deal_time], [应收额] AS [hj_sr_s], [期初欠款额] AS [hj_sw_s] FROM [Customer（顾客资料表）] ORDER BY [顾客ID]";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 一个顾客的应收往来，按日期：期初欠款（hj_sr_s）、审核过的销售票的欠款（hj_sr_num）、未红冲的收款记录（hj_sw_s 金额，hj_sw_num 优惠）；
        /// balance 由调用者逐行累计
        /// </summary>
        public DataSet db_select_By_customerId(string str_顾客ID)
        {
            int id = DataType.strToInt(str_顾客ID);
            // A sales row takes 销售金额 as hj_sr_num, 收款额 as hj_sw_s and 优惠额 as hj_sw_num. Tickets
            // whose 欠款额 is 0 are left out. The sort puts the opening row first, then orders by
            // date.
            string sql =
                "SELECT * FROM ("
                + " SELECT c.[顾客ID] AS [customer_id], '期初' AS [source_num], NULL AS [deal_time], c.[期初欠款额] AS [hj_sr_s], 0 AS [hj_sr_num], 0 AS [hj_sw_s], 0 AS [hj_sw_num], 0.0 AS [balance], 0 AS [序]"
                + " FROM [Customer（顾客资料表）] c WHERE c.[顾客ID] = " + id
                + " UNION ALL SELECT p.[顾客ID], '销售 ' || p.[票号], p.[日期], 0, p.[销售金额], p.[收款额], p.[优惠额], 0.0, 1"
                + " FROM [piao_out] p WHERE p.[顾客ID] = " + id + " AND p.[票状态] = '已审核' AND p.[欠款额] <> 0"
                + ") ORDER BY [序] = 0 DESC, [deal_time], [序]";
            return dbFunction.GetDataSet(sql);
        }
            /// <summary>
        /// 几张入库票（逗号分隔的票ID）里最早的日期；没有票时为今天
        /// </summary>
        public System.DateTime GetMinDateByPiao(string str_票IDs, string str_票据ID)
        {
            string ids = str_票IDs;
            // Only digits separated by commas pass, with spaces allowed, such as "12, 15,7". Null,
            // empty or any other text returns today without a query. This check is what lets the
            // list go straight into IN (...).
            if (ids == null || !System.Text.RegularExpressions.Regex.IsMatch(ids.Trim(), @"^\d+(\s*,\s*\d+)*$"))
            {
                return System.DateTime.Today;
            }
            DataSet ds = dbFunction.GetDataSet("SELECT min([日期]) FROM [入库票] WHERE [入库票ID] IN (" + ids + ")");
            // min() over no matching rows still yields one row holding NULL, so unknown IDs also
            // give today.
            if (ds == null || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == System.DBNull.Value)
            {
                return System.DateTime.Today;
            }
            return System.Convert.ToDateTime(ds.Tables[0].Rows[0][0]);
        }
            /// <summary>
        /// 一个供应商审核过的入库票（供应商付款的票列表）：入库票ID/票ID/ID、选中（0）、日期（票日期）、票号、单据号（fapiao_no）、
        /// 入库金额（合计）、付款额（实际已付款）、欠款额（金额）、优惠额、入库方式、付款方式、采购员、品种数、备注1、票（1）；
        /// 不显示完全付款的票时只列还欠款的；strCond 是列表的条件（供应商ID、票日期、入库方式、fapiao_no），按日期
        /// </summary>
        public DataSet v_获取供应商票数据(string str_供应商ID, bool is显示完全付款的票, string strCond)
        {
            // Several columns are repeated under second names such as 票日期, fapiao_no and 金额. The
            // outer WHERE applies strCond to these aliases. strCond must be a full condition,
            // because it follows WHERE directly and the unpaid filter is joined to it with AND.
            string sql = "SELECT * FROM (SELECT p.[入库票ID], p.[入库票ID] AS [票ID], p.[入库票ID] AS [ID], 0 AS [选中], p.[供应商ID], p.[日期], p.[日期] AS [票日期],"
                + " p.[票号], p.[单据号], p.[单据号] AS [fapiao_no], p.[入库金额], p.[入库金额] AS [合计], p.[付款额], p.[付款额] AS [实际已付款],"
                + " p.[欠款额], p.[欠款额] AS [金额], p.[优惠额], p.[入库方式], p.[付款方式], p.[采购员], p.[品种数], p.[备注] AS [备注1], 1 AS [票]"
                + " FROM [入库票] p WHERE p.[票状态] = '已审核' AND p.[供应商ID] = " + DataType.strToInt(str_供应商ID) + ")"
                + " WHERE " + strCond + (is显示完全付款的票 ? "" : " AND [欠款额] <> 0") + " ORDER BY [日期], [入库票ID]";
            return dbFunction.GetDataSet(sql);
        }
    }
}
