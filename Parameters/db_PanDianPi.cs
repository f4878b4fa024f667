/*
 * Reads and writes rows of tb_PanDianPi by handing SQL text to the inherited dbFunction, either
 * building it with SqlBuilder from an o_PanDianPi object or joining a caller-supplied condition
 * onto a fixed statement. Every cond parameter is appended verbatim after the table or join, so
 * the caller writes its own leading keyword, such as "where 盘点ID=5". The GetSQL_ methods return
 * the same text the matching execute methods run, leaving execution to the caller. Two methods
 * read or update 盘点批ST rather than tb_PanDianPi.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
using System.Runtime.CompilerServices;

namespace Parameters
{
	public partial class db_PanDianPi : base_db
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet SelectSizeByCond(string cond)
		{
			// The result holds a single row and column with the count; an empty cond counts the
			// whole table.
			string strSQL = "select count(*) from dbo.tb_PanDianPi " + cond;
			return dbFunction.GetDataSet(strSQL);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool DeleteByCond(string cond)
		{
			// An empty cond leaves the statement with no filter, so every row is deleted.
			string strSQL = "delete dbo.tb_PanDianPi";
			strSQL = strSQL + " from dbo.tb_PanDianPi";
			strSQL = strSQL + " " + cond;
			return  dbFunction.ExecuteSQL(strSQL);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet SelectInfByCond(string cond)
		{
			string strSQL = "select * from dbo.tb_PanDianPi " + cond;
			return dbFunction.GetDataSet(strSQL);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Modify_PanDianPi(string cond)
		{
			// Sets 扫码时长 to the seconds between 盘点时间 and 结束盘点时间la taken from WD, matched on 盘点ID;
			// for example 10:00:00 to 10:02:30 stores 150. Here cond follows the join, so it
			// filters which 盘点批ST rows change.
			string strSQL = "UPDATE dbo.盘点批ST SET dbo.盘点批ST.扫码时长 =A.扫码时长 FROM dbo.盘点批ST  INNER JOIN(SELECT datediff(s,盘点时间,结束盘点时间la) 扫码时长,盘点ID from WD )A ON A.盘点ID= dbo.盘点批ST.盘点ID " + cond;
			return dbFunction.ExecuteSQL(strSQL);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public db_PanDianPi()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Insert(o_PanDianPi obj1)
		{
			// 盘点批ID is never set here, while Update uses it as its key; this field list must stay
			// in step with GetSQL_Insert and the ref overload below.
			SqlBuilder sb = new SqlBuilder() ;
			sb.SetTableName("tb_PanDianPi");
			sb.AddField("盘点ID", obj1.盘点ID);
			sb.AddField("仓库ID", obj1.仓库ID);
			sb.AddField("批名称", obj1.批名称);
			sb.AddField("开始时间", obj1.开始时间);
			sb.AddField("盘点人员", obj1.盘点人员);
			sb.AddField("商品条件", obj1.商品条件);
			sb.AddField("盘点进度", obj1.盘点进度);
			sb.AddField("备注", obj1.备注);
			string strSQL = sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(strSQL);
		}
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSQL_Insert(o_PanDianPi obj1)
		{
			// Builds the same insert as Insert but returns the text without running it.
			SqlBuilder sb = new SqlBuilder() ;
			sb.SetTableName("tb_PanDianPi");
			sb.AddField("盘点ID", obj1.盘点ID);
			sb.AddField("仓库ID", obj1.仓库ID);
			sb.AddField("批名称", obj1.批名称);
			sb.AddField("开始时间", obj1.开始时间);
			sb.AddField("盘点人员", obj1.盘点人员);
			sb.AddField("商品条件", obj1.商品条件);
			sb.AddField("盘点进度", obj1.盘点进度);
			sb.AddField("备注", obj1.备注);
			return sb.GetSql_Insert();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Insert(o_PanDianPi obj1, ref int autoID)
		{
			SqlBuilder sb = new SqlBuilder() ;
			sb.SetTableName("tb_PanDianPi");
			sb.AddField("盘点ID", obj1.盘点ID);
			sb.AddField("仓库ID", obj1.仓库ID);
			sb.AddField("批名称", obj1.批名称);
			sb.AddField("开始时间", obj1.开始时间);
			sb.AddField("盘点人员", obj1.盘点人员);
			sb.AddField("商品条件", obj1.商品条件);
			sb.AddField("盘点进度", obj1.盘点进度);
			sb.AddField("备注", obj1.备注);
			string strSQL = sb.GetSql_Insert();
			// autoID goes to the ref overload of ExecuteSQL, so the caller reads back whatever
			// that overload stores in it.
			return dbFunction.ExecuteSQL(strSQL, ref autoID);
		}
		//通过主键更新
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update(o_PanDianPi obj1)
		{
			SqlBuilder sb = new SqlBuilder() ;
			sb.SetTableName("tb_PanDianPi");
			sb.AddField("盘点ID", obj1.盘点ID);
			sb.AddField("仓库ID", obj1.仓库ID);
			sb.AddField("批名称", obj1.批名称);
			sb.AddField("开始时间", obj1.开始时间);
			sb.AddField("盘点人员", obj1.盘点人员);
			sb.AddField("商品条件", obj1.商品条件);
			sb.AddField("盘点进度", obj1.盘点进度);
			sb.AddField("备注", obj1.备注);
			// The row is chosen only by 盘点批ID; every other listed field is overwritten with the
			// object's current value.
			sb.SetUpdateWhere("盘点批ID", obj1.盘点批ID);
			string strSQL = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(strSQL);
		}
		//通过主键更新
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSQL_Update(o_PanDianPi obj1)
		{
			// Same text Update runs, returned unexecuted.
			SqlBuilder sb = new SqlBuilder() ;
			sb.SetTableName("tb_PanDianPi");
			sb.AddField("盘点ID", obj1.盘点ID);
			sb.AddField("仓库ID", obj1.仓库ID);
			sb.AddField("批名称", obj1.批名称);
			sb.AddField("开始时间", obj1.开始时间);
			sb.AddField("盘点人员", obj1.盘点人员);
			sb.AddField("商品条件", obj1.商品条件);
			sb.AddField("盘点进度", obj1.盘点进度);
			sb.AddField("备注", obj1.备注);
			sb.SetUpdateWhere("盘点批ID", obj1.盘点批ID);
			return sb.GetSql_Update();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update(o_PanDianPi obj1, string fieldList)
		{
			SqlBuilder sb = new SqlBuilder() ;
			sb.SetTableName("tb_PanDianPi");
			// Each comma-separated name is trimmed and read off obj1 by property name, so "批名称,
			// 备注" updates just those two columns.
			string[] sArray = fieldList.Split(',');
			for(int i=0; i < sArray.Length; i++)
			{
				string field = sArray[i].Trim();
				// Stops at the first field AddField rejects, before any SQL reaches the database.
				if(sb.AddField(field, Frame.CommonX.ReturnPropertyResult(obj1, field)) == false)
					return false;
			}
			sb.SetUpdateWhere("盘点批ID", obj1.盘点批ID);
			string strSQL = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(strSQL);
		}
		/// <summary>
		/// 通过盘点批ID删除指定表中的记录
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Delete(string str_盘点批ID)
		{
			int id;
			// Non-numeric input returns false without touching the database, and only the parsed
			// integer is placed in the SQL.
			if (!int.TryParse(str_盘点批ID, out id))
				return false;
			string strSQL = "delete dbo.tb_PanDianPi";
			strSQL = strSQL + " from dbo.tb_PanDianPi";
			strSQL = strSQL + " where dbo.tb_PanDianPi.盘点批ID=" + id ;
			return dbFunction.ExecuteSQL(strSQL);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSQL_Delete(string str_盘点批ID)
		{
			int id;
			// Returns null rather than SQL when the id does not parse, so callers must check
			// before executing.
			if (!int.TryParse(str_盘点批ID, out id))
				return null;
			string strSQL = "delete dbo.tb_PanDianPi";
			strSQL = strSQL + " from dbo.tb_PanDianPi";
			strSQL = strSQL + " where dbo.tb_PanDianPi.盘点批ID=" + id ;
			return strSQL;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet SelectAll()
		{
			string strSQL = "Select ";
			strSQL = strSQL + " 盘点ID";
			strSQL = strSQL + ", 盘点批ID";
			strSQL = strSQL + ", 仓库ID";
			strSQL = strSQL + ", 批名称";
			strSQL = strSQL + ", 开始时间";
			strSQL = strSQL + ", 盘点人员";
			strSQL = strSQL + ", 备注";
			strSQL = strSQL + ", 商品条件";
			strSQL = strSQL + ", 盘点进度";
			strSQL = strSQL + " from dbo.tb_PanDianPi";
			return dbFunction.GetDataSet(strSQL);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet SelectByID(string str_盘点批ID)
		{
			int id;
			if (!int.TryParse(str_盘点批ID, out id))
				return null;
			// Reads 盘点批ST, not tb_PanDianPi, and adds ck1 holding 'check' when 扫盲标识 is 0 and an
			// empty string otherwise.
			string strSQL = "select distinct dbo.盘点批ST.店铺ID,(case 扫盲标识 when 0 then 'check' else '' end) as ck1,盘点批ST.* ";
			strSQL = strSQL + " from dbo.盘点批ST  where dbo.盘点批ST.盘点批ID=" + id ;
			return dbFunction.GetDataSet(strSQL);
		}
		/// <summary>
		/// 通过条件Cond 顺序读取表中的记录
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet SelectByCond(string cond)
		{
			// Returns the same columns in the same order as SelectAll, filtered by cond.
			string strSQL = "Select 盘点ID, 盘点批ID, 仓库ID, 批名称, 开始时间, 盘点人员, 备注, 商品条件, 盘点进度 from dbo.tb_PanDianPi " + cond;
			return dbFunction.GetDataSet(strSQL);
		}


	}
}
