/*
 * Builds and runs SQL against the operator table and its related views, either for one operator
 * record or for a filtered set of operators. Insert and Update copy the same twelve columns from
 * an o_Operator into a SqlBuilder and pass the resulting statement to dbFunction. The GetSQL_
 * variants build identical text but return it without running it. Delete, ChangePassword and most
 * of the selects concatenate their SQL directly, passing each caller value that ends up inside
 * quotes through SqlText first. Each call creates its own builder or string, so no state is shared
 * between calls.
 */
using System;
using System.Data;
using Frame.Database;
using Frame;
using System.Windows.Forms;

namespace Parameters
{
    /// <summary>
    /// Operator(操作员表:)数据库操作类
    /// </summary>
    public class db_Operator : base_db
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public db_Operator()
        {
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote so a value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; null becomes an empty string rather than throwing.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据 操作员对象 插入操作员,如果成功返回true,否则返回false.
        /// </summary>
        /// <param name="obj1">[in] 传入的操作员对象</param>
        public bool Insert(o_Operator obj1)
        {
            // Four methods list the same twelve columns in the same order, so adding or removing a
            // column here must be repeated in GetSQL_Insert, the autoID Insert overload, Update
            // and GetSQL_Update.
            SqlBuilder sqlBuilder = new SqlBuilder();			
            sqlBuilder.SetTableName(db_TableNameStr.tb_Operator);
            // 操作员ID is not added, so the insert never supplies the key, which the autoID overload
            // reads back after the row is created.
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_科室ID, obj1.科室ID );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_输入码, obj1.输入码 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_权限类别, obj1.权限类别 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_姓名, obj1.姓名 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_性别, obj1.性别 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_有效日期, obj1.有效日期 );
			sqlBuilder.AddField(db_TableFieldStr.tb_Operator_联系方式, obj1.联系方式 );
			sqlBuilder.AddField(db_TableFieldStr.tb_Operator_密码, obj1.密码 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_是否停用, obj1.是否停用 );
			sqlBuilder.AddField(db_TableFieldStr.tb_Operator_销售优惠限额, obj1.销售优惠限额 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_备注, obj1.备注 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_reportIDs, obj1.reportIDs);

