// Stand-in for System.Data.SqlClient.SqlConnection (Microsoft SQL Server client; SQL Server can't be had here).
// Each catalog ("Initial Catalog"/"Database", or the base name of an ODBC-style DBQ file) is one SQLite file
// <folder>/<catalog>.db, opened through Mono.Data.Sqlite. The folder is that of the connection string's
// AttachDbFilename (or DBQ) file, else the environment variable SQLCLIENT_DATA_FOLDER, else the appSetting
// "SqlClientDataFolder", else /var/tmp/nordetro. A new catalog file gets
// the schema script Database/<catalog>.sql, else Database/Schema.sql, found beside the program (or SQLCLIENT_SCHEMA).
using System.Configuration;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection, ICloneable
    {
        private string connectionString = string.Empty;
        private string catalog = "master";
        private string dataSource = string.Empty;
        private string folder;
        internal SqliteConnection Inner;

        public SqlConnection() { }

        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public string DataFolder => string.IsNullOrEmpty(folder) ? DefaultFolder : folder;

        public static string DefaultFolder
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable("SQLCLIENT_DATA_FOLDER");
                if (string.IsNullOrEmpty(folder)) folder = ConfigurationManager.AppSettings["SqlClientDataFolder"];
                if (string.IsNullOrEmpty(folder)) folder = "/var/tmp/nordetro";
                return folder;
            }
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? string.Empty;
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                catalog = "master";
                folder = null;
                foreach (var key in new[] { "AttachDbFilename", "DBQ" })
                    if (builder.TryGetValue(key, out object file) && Path.IsPathRooted(((string)file).Replace('\\', '/')))
                        folder = Path.GetDirectoryName(((string)file).Replace('\\', '/'));
                foreach (var key in new[] { "Initial Catalog", "Database" })
                    if (builder.TryGetValue(key, out object name) && !string.IsNullOrWhiteSpace(name as string)) catalog = (string)name;
                if (builder.TryGetValue("DBQ", out object dbq) && !string.IsNullOrWhiteSpace(dbq as string))
                    catalog = Path.GetFileNameWithoutExtension(((string)dbq).Replace('\\', '/'));
                foreach (var key in new[] { "Data Source", "Server", "DSN" })
                    if (builder.TryGetValue(key, out object source)) dataSource = source as string;
            }
        }

        public override string Database => catalog;
        public override string DataSource => dataSource;
        public override string ServerVersion => "SQLite " + (Inner?.ServerVersion ?? string.Empty);
        public override ConnectionState State => Inner?.State ?? ConnectionState.Closed;
        /// <summary>
        /// Always 15 in this stub; SqlClient reads it from Connect Timeout in the connection
        /// string, with 15 as its default.
        /// </summary>
        public override int ConnectionTimeout => 15;

        internal string CatalogFile(string name) => Path.Combine(DataFolder, name.Trim('[', ']') + ".db");

        internal static bool IsMaster(string name) => string.Equals(name, "master", StringComparison.OrdinalIgnoreCase);

        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            Directory.CreateDirectory(DataFolder);
            // Here master is an empty in-memory database, so nothing written to it outlives Close.
            Inner = IsMaster(catalog) ? new SqliteConnection("Data Source=:memory:") : OpenFile(CatalogFile(catalog), catalog);
            if (Inner.State != ConnectionState.Open) Inner.Open();
        }

        /// <summary>Opens a catalog file; a file without tables yet gets the schema script, under a write lock.</summary>
        internal static SqliteConnection OpenFile(string file, string name)
        {
            var connection = new SqliteConnection("Data Source=" + file + ";Version=3;");
            connection.Open();
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "PRAGMA busy_timeout = 15000";
                    command.ExecuteNonQuery();
                    command.CommandText = "BEGIN IMMEDIATE";
                    command.ExecuteNonQuery();
                    command.CommandText = "select count(*) from sqlite_master where type = 'table'";
                    string script = Convert.ToInt64(command.ExecuteScalar()) == 0 ? SchemaScript(name) : null;
                    if (script != null)
                    {
                        command.CommandText = File.ReadAllText(script);
                        command.ExecuteNonQuery();
                    }
                    command.CommandText = "COMMIT";
                    command.ExecuteNonQuery();
                }
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            return connection;
        }

        private static string SchemaScript(string name)
        {
            var candidates = new[]
            {
                Environment.GetEnvironmentVariable("SQLCLIENT_SCHEMA"),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", name + ".sql"),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Schema.sql"),
                Path.Combine(Path.GetDirectoryName(typeof(SqlConnection).Assembly.Location) ?? ".", "Database", "Schema.sql"),
            };
            foreach (var candidate in candidates)
                if (!string.IsNullOrEmpty(candidate) && File.Exists(candidate)) return candidate;
            return null;
        }

        public override void Close()
        {
            if (Inner == null) return;
            Inner.Close();
            Inner.Dispose();
            Inner = null;
        }

        public override void ChangeDatabase(string databaseName)
        {
            // This stub also works on a closed connection; SqlClient throws
            // InvalidOperationException unless the connection is open.
            bool wasOpen = State == ConnectionState.Open;
            Close();
            catalog = databaseName;
            if (wasOpen) Open();
        }

        public new SqlTransaction BeginTransaction() => (SqlTransaction)BeginDbTransaction(IsolationLevel.Unspecified);

        public new SqlTransaction BeginTransaction(IsolationLevel isolationLevel) => (SqlTransaction)BeginDbTransaction(isolationLevel);

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolation level is ignored here, and an unopened connection fails with
            // NullReferenceException; SqlClient applies the level and throws
            // InvalidOperationException.
            return new SqlTransaction(this, Inner.BeginTransaction());
        }

        public new SqlCommand CreateCommand() => new SqlCommand(null, this);

        protected override DbCommand CreateDbCommand() => CreateCommand();

        public object Clone() => new SqlConnection(connectionString);

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection connection;
        internal SqliteTransaction Inner;

        internal SqlTransaction(SqlConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public new SqlConnection Connection => connection;
        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    [Serializable]
    public sealed class SqlException : DbException
    {
        internal SqlException(string message, Exception inner) : base(message, inner) { }

        // Sent over DBService's pipe to clients that have no copy of this stand-in: it arrives as a plain exception.
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.SetType(typeof(Exception));
        }

        public int Number => (int?)(InnerException as SqliteException)?.ErrorCode ?? 0;
    }
}
