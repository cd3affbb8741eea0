// Part of the SQL Server Compact stand-in: rewrites the T-SQL that EF4's SqlClient generator (and
// the program's own SQL) produces into SQLite's dialect.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal static class SqliteDialect
    {
        private enum Kind { Space, Word, Quoted, Text, Parameter, Number, Symbol }

        private sealed class Token
        {
            public Kind Kind;
            public string Text;

            public Token(Kind kind, string text)
            {
                Kind = kind;
                Text = text;
            }

            public bool Is(string word)
            {
                return Kind == Kind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            }

            public bool IsSymbol(string symbol)
            {
                return Kind == Kind.Symbol && Text == symbol;
            }

            public override string ToString()
            {
                return Text;
            }
        }

        private static readonly Regex IdentityReseed = new Regex(
            @"^\s*ALTER\s+TABLE\s+\[?(?<table>\w+)\]?\s+ALTER\s+COLUMN\s+\[?\w+\]?\s+IDENTITY\s*\(\s*(?<seed>-?\d+)\s*,\s*-?\d+\s*\)\s*;?\s*$",
            RegexOptions.IgnoreCase);

        private static readonly HashSet<string> TextCasts = new HashSet<string>
        {
            "datetime", "datetime2", "smalldatetime", "date", "time", "datetimeoffset", "uniqueidentifier",
            "binary", "varbinary", "image", "rowversion", "timestamp"
        };

        private static readonly string[] DatePartFunctions = { "DATEPART", "DATEADD", "DATEDIFF", "DATENAME" };

        /// <summary>Rewrites one command text (one or more statements) into SQLite's dialect.</summary>
        internal static string Translate(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql))
                return sql;
            Match reseed = IdentityReseed.Match(sql);
            if (reseed.Success)
            {
                // SQL CE's identity reseed: the next key is seed, so the sequence stands at seed-1.
                string table = reseed.Groups["table"].Value.Replace("'", "''");
                // The increment in the statement is not used, because SQLite's AUTOINCREMENT
                // always hands out one more than the stored sequence. SQL Server Compact steps by
                // the given increment.
                long seed = long.Parse(reseed.Groups["seed"].Value, CultureInfo.InvariantCulture);
                return string.Format(CultureInfo.InvariantCulture,
                    "DELETE FROM sqlite_sequence WHERE name = '{0}'; INSERT INTO sqlite_sequence (name, seq) VALUES ('{0}', {1})",
                    table, seed - 1);
            }
            List<Token> tokens = Tokenize(sql);
            tokens = Rewrite(tokens);
            return string.Concat(tokens.Select(t => t.Text));
        }

        private static List<Token> Tokenize(string sql)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                    tokens.Add(new Token(Kind.Space, sql.Substring(start, i - start)));
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    tokens.Add(new Token(Kind.Space, sql.Substring(start, i - start)));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''))
                {
                    // N'...' loses its N: SQLite text is Unicode anyway.
                    if (c != '\'') i++;
                    int textStart = i;
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == '\'') { i += 2; continue; }
                            i++;
                            break;
                        }
                        i++;
                    }
                    tokens.Add(new Token(Kind.Text, sql.Substring(textStart, i - textStart)));
                }
                else if (c == '[')
                {
                    while (i < sql.Length && sql[i] != ']') i++;
                    i = Math.Min(i + 1, sql.Length);
                    tokens.Add(new Token(Kind.Quoted, sql.Substring(start, i - start)));
                }
                else if (c == '"')
                {
                    i++;
                    while (i < sql.Length && sql[i] != '"') i++;
                    i = Math.Min(i + 1, sql.Length);
                    tokens.Add(new Token(Kind.Quoted, sql.Substring(start, i - start)));
                }
                else if (c == '@')
                {
                    i++;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@')) i++;
                    tokens.Add(new Token(Kind.Parameter, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c))
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                    tokens.Add(new Token(Kind.Number, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                    tokens.Add(new Token(Kind.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    tokens.Add(new Token(Kind.Symbol, c.ToString()));
                }
            }
            return tokens;
        }

        private static int NextSolid(List<Token> tokens, int index)
        {
            for (int i = index + 1; i < tokens.Count; i++)
                if (tokens[i].Kind != Kind.Space)
                    return i;
            return -1;
        }

        private static int PreviousSolid(List<Token> tokens, int index)
        {
            for (int i = index - 1; i >= 0; i--)
                if (tokens[i].Kind != Kind.Space)
                    return i;
            return -1;
        }

        /// <summary>Index of the parenthesis that closes the one at open.</summary>
        private static int Closing(List<Token> tokens, int open)
        {
            int depth = 0;
            for (int i = open; i < tokens.Count; i++)
            {
                if (tokens[i].IsSymbol("(")) depth++;
                else if (tokens[i].IsSymbol(")") && --depth == 0) return i;
            }
            return -1;
        }

        private sealed class SelectScope
        {
            public int Depth;
            public string Limit;
        }

        private static List<Token> Rewrite(List<Token> input)
        {
            var tokens = new List<Token>(input);

            // 1. Word-level rewrites that do not depend on nesting.
            for (int i = 0; i < tokens.Count; i++)
            {
                Token t = tokens[i];
                if (t.Kind == Kind.Parameter)
                {
                    if (string.Equals(t.Text, "@@ROWCOUNT", StringComparison.OrdinalIgnoreCase))
                        tokens[i] = new Token(Kind.Word, "changes()");
                    else if (string.Equals(t.Text, "@@IDENTITY", StringComparison.OrdinalIgnoreCase))
                        tokens[i] = new Token(Kind.Word, "last_insert_rowid()");
                    continue;
                }
                if (t.Kind != Kind.Word)
                    continue;
                int next = NextSolid(tokens, i);
                bool call = next >= 0 && tokens[next].IsSymbol("(");
                if (t.Is("APPLY"))
                    throw new NotSupportedException("This query needs APPLY (e.g. FirstOrDefault inside a projection), which the database can't run.");
                if (call && t.Is("scope_identity"))
                {
                    tokens[i] = new Token(Kind.Word, "last_insert_rowid");
                }
                else if (call && (t.Is("LEFT") || t.Is("RIGHT")))
                {
                    // LEFT/RIGHT are join keywords in SQLite: their functions are SQLLEFT/SQLRIGHT.
                    tokens[i] = new Token(Kind.Word, "SQL" + t.Text.ToUpperInvariant());
                }
                else if (call && DatePartFunctions.Any(f => t.Is(f)))
                {
                    // DATEPART (year, x) -> DATEPART ('year', x): the part becomes a text argument.
                    int part = NextSolid(tokens, next);
                    if (part >= 0 && tokens[part].Kind == Kind.Word)
                        tokens[part] = new Token(Kind.Text, "'" + tokens[part].Text.ToLowerInvariant() + "'");
                }
                else if (call && t.Is("convert"))
                {
                    // convert(datetime2, '2011-01-01 00:00:00.0000000', 121) -> '2011-01-01 00:00:00'
                    int close = Closing(tokens, next);
                    int type = NextSolid(tokens, next);
                    var inside = tokens.Skip(next + 1).Take(close - next - 1).Where(x => x.Kind != Kind.Space).ToList();
                    if (close > 0 && type >= 0 && tokens[type].Kind == Kind.Word && tokens[type].Text.StartsWith("datetime", StringComparison.OrdinalIgnoreCase)
                        && inside.Count >= 3 && inside[2].Kind == Kind.Text)
                    {
                        string literal = inside[2].Text.Substring(1, inside[2].Text.Length - 2);
                        string iso = SqlCeCommand.IsoText(SqlCeDataReader.ToDateTime(literal));
                        tokens.RemoveRange(i, close - i + 1);
                        tokens.Insert(i, new Token(Kind.Text, "'" + iso + "'"));
                    }
                }
                else if (t.Is("AS") && next >= 0 && tokens[next].Kind == Kind.Word && TextCasts.Contains(tokens[next].Text.ToLowerInvariant()))
                {
                    // CAST(x AS datetime2): SQLite would give such a type numeric affinity and cut
                    // '2011-01-01 ...' to 2011; dates and guids are text, binaries are blobs.
                    string type = tokens[next].Text.ToLowerInvariant();
                    tokens[next] = new Token(Kind.Word, type.Contains("binary") || type == "image" || type == "rowversion" || type == "timestamp" ? "BLOB" : "TEXT");
                }
                else if (t.Is("max") && call == false)
                {
                    // nvarchar(max) -> nvarchar
                    int before = PreviousSolid(tokens, i);
                    int after = NextSolid(tokens, i);
                    int type = before >= 0 ? PreviousSolid(tokens, before) : -1;
                    if (before >= 0 && tokens[before].IsSymbol("(") && after >= 0 && tokens[after].IsSymbol(")")
                        && type >= 0 && tokens[type].Kind == Kind.Word)
                    {
                        tokens.RemoveRange(type + 1, after - type);
                        i = type;
                    }
                }
            }

            // 2. Table names lose the schema/container qualifier; INSERT/DELETE get INTO/FROM.
            for (int i = 0; i < tokens.Count; i++)
            {
                Token t = tokens[i];
                if (t.Kind != Kind.Word)
                    continue;
                bool insert = t.Is("insert"), delete = t.Is("delete");
                if (!(insert || delete || t.Is("update") || t.Is("from") || t.Is("join") || t.Is("into")))
                    continue;
                int next = NextSolid(tokens, i);
                if (next < 0)
                    continue;
                if (insert && !tokens[next].Is("into"))
                {
                    tokens.InsertRange(i + 1, new[] { new Token(Kind.Space, " "), new Token(Kind.Word, "into") });
                    continue;
                }
                if (delete && !tokens[next].Is("from"))
                {
                    tokens.InsertRange(i + 1, new[] { new Token(Kind.Space, " "), new Token(Kind.Word, "from") });
                    continue;
                }
                int dot = NextSolid(tokens, next);
                int table = dot >= 0 ? NextSolid(tokens, dot) : -1;
                if ((tokens[next].Kind == Kind.Quoted || tokens[next].Kind == Kind.Word) && !tokens[next].Is("select")
                    && dot >= 0 && tokens[dot].IsSymbol(".") && table >= 0 && tokens[table].Kind == Kind.Quoted)
                {
                    tokens.RemoveRange(next, table - next);
                }
            }

            // 3. TOP (n) -> LIMIT n at the end of its SELECT; statements of a batch get ';'.
            var result = new List<Token>();
            var scopes = new Stack<SelectScope>();
            int depth = 0;
            string statement = null;
            bool sawValues = false;
            Action<int> closeScopes = d =>
            {
                while (scopes.Count > 0 && scopes.Peek().Depth >= d)
                {
                    SelectScope s = scopes.Pop();
                    if (s.Limit != null)
                        result.Add(new Token(Kind.Word, " LIMIT " + s.Limit));
                }
            };
            for (int i = 0; i < tokens.Count; i++)
            {
                Token t = tokens[i];
                if (t.IsSymbol("("))
                {
                    depth++;
                }
                else if (t.IsSymbol(")"))
                {
                    closeScopes(depth);
                    depth--;
                }
                else if (t.IsSymbol(";"))
                {
                    closeScopes(0);
                    statement = null;
                    sawValues = false;
                }
                else if (depth == 0 && (t.Is("insert") || t.Is("update") || t.Is("delete")) && statement == null)
                {
                    statement = t.Text.ToLowerInvariant();
                }
                else if (depth == 0 && (t.Is("values")))
                {
                    sawValues = true;
                }
                else if (t.Is("union") || t.Is("except") || t.Is("intersect"))
                {
                    closeScopes(depth);
                }
                else if (t.Is("select"))
                {
                    if (depth == 0 && statement != null && (statement != "insert" || sawValues))
                    {
                        // A new statement of the batch (e.g. the identity read after an INSERT).
                        closeScopes(0);
                        result.Add(new Token(Kind.Symbol, ";"));
                        statement = "select";
                        sawValues = false;
                    }
                    else if (depth == 0 && statement == null)
                    {
                        statement = "select";
                    }
                    var scope = new SelectScope { Depth = depth };
                    scopes.Push(scope);
                    result.Add(t);
                    int j = NextSolid(tokens, i);
                    if (j >= 0 && tokens[j].Is("distinct"))
                    {
                        result.AddRange(tokens.Skip(i + 1).Take(j - i));
                        i = j;
                        j = NextSolid(tokens, i);
                    }
                    if (j >= 0 && tokens[j].Is("top"))
                    {
                        int open = NextSolid(tokens, j);
                        if (open >= 0 && tokens[open].IsSymbol("("))
                        {
                            int close = Closing(tokens, open);
                            scope.Limit = string.Concat(tokens.Skip(open).Take(close - open + 1).Select(x => x.Text));
                            i = close;
                        }
                        else
                        {
                            scope.Limit = tokens[open].Text;
                            i = open;
                        }
                    }
                    continue;
                }
                result.Add(t);
            }
            // The LIMIT goes before a trailing ';' and the whitespace after the last statement.
            int tail = result.Count;
            while (tail > 0 && (result[tail - 1].Kind == Kind.Space || result[tail - 1].IsSymbol(";")))
                tail--;
            var trailing = result.Skip(tail).ToList();
            result.RemoveRange(tail, result.Count - tail);
            closeScopes(0);
            result.AddRange(trailing);
            return result;
        }
    }
}
