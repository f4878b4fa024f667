/*
 * Builds and runs SQL against the [入库票] table, whose rows are keyed by the numeric column [入库票ID].
 * Writes go through SqlBuilder: each Insert or Update method names the table and adds the twenty
 * non-key columns from an o_Piao_In object. It then either hands the generated text to dbFunction
 * or returns it to the caller. Reads assemble SQL text directly, replacing placeholders such as
 * {cond}, {分类编号} or {过滤条件} with caller-supplied fragments, and return a DataSet or a single scalar
 * through dbFunction. Numeric IDs pass through ToIdLiteral, and the class keeps no state between
 * calls, so every method builds its statement from scratch.
 */
using System;
using System.Data;
using System.Globalization;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// db_Piao_In:对 入库票 表的操作类
    /// </summary>
    public partial class db_Piao_In : base_db
    {
        /// <summary>基类构造函数
        /// </summary>
        public db_Piao_In()            
        {
        }

        /// <summary>
        /// 将数字ID转换为SQL字面量，非数字时返回NULL
        /// </summary>
        private static string ToIdLiteral(string id)
        {
            long value;
            // Parsing with NumberStyles.Integer and the invariant culture accepts an optional
            // leading sign, so " 42 " yields "42" and "-7" yields "-7". Text such as "12a", a
            // decimal like "1.5" or a number beyond the long range fails and falls through to
            // "NULL".
            if (id != null && long.TryParse(id.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
            // A clause of the form [入库票ID]=NULL matches no row under standard SQL null comparison,
            // so a non-numeric ID makes the select return nothing and the delete remove nothing.
            return "NULL";
        }
        #region Insert - 偷懒采用自动生成的SQL
             /// <summary>
             /// 增加操作 - 覆盖父类方法
             /// </summary> 
        public  bool  Insert(o_Piao_In obj1)
        {
            //局部变量
            SqlBuilder objSql;
            string strSql;
            //开始初始化
            objSql = new SqlBuilder();
            // The key column [入库票ID] is not among the added fields, so the INSERT never supplies
            // it and obj1.入库票ID is ignored here.
            objSql.SetTableName("[入库票]");
		    objSql.AddField("[供应商ID]",obj1.供应商ID);
		    objSql.AddField("[仓库ID]",obj1.仓库ID);
		    objSql.AddField("[入库方式]",obj1.入库方式);
		    objSql.AddField("[日期]",obj1.日期);
		    objSql.AddField("[票号]",obj1.票号);
		    objSql.AddField("[时间]",obj1.时间);
		    objSql.AddField("[操作员]",obj1.操作员);
		    objSql.AddField("[采购员]",obj1.采购员);
		    objSql.AddField("[品种数]",obj1.品种数);
		    objSql.AddField("[入库金额]",obj1.入库金额);
		    objSql.AddField("[付款方式]",obj1.付款方式);
		    objSql.AddField("[付款额]",obj1.付款额);
		    objSql.AddField("[欠款额]",obj1.欠款额);
		    objSql.AddField("[优惠额]",obj1.优惠额);
		    objSql.AddField("[票状态]",obj1.票状态);
		    objSql.AddField("[备注]",obj1.备注);
		    objSql.AddField("[单据号]",obj1.单据号);
		    objSql.AddField("[新商品标志]",obj1.新商品标志);
		    objSql.AddField("[订单票ID]",obj1.订单票ID);
		    objSql.AddField("[评价]",obj1.评价);
		    
            //开始获取sql，并执行sql
            strSql = objSql.GetSql_Insert();
            // ExecuteSQL's boolean result is passed straight back to the caller; nothing here
            // inspects or retries it.
            return dbFunction.ExecuteSQL(strSql);
        }
            /// <summary>
            /// 增加操作 - 覆盖父类方法
            /// </summary>        
        public  string GetSQL_Insert(o_Piao_In obj1)
        {
            //局部变量
            SqlBuilder objSql;
            //开始初始化
            objSql = new SqlBuilder();
            // Same twenty-column mapping as Insert, but the text is only returned, not executed;
            // when a column is added, all four builders in this file need the same change.
            objSql.SetTableName("[入库票]");
		    objSql.AddField("[供应商ID]",obj1.供应商ID);
		    objSql.AddField("[仓库ID]",obj1.仓库ID);
		    objSql.AddField("[入库方式]",obj1.入库方式);
		    objSql.AddField("[日期]",obj1.日期);
		    objSql.AddField("[票号]",obj1.票号);
		    objSql.AddField("[时间]",obj1.时间);
		    objSql.AddField("[操作员]",obj1.操作员);
		    objSql.AddField("[采购员]",obj1.采购员);
		    objSql.AddField("[品种数]",obj1.品种数);
		    objSql.AddField("[入库金额]",obj1.入库金额);
		    objSql.AddField("[付款方式]",obj1.付款方式);
		    objSql.AddField("[付款额]",obj1.付款额);
		    objSql.AddField("[欠款额]",obj1.欠款额);
		    objSql.AddField("[优惠额]",obj1.优惠额);
		    objSql.AddField("[票状态]",obj1.票状态);
		    objSql.AddField("[备注]",obj1.备注);
		    objSql.AddField("[单据号]",obj1.单据号);
		    objSql.AddField("[新商品标志]",obj1.新商品标志);
		    objSql.AddField("[订单票ID]",obj1.订单票ID);
		    objSql.AddField("[评价]",obj1.评价);
		    
            //开始获取sql，并执行sql
            return objSql.GetSql_Insert();
        }
            /// <summary>
            /// 有自增量
            /// </summary>        
        public  bool  Insert(o_Piao_In obj1,ref int autoID)
        {
            //局部变量
            SqlBuilder objSql;
            string strSql;
            //开始初始化
            objSql = new SqlBuilder();
            objSql.SetTableName("[入库票]");
		    objSql.AddField("[供应商ID]",obj1.供应商ID);
		    objSql.AddField("[仓库ID]",obj1.仓库ID);
		    objSql.AddField("[入库方式]",obj1.入库方式);
		    objSql.AddField("[日期]",obj1.日期);
		    objSql.AddField("[票号]",obj1.票号);
		    objSql.AddField("[时间]",obj1.时间);
		    objSql.AddField("[操作员]",obj1.操作员);
		    objSql.AddField("[采购员]",obj1.采购员);
		    objSql.AddField("[品种数]",obj1.品种数);
		    objSql.AddField("[入库金额]",obj1.入库金额);
		    objSql.AddField("[付款方式]",obj1.付款方式);
		    objSql.AddField("[付款额]",obj1.付款额);
		    objSql.AddField("[欠款额]",obj1.欠款额);
		    objSql.AddField("[优惠额]",obj1.优惠额);
		    objSql.AddField("[票状态]",obj1.票状态);
		    objSql.AddField("[备注]",obj1.备注);
		    objSql.AddField("[单据号]",obj1.单据号);
		    objSql.AddField("[新商品标志]",obj1.新商品标志);
		    objSql.AddField("[订单票ID]",obj1.订单票ID);
		    objSql.AddField("[评价]",obj1.评价);
		    
            strSql = objSql.GetSql_Insert();
            // autoID goes by reference to this ExecuteSQL overload so that call can write a value
            // back into the caller's variable; the summary above ties that value to the
            // auto-increment key of the new row.
            return dbFunction.ExecuteSQL(strSql,ref autoID);
        }
        #endregion
         #region Update - 注意只能覆盖带主键条件的方法,一般方法不能覆盖
             /// <summary>
             /// 必须进行更新操作 - 覆盖父类方法
             /// 无条件情况下，根据对象更新所有字段,包括空,慎用
             /// </summary> 
             public  bool  Update(o_Piao_In obj1)
             {
                //局部变量
                SqlBuilder objSql;
                string strSql;           
                    //开始初始化
                objSql = new SqlBuilder();
                objSql.SetTableName("[入库票]");
		        objSql.AddField("[供应商ID]",obj1.供应商ID);
		        objSql.AddField("[仓库ID]",obj1.仓库ID);
		        objSql.AddField("[入库方式]",obj1.入库方式);
		        objSql.AddField("[日期]",obj1.日期);
		        objSql.AddField("[票号]",obj1.票号);
		        objSql.AddField("[时间]",obj1.时间);
		        objSql.AddField("[操作员]",obj1.操作员);
		        objSql.AddField("[采购员]",obj1.采购员);
		        objSql.AddField("[品种数]",obj1.品种数);
		        objSql.AddField("[入库金额]",obj1.入库金额);
		        objSql.AddField("[付款方式]",obj1.付款方式);
		        objSql.AddField("[付款额]",obj1.付款额);
		        objSql.AddField("[欠款额]",obj1.欠款额);
		        objSql.AddField("[优惠额]",obj1.优惠额);
		        objSql.AddField("[票状态]",obj1.票状态);
		        objSql.AddField("[备注]",obj1.备注);
		        objSql.AddField("[单据号]",obj1.单据号);
		        objSql.AddField("[新商品标志]",obj1.新商品标志);
		        objSql.AddField("[订单票ID]",obj1.订单票ID);
		        objSql.AddField("[评价]",obj1.评价);
		        
               //获取sql
               objSql.SetUpdateWhere("[入库票ID]", obj1.入库票ID);
               // SetUpdateWhere on obj1.入库票ID restricts the UPDATE to the row with that key, so
               // obj1 must carry the stored ID it was loaded with.
               strSql = objSql.GetSql_Update();
               return dbFunction.ExecuteSQL(strSql);
             }
            /// <summary>
            /// 获取update 语句/覆盖父类方法
            /// </summary>        
        public  string GetSQL_Update(o_Piao_In obj1)
        {
                    //局部变量
            SqlBuilder objSql;
                   
                    //开始初始化
            objSql = new SqlBuilder();
            objSql.SetTableName("[入库票]");
		    objSql.AddField("[供应商ID]",obj1.供应商ID);
		    objSql.AddField("[仓库ID]",obj1.仓库ID);
		    objSql.AddField("[入库方式]",obj1.入库方式);
		    objSql.AddField("[日期]",obj1.日期);
		    objSql.AddField("[票号]",obj1.票号);
		    objSql.AddField("[时间]",obj1.时间);
		    objSql.AddField("[操作员]",obj1.操作员);
		    objSql.AddField("[采购员]",obj1.采购员);
		    objSql.AddField("[品种数]",obj1.品种数);
		    objSql.AddField("[入库金额]",obj1.入库金额);
		    objSql.AddField("[付款方式]",obj1.付款方式);
		    objSql.AddField("[付款额]",obj1.付款额);
		    objSql.AddField("[欠款额]",obj1.欠款额);
		    objSql.AddField("[优惠额]",obj1.优惠额);
		    objSql.AddField("[票状态]",obj1.票状态);
		    objSql.AddField("[备注]",obj1.备注);
		    objSql.AddField("[单据号]",obj1.单据号);
		    objSql.AddField("[新商品标志]",obj1.新商品标志);
		    objSql.AddField("[订单票ID]",obj1.订单票ID);
		    objSql.AddField("[评价]",obj1.评价);
		    
           //获取sql
           objSql.SetUpdateWhere("[入库票ID]", obj1.入库票ID);
           // Returns the update text without running it; the column list and key condition match
           // Update(o_Piao_In).
           return objSql.GetSql_Update();
        }
        /// <summary>
            /// 覆盖的方法
        /// 根据指定的属性名列表和obj1更新，属性列表格式为"ID,Code,Name"
        /// obj1必须是完整对象
        /// </summary>
        public  bool Update(o_Piao_In obj1, string fieldList)
        {
            SqlBuilder objSql;
            string[] ary;

            objSql = new SqlBuilder();
            objSql.SetTableName("[入库票]");

            //构造update语句
            ary = fieldList.Split(',');
            // fieldList is split on commas and each name trimmed, so "入库金额, 品种数" adds two fields;
            // each name serves both as the property read through CommonX.ReturnPropertyResult and
            // as the column name, so it must match both.
            for (int iCol = 0; iCol < ary.Length; iCol++)
            {
                if (false == objSql.AddField(ary[iCol].Trim(),
                    CommonX.ReturnPropertyResult(obj1, ary[iCol].Trim())))
                {
                    // If AddField rejects any field, the method returns false before any SQL is
                    // produced, so no partial update reaches the database.
                    return false;
                }
            }

            // The key condition is added after the loop and independently of fieldList, so 入库票ID
            // need not appear in the list.
            objSql.SetUpdateWhere("[入库票ID]", obj1.入库票ID);

            return dbFunction.ExecuteSQL(objSql.GetSql_Update());
        }
         #endregion
         

        #region Delete 只能覆盖带主键形式
             /// <summary>
             /// 删除 - 覆盖父类方法
             /// </summary>
             /// <param name="str_入库票ID">入库票ID</param>
             /// <returns></returns>
             public  bool  Delete(string str_入库票ID)
             {
                string strSql;
                strSql = "delete from [入库票] ";
                // The ID is normalised by ToIdLiteral, so "abc" produces where [入库票ID]=NULL and
                // deletes no row.
                strSql = strSql + " where [入库票ID]="+ToIdLiteral(str_入库票ID);
                return dbFunction.ExecuteSQL(strSql);
             }
            /// <summary>
            /// 获取删除的sql - 覆盖父类方法
            /// </summary>
            /// <param name="str_入库票ID">入库票ID</param>
            /// <returns></returns>
        public  string GetSQL_Delete(string str_入库票ID)
        {
                string strSql;
                strSql = "delete from [入库票] ";
                // Same statement text as Delete builds, returned without being executed.
                strSql = strSql + " where [入库票ID]="+ToIdLiteral(str_入库票ID);
                return strSql;
        }
         #endregion
         
        #region SelectAll 总是覆盖父类方法
             /// <summary>
             /// 查询所有的
             /// </summary>
             /// <returns>返回DataSet</returns>
             public  DataSet  SelectAll()
             {
                    string strSql;
                    strSql = "select *  from [入库票] ";
                    // Descending key order puts the highest-numbered tickets first.
                    strSql = strSql + " order by [入库票ID] desc";
                    return dbFunction.GetDataSet(strSql);
             }
        #endregion
        #region SelectByID - 根据指定字段的值查询,都覆盖父类方法 

            /// <summary>
            /// 查询方法1
            /// </summary>
            /// <param name="str_入库票ID">入库票ID的值</param>
            /// <returns>返回DataSet</returns>
            public  DataSet SelectByID(string str_入库票ID)
            {
                string strSql;
                strSql = "select *  from [入库票] ";
                // The key goes through ToIdLiteral, so a non-numeric ID returns an empty result
                // rather than a malformed statement.
                strSql = strSql + " where [入库票ID]=" + ToIdLiteral(str_入库票ID);
                return dbFunction.GetDataSet(strSql);
            }
        #endregion
        #region SelectByCond - 有条件的查询,都覆盖父类方法

        /// <summary>
        /// 查询方法1
        /// </summary>
        /// <param name="cond">条件,不含where关键字</param>
        /// <returns>返回DataSet</returns>
        public  DataSet SelectByCond(string cond)
        {
            string strSql;
            // cond is placed directly after where, so it must be a complete, non-empty predicate
            // such as 票状态=1; an empty string leaves a bare where.
            strSql = "select *  from [入库票] where " + cond;
            return dbFunction.GetDataSet(strSql);
        }
        #endregion
        #region 自定义函数
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public  int GetCount()
        {
            // Counts every row of the table with no status filter.
            string sql= "SELECT count(*) FROM 入库票";
            return dbFunction.GetIntValue(sql);
        }

        /// <summary>
        /// 计算一共多少行
        /// </summary>
        public  int GetCountLines()
        {
            // Counts rows of an inner join over six tables: each 入库记录 line with its ticket, its
            // goods, the goods' 辅助信息 row, the 企业单位 row sharing the goods' 电子编码, and the goods'
            // unit limited to 基本单位=1. A detail line lacking any of these partners is not counted.
            string sql= "select count(*) from  [企业单位] a,[辅助信息] b,[商品] c,[入库记录] d,[单位] g,[入库票] f";
            sql+=" where c.电子编码=a.电子编码 and c.单位ID=g.单位ID and (g.基本单位=1)";
            sql+=" and c.[商品ID]=d.[商品ID] and  b.[商品ID]=c.[商品ID] and d.[所属票ID]=f.[入库票ID]";
            return dbFunction.GetIntValue(sql);
        }
        /// <summary>
        /// 获取最小单据日期，没有则返回最小值
        /// </summary>
        public  DateTime GetMinDate()
        {
            // Any exception from the query or from GetDateTimeValue is caught and turned into
            // DateTime.MinValue, so callers get that value instead of a failure.
            try
            {
                string sql = "select min(日期) from [入库票]";
                return dbFunction.GetDateTimeValue(sql);
            }
            catch
            {
                return DateTime.MinValue;
            }
 
        }
        /// <summary>
        /// 获取最大单据日期，没有则返回最小值
        /// </summary>
        public  DateTime GetMaxDate()
        {
            // Same handling as GetMinDate: a failure comes back as DateTime.MinValue.
            try
            {
                string sql = "select max(日期) from [入库票]";
                return dbFunction.GetDateTimeValue(sql);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// 按条件查询货票信息
        /// </summary>
        /// <returns></returns>
        public  DataSet SelectPiaoInfoByCond(string cond)
        {
            // The left join keeps tickets whose 供应商ID has no matching 企业单位 row, and only a.* is
            // selected, so the join adds no columns. where 1=1 lets cond follow a fixed and, so
            // cond must be a bare predicate without its own leading and.
            string strSql = " select a.* from [入库票] a left join [企业单位] b  with(nolock) on a.[供应商ID]=b.[电子编码] where 1=1 and {cond}";
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 按条件查询货票信息 - 排除无票状态
        /// </summary>
        /// <returns></returns>
        public  DataSet SelectPiaoInfoByCond_无票状态(string cond)
        {
            string strSql = " select a.* from [入库票] a left join [企业单位] b  with(nolock) on a.[供应商ID]=b.[电子编码] where 1=1 {过滤条件} and {cond}";
            strSql = strSql.Replace("{cond}", cond);
            // The fragment from Biz_Common.get_采购入库过滤条件 is pasted between 1=1 and the caller's
            // condition with no connector, so it must begin with and or be empty for the statement
            // to parse.
            strSql = strSql.Replace("{过滤条件}", Biz_Common.get_采购入库过滤条件());
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// Returns ticket number, supplier name, goods name, spec, origin, quantity, unit, price
        /// and amount per detail line; all joins are inner, the goods' unit must be a base unit
        /// (基本单位=1), and cond follows a fixed and.
        /// </summary>
        public  DataSet SelectSunYi_ByCond(string cond)
        {
            string strSql = " select [入库票].[票号], [企业单位].[名称],[商品].[名称]商品名称,";
            strSql += " [商品].[规格],[商品].[产地],[入库记录].[数量],[单位].[原始单位],[入库记录].[单价],[入库记录].[金额]";
            strSql += " from [企业单位],[入库票],[辅助信息],[商品],[入库记录],[单位]";
            strSql += " where [入库票].[供应商ID]=[企业单位].[电子编码] ";
            strSql += " and (((([商品].[电子编码] = [企业单位].[电子编码]) and ([单位].[单位ID] = [商品].[单位ID]) and ([单位].[基本单位] = 1)) and ([商品].[商品ID] = [入库记录].[商品ID])) and ([辅助信息].[商品ID] = [商品].[商品ID])) and ([入库票].[入库票ID] = [入库记录].[所属票ID]) and {cond}";
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }

        //按票帐信息显示
        public  DataSet selectPiaoZhangByCond(string cond)
        {
            // [单位] appears twice: the unaliased copy is the record's own unit and must not be a
            // base unit (!= 1), while alias a is limited to base units and supplies the 基本单位 name.
            // The *= operator is the T-SQL outer join form, keeping rows of the left-hand table
            // ([商品目录] in both cases) when the right side has no match.
            string strSql = @" select [企业单位].[名称],[商品].[商品ID],[商品].[编码],[商品].[名称] as 商品名称,[单位].[原始单位],[商品].[规格],[商品].[产地]
                        ,[通用名目录].[商品名] as 通用名,[入库记录].[数量],[入库记录].[单价],[入库记录].[金额],[入库记录].[生产日期],[入库记录].[批号],[入库票].[票号],a.[名称] as 基本单位
                     from [企业单位],[入库票],[辅助信息],[商品],[入库记录],[单位],[单位] a,[商品目录],[通用名目录]
                    where [入库票].[供应商ID]=[企业单位].[电子编码]
                    and [单位].[基本单位] != 1
                    and [商品目录].[商品ID] *= [商品].[商品ID] and [商品目录].[通用名ID]*=[通用名目录].[通用名ID]
                    and ((([商品].[电子编码] = [企业单位].[电子编码]) and ([单位].[单位ID] = [商品].[单位ID]) and (a.[基本单位] = 1) and ([入库记录].[单位ID]=[单位].[单位ID])) and ([商品].[商品ID] = [入库记录].[商品ID]))
                    and (([辅助信息].[商品ID] = [商品].[商品ID]))
                    and (([入库票].[入库票ID] = [入库记录].[所属票ID]))
                    and {cond}";
            // Only {cond} is a placeholder; the rest of the statement is fixed.
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 按票帐信息查询 - 排除无票状态
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>返回DataSet</returns>
        public  DataSet selectPiaoZhangByCond_无票状态(string cond)
        {
            // Same statement as selectPiaoZhangByCond, with the purchase filter fragment inserted
            // just before the caller's condition.
            string strSql = @" select [企业单位].[名称],[商品].[商品ID],[商品].[编码],[商品].[名称] as 商品名称,[单位].[原始单位],[商品].[规格],[商品].[产地]
                        ,[通用名目录].[商品名] as 通用名,[入库记录].[数量],[入库记录].[单价],[入库记录].[金额],[入库记录].[生产日期],[入库记录].[批号],[入库票].[票号],a.[名称] as 基本单位
                     from [企业单位],[入库票],[辅助信息],[商品],[入库记录],[单位],[单位] a,[商品目录],[通用名目录]
                    where [入库票].[供应商ID]=[企业单位].[电子编码]
                    and [单位].[基本单位] != 1
                    and [商品目录].[商品ID] *= [商品].[商品ID] and [商品目录].[通用名ID]*=[通用名目录].[通用名ID]
                    and ((([商品].[电子编码] = [企业单位].[电子编码]) and ([单位].[单位ID] = [商品].[单位ID]) and (a.[基本单位] = 1) and ([入库记录].[单位ID]=[单位].[单位ID])) and ([商品].[商品ID] = [入库记录].[商品ID]))
                    and (([辅助信息].[商品ID] = [商品].[商品ID]))
                    and (([入库票].[入库票ID] = [入库记录].[所属票ID]))
                    {过滤条件}
                    and {cond}";
            strSql = strSql.Replace("{cond}", cond);
            // The filter fragment directly follows the last fixed predicate, so it must start with
            // and or be empty.
            strSql = strSql.Replace("{过滤条件}", Biz_Common.get_采购入库过滤条件());
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 日计划明细一览表
        /// </summary>
        /// <returns></returns>
        public  DataSet SelectSunYiMingXi_ByCond(string cond)
        {
            // Reads from the v_入库记录 view instead of joining base tables, drops rows whose 入库票ID is
            // -1, and tags every row with the constant 类型 '采购'.
            string strSql = @" select a.电子编码,[名称],[商品名称],
                         [规格],[产地],[批号],[入库数量],[入库单价],[入库金额],'采购' 类型
                        from v_入库记录
                        where 入库票ID<>-1
                        and {cond}";
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 按条件查询采购订单统计
        /// </summary>
        /// <returns></returns>
        public  DataSet SelectBuyRankingListByCond(string cond)
        {
            string strSql = " select [商品].* from [商品],[辅助信息] f where [商品].[商品ID]=f.[商品ID] and {cond}";
            strSql = strSql.Replace("{cond}", cond);
            DataSet ds = dbFunction.GetDataSet(strSql);
            if (ds != null)
            {
                // Only the first table of the result is used: a DataView sorted by 商品ID is copied
                // with ToTable into a new DataSet, so the caller gets one table in 商品ID order and
                // the original set is discarded.
                DataView dv = new DataView(ds.Tables[0]);
                //排序表
                dv.Sort ="商品ID";
                ds = new DataSet();
                //增加销售排行新表
                ds.Tables.Add(dv.ToTable());
                return ds;
            }
            else
            {
                // A null result from GetDataSet stays null for the caller.
                return null;
            }
        }
        /// <summary>
        /// 按条件查询采购统计
        /// </summary>
        /// <returns></returns>
        public  DataSet SelectPiaoInInfByCond(string cond)
        {
            // Alias a adds nothing to the fixed text but lets cond refer to columns as a.xxx; cond
            // follows a fixed and after 1=1.
            string strSql = "select * from [入库票] a  where 1=1 and {cond}";
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 按分类排行
        /// </summary>
        /// <param name="cond">条件</param>
        /// <param name="str_分类编号"></param>
        /// <param name="is_大分类">是不是大分类</param>
        /// <returns></returns>
        public  DataSet Select_分类排行(string cond, string str_分类编号, bool is_大分类)
        {
            // strSql_分类 and ds are used only on the non-大分类 path.
            string strSql = null;
            string strSql_分类 = null;
            DataSet ds = null;

            // With is_大分类 the match compares the first two characters of [商品].[助记码] with str_分类编号
            // inside quotes, e.g. 助记码 'AB123' matches 分类编号 'AB'.
            if (is_大分类)
            {
                //如果是大分类，写死2字节
                strSql = @" select v_入库记录.* from 商品,v_入库记录
                    where 商品.电子编码 = v_入库记录.电子编码
                    and 商品.商品ID = v_入库记录.商品ID
                    and substring([商品].[助记码],1,2)='{分类编号}'
                    ";
            }
            else
            {
                // Here {分类编号} is substituted without quotes, so str_分类编号 must read as an SQL value
                // by itself. The query looks for leaf categories (末层=1) whose 分类编号 is a prefix of
                // the given code.
                strSql_分类 = @"select 分类编号 from 商品销售分类 where {分类编号} like 分类编号+'%' and 末层=1 ";
                strSql_分类 = strSql_分类.Replace("{分类编号}", str_分类编号);
                ds = dbFunction.GetDataSet(strSql_分类);
                // Only a null DataSet selects the query without a category filter; a DataSet with
                // an empty table takes the else branch.
                if (ds == null)
                {
                    strSql = @" select v_入库记录.* from 商品,v_入库记录
                    where 商品.电子编码 = v_入库记录.电子编码
                    and 商品.商品ID = v_入库记录.商品ID
                    ";
                }
                else
                {
                    strSql = @" select v_入库记录.* from 商品,v_入库记录
                    where 商品.电子编码 = v_入库记录.电子编码
                    and 商品.商品ID = v_入库记录.商品ID
                    and [商品销售分类].[明细分类] in (
                                            select 分类编码 from 商品销售分类
                                            where {分类编号} like 分类编号+'%' and 末层=1
                                            )
                    ";
                }
            }

            // Both placeholders are replaced in whichever text the branches chose; cond must be a
            // non-empty predicate because it follows the added and.
            strSql = strSql + " and {cond}";
            strSql = strSql.Replace("{分类编号}", str_分类编号);
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 检查入库票与其入库记录的品种数、入库金额是否一致
        /// </summary>
        /// <param name="ID_入库票">入库票ID</param>
        /// <returns>一致返回空串，否则返回错误信息</returns>
        public  string Check_票帐数据一致性(int ID_入库票)
        {
            string strResult = null;
            string strSql = null;
            DataSet ds = null;

            int 品种数1 = 0;
            int 品种数2 = 0;
            decimal 前者 = 0;
            decimal 后者 = 0;
            decimal 差值 = 0;

            strResult = "未查询到入库票数据";
            // An aggregate without group by yields exactly one row. max() reads the ticket's own
            // 品种数 and 入库金额 from its single row, while the left join makes count(a.入库ID) 0 and
            // sum(a.金额) null for a ticket with no records.
            strSql = @"select max(b.品种数) 品种数,max(b.入库金额) 入库金额,count(a.入库ID) 品种数2,sum(a.金额) 入库金额2
 from [入库票] b left join [入库记录] a on a.[所属票ID] = b.[入库票ID]
where b.[入库票ID] = " + ID_入库票.ToString();
            ds = dbFunction.GetDataSet(strSql);

            // strResult is returned only when GetDataSet gives null; an ID that matches no ticket
            // still produces the single aggregate row.
            if (ds == null)
            {
                return strResult;
            }

            品种数1 = DataType.strToInt(ds.Tables[0].Rows[0]["品种数"].ToString());
            前者 = DataType.strToDecimal(ds.Tables[0].Rows[0]["入库金额"].ToString());
            品种数2 = DataType.strToInt(ds.Tables[0].Rows[0]["品种数2"].ToString());
            后者 = DataType.strToDecimal(ds.Tables[0].Rows[0]["入库金额2"].ToString());

            // Item count is checked first, e.g. 品种数 5 on the ticket against 4 records returns
            // 票面【5】明细【4】品种数不一致, and the amount is then not examined.
            if (品种数1 != 品种数2)
            {
                return "票面【" + 品种数1.ToString() + "】明细【" + 品种数2.ToString() + "】品种数不一致";
            }

            差值 = 前者 - 后者;

            // Amounts may differ by up to 0.1 in either direction: ticket 100.05 against records
            // 100.00 gives 差值 0.05 and passes, while 100.20 against 100.00 gives 0.20 and is
            // reported.
            if (Math.Abs(差值) > 0.1M)
            {
                return "票面【" + 前者 + "】明细【" + 后者 + "】入库金额不一致";
            }

            // The empty string, not null, is the value that signals consistency.
            return "";
        }
        /// <summary>
        /// 更新入库票的品种数，入库总金额
        /// </summary>
        /// <param name="int_入库票ID"></param>
        /// <returns>成功返回空串，否则返回错误信息</returns>
        public   string do_更新入库票_品种数_入库金额(int int_入库票ID)
        {
            o_Piao_In obj;
            string str_sql;
            DataSet ds;
            decimal  入库金额 = 0;
            int j = 0;

            // The ticket is loaded first through biz_Piao_In.Query_oByID so that only the two
            // recalculated properties change on an existing object; a null object ends the method
            // with a message.
            obj = biz_Piao_In.Query_oByID(int_入库票ID.ToString());
            if (obj == null)
            {
                return "不存在入库票ID=" + int_入库票ID.ToString();
            }

            // count(*) counts every record of the ticket, so two lines for the same goods count as
            // two in 品种数.
            str_sql = @"
select count(*) 品种数2,sum(金额) 入库金额2
 from [入库记录]
where [所属票ID] = " + int_入库票ID.ToString();

            ds = dbFunction.GetDataSet(str_sql);
            if (ds == null)
            {
                return "未查询到入库记录数据";
            }

            j = DataType.strToInt(ds.Tables[0].Rows[0]["品种数2"].ToString());

            入库金额 = DataType.strToDecimal(ds.Tables[0].Rows[0]["入库金额2"].ToString());

            // The summed amount passes through CommFun.To_四舍五入 with argument 2 before it is
            // stored; 品种数 is stored as counted.
            obj.入库金额 = CommFun.To_四舍五入(入库金额, 2);

            obj.品种数 = j;
            // Modify receives the field list "入库金额,品种数", so only those two columns are written
            // back; its false result becomes the message 错误！.
            if (!biz_Piao_In.Modify(obj, "入库金额,品种数"))
            {
                return "错误！";
            }

            return "";
        }

        /// <summary>
        ///  根据分店或仓库 查询 负库存商品
        /// </summary>
        /// <returns></returns>
        public  DataSet Select负库存商品(string piaoID, string cangkuID)
        {
            string strSql = null;
            string str_副单位条件 = null;

            // Default statement: lists base-unit goods, with the outer-joined 商品刺激, 特殊药品 and 毒麻目录
            // names, that appear in derived table r. r holds batches from 票状态=1 import and
            // ordinary entry records plus 调价单 rows noted '开单录入库存'. Goods with any record on a
            // 票状态=-1 ticket are excluded, and goods must have an adjusted inbound total at counter
            // cangkuID or '0', minus outbound at those counters, above zero. The case expression
            // adds 1 when the inbound sum is 0, so Abs(sum) is never used as a zero divisor.
            strSql = @"declare @供应商ID varchar(50)
          set @供应商ID = '{piaoID}'
          select distinct 商品.商品ID,[商品刺激].[名称] 商品名称,[毒麻目录].[名称]毒麻类型,[特殊药品].[名称]类型,[商品].[规格],	
          [商品].[产地],[辅助信息].[批准文号] as 商品批准文号,break=convert(varchar,[商品刺激].警示级别) ,
			r.生产厂家,r.批准文号,[商品类型].[名称] 商品类型 
          from 商品,商品刺激,商品目录,辅助信息,毒麻目录 ,特殊药品,单位,商品类型,商品销售分类,
          (
               select 进口入库记录.商品ID,进口入库记录.批号,进口入库记录.生产厂家,进口入库记录.批准文号 from 进口入库记录,入库票 
           where 入库票.入库票ID=进口入库记录.所属票ID
           and 入库票.票状态=1 {进口供应商条件}
			union
          select 入库记录.商品ID,入库记录.批号,入库记录.生产厂家,入库记录.批准文号 from 入库记录,入库票 
           where 入库票.入库票ID=入库记录.所属票ID
			     and 入库票.票状态=1 {供应商条件}
			union
			  select 调价单.商品ID,调价单.批号,''生产厂家 ,调价单.批准文号  from  调价单,仓库信息主表,仓库柜台表  where  调价单.仓库柜台ID= 仓库柜台表.ID
			   and 仓库柜台表.主表ID= 仓库信息主表.主表ID and  调价单.备注='开单录入库存'
      ) r 
          
          where 辅助信息.商品ID=商品.商品ID 
          and r.商品ID=商品.商品ID 
          and 商品.商品ID *= 商品刺激.商品ID 
          and 商品.商品ID *= 特殊药品.商品ID 
          and 商品目录.商品ID*=商品.商品ID 
          and 毒麻目录.商品ID*=商品目录.商品ID 
          and 商品类型.类型=商品.类型  and 单位.单位ID=商品.单位ID
          and 商品销售分类.分类编码= 商品.计量单位 
          and 单位.基本单位=1
	and not exists 
            (
	select 入库记录.商品ID 
               from 入库记录,入库票
		where 入库票.票状态=-1
		and 入库票.入库票ID=入库记录.所属票ID
              and 入库记录.商品ID=商品.商品ID
            )
          {副单位条件}
             and 商品.商品ID in
            (
	select 入库记录.商品ID 
               from 入库记录,入库票,仓库柜台表
		where 仓库柜台表.ID =入库票.仓库柜台ID
               and  仓库柜台表.ID in ('{cangkuID}','0')
		and 入库票.票状态=1
		and 入库票.入库票ID=入库记录.所属票ID
              group by 入库记录.商品ID
              having sum(入库记录.数量) + 
                      case when sum(入库记录.数量)= 0 then 1 
                      else  1 / Abs(sum(入库记录.数量)) end -                       
                           isnull((select sum(数量) from 出库票,出库记录 C
                                                where  出库票.出库票ID=C.所属票ID and 出库票.票状态=1 
                                                and C.商品ID =入库记录.商品ID
                                           and  出库票.仓库柜台ID in ('{cangkuID}','0')
                                                ),0)>0

            )";
            // When the global cost setting equals the name of Type_成本核算.先进先出, the whole statement
            // is replaced. The replacement requires an entry record at counter cangkuID only,
            // outside the 入库ID picked by max over to_ruku(...), whose rounded quantity×price minus
            // the rounded value already shipped against that 入库ID is not negative.
            if (Frame.global_Set.str_成本核算 == Type_成本核算.先进先出.ToString())
            {
                strSql = @"declare @供应商ID varchar(50)
          set @供应商ID = '{piaoID}'
          select distinct 商品.商品ID,[商品刺激].[名称] 商品名称,[毒麻目录].[名称]毒麻类型,[特殊药品].[名称]类型,[商品].[规格],	
          [商品].[产地],[辅助信息].[批准文号] as 商品批准文号,break=convert(varchar,[商品刺激].警示级别) ,
			r.生产厂家,r.批准文号,[商品类型].[名称] 商品类型 
          from 商品,商品刺激,商品目录,辅助信息,毒麻目录 ,特殊药品,单位,商品类型,商品销售分类,
          (
               select 进口入库记录.商品ID,进口入库记录.批号,进口入库记录.生产厂家,进口入库记录.批准文号 from 进口入库记录,入库票 
           where 入库票.入库票ID=进口入库记录.所属票ID
           and 入库票.票状态=1 {进口供应商条件}
			union
          select 入库记录.商品ID,入库记录.批号,入库记录.生产厂家,入库记录.批准文号 from 入库记录,入库票 
           where 入库票.入库票ID=入库记录.所属票ID
			     and 入库票.票状态=1 {供应商条件}
			union
			  select 调价单.商品ID,调价单.批号,''生产厂家 ,调价单.批准文号  from  调价单,仓库信息主表,仓库柜台表  where  调价单.仓库柜台ID= 仓库柜台表.ID
			   and 仓库柜台表.主表ID= 仓库信息主表.主表ID and  调价单.备注='开单录入库存'
      ) r 
          
          where 辅助信息.商品ID=商品.商品ID 
          and r.商品ID=商品.商品ID 
          and 商品.商品ID *= 商品刺激.商品ID 
          and 商品.商品ID *= 特殊药品.商品ID 
          and 商品目录.商品ID*=商品.商品ID 
          and 毒麻目录.商品ID*=商品目录.商品ID 
          and 商品类型.类型=商品.类型  and 单位.单位ID=商品.单位ID
          and 商品销售分类.分类编码= 商品.计量单位 
          and 单位.基本单位=1
	and not exists 
            (
	select 入库记录.商品ID 
               from 入库记录,入库票
		where 入库票.票状态=-1
		and 入库票.入库票ID=入库记录.所属票ID
              and 入库记录.商品ID=商品.商品ID
            )
          {副单位条件}
          and exists 
            (
	select 入库记录.商品ID 
               from 入库记录,入库票
		    where 入库票.入库票ID=入库记录.所属票ID
              and 入库票.仓库柜台ID ='{cangkuID}'
              and 入库ID not in (
                               select max(入库ID) from 入库记录
                               where 出入库ID in to_ruku(入库记录.商品ID)                                
                            )
              and (
		    select round(sum(入库记录.数量*入库记录.单价),2) -
                                  round(isnull((select sum(C.数量*C.入库单价 )
                           from 出库票,出库记录 C
                           where 出库票.出库票ID=C.所属票ID
                           and C.入库ID= 入库记录.入库ID
                           and 出库票.票状态=1
                           ),0),2) >=0
            )
            )";
            }

            str_副单位条件 = "";
            // With Is_启用副单位 equal to "1", goods that have any outbound record with a negative 副数量
            // are also excluded; otherwise the placeholder becomes empty.
            if (Frame.global_Set.Is_启用副单位 == "1")
            {
                str_副单位条件 = @" and not exists 
            (
	select 出库记录.商品ID 
               from 出库记录,出库票
		where 出库记录.副数量<0
		and 出库票.出库票ID=出库记录.所属票ID
              and 出库记录.商品ID=商品.商品ID
            )";
            }

            // {副单位条件} is replaced first, then the two quoted values. Null becomes an empty string
            // and single quotes are doubled, so a value such as A'1 stays inside its string
            // literal.
            strSql = strSql.Replace("{副单位条件}", str_副单位条件);
            strSql = strSql.Replace("{piaoID}", (piaoID ?? "").Replace("'", "''"));
            strSql = strSql.Replace("{cangkuID}", (cangkuID ?? "").Replace("'", "''"));

            // When stock is kept per supplier, both entry branches of r are limited to tickets
            // whose 供应商ID equals @供应商ID, the variable set from piaoID at the top of the statement;
            // otherwise that variable is assigned but never read.
            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                strSql = strSql.Replace("{进口供应商条件}", " and 入库票.供应商ID = @供应商ID");
                strSql = strSql.Replace("{供应商条件}", " and 入库票.供应商ID = @供应商ID");
            }
            else
            {
                strSql = strSql.Replace("{进口供应商条件}", "");
                strSql = strSql.Replace("{供应商条件}", "");
            }

            return dbFunction.GetDataSet(strSql);

        }

        /// <summary>
        /// 获取某个出库票对应某个商品的草稿数量
        /// </summary>
        /// <param name="str_商品id"></param>
        /// <param name="Cond_in仓库">这些仓库的入库数量</param>
        /// <param name="Cond_out仓库">这些仓库的出库的数量</param>
        /// <returns></returns>
        public  decimal Get_草稿数量(string str_商品id, string Cond_in仓库, string Cond_out仓库)
        {
            string strSql;

            // Each side is a one-row aggregate carrying the constant BZ '1', and the full outer
            // join on BZ pairs them into one row. isnull turns a missing sum into 0, so inbound 30
            // and outbound 12 return 18, and with no outbound records the result is 30.
            strSql = @"
                    select isnull( sum(IN_A.数量),0) - sum(isnull(OUT_A.数量, 0)) 
                    from

                    (select sum(入库记录.数量)  数量 , '1' as BZ
                    from 入库票,入库记录 where 入库记录.所属票ID=入库票.入库票ID {入库仓库条件}
                      and 入库票.票状态=1 and 入库记录.商品ID={商品ID} )  IN_A
                    FULL OUTER JOIN (select sum(出库记录.数量)  数量 , '1' as BZ
                    from 出库票,出库记录 where 出库记录.所属票ID=出库票.出库票ID {出库仓库条件}
                      and 出库票.票状态=1 and 出库记录.商品ID={商品ID} )  OUT_A ON IN_A.BZ = OUT_A.BZ ";

            // The goods ID goes through ToIdLiteral. Both warehouse conditions are pasted right
            // after the ticket-record join, so each must be empty or start with and.
            strSql = strSql.Replace("{商品ID}", ToIdLiteral(str_商品id));
            strSql = strSql.Replace("{入库仓库条件}", Cond_in仓库);
            strSql = strSql.Replace("{出库仓库条件}", Cond_out仓库);

            return dbFunction.GetDecimalValue(strSql);
        }

        /// <summary>
        /// 查询表中有多少符合条件的数据
        /// </summary>
        /// <param name="strCond">条件,不含where关键字</param>
        /// <returns></returns>
        public  int select_count(string strCond)
        {
            string strSql;

            // strCond must be a complete, non-empty predicate because it follows where directly;
            // the count is returned under the alias CCount.
            strSql = "select count(*) CCount from 入库票 where " + strCond;

            return dbFunction.GetIntValue(strSql);
        }


        /// <summary>
        /// 查询入库票之间欠款金额不对的情况
        /// </summary>
        /// <returns></returns>
        public  int Select_票金额错误()
        {
            // 金额有错误的入库票   
            string str_sql = @"select * from [入库票] a inner join 
            (select b.票ID,round((b.付款金额-b.入库金额),2) as 误差 from                        
                (select a.入库票ID 票ID,round(a.金额,2) as 入库金额,round(ifnull((select sum(d.金额) from 入库记录 d where d.所属票ID = a.入库票ID),0),2) as 付款金额 from 入库票 a where 1=1 {过滤条件}
 group by a.入库票ID,a.金额) as b 
            where round((b.付款金额-b.入库金额),2)!=0 ) c
            on a.入库票ID=c.票ID ";
            // For each ticket, the rounded sum of its 入库记录 amounts is compared with its rounded
            // 金额, and tickets whose difference rounded to two places is non-zero are joined back
            // to [入库票]. The filter fragment follows 1=1 and must start with and.
            str_sql = str_sql.Replace("{过滤条件}", Biz_Common.get_采购入库过滤条件());
            return dbFunction.GetIntValue(str_sql);

        }

        /// <summary>
        /// 查询 有金额为0的采购票
        /// </summary>
        /// <returns></returns>
        public  int Select_空票_采购票()
        {
            //有药品无金额的票
            string str_sql = @"SELECT [入库票].入库票ID
 FROM ([入库票] with(nolock) right join [入库记录] with(nolock) on [入库票].[入库票ID]=[入库记录].[所属票ID])
GROUP BY [入库票].[入库票ID]                 
HAVING (((Sum([入库记录].[金额]))=0))
";
            // The right join starts from 入库记录, so detail lines are grouped under their ticket ID,
            // and only tickets whose lines sum to exactly 0 in 金额 are selected.
            return dbFunction.GetIntValue(str_sql);
        }
        /// <summary>
        /// 查询 有金额为0的采购票 - 新商品入库草稿
        /// </summary>
        /// <returns></returns>
        public  int Select_空票_采购票_新商品入库草稿()
        {
            //有药品无金额的票
            string str_sql = @"SELECT [入库票].入库票ID
 FROM ([入库票] with(nolock) right join [入库记录] with(nolock) on [入库票].[入库票ID]=[入库记录].[所属票ID])
WHERE 入库票.新商品标志=1 
 GROUP BY [入库票].[入库票ID]
HAVING (((Sum([入库记录].[金额]))=0))";
            // Same as Select_空票_采购票, but limited to tickets with 新商品标志=1, applied before grouping.
            return dbFunction.GetIntValue(str_sql);
        }

        /// <summary>
        /// 查询 指定商品ID的供应商信息
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <returns></returns>
        public  DataSet Select_商品供应商信息(string str_商品ID)
        {
            // distinct collapses repeated purchases from one supplier into a single row per 供应商ID;
            // names come from the 供应商 table matched on 电子编码.
            string str_sql = @" select distinct 入库票.供应商ID,供应商.名称 
            from 入库票,入库记录,供应商  where 入库票.入库票ID = 入库记录.所属票ID
            and 入库票.供应商ID = 供应商.电子编码 and 入库记录.商品ID = {商品ID}";
            // A non-numeric goods ID becomes NULL through ToIdLiteral and the query returns no
            // rows.
            str_sql = str_sql.Replace("{商品ID}", ToIdLiteral(str_商品ID));

            return dbFunction.GetDataSet(str_sql);
        }
        /// <summary>
        ///查询重复打印的
        /// </summary>
        /// <param name="cond">条件</param>
        public  DataSet Select_重复打印(string cond)
        {
            string strSql;

            // The supplier is outer-joined (*=), so tickets without a matching 企业单位 row still
            // appear with a null 名称. cond is concatenated straight after the last predicate, so it
            // must start with and or with a further clause such as order by.
            strSql = @"select 企业单位.名称,商品.编码,商品.名称 商品名称,商品.规格,商品.产地, 入库记录.*
                from 商品,企业单位,辅助信息,入库票,入库记录 where 
                入库票.供应商ID *= 企业单位.电子编码 and 商品.商品ID = 入库记录.商品ID 
                and 商品.商品ID = 辅助信息.商品ID and  入库票.入库票ID = 入库记录.所属票ID  " + cond;

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查找未退的票之 总欠款额
        /// </summary>
        /// <param name="ids">票状态列表</param>
        public decimal Select_总欠款额(string ids)
        {
            string strSql;

            // ids is a comma list of 票状态 values placed inside in (...), e.g. "1,2" gives 票状态 in
            // (1,2); it must be non-empty for the list to parse.
            strSql = "select sum(欠款额) as 欠款额 from 入库票 where 票状态 in (" + ids + ")  ";

            return dbFunction.GetDecimalValue(strSql);
        }

        /// <summary>
        /// 查询入库票表;可指定top
        /// 注意：查询结果应将一行记录转成一个对象
        /// </summary>
        /// <param name="cond">Where后面的条件;
        /// </param>
        /// <returns></returns>
        public  DataSet query_PiaoIn(string cond, int topCount = 0)
        {
            string strSql;

            strSql = "select {top} * from [入库票] where {cond}";
            strSql = strSql.Replace("{cond}", cond);

            // topCount 0 removes the placeholder entirely; any other value produces top N, e.g. 5
            // gives select top 5 * from [入库票] where ...; cond here must not contain where.
            strSql = strSql.Replace("{top}",
                 topCount == 0 ? "" : "top " + topCount);

            return dbFunction.GetDataSet(strSql); ;
        }

        /// <summary>
        /// 查询入库票表;可指定top
        /// 注意：查询结果应将一行记录转成一个对象
        /// </summary>
        /// <param name="cond">Where后面的条件,含where关键字;
        /// </param>
        /// <param name="orderType"></param>
        /// <returns></returns>
        public  DataSet query_piaoIn_app(string cond, string orderType, int topCount = 0)
        {
            string strSql;

            // Unlike query_PiaoIn, cond must carry its own where keyword and orderType a full
            // clause such as order by 日期 desc, and either may be empty. The 入库金额 column is
            // returned a second time under the name 入款额.
            strSql = "select {top} *,入库金额 入款额 from 入库票 {cond} {orderType}";
            strSql = strSql.Replace("{cond}", cond);

            strSql = strSql.Replace("{top}",
                 topCount == 0 ? "" : "top " + topCount);

            strSql = strSql.Replace("{orderType}", orderType);

            return dbFunction.GetDataSet(strSql); ;
        }

        /// <summary>
        /// 功  能:根据[入库票ID]查询记录
        /// 参  数:表里的[入库票ID]
        /// 返回值: 返回表里键为参数[入库票ID]的记录 
        /// </summary>
        public  DataSet SelectByPiaoID(string str_入库票ID)
        {
            string strSql;
            string str_before;
            // For Access databases the {hint} placeholder becomes empty; otherwise the
            // comment-style hint text is placed right after select.
            if (Frame.global_Set.isAccessDatabase)
            {
                str_before = "";
            }
            else
            {
                str_before = " /*+ use_hash(a,b)*/ ";
            }

            // Both operator joins use *=, so a ticket whose 操作员 or 采购员 has no operator row is
            // still returned with a null name. The ticket ID passes through ToIdLiteral.
            strSql = @"select {hint}a.*,op1.姓名 操作员姓名,op2.姓名 采购员姓名 from [入库票] a,operator op1,operator op2 where a.操作员 *= op1.[电子编码]  and a.采购员 *= op2.[电子编码]  and [入库票ID]=" + ToIdLiteral(str_入库票ID);
            strSql = strSql.Replace("{hint}", str_before);

            return dbFunction.GetDataSet(strSql);
        }


        /// <summary>
        /// 查询入库票表入库票信息;特殊业务特殊处理
        /// </summary>
        /// <param name="cond">不含where关键字</param>
        /// <returns></returns>
        public  DataSet SelectInfoByCond(string cond)
        {
            // cond follows where directly and must be a complete, non-empty predicate.
            String strSql = "select *  from [入库票] where " + cond;
            return dbFunction.GetDataSet(strSql);
        }


         #endregion
    }
    
}
