/*
 * Wraps one ADO.NET connection and one reusable command, picking SqlClient or OleDb types from
 * global_Set flags. Each public operation first calls IniConnect with the stored conMsg, which
 * builds, opens and equips a fresh connection. It then runs the statement after
 * CommFun.AutoConvertSql, logs through SaveLog, and closes the connection unless a transaction
 * flag is set. Failures go to sErrMsg and the error log, and are rethrown only when the caller
 * asks or global_Set.willThrowSqlError is true; otherwise a default value comes back. A
 * transaction runs BeginTransaction, then the operations, then Commit or RollBack, which clear the
 * flag and close.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using service_Manage;
namespace service_Manage.Database
{
    public class DBConnect
    {
        /// <summary>
        /// 机号
        /// </summary>
        public int _int_本机号;
        /// <summary>
        /// Starts with no connection settings. Until conMsg is assigned or IniConnect is called
        /// with a filled ConnectMsg, every operation returns its failure value, because
        /// IniConnect(null) returns false.
        /// </summary>
        public DBConnect()
        {
            _int_本机号 = -1;
            sErrMsg = "";
            isModiZero = false;
            DbConnect1 = null;

            dbTransactionBase = null;
            dbCommandBase = null;

            conMsg = null;
        }
        /// <summary>
        /// base dbcon;
        /// </summary>
        private IDbConnection dbConnectBase;
        /// <summary>
        /// base dbcommand;
        /// </summary>
        private IDbCommand dbCommandBase;
        private IDbTransaction dbTransactionBase;
        /// <summary>
        /// Public handle to the connection IniConnect opened most recently; Save_图片 casts it to
        /// SqlConnection to run its parameterised update.
        /// </summary>
        public IDbConnection DbConnect1;

        /// <summary>
        /// Private copy of the settings taken by IniConnect; every operation reconnects with it, so
        /// it must be set before any query is run.
        /// </summary>
        public ConnectMsg conMsg;
        /// <summary>
        /// 保存数据错误时的提示信息
        /// </summary>
        public string sErrMsg;
        /// <summary>
        /// Set to true by _ExecuteSQL when a non-query succeeded but touched no rows, and reset to
        /// false at the start of each such call.
        /// </summary>
        public bool isModiZero;
        /// <summary>
        /// While true, IniConnect keeps an already open connection and CloseConnect returns at
        /// once, so several statements share one connection and transaction.
        /// </summary>
        public bool _isDoing_事务;
        /// <summary>
        /// 连接数据库
        /// </summary>
        /// <returns></returns>
        public bool IniConnect(ConnectMsg conMsg1)
        {
            // A null or login-less ConnectMsg fails fast without touching sErrMsg; callers then
            // return their default, such as false, null, 0 or "".
            if (conMsg1 == null)
            {
                return false;
            }
            else
            {
                if (conMsg1.sLoginName == "")
                {
                    return false;
                }
            }

            // Inside a transaction the open connection and its command already carry the
            // transaction. Rebuilding them here would give a command with no transaction attached.
            if (_isDoing_事务)
            {
                if (dbConnectBase.State == ConnectionState.Open) return true;
            }

            // Copy builds a new ConnectMsg from the argument, so later edits to the caller's
            // object don't change this connection.
            conMsg = (ConnectMsg)conMsg1.Copy(conMsg1);
            dbConnectBase = iMakeConnect();
            dbConnectBase.ConnectionString = conMsg.getConnectString();
            DbConnect1 = dbConnectBase;

            try
            {
                // An open failure is caught below and its message kept in sErrMsg; the caller sees
                // only false.
                dbConnectBase.Open();

                // A new command is made on each successful connect, so text, type and transaction
                // from earlier calls do not carry over.
                dbCommandBase = iMakeCommand();
                dbCommandBase.Connection = dbConnectBase;

                sErrMsg = "";

                return true;
            }
            catch (Exception e)
            {
                sErrMsg = e.Message;
                return false;
            }
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        public void CloseConnect()
        {
            // The connection must stay open until Commit or RollBack ends the transaction.
            if (_isDoing_事务 == true) return;
            if (dbConnectBase != null)
            {
                // Close errors are swallowed so the finally blocks that call this cannot raise a
                // second exception.
                try
                {
                    if (dbConnectBase.State == ConnectionState.Open) dbConnectBase.Close();
                }
                catch
                { }
            }
        }

        /// <summary>
        /// isAccessDatabase false gives SqlConnection. True together with str_单机数据库类型 equal to
        /// "Sql" gives OleDbConnection. True with any other type gives null. iMakeCommand and
        /// iMakeAdapter use the same rule and must stay in step with it.
        /// </summary>
        private IDbConnection iMakeConnect()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "Sql")
                {
                    return new OleDbConnection();
                }
            }
            else
            {
                return new SqlConnection();
            }
            return null;
        }
        public IDbCommand iMakeCommand()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "Sql")
                {
                    return new OleDbCommand();
                }
            }
            else
            {
                return new SqlCommand();
            }
            return null;
        }
        public IDbDataAdapter iMakeAdapter()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "Sql")
                {
                    return new OleDbDataAdapter();
                }
            }
            else
            {
                return new SqlDataAdapter();
            }
            return null;
        }
        // 开始事务
        public void BeginTransaction()
        {
            // Sets the in-transaction flag on base_db.dbFunction. While the flag is set for an
            // instance, its IniConnect reuses the open connection and its CloseConnect does
            // nothing.
            base_db.dbFunction._isDoing_事务 = true;
            ///链接数据库文件
            if (dbConnectBase.State != ConnectionState.Open)
            {
                dbConnectBase.Open();
            }
            ///创建事务对象
            dbTransactionBase = dbConnectBase.BeginTransaction();
            // Attaching the transaction to the shared command puts every later statement on this
            // connection inside it.
            dbCommandBase.Transaction = dbTransactionBase;
        }
        /// <summary>
        /// //// 提交
        /// </summary>
        public void Commit()
        {
            // The flag is cleared before CloseConnect, which would otherwise return early and
            // leave the connection open.
            dbTransactionBase.Commit();
            base_db.dbFunction._isDoing_事务 = false;
            CloseConnect();
        }
        /// <summary>
        /// 回滚
        /// </summary>
        /// <param name="ex">异常错误</param>
        public void RollBack(Exception ex)
        {
            // Rollback needs an open connection, so a closed one is reopened first.
            if (dbConnectBase.State != ConnectionState.Open)
            {
                dbConnectBase.Open();
            }
            // After rolling back, the message and stack trace are written at Error level, and then
            // the flag is cleared and the connection closed.
            dbTransactionBase.Rollback();
            ///记录log
            SaveLog.Write_Sql("数据库异常:" + ex.Message + ex.StackTrace, SqlLogType.Error);

            base_db.dbFunction._isDoing_事务 = false;
            CloseConnect();
        }
        /// <summary>
        /// 执行非读取sql22222222
        /// </summary>
        /// <param name="strSql">sql</param>
        /////<returns>成功失败</returns>
        public bool ExecuteSQL(string strSql)
        {
            // AutoID is only a placeholder for the shared worker; getAutoID is false, so it is
            // never written.
            Int32 AutoID = new Int32();
            return _ExecuteSQL(strSql, false, false, ref AutoID);
        }
        /// <summary>
        /// 执行非读取sql22222222
        /// </summary>
        /// <param name="strSql">sql</param>
        public void ExecuteSQL_throw(string strSql)
        {
            Int32 AutoID = new Int32();
            // mustThrow is true, so an execution error always propagates; ExecuteUpdateSQL relies
            // on this to reach its rollback. A failed connect still returns false inside and is
            // not raised here.
            _ExecuteSQL(strSql, true, false, ref AutoID);
        }
        /// <summary>
        /// 执行非读取sql22222222
        /// </summary>
        /// <param name="strSql">sql</param>
        /// <param name="AutoID">自动ID</param>
        /// <returns>成功失败</returns>
        public bool ExecuteSQL(string strSql, ref Int32 AutoID)
        {
            // getAutoID is true: the statement is run together with an identity query, and the new
            // key is written to AutoID.
            return _ExecuteSQL(strSql, false, true, ref AutoID);
        }
        /// <summary>
        /// Shared worker for the ExecuteSQL variants. It returns true when execution raised
        /// nothing, even when no rows changed, which is reported through isModiZero instead.
        /// </summary>
        private bool _ExecuteSQL(string strSql, bool mustThrow, bool getAutoID, ref Int32 AutoID)
        {
            bool isOK;
            int rowAffected;
            if (IniConnect(conMsg) == false)
            {
                return false;
            }
            isOK = true;
            isModiZero = false;

            // The converted text is what gets executed and what goes into the error log, while the
            // success logs below record the caller's original strSql.
            dbCommandBase.CommandText = CommFun.AutoConvertSql(strSql);
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;

            rowAffected = 0;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }

                if (getAutoID == false)
                {
                    rowAffected = dbCommandBase.ExecuteNonQuery();
                }
                else
                {
                    // Both statements run in one batch on one connection, so SCOPE_IDENTITY
                    // returns the key created by this insert. For example, a new identity of 42
                    // sets AutoID to 42; a NULL result makes the conversion throw and lands in the
                    // catch.
                    dbCommandBase.CommandText = dbCommandBase.CommandText + ";select SCOPE_IDENTITY();";
                    AutoID =
                        Convert.ToInt32(
                       dbCommandBase.ExecuteScalar());
                }
            }
            catch (Exception e)
            {
                isOK = false;

                try
                {
                    // Logging is wrapped so that a logging failure cannot hide the original SQL
                    // error.
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }

                // The caller's demand to throw wins; otherwise the global willThrowSqlError
                // setting decides, and false is returned when neither applies.
                if (mustThrow == true)
                {
                    throw e;
                }
                else
                {
                    if (global_Set.willThrowSqlError == true) throw e;
                }
                return false;
            }

            // With getAutoID there is no row count, so the statement is always logged as an edit.
            // For example, an UPDATE matching 0 rows returns true, logs OK_Edit_0_Line and sets
            // isModiZero.
            if (rowAffected >= 1 || getAutoID)
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
            }
            else
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit_0_Line);
                isModiZero = true;
            }
            // Outside a transaction the connection is closed after each statement.
            if (_isDoing_事务 == false) CloseConnect();
            return isOK;
        }
        /// <summary>
        /// 执行非读取sql22222222
        /// </summary>
        /// <param name="strSql">sql</param>
        /////<returns>成功失败</returns>
        public bool ExecuteUpdateSQL(string strSql, string old_ver, string new_ver)
        {
            // Runs a ';'-separated script as one transaction, but only when jy_其他设置 has ver equal
            // to "00000000" and new_ver equal to old_ver. After the script, ver is set to new_ver.
            // Any guard miss or failure returns false.
            bool oldDoinTrans;
            if (IniConnect(conMsg) == false)
            {
                return false;
            }

            oldDoinTrans = false;
            try
            {
                // GetStringValue returns "" on a connect failure or a NULL value, so those cases
                // also fail this guard and change nothing.
                if (GetStringValue("select ver from jy_其他设置") != "00000000")
                {
                    return false;
                }

                if (GetStringValue("select new_ver from jy_其他设置") != old_ver)
                {
                    return false;
                }

                BeginTransaction();

                oldDoinTrans = true;

                // Every ';' splits, including one inside a quoted literal, so script statements
                // must not contain one. For example, "a;;b" gives "a", "" and "b", and the blank
                // piece is skipped below.
                string[] ss = strSql.Split(new char[] { ';' });

                for (int i = 0; i < ss.Length; i++)
                {
                    if (ss[i].Trim() != "")
                    {
                        ExecuteSQL_throw(ss[i].Trim());
                    }
                }

                // Single quotes are doubled and null becomes empty. For example, new_ver O'1 is
                // written as 'O''1'.
                ExecuteSQL_throw("update jy_其他设置 set ver='" + (new_ver ?? "").Replace("'", "''") + "'");
                Commit();
                return true;
            }
            catch (Exception e)
            {
                // A rollback happens only once the transaction has begun; failures in the guard
                // queries simply return false.
                if (oldDoinTrans == true) RollBack(e);
                return false;
            }
            finally
            {
                // Runs after Commit as well, and closes the connection only when no transaction
                // flag remains set.
                if (_isDoing_事务 == false) CloseConnect();
            }
        }
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="strSql">SQL查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet(string strSql)
        {
            // SpaceIsNull is true here, so a query that returns no rows yields null instead of an
            // empty DataSet.
            return GetDataSet(strSql, "", true);
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="strSql">SQL查询语句</param>
        /// <param name="strTableName">数据表名称</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet(string strSql, string strTableName)
        {
            // strTableName is not passed on, so this overload behaves like the one-argument form.
            return GetDataSet(strSql, "", true);
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="strSql">SQL查询语句</param>
        /// <param name="strTableName">数据表名称</param>
        /// <param name="SpaceIsNull">是否能为空记录集</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet(string strSql, string strTableName, bool SpaceIsNull)
        {
            if (IniConnect(conMsg) == false)
            {
                return null;
            }

            // The converted SQL is what runs and is also what gets logged on success, unlike
            // _ExecuteSQL.
            strSql = CommFun.AutoConvertSql(strSql);

            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            IDbDataAdapter dbAdapterBase1 = iMakeAdapter();
            dbAdapterBase1.SelectCommand = dbCommandBase;

            DataSet dbDataSet = new DataSet();
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }

                // Both branches make the same Fill call, so the table name has no effect on the
                // result.
                if (strTableName.Trim() == "")
                {
                    dbAdapterBase1.Fill(dbDataSet);
                }
                else
                {
                    dbAdapterBase1.Fill(dbDataSet);
                }

                // For example, a SELECT with 0 rows returns null when SpaceIsNull is true, and a
                // DataSet with one empty table when it is false. A statement with no result set
                // makes Tables[0] throw, which is caught and gives null.
                if (SpaceIsNull == true && dbDataSet.Tables[0].Rows.Count < 1)
                {
                    dbDataSet = null;
                }
            }
            catch (Exception e)
            {
                dbDataSet = null;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }

                if (global_Set.willThrowSqlError == true) throw e;
            }
            finally
            {
                if (_isDoing_事务 == false) CloseConnect();
            }

            // This also runs after a caught error that was not rethrown, so such a query gets an
            // OK_Query entry after its Error entry.
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return dbDataSet;
        }
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="strSql">SQL查询语句</param>
        /// <returns>Integer</returns>
        public int GetIntValue(string strSql)
        {
            // 0 is returned for a connect failure, an error, no row and a NULL value alike, so
            // callers cannot tell these apart from a real zero.
            if (IniConnect(conMsg) == false)
            {
                return 0;
            };

            strSql = CommFun.AutoConvertSql(strSql);

            int intValue;
            try
            {
                dbCommandBase.CommandText = strSql;
                dbCommandBase.CommandType = CommandType.Text;
                dbCommandBase.Connection = dbConnectBase;

                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object CountValue = dbCommandBase.ExecuteScalar();

                if (CountValue != null)
                {
                    if (CountValue.GetType() != typeof(System.DBNull))
                    {
                        // The value is parsed from its text form. For example, an integer 7 gives
                        // 7, but a decimal 3.0 gives "3.0", whose parse throws and is caught,
                        // giving 0.
                        intValue = int.Parse(CountValue.ToString());
                    }
                    else
                    {
                        intValue = 0;
                    }
                }
                else
                {
                    intValue = 0;
                }
            }
            catch (Exception e)
            {
                intValue = 0;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }

                if (global_Set.willThrowSqlError == true) throw e;
            }
            finally
            {
                if (_isDoing_事务 == false) CloseConnect();
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return intValue;
        }
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="strSql">SQL查询语句</param>
        /// <returns>Integer</returns>
        public long GetLongValue(string strSql)
        {
            // Same flow as GetIntValue, with long.Parse so results beyond the int range fit.
            if (IniConnect(conMsg) == false)
            {
                return 0;
            }

            strSql = CommFun.AutoConvertSql(strSql);

            long lngValue;
            try
            {
                dbCommandBase.CommandText = strSql;
                dbCommandBase.CommandType = CommandType.Text;
                dbCommandBase.Connection = dbConnectBase;

                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object CountValue = dbCommandBase.ExecuteScalar();

                if (CountValue != null)
                {
                    if (CountValue.GetType() != typeof(System.DBNull))
                    {
                        lngValue = long.Parse(CountValue.ToString());
                    }
                    else
                    {
                        lngValue = 0;
                    }
                }
                else
                {
                    lngValue = 0;
                }
            }
            catch (Exception e)
            {
                lngValue = 0;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }

                if (global_Set.willThrowSqlError == true) throw e;
            }
            finally
            {
                if (_isDoing_事务 == false) CloseConnect();
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return lngValue;
        }
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="strSql">SQL查询语句</param>
        /// <returns>String</returns>
        public string GetStringValue(string strSql)
        {
            if (IniConnect(conMsg) == false)
            {
                return "";
            }

            strSql = CommFun.AutoConvertSql(strSql);

            string strValue;
            try
            {
                dbCommandBase.CommandText = strSql;
                dbCommandBase.CommandType = CommandType.Text;
                dbCommandBase.Connection = dbConnectBase;

                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                // No row (null) and a NULL column (DBNull) both map to "", the same value a
                // connect failure returns.
                object CountValue = dbCommandBase.ExecuteScalar();

                if (CountValue != null)
                {
                    if (CountValue.GetType() != typeof(System.DBNull))
                    {
                        strValue = CountValue.ToString();
                    }
                    else
                    {
                        strValue = "";
                    }
                }
                else
                {
                    strValue = "";
                }
            }
            catch (Exception e)
            {
                strValue = "";
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }

                if (global_Set.willThrowSqlError == true) throw e;
            }
            finally
            {
                if (_isDoing_事务 == false) CloseConnect();
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return strValue;
        }

        public decimal GetDecimalValue(string strSql)
        {
            // Same flow as GetIntValue. The value goes through ToString and decimal.Parse with the
            // current culture, so the decimal separator must match it.
            if (IniConnect(conMsg) == false)
            {
                return 0;
            }

            strSql = CommFun.AutoConvertSql(strSql);

            decimal dbValue;
            try
            {
                dbCommandBase.CommandText = strSql;
                dbCommandBase.CommandType = CommandType.Text;
                dbCommandBase.Connection = dbConnectBase;

                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object CountValue = dbCommandBase.ExecuteScalar();

                if (CountValue != null)
                {
                    if (CountValue.GetType() != typeof(System.DBNull))
                    {
                        dbValue = decimal.Parse(CountValue.ToString());
                    }
                    else
                    {
                        dbValue = 0;
                    }
                }
                else
                {
                    dbValue = 0;
                }
            }
            catch (Exception e)
            {
                dbValue = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }

                if (global_Set.willThrowSqlError == true) throw e;
            }
            finally
            {
                if (_isDoing_事务 == false) CloseConnect();
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return dbValue;
        }

        public DateTime GetDateTimeValue(string strSql)
        {
            // DateTime.MinValue stands for a connect failure, an error, no row or NULL alike.
            if (IniConnect(conMsg) == false)
            {
                return DateTime.MinValue;
            }

            strSql = CommFun.AutoConvertSql(strSql);


            DateTime dateTimeValue;
            try
            {
                dbCommandBase.CommandText = strSql;
                dbCommandBase.CommandType = CommandType.Text;
                dbCommandBase.Connection = dbConnectBase;

                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object CountValue = dbCommandBase.ExecuteScalar();

                if (CountValue != null)
                {
                    if (CountValue.GetType() != typeof(System.DBNull))
                    {
                        // The value goes through ToString and DateTime.Parse, both in the current
                        // culture, so the text must be readable in that culture.
                        dateTimeValue = DateTime.Parse(CountValue.ToString());
                    }
                    else
                    {
                        dateTimeValue = DateTime.MinValue;
                    }
                }
                else
                {
                    dateTimeValue = DateTime.MinValue;
                }
            }
            catch (Exception e)
            {
                dateTimeValue = DateTime.MinValue;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }

                if (global_Set.willThrowSqlError == true) throw e;
            }
            finally
            {
                if (_isDoing_事务 == false) CloseConnect();
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return dateTimeValue;
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="strSql">SQL查询语句</param>
        /// <returns>Integer</returns>
        public int GetRecordCount(string strSql)
        {
            // Fetches the whole result just to count its rows. An empty result makes GetDataSet
            // return null, which also gives 0.
            DataSet dbDataSet = GetDataSet(strSql);
            if (dbDataSet == null)
                return 0;
            else
            {
                if (dbDataSet.Tables.Count > 0)
                {
                    return dbDataSet.Tables[0].Rows.Count;
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// 获取自动ID
        /// </summary>
        /// <returns></returns>
        public Int32 GetLastID()
        {
            // -1 means a connect failure or an error. @@IDENTITY belongs to one connection, and
            // outside a transaction each call here opens a new one, so call this inside the
            // transaction after the insert.
            Int32 AutoID = 0;
            if (IniConnect(conMsg) == false)
            {
                return -1;
            }
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;

            dbCommandBase.CommandText = "Select @@Identity ";
            if (global_Set.str_单机数据库类型 == "Sql")
            {
                dbCommandBase.CommandText = " SELECT @@IDENTITY ";
            }

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                // A NULL identity converts to the text "", which Convert.ToInt32 rejects; the
                // catch then gives -1.
                AutoID = Convert.ToInt32(dbCommandBase.ExecuteScalar().ToString());

            }
            catch (Exception e)
            {
                AutoID = -1;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }

                if (global_Set.willThrowSqlError == true) throw e;
            }
            finally
            {
                if (_isDoing_事务 == false) CloseConnect();
            }

            SaveLog.Write_Sql(dbCommandBase.CommandText, SqlLogType.OK_Query);

            return AutoID;
        }

        #region 保存出错语句
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="SqlText"></param>
        /// <param name="Message"></param>
        private void SaveSqlThrow(string SqlText, string Message)
        {
            // For example, the message "timeout" with the SQL "select 1" sets sErrMsg to "timeout;
            // 在SQL语句: select 1".
            this.sErrMsg = Message + "; 在SQL语句: " + SqlText;
            SaveLog.Write_Sql("SQL失败: " + Message + "; SQL： " + SqlText, SqlLogType.Error);
        }

        #endregion


        /// <summary>
        /// 执行交叉查询
        /// </summary>
        /// <param name="str_Query">查询串，第一字段为标头，第二字段为侧头，第三字段为值</param>
        /// <param name="Vname">侧头名称</param>
        /// <param name="Hname">标头名称</param>
        /// <param name="Value">值</param>
        /// <returns></returns>
        public DataSet CrossQuery(string str_Query, string Vname, string Hname, string Value, int Hsum, int Vsum)
        {
            string strSql;

            // The Replace is case-sensitive, so only the exact text "Select " gets "Top "
            // inserted.
            str_Query = str_Query.Replace("Select ", "Select Top ");

            string[] ss = new string[12];

            // The twelve pieces are joined in order. For example, with Hsum 5 and Vsum 3 the text
            // ends in "' , '5' Then '3". The result goes to GetDataSet, so an empty result gives
            // null.
            ss[0] = "Select * ";
            ss[1] = str_Query;
            ss[2] = "'";
            ss[3] = Vname;
            ss[4] = "'";
            ss[5] = Hname;
            ss[6] = "'";
            ss[7] = Value;
            ss[8] = "' , '";
            ss[9] = Hsum.ToString();
            ss[10] = "' Then '";
            ss[11] = Vsum.ToString();

            strSql = string.Concat(ss);
            return GetDataSet(strSql);
        }
        /// <summary>
        /// 更新datatable
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="dtNewData"></param>
        /// <returns></returns>
        public int UpdateDataTable(string strSql, DataTable dtNewData)
        {

            // Saves the changed rows of dtNewData using insert, update and delete commands
            // generated from strSql. It returns the number of rows written, or -1 on a connect
            // failure or an error that is not rethrown.
            if (IniConnect(conMsg) == false)
            {
                return -1;
            }
            try
            {
                // strSql is used as it stands, without CommFun.AutoConvertSql, because the command
                // builder derives its commands from it.
                dbCommandBase.CommandText = strSql;

                IDbDataAdapter dbAdapterBase1 = iMakeAdapter();
                dbAdapterBase1.SelectCommand = dbCommandBase;
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }

                int k = 0;
                // The adapter type is chosen from isAccessDatabase alone and must match what
                // iMakeAdapter made for the current settings, or the cast throws.
                if (global_Set.isAccessDatabase)
                {
                    OleDbDataAdapter dbAdapterBase_1 = (OleDbDataAdapter)dbAdapterBase1;
                    // The builder attaches itself to the adapter and supplies its insert, update
                    // and delete commands, so it must exist before Update is called.
                    OleDbCommandBuilder custCB = new OleDbCommandBuilder(dbAdapterBase_1);

                    k = dbAdapterBase_1.Update(dtNewData);

                    dbAdapterBase_1.Dispose();
                }
                else
                {
                    SqlDataAdapter dbAdapterBase_1 = (SqlDataAdapter)dbAdapterBase1;
                    SqlCommandBuilder custCB = new SqlCommandBuilder(dbAdapterBase_1);

                    k = dbAdapterBase_1.Update(dtNewData);

                    dbAdapterBase_1.Dispose();
                }

                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);

                return k;
            }
            catch (Exception e)
            {

                try
                {
                    SaveSqlThrow(strSql, e.Message);
                }
                catch { }

                if (global_Set.willThrowSqlError == true) throw e;
            }
            finally
            {
                if (_isDoing_事务 == false) CloseConnect();
            }

            // Reached only when an error was caught and not rethrown.
            return -1;
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columnName"></param>
        /// <param name="content"></param>
        /// <param name="whereSQL"></param>
        /// <returns></returns>
        public bool Save_图片(string tableName, string columnName, byte[] content, string whereSQL)
        {
            // Null content returns false before any connection is made.
            if (content == null || IniConnect(conMsg) == false)
            {
                return false;
            }

            string[] ss = new string[6];

            // Builds "update T set C=@C where W". Only the byte content is a parameter; the table,
            // column and where text are pasted in as given.
            ss[0] = " update ";
            ss[1] = tableName;
            ss[2] = " set ";
            ss[3] = columnName;
            ss[4] = "=@";
            ss[5] = columnName;


            string strSql = string.Concat(ss);

            strSql = strSql + " where " + whereSQL;

            // Uses the connection IniConnect just opened. No transaction is assigned to this
            // command.
            SqlCommand myCommand = new SqlCommand(strSql, (SqlConnection)DbConnect1);
            System.Data.SqlClient.SqlParameter para;
            // The constructor's second argument is a value, but it is replaced by the byte array
            // on the next line.
            para = new System.Data.SqlClient.SqlParameter("@" + columnName, columnName);
            para.Value = content;
            myCommand.Parameters.Add(para);
            SqlDataAdapter dbAdapterBase1 = new SqlDataAdapter();

            try
            {
                dbAdapterBase1.UpdateCommand = myCommand;

                // The result is true only when exactly one row changed, so 0 rows or several rows
                // give false. Exceptions give false too, without a log entry or an update to
                // sErrMsg.
                bool result = dbAdapterBase1.UpdateCommand.ExecuteNonQuery() == 1;

                return result;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (_isDoing_事务 == false) CloseConnect();
            }
        }
    }
}
