/*
 * Moves whole o_Zhang_In objects into and out of device_Zhang_In. Insert and Update pass the same
 * thirteen columns to SqlBuilder, which produces the statement text. 入库帐ID is never written: it is
 * the key in every update WHERE and in the single-row read and delete. Other reads and deletes
 * build plain SQL strings with the ID or condition appended.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// 入库帐	 数据操作
	/// 操作表：device_Zhang_In 更新时间：2019/2/13
	/// </summary>
	public partial class db_Zhang_In:base_db
	{

		#region  Insert
		public bool Insert(o_Zhang_In obj1)
		{
			SqlBuilder builder=new SqlBuilder();
			builder.SetTableName("device_Zhang_In");
			builder.AddField("入库票ID",obj1.入库票ID);
			builder.AddField("商品ID",obj1.商品ID);
			builder.AddField("序号",obj1.序号);
			builder.AddField("时间",obj1.时间);
			builder.AddField("数量",obj1.数量);
			builder.AddField("进价",obj1.进价);
			builder.AddField("金额",obj1.金额);
			builder.AddField("批号",obj1.批号);
			builder.AddField("副数量",obj1.副数量);
			builder.AddField("序列号",obj1.序列号);
			builder.AddField("有效期",obj1.有效期);
			builder.AddField("帐备注",obj1.帐备注);
			builder.AddField("帐供应商ID",obj1.帐供应商ID);
			string sql=builder.GetSql_Insert();


			return dbFunction.ExecuteSQL(sql);
		}
		#endregion


		#region  Insert返回自增长值
		/// <summary>
		/// This overload passes autoID by ref so that dbFunction.ExecuteSQL can hand back the
		/// auto-increment value of the new row.
		/// </summary>
		public bool Insert(o_Zhang_In obj1,ref Int32 autoID)
		{
			SqlBuilder builder=new SqlBuilder();
			builder.SetTableName("device_Zhang_In");
			builder.AddField("入库票ID",obj1.入库票ID);
			builder.AddField("商品ID",obj1.商品ID);
			builder.AddField("序号",obj1.序号);
			builder.AddField("时间",obj1.时间);
			builder.AddField("数量",obj1.数量);
			builder.AddField("进价",obj1.进价);
			builder.AddField("金额",obj1.金额);
			builder.AddField("批号",obj1.批号);
			builder.AddField("副数量",obj1.副数量);
			builder.AddField("序列号",obj1.序列号);
			builder.AddField("有效期",obj1.有效期);
			builder.AddField("帐备注",obj1.帐备注);
			builder.AddField("帐供应商ID",obj1.帐供应商ID);
			string sql=builder.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql,ref autoID);
		}
		#endregion

		#region  Update
		public bool Update(o_Zhang_In obj1)
		{
			SqlBuilder builder=new SqlBuilder();
			builder.SetTableName("device_Zhang_In");
			builder.AddField("入库票ID",obj1.入库票ID);
			builder.AddField("商品ID",obj1.商品ID);
			builder.AddField("序号",obj1.序号);
			builder.AddField("时间",obj1.时间);
			builder.AddField("数量",obj1.数量);
			builder.AddField("进价",obj1.进价);
			builder.AddField("金额",obj1.金额);
			builder.AddField("批号",obj1.批号);
			builder.AddField("副数量",obj1.副数量);
			builder.AddField("序列号",obj1.序列号);
			builder.AddField("有效期",obj1.有效期);
			builder.AddField("帐备注",obj1.帐备注);
			builder.AddField("帐供应商ID",obj1.帐供应商ID);
			// Every listed column is overwritten, including ones the caller did not change, so
			// obj1 must be fully loaded.
			builder.SetUpdateWhere("入库帐ID",obj1.入库帐ID);
			string sql=builder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		#endregion


		#region  按修改字段Update
		public bool Update(o_Zhang_In obj1,string fieldList)
		{
			SqlBuilder builder=new SqlBuilder();
			builder.SetTableName("device_Zhang_In");
			// fieldList is comma-separated, and each trimmed name must be both a column name and
			// an o_Zhang_In property. For example, "数量, 进价" yields two fields.
			string[] arrField=fieldList.Split(',');
			for(int i=0; i<arrField.Length; i++)
			{
				//这样赋值后对修改后字段类型敏感，修改时要注意字段类型。

				//如果界面程序赋值时不好判断控件类型则需要分别写方法，用接口方法手工赋值。
				if(!builder.AddField(arrField[i].Trim(),CommonX.ReturnPropertyResult(obj1,arrField[i].Trim())))
				{
					// When AddField rejects a field, the method returns false before any SQL is
					// built or run.
					return false;
				}
			}
			builder.SetUpdateWhere("入库帐ID",obj1.入库帐ID);
			string sql=builder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		#endregion

		#region  删除
		public bool Delete(string str_入库帐ID)
		{
			string strSql = "";
			strSql = "DELETE FROM dbo.device_Zhang_In";
			// The ID is appended without quotes, so it must be numeric text.
			strSql += " WHERE 入库帐ID =" + str_入库帐ID;
			return dbFunction.ExecuteSQL(strSql);

		}
		#endregion


		#region  获取全部数据
		public DataSet SelectAll()
		{

			string strSql="";
			// Returns every column of every row, with no filter or order.
			strSql = "SELECT *";
			strSql += " FROM dbo.device_Zhang_In";
			return dbFunction.GetDataSet(strSql);
		}
		#endregion


		#region  根据ID得到数据
		public DataSet SelectByID(string str_入库帐ID)
		{
			// Lists the same columns Insert writes, plus the 入库帐ID key.
			string strSql="SELECT  入库帐ID, 入库票ID, 序号, 商品ID, 时间, 数量, 进价, 金额, 批号, 副数量, 序列号, 有效期,帐备注,帐供应商ID "+
				" FROM dbo.device_Zhang_In";
			strSql += " WHERE 入库帐ID =" + str_入库帐ID;
			return dbFunction.GetDataSet(strSql);
		}
		#endregion


		#region  根据特定条件获取数据
		public DataSet SelectByCond(string cond)
		{
			// cond follows a fixed "where", so an empty condition leaves invalid SQL.
			string strSql="SELECT  入库帐ID, 入库票ID, 序号, 商品ID, 时间, 数量, 进价, 金额, 批号, 副数量, 序列号, 有效期,帐备注,帐供应商ID "+
				" FROM dbo.device_Zhang_In where "+cond;
			return dbFunction.GetDataSet(strSql);
		}
		#endregion


	}

}
