// Part of the SQL Server Compact stand-in: the SQL Server functions that EF4's generated SQL
// uses, registered as SQLite functions (SqliteDialect turns DATEPART(year, x) into
// DATEPART('year', x), LEFT( into SQLLEFT( ...).
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal static class SqliteFunctions
    {
        private static bool registered;

        internal static void RegisterAll()
        {
            if (registered)
                return;
            registered = true;
            foreach (Type type in typeof(SqliteFunctions).GetNestedTypes(Reflection.BindingFlags.NonPublic | Reflection.BindingFlags.Public))
            {
                if (type.IsSubclassOf(typeof(SqliteFunction)))
                    SqliteFunction.RegisterFunction(type);
            }
        }

        private static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }

        private static DateTime Date(object value)
        {
            return SqlCeDataReader.ToDateTime(value);
        }

        private static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static long Whole(object value)
        {
            return Convert.ToInt64(value, CultureInfo.InvariantCulture);
        }

        [SqliteFunction(Name = EfResources.ConcatFunction, Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class Concat : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]) || IsNull(args[1]))
                    return DBNull.Value;
                return Text(args[0]) + Text(args[1]);
            }
        }

        [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class DatePart : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[1]))
                    return DBNull.Value;
                DateTime d = Date(args[1]);
                switch (Text(args[0]).ToLowerInvariant())
                {
                    case "year": case "yy": case "yyyy": return (long)d.Year;
                    case "quarter": case "qq": case "q": return (long)((d.Month - 1) / 3 + 1);
                    case "month": case "mm": case "m": return (long)d.Month;
                    case "dayofyear": case "dy": case "y": return (long)d.DayOfYear;
                    case "day": case "dd": case "d": return (long)d.Day;
                    // Sunday always gives 1 and Saturday 7 here, unlike SQL Server, where the
                    // weekday number shifts with SET DATEFIRST.
                    case "weekday": case "dw": return (long)d.DayOfWeek + 1;
                    case "hour": case "hh": return (long)d.Hour;
                    case "minute": case "mi": case "n": return (long)d.Minute;
                    case "second": case "ss": case "s": return (long)d.Second;
                    case "millisecond": case "ms": return (long)d.Millisecond;
                    // Week ("week", "wk", "ww") is not listed, so it throws NotSupportedException,
                    // while SQL Server's DATEPART accepts it.
                    default: throw new NotSupportedException("DATEPART " + args[0]);
                }
            }
        }

        [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
        public sealed class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[1]) || IsNull(args[2]))
                    return DBNull.Value;
                long n = Whole(args[1]);
                DateTime d = Date(args[2]);
                switch (Text(args[0]).ToLowerInvariant())
                {
                    case "year": case "yy": case "yyyy": d = d.AddYears((int)n); break;
                    case "quarter": case "qq": case "q": d = d.AddMonths((int)n * 3); break;
                    case "month": case "mm": case "m": d = d.AddMonths((int)n); break;
                    case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": case "weekday": case "dw": d = d.AddDays(n); break;
                    case "week": case "wk": case "ww": d = d.AddDays(7 * n); break;
                    case "hour": case "hh": d = d.AddHours(n); break;
                    case "minute": case "mi": case "n": d = d.AddMinutes(n); break;
                    case "second": case "ss": case "s": d = d.AddSeconds(n); break;
                    case "millisecond": case "ms": d = d.AddMilliseconds(n); break;
                    default: throw new NotSupportedException("DATEADD " + args[0]);
                }
                return SqlCeCommand.IsoText(d);
            }
        }

        [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
        public sealed class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[1]) || IsNull(args[2]))
                    return DBNull.Value;
                DateTime a = Date(args[1]), b = Date(args[2]);
                // SQL Server counts the boundaries crossed between the two dates.
                switch (Text(args[0]).ToLowerInvariant())
                {
                    case "year": case "yy": case "yyyy": return (long)(b.Year - a.Year);
                    case "quarter": case "qq": case "q": return (long)((b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3);
                    case "month": case "mm": case "m": return (long)((b.Year - a.Year) * 12 + b.Month - a.Month);
                    case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": return (long)(b.Date - a.Date).TotalDays;
                    case "hour": case "hh": return (b.Ticks / TimeSpan.TicksPerHour) - (a.Ticks / TimeSpan.TicksPerHour);
                    case "minute": case "mi": case "n": return (b.Ticks / TimeSpan.TicksPerMinute) - (a.Ticks / TimeSpan.TicksPerMinute);
                    case "second": case "ss": case "s": return (b.Ticks / TimeSpan.TicksPerSecond) - (a.Ticks / TimeSpan.TicksPerSecond);
                    case "millisecond": case "ms": return (b.Ticks / TimeSpan.TicksPerMillisecond) - (a.Ticks / TimeSpan.TicksPerMillisecond);
                    // As in DATEPART, "week" throws here, while SQL Server's DATEDIFF counts week
                    // boundaries for it.
                    default: throw new NotSupportedException("DATEDIFF " + args[0]);
                }
            }
        }

        [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class GetDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return SqlCeCommand.IsoText(DateTime.Now);
            }
        }

        [SqliteFunction(Name = "SYSDATETIME", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class SysDateTime : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return SqlCeCommand.IsoText(DateTime.Now);
            }
        }

        [SqliteFunction(Name = "GETUTCDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class GetUtcDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return SqlCeCommand.IsoText(DateTime.UtcNow);
            }
        }

        [SqliteFunction(Name = "SYSUTCDATETIME", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class SysUtcDateTime : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return SqlCeCommand.IsoText(DateTime.UtcNow);
            }
        }

        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                // SQL Server's LEN does not count trailing blanks.
                return IsNull(args[0]) ? (object)DBNull.Value : (long)Text(args[0]).TrimEnd(' ').Length;
            }
        }

        [SqliteFunction(Name = "DATALENGTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class DataLength : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]))
                    return DBNull.Value;
                byte[] bytes = args[0] as byte[];
                return bytes != null ? bytes.LongLength : Text(args[0]).Length * 2L;
            }
        }

        [SqliteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
        public sealed class CharIndex : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]) || IsNull(args[1]))
                    return DBNull.Value;
                string find = Text(args[0]), within = Text(args[1]);
                int start = args.Length > 2 && !IsNull(args[2]) ? Math.Max(1, (int)Whole(args[2])) : 1;
                if (start > within.Length)
                    return find.Length == 0 ? (long)start : 0L;
                // Case-insensitive, as the SQL CE collation.
                return (long)CultureInfo.CurrentCulture.CompareInfo.IndexOf(within, find, start - 1, CompareOptions.IgnoreCase) + 1;
            }
        }

        [SqliteFunction(Name = "SQLLEFT", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class Left : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]) || IsNull(args[1]))
                    return DBNull.Value;
                string s = Text(args[0]);
                // A negative length gives an empty string in this stub, where SQL Server's LEFT
                // raises an error; a length past the end gives the whole string, as in SQL Server.
                return s.Substring(0, (int)Math.Max(0, Math.Min(s.Length, Whole(args[1]))));
            }
        }

        [SqliteFunction(Name = "SQLRIGHT", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class Right : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]) || IsNull(args[1]))
                    return DBNull.Value;
                string s = Text(args[0]);
                // Same clamp as LEFT: a negative count gives an empty string here, while SQL
                // Server's RIGHT raises an error.
                int n = (int)Math.Max(0, Math.Min(s.Length, Whole(args[1])));
                return s.Substring(s.Length - n);
            }
        }

        [SqliteFunction(Name = "UPPER", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Upper : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return IsNull(args[0]) ? (object)DBNull.Value : Text(args[0]).ToUpper(CultureInfo.CurrentCulture);
            }
        }

        [SqliteFunction(Name = "LOWER", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Lower : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return IsNull(args[0]) ? (object)DBNull.Value : Text(args[0]).ToLower(CultureInfo.CurrentCulture);
            }
        }

        [SqliteFunction(Name = "ISNULL", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class IsNullFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return IsNull(args[0]) ? args[1] : args[0];
            }
        }

        [SqliteFunction(Name = "CEILING", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Ceiling : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                // Always returns a double, whereas SQL Server's CEILING and FLOOR return the type
                // of their argument, such as int or decimal; FLOOR below does the same.
                return IsNull(args[0]) ? (object)DBNull.Value : Math.Ceiling(Convert.ToDouble(args[0], CultureInfo.InvariantCulture));
            }
        }

        [SqliteFunction(Name = "FLOOR", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Floor : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return IsNull(args[0]) ? (object)DBNull.Value : Math.Floor(Convert.ToDouble(args[0], CultureInfo.InvariantCulture));
            }
        }

        [SqliteFunction(Name = "POWER", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class Power : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]) || IsNull(args[1]))
                    return DBNull.Value;
                // Computes in double, whereas SQL Server's POWER returns the type of its first
                // argument, so POWER(2, -1) is 0 there for an int but 0.5 here.
                return Math.Pow(Convert.ToDouble(args[0], CultureInfo.InvariantCulture), Convert.ToDouble(args[1], CultureInfo.InvariantCulture));
            }
        }

        [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class NewId : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                // Returns the GUID as lowercase text, whereas SQL Server's NEWID returns a
                // uniqueidentifier, which displays in uppercase.
                return Guid.NewGuid().ToString();
            }
        }

        [SqliteFunction(Name = "COUNT_BIG", Arguments = 1, FuncType = FunctionType.Aggregate)]
        public sealed class CountBig : SqliteFunction
        {
            public override void Step(object[] args, int stepNumber, ref object contextData)
            {
                long count = contextData == null ? 0 : (long)contextData;
                contextData = IsNull(args[0]) ? count : count + 1;
            }

            public override object Final(object contextData)
            {
                return contextData == null ? 0L : (long)contextData;
            }
        }
    }
}
