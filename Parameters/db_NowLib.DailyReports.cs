/*
 * Builds the daily and monthly report queries as SQL text, using the SQLite-style functions
 * strftime, date, ifnull and ||. The four stock-flow entry points differ only in the grouping key
 * and in whether rows are split by warehouse or by goods, and all of them go through one builder.
 * Each inpatient and outpatient pair calls the same query. Conditions arrive as text written by
 * the form. Most are appended after "WHERE 1 = 1" and so must begin with "and", but the stock-flow
 * builder puts cond directly after WHERE, so there it must be a bare condition.
 */
using System.Data;
using System.IO;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 营业日报/月报(FrmQ_日报表)的查询:进销存汇总(视图 日报进销存,期初/期末为 日报库存值 的累计),
    /// 净利润与月统计(日报利润明细),收付款统计(qry_收支_by_date/by_month)。
    /// 条件是窗体拼好的文字(不带where);本程序的单据不分门诊/住院,两种报表读同样的单据。
    /// </summary>
    public partial class db_NowLib
    {
        /// <summary>进销存统计:按日,全部仓库</summary>
        public DataSet Take进销存统计(string cond)
        {
            // The raw business date as the key makes one row per day.
            return Take进销存统计_By("v.[业务日期]", false, false, cond);
        }

        /// <summary>进销存统计:按日,分仓库</summary>
        public DataSet Take进销存统计_分库(string cond)
        {
            return Take进销存统计_By("v.[业务日期]", true, false, cond);
        }

        /// <summary>进销存统计:按月,全部仓库</summary>
        public DataSet Take进销存统计_按月份_汇总(string cond)
        {
            // The key strftime('%Y-%m', ...) collapses dates into 'YYYY-MM' groups. Its "strftime"
            // prefix is what makes the builder treat the period as a month.
            return Take进销存统计_By("strftime('%Y-%m', v.[业务日期])", false, false, cond);
        }

        /// <summary>进销存统计:按月,分仓库分品种</summary>
        public DataSet Take进销存统计_按月份_分品种(string cond)
        {
            return Take进销存统计_By("strftime('%Y-%m', v.[业务日期])", true, true, cond);
        }

        /// <summary>
        /// 按日期(日或月)分组合计 日报进销存;期初为期间开始前的库存值,期末为期间结束时的库存值(分库时为该仓库的,分品种时为该商品的)
        /// </summary>
        DataSet Take进销存统计_By(string dateKey, bool is分库, bool is分品种, string cond)
        {
            // A month is detected only by the key's prefix. Any other key is treated as a single
            // day.
            bool isMonth = dateKey.StartsWith("strftime");
            string start = isMonth ? "(" + dateKey + " || '-01')" : dateKey;
            // For a month, 'YYYY-MM' becomes a start of 'YYYY-MM-01' and an end of the first day
            // of the next month. For a day, the end is the following day.
            string end = isMonth ? "date(" + dateKey + " || '-01', '+1 month')" : "date(" + dateKey + ", '+1 day')";
            string part = (is分库 ? " AND k.[仓库ID] = v.[仓库ID]" : "") + (is分品种 ? " AND k.[商品ID] = v.[商品ID]" : "");
            // 期初 adds every 日报库存值 amount dated before the period start, and 期末 adds every amount
            // dated before the period end. Both are running totals from the first record. part
            // limits the sums to the same warehouse or goods as the group.
            string 期初 = "ifnull((SELECT sum(k.[金额]) FROM [日报库存值] k WHERE k.[日期] < " + start + part + "), 0)";
            string 期末 = "ifnull((SELECT sum(k.[金额]) FROM [日报库存值] k WHERE k.[日期] < " + end + part + "), 0)";
            // 期初总值 and 期末总值 repeat the 期初 and 期末 expressions. ORDER BY 1 sorts by the date key
            // first, then by warehouse and goods when they are grouped.
            string sql = "SELECT " + dateKey + " AS [日期], " + (is分库 ? "v.[仓库名称]" : "'全部'") + " AS [仓库名称], "
                + (is分品种 ? "v.[品名]" : "''") + " AS [品名], "
                + "sum(v.[采购金额]) AS [采购金额], sum(v.[采购退货]) AS [采购退货], sum(v.[报损报溢]) AS [报损报溢], sum(v.[调库金额]) AS [调库金额], "
                + "sum(v.[销售金额]) AS [销售金额], sum(v.[销售退货]) AS [销售退货], sum(v.[成本金额]) AS [成本金额], sum(v.[利润]) AS [利润], "
                + "sum(v.[调整成本]) AS [调整成本], " + 期初 + " AS [期初], " + 期末 + " AS [期末], " + 期初 + " AS [期初总值], " + 期末 + " AS [期末总值], "
                + "sum(v.[店铺销售成本]) AS [店铺销售成本], sum(v.[额外成本]) AS [额外成本] "
                + "FROM [日报进销存] v WHERE " + cond
                + " GROUP BY " + dateKey + (is分库 ? ", v.[仓库ID], v.[仓库名称]" : "") + (is分品种 ? ", v.[商品ID], v.[品名]" : "")
                + " ORDER BY 1" + (is分库 ? ", v.[仓库ID]" : "") + (is分品种 ? ", v.[商品ID]" : "");
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按月的净利润(月统计表,净利润页):进货、销售、进销差额、应收、实收、销售毛利、其他费用、报损报溢、采购优惠、净利润。
        /// 条件以 and 开头,可按 日期时间 或 o.[DateTime] 取时间
        /// </summary>
        public DataSet get_药房药剂科报表_月这些数据(string cond, string str_报表类型)
        {
            // 净利润 is 销售毛利 minus 其他费用, 报溢报损成本 and 采购不计库存成本, plus 采购优惠. For example, 1000 − 100 − 20
            // − 30 + 10 = 860.
            string sql = "SELECT strftime('%Y-%m', o.[日期时间]) AS [名称], strftime('%Y-%m', o.[日期时间]) AS [日期], "
                + "sum(o.[简单进货总价]) AS [简单进货总价], sum(o.[简单销售总价]) AS [简单销售总价], "
                + "sum(o.[简单销售总价]) - sum(o.[简单进货总价]) AS [简单进销差额], sum(o.[应收金额]) AS [应收金额], sum(o.[实收金额]) AS [实收金额], "
                + "sum(o.[销售毛利]) AS [销售毛利], sum(o.[其他费用]) AS [其他费用], sum(o.[报溢报损成本]) AS [报溢报损成本], "
                + "sum(o.[采购不计库存成本]) AS [采购不计库存成本], sum(o.[采购优惠]) AS [采购优惠], "
                + "sum(o.[销售毛利]) - sum(o.[其他费用]) - sum(o.[报溢报损成本]) - sum(o.[采购不计库存成本]) + sum(o.[采购优惠]) AS [净利润] "
                + "FROM [日报利润明细] o WHERE 1 = 1" + cond
                + " GROUP BY strftime('%Y-%m', o.[日期时间]) ORDER BY 1";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>分库详细统计(住院药房报表):各仓库的销售、成本、毛利</summary>
        public DataSet get_分库详细统计_住院(string cond)
        {
            return get_分库详细统计(cond);
        }

        /// <summary>分库详细统计(门诊药房报表)</summary>
        public DataSet get_分库详细统计_门诊(string cond)
        {
            return get_分库详细统计(cond);
        }

        DataSet get_分库详细统计(string cond)
        {
            // Rows with 仓库ID 0 are excluded, so only real warehouses are listed.
            string sql = "SELECT o.[仓库名称], sum(o.[简单销售总价]) AS [销售金额], sum(o.[销售成本]) AS [成本金额], sum(o.[销售毛利]) AS [毛利], "
                + "sum(o.[实收金额]) AS [实收金额], sum(o.[简单进货总价]) AS [进货金额] "
                + "FROM [日报利润明细] o WHERE o.[仓库ID] <> 0" + cond + " GROUP BY o.[仓库ID], o.[仓库名称] ORDER BY o.[仓库ID]";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>报表汇总(住院):退货金额与其占销售的比例、报损金额与其占销售成本的比例、已打印的销售单数</summary>
        public DataSet get_药房药剂科报表_汇总_住院统计(string cond)
        {
            return get_药房药剂科报表_汇总(cond);
        }

        /// <summary>报表汇总(门诊)</summary>
        public DataSet get_药房药剂科报表_汇总_门诊统计(string cond)
        {
            return get_药房药剂科报表_汇总(cond);
        }

        DataSet get_药房药剂科报表_汇总(string cond)
        {
            // The return ratio divides returns by positive sales only, is rounded to two decimals,
            // and is 0 when there are no positive sales. Returns of 50 against sales of 2000 give
            // 2.5. The loss ratio is computed the same way against 销售成本.
            string sql = "SELECT ifnull(sum(o.[销售退货]), 0) AS [已退药金额], "
                + "CASE WHEN ifnull(sum(CASE WHEN o.[简单销售总价] > 0 THEN o.[简单销售总价] ELSE 0 END), 0) = 0 THEN 0 "
                + "ELSE round(sum(o.[销售退货]) * 100.0 / sum(CASE WHEN o.[简单销售总价] > 0 THEN o.[简单销售总价] ELSE 0 END), 2) END AS [已退药比例], "
                + "ifnull(sum(o.[报溢报损成本]), 0) AS [盘亏金额], "
                + "CASE WHEN ifnull(sum(o.[销售成本]), 0) = 0 THEN 0 ELSE round(sum(o.[报溢报损成本]) * 100.0 / sum(o.[销售成本]), 2) END AS [盘亏比例], "
                + "ifnull(sum(o.[已打印]), 0) AS [已打印发票] FROM [日报利润明细] o WHERE 1 = 1" + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>前后台收付款统计:期间内各收款方式的收款(日报收款明细),is_收款为false时为其余的付款(未红冲);str_部门本程序不分</summary>
        public DataSet get_药房药剂科报表_前后台收付款统计(string cond, bool is_收款, string str_部门)
        {
            // Reversed records (已红冲 ≠ 0) are dropped. is_收款 keeps the payment records listed in
            // 日报收款明细 or, when false, the rest. The inner select adds a [DateTime] column so cond
            // can filter on o.[DateTime].
            string sql = "SELECT o.[付款方式], count(*) AS [笔数], sum(o.[金额]) AS [金额], sum(o.[优惠额]) AS [优惠额] "
                + "FROM (SELECT y.*, datetime(y.[日期]) AS [DateTime] FROM [ysView] y WHERE y.[已红冲] = 0 AND y.[付款记录ID] "
                + (is_收款 ? "IN" : "NOT IN") + " (SELECT r.[付款记录ID] FROM [日报收款明细] r)) o WHERE 1 = 1" + cond + " GROUP BY o.[付款方式] ORDER BY o.[付款方式]";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>前后台收付款统计(住院)</summary>
        public DataSet get_药房药剂科报表_前后台收付款统计_住院(string cond, bool is_收款, string str_部门)
        {
            return get_药房药剂科报表_前后台收付款统计(cond, is_收款, str_部门);
        }

        /// <summary>
        /// 执行报表查询文件(Query/qry_xxx.sql,随账套建在库中,为同名视图):取条件内的行
        /// </summary>
        public DataSet ExecuteDataSetSQL(string str_SQL文件, string cond)
        {
            return ExecuteDataSetSQL(str_SQL文件, false, cond);
        }

        /// <summary>
        /// 同上;is_上账 时第二个表为要另加的上账列名(本程序的收款方式都已是固定列,没有另加的列)
        /// </summary>
        public DataSet ExecuteDataSetSQL(string str_SQL文件, bool is_上账, string cond)
        {
            // Backslashes are turned into slashes so that the folder is stripped. For example,
            // "Query\qry_收支_by_date.sql" becomes the view name [qry_收支_by_date]. The view must
            // have DateTime and 员工 columns for the ORDER BY to work.
            string view = "[" + Path.GetFileNameWithoutExtension(str_SQL文件.Replace('\\', '/')) + "]";
            DataSet ds = dbFunction.GetDataSet("SELECT * FROM " + view + " o WHERE 1 = 1" + cond + " ORDER BY o.[DateTime], o.[员工]");
            if (ds == null)
            {
                // A failed query returns null as is, without adding the second table.
                return null;
            }
            if (is_上账)
            {
                // The extra table has a single 名称 column and no rows.
                DataTable names = new DataTable();
                names.Columns.Add("名称", typeof(string));
                ds.Tables.Add(names);
            }
            return ds;
        }

        /// <summary>
        /// 近效期商品(近效期提醒页):有效期(validity)、数量(quantity)等在条件内的库存行(视图 近效期商品)
        /// </summary>
        public DataSet GetTable(string cond)
        {
            // cond follows WHERE directly and must not start with "and".
            return dbFunction.GetDataSet("SELECT * FROM [近效期商品] WHERE " + cond + " ORDER BY [validity], [商品ID]");
        }

        /// <summary>
        /// 库存预警(库存预警页):库存低于预警下限的商品(视图 库存预警);cond 为空或以 and 开头;topCount 0 为全部
        /// </summary>
        public DataSet GetTable(string cond, int topCount)
        {
            // topCount 0 returns every row. A value such as 50 adds "TOP 50 ".
            return dbFunction.GetDataSet("SELECT " + (topCount == 0 ? "" : "TOP " + topCount + " ") + "* FROM [库存预警] WHERE 1 = 1" + cond + " ORDER BY [商品ID]");
        }
    }
}
