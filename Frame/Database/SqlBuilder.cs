/*
 * Builds SQL Server insert and update statements as text. Callers set a table with SetTableName,
 * add column/value pairs with AddField and, for updates, add conditions with SetUpdateWhere, then
 * call GetSql_Insert or GetSql_Update. Each value is turned into SQL literal text by
 * GetStrFromValue when it is added, so the arrays hold ready-to-join text. Both generators
 * validate through testAllInputStringOk, join the pairs in the order they were added, and wrap the
 * result in exec('...') through ToExecStatement. State stays on the instance: ClearAllFields
 * resets only the field count, so the table name and the where text carry over to later
 * statements.
 */
using System;

namespace Frame.Database
{
    /// <summary>
    /// SQLServer数据库SQL语句生成器,insert语句生成
    /// 1.想insert哪几个字段
    /// 2.每个字段的数据值是什么
    /// 3.这3个参数相对应,生成Insert语句
    /// </summary>
    public class SqlBuilder
    {
        /// <summary>
        /// update语句中的where部分的SQL语句
        /// </summary>        
        private string WhereSql;

        //数据库表名
        private string strTableName;

        //下一个字段的索引(当前字段数目)
        private int iNextFieldIndex = 0;

        /// <summary>
        /// Parallel arrays: slot k of Field_Names and slot k of Field_Values describe the same
        /// column, and only slots below iNextFieldIndex are read.
        /// </summary>
        private string[] Field_Names;
        private string[] Field_Values;

        #region Contructor

        /// <summary>
        /// 构造函数,声明设置数据
        /// </summary>
        public SqlBuilder()
        {
            //声明字段最大数目一百个
            Field_Names = new string[100];
            // The capacity is fixed at 100. AddField refuses a 101st field instead of growing the
            // arrays.
            Field_Values = new string[100];
            iNextFieldIndex = 0;

            // Empty strings mean "not set". GetSql_Update returns "" while WhereSql is empty, and
            // testAllInputStringOk rejects an empty table name.
            WhereSql = "";
            strTableName = "";
        }

        #endregion

        #region PublicMethod

        /// <summary>
        /// 清除数据库表中的所有字段信息,
        /// </summary>
        public void ClearAllFields()
        {
            // Only the count is reset. Old entries remain in the arrays, but later AddField calls
            // overwrite them and nothing reads past the count.
            iNextFieldIndex = 0;
        }

        /// <summary>
        /// 将值变换为SQL语句中的字符串
        /// </summary>
        /// <param name="value1">要变换的值</param>
        /// <returns>指定值对应的SQL语句中可用的字符串</returns>
        private string GetStrFromValue(object value1)
        {
            string strValueType;
            string strReturn;
            DateTime t;
            double d;
            int i;
            long l;
            decimal de;

            // An empty result means "cannot convert", and AddField and SetUpdateWhere both refuse
            // the value when they get it.
            if (value1 == null)
            {
                return "";
            }

            // Dispatch is by the runtime type's short name, so only these exact types are
            // recognised. A float or bool, for example, falls to the final branch.
            strValueType = value1.GetType().Name;

            // Strings are quoted and each ' is doubled, so O'Neil becomes 'O''Neil'.
            if (strValueType == "String")
            {
                //字符串应该 ' 单引号引起来
                //如果字符串中含有单引号,那么就应该把单引号替换掉," ' "单引号替换成" '' "双单引号

                strReturn = "'" + ((string)value1).Replace("'", "''") + "'";
                return strReturn;
            }
            else if (strValueType == "DateTime")
            {
                //日期时间类型数据的处理
                t = (DateTime)value1;

                // Dates earlier than the cutoff built here become the literal null. Other dates
                // become quoted text in the yyyy-MM-dd HH:mm:ss pattern.
                if (t < new System.DateTime(1753, 1, 1)) //产生异常.若日期小于1753-1-1  
                {
                    strReturn = "null";
                }
                else
                {
                    strReturn = "'" + t.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                }
            }
            else if (strValueType == "Double")
            {
                // Double has no null sentinel, so every double is written out.
                d = (double)value1;
                strReturn = d.ToString();
            }
            else if (strValueType == "Int32")
            {
                // int.MinValue stands for a null column and yields null. Any other value is
                // written as is, so 42 gives 42.
                i = (int)value1;

                //int.MinValue 表示该变量为空(null)
                if (i == int.MinValue)
                {
                    strReturn = "null";
                }
                else
                {
                    strReturn = i.ToString();
                }
            }
            else if (strValueType == "Int64")
            {
                // This uses the same sentinel rule as Int32, with long.MinValue.
                l = (long)value1;

                //这个变量为空
                if (l == long.MinValue)
                {
                    strReturn = "null";
                }
                else
                {
                    strReturn = l.ToString();
                }
            }
            else if (strValueType == "Decimal")
            {
                de = (decimal)value1;

                // decimal.MinValue means null. Other decimals get exactly two decimal places, so
                // 3.456m gives 3.46 and 5m gives 5.00.
                if (de == decimal.MinValue)
                {
                    strReturn = "null";
                }
                else
                {
                    strReturn = de.ToString("0.00");
                }
            }
            else
            {
                //不知道是什么类型(可能是后期拓展的类型)
                strReturn = "";
                // Unsupported types return "", so the caller treats the value as rejected.
                return strReturn;
            }

            return strReturn;
        }

