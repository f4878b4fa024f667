/*
 * Turns o_ChangeGroup objects and key strings into SQL text for the ChangeGroup table and runs it
 * through dbFunction, returning a success flag, a DataSet or a decimal. Insert and Update gather
 * columns with SqlBuilder, while Delete and the Select methods join a parsed integer key or caller
 * text straight into the statement. The exec methods call stored procedures by putting values in
 * place of an @ token with string Replace. DataSets returned here can be loaded into objects with
 * os_ChangeGroup.Mapping.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// db_ChangeGroup 的摘要说明
	/// </summary>
	public class db_ChangeGroup:base_db
	{
		public db_ChangeGroup() 
		{
		}

        //插入班组明细		
		public bool Insert(o_ChangeGroup obj1)
		{
			// 班组ID is never added as a field, so the insert leaves the key to the table and writes
			// only the six hand-over columns.
			SqlBuilder builder = new SqlBuilder();
			builder.SetTableName("ChangeGroup");

			builder.AddField("交班操作员", obj1.交班操作员);
			builder.AddField("交班时间", obj1.交班时间);
			builder.AddField("交班金额", obj1.交班金额);
			builder.AddField("收款金额", obj1.收款金额);
            
			builder.AddField("接班操作员", obj1.接班操作员);
			builder.AddField("备注", obj1.备注);
		
			string sqlText = builder.GetSql_Insert();

			return dbFunction.ExecuteSQL(sqlText);
		}

        //插入班组明细 -- 替代 方法1
        public bool Insert(o_ChangeGroup obj1, ref int autoID)
        {
            SqlBuilder builder = new SqlBuilder();
            builder.SetTableName("ChangeGroup");
           
            builder.AddField("交班操作员", obj1.交班操作员);
            builder.AddField("交班时间", obj1.交班时间);
            builder.AddField("交班金额", obj1.交班金额);
            builder.AddField("收款金额", obj1.收款金额);

            builder.AddField("接班操作员", obj1.接班操作员);
            builder.AddField("备注", obj1.备注);

            string sqlText = builder.GetSql_Insert();

            // autoID is passed by reference to ExecuteSQL, so any value the caller gets back is
            // whatever that call writes into it.
            return dbFunction.ExecuteSQL(sqlText, ref autoID);
        }
        //更新班组明细		
        public bool Update(o_ChangeGroup obj1)
        {
            SqlBuilder builder = new SqlBuilder();
            builder.SetTableName("ChangeGroup");
            // The key filters the row, and all six columns are then rewritten, including ones the
            // caller did not change.
            builder.SetUpdateWhere("班组ID", obj1.班组ID);

            builder.AddField("交班操作员", obj1.交班操作员);
            builder.AddField("交班时间", obj1.交班时间);
            builder.AddField("交班金额", obj1.交班金额);
            builder.AddField("收款金额", obj1.收款金额);

            builder.AddField("接班操作员", obj1.接班操作员);
            builder.AddField("备注", obj1.备注);

            string sqlText = builder.GetSql_Update();

            return dbFunction.ExecuteSQL(sqlText);
        }




		//更新班组明细
		public bool Update(o_ChangeGroup obj1 , string fieldList)
		{
			SqlBuilder builder = new SqlBuilder();
			builder.SetTableName("ChangeGroup");
			
			// A list such as "交班金额, 备注" is split on commas and each name is trimmed, then read
			// from obj1 by that property name.
			string[] fieldNames = fieldList.Split(',');
			for(int i=0; i<fieldNames.Length; i++)
			{
				// If AddField rejects any name, the method returns false before any SQL is built,
				// so no columns are updated.
				if(!builder.AddField(fieldNames[i].Trim(), CommonX.ReturnPropertyResult(obj1, fieldNames[i].Trim())))
				{
					return false;
				}				
			}

			// The where key is set after the fields here, but both update overloads set it before
			// GetSql_Update builds the text.
			builder.SetUpdateWhere("班组ID", obj1.班组ID);

			string sqlText = builder.GetSql_Update();
			
			return dbFunction.ExecuteSQL(sqlText);
		}		

		//删除班组明细
		public bool Delete(string str_班组ID)
		{
			string sqlText;
			int 班组ID;

			// A key that does not parse returns false without a database call, and only the parsed
			// integer reaches the SQL text.
			if(!int.TryParse(str_班组ID, out 班组ID))
			{
				return false;
			}

			sqlText = "delete from ChangeGroup";

			sqlText = sqlText + " where 班组ID=" + 班组ID;

			return dbFunction.ExecuteSQL(sqlText);
		}

		//查询所有班组明细
		public DataSet SelectAll()
		{
			string sqlText;

			sqlText = "select * from ChangeGroup order by 班组ID";

			return dbFunction.GetDataSet(sqlText);
		}

		//根据条件查询班组明细
		public DataSet SelectByID(string str_班组ID)
		{
			string sqlText;
			int 班组ID;

			// A bad key gives null rather than an empty DataSet, and os_ChangeGroup.Mapping
			// returns false for null.
			if(!int.TryParse(str_班组ID, out 班组ID))
			{
				return null;
			}
			
			//查询SQL
			
			sqlText = "select * from ChangeGroup";
			sqlText = sqlText + " where 班组ID=" + 班组ID;

			return dbFunction.GetDataSet(sqlText);
		}
        
        //根据条件查询班组明细
		public DataSet SelectByCond(string cond)
		{
			string sqlText;   
          		//查询SQL			
			sqlText = "select * from ChangeGroup where "+ cond;
           
			return dbFunction.GetDataSet(sqlText);
		}

        ////执行班组交接的事务
        public bool ExecSetChangeGroup(int str_班组ID)
        {
            string sqlText;
            //查询SQL			
            sqlText = "exec p_SetChangeGroup @班组ID";
            // The integer's text replaces the token, so 12 gives "exec p_SetChangeGroup 12", with
            // no bound parameters.
            sqlText = sqlText.Replace("@班组ID", str_班组ID.ToString());
            return dbFunction.ExecuteSQL(sqlText);
        }

		//查询交班成功的操作员的收款情况
		public DataSet SelectShouKuanByOperator()
		{
			string sqlText;
			//查询SQL			
			sqlText = "exec p_ChangeGroup_getShouKuanByOperator";
			return dbFunction.GetDataSet(sqlText);
		}

        //查询所有班组统计收款情况 操作员
        public DataSet SelectStatShouKuanByOperator()
        {
            string sqlText;
            //查询SQL			
            sqlText = "exec p_ChangeGroup_getStatShouKuanByOperator";
            return dbFunction.GetDataSet(sqlText);
        }

		//查询交接班时优惠额
		public decimal Select_优惠额_交接班()
		{
			string sqlText;
			//查询SQL			
			sqlText = "select sum(a.优惠额) from BanJie_JiaoBanMingXi as a left outer JOIN BanJie_BanCi as b on a.班次ID = b.班次ID , BanJie_KaiCan as c where c.操作员ID = 65 and c.开粮时间 is null and 开餐ID = b.开餐ID";
			return dbFunction.GetDecimalValue(sqlText);
		}

        //根据条件查询交班操作员收款情况
        public DataSet SelectShouKuanByCond(string cond)
        {
            string sqlText;
            //查询SQL			
            sqlText = "exec p_ChangeGroup_getShouKuanByOperator @cond";
            // cond replaces the token as raw text, so it must already be valid argument syntax for
            // the procedure, including any quotes.
            sqlText = sqlText.Replace("@cond", cond);
            return dbFunction.GetDataSet(sqlText);
        }
	}
}
