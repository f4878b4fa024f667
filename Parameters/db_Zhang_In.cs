/*
 * Reads and changes the inbound ledger table device_Zhang_In by building SQL text and handing it
 * to dbFunction, which returns a DataSet, a single number or a success flag. Most methods take a
 * query template from Pub_Sql and fill its @-placeholders with string Replace. Callers therefore
 * pass ready-made SQL fragments, such as WHERE conditions or comma-separated ID lists. No state is
 * kept between calls, and each method runs one statement except the age check, which runs two.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// 入库帐	 数据操作
	/// 操作表：device_Zhang_In 更新时间：2019/2/13
	/// </summary>
	public partial class db_Zhang_In:base_db
	{
		/// <summary>
		/// 判断入库日期 距离当前日期是否大于6个月
		/// </summary>
		/// <param name="dtNow">当前时间</param>
		/// <returns>大于6个月，返回true，如果小于6个月 返回false</returns>
		public bool isOverMonthSix(DateTime dtNow)
		{
			int maxDate;//以天为单位
			int minDay=180;
			int maxMonth=120; //都调成4个月了，因为6个月超过时，电脑的系统日期设小两天就可以通过测试

			// Gets the age in days of the oldest 时间 value. If that age is under 180 days the
			// method returns false at once and skips the second query.
			string sql="select  DATEDIFF(day,MIN(CONVERT(datetime,时间,102)),getdate()) from dbo.device_Zhang_In";
			if(dbFunction.GetIntValue(sql)<minDay)
				return false;

			// Otherwise the newest row decides. With the oldest row at 200 days, a newest row at
			// 130 days gives true and one at 100 days gives false. Both ages are measured against
			// the database server's getdate().
			sql="select  DATEDIFF(day,MAX(CONVERT(datetime,时间,102)),getdate()) from dbo.device_Zhang_In";
			maxDate=dbFunction.GetIntValue(sql);

			if(maxDate>maxMonth)
				return true;
			else
				return false;
		}
		/// <summary>
		/// 根据入库票ID查询
		/// </summary>
		public DataSet SelectBy_InPiaoID(string InPiaoID)
		{
			// InPiaoID goes inside an IN list, so it may hold several comma-separated IDs. The
			// leading " and" requires the Pub_Sql query to already end in a WHERE clause.
			string sql = Pub_Sql.Sql_3_10_14_入库单查询+
				" and 入库票.入库票ID in ("+InPiaoID+") "+
				" ORDER BY 商品.商品ID ";
			return dbFunction.GetDataSet(sql,"",false);
		}
		public bool DeleteByCond(string cond)
		{
			string sql="DELETE FROM dbo.device_Zhang_In ";
			// cond is placed after WHERE exactly as given, so it must be a complete SQL condition.
			sql = sql + " WHERE " + cond;

			return dbFunction.ExecuteSQL(sql);

		}

		public DataSet SelectZhangInfoByPiaoID(string InPiaoID)
		{
			string strSql = "SELECT * FROM dbo.device_Zhang_In  WHERE 入库票ID in (@cond)";
			// Fills the IN list the same way as SelectBy_InPiaoID, so several comma-separated IDs
			// are accepted.
			strSql = strSql.Replace("@cond", InPiaoID);
			return dbFunction.GetDataSet(strSql);
		}




		public int GetAllCount()
		{
			string strSql = "SELECT  COUNT(入库帐ID) FROM dbo.device_Zhang_In";
			return dbFunction.GetIntValue(strSql);
		}



		public decimal Get_入库价格_最新进价(Int32 int_商品ID)
		{
			string strSql = "";
			strSql = "select  进价 from  device_zhang_ping_zhong_qing_seg @cond and @采购入库过滤条件";
			// The product ID is an Int32, so this part is always numeric. The shared filter from
			// Biz_Common follows the literal "and", so it must be a bare condition.
			strSql = strSql.Replace("@cond", " WHERE 商品ID = " + int_商品ID.ToString());
			strSql = strSql.Replace("@采购入库过滤条件", Biz_Common.get_采购入库过滤条件());
			return dbFunction.GetDecimalValue(strSql);
		}





		public DataSet Select_票张供应商不符(string str_票ID, string str_票供应商ID)
		{
			// Returns rows of the given ticket whose own supplier differs from the ticket's
			// supplier. If str_票供应商ID does not match the ticket's stored 供应商ID, nothing is
			// returned.
			string sql = "SELECT device_Zhang_In.* FROM device_Zhang_In INNER JOIN device_piao ON device_Zhang_In.入库票ID = device_piao.票ID" +
				" WHERE device_Zhang_In.帐供应商ID <> device_piao.供应商ID" +
				" and device_piao.票ID=@票ID and device_piao.供应商ID=@票供应商ID";
			sql = sql.Replace("@票ID", str_票ID);
			sql = sql.Replace("@票供应商ID", str_票供应商ID);
			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// 复制帐明细。
		/// </summary>
		public bool Copy_Add_帐明细(string str_new票ID, string str_Old票ID, string str_时间, int int_正负值)
		{
			string strSql = "";

			// The shared template copies ledger rows from the old ticket to the new one. The 时间
			// text and the integer 正负值 are substituted as they stand.
			strSql = Pub_Sql.sql_入库帐明细_通过订单生成出库和通过采购入库生成出库_的插入帐明细;
			strSql = strSql.Replace("@new票ID", str_new票ID);
			strSql = strSql.Replace("@Old票ID", str_Old票ID);
			strSql = strSql.Replace("@时间", str_时间);
			strSql = strSql.Replace("@正负值", int_正负值.ToString());

			return dbFunction.ExecuteSQL(strSql);
		}


		public DataSet Select_流通情况_By序列号(string str_序列号)
		{
			string sql = Pub_Sql.Sql_3_10_25_流通情况;
			// Doubling single quotes lets the serial number sit inside a quoted SQL literal. A
			// null serial makes Replace remove the placeholder.
			sql = sql.Replace("@序列号", str_序列号 == null ? null : str_序列号.Replace("'", "''"));
			return dbFunction.GetDataSet(sql);
		}

		public DataSet Select_采购明细汇总_ByCond(string cond, int topCount = 0)
		{
			string sql = Pub_Sql.Sql_3_10_31_汇总采购明细;

			// A topCount of 0 means no row limit, while 50 inserts " top 50".
			sql = sql.Replace("@top", topCount == 0 ? "" : " top " + topCount);

			sql = sql.Replace("@cond", cond);

			return dbFunction.GetDataSet(sql);

		}

		public DataSet Select_采购明细汇总_票信息_ByCond(string cond, int topCount = 0)
		{
			string sql = Pub_Sql.Sql_3_10_37_汇总采购明细_票信息;

			// Fills the same two placeholders as Select_采购明细汇总_ByCond, using its own template.
			sql = sql.Replace("@cond", cond);
			sql = sql.Replace("@top", topCount == 0 ? "" : " top " + topCount);

			return dbFunction.GetDataSet(sql);

		}



		public DataSet Select_同库存商品(string cond, bool is区分供应商, bool is区分进价)
		{
			string sql = Pub_Sql.Sql_4_1_23;
			sql = sql.Replace("@cond", cond);

			if (!is区分供应商)
			{
				// Cutting these column fragments out of the template makes rows with different
				// suppliers or prices fall together. This only works while the template contains
				// exactly ",s.供应商ID" and ",s.进价".
				sql = sql.Replace(",s.供应商ID", "");
			}

			if (!is区分进价)
			{
				sql = sql.Replace(",s.进价", "");
			}

			return dbFunction.GetDataSet(sql);

		}


		public DataSet Select_序列号流通(string str_序列号)
		{
			string sql = Pub_Sql.Sql_3_10_41_流通情况;
			// Uses the same quote doubling and null handling as Select_流通情况_By序列号.
			sql = sql.Replace("@序列号", str_序列号 == null ? null : str_序列号.Replace("'", "''"));
			return dbFunction.GetDataSet(sql);
		}
	}
}
