/*
 * Data access for the serial-number table, built from the shared dbFunction helper. It supports
 * queries, counts, deletes by serial number or by 商品ID, inserts and updates. Most SQL text comes
 * from CS.Resource fragments, which are concatenated with a caller value whose single quotes are
 * doubled. The insert and update methods all list the same six fields through SqlBuilder. Each
 * GetSQL_ variant builds exactly the text its sibling would run and returns it without executing
 * it.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
	public partial class db_NowLib_serial : base_db
	{
		#region 扩充
		/// <summary>
		/// top must be a row count as text, for example "100" turns the query into select top 100 *
		/// from [serial]. cond is spliced in by replacing the text held in CS.Resource._2406, so if
		/// that text does not occur in the query, cond has no effect.
		/// </summary>
		public DataSet query_序列号管理(string top,string cond)
		{
			string s= "select top 45000 * from [serial]";
			s=s.Replace("45000",top);
				
			s=s.Replace(CS.Resource._2406,cond);
			return dbFunction.GetDataSet(s);
		}
		#endregion

		#region 订制函数
		//扩充
		public decimal Select_商品序列号数(string str_商品ID)
		{
			// Only the first cell of the first table is read and converted with
			// DataType.decimal_from_obj. A null DataSet gives 0.
			string s=CS.Resource._126370;
			s=s.Replace(CS.Resource._126530,(str_商品ID==null?null:str_商品ID.Replace("'","''")));
			DataSet ds=dbFunction.GetDataSet(s);
			if(ds!=null)
			{
				return DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// Returns true only when the statement reports at least one affected row and ExecuteSQL
		/// also returns true. rowCount starts at 0, so if the call never sets it, the method
		/// returns false.
		/// </summary>
		public bool Delete(string str_序列号)
		{
			string sql=CS.Resource._11990;
			sql+=CS.Resource._126546;
			sql+=CS.Resource._126598;
			sql+=(str_序列号==null?null:str_序列号.Replace("'","''"));
			sql+=CS.Resource._11528;
			int rowCount=0;
			bool b=dbFunction.ExecuteSQL_GetRowCount(sql,ref rowCount);
			if(rowCount>=1)
			{
				return b;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Unlike Delete, the result here is ExecuteSQL's own value, whatever the number of
		/// affected rows.
		/// </summary>
		public bool DeleteBy商品ID(string str_商品ID)
		{
			string sql=CS.Resource._11990;
			sql+=CS.Resource._126546;
			sql+=CS.Resource._17178;
			sql+=(str_商品ID==null?null:str_商品ID.Replace("'","''"));
			return dbFunction.ExecuteSQL(sql);
		}
		
		/// <summary>
		/// Builds the same text that Delete runs, so the two must be changed together.
		/// </summary>
		public string GetSQL_Delete(string str_序列号)
		{
			string sql=CS.Resource._11990;
			sql+=CS.Resource._126546;
			sql+=CS.Resource._126598;
			sql+=(str_序列号==null?null:str_序列号.Replace("'","''"));
			sql+=CS.Resource._11528;
			return sql;
		}
		#endregion
		#region 扩充
		public bool update进价from库存()
		{
			// Runs the single statement held in CS.Resource._126628 and returns ExecuteSQL's
			// result.
			string sql=CS.Resource._126628;
			return dbFunction.ExecuteSQL(sql);
		}
		#endregion
		#region 构造函数
		public db_NowLib_serial():base()
		{
		}

		#endregion

		#region 基本插入更新函数
		/// <summary>
		/// The six fields and their order match GetSQL_Insert, the ref overload of Insert, Update
		/// and GetSQL_Update; adding a column means editing all five.
		/// </summary>
		public bool Insert(o_NowLib_serial obj1)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName(CS.Resource._126940);
			sqlBuilder.AddField(CS.Resource._220,obj1.序列号);
			sqlBuilder.AddField(CS.Resource._158,obj1.商品ID);
			sqlBuilder.AddField(CS.Resource._280,obj1.仓库ID);
			sqlBuilder.AddField(CS.Resource._12416,obj1.状态);
			sqlBuilder.AddField(CS.Resource._186,obj1.进价);
			sqlBuilder.AddField(CS.Resource._102,obj1.备注);
			string sql=sqlBuilder.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql);
		}
		public string GetSQL_Insert(o_NowLib_serial obj1)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName(CS.Resource._126940);
			sqlBuilder.AddField(CS.Resource._220,obj1.序列号);
			sqlBuilder.AddField(CS.Resource._158,obj1.商品ID);
			sqlBuilder.AddField(CS.Resource._280,obj1.仓库ID);
			sqlBuilder.AddField(CS.Resource._12416,obj1.状态);
			sqlBuilder.AddField(CS.Resource._186,obj1.进价);
			sqlBuilder.AddField(CS.Resource._102,obj1.备注);
			return sqlBuilder.GetSql_Insert();
		}
		#endregion	
		/// <summary>
		/// Performs the same insert as Insert, but runs it through the ExecuteSQL overload that
		/// takes autoID by reference.
		/// </summary>
		public bool Insert(o_NowLib_serial obj1,ref int autoID)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName(CS.Resource._126940);
			sqlBuilder.AddField(CS.Resource._220,obj1.序列号);
			sqlBuilder.AddField(CS.Resource._158,obj1.商品ID);
			sqlBuilder.AddField(CS.Resource._280,obj1.仓库ID);
			sqlBuilder.AddField(CS.Resource._12416,obj1.状态);
			sqlBuilder.AddField(CS.Resource._186,obj1.进价);
			sqlBuilder.AddField(CS.Resource._102,obj1.备注);
			
			string sql2=sqlBuilder.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql2,ref autoID);
		}
		
		/// <summary>
		/// All six fields are written, and the row is matched on obj1.序列号, so this method cannot
		/// change a row's serial number.
		/// </summary>
		public bool Update(o_NowLib_serial obj1)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName(CS.Resource._126940);
			sqlBuilder.AddField(CS.Resource._220,obj1.序列号);
			sqlBuilder.AddField(CS.Resource._158,obj1.商品ID);
			sqlBuilder.AddField(CS.Resource._280,obj1.仓库ID);
			sqlBuilder.AddField(CS.Resource._12416,obj1.状态);
			sqlBuilder.AddField(CS.Resource._186,obj1.进价);
			sqlBuilder.AddField(CS.Resource._102,obj1.备注);
			sqlBuilder.SetUpdateWhere(CS.Resource._220,obj1.序列号);
			string sql=sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		public string GetSQL_Update(o_NowLib_serial obj1)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName(CS.Resource._126940);
			sqlBuilder.AddField(CS.Resource._220,obj1.序列号);
			sqlBuilder.AddField(CS.Resource._158,obj1.商品ID);
			sqlBuilder.AddField(CS.Resource._280,obj1.仓库ID);
			sqlBuilder.AddField(CS.Resource._12416,obj1.状态);
			sqlBuilder.AddField(CS.Resource._186,obj1.进价);
			sqlBuilder.AddField(CS.Resource._102,obj1.备注);
			sqlBuilder.SetUpdateWhere(CS.Resource._220,obj1.序列号);
			return sqlBuilder.GetSql_Update();
		}
		/// <summary>
		/// fieldList holds comma-separated property names, each trimmed, for example "状态, 备注" gives
		/// two fields. Each value is read from obj1 by CommonX.ReturnPropertyResult. If AddField
		/// rejects any one of them, the method returns false and runs no SQL.
		/// </summary>
		public bool Update(o_NowLib_serial obj1,string fieldList)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName(CS.Resource._126940);
			string[] arr_field=fieldList.Split(',');
			for(int i=0;i<arr_field.Length;i++)
			{
				if(!sqlBuilder.AddField(arr_field[i].Trim(),CommonX.ReturnPropertyResult(obj1,arr_field[i].Trim())))
				{
					return false;
				}
			}
			sqlBuilder.SetUpdateWhere(CS.Resource._220,obj1.序列号);
			string sql=sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		#region 查找函数
		///<summary>
		///所有数据
		///</summary>		
		public DataSet SelectAll()
		{
			string s=CS.Resource._12088;
			s+=CS.Resource._126978;
			s+=CS.Resource._127028;
			return dbFunction.GetDataSet(s);
		}
		public DataSet SelectByID(string str_序列号)
		{
			string s=CS.Resource._127058;
			s+=CS.Resource._127126;
			// A null 序列号 appends nothing, and otherwise its quotes are doubled before it is
			// appended.
			s+=(str_序列号==null?null:str_序列号.Replace("'","''"));
			return dbFunction.GetDataSet(s);
		}
		public DataSet SelectByCond(string cond)
		{
			string s=CS.Resource._127154;
			// cond is appended exactly as given after the resource text.
			s+=cond;
			return dbFunction.GetDataSet(s);
		}
		#endregion
	}
}
