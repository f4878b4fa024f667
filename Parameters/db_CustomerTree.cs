/*
 * Reads and writes rows of the CustomerTree table, where each category row holds a parent ID, a
 * category code, a name and a sort number. Insert and Update build their statements through
 * SqlBuilder from an o_CustomerTree. Delete and the ID lookups assemble SQL text directly and pass
 * IDs through SqlIdText, so only an integer or NULL reaches the statement. Each write has a
 * GetSQL_ twin that returns the same statement without running it. Get新编号 derives the next
 * hierarchical code, in which a child's code is its parent's code followed by four digits.
 */
using System;
using System.Data;

namespace Parameters
{
    public class db_CustomerTree : Frame.Database.base_db
    {
        /// <summary>
        /// 构造函数 
        /// </summary>
        public db_CustomerTree()
            : base()
        {
        }

        #region 标准添加方法 //Insert
        /// <summary>
        /// 分类ID is not set here; it is used only as the key in Update and Delete.
        /// </summary>
        public bool Insert(o_CustomerTree obj1)
        {
            Frame.Database.SqlBuilder sqlObj = null;
            string sql = "";
            sqlObj = new Frame.Database.SqlBuilder();
            sqlObj.SetTableName("CustomerTree");
            sqlObj.AddField("上级ID", obj1.上级ID);
            sqlObj.AddField("分类编号", obj1.分类编号);
            sqlObj.AddField("名称", obj1.名称);
            sqlObj.AddField("序号", obj1.序号);
            sql = sqlObj.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Builds the same INSERT as Insert but returns the text unexecuted, so the caller decides
        /// when to run it.
        /// </summary>
        public string GetSQL_Insert(o_CustomerTree obj1)
        {
            Frame.Database.SqlBuilder sqlObj = null;
            sqlObj = new Frame.Database.SqlBuilder();
            sqlObj.SetTableName("CustomerTree");
            sqlObj.AddField("上级ID", obj1.上级ID);
            sqlObj.AddField("分类编号", obj1.分类编号);
            sqlObj.AddField("名称", obj1.名称);
            sqlObj.AddField("序号", obj1.序号);

            return sqlObj.GetSql_Insert();
        }

        /// <summary>
        /// Same statement as Insert, but it is handed to the ExecuteSQL overload that takes autoID
        /// by reference, so that call can write into the caller's variable.
        /// </summary>
        public bool Insert(o_CustomerTree obj1, ref int autoID)
        {
            Frame.Database.SqlBuilder sqlObj = null;
            string sql = "";
            sqlObj = new Frame.Database.SqlBuilder();
            sqlObj.SetTableName("CustomerTree");
            sqlObj.AddField("上级ID", obj1.上级ID);
            sqlObj.AddField("分类编号", obj1.分类编号);
            sqlObj.AddField("名称", obj1.名称);
            sqlObj.AddField("序号", obj1.序号);
            sql = sqlObj.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        #endregion

        #region 标准修改方法 //Update

        /// <summary>
        /// Writes all four editable columns back to the row whose 分类ID matches obj1, so any
        /// property left at its default overwrites the stored value.
        /// </summary>
        public bool Update(o_CustomerTree obj1)
        {
            Frame.Database.SqlBuilder sqlObj = null;
            string sql = "";
            sqlObj = new Frame.Database.SqlBuilder();
            sqlObj.SetTableName("CustomerTree");
            sqlObj.AddField("上级ID", obj1.上级ID);
            sqlObj.AddField("分类编号", obj1.分类编号);
            sqlObj.AddField("名称", obj1.名称);
            sqlObj.AddField("序号", obj1.序号);
            sqlObj.SetUpdateWhere("分类ID", obj1.分类ID);
            sql = sqlObj.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

        public string GetSQL_Update(o_CustomerTree obj1)
        {
            Frame.Database.SqlBuilder sqlObj = null;
            sqlObj = new Frame.Database.SqlBuilder();
            sqlObj.SetTableName("CustomerTree");
            sqlObj.AddField("上级ID", obj1.上级ID);
            sqlObj.AddField("分类编号", obj1.分类编号);
            sqlObj.AddField("名称", obj1.名称);
            sqlObj.AddField("序号", obj1.序号);
            sqlObj.SetUpdateWhere("分类ID", obj1.分类ID);
            return sqlObj.GetSql_Update();
        }

        /// <summary>
        /// Each comma-separated name, trimmed, serves both as the column name and as the property
        /// read from obj1 through ReturnPropertyResult; for example "名称, 序号" updates just those two
        /// columns. The first name that AddField rejects makes the method return false before any
        /// SQL runs.
        /// </summary>
        public bool Update(o_CustomerTree obj1, string fieldList)
        {
            Frame.Database.SqlBuilder sqlObj = null;
            string[] fieldNames = null;
            int i = 0;
            string sql = "";
            sqlObj = new Frame.Database.SqlBuilder();
            sqlObj.SetTableName("CustomerTree");
            fieldNames = fieldList.Split(',');
            for (i = 0; i < fieldNames.Length; i++)
            {
                if (sqlObj.AddField(fieldNames[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fieldNames[i].Trim())) == false)
                {
                    return false;
                }
            }
            //设置要修改的条件，在所以后面
            sqlObj.SetUpdateWhere("分类ID", obj1.分类ID);
            sql = sqlObj.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #region 标准删除方法 //Delete

        /// <summary>
        /// 删除库表 CustomerTree 中 ID 
        /// </summary>
        /// <param name="str_分类ID"></param>
        /// <returns></returns>
        public bool Delete(string str_分类ID)
        {
            // SqlIdText turns a non-integer ID into NULL, and = NULL matches no row under standard
            // SQL comparison, so such a call deletes nothing.
            string sql = "";
            sql = "Delete FROM ";
            sql = sql + "CustomerTree";
            sql = sql + " WHERE 分类ID = " + SqlIdText(str_分类ID);
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        ///  获取删除库表 CustomerTree 中 ID 的 SQL 执行语句
        /// </summary>
        /// <param name="str_分类ID"></param>
        /// <returns></returns>
        public string GetSQL_Delete(string str_分类ID)
        {
            string sql = "";
            sql = "Delete FROM ";
            sql = sql + "CustomerTree";
            sql = sql + " WHERE 分类ID = " + SqlIdText(str_分类ID);
            return sql;
        }

        #endregion

        #region 标准查询方法 // SelectBy
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            string sql = "";
            sql = "Select * from CustomerTree ";
            // Skips the root rows named ROOT or 根. Ordering by code puts each parent before its
            // children, because a child's code starts with its parent's code.
            sql = sql + " Where 名称 <> 'ROOT' And 名称 <> '根'";
            sql = sql + " Order by 分类编号";
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 据ID查询
        /// </summary>
        /// <param name="str_分类ID"></param>
        /// <returns></returns>
        public DataSet SelectByID(string str_分类ID)
        {
            string sql = "Select * from CustomerTree ";
            sql = sql + " WHERE 分类ID = " + SqlIdText(str_分类ID);
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 据条件查询
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended verbatim after the table name, so it must bring its own WHERE or
            // ORDER BY keyword and quote any values itself; an empty string returns every row.
            string sql = "Select * from CustomerTree " + cond;
            return dbFunction.GetDataSet(sql);
        }
        #endregion

        /// <summary>
        /// 分类编号
        /// </summary>
        /// <param name="parentType"></param>
        /// <returns></returns>
        public string Get新编号(o_CustomerTree parentType)
        {
            string lastNumSql = "";
            string parentCodeStr = "";
            string lastCode = "";
            int nextNumber = 0;
            // A null parent means a top-level category. The next code is the highest code among
            // rows with 上级ID 0, plus one, kept to four digits: "0003" gives "0004", and an empty
            // result gives "0000".
            if (parentType == null)
            {
                lastNumSql = "SELECT MAX(分类编号)as 分类编号 from Customertree Where 上级ID = 0";
                lastCode = dbFunction.GetStringValue(lastNumSql, false);
                if (lastCode == "")
                    return "0000";
                nextNumber = Frame.DataType.strToInt(lastCode) + 1;
                return nextNumber.ToString("0000");
            }
            // The LIKE prefix matches the parent itself and all of its descendants.
            parentCodeStr = "SELECT MAX(分类编号)as 分类编号 from CustomerTree Where 分类编号 like '" + SqlText(parentType.分类编号) + "%'";
            lastCode = dbFunction.GetStringValue(parentCodeStr, false);
            // If the highest match is the parent's own code, the parent has no children yet, and
            // the first child gets the parent code plus "0000".
            if (lastCode == parentType.分类编号)
                return parentType.分类编号 + "0000";
            // Otherwise the four digits right after the parent prefix are incremented. For parent
            // "0002" with highest match "00020005", "0005" becomes 6, giving "00020006"; a deeper
            // descendant such as "000200050001" yields the same four digits.
            nextNumber = Frame.DataType.strToInt(lastCode.Substring(parentType.分类编号.Length, 4)) + 1;
            return parentType.分类编号 + nextNumber.ToString("0000");
        }


        /// <summary>
        /// 客户树结构表
        /// </summary>
        /// <returns></returns>
        public DataSet query_CustomerTree_ByID(int customerID)
        {
            // customerID is an int, so only digits and a possible minus sign are appended as the
            // stored procedure's argument.
            string str_Sql = "exec query_CustomerTree " + customerID;
            return dbFunction.GetDataSet(str_Sql);

        }

        /// <summary>
        /// Returns the parsed integer as text, so " 12" or "0012" becomes "12", and anything
        /// unparsable, null included, becomes the literal NULL.
        /// </summary>
        private static string SqlIdText(string str_分类ID)
        {
            int id;
            if (int.TryParse(str_分类ID, out id))
                return id.ToString();
            return "NULL";
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; null becomes
        /// an empty string, which in Get新编号 would leave the pattern as just %.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
                return "";
            return value.Replace("'", "''");
        }
    }//Class Over
}//Namespace Over
