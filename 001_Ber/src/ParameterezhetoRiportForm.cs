/*
 * Hosts a report editor tab and a viewer tab. The editor is loaded when the form is shown.
 * Switching to the viewer saves the editor's active report and renders it. Ctrl shortcuts click
 * the editor's buttons, and the print button sends the viewer's current reports to the print
 * settings form.
 */
using System;
using System.Windows.Forms;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Drawing.Imaging;
using Ber.CustomControls;

namespace Ber
{
    partial class ParameterezhetoRiportForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        public ParameterezhetoRiportForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            NyomtatGomb = NyomtatButton;
            FoTabControl = tabControl;
            // Seeds the last tab with the initially selected editor tab (index 0), so opening the
            // viewer before any other tab change still finds an editor.
            UtolsoAktivTabPage = tabControl.SelectedTab;
        }
        /// <summary>
        /// Holds the last selected tab other than the viewer; the viewer, shortcuts and printing
        /// take their editor from it.
        /// </summary>
        TabPage UtolsoAktivTabPage;
        #region UI

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before Close runs.
            if (BezarEvent != null)
                BezarEvent();
            this.Close();
        }
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (tabControl.SelectedTab == ViewerTabPage)
            {
                ParameterezhetoRiportSzerkeszto riportszerkeszto = UtolsoAktivRoportSzerekszto();
                // With no editor or no active report, the viewer keeps whatever it showed before.
                if (riportszerkeszto == null || !riportszerkeszto.VanAktivRiport)
                    return;
                // Saving first makes the report below use the editor's current SQL script, name
                // and identifier.
                riportszerkeszto.Mentes();

                RiportKeretVallalati fr = new RiportKeretVallalati(riportszerkeszto.RiportNev, (int?)null);
                ParameterezhetoRiport rr = new ParameterezhetoRiport(riportszerkeszto.SQLSzkript, riportszerkeszto.RiportNev, riportszerkeszto.AktivRiportAzonosito);
                ReportForm rf = new ReportForm(fr, rr);
                reportViewer.FoRiport = fr;
                reportViewer.AlRiport = rr;
                reportViewer.Betolt();
            }
            else
            {
                // Only non-viewer tabs are stored, so a return to the viewer always refers back to
                // an editor tab.
                UtolsoAktivTabPage = tabControl.SelectedTab;
            }
        }
        private ParameterezhetoRiportSzerkeszto UtolsoAktivRoportSzerekszto()
        {
            if (UtolsoAktivTabPage == null)
                return null;
            // The editor must be the first control on its tab page; otherwise no editor is found.
            if (UtolsoAktivTabPage.Controls[0] is ParameterezhetoRiportSzerkeszto == false)
                return null;
            return UtolsoAktivTabPage.Controls[0] as ParameterezhetoRiportSzerkeszto;
        }
        private void ParameterezhetoRiportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
                return;
            // Keys are left alone when the active control passes the EzTextBoxJellegu check.
            if (EzTextBoxJellegu(this.ActiveControl))
                return;

            ParameterezhetoRiportSzerkeszto riportszerkeszto = UtolsoAktivRoportSzerekszto();
            // Set up front and cleared in the final branch, so only Ctrl+F, Ctrl+T, Ctrl+Enter and
            // Ctrl+S are consumed, even when no editor exists.
            e.Handled = true;
            if (e.KeyCode == Keys.F && e.Control)
            {
                if (riportszerkeszto != null)
                    riportszerkeszto.FelviteButton.PerformClick();
            }
            else if (e.KeyCode == Keys.T && e.Control)
            {
                if (riportszerkeszto != null)
                    riportszerkeszto.TorolButton.PerformClick();
            }
            else if (e.KeyCode == Keys.Return && e.Control)
            {
                if (riportszerkeszto != null)
                    riportszerkeszto.OKButton.PerformClick();
            }
            else if (e.KeyCode == Keys.S && e.Control)
            {
                if (riportszerkeszto != null)
                    riportszerkeszto.SorTorlesButton.PerformClick();
            }
            else
            {
                e.Handled = false;
                return;
            }
        }
        #endregion

        private void ParameterezhetoRiportForm_MegjelentEvent()
        {
            // Passes a report name, an entity join over SZEMELY, JOGVISZONY and KTGHELY, and a
            // filter on the current Globalis.AktualisVAzon value.
            JogviszonyRiportSzerkeszto.Betolt("JOGVISZONY", "DBGalnoDorEntities.SZEMELY INNER JOIN DBGalnoDorEntities.JOGVISZONY ON JOGVISZONY.SZEMELYAZ = SZEMELY.SZEMELYAZ LEFT OUTER JOIN DBGalnoDorEntities.KTGHELY ON JOGVISZONY.KTGHELY = KTGHELY.KTGHELYAZON", "SZEMELY.VAZON = '" + Globalis.AktualisVAzon + "'");
        }

        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm NBeallitasF = new NyomtatasBeallitasForm(true, false);
            // The output file name defaults to the editor's report name.
            if (UtolsoAktivRoportSzerekszto() != null)
                NBeallitasF.FileNev = UtolsoAktivRoportSzerekszto().RiportNev;
            // The form stays disabled from showing the popup until VarAmigKeszenlesz returns.
            this.Enabled = false;
            OsForm.PopupFormBeallitas(NBeallitasF, OsForm.MegjelenitesiMod.Lentrol, false, true);
            NBeallitasF.VarAmigKeszenlesz();
            this.Enabled = true;
            if (NBeallitasF.DialogResult == DialogResult.Cancel)
                return;
            // Prints the reports the viewer currently holds, not the editor's unsaved state.
            Ber.RiportNyomtatas rn = new RiportNyomtatas(reportViewer.FoRiport, reportViewer.AlRiport);
            NBeallitasF.RiportNyomtatasElkeszit(ref rn, NBeallitasF.FileNev);
        }
    }
}