        /// <summary>
        /// 添加一个要操作的数据库字段,其中包含: 
        /// 1.字段名称 
        /// </summary>
        /// <param name="fieldName">想要设置值的字段名</param>
        /// <param name="addValue">想要设置的值</param>
        /// <returns>是否成功</returns>
        public bool AddField(string fieldName, object addValue)
        {
            string sValue;

            // fieldName must not be null, because its Length is read directly. An empty name is
            // refused.
            if (fieldName.Length < 1)
            {
                return false;
            }

            if (iNextFieldIndex >= 100)
            {
                return false;
            }

            // A value that converts to "" (null or an unsupported type) is refused and nothing is
            // stored. Sentinel values still store the text null.
            sValue = GetStrFromValue(addValue);

            if (sValue == "")
            {
                return false;
            }

            // The name and the value go into the same slot before the count advances, which keeps
            // the two arrays aligned.
            Field_Names[iNextFieldIndex] = fieldName;
            Field_Values[iNextFieldIndex] = sValue;

            iNextFieldIndex++;
            return true;
        }

        /// <summary>
        /// 设置Update语句中where部分的语句
        /// </summary>
        /// <param name="fieldName">作为where条件的字段名</param>
        /// <param name="addValue">该字段所在行的值</param>
        /// <returns></returns>
        public bool SetUpdateWhere(string fieldName, object addValue)
        {
            string value;

            if (fieldName.Length < 1)
            {
                return false;
            }

            // A field name containing a quote is refused here. AddField does not test names, so
            // those are only checked later by testAllInputStringOk.
            if (testStringOk(fieldName) == false)
            {
                return false;
            }

            value = GetStrFromValue(addValue);

            if (value == "")
            {
                return false;
            }

            // The first condition opens the clause with where. Later ones are appended with and,
            // in call order.
            if (WhereSql == "")
            {
                WhereSql = "where " + fieldName + "= " + value + "";
            }
            else
            {
                WhereSql = WhereSql + "and " + fieldName + "= " + value + "";
            }

            return true;
        }

        /// <summary>
        /// 设置SQL语句对应的数据库表名称
        /// </summary>
        /// <param name="sTableName">数据库表名</param>
        /// <returns>设置是否成功</returns>
        public bool SetTableName(string sTableName)
        {
            if (sTableName == null)
            {
                return false;
            }

            // Whitespace is trimmed before the empty check, so a name of only spaces is refused.
            sTableName = sTableName.Trim();

            if (sTableName == "")
            {
                return false;
            }

            strTableName = sTableName;
            return true;
        }

        #endregion

        #region GetInsertSql()

