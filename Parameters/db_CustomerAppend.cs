/*
 * Builds SQL text for the T_CustomerAppend table and runs it on the inherited dbFunction. Insert
 * and Update assemble column/value pairs with SqlBuilder. Delete and the selects concatenate SQL
 * strings directly. Each method returns the ExecuteSQL or GetDataSet result unchanged, and rows
 * are keyed by 信息ID.
 */
using System.Data.SqlClient;
using System.Data;
using Frame;
using Frame.Database;
using Parameters;

namespace Parameters
{
    //数据库操作类
    public class db_CustomerAppend : base_db
    {
        //构造函数
        public db_CustomerAppend()
        {
           
        }

        //插入记录
        public bool Insert(o_CustomerAppend obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("T_CustomerAppend");
         
            sql.AddField("顾客ID",obj1.顾客ID);
            sql.AddField("名称",obj1.名称);
            sql.AddField("信息",obj1.信息);
			
             
            return dbFunction.ExecuteSQL(sql.GetSql_Insert());
        }

        //更新记录
        public bool Update(o_CustomerAppend obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("T_CustomerAppend");
           
            sql.AddField("顾客ID",obj1.顾客ID);
            sql.AddField("名称",obj1.名称);
            sql.AddField("信息",obj1.信息);
			 
            // 信息ID is used only in the WHERE clause to pick the row, so the key itself is never
            // written.
            sql.SetUpdateWhere("信息ID",obj1.信息ID);

            return dbFunction.ExecuteSQL(sql.GetSql_Update());
        }

        //删除记录
        public bool Delete(string str_信息ID)
        {
            int int_信息ID;
            // A non-numeric ID returns false before any SQL runs, so "abc" never reaches the
            // database.
            if (!int.TryParse(str_信息ID, out int_信息ID))
            {
                return false;
            }

            string strSql = "";
            strSql += "DELETE T_CustomerAppend ";
			strSql += " WHERE 信息ID=" + int_信息ID;
			
            return dbFunction.ExecuteSQL(strSql);
        }

        //查询记录
        public System.Data.DataSet SelectAll()
        {
            string strSql = "";			
			strSql += " SELECT *,";
			// This correlated subquery adds 顾客名称 from T_Customer by matching 顾客ID; a row with no
			// matching customer gets null there.
			strSql += " (SELECT 名称 FROM T_Customer WHERE 顾客ID=T_CustomerAppend.顾客ID) AS 顾客名称";
            strSql += " FROM T_CustomerAppend";  
            return dbFunction.GetDataSet(strSql);
        }

        public System.Data.DataSet SelectByID(string str_信息ID)
        {
            string strSql = "";
            strSql += "SELECT * ";
			strSql += " FROM T_CustomerAppend";
            int int_信息ID;
            if (int.TryParse(str_信息ID, out int_信息ID))
            {
			    strSql += " WHERE 信息ID=" + int_信息ID;
            }
            else
            {
                // Text that does not parse gives WHERE 1=0, so the query matches no rows instead
                // of raising an error.
                strSql += " WHERE 1=0";
            }

            return dbFunction.GetDataSet(strSql);
        }

        public System.Data.DataSet SelectByCond(string cond)
        {
            string strSql = "";
            strSql += "SELECT * ";
			strSql += " FROM T_CustomerAppend";
			// cond is appended verbatim and must be a complete condition; an empty string leaves
			// nothing after WHERE.
			strSql += " WHERE " + cond;

            return dbFunction.GetDataSet(strSql);
        }
    }
}
