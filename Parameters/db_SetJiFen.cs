/*
 * Builds SQL text for the SetJiFen table and runs it through dbFunction. Inserts and updates list
 * the four data columns via SqlBuilder, and updates are keyed by 设置ID. Deletes and selects are
 * assembled as plain strings. Each method returns a success flag or a DataSet and keeps no state,
 * so calls can be made in any order.
 */
using System.Data;
using Frame.Database;
using System.Data.SqlClient;
using Frame;

namespace Parameters
{
	/// <summary>
	/// 类 数据库交换类[SetJiFen - 积分设置] 
	/// </summary>
	public class db_SetJiFen : base_db
	{
		/// <summary>
		/// 构造
		/// </summary>
		public  db_SetJiFen()
		{} 


		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="obj1">数据库交换类[积分设置]对应类的实例</param>
		/// <returns>true-操作成功，false-操作失败</returns>
		public bool Insert( o_SetJiFen obj1 )
		{
			SqlBuilder	db = new SqlBuilder();
			string		sql;

			// 生成SQL语句
			db.SetTableName( "SetJiFen" );
			// 设置ID is not among the inserted fields; only these four columns are written.
			db.AddField( "兑现商品", obj1.兑现商品 );
			db.AddField( "消耗积分", obj1.消耗积分 );
			db.AddField( "兑现商品ID", obj1.兑现商品ID );
			db.AddField( "备注", obj1.备注 );
			sql = db.GetSql_Insert();
			return dbFunction.ExecuteSQL( sql );
		}

		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="obj1">数据库交换类[积分设置]对应类的实例</param>
		/// <returns>true-操作成功，false-操作失败</returns>
		public bool Update( o_SetJiFen obj1 )
		{
			SqlBuilder	db = new SqlBuilder();
			string		sql;

			// 生成SQL语句
			db.SetTableName( "SetJiFen" );
			db.AddField( "兑现商品", obj1.兑现商品 );
			db.AddField( "消耗积分", obj1.消耗积分 );
			db.AddField( "兑现商品ID", obj1.兑现商品ID );
			db.AddField( "备注", obj1.备注 );
			// Rows are matched on obj1.设置ID, so the object must carry the ID of the row to change.
			db.SetUpdateWhere( "设置ID", obj1.设置ID );
			sql = db.GetSql_Update();
			return dbFunction.ExecuteSQL( sql );
		}

		/// <summary>
		/// 依照条件删除记录
		/// </summary>
		/// <param name="str_设置ID">设置ID</param>
		/// <returns>true-操作成功，false-操作失败</returns>
		public bool Delete( string str_设置ID )
		{
			string			sql;
			int				id;

			// 生成SQL语句
			int.TryParse( str_设置ID, out id );
			sql = "DELETE ";
			sql += "FROM SetJiFen ";
			sql += "WHERE 设置ID=" + id;
			return dbFunction.ExecuteSQL( sql );
		}

		/// <summary>
		/// 读取全部记录
		/// </summary>
		/// <returns>全部记录</returns>
		public DataSet SelectAll()
		{
			string		sql;

			// 生成SQL语句
			sql = "SELECT SetJiFen.* ";
			sql += " FROM SetJiFen ";
			// Rows come back in ascending 设置ID order.
			sql += " ORDER BY 设置ID ";
			return dbFunction.GetDataSet( sql );
		}

		/// <summary>
		/// 依照ID读记录
		/// </summary>
		/// <param name="str_设置ID">设置ID</param>
		/// <returns>记录</returns>
		public DataSet SelectByID( string str_设置ID )
		{
			string		sql;
			int			id;

			// 生成SQL语句
			int.TryParse( str_设置ID, out id );
			sql = "SELECT * FROM SetJiFen "; 
			sql+= "WHERE 设置ID=" + id;
			return dbFunction.GetDataSet( sql );
		}

		/// <summary>
		/// 按条件读记录
		/// </summary>
		/// <param name="cond">条件</param>
		/// <returns>记录</returns>
		public DataSet SelectByCond( string cond )
		{
			string		sql;

			// 生成SQL语句
			sql = "SELECT * FROM SetJiFen WHERE "; 
			// cond is appended verbatim after WHERE, so it must be a complete SQL condition such
			// as 设置ID>5. An empty cond leaves the statement ending in WHERE.
			sql+= cond;
			return dbFunction.GetDataSet( sql );
		}
		
	}  // 类定义结束

}
