/*
 * Reads and writes rows of the table named by TABLE_NAME, keyed by the pair 商品ID and 顾客ID, by
 * building SQL text and passing it to dbFunction. Inserts and updates use SqlBuilder, while
 * deletes and key lookups build the SQL by hand and pass each key through SqlInt.
 * SelectPriceByCond alone names t_HistoryPrice directly and totals 购买价格 per year, month and 顾客ID.
 * Each method builds and runs a single statement, so the calls need no set order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Frame;
using Frame.Database;
 
namespace Parameters
{
	public partial class db_HistoryPrice:base_db
	{
		public DataSet SelectPriceByCond(string cond)
		{
                        string sql = "select cast(year(购买时间) as int ) 年,CAST(month(购买时间) as int ) 月,sum(购买价格) 购买价格,顾客ID 客户ID from t_HistoryPrice where 1=1 cond GROUP BY cast(year(购买时间) as int ),cast(month(购买时间) as int ),顾客ID ORDER BY 年,月,顾客ID";
                        // The caller's text replaces the cond placeholder after where 1=1, so it
                        // should begin with and; an empty string keeps every row.
                        sql = sql.Replace("cond", cond);

			return dbFunction.GetDataSet(sql);
		}


		/// <summary>
		/// 初始化数据库、表名称等
		/// </summary>
		public db_HistoryPrice() : base()		{		}

		/// <summary>
		/// 新增记录
		/// </summary>
		/// <param name="obj1">输入类</param>
		/// <returns>成功返回true，失败返回false</returns>
		public  bool Insert(o_HistoryPrice obj1)
		{
			SqlBuilder sb1 = new SqlBuilder();
			sb1.SetTableName( TABLE_NAME);			
			sb1.AddField("商品ID",obj1.商品ID );
			sb1.AddField("顾客ID",obj1.顾客ID );
			sb1.AddField("购买价格",obj1.购买价格 );
			sb1.AddField("购买时间",obj1.购买时间 );
			string sql1=sb1.GetSql_Insert();
		
			return dbFunction.ExecuteSQL(sql1);
		}
		
		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="obj1">输入类</param>
		/// <returns>成功返回true，失败返回false</returns>
		public  bool Update(o_HistoryPrice obj1)
		{
			SqlBuilder sb1 = new SqlBuilder();
			sb1.SetTableName( TABLE_NAME);		
			sb1.AddField("商品ID",obj1.商品ID );
			sb1.AddField("顾客ID",obj1.顾客ID );
			sb1.AddField("购买价格",obj1.购买价格 );
			sb1.AddField("购买时间",obj1.购买时间 );

		
			// All four fields, keys included, are written back, and the row is found by the 商品ID
			// and 顾客ID of the same object, so this cannot move a row to new key values.
			sb1.SetUpdateWhere("商品ID",obj1.商品ID );
			sb1.SetUpdateWhere("顾客ID",obj1.顾客ID );
			string sql1=sb1.GetSql_Update();
			return dbFunction.ExecuteSQL(sql1);
		}
		
		/// <summary>
		/// 按主键删除记录
		/// </summary>
		/// <param name="str_商品ID">商品ID</param>
		/// <param name="str_顾客ID">顾客ID</param>
		/// <returns>成功返回true，失败返回false</returns>
		public bool Delete(string str_商品ID,string str_顾客ID)
		{			
			string sql;
			sql="delete from "+ TABLE_NAME;
			sql+=" where ";
			// SqlInt turns a non-integer key into NULL, and an equality test against NULL matches
			// no row, so such input deletes nothing.
			sql+="商品ID="+SqlInt(str_商品ID);
			sql+=" and ";
			sql+="顾客ID="+SqlInt(str_顾客ID);				
            return dbFunction.ExecuteSQL(sql);						
		}
        

		/// <summary>
		/// 查询表中所有记录
		/// </summary>
		/// <returns>记录集对象</returns>
		public DataSet SelectAll()
		{
			string sql;
			sql="select * from "+ TABLE_NAME;					
			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// 按主键查询表记录
		/// </summary>
		/// <param name="str_商品ID">商品ID</param>
		/// <param name="str_顾客ID">顾客ID</param>
		/// <returns>记录集对象</returns>
		public DataSet SelectByID(string str_商品ID,string str_顾客ID)
		{			
			string sql;			
			sql="select * ";
			sql+="from "+ TABLE_NAME;
			sql+=" where ";
			sql+="商品ID="+SqlInt(str_商品ID);
			sql+=" and ";
			sql+="顾客ID="+SqlInt(str_顾客ID);				

			return dbFunction.GetDataSet(sql);
		}


        /// <summary>
        /// 按照指定条件查询表记录
        /// </summary>		
        /// <param name="cond">查询条件</param>
        /// <returns>记录集对象</returns>
        public DataSet SelectByCond(string cond)
        {
            string sql;
            // cond comes straight after where, so it must be a complete condition.
            sql = "select * from " + TABLE_NAME + " where " + cond;
            return dbFunction.GetDataSet(sql);
        }

		/// <summary>
		/// 把主键值转换为SQL整数文本，非整数时返回NULL
		/// </summary>
		private static string SqlInt(string value)
		{
			long n;
			// NumberStyles.Integer allows surrounding spaces and a sign, so " -7 " gives -7, and
			// the invariant culture keeps the output free of local number formats.
			if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
				return n.ToString(CultureInfo.InvariantCulture);
			return "NULL";
		}
	}
}
