// Stand-in for Microsoft ReportViewer: writes the rendered content as an Excel workbook (ClosedXML) or as RTF text (Word).
using System;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;

namespace Microsoft.Reporting.WinForms
{
    internal static class Kimenetek
    {
        /// <summary>
        /// Both "Excel" and "ExcelOpenXml" come here and give a one-sheet xlsx workbook with no
        /// page layout, whereas ReportViewer renders "Excel" as a binary .xls file and only
        /// "ExcelOpenXml" as .xlsx.
        /// </summary>
        public static byte[] Excel(Dokumentum d)
        {
            using (var wb = new XLWorkbook())
            {
                string nev = new string((d.Cim ?? "").Where(c => "[]*?/\\:".IndexOf(c) < 0).ToArray()).Trim();
                var ws = wb.Worksheets.Add(nev.Length == 0 ? "Riport" : nev.Length > 31 ? nev.Substring(0, 31) : nev);
                int r = 1;
                foreach (Blokk b in d.Blokkok)
                {
                    var sb = b as SzovegBlokk;
                    if (sb != null)
                    {
                        ws.Cell(r, 1).Value = sb.Szoveg;
                        ws.Cell(r, 1).Style.Font.Bold = sb.Felkover;
                        r++;
                        continue;
                    }
                    var t = (TablaBlokk)b;
                    foreach (var sor in t.Fejlec) { Sor(ws, r++, sor, true); }
                    foreach (var sor in t.Sorok) { Sor(ws, r++, sor, false); }
                    r++;
                }
                ws.Columns().AdjustToContents(1, Math.Max(1, r), 4.0, 60.0);
                using (var ms = new MemoryStream())
                {
                    wb.SaveAs(ms);
                    return ms.ToArray();
                }
            }
        }

        static void Sor(IXLWorksheet ws, int r, Cella[] sor, bool fejlec)
        {
            for (int i = 0; i < sor.Length; i++)
            {
                var c = ws.Cell(r, i + 1);
                object v = sor[i].Ertek;
                decimal d;
                if (v is DateTime) { c.Value = (DateTime)v; c.Style.DateFormat.Format = "yyyy.mm.dd"; }
                else if (v != null && !(v is string) && !(v is bool) && Kifejezes.Szam(v, out d) && !fejlec) c.Value = (double)d;
                else c.Value = sor[i].Szoveg;
                if (fejlec || sor[i].Felkover) c.Style.Font.Bold = true;
                if (fejlec) c.Style.Border.BottomBorder = XLBorderStyleValues.Thin;
            }
        }

        static string Rtf(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\line ");
                else if (c == '\r') { }
                else if (c > 127) sb.Append("\\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Both "Word" and "WordOpenXml" come here and give RTF text, whereas ReportViewer renders
        /// them as .doc and .docx files.
        /// </summary>
        public static byte[] Word(Dokumentum d)
        {
            var sb = new StringBuilder();
            int tw(double pt) { return (int)Math.Round(pt * 20); }
            sb.Append("{\\rtf1\\ansi\\ansicpg1250\\deff0{\\fonttbl{\\f0\\fswiss DejaVu Sans;}}\n");
            sb.Append("\\paperw").Append(tw(d.OldalSzelesseg)).Append("\\paperh").Append(tw(d.OldalMagassag));
            if (d.OldalSzelesseg > d.OldalMagassag) sb.Append("\\landscape");
            sb.Append("\\margl").Append(tw(d.Margo)).Append("\\margr").Append(tw(d.Margo)).Append("\\margt").Append(tw(d.Margo)).Append("\\margb").Append(tw(d.Margo)).Append('\n');
            double hely = d.OldalSzelesseg - 2 * d.Margo;
            foreach (Blokk b in d.Blokkok)
            {
                var szb = b as SzovegBlokk;
                if (szb != null)
                {
                    sb.Append("\\pard").Append(szb.Kozepre ? "\\qc" : "").Append("\\fs").Append((int)Math.Round(szb.Meret * 2))
                      .Append(szb.Felkover ? "\\b " : "\\b0 ").Append(Rtf(szb.Szoveg)).Append("\\b0\\par\n");
                    continue;
                }
                var t = (TablaBlokk)b;
                double osszes = t.Szelessegek.Sum();
                double arany = osszes > hely ? hely / osszes : 1;
                int fs = (int)Math.Round(Math.Max(5, t.Meret * Math.Min(1, Math.Max(arany, 0.6))) * 2);
                Action<Cella[], bool> sor = (cellak, fejlec) =>
                {
                    sb.Append("\\trowd\\trgaph40").Append(fejlec ? "\\trhdr" : "");
                    double x = 0;
                    for (int i = 0; i < cellak.Length; i++)
                    {
                        x += (i < t.Szelessegek.Length ? t.Szelessegek[i] : 72) * arany;
                        if (fejlec) sb.Append("\\clbrdrb\\brdrs\\brdrw10");
                        sb.Append("\\cellx").Append(tw(x));
                    }
                    sb.Append('\n');
                    foreach (Cella c in cellak)
                        sb.Append("\\pard\\intbl").Append(c.Jobbra ? "\\qr" : "\\ql").Append("\\fs").Append(fs)
                          .Append(fejlec || c.Felkover ? "\\b " : "\\b0 ").Append(Rtf(c.Szoveg)).Append("\\cell\n");
                    sb.Append("\\row\n");
                };
                foreach (var f in t.Fejlec) sor(f, true);
                foreach (var s in t.Sorok) sor(s, false);
                sb.Append("\\pard\\par\n");
            }
            sb.Append("}");
            return Encoding.ASCII.GetBytes(sb.ToString());
        }
    }
}
