// Stands in for System.Data.OleDb (not implemented in Mono): only the members the programs call.
// A SQL connection string hands on to SQLite through Mono.Data.Sqlite: its Data Source names the
// SQLite file (e.g. "Provider=SQLite;Data Source=/path/book.db"). The T-SQL the code sends is
// rewritten for SQLite by TSql.Rewrite (TSql.cs). Excel connection strings (Provider ACE/Jet with
// Extended Properties 'Excel ...') hand on to ExcelDataReader (OleDbExcel.cs).
//
// Convention for the schema (tables, views and procedures) that the other files rely on:
// - Tables are created with SQLite DDL using SQL Server type names (int, decimal(18,2), money,
//   datetime, varchar(n), nvarchar(n), bit, image ...), identity columns as
//   `integer primary key autoincrement`. Sent through OleDbCommand, every char/text column of a
//   CREATE TABLE gets COLLATE NOCASE (SQL Server's case-insensitive default collation).
//   Results come back typed by the declared type: int/integer -> Int32, bigint -> Int64,
//   decimal/numeric/money -> Decimal, float/real -> Double, date/datetime -> DateTime, bit -> Boolean.
// - Views: `CREATE VIEW name AS select ...`, written in the code's T-SQL (it is rewritten too).
// - Procedures: one command per procedure (like a T-SQL batch; a schema file separates commands
//   by lines holding only GO):
//       CREATE PROCEDURE name @a int, @b varchar(50) = '', @cond varchar(2000) = '' AS
//       select ... where x = @a {@cond};
//       select ...
//   The stand-in stores it in the table sys_procedures(name, params, body) (it can also be
//   filled directly). `exec name arg1, arg2` (or `@b = value`) binds the arguments by position
//   or name, missing ones take their default (else null); in the body `@a` becomes the argument
//   as a SQL literal and `{@a}` the argument's text spliced in as SQL (for WHERE fragments).
//   The body runs as T-SQL through the same rewrite; its SELECTs are the results.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Integer = 3, VarBinary = 204, VarChar = 200 }

    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbConnection : IDbConnection
    {
        internal SqliteConnection sqlite;
        internal string excelPath;
        internal bool excelHeader;
        internal OleDbTransaction transaction;
        string connectionString = "";

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
                string source = b.ContainsKey("Data Source") ? b["Data Source"].ToString() : "";
                string ext = b.ContainsKey("Extended Properties") ? b["Extended Properties"].ToString() : "";
                if (IO.Path.DirectorySeparatorChar == '/') source = source.Replace('\\', '/');
                excelPath = ext.IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0 ? source : null;
                excelHeader = ext.Replace(" ", "").IndexOf("HDR=No", StringComparison.OrdinalIgnoreCase) < 0;
                sqlite = excelPath != null ? null : new SqliteConnection("Data Source=" + source);
            }
        }

        public ConnectionState State { get { return sqlite != null ? sqlite.State : excelOpen ? ConnectionState.Open : ConnectionState.Closed; } }
        bool excelOpen;

        public void Open()
        {
            if (sqlite == null)
            {
                if (!IO.File.Exists(excelPath)) throw new InvalidOperationException("找不到文件 '" + excelPath + "'。");
                excelOpen = true;
                return;
            }
            TSql.RegisterFunctions();
            sqlite.Open();
        }

        public void Close()
        {
            excelOpen = false;
            transaction = null;
            if (sqlite != null) sqlite.Close();
        }

        public void Dispose() { Close(); }

        public OleDbTransaction BeginTransaction()
        {
            return transaction = new OleDbTransaction(this, sqlite.BeginTransaction());
        }
        IDbTransaction IDbConnection.BeginTransaction() { return BeginTransaction(); }
        IDbTransaction IDbConnection.BeginTransaction(IsolationLevel il) { return BeginTransaction(); }

        public OleDbCommand CreateCommand() { return new OleDbCommand { Connection = this }; }
        IDbCommand IDbConnection.CreateCommand() { return CreateCommand(); }

        public void ChangeDatabase(string databaseName) { sqlite.ChangeDatabase(databaseName); }
        public int ConnectionTimeout { get { return 15; } }
        public string Database { get { return sqlite != null ? sqlite.Database : excelPath; } }

        /// <summary>Only the worksheet list of an Excel file (TABLE_NAME = sheet name + "$"), in the provider's columns
        /// (TABLE_NAME is the third, as callers reading it by index expect).</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var t = new DataTable("Tables");
            t.Columns.Add("TABLE_CATALOG", typeof(string));
            t.Columns.Add("TABLE_SCHEMA", typeof(string));
            t.Columns.Add("TABLE_NAME", typeof(string));
            t.Columns.Add("TABLE_TYPE", typeof(string));
            foreach (string sheet in OleDbExcel.SheetNames(excelPath)) t.Rows.Add(null, null, sheet + "$", "TABLE");
            return t;
        }
    }

    public sealed class OleDbTransaction : IDbTransaction
    {
        readonly OleDbConnection connection;
        internal readonly SqliteTransaction sqlite;
        internal OleDbTransaction(OleDbConnection c, SqliteTransaction t) { connection = c; sqlite = t; }
        public IDbConnection Connection { get { return connection; } }
        public IsolationLevel IsolationLevel { get { return sqlite.IsolationLevel; } }
        public void Commit() { sqlite.Commit(); connection.transaction = null; }
        public void Rollback() { sqlite.Rollback(); connection.transaction = null; }
        public void Dispose() { sqlite.Dispose(); }
    }

    public sealed class OleDbParameter : IDbDataParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, OleDbType type, int size) { ParameterName = name; OleDbType = type; Size = size; }
        public OleDbType OleDbType { get; set; }
        public DbType DbType { get; set; }
        public ParameterDirection Direction { get; set; }
        public bool IsNullable { get { return true; } }
        public string ParameterName { get; set; }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; }
        public object Value { get; set; }
        public byte Precision { get; set; }
        public byte Scale { get; set; }
        public int Size { get; set; }
    }

    /// <summary>OleDb parameters are positional: the markers (? or @name) take them in order.</summary>
    public sealed class OleDbParameterCollection : List<OleDbParameter>, IDataParameterCollection
    {
        public OleDbParameter Add(string name, OleDbType type) { return Add(name, type, 0); }
        public OleDbParameter Add(string name, OleDbType type, int size)
        {
            var p = new OleDbParameter(name, type, size);
            Add(p);
            return p;
        }
        public object this[string name] { get { return this[IndexOf(name)]; } set { this[IndexOf(name)] = (OleDbParameter)value; } }
        public bool Contains(string name) { return IndexOf(name) >= 0; }
        public int IndexOf(string name) { return FindIndex(p => string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase)); }
        public void RemoveAt(string name) { RemoveAt(IndexOf(name)); }
    }

    public sealed class OleDbCommand : IDbCommand
    {
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();
        public OleDbCommand() { CommandText = ""; CommandTimeout = 30; CommandType = CommandType.Text; }
        public OleDbCommand(string text, OleDbConnection connection) : this() { CommandText = text; Connection = connection; }

        public string CommandText { get; set; }
        public int CommandTimeout { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        IDbConnection IDbCommand.Connection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        public OleDbTransaction Transaction { get; set; }
        IDbTransaction IDbCommand.Transaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }
        public OleDbParameterCollection Parameters { get { return parameters; } }
        IDataParameterCollection IDbCommand.Parameters { get { return parameters; } }
        public UpdateRowSource UpdatedRowSource { get; set; }

        /// <summary>The SQLite command for the rewritten text, its parameters bound in order.</summary>
        internal SqliteCommand ToSqlite()
        {
            var c = Connection.sqlite.CreateCommand();
            if (Connection.transaction != null) c.Transaction = Connection.transaction.sqlite;
            c.CommandTimeout = CommandTimeout;
            c.CommandText = TSql.Rewrite(CommandText, parameters.Count > 0, name => TSql.FindProcedure(c, name));
            for (int i = 0; i < parameters.Count; i++)
                c.Parameters.Add(new SqliteParameter("@p" + i, parameters[i].Value ?? DBNull.Value));
            return c;
        }

        public int ExecuteNonQuery()
        {
            using (var c = ToSqlite()) return c.ExecuteNonQuery();
        }

        /// <summary>First column of the first row, typed as SQL Server would give it (int IDs, DateTime ...).</summary>
        public object ExecuteScalar()
        {
            foreach (DataTable t in Query(true))
                return t.Rows.Count > 0 && t.Columns.Count > 0 ? t.Rows[0][0] : null;
            return null;
        }

        IDataReader IDbCommand.ExecuteReader() { return new DataTableReader(Query().ToArray()); }
        IDataReader IDbCommand.ExecuteReader(CommandBehavior behavior) { return new DataTableReader(Query().ToArray()); }

        /// <summary>Every result set as a typed table.</summary>
        internal List<DataTable> Query(bool scalar = false)
        {
            if (Connection.excelPath != null) return new List<DataTable> { OleDbExcel.Select(Connection.excelPath, Connection.excelHeader, CommandText) };
            using (var c = ToSqlite())
            using (var r = c.ExecuteReader())
            {
                var tables = new List<DataTable>();
                do { if (r.FieldCount > 0) tables.Add(TSql.ReadTable(r, scalar)); } while (r.NextResult());
                return tables;
            }
        }

        public IDbDataParameter CreateParameter() { return new OleDbParameter(); }
        public void Cancel() { }
        public void Prepare() { }
        public void Dispose() { }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter, IDbDataAdapter
    {
        internal OleDbCommandBuilder builder;
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(string selectText, string connectionString)
        {
            SelectCommand = new OleDbCommand(selectText, new OleDbConnection(connectionString));
        }

        public new OleDbCommand SelectCommand { get; set; }
        public new OleDbCommand InsertCommand { get; set; }
        public new OleDbCommand UpdateCommand { get; set; }
        public new OleDbCommand DeleteCommand { get; set; }
        IDbCommand IDbDataAdapter.SelectCommand { get { return SelectCommand; } set { SelectCommand = (OleDbCommand)value; } }
        IDbCommand IDbDataAdapter.InsertCommand { get { return InsertCommand; } set { InsertCommand = (OleDbCommand)value; } }
        IDbCommand IDbDataAdapter.UpdateCommand { get { return UpdateCommand; } set { UpdateCommand = (OleDbCommand)value; } }
        IDbCommand IDbDataAdapter.DeleteCommand { get { return DeleteCommand; } set { DeleteCommand = (OleDbCommand)value; } }

        /// <summary>Fills Table, Table1 ... (one per result set), opening the connection if closed.</summary>
        public override int Fill(DataSet dataSet)
        {
            var c = SelectCommand.Connection;
            bool wasClosed = c.State != ConnectionState.Open;
            if (wasClosed) c.Open();
            try
            {
                int rows = 0, n = 0;
                foreach (DataTable t in SelectCommand.Query())
                {
                    t.TableName = n == 0 ? "Table" : "Table" + n;
                    n++;
                    if (dataSet.Tables.Contains(t.TableName)) dataSet.Tables[t.TableName].Merge(t);
                    else dataSet.Tables.Add(t);
                    rows += t.Rows.Count;
                }
                return rows;
            }
            finally { if (wasClosed) c.Close(); }
        }

        /// <summary>The changed rows go back to the select's table through SQLite's own command
        /// builder (the code always attaches an OleDbCommandBuilder first).</summary>
        public new int Update(DataTable dataTable)
        {
            if (builder == null) throw new InvalidOperationException("Update requires a valid UpdateCommand.");
            using (var sa = new SqliteDataAdapter(SelectCommand.ToSqlite()))
            using (new SqliteCommandBuilder(sa))
                return sa.Update(dataTable);
        }
    }

    public sealed class OleDbCommandBuilder : IDisposable
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { adapter.builder = this; }
        public void Dispose() { }
    }
}
