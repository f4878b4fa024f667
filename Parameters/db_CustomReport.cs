/*
 * Maps o_CustomReport objects to rows of the CustomReport table by building statements with
 * SqlBuilder and running them through the inherited dbFunction. Each write comes in two forms: one
 * runs the statement and returns success, and a GetSQL_ twin returns only the statement text so
 * callers can combine several statements. Insert and full update list the same nine columns, while
 * ReportID is never written and serves as the key for update, delete and by-ID select. Reads run
 * SELECT * queries and return a DataSet.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
namespace Parameters
{
	public class db_CustomReport : base_db
	{
		public db_CustomReport()
                : base()
		{
		}
		/// <summary>
		/// 插入。返回成功或失败
		/// </summary>
		public bool Insert( o_CustomReport obj1 )
		{
			// The inserts and full updates add the same nine fields in the same order, so a new
			// column has to be added to all five lists to keep them in step.
			SqlBuilder sqlB = new SqlBuilder();			
			sqlB.SetTableName( "CustomReport" );			
			sqlB.AddField( "报表类型", obj1.报表类型 );			
			sqlB.AddField( "报表名称", obj1.报表名称 );			
			sqlB.AddField( "明细网格sql", obj1.明细网格sql );			
			sqlB.AddField( "参数sql", obj1.参数sql );			
			sqlB.AddField( "FileID", obj1.FileID );			
			sqlB.AddField( "已停用", obj1.已停用 );			
			sqlB.AddField( "备注", obj1.备注 );			
			sqlB.AddField( "创建时间", obj1.创建时间 );			
			sqlB.AddField( "序号", obj1.序号 );			
			string Sql = sqlB.GetSql_Insert();
			return dbFunction.ExecuteSQL( Sql );
		}

		/// <summary>
		/// 插入。返回Sql,可以用于合并SQL语句
		/// </summary>
		public string GetSQL_Insert( o_CustomReport obj1 )
		{
			SqlBuilder sqlB = new SqlBuilder();
			sqlB.SetTableName( "CustomReport" );			
			sqlB.AddField( "报表类型", obj1.报表类型 );			
			sqlB.AddField( "报表名称", obj1.报表名称 );			
			sqlB.AddField( "明细网格sql", obj1.明细网格sql );			
			sqlB.AddField( "参数sql", obj1.参数sql );			
			sqlB.AddField( "FileID", obj1.FileID );			
			sqlB.AddField( "已停用", obj1.已停用 );			
			sqlB.AddField( "备注", obj1.备注 );			
			sqlB.AddField( "创建时间", obj1.创建时间 );			
			sqlB.AddField( "序号", obj1.序号 );			
			return sqlB.GetSql_Insert();
		}

		/// <summary>
		/// 插入。前台连续插入多行记录时，获得自动ID
		/// </summary>
		public bool Insert( o_CustomReport obj1, ref int autoID )
		{
			SqlBuilder sqlB = new SqlBuilder();
			sqlB.SetTableName( "CustomReport" );			
			sqlB.AddField( "报表类型", obj1.报表类型 );			
			sqlB.AddField( "报表名称", obj1.报表名称 );			
			sqlB.AddField( "明细网格sql", obj1.明细网格sql );			
			sqlB.AddField( "参数sql", obj1.参数sql );			
			sqlB.AddField( "FileID", obj1.FileID );			
			sqlB.AddField( "已停用", obj1.已停用 );			
			sqlB.AddField( "备注", obj1.备注 );			
			sqlB.AddField( "创建时间", obj1.创建时间 );			
			sqlB.AddField( "序号", obj1.序号 );			
			string Sql = sqlB.GetSql_Insert();
			// autoID is passed by ref to this ExecuteSQL overload, so the caller receives whatever
			// value that call writes into it.
			return dbFunction.ExecuteSQL( Sql, ref autoID );
		}

		/// <summary>
		/// 修改
		/// </summary>
		public bool Update( o_CustomReport obj1 )
		{
			SqlBuilder sqlB = new SqlBuilder();			
			sqlB.SetTableName( "CustomReport" );			
			sqlB.AddField( "报表类型", obj1.报表类型 );			
			sqlB.AddField( "报表名称", obj1.报表名称 );			
			sqlB.AddField( "明细网格sql", obj1.明细网格sql );			
			sqlB.AddField( "参数sql", obj1.参数sql );			
			sqlB.AddField( "FileID", obj1.FileID );			
			sqlB.AddField( "已停用", obj1.已停用 );			
			sqlB.AddField( "备注", obj1.备注 );			
			sqlB.AddField( "创建时间", obj1.创建时间 );			
			sqlB.AddField( "序号", obj1.序号 );			
			// The update is limited to the row whose ReportID equals obj1.ReportID, and ReportID
			// is not in the field list, so the key itself never changes.
			sqlB.SetUpdateWhere( "ReportID", obj1.ReportID ); //主键更新	
			string Sql = sqlB.GetSql_Update();
			return dbFunction.ExecuteSQL( Sql );
		}

		/// <summary>
		/// 修改。返回Sql
		/// </summary>
		public string GetSQL_Update( o_CustomReport obj1 )
		{
			SqlBuilder sqlB = new SqlBuilder();			
			sqlB.SetTableName( "CustomReport" );			
			sqlB.AddField( "报表类型", obj1.报表类型 );			
			sqlB.AddField( "报表名称", obj1.报表名称 );			
			sqlB.AddField( "明细网格sql", obj1.明细网格sql );			
			sqlB.AddField( "参数sql", obj1.参数sql );			
			sqlB.AddField( "FileID", obj1.FileID );			
			sqlB.AddField( "已停用", obj1.已停用 );			
			sqlB.AddField( "备注", obj1.备注 );			
			sqlB.AddField( "创建时间", obj1.创建时间 );			
			sqlB.AddField( "序号", obj1.序号 );			
			sqlB.SetUpdateWhere( "ReportID", obj1.ReportID ); //主键更新	
			return sqlB.GetSql_Update();
		}



		/// <summary>
		/// 修改字段列表公共表内容。字段之间用逗号隔开。
		/// </summary>
		public bool Update( o_CustomReport obj1, string fieldList )
		{
			// Only the named columns are written, so the row's other columns keep their stored
			// values.
			SqlBuilder sqlB = new SqlBuilder();
			sqlB.SetTableName( "CustomReport" );
			// Each name is trimmed and then used both as the column name and as the property read
			// from obj1, so "报表名称, 备注" updates exactly those two columns.
			string[] ss = fieldList.Split( ',' );
			for( int i = 0; i < ss.Length; i++ )
			{
				// If AddField rejects any name, the method returns before building or running SQL,
				// so nothing is written.
				if( false == sqlB.AddField( ss[i].Trim(), CommonX.ReturnPropertyResult( obj1, ss[i].Trim() ) ) )
					return false;
			}
			sqlB.SetUpdateWhere( "ReportID", obj1.ReportID ); //主键更新
			string Sql = sqlB.GetSql_Update();
			return dbFunction.ExecuteSQL( Sql );
		}

		/// <summary>
		/// 删除。删除条件：主键
		/// </summary>
		public bool Delete( string str_ReportID )
		{
			int id_ReportID;
			// Non-numeric input returns false without a database call, and only the parsed integer
			// is placed into the statement.
			if( false == int.TryParse( str_ReportID, out id_ReportID ) )
				return false;
			string Sql = "Delete from CustomReport";
			Sql = Sql + " Where ReportID = " + id_ReportID;
			return dbFunction.ExecuteSQL( Sql );
		}
		/// <summary>
		/// 返回删除SQL。
		/// </summary>
		public string GetSQL_Delete( string str_ReportID )
		{
			int id_ReportID;
			// The TryParse result is not checked here, so for input such as "abc" id_ReportID
			// stays 0 and the text ends in Where ReportID = 0.
			int.TryParse( str_ReportID, out id_ReportID );
			string Sql = "Delete from CustomReport";
			Sql = Sql + " Where ReportID = " + id_ReportID;
			return Sql;
		}



		/// <summary>
		/// 获取所有表内容。
		/// </summary>
		public DataSet SelectAll()
		{
			string Sql = "SELECT * ";
			Sql = Sql + " from CustomReport ";  
			return dbFunction.GetDataSet( Sql );
		}	

		/// <summary>
		/// 根据ID。
		/// </summary>
		public DataSet SelectByID( string str_ReportID )
		{
			int id_ReportID;
			// As in GetSQL_Delete, unparsable input leaves the id at 0, so the query looks for
			// ReportID = 0.
			int.TryParse( str_ReportID, out id_ReportID );
			string Sql = "SELECT * ";
			Sql = Sql + " from CustomReport where ReportID = " + id_ReportID;	
			return dbFunction.GetDataSet( Sql );
		}	

		/// <summary>
		/// 获取查询表内容。
		/// </summary>
		public DataSet SelectByCond( string cond )
		{
			// cond is appended unchanged after where, so it must be a complete condition such as
			// "ReportID > 5"; an empty cond leaves the statement ending in where.
			string Sql = "SELECT * from CustomReport where " + cond;			
			return dbFunction.GetDataSet( Sql );
		}
	}
}
