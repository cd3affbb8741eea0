// Stand-in for Microsoft ReportViewer: builds the rendered content (title lines and tables) from an RDL definition and its data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    internal sealed class Cella
    {
        public string Szoveg = "";
        public object Ertek;
        public bool Felkover;
        public bool Jobbra;
    }

    internal abstract class Blokk { }

    internal sealed class SzovegBlokk : Blokk
    {
        public string Szoveg;
        public double Meret = 10;
        public bool Felkover;
        public bool Kozepre;
    }

    internal sealed class TablaBlokk : Blokk
    {
        public double[] Szelessegek;
        public List<Cella[]> Fejlec = new List<Cella[]>();
        public List<Cella[]> Sorok = new List<Cella[]>();
        public double Meret = 8;
    }

    /// <summary>The laid-out content of a report: page size (points) and blocks in order.</summary>
    internal sealed class Dokumentum
    {
        public double OldalSzelesseg = 595, OldalMagassag = 842, Margo = 36;
        public List<Blokk> Blokkok = new List<Blokk>();
        public string Cim = "";
    }

    internal sealed class RdlFeldolgozo
    {
        readonly XElement gyoker;
        readonly ReportDataSourceCollection adatforrasok;
        readonly Func<string, Tuple<XElement, ReportDataSourceCollection>> alriport;
        readonly Kornyezet kornyezet;
        readonly Dokumentum dok;

        RdlFeldolgozo(XElement gyoker, ReportDataSourceCollection adatforrasok, Dictionary<string, string> parameterek,
            Func<string, Tuple<XElement, ReportDataSourceCollection>> alriport, Dokumentum dok)
        {
            this.gyoker = gyoker; this.adatforrasok = adatforrasok; this.alriport = alriport; this.dok = dok;
            kornyezet = new Kornyezet { Parameterek = parameterek, Adatkeszlet = Sorok };
            string nyelv = Ertek(gyoker, "Language");
            // ReportViewer evaluates an expression-valued Language such as =User!Language; here
            // such a value, or an unknown culture name, leaves the current culture in place.
            try { if (!string.IsNullOrEmpty(nyelv) && !nyelv.StartsWith("=")) kornyezet.Kultura = CultureInfo.GetCultureInfo(nyelv); } catch (ArgumentException) { }
        }

        public static Dokumentum Feldolgoz(XElement gyoker, ReportDataSourceCollection adatforrasok, Dictionary<string, string> parameterek,
            Func<string, Tuple<XElement, ReportDataSourceCollection>> alriport)
        {
            var dok = new Dokumentum();
            XElement oldal = Gyerek(gyoker, "Page") ?? gyoker.Descendants().FirstOrDefault(e => e.Name.LocalName == "Page") ?? gyoker;
            // When the RDL gives no page size, A4 in points (595 by 842) is used, while the RDL
            // default is 8.5 by 11 inches.
            dok.OldalSzelesseg = Meret(Ertek(oldal, "PageWidth"), 595);
            dok.OldalMagassag = Meret(Ertek(oldal, "PageHeight"), 842);
            // Only LeftMargin is read, raised to at least 18 points, whereas ReportViewer applies
            // each of the four margins.
            dok.Margo = Math.Max(18, Meret(Ertek(oldal, "LeftMargin"), 36));
            new RdlFeldolgozo(gyoker, adatforrasok, parameterek, alriport, dok).Riport(gyoker, true);
            var elso = dok.Blokkok.OfType<SzovegBlokk>().FirstOrDefault(b => b.Szoveg.Trim() != "");
            if (elso != null) dok.Cim = elso.Szoveg;
            return dok;
        }

        static XElement Gyerek(XElement e, string nev) { return e.Elements().FirstOrDefault(x => x.Name.LocalName == nev); }
        static IEnumerable<XElement> Gyerekek(XElement e, string nev) { return e.Elements().Where(x => x.Name.LocalName == nev); }
        static string Ertek(XElement e, string nev) { var g = e == null ? null : Gyerek(e, nev); return g == null ? null : g.Value; }

        /// <summary>RDL size ("21cm", "8.5in", "210mm", "12pt") in points.</summary>
        internal static double Meret(string s, double alap)
        {
            if (string.IsNullOrEmpty(s)) return alap;
            s = s.Trim().ToLowerInvariant();
            string[] egysegek = { "cm", "mm", "in", "pt", "pc" };
            double[] szorzok = { 72 / 2.54, 72 / 25.4, 72, 1, 12 };
            for (int i = 0; i < egysegek.Length; i++)
            {
                double v;
                if (s.EndsWith(egysegek[i]) && double.TryParse(s.Substring(0, s.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                    return v * szorzok[i];
            }
            return alap;
        }

        void Riport(XElement gyoker, bool fejleccel)
        {
            if (fejleccel)
                foreach (XElement f in gyoker.Descendants().Where(x => x.Name.LocalName == "PageHeader")) Resz(f);
            foreach (XElement b in gyoker.Descendants().Where(x => x.Name.LocalName == "Body")) Resz(b);
        }

        /// <summary>Walks the report's header and body (and any nested report items) in document order.</summary>
        void Resz(XElement e)
        {
            foreach (XElement x in e.Elements())
            {
                switch (x.Name.LocalName)
                {
                    case "Textbox": Szovegdoboz(x); break;
                    case "Tablix": case "Table": case "Matrix": Tabla(x); break;
                    case "Subreport": Alriport(x); break;
                    // Images, lines, charts and page footers are skipped here, though ReportViewer
                    // renders them.
                    case "Page": case "PageHeader": case "PageFooter": case "DataSets": case "DataSources": case "ReportParameters": case "EmbeddedImages": case "Code": case "Image": case "Line": case "Chart": break;
                    case "Rectangle": case "List": if (!Rejtett(x, kornyezet)) Resz(x); break;
                    default: Resz(x); break;
                }
            }
        }

        bool Rejtett(XElement e, Kornyezet k)
        {
            XElement l = Gyerek(e, "Visibility");
            string h = l == null ? null : Ertek(l, "Hidden");
            return h != null && Kifejezes.Igaz(Kifejezes.Kiertekel(h, k));
        }

        readonly Dictionary<ReportDataSource, IList<object>> sorTar = new Dictionary<ReportDataSource, IList<object>>();

        /// <summary>The rows of a data set (each data source is read once per rendering).</summary>
        IList<object> Sorok(string adatkeszlet)
        {
            // A name that matches no data source falls back to the only one there is; ReportViewer
            // instead needs a ReportDataSource named after the data set and reports a missing data
            // source otherwise.
            ReportDataSource ds = adatkeszlet == null ? adatforrasok.FirstOrDefault() : adatforrasok.Keres(adatkeszlet) ?? (adatforrasok.Count == 1 ? adatforrasok[0] : null);
            if (ds == null || ds.Value == null) return new List<object>();
            IList<object> kesz;
            if (!sorTar.TryGetValue(ds, out kesz)) sorTar[ds] = kesz = Beolvas(ds);
            return kesz;
        }

        static IList<object> Beolvas(ReportDataSource ds)
        {
            var lista = new List<object>();
            DataTable dt = ds.Value as DataTable;
            if (dt != null) { foreach (DataRow r in dt.Rows) lista.Add(r); return lista; }
            IEnumerable en = ds.Value as IEnumerable;
            if (en != null && !(ds.Value is string)) { foreach (object o in en) lista.Add(o); return lista; }
            lista.Add(ds.Value);
            return lista;
        }

        /// <summary>Text of a Textbox: its Value (RDL 2005) or the concatenated TextRuns (RDL 2008+).</summary>
        Cella CellaKiertekel(XElement tb, Kornyezet k)
        {
            var c = new Cella();
            if (tb == null) return c;
            if (Rejtett(tb, k)) return c;
            var futamok = tb.Descendants().Where(x => x.Name.LocalName == "TextRun").ToList();
            var reszek = new List<Tuple<string, XElement>>();
            if (futamok.Count > 0)
            {
                bool elso = true;
                foreach (XElement bek in tb.Descendants().Where(x => x.Name.LocalName == "Paragraph"))
                {
                    if (!elso) reszek.Add(Tuple.Create("\n", (XElement)null));
                    elso = false;
                    foreach (XElement f in bek.Descendants().Where(x => x.Name.LocalName == "TextRun"))
                        reszek.Add(Tuple.Create(Ertek(f, "Value"), Gyerek(f, "Style")));
                }
            }
            else reszek.Add(Tuple.Create(Ertek(tb, "Value"), Gyerek(tb, "Style")));

            string szoveg = "";
            foreach (var r in reszek)
            {
                if (r.Item2 == null && r.Item1 == "\n") { szoveg += "\n"; continue; }
                object v = Kifejezes.Kiertekel(r.Item1, k);
                string formatum = r.Item2 == null ? null : Ertek(r.Item2, "Format");
                if (formatum != null && formatum.StartsWith("=")) formatum = Kifejezes.Szoveg(Kifejezes.Kiertekel(formatum, k), null, k.Kultura);
                szoveg += Kifejezes.Szoveg(v, formatum, k.Kultura);
                if (reszek.Count == 1) c.Ertek = v;
                // Bold on any text run makes the whole cell bold, while ReportViewer keeps
                // formatting per run.
                if (r.Item2 != null && (Ertek(r.Item2, "FontWeight") ?? "").StartsWith("Bold", StringComparison.OrdinalIgnoreCase)) c.Felkover = true;
            }
            c.Szoveg = szoveg;
            string igazitas = tb.Descendants().Where(x => x.Name.LocalName == "TextAlign").Select(x => x.Value).FirstOrDefault();
            decimal d;
            // With no TextAlign, only numeric values go to the right; ReportViewer's General
            // alignment also puts dates on the right.
            c.Jobbra = igazitas == "Right" || (igazitas == null && c.Ertek != null && !(c.Ertek is string) && Kifejezes.Szam(c.Ertek, out d));
            return c;
        }

        void Szovegdoboz(XElement tb)
        {
            Kornyezet k = kornyezet.Masolat(Sorok(null), null);
            if (k.Sorok.Count > 0) k.Sor = k.Sorok[0];
            Cella c = CellaKiertekel(tb, k);
            if (c.Szoveg.Trim() == "") return;
            string meret = tb.Descendants().Where(x => x.Name.LocalName == "FontSize").Select(x => x.Value).FirstOrDefault();
            string igazitas = tb.Descendants().Where(x => x.Name.LocalName == "TextAlign").Select(x => x.Value).FirstOrDefault();
            dok.Blokkok.Add(new SzovegBlokk { Szoveg = c.Szoveg, Felkover = c.Felkover, Meret = Meret(meret, 10), Kozepre = igazitas == "Center" });
        }

        static bool MezotHasznal(IEnumerable<XElement> cellak)
        {
            foreach (XElement tb in cellak)
                foreach (XElement v in tb.Descendants().Where(x => x.Name.LocalName == "Value").Concat(new[] { Gyerek(tb, "Value") }).Where(x => x != null))
                {
                    string s = v.Value;
                    if (!s.StartsWith("=") || s.IndexOf("Fields!", StringComparison.OrdinalIgnoreCase) < 0) continue;
                    string kis = s.ToLowerInvariant();
                    if (!(kis.Contains("sum(") || kis.Contains("count(") || kis.Contains("first(") || kis.Contains("last(") || kis.Contains("max(") || kis.Contains("min(") || kis.Contains("avg(")))
                        return true;
                }
            return false;
        }

        /// <summary>A Tablix (RDL 2008+) or Table (RDL 2005): rows before the detail row are headers,
        /// the detail row repeats for each data row, later rows are totals over all rows.</summary>
        void Tabla(XElement t)
        {
            if (Rejtett(t, kornyezet)) return;
            IList<object> sorok = Sorok(Ertek(t, "DataSetName"));
            Kornyezet k = kornyezet.Masolat(sorok, sorok.Count > 0 ? sorok[0] : null);
            var sorDefiniciok = new List<List<XElement>>();
            var szelessegek = new List<double>();
            if (t.Name.LocalName == "Tablix")
            {
                XElement torzs = Gyerek(t, "TablixBody");
                if (torzs == null) return;
                foreach (XElement o in torzs.Descendants().Where(x => x.Name.LocalName == "TablixColumn"))
                    szelessegek.Add(Meret(Ertek(o, "Width"), 72));
                foreach (XElement s in torzs.Descendants().Where(x => x.Name.LocalName == "TablixRow"))
                    sorDefiniciok.Add(Gyerekek(Gyerek(s, "TablixCells") ?? s, "TablixCell")
                        .Select(c => c.Descendants().FirstOrDefault(x => x.Name.LocalName == "Textbox")).ToList());
            }
            else
            {
                foreach (XElement o in t.Descendants().Where(x => x.Name.LocalName == "TableColumn" || x.Name.LocalName == "MatrixColumn"))
                    szelessegek.Add(Meret(Ertek(o, "Width"), 72));
                foreach (XElement s in t.Descendants().Where(x => x.Name.LocalName == "TableRow" || x.Name.LocalName == "MatrixRow"))
                    sorDefiniciok.Add(s.Descendants().Where(x => x.Name.LocalName == "TableCell" || x.Name.LocalName == "MatrixCell")
                        .Select(c => c.Descendants().FirstOrDefault(x => x.Name.LocalName == "Textbox")).ToList());
            }
            if (sorDefiniciok.Count == 0) return;
            int oszlopok = Math.Max(szelessegek.Count, sorDefiniciok.Max(s => s.Count));
            while (szelessegek.Count < oszlopok) szelessegek.Add(72);
            var tabla = new TablaBlokk { Szelessegek = szelessegek.ToArray() };
            string meret = t.Descendants().Where(x => x.Name.LocalName == "FontSize").Select(x => x.Value).FirstOrDefault();
            tabla.Meret = Meret(meret, 8);
            // The detail row is taken to be the first row whose Textboxes use a Fields! reference
            // outside an aggregate, whereas ReportViewer takes details and groups from the Tablix
            // row hierarchy; no grouping is done here.
            int reszletSor = sorDefiniciok.FindIndex(s => MezotHasznal(s.Where(x => x != null)));
            for (int i = 0; i < sorDefiniciok.Count; i++)
            {
                if (i == reszletSor)
                {
                    foreach (object sor in sorok)
                        tabla.Sorok.Add(Sor(sorDefiniciok[i], kornyezet.Masolat(sorok, sor), oszlopok));
                }
                else if (reszletSor < 0 || i < reszletSor) tabla.Fejlec.Add(Sor(sorDefiniciok[i], k, oszlopok));
                else tabla.Sorok.Add(Sor(sorDefiniciok[i], k, oszlopok));
            }
            if (reszletSor < 0) { tabla.Sorok.AddRange(tabla.Fejlec.Skip(1)); tabla.Fejlec.RemoveRange(1, tabla.Fejlec.Count - 1); }
            dok.Blokkok.Add(tabla);
        }

        Cella[] Sor(List<XElement> cellak, Kornyezet k, int oszlopok)
        {
            var r = new Cella[oszlopok];
            for (int i = 0; i < oszlopok; i++) r[i] = i < cellak.Count ? CellaKiertekel(cellak[i], k) : new Cella();
            return r;
        }

        void Alriport(XElement s)
        {
            if (Rejtett(s, kornyezet) || alriport == null) return;
            var a = alriport(Ertek(s, "ReportName") ?? "");
            if (a == null) return;
            var al = new RdlFeldolgozo(a.Item1, a.Item2, kornyezet.Parameterek, alriport, dok);
            if (Ertek(a.Item1, "Language") == null) al.kornyezet.Kultura = kornyezet.Kultura;
            // a wider subreport page (landscape list in a portrait frame) widens the pages
            XElement oldal = a.Item1.Descendants().FirstOrDefault(e => e.Name.LocalName == "Page");
            double szelesseg = Meret(Ertek(oldal, "PageWidth"), 0), magassag = Meret(Ertek(oldal, "PageHeight"), 0);
            if (szelesseg > dok.OldalSzelesseg && magassag > 0) { dok.OldalSzelesseg = szelesseg; dok.OldalMagassag = magassag; }
            al.Riport(a.Item1, false);
        }
    }
}
