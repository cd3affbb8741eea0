// Stand-in for SQL Server Compact's SqlCeConnection: an open .sdf file is an SQLite connection.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";
        private SqliteConnection inner;

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal SqliteConnection Inner
        {
            get { return inner; }
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (State != ConnectionState.Closed)
                    throw new InvalidOperationException("The connection string can't be changed while the connection is open.");
                connectionString = value ?? "";
            }
        }

        /// <summary>The database file named by "Data Source" (backslashes read as folder separators).</summary>
        public override string DataSource
        {
            get { return FilePath(connectionString); }
        }

        public override string Database
        {
            get { return DataSource; }
        }

        public override string ServerVersion
        {
            // The version text here is fixed, while SQL Server Compact reports the version of the
            // engine actually running.
            get { return "4.0 (SQLite " + SqliteConnection.SQLiteVersion + ")"; }
        }

        public override ConnectionState State
        {
            get { return inner == null ? ConnectionState.Closed : inner.State; }
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return SqlCeProviderFactory.Instance; }
        }

        /// <summary>
        /// Only Data Source (or DataSource) is read from the connection string. Keys that SQL
        /// Server Compact honours, such as Password, Mode or Max Database Size, are ignored here,
        /// so an encrypted or read-only setting has no effect.
        /// </summary>
        internal static string FilePath(string connectionString)
        {
            var builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString ?? "";
            object value;
            if (!builder.TryGetValue("Data Source", out value) && !builder.TryGetValue("DataSource", out value))
                return "";
            string path = Convert.ToString(value).Trim();
            if (Path.DirectorySeparatorChar == '/')
                path = path.Replace('\\', '/');
            return path;
        }

        internal static SqliteConnection OpenFile(string path, bool create)
        {
            var connection = new SqliteConnection(string.Format("Data Source={0};Version=3;FailIfMissing={1};Pooling=False",
                path, create ? "False" : "True"));
            connection.Open();
            using (SqliteCommand pragma = connection.CreateCommand())
            {
                pragma.CommandText = "PRAGMA foreign_keys = ON";
                pragma.ExecuteNonQuery();
            }
            return connection;
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string path = DataSource;
            if (path.Length == 0)
                throw new ArgumentException("The connection string names no Data Source.");
            // A missing file gives a FileNotFoundException in this stub, where SQL Server Compact
            // raises a SqlCeException.
            if (!File.Exists(path))
                throw new FileNotFoundException("The database file cannot be found: " + path, path);
            inner = OpenFile(path, false);
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (inner == null)
                return;
            inner.Close();
            inner.Dispose();
            inner = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("A database file can't be changed on an open connection.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (inner == null)
                throw new InvalidOperationException("The connection is not open.");
            // SQLite knows one level (serializable); every level the program asks for runs as it.
            // ReadCommitted makes Mono.Data.Sqlite start a deferred transaction.
            return new SqlCeTransaction(this, inner.BeginTransaction(IsolationLevel.ReadCommitted),
                isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.Serializable : isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        private readonly IsolationLevel isolationLevel;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            Inner = inner;
            this.isolationLevel = isolationLevel;
        }

        internal SqliteTransaction Inner { get; private set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return isolationLevel; }
        }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
