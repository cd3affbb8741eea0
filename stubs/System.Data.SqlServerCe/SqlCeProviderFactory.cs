// Stand-in for Microsoft SQL Server Compact 4.0 (System.Data.SqlServerCe.dll), written for this
// program only: an ADO.NET provider registered under the invariant name
// "System.Data.SqlServerCe.4.0" that keeps each .sdf file as an SQLite database through Mono's
// Mono.Data.Sqlite, and hands Entity Framework 4 a DbProviderServices (SqlCeProviderServices).
//
// Store format (what template SQL written for these databases must follow):
//   * A database is one SQLite 3 file; the file name (.sdf) is kept. Connection string:
//     "Data Source=<path>" (key case and spaces around '=' do not matter). Opening a missing file
//     fails, as with SQL CE; ObjectContext.CreateDatabase() creates it from the SSDL.
//   * Tables and columns carry the SSDL names. Declared column types keep the SQL Server names
//     (nvarchar(50), int, numeric(18,2), datetime, bit, image ...) so SQLite gives them its usual
//     affinity; an identity key is "INTEGER PRIMARY KEY AUTOINCREMENT".
//   * DateTime: ISO text "yyyy-MM-dd HH:mm:ss", with ".fff" only when the milliseconds are not 0.
//   * decimal: SQLite numeric (INTEGER when whole, else REAL, 15 significant digits); read back
//     as decimal rounded to 15 significant digits, which is exact for money amounts.
//   * bool: INTEGER 0/1. byte[]: BLOB. Guid: text "xxxxxxxx-xxxx-...". Strings: TEXT (UTF-8),
//     columns declared COLLATE NOCASE (case-insensitive like SQL CE's default collation; SQLite
//     folds ASCII letters only, and orders by code point).
//   * Foreign keys from the SSDL associations are declared and enforced (PRAGMA foreign_keys=ON);
//     every one is ON UPDATE CASCADE (the program renumbers VALLAL.VAzon by a plain UPDATE), and ON
//     DELETE CASCADE where the association's principal end says <OnDelete Action="Cascade" />.
//   * "ALTER TABLE t ALTER COLUMN c IDENTITY (n, 1)" sets t's sqlite_sequence entry to n-1.
//   * SQL Server functions the generated SQL uses (DATEPART, DATEADD, DATEDIFF, GETDATE, LEN,
//     CHARINDEX, LEFT, RIGHT, ...) are SQLite functions registered by this provider, so a database
//     file can be read by any SQLite tool, but such SQL runs only through this provider.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    /// <summary>The provider factory; its IServiceProvider hands EF4 the DbProviderServices.</summary>
    public sealed class SqlCeProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        static SqlCeProviderFactory()
        {
            // EntityConnection takes the factory before it reads the csdl/ssdl/msl, so the XSD
            // resources that Mono's System.Data.Entity lacks are served from here on.
            EfResources.Install();
            SqliteFunctions.RegisterAll();
        }

        private SqlCeProviderFactory()
        {
        }

        public override DbConnection CreateConnection()
        {
            return new SqlCeConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqlCeCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqlCeParameter();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new DbConnectionStringBuilder();
        }

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(DbProviderServices))
            {
                return SqlCeProviderServices.Instance;
            }
            return null;
        }
    }
}
