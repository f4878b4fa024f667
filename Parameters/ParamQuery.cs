/*
 * Runs a SELECT on the shared OleDb connection, binds the values as positional parameters and
 * returns the first result table.
 */
using System.Data;
using System.Data.OleDb;

namespace Parameters
{
    /// <summary>
    /// 带参数的查询（值用 @p0、@p1 … 传入），在当前数据库连接、当前事务里执行
    /// </summary>
    internal static class ParamQuery
    {
        public static DataTable Table(string sql, params object[] values)
        {
            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            OleDbCommand cmd = new OleDbCommand(sql, (OleDbConnection)db.DbConnect1);
            // Joins the open transaction if there is one, so the read sees rows written earlier in
            // that transaction.
            if (db.dbCommand1 != null && db.dbCommand1.Transaction != null) cmd.Transaction = db.dbCommand1.Transaction;
            for (int i = 0; i < values.Length; i++)
            {
                // Each value is bound as VarChar(255). OleDb matches parameters by position, so
                // values must follow the order of @p0, @p1 in the text.
                cmd.Parameters.Add("@p" + i, OleDbType.VarChar, 255).Value = values[i];
            }
            DataSet ds = new DataSet();
            new OleDbDataAdapter { SelectCommand = cmd }.Fill(ds);
            return ds.Tables[0];
        }
    }
}
