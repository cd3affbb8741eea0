// Stand-in for SQL Server Compact's SqlCeCommand and SqlCeParameter: the text is rewritten into
// SQLite's dialect (SqliteDialect) and run on the connection's SQLite handle; values are bound in
// the store format described in SqlCeProviderFactory.cs.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand, ICloneable
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public SqlCeCommand()
        {
            CommandType = CommandType.Text;
            UpdatedRowSource = UpdateRowSource.None;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        /// <summary>True when CommandText is already in SQLite's dialect (made by SqlCeProviderServices).</summary>
        internal bool IsSqliteText { get; set; }

        /// <summary>The CLR types EF expects for the result columns, in order (null: as SQLite gives them).</summary>
        internal Type[] ExpectedTypes { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlCeTransaction)value; }
        }

        public object Clone()
        {
            var clone = new SqlCeCommand
            {
                CommandText = CommandText,
                CommandTimeout = CommandTimeout,
                CommandType = CommandType,
                UpdatedRowSource = UpdatedRowSource,
                IsSqliteText = IsSqliteText,
                ExpectedTypes = ExpectedTypes,
                connection = connection,
                transaction = transaction
            };
            foreach (SqlCeParameter p in parameters)
                clone.parameters.Add(p.Clone());
            return clone;
        }

        public override void Cancel()
        {
        }

        /// <summary>
        /// Prepare does nothing in this stub. In SQL Server Compact it makes a prepared version of
        /// the command on the data source. Here the SQLite text is built only when the command
        /// runs.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlCeParameter();
        }

        private SqliteCommand Build()
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command's connection is not open.");
            // Only text commands run in this stub. SQL Server Compact's SqlCeCommand also runs
            // CommandType.TableDirect commands, which this stub rejects with
            // NotSupportedException.
            if (CommandType != CommandType.Text)
                throw new NotSupportedException("Only text commands are supported.");
            SqliteCommand command = connection.Inner.CreateCommand();
            command.CommandText = IsSqliteText ? CommandText : SqliteDialect.Translate(CommandText);
            if (CommandTimeout > 0)
                command.CommandTimeout = CommandTimeout;
            if (transaction != null)
                command.Transaction = transaction.Inner;
            // Only each parameter's name and value reach SQLite. DbType, Size and Direction are
            // not used, so the value is stored by its own CLR type through StoreValue. SQL Server
            // Compact instead converts the value to the parameter's declared type.
            foreach (SqlCeParameter p in parameters)
            {
                string name = p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName;
                command.Parameters.Add(new SqliteParameter(name, StoreValue(p.Value)));
            }
            return command;
        }

        /// <summary>A value in the store format: DateTime as ISO text, bool as 0/1, decimal as a double.</summary>
        internal static object StoreValue(object value)
        {
            if (value == null || value is DBNull)
                return DBNull.Value;
            if (value is DateTime)
                return IsoText((DateTime)value);
            if (value is bool)
                return (bool)value ? 1L : 0L;
            if (value is decimal)
                return (double)(decimal)value;
            if (value is Guid)
                return value.ToString();
            if (value is DateTimeOffset)
                return IsoText(((DateTimeOffset)value).DateTime);
            if (value is TimeSpan)
                return ((TimeSpan)value).ToString("c", CultureInfo.InvariantCulture);
            return value;
        }

        internal static string IsoText(DateTime value)
        {
            return value.ToString(value.Millisecond != 0 ? "yyyy-MM-dd HH:mm:ss.fff" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
                return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() ? reader.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand command = Build();
            // SequentialAccess (which EF asks for) is dropped: the coercing reader reads a column
            // more than once.
            SqliteDataReader reader = command.ExecuteReader(behavior & CommandBehavior.CloseConnection);
            return new SqlCeDataReader(command, reader, ExpectedTypes);
        }
    }

    public sealed class SqlCeParameter : DbParameter
    {
        private string parameterName = "";
        private string sourceColumn = "";

        public SqlCeParameter()
        {
            DbType = DbType.String;
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
        }

        public SqlCeParameter(string parameterName, object value) : this()
        {
            ParameterName = parameterName;
            Value = value;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override int Size { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }

        public override string ParameterName
        {
            get { return parameterName; }
            set { parameterName = value ?? ""; }
        }

        public override string SourceColumn
        {
            get { return sourceColumn; }
            set { sourceColumn = value ?? ""; }
        }

        public override void ResetDbType()
        {
            DbType = DbType.String;
        }

        internal SqlCeParameter Clone()
        {
            return (SqlCeParameter)MemberwiseClone();
        }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

        public override int Count
        {
            get { return items.Count; }
        }

        public override bool IsFixedSize
        {
            get { return false; }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override bool IsSynchronized
        {
            get { return false; }
        }

        public override object SyncRoot
        {
            get { return items; }
        }

        private static string Bare(string name)
        {
            return name != null && name.StartsWith("@") ? name.Substring(1) : name;
        }

        public override int Add(object value)
        {
            items.Add((SqlCeParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as SqlCeParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
                throw new IndexOutOfRangeException("No parameter named " + parameterName);
            return items[index];
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as SqlCeParameter);
        }

        public override int IndexOf(string parameterName)
        {
            string bare = Bare(parameterName);
            return items.FindIndex(p => string.Equals(Bare(p.ParameterName), bare, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (SqlCeParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove(value as SqlCeParameter);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            RemoveAt(IndexOf(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (SqlCeParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            SetParameter(IndexOf(parameterName), value);
        }
    }
}
