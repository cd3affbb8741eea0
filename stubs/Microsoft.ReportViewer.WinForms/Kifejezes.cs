// Stand-in for Microsoft ReportViewer: evaluator of the RDL expressions (=Fields!X.Value, =Parameters!P.Value, Sum(...), &, IIf ...).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>What an expression sees: the parameters, the rows of its scope and the current row.</summary>
    internal sealed class Kornyezet
    {
        public Dictionary<string, string> Parameterek = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public IList<object> Sorok = new List<object>();
        public object Sor;
        public CultureInfo Kultura = CultureInfo.CurrentCulture;
        public Func<string, IList<object>> Adatkeszlet = nev => new List<object>();

        public Kornyezet Masolat(IList<object> sorok, object sor)
        {
            return new Kornyezet { Parameterek = Parameterek, Sorok = sorok, Sor = sor, Kultura = Kultura, Adatkeszlet = Adatkeszlet };
        }

        /// <summary>The rows of an aggregate: those of the named scope (a data set) if given, else the current scope's.</summary>
        public Kornyezet Hatokor(Func<Kornyezet, object> nev)
        {
            string n = nev == null ? null : nev(this) as string;
            return n == null ? this : Masolat(Adatkeszlet(n), null);
        }

        /// <summary>Field value by name: a property of the object, a DataRow column, or a dictionary entry.</summary>
        public static object Mezo(object sor, string nev)
        {
            if (sor == null) return null;
            DataRow dr = sor as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(nev) && dr[nev] != DBNull.Value ? dr[nev] : null;
            DataRowView drv = sor as DataRowView;
            if (drv != null) return Mezo(drv.Row, nev);
            IDictionary d = sor as IDictionary;
            if (d != null) return d.Contains(nev) ? d[nev] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(sor).Find(nev, false) ?? TypeDescriptor.GetProperties(sor).Find(nev, true);
            return pd == null ? null : pd.GetValue(sor);
        }
    }

    internal static class Kifejezes
    {
        /// <summary>Evaluates a value as RDL does: text without a leading '=' is a literal.</summary>
        public static object Kiertekel(string kifejezes, Kornyezet k)
        {
            if (kifejezes == null) return null;
            if (!kifejezes.StartsWith("=")) return kifejezes;
            return Fordit(kifejezes.Substring(1))(k);
        }

        static readonly Dictionary<string, Func<Kornyezet, object>> Tar = new Dictionary<string, Func<Kornyezet, object>>();

        public static Func<Kornyezet, object> Fordit(string s)
        {
            Func<Kornyezet, object> f;
            lock (Tar)
            {
                if (Tar.TryGetValue(s, out f)) return f;
                var p = new Elemzo(s);
                f = p.Kifejezes();
                if (p.Tok.Tipus != 'E') throw new FormatException("Unexpected '" + p.Tok.Szoveg + "' in expression: " + s);
                Tar[s] = f;
            }
            return f;
        }

        public static bool Igaz(object v)
        {
            if (v == null) return false;
            if (v is bool) return (bool)v;
            bool b;
            if (v is string && bool.TryParse((string)v, out b)) return b;
            decimal d;
            return Szam(v, out d) && d != 0;
        }

        public static bool Szam(object v, out decimal d)
        {
            d = 0;
            if (v == null || v is string || v is bool || v is DateTime) 
            {
                string s = v as string;
                // Strings are read with the invariant culture and any number style, so "1,5"
                // counts as 15, whereas VB conversions in report expressions follow the current
                // culture.
                return s != null && decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
            }
            try { d = Convert.ToDecimal(v, CultureInfo.InvariantCulture); return true; } catch { return false; }
        }

        public static string Szoveg(object v, string formatum, CultureInfo c)
        {
            if (v == null) return "";
            if (v is bool) return (bool)v ? "True" : "False";
            IFormattable f = v as IFormattable;
            if (f != null) return f.ToString(string.IsNullOrEmpty(formatum) ? null : formatum, c);
            return v.ToString();
        }

        static int Hasonlit(object a, object b)
        {
            decimal x, y;
            if (a is DateTime && b is DateTime) return ((DateTime)a).CompareTo((DateTime)b);
            if (!(a is string) && !(b is string) && Szam(a, out x) && Szam(b, out y)) return x.CompareTo(y);
            if (a is bool || b is bool) return Igaz(a).CompareTo(Igaz(b));
            return string.CompareOrdinal(Szoveg(a, null, CultureInfo.InvariantCulture), Szoveg(b, null, CultureInfo.InvariantCulture));
        }

        static object Muvelet(char op, object a, object b)
        {
            decimal x, y;
            if (op == '+' && (a is string || b is string)) return Szoveg(a, null, CultureInfo.CurrentCulture) + Szoveg(b, null, CultureInfo.CurrentCulture);
            // Operands that are not numbers count as 0 here, where VB arithmetic on a non-numeric
            // string throws.
            Szam(a, out x); Szam(b, out y);
            switch (op)
            {
                case '+': return x + y;
                case '-': return x - y;
                case '*': return x * y;
                // Division by zero gives null here; in VB it gives Infinity for doubles and throws
                // for decimals.
                default: return y == 0 ? (object)null : x / y;
            }
        }

        internal struct Token { public char Tipus; public string Szoveg; } // E=end, S=string, N=number, I=identifier, O=operator

        sealed class Elemzo
        {
            readonly string s; int i; public Token Tok;
            public Elemzo(string s) { this.s = s; Kovetkezo(); }

            void Kovetkezo()
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                if (i >= s.Length) { Tok = new Token { Tipus = 'E', Szoveg = "" }; return; }
                char c = s[i];
                if (c == '"')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < s.Length)
                    {
                        if (s[i] == '"') { if (i + 1 < s.Length && s[i + 1] == '"') { sb.Append('"'); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    Tok = new Token { Tipus = 'S', Szoveg = sb.ToString() }; return;
                }
                if (char.IsDigit(c))
                {
                    int k = i; while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    Tok = new Token { Tipus = 'N', Szoveg = s.Substring(k, i - k) }; return;
                }
                if (char.IsLetter(c) || c == '_')
                {
                    int k = i; while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '!' || s[i] == '.')) i++;
                    Tok = new Token { Tipus = 'I', Szoveg = s.Substring(k, i - k) }; return;
                }
                if ((c == '<' || c == '>') && i + 1 < s.Length && (s[i + 1] == '=' || s[i + 1] == '>'))
                { Tok = new Token { Tipus = 'O', Szoveg = s.Substring(i, 2) }; i += 2; return; }
                Tok = new Token { Tipus = 'O', Szoveg = c.ToString() }; i++;
            }

            bool Kulcsszo(string k) { return Tok.Tipus == 'I' && string.Equals(Tok.Szoveg, k, StringComparison.OrdinalIgnoreCase); }
            bool Jel(string o) { return Tok.Tipus == 'O' && Tok.Szoveg == o; }
            void Var(string o) { if (!Jel(o)) throw new FormatException("'" + o + "' expected in expression: " + s); Kovetkezo(); }

            public Func<Kornyezet, object> Kifejezes()
            {
                var a = Es();
                // Or and And always short-circuit here and work on truth values only, while VB's
                // Or and And evaluate both sides and act bitwise on integers.
                while (Kulcsszo("Or") || Kulcsszo("OrElse")) { Kovetkezo(); var l = a; var r = Es(); a = k => Igaz(l(k)) || Igaz(r(k)); }
                return a;
            }
            Func<Kornyezet, object> Es()
            {
                var a = Nem();
                while (Kulcsszo("And") || Kulcsszo("AndAlso")) { Kovetkezo(); var l = a; var r = Nem(); a = k => Igaz(l(k)) && Igaz(r(k)); }
                return a;
            }
            Func<Kornyezet, object> Nem()
            {
                if (Kulcsszo("Not")) { Kovetkezo(); var x = Nem(); return k => !Igaz(x(k)); }
                return Osszehasonlitas();
            }
            Func<Kornyezet, object> Osszehasonlitas()
            {
                var a = Osszefuzes();
                while (Jel("=") || Jel("<>") || Jel("<") || Jel(">") || Jel("<=") || Jel(">="))
                {
                    string op = Tok.Szoveg; Kovetkezo(); var l = a; var r = Osszefuzes();
                    a = k =>
                    {
                        int h = Hasonlit(l(k), r(k));
                        switch (op) { case "=": return h == 0; case "<>": return h != 0; case "<": return h < 0; case ">": return h > 0; case "<=": return h <= 0; default: return h >= 0; }
                    };
                }
                return a;
            }
            Func<Kornyezet, object> Osszefuzes()
            {
                var a = Osszeg();
                while (Jel("&")) { Kovetkezo(); var l = a; var r = Osszeg(); a = k => Szoveg(l(k), null, k.Kultura) + Szoveg(r(k), null, k.Kultura); }
                return a;
            }
            Func<Kornyezet, object> Osszeg()
            {
                var a = Szorzat();
                while (Jel("+") || Jel("-")) { char op = Tok.Szoveg[0]; Kovetkezo(); var l = a; var r = Szorzat(); a = k => Muvelet(op, l(k), r(k)); }
                return a;
            }
            Func<Kornyezet, object> Szorzat()
            {
                var a = Elojel();
                while (Jel("*") || Jel("/")) { char op = Tok.Szoveg[0]; Kovetkezo(); var l = a; var r = Elojel(); a = k => Muvelet(op, l(k), r(k)); }
                return a;
            }
            Func<Kornyezet, object> Elojel()
            {
                if (Jel("-")) { Kovetkezo(); var x = Elojel(); return k => Muvelet('-', 0m, x(k)); }
                return Elem();
            }

            Func<Kornyezet, object> Elem()
            {
                Token t = Tok;
                if (t.Tipus == 'S') { Kovetkezo(); string v = t.Szoveg; return k => v; }
                if (t.Tipus == 'N') { Kovetkezo(); decimal v = decimal.Parse(t.Szoveg, CultureInfo.InvariantCulture); return k => v; }
                if (Jel("(")) { Kovetkezo(); var x = Kifejezes(); Var(")"); return x; }
                if (t.Tipus != 'I') throw new FormatException("Unexpected '" + t.Szoveg + "' in expression: " + s);
                Kovetkezo();
                string nev = t.Szoveg;
                if (Jel("("))
                {
                    Kovetkezo();
                    var args = new List<Func<Kornyezet, object>>();
                    if (!Jel(")")) { args.Add(Kifejezes()); while (Jel(",")) { Kovetkezo(); args.Add(Kifejezes()); } }
                    Var(")");
                    return Fuggveny(nev, args);
                }
                return Nev(nev);
            }

            Func<Kornyezet, object> Nev(string nev)
            {
                string[] r = nev.Split('!');
                if (r.Length == 2)
                {
                    string[] p = r[1].Split('.');
                    string mezo = p[0];
                    switch (r[0].ToLowerInvariant())
                    {
                        case "fields": return k => Kornyezet.Mezo(k.Sor, mezo);
                        // Parameter values are always the strings that were given, whereas
                        // ReportViewer types Parameters!X.Value by the parameter's DataType.
                        case "parameters": return k => { string v; return k.Parameterek.TryGetValue(mezo, out v) ? v : null; };
                        case "globals":
                            // Of the Globals collection only ExecutionTime is known; PageNumber,
                            // TotalPages, ReportName and the rest give null.
                            if (mezo.Equals("ExecutionTime", StringComparison.OrdinalIgnoreCase)) return k => DateTime.Now;
                            return k => null;
                        default: return k => null;
                    }
                }
                switch (nev.ToLowerInvariant())
                {
                    case "true": return k => true;
                    case "false": return k => false;
                    case "nothing": return k => null;
                    case "today": return k => DateTime.Today;
                    case "now": return k => DateTime.Now;
                    case "vbcrlf": return k => "\r\n";
                }
                throw new FormatException("Unknown name '" + nev + "' in expression: " + s);
            }

            static IEnumerable<object> Ertekek(Kornyezet k, Func<Kornyezet, object> a)
            {
                foreach (object sor in k.Sorok) yield return a(k.Masolat(k.Sorok, sor));
            }

            Func<Kornyezet, object> Fuggveny(string nev, List<Func<Kornyezet, object>> a)
            {
                Func<Kornyezet, object> a0 = a.Count > 0 ? a[0] : (k => null);
                Func<Kornyezet, object> a1 = a.Count > 1 ? a[1] : (k => null);
                Func<Kornyezet, object> a2 = a.Count > 2 ? a[2] : (k => null);
                Func<Kornyezet, object> h = a.Count > 1 ? a[1] : null;
                switch (nev.ToLowerInvariant())
                {
                    case "sum": return k0 => { var k = k0.Hatokor(h); decimal o = 0, d; foreach (object v in Ertekek(k, a0)) if (Szam(v, out d)) o += d; return o; };
                    case "count": return k0 => { var k = k0.Hatokor(h); int n = 0; foreach (object v in Ertekek(k, a0)) if (v != null) n++; return n; };
                    case "countrows": return k0 => { var k = k0.Hatokor(a.Count > 0 ? a[0] : null); return k.Sorok.Count; };
                    case "avg": return k0 => { var k = k0.Hatokor(h); decimal o = 0, d; int n = 0; foreach (object v in Ertekek(k, a0)) if (Szam(v, out d)) { o += d; n++; } return n == 0 ? (object)null : o / n; };
                    case "max": return k0 => { var k = k0.Hatokor(h); object m = null; foreach (object v in Ertekek(k, a0)) if (v != null && (m == null || Hasonlit(v, m) > 0)) m = v; return m; };
                    case "min": return k0 => { var k = k0.Hatokor(h); object m = null; foreach (object v in Ertekek(k, a0)) if (v != null && (m == null || Hasonlit(v, m) < 0)) m = v; return m; };
                    case "first": return k0 => { var k = k0.Hatokor(h); return k.Sorok.Count == 0 ? null : a0(k.Masolat(k.Sorok, k.Sorok[0])); };
                    case "last": return k0 => { var k = k0.Hatokor(h); return k.Sorok.Count == 0 ? null : a0(k.Masolat(k.Sorok, k.Sorok[k.Sorok.Count - 1])); };
                    case "iif": return k => Igaz(a0(k)) ? a1(k) : a2(k);
                    case "format": return k => { object f = a1(k); return Szoveg(a0(k), f as string, k.Kultura); };
                    // With no second argument this formats with no decimals (N0), while VB's
                    // FormatNumber then uses the regional default digit count.
                    case "formatnumber": return k => { decimal d; object v = a0(k); decimal n; Szam(a1(k), out n); return Szam(v, out d) ? d.ToString("N" + (int)n, k.Kultura) : ""; };
                    // Any second argument is ignored and dates always use the short date pattern,
                    // while VB's FormatDateTime defaults to GeneralDate, which adds the time when
                    // it isn't midnight.
                    case "formatdatetime": return k => { object v = a0(k); return v is DateTime ? ((DateTime)v).ToString("d", k.Kultura) : Szoveg(v, null, k.Kultura); };
                    case "cstr": return k => Szoveg(a0(k), null, k.Kultura);
                    // Val here gives 0 for text that isn't a number as a whole, where VB's Val
                    // reads the leading digits, so Val("12abc") is 12.
                    case "cdec": case "cdbl": case "val": return k => { decimal d; return Szam(a0(k), out d) ? d : 0m; };
                    case "cint": case "clng": return k => { decimal d; return Szam(a0(k), out d) ? (int)Math.Round(d) : 0; };
                    case "cbool": return k => Igaz(a0(k));
                    case "isnothing": return k => a0(k) == null;
                    case "len": return k => Szoveg(a0(k), null, k.Kultura).Length;
                    case "trim": return k => Szoveg(a0(k), null, k.Kultura).Trim();
                    case "ucase": return k => Szoveg(a0(k), null, k.Kultura).ToUpper(k.Kultura);
                    case "year": return k => { object v = a0(k); return v is DateTime ? ((DateTime)v).Year : (object)null; };
                    case "month": return k => { object v = a0(k); return v is DateTime ? ((DateTime)v).Month : (object)null; };
                    case "day": return k => { object v = a0(k); return v is DateTime ? ((DateTime)v).Day : (object)null; };
                }
                throw new FormatException("Unknown function '" + nev + "' in expression: " + s);
            }
        }
    }
}
