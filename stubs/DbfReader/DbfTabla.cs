// Stand-in for the Jet 4.0 (dBASE III) and Visual FoxPro OLE DB providers, which are Windows parts
// (and Mono's OleDb is not implemented). It reads dBASE III / FoxPro .dbf tables from a folder and
// runs the simple SELECTs that the import code passes:
//   SELECT * | col, col ... FROM table [, table2] [WHERE cond AND cond ...] [ORDER BY col [ASC|DESC], ...] [;]
// where cond is  [t.]col = 'text' | number | true | false | [t.]col ,  [t.]col <> ... , [t.]col IS [NOT] NULL.
// Like Jet it trims trailing blanks of character fields, gives blank fields as NULL, compares text
// without regard to case, reads N/F fields as Double, D as DateTime, L as Boolean and skips deleted rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DbfReader
{
    public static class DbfTabla
    {
        /// <summary>Runs <paramref name="sql"/> over the .dbf tables of folder <paramref name="konyvtar"/>.</summary>
        public static DataTable Lekerdez(string konyvtar, string sql)
        {
            // Only this statement shape is accepted. Jet's JOIN ... ON syntax does not fit the
            // table list pattern and throws NotSupportedException here, where the Jet and FoxPro
            // providers would run it.
            Match m = Regex.Match(sql.Trim().TrimEnd(';').Trim(),
                @"^select\s+(?<oszl>.+?)\s+from\s+(?<tabl>[\w\s,]+?)(\s+where\s+(?<felt>.+?))?(\s+order\s+by\s+(?<rend>.+))?$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success) throw new NotSupportedException("Nem támogatott lekérdezés: " + sql);

            // Tables and their rows (joined as a cross product, filtered by WHERE).
            List<DataTable> tablak = m.Groups["tabl"].Value.Split(',').Select(t => Beolvas(konyvtar, t.Trim())).ToList();
            List<object[]> sorok = new List<object[]> { new object[0] };
            List<string[]> nevek = new List<string[]>(); // [table, column]
            List<Type> tipusok = new List<Type>();
            foreach (DataTable t in tablak)
            {
                foreach (DataColumn c in t.Columns) { nevek.Add(new[] { t.TableName, c.ColumnName }); tipusok.Add(c.DataType); }
                List<object[]> uj = new List<object[]>();
                foreach (object[] s in sorok)
                    foreach (DataRow r in t.Rows)
                        uj.Add(s.Concat(r.ItemArray).ToArray());
                sorok = uj;
            }

            if (m.Groups["felt"].Success)
            {
                // Unlike Jet, conditions can only be joined by AND, and an AND inside quotes is
                // not split. OR and parentheses are not supported. A ? parameter on the right side
                // is looked up as a column name and throws ArgumentException, where Jet would bind
                // an OleDbParameter.
                List<Feltetel> feltetelek = Regex.Split(m.Groups["felt"].Value, @"\s+and\s+(?=(?:[^']*'[^']*')*[^']*$)", RegexOptions.IgnoreCase)
                    .Select(f => Feltetel.Elemez(f.Trim(), nevek)).ToList();
                sorok = sorok.Where(s => feltetelek.All(f => f.Teljesul(s))).ToList();
            }

            // Output columns.
            List<int> oszlopok = new List<int>();
            string oszlopLista = m.Groups["oszl"].Value.Trim();
            // Only bare or table-qualified column names are accepted. An expression, a function
            // call such as COUNT(*) or an AS alias, all of which Jet allows, is looked up as a
            // column name and throws ArgumentException.
            if (oszlopLista == "*") oszlopok.AddRange(Enumerable.Range(0, nevek.Count));
            else foreach (string o in oszlopLista.Split(',')) oszlopok.Add(OszlopIndex(o.Trim(), nevek));

            DataTable eredmeny = new DataTable(tablak[0].TableName);
            foreach (int i in oszlopok)
            {
                string nev = nevek[i][1];
                // Jet names an ambiguous column of a join "table.column".
                if (nevek.Count(n => string.Equals(n[1], nev, StringComparison.OrdinalIgnoreCase)) > 1 && tablak.Count > 1)
                    nev = nevek[i][0] + "." + nev;
                while (eredmeny.Columns.Contains(nev)) nev += "1";
                eredmeny.Columns.Add(nev, tipusok[i]);
            }
            foreach (object[] s in sorok)
                eredmeny.Rows.Add(oszlopok.Select(i => s[i]).ToArray());

            if (m.Groups["rend"].Success)
            {
                List<string> rend = new List<string>();
                foreach (string r in m.Groups["rend"].Value.Split(','))
                {
                    string[] reszek = r.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    // The ORDER BY column must also be in the select list. Otherwise IndexOf gives
                    // -1 and Columns[-1] throws IndexOutOfRangeException, while Jet can sort on a
                    // column it does not return.
                    string oszlop = eredmeny.Columns[oszlopok.IndexOf(OszlopIndex(reszek[0], nevek))].ColumnName;
                    rend.Add("[" + oszlop + "]" + (reszek.Length > 1 && reszek[1].ToUpperInvariant() == "DESC" ? " DESC" : " ASC"));
                }
                eredmeny.DefaultView.Sort = string.Join(", ", rend);
                eredmeny = eredmeny.DefaultView.ToTable();
            }
            eredmeny.AcceptChanges();
            return eredmeny;
        }

        static int OszlopIndex(string nev, List<string[]> nevek)
        {
            string tabla = null;
            int pont = nev.IndexOf('.');
            if (pont >= 0) { tabla = nev.Substring(0, pont); nev = nev.Substring(pont + 1); }
            for (int i = 0; i < nevek.Count; i++)
                if (string.Equals(nevek[i][1], nev, StringComparison.OrdinalIgnoreCase)
                    && (tabla == null || string.Equals(nevek[i][0], tabla, StringComparison.OrdinalIgnoreCase)))
                    return i;
            throw new ArgumentException("Nincs ilyen mező: " + nev);
        }

        /// <summary>Finds folder/table.dbf without regard to case (and to backslashes in the path).</summary>
        static string Fajl(string konyvtar, string kiterjesztesNelkul, string kiterjesztes)
        {
            string dir = konyvtar;
            if (!Directory.Exists(dir) && Path.DirectorySeparatorChar != '\\') dir = dir.Replace('\\', Path.DirectorySeparatorChar);
            if (!Directory.Exists(dir)) throw new DirectoryNotFoundException(konyvtar);
            string keresett = kiterjesztesNelkul + kiterjesztes;
            string talalt = Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileName(f), keresett, StringComparison.OrdinalIgnoreCase));
            return talalt;
        }

        /// <summary>Reads a whole dBASE III / FoxPro table.</summary>
        public static DataTable Beolvas(string konyvtar, string tabla)
        {
            string fajl = Fajl(konyvtar, tabla, ".dbf");
            if (fajl == null) throw new FileNotFoundException("A tábla nem található: " + tabla, Path.Combine(konyvtar, tabla + ".dbf"));
            byte[] b = File.ReadAllBytes(fajl);
            int verzio = b[0];
            int sorokSzama = BitConverter.ToInt32(b, 4);
            int fejHossz = BitConverter.ToUInt16(b, 8);
            int sorHossz = BitConverter.ToUInt16(b, 10);
            Encoding kodolas = Kodolas(b[29]);

            DataTable dt = new DataTable(tabla);
            List<Mezo> mezok = new List<Mezo>();
            int poz = 1; // byte 0 of a row is the deletion flag
            for (int p = 32; p + 32 <= fejHossz && b[p] != 0x0D; p += 32)
            {
                Mezo mz = new Mezo
                {
                    Nev = Encoding.ASCII.GetString(b, p, 11).TrimEnd('\0', ' '),
                    Tipus = (char)b[p + 11],
                    Hossz = b[p + 16],
                    Tizedes = b[p + 17],
                    Poz = poz
                };
                if (mz.Tipus == 'C' && verzio != 0x30 && verzio != 0x31) mz.Hossz += b[p + 17] * 256; // long character fields
                poz += mz.Hossz;
                if (mz.Tipus == '0') continue; // FoxPro _NullFlags
                mezok.Add(mz);
                string nev = mz.Nev;
                while (dt.Columns.Contains(nev)) nev += "1";
                dt.Columns.Add(nev, MezoTipus(mz.Tipus));
            }

            Memo memo = null;
            if (mezok.Any(mz => mz.Tipus == 'M' || mz.Tipus == 'G'))
            {
                string mf = Fajl(konyvtar, Path.GetFileNameWithoutExtension(fajl), ".fpt") ?? Fajl(konyvtar, Path.GetFileNameWithoutExtension(fajl), ".dbt");
                if (mf != null) memo = new Memo(File.ReadAllBytes(mf), mf.EndsWith(".fpt", StringComparison.OrdinalIgnoreCase), kodolas);
            }

            for (int s = 0; s < sorokSzama; s++)
            {
                int kezdet = fejHossz + s * sorHossz;
                if (kezdet + sorHossz > b.Length) break;
                if (b[kezdet] == (byte)'*') continue;
                DataRow row = dt.NewRow();
                for (int i = 0; i < mezok.Count; i++)
                    row[i] = Ertek(b, kezdet + mezok[i].Poz, mezok[i], kodolas, memo);
                dt.Rows.Add(row);
            }
            dt.AcceptChanges();
            return dt;
        }

        class Mezo { public string Nev; public char Tipus; public int Hossz; public int Tizedes; public int Poz; }

        static Type MezoTipus(char t)
        {
            switch (t)
            {
                case 'N': case 'F': case 'B': return typeof(double);
                case 'I': return typeof(int);
                case 'Y': return typeof(decimal);
                case 'D': case 'T': return typeof(DateTime);
                case 'L': return typeof(bool);
                default: return typeof(string);
            }
        }

        /// <summary>The code page named by the table's language driver byte; DOS Hungarian (852) when none is named.</summary>
        static Encoding Kodolas(byte nyelvMeghajto)
        {
            int cp;
            switch (nyelvMeghajto)
            {
                case 0x01: cp = 437; break;
                case 0x02: cp = 850; break;
                case 0x03: case 0x57: case 0x58: case 0x59: cp = 1252; break;
                case 0x64: cp = 852; break;
                case 0xC8: cp = 1250; break;
                default: cp = 852; break;
            }
            try { return Encoding.GetEncoding(cp); }
            catch (Exception) { return Encoding.GetEncoding(28592); }
        }

        static object Ertek(byte[] b, int p, Mezo mz, Encoding kodolas, Memo memo)
        {
            string szoveg;
            switch (mz.Tipus)
            {
                case 'I': return BitConverter.ToInt32(b, p);
                case 'B': return BitConverter.ToDouble(b, p);
                case 'Y': return BitConverter.ToInt64(b, p) / 10000m;
                case 'T':
                    {
                        int jd = BitConverter.ToInt32(b, p), ms = BitConverter.ToInt32(b, p + 4);
                        if (jd == 0) return DBNull.Value;
                        return new DateTime(1, 1, 1).AddDays(jd - 1721426).AddMilliseconds(ms);
                    }
                case 'M': case 'G':
                    {
                        szoveg = Encoding.ASCII.GetString(b, p, mz.Hossz).Trim('\0', ' ');
                        int blokk;
                        if (mz.Hossz == 4) blokk = BitConverter.ToInt32(b, p);
                        else if (!int.TryParse(szoveg, out blokk)) blokk = 0;
                        if (blokk <= 0 || memo == null) return DBNull.Value;
                        return memo.Olvas(blokk);
                    }
            }
            szoveg = kodolas.GetString(b, p, mz.Hossz).TrimEnd(' ', '\0');
            if (szoveg.Trim().Length == 0) return DBNull.Value;
            switch (mz.Tipus)
            {
                case 'N': case 'F':
                    double d;
                    if (double.TryParse(szoveg.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
                    return DBNull.Value;
                case 'D':
                    DateTime dt;
                    if (DateTime.TryParseExact(szoveg.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
                    return DBNull.Value;
                case 'L':
                    char c = char.ToUpperInvariant(szoveg.Trim()[0]);
                    if (c == 'T' || c == 'Y' || c == 'I') return true;
                    if (c == 'F' || c == 'N') return false;
                    return DBNull.Value;
                default:
                    return szoveg;
            }
        }

        class Memo
        {
            readonly byte[] b; readonly bool fox; readonly Encoding kodolas; readonly int blokkMeret;
            public Memo(byte[] b, bool fox, Encoding kodolas)
            {
                this.b = b; this.fox = fox; this.kodolas = kodolas;
                blokkMeret = fox ? (b[6] << 8 | b[7]) : 512;
                if (blokkMeret <= 0) blokkMeret = 512;
            }
            public object Olvas(int blokk)
            {
                int p = blokk * blokkMeret;
                if (p >= b.Length) return DBNull.Value;
                if (fox)
                {
                    int hossz = b[p + 4] << 24 | b[p + 5] << 16 | b[p + 6] << 8 | b[p + 7];
                    return kodolas.GetString(b, p + 8, Math.Min(hossz, b.Length - p - 8));
                }
                int v = p;
                while (v < b.Length && b[v] != 0x1A) v++;
                return kodolas.GetString(b, p, v - p);
            }
        }

        /// <summary>One condition of a WHERE clause.</summary>
        class Feltetel
        {
            int bal, jobbOszlop = -1; string muvelet; object jobb;

            public static Feltetel Elemez(string f, List<string[]> nevek)
            {
                Match m = Regex.Match(f, @"^(?<bal>[\w.]+)\s+is\s+(?<nem>not\s+)?null$", RegexOptions.IgnoreCase);
                if (m.Success)
                    return new Feltetel { bal = OszlopIndex(m.Groups["bal"].Value, nevek), muvelet = m.Groups["nem"].Success ? "notnull" : "null" };
                m = Regex.Match(f, @"^(?<bal>[\w.]+)\s*(?<op><>|!=|<=|>=|=|<|>)\s*(?<jobb>.+)$", RegexOptions.Singleline);
                if (!m.Success) throw new NotSupportedException("Nem támogatott feltétel: " + f);
                Feltetel ft = new Feltetel { bal = OszlopIndex(m.Groups["bal"].Value, nevek), muvelet = m.Groups["op"].Value };
                string j = m.Groups["jobb"].Value.Trim();
                double d;
                if (j.StartsWith("'") && j.EndsWith("'") && j.Length >= 2) ft.jobb = j.Substring(1, j.Length - 2).Replace("''", "'");
                else if (j.Equals("true", StringComparison.OrdinalIgnoreCase) || j == ".T.") ft.jobb = true;
                else if (j.Equals("false", StringComparison.OrdinalIgnoreCase) || j == ".F.") ft.jobb = false;
                else if (double.TryParse(j, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) ft.jobb = d;
                else ft.jobbOszlop = OszlopIndex(j, nevek);
                return ft;
            }

            public bool Teljesul(object[] sor)
            {
                object x = sor[bal];
                if (muvelet == "null") return x == DBNull.Value;
                if (muvelet == "notnull") return x != DBNull.Value;
                object y = jobbOszlop >= 0 ? sor[jobbOszlop] : jobb;
                int? h = Hasonlit(x, y);
                if (h == null) return false; // NULL compares to nothing
                switch (muvelet)
                {
                    case "=": return h == 0;
                    case "<>": case "!=": return h != 0;
                    case "<": return h < 0;
                    case ">": return h > 0;
                    case "<=": return h <= 0;
                    default: return h >= 0;
                }
            }

            static int? Hasonlit(object x, object y)
            {
                if (x == DBNull.Value || y == DBNull.Value || x == null || y == null) return null;
                if (x is bool || y is bool)
                    return Convert.ToBoolean(x is string ? (object)((string)x == "I" || (string)x == "T") : x)
                        .CompareTo(Convert.ToBoolean(y is string ? (object)((string)y == "I" || (string)y == "T") : y));
                if (x is DateTime && y is DateTime) return ((DateTime)x).CompareTo((DateTime)y);
                if (x is DateTime && y is string)
                {
                    DateTime dy;
                    if (DateTime.TryParse((string)y, CultureInfo.InvariantCulture, DateTimeStyles.None, out dy)) return ((DateTime)x).CompareTo(dy);
                }
                double dx, dy2;
                if (!(x is string && y is string)
                    && double.TryParse(Convert.ToString(x, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out dx)
                    && double.TryParse(Convert.ToString(y, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out dy2))
                    return dx.CompareTo(dy2);
                return string.Compare(Convert.ToString(x, CultureInfo.InvariantCulture).TrimEnd(), Convert.ToString(y, CultureInfo.InvariantCulture).TrimEnd(),
                    StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
