// Stand-in for SQL Server Compact's SqlCeDataReader: reads an SQLite result and hands each value
// over as the CLR type EF expects (SQLite itself gives Int64, Double, String or byte[]).
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : DbDataReader
    {
        private static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFFK", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK"
        };

        private readonly SqliteCommand command;
        private readonly SqliteDataReader inner;
        private readonly Type[] expectedTypes;

        internal SqlCeDataReader(SqliteCommand command, SqliteDataReader inner, Type[] expectedTypes)
        {
            this.command = command;
            this.inner = inner;
            this.expectedTypes = expectedTypes;
        }

        public override int Depth
        {
            get { return 0; }
        }

        public override int FieldCount
        {
            get { return inner.FieldCount; }
        }

        public override bool HasRows
        {
            get { return inner.HasRows; }
        }

        public override bool IsClosed
        {
            get { return inner.IsClosed; }
        }

        public override int RecordsAffected
        {
            get { return inner.RecordsAffected; }
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override void Close()
        {
            inner.Close();
            command.Dispose();
        }

        public override bool Read()
        {
            return inner.Read();
        }

        public override bool NextResult()
        {
            return inner.NextResult();
        }

        public override string GetName(int ordinal)
        {
            return inner.GetName(ordinal);
        }

        public override int GetOrdinal(string name)
        {
            return inner.GetOrdinal(name);
        }

        public override string GetDataTypeName(int ordinal)
        {
            return inner.GetDataTypeName(ordinal);
        }

        /// <summary>
        /// The type reported is the one EF expects for the column, falling back to what
        /// Mono.Data.Sqlite reports. SQL Server Compact reports the column's declared store type.
        /// </summary>
        public override Type GetFieldType(int ordinal)
        {
            Type expected = Expected(ordinal);
            return expected ?? inner.GetFieldType(ordinal);
        }

        public override DataTable GetSchemaTable()
        {
            return inner.GetSchemaTable();
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        public override bool IsDBNull(int ordinal)
        {
            return inner.IsDBNull(ordinal);
        }

        private Type Expected(int ordinal)
        {
            return expectedTypes != null && ordinal < expectedTypes.Length ? expectedTypes[ordinal] : null;
        }

        private object Raw(int ordinal)
        {
            try
            {
                return inner.GetValue(ordinal);
            }
            catch (FormatException)
            {
                // A declared datetime/numeric column holding text Mono.Data.Sqlite can't read.
                return inner.GetString(ordinal);
            }
        }

        /// <summary>
        /// Each non-null value is converted to the CLR type expected for its column. With no
        /// expected type, the value comes back as Mono.Data.Sqlite gives it (Int64, Double, String
        /// or byte[]). SQL Server Compact instead returns each column in its own store type.
        /// </summary>
        public override object GetValue(int ordinal)
        {
            if (inner.IsDBNull(ordinal))
                return DBNull.Value;
            object value = Raw(ordinal);
            Type expected = Expected(ordinal);
            return expected == null ? value : Coerce(value, expected);
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        /// <summary>Turns a value read from SQLite into the given CLR type.</summary>
        internal static object Coerce(object value, Type type)
        {
            if (value == null || value is DBNull || type.IsInstanceOfType(value))
                return value;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(DateTime))
                return ToDateTime(value);
            if (type == typeof(bool))
            {
                string text = value as string;
                if (text != null)
                    return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
                return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
            }
            if (type == typeof(decimal))
            {
                if (value is double)
                    return Convert.ToDecimal((double)value);
                if (value is string)
                    return decimal.Parse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture);
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            if (type == typeof(Guid))
                return value is byte[] ? new Guid((byte[])value) : new Guid(Convert.ToString(value, CultureInfo.InvariantCulture));
            if (type == typeof(string))
            {
                if (value is DateTime)
                    return SqlCeCommand.IsoText((DateTime)value);
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (type == typeof(byte[]))
                return value is string ? Text.Encoding.UTF8.GetBytes((string)value) : value;
            if (type == typeof(DateTimeOffset))
                return new DateTimeOffset(ToDateTime(value));
            if (type == typeof(TimeSpan))
                return TimeSpan.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            if (value is bool)
                value = (bool)value ? 1 : 0;
            if (value is double && (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte)))
                value = Math.Round((double)value);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        internal static DateTime ToDateTime(object value)
        {
            if (value is DateTime)
                return (DateTime)value;
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            DateTime result;
            if (DateTime.TryParseExact(text, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The typed getters convert whatever SQLite holds instead of requiring the stored type: a
        /// double is rounded for the integer getters, and text such as "1" or "true" gives a bool.
        /// SQL Server Compact's typed getters do no such conversion.
        /// </summary>
        public override bool GetBoolean(int ordinal)
        {
            return (bool)Coerce(Raw(ordinal), typeof(bool));
        }

        public override byte GetByte(int ordinal)
        {
            return (byte)Coerce(Raw(ordinal), typeof(byte));
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override char GetChar(int ordinal)
        {
            return inner.GetChar(ordinal);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            return ToDateTime(Raw(ordinal));
        }

        public override decimal GetDecimal(int ordinal)
        {
            return (decimal)Coerce(Raw(ordinal), typeof(decimal));
        }

        public override double GetDouble(int ordinal)
        {
            return (double)Coerce(Raw(ordinal), typeof(double));
        }

        public override float GetFloat(int ordinal)
        {
            return (float)Coerce(Raw(ordinal), typeof(float));
        }

        public override Guid GetGuid(int ordinal)
        {
            return (Guid)Coerce(Raw(ordinal), typeof(Guid));
        }

        public override short GetInt16(int ordinal)
        {
            return (short)Coerce(Raw(ordinal), typeof(short));
        }

        public override int GetInt32(int ordinal)
        {
            return (int)Coerce(Raw(ordinal), typeof(int));
        }

        public override long GetInt64(int ordinal)
        {
            return (long)Coerce(Raw(ordinal), typeof(long));
        }

        public override string GetString(int ordinal)
        {
            return (string)Coerce(Raw(ordinal), typeof(string));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
