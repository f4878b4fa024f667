/*
 * Wraps one OLE DB connection and one reusable command to run SQL text, returning plain values,
 * DataSets or success flags. IniConnect must first succeed with a ConnectMsg; it resolves the
 * server address when the message asks for it. Every later query calls IniConnect again with the
 * stored conMsg, which closes and rebuilds the connection and command unless a transaction is open
 * on a live connection. Each query path rewrites the SQL through SqlConvert, runs it on the shared
 * command, logs it through SaveLog, and on error sets sErrMsg and either returns a default or
 * rethrows. BeginTransaction, then query calls, then Commit or RollBack is the required order; the
 * _isDoing_事务 flag keeps the connection open and turns query errors into exceptions.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Frame.Database
{
    /// <summary>
    /// Every call overwrites the text of the same command object, so one instance runs one
    /// statement at a time.
    /// </summary>
    public class DBConnect
    {
        /// <summary>
        /// 连接oledb的对象,小写为了和system区分
        /// </summary>
        public IDbConnection DbConnect1;

        /// <summary>
        /// Replaced on each IniConnect call that is not inside an open transaction, so its identity
        /// is not stable between queries.
        /// </summary>
        private IDbConnection dbConnectBase;
        /// <summary>
        /// Holds what Copy returned during the last IniConnect; every query method reconnects with
        /// it, so while it is null those methods return their defaults.
        /// </summary>
        public ConnectMsg conMsg;

        /// <summary>
        /// The single command used by every query; it is null until the first successful
        /// IniConnect, and BeginTransaction attaches the transaction to it.
        /// </summary>
        private IDbCommand dbCommandBase;
        /// <summary>
        /// 内部使用
        /// </summary>
        public System.Data.OleDb.OleDbCommand dbCommand1 { get { return (System.Data.OleDb.OleDbCommand)dbCommandBase; } }

        /// <summary>
        /// 错误信息
        /// </summary>
        public String sErrMsg;

        private IDbTransaction dbTransactionBase;
        /// <summary>
        /// True from BeginTransaction until Commit or RollBack; while set, CloseConnect does
        /// nothing, IniConnect keeps an open connection, and query errors are rethrown.
        /// </summary>
        public bool _isDoing_事务;
        /// <summary>
        /// Set by _ExecuteSQL when a statement ran without error but reported zero affected rows;
        /// reset at the start of each _ExecuteSQL call.
        /// </summary>
        public bool isModiZero;
        
        /// <summary>
        /// Cached server address from the web lookup; IniConnect reuses it while MyString.IsIP
        /// accepts it and the caller does not force a new lookup.
        /// </summary>
        private string str_数据库服务器IP;



        /// <summary>
        /// 创建oledb的对象.
        /// </summary>
        public DBConnect()
        {
            // The cache is cleared before GetParameter runs, so any value GetParameter gives it is
            // kept.
            str_数据库服务器IP = "";
            base_db.GetParameter(this);
            // These resets follow GetParameter, so any value it gives to these fields is
            // overwritten here.
            DbConnect1 = null;
            conMsg = null;
            dbCommandBase = null;
            dbTransactionBase = null;
            sErrMsg = "";
            isModiZero = false;
        }


        /// <summary>
        /// 传入连接信息，初始化数据库.
        /// </summary>
        /// <returns>返回是否成功.</returns>
        public bool IniConnect(ConnectMsg conMsg1)
        {
            // Uses the cached server address when it is still a valid IP.
            return IniConnect(conMsg1, false);
        }


        /// <summary>
        /// 传入连接信息，初始化数据库.
        /// </summary>
        /// <returns>返回是否成功.</returns>
        public bool IniConnect(ConnectMsg conMsg1, bool is_强制获取IP)
        {
            string msg;
            if (conMsg1 == null)
                return false;
            // An empty login name is refused before any network or database work, leaving sErrMsg
            // as it was.
            if (conMsg1.sLoginName == "")
                return false;
            // Inside a transaction an open connection must not be replaced, because the
            // transaction is bound to it and to the current command; returning here keeps both.
            if (_isDoing_事务)
            {
                if (dbConnectBase.State == ConnectionState.Open)
                    return true;
            }
            // From here on the stored message is the one passed in, so later queries reconnect
            // with it.
            conMsg = conMsg1.Copy(conMsg1);
            msg = "";


            // Only the two lookup modes change sServerName; any other mode keeps the server name
            // already in the message.
            switch (conMsg.type_IP获取方式)
            {
                case Type_IP获取方式.租用服务器:
                    // The web call runs only when forced or when the cache does not hold a valid
                    // IP; otherwise msg stays empty and the cached address is used.
                    if (is_强制获取IP || !MyString.IsIP(str_数据库服务器IP))
                        str_数据库服务器IP = WebService_API.ServerRent_GetIP(conMsg.str_新海账号, conMsg.str_新海密码, ref msg);
                    // The lookup reports failure through msg, not through its return value, so a
                    // non-empty msg aborts the connect with that text in sErrMsg.
                    if (msg == "")
                    {
                        conMsg.sServerName = str_数据库服务器IP;
                        break;
                    }
                    else
                    {
                        sErrMsg = msg;
                        return false;
                    }
                case Type_IP获取方式.通过新海账号:
                    // Same cache rule as the branch above, with a different WebService_API lookup.
                    if (is_强制获取IP || !MyString.IsIP(str_数据库服务器IP))
                        str_数据库服务器IP = WebService_API.MibeRix_GetIP(conMsg.str_新海账号, conMsg.str_新海密码, ref msg);
                    if (msg == "")
                    {
                        conMsg.sServerName = str_数据库服务器IP;
                        break;
                    }
                    else
                    {
                        sErrMsg = msg;
                        return false;
                    }
            }

            // The previous connection is closed before its replacement is created, so it is not
            // left open.
            if (dbConnectBase != null && dbConnectBase.State != ConnectionState.Closed)
                dbConnectBase.Close();
            // iMakeConnect returns null in Access mode when the database type is not "ACCESS".
            dbConnectBase = iMakeConnect();
            dbConnectBase.ConnectionString = conMsg.getConnectString();
            DbConnect1 = dbConnectBase;
            try
            {
                // Open may throw; the catch below turns any failure into false with the message in
                // sErrMsg.
                dbConnectBase.Open();

                sErrMsg = "";

                // A fresh command replaces the old one, which drops any transaction set on the
                // previous command.
                dbCommandBase = iMakeCommand();
                dbCommandBase.Connection = dbConnectBase;
                // Each successful connect publishes its connection string to global_Set.
                global_Set.ConnectString = conMsg.getConnectString();
                // Command timeout is in seconds, so statements may run up to five minutes.
                dbCommandBase.CommandTimeout = 300;


                return true;
            }
            catch (Exception e)
            {
                sErrMsg = e.Message;
                return false;
            }
        }

        /// <summary>
        /// 如果不存在事务时，断开数据库连接.
        /// </summary>
        public void CloseConnect()
        {
            // The connection is closed only in Access mode; in the other mode it stays open until
            // the next IniConnect closes and replaces it.
            if (!global_Set.isAccessDatabase)
                return;
            if (_isDoing_事务)
                return;
            try
            {
                // Errors from Close are swallowed so that callers in finally blocks are not
                // interrupted.
                if (dbConnectBase.State == ConnectionState.Open)
                    dbConnectBase.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 创建连接对象.
        /// </summary>
        private IDbConnection iMakeConnect()
        {
            // All three factories produce OLE DB objects: in non-Access mode always, in Access
            // mode only when the type is "ACCESS", else null.
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "ACCESS")
                    return new System.Data.OleDb.OleDbConnection();
            }
            else
            {
                return new System.Data.OleDb.OleDbConnection();
            }
            return null;
        }


        /// <summary>
        /// 创建命令对象.
        /// </summary>
        public IDbCommand iMakeCommand()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "ACCESS")
                    return new System.Data.OleDb.OleDbCommand();
            }
            else
            {
                return new System.Data.OleDb.OleDbCommand();
            }
            return null;
        }

        /// <summary>
        /// 创建适配器.
        /// </summary>
        public IDbDataAdapter iMakeAdapter()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "ACCESS")
                    return new System.Data.OleDb.OleDbDataAdapter();
            }
            else
            {
                return new System.Data.OleDb.OleDbDataAdapter();
            }
            return null;
        }


        /// <summary>
        /// 开始事务过程.
        /// </summary>
        public void BeginTransaction()
        {
            // The flag is set before the connection is checked, so the IniConnect calls made by
            // later queries keep this connection rather than rebuilding it.
            _isDoing_事务 = true;
            if (dbConnectBase.State != ConnectionState.Open)
                dbConnectBase.Open();
            dbTransactionBase = dbConnectBase.BeginTransaction();
            // Attaching the transaction to the shared command makes every later statement through
            // this object part of it.
            dbCommandBase.Transaction = dbTransactionBase;
        }

        /// <summary>
        /// 提交事务.
        /// </summary>
        public void Commit()
        {
            // If Commit throws, the flag stays set and the connection stays open, so the caller
            // can still call RollBack.
            dbTransactionBase.Commit();

            // The flag must be cleared first, or CloseConnect would return without closing.
            _isDoing_事务 = false;
            CloseConnect();
        }

        /// <summary>
        /// 撤消事务.
        /// </summary>
        public void RollBack(System.Exception ex)
        {
            // Rollback needs an open connection, so a closed one is reopened first.
            if (dbConnectBase.State != ConnectionState.Open)
                dbConnectBase.Open();
            try
            {
                // A failing rollback is logged but not rethrown, so the flag is cleared and the
                // connection closed either way.
                dbTransactionBase.Rollback();

            }
            catch (System.Exception eRoll)
            {
                // Errors of type NoSendMessageException are not written to the SQL error log.
                if (eRoll != null && eRoll.GetType() != typeof(NoSendMessageException))
                    SaveLog.Write_Sql(" dbTransactionBase.Rollback()" + eRoll.Message + " " + eRoll.StackTrace, SqlLogType.Error);
            }
            _isDoing_事务 = false;
            // The exception that caused the rollback is logged here, unless it is a
            // NoSendMessageException; a null ex skips logging.
            if (ex != null)
            {
                if (ex.GetType() != typeof(NoSendMessageException))
                    SaveLog.Write_Sql(ex.Message + " " + ex.StackTrace, SqlLogType.Error);
            }
            CloseConnect();
        }

        /// <summary>
        /// 执行sql.
        /// </summary>
        public bool ExecuteSQL(string strSql)
        {
            int t = 0;
            // The same local is passed for both ref slots; neither value reaches the caller, only
            // the success flag.
            return _ExecuteSQL(strSql, false, false, ref t, ref t);
        }




        /// <summary>
        /// 一般事务不要用这条 , 执行sql,不成功时抛出异常
        /// </summary>
        public void ExecuteSQL_throw(string strSql)
        {
            int t = 0;
            // mustThrow is true, so any SQL error propagates even outside a transaction; a
            // statement that runs without error returns normally even if it changed no rows.
            _ExecuteSQL(strSql, true, false, ref t, ref t);
        }




        /// <summary>
        /// 执行sql,返回插入的最大ID
        /// </summary>
        public bool ExecuteSQL(string strSql, ref int AutoID)
        {
            int t = 0;
            // Only the identity value is written back to AutoID; the row count slot is a throwaway
            // local.
            return _ExecuteSQL(strSql, false, true, ref AutoID, ref t);
        }


        /// <summary>
        /// 执行sql,返回成功笔数. 0 是不成功
        /// </summary>
        public bool ExecuteSQL_GetRowCount(string strSql, ref int rowCount)
        {          
            // rowCount fills both ref slots, and only the row count branch writes it: an UPDATE
            // matching 3 rows sets rowCount to 3 and returns true, while a match of 0 still
            // returns true with rowCount 0.
            return _ExecuteSQL(strSql, false, false, ref rowCount, ref rowCount);
        }


        /// <summary>
        /// Shared body of the ExecuteSQL overloads: reconnects, rewrites the SQL, runs it either as
        /// a plain statement or with an identity fetch, logs the result and applies the error
        /// rules.
        /// </summary>
        private bool _ExecuteSQL(string strSql, bool mustThrow, bool getAutoID, ref int AutoID, ref int getRowCount)
        {
            if (!IniConnect(conMsg))
                return false;
            bool result = true;
            int v1;
            isModiZero = false;
            // Both rewrites are applied before execution; the rewritten text is what gets logged.
            strSql = SqlConvert.AutoConvertSql(strSql);
            if (!global_Set.isAccessDatabase)
                strSql = SqlConvert.AutoConvert_多国语言(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            v1 = 0;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();
                // Only this branch writes getRowCount; the identity branches leave it as passed
                // in.
                if (!getAutoID)
                {
                    v1 = dbCommandBase.ExecuteNonQuery();
                    getRowCount = v1;
                }
                else
                {
                    // In Access mode the insert and the identity query run as two separate
                    // commands on the same connection; the direct cast requires the scalar to be a
                    // boxed int.
                    if (global_Set.isAccessDatabase)
                    {
                        v1 = dbCommandBase.ExecuteNonQuery();
                        dbCommandBase.CommandText = "select @@IDENTITY";
                        AutoID = (int)dbCommandBase.ExecuteScalar();
                    }
                    else
                    {
                        // In the other mode both statements go in one batch, and ExecuteScalar
                        // returns the identity from the trailing select; v1 stays 0 here.
                        dbCommandBase.CommandText = dbCommandBase.CommandText + ";select @@Identity";
                        AutoID = Convert.ToInt32(dbCommandBase.ExecuteScalar());
                    }
                }
            }
            catch (Exception e)
            {
                result = false;
                try
                {
                    // Failures while recording the error are ignored so the original exception
                    // still drives the outcome.
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message, true);
                }
                catch { }
                if (mustThrow)
                    throw e;
                // Within a transaction the error always propagates so the caller can roll back;
                // outside one, global_Set.willThrowSqlError decides.
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw e;
                }
                return result;
            }

            // Identity inserts always count as edits; otherwise a statement affecting 0 rows, such
            // as an UPDATE whose WHERE matches nothing, is logged separately and sets isModiZero.
            if (v1 >= 1 || getAutoID)
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
            }
            else
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit_0_Line);
                isModiZero = true;
            }
            CloseConnect();
            return result;
        }


        /// <summary>
        /// 替换标准数据方式.
        /// </summary>
        public bool ExecuteUpdateSQL(string strSql, string old_ver, string new_ver)
        {
            // Tracks whether BeginTransaction ran, so the catch only rolls back a transaction this
            // method opened.
            bool hadOpenTransaction = false;

            if (!IniConnect(conMsg))
                return false;

            try
            {
                // Both guards must pass before anything is changed: sys_type must be "STANDARD"
                // and sys_ver must equal old_ver exactly; otherwise false is returned and no
                // transaction starts.
                if (GetStringValue("select sys_type from sys_ver", false) != "STANDARD")
                {
                    return false;
                }
                string obj = GetStringValue("select sys_ver from sys_ver", false);
                if (obj != old_ver)
                {
                    return false;
                }
                BeginTransaction();
                hadOpenTransaction = true;


                // Each non-blank piece between semicolons runs as its own statement: "A; ;B" runs
                // "A" then "B". The first failure throws and skips the rest.
                string[] Arr1 = strSql.Split(';');
                for (int ii = 0; ii < Arr1.Length; ii++)
                {
                    if (Arr1[ii].Trim() != "")
                        ExecuteSQL_throw(Arr1[ii].Trim());
                }
                // The new version is written inside the same transaction, with single quotes
                // doubled, so it is committed only if every statement succeeded.
                ExecuteSQL_throw("UPDATE sys_ver set sys_ver='" + (new_ver ?? "").Replace("'", "''") + "'");
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The exception is handed to RollBack, which logs it; the method still reports
                // false.
                if (hadOpenTransaction)
                    RollBack(ex);
                return false;
            }
            finally
            {
                // After Commit or RollBack the flag is clear and the connection is closed here. It
                // stays open only when a transaction was already open before this call.
                if (!_isDoing_事务)
                    CloseConnect();
            }
        }

        /// <summary>
        /// 利用sqlbulkcopy进行表的复制 , 必须添加微软语言库
        /// </summary>
        public string SqlBulkCopy(string tableName_Old, string tableName_New)
        {
            // Reads every row of the source table through base_db.dbFunction; an empty table gives
            // null because of SpaceIsNull, so the method returns "" having copied nothing.
            DataSet ds = base_db.dbFunction.GetDataSet("SELECT * FROM " + tableName_Old);
            if (ds == null)
                return "";
            // KeepIdentity keeps the source identity values in the destination, and the current
            // transaction field is passed so the copy can join a running transaction.
            System.Data.SqlClient.SqlBulkCopy bulk = new System.Data.SqlClient.SqlBulkCopy((System.Data.SqlClient.SqlConnection)dbConnectBase, System.Data.SqlClient.SqlBulkCopyOptions.KeepIdentity, (System.Data.SqlClient.SqlTransaction)dbTransactionBase);
            try
            {
                bulk.DestinationTableName = tableName_New;
                try
                {
                    bulk.WriteToServer(ds.Tables[0]);
                }
                catch (System.Exception ex)
                {
                    // A write failure is reported as the returned message rather than thrown; an
                    // empty return means success or nothing to copy.
                    return ex.Message;
                }
            }
            finally
            {
                if (bulk != null)
                    ((IDisposable)bulk).Dispose();
            }
            return "";
        }

        /// <summary>
        /// 获取datable等数据结果集.
        /// </summary>
        /// <returns>返回结果集.</returns>	
        public DataSet GetDataSet(string strSql)
        {
            return GetDataSet(strSql, "", true);
        }

        public DataSet GetDataSet(string strSql, string strTableName)
        {
            return GetDataSet(strSql, "", true);
        }

        /// <summary>
        /// 获取结果集的方法.
        /// </summary>
        /// <param name="strTableName">表名,可以为空.</param>
        /// <param name="SpaceIsNull">如果返回空值表,则返回空.</param>
        public DataSet GetDataSet(string strSql, string strTableName, bool SpaceIsNull)
        {
            // Errors are sent to the log, and they are rethrown only under the global or
            // transaction rules.
            return _GetDataSet(strSql, strTableName, SpaceIsNull, false,true);
        }




        /// <summary>
        /// 和极速版  td bux连接时使用 ( 发送错误信息并且不处理错误信息 )
        /// </summary>
        public DataSet GetDataSet_throw(string strSql)
        {
            // mustThrow is true, so any query error reaches the caller after being logged.
            return _GetDataSet(strSql, "", true, true, true);
        }

        /// <summary>
        /// 不发送错误信息
        /// </summary>
        public DataSet GetDataSet_NoSendMessage(string strSql)
        {
            // Errors are still rethrown, and the logging flag is passed as false.
            return _GetDataSet(strSql, "", true, true, false);
        }

        /// <summary>
        /// Shared body of the GetDataSet variants. Returns null on connect failure, on a swallowed
        /// error, or when SpaceIsNull is set and the first table has no rows, so callers cannot
        /// tell those cases apart from the return value alone.
        /// </summary>
        private DataSet _GetDataSet(string strSql, string strTableName, bool SpaceIsNull, bool mustThrow , bool is发送错误日志)
        {
            DataSet dsdata = new DataSet();

            if (!IniConnect(conMsg))
            {

                return null;
            }

            strSql = SqlConvert.AutoConvertSql(strSql);
            if (!global_Set.isAccessDatabase)
                strSql = SqlConvert.AutoConvert_多国语言(strSql);
            dbCommandBase.CommandText = strSql;

            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            // The adapter reuses the shared command as its select command, so the rewritten SQL
            // above is what fills the DataSet.
            IDbDataAdapter da = iMakeAdapter();
            da.SelectCommand = dbCommandBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();
                if (strTableName.Trim() == "")
                    da.Fill(dsdata);
                else
                    da.Fill(dsdata);
                // With SpaceIsNull, a query returning 0 rows gives null rather than an empty
                // table; with it false the empty DataSet is returned.
                if (SpaceIsNull)
                {
                    if (dsdata.Tables[0].Rows.Count < 1)
                    {
                        dsdata = null;
                    }
                }
            }
            catch (Exception e)
            {
                dsdata = null;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message,is发送错误日志);
                }
                catch { }
                if (mustThrow)
                    throw e;
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw e;
                }
            }
            finally
            {
                // CloseConnect runs on every path, including after a rethrow.
                CloseConnect();
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return dsdata;
        }

        /// <summary>
        /// 获取字符串的值.
        /// </summary>
        /// <returns>返回查询到的值.</returns>
        public string GetStringValue(ConnectMsg conMsg1, string sql)
        {
            // This overload connects with the message it is given, which then becomes the stored
            // conMsg for all later queries; its SQL skips the SqlConvert rewrite.
            if (!IniConnect(conMsg1))
                return "";
            dbCommandBase.CommandText = sql;


            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();
                object scalar = dbCommandBase.ExecuteScalar();
                // Null or DBNull scalars, and errors that are not rethrown, give "".
                if (scalar != null && scalar.GetType() != typeof(System.DBNull))
                    return DataType.string_from_obj(scalar);
            }
            catch (Exception e)
            {
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message, true);
                }
                catch { }
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw e;
                }
            }
            finally
            {
                CloseConnect();
            }
            SaveLog.Write_Sql(sql, SqlLogType.OK_Query);
            return "";
        }

        /// <summary>
        /// 和极速版  td bux连接时使用
        /// </summary>
        public int GetIntValue_ThrowException(string strSql)
        {
            return GetIntValue(strSql, true);
        }


        /// <summary>
        /// 获取整型的值.
        /// </summary>
        /// <returns>返回查询到的值.</returns>
        public int GetIntValue(string strSql)
        {
            return GetIntValue(strSql, false);
        }

        private int GetIntValue(string strSql, bool is抛出异常)
        {
            int retResult = 0;

            // On connect failure the throwing variant raises a new exception with a fixed message;
            // the plain variant returns 0.
            if (!IniConnect(conMsg))
            {
                if (is抛出异常)
                    throw new Exception("连接数据库失败,请检查用户名是否正确或网络是否畅通");
                return retResult;
            }

            // Only AutoConvertSql is applied here; the language rewrite used by _GetDataSet and
            // _ExecuteSQL is not.
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object scalar = dbCommandBase.ExecuteScalar();
                // The scalar's text must parse as an integer: a count of 42 gives 42, while text
                // such as "3.5" throws, which is handled like a query error and gives 0 unless
                // rethrown.
                if (scalar != null && scalar.GetType() != typeof(System.DBNull))
                    retResult = Convert.ToInt32(scalar.ToString());
            }
            catch (Exception e)
            {
                retResult = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message, true);
                }
                catch { }
                // The throwing variant adds its own flag to the usual global and transaction
                // rules.
                if (global_Set.willThrowSqlError || _isDoing_事务 || is抛出异常)
                {
                    throw e;
                }
            }
            finally
            {
                CloseConnect();
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return retResult;
        }

        /// <summary>
        /// Same flow as GetIntValue, parsing the scalar's text as a 64-bit integer, with 0 for
        /// null, DBNull, connect failure or a swallowed error.
        /// </summary>
        public Int64 GetLongValue(string strSql)
        {
            Int64 retResult = 0;

            if (!IniConnect(conMsg))
                return retResult;
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;

            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object scalar = dbCommandBase.ExecuteScalar();
                if (scalar != null && scalar.GetType() != typeof(System.DBNull))
                    retResult = Int64.Parse(scalar.ToString());
            }
            catch (Exception e)
            {
                retResult = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message, true);
                }
                catch { }
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw e;
                }
            }
            finally
            {
                CloseConnect();
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return retResult;
        }



        /// <summary>
        /// 获取字符串的值.
        /// </summary>
        /// <returns>返回查询到的值.</returns>
        public string GetStringValue(string strSql, bool mustThrow = false)
        {
            // mustThrow lets a caller force errors out even outside a transaction;
            // ExecuteUpdateSQL calls this with false.
            string retResult = "";

            if (!IniConnect(conMsg))
                return retResult;

            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;

            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();
                object scalar = dbCommandBase.ExecuteScalar();
                if (scalar != null && scalar.GetType() != typeof(System.DBNull))
                    retResult = scalar.ToString();

            }
            catch (Exception e)
            {
                retResult = "";
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message, true);
                }
                catch { }
                if (mustThrow)
                    throw e;
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw e;
                }
            }
            finally
            {
                CloseConnect();
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return retResult;
        }

        /// <summary>
        /// The whole query runs only when the connection succeeds; otherwise 0 is returned with no
        /// logging.
        /// </summary>
        public decimal GetDecimalValue(string strSql)
        {
            decimal retResult = 0;

            if (IniConnect(conMsg))
            {
                strSql = SqlConvert.AutoConvertSql(strSql);
                dbCommandBase.CommandText = strSql;
                dbCommandBase.CommandType = CommandType.Text;
                dbCommandBase.Connection = dbConnectBase;

                try
                {
                    if (dbCommandBase.Connection.State != ConnectionState.Open)
                        dbCommandBase.Connection.Open();

                    object scalar = dbCommandBase.ExecuteScalar();
                    // A scalar whose text does not parse as decimal is swallowed here, giving 0
                    // without an error log entry or rethrow.
                    try
                    {
                        if (scalar != null && scalar.GetType() != typeof(System.DBNull))
                            retResult = decimal.Parse(scalar.ToString());
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception e)
                {
                    retResult = 0;
                    try
                    {
                        SaveSqlThrow(dbCommandBase.CommandText, e.Message, true);
                    }
                    catch { }
                    if (global_Set.willThrowSqlError || _isDoing_事务)
                    {
                        throw e;
                    }
                }
                finally
                {
                    CloseConnect();
                }
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            }
            return retResult;
        }

        /// <summary>
        /// Returns DateTime.MinValue on connect failure, null or DBNull, or a swallowed error.
        /// </summary>
        public DateTime GetDateTimeValue(string strSql)
        {
            DateTime theResult = DateTime.MinValue;

            if (!IniConnect(conMsg))
                return DateTime.MinValue;
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;

            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object scalar = dbCommandBase.ExecuteScalar();
                // The direct cast requires the provider to return a DateTime; any other type
                // throws and is handled as a query error.
                if (scalar != null && scalar.GetType() != typeof(System.DBNull))
                    theResult = (DateTime)scalar;
            }
            catch (Exception e)
            {
                theResult = DateTime.MinValue;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message, true);
                }
                catch { }
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw e;
                }
            }
            finally
            {
                CloseConnect();
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            // The format and parse round trip drops fractions of a second: a value with 123
            // milliseconds comes back with 0 milliseconds.
            return DateTime.Parse(theResult.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// 获取当前表的记录数,不区分大小写.
        /// </summary>
        public int GetRecordCount(string strSql)
        {
            // Runs the whole query and counts rows in the first table; because GetDataSet turns an
            // empty result into null, both an empty result and a swallowed error give 0.
            int retResult = 0;
            DataSet ds = GetDataSet(strSql);
            if (ds != null && ds.Tables.Count > 0)
                retResult = ds.Tables[0].Rows.Count;

            return retResult;
        }
        /// <summary>
        /// Returns -1 when the connection fails or when an error is not rethrown.
        /// </summary>
        public int GetLastID()
        {
            int Result;

            Result = -1;
            if (!IniConnect(conMsg))
                return Result;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            // Uses @@IDENTITY by default and SCOPE_IDENTITY() when the database type is "SQL".
            dbCommandBase.CommandText = "select @@IDENTITY";
            if (global_Set.str_单机数据库类型 == "SQL")
                dbCommandBase.CommandText = "SELECT SCOPE_IDENTITY()";
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();
                // The scalar is converted to int; a value that cannot be converted throws and
                // gives -1.
                Result = Convert.ToInt32(dbCommandBase.ExecuteScalar());
            }
            catch (Exception e)
            {
                Result = -1;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message, true);
                }
                catch { }
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw e;
                }
            }
            finally
            {
                CloseConnect();
            }
            SaveLog.Write_Sql(dbCommandBase.CommandText, SqlLogType.OK_Query);
            return Result;
        }

        /// <summary>
        /// Stores the error text followed by the failing statement in sErrMsg for callers to read,
        /// then writes an Error entry to the SQL log.
        /// </summary>
        private void SaveSqlThrow(String SqlText, string Message , bool is发送错误日志)
        {
            sErrMsg = Message + "   出错语句是：   " + SqlText;
            SaveLog.Write_Sql(Message + "   StackTrace:" + SqlText, SqlLogType.Error);
        }

        /// <summary>字符串交叉查询(转置行列)
        /// @param {str_Query} 客户定义的查询串
        /// @param {Vname} 行的列名
        /// @param {Hname} 列的列名
        /// @param {Value} 交叉单元格存放数据的列名
        /// @param {Hsum} 列名中参加交叉的列数
        /// @param {Vsum} 行名中参加交叉的行数
        /// </summary>
        public DataSet CrossQuery(string str_Query, string Vname, string Hname, string Value, int Hsum, int Vsum)
        {
            string strCrossSql;

            // All semicolons are removed from the query text before it is embedded, so it cannot
            // carry more than one statement.
            str_Query = str_Query.Replace(";", "");
            // Builds exec CrossQuery 'query','Vname','Hname','Value',Hsum,Vsum with single quotes
            // doubled in each string argument: a Vname of a'b becomes 'a''b'. Null names become
            // empty strings.
            string[] strArr = new string[12];
            strArr[0] = "exec CrossQuery '";
            strArr[1] = str_Query.Replace("'", "''");
            strArr[2] = "','";
            strArr[3] = (Vname ?? "").Replace("'", "''");
            strArr[4] = "','";
            strArr[5] = (Hname ?? "").Replace("'", "''");
            strArr[6] = "','";
            strArr[7] = (Value ?? "").Replace("'", "''");
            strArr[8] = "',";
            strArr[9] = Hsum.ToString();
            strArr[10] = ",";
            strArr[11] = Vsum.ToString();
            strCrossSql = String.Concat(strArr);
            // Goes through GetDataSet, so an empty cross result comes back as null.
            return GetDataSet(strCrossSql);
        }

        /// <summary>
        /// 用合法的Adapter提交一个修改后的数据集Table，返回成功更新数.
        /// </summary>
        /// <param name="strSql">Adpater的选择API：如果是单表，类似“Select * from vw_Wlmr”，如果是多表联合，类似“Select A.a1,A.a2,B.b2 From tableA inner B where A.a1=B.b1”.</param>
        /// <param name="dtNewData">修改后的Datable.</param>
        /// <returns>返回成功更新的条数.</returns>
        public int UpdateDataTable(string strSql, DataTable dtNewData)
        {
            // Returns -1 when the connection fails; a successful update returns the count of rows
            // written.
            if (!IniConnect(conMsg))
                return -1;
            try
            {
                dbCommandBase.CommandText = strSql;
                IDbDataAdapter da = iMakeAdapter();
                // The select command gives OleDbCommandBuilder the table and key information it
                // uses to generate the insert, update and delete commands that Update runs for
                // each changed row of dtNewData.
                da.SelectCommand = dbCommandBase;
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();
                int theResultnum = 0;
                if (global_Set.isAccessDatabase)
                {
                    // For the "ACCESS" type only a message box is shown: no rows are written and 0
                    // is returned.
                    if (global_Set.str_单机数据库类型 == "ACCESS")
                        MessageBox.Show("ACCESS数据库不支持用Adapter更新Rowstr_State为修改状态的行.");
                    else
                    {
                        System.Data.OleDb.OleDbDataAdapter myda = (System.Data.OleDb.OleDbDataAdapter)da;
                        System.Data.OleDb.OleDbCommandBuilder myCommandBui = new System.Data.OleDb.OleDbCommandBuilder(myda);
                        theResultnum = myda.Update(dtNewData);
                        myda.Dispose();
                    }
                }
                else
                {
                    System.Data.OleDb.OleDbDataAdapter msda = (System.Data.OleDb.OleDbDataAdapter)da;
                    System.Data.OleDb.OleDbCommandBuilder mss = new System.Data.OleDb.OleDbCommandBuilder(msda);
                    theResultnum = msda.Update(dtNewData);
                    msda.Dispose();
                }
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
                return theResultnum;
            }
            catch (Exception e)
            {
                try
                {
                    SaveSqlThrow(strSql, e.Message,true);
                }
                catch { }
                // Errors that are not rethrown fall through to the final return of -1.
                if (global_Set.willThrowSqlError || _isDoing_事务)
                    throw e;
            }
            finally
            {
                CloseConnect();
            }
            return -1;
        }
    }
}
