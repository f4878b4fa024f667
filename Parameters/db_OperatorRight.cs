/*
 * Reads and writes rows of the OperatorRight table, which links an operator ID and a right ID to a
 * right value. Each method builds its SQL text and hands it to dbFunction, which runs it and
 * returns a success flag, a DataSet or an integer. Insert and Update assemble statements through
 * SqlBuilder. The delete and query methods concatenate SQL by hand. No state is kept between
 * calls, so the methods can be called in any order.
 */
using System;
using System.Linq;

using Parameters;
using Frame;
using Frame.Database;
using System.Data;

namespace Parameters
{
    public class db_OperatorRight : base_db
    {
        public db_OperatorRight()
            : base()
        { }

        //是否插入，生成并执行插入语句
        public bool Insert(o_OperatorRight obj1)
        {
            SqlBuilder sqlBuilder;
            String sSql;

            // A new builder per call keeps fields from one statement from leaking into the next.
            sqlBuilder = new SqlBuilder();

            sqlBuilder.SetTableName("OperatorRight");

            sqlBuilder.AddField("操作员ID", obj1.操作员ID);
            sqlBuilder.AddField("权限ID", obj1.权限ID);
            sqlBuilder.AddField("权限值", obj1.权限值);

            sSql = sqlBuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(sSql);
        }
        //是否更新，生成并执行更新语句
        public bool Update(o_OperatorRight obj1)
        {
            String sSql;
            SqlBuilder sqlBuilder;

            sqlBuilder = new SqlBuilder();

            sqlBuilder.SetTableName("OperatorRight");

            sqlBuilder.AddField("操作员ID", obj1.操作员ID);
            sqlBuilder.AddField("权限ID", obj1.权限ID);
            sqlBuilder.AddField("权限值", obj1.权限值);

            // Both IDs go into the WHERE clause, so only the row for this operator and right pair
            // is updated, while all three fields are rewritten.
            sqlBuilder.SetUpdateWhere("权限ID", obj1.权限ID);
            sqlBuilder.SetUpdateWhere("操作员ID", obj1.操作员ID);

            sSql = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(sSql);
        }
        //是否删除，生成并执行删除语句
        public bool Delete(String strOperatorID)
        {
            String strSql;
            long lOperatorID;

            // Non-numeric input returns false without touching the database, and only the parsed
            // number reaches the SQL text.
            if (!long.TryParse(strOperatorID, out lOperatorID))
            {
                return false;
            }

            strSql = "";

            strSql = strSql + " DELETE  FROM  OperatorRight  ";
            strSql = strSql + "   WHERE OperatorRight.操作员ID = " + lOperatorID.ToString();

            return dbFunction.ExecuteSQL(strSql);
        }
        //是否删除，生成并执行删除指定权限集合语句
        public bool Delete_权限集合(int strOperatorID,String strRightID)
        {
            String strSql;
            long lRightID;

            if (!long.TryParse(strRightID, out lRightID))
            {
                return false;
            }

            strSql = "";

            strSql = strSql + " DELETE  FROM  OperatorRight  ";
            // Only rows whose 权限值 is 0 are removed; the same operator and right with any other
            // value stays.
            strSql = strSql + "   WHERE OperatorRight.操作员ID = " + strOperatorID + " and  OperatorRight.权限ID = " + lRightID.ToString() + "  and  OperatorRight.权限值 = 0 ";

            return dbFunction.ExecuteSQL(strSql);
        }
        //是否删除，按指定条件执行删除语句
        public bool Delete(String strOperatorID, String strRightID)
        {
            String strSql;
            bool bResult;
            long lOperatorID;
            long lRightID;

            // If either ID fails to parse, the whole call returns false and no statement runs.
            if (!long.TryParse(strOperatorID, out lOperatorID) || !long.TryParse(strRightID, out lRightID))
            {
                return false;
            }

            strSql = "";
            strSql = strSql + " DELETE  FROM  OperatorRight  ";
            strSql = strSql + "   WHERE OperatorRight.操作员ID = " + lOperatorID.ToString() + "  and  OperatorRight.权限ID = " + lRightID.ToString();

            bResult = dbFunction.ExecuteSQL(strSql);

            // Returns false when dbFunction.isModiZero is set after the statement runs, even if
            // ExecuteSQL reported success.
            if (dbFunction.isModiZero)
            {
                return false;
            }

            return bResult;
        }
        //查询操作员全部权限
        public DataSet SelectAll()
        {
            string strSql;

            strSql = "";
            strSql = strSql + " SELECT  操作员ID , 权限ID,权限值 FROM  OperatorRight ";

            return dbFunction.GetDataSet(strSql);
        }
        //查询操作员某类权限有权限ID
        public bool OperatorHaveBizRight(String sRightText)
        {
            String strSql;

            strSql = " SELECT  权限表.权限ID  from  权限表,OperatorRight     where  权限表.权限ID1 = '{RightText}' and  权限表.权限ID=OperatorRight.权限ID   and  OperatorRight.操作员ID = {OperatorID}  ";
            // The operator always comes from global_Set.sNowOperatorID, never from a parameter.
            strSql = strSql.Replace("{OperatorID}", global_Set.sNowOperatorID);
            // Null becomes empty text, and each quote is doubled so the value stays inside the
            // literal: a'b becomes a''b.
            strSql = strSql.Replace("{RightText}", (sRightText ?? "").Replace("'", "''"));

            // Any positive value returned for the joined 权限ID counts as holding the right.
            int iValue = dbFunction.GetIntValue(strSql);
            if (iValue > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //是否存在，按指定条件查询记录
        public bool TestExist(o_OperatorRight obj1)
        {
            String strSql;
            // A count above zero for this operator and right pair means the row already exists.
            strSql = "SELECT count(*) FROM  OperatorRight   WHERE OperatorRight.操作员ID = " + obj1.操作员ID.ToString() + "  and  OperatorRight.权限ID = " + obj1.权限ID.ToString();

            if (dbFunction.GetIntValue(strSql) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //按指定条件执行查询语句
        public DataSet SelectByCond(String cond)
        {
            String strSql;

            strSql = "";
            strSql = strSql + " SELECT  操作员ID , 权限ID,权限值 FROM  OperatorRight ";
            // cond is appended unchanged after WHERE, so callers must pass a complete, non-empty
            // SQL condition.
            strSql = strSql + " WHERE  " + cond;

            return dbFunction.GetDataSet(strSql);
        }
    }
}
