// Stand-in for Microsoft ReportViewer's LocalReport: loads an RDL (.rdlc) definition and renders it over its data sources
// and parameters as PDF (PDFsharp), Excel (ClosedXML xlsx), Word (RTF) or PNG page images.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public sealed class LocalReport
    {
        XElement definicio;
        readonly Dictionary<string, XElement> alriportok = new Dictionary<string, XElement>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> parameterek = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public ReportDataSourceCollection DataSources { get; private set; }
        /// <summary>
        /// These two flags are stored, but no call in this stub passes them to processing or
        /// rendering. In ReportViewer they default to false and must be set before hyperlink
        /// actions and external images work.
        /// </summary>
        public bool EnableHyperlinks { get; set; }
        public bool EnableExternalImages { get; set; }

        public event SubreportProcessingEventHandler SubreportProcessing;

        public void LoadReportDefinition(TextReader report)
        {
            definicio = XDocument.Load(report).Root;
            parameterek.Clear();
            foreach (XElement p in Parameterdefiniciok())
            {
                XElement alap = p.Descendants().FirstOrDefault(x => x.Name.LocalName == "DefaultValue");
                XElement ertek = alap == null ? null : alap.Descendants().FirstOrDefault(x => x.Name.LocalName == "Value");
                parameterek[(string)p.Attribute("Name")] = ertek == null ? null : ertek.Value;
            }
        }

        public void LoadSubreportDefinition(string reportName, TextReader report)
        {
            alriportok[reportName] = XDocument.Load(report).Root;
        }

        IEnumerable<XElement> Parameterdefiniciok()
        {
            return definicio == null ? Enumerable.Empty<XElement>() : definicio.Elements().Where(e => e.Name.LocalName == "ReportParameters")
                .SelectMany(e => e.Elements().Where(x => x.Name.LocalName == "ReportParameter"));
        }

        /// <summary>Sets parameter values; as the real control does, a name the definition does not declare is an error and nothing is set.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (definicio == null) throw new InvalidOperationException("The report definition has not been specified.");
            var lista = parameters.ToList();
            foreach (ReportParameter p in lista)
                if (!parameterek.ContainsKey(p.Name))
                    throw new ArgumentException("An attempt was made to set a report parameter '" + p.Name + "' that is not defined in this report.");
            foreach (ReportParameter p in lista)
                parameterek[p.Name] = p.Values.Count == 0 ? null : p.Values[0];
        }

        public void Refresh() { }

        internal bool Betoltve { get { return definicio != null; } }

        internal Dokumentum Feldolgoz()
        {
            if (definicio == null) throw new InvalidOperationException("The report definition has not been specified.");
            return RdlFeldolgozo.Feldolgoz(definicio, DataSources, parameterek, nev =>
            {
                XElement al;
                if (!alriportok.TryGetValue(nev, out al)) return null;
                var e = new SubreportProcessingEventArgs(nev);
                SubreportProcessingEventHandler h = SubreportProcessing;
                if (h != null) h(this, e);
                return Tuple.Create(al, e.DataSources);
            });
        }

        internal List<Oldal> Oldalak()
        {
            return Tordeles.Oldalak(Feldolgoz());
        }

        /// <summary>Renders the report: "PDF", "Excel" (xlsx) or "Word" (RTF).</summary>
        public byte[] Render(string format)
        {
            Dokumentum d = Feldolgoz();
            switch ((format ?? "").ToUpperInvariant())
            {
                case "PDF": return Tordeles.Pdf(Tordeles.Oldalak(d), d.Cim);
                case "EXCEL": case "EXCELOPENXML": return Kimenetek.Excel(d);
                case "WORD": case "WORDOPENXML": return Kimenetek.Word(d);
            }
            // An "Image" format throws here, whereas ReportViewer's Render(string) returns TIFF
            // for it. Only the stream overload below handles "Image".
            throw new ArgumentException("Specified argument was out of the range of valid values: rendering extension " + format);
        }

        /// <summary>Renders into streams that createStream gives: "Image" writes one PNG (150 dpi) a page,
        /// any other format one stream with the bytes of Render(format).</summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            // In this stub deviceInfo is ignored and warnings are always empty. "Image" always
            // gives one 150 dpi PNG per page. ReportViewer instead reads OutputFormat, resolution
            // and page settings from deviceInfo, and its Image output defaults to TIFF.
            warnings = new Warning[0];
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase))
            {
                byte[] b = Render(format);
                System.IO.Stream s = createStream("report", format, null, null, false);
                s.Write(b, 0, b.Length);
                return;
            }
            const float dpi = 150f;
            int n = 0;
            foreach (Oldal o in Oldalak())
            {
                using (var kep = new System.Drawing.Bitmap((int)(o.Szelesseg * dpi / 72), (int)(o.Magassag * dpi / 72)))
                {
                    kep.SetResolution(dpi, dpi);
                    using (var g = System.Drawing.Graphics.FromImage(kep))
                    {
                        g.Clear(System.Drawing.Color.White);
                        Tordeles.Rajzol(g, o, 1f, 0, 0);
                    }
                    System.IO.Stream s = createStream("oldal" + (++n), "png", null, "image/png", true);
                    kep.Save(s, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
        }
    }
}
