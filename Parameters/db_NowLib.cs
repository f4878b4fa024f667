/*
 * Builds SQL text for the 商品库存表 stock table and its joined product, warehouse, supplier, attribute
 * and sales tables, mostly by filling #...# markers in template strings with string.Replace, and
 * runs it through dbFunction (GetDataSet, GetDecimalValue, GetIntValue_ThrowException,
 * ExecuteSQL). Most query methods splice caller-written SQL fragments in verbatim, so each caller
 * must supply text that fits the exact position of its marker, such as a leading "and", a full
 * WHERE, or a FROM clause. Several templates switch between 数量 and 仓库数量 through the is_显示虚拟库存 and
 * type_虚拟库存显示方式 pair. Some branches choose syntax by Frame.global_Set.isAccessDatabase, and
 * inserts and updates go through Frame.Database.SqlBuilder instead of templates.
 */
using System;
using System.Data;
using System.Globalization;
using Frame.Database;

namespace Parameters
{
    public partial class db_NowLib : base_db
    {
        /// <summary>
        /// Turns an id string into canonical integer text by parsing it as a long with the
        /// invariant culture and printing it back, so the value placed in SQL is digits with an
        /// optional minus sign. For example " 0042 " becomes "42" and "+7" becomes "7". Text that
        /// is not an integer throws FormatException, a value beyond the long range throws
        /// OverflowException, and a null id throws when Trim is called, all before any SQL is
        /// built.
        /// </summary>
        private static string IdLiteral(string id)
        {
            return long.Parse(id.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// count(库存ID) counts only rows whose 库存ID is not null, and the scalar is read through the
        /// GetIntValue_ThrowException variant of dbFunction.
        /// </summary>
        public  int GetNowLibRows()
        {
            string sqlStr = "select count(库存ID) from 商品库存表";

            return dbFunction.GetIntValue_ThrowException(sqlStr);
        }
        /// <summary>
        /// Shorthand for the detail template: no TOP, no HAVING, no extra columns and virtual stock
        /// off. cond lands after the last join, so it has to carry its own WHERE keyword, or be
        /// empty to return every stock row.
        /// </summary>
        public DataSet GetNowLibByCond(string cond)
        {
            return this.GetNowLibByCond("", cond, "", true, false, "", "");
        }

        /// <summary>
        /// Keeps a stock row when the product's 仓库数量 summed over all of its stock rows is above
        /// zero, or when the row's own 数量 is above zero. For example, a row with 数量 0 still appears
        /// if another row of the same product holds 仓库数量 5.
        /// </summary>
        public DataSet Get_有库存商品及不计库存商品(string cond)
        {
            string sqlStr = 
                "SELECT 仓库表.仓库名, 商品库存表.库存ID, 商品库存表.商品ID, 商品库存表.仓库ID, 商品库存表.进价, " +
                "        商品库存表.数量, 商品库存表.入库日期,  " +
                "        商品库存表.有效期, 商品库存表.备注, 商品表.商品编号, 商品表.商品名称, 商品表.条码, " +
                "                      商品库存表.副数量,  " +
                "商品库存表.序列号,  " +
                "商品属性一表.属性名称 AS 规格, " +
                "商品属性二表.属性名称 AS 属性, " +
                "商品属性三表.属性名称 AS 类别, " +
                "商品库存表.批号,  " +
                "商品库存表.供应商ID,  " +
                "供应商表.供应商名称,  " +
                "商品库存表.销售截止日 ,  " +
                "商品库存表.返利  " +
                "FROM         商品库存表 LEFT OUTER JOIN  " +
                "                      商品表 ON 商品库存表.商品ID = 商品表.商品ID LEFT OUTER JOIN  " +
                "                      仓库表 ON 商品库存表.仓库ID = 仓库表.仓库ID LEFT OUTER JOIN  " +
                "                      供应商表 ON 商品库存表.供应商ID = 供应商表.供应商ID LEFT OUTER JOIN  " +
                "                      商品属性二表 RIGHT OUTER JOIN  " +
                "                      商品属性一表 RIGHT OUTER JOIN  " +
                "                      商品属性三表 ON 商品属性一表.属性ID = 商品属性三表.商品类别 ON  " +
                "                      商品属性二表.属性ID = 商品表.商品属性 ON 商品表.商品类别 = 商品属性一表.属性ID LEFT OUTER JOIN  " +
                "                          (SELECT 商品ID, SUM(仓库数量) AS 总数量  " +
                "                            FROM          商品库存表 AS 商品库存表_1  " +
                "                            GROUP BY 商品ID) AS 商品库存表_2 ON 商品库存表.商品ID = 商品库存表_2.商品ID  " +
                "WHERE     ((商品库存表_2.总数量 > 0) OR  " +
                "                      (商品库存表.数量 > 0)) #条件#;";

            // cond is appended after the closed WHERE test and before the final semicolon, so a
            // non-empty cond has to begin with "and" or "or". An empty cond leaves only the two
            // stock tests.
            sqlStr = sqlStr.Replace("#条件#",cond);


            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// Fills one of two templates and returns the rows. is_明细查询 picks the fixed detail
        /// template. Otherwise the non-detail template gets its quantity column and table markers
        /// resolved from the virtual-stock mode. Then, in order, the FIFO purchase-price column,
        /// TOP, the condition, HAVING and extra columns are filled in. Every marker is replaced
        /// before the query runs, and one left in place would reach the database as literal text.
        /// </summary>
        public DataSet GetNowLibByCond(string str_top, string str_cond, string str_Having, bool is_明细查询, bool is_显示虚拟库存, string type_虚拟库存显示方式, string str_cond2)
        {
            string strSQL;
            string str_table;
            string str_table2;

            #region 最外层
            // The detail template reads 商品库存表.数量 directly and has no #数量#, #表名# or #表名2# markers,
            // so the virtual-stock arguments have no effect in this branch.
            if (is_明细查询)
            {
                strSQL = "SELECT  #TOP# 商品库存表.批号, 仓库表.仓库名,  单位设置表.单位名称, 商品库存表.库存ID,  商品库存表.商品ID, " +
                "商品库存表.仓库ID,  商品库存表.供应商ID,  商品库存表.序列号,  商品表.商家编码,  商品表.商品编号, " +
                "商品表.商品名称,  商品表.商品属性,  商品表.条码,  商品属性三表.属性名称 AS 类别, " +
                "商品属性二表.属性名称 AS 属性,  商品属性一表.属性名称 AS 规格,  商品属性四表.属性名称 AS 品牌, #首批进价#   供应商表.供应商名称,    " +
                "商品库存表.数量, 商品库存表.副数量, 商品库存表.进价, " +
                "商品库存表.入库日期,   商品库存表.有效期, 商品库存表.销售截止日, 商品库存表.返利,  商品库存表.明细备注,  商品库存表.备注 " +
                "#条件2# " +
                "FROM      商品库存表 LEFT OUTER JOIN  " +
                "                     商品表 ON 商品库存表.商品ID = 商品表.商品ID LEFT OUTER JOIN  " +
                "                     供应商表 ON 商品库存表.供应商ID = 供应商表.供应商ID LEFT OUTER JOIN  " +
                "                     仓库表 ON 商品库存表.仓库ID = 仓库表.仓库ID LEFT OUTER JOIN  " +
                "                     商品属性四表 RIGHT OUTER JOIN  " +
                "                     商品属性三表 RIGHT OUTER JOIN  " +
                "                     商品属性二表 RIGHT OUTER JOIN  " +
                "                     商品属性一表 ON 商品属性二表.省略标志 = 商品属性一表.属性ID ON 商品属性三表.省略标志 = 商品属性一表.属性ID ON  " +
                "                     商品属性四表.省略标志 = 商品属性一表.属性ID LEFT OUTER JOIN  " +
                "                     单位设置表 ON 单位设置表.单位ID = 商品表.初始进价单位 " +
                "#条件# #Having#";
            }
            else
            {
                // Same columns as the detail template, except that the quantity column is #数量#
                // aliased back to 数量. This lets callers read the column "数量" whichever source
                // column the mode picks.
                strSQL = "SELECT  #TOP# #表名2#商品库存表.批号, 仓库表.仓库名,  单位设置表.单位名称, 商品库存表.库存ID,  商品库存表.商品ID, " +
                "商品库存表.仓库ID,  商品库存表.供应商ID,  商品库存表.序列号,  商品表.商家编码,  商品表.商品编号, " +
                "商品表.商品名称,  商品表.商品属性,  商品表.条码,  商品属性三表.属性名称 AS 类别, " +
                "商品属性二表.属性名称 AS 属性,  商品属性一表.属性名称 AS 规格,  商品属性四表.属性名称 AS 品牌, #首批进价#   #表名#供应商表.供应商名称,    " +
                "商品库存表.#数量# AS 数量, 商品库存表.副数量, 商品库存表.进价, " +
                "商品库存表.入库日期,   商品库存表.有效期, 商品库存表.销售截止日, 商品库存表.返利,  商品库存表.明细备注,  商品库存表.备注 " +
                "#条件2# " +
                "FROM      商品库存表 LEFT OUTER JOIN  " +
                "                     商品表 ON 商品库存表.商品ID = 商品表.商品ID LEFT OUTER JOIN  " +
                "                     供应商表 ON 商品库存表.供应商ID = 供应商表.供应商ID LEFT OUTER JOIN  " +
                "                     仓库表 ON 商品库存表.仓库ID = 仓库表.仓库ID LEFT OUTER JOIN  " +
                "                     商品属性四表 RIGHT OUTER JOIN  " +
                "                     商品属性三表 RIGHT OUTER JOIN  " +
                "                     商品属性二表 RIGHT OUTER JOIN  " +
                "                     商品属性一表 ON 商品属性二表.省略标志 = 商品属性一表.属性ID ON 商品属性三表.省略标志 = 商品属性一表.属性ID ON  " +
                "                     商品属性四表.省略标志 = 商品属性一表.属性ID LEFT OUTER JOIN  " +
                "                     单位设置表 ON 单位设置表.单位ID = 商品表.初始进价单位 " +
                "#条件# #Having#";
                // Both table fragments start as empty strings, so the branches below put nothing
                // in place of #表名# and #表名2#, and the mode only decides the quantity column.
                str_table = "";
                str_table2 = "";

                #region 虚拟库存
                // Each of the three recognised modes sets #数量# to 仓库数量. Mode text matching none of
                // them, or is_显示虚拟库存 false, leaves the markers for the fallback replacements that
                // follow.
                if (is_显示虚拟库存)
                {
                    if (type_虚拟库存显示方式 == "数据库参数")
                    {
                        strSQL = strSQL.Replace("#数量#", "仓库数量");
                        strSQL = strSQL.Replace("#表名#", "");
                        strSQL = strSQL.Replace("#表名2#", str_table2);
                    }
                    else if (type_虚拟库存显示方式 == "暂时值")
                    {
                        strSQL = strSQL.Replace("#数量#", "仓库数量");
                        str_table = str_table.Replace("#虚拟#", "");
                        strSQL = strSQL.Replace("#表名#", str_table);
                        strSQL = strSQL.Replace("#表名2#", "");
                    }
                    else if (type_虚拟库存显示方式 == "实时值")
                    {
                        strSQL = strSQL.Replace("#数量#", "仓库数量");
                        strSQL = strSQL.Replace("#表名#", str_table);
                        strSQL = strSQL.Replace("#表名2#", str_table2);
                    }
                }
                // These run unconditionally. After a recognised mode they find no marker left and
                // change nothing. Otherwise #数量# becomes 数量, so a mode value of "其他" gives the
                // same SQL as virtual stock switched off.
                strSQL = strSQL.Replace("#数量#", "数量");
                strSQL = strSQL.Replace("#表名#", "");
                strSQL = strSQL.Replace("#表名2#", "");
                #endregion
            }
            #endregion

            #region 中间表
            // str_成本核算 is compared with the enum member's name text. Under 先进先出 a scalar subquery
            // column is inserted, with its own trailing comma so that it sits before 供应商表.供应商名称.
            // Otherwise the marker vanishes.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出.ToString())//先进先出
            {
                strSQL = strSQL.Replace("#首批进价#", "(select 首批进价 from 商品表 where 商品ID=\"来源商品ID\") as 首批进价,");
            }
            else
            {
                strSQL = strSQL.Replace("#首批进价#", "");
            }
            // A non-empty str_top is put after SELECT unchanged, so "20" gives "SELECT TOP 20".
            // Both templates carry #TOP#, so this applies to detail and summary queries alike.
            if (str_top != "")
            {
                strSQL = strSQL.Replace("#TOP#", "TOP " + str_top);
            }
            else
            {
                strSQL = strSQL.Replace("#TOP#", "");
            }
            // #条件# and #Having# sit after the final join, so str_cond has to include its WHERE
            // keyword and str_Having its HAVING keyword. The two are joined only by a space.
            strSQL = strSQL.Replace("#条件#", str_cond);
            strSQL = strSQL.Replace("#Having#", str_Having);
            // #条件2# sits between the last selected column and FROM, so a non-empty str_cond2 must
            // begin with a comma to add columns. An empty one becomes a single space so that 备注
            // and FROM stay separated.
            strSQL = strSQL.Replace("#条件2#", str_cond2 == "" ? " " : str_cond2);
            #endregion

            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// cond follows the table name directly and carries any WHERE or ORDER BY itself. Empty
        /// returns every row of 批次库存.
        /// </summary>
        public DataSet Select_批次库存(string cond)
        {
            return dbFunction.GetDataSet("select * from 批次库存 " + cond);
        }

        

        /// <summary>
        /// cond sits between the view name and the fixed ORDER BY 仓库ID, so it may hold a WHERE
        /// clause but not its own ORDER BY.
        /// </summary>
        public DataSet GetNowLibMessage_ByCond(string cond)
        {
            string sqlStr = "select * from v_仓库详细信息 " + cond + " order by 仓库ID";
            return dbFunction.GetDataSet(sqlStr);
        }

        

        /// <summary>
        /// Sums 商品库存表.数量 per 商品属性三表 category, reaching categories through 商品表. The non-aggregated
        /// 属性ID and 属性名称 columns make the statement valid only when str_cond supplies a GROUP BY on
        /// them, optionally after a WHERE, because it replaces the marker right after the closing
        /// parenthesis.
        /// </summary>
        public DataSet Select_分类分组(string str_cond)
        {
            string sqlStr = "select 商品属性三表.属性ID as 类别ID,属性名称 as 类别,SUM(商品库存表.数量) as 数量汇总 from ((商品表 left join  ";
            sqlStr += "商品属性三表 ON 商品属性三表.属性ID = 商品表.商品类别) left join 商品库存表 ON 商品表.商品ID = 商品库存表.商品ID)#分组条件#";
            sqlStr = sqlStr.Replace("#分组条件#", str_cond);
            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// Groups stock by warehouse. The joins run from 商品表, so a product with no stock row still
        /// contributes one row whose 仓库ID is null. str_cond must supply the GROUP BY on 仓库表.仓库ID
        /// and 仓库名称.
        /// </summary>
        public DataSet Select_仓库分组(string str_cond)
        {
            string sqlStr = "select 仓库表.仓库ID,仓库名称 as 仓库名,SUM(商品库存表.数量) as 数量汇总 from ((商品表 left join  ";
            sqlStr += "商品库存表 ON 商品表.商品ID = 商品库存表.商品ID) left join 仓库表 ON 仓库表.仓库ID = 商品库存表.仓库ID)#分组条件#";
            sqlStr = sqlStr.Replace("#分组条件#", str_cond);
            return dbFunction.GetDataSet(sqlStr);
        }


        //主要获取对象
        public DataSet Get_商品资料列表(string str_商品属性条件, string str_库存条件, string str_仓库条件, bool is_显示虚拟库存, string type_虚拟库存显示方式, bool is_显示不计算库存的商品, string top)
        {
            // Builds a per-product summary with one output row per GROUP BY combination, including
            // batch, expiry and serial. Stock movements are summed, and TOP, the quantity source,
            // the optional 原库存数量 column, the last-sale column and join, the negative-stock test,
            // the stock-state test and a fixed name ordering are all chosen from the arguments and
            // from isAccessDatabase.
            string strSQL, strTableName, strTableName2;

            #region 最外层
            // #原库存数量# appears in both the SELECT list and the GROUP BY list, and every branch
            // fills both places with the same text, so the added column stays grouped. HAVING
            // starts with 1=1, which lets #负库存# and #库存状态# each add a clause beginning with "and".
            strSQL = "SELECT #TOP# 商品表.商品ID,商品表.商家编码,商品表.商品名称,商品表.商品编号,商品表.条码,#表名2#商品表.商品说明," +

            "\ncase 商品表.供应商ID when NULL then '无供应商' when '' then '无供应商' else 供应商表.供应商名称 end as 供应商名称 ," +

            "\n#表名#商品属性四表.属性名称 AS 品牌," +

            "\nCASE 商品表.计量方式 WHEN '计数' THEN '计数计价' WHEN '计重' THEN '计重计价' ELSE '计数计价' END AS 计量方式 ," +
            
            "\n商品表.初始进价, 商品表.进价, 商品表.进价单位, 商品表.混批核算, 商品表.换算单位, 商品表.利润率, 商品表.利润额, " +

            "\n商品表.销售价3, 商品表.销售价, 商品表.销售价2, 商品表.销售价4, 商品表.销售价5, 商品表.会员价, 商品表.时价, 商品表.零售价, 商品表.状态, " +
            "\nsum(商品库存表.#数量#) AS 库存总量,sum(isnull(商品库存表.库存,0)) AS 期初库存, sum(商品库存表.入库) AS 入库, sum(商品库存表.其他入库) AS 其他入库, sum(商品库存表.调入) AS 调入, sum(商品库存表.盘盈) AS 盘盈," +
            "sum(商品库存表.出库) AS 出库, sum(商品库存表.其他出库) AS 其他出库, sum(商品库存表.调出) AS 调出, sum(商品库存表.盘亏) AS 盘亏, " +
            "\nsum(isnull(商品库存表.副数量,0)) AS 副数量, 商品库存表.批号, 商品表.库存上限, 商品表.库存下限, 商品表.图片, " +
            "\nsum(商品表.初始进价*商品库存表.数量) AS 库存总值, 商品库存表.有效期, 商品库存表.销售截止日, 商品表.限价, 商品表.扩展属性, 商品库存表.序列号, " +
            "\n#距离上次售出时间#" +

            "\n商品表.书名, 商品表.出版社, 商品表.作者, 商品表.印次, 商品表.ISBN, 商品表.I为_1, 商品表.I为_2, 商品表.I为_3, 商品表.I为_4, 商品表.I为_5, 商品表.I为_6 ,商品表.售价勾选方式#原库存数量#" +


            "\nFROM      商品表 LEFT OUTER JOIN" +
            "\n                      供应商表 ON 商品表.供应商ID = 供应商表.供应商ID LEFT OUTER JOIN" +
            "\n                      商品库存表 ON 商品表.商品ID = 商品库存表.商品ID LEFT OUTER JOIN" +
            "\n                      商品属性四表 RIGHT OUTER JOIN" +
            "\n                      商品属性三表 RIGHT OUTER JOIN" +
            "\n                      商品属性二表 RIGHT OUTER JOIN" +
            "\n                      商品属性一表 ON 商品属性二表.省略标志 = 商品属性一表.属性ID ON " +
            "           商品属性三表.省略标志 = 商品属性一表.属性ID ON 商品属性四表.省略标志 = 商品属性一表.属性ID LEFT OUTER JOIN" +
            "\n                      (SELECT 商品ID, SUM(仓库数量) AS 总数量" +
            "\n                        FROM          商品库存表 AS 商品库存表_1" +
            "\n                        GROUP BY 商品ID) AS 商品库存表_2 ON 商品库存表.商品ID = 商品库存表_2.商品ID" +
            "\n                      #销售关联#" +
            "\nWHERE     #商品属性条件# #仓库条件#" +
            "\nGROUP BY 商品表.商品ID, 商品表.商家编码, 商品表.商品名称, 商品表.商品编号, 商品表.条码, 商品表.商品说明, 供应商表.供应商名称, 商品属性四表.属性名称, 商品表.计量方式, 商品表.初始进价, 商品表.进价," +
            "\n                      商品表.进价单位, 商品表.混批核算, 商品表.换算单位, 商品表.利润率, 商品表.利润额, 商品表.销售价3, 商品表.销售价, 商品表.销售价2, 商品表.销售价4, 商品表.销售价5, 商品表.会员价" +
            "\n                      , 商品表.时价, 商品表.零售价, 商品表.状态, 商品库存表.批号, 商品表.库存上限, 商品表.库存下限, 商品表.图片, 商品库存表.有效期, 商品库存表.销售截止日" +
            "\n                      , 商品表.限价, 商品表.扩展属性, 商品库存表.序列号, "+

            "\n 商品表.书名, 商品表.出版社, 商品表.作者, 商品表.印次, 商品表.ISBN, 商品表.I为_1, 商品表.I为_2, 商品表.I为_3, 商品表.I为_4, 商品表.I为_5, 商品表.I为_6 ,商品表.售价勾选方式#原库存数量#" +
            "\nHAVING 1=1 #负库存# #库存状态#" +
            "\n#排序#";
            #endregion

            strTableName = "";
            strTableName2 = "";

            // top is placed after SELECT as given, so "100" becomes "TOP 100". An empty string
            // leaves no limit.
            if (top != "")
                strSQL = strSQL.Replace("#TOP#", "TOP " + top);
            else
                strSQL = strSQL.Replace("#TOP#", "");

            #region 是否显示虚拟库存
            // The recognised modes sum 仓库数量 in place of 数量 for 库存总量 and add ",商品表.原库存数量" to both
            // the SELECT and GROUP BY lists. The empty strTableName values leave #表名# and #表名2#
            // blank.
            if (is_显示虚拟库存)
            {
                if (type_虚拟库存显示方式 == "数据库参数")
                {
                    strSQL = strSQL.Replace("#数量#", "仓库数量");
                    strSQL = strSQL.Replace("#原库存数量#", ",商品表.原库存数量");
                    strSQL = strSQL.Replace("#表名#", "");
                    strSQL = strSQL.Replace("#表名2#", strTableName2);
                }
                else if (type_虚拟库存显示方式 == "暂时值")
                {
                    strSQL = strSQL.Replace("#数量#", "仓库数量");
                    strTableName = strTableName.Replace("#虚拟#", "");
                    strSQL = strSQL.Replace("#表名#", strTableName);
                    strSQL = strSQL.Replace("#表名2#", "");
                    strSQL = strSQL.Replace("#原库存数量#", ",商品表.原库存数量");
                }
                else if (type_虚拟库存显示方式 == "实时值")
                {
                    strSQL = strSQL.Replace("#数量#", "仓库数量");
                    strSQL = strSQL.Replace("#表名#", strTableName);
                    strSQL = strSQL.Replace("#表名2#", strTableName2);
                    strSQL = strSQL.Replace("#原库存数量#", ",商品表.原库存数量");
                }
            }
            // Fallback for virtual stock off or an unrecognised mode: 库存总量 sums 数量, and the 原库存数量
            // column is left out of both lists. After a recognised mode these calls find no
            // marker.
            strSQL = strSQL.Replace("#数量#", "数量");
            strSQL = strSQL.Replace("#表名#", "");
            strSQL = strSQL.Replace("#表名2#", "");
            strSQL = strSQL.Replace("#原库存数量#", "");
            #endregion

            #region 是否有库存条件
            // Only the text "负库存" adds a HAVING test that the summed 数量 be below zero. Every other
            // value puts a space there, and the same argument is checked again below for #库存状态#.
            if (str_库存条件 == "负库存")
            {
                strSQL = strSQL.Replace("#负库存#", " and sum(商品库存表.数量)<0");
            }
            else
            {
                strSQL = strSQL.Replace("#负库存#", " ");
            }
            #endregion

            #region 中间表
            // #商品属性条件# follows WHERE directly, so str_商品属性条件 must be a complete predicate that
            // does not begin with "and". #仓库条件# comes after it, so a non-blank str_仓库条件 has to
            // start with "and". A whitespace-only str_仓库条件 is reduced to one space.
            strSQL = strSQL.Replace("#商品属性条件#", str_商品属性条件);

            if (str_仓库条件.Trim() == "") str_仓库条件 = " ";
            strSQL = strSQL.Replace("#仓库条件#", str_仓库条件);
            strSQL = strSQL.Replace("#排序#", "ORDER BY 商品表.商品名称");

            // On a non-Access database a 距离上次售出时间 column (with its trailing comma) and the joins
            // to 销售数据子表 and 销售数据主表 are added together. On Access both markers become empty, so the
            // column and the join appear together or not at all.
            if (Frame.global_Set.isAccessDatabase == false)
            {
                strSQL = strSQL.Replace("#距离上次售出时间#", "getdate()-max(isnull(销售数据主表.操作时间,'2006-01-01')) AS 距离上次售出时间,");
                strSQL = strSQL.Replace("#销售关联#", "LEFT OUTER JOIN 销售数据子表 ON 商品表.商品ID = 销售数据子表.商品ID LEFT OUTER JOIN 销售数据主表 ON 销售数据子表.字据号码 = 销售数据主表.对原单号");
            }
            else
            {
                strSQL = strSQL.Replace("#距离上次售出时间#", "");
                strSQL = strSQL.Replace("#销售关联#", "");
            }

            // "有库存" keeps groups whose summed 数量 is above zero. "无库存" keeps groups whose sum is
            // zero or null, for example a product with no stock rows. Any other value, including
            // "负库存", leaves this slot blank.
            if (str_库存条件 == "有库存")
            {
                strSQL = strSQL.Replace("#库存状态#", " and sum(商品库存表.数量)>0");
            }
            else if (str_库存条件 == "无库存")
            {
                strSQL = strSQL.Replace("#库存状态#", " and isnull(sum(商品库存表.数量),0)=0");
            }
            else
            {
                strSQL = strSQL.Replace("#库存状态#", " ");
            }
            #endregion

            return dbFunction.GetDataSet(strSQL);
        }

        //输出对象 处理数据前
        public DataSet Get_当前库存列表(string str_库存属性条件, string str_库存条件, bool is_显示虚拟库存, string type_虚拟库存显示方式)
        {
            // Returns one row per stock record with every 商品库存表 column plus product, warehouse,
            // supplier and attribute names. The chosen quantity source is exposed as 库存数量,
            // filtered by a caller predicate and an optional per-row stock test.
            string strSQL;
            string str_table, str_table2;

            #region 最外层
            // WHERE 1=1 lets both #库存属性条件# and #库存条件# be empty or begin with "and". 商品库存表.* is
            // followed by 商品库存表.#数量# AS 库存数量, so the chosen quantity is also available under its
            // own name.
            strSQL ="SELECT  #表名#商品库存表.*, 商品库存表.#数量# AS 库存数量, 商品表.售价勾选方式, #表名2#商品表.商家编码,  商品表.商品名称,  商品表.商品ID,  商品表.商品编号,  "+
            "商品表.条码,  商品表.商品说明,  商品表.规格,  商品表.计量方式,  商品表.扩展属性,  仓库表.仓库名,   "+
            "商品表.状态,  商品表.商品属性,  商品表.条形码,  商品表.书名,  商品表.出版社, "+
            "商品表.作者,  商品表.印次,  商品表.ISBN, "+

            "\n商品属性三表.属性名称 AS 类别, 商品库存表.销售截止日,商品库存表.返利 ,商品库存表.备注 as 明细备注, 商品属性二表.属性名称 AS 属性,  商品属性一表.属性名称 AS 规格,  商品属性四表.属性名称 AS 品牌, "+
            "供应商表.供应商名称 "+
            "\nFROM      商品库存表 left outer join "+
            "                      商品表 ON 商品库存表.商品ID = 商品表.商品ID LEFT OUTER JOIN  "+
            "                       供应商表 ON 商品表.供应商ID = 供应商表.供应商ID LEFT OUTER JOIN  "+
            "                       仓库表 ON 商品库存表.仓库ID = 仓库表.仓库ID LEFT OUTER JOIN  "+
            "                       商品属性四表 RIGHT OUTER JOIN  "+
            "                       商品属性三表 RIGHT OUTER JOIN  "+
            "                       商品属性二表 RIGHT OUTER JOIN  "+
            "                       商品属性一表 ON 商品属性二表.属性ID = 商品属性一表.属性ID ON  "+
            "                       商品属性三表.属性ID = 商品属性一表.属性ID ON   "+
            "                       商品属性四表.属性ID = 商品属性一表.属性ID "+
            "\nWHERE 1=1 #库存属性条件# #库存条件#";
            #endregion

            str_table = "";
            str_table2 = "";

            #region 虚拟库存
            // Every recognised mode switches 库存数量 to 仓库数量. str_table and str_table2 are empty, so
            // the table markers end up blank in every branch.
            if (is_显示虚拟库存)
            {
                if (type_虚拟库存显示方式 == "数据库参数")
                {
                    strSQL = strSQL.Replace("#数量#", "仓库数量");
                    strSQL = strSQL.Replace("#表名#", "");
                    strSQL = strSQL.Replace("#表名2#", str_table2);
                }
                else if (type_虚拟库存显示方式 == "暂时值")
                {
                    strSQL = strSQL.Replace("#数量#", "仓库数量");
                    strSQL = strSQL.Replace("#表名#", str_table);
                    strSQL = strSQL.Replace("#表名2#", "");
                }
                else if (type_虚拟库存显示方式 == "实时值")
                {
                    strSQL = strSQL.Replace("#数量#", "仓库数量");
                    strSQL = strSQL.Replace("#表名#", str_table);
                    strSQL = strSQL.Replace("#表名2#", str_table2);
                }
            }
            // Applies when virtual stock is off or the mode text is unrecognised: 库存数量 is then
            // read from 数量. After a recognised mode these calls change nothing.
            strSQL = strSQL.Replace("#数量#", "数量");
            strSQL = strSQL.Replace("#表名#", "");
            strSQL = strSQL.Replace("#表名2#", "");
            #endregion

            #region 中间表
            // str_库存属性条件 goes in unchanged after 1=1, so it has to start with "and" when
            // non-empty.
            strSQL = strSQL.Replace("#库存属性条件#", str_库存属性条件);

            // Unlike Get_商品资料列表, these tests apply to each stock row and not to sums. "有库存" keeps
            // rows with 数量 above zero, and "无库存" keeps rows where 数量 is zero or null.
            if (str_库存条件 == "有库存")
            {
                strSQL = strSQL.Replace("#库存条件#", " and 商品库存表.数量>0");
            }
            else if (str_库存条件 == "无库存")
            {
                strSQL = strSQL.Replace("#库存条件#", " and isnull(商品库存表.数量,0)=0");
            }
            else
            {
                strSQL = strSQL.Replace("#库存条件#", "");
            }
            #endregion


            return dbFunction.GetDataSet(strSQL);
        }

        #region 库存大于零
        /// <summary>
        /// strCond is appended straight after the table name with no space, so it must start with
        /// one, as in " where 商品ID=5". The scalar sum is read through GetDecimalValue.
        /// </summary>
        public decimal QueryLib_ShuLiang(string strCond)
        {
            string strSQL;
            strSQL = "SELECT sum(数量) FROM 商品库存表" + strCond;
            return dbFunction.GetDecimalValue(strSQL);
        }
        /// <summary>
        /// Same as QueryLib_ShuLiang but sums 副数量, with the same leading-space rule for strCond.
        /// </summary>
        public decimal QueryLib_FuShuLiang(string strCond)
        {
            string strSQL;
            strSQL = "SELECT sum(副数量) FROM 商品库存表" + strCond;
            return dbFunction.GetDecimalValue(strSQL);
        }
        #endregion

        /// <summary>
        /// The template has no FROM, so strCond placed after the column list must supply FROM and
        /// any WHERE. The text from Biz_Common.get_采购入库过滤条件() is then appended after a space and
        /// has to read as a continuation of strCond.
        /// </summary>
        public DataSet Select_分库详细统计_日(string strCond)
        {
            string strSQL;
            strSQL = "Select 商品编号,商品名称,商品属性,规格,类别,属性,单位名称 #条件# #Condition#";

            strSQL = strSQL.Replace("#条件#", strCond);
            strSQL = strSQL.Replace("#Condition#", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(strSQL);
        }
        /// <summary>
        /// Produces the same text as Select_分库详细统计_日, so any difference between the daily and
        /// monthly results has to come from strCond.
        /// </summary>
        public DataSet Select_分库详细统计_月(string strCond)
        {
            string strSQL;
            strSQL = "Select 商品编号,商品名称,商品属性,规格,类别,属性,单位名称 #条件# #Condition#";

            strSQL = strSQL.Replace("#条件#", strCond);
            strSQL = strSQL.Replace("#Condition#", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(strSQL);
        }




        /// <summary>
        /// No FROM is in this template, while Select_汇总统计_月 has FROM 单据明细主表. A strCond that works
        /// here must therefore supply the FROM, and one passed to the monthly version must not.
        /// </summary>
        public DataSet Select_汇总统计_日(string strCond)
        {
            string strSQL;
            strSQL = "\nSelect 商品编号,商品名称,商品属性,规格,类别,属性,单位名称" +
              "\n                      #条件# #Condition#";

            strSQL = strSQL.Replace("#条件#", strCond);
            strSQL = strSQL.Replace("#Condition#", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(strSQL);
        }
        /// <summary>
        /// The FROM is fixed to 单据明细主表, so strCond starts at the WHERE. The purchase filter from
        /// Biz_Common is appended after it.
        /// </summary>
        public DataSet Select_汇总统计_月(string strCond)
        {
            string strSQL;
            strSQL = "\nSelect 商品编号,商品名称,商品属性,规格,类别,属性,单位名称" +
                "\nFROM             单据明细主表" +
                "\n                        #条件# #Condition#";

            strSQL = strSQL.Replace("#条件#", strCond);
            strSQL = strSQL.Replace("#Condition#", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// The first column is the day of month from DATEPART(day, ...), which gives 1 to 31. cond2
        /// follows it directly, so it brings the remaining columns (starting with a comma) and the
        /// FROM. strCond follows last with the WHERE and grouping.
        /// </summary>
        public DataSet Query_前台收款统计_日(string strCond, string cond2)
        {
            string strSQL;
            strSQL = "SELECT DATEPART(day, 操作时间) #条件2# #条件#";
            strSQL = strSQL.Replace("#条件#", strCond);
            strSQL = strSQL.Replace("#条件2#", cond2);


            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// Identical to the daily version except that DATEPART(mm, ...) gives the month number, 1
        /// to 12, for every row.
        /// </summary>
        public DataSet Query_前台收款统计_月(string strCond, string cond2)
        {
            string strSQL;
            strSQL = "SELECT DATEPART(mm, 操作时间) #条件2# #条件#";
            strSQL = strSQL.Replace("#条件#", strCond);
            strSQL = strSQL.Replace("#条件2#", cond2);


            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// Builds one statement that can cover both till and back-office receipts. One date
        /// condition written against 操作时间 is rewritten into two versions, one per source table.
        /// bl_前台优惠欠款统计 controls whether 欠款 and 优惠 columns come before 实收金额.
        /// </summary>
        public DataSet Query_前后台收款统计_日(string strCond, bool bl_前台优惠欠款统计, string cond2)
        {
            string strSQL;
            string cond0;
            string str_前台条件;
            string str_后台条件;

            strSQL = "\nSELECT DATEPART(day, 操作时间), #优惠欠款# 实收金额 #条件2# #前台条件# #后台条件#";
            cond0 = "欠款,优惠,";

            // cond2 is substituted first, so it sits between 实收金额 and the two condition slots and
            // typically supplies the FROM and any joins.
            strSQL = strSQL.Replace("#条件2#", cond2);

            // cond0 ends with a comma, so 欠款 and 优惠 slot in before 实收金额. When the flag is off the
            // SELECT lists only the day and 实收金额 ahead of cond2.
            if (bl_前台优惠欠款统计)
            {
                strSQL = strSQL.Replace("#优惠欠款#", cond0);
            }
            else
            {
                strSQL = strSQL.Replace("#优惠欠款#", "");
            }

            // Only strCond is rewritten, not the template. For example, "where 操作时间>='x'" becomes
            // "where 收银表.操作时间>='x'" for the till part and "where 收付款表.发生日期>='x'" for the
            // back-office part, and the two are placed one after the other.
            str_前台条件 = strCond.Replace("操作时间", "收银表.操作时间");
            str_后台条件 = strCond.Replace("操作时间", "收付款表.发生日期");
            strSQL = strSQL.Replace("#前台条件#", str_前台条件);
            strSQL = strSQL.Replace("#后台条件#", str_后台条件);

            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet Query_前后台收款统计_月(string strCond, bool bl_前台优惠欠款统计, string cond2)
        {
            string strSQL;
            string cond0;
            string str_前台条件;
            string str_后台条件;

            // The monthly template uses its own marker name, #月优惠欠款#. Replacing #优惠欠款# here would
            // leave the marker in the SQL.
            strSQL = "SELECT DATEPART(mm, 操作时间), #月优惠欠款# 实收金额 #条件2# #前台条件# #后台条件#";
            cond0 = "欠款,优惠,";

            strSQL = strSQL.Replace("#条件2#", cond2);

            if (bl_前台优惠欠款统计)
            {
                strSQL = strSQL.Replace("#月优惠欠款#", cond0);
            }
            else
            {
                strSQL = strSQL.Replace("#月优惠欠款#", "");
            }

            str_前台条件 = strCond.Replace("操作时间", "收银表.操作时间");
            str_后台条件 = strCond.Replace("操作时间", "收付款表.发生日期");
            strSQL = strSQL.Replace("#前台条件#", str_前台条件);
            strSQL = strSQL.Replace("#后台条件#", str_后台条件);

            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// Back-office totals are keyed on 发生日期. cond2 supplies columns and FROM after the day
        /// expression, and strCond supplies the WHERE and grouping.
        /// </summary>
        public DataSet Query_后台收付款统计_日(string strCond, string cond2)
        {
            string strSQL;

            strSQL = "\nSELECT DATEPART(day, 发生日期) #条件2# #条件#";
            strSQL = strSQL.Replace("#条件#", strCond);
            strSQL = strSQL.Replace("#条件2#", cond2);


            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// Month-number variant of Query_后台收付款统计_日 with the same splice points for cond2 and
        /// strCond.
        /// </summary>
        public DataSet Query_后台收付款统计_月(string strCond, string cond2)
        {
            string strSQL;

            strSQL = "\nSELECT DATEPART(mm, 发生日期) #条件2# #条件#";
            strSQL = strSQL.Replace("#条件#", strCond);
            strSQL = strSQL.Replace("#条件2#", cond2);

            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// Sums Profitloss from 销售明细表 rows joined to their product through 来源商品ID. The inner query
        /// applies strcond and then the Biz_Common purchase filter. The outer query groups and
        /// orders by the date expression chosen by str_按月或按日.
        /// </summary>
        public DataSet Query_净利润(string strcond, string str_按月或按日)
        {
            string strSQL;
            strSQL = "\nselect #日期1# as 日期, Sum(Profitloss)as 利润额 from (" +

          "\nSELECT          销售明细表.*, 商品表.商品编号, #日期2# as 日期2 " +

          "\n                      FROM              销售明细表 LEFT OUTER JOIN " +
          "\n                      商品表 ON 销售明细表.来源商品ID = 商品表.商品ID " +
          "\n                      where #条件# #Condition#) t" +
          "\ngroup by #日期3#" +
          "\norder by #日期4#";

            // #条件# comes directly after "where", so strcond must be a bare predicate. The
            // Biz_Common filter follows it and has to begin with a connective such as "and".
            strSQL = strSQL.Replace("#条件#", strcond);
            strSQL = strSQL.Replace("#Condition#", Biz_Common.get_采购入库过滤条件());

            #region
            // "按日" groups by the raw 操作时间 value, so each distinct timestamp forms its own row. Any
            // other text groups by DATEPART(mm, ...), which takes values 1 to 12, so rows are
            // grouped by month number alone.
            if (str_按月或按日 == "按日")
            {
                strSQL = strSQL.Replace("#日期1#", "操作时间");
                strSQL = strSQL.Replace("#日期2#", "操作时间");
                strSQL = strSQL.Replace("#日期3#", "操作时间");
                strSQL = strSQL.Replace("#日期4#", "操作时间");
            }
            else
            {
                strSQL = strSQL.Replace("#日期3#", "DATEPART(mm, 操作时间)");
                strSQL = strSQL.Replace("#日期4#", "DATEPART(mm, 操作时间)");
                strSQL = strSQL.Replace("#日期1#", "DATEPART(mm, 操作时间)");
                strSQL = strSQL.Replace("#日期2#", "DATEPART(mm, 操作时间)");
            }
            #endregion

            return dbFunction.GetDataSet(strSQL);
        }

        #region 获取库存
        /// <summary>
        /// Returns 数量 from the first row that strCond selects, and 0 when the query returns no row
        /// or GetDataSet returns null. Extra matching rows are ignored, not summed.
        /// </summary>
        public decimal SelectByCond_库存数量(String strCond)
        {
            DataSet ds;
            decimal deci_库存 = 0;
            string strSQL = "select 数量 from 商品库存表 " + strCond;
            ds = dbFunction.GetDataSet(strSQL);
            if (ds != null)
            {
                if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    deci_库存 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["数量"]);
                }
            }
            return deci_库存;
        }
        /// <summary>
        /// Aliases 副数量 as 数量 so the reading code below is the same as in SelectByCond_库存数量, and the
        /// result is still the first row only.
        /// </summary>
        public decimal SelectByCond_库存副数量(String strCond)
        {
            DataSet ds;
            decimal deci_库存 = 0;
            string strSQL = "select 副数量 as 数量 from 商品库存表 " + strCond;
            ds = dbFunction.GetDataSet(strSQL);
            if (ds != null)
            {
                if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    deci_库存 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["数量"]);
                }
            }
            return deci_库存;
        }
        #endregion

        /// <summary>
        /// cond follows the table name directly and may be empty, a WHERE clause, or an ORDER BY.
        /// </summary>
        public DataSet SelectInfByCond(string cond)
        {
            string sqlStr = "select * from 商品库存表 " + cond;
            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// DISTINCT over the 商品ID and 数量 pair merges stock rows that share both values. For
        /// example, two rows of product 5 each holding 10 come back as one row, so summing the
        /// result would give 10, not 20.
        /// </summary>
        public DataSet SelectSumInfByCond(string cond)
        {
            string sqlStr = "select DISTINCT 商品ID,数量 From 商品库存表 where #条件#";
            sqlStr = sqlStr.Replace("#条件#", cond);
            return dbFunction.GetDataSet(sqlStr);
        }

        ///<summary>
        ///查询当期的 库存
        ///</summary>
        public DataSet Select商品库存(string cond, int topCount = 0)
        {
            string strSQL;
            // Lists products left-joined to suppliers, stock rows and three attribute tables. A
            // product with several stock rows appears once per row, and DISTINCT removes only
            // exact duplicates. cond is appended after "where 1=1 ", so it must begin with "and".
            strSQL = @"SELECT distinct #TOP# 商品表.商品编号, 商品属性二表.属性名称 as 属性,商品属性三表.属性名称 as 类别,商品属性一表.属性名称 as 规格 , 商品表.含税进价,商品表.商品ID, 商品表.初始进价, 商品表.利润额, 商品表.利润率, 商品表.进价, 商品表.会员价, 商品表.销售价, 商品表.销售价2, 商品表.销售价5, 商品表.销售价4, 商品表.销售价3, 商品表.库存上限, 
                      商品表.库存下限, 商品表.商品类别, 商品表.商品属性, 商品表.扩展属性, 商品表.供应商ID, 供应商表.供应商名称, 商品表.计量方式, 商品表.条码, 商品表.商品名称, 商品表.状态, 商品库存表.库存ID, 商品库存表.数量,商品表.时价,商品表.商家编码,商品表.条形码 
                     ,商品库存表.批号,商品库存表.序列号,商品库存表.副数量 ,商品表.图片
                       FROM         商品表 LEFT OUTER JOIN
                      供应商表 ON 商品表.供应商ID = 供应商表.供应商ID  LEFT OUTER JOIN 商品库存表 
                       ON 商品表.商品ID = 商品库存表.商品ID
left outer join (select 商品属性一表.* from  商品属性一表)as 商品属性一表
on 商品属性一表.属性id = 商品表.商品类别
left Outer JOIN (select 商品属性二表.* from  商品属性二表) as 商品属性二表
on 商品属性二表.属性id = 商品表.商品属性
left Outer JOIN (select 商品属性三表.* from  商品属性三表)as 商品属性三表
on 商品属性三表.属性id = 商品属性一表.商品类别  where 1=1 " + cond;
            // A topCount of 0, the default, drops the marker. Any other value gives, for example,
            // "TOP 50" for 50.
            strSQL = strSQL.Replace("#TOP#", topCount == 0 ? "" : "TOP " + topCount);
            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet Select_商品库存(string cond)
        {
            // Joins 商品属性表 three times under different aliases, to read the attribute value, 商品规格
            // through 规格ID and 供应商名称 through 供应商ID. cond follows "WHERE 1=1 " and must start with
            // "and".
            string sqlStr = @"Select 商品库存表.*,商品表.商家编码,商品表.商品名称,商品表.商品属性,商品表.商品编号,商品表.条码,
商品表.商品说明,商品表.规格,商品表.计量方式,商品表.扩展属性, 
商品类别表.类别名称,商品属性表.属性值,C.属性值 As 商品规格,D.属性值 As 供应商名称  
From 商品库存表 LEFT JOIN 商品表 ON 商品库存表.商品ID=商品表.商品ID
left join 商品类别表 on 商品表.商品类别ID=商品类别表.类别ID
left join 商品属性表 on 商品表.商品属性ID=商品属性表.属性ID Left Join 商品属性表 As C On 商品表.规格ID=C.属性ID
Left Join 商品属性表 As D On 商品表.供应商ID=D.属性ID
 WHERE 1=1 ";
            sqlStr = sqlStr + cond;
            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// Returns the total 数量 over stock rows that have a matching product, not a money value.
        /// The comma join drops stock rows whose 商品ID has no row in 商品表.
        /// </summary>
        public decimal Select商品库存总值()
        {
            string sqlStr = "SELECT sum(数量) from 商品库存表 ,商品表 where 商品库存表.商品ID = 商品表.商品ID";

            return dbFunction.GetDecimalValue(sqlStr);
        }

        /// <summary>
        /// cond follows the view name and may carry WHERE and ORDER BY. nowLib_Query reads the same
        /// view with an optional TOP.
        /// </summary>
        public DataSet GetGoodsCountByCond(string cond)
        {
            string sqlStr = "select * from v_荷载的运输路线 #条件#";
            sqlStr = sqlStr.Replace("#条件#", cond);

            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// Counts products with no 销售数据子表 row in either of two adjoining windows. The first runs
        /// from 30 days before today up to 7 days before, and the second from 7 days before up to
        /// the start of today's date. Together they cover one continuous span.
        /// </summary>
        public DataSet Get_商品销售数量()
        {
            string sqlStr;
            string dateNow;
            string date15;
            string date30;
            // The dates carry no time part. Once substituted between the template's # signs they
            // form #yyyy-MM-dd# literals, so the upper bound stops at midnight before today.
            dateNow = DateTime.Now.ToString("yyyy-MM-dd");
            date15 = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
            date30 = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");

            sqlStr = " SELECT COUNT(*) From 商品表 " +
                         " where 商品表.商品ID Not In (select distinct 销售数据子表.商品ID From 销售数据子表 " +
                         "  where (销售数据子表.操作时间>=#{日期30}# and 销售数据子表.操作时间<#{日期15}#)  ) " +
                         " And 商品表.商品ID Not In (select distinct 销售数据子表.商品ID From 销售数据子表 " +
                         " where (销售数据子表.操作时间>=#{日期15}# and 销售数据子表.操作时间<#{结束日期}#)  ) ";
            sqlStr = sqlStr.Replace("{日期15}", date15);
            sqlStr = sqlStr.Replace("{日期30}", date30);
            sqlStr = sqlStr.Replace("{结束日期}", dateNow);

            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// Lists products with summed stock, stock value and a 销量 column that holds the product's
        /// id when it had any sale in the last str_销售天数 days and null otherwise. 库存天数, 可销天数 and 可销量
        /// are returned as fixed or caller-given literals for the caller to fill.
        /// </summary>
        public DataSet Get_智能采购计划(string str_销售天数, string cond, string str_库存条件, string str_可销天数)
        {
            string sqlStr = "";

            // The GROUP BY includes 销售数据子表.商品ID because it is selected as 销量. The sales subquery
            // is DISTINCT by product, so it adds at most one match per product and does not
            // multiply the summed stock rows.
            sqlStr = "SELECT 商品表.商品ID , 商品表.商品编号, 商品表.商品名称, 供应商表.供应商名称 , sum(商品库存表.数量) AS 库存数量, " +
                " @ ' 库存天数 '@ ='0', @ '可销天数' @ ='0', @ ' 可销量 '@ ='0',商品表.计量方式, 销售数据子表.商品ID AS 销量, " +
                " sum(商品表.初始进价*商品库存表.数量) AS 库存总值,商品表.初始进价 " +
                " FROM 商品表 LEFT OUTER JOIN" +
                " 供应商表 ON 商品表.供应商ID = 供应商表.供应商ID LEFT OUTER JOIN" +
                " 商品库存表 ON 商品表.商品ID = 商品库存表.商品ID LEFT OUTER JOIN" +
                " (SELECT 商品ID, SUM(仓库数量) AS 总数量" +
                " FROM 商品库存表 AS 商品库存表_1 GROUP BY 商品ID) AS 商品库存表_2 ON 商品库存表.商品ID = 商品库存表_2.商品ID" +
                " LEFT OUTER JOIN(select distinct 商品ID from 销售数据子表" +
                " where 操作时间>=#@ '功能代码' @# and 操作时间<#@ '仅参数' @#) AS 销售数据子表 ON 销售数据子表.商品ID = 商品表.商品ID" +
                " where 1=1 #条件#" +
                " GROUP BY 商品表.商品ID,商品表.商品编号,商品表.商品名称,供应商表.供应商名称,商品表.计量方式,销售数据子表.商品ID,商品表.初始进价" +
                " having 1=1 #库存条件#";

            //获取时间
            sqlStr = sqlStr.Replace("@ '可销天数' @ ='0'", "@ '可销天数' @ = " + str_可销天数);
            // str_销售天数 is parsed as an integer, so "30" sets the lower bound 30 days back.
            // Non-numeric text throws FormatException before any SQL runs, and the upper bound is
            // today's date with no time part.
            sqlStr = sqlStr.Replace("@ '功能代码' @", DateTime.Now.AddDays(-int.Parse(str_销售天数.Trim(), CultureInfo.InvariantCulture)).ToString("yyyy-MM-dd"));
            sqlStr = sqlStr.Replace("@ '仅参数' @", DateTime.Now.ToString("yyyy-MM-dd"));
            //获取商品条件
            sqlStr = sqlStr.Replace("#条件#", cond);
            //库存条件
            sqlStr = sqlStr.Replace("#库存条件#", str_库存条件 == "" ? " " : str_库存条件);
            return dbFunction.GetDataSet(sqlStr);
        }


        /// <summary>
        /// Lists products with no sale from Day_N days before today up to today's date, leaving out
        /// products whose 状态 is 锁定 or 暂时锁定. Its columns come back as zeros so that the result has
        /// the same column names as Get_智能采购计划.
        /// </summary>
        public DataSet Get_商品销售数量(int Day_N)
        {
            string sqlStr;
            string dateNow;
            string date;

            dateNow = DateTime.Now.ToString("yyyy-MM-dd");
            date = DateTime.Now.AddDays(-Day_N).ToString("yyyy-MM-dd");

            sqlStr = "select distinct 商品ID,商品编号,商品名称,供应商名称,0 as 库存数量,0 as 库存天数," +
                " 0 as 可销天数,0 as 可销量,计量方式,0 as 销量,0 as 库存总值,商品表.初始进价 " +
                " from 商品表 LEFT OUTER JOIN" +
                " 供应商表 ON 商品表.供应商ID = 供应商表.供应商ID " +
                 " Where 商品ID not in (Select 商品ID From 销售数据子表 Where 操作时间>=#{开始日期}# and 操作时间<=#{结束日期}#)   " +
                 "and 状态 <> '锁定'and 状态 <> '暂时锁定'";
            // The date markers sit inside # signs, so the values become #yyyy-MM-dd# literals. The
            // inclusive <= end matches only times up to midnight of today's date.
            sqlStr = sqlStr.Replace("{开始日期}", date);
            sqlStr = sqlStr.Replace("{结束日期}", dateNow);

            return dbFunction.GetDataSet(sqlStr);
        }


        /// <summary>
        /// Converts a day count into a window from Day_N days before today to today, both as
        /// yyyy-MM-dd text, and delegates to the string overload.
        /// </summary>
        public DataSet Get_商品进价(int Day_N, string cond)
        {
            string dateNow;
            string date;

            dateNow = DateTime.Now.ToString("yyyy-MM-dd");
            date = DateTime.Now.AddDays(-Day_N).ToString("yyyy-MM-dd");


            return Get_商品进价(date, dateNow, cond);
        }

        /// <summary>
        /// Lists purchase lines from orders whose 总数量 and 总金额 are both above zero and whose 操作时间
        /// lies strictly between the two dates. Each line gets two margins, one against the line's
        /// own 商品进价 and one against newPurcharsePrice derived from 商品表 or 虚拟品条码关系表, and the rows
        /// are mapped onto products via 商品类别.
        /// </summary>
        public DataSet Get_商品进价(string Date_Begion, string Date_End, string cond)
        {
            string sqlStr = "";

            // Each margin is Round((售价-进价)/售价, 2) and is then clamped. For example, 售价 10 and 进价 6
            // give 0.4, which is kept, 1.2 becomes 1, and -1.5 becomes -1. A zero 售价 or 进价 yields
            // 0 before clamping is reached.
            sqlStr = "SELECT    商品销售单价, 商品属性, 商品属性一表.属性名称 AS 规格, 商品属性二表.属性名称 AS 属性 ," +
  "\ncase when grossMargin > 0 and grossMargin < 1 then grossMargin when grossMargin >=1 then 1 when grossMargin = 0 then 0 when abs(grossMargin) > 1 then -1 end as grossMargin ," +
  "\ncase when newgrossMargin > 0 and newgrossMargin < 1 then newgrossMargin when newgrossMargin >=1 then 1 when newgrossMargin = 0 then 0 when abs(newgrossMargin) > 1 then -1 end as newgrossMargin" +
    ",           计量方式, 数量, 初始进价, 采购单号, 操作时间, 商品类别, 商品名称, 商品编号" +
    "\nFROM       商品属性一表 RIGHT OUTER JOIN" +
    "\n                      商品属性二表 RIGHT OUTER JOIN" +
    "\n                      商品属性三表 ON 商品属性二表.省略标志 = 商品属性三表.属性ID ON " +
    "\n                      商品属性一表.省略标志 = 商品属性三表.属性ID RIGHT OUTER JOIN" +
    "\n                          (SELECT    case 商品ID when '0' then b.Select第一序号 else 商品ID end as 商品类别, 商品属性, 计量方式, 商品编号, " +
    "\n                                                    商品名称, 商品销售单价, 商品进价 * 返回原计量数量() AS 初始进价, 商品数量 * 返回原计量数量() AS 数量, 采购单号, 操作时间," +
    "\ncase when (商品销售单价 = 0 or 商品进价 = 0) then 0 else Round((商品销售单价-商品进价)/商品销售单价,2) end as grossMargin," +
    "\ncase when (商品销售单价 = 0 or b.newPurcharsePrice = 0) then 0 else Round((商品销售单价 -b.newPurcharsePrice)/商品销售单价,2) end as newgrossMargin" +
    "\n                            FROM       采购数据子表 inner join (" +
    "\n                            SELECT   t.商品ID , case when t.商品属性 = '真正品' then t.商品ID else a.第一子表ID end as Select第一序号 , case when t.商品属性 = '真正品' then t.商品销售单价 else (case when t.商品i数量*1.0>0 " +
    "\n                              then (case when (select 进价单位 from 商品表 where 商品表.商品ID = t.商品ID) like '%换算%' then t.商品i进价*1.0/t.商品i数量*1.0 else t.商品i进价*1.0/t.商品i数量*1.0*商品表.总数量*1.0 end) " +
    "\n                              else (case when (select 进价单位 from 商品表 where 商品表.商品ID = t.商品ID) like '%换算%' then t.商品i进价*1.0 else t.商品i进价*1.0*商品表.总数量*1.0 end) end) end as newPurcharsePrice" +
    "\n                              FROM 虚拟品条码关系表 as t left join 商品表 on 商品表.条码 = t.条码  left join(select max(商品ID) as 第一子表ID ,子表ID from 虚拟品条码关系表 where 商品属性 = '真正品' group by 子表ID) as a on a.子表ID = t.商品ID " +
    "\n                            \nunion (select 商品ID , case when 商品属性 = '真正品' then 商品ID else 0 end as Select第一序号 ,case when (进价单位 like '%换算%') then 初始进价 else (初始进价*1.0 *商品表.总数量*1.0) end as newPurcharsePrice " +
    "\nfrom 商品表 where 商品表.商品ID not in (Select 商品ID as id from 虚拟品条码关系表))" +
    "\n                            ) as b on b.商品ID=采购数据子表.商品ID WHERE    (采购单号 IN" +
    "\n                                                        (SELECT    采购单号" +
    "\n                                                          FROM         采购数据主表" +
    "\n                                                            WHERE     (总数量 > 0) AND (总金额 > 0))) AND " +
    "\n                                                    (操作时间 > #{开始日期}# And 操作时间 < #{结束日期}# )) AS 商品进价 ON 商品进价.商品类别 = 商品表.商品ID" +

    "\nwhere 1=1  #条件#";

            // Date_Begion and Date_End are placed inside # delimiters with strict > and <
            // comparisons, so purchases stamped exactly at either bound are excluded. An empty
            // cond becomes a single space after "where 1=1 ".
            sqlStr = sqlStr.Replace("{开始日期}", Date_Begion);
            sqlStr = sqlStr.Replace("{结束日期}", Date_End);
            sqlStr = sqlStr.Replace("#条件#", cond == "" ? " " : cond);


            return dbFunction.GetDataSet(sqlStr);
        }
        #region 获取库存数量
        /// <summary>
        /// 根据商品条件，查询库存总数量
        /// </summary>
        /// <param name="str_商品Id"></param>
        /// <returns>返回库存总数量</returns>
        public decimal SelectByID_库存数量(string str_商品Id)
        {
            // Despite its name, str_商品Id is spliced in as the whole predicate after "where", so
            // callers pass text such as "商品ID=5".
            string sqlStr = "select sum(数量) from 商品库存表 where " + str_商品Id;
            return dbFunction.GetDecimalValue(sqlStr);
        }

        public decimal SelectByID_库存数量(int int_商品ID, int int_仓库ID)
        {
            // A 仓库ID of 0 makes "0=0" true, so the sum covers every warehouse, while any other id
            // restricts it to that warehouse. Both ids are integers, so they are written straight
            // into the text.
            string sqlStr = "select sum(数量) from 商品库存表 where 商品ID=#商品ID# and (仓库ID=#仓库ID# or #仓库ID#=0)";
            sqlStr = sqlStr.Replace("#商品ID#", int_商品ID.ToString());
            sqlStr = sqlStr.Replace("#仓库ID#", int_仓库ID.ToString());
            return dbFunction.GetDecimalValue(sqlStr);
        }
        #endregion

        public bool Update_平均进价(string str_商品ID, decimal deci_进价)
        {
            // 进价 is written with two decimals through ToString("0.00"), so 12.3 becomes "12.30".
            // Every stock row of the product gets the same value, and a non-integer id throws
            // inside IdLiteral before the update.
            string sqlStr = "update 商品库存表 set 进价=" + deci_进价.ToString("0.00") + " where 商品ID=" + IdLiteral(str_商品ID);
            return dbFunction.ExecuteSQL(sqlStr);
        }

        /// <summary>
        /// Returns stock rows that share 批号, 商品ID and 仓库ID with at least one other row, counted
        /// with a correlated subquery. The flags add 进价 and 供应商ID to both the match and the
        /// ordering.
        /// </summary>
        public DataSet Query_库存批次重复(bool bl_进价区分, bool bl_供应商区分)
        {
            string sqlStr = "";
            sqlStr = "select *  from 商品库存表 Where (Select Count(库存ID) From 商品库存表 A Where 商品库存表.批号=A.批号 And 商品库存表.商品ID=A.商品ID  " +
                "and 商品库存表.仓库ID=A.仓库ID #进价区分# #供应商区分#)>1 order by 商品ID,批号#进价列##供应商列#";

            // With bl_进价区分 on, rows in the same batch but with 进价 5 and 6 no longer match each
            // other, so each counts 1 and neither is returned. With it off, both are returned.
            if (bl_进价区分)
            {
                sqlStr = sqlStr.Replace("#进价区分#", " And 商品库存表.进价=A.进价");
                sqlStr = sqlStr.Replace("#进价列#", ",进价");
            }
            else
            {
                sqlStr = sqlStr.Replace("#进价区分#", "");
                sqlStr = sqlStr.Replace("#进价列#", "");
            }
            if (bl_供应商区分)
            {
                sqlStr = sqlStr.Replace("#供应商区分#", "  And 商品库存表.供应商ID=A.供应商ID");
                sqlStr = sqlStr.Replace("#供应商列#", ",供应商ID");
            }
            else
            {
                sqlStr = sqlStr.Replace("#供应商区分#", "");
                sqlStr = sqlStr.Replace("#供应商列#", "");
            }
            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// Sets every stock row's 进价 to the average 进价 of that product's rows, so rows priced 4 and
        /// 6 both become 5. The server form uses a correlated subquery, and the Access form uses
        /// DAvg with a criterion string built per row.
        /// </summary>
        public bool Update_All_平均进价()
        {
            string sqlStr = "";
            if (Frame.global_Set.isAccessDatabase == false)
            {
                sqlStr = "Update 商品库存表 SET 商品库存表.进价=(Select avg(b.进价) From 商品库存表 as b Where b.商品ID=商品库存表.商品ID GROUP BY 商品ID);";
            }
            else
            {
                sqlStr = "Update 商品库存表 SET 商品库存表.进价=DAvg('进价','商品库存表','商品ID=' & 商品库存表.商品ID)";
            }
            return dbFunction.ExecuteSQL(sqlStr);


        }

        /// <summary>
        /// Copies the per-product average stock 进价 into 序列号表. isnull on the server and Nz on Access
        /// give 0 for serials whose product has no stock row.
        /// </summary>
        public bool Update_库存序列号表中的进价为平均进价()
        {
            string sqlStr = "";
            if (Frame.global_Set.isAccessDatabase == false)
            {
                sqlStr = "Update 序列号表 Set 进价=isnull((Select avg(b.进价) From 商品库存表 as b Where b.商品ID=序列号表.商品ID GROUP BY 商品ID),0);";
            }
            else
            {
                sqlStr = "Update 序列号表 Set 进价=Nz(DAvg('进价','商品库存表','商品ID=' & 序列号表.商品ID),0)";
            }
            return dbFunction.ExecuteSQL(sqlStr);
        }

        public DataSet Get_库存商品数量_商家编码(string str_商家编码)
        {
            // Single quotes in the code are doubled and null is treated as empty, so "a'b" is sent
            // as 'a''b'. The left join keeps the code from 商品表 even when the grouped stock
            // subquery finds no sum for it.
            string sqlStr = "select a.商家编码,b.商品数量 from(select 商家编码 as A商家编码 " +
                "from 商品表 where 商家编码 = '" + (str_商家编码 ?? "").Replace("'", "''") + "')as a left join " +
                "(select 商家编码 as B商家编码,SUM(数量) as 商品数量 from 商品表 left join 商品库存表 on 商品表.商品ID = 商品库存表.商品ID group by 商家编码)" +
                "as b on a.A商家编码 = b.B商家编码";
            return dbFunction.GetDataSet(sqlStr);
        }

        public DataSet get_序列号管理(string cond)
        {
            // cond 是按 SAP_NowLib(商品库存表)写的条件;列出库存行及其仓库名称、供应商
            string sqlStr = "select SAP_NowLib.*, 仓库.仓库名称, 供应商资料.名称 as 供应商 from (商品库存表 SAP_NowLib left join 仓库 on SAP_NowLib.仓库ID = 仓库.仓库ID) left join 供应商资料 on SAP_NowLib.供应商ID = 供应商资料.供应商ID where ";
            // cond is appended after "where " and must be a bare predicate with no leading "and".
            sqlStr = sqlStr + cond;
            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// Returns the product's total 数量 across all warehouses. The id passes through IdLiteral,
        /// so non-integer text throws before the query runs.
        /// </summary>
        public decimal Query_该商品是否有库存或库存为0(string str_商品ID)
        {
            string sqlStr = "select SUM(数量) from 商品库存表 where 商品ID=" + IdLiteral(str_商品ID);
            return dbFunction.GetDecimalValue(sqlStr);
        }

        public decimal Query_该商品是否有库存或库存为0(string str_商品ID, int 仓库ID)
        {
            string sqlStr = "select SUM(数量) from 商品库存表 where 商品ID=" + IdLiteral(str_商品ID);
            // A 仓库ID of 0 leaves out the warehouse filter, which gives the same sum as the
            // single-argument overload.
            if (仓库ID != 0)
            {
                sqlStr = sqlStr + " and 仓库ID=" + 仓库ID;
            }
            return dbFunction.GetDecimalValue(sqlStr);
        }

        /// <summary>
        /// Both conditions are joined with "and" after WHERE, so each must be a non-empty
        /// predicate. DISTINCT on 商品ID and 数量 merges stock rows with the same product and quantity.
        /// </summary>
        public DataSet Query_滞销品(string str_商品条件, string str_销售条件)
        {
            string strSQL;

            strSQL = "select DISTINCT 商品库存表.商品ID,数量,商品编号,商品名称,商品属性 " +
                "from 商品库存表 left join 商品表 on " +
                "商品表.商品ID = 商品库存表.商品ID where #销售条件# and #商品条件#";
            strSQL = strSQL.Replace("#销售条件#", str_销售条件);
            strSQL = strSQL.Replace("#商品条件#", str_商品条件);
            return dbFunction.GetDataSet(strSQL);
        }



        /// <summary>
        /// topCount 0 adds no TOP. cond follows the view name and carries any WHERE or ORDER BY, as
        /// in GetGoodsCountByCond.
        /// </summary>
        public DataSet nowLib_Query(string cond, int topCount = 0)
        {
            string sqlStr = "select #TOP# * from v_荷载的运输路线 #条件#";
            sqlStr = sqlStr.Replace("#TOP#", topCount == 0 ? "" : "TOP " + topCount);
            sqlStr = sqlStr.Replace("#条件#", cond);
            return dbFunction.GetDataSet(sqlStr);
        }




        #region  数据插入/更新/删除

        /// <summary>
        /// 库存ID is not set, so the table assigns it. The object's 销完日期 is written to the 销售截止日
        /// column, and the SQL text comes from SqlBuilder.GetSql_Insert.
        /// </summary>
        public bool Insert(o_NowLib obj1)
        {
            Frame.Database.SqlBuilder sql = new Frame.Database.SqlBuilder();

            sql.SetTableName("商品库存表");
            sql.AddField("商品ID", obj1.商品ID);
            sql.AddField("仓库ID", obj1.仓库ID);
            sql.AddField("批号", obj1.批号);
            sql.AddField("进价", obj1.进价);
            sql.AddField("数量", obj1.数量);
            sql.AddField("副数量", obj1.副数量);
            sql.AddField("序列号", obj1.序列号);
            sql.AddField("入库日期", obj1.入库日期);
            sql.AddField("有效期", obj1.有效期);
            sql.AddField("销售截止日", obj1.销完日期);
            sql.AddField("备注", obj1.备注);
            sql.AddField("供应商ID", obj1.供应商ID);

            string sqlStr = sql.GetSql_Insert();
            return dbFunction.ExecuteSQL(sqlStr);
        }

        /// <summary>
        /// Same field mapping as Insert. autoID is passed by reference to the matching ExecuteSQL
        /// overload, which can set it.
        /// </summary>
        public bool Insert(o_NowLib obj1, ref int autoID)
        {
            Frame.Database.SqlBuilder sql = new Frame.Database.SqlBuilder();

            sql.SetTableName("商品库存表");
            sql.AddField("商品ID", obj1.商品ID);
            sql.AddField("仓库ID", obj1.仓库ID);
            sql.AddField("批号", obj1.批号);
            sql.AddField("进价", obj1.进价);
            sql.AddField("数量", obj1.数量);
            sql.AddField("副数量", obj1.副数量);
            sql.AddField("序列号", obj1.序列号);
            sql.AddField("入库日期", obj1.入库日期);
            sql.AddField("有效期", obj1.有效期);
            sql.AddField("销售截止日", obj1.销完日期);
            sql.AddField("备注", obj1.备注);
            sql.AddField("供应商ID", obj1.供应商ID);

            string sqlStr = sql.GetSql_Insert();
            return dbFunction.ExecuteSQL(sqlStr, ref autoID);
        }

        /// <summary>
        /// Writes all twelve mapped columns of the row matched by 库存ID, so any property left at its
        /// default overwrites the stored value.
        /// </summary>
        public bool Update(o_NowLib obj1)
        {
            Frame.Database.SqlBuilder sql = new Frame.Database.SqlBuilder();

            sql.SetTableName("商品库存表");
            sql.SetUpdateWhere("库存ID", obj1.库存ID);
            sql.AddField("商品ID", obj1.商品ID);
            sql.AddField("仓库ID", obj1.仓库ID);
            sql.AddField("批号", obj1.批号);
            sql.AddField("进价", obj1.进价);
            sql.AddField("数量", obj1.数量);
            sql.AddField("副数量", obj1.副数量);
            sql.AddField("序列号", obj1.序列号);
            sql.AddField("入库日期", obj1.入库日期);
            sql.AddField("有效期", obj1.有效期);
            sql.AddField("销售截止日", obj1.销完日期);
            sql.AddField("备注", obj1.备注);
            sql.AddField("供应商ID", obj1.供应商ID);

            string sqlStr = sql.GetSql_Update();
            return dbFunction.ExecuteSQL(sqlStr);
        }

        /// <summary>
        /// fieldList is split on commas and each trimmed name is used both as the column and as the
        /// property read from obj1. "数量, 进价" therefore updates those two columns for the row with
        /// obj1.库存ID.
        /// </summary>
        public bool Update(o_NowLib obj1, string fieldList)
        {
            Frame.Database.SqlBuilder sql = new Frame.Database.SqlBuilder();
            String[] strArr = fieldList.Split(',');

            sql.SetTableName("商品库存表");

            for (int i = 0; i < strArr.Length; i++)
            {
                // The first name that AddField rejects makes the method return false before any
                // SQL is built or run, so no columns are written.
                if (!sql.AddField(strArr[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, strArr[i].Trim())))
                    return false;
            }
            sql.SetUpdateWhere("库存ID", obj1.库存ID);
            string sqlStr = sql.GetSql_Update();
            return dbFunction.ExecuteSQL(sqlStr);
        }
        /// <summary>
        /// Deletes the row whose 库存ID matches. A non-integer id throws inside IdLiteral before the
        /// statement is sent.
        /// </summary>
        public bool Delete(string str_库存ID)
        {
            string sqlStr;
            sqlStr = "Delete ";
            sqlStr = sqlStr + "from 商品库存表";

            sqlStr = sqlStr + " where 库存ID=" + IdLiteral(str_库存ID);

            return dbFunction.ExecuteSQL(sqlStr);
        }

        /// <summary>
        /// Returns every stock row ordered by 库存ID.
        /// </summary>
        public DataSet SelectAll()
        {
            string sqlStr;

            sqlStr = "select * ";
            sqlStr = sqlStr + "from 商品库存表";
            sqlStr = sqlStr + " order by 库存ID";

            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// The id is normalised by IdLiteral, so " 07" queries 库存ID=7 and non-numeric text throws.
        /// </summary>
        public DataSet SelectByID(string str_库存ID)
        {
            string sqlStr;

            sqlStr = "select * from 商品库存表";
            sqlStr = sqlStr + " where 库存ID=" + IdLiteral(str_库存ID);
            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// cond follows "where " and must be a bare predicate. An empty cond leaves a dangling
        /// WHERE.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string sqlStr;

            sqlStr = "select * from 商品库存表 where " + cond;

            return dbFunction.GetDataSet(sqlStr);
        }

        #endregion
    }
}
