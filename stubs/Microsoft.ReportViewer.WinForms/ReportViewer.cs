// Stand-in for Microsoft ReportViewer's WinForms control: shows the rendered pages of its LocalReport and prints them through a PrintDocument.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        readonly ToolStrip eszkoztar;
        readonly Panel gorgeto;
        readonly OldalVaszon vaszon;
        LocalReport localReport = new LocalReport();
        int zoom = 100;

        /// <summary>
        /// The toolbar has only Print and zoom buttons, with no paging, export, find or refresh
        /// buttons, unlike the ReportViewer toolbar.
        /// </summary>
        public ReportViewer()
        {
            eszkoztar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            var nyomtat = new ToolStripButton("Print") { DisplayStyle = ToolStripItemDisplayStyle.Text };
            nyomtat.Click += (s, e) => Nyomtat();
            var nagyit = new ToolStripButton("+") { DisplayStyle = ToolStripItemDisplayStyle.Text };
            nagyit.Click += (s, e) => ZoomPercent = zoom + 25;
            var kicsinyit = new ToolStripButton("-") { DisplayStyle = ToolStripItemDisplayStyle.Text };
            kicsinyit.Click += (s, e) => ZoomPercent = Math.Max(25, zoom - 25);
            eszkoztar.Items.AddRange(new ToolStripItem[] { nyomtat, new ToolStripSeparator(), kicsinyit, nagyit });
            gorgeto = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.ControlDark };
            vaszon = new OldalVaszon(this) { Location = new Point(0, 0) };
            gorgeto.Controls.Add(vaszon);
            Controls.Add(gorgeto);
            Controls.Add(eszkoztar);
            // These three flags are stored, but nothing here reads them. In ReportViewer they show
            // or hide the credential prompts, the document map button and the progress indicator.
            ShowCredentialPrompts = ShowDocumentMapButton = ShowProgress = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LocalReport LocalReport { get { return localReport; } }

        [DefaultValue(true)] public bool ShowCredentialPrompts { get; set; }
        [DefaultValue(true)] public bool ShowDocumentMapButton { get; set; }
        [DefaultValue(true)] public bool ShowProgress { get; set; }

        [DefaultValue(100)]
        public int ZoomPercent
        {
            get { return zoom; }
            set { zoom = Math.Max(10, value); vaszon.Meretez(); }
        }

        public event RenderingCompleteEventHandler RenderingComplete;

        internal List<Oldal> Oldalak = new List<Oldal>();
        internal string Hiba;

        /// <summary>Processes the report again and shows its pages.</summary>
        public void RefreshReport()
        {
            // Processing runs synchronously on the calling thread, and RenderingComplete is raised
            // before this method returns. ReportViewer instead processes in the background and
            // raises the event later.
            Exception hiba = null;
            try
            {
                Oldalak = localReport.Betoltve ? localReport.Oldalak() : new List<Oldal>();
                Hiba = null;
            }
            catch (Exception ex)
            {
                hiba = ex;
                Oldalak = new List<Oldal>();
                Hiba = "An error occurred during local report processing.\n" + ex.Message + (ex.InnerException != null ? "\n" + ex.InnerException.Message : "");
            }
            vaszon.Meretez();
            vaszon.Invalidate();
            RenderingCompleteEventHandler h = RenderingComplete;
            if (h != null) h(this, new RenderingCompleteEventArgs(hiba));
        }

        /// <summary>Clears the loaded report and the shown pages.</summary>
        public void Reset()
        {
            localReport = new LocalReport();
            Oldalak = new List<Oldal>();
            Hiba = null;
            vaszon.Meretez();
            vaszon.Invalidate();
        }

        void Nyomtat()
        {
            if (Oldalak.Count == 0) return;
            using (var pd = new PrintDocument())
            using (var dlg = new PrintDialog { Document = pd, AllowSomePages = false, UseEXDialog = true })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                int i = 0;
                pd.PrintPage += (s, e) =>
                {
                    Tordeles.Rajzol(e.Graphics, Oldalak[i], 1f, 0, 0);
                    i++;
                    e.HasMorePages = i < Oldalak.Count;
                };
                pd.Print();
            }
        }

        sealed class OldalVaszon : Control
        {
            const int Kozt = 12;
            readonly ReportViewer rv;
            public OldalVaszon(ReportViewer rv)
            {
                this.rv = rv;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
                BackColor = SystemColors.ControlDark;
            }

            float Skala { get { return rv.zoom / 100f; } }
            float Pixel(double pont) { return (float)(pont * Skala * 96 / 72); }

            public void Meretez()
            {
                float sz = 400, m = Kozt;
                foreach (Oldal o in rv.Oldalak) { sz = Math.Max(sz, Pixel(o.Szelesseg) + 2 * Kozt); m += Pixel(o.Magassag) + Kozt; }
                Size = new Size((int)sz, (int)Math.Max(m, 100));
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                Graphics g = e.Graphics;
                if (rv.Hiba != null) { g.DrawString(rv.Hiba, Font, Brushes.White, new RectangleF(Kozt, Kozt, Width - 2 * Kozt, Height)); return; }
                float y = Kozt;
                foreach (Oldal o in rv.Oldalak)
                {
                    var r = new RectangleF(Kozt, y, Pixel(o.Szelesseg), Pixel(o.Magassag));
                    if (r.IntersectsWith(e.ClipRectangle))
                    {
                        g.FillRectangle(Brushes.White, r);
                        g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                        Tordeles.Rajzol(g, o, Skala * 96f / g.DpiX, r.X, r.Y);
                    }
                    y += r.Height + Kozt;
                }
            }
        }
    }
}
