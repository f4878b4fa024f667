/*
 * Data access for sales tickets: the piao_out table, the Query_票_POS views and the stored
 * procedures around them. Each method builds SQL text, by concatenation or by replacing {…}
 * placeholders, and hands it to dbFunction, which returns a DataSet, an int, a decimal, a DateTime
 * or a success flag. Condition fragments passed in by callers are spliced in as written, so
 * callers must supply valid SQL with the keyword the template expects. Ticket IDs and money
 * amounts go through To_数值 first. The only shared state read here is the global_Set settings;
 * insert, update and delete build on SqlBuilder and key on 销售票ID.
 */
using System;
using System.Data;
using System.Globalization;
using Frame;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_Out : base_db
    {
        /// <summary>
        /// Turns user-entered number text into invariant-culture decimal text for splicing into
        /// SQL, or returns null when it cannot be parsed. Surrounding spaces are trimmed and
        /// thousands separators are accepted, so " 1,234.50 " becomes "1234.50". Null, empty or
        /// non-numeric input such as "abc" gives null, and every caller treats null as its reject
        /// signal.
        /// </summary>
        private static string To_数值(string s)
        {
            decimal d;
            if (s == null || !decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                return null;
            return d.ToString(CultureInfo.InvariantCulture);
        }

        public int GetCountLines()
        {
            // Counts every row of piao_out, with no filter.
            string
                SQL = "select count(1) from piao_out";
            int
                intResult = dbFunction.GetIntValue(SQL);
            return intResult;
        }

        /// <summary>
        /// 获取销售票信息。
        /// </summary>
        /// <param name="cond_日期">只有当销售票的收款额大于0时，销售票的收款时间才有效</param>
        /// <returns></returns>
        public DataSet Select_首次付款(string cond_日期)
        {
            string
                SQL = "exec sp_Query首次付款 #{cond_日期}";

            // Only the condition is rewritten, not the template. Every "日期" in the fragment
            // becomes "收款时间", so "日期>='x'" is passed to sp_Query首次付款 as "收款时间>='x'".
            SQL = SQL.Replace("#{cond_日期}", cond_日期.Replace("日期", "收款时间"));

            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 按收款后单据的利润统计。
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectPiao_按收款后单据的利润(string cond)
        {
            // The fixed "日期 is not null and" prefix means cond must be a bare predicate with no
            // leading "where" or "and". The rows are grouped per day, 操作员 and 排序, with the newest
            // day first.
            string
                SQL =
         "select 日期,操作员,排序, Sum(销售金额) as 销售金额, Sum(成本金额) as 成本金额 from Query_票_POS where  日期 is not null and ";
            SQL += cond;
            SQL += " Group by 日期,操作员,排序 Order by 日期 desc";

            return
                dbFunction.GetDataSet(SQL);
        }

        public DataSet SelectPiaoInfoByCond(string cond)
        {
            // cond follows "where" directly and must be a complete predicate; the rows are sorted
            // by 日期 and then 票号.
            string
                SQL = "select 操作员,日期,票号,时间,时分秒,销售方式,客户账户,业务员,收款员,品种数,销售金额,实收金额 from Query_票_POS where ";
            SQL += cond;
            SQL += " order by 日期,票号";

            return
                dbFunction.GetDataSet(SQL);
        }


        public DataSet SelectPiao_销售单管理(string cond)
        {
            // cond is appended after the procedure name unchanged, so it must already be a
            // formatted argument list for sp_Query销售单管理.
            string
                SQL = "exec sp_Query销售单管理 ";
            SQL += cond;

            return
                dbFunction.GetDataSet(SQL);
        }

        public DataSet selectPiaoZhangByCond(string cond)
        {
            // Totals the matching tickets into a single summary row. 扣率 is sum(单据扣率) as a
            // percentage of sum(应收金额), rounded to 2 places; for example 5 over 200 gives 2.5. When
            // sum(应收金额) is 0 the CASE returns 0 and the division never runs.
            string
                SQL = "select SUM(票数) as 销售次数,SUM(客户数) as 客户数, sum(应收金额) as 应收金额, sum(折让金额) as 折让金额,";
            SQL += "sum(成本金额) as 成本金额, sum(利润金额) as 利润金额, ";
            SQL += "sum(单据扣率) as 单据扣率,case sum(应收金额) when 0 then 0 else ";
            SQL += "round(sum(单据扣率)/sum(应收金额)*100,2) end as 扣率 ";
            SQL += "from Query_票_POS Where {cond}";
            SQL = SQL.Replace("{cond}", cond);
            return
                dbFunction.GetDataSet(SQL);
        }
        
        public DataSet acountPiaoZhang(string str_开始时间, string str_结束时间)
        {
            // Same totals as selectPiaoZhangByCond, but the filter is an inclusive 日期 range.
            string
                SQL = "select SUM(票数) as 销售次数 ,SUM(客户数) as 客户数,  sum(应收金额) as 应收金额, sum(折让金额) as 折让金额, sum(成本金额) as 成本金额, sum(利润金额) as 利润金额,";
            SQL += "sum(单据扣率) as 单据扣率,case sum(应收金额) when 0 then 0 else ";
            SQL += "round(sum(单据扣率)/sum(应收金额)*100,2) end as 扣率 ";
            SQL += "from query_票_POS where 日期 >={开始时间} and 日期 <={结束时间}";

            // Both bounds are inserted as given, so callers must pass them already quoted as SQL
            // date literals.
            SQL = SQL.Replace("{开始时间}", str_开始时间);
            SQL = SQL.Replace("{结束时间}", str_结束时间);

            return
                dbFunction.GetDataSet(SQL);
        }

        public DataSet SelectStockChangeByCond(string cond, string Having)
        {
            // Builds "exec sp_Query_票_POS_Detail <cond>,<Having>". Having is appended before the
            // placeholder is replaced, so both end up as the procedure's two arguments in that
            // order.
            string
                SQL = "exec sp_Query_票_POS_Detail {cond},";
            SQL += Having;
            SQL = SQL.Replace("{cond}", cond);
            return
                dbFunction.GetDataSet(SQL);
        }


        /// <summary>
        /// 商品排行，按总金额排序
        /// </summary>
        /// <param name="str_票查询条件"></param>
        /// <param name="str_商品查询条件"></param>
        /// <param name="is_区分供应商"></param>
        /// <returns></returns>
        public DataSet Select_商品排行(string str_票查询条件, string str_商品查询条件, bool is_区分供应商)
        {
            // The third procedure argument is 1 when is_区分供应商 is false and 0 when it is true.
            string
                SQL = "exec sp_商品排行 {票查询条件},{商品查询条件},1";
            if (is_区分供应商)
                SQL = "exec sp_商品排行 {票查询条件},{商品查询条件},0";
            SQL = SQL.Replace("{票查询条件}", str_票查询条件);
            SQL = SQL.Replace("{商品查询条件}", str_商品查询条件);

            DataSet
               sourceDS = dbFunction.GetDataSet(SQL);
            // A null result from the procedure is passed through as null. Otherwise only the first
            // table is used.
            if (sourceDS == null)
                return null;

            DataView
                dv = new DataView(sourceDS.Tables[0]);
            // The sorting is done in memory after the procedure returns. With is_区分供应商 the rows
            // are grouped by 供应商 and the largest 总金额 comes first within each group; without it the
            // sort is on 总金额 alone.
            if (is_区分供应商)
                 dv.Sort = "供应商,总金额 desc";
            else
                 dv.Sort = "总金额 desc";

            DataSet
                retDS = new DataSet();
            // dv.ToTable() copies the rows in sorted order into a new table. The returned DataSet
            // holds only that one table.
            retDS.Tables.Add(dv.ToTable());
            return retDS;
        }

        /// <summary>
        /// 分类排行，按金额统计
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="str_分类编号"></param>
        /// <param name="is_大分类"></param>
        /// <returns></returns>

        public DataSet Select_分类排行(string cond, string str_分类编号,bool is_大分类)
        {
            // For 大分类 the template has no where clause, so cond must bring its own "where". In the
            // other branch the template already ends in a where clause, so cond must start with
            // "and".
            string SQL = "";
            if (is_大分类)
                SQL =
                "select 大分类,大分类编号,明细数,数量,成本金额,销售金额,总金额,利润 from query_POS_分类排行 ";
            else
            {
                // Probes for one row whose 大分类编号 equals str_分类编号. A null probe result chooses
                // "select *"; any other result chooses the fixed list of sub-category columns.
                string
                    str_检查 = "select top 1 * from query_POS_分类排行 where 大分类编号={分类编号}";
                str_检查 = str_检查.Replace("{分类编号}", str_分类编号);
                DataSet
                    ds_检查 = dbFunction.GetDataSet(str_检查);
                if (ds_检查 == null)
                    SQL =
                    "select * from query_POS_分类排行 where 大分类编号={分类编号} ";
                else
                    SQL =
                    "select 分类编号,分类,明细数,数量,成本金额,销售金额,总金额,利润 from query_POS_分类排行 where 大分类编号={分类编号} ";
            }
            // cond is added before the replacements run, so both placeholders are filled in
            // whichever branch built SQL.
            SQL += " {cond}";
            SQL = SQL.Replace("{分类编号}", str_分类编号);
            SQL = SQL.Replace("{cond}", cond);
            return
                dbFunction.GetDataSet(SQL);

        }

        /// <summary>
        /// Passes the same condition twice, once with each table alias. For example, "日期&gt;='x'"
        /// becomes "a.日期&gt;='x'" for the first argument and "d.日期&gt;='x'" for the second.
        /// </summary>
        public DataSet SelectTiChengByCond(string cond)
        {
            string
                SQL = "exec sp_Query_职业者提成 {cond_a} , {cond_d}";
            string
                str_中 = "";

            // Every occurrence of the text 日期 is prefixed, so cond should contain it only as the
            // date column name.
            str_中 = cond.Replace("日期", "a.日期");
            SQL = SQL.Replace("{cond_a}", str_中);

            str_中 = cond.Replace("日期", "d.日期");
            SQL = SQL.Replace("{cond_d}", str_中);

            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 按收款后单据的利润统计。
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_按收款后单据的利润(string cond)
        {
            // Like SelectPiao_按收款后单据的利润 but grouped by 操作员 only, with no per-day split and no
            // ordering.
            string
                SQL =
         "select 操作员, Sum(销售金额) as 销售金额, Sum(成本金额) as 成本金额 from Query_票_POS where  日期 is not null and {cond} Group by 操作员 ";
            SQL = SQL.Replace("{cond}", cond);

            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 按业务员统计普通销售和限价销售
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_业务员普通限价(string cond)
        {
            // Joins two aggregates per salesperson. Tlevel sums the ordinary sales from
            // Query_票_POS, meaning rows with 限价销售=0 or a 销售方式 other than '限价销售'. fromBizOper sums
            // the price-limited sales from Query_POS_业务员限价查询. The left join keeps every
            // salesperson from Tlevel; those with no price-limited rows get nulls in the 限价
            // columns.
            string
                SQL =
         "select Tlevel.*, fromBizOper.Salor, Tlevel.saleAccount 普通限价,Tlevel.billcount 普通单数,Tlevel.saleAmount 普通应收,Tlevel.priceDecrease 折让金额,Tlevel.operPrice 普通成本,Tlevel.StockAmount 普通利润, ";
            SQL += " fromBizOper.sale_barAmount 限价销售,fromBizOper.sale_BarBalanAmount 限价单数,fromBizOper.sale_BarplusAmount 限价应收,fromBizOper.sale_pricedecrease 限价折让,fromBizOper.sale_Operprice 限价成本,fromBizOper.sale_StockAmount 限价利润 ";
            SQL += "from (select 排序, 操作员 as Salor,Sum(销售金额) as saleAccount, Sum(优惠额) as priceDecrease, Sum(成本金额) as operPrice, '' as Tac,Count(*) as billcount,Sum(应收金额) as saleAmount,Sum(利润) as StockAmount ";
            SQL += "from Query_票_POS where (限价销售=0 or  销售方式 <> '限价销售') and #{cond_日期}";
            SQL += " group by 排序,操作员 ) as Tlevel left join ";
            SQL += "(select Salor,Sum(销售金额) as sale_barAmount,Sum(成本金额) as sale_Operprice,Sum(利润) as sale_StockAmount,Count(*) as sale_BarBalanAmount, Sum(应收金额) as sale_BarplusAmount, Sum(优惠额) as sale_pricedecrease, '' as Tac   ";
            SQL += "from Query_POS_业务员限价查询 where #{cond_日期}";
            SQL += "  group by Salor) as fromBizOper  ";
            SQL += "on Tlevel.Salor = fromBizOper.Salor ";

            // A single Replace fills both subqueries, so cond must be valid against both views.
            SQL = SQL.Replace("#{cond_日期}", cond);

            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 按业务员计算销售额(没有区分银行转帐)
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_业务员销售已收款(string cond)
        {
            // Remark2 classifies each salesperson by 应收 minus 实收. A gap above 0.0000001 gives
            // '已应收未收' and Remark5 carries the gap; a negative gap gives '多收'; anything else gives
            // '已收欠款完全'. For example, 应收 100 and 实收 80 give '已应收未收' with Remark5 = 20.
            string
                SQL =
         "select 操作员, sum(优惠额) as phrase, '' as Remark1,'' as Tac,'' as Fifty,case when SUM(应收金额)-SUM(实收金额)>0.0000001 then '已应收未收' when SUM(应收金额)-SUM(实收金额)<0 then '多收' else '已收欠款完全' end as  Remark2,case when SUM(应收金额)-SUM(实收金额)>0.0000001  then (SUM(应收金额)-SUM(实收金额)) else '' end as  Remark5, SUM(销售金额) as Remark3, SUM(成本金额) as Remark4,SUM(利润) as Remark6,SUM(实收金额) as Remark7, 操作员 ";

            SQL += "from Query_票_POS d where {cond_d}";
            SQL += " group by 排序,操作员 ";

            // The query aliases Query_票_POS as d, so 日期 in cond is rewritten to d.日期.
            string
                str_中 = cond.Replace("日期", "d.日期");
            SQL = SQL.Replace("{cond_d}", str_中);

            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 按业务员计算销售额
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_业务员销售(string cond)
        {
            // Differs from Select_业务员销售已收款 in three ways: the comparison threshold is exactly 0,
            // the label goes into Remark1, and there is an extra Piccardo column. Piccardo is
            // sum(收款额)/sum(实收金额), forced to 0 when sum(实收金额) is 0.
            string
                SQL =
         "select 操作员, sum(优惠额) as phrase,case sum(实收金额) when 0 then 0 else (sum(收款额)/sum(实收金额)) end as Piccardo, '' as Remark2,case when SUM(应收金额)-SUM(实收金额)>0 then '已应收未收' when SUM(应收金额)-SUM(实收金额)<0 then '多收' else '已收欠款完全' end as  Remark1,case when SUM(应收金额)-SUM(实收金额)>0  then (SUM(应收金额)-SUM(实收金额)) else '' end as  Remark5,  SUM(销售金额) as Remark3, SUM(成本金额) as Remark4,SUM(利润) as Remark6,SUM(实收金额) as Remark7, 操作员  ";
            SQL += "from Query_票_POS where #{cond_日期}";
            SQL += " group by 排序,操作员 ";

            SQL = SQL.Replace("#{cond_日期}", cond);

            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 查询负库存商品
        /// </summary>
        public DataSet Select负库存商品(string piaoID)
        {
            // The default call passes three arguments with an empty third one. When
            // global_Set.str_成本核算 equals the 成本核算 enum name, a five-argument form is used instead.
            string
                SQL = "exec sp_Query商品负库存 '{票ID}','{副单位}',''";

            if (global_Set.str_成本核算 == Type_成本核算.成本核算.ToString())
                SQL = "exec sp_Query商品负库存 '{票ID}','{副单位}','成本核算','{区分供应商}','{供应商}'";

            string str_副单位 = "";
            // '副单位' is "unit&unit2" only when Is_启用副单位 is "是", and empty otherwise.
            if (global_Set.Is_启用副单位 == "是")
                str_副单位 = "unit&unit2";
            SQL = SQL.Replace("{副单位}", str_副单位);

            // In the three-argument template these two placeholders are absent, so these
            // replacements change nothing there.
            if (global_Set.Is_启用库存区分供应商 == true)
            {
                SQL = SQL.Replace("{区分供应商}", "true");
                SQL = SQL.Replace("{供应商}", "供应商");
            }
            else
            {
                SQL = SQL.Replace("{区分供应商}", "");
                SQL = SQL.Replace("{供应商}", "");
            }

            // Single quotes in piaoID are doubled because the value sits inside a quoted literal;
            // a null piaoID becomes an empty literal.
            SQL = SQL.Replace("{票ID}", piaoID == null ? "" : piaoID.Replace("'", "''"));

            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// The procedure arguments are ordered differently from the method parameters: ID, 计算积分,
        /// 实收比例, 包含特价. An ID that does not parse as a number returns 0 without querying.
        /// </summary>
        public decimal get_销售票总金额(string ID_销售票, bool Is_包含特价商品金额, bool is_不计算商品固定积分,decimal dec_实收比例)
        {
            string
                SQL = "exec sp_get_销售票总金额 {ID_销售票},{计算积分},{实收比例},{包含特价}";
            string str_ID = To_数值(ID_销售票);
            if (str_ID == null)
                return 0m;
            SQL = SQL.Replace("{ID_销售票}", str_ID);
            SQL = SQL.Replace("{实收比例}", dec_实收比例.ToString());
            SQL = SQL.Replace("{包含特价}", Is_包含特价商品金额 ? "'true'" : "'false'");
            // This flag is inverted: is_不计算商品固定积分 = true sends 'false' for 计算积分, and false sends
            // 'true'.
            SQL = SQL.Replace("{计算积分}", is_不计算商品固定积分 ? "'false'" : "'true'");
            
            return
                dbFunction.GetDecimalValue(SQL);
        }

        /// <summary>
        /// Same ID check and flag formatting as get_销售票总金额, but the argument order is ID, 包含特价,
        /// 实收比例.
        /// </summary>
        public decimal get_商品固定积分_销售票(string ID_销售票, bool Is_包含特价商品金额,decimal dec_实收比例)
        {
            string
                SQL = "exec sp_get_商品固定积分_销售票 {ID_销售票},{包含特价},{实收比例}";
            string str_ID = To_数值(ID_销售票);
            if (str_ID == null)
                return 0m;
            SQL = SQL.Replace("{ID_销售票}", str_ID);
            SQL = SQL.Replace("{实收比例}", dec_实收比例.ToString());
            SQL = SQL.Replace("{包含特价}", Is_包含特价商品金额 ? "'true'" : "'false'");

            return
                dbFunction.GetDecimalValue(SQL);
        }

        /// <summary>
        /// Returns "" when the ticket is consistent and a bracketed message on the first mismatch.
        /// The checks run in a fixed order: 品种数, then cost total, then sales total, then profit,
        /// and later checks are skipped once one fails. A null result from the first procedure also
        /// returns "". Only the first row of the first table is read.
        /// </summary>
        public string Check_票帐数据一致性(int ID_销售票)
        {
            string
                str_返回="",
                SQL = "exec sp_Check_票帐数据一致性 " + ID_销售票.ToString() + ",1";
            DataSet
                ds_销售票 = dbFunction.GetDataSet(SQL);
            if (ds_销售票 == null)
                return str_返回;

            int
                int_票_品种数 = Frame.DataType.strToInt(ds_销售票.Tables[0].Rows[0]["票_品种数"].ToString());
            decimal
                dec_票_总销售金额 = Frame.DataType.strToDecimal(ds_销售票.Tables[0].Rows[0]["票_销售金额"].ToString()),
                dec_票_总成本金额 = Frame.DataType.strToDecimal(ds_销售票.Tables[0].Rows[0]["票_成本金额"].ToString()),
                dec_优惠额 = Frame.DataType.strToDecimal(ds_销售票.Tables[0].Rows[0]["优惠额"].ToString());
            int
                int_品种数 = Frame.DataType.strToInt(ds_销售票.Tables[0].Rows[0]["品种数"].ToString());
            decimal
                dec_票_明细_总销售金额 = Frame.DataType.strToDecimal(ds_销售票.Tables[0].Rows[0]["明细_总销售金额"].ToString()),
                dec_票_明细_总成本金额 = Frame.DataType.strToDecimal(ds_销售票.Tables[0].Rows[0]["明细_总成本金额"].ToString());

            if (int_票_品种数 != int_品种数)
                return
                    str_返回 + "[票:" + int_票_品种数.ToString() + "|明细:" + int_品种数.ToString() + "|品种数与明细数量不相符]";

            // Ticket and detail totals may differ by up to 0.1. For example, 100.05 against 100.00
            // passes, while 100.20 against 100.00 is reported.
            if (Math.Abs(dec_票_总成本金额 - dec_票_明细_总成本金额) > 0.1m)
                return
                    string.Concat(str_返回, "[票:", dec_票_总成本金额, "|明细:", dec_票_明细_总成本金额, "|总成本金额与明细金额不相符]");

            if (Math.Abs(dec_票_总销售金额 - dec_票_明细_总销售金额) > 0.1m)
                return
                    string.Concat(str_返回, "[票:", dec_票_总销售金额, "|明细:", dec_票_明细_总销售金额, "|总销售金额与明细金额不相符]");

            // This second procedure is called only after the count and amount checks pass. Any row
            // it returns is reported as a profit anomaly with its 利润 and 销售金额.
            SQL =
                "exec sp_Query_票_POS_计算利润 " + ID_销售票.ToString();
            DataSet
               dsSaleAccount = dbFunction.GetDataSet(SQL);
            if (dsSaleAccount != null && dsSaleAccount.Tables[0].Rows.Count > 0)
                return
                    str_返回 + "[利润异常|利润:" + dsSaleAccount.Tables[0].Rows[0]["利润"].ToString() + "|销售金额:" + dsSaleAccount.Tables[0].Rows[0]["销售金额"].ToString();

            return
                "";
        }

        /// <summary>
        /// 重新计算销售票的品种数、销售金额和成本金额。
        /// </summary>
        /// <param name="int_销售票ID"></param>
        /// <returns></returns>
        public string do_更新销售票_品种数_成本金额_销售金额(int int_销售票ID)
        {
            // Recomputes 品种数, 销售金额 and 成本金额 from the detail totals returned by sp_Check_票帐数据一致性,
            // then writes only those three fields back. Like Check_票帐数据一致性, it returns "" on
            // success and a message otherwise. A missing ticket is reported before any SQL runs.
            o_Piao_Out
                obj = biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
            if (obj == null)
                return "没有找到销售票：" + int_销售票ID;

            string
                str_返回="更新失败！";
            string
                SQL = "exec sp_Check_票帐数据一致性 ";
            SQL += int_销售票ID.ToString() + ",1";
            DataSet
                ds_销售票 = dbFunction.GetDataSet(SQL);
            if (ds_销售票 == null)
                return str_返回;

            int
                int_品种数 = Frame.DataType.strToInt(ds_销售票.Tables[0].Rows[0]["品种数"].ToString());
            decimal
                dec_销售金额 = Frame.DataType.strToDecimal(ds_销售票.Tables[0].Rows[0]["明细_总销售金额"].ToString()),
                dec_成本金额 = Frame.DataType.strToDecimal(ds_销售票.Tables[0].Rows[0]["明细_总成本金额"].ToString());

            obj.品种数 = int_品种数;
            // The detail totals are passed to Frame.CommFun.To_四舍五入 with 2 before being stored on
            // the ticket object.
            obj.销售金额 = Frame.CommFun.To_四舍五入(dec_销售金额, 2);
            obj.成本金额 = Frame.CommFun.To_四舍五入(dec_成本金额, 2);

            if (biz_Piao_Out.Modify(obj, "品种数,销售金额,成本金额")==true)
                return "";

            return
                "更新失败！";
        }

        /// <summary>
        /// 查询业务员收款明细。
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_收款明细_业务员(string cond)
        {
            // cond is passed unchanged as the argument text of Query_播放电视.
            string
                SQL = "exec Query_播放电视 {cond}";
            SQL = SQL.Replace("{cond}", cond);

            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// Writes the payment fields of one ticket. If any of the ID or the four amounts fails to
        /// parse, it returns false and touches nothing. The amounts are spliced as invariant
        /// numbers. 付款说明 is the only text field: a null becomes empty and single quotes are
        /// doubled.
        /// </summary>
        public bool Update_票的付款(string str_票ID,string s_收款额,string s_优惠额,string s_欠款额,string s_收银,string s_付款说明)
        {
            string
                n_票ID = To_数值(str_票ID),
                n_收款额 = To_数值(s_收款额),
                n_优惠额 = To_数值(s_优惠额),
                n_欠款额 = To_数值(s_欠款额),
                n_收银 = To_数值(s_收银);
            if (n_票ID == null || n_收款额 == null || n_优惠额 == null || n_欠款额 == null || n_收银 == null)
                return false;

            string
                SQL =
                "update piao_out set 收款额=";

            SQL += n_收款额;
            SQL += ",欠款额=";
            SQL += n_欠款额;
            SQL += ",优惠额=";
            SQL += n_优惠额;
            SQL += ",收银=";
            SQL += n_收银;
            SQL += ",付款说明='";
            SQL += (s_付款说明 ?? "").Replace("'", "''");
            SQL += "' where 销售票ID=";
            SQL += n_票ID;

            return
                dbFunction.ExecuteSQL(SQL);
        }

        public DataSet Select_顾客欠款信息(string str_日期,decimal deci_欠款金额)
        {
            // str_日期 is spliced as a predicate and a debt threshold is added. For example, 50 adds
            // " Round(欠款,2)>=50.00", which compares the debt after rounding to 2 places.
            string
                SQL = "select * from  Query_顾客欠款信息 Where {cond} and {欠款条件}";
                
            SQL = SQL.Replace("{cond}", str_日期);
            SQL = SQL.Replace("{欠款条件}", " Round(欠款,2)>=" + deci_欠款金额.ToString("#0.00"));
            
            return
                dbFunction.GetDataSet(SQL);
        }

        public DataSet Select_顾客上次进货时间查询(string cond, int int_多少天内没有进货)
        {
            string str_查日期字符串;
            // The cutoff is today's date minus the given number of days, formatted as yyyy/M/d.
            // Customers whose 上次收货时间 is before it are returned, and only rows with 顾客ID>0.
            DateTime
                dt = DateTime.Now.Date.AddDays(-int_多少天内没有进货);
            str_查日期字符串 = dt.ToString("yyyy/M/d");
            string
                SQL = "select * from Query_POS_顾客上次进货时间查询 where 顾客ID>0 and ( 上次收货时间 <'{查日期}'{其他条件} ) {cond}";
            // cond is replaced before {查日期}, so cond must follow the closing parenthesis as its
            // own clause, for example "and …" or "order by …". {其他条件} is always replaced with an
            // empty string.
            SQL = SQL.Replace("{cond}", cond);
            SQL = SQL.Replace("{查日期}", str_查日期字符串);

            string
                str_其他条件 = "";
            SQL = SQL.Replace("{其他条件}", str_其他条件);

            return
                dbFunction.GetDataSet(SQL);
        }

        public int select_count(string cond)
        {
            // cond follows "where" and must be a complete predicate.
            string
                SQL = "select Count(销售票ID)as num From piao_out where " + cond;
            return dbFunction.GetIntValue(SQL);
        }


        public int Select_票金额错误()
        {
            // Only detail rows with 数量 > 0 enter the per-ticket sums. Tickets with no such rows
            // fall out of the inner join, and the ticket's 销售金额 is compared against the summed
            // detail 销售金额.
            string
                SQL =
            "select a.销售票ID from Query_票_POS a inner join (select 销售票ID, Sum(销售金额) as ApartPutAmount,Sum(成本金额) as ApartOperAmount from Piao_detail_out where 数量 > 0 group by 销售票ID) b on a.销售票ID = b.销售票ID where a.销售金额 <> b.ApartPutAmount";

            return dbFunction.GetIntValue(SQL);
        }

        public int Select_空票()
        {
            // The left join leaves d.销售票ID null only for tickets with no detail rows at all, so
            // the count is the number of tickets without details.
            string
                SQL =
            "select Count(*) from Query_票_POS a left join Piao_detail_out d on a.销售票ID = d.销售票ID where d.销售票ID Is Null";

            return dbFunction.GetIntValue(SQL);
        }

        public DataSet Select_票_利润是否包括优惠额(string cond,bool is_利润是否考虑优惠额)
        {
            string
                SQL = "";
            // With the flag set, each row gets an extra 实际利润 column equal to 利润 minus 优惠额; the
            // stored columns are unchanged.
            if (is_利润是否考虑优惠额)
                SQL = "select *, (利润 - 优惠额) as 实际利润 from piao_out where " + cond;
            else
                SQL = "select * from piao_out where " + cond;

            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 查询销售总金额
        /// </summary>
        public decimal Select_销售帐明细(string cond)
        {
            // Sums 销售金额×数量 over detail rows with a positive 销售金额. cond is appended directly after
            // that predicate, so it must begin with "and".
            string
                SQL = "select Sum(销售金额*数量)as 销售额 From Query_票_POS_Detail where 销售金额 >0 " + cond;
            return dbFunction.GetDecimalValue(SQL);
        }

        public DataSet Select_重复打印(string cond)
        {
            // Combines two sources. The first is rows of piao_out_反结账 that have no Piao_HOME
            // entry, with blank 班次, 取票时间 and 票状态 and a 出票时间 computed as 时间 seconds added to
            // 1970-1-1 8:00:00. The second is the Piao_HOME rows. cond follows the last SELECT, so
            // it filters only the Piao_HOME part.
            string
                SQL = "select 销售票ID,'' as 班次,用户名 as 收银,DateAdd(ss, 时间, '1970-1-1 8:00:00') as 出票时间,'' as 取票时间,票号,'' as 票状态 from piao_out_反结账 where 销售票ID not in (select 销售票ID from  Piao_HOME) union all select 销售票ID,班次,userName as 收银,cast(PrintTime as datetime) as 出票时间,cast(BackTime as datetime) as 取票时间,票号,'' as 票状态 from Piao_HOME " + cond;

            return
                dbFunction.GetDataSet(SQL);
        }

        public DateTime Select_最早销售日期()
        {
            // Reads the smallest 日期 in Piao_out_反结账.
            string
                SQL = "select min(日期) as 日期 from Piao_out_反结账";

            return
                dbFunction.GetDateTimeValue(SQL);
        }

        public decimal Select_总欠款额(string ids)
        {
            // Any entry that does not parse aborts with 0, and so does null. An empty string also
            // returns 0, because it splits into one empty entry. For example, " 1, 2,3" becomes
            // "in(1,2,3)" after each entry is normalised.
            if (ids == null)
                return 0m;
            string[]
                arr_ID = ids.Split(new char[] { ',' });
            for (int i = 0; i < arr_ID.Length; i++)
            {
                arr_ID[i] = To_数值(arr_ID[i]);
                if (arr_ID[i] == null)
                    return 0m;
            }
            string
                SQL = "select Sum(Round(欠款, 2)) as totalRouble From Query_顾客欠款信息 where 销售票ID in(" + string.Join(",", arr_ID) + ")";

            return
                dbFunction.GetDecimalValue(SQL);
        }

        /// <summary>
        /// 查询销售票
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="topCount"></param>
        /// <returns></returns>
        public DataSet query_PiaoOut(string cond, int topCount =0)
        {
            // topCount 0 adds no row limit; 5 produces "Top 5". cond is spliced after the view
            // name, so it must carry its own "where".
            string SQL = "select {top} Query_票_POS.* from Query_票_POS {cond}";
            SQL = SQL.Replace("{top}", topCount == 0 ? "" : "Top " + topCount);
            SQL = SQL.Replace("{cond}", cond);
            return dbFunction.GetDataSet(SQL);
        }
        /// <summary>
        /// 查询销售票
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="orderType"></param>
        /// <param name="topCount"></param>
        /// <returns></returns>
        public DataSet query_PiaoOut_app(string cond, string orderType, int topCount =0 )
        {
            string SQL = "SELECT {top}  票号 ";
            
                // Style 120 truncated to char(10) formats 日期 as yyyy-mm-dd. 时分秒 is rebuilt from
                // the 时间 seconds the same way as in Select_重复打印.
                SQL += ",日期  = convert(char(10),日期,120) ";
            SQL += ",ID_销售票 = 销售票ID " ;
            SQL += ",客户账户,DateAdd(ss, 时间, '1970-1-1 8:00:00') AS 时分秒,销售方式,操作员,业务员,收款员,品种数,销售金额,销售票状态,欠款额,优惠额,折让率,折让额,余额,差额,利润 from Query_票_POS ";
            SQL += "{cond} order by {orderType}";
            SQL = SQL.Replace("{top}", topCount == 0 ? "" : "Top " + topCount);
            SQL = SQL.Replace("{cond}", cond);
            // orderType follows "order by" directly, so it must be a non-empty column list.
            SQL = SQL.Replace("{orderType}", orderType);
            return dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 统计月、日报表
        /// </summary>
        /// <param name="dt_开始日期"></param>
        /// <param name="dt_结束日期"></param>
        /// <param name="int_仓库ID"></param>
        /// <param name="str_报表类型"></param>
        /// <returns></returns>
        public DataSet Select_日月销售报表(DateTime dt_开始日期, DateTime dt_结束日期, int int_仓库ID, string str_报表类型)
        {
            string
                SQL = "select {分组} as 日期, Sum(销售金额) as 销售金额, Sum(成本金额) as 成本金额, Sum(利润) as 利润 from Query_票_POS where {cond} group by {分组} order by {分组}";

            string
                str_中 = "";
            // Both bounds are inclusive and formatted as yyyy/M/d. int_仓库ID 0 means no warehouse
            // filter.
            str_中 = "日期 >= '" + dt_开始日期.ToString("yyyy/M/d") + "' and 日期 <= '" + dt_结束日期.ToString("yyyy/M/d") + "'";
            if (int_仓库ID != 0)
                str_中 += " and 仓库ID=" + int_仓库ID;

            // Only the exact text "日报表" groups by day. Any other value groups by
            // convert(char(7),日期,120), which is the yyyy-mm month prefix.
            if (str_报表类型 == "日报表")
                SQL = SQL.Replace("{分组}", "日期");
            else
                SQL = SQL.Replace("{分组}", "convert(char(7),日期,120)");

            SQL = SQL.Replace("{cond}", str_中);
            
            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 日明细汇总表
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_销售明细汇总(string cond)
        {
            // cond is passed unchanged as the argument text of sp_销售明细汇总.
            string
                SQL = "exec sp_销售明细汇总 {cond}";
            SQL = SQL.Replace("{cond}", cond);
            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 日明细汇总表,带票信息
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_销售明细汇总_票信息(string cond)
        {
            // cond is passed unchanged as the argument text of sp_销售明细汇总_票信息.
            string
                SQL = "exec sp_销售明细汇总_票信息 {cond}";
            SQL = SQL.Replace("{cond}", cond);
            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 日销售额
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet query_日销售额(string cond)
        {
            // cond goes between the view name and "order by 日期", so it must start with "where"
            // when it filters.
            string
                SQL = "select * from Query_POS_日小计查询 " + cond + " order by 日期";
            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 月销售额利润
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet query_月销售额利润(string cond)
        {
            // cond is appended to the view name as written.
            string
                SQL = "select * from report_month " + cond;
            return
                dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// 今日来客量
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet query_今日来客量(string cond)
        {
            // The two views are listed with a comma and no join condition, so the pairing of
            // Query_票_POS rows with Query_收货_POS rows comes only from cond.
            string
                SQL = "select Query_票_POS.客户账户 AS CustName,DateAdd(ss, Query_票_POS.时间, '1970-1-1 8:00:00') AS Time,Query_票_POS.票号 AS RecNo,Query_收货_POS.收货单号 AS PROID,导出时间 AS ConInTime from Query_票_POS,Query_收货_POS " + cond + " ORDER BY 时间";
            return
                dbFunction.GetDataSet(SQL);
        }


        public DataSet SelectPiaoByID(string 票ID)
        {
            string
                str_中 = "";
            // The nolock table hint is added only when global_Set.isAccessDatabase is false.
            if (global_Set.isAccessDatabase == false)
                str_中 = "with(nolock)";

            // A non-numeric ID returns null before any query runs.
            string
                str_ID = To_数值(票ID);
            if (str_ID == null)
                return null;

            string
                SQL = "select * from Query_票_POS {nolock} where 销售票ID=" + str_ID;
            SQL = SQL.Replace("{nolock}", str_中);
            
            return
                dbFunction.GetDataSet(SQL);
        }

        public bool Insert(o_Piao_Out obj1)
        {
            string
                SQL = GetSQL_Insert(obj1);
            return
                dbFunction.ExecuteSQL(SQL);
        }

        public string GetSQL_Insert(o_Piao_Out obj1)
        {
            // 销售票ID is not among the inserted fields. The same 28 fields appear in GetSQL_Update,
            // so a column added here must also be added there.
            SqlBuilder
                builder = new SqlBuilder();
            builder.SetTableName("piao_out");
            builder.AddField("顾客ID", obj1.顾客ID);
            builder.AddField("班组ID", obj1.班组ID);
            builder.AddField("强制仓库ID", obj1.强制仓库ID);
            builder.AddField("销售方式", obj1.销售方式);
            builder.AddField("日期", obj1.日期);
            builder.AddField("票号", obj1.票号);
            builder.AddField("时间", obj1.时间);
            builder.AddField("操作员", obj1.操作员);
            builder.AddField("业务员", obj1.业务员);
            builder.AddField("收款员", obj1.收款员);
            builder.AddField("品种数", obj1.品种数);
            builder.AddField("付款方式", obj1.付款方式);
            builder.AddField("收银", obj1.收银);
            builder.AddField("收款额", obj1.收款额);
            builder.AddField("欠款额", obj1.欠款额);
            builder.AddField("优惠额", obj1.优惠额);
            builder.AddField("销售金额", obj1.销售金额);
            builder.AddField("成本金额", obj1.成本金额);
            builder.AddField("利润", obj1.利润);
            builder.AddField("票状态", obj1.票状态);
            builder.AddField("备注", obj1.备注);
            builder.AddField("单据号", obj1.单据号);
            builder.AddField("订单票ID", obj1.订单票ID);
            builder.AddField("付款说明", obj1.付款说明);
            builder.AddField("评价", obj1.评价);
            builder.AddField("退入仓库ID", obj1.退入仓库ID);
            builder.AddField("仓库ID", obj1.仓库ID);
            builder.AddField("本次积分", obj1.本次积分);
            builder.AddField("打印次数", obj1.打印次数);
            return
                builder.GetSql_Insert();
        }

        /// <summary>
        /// Same insert SQL; autoID is handed by reference to dbFunction.ExecuteSQL.
        /// </summary>
        public bool Insert(o_Piao_Out obj1, ref int autoID)
        {
            string
                SQL = GetSQL_Insert(obj1);
            return
                dbFunction.ExecuteSQL(SQL, ref autoID);
        }

        public bool Update(o_Piao_Out obj1)
        {
            string
                SQL = GetSQL_Update(obj1);
            return
                dbFunction.ExecuteSQL(SQL);
        }

        /// <summary>
        /// Writes every listed field and uses 销售票ID only in the where clause.
        /// </summary>
        public string GetSQL_Update(o_Piao_Out obj1)
        {
            SqlBuilder
                builder = new SqlBuilder();
            builder.SetTableName("piao_out");
            builder.AddField("顾客ID", obj1.顾客ID);
            builder.AddField("班组ID", obj1.班组ID);
            builder.AddField("强制仓库ID", obj1.强制仓库ID);
            builder.AddField("销售方式", obj1.销售方式);
            builder.AddField("日期", obj1.日期);
            builder.AddField("票号", obj1.票号);
            builder.AddField("时间", obj1.时间);
            builder.AddField("操作员", obj1.操作员);
            builder.AddField("业务员", obj1.业务员);
            builder.AddField("收款员", obj1.收款员);
            builder.AddField("品种数", obj1.品种数);
            builder.AddField("付款方式", obj1.付款方式);
            builder.AddField("收银", obj1.收银);
            builder.AddField("收款额", obj1.收款额);
            builder.AddField("欠款额", obj1.欠款额);
            builder.AddField("优惠额", obj1.优惠额);
            builder.AddField("销售金额", obj1.销售金额);
            builder.AddField("成本金额", obj1.成本金额);
            builder.AddField("利润", obj1.利润);
            builder.AddField("票状态", obj1.票状态);
            builder.AddField("备注", obj1.备注);
            builder.AddField("单据号", obj1.单据号);
            builder.AddField("订单票ID", obj1.订单票ID);
            builder.AddField("付款说明", obj1.付款说明);
            builder.AddField("评价", obj1.评价);
            builder.AddField("退入仓库ID", obj1.退入仓库ID);
            builder.AddField("仓库ID", obj1.仓库ID);
            builder.AddField("本次积分", obj1.本次积分);
            builder.AddField("打印次数", obj1.打印次数);
            builder.SetUpdateWhere("销售票ID", obj1.销售票ID);
            return
                builder.GetSql_Update();
        }

        /// <summary>
        /// Writes only the comma-separated fields named in fieldList, each trimmed and read from
        /// obj1 through CommonX.ReturnPropertyResult. If SqlBuilder.AddField rejects any field, the
        /// method returns false before any SQL runs.
        /// </summary>
        public bool Update(o_Piao_Out obj1, string fieldList)
        {
            SqlBuilder
                builder = new SqlBuilder();
            builder.SetTableName("piao_out");

            string[]
                fields = fieldList.Split(new char[] { ',' });
            for (int i = 0; i < fields.Length; i++)
            {
                if (builder.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim())) == false)
                    return false;
            }

            builder.SetUpdateWhere("销售票ID", obj1.销售票ID);
            string
                SQL = builder.GetSql_Update();
            return
                dbFunction.ExecuteSQL(SQL);
        }

        public bool Delete(string str_销售票ID)
        {
            // The ID is validated here first so that GetSQL_Delete, which throws on a bad ID, is
            // never reached with one; the method returns false instead.
            if (To_数值(str_销售票ID) == null)
                return false;
            string
                SQL = GetSQL_Delete(str_销售票ID);
            return
                dbFunction.ExecuteSQL(SQL);
        }

        public string GetSQL_Delete(string str_销售票ID)
        {
            string
                str_ID = To_数值(str_销售票ID);
            // A non-numeric ID throws an ArgumentException here instead of producing SQL.
            if (str_ID == null)
                throw new ArgumentException("无效的销售票ID：" + str_销售票ID, "str_销售票ID");
            string
                SQL = "delete from ";
            SQL += "piao_out";
            SQL += " where 销售票ID=" + str_ID;
            return SQL;
        }

        public DataSet SelectAll()
        {
            // Returns every piao_out row ordered by 销售票ID.
            string
                SQL = "select * from ";
            SQL += "piao_out";
            SQL += " order by 销售票ID";
            return
                dbFunction.GetDataSet(SQL);
        }

        public DataSet SelectByID(string str_销售票ID)
        {
            // A non-numeric ID returns null instead of a DataSet.
            string
                str_ID = To_数值(str_销售票ID);
            if (str_ID == null)
                return null;
            string
                SQL = "select * from piao_out";
            SQL += " where 销售票ID=" + str_ID;
            return
                dbFunction.GetDataSet(SQL);
        }

        public DataSet SelectByCond(string cond)
        {
            // cond follows "where" and must be a complete, non-empty predicate.
            string
                SQL = "select * from piao_out where " + cond;
            return
                dbFunction.GetDataSet(SQL);
        }
    }
}
