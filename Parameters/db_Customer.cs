/*
 * Builds SQL for the Customer（顾客资料表） table and its related sale tables, and runs it through
 * dbFunction as updates, inserts, deletes or DataSet queries. Writes go either through SqlBuilder,
 * which gets one AddField call per column and is then rendered with GetSql_Insert or
 * GetSql_Update, or through strings built by hand with {placeholder} tokens filled by
 * string.Replace. Each GetSQL_* method returns the same text that the matching Insert, Update or
 * Delete would run, so a caller can batch it instead of running it. Methods that take one customer
 * ID check it with int.TryParse, and the batch methods check ID lists with a regex. When a check
 * fails they return false, null or an empty string before any SQL is built.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Frame;
using Frame.Database;
using System.Data.SqlClient;
using System.Data;

namespace Parameters
{
/// <summary>
/// 表：Customer（顾客资料表） 的数据库访问对象基类
/// </summary>
   public partial class db_Customer : base_db
    {
       /// <summary>
	   /// 通过对象，插入数据库
	   /// </summary>
	   /// <param name="obj1">Customer对象</param>
	   /// <returns>操作结果</returns>
        public bool Insert(o_Customer obj1)
        {
              // The same column list appears in Insert, GetSQL_Insert, Insert with autoID, Update
              // and GetSQL_Update. A column added to o_Customer must be added to all five, or they
              // will write different columns. 顾客ID is left out of the list; it serves only as the
              // row key in Update and Delete.
              SqlBuilder sb = new SqlBuilder();
              sb.SetTableName("Customer（顾客资料表）");
			 sb.AddField("顾客名称",obj1.顾客名称);
				sb.AddField("拼音码",obj1.拼音码);
				sb.AddField("条码",obj1.条码);
				sb.AddField("证件号码",obj1.证件号码);
				sb.AddField("顾客类型ID",obj1.顾客类型ID);
				sb.AddField("所属区域",obj1.所属区域);
				sb.AddField("开户日期",obj1.开户日期);
				sb.AddField("联系电话",obj1.联系电话);
				sb.AddField("顾客地址",obj1.顾客地址);
				sb.AddField("积分",obj1.积分);
				sb.AddField("期初应收额",obj1.期初应收额);
				sb.AddField("期初已收额",obj1.期初已收额);
				sb.AddField("期初欠款额",obj1.期初欠款额);
				sb.AddField("期初优惠额",obj1.期初优惠额);
				sb.AddField("应收额",obj1.应收额);
				sb.AddField("储值金额",obj1.储值金额);
				sb.AddField("上次积分兑现",obj1.上次积分兑现);
				sb.AddField("上次兑现内容",obj1.上次兑现内容);
				sb.AddField("是否允许欠款",obj1.是否允许欠款);
				sb.AddField("是否正式会员",obj1.是否正式会员);
				sb.AddField("是否默认顾客",obj1.是否默认顾客);
				sb.AddField("已停用",obj1.已停用);
				sb.AddField("顾客备注",obj1.顾客备注);
				sb.AddField("预收款",obj1.预收款);
				sb.AddField("期初预收额",obj1.期初预收额);
				sb.AddField("分类编号",obj1.分类编号);
				sb.AddField("生日",obj1.生日);
				sb.AddField("选定价格",obj1.选定价格);
				sb.AddField("默认资产分类ID",obj1.默认资产分类ID);
				sb.AddField("默认业务员ID",obj1.默认业务员ID);
				sb.AddField("传真号",obj1.传真号);
				sb.AddField("Email",obj1.Email);
				sb.AddField("QQ",obj1.QQ);
				sb.AddField("联系方式2",obj1.联系方式2);
				sb.AddField("联系人",obj1.联系人);
				sb.AddField("欠款限额",obj1.欠款限额);
				sb.AddField("累计积分",obj1.累计积分);
				sb.AddField("累计消费金额",obj1.累计消费金额);

			// AddField results are not checked here, so every column is passed on. The bool
			// returned is the one from dbFunction.ExecuteSQL.
			return dbFunction.ExecuteSQL(sb.GetSql_Insert());
        }
      	/// <summary>
		/// 通过sql语句生成插入
		/// </summary>
		/// <param name="obj1">Customer对象</param>
		/// <returns>sql语句</returns>
        public string GetSQL_Insert(o_Customer obj1)
        {
              // Builds exactly the insert that Insert(o_Customer) would run, but only returns the
              // text, so nothing reaches the database.
              SqlBuilder sb = new SqlBuilder();
              sb.SetTableName("Customer（顾客资料表）");
			 sb.AddField("顾客名称",obj1.顾客名称);
				sb.AddField("拼音码",obj1.拼音码);
				sb.AddField("条码",obj1.条码);
				sb.AddField("证件号码",obj1.证件号码);
				sb.AddField("顾客类型ID",obj1.顾客类型ID);
				sb.AddField("所属区域",obj1.所属区域);
				sb.AddField("开户日期",obj1.开户日期);
				sb.AddField("联系电话",obj1.联系电话);
				sb.AddField("顾客地址",obj1.顾客地址);
				sb.AddField("积分",obj1.积分);
				sb.AddField("期初应收额",obj1.期初应收额);
				sb.AddField("期初已收额",obj1.期初已收额);
				sb.AddField("期初欠款额",obj1.期初欠款额);
				sb.AddField("期初优惠额",obj1.期初优惠额);
				sb.AddField("应收额",obj1.应收额);
				sb.AddField("储值金额",obj1.储值金额);
				sb.AddField("上次积分兑现",obj1.上次积分兑现);
				sb.AddField("上次兑现内容",obj1.上次兑现内容);
				sb.AddField("是否允许欠款",obj1.是否允许欠款);
				sb.AddField("是否正式会员",obj1.是否正式会员);
				sb.AddField("是否默认顾客",obj1.是否默认顾客);
				sb.AddField("已停用",obj1.已停用);
				sb.AddField("顾客备注",obj1.顾客备注);
				sb.AddField("预收款",obj1.预收款);
				sb.AddField("期初预收额",obj1.期初预收额);
				sb.AddField("分类编号",obj1.分类编号);
				sb.AddField("生日",obj1.生日);
				sb.AddField("选定价格",obj1.选定价格);
				sb.AddField("默认资产分类ID",obj1.默认资产分类ID);
				sb.AddField("默认业务员ID",obj1.默认业务员ID);
				sb.AddField("传真号",obj1.传真号);
				sb.AddField("Email",obj1.Email);
				sb.AddField("QQ",obj1.QQ);
				sb.AddField("联系方式2",obj1.联系方式2);
				sb.AddField("联系人",obj1.联系人);
				sb.AddField("欠款限额",obj1.欠款限额);
				sb.AddField("累计积分",obj1.累计积分);
				sb.AddField("累计消费金额",obj1.累计消费金额);

			return sb.GetSql_Insert();
        }

      	/// <summary>
	    /// 通过对象，插入数据库，并返回自增ID
	    /// </summary>
	    /// <param name="obj1">Customer对象</param>
        /// <param name="autoID">自增ID</param>
	    /// <returns>操作结果</returns>
        public bool Insert(o_Customer obj1, ref int autoID)
        {
              // Same columns as Insert(o_Customer); the only difference is the ExecuteSQL overload
              // used at the end.
              SqlBuilder sb = new SqlBuilder();
              sb.SetTableName("Customer（顾客资料表）");
			 sb.AddField("顾客名称",obj1.顾客名称);
				sb.AddField("拼音码",obj1.拼音码);
				sb.AddField("条码",obj1.条码);
				sb.AddField("证件号码",obj1.证件号码);
				sb.AddField("顾客类型ID",obj1.顾客类型ID);
				sb.AddField("所属区域",obj1.所属区域);
				sb.AddField("开户日期",obj1.开户日期);
				sb.AddField("联系电话",obj1.联系电话);
				sb.AddField("顾客地址",obj1.顾客地址);
				sb.AddField("积分",obj1.积分);
				sb.AddField("期初应收额",obj1.期初应收额);
				sb.AddField("期初已收额",obj1.期初已收额);
				sb.AddField("期初欠款额",obj1.期初欠款额);
				sb.AddField("期初优惠额",obj1.期初优惠额);
				sb.AddField("应收额",obj1.应收额);
				sb.AddField("储值金额",obj1.储值金额);
				sb.AddField("上次积分兑现",obj1.上次积分兑现);
				sb.AddField("上次兑现内容",obj1.上次兑现内容);
				sb.AddField("是否允许欠款",obj1.是否允许欠款);
				sb.AddField("是否正式会员",obj1.是否正式会员);
				sb.AddField("是否默认顾客",obj1.是否默认顾客);
				sb.AddField("已停用",obj1.已停用);
				sb.AddField("顾客备注",obj1.顾客备注);
				sb.AddField("预收款",obj1.预收款);
				sb.AddField("期初预收额",obj1.期初预收额);
				sb.AddField("分类编号",obj1.分类编号);
				sb.AddField("生日",obj1.生日);
				sb.AddField("选定价格",obj1.选定价格);
				sb.AddField("默认资产分类ID",obj1.默认资产分类ID);
				sb.AddField("默认业务员ID",obj1.默认业务员ID);
				sb.AddField("传真号",obj1.传真号);
				sb.AddField("Email",obj1.Email);
				sb.AddField("QQ",obj1.QQ);
				sb.AddField("联系方式2",obj1.联系方式2);
				sb.AddField("联系人",obj1.联系人);
				sb.AddField("欠款限额",obj1.欠款限额);
				sb.AddField("累计积分",obj1.累计积分);
				sb.AddField("累计消费金额",obj1.累计消费金额);

			   // autoID is passed by ref to dbFunction.ExecuteSQL and is never written by this
			   // method itself, so its value after the call depends on that overload.
			   return dbFunction.ExecuteSQL(sb.GetSql_Insert(),ref autoID);
        }

		/// <summary>
		/// 通过对象，更新指定字段内容
		/// </summary>
		/// <param name="obj1">Customer对象</param>
		/// <returns>操作结果</returns>
        public bool Update(o_Customer obj1)
        {
            // Every column is written. Any property the caller left at its default on obj1
            // overwrites the stored value, so use Update(obj1, fieldList) to change only some
            // columns.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Customer（顾客资料表）");
			 sb.AddField("顾客名称",obj1.顾客名称);
				sb.AddField("拼音码",obj1.拼音码);
				sb.AddField("条码",obj1.条码);
				sb.AddField("证件号码",obj1.证件号码);
				sb.AddField("顾客类型ID",obj1.顾客类型ID);
				sb.AddField("所属区域",obj1.所属区域);
				sb.AddField("开户日期",obj1.开户日期);
				sb.AddField("联系电话",obj1.联系电话);
				sb.AddField("顾客地址",obj1.顾客地址);
				sb.AddField("积分",obj1.积分);
				sb.AddField("期初应收额",obj1.期初应收额);
				sb.AddField("期初已收额",obj1.期初已收额);
				sb.AddField("期初欠款额",obj1.期初欠款额);
				sb.AddField("期初优惠额",obj1.期初优惠额);
				sb.AddField("应收额",obj1.应收额);
				sb.AddField("储值金额",obj1.储值金额);
				sb.AddField("上次积分兑现",obj1.上次积分兑现);
				sb.AddField("上次兑现内容",obj1.上次兑现内容);
				sb.AddField("是否允许欠款",obj1.是否允许欠款);
				sb.AddField("是否正式会员",obj1.是否正式会员);
				sb.AddField("是否默认顾客",obj1.是否默认顾客);
				sb.AddField("已停用",obj1.已停用);
				sb.AddField("顾客备注",obj1.顾客备注);
				sb.AddField("预收款",obj1.预收款);
				sb.AddField("期初预收额",obj1.期初预收额);
				sb.AddField("分类编号",obj1.分类编号);
				sb.AddField("生日",obj1.生日);
				sb.AddField("选定价格",obj1.选定价格);
				sb.AddField("默认资产分类ID",obj1.默认资产分类ID);
				sb.AddField("默认业务员ID",obj1.默认业务员ID);
				sb.AddField("传真号",obj1.传真号);
				sb.AddField("Email",obj1.Email);
				sb.AddField("QQ",obj1.QQ);
				sb.AddField("联系方式2",obj1.联系方式2);
				sb.AddField("联系人",obj1.联系人);
				sb.AddField("欠款限额",obj1.欠款限额);
				sb.AddField("累计积分",obj1.累计积分);
				sb.AddField("累计消费金额",obj1.累计消费金额);
			    // The row is chosen by obj1.顾客ID alone; if no row has that ID, no row changes.
			    sb.SetUpdateWhere("顾客ID",obj1.顾客ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

		/// <summary>
		/// 通过对象，指定列更新指定字段内容
		/// </summary>
		/// <param name="obj1">Customer对象</param>
		/// <param name="fieldList">更新字段列表，字段名以,分隔</param>
		/// <returns></returns>
        public bool Update(o_Customer obj1,string fieldList)
        {
            // fieldList is split on commas and each name is trimmed. For example, "顾客名称, 积分" gives
            // the two fields 顾客名称 and 积分, and CommonX.ReturnPropertyResult reads the value of the
            // same-named property from obj1 for each.
            SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("Customer（顾客资料表）");
		     string[] array = fieldList.Split(',');
            for (int i = 0; i < array.Length; i++)
            {
				// A false from AddField ends the method with false before any SQL runs, so one
				// rejected name blocks the whole update. A null fieldList throws on Split.
				if (!sb.AddField(array[i].Trim(), CommonX.ReturnPropertyResult(obj1, array[i].Trim())))
                    return false;
            }
            // Unlike the fixed-list Update, only the named columns appear in the set part; the row
            // is still chosen by obj1.顾客ID.
            sb.SetUpdateWhere("顾客ID",obj1.顾客ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

      	/// <summary>
		/// 通过对象，生成更新语句
		/// </summary>
		/// <param name="obj1">Customer对象</param>
		/// <returns>sql语句</returns>
        public string GetSQL_Update(o_Customer obj1)
        {
            // Same column list and key as Update(o_Customer), returned as text without running it.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Customer（顾客资料表）");
			 sb.AddField("顾客名称",obj1.顾客名称);
				sb.AddField("拼音码",obj1.拼音码);
				sb.AddField("条码",obj1.条码);
				sb.AddField("证件号码",obj1.证件号码);
				sb.AddField("顾客类型ID",obj1.顾客类型ID);
				sb.AddField("所属区域",obj1.所属区域);
				sb.AddField("开户日期",obj1.开户日期);
				sb.AddField("联系电话",obj1.联系电话);
				sb.AddField("顾客地址",obj1.顾客地址);
				sb.AddField("积分",obj1.积分);
				sb.AddField("期初应收额",obj1.期初应收额);
				sb.AddField("期初已收额",obj1.期初已收额);
				sb.AddField("期初欠款额",obj1.期初欠款额);
				sb.AddField("期初优惠额",obj1.期初优惠额);
				sb.AddField("应收额",obj1.应收额);
				sb.AddField("储值金额",obj1.储值金额);
				sb.AddField("上次积分兑现",obj1.上次积分兑现);
				sb.AddField("上次兑现内容",obj1.上次兑现内容);
				sb.AddField("是否允许欠款",obj1.是否允许欠款);
				sb.AddField("是否正式会员",obj1.是否正式会员);
				sb.AddField("是否默认顾客",obj1.是否默认顾客);
				sb.AddField("已停用",obj1.已停用);
				sb.AddField("顾客备注",obj1.顾客备注);
				sb.AddField("预收款",obj1.预收款);
				sb.AddField("期初预收额",obj1.期初预收额);
				sb.AddField("分类编号",obj1.分类编号);
				sb.AddField("生日",obj1.生日);
				sb.AddField("选定价格",obj1.选定价格);
				sb.AddField("默认资产分类ID",obj1.默认资产分类ID);
				sb.AddField("默认业务员ID",obj1.默认业务员ID);
				sb.AddField("传真号",obj1.传真号);
				sb.AddField("Email",obj1.Email);
				sb.AddField("QQ",obj1.QQ);
				sb.AddField("联系方式2",obj1.联系方式2);
				sb.AddField("联系人",obj1.联系人);
				sb.AddField("欠款限额",obj1.欠款限额);
				sb.AddField("累计积分",obj1.累计积分);
				sb.AddField("累计消费金额",obj1.累计消费金额);
			    sb.SetUpdateWhere("顾客ID",obj1.顾客ID);
            return sb.GetSql_Update();
        }

        /// <summary>
		/// 通过条件删除
		/// </summary>
		/// <param name="str_顾客ID">顾客ID</param>
		/// <returns>操作结果</returns>
		public bool Delete(string str_顾客ID)
        {
            // int.TryParse accepts an optional sign and surrounding whitespace, so " 12" passes.
            // The original string, not the parsed id, is what goes into the where clause.
            int id;
            if (!int.TryParse(str_顾客ID, out id))
                return false;
            string str_sql = "delete ";
            str_sql += "\"Customer（顾客资料表）\" ";
            str_sql += "where 顾客ID = " + str_顾客ID;

            return dbFunction.ExecuteSQL(str_sql);
        }
		
		/// <summary>
		/// 通过条件删除的SQL语句
		/// </summary>
		/// <param name="str_顾客ID">顾客ID</param>
		/// <returns>sql语句</returns>
		public string GetSQL_Delete(string str_顾客ID)
        {
            // An unparsable ID gives an empty string rather than null, so callers that batch
            // statements need to skip empty results before running them.
            int id;
            if (!int.TryParse(str_顾客ID, out id))
                return "";
            string str_sql = "delete ";
            str_sql += "\"Customer（顾客资料表）\" ";
            str_sql += "where 顾客ID = " + str_顾客ID;

            return str_sql;
        }

		/// <summary>
		/// 查询存在的表项
		/// </summary>
		/// <returns>DataSet</returns>
        public DataSet SelectAll()
        {
            string str_sql = "select * from ";
            str_sql += "\"Customer（顾客资料表）\" ";

            // where 1=1 filters nothing, so every row of the table is returned.
            str_sql += "where 1=1 ";

            return dbFunction.GetDataSet(str_sql);
        }
		
		/// <summary>
		/// 通过条件查询
		/// </summary>
		/// <param name="str_顾客ID">顾客ID</param>
		/// <returns>DataSet</returns>
        public DataSet SelectByID(string str_顾客ID)
        {
            // A non-integer ID returns null without querying.
            int id;
            if (!int.TryParse(str_顾客ID, out id))
                return null;
            string str_sql = "select * from \"Customer（顾客资料表）\" ";
            str_sql += "where 顾客ID = " + str_顾客ID;

            return dbFunction.GetDataSet(str_sql);
        }
		
		/// <summary>
		/// 通过条件查询
		/// </summary>
		/// <param name="cond">条件表达式</param>
		/// <returns>DataSet</returns>
        public DataSet SelectByCond(string cond)
        {
            // cond follows the table name directly, so it must carry its own where keyword, as in
            // "where 顾客ID>10". An empty cond returns every row.
            string str_sql = "select * from \"Customer（顾客资料表）\" ";
            str_sql += cond;

            return dbFunction.GetDataSet(str_sql);
        }
		
		/// <summary>
		/// 通过条件删除
		/// </summary>
		/// <param name="cond">条件表达式</param>
		/// <returns>操作结果</returns>
        public bool DeleteByCond(string cond)
        {
            // As in SelectByCond, cond must start with where. An empty cond leaves the delete with
            // no filter, so it removes every row.
            string str_sql = "delete \"Customer（顾客资料表）\" ";
            str_sql += cond;

            return dbFunction.ExecuteSQL(str_sql);
        }
		
		/// <summary>
		/// 通过条件查询 资金结算页面
		/// </summary>
		/// <param name="cond">条件表达式</param>
		/// <returns>DataSet</returns>
        public DataSet SelectCustomerByCond(string cond)
        {
			// Passing 0 makes the overload drop the top clause, so all matching rows come back.
			return SelectCustomerByCond(cond, 0);
        }


		/// <summary>
		/// 通过条件查询 带最近销售日期
		/// </summary>
		/// <param name="cond">条件表达式</param>
		/// <param name="str_top">top表达式</param>
		/// <returns>DataSet</returns>
        public DataSet SelectCustomerByCond_带最近销售日期(string cond,string str_top)
        {
			// Runs as one batch. A table variable receives the single most recent 销售票据表 row whose
			// 顾客id is 999 or less and that meets the amount conditions. The first select copies
			// the customers joined to that row into #tmp, and the second select returns the
			// remaining customers with ID up to 999 that are not in #tmp.
			String str_sql = "declare @table table(  id  int identity(1,1), 顾客id int, 销售日期 DateTime) ";
             str_sql +=" insert into @table(顾客id,销售日期) select top 1 顾客id,销售日期 from 销售票据表 where 顾客id <=999 ";
             str_sql +=" and (上次应收额=0 and 本次收款额=0 and 应收额+应收存折额-本次退款额 >0) ";
			 str_sql +=" order by 销售日期 desc ";
             // {top} is replaced as is by str_top, so it must be a complete clause such as "top
             // 30" or an empty string.
             str_sql +=" select {top} ";
				str_sql += "顾客资料表.条码 条码,顾客资料表.简码 简码,顾客资料表.顾客名称 顾客名称,顾客类型表.类型名称 类型,顾客资料表.所属区域 区域,顾客资料表.期初欠款额 欠款额,顾客资料表.储值金额 储值额,'想设置上次应收多少？请插入销售票据，不要直接修改表' 上次应付,顾客资料表.累计消费金额 累计消费金额,一级分类表.分类名称 客户分类,顾客资料表.开户日期 开户时间,顾客资料表.是否允许欠款 允许欠款,顾客资料表.顾客ID 顾客ID,销售日期,顾客联系人表.顾客ID 是否有联系人,顾客资料表.顾客备注 备注,'最近销售日期' 是否存在c into #tmp ";

			str_sql += "from 顾客资料表,顾客类型表,顾客联系人表,一级分类表,@table where 顾客类型表.类型ID=顾客资料表.顾客类型ID and 一级分类表.分类编号 ";

            // {cond} occurs in both selects, and string.Replace fills every occurrence. cond is
            // therefore appended after the join conditions in each select and must begin with and,
            // for example "and 顾客资料表.顾客ID>10".
            str_sql += " =顾客资料表.分类编号 and 顾客资料表.顾客ID=顾客联系人表.顾客ID and 顾客资料表.顾客ID=[@table].顾客id {cond} ";
			
			  str_sql +=" select 顾客资料表.条码 条码,顾客资料表.简码 简码,顾客资料表.顾客名称 顾客名称,顾客类型表.类型名称 类型,顾客资料表.所属区域 区域,顾客资料表.期初欠款额 欠款额,顾客资料表.储值金额 储值额,'想设置上次应收多少？请插入销售票据，不要直接修改表' 上次应付,顾客资料表.累计消费金额 累计消费金额,一级分类表.分类名称 客户分类,顾客资料表.开户日期 开户时间,顾客资料表.是否允许欠款 允许欠款,顾客资料表.顾客ID 顾客ID,销售日期,顾客联系人表.顾客ID 是否有联系人,顾客资料表.顾客备注 备注   ";
            str_sql +=" from 顾客资料表,顾客类型表,顾客联系人表,一级分类表 where 顾客类型表.类型ID=顾客资料表.顾客类型ID and 一级分类表.分类编号  ";

            str_sql += " =顾客资料表.分类编号 and 顾客资料表.顾客ID=顾客联系人表.顾客ID  ";
str_sql +=" and(顾客联系人表.顾客ID not in(select 顾客id from #tmp)) and 顾客联系人表.顾客ID<=999 {cond} ";

            // #tmp is dropped in the same batch. The insert and the select into #tmp produce no
            // result set, so the DataSet holds the rows of the second select.
            str_sql +=" drop table #tmp ";

            str_sql = str_sql.Replace("{cond}", cond);
            str_sql = str_sql.Replace("{top}", str_top);

            return dbFunction.GetDataSet(str_sql);

        }



		/// <summary>
		/// 通过条件查询 资金结算页面
		/// </summary>
		/// <param name="cond">条件表达式</param>
		/// <param name="top">top表达式，如30则取30条数据，如果传0则取全部</param>
		/// <returns>DataSet</returns>
        public DataSet SelectCustomerByCond(string cond,int top)
        {
            // {top} becomes "top N" when top is nonzero and stays empty when top is 0, so
            // SelectCustomerByCond(cond, 30) returns at most 30 rows.
            string str_sql = "";
				str_sql += @"select {top} ";

			// The correlated subquery orders by 销售日期 ascending. For each customer it therefore
			// picks the earliest sale whose computed balance 合计额-本次收款额+相应存折-应收存折-本次退款额 is not
			// zero.
			str_sql+=	@" 顾客资料表.条码 条码,顾客资料表.顾客ID 顾客ID, 顾客资料表.简码 简码, 顾客资料表.顾客名称 顾客名称, 顾客类型表.类型名称 类型, 顾客资料表.所属区域 区域, 顾客资料表.期初欠款额 欠款额, 顾客资料表.储值金额 储值额,顾客资料表.累计消费金额 累计消费金额,一级分类表.分类名称 客户分类,顾客资料表.开户日期 开户时间, 顾客资料表.是否允许欠款 允许欠款, 顾客资料表.顾客ID 顾客ID,销售日期,顾客联系人表.顾客ID 是否有联系人,顾客资料表.顾客备注 备注, isnull((select top 1 销售日期 from 销售票据表 where 合计额-本次收款额+相应存折-应收存折-本次退款额<>0 and 销售票据表.顾客ID=顾客资料表.顾客ID order by 销售日期),'无') 上次欠款日期 from 顾客资料表,顾客类型表,顾客联系人表,一级分类表 where 顾客类型表.类型ID=顾客资料表.顾客类型ID and 一级分类表.分类编号 ";

            // The join on 顾客联系人表 keeps only customers that have a row there, and a customer with
            // several such rows appears once per row. cond follows the join conditions, so it must
            // start with and or be empty.
            str_sql += " =顾客资料表.分类编号 and 顾客资料表.顾客ID=顾客联系人表.顾客ID {cond}";

            str_sql = str_sql.Replace("{cond}", cond);
            str_sql = str_sql.Replace("{top}", top == 0 ? "" : "top " + top);

            return dbFunction.GetDataSet(str_sql);
        }

		/// <summary>
		/// 查询表的记录数
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <returns>记录数</returns>
        public int SelectAllCount(string tableName)
        {
            // tableName is used as given, so this counts rows in any table, not only
            // Customer（顾客资料表）.
            string str_sql = "select count(*) from " + tableName;

            return dbFunction.GetIntValue(str_sql);
        }

		/// <summary>
		/// 通过条件查询表的记录数
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <param name="str_where">条件表达式</param>
		/// <returns>记录数</returns>
        public int SelectAllCount(string tableName, string str_where)
        {
            // str_where goes in after the table name and must include the where keyword; an empty
            // string counts all rows.
            string str_sql = "select count(*) from {tableName} {where}";
            str_sql = str_sql.Replace("{tableName}", tableName);
            str_sql = str_sql.Replace("{where}", str_where);

            return dbFunction.GetIntValue(str_sql);
        }
		
		/// <summary>
		/// 销售利润查询
		/// </summary>
		/// <param name="cond_票">销售票据条件表达式</param>
		/// <param name="cond_顾客">顾客条件表达式</param>
		/// <param name="is_利润是否考虑优惠额">利润是否考虑优惠额</param>
		/// <returns>DataSet</returns>
        public DataSet Select_销售排行(string cond_票,string cond_顾客,bool is_利润是否考虑优惠额)
        {
            // 销售额 sums 本次收款额. When is_利润是否考虑优惠额 is true, 利润 subtracts 优惠金额 from each row before
            // summing. For example, two tickets of 100 and 80 with 优惠金额 10 and 0 give 销售额 180 and
            // 利润 170.
            string str_sql = "";
            str_sql += @" select 顾客资料表.顾客ID 顾客ID,顾客资料表.顾客名称 顾客名称, sum(销售票据表.本次收款额) 销售额 ";
			if (is_利润是否考虑优惠额)
				str_sql += @",sum(销售票据表.本次收款额-销售票据表.优惠金额) 利润 "; 
			else
				str_sql += @",sum(销售票据表.本次收款额) 利润 "; 

			str_sql += @" ,顾客资料表.条码 条码 ";
			str_sql += @" from 销售票据表,顾客资料表 where 销售票据表.顾客ID" ;
			str_sql += @" =顾客资料表.顾客ID " ; 
			// cond_票 and cond_顾客 are placed one after the other after the join condition, so each
			// must begin with and or be empty.
			str_sql += @" {cond_票} {cond_顾客} " ; 
			
			// Grouping also by 销售票据类型ID and 作废标志 lets the having clause keep only the group with
			// type 0 and 作废标志 0. Each customer therefore yields at most one row.
			if (is_利润是否考虑优惠额)
				str_sql += @" group by 顾客资料表.顾客ID , 顾客资料表.顾客名称,销售票据表.销售票据类型ID,销售票据表.作废标志,顾客资料表.条码 
						having 销售票据表.销售票据类型ID=0 and 销售票据表.作废标志=0  order by sum(销售票据表.本次收款额-销售票据表.优惠金额) desc";
			else
				str_sql += @" group by 顾客资料表.顾客ID , 顾客资料表.顾客名称,销售票据表.销售票据类型ID,销售票据表.作废标志,顾客资料表.条码 
						having 销售票据表.销售票据类型ID=0 and 销售票据表.作废标志=0  order by sum(销售票据表.本次收款额) desc";

            str_sql = str_sql.Replace("{cond_票}", cond_票);
            str_sql = str_sql.Replace("{cond_顾客}", cond_顾客);

            DataSet ds = dbFunction.GetDataSet(str_sql);

            DataSet ds2 = new DataSet();

            // A null DataSet from dbFunction is returned as null. Otherwise the first table is
            // re-sorted in memory by 销售额 and then 利润, both descending, which overrides the order
            // set in the SQL.
            if (ds != null)
            {
                DataView sortedView = new DataView(ds.Tables[0]);
                sortedView.Sort = "销售额 desc,利润 desc ";


                // ToTable copies the sorted rows into a new table, so the returned DataSet holds
                // them in that order while ds stays as it was.
                ds2.Tables.Add(sortedView.ToTable());
            }
			else
				return null;

            return ds2;
        }

		/// <summary>
		/// 查处是否已使用该顾客ID
		/// </summary>
		/// <param name="CustomerID">顾客ID</param>
		/// <returns>结果为true或false</returns>
		public bool QueryCustomer_Used(string CustomerID)
        {
            // Any row with the given ID makes the result true. A non-integer ID returns false
            // without querying, the same result as an unused ID.
            int id;
            if (!int.TryParse(CustomerID, out id))
                return false;
            string str_sql = "select * from Customer（顾客资料表） where 顾客ID=" + CustomerID;
            int RecordCount = dbFunction.GetRecordCount(str_sql);
            if (RecordCount > 0)
                return true;
            return false;     

        }

		/// <summary>
		/// 批量设定顾客类型
		/// </summary>
		/// <param name="CustomerIDs">顾客ID</param>
		/// <param name="ID_顾客类型">顾客类型ID</param>
		/// <returns>结果</returns>
        public bool Set_批量设定顾客类型(string CustomerIDs, int ID_顾客类型)
        {
            // The pattern admits only digits, whitespace and commas, so "3, 7,12" passes, and a
            // null list is checked as the empty string. Anything else returns false before the
            // update is built.
            if (!Regex.IsMatch(CustomerIDs ?? "", @"^[\d\s,]*$"))
                return false;
            // ID_顾客类型 is an int, so its ToString is inserted unquoted.
            string str_sql = @"update ""Customer（顾客资料表）"" set 顾客类型ID = {ID_顾客类型} where 顾客ID in({CustomerIDs})";
            str_sql = str_sql.Replace("{CustomerIDs}", CustomerIDs);
            str_sql = str_sql.Replace("{ID_顾客类型}", ID_顾客类型.ToString());
            return dbFunction.ExecuteSQL(str_sql);
        }

        
		/// <summary>
		/// 批量设定顾客分类树
		/// </summary>
		/// <param name="CustomerIDs">顾客ID</param>
		/// <param name="str_分类编号">顾客类型str_分类编号</param>
		/// <returns></returns>
        public bool Set_批量设定顾客分类树(string CustomerIDs, string str_分类编号)
        {
            if (!Regex.IsMatch(CustomerIDs ?? "", @"^[\d\s,]*$"))
                return false;
            // 分类编号 is written as a quoted string with every single quote doubled, so A'1 becomes
            // 'A''1'; null becomes an empty string.
            string str_sql = @"update Customer（顾客资料表） set 分类编号 = '{分类编号}' where 顾客ID in({CustomerIDs})";
            str_sql = str_sql.Replace("{CustomerIDs}", CustomerIDs);
            str_sql = str_sql.Replace("{分类编号}", (str_分类编号 ?? "").Replace("'", "''"));
   
            return dbFunction.ExecuteSQL(str_sql);
        }
		
		/// <summary>
		/// 是否默认顾客
		/// </summary>
		/// <param name="oc">Customer对象</param>
		/// <returns></returns>
        public bool update默认顾客ByID(o_Customer oc)
        {
            // The first statement sets 是否默认顾客 to 0 on every row that already holds the value being
            // assigned, and its result is ignored. The second statement sets that value on
            // oc.顾客ID. So when the value is not 0, afterwards only that customer holds it.
            string str_sql = @"update ""Customer（顾客资料表）"" set 是否默认顾客=0 where 是否默认顾客=" + oc.是否默认顾客.ToString();
            dbFunction.ExecuteSQL(str_sql);

            str_sql = @"update ""Customer（顾客资料表）"" set 是否默认顾客=" + oc.是否默认顾客.ToString();

            str_sql += @" where 顾客ID = " + oc.顾客ID.ToString();

            return dbFunction.ExecuteSQL(str_sql);

        }

		/// <summary>
		/// 更改顾客积分_累计消费金额_累计积分
		/// </summary>
		/// <param name="str_积分"></param>
		/// <param name="str_顾客ID"></param>
		/// <param name="str_金额"></param>
		/// <returns></returns>
        public bool Updata_顾客积分_累计消费金额_累计积分(string str_积分, string str_顾客ID, string str_金额)
        {
            int id;
            if (!int.TryParse(str_顾客ID, out id))
                return false;
            // Both amounts must be a plain decimal with an optional sign and surrounding
            // whitespace, such as "+5" or "12.50". Forms like "1e3" or "1,000" return false.
            if (!Regex.IsMatch(str_积分 ?? "", @"^\s*[+-]?\d+(\.\d+)?\s*$") || !Regex.IsMatch(str_金额 ?? "", @"^\s*[+-]?\d+(\.\d+)?\s*$"))
                return false;
            string str_sql = @"update ""Customer（顾客资料表）"" ";
			 
            // {积分} appears twice and Replace fills both. For example, 积分 10, 金额 99.5 and ID 7 add
            // 10 to 累计积分 and 积分 and add 99.5 to 累计消费金额 of customer 7. A negative 积分 lowers both
            // point columns.
            str_sql += @"set 累计积分=累计积分+{积分},积分=积分+{积分},累计消费金额=累计消费金额+{金额}";
			
            str_sql += " where 顾客ID = {顾客ID} ";

            str_sql = str_sql.Replace("{积分}", str_积分);
            str_sql = str_sql.Replace("{顾客ID}", str_顾客ID);
            str_sql = str_sql.Replace("{金额}", str_金额);

            return dbFunction.ExecuteSQL(str_sql);

        }
		
		/// <summary>
		/// 更新顾客
		/// </summary>
		/// <param name="cond_修改赋值">修改赋值</param>
		/// <param name="str_顾客ID">顾客ID</param>
		/// <returns></returns>
		public bool Update_顾客(string cond_修改赋值, string str_顾客ID)
        {
            int id;
            if (!int.TryParse(str_顾客ID, out id))
                return false;
            // cond_修改赋值 is placed after set exactly as given, so it must be a complete assignment
            // list such as "积分=0,已停用=1".
            string str_sql = @"update ""Customer（顾客资料表）"" set " + cond_修改赋值 + " where 顾客ID = " + str_顾客ID;

            return dbFunction.ExecuteSQL(str_sql);

        }

		/// <summary>
		/// 批量修改默认收款方式
		/// </summary>
		/// <param name="str_付付方式ID">默认付款方式ID</param>
		/// <param name="ids">选择的顾客ID</param>
		/// <returns></returns>
        public bool update_付款方式(string str_付付方式ID, string ids)
        {
            // 默认付款方式ID is not among the columns that the fixed-list Insert and Update write. It is
            // changed here or through Update_顾客.
            if (!Regex.IsMatch(ids ?? "", @"^[\d\s,]*$"))
                return false;
            // The value is wrapped in single quotes with inner quotes doubled, and null is treated
            // as an empty string.
            String str_sql = @"update ""Customer（顾客资料表）"" set 默认付款方式ID='" + (str_付付方式ID ?? "").Replace("'", "''") + "' where 顾客ID in (" + ids + ")";

            return dbFunction.ExecuteSQL(str_sql);
        }
		
		/// <summary>
		/// 批量修改默认业务员
		/// </summary>
		/// <param name="str_付付方式ID">默认业务员ID</param>
		/// <param name="ids">选择的顾客ID</param>
		/// <returns></returns>
        public bool update_业务员(string str_付付方式ID, string ids)
        {
            if (!Regex.IsMatch(ids ?? "", @"^[\d\s,]*$"))
                return false;
            // Here str_付付方式ID carries the value for 默认业务员ID and is quoted the same way as in
            // update_付款方式.
            String str_sql = @"update ""Customer（顾客资料表）"" set 默认业务员ID='" + (str_付付方式ID ?? "").Replace("'", "''") + "' where 顾客ID in (" + ids + ")";

            return dbFunction.ExecuteSQL(str_sql);
        }

		/// <summary>
		/// 应收统计查询
		/// </summary>
		/// <param name="str_开始时间"></param>
		/// <param name="str_结束时间"></param>
		/// <returns></returns>
        public DataSet Query_应收统计查询(string str_开始时间, string str_结束时间)
        {
            string str_sql = "";

            // Two grouped selects are joined by union, which also drops duplicate rows. Because
            // both group by 销售日期, a customer gets one row per sale date rather than one per
            // customer.
            str_sql += @"    select 顾客资料表.顾客名称 顾客名称,  顾客资料表.期初欠款额 上年结余,sum(销售票据表.本次收款额) 本期发生,        """;
                str_sql += @"[sum(应收存折)]";

            str_sql += @" 本期新增, ""sum(本次退款额)"" 本期收回, 顾客资料表.条码 条码     ";

            str_sql += @"   from 顾客资料表,销售票据表 where 顾客资料表.顾客 ID=销售票据表.顾客ID  ";
            str_sql += @"  group by  顾客资料表.顾客名称,  顾客资料表.期初欠款额,  顾客资料表.顾客 ID,销售票据表.销售票据类型 ID,销售票据表.作废标志,    顾客资料表.条码, 销售票据表.销售日期    ";

            str_sql += @"  having 销售票据表.销售票据类型 ID =0 and 销售票据表.作废标志=0 and 销售票据表.销售日期 <";

            str_sql += @"'{开始时间}'";

            str_sql += @" and 销售票据表.销售日期 >";

            str_sql += @"'{结束时间}'";


            str_sql += @" union select 顾客资料表.顾客名称 顾客名称,  顾客资料表.期初欠款额 上年结余,sum(销售票据表.本次收款额) 本期发生, ";
            
                str_sql += @"[sum(应收存折)]";

            str_sql += @" 本期新增, ""sum(本次退款额)"" 本期收回, 顾客资料表.条码 条码 from 顾客资料表,销售票据表 where 顾客资料表.顾客 ID=销售票据表.顾客ID  ";
            
            str_sql += @" group by 顾客资料表.顾客名称,  顾客资料表.期初欠款额,  顾客资料表.顾客 ID,销售票据表.销售票据类型 ID,销售票据表.作废标志,   顾客资料表.条码,  销售票据表.销售日期  ";


            str_sql += @"having 销售票据表.销售票据类型 ID =0 and 销售票据表.作废标志=0 and 销售票据表.销售日期 >";

            str_sql += @"'{开始时间}'";
            
            str_sql += @" and 销售票据表.销售日期 <";

            str_sql += @"'{结束时间}'";

            // Both dates are wrapped in single quotes with inner quotes doubled; a null date
            // becomes an empty string.
            str_sql = str_sql.Replace("{结束时间}", (str_结束时间 ?? "").Replace("'", "''"));
            str_sql = str_sql.Replace("{开始时间}", (str_开始时间 ?? "").Replace("'", "''"));

            return dbFunction.GetDataSet(str_sql);
        }
				
		/// <summary>
		/// 计算未结算顾客欠款总额
		/// </summary>
		/// <param name="cond">条件</param>
		/// <returns></returns>
		public DataSet SelectSum_顾客金额(string cond)
        {
              // cond must supply everything after the column list, including from. The four column
              // names are read from whatever source cond names.
              String str_sql = "select 顾客欠款额 ,储值 ,上次应付,累计金额 ";
            
            str_sql += cond;

            return dbFunction.GetDataSet(str_sql);
        }

		/// <summary>
		///通过条件查询顾客 (where 1=1..)
		/// </summary>
		/// <param name="cond">条件</param>
		/// <param name="top">top</param>
		/// <returns></returns>
		public DataSet Select_顾客资料(string cond,string top)
        {
            // top must contain only digits; otherwise null is returned without querying.
            if (!Regex.IsMatch(top ?? "", @"^\d*$"))
                return null;
            // {cond} fills both the outer query and the subquery, so cond must begin with where.
            // The rows returned are the matches whose 顾客ID is not among the first {top} IDs the
            // subquery returns; for example, top "20" skips twenty of them.
            string str_sql = "select * from Customer（顾客资料表） {cond} and 顾客ID not in (select top {top} 顾客ID from Customer（顾客资料表） {cond}) ";

            str_sql = str_sql.Replace("{cond}", cond);
            str_sql = str_sql.Replace("{top}", top);
            return dbFunction.GetDataSet(str_sql);
        }


		/// <summary>
		/// 通过条件查询 查询打印标签专用
		/// </summary>
		/// <param name="cond"></param>
		/// <param name="topCount"></param>
		/// <returns></returns>
        public DataSet query_Customer(string cond,int topCount=0)
        {
            // topCount 0, the default, removes the top clause, and any other value becomes "top
            // N". cond must start with where or be empty.
            string sql = @"select {top} * from ""Customer（顾客资料表）"" {cond}";

            sql = sql.Replace("{top}", topCount == 0 ? "" : "top " + topCount);
            sql = sql.Replace("{cond}", cond);

            return dbFunction.GetDataSet(sql);
        }


    }
}
