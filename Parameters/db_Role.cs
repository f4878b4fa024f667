/*
 * Runs insert, update, delete and query statements against the t_role table through the inherited
 * dbFunction. Insert and Update build their SQL with SqlBuilder. Delete and the select methods
 * concatenate SQL text after parsing the numeric id, and return false or an empty DataSet when
 * parsing fails.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class db_Role : base_db
    {
        public bool Insert(o_Role obj1)
        {
            SqlBuilder objSqlBuilder;
            string strSql;
            objSqlBuilder = new SqlBuilder();
            // Insert and Update set the same two fields, so a new column must be added in both
            // places.
            objSqlBuilder.SetTableName("t_role");
            objSqlBuilder.AddField("名称", obj1.名称);
            objSqlBuilder.AddField("备注", obj1.备注);

            strSql = objSqlBuilder.GetSql_Insert();

            return dbFunction.ExecuteSQL(strSql);
        }

        public bool Update(o_Role obj1)
        {
            SqlBuilder objSqlBuilder;
            string strSql;
            objSqlBuilder = new SqlBuilder();

            objSqlBuilder.SetTableName("t_role");
            objSqlBuilder.AddField("名称", obj1.名称);
            objSqlBuilder.AddField("备注", obj1.备注);

            // Limits the update to the row whose 角色ID matches obj1.
            objSqlBuilder.SetUpdateWhere("角色ID", obj1.角色ID);

            strSql = objSqlBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(strSql);
        }

        public bool Delete(string str_ID_Value)
        {
            string strSql;
            int nID;
            // An id such as "abc" returns false without running any SQL, and only the parsed
            // integer is written into the statement.
            if (!int.TryParse(str_ID_Value, out nID))
            {
                return false;
            }

            strSql = "delete from t_role";
            strSql = strSql + " where ";
            strSql = strSql + "角色ID = " + nID.ToString();
            return dbFunction.ExecuteSQL(strSql);
        }

        public DataSet SelectAll()
        {
            string strSql;
            strSql = "select * from t_role";
            strSql = strSql + " order by 角色ID";
            // Lists the highest 角色ID first.
            strSql = strSql + " desc";
            return dbFunction.GetDataSet(strSql);
        }

        public DataSet SelectByOperator(string strOperatorID)
        {
            string strSql;
            long nOperatorID;
            if (!long.TryParse(strOperatorID, out nOperatorID))
            {
                // The returned DataSet contains no tables.
                return new DataSet();
            }

            strSql = "select * from t_role";
            strSql = strSql + " where ";
            // The subquery keeps only roles linked to this operator in 操作员角色表.
            strSql = strSql + "角色ID in (select 角色ID from 操作员角色表 where 操作员ID = " + nOperatorID.ToString() + ")";
            return dbFunction.GetDataSet(strSql);
        }
    }
}
