// Part of the SQL Server Compact stand-in: the EF4 provider services. The SQL comes from Mono's
// own SqlClient generator (SqlProviderServices, SQL Server 2008 manifest) and is rewritten into
// SQLite's dialect; CreateDatabase/DeleteDatabase/DatabaseExists work on the .sdf (SQLite) file.
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderServices : DbProviderServices
    {
        internal static readonly SqlCeProviderServices Instance = new SqlCeProviderServices();

        private const string ManifestToken = "4.0";
        private static readonly object sync = new object();
        private static DbProviderManifest manifest;

        private SqlCeProviderServices()
        {
        }

        private static SqlProviderServices SqlServices
        {
            get { return SqlProviderServices.SingletonInstance; }
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ManifestToken;
        }

        /// <summary>Every token (the SSDL says "4.0") gets the SQL Server 2008 manifest.</summary>
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            lock (sync)
            {
                EfResources.Install();
                // The manifest is built once and shared by every caller. It carries SQL Server
                // 2008's store types and functions, whereas SQL Server Compact's provider uses a
                // manifest of its own.
                if (manifest == null)
                    manifest = SqlServices.GetProviderManifest("2008");
                return manifest;
            }
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbProviderManifest sqlManifest = providerManifest ?? GetDbProviderManifest(ManifestToken);
            var query = commandTree as DbQueryCommandTree;
            if (query != null)
                commandTree = ConcatRewriter.Rewrite(query, sqlManifest);

            DbCommand sqlCommand = SqlServices.CreateCommandDefinition(sqlManifest, commandTree).CreateCommand();
            var command = new SqlCeCommand
            {
                CommandText = SqliteDialect.Translate(sqlCommand.CommandText),
                IsSqliteText = true,
                CommandType = CommandType.Text,
                ExpectedTypes = ExpectedTypes(commandTree)
            };
            foreach (DbParameter p in sqlCommand.Parameters)
            {
                command.Parameters.Add(new SqlCeParameter
                {
                    ParameterName = p.ParameterName,
                    DbType = p.DbType,
                    Direction = p.Direction,
                    IsNullable = p.IsNullable,
                    Size = p.Size,
                    Value = p.Value
                });
            }
            return new SqlCeCommandDefinition(command);
        }

        private sealed class SqlCeCommandDefinition : DbCommandDefinition
        {
            internal SqlCeCommandDefinition(DbCommand prototype) : base(prototype)
            {
            }
        }

        /// <summary>The CLR types of the result columns, in the order EF reads them.</summary>
        private static Type[] ExpectedTypes(DbCommandTree tree)
        {
            TypeUsage result = null;
            if (tree is DbQueryCommandTree)
                result = ((DbQueryCommandTree)tree).Query.ResultType;
            else if (tree is DbInsertCommandTree && ((DbInsertCommandTree)tree).Returning != null)
                result = ((DbInsertCommandTree)tree).Returning.ResultType;
            else if (tree is DbUpdateCommandTree && ((DbUpdateCommandTree)tree).Returning != null)
                result = ((DbUpdateCommandTree)tree).Returning.ResultType;
            if (result == null)
                return null;
            var collection = result.EdmType as CollectionType;
            if (collection != null)
                result = collection.TypeUsage;
            var row = result.EdmType as RowType;
            if (row == null)
            {
                var primitive = result.EdmType as PrimitiveType;
                return primitive != null ? new[] { primitive.ClrEquivalentType } : null;
            }
            return row.Properties.Select(p =>
            {
                var primitive = p.TypeUsage.EdmType as PrimitiveType;
                return primitive != null ? primitive.ClrEquivalentType : null;
            }).ToArray();
        }

        /// <summary>
        /// Edm.Concat would come out as T-SQL '+', which SQLite reads as a number addition: it is
        /// replaced by the store function SQLITE_CONCAT (added to the manifest, registered in SQLite).
        /// </summary>
        private sealed class ConcatRewriter : DefaultExpressionVisitor
        {
            private static readonly ConstructorInfo functionExpression = typeof(DbFunctionExpression).GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(c => c.GetParameters().Length == 3);
            private static readonly Type expressionList = typeof(DbExpression).Assembly.GetType("System.Data.Common.CommandTrees.Internal.DbExpressionList");
            private static readonly MethodInfo fromValidExpression = typeof(DbQueryCommandTree).GetMethod("FromValidExpression", BindingFlags.NonPublic | BindingFlags.Static);
            private static readonly PropertyInfo metadataWorkspace = typeof(DbCommandTree).GetProperty("MetadataWorkspace", BindingFlags.NonPublic | BindingFlags.Instance);
            private static readonly PropertyInfo dataSpace = typeof(DbCommandTree).GetProperty("DataSpace", BindingFlags.NonPublic | BindingFlags.Instance);

            private readonly EdmFunction concat;
            private bool changed;

            private ConcatRewriter(EdmFunction concat)
            {
                this.concat = concat;
            }

            internal static DbCommandTree Rewrite(DbQueryCommandTree tree, DbProviderManifest sqlManifest)
            {
                EdmFunction concat = sqlManifest.GetStoreFunctions().FirstOrDefault(f => f.Name == EfResources.ConcatFunction);
                if (concat == null)
                    return tree;
                var rewriter = new ConcatRewriter(concat);
                DbExpression query = rewriter.VisitExpression(tree.Query);
                if (!rewriter.changed)
                    return tree;
                return (DbCommandTree)fromValidExpression.Invoke(null, new[] { metadataWorkspace.GetValue(tree, null), dataSpace.GetValue(tree, null), query });
            }

            public override DbExpression Visit(DbFunctionExpression expression)
            {
                DbExpression visited = base.Visit(expression);
                var function = visited as DbFunctionExpression;
                if (function == null || function.Function.NamespaceName != "Edm" || function.Function.Name != "Concat")
                    return visited;
                changed = true;
                object arguments = Activator.CreateInstance(expressionList, BindingFlags.NonPublic | BindingFlags.Instance, null,
                    new object[] { function.Arguments.ToList() }, null);
                return (DbExpression)functionExpression.Invoke(new[] { function.ResultType, concat, arguments });
            }
        }

        // ---- Database files ----

        private static string FileOf(DbConnection connection)
        {
            return SqlCeConnection.FilePath(connection.ConnectionString);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return File.Exists(FileOf(connection));
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            string path = FileOf(connection);
            if (connection.State != ConnectionState.Closed)
                connection.Close();
            if (!File.Exists(path))
                throw new FileNotFoundException("The database file cannot be found: " + path, path);
            File.Delete(path);
            // This also removes SQLite's rollback journal, which sits beside the database file.
            // File.Delete does nothing when no journal is there.
            File.Delete(path + "-journal");
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            string path = FileOf(connection);
            if (File.Exists(path))
                throw new IOException("The database file already exists: " + path);
            string script = DbCreateDatabaseScript(ManifestToken, storeItemCollection);
            // The file created here is an SQLite database, not a file in SQL Server Compact's own
            // format. The whole script runs in one transaction.
            using (SqliteConnection sqlite = SqlCeConnection.OpenFile(path, true))
            using (SqliteTransaction transaction = sqlite.BeginTransaction())
            using (SqliteCommand command = sqlite.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = script;
                if (commandTimeout.HasValue)
                    command.CommandTimeout = commandTimeout.Value;
                command.ExecuteNonQuery();
                transaction.Commit();
            }
        }

        /// <summary>SQLite DDL for every table of the SSDL, with its keys and foreign keys.</summary>
        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
        {
            var script = new StringBuilder();
            foreach (EntityContainer container in storeItemCollection.GetItems<EntityContainer>())
            {
                List<AssociationSet> associations = container.BaseEntitySets.OfType<AssociationSet>().ToList();
                foreach (EntitySet set in container.BaseEntitySets.OfType<EntitySet>())
                {
                    EntityType type = set.ElementType;
                    var lines = new List<string>();
                    EdmMember[] keys = type.KeyMembers.ToArray();
                    bool identityKey = keys.Length == 1 && IsIdentity((EdmProperty)keys[0]);
                    foreach (EdmProperty property in type.Properties)
                    {
                        if (identityKey && property == keys[0])
                        {
                            // A single integer identity key becomes SQLite's INTEGER PRIMARY KEY
                            // AUTOINCREMENT in place of SQL Server Compact's IDENTITY column. New
                            // keys are one more than the highest ever handed out for the table.
                            lines.Add(Quote(property.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT");
                            continue;
                        }
                        Facet nullable;
                        bool notNull = property.TypeUsage.Facets.TryGetValue("Nullable", false, out nullable) && nullable.Value is bool && !(bool)nullable.Value;
                        // Column types keep the SQL Server names from the manifest, such as
                        // nvarchar(50). SQLite only derives a type affinity from them and does not
                        // enforce the length, unlike SQL Server Compact, which rejects longer
                        // values.
                        lines.Add(Quote(property.Name) + " " + ColumnType(property.TypeUsage) + (notNull ? " NOT NULL" : "") + (IsText(property) ? " COLLATE NOCASE" : ""));
                    }
                    if (!identityKey && keys.Length > 0)
                        lines.Add("PRIMARY KEY (" + string.Join(", ", keys.Select(k => Quote(k.Name))) + ")");
                    foreach (AssociationSet association in associations)
                    {
                        ReferentialConstraint constraint = association.ElementType.ReferentialConstraints.FirstOrDefault();
                        if (constraint == null)
                            continue;
                        AssociationSetEnd dependent = association.AssociationSetEnds[constraint.ToRole.Name];
                        AssociationSetEnd principal = association.AssociationSetEnds[constraint.FromRole.Name];
                        if (dependent.EntitySet != set)
                            continue;
                        bool cascade = ((AssociationEndMember)constraint.FromRole).DeleteBehavior == OperationAction.Cascade;
                        lines.Add(string.Format("FOREIGN KEY ({0}) REFERENCES {1} ({2}) ON UPDATE CASCADE{3}",
                            string.Join(", ", constraint.ToProperties.Select(p => Quote(p.Name))),
                            Quote(TableName(principal.EntitySet)),
                            string.Join(", ", constraint.FromProperties.Select(p => Quote(p.Name))),
                            cascade ? " ON DELETE CASCADE" : ""));
                    }
                    script.Append("CREATE TABLE ").Append(Quote(TableName(set))).Append(" (\n    ")
                        .Append(string.Join(",\n    ", lines)).Append("\n);\n");
                }
            }
            return script.ToString();
        }

        private static string Quote(string name)
        {
            return "[" + name + "]";
        }

        private static string TableName(EntitySet set)
        {
            MetadataProperty table;
            if (set.MetadataProperties.TryGetValue("Table", false, out table) && table.Value is string && (string)table.Value != "")
                return (string)table.Value;
            return set.Name;
        }

        /// <summary>Text columns compare case-insensitively, as SQL CE's default collation does.</summary>
        private static bool IsText(EdmProperty property)
        {
            var primitive = property.TypeUsage.EdmType as PrimitiveType;
            return primitive != null && primitive.PrimitiveTypeKind == PrimitiveTypeKind.String;
        }

        private static bool IsIdentity(EdmProperty property)
        {
            Facet pattern;
            if (!property.TypeUsage.Facets.TryGetValue("StoreGeneratedPattern", false, out pattern) || pattern.Value == null)
                return false;
            if (!string.Equals(pattern.Value.ToString(), "Identity", StringComparison.OrdinalIgnoreCase))
                return false;
            var primitive = property.TypeUsage.EdmType as PrimitiveType;
            return primitive != null && (primitive.PrimitiveTypeKind == PrimitiveTypeKind.Int32
                || primitive.PrimitiveTypeKind == PrimitiveTypeKind.Int64 || primitive.PrimitiveTypeKind == PrimitiveTypeKind.Int16);
        }

        /// <summary>The store type as SQL Server writes it (nvarchar(50), numeric(18,2)); "max" is left out.</summary>
        private static string ColumnType(TypeUsage usage)
        {
            string name = usage.EdmType.Name;
            Facet facet;
            if (usage.Facets.TryGetValue("MaxLength", false, out facet) && facet.Value is int && !facet.IsUnbounded)
                return string.Format(CultureInfo.InvariantCulture, "{0}({1})", name, facet.Value);
            Facet scale;
            if (usage.Facets.TryGetValue("Precision", false, out facet) && facet.Value is byte
                && (name == "numeric" || name == "decimal"))
            {
                byte s = usage.Facets.TryGetValue("Scale", false, out scale) && scale.Value is byte ? (byte)scale.Value : (byte)0;
                return string.Format(CultureInfo.InvariantCulture, "{0}({1},{2})", name, facet.Value, s);
            }
            return name;
        }
    }
}
