// Stand-in for Microsoft ReportViewer: lays the rendered content out in pages and draws them to PDF (PDFsharp) or to a Graphics (screen, printer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Microsoft.Reporting.WinForms
{
    internal sealed class RajzElem
    {
        public double X, Y, Sz, M;          // position and size in points
        public string Szoveg;               // null: a line from (X,Y) to (X+Sz,Y+M)
        public double Meret;
        public bool Felkover, Jobbra, Kozepre;
    }

    internal sealed class Oldal
    {
        public double Szelesseg, Magassag;
        public List<RajzElem> Elemek = new List<RajzElem>();
    }

    internal static class Tordeles
    {
        public const string Betucsalad = "DejaVu Sans";

        static XGraphics meroKontextus;
        static readonly Dictionary<string, XFont> fontok = new Dictionary<string, XFont>();

        static XFont Font(double meret, bool felkover)
        {
            string kulcs = meret + (felkover ? "b" : "");
            XFont f;
            if (!fontok.TryGetValue(kulcs, out f))
                fontok[kulcs] = f = new XFont(Betucsalad, meret, felkover ? XFontStyleEx.Bold : XFontStyleEx.Regular);
            return f;
        }

        static double Szelesseg(string s, double meret, bool felkover)
        {
            if (meroKontextus == null) meroKontextus = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);
            return meroKontextus.MeasureString(s, Font(meret, felkover)).Width;
        }

        static string Levag(string s, double meret, bool felkover, double hely)
        {
            if (Szelesseg(s, meret, felkover) <= hely) return s;
            while (s.Length > 0 && Szelesseg(s + "…", meret, felkover) > hely) s = s.Substring(0, s.Length - 1);
            return s.Length == 0 ? "" : s + "…";
        }

        static List<string> Tordel(string s, double meret, bool felkover, double hely)
        {
            var sorok = new List<string>();
            foreach (string bekezdes in s.Replace("\r", "").Split('\n'))
            {
                string sor = "";
                foreach (string szo in bekezdes.Split(' '))
                {
                    string uj = sor.Length == 0 ? szo : sor + " " + szo;
                    if (sor.Length > 0 && Szelesseg(uj, meret, felkover) > hely) { sorok.Add(sor); sor = szo; }
                    else sor = uj;
                }
                sorok.Add(Levag(sor, meret, felkover, hely));
            }
            return sorok;
        }

        public static List<Oldal> Oldalak(Dokumentum d)
        {
            Stubs.DejaVuFontResolver.Beallit();
            var oldalak = new List<Oldal>();
            double bal = d.Margo, felso = d.Margo, hely = d.OldalSzelesseg - 2 * d.Margo, also = d.OldalMagassag - d.Margo - 14;
            Oldal o = null; double y = 0;
            Action ujOldal = () => { o = new Oldal { Szelesseg = d.OldalSzelesseg, Magassag = d.OldalMagassag }; oldalak.Add(o); y = felso; };
            ujOldal();
            foreach (Blokk b in d.Blokkok)
            {
                var sb = b as SzovegBlokk;
                if (sb != null)
                {
                    foreach (string sor in Tordel(sb.Szoveg, sb.Meret, sb.Felkover, hely))
                    {
                        double m = sb.Meret * 1.4;
                        if (y + m > also) ujOldal();
                        o.Elemek.Add(new RajzElem { X = bal, Y = y, Sz = hely, M = m, Szoveg = sor, Meret = sb.Meret, Felkover = sb.Felkover, Kozepre = sb.Kozepre });
                        y += m;
                    }
                    y += 2;
                    continue;
                }
                var t = (TablaBlokk)b;
                double osszes = t.Szelessegek.Sum();
                double arany = osszes > hely ? hely / osszes : 1;
                double meret = Math.Max(5, t.Meret * Math.Min(1, Math.Max(arany, 0.6)));
                double[] sz = t.Szelessegek.Select(w => w * arany).ToArray();
                Func<Cella[], bool, List<string>[]> sorokCellankent = (sor, fejlec) =>
                {
                    var l = new List<string>[sor.Length];
                    for (int i = 0; i < sor.Length; i++)
                    {
                        double w = (i < sz.Length ? sz[i] : 0) - 3;
                        bool f = fejlec || sor[i].Felkover;
                        l[i] = fejlec ? Tordel(sor[i].Szoveg, meret, f, w) : sor[i].Szoveg.Replace("\r", "").Split('\n').Select(x => Levag(x, meret, f, w)).ToList();
                    }
                    return l;
                };
                Func<Cella[], bool, double> magassag = (sor, fejlec) => meret * 1.35 * Math.Max(1, sor.Length == 0 ? 1 : sorokCellankent(sor, fejlec).Max(c => c.Count));
                Action<Cella[], bool> rajzol = (sor, fejlec) =>
                {
                    var cellak = sorokCellankent(sor, fejlec);
                    double m = meret * 1.35 * Math.Max(1, cellak.Length == 0 ? 1 : cellak.Max(c => c.Count)), x = bal;
                    for (int i = 0; i < sor.Length && i < sz.Length; i++)
                    {
                        for (int j = 0; j < cellak[i].Count; j++)
                            if (cellak[i][j].Length > 0)
                                o.Elemek.Add(new RajzElem { X = x + 1.5, Y = y + j * meret * 1.35, Sz = sz[i] - 3, M = meret * 1.35,
                                    Szoveg = cellak[i][j], Meret = meret, Felkover = fejlec || sor[i].Felkover, Jobbra = sor[i].Jobbra });
                        x += sz[i];
                    }
                    y += m;
                    if (fejlec) o.Elemek.Add(new RajzElem { X = bal, Y = y, Sz = sz.Sum(), M = 0 });
                };
                double fejlecMagassag = t.Fejlec.Sum(f => magassag(f, true));
                if (y + fejlecMagassag + (t.Sorok.Count > 0 ? magassag(t.Sorok[0], false) : 0) > also && y > felso) ujOldal();
                foreach (var f in t.Fejlec) rajzol(f, true);
                foreach (var s in t.Sorok)
                {
                    if (y + magassag(s, false) > also) { ujOldal(); foreach (var f in t.Fejlec) rajzol(f, true); }
                    rajzol(s, false);
                }
                y += 6;
            }
            if (oldalak.Count > 1)
                for (int i = 0; i < oldalak.Count; i++)
                    oldalak[i].Elemek.Add(new RajzElem { X = bal, Y = d.OldalMagassag - d.Margo - 10, Sz = hely, M = 10, Szoveg = (i + 1) + "/" + oldalak.Count, Meret = 7, Jobbra = true });
            return oldalak;
        }

        public static byte[] Pdf(List<Oldal> oldalak, string cim)
        {
            using (var doc = new PdfDocument())
            {
                doc.Info.Title = cim ?? "";
                foreach (Oldal o in oldalak)
                {
                    PdfPage p = doc.AddPage();
                    p.Width = XUnit.FromPoint(o.Szelesseg);
                    p.Height = XUnit.FromPoint(o.Magassag);
                    using (XGraphics g = XGraphics.FromPdfPage(p))
                    {
                        foreach (RajzElem e in o.Elemek)
                        {
                            if (e.Szoveg == null) { g.DrawLine(XPens.Black, e.X, e.Y, e.X + e.Sz, e.Y + e.M); continue; }
                            XStringFormat f = e.Jobbra ? XStringFormats.TopRight : e.Kozepre ? XStringFormats.TopCenter : XStringFormats.TopLeft;
                            g.DrawString(e.Szoveg, Font(e.Meret, e.Felkover), XBrushes.Black, new XRect(e.X, e.Y, e.Sz, e.M), f);
                        }
                    }
                }
                using (var ms = new MemoryStream())
                {
                    doc.Save(ms, false);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>Draws one page on a Graphics (screen or printer) in its device pixels; skala 1 = true size,
        /// x0/y0 = the page's top left corner in pixels.</summary>
        public static void Rajzol(Graphics g, Oldal o, float skala, float x0, float y0)
        {
            var egyseg = g.PageUnit;
            g.PageUnit = GraphicsUnit.Pixel;
            float f = skala * g.DpiX / 72f;
            using (var toll = new Pen(Color.Black, Math.Max(1f, 0.5f * f)))
            {
                foreach (RajzElem e in o.Elemek)
                {
                    float x = x0 + (float)e.X * f, y = y0 + (float)e.Y * f;
                    if (e.Szoveg == null) { g.DrawLine(toll, x, y, x0 + (float)(e.X + e.Sz) * f, y0 + (float)(e.Y + e.M) * f); continue; }
                    using (var font = new System.Drawing.Font(Betucsalad, Math.Max(1f, (float)e.Meret * f), e.Felkover ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel))
                    {
                        if (e.Jobbra || e.Kozepre)
                        {
                            float w = g.MeasureString(e.Szoveg, font, new PointF(0, 0), StringFormat.GenericTypographic).Width;
                            x += e.Jobbra ? (float)e.Sz * f - w : ((float)e.Sz * f - w) / 2;
                        }
                        g.DrawString(e.Szoveg, font, Brushes.Black, new PointF(x, y), StringFormat.GenericTypographic);
                    }
                }
            }
            g.PageUnit = egyseg;
        }
    }
}
