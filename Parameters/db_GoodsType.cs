/*
 * Reads and writes rows of the 商品的分类 table, keyed by 分类ID. Each write is built with SqlBuilder
 * from the same four columns: 上级ID, 分类编号, 名称 and 序号. One method of each pair runs the SQL through
 * dbFunction and returns success, and its GetSQL_ twin only returns the SQL text. The key is never
 * written by an insert. It is only used as the update and delete condition.
 */
using Frame;
using Frame.Database;
using System;
using System.Data;
namespace Parameters
{
	///<summary>
	///商品的分类数据库类
	///</summary>
	public partial class db_GoodsType:base_db
	{
		public db_GoodsType()
		{
			
		}
		/// <summary>
		/// 增加新记录,成功返回true
		/// </summary>
		public bool Insert(o_GoodsType obj1)
		{
			SqlBuilder obj=new SqlBuilder();
			obj.SetTableName("商品的分类"); 
			obj.AddField("上级ID",obj1.上级ID);
			obj.AddField("分类编号",obj1.分类编号);
			obj.AddField("名称",obj1.名称);
			obj.AddField("序号",obj1.序号);
			// 分类ID is left out, so the database assigns it.
			string sql=obj.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql);
		}
		/// <summary>
		/// 获取SQL
		/// </summary>
		public string GetSQL_Insert(o_GoodsType obj1)
		{
			SqlBuilder obj=new SqlBuilder();
			obj.SetTableName("商品的分类"); 
			obj.AddField("上级ID",obj1.上级ID);
			obj.AddField("分类编号",obj1.分类编号);
			obj.AddField("名称",obj1.名称);
			obj.AddField("序号",obj1.序号);
			return obj.GetSql_Insert();
		}
		/// <summary>
		/// 增加新记录,成功返回true, 会绑定自动编号进入 autoID 变量
		/// </summary>
		public bool Insert(o_GoodsType obj1,ref int autoID)
		{
			string sql="";
			SqlBuilder obj=new SqlBuilder();
			obj.SetTableName("商品的分类"); 
			obj.AddField("上级ID",obj1.上级ID);
			obj.AddField("分类编号",obj1.分类编号);
			obj.AddField("名称",obj1.名称);
			obj.AddField("序号",obj1.序号);
			sql=obj.GetSql_Insert();
			// The ref overload lets ExecuteSQL hand back the key the insert generated.
			return dbFunction.ExecuteSQL(sql,ref autoID);
		}
		/// <summary>
		/// 修改记录,成功返回true
		/// </summary>
		public bool Update(o_GoodsType obj1)
		{
			SqlBuilder obj=new SqlBuilder();
			obj.SetTableName("商品的分类"); 
			obj.AddField("上级ID",obj1.上级ID);
			obj.AddField("分类编号",obj1.分类编号);
			obj.AddField("名称",obj1.名称);
			obj.AddField("序号",obj1.序号);
			// The WHERE clause always uses the object's 分类ID, so the object must already carry the
			// key of an existing row.
			obj.SetUpdateWhere("分类ID",obj1.分类ID);
			string sql=obj.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		/// <summary>
		/// 获取SQL
		/// </summary>
		public string GetSQL_Update(o_GoodsType obj1)
		{
			SqlBuilder obj=new SqlBuilder();
			obj.SetTableName("商品的分类"); 
			obj.AddField("上级ID",obj1.上级ID);
			obj.AddField("分类编号",obj1.分类编号);
			obj.AddField("名称",obj1.名称);
			obj.AddField("序号",obj1.序号);
			obj.SetUpdateWhere("分类ID",obj1.分类ID);
			return obj.GetSql_Update();
		}
		/// <summary>
		/// 修改记录,成功返回true
		/// </summary>
		public bool Update(o_GoodsType obj1,string fieldList)
		{
			SqlBuilder obj=new SqlBuilder();
			obj.SetTableName("商品的分类");
			// fieldList holds comma-separated property names such as "名称, 序号". Each name is
			// trimmed, and its value is read from the object's property of the same name.
			string[] fieldArr=fieldList.Split(',');
			for(int i=0;i<fieldArr.Length;i++)
			{
				// If AddField refuses a field, the method returns false before any SQL is
				// executed.
				if(!obj.AddField(fieldArr[i].Trim(),CommonX.ReturnPropertyResult(obj1,fieldArr[i].Trim())))return false;
			}
			obj.SetUpdateWhere("分类ID",obj1.分类ID);
			string sql=obj.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		/// <summary>
		/// 删除记录,成功返回true
		/// </summary>
		public bool Delete(string str_分类ID)
		{
			string sql="";
			sql="Delete From 商品的分类";
			int int_分类ID;
			// If parsing fails, the value stays 0, so a non-numeric id produces "Where 分类ID=0".
			int.TryParse(str_分类ID,out int_分类ID);
			sql+=" Where 分类ID="+int_分类ID.ToString();
			return dbFunction.ExecuteSQL(sql);
		}
		/// <summary>
		/// 获取SQL
		/// </summary>
		public string GetSQL_Delete(string str_分类ID)
		{
			string sql="";
			sql="Delete From 商品的分类";
			int int_分类ID;
			int.TryParse(str_分类ID,out int_分类ID);
			sql+=" Where 分类ID="+int_分类ID.ToString();
			return sql;
		}
		/// <summary>
		/// 筛选查找
		/// </summary>
		public DataSet SelectAll()
		{
			string sql="";
			sql="Select * From 商品的分类";
			sql+=" Order By 序号";
			return dbFunction.GetDataSet(sql);
		}
		/// <summary>
		/// 根据ID查找
		/// </summary>
		public DataSet SelectByID(string str_分类ID)
		{
			string sql="Select * From 商品的分类";
			int int_分类ID;
			int.TryParse(str_分类ID,out int_分类ID);
			sql+=" Where 分类ID="+int_分类ID.ToString();
			return dbFunction.GetDataSet(sql);
		}
		/// <summary>
		/// 根据条件查找
		/// </summary>
		public DataSet SelectByCond(string cond)
		{
			// cond is placed after "Where" as written, so it must be a complete condition without
			// the keyword.
			string sql="Select * From 商品的分类 Where "+cond;
			return dbFunction.GetDataSet(sql);
		}
		/// <summary>
		/// 记录总数
		/// </summary>
		public int SelectCount()
		{
			string sql="Select count(*) From 商品的分类";
			// GetIntValue returns the single count(*) value.
			return dbFunction.GetIntValue(sql);
		}
	}
}
