/*
 * Extends the report viewer to load a main report and an optional subreport from definitions
 * embedded in the assembly. Callers set FoRiport and, if needed, AlRiport, then call Betolt.
 * Betolt shows a centred loading image and resets the viewer. It then adds the main report's data
 * sources, loads its definition and parameters, registers the subreport under the name "alriport",
 * and refreshes. The subreport's data is added by the SubreportProcessing handler, which reads
 * AlRiport when it runs. Any failure is logged, shown to the user and replaced by an empty report,
 * and the loading image is hidden at the end.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using Microsoft.Reporting.WinForms;

namespace Ber.CustomControls
{
    /// <summary>
    /// Riport megjelenítő: a főriportot (keret) és az opcionális alriportot ("alriport") tölti be
    /// a beágyazott definíciókból, ugyanúgy, ahogy a RiportNyomtatas nyomtatáskor.
    /// </summary>
    public class ReportViewerEx : ReportViewer
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private PictureBox pictureBox;

        /// <summary>
        /// A megjelenítendő főriport.
        /// </summary>
        [Browsable(false)]
        public RiportAlap FoRiport { get; set; }

        /// <summary>
        /// Az "alriport" nevű alriport, ha van.
        /// </summary>
        [Browsable(false)]
        public RiportAlap AlRiport { get; set; }

        public ReportViewerEx()
        {
            pictureBox = new PictureBox();
            pictureBox.BackColor = Color.White;
            pictureBox.Image = global::Ber.Properties.Resources.loader;
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox.Visible = false;
            Controls.Add(pictureBox);
        }

        public ReportViewerEx(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Betöltés jelző animáció megjelenítése (a riport összeállítása előtt).
        /// </summary>
        public void AnimacioMegjelenik()
        {
            // Centres the image: an 800×600 viewer and a 100×100 image give the location (350,
            // 250).
            pictureBox.Location = new Point((Size.Width - pictureBox.Size.Width) / 2, (Size.Height - pictureBox.Size.Height) / 2);
            pictureBox.Visible = true;
            pictureBox.BringToFront();
            // Lets the image paint before the blocking load that follows.
            Application.DoEvents();
        }

        /// <summary>
        /// A riport betöltése és megjelenítése.
        /// </summary>
        public void Betolt()
        {
            AnimacioMegjelenik();
            try
            {
                Reset();
                // With no main report the view stays empty, and the finally block still hides the
                // image.
                if (FoRiport == null)
                    return;

                foreach (ReportDataSource RepDataSource in FoRiport.AdatForras())
                    LocalReport.DataSources.Add(RepDataSource);

                // The resource name is the fixed prefix plus the report's definition name. If no
                // such resource exists, the null stream makes the StreamReader throw, which lands
                // in the outer catch.
                Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Riportok.Definiciok." + FoRiport.RiportDefinicioNev());
                LocalReport.LoadReportDefinition(new StreamReader(resource));
                try
                {
                    // Parameter errors are only logged, so the report is still shown.
                    LocalReport.SetParameters(FoRiport.Parameterek());
                }
                catch (Exception e)
                {
                    log.Error(e);
                }

                if (AlRiport != null)
                {
                    // The name "alriport" must match the subreport the main definition refers to.
                    LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(SubreportProcessingEventHandler);
                    Stream resourceAlRiport = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Riportok.Definiciok." + AlRiport.RiportDefinicioNev());
                    LocalReport.LoadSubreportDefinition("alriport", new StreamReader(resourceAlRiport));
                }

                RefreshReport();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a riport betöltése közben!", ex);
                // Üres nézet: a RenderingComplete így is lefut (a ReportForm gombjai megjelennek).
                Reset();
                RefreshReport();
            }
            finally
            {
                pictureBox.Visible = false;
            }
        }

        /// <summary>
        /// This handler ignores which subreport is asked for and always supplies AlRiport's data
        /// sources.
        /// </summary>
        private void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e)
        {
            if (AlRiport != null)
            {
                foreach (ReportDataSource RepDataSource in AlRiport.AdatForras())
                    e.DataSources.Add(RepDataSource);
            }
        }

        /// <summary>
        /// A megjelenített riport törlése.
        /// </summary>
        public void Clear()
        {
            Reset();
        }
    }
}
