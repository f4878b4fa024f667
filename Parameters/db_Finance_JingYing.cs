/*
 * Maps o_Finance_JingYing objects to rows of the [Finance_JingYing] table and back, through
 * insert, update, delete and select operations. Each write method builds its statement with a
 * fresh SqlBuilder, names the table, adds the same eight columns in the same order and runs the
 * result through dbFunction. The constructor sets up dbFunction, so an instance must be
 * constructed before any call. The GetSQL_ methods build the same text but return it without
 * executing it. Key-based statements pass the 经营分类ID text through ToKeyValue, so only an integer
 * or NULL reaches the SQL.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
namespace Parameters
{
    /// <summary>
    /// db_Finance_JingYing 的摘要说明。
    /// </summary>
    
    public partial class db_Finance_JingYing:base_db
    {

        /// <summary>
        /// Appends cond directly after the table name with no separator, so cond must begin with a
        /// space and carry its own clause keyword, such as " order by 名称". An empty cond returns
        /// every row in no set order.
        /// </summary>
        public DataSet SelectByConds(string cond)
        {
            string str_sql = "Select * From [Finance_JingYing]" + cond;
            return dbFunction.GetDataSet(str_sql);
        }

        public db_Finance_JingYing()
        {
            // Every other method reads dbFunction, so this assignment is what makes the object
            // usable.
            dbFunction = Frame.global_Set.db_Connect(this);
            
        }
        /// <summary>
        /// 将对象插入到数据存储中。
        /// </summary>
        /// <param name="obj1">一个 o_Finance_JingYing 对象。</param>
        /// <returns> 返回插入操作是否成功。</returns>
        public bool Insert( o_Finance_JingYing obj1)
        {
            SqlBuilder sqlBuilder;
            string strSQL;
            sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("[Finance_JingYing]");
            // 经营分类ID is never added as a field, so the generated insert does not supply the key
            // column.
            sqlBuilder.AddField("序号" , obj1.序号);
            sqlBuilder.AddField("名称" , obj1.名称);
            sqlBuilder.AddField("备注" , obj1.备注);
            sqlBuilder.AddField("付款默认" , obj1.付款默认);
            sqlBuilder.AddField("系统字段" , obj1.系统字段);
            sqlBuilder.AddField("是否统计为费用" , obj1.是否统计为费用);
            sqlBuilder.AddField("已停用" , obj1.已停用);
            sqlBuilder.AddField("收入或支出" , obj1.收入或支出);
            strSQL = sqlBuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSQL);
        }
        /// <summary>
        /// Adds the same fields in the same order as Insert, so the returned text matches what
        /// Insert would execute. It makes no database call.
        /// </summary>
        public string GetSQL_Insert(o_Finance_JingYing obj1)
        {
            SqlBuilder sqlBuilder;
            sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("[Finance_JingYing]");
            sqlBuilder.AddField("序号" , obj1.序号);
            sqlBuilder.AddField("名称" , obj1.名称);
            sqlBuilder.AddField("备注" , obj1.备注);
            sqlBuilder.AddField("付款默认" , obj1.付款默认);
            sqlBuilder.AddField("系统字段" , obj1.系统字段);
            sqlBuilder.AddField("是否统计为费用" , obj1.是否统计为费用);
            sqlBuilder.AddField("已停用" , obj1.已停用);
            sqlBuilder.AddField("收入或支出" , obj1.收入或支出);
            return sqlBuilder.GetSql_Insert();
        }
        /// <summary>
        /// 将对象插入到数据存储中，并返回标识字段。
        /// </summary>
        /// <param name="obj1">一个 o_Finance_JingYing 对象。</param>
        /// <param name="autoID">如果对象包含自增字段，那么返回该自增字段。否则，该参数无效。</param>
        /// <returns> 返回插入操作是否成功。</returns>
        public bool Insert(o_Finance_JingYing obj1 , ref Int32 autoID)
        {
            SqlBuilder sqlBuilder;
            string strSQL;
            sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("[Finance_JingYing]");
            sqlBuilder.AddField("序号" , obj1.序号);
            sqlBuilder.AddField("名称" , obj1.名称);
            sqlBuilder.AddField("备注" , obj1.备注);
            sqlBuilder.AddField("付款默认" , obj1.付款默认);
            sqlBuilder.AddField("系统字段" , obj1.系统字段);
            sqlBuilder.AddField("是否统计为费用" , obj1.是否统计为费用);
            sqlBuilder.AddField("已停用" , obj1.已停用);
            sqlBuilder.AddField("收入或支出" , obj1.收入或支出);
            strSQL = sqlBuilder.GetSql_Insert();
            // Builds the same statement as the plain Insert. The only difference is that autoID
            // goes to the ExecuteSQL overload that takes a ref argument, and any returned value
            // comes back through that overload.
            return dbFunction.ExecuteSQL(strSQL, ref autoID);
        }

        /// <summary>
        /// 更新指定条件的信息。
        /// </summary>
        /// <param name="obj1">一个 o_Finance_JingYing 对象。</param>
        /// <returns> 返回更新操作是否成功。</returns>
        public bool Update( o_Finance_JingYing obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("[Finance_JingYing]");
            sqlBuilder.AddField("序号" , obj1.序号);
            sqlBuilder.AddField("名称" , obj1.名称);
            sqlBuilder.AddField("备注" , obj1.备注);
            sqlBuilder.AddField("付款默认" , obj1.付款默认);
            sqlBuilder.AddField("系统字段" , obj1.系统字段);
            sqlBuilder.AddField("是否统计为费用" , obj1.是否统计为费用);
            sqlBuilder.AddField("已停用" , obj1.已停用);
            sqlBuilder.AddField("收入或支出" , obj1.收入或支出);
            // The key appears only in the where clause and not in the set list, so this update
            // never changes a row's 经营分类ID. All eight other columns are overwritten from obj1.
            sqlBuilder.SetUpdateWhere("经营分类ID" , obj1.经营分类ID);
            string strSQL = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(strSQL);
        }

        /// <summary>
        /// Mirrors Update field for field but does not execute the statement.
        /// </summary>
        public string GetSQL_Update(o_Finance_JingYing obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("[Finance_JingYing]");
            sqlBuilder.AddField("序号" , obj1.序号);
            sqlBuilder.AddField("名称" , obj1.名称);
            sqlBuilder.AddField("备注" , obj1.备注);
            sqlBuilder.AddField("付款默认" , obj1.付款默认);
            sqlBuilder.AddField("系统字段" , obj1.系统字段);
            sqlBuilder.AddField("是否统计为费用" , obj1.是否统计为费用);
            sqlBuilder.AddField("已停用" , obj1.已停用);
            sqlBuilder.AddField("收入或支出" , obj1.收入或支出);
            sqlBuilder.SetUpdateWhere("经营分类ID" , obj1.经营分类ID);
            return sqlBuilder.GetSql_Update();
        }
        /// <summary>
        /// 按给定的字段列表更新表。
        /// </summary>
        /// <param name="obj1">更新过的对象。</param>
        /// <param name="fieldList">制定需要更新的字段。多个字段之间以逗号分割。</param>
        /// <returns>返回更新操作是否成功。</returns>
        public bool Update(o_Finance_JingYing obj1, string fieldList)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("[Finance_JingYing]");
            // The key condition is set before the loop, so it applies whatever subset of fields
            // the caller lists.
            sqlBuilder.SetUpdateWhere("经营分类ID" , obj1.经营分类ID);
            string[] fields;
            // Splits on commas and trims each name, so "名称, 备注" updates 名称 and 备注. Each trimmed
            // name also reads the matching property value from obj1 through
            // CommonX.ReturnPropertyResult.
            fields = fieldList.Split(',');
            int i=0;
            for (;i<fields.Length;i++)
            {
                // If AddField rejects any name, the method returns false at once, before any SQL
                // is built or run. No partial update is ever executed.
                if (!sqlBuilder.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
                    return false;
            }
            string strSQL = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(strSQL);
        }

        /// <summary>
        /// 从数据存储中删除指定的对象。
        /// </summary>
        /// <param name="str_经营分类ID">关键字的值。</param>
        /// <returns>返回删除操作是否成功。</returns>
        public bool Delete( string str_经营分类ID)
        {
            string str_SQL;
            
            str_SQL = "DELETE FROM  ";
            str_SQL = str_SQL + "[Finance_JingYing] ";
            // ToKeyValue turns non-numeric input into NULL. Under standard SQL comparison, 经营分类ID
            // = NULL is never true, so such a call deletes nothing.
            str_SQL = str_SQL + "  WHERE 经营分类ID = "  +  ToKeyValue(str_经营分类ID);
            return dbFunction.ExecuteSQL(str_SQL);
            
        }
        /// <summary>
        /// Builds the same delete text as Delete without running it.
        /// </summary>
        public string GetSQL_Delete(string str_经营分类ID)
        {
            string str_SQL;
            
            str_SQL = "DELETE FROM  ";
            str_SQL = str_SQL + "[Finance_JingYing] ";
            str_SQL = str_SQL + "  WHERE 经营分类ID = "  +  ToKeyValue(str_经营分类ID);
            return str_SQL;
        }

        /// <summary>
        /// 从存储中返回所有对象，并填充到 DataSet 中。
        /// </summary>
        /// <returns>返回一个 DataSet 对象。</returns>
        public DataSet SelectAll()
        {
            string strSQL;
            
            strSQL = "select * from  ";
            strSQL = strSQL + "[Finance_JingYing]";
            // Rows come back with the largest 序号 first.
            strSQL = strSQL + " Order by 序号 desc";
            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// 根据关键字值返回指定对象。
        /// </summary>
        /// <param name="str_经营分类ID">关键字的值。</param>
        /// <returns>返回一个 DataSet 对象。</returns>
        public DataSet SelectByID( string str_经营分类ID)
        {
            string strSQL;
            
            // The always-true 1=1 lets the key condition be appended with And.
            strSQL = "select * from  [Finance_JingYing] where 1=1 ";
            strSQL = strSQL + " And 经营分类ID = "  +  ToKeyValue(str_经营分类ID);
            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// 根据记录的条件字段串返回指定对象。
        /// </summary>
        /// <param name="cond">查询条件。该参数必须以可执行的 SQL 语句形式表达。</param>
        /// <returns>返回一个 DataSet 对象。</returns>
        public DataSet SelectByCond( string cond)
        {
            string strSQL;
            
            // Unlike SelectByConds, this method inserts " where " itself, so cond must be a bare
            // condition expression without the where keyword.
            strSQL = "Select * from [Finance_JingYing] where " + cond;
            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// Converts a key to SQL text. "42" becomes 42, and " 7 " becomes 7 because int.TryParse
        /// accepts surrounding whitespace. null, "" or "abc" become NULL.
        /// </summary>
        private static string ToKeyValue(string str_经营分类ID)
        {
            int id;
            if (int.TryParse(str_经营分类ID, out id))
                return id.ToString();
            return "NULL";
        }
    }
}