            string SqlStr = sqlBuilder.GetSql_Insert();
            // Returns whatever dbFunction.ExecuteSQL reports; nothing here inspects the row count.
            return dbFunction.ExecuteSQL(SqlStr);
        }


        /// <summary>
        /// 获取插入SQL语句
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public string GetSQL_Insert(o_Operator obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName(db_TableNameStr.tb_Operator);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_科室ID, obj1.科室ID);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_输入码, obj1.输入码);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_权限类别, obj1.权限类别);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_姓名, obj1.姓名);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_性别, obj1.性别);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_有效日期, obj1.有效日期);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_联系方式, obj1.联系方式);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_密码, obj1.密码);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_是否停用, obj1.是否停用);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_销售优惠限额, obj1.销售优惠限额);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_备注, obj1.备注);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_reportIDs, obj1.reportIDs);

           // Only builds the text; nothing is executed and dbFunction is not touched.
           return sqlBuilder.GetSql_Insert();            
        }


        /// <summary>
        /// 根据 操作员对象 插入操作员,如果成功返回true,否则返回false 并把创建自增字段ID值。
        /// </summary>
        /// <param name="obj1">传入的操作员对象</param>
        public bool Insert(o_Operator obj1, ref int autoID)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName(db_TableNameStr.tb_Operator);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_科室ID, obj1.科室ID );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_输入码, obj1.输入码 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_权限类别, obj1.权限类别 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_姓名, obj1.姓名 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_性别, obj1.性别 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_有效日期, obj1.有效日期 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_联系方式, obj1.联系方式 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_密码, obj1.密码 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_是否停用, obj1.是否停用 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_销售优惠限额, obj1.销售优惠限额);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_备注, obj1.备注 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_reportIDs, obj1.reportIDs);

            string SqlStr = sqlBuilder.GetSql_Insert();
            // This ExecuteSQL overload is the one that writes the new row's identity value into
            // autoID; the field list is the same as in the plain Insert.
            return dbFunction.ExecuteSQL(SqlStr, ref autoID);
        }

        /// <summary>
        /// 根据 操作员对象 更新操作员,如果成功返回true,否则返回false。
        /// </summary>
        /// <param name="obj1">传入的操作员对象</param>
        public bool Update(o_Operator obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName(db_TableNameStr.tb_Operator);	
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_科室ID, obj1.科室ID );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_输入码, obj1.输入码 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_权限类别, obj1.权限类别 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_姓名, obj1.姓名 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_性别, obj1.性别 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_有效日期, obj1.有效日期 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_联系方式, obj1.联系方式 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_密码, obj1.密码 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_是否停用, obj1.是否停用 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_销售优惠限额, obj1.销售优惠限额);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_备注, obj1.备注 );
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_reportIDs, obj1.reportIDs);

            // The row is matched on 操作员ID, and that column is not in the SET list, so an update
            // never changes an operator's key.
            sqlBuilder.SetUpdateWhere(db_TableFieldStr.tb_Operator_操作员ID,obj1.操作员ID);
            string SqlStr = sqlBuilder.GetSql_Update();
            // Every listed column is overwritten, so unset properties on obj1 replace stored
            // values; use the fieldList overload to change only some columns.
            return dbFunction.ExecuteSQL(SqlStr);
        }

        /// <summary>
        /// 获取更新SQL语句
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public string GetSQL_Update(o_Operator obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName(db_TableNameStr.tb_Operator);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_科室ID, obj1.科室ID);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_输入码, obj1.输入码);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_权限类别, obj1.权限类别);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_姓名, obj1.姓名);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_性别, obj1.性别);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_有效日期, obj1.有效日期);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_联系方式, obj1.联系方式);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_密码, obj1.密码);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_是否停用, obj1.是否停用);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_销售优惠限额, obj1.销售优惠限额);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_备注, obj1.备注);
            sqlBuilder.AddField(db_TableFieldStr.tb_Operator_reportIDs, obj1.reportIDs);

            // Same key rule as Update: 操作员ID is only used to locate the row.
            sqlBuilder.SetUpdateWhere(db_TableFieldStr.tb_Operator_操作员ID, obj1.操作员ID);

            return sqlBuilder.GetSql_Update();
        }

        /// <summary>
        /// 根据 操作员对象 更新操作员 指定字段,如果成功返回true,否则返回false。
        /// </summary>
        /// <param name="obj1">传入的操作员对象</param>
        /// <param name="fieldList">字段列表 要更新的字段列表
        /// 取值 这里是以逗号隔开的字符串列表 示例 "str_账套序号,str_公司名"
        /// </param>
        public bool Update(o_Operator obj1, string fieldList)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            // An empty fieldList yields one empty name, and a null fieldList throws
            // NullReferenceException before any SQL is built.
            string[] fieldArray = fieldList.Split(',');

            sqlBuilder.SetTableName(db_TableNameStr.tb_Operator);
            for (int i = 0; i < fieldArray.Length; i++)
            {
                // Each trimmed name is used both as the column for AddField and as the name
                // CommonX.ReturnPropertyResult reads from obj1; if AddField returns false, the
                // method stops and returns false without running any SQL.
                if (!sqlBuilder.AddField(fieldArray[i].Trim(), CommonX.ReturnPropertyResult(obj1, fieldArray[i].Trim()))) return false;
            }
            // Every column named in fieldList is written in one UPDATE that is limited to this
            // operator's row.
            sqlBuilder.SetUpdateWhere(db_TableFieldStr.tb_Operator_操作员ID, obj1.操作员ID);
            string SqlStr = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(SqlStr);
        }

        /// <summary>
        /// 根据 操作员ID 删除操作员,如果成功返回true,否则返回false。
        /// </summary>
        /// <param name="str_操作员ID">[in] str_操作员ID</param>
        public bool Delete(string str_操作员ID)
        {
            string sqlStr = "DELETE FROM " + db_TableNameStr.tb_Operator;
            // The ID is compared as a quoted string literal, so 操作员ID='5' is produced even for a
            // numeric key.
            sqlStr += " WHERE " + db_TableFieldStr.tb_Operator_操作员ID + "='" + SqlText(str_操作员ID) + "'";
            return dbFunction.ExecuteSQL(sqlStr);
        }



        /// <summary>
        /// 获取删除SQL语句
        /// </summary>
        /// <param name="str_操作员ID"></param>
        /// <returns></returns>
        public string GetSQL_Delete(string str_操作员ID)
        {
            string sqlStr = "DELETE FROM " + db_TableNameStr.tb_Operator;
            // Builds the same text as Delete without executing it.
            sqlStr += " WHERE " + db_TableFieldStr.tb_Operator_操作员ID + "='" + SqlText(str_操作员ID) + "'";
            return sqlStr;
        }


        /// <summary>
        /// 查找所有操作员构成的表
        /// </summary>
        public DataSet SelectAll()
        {

            // Reads from view_Operator rather than the base table, so the columns returned follow
            // that view, not tb_Operator.
            string sqlStr = "select * from " + db_TableNameStr.view_Operator;

            // Rows come back sorted by 操作员ID so list order is stable between calls.
            sqlStr += " order by 操作员ID";
            return dbFunction.GetDataSet(sqlStr);

        }


        /// <summary>
        /// 根据 操作员ID 查找操作员
        /// </summary>
        /// <param name="str_操作员ID">[in] str_操作员ID</param>
        public DataSet SelectByID(string str_操作员ID)
        {
            string sqlStr = CommonInformation.SelectSQL;
            // The WHERE clause is appended directly to CommonInformation.SelectSQL.
            sqlStr += " WHERE " + db_TableFieldStr.tb_Operator_操作员ID + "='" + SqlText(str_操作员ID) + "'";

            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// cond is placed right after WHERE unchanged, so it must be a complete boolean condition
        /// without the WHERE keyword, with its own quoting.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string sqlStr = CommonInformation.SelectSQL + " WHERE " + cond;

            return dbFunction.GetDataSet(sqlStr);
        }


        /// <summary>
        /// 查找指定角色下的操作员集合,角色ID为空时返回null
        /// </summary>
        /// <param name="strRoleID">角色ID</param>
        /// <param name="strYesNo">空串:该角色的操作员;"不包含该角色的操作员":不在该角色的操作员(Frm_RoleRight 这样传)</param>
        /// <returns></returns>
        public DataSet SelectByRoleID(string strRoleID, string strYesNo)
        {
            string sqlstr;
            // An empty role ID skips the query and returns null, so callers must check for null; a
            // null role ID throws on Length.
            if (strRoleID.Length >= 1)
            {
                sqlstr = @"select operator.科室ID,operator.操作员ID,科室名,operator.姓名,operator.是否停用 
                    from YPI_operator operator,YPI_科室表 where operator.科室ID = YPI_科室表.科室ID";
                // Operators whose department type is 药库 are always left out, whichever branch
                // strYesNo selects.
                sqlstr += " and YPI_科室表.科室类型<>'药库'";
                // Only the exact text 不包含该角色的操作员 selects operators outside the role; any other
                // strYesNo, including an empty one, selects operators inside it.
                sqlstr = sqlstr + " and 操作员ID " + (strYesNo == "不包含该角色的操作员" ? "not in" : "in") + " (select 操作员ID from 操作员角色表 where 角色ID='" + SqlText(strRoleID) + @"')";
                return dbFunction.GetDataSet(sqlstr);
            }
            return null;
        }


        /// <summary>
        /// 根据条件查询操作员信息(含科室名)
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectOperatorByCond(string cond)
        {

            string sqlStr = @"  SELECT A.*, B.科室名 FROM YPI_Operator A, YPI_科室表 B
                                Where A.科室ID = B.科室ID  ";
            // cond is appended after the join condition, so it must start with a connector, for
            // example " and A.是否停用='否'", or be empty to list every operator with its department
            // name.
            sqlStr = sqlStr + cond;

            return dbFunction.GetDataSet(sqlStr);
        }


        /// <summary>
        /// 根据条件查询操作员
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public DataSet SelectAllByCond(string cond)
        {
            // cond follows the table name directly, so it must begin with WHERE or ORDER BY, or be
            // empty to return every row.
            string sqlStr = "SELECT * FROM YPI_Operator  " + cond;
            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// 根据科室查找该科室下的操作员ID和操作员姓名        
        /// </summary>
        /// <param name="OfficeName">科室名称</param>
        /// <returns></returns>
        public DataSet getOperatorIDAndNameByOfficeName(string OfficeName)
        {
            // Only operators with 是否停用='否' are returned; if no department has that name the
            // subquery yields NULL and the result is empty, and if several do, the database
            // rejects the '=' comparison.
            string sqlStr = "SELECT 操作员ID, 姓名 FROM YPI_Operator where 是否停用 = '否' and 科室ID = (select 科室ID from ypi_科室表 where 科室名 = '" + SqlText(OfficeName) + "')";
            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// 按Id修改操作员的密码
        /// </summary>
        /// <param name="str_id"></param>
        /// <param name="str_password"></param>
        /// <returns></returns>
        public bool ChangePassword(string str_id, string str_password)
        {
            // Only the 密码 column changes; the password is stored as given apart from quote
            // doubling.
            string sqlStr2 = "UPDATE " + db_TableNameStr.tb_Operator + " SET 密码='" + SqlText(str_password) + "' WHERE 操作员ID='" + SqlText(str_id) + "'";
            return dbFunction.ExecuteSQL(sqlStr2);
        }

        /// <summary>
        /// Uses the database's GETDATE(), so the time comes from the SQL Server clock, not from the
        /// client machine.
        /// </summary>
        public DateTime getServerDateTime()
        {
            return dbFunction.GetDateTimeValue("SELECT GETDATE()");
        }



        /// <summary>
        /// 根据科室查询所有符合条件的操作人
        /// </summary>
        /// <param name="sOfficeID"></param>
        /// <returns></returns>
        public DataSet SelectByOffice(string sOfficeID)
        {
            string sqlStr = "select * from " + db_TableNameStr.tb_Operator;
            sqlStr = sqlStr + " WHERE " + db_TableFieldStr.tb_Operator_科室ID + " = '" + SqlText(sOfficeID) + "'";
            return dbFunction.GetDataSet(sqlStr);
        }
		
		/// <summary>
        ///  根据职务和科室查询所有符合条件的操作人
        /// </summary>
        /// <param name="sJob"></param>
        /// <param name="sOfficeID"></param>
        /// <returns></returns>
        public DataSet SelectByJobOffice(string sJob, string sOfficeID)
        {
            string sqlStr = "select * from " + db_TableNameStr.tb_Operator;
            // The always-true 1=1 lets each optional filter start with " and"; with both arguments
            // empty, every operator row is returned.
            sqlStr += " where 1=1";
            if (sJob != "")
            {
                // sJob is split on the three-character separator ',' so callers pass several roles
                // as A','B; each part is then quoted on its own, which keeps the separators from
                // being doubled.
                string[] jobArray = sJob.Split(new string[] { "','" }, StringSplitOptions.None);
                for (int i = 0; i < jobArray.Length; i++)
                {
                    jobArray[i] = SqlText(jobArray[i]);
                }
                // For sJob A','B this adds " and 权限类别 in ('A','B')", and a single value A gives in
                // ('A').
                sqlStr = sqlStr + " and 权限类别 in ('" + string.Join("','", jobArray) + "')";
            }

            if (sOfficeID != "")
            {
                // An empty sOfficeID adds no department filter rather than matching an empty ID.
                sqlStr = sqlStr + " and " + " 科室ID = '" + SqlText(sOfficeID) + "'";
            }
            return dbFunction.GetDataSet(sqlStr);
        }
		
		/// <summary>
        /// 获取此人的优惠限额
        /// </summary>
        /// <param name="OperatorID"></param>
        /// <returns></returns>
        public decimal GetMaxYouHuiJinE(string OperatorID)
        {
            // Reads the single 销售优惠限额 value for one operator and returns it through
            // dbFunction.GetDecimalValue.
            string sqlStr = "SELECT 销售优惠限额 FROM YPI_Operator WHERE 操作员ID='" + SqlText(OperatorID) + "'";
            return dbFunction.GetDecimalValue(sqlStr);
        }
    }
}