        /// <summary>
        /// 生成Insert语句
        /// </summary>
        /// <returns></returns>
        public string GetSql_Insert()
        {
            string sReturn;
            int i;
            int j;

            // This returns "" when no fields were added, no table is set, or any name or value
            // holds an unpaired quote.
            if (testAllInputStringOk() == false)
            {
                return "";
            }

            // For table T with fields (A,1) and (B,'x'), this builds insert into T(A,B) values(
            // 1,'x') before wrapping.
            sReturn = "insert into " + strTableName + "(";
            for (i = 0; i < iNextFieldIndex; i++)
            {
                sReturn = sReturn + Field_Names[i];

                //如果不是最后一个就加逗号",",
                if (i < (iNextFieldIndex - 1))
                {
                    // The comma is skipped after the last item, so n items get n-1 separators.
                    sReturn = sReturn + ",";
                }
            }

            sReturn = sReturn + ") values( ";
            for (j = 0; j < iNextFieldIndex; j++)
            {
                sReturn = sReturn + Field_Values[j];

                //如果不是最后一个就加逗号",",
                if (j < (iNextFieldIndex - 1))
                {
                    sReturn = sReturn + ",";
                }
            }

            sReturn = sReturn + ")";
            // The wrapper doubles quotes again, so the literal 'x' appears as ''x'' inside exec.
            return ToExecStatement(sReturn);
        }

        #endregion

        #region GetUpdateSql()

        /// <summary>
        /// 生成Update语句
        /// </summary>
        /// <returns>Update查询语句</returns>
        public string GetSql_Update()
        {
            string returnValue;
            int i;

            if (!testAllInputStringOk())
            {
                return "";
            }

            returnValue = "update " + strTableName + " set ";

            // No update is produced unless SetUpdateWhere succeeded at least once.
            if (WhereSql == "")
            {
                return "";
            }

            for (i = 0; i < iNextFieldIndex; i++)
            {
                // Each pair becomes name= value, joined by commas, for example A= 1,B= 'x'.
                returnValue = returnValue + Field_Names[i] + "= " + Field_Values[i];

                //如果不是最后一个就加逗号",",
                if (i < (iNextFieldIndex - 1))
                {
                    returnValue = returnValue + ",";
                }
            }

            // Only SetUpdateWhere fills WhereSql, and it always starts with where, so this test
            // passes whenever WhereSql is non-empty.
            if (WhereSql.IndexOf("where") >= 0)
            {
                returnValue = returnValue + WhereSql;
            }
            else
            {
                return "";
            }

            return ToExecStatement(returnValue);
        }

        #endregion

        #region 私有方法-安全检查

        //将语句放入exec('...')中,语句中的单引号需再次替换为双单引号
        private static string ToExecStatement(string sql)
        {
            // For example, insert into T(A) values( 'it''s') becomes exec('insert into T(A)
            // values( ''it''''s'')').
            return "exec('" + sql.Replace("'", "''") + "')";
        }

        /// <summary>
        /// 检查对象中的所有字符串是否为空,若为空说明用户没有初始化这个对象
        /// </summary>
        /// <returns>全通过否</returns>
        private bool testAllInputStringOk()
        {
            int i;

            // Both generators need at least one successful AddField call, because this returns
            // false when there are no fields.
            if (iNextFieldIndex < 1)
            {
                return false;
            }

            if (strTableName == "")
            {
                return false;
            }

            if (testStringOk(strTableName) == false)
            {
                return false;
            }

            // Values come from GetStrFromValue: quoted strings meet the first rule of
            // testStringOk, and numbers and null contain no quote.
            for (i = 0; i < iNextFieldIndex; i++)
            {
                if (testStringOk(Field_Names[i]) == false)
                {
                    return false;
                }

                if (testStringOk(Field_Values[i]) == false)
                {
                    return false;
                }
            }

            return true;
        }

        //安全检查 测试特殊的Sql语句构造模块如insert,update用到的参数是否安全
        private bool testStringOk(string testStr)
        {
            // Text that starts and ends with a quote passes whatever lies between; otherwise any
            // quote fails it. So 'a''b' passes, O'Neil fails and Name passes.
            if (testStr.StartsWith("'") && (testStr.EndsWith("'")))
            {
                return true;
            }
            else if (testStr.IndexOf("'") >= 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion
    }
}
