// Stand-in for ErikEJ.SqlCeScripting (the SQL Server Compact scripting library), written from its
// callers in this program: DB4Repository opens a database file (an SQLite file, see the
// System.Data.SqlServerCe stand-in) and Generator4 writes its schema and data as an SQL script.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;
using SqlCeScripting;

namespace ErikEJ.SqlCeScripting
{
    /// <summary>What ScriptDatabaseToFile writes.</summary>
    public enum Scope
    {
        /// <summary>The tables' CREATE statements and an INSERT for every row.</summary>
        SchemaData
    }

    /// <summary>An open database that a generator scripts.</summary>
    public interface IRepository : IDisposable
    {
    }

    /// <summary>A database file named by a connection string "Data Source=&lt;path&gt;".</summary>
    public sealed class DB4Repository : IRepository
    {
        private SqliteConnection connection;

        /// <summary>
        /// ErikEJ's DB4Repository opens a SQL Server Compact 4.0 database; this one opens the file
        /// with SQLite. On Unix, backslashes in the path become slashes, and a missing file throws
        /// FileNotFoundException before any connection is made.
        /// </summary>
        public DB4Repository(string connectionString)
        {
            var builder = new System.Data.Common.DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object value;
            if (!builder.TryGetValue("Data Source", out value))
                throw new ArgumentException("The connection string names no Data Source.", "connectionString");
            string path = Convert.ToString(value).Trim();
            if (Path.DirectorySeparatorChar == '/')
                path = path.Replace('\\', '/');
            if (!File.Exists(path))
                throw new FileNotFoundException("The database file cannot be found: " + path, path);
            connection = new SqliteConnection("Data Source=" + path + ";Version=3;FailIfMissing=True;Pooling=False");
            connection.Open();
        }

        internal SqliteConnection Connection
        {
            get
            {
                if (connection == null)
                    throw new ObjectDisposedException("DB4Repository");
                return connection;
            }
        }

        /// <summary>Name and CREATE statement of every table, in creation order.</summary>
        internal List<KeyValuePair<string, string>> Tables()
        {
            var tables = new List<KeyValuePair<string, string>>();
            using (SqliteCommand command = Connection.CreateCommand())
            {
                // Only tables are read from sqlite_master. Indexes, which ErikEJ's generator also
                // scripts, never appear in the output.
                command.CommandText = "SELECT name, sql FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY rowid";
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        tables.Add(new KeyValuePair<string, string>(reader.GetString(0), reader.GetString(1)));
                }
            }
            return tables;
        }

        public void Dispose()
        {
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }
    }

    /// <summary>Writes a database's script to a file.</summary>
    public sealed class Generator4
    {
        private readonly DB4Repository repository;
        private readonly string outputFile;

        public Generator4(IRepository repository, string outputFile)
        {
            this.repository = repository as DB4Repository;
            // ErikEJ's Generator4 accepts any IRepository; here anything other than a
            // DB4Repository throws ArgumentException.
            if (this.repository == null)
                throw new ArgumentException("Only a DB4Repository can be scripted.", "repository");
            this.outputFile = outputFile;
        }

        /// <summary>
        /// The scope argument is ignored, so every call writes schema and data. ErikEJ's generator
        /// also honours schema-only and data-only scopes.
        /// </summary>
        public void ScriptDatabaseToFile(Scope scope)
        {
            List<KeyValuePair<string, string>> tables = repository.Tables();
            using (var writer = new StreamWriter(outputFile, false, new UTF8Encoding(false)))
            {
                foreach (KeyValuePair<string, string> table in tables)
                {
                    // The CREATE text is copied exactly as SQLite stored it. It is not rewritten
                    // into SQL Server Compact DDL, as ErikEJ's generator would write it.
                    writer.Write(table.Value);
                    writer.WriteLine(";");
                    writer.WriteLine("GO");
                }
                foreach (KeyValuePair<string, string> table in tables)
                    ScriptRows(writer, table.Key);
            }
        }

        private void ScriptRows(TextWriter writer, string table)
        {
            using (SqliteCommand command = repository.Connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM " + SqlLiteral.Name(table);
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    var names = new string[reader.FieldCount];
                    for (int i = 0; i < names.Length; i++)
                        names[i] = SqlLiteral.Name(reader.GetName(i));
                    string head = "INSERT INTO " + SqlLiteral.Name(table) + " (" + string.Join(", ", names) + ") VALUES (";
                    int rows = 0;
                    while (reader.Read())
                    {
                        var values = new string[names.Length];
                        for (int i = 0; i < names.Length; i++)
                            values[i] = SqlLiteral.Value(reader.IsDBNull(i) ? null : RawValue(reader, i));
                        writer.Write(head);
                        writer.Write(string.Join(", ", values));
                        writer.WriteLine(");");
                        rows++;
                    }
                    if (rows > 0)
                        writer.WriteLine("GO");
                }
            }
        }

        private static object RawValue(SqliteDataReader reader, int ordinal)
        {
            try
            {
                return reader.GetValue(ordinal);
            }
            catch (FormatException)
            {
                // A declared datetime/numeric column holding other text: scripted as it is stored.
                return reader.GetString(ordinal);
            }
        }
    }
}

namespace SqlCeScripting
{
    /// <summary>SQL literals for the generated script.</summary>
    internal static class SqlLiteral
    {
        internal static string Name(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        internal static string Value(object value)
        {
            if (value == null || value is DBNull)
                return "NULL";
            if (value is string || value is Guid)
                value = value.ToString();
            if (value is string)
                return "'" + ((string)value).Replace("'", "''") + "'";
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is DateTime)
            {
                var d = (DateTime)value;
                return "'" + d.ToString(d.Millisecond != 0 ? "yyyy-MM-dd HH:mm:ss.fff" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            }
            var bytes = value as byte[];
            if (bytes != null)
            {
                var hex = new StringBuilder("X'");
                foreach (byte b in bytes)
                    hex.Append(b.ToString("X2", CultureInfo.InvariantCulture));
                return hex.Append("'").ToString();
            }
            if (value is double)
                return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is float)
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is IFormattable)
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return "'" + value.ToString().Replace("'", "''") + "'";
        }
    }
}
