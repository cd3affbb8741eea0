// Stand-in for TX Text Control's TextControl: shows the document in a RichTextBox, keeps and writes the RTF text itself,
// saves PDF (PDFsharp, the plain text laid out in pages) and Word (RTF), prints through a PrintDocument.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace TXTextControl
{
    public class TextControl : Control
    {
        readonly RichTextBox rtb;
        readonly RtfDokumentum dok = new RtfDokumentum();
        readonly Dictionary<int, Resz> reszek = new Dictionary<int, Resz>();
        bool szinkronizal, felhasznaloModositotta, kijelzoElavult;
        EditMode editMode = EditMode.Edit;
        int zoom = 100;
        BorderStyle borderStyle = BorderStyle.None;
        Point scrollLocation;

        public TextControl()
        {
            rtb = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.None, HideSelection = true, DetectUrls = false };
            rtb.TextChanged += (s, e) => { if (!szinkronizal) felhasznaloModositotta = true; };
            rtb.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right) return;
                TextContextMenuEventHandler h = TextContextMenuOpening;
                if (h != null) h(this, new TextContextMenuEventArgs());
            };
            Controls.Add(rtb);
            PageMargins = new PageMargins { Left = 100, Top = 100, Right = 100, Bottom = 100 };
            PageSize = new PageSize { Width = 827, Height = 1169 };
            Sections = new SectionCollection(this);
        }

        public event TextContextMenuEventHandler TextContextMenuOpening;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PageMargins PageMargins { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PageSize PageSize { get; private set; }
        [Browsable(false)]
        public SectionCollection Sections { get; private set; }
        public ButtonBar ButtonBar { get; set; }
        public StatusBar StatusBar { get; set; }
        /// <summary>
        /// ButtonBar, StatusBar and ViewMode are only stored here and change nothing on screen. In
        /// TX Text Control, assigning a ButtonBar or StatusBar links that bar to the control, and
        /// ViewMode switches how pages are shown.
        /// </summary>
        public ViewMode ViewMode { get; set; }

        public EditMode EditMode
        {
            get { return editMode; }
            set { editMode = value; rtb.ReadOnly = value == EditMode.ReadOnly; }
        }

        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; rtb.BorderStyle = value == BorderStyle.Sunken3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.None; }
        }

        public ScrollBars ScrollBars
        {
            get { return rtb.ScrollBars == RichTextBoxScrollBars.Both ? ScrollBars.Both : rtb.ScrollBars == RichTextBoxScrollBars.Horizontal ? ScrollBars.Horizontal : rtb.ScrollBars == RichTextBoxScrollBars.None ? ScrollBars.None : ScrollBars.Vertical; }
            set { rtb.ScrollBars = value == ScrollBars.Both ? RichTextBoxScrollBars.Both : value == ScrollBars.Horizontal ? RichTextBoxScrollBars.Horizontal : value == ScrollBars.None ? RichTextBoxScrollBars.None : RichTextBoxScrollBars.Vertical; }
        }

        /// <summary>Zoom in percent.</summary>
        public int ZoomFactor
        {
            get { return zoom; }
            set
            {
                zoom = value;
                try { rtb.ZoomFactor = Math.Max(0.1f, value / 100f); } catch (Exception) { }
            }
        }

        /// <summary>Scroll position in twips; moving it scrolls the view by lines.</summary>
        public Point ScrollLocation
        {
            get { return scrollLocation; }
            set
            {
                int sorMagassag = Math.Max(1, (int)(rtb.Font.GetHeight() * 15));
                int sorok = (value.Y - scrollLocation.Y) / sorMagassag;
                scrollLocation = new Point(value.X, Math.Max(0, value.Y));
                if (sorok == 0 || rtb.TextLength == 0) return;
                int elso = rtb.GetLineFromCharIndex(rtb.GetCharIndexFromPosition(new Point(1, 1)));
                int cel = Math.Max(0, Math.Min(rtb.Lines.Length - 1, elso + sorok + (sorok > 0 ? rtb.ClientSize.Height / Math.Max(1, rtb.Font.Height) - 1 : 0)));
                rtb.SelectionStart = rtb.GetFirstCharIndexFromLine(cel);
                rtb.SelectionLength = 0;
                rtb.ScrollToCaret();
            }
        }

        [Browsable(false)]
        public InputPosition InputPosition
        {
            get { return new InputPosition(rtb.SelectionStart); }
            set
            {
                Kijelez();
                rtb.SelectionStart = Math.Max(0, Math.Min(value.TextPosition, rtb.TextLength));
                rtb.SelectionLength = 0;
                rtb.ScrollToCaret();
                Torzs.Selection.Start = value.TextPosition;
                Torzs.Selection.Length = 0;
            }
        }

        /// <summary>The body text as plain text.</summary>
        public override string Text
        {
            get { return Dokumentum(0); }
            set { Load(@"{\rtf1\ansi " + RtfDokumentum.Escape(value) + "}", StringStreamType.RTFFormat); }
        }

        [Browsable(false)]
        public Selection Selection { get { return Torzs.Selection; } }

        Resz Torzs { get { return ReszKeres(0); } }

        Resz ReszKeres(int csatorna)
        {
            Resz r;
            if (!reszek.TryGetValue(csatorna, out r)) reszek[csatorna] = r = new Resz(this, csatorna);
            return r;
        }

        internal List<HeaderFooter> FejlecekLablecek()
        {
            Atvesz();
            var l = new List<HeaderFooter>();
            for (int i = 1; i < dok.CsatornaSzam; i++) l.Add(new HeaderFooter(ReszKeres(i)));
            return l;
        }

        /// <summary>Takes over what the user typed into the view (Mono's RTF writer mended).</summary>
        void Atvesz()
        {
            if (!felhasznaloModositotta) return;
            felhasznaloModositotta = false;
            dok.Betolt(RtfDokumentum.MonoRtfJavit(rtb.Rtf));
        }

        internal string Dokumentum(int csatorna)
        {
            Atvesz();
            return csatorna < dok.CsatornaSzam ? dok.Szoveg(csatorna) : "";
        }

        internal void Csere(int csatorna, int kezdet, int hossz, string uj)
        {
            Atvesz();
            dok.Csere(csatorna, kezdet, hossz, uj);
            kijelzoElavult = true;
            if (Visible && IsHandleCreated) BeginInvoke((MethodInvoker)Kijelez);
        }

        /// <summary>Shows the kept RTF in the view when it has changed.</summary>
        void Kijelez()
        {
            if (!kijelzoElavult) return;
            kijelzoElavult = false;
            szinkronizal = true;
            try { rtb.Rtf = dok.Rtf; }
            catch (ArgumentException) { rtb.Text = dok.Szoveg(0); }
            finally { szinkronizal = false; }
            felhasznaloModositotta = false;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) Kijelez();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            rtb.Font = Font;
        }

        /// <summary>
        /// The stream type is ignored and the text is always parsed as RTF. TX Text Control reads
        /// the text in the format it is given, such as plain text, HTML or RTF.
        /// </summary>
        public void Load(string text, StringStreamType stringStreamType)
        {
            dok.Betolt(text);
            reszek.Clear();
            felhasznaloModositotta = false;
            kijelzoElavult = true;
            Kijelez();
        }

        public void ClearUndo()
        {
            Kijelez();
            rtb.ClearUndo();
        }

        public int Find(string text, int start, FindOptions options)
        {
            return Torzs.Find(text, start, options);
        }

        // ---- saving ----

        public void Save(string fileName, StreamType streamType)
        {
            // Every type other than AdobePDF is written as ASCII RTF, so MSWord gives an RTF file
            // rather than the Word document format TX Text Control writes. The PDF holds only the
            // plain text in one fixed-width font, with none of the document's formatting.
            if (streamType == StreamType.AdobePDF) File.WriteAllBytes(fileName, Pdf());
            else File.WriteAllText(fileName, Rtf(), Encoding.ASCII);
        }

        /// <summary>
        /// The binary stream type is ignored and the bytes are always a PDF. TX Text Control writes
        /// the format it is asked for.
        /// </summary>
        public void Save(out byte[] data, BinaryStreamType binaryStreamType)
        {
            data = Pdf();
        }

        /// <summary>Asks for a file name, then saves.</summary>
        public void Save(StreamType streamType)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.Filter = streamType == StreamType.AdobePDF ? "Adobe PDF (*.pdf)|*.pdf" : streamType == StreamType.MSWord ? "Microsoft Word (*.rtf)|*.rtf" : "Rich Text Format (*.rtf)|*.rtf";
                if (dlg.ShowDialog(this) == DialogResult.OK) Save(dlg.FileName, streamType);
            }
        }

        string Rtf()
        {
            Atvesz();
            return dok.AsciiRtf();
        }

        // ---- pages: the plain text in a fixed-width font, headers on top and footers at the bottom of each page ----

        const double Betumeret = 9.5;
        const string Betucsalad = "DejaVu Sans Mono";
        // Printing: Mono writes a TrueType font's characters outside WinAnsi (ő, ű) into a second font of the same name, which the
        // printer's PostScript-to-PDF conversion keeps without its text; an OpenType (CFF) mono font goes out under names of its own.
        const string NyomtatoBetucsalad = "Nimbus Mono PS";

        double Pont(double szazadHuvelyk) { return szazadHuvelyk * 0.72; }

        static List<string> Sorok(string szoveg, int szelesseg)
        {
            var l = new List<string>();
            foreach (string sor0 in szoveg.Replace("\r", "").Replace("\t", "    ").Replace('\u00A0', ' ').Split('\n'))
            {
                string sor = sor0;
                while (sor.Length > szelesseg)
                {
                    int vag = sor.LastIndexOf(' ', szelesseg);
                    if (vag <= 0) vag = szelesseg;
                    l.Add(sor.Substring(0, vag));
                    sor = sor.Substring(vag).TrimStart(' ');
                }
                l.Add(sor);
            }
            return l;
        }

        sealed class Lap { public List<string> Fej = new List<string>(), Torzs = new List<string>(), Lab = new List<string>(); }

        List<Lap> Lapok(double karakterSzelesseg, double sorMagassag)
        {
            Atvesz();
            double hasznos = Pont(PageSize.Width - PageMargins.Left - PageMargins.Right);
            int szelesseg = Math.Max(10, (int)(hasznos / karakterSzelesseg));
            var fej = new List<string>();
            var lab = new List<string>();
            // the stand-in cannot tell headers from footers by the plain text: the first is put on top, the others at the bottom
            for (int i = 1; i < dok.CsatornaSzam; i++)
            {
                string s = dok.Szoveg(i).TrimEnd('\n', ' ');
                if (s.Length == 0) continue;
                (fej.Count == 0 ? fej : lab).AddRange(Sorok(s, szelesseg));
            }
            double magassag = Pont(PageSize.Height - PageMargins.Top - PageMargins.Bottom);
            int soronkent = Math.Max(1, (int)(magassag / sorMagassag) - fej.Count - lab.Count - (fej.Count > 0 ? 1 : 0) - (lab.Count > 0 ? 1 : 0));
            var lapok = new List<Lap>();
            List<string> torzs = Sorok(dok.Szoveg(0).TrimEnd('\n'), szelesseg);
            for (int i = 0; i < torzs.Count || lapok.Count == 0; i += soronkent)
            {
                var lap = new Lap { Fej = fej, Lab = lab };
                lap.Torzs.AddRange(torzs.GetRange(i, Math.Min(soronkent, Math.Max(0, torzs.Count - i))));
                lapok.Add(lap);
            }
            return lapok;
        }

        byte[] Pdf()
        {
            Stubs.DejaVuFontResolver.Beallit();
            var font = new XFont(Betucsalad, Betumeret, XFontStyleEx.Regular);
            using (var doc = new PdfDocument())
            {
                double kar = XGraphics.CreateMeasureContext(new XSize(100, 100), XGraphicsUnit.Point, XPageDirection.Downwards).MeasureString("M", font).Width;
                double sorM = Betumeret * 1.25;
                foreach (Lap lap in Lapok(kar, sorM))
                {
                    PdfPage p = doc.AddPage();
                    p.Width = XUnit.FromPoint(Pont(PageSize.Width));
                    p.Height = XUnit.FromPoint(Pont(PageSize.Height));
                    using (XGraphics g = XGraphics.FromPdfPage(p))
                    {
                        double x = Pont(PageMargins.Left), y = Pont(PageMargins.Top);
                        foreach (string s in lap.Fej) { g.DrawString(s, font, XBrushes.Black, new XRect(x, y, 10000, sorM), XStringFormats.TopLeft); y += sorM; }
                        if (lap.Fej.Count > 0) y += sorM;
                        foreach (string s in lap.Torzs) { g.DrawString(s, font, XBrushes.Black, new XRect(x, y, 10000, sorM), XStringFormats.TopLeft); y += sorM; }
                        y = Pont(PageSize.Height - PageMargins.Bottom) - lap.Lab.Count * sorM;
                        foreach (string s in lap.Lab) { g.DrawString(s, font, XBrushes.Black, new XRect(x, y, 10000, sorM), XStringFormats.TopLeft); y += sorM; }
                    }
                }
                using (var ms = new MemoryStream())
                {
                    doc.Save(ms, false);
                    return ms.ToArray();
                }
            }
        }

        // ---- printing ----

        /// <summary>Draws the pages of the document on a PrintDocument's pages.</summary>
        sealed class Nyomtato
        {
            readonly TextControl tc;
            List<Lap> lapok;
            int kovetkezo;
            public Nyomtato(TextControl tc) { this.tc = tc; }

            public void Kezdet(object sender, PrintEventArgs e) { lapok = null; kovetkezo = 0; }

            public void Oldal(object sender, PrintPageEventArgs e)
            {
                using (var font = new System.Drawing.Font(NyomtatoBetucsalad, (float)Betumeret, GraphicsUnit.Point))
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    if (lapok == null)
                        lapok = tc.Lapok(e.Graphics.MeasureString(new string('M', 50), font, 100000, StringFormat.GenericTypographic).Width / 50, Betumeret * 1.25);
                    Lap lap = lapok[kovetkezo];
                    float x = (float)tc.Pont(tc.PageMargins.Left), y = (float)tc.Pont(tc.PageMargins.Top), m = (float)(Betumeret * 1.25);
                    foreach (string t in lap.Fej) { e.Graphics.DrawString(t, font, Brushes.Black, x, y, StringFormat.GenericTypographic); y += m; }
                    if (lap.Fej.Count > 0) y += m;
                    foreach (string t in lap.Torzs) { e.Graphics.DrawString(t, font, Brushes.Black, x, y, StringFormat.GenericTypographic); y += m; }
                    y = (float)tc.Pont(tc.PageSize.Height - tc.PageMargins.Bottom) - lap.Lab.Count * m;
                    foreach (string t in lap.Lab) { e.Graphics.DrawString(t, font, Brushes.Black, x, y, StringFormat.GenericTypographic); y += m; }
                    kovetkezo++;
                    e.HasMorePages = kovetkezo < lapok.Count;
                }
            }
        }

        /// <summary>Prints the document with the given PrintDocument (its printer settings, copies and name).</summary>
        public void Print(PrintDocument printDocument)
        {
            // Prints the plain text in a monospaced font on this class's own page layout. TX Text
            // Control prints the formatted pages.
            var ny = new Nyomtato(this);
            printDocument.BeginPrint += ny.Kezdet;
            printDocument.PrintPage += ny.Oldal;
            try { printDocument.Print(); }
            finally { printDocument.PrintPage -= ny.Oldal; printDocument.BeginPrint -= ny.Kezdet; }
        }

        /// <summary>Asks for the printer, then prints.</summary>
        public void Print(string docName)
        {
            using (var pd = new PrintDocument { DocumentName = docName })
            using (var dlg = new PrintDialog { Document = pd, UseEXDialog = true })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) Print(pd);
            }
        }

        public void PrintPreview(string docName)
        {
            using (var pd = new PrintDocument { DocumentName = docName })
            using (var dlg = new PrintPreviewDialog { Document = pd })
            {
                var ny = new Nyomtato(this);
                pd.BeginPrint += ny.Kezdet;
                pd.PrintPage += ny.Oldal;
                dlg.ShowDialog(this);
            }
        }
    }
}
