/*
 * Reads and writes the 供应商资料 supplier table, plus purchase ranking and payable reports drawn from
 * 如意购订单 orders. Every method builds a SQL string and passes it to dbFunction, which runs it and
 * returns a DataSet or a bool. The GetSQL_ methods build the same text as their executing
 * counterparts but only return it. Caller-supplied condition strings are pasted into the SQL as
 * they are. Insert, Update and the GetSQL_ builders each copy the same 21 o_Supplier properties
 * into a SqlBuilder, so a new column has to be added in all five of them.
 */
using System;
using Frame;
using Frame.Database;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 功能定义：供应商资料表 db_Supplier
    /// </summary>
    public partial class db_Supplier:base_db
    {
		#region 自定义代码
					/// <summary>
            /// 更新默认值
            /// </summary>
            /// <returns></returns>
            public bool UpdateDefaultValueForTable()
            {
                // Runs over every row: a stopped supplier (已停用=1) always loses its default flag,
                // and any other row keeps its 默认供应商 value.
                string sql = "Update 供应商资料 set 默认供应商=(case  when 已停用=1 then 0 else 默认供应商 end)";
                return dbFunction.ExecuteSQL(sql);
            }


                        /// <summary>
            /// 查询统计 采购 供应商排行
            /// </summary>
            /// <param name="cond">where条件</param>
            /// <returns>DataSet</returns>
            public DataSet Select_采购排行(string cond)
            {
                
                // Ranks suppliers by order count, with prepayment, order amount and discounted
                // amount summed from the orders that pass cond.
                string sql=null;
                
                // The actual amount is 订单额*(1-折扣), so an order of 1000 with 折扣 0.1 adds 900.
                // DISTINCT folds the repeated rows made by the join to 如意购订单体 and 商品, so each
                // order's amounts are counted once rather than once per line item. T100 counts
                // every order of the supplier, so cond changes the sums but never 订单次数.
                sql = "SELECT "
                  + "供应商资料.名称,供应商资料.联系人,供应商资料.联系电话,SUM(如意购订单.本次预付款) AS 本次预付款,SUM(如意购订单.订单额) AS 订单额,SUM(如意购订单.订单额*(1-如意购订单.折扣)) as 实际订单金额,T100.订单次数  "
                  + " FROM "
                  + "(SELECT DISTINCT  "
                  + "如意购订单.订货,如意购订单.供应商,如意购订单.本次预付款,如意购订单.订单额,如意购订单.折扣,如意购订单.订货日期 "
                  + "FROM 如意购订单 "
                  + " LEFT OUTER JOIN 如意购订单体  ON 如意购订单.订货 = 如意购订单体.订货 INNER JOIN 商品  ON 如意购订单体.商品ID = 商品.商品ID "
                  + " {cond}"
                  + " ) 如意购订单 "
                  + "INNER JOIN 供应商资料 ON (如意购订单.供应商 = 供应商资料.供应商ID)"
                  + " INNER JOIN"
                  + " (select COUNT(订货) as 订单次数,供应商  FROM 如意购订单  GROUP BY 供应商) AS T100 ON 供应商资料.供应商ID = T100.供应商 "
                  + " GROUP BY 供应商资料.供应商ID,供应商资料.名称,供应商资料.联系人,供应商资料.联系电话,T100.订单次数  order by 订单次数 desc ";
                // cond goes into the inner subquery right after the joins, so it must bring its
                // own WHERE keyword, or be empty to take all orders. It may filter on 商品 or 如意购订单体
                // columns.
                sql = sql.Replace("{cond}", cond);

                DataSet ds = dbFunction.GetDataSet(sql);
                // A null DataSet from dbFunction is passed on as null. Otherwise the code expects
                // the result to have at least one table.
                if (ds == null)
                    return null;
                // Sorts the rows again in memory and copies them into a new DataSet that holds
                // only that sorted table.
                DataView dv = new DataView(ds.Tables[0]);
                dv.Sort = "订单次数 DESC";
                DataSet ds1=new DataSet();
                ds1.Tables.Add(dv.ToTable());
                return ds1;
                
            }
		#endregion
		#region 主要方法
        /// <summary>
        /// 查询数据库：供应商分类
        /// </summary>
		/// <returns>DataSet</returns>
        public DataSet Select_供应商分类()
        { 
                string sql = "select 供应商分类 from 供应商资料 group by 供应商分类";
                return dbFunction.GetDataSet(sql);  
        
        }


		 /// <summary>
        /// 查询数据库：供应商
        /// </summary>
        /// <param name="cond">条件</param>
        /// <param name="int_top">前几个，0是全部</param>
		/// <returns>DataSet</returns>
        public DataSet Select_供应商(string cond,int int_top)
        { 
        
                // Builds a supplier list with an optional row limit. cond is appended after the
                // FROM clause.
                string sql = "";
                //int_top为0是全部
                sql = @"select {top} ";
            sql += @"  
 1供应商ID, 2供应商, 3供应商资料.名称, 4期初应付额 + 期初欠款额 AS 期初应付欠款合计, 5期初已付额+期初优惠额 AS 期初已付优惠合计 , 6联系人, 7联系电话, 8地址, 供应商资料.账号, 、15供应商分类, 供应商资料.税号  , 供应商资料.期初欠款额, 18供应商备注 , 19预付款, 20期初预付额, 21供应商资料.拼音码, 22期初优惠额, 23期初已付额, 24期初应付额  
 ,If(dPayableTotal <= 0, 0, dPayableTotal) AS 应付订货总额, If(dIStockPayable <= 0, 0, dIStockPayable) AS 应付入库总额 
, 1 AS 数量
,采购.记录禁撤差异 AS 库存差异
, 1 AS 资产数量
, 1 AS 服务收款数量
, 1 AS 无形资产数量
 ,采购.总成本 AS 成本金额, 采购.总金额 AS 进货额  
 FROM [修理部() C1].dbo.供应商资料
   " + cond;
                // The {top} placeholder becomes a blank when int_top is 0 (all rows), or for
                // example " top 20" when int_top is 20.
                sql = sql.Replace("{top}", int_top == 0 ? " " : " top " + int_top.ToString());
                // The check is case-sensitive and appends to the very end of the text. It
                // therefore only works when cond ends with its ORDER BY list, which then gets
                // 供应商ID as the last sort key.
                if (sql.Contains("ORDER BY"))
                    sql += ",供应商ID";
                return dbFunction.GetDataSet(sql);       
        }  

        /// <summary>
        /// 修改数据库：供应商（按条件赋值）
        /// </summary>
        /// <param name="cond_修改赋值">修改赋值语句</param>
        /// <param name="str_供应商ID">供应商ID</param>
		/// <returns>成功返回true</returns>
        public bool Update_供应商(string cond_修改赋值, string str_供应商ID)
        {
                // The assignment text and the ID go in unquoted, so cond_修改赋值 must be valid SET
                // syntax such as "名称='x',地址='y'", and str_供应商ID must be a bare numeric value.
                string sql = "UPDATE 供应商资料 SET " + cond_修改赋值 + " WHERE 供应商ID = " + str_供应商ID;
                return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 查询数据库：供应商资料
        /// </summary>
        /// <param name="cond">条件</param>
        /// <param name="topCount">前几个，0是全部</param>
		/// <returns>DataSet</returns>
        public DataSet Select_供应商资料(string cond, int topCount = 0)
        {
                // "WHERE 1=1" lets cond start with " AND ..." or stay empty to return every row. A
                // topCount of 0 removes the TOP clause.
                string sql = "select {TOP} * from 供应商资料 (nolock) WHERE 1=1 " + cond;
                sql = sql.Replace("{TOP}", topCount == 0 ? "" : " top " + topCount);
                return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询统计：应付统计查询
        /// </summary>
        /// <param name="str_开始时间">开始时间</param>
        /// <param name="str_结束时间">结束时间</param>
		/// <returns>DataSet</returns>
        public DataSet Query_应付统计查询(string str_开始时间, string str_结束时间)
        {
                // For each supplier, 应付额 = 期初应付额 + 订单额 - 已付款; for example 500 + 2000 - 800 = 1700.
                // The LEFT JOIN with ISNULL keeps suppliers that have no orders in the range and
                // shows 0 for them. Both date bounds are inclusive.
                string sql = "SELECT 供应商资料.供应商ID,供应商资料.名称,供应商资料.联系人,供应商资料.联系电话,供应商资料.期初应付额"
                    + ",ISNULL(T1.订单额,0) AS 订单额,ISNULL(T1.已付款,0) AS 已付款"
                    + ",供应商资料.期初应付额+ISNULL(T1.订单额,0)-ISNULL(T1.已付款,0) AS 应付额 "
                    + " FROM 供应商资料 LEFT OUTER JOIN "
                    + " (SELECT 供应商,SUM(订单额) AS 订单额,SUM(本次预付款) AS 已付款 FROM 如意购订单 "
                    + " WHERE 订货日期>='{开始时间}' AND 订货日期<='{结束时间}' {过滤条件} GROUP BY 供应商) AS T1 "
                    + " ON 供应商资料.供应商ID=T1.供应商 ";
                // Single quotes are doubled so the date text stays inside its SQL literal. A null
                // date becomes an empty string.
                sql = sql.Replace("{结束时间}", (str_结束时间 ?? "").Replace("'", "''"));
                sql = sql.Replace("{开始时间}", (str_开始时间 ?? "").Replace("'", "''"));
                // The filter text lands right after the date conditions and before GROUP BY, so it
                // has to continue that WHERE clause.
                sql = sql.Replace("{过滤条件}", Biz_Common.get_采购入库过滤条件());
                return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询数据库：供应商金额合计
        /// </summary>
        /// <param name="cond">条件</param>
		/// <returns>DataSet</returns>
        public DataSet SelectSum_供应商金额(string cond)
        {
                // Sums the opening and current amount columns over the suppliers that match cond
                // and returns a single row. "WHERE 1=1" lets cond begin with AND.
                string sql = "select SUM(期初应付额) AS 期初应付额,SUM(期初已付额) AS 期初已付额,SUM(期初欠款额) AS 期初欠款额,SUM(期初优惠额) AS 期初优惠额,SUM(应付额) AS 应付额,SUM(预付款) AS 预付款,SUM(期初预付额) AS 期初预付额 from 供应商资料 (nolock) WHERE 1=1 " + cond;
                return dbFunction.GetDataSet(sql);
        }
		
		  /// <summary>
        /// 添加数据库：供应商
        /// </summary>
        /// <param name="obj1">数据实体</param>
		/// <returns>成功返回true</returns>
        public bool Insert(o_Supplier obj1)
        {
            // 供应商ID is not among the fields set here.
            SqlBuilder sb = new SqlBuilder();
                 sb.SetTableName("供应商资料");
			sb.AddField("供应商分类",obj1.供应商分类);
			sb.AddField("拼音码",obj1.拼音码);
			sb.AddField("名称",obj1.名称);
			sb.AddField("地址",obj1.地址);
			sb.AddField("联系人",obj1.联系人);
			sb.AddField("联系电话",obj1.联系电话);
			sb.AddField("期初应付额",obj1.期初应付额);
			sb.AddField("期初已付额",obj1.期初已付额);
			sb.AddField("期初欠款额",obj1.期初欠款额);
			sb.AddField("期初优惠额",obj1.期初优惠额);
			sb.AddField("应付额",obj1.应付额);
			sb.AddField("已停用",obj1.已停用);
			sb.AddField("默认供应商",obj1.默认供应商);
			sb.AddField("供应商备注",obj1.供应商备注);
			sb.AddField("账号",obj1.账号);
			sb.AddField("税号",obj1.税号);
			sb.AddField("预付款",obj1.预付款);
			sb.AddField("期初预付额",obj1.期初预付额);
			sb.AddField("默认资产分类ID",obj1.默认资产分类ID);
			sb.AddField("联系电话2",obj1.联系电话2);
			sb.AddField("采购折扣",obj1.采购折扣);
                 return dbFunction.ExecuteSQL(sb.GetSql_Insert());     
        }
        
        /// <summary>
        /// 添加数据库：供应商（带出自动赋值）
        /// </summary>
        /// <param name="obj1">数据实体</param>
        /// <param name="autoID">自动赋值前的值。进行转值后他中就保存了数据库插入时，自动产生的ID。</param>
		/// <returns>成功返回true</returns>
        public bool Insert(o_Supplier obj1,ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("供应商资料");
			sb.AddField("供应商分类",obj1.供应商分类);
			sb.AddField("拼音码",obj1.拼音码);
			sb.AddField("名称",obj1.名称);
			sb.AddField("地址",obj1.地址);
			sb.AddField("联系人",obj1.联系人);
			sb.AddField("联系电话",obj1.联系电话);
			sb.AddField("期初应付额",obj1.期初应付额);
			sb.AddField("期初已付额",obj1.期初已付额);
			sb.AddField("期初欠款额",obj1.期初欠款额);
			sb.AddField("期初优惠额",obj1.期初优惠额);
			sb.AddField("应付额",obj1.应付额);
			sb.AddField("已停用",obj1.已停用);
			sb.AddField("默认供应商",obj1.默认供应商);
			sb.AddField("供应商备注",obj1.供应商备注);
			sb.AddField("账号",obj1.账号);
			sb.AddField("税号",obj1.税号);
			sb.AddField("预付款",obj1.预付款);
			sb.AddField("期初预付额",obj1.期初预付额);
			sb.AddField("默认资产分类ID",obj1.默认资产分类ID);
			sb.AddField("联系电话2",obj1.联系电话2);
			sb.AddField("采购折扣",obj1.采购折扣);
            string sql = sb.GetSql_Insert(); 
            // Unlike the plain Insert, this overload passes autoID by ref into
            // dbFunction.ExecuteSQL.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
       

        /// <summary>
        /// 修改数据库：供应商
        /// </summary>
        /// <param name="obj1">数据实体</param>
		/// <returns>成功返回true</returns>
        public bool Update(o_Supplier obj1)
        {
            SqlBuilder sb = new SqlBuilder();
                 sb.SetTableName("供应商资料");
			sb.AddField("供应商分类",obj1.供应商分类);
			sb.AddField("拼音码",obj1.拼音码);
			sb.AddField("名称",obj1.名称);
			sb.AddField("地址",obj1.地址);
			sb.AddField("联系人",obj1.联系人);
			sb.AddField("联系电话",obj1.联系电话);
			sb.AddField("期初应付额",obj1.期初应付额);
			sb.AddField("期初已付额",obj1.期初已付额);
			sb.AddField("期初欠款额",obj1.期初欠款额);
			sb.AddField("期初优惠额",obj1.期初优惠额);
			sb.AddField("应付额",obj1.应付额);
			sb.AddField("已停用",obj1.已停用);
			sb.AddField("默认供应商",obj1.默认供应商);
			sb.AddField("供应商备注",obj1.供应商备注);
			sb.AddField("账号",obj1.账号);
			sb.AddField("税号",obj1.税号);
			sb.AddField("预付款",obj1.预付款);
			sb.AddField("期初预付额",obj1.期初预付额);
			sb.AddField("默认资产分类ID",obj1.默认资产分类ID);
			sb.AddField("联系电话2",obj1.联系电话2);
			sb.AddField("采购折扣",obj1.采购折扣);
			// Only the row whose 供应商ID equals obj1.供应商ID is targeted, and all 21 fields are
			// overwritten with obj1's values.
			sb.SetUpdateWhere("供应商ID",obj1.供应商ID);
                 return dbFunction.ExecuteSQL(sb.GetSql_Update());     
        }
        
        /// <summary>
        /// 添加数据库：供应商
        /// </summary>
        /// <param name="obj1">数据实体</param>
		/// <returns>返回SQL语句</returns>
        public string GetSQL_Insert(o_Supplier obj1)
        {
            SqlBuilder sb = new SqlBuilder();
                 sb.SetTableName("供应商资料");
			sb.AddField("供应商分类",obj1.供应商分类);
			sb.AddField("拼音码",obj1.拼音码);
			sb.AddField("名称",obj1.名称);
			sb.AddField("地址",obj1.地址);
			sb.AddField("联系人",obj1.联系人);
			sb.AddField("联系电话",obj1.联系电话);
			sb.AddField("期初应付额",obj1.期初应付额);
			sb.AddField("期初已付额",obj1.期初已付额);
			sb.AddField("期初欠款额",obj1.期初欠款额);
			sb.AddField("期初优惠额",obj1.期初优惠额);
			sb.AddField("应付额",obj1.应付额);
			sb.AddField("已停用",obj1.已停用);
			sb.AddField("默认供应商",obj1.默认供应商);
			sb.AddField("供应商备注",obj1.供应商备注);
			sb.AddField("账号",obj1.账号);
			sb.AddField("税号",obj1.税号);
			sb.AddField("预付款",obj1.预付款);
			sb.AddField("期初预付额",obj1.期初预付额);
			sb.AddField("默认资产分类ID",obj1.默认资产分类ID);
			sb.AddField("联系电话2",obj1.联系电话2);
			sb.AddField("采购折扣",obj1.采购折扣);
                 // Returns the INSERT text without running it.
                 return sb.GetSql_Insert();     
        }
        
        /// <summary>
        /// 修改数据库：供应商
        /// </summary>
        /// <param name="obj1">数据实体</param>
		/// <returns>返回SQL语句</returns>
        public string GetSQL_Update(o_Supplier obj1)
        {
            SqlBuilder sb = new SqlBuilder();
                 sb.SetTableName("供应商资料");
			sb.AddField("供应商分类",obj1.供应商分类);
			sb.AddField("拼音码",obj1.拼音码);
			sb.AddField("名称",obj1.名称);
			sb.AddField("地址",obj1.地址);
			sb.AddField("联系人",obj1.联系人);
			sb.AddField("联系电话",obj1.联系电话);
			sb.AddField("期初应付额",obj1.期初应付额);
			sb.AddField("期初已付额",obj1.期初已付额);
			sb.AddField("期初欠款额",obj1.期初欠款额);
			sb.AddField("期初优惠额",obj1.期初优惠额);
			sb.AddField("应付额",obj1.应付额);
			sb.AddField("已停用",obj1.已停用);
			sb.AddField("默认供应商",obj1.默认供应商);
			sb.AddField("供应商备注",obj1.供应商备注);
			sb.AddField("账号",obj1.账号);
			sb.AddField("税号",obj1.税号);
			sb.AddField("预付款",obj1.预付款);
			sb.AddField("期初预付额",obj1.期初预付额);
			sb.AddField("默认资产分类ID",obj1.默认资产分类ID);
			sb.AddField("联系电话2",obj1.联系电话2);
			sb.AddField("采购折扣",obj1.采购折扣);
			sb.SetUpdateWhere("供应商ID",obj1.供应商ID);
                 // Returns the same UPDATE text that Update(o_Supplier) would run, without running
                 // it.
                 return sb.GetSql_Update();     
        }

        /// <summary>
		/// 修改数据库：供应商
        /// </summary>
        /// <param name="obj1">数据实体</param>
		/// <param name="fieldList">要更新的字段列表，写法“字段名1,字段名2,字段名3...”</param>
		/// <returns>成功返回true</returns>
        public bool Update(o_Supplier obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("供应商资料");
 
			// Names are split on commas and trimmed, so "名称, 联系电话" updates exactly those two
			// columns. Each value is read from obj1 by property name.
			string[] strAry = fieldList.Split(',');
			for (int i = 0; i < strAry.Length; i++)
			{
				string fieldName = strAry[i].Trim();
				object obj2 = CommonX.ReturnPropertyResult(obj1,fieldName);
				// If AddField rejects a field, the method returns false before any SQL has been
				// built or run.
				if(sb.AddField(fieldName,obj2) == false)
				{
					return false;
				}
			}
			sb.SetUpdateWhere("供应商ID",obj1.供应商ID);
            string sql = sb.GetSql_Update(); 
            return dbFunction.ExecuteSQL(sql);    
        }

        
        /// <summary>
        /// 删除数据库数据：供应商
        /// </summary>
		/// <param name="str_供应商ID">供应商ID</param>
		/// <returns>成功返回true</returns>
        public bool Delete(string str_供应商ID)
        {
			string sql = "DELETE ";
			sql += "FROM 供应商资料 ";
			sql += " WHERE 1=1 ";
				// The ID is appended unquoted, so it must be a bare number. Only the matching row
				// is deleted.
				sql += " AND 供应商ID = " + str_供应商ID;
			return dbFunction.ExecuteSQL(sql);  
        }
        
        /// <summary>
        /// 删除数据库数据：供应商
        /// </summary>
		/// <param name="str_供应商ID">供应商ID</param>
		/// <returns>返回SQL语句</returns>
        public string GetSQL_Delete(string str_供应商ID)
        {
			string sql = "DELETE ";
			sql += "FROM 供应商资料 ";
			sql += " WHERE 1=1 ";
				// Builds the same DELETE text as Delete but does not run it.
				sql += " AND 供应商ID = " + str_供应商ID;
			return sql;
        }
        /// <summary>
        /// 查询数据库：供应商 SelectAll方法
        /// </summary>
		/// <returns>DataSet</returns>
        public DataSet SelectAll()
        { 
                string sql = "select * ";
                sql += "from 供应商资料 ";
                // The (nolock) hint reads the table without waiting on row locks, so the rows may
                // include uncommitted changes.
                sql += "(nolock)";
                return dbFunction.GetDataSet(sql);  
        }
        /// <summary>
        /// 查询数据库：供应商 SelectByID方法
        /// </summary>
        /// <param name="str_供应商ID">供应商ID</param>
		/// <returns>DataSet</returns>
        public DataSet SelectByID(string str_供应商ID)
        { 
                string sql = "select * from 供应商资料 (nolock) ";
                sql += " WHERE 1=1 ";
                // The ID is concatenated unquoted, as in Delete.
                sql += " AND 供应商ID = " + str_供应商ID;
                return dbFunction.GetDataSet(sql);  
        }
        
        /// <summary>
        /// 查询数据库：供应商 SelectByCond方法
        /// </summary>
        /// <param name="cond">条件</param>
		/// <returns>DataSet</returns>
        public DataSet SelectByCond(string cond)
        { 
                string sql = "select * from 供应商资料 (nolock) ";
                // Here cond is the whole predicate without the WHERE keyword, for example "已停用=0".
                // This differs from Select_供应商资料, which expects a leading AND.
                sql += " WHERE " + cond;
                return dbFunction.GetDataSet(sql);  
        }
		#endregion
    }
}
