// Stands in for System.Data.SqlClient as the server manager (010) uses it. There is no SQL Server here: a connection goes
// to the account sets of the client's single-machine mode, SQLite files named <Initial Catalog>.mdb in the folder that the
// Data Source names (the current folder when the Data Source is not a folder), through the OleDb stand-in. A connection to
// an account set that has no file fails as SQL Server's does (SqlException 4060) and creates nothing; master, the
// server's own database, always opens (an empty in-memory database: it holds no account set). The server
// statements the server manager sends are done on those files: BACKUP DATABASE copies the account set's file, RESTORE
// DATABASE puts a copy back, sp_databases lists the account sets, sysprocesses is empty (nothing holds a file open between
// calls) and the connection-killing batch has nothing to kill.
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDbConnection
    {
        internal OleDbConnection inner;
        internal string folder = "", catalog = "";
        string connectionString = "";

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                // Any keyword is accepted here, because DbConnectionStringBuilder only parses the
                // string. The real SqlConnection throws ArgumentException for a keyword it does
                // not know.
                connectionString = value ?? "";
                var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
                string source = b.ContainsKey("Data Source") ? b["Data Source"].ToString() : "";
                folder = Directory.Exists(source) ? source : Directory.GetCurrentDirectory();
                catalog = b.ContainsKey("Initial Catalog") ? b["Initial Catalog"].ToString() : "";
                user = b.ContainsKey("User ID") ? b["User ID"].ToString() : "";
                inner = new OleDbConnection("Data Source=" + (IsMaster ? ":memory:" : FileOf(catalog)));
            }
        }

        internal string FileOf(string db) { return Path.Combine(folder, db + ".mdb"); }

        string user = "";
        // No Initial Catalog: the login's default database, master.
        bool IsMaster { get { return catalog == "" || catalog.Equals("master", StringComparison.OrdinalIgnoreCase); } }

        /// <summary>Before the connection opens: the account set must be there, as SQL Server refuses a missing database.</summary>
        internal void CheckExists()
        {
            if (IsMaster || File.Exists(FileOf(catalog))) return;
            throw new SqlException(4060, "Cannot open database \"" + catalog + "\" requested by the login. The login failed.\r\nLogin failed for user '" + user + "'.");
        }

        public ConnectionState State { get { return inner == null ? ConnectionState.Closed : inner.State; } }
        public void Open() { CheckExists(); inner.Open(); }
        public void Close() { if (inner != null) inner.Close(); }
        public void Dispose() { Close(); }
        public IDbTransaction BeginTransaction() { return inner.BeginTransaction(); }
        /// <summary>
        /// The isolation level is ignored and the OleDb transaction starts at its default level.
        /// The real SqlConnection starts the transaction at the level asked for.
        /// </summary>
        public IDbTransaction BeginTransaction(IsolationLevel il) { return inner.BeginTransaction(); }
        public IDbCommand CreateCommand() { return new SqlCommand("", this); }
        /// <summary>
        /// Only Data Source and the new catalog are kept (the User ID is dropped), and the new
        /// inner connection is not opened. The real SqlConnection requires an open connection and
        /// switches its database while it stays open.
        /// </summary>
        public void ChangeDatabase(string databaseName) { ConnectionString = "Data Source=" + folder + ";Initial Catalog=" + databaseName; }
        /// <summary>
        /// Always 15, whatever Connect Timeout the connection string gives. The real property reads
        /// that keyword and uses 15 only when it is absent.
        /// </summary>
        public int ConnectionTimeout { get { return 15; } }
        public string Database { get { return catalog; } }
    }

    public sealed class SqlParameter : IDbDataParameter
    {
        public SqlParameter() { }
        public SqlParameter(string name, object value) { ParameterName = name; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
        public DbType DbType { get; set; }
        public ParameterDirection Direction { get; set; }
        /// <summary>
        /// Always true. The real SqlParameter lets IsNullable be set, and it starts at false.
        /// </summary>
        public bool IsNullable { get { return true; } }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; }
        public byte Precision { get; set; }
        public byte Scale { get; set; }
        public int Size { get; set; }
    }

    public sealed class SqlParameterCollection : System.Collections.Generic.List<SqlParameter>, IDataParameterCollection
    {
        public object this[string name] { get { return this[IndexOf(name)]; } set { this[IndexOf(name)] = (SqlParameter)value; } }
        public bool Contains(string name) { return IndexOf(name) >= 0; }
        public int IndexOf(string name) { return FindIndex(p => string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase)); }
        public void RemoveAt(string name) { RemoveAt(IndexOf(name)); }
    }

    public sealed class SqlCommand : IDbCommand
    {
        static readonly Regex Backup = new Regex(@"^\s*BACKUP\s+DATABASE\s+\[?(.+?)\]?\s+TO\s+DISK\s*=\s*N?'((?:[^']|'')*)'", RegexOptions.IgnoreCase);
        static readonly Regex Restore = new Regex(@"^\s*restore\s+database\s+\[?(.+?)\]?\s+from\s+disk\s*=\s*N?'((?:[^']|'')*)'", RegexOptions.IgnoreCase);
        static readonly Regex Kill = new Regex(@"sysprocesses.*spKillSPID", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand() { CommandText = ""; CommandTimeout = 30; }
        public SqlCommand(string text, SqlConnection connection) : this() { CommandText = text; Connection = connection; }

        public string CommandText { get; set; }
        public int CommandTimeout { get; set; }
        public CommandType CommandType { get; set; }
        public SqlConnection Connection { get; set; }
        IDbConnection IDbCommand.Connection { get { return Connection; } set { Connection = (SqlConnection)value; } }
        public IDbTransaction Transaction { get; set; }
        public SqlParameterCollection Parameters { get { return parameters; } }
        IDataParameterCollection IDbCommand.Parameters { get { return parameters; } }
        public UpdateRowSource UpdatedRowSource { get; set; }

        internal OleDbCommand Inner()
        {
            if (Connection.State != ConnectionState.Open) Connection.CheckExists();
            var c = new OleDbCommand(CommandText, Connection.inner) { CommandTimeout = CommandTimeout, Transaction = (OleDbTransaction)Transaction };
            foreach (SqlParameter p in parameters) c.Parameters.Add(new OleDbParameter { ParameterName = p.ParameterName, Value = p.Value });
            return c;
        }

        public int ExecuteNonQuery()
        {
            Match m;
            if ((m = Backup.Match(CommandText)).Success)
            {
                File.Copy(Connection.FileOf(m.Groups[1].Value.Replace("]]", "]")), m.Groups[2].Value.Replace("''", "'"), true);
                return -1;
            }
            if ((m = Restore.Match(CommandText)).Success)
            {
                File.Copy(m.Groups[2].Value.Replace("''", "'"), Connection.FileOf(m.Groups[1].Value.Replace("]]", "]")), true);
                return -1;
            }
            if (Kill.IsMatch(CommandText)) return -1;
            return Inner().ExecuteNonQuery();
        }

        public object ExecuteScalar() { return Inner().ExecuteScalar(); }
        public IDataReader ExecuteReader() { return ((IDbCommand)Inner()).ExecuteReader(); }
        /// <summary>
        /// The behavior is dropped, so flags such as CloseConnection have no effect here, unlike
        /// the real SqlCommand.
        /// </summary>
        public IDataReader ExecuteReader(CommandBehavior behavior) { return ExecuteReader(); }
        public IDbDataParameter CreateParameter() { return new SqlParameter(); }
        public void Cancel() { }
        public void Prepare() { }
        public void Dispose() { }
    }

    public sealed class SqlDataAdapter : DbDataAdapter, IDbDataAdapter
    {
        internal bool built;
        public SqlDataAdapter() { }
        public new SqlCommand SelectCommand { get; set; }
        public new SqlCommand InsertCommand { get; set; }
        public new SqlCommand UpdateCommand { get; set; }
        public new SqlCommand DeleteCommand { get; set; }
        IDbCommand IDbDataAdapter.SelectCommand { get { return SelectCommand; } set { SelectCommand = (SqlCommand)value; } }
        IDbCommand IDbDataAdapter.InsertCommand { get { return InsertCommand; } set { InsertCommand = (SqlCommand)value; } }
        IDbCommand IDbDataAdapter.UpdateCommand { get { return UpdateCommand; } set { UpdateCommand = (SqlCommand)value; } }
        IDbCommand IDbDataAdapter.DeleteCommand { get { return DeleteCommand; } set { DeleteCommand = (SqlCommand)value; } }

        public override int Fill(DataSet dataSet)
        {
            string sql = SelectCommand.CommandText.Trim();
            if (SelectCommand.Connection.State != ConnectionState.Open) SelectCommand.Connection.CheckExists();
            if (sql.Equals("sp_databases", StringComparison.OrdinalIgnoreCase))
            {
                var t = dataSet.Tables.Add("Table");
                t.Columns.Add("DATABASE_NAME", typeof(string));
                t.Columns.Add("DATABASE_SIZE", typeof(int));
                t.Columns.Add("REMARKS", typeof(string));
                foreach (string f in Directory.GetFiles(SelectCommand.Connection.folder, "*.mdb"))
                    t.Rows.Add(Path.GetFileNameWithoutExtension(f), (int)(new FileInfo(f).Length / 1024), null);
                return t.Rows.Count;
            }
            if (sql.IndexOf("sysprocesses", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                var t = dataSet.Tables.Add("Table");
                t.Columns.Add("spid", typeof(short));
                t.Columns.Add("dbid", typeof(short));
                return 0;
            }
            return new OleDbDataAdapter { SelectCommand = SelectCommand.Inner() }.Fill(dataSet);
        }

        /// <summary>
        /// Only SelectCommand is used, and the InsertCommand, UpdateCommand and DeleteCommand set
        /// on this adapter are ignored. OleDb commands are generated only when a SqlCommandBuilder
        /// set built; the real adapter runs the commands set on it.
        /// </summary>
        public new int Update(DataTable dataTable)
        {
            var a = new OleDbDataAdapter { SelectCommand = SelectCommand.Inner() };
            if (built) new OleDbCommandBuilder(a);
            return a.Update(dataTable);
        }
    }

    /// <summary>The error SQL Server sends back (its number and message).</summary>
    public sealed class SqlException : DbException
    {
        internal SqlException(int number, string message) : base(message) { Number = number; }
        public int Number { get; private set; }
    }

    public sealed class SqlCommandBuilder : IDisposable
    {
        public SqlCommandBuilder(SqlDataAdapter adapter) { adapter.built = true; }
        public void Dispose() { }
    }
}
