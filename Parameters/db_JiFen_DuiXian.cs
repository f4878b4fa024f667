/*
 * Reads and writes rows of 兑现积分表, the points-redemption table, keyed by 兑现记录ID. The constructor
 * must run first: it obtains dbFunction from Frame.global_Set.db_Connect, and every method uses
 * it. Inserts and updates all write the same ten columns through SqlBuilder. Each write is offered
 * both as an executing method and as a GetSQL_ method that only returns the SQL text. Statements
 * that take a key pass the id through ToIdLiteral, so a non-numeric id becomes NULL instead of a
 * number.
 */
using System;
using Frame;
using Frame.Database;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表[兑现积分表]的数据访问层,与具体的业务无关。通过base_method中提供的方法对其进行基本操作
    /// </summary>
	public class db_JiFen_DuiXian : base_db
	{
        /// <summary>
        /// 根据查询条件和返回行数,从数据库中查询数据,DataSet表中保存用户表名[兑现积分表]
        /// <param name="topCount">返回的最大行数,为0时不限制</param>
        /// </summary>
		public DataSet SelectJiFenByCond(string cond, int topCount = 0)
		{
            // The {top} and {cond} placeholders are replaced by text. topCount 5 gives "select top
            // 5 * from 兑现积分表 " + cond, and 0 leaves the top clause out.
            string strSql = "select {top} * from 兑现积分表 {cond}";
            strSql = strSql.Replace("{top}", topCount == 0 ? "" : "top " + topCount);
            // cond follows the table name directly, so it must carry its own "where" keyword or be
            // empty. This differs from db_GoodsType.SelectByCond.
            strSql = strSql.Replace("{cond}", cond);
			return dbFunction.GetDataSet(strSql);
		}
		#region 构造函数和析构函数
		/// <summary>
		/// 构造函数,进行数据变量的初始化
		/// </summary>
		public db_JiFen_DuiXian()
		{
			// Without this assignment, every query in the class would have no connection to run
			// on.
			dbFunction = Frame.global_Set.db_Connect(this);
		}
		#endregion
		/// <summary>
		/// 插入一行数据
		/// </summary>
		public bool Insert(o_JiFen_DuiXian obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("兑现积分表");
			sqlBuilder.AddField("顾客ID", obj1.顾客ID);
			sqlBuilder.AddField("日期", obj1.日期);
			sqlBuilder.AddField("消耗积分", obj1.消耗积分);
			sqlBuilder.AddField("积分余额", obj1.积分余额);
			sqlBuilder.AddField("兑现商品", obj1.兑现商品);
			sqlBuilder.AddField("兑现商品ID", obj1.兑现商品ID);
			sqlBuilder.AddField("操作员", obj1.操作员);
			sqlBuilder.AddField("备注", obj1.备注);
			sqlBuilder.AddField("积分兑现或积分调整", obj1.积分兑现或积分调整);
			sqlBuilder.AddField("销售票ID", obj1.销售票ID);
			
			// 兑现记录ID is not among the fields, so the database supplies the key.
			string strSQL = sqlBuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSQL);
		}
        /// <summary>
        /// 根据参数提供的兑现积分表类的实例,插入一行数据,并通过autoID返回generator值
        /// </summary>
        public bool Insert(o_JiFen_DuiXian obj1, ref int autoID)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("兑现积分表");
            sqlBuilder.AddField("顾客ID", obj1.顾客ID);
            sqlBuilder.AddField("日期", obj1.日期);
            sqlBuilder.AddField("消耗积分", obj1.消耗积分);
            sqlBuilder.AddField("积分余额", obj1.积分余额);
            sqlBuilder.AddField("兑现商品", obj1.兑现商品);
            sqlBuilder.AddField("兑现商品ID", obj1.兑现商品ID);
            sqlBuilder.AddField("操作员", obj1.操作员);
            sqlBuilder.AddField("备注", obj1.备注);
            sqlBuilder.AddField("积分兑现或积分调整", obj1.积分兑现或积分调整);
            sqlBuilder.AddField("销售票ID", obj1.销售票ID);
            
            string strSQL = sqlBuilder.GetSql_Insert();
            // The key generated for the new row comes back through autoID.
            return dbFunction.ExecuteSQL(strSQL, ref autoID);
        }
        /// <summary>
        /// 根据参数提供的兑现积分表类的对象,生成兑现积分表的插入SQL语句
        /// </summary>
        public string GetSQL_Insert(o_JiFen_DuiXian obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("兑现积分表");
            sqlBuilder.AddField("顾客ID", obj1.顾客ID);
            sqlBuilder.AddField("日期", obj1.日期);
            sqlBuilder.AddField("消耗积分", obj1.消耗积分);
            sqlBuilder.AddField("积分余额", obj1.积分余额);
            sqlBuilder.AddField("兑现商品", obj1.兑现商品);
            sqlBuilder.AddField("兑现商品ID", obj1.兑现商品ID);
            sqlBuilder.AddField("操作员", obj1.操作员);
            sqlBuilder.AddField("备注", obj1.备注);
            sqlBuilder.AddField("积分兑现或积分调整", obj1.积分兑现或积分调整);
            sqlBuilder.AddField("销售票ID", obj1.销售票ID);
            
            // Produces the same statement as Insert without executing it, so it can be combined
            // with other SQL.
            return sqlBuilder.GetSql_Insert();
        }
        #region 修改数据和生成SQL语句
        /// <summary>
        /// 根据参数提供的兑现积分表类的对象,生成兑现积分表的修改SQL语句
        /// </summary>
		public string GetSQL_Update(o_JiFen_DuiXian obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("兑现积分表");

			sqlBuilder.AddField("顾客ID", obj1.顾客ID);
			sqlBuilder.AddField("日期", obj1.日期);
			sqlBuilder.AddField("消耗积分", obj1.消耗积分);
			sqlBuilder.AddField("积分余额", obj1.积分余额);
			sqlBuilder.AddField("兑现商品", obj1.兑现商品);
			sqlBuilder.AddField("兑现商品ID", obj1.兑现商品ID);
			sqlBuilder.AddField("操作员", obj1.操作员);
			sqlBuilder.AddField("备注", obj1.备注);
			sqlBuilder.AddField("积分兑现或积分调整", obj1.积分兑现或积分调整);
			sqlBuilder.AddField("销售票ID", obj1.销售票ID);
			

			// Only the key goes into the WHERE clause. The ten data columns are overwritten with
			// whatever the object holds, including empty values.
			sqlBuilder.SetUpdateWhere("兑现记录ID", obj1.兑现记录ID);

			return sqlBuilder.GetSql_Update();
		}
		/// <summary>
		/// 根据参数提供的兑现积分表类的对象,修改兑现积分表
		/// </summary>
		public bool Update(o_JiFen_DuiXian obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("兑现积分表");

			sqlBuilder.AddField("顾客ID", obj1.顾客ID);
			sqlBuilder.AddField("日期", obj1.日期);
			sqlBuilder.AddField("消耗积分", obj1.消耗积分);
			sqlBuilder.AddField("积分余额", obj1.积分余额);
			sqlBuilder.AddField("兑现商品", obj1.兑现商品);
			sqlBuilder.AddField("兑现商品ID", obj1.兑现商品ID);
			sqlBuilder.AddField("操作员", obj1.操作员);
			sqlBuilder.AddField("备注", obj1.备注);
			sqlBuilder.AddField("积分兑现或积分调整", obj1.积分兑现或积分调整);
			sqlBuilder.AddField("销售票ID", obj1.销售票ID);
			
		
			sqlBuilder.SetUpdateWhere("兑现记录ID", obj1.兑现记录ID);

			string strSQL = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(strSQL);
		}
          /// <summary>
		/// 根据参数提供的兑现积分表类的对象,修改兑现积分表中的指定列
		/// </summary>
        public bool Update(o_JiFen_DuiXian obj1,string fieldList)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("兑现积分表");
            //取出各个列的值
            string[] stringArray = fieldList.Split(",".ToCharArray());
            for (int j = 0; j < stringArray.Length; j++)
            {
                // The first field SqlBuilder rejects stops the loop and returns false, so nothing
                // is executed.
                if (sqlBuilder.AddField(stringArray[j].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, stringArray[j].Trim())) == false)
                {
                    return false;
                }
            }
            sqlBuilder.SetUpdateWhere("兑现记录ID", obj1.兑现记录ID);
            string strSQL = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(strSQL);
        }
        /// <summary>
        /// 根据一个兑现积分表主键,删除该兑现积分表
        /// </summary>
        public bool Delete(string str_兑现记录ID)
        {
            string strSQL = "";
            strSQL = strSQL + "DELETE FROM 兑现积分表 ";
            // A non-numeric id makes "= NULL". Under standard SQL comparison this matches no row,
            // so nothing is deleted.
            strSQL = strSQL + " WHERE 兑现记录ID =" + ToIdLiteral(str_兑现记录ID);
            return dbFunction.ExecuteSQL(strSQL);
        }
		/// <summary>
        /// 根据一个兑现积分表主键,生成兑现积分表的DELETE SQL语句
		/// </summary>
		public string GetSQL_Delete(String str_兑现记录ID)
		{
			string strSQL = "";
            strSQL = strSQL + "DELETE FROM 兑现积分表 ";
			strSQL = strSQL +" WHERE 兑现记录ID =" + ToIdLiteral(str_兑现记录ID);

			return strSQL;
		}

		/// <summary>
		/// 从数据库中查询兑现积分表的所有数据
		/// </summary> 
		/// <returns>满足条件的一组数据行,DataSet表中保存用户表名[兑现积分表]</returns>
		public DataSet SelectAll()
		{
			string strSQL = "";
            strSQL = strSQL + " select * from 兑现积分表";
			return dbFunction.GetDataSet(strSQL);
		}

        /// <summary>
        /// 根据一个兑现积分表主键查询数据,DataSet表中保存用户表名[兑现积分表]
        /// </summary>
        public DataSet SelectByID(String str_兑现记录ID)
        {
            string strSQL = "select * from 兑现积分表 ";
            // The same NULL rule applies here: a non-numeric id returns an empty result instead of
            // an error.
            strSQL =  strSQL + " WHERE 兑现记录ID =" + ToIdLiteral(str_兑现记录ID);
            return dbFunction.GetDataSet(strSQL);
        }


        /// <summary>
        /// 根据SQL-WHERE查询条件中指定的查询列表,从数据库中查询数据
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // As with SelectJiFenByCond, cond must include "where" itself.
            string strSQL = "select * from 兑现积分表 " + cond;
            return dbFunction.GetDataSet(strSQL); 
        }
		#endregion

        /// <summary>
        /// 将主键转换为整数文本,无法转换时返回NULL
        /// </summary>
        private static string ToIdLiteral(string id)
        {
            int value;
            // "12" gives "12", while "abc", an empty string or null all give "NULL", because
            // int.TryParse returns false for them.
            return int.TryParse(id, out value) ? value.ToString() : "NULL";
        }
    
    }
} // end of namespace
