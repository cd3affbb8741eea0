/*
 * Lets the user pick people in a grid and view or print a report built from each person's
 * JOGVISZONY identifiers. When the form appears it loads the grid and pre-selects rows whose
 * certificate type matches a ticked checkbox. Ticking or unticking a box clears the selection and
 * applies the filter again. Opening the second tab, or stepping with the previous/next buttons,
 * rebuilds the report for the grid's current person in the shared viewer. Printing reuses that
 * same viewer: for each selected person it loads the report, hands it to the print settings form,
 * and afterwards merges the outputs.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using System.Reflection;
using log4net;

namespace Ber
{
    public partial class SZJAEKHOForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Raised only from megseButton_Click, just before Close; other ways of closing the form do
        /// not raise it.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public SZJAEKHOForm()
        {
            InitializeComponent();

            // Registers the close and print buttons with the OsForm base so its key handling can
            // trigger them.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlNyomtatGomb = NyomtatasButton;

            FoTabControl = tabControl;

            // Overrides the designer's false value for this property.
            GridView.Kivalasztas = true;
        }

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            var nyBe = new NyomtatasBeallitasForm(true, true);
            nyBe.FileNev = "EKHO_igazolasok_" + Segedeszkoz.CegDatumosString() + ".pdf";

            // The form stays disabled until VarAmigKeszenlesz returns. It is re-enabled before the
            // Cancel check, so cancelling the dialog does not leave it disabled.
            Enabled = false;
            PopupFormBeallitas(nyBe, MegjelenitesiMod.Lentrol);

            nyBe.VarAmigKeszenlesz();

            Enabled = true;
            if (nyBe.DialogResult == DialogResult.Cancel)
                return;

            // ReportViewer elkészítése a NyomtatasBeallitasForm-nál kiválasztott személyekhez
            Program.foForm.progressBar.Value = 0;
            // The maximum is reset to 0 and then raised by the selected count. Value rises once
            // per person, so with 3 selected it ends at 3 of 3.
            Program.foForm.progressBar.Maximum = 0;
            Cursor = Cursors.WaitCursor;

            Program.foForm.progressBar.Maximum += GridView.KivalsztottSzemelyek().Count();
            Program.foForm.progressBar.Visible = true;

            foreach (var kivSzemelyAzon in GridView.KivalsztottSzemelyek())
            {
                Program.foForm.progressBar.Value++;
                // Lets the progress bar repaint while the loop blocks the UI thread.
                Application.DoEvents();

                var szemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);

                // Each pass replaces the viewer's main report. RiportNyomtatas is built only after
                // Betolt, so it picks up the report together with the viewer's subreport.
                ekhoReportViewer.FoRiport = new EKHOIgazolas(szemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(), new List<int>{kivSzemelyAzon}, true);
                ekhoReportViewer.Betolt();
                var rr = new RiportNyomtatas(ekhoReportViewer.FoRiport, ekhoReportViewer.AlRiport);
                nyBe.RiportNyomtatasElkeszit(ref rr, "EKHO_igazolas_" + Segedeszkoz.TeljesNev(szemely) + "_" +
                    szemely.ADOAZON);
            }

            // Runs after the loop even when no person was selected.
            nyBe.OsszefuzesElkeszit();
            Cursor = Cursors.Default;
            Application.DoEvents();
            Program.foForm.progressBar.Visible = false;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == beallitasokTabPage)
            {
                ActiveControl = GridView;
                return;
            }
            if (tabControl.SelectedTab == EKHOTabPage)
            {
                // EKHO rep. frissítése
                var kivSzemelyAzon = GridView.AktualisSzemely();
                // If no person matches the grid's current identifier, the viewer keeps whatever
                // report it showed before.
                var szemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                if (szemely == null) return;
                ekhoReportViewer.FoRiport = new EKHOIgazolas(szemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(), new List<int> { kivSzemelyAzon ?? 0 }, true);
                ekhoReportViewer.Betolt();
                return;
            }
        }

        /// <summary>
        /// The report is rebuilt only when the grid actually moves to another selected row;
        /// otherwise the viewer is left unchanged.
        /// </summary>
        private void kovBerlapButton_Click(object sender, EventArgs e)
        {
            // A kovetkezo bérlap megjelenítése
            if (GridView.KovetkezoKivalasztottSorAktivalasa())
            {
                var kivSzemelyAzon = GridView.AktualisSzemely();
                var szemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                if (szemely == null) return;
                ekhoReportViewer.FoRiport = new EKHOIgazolas(szemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(), new List<int> { kivSzemelyAzon ?? 0 }, true);
                ekhoReportViewer.Betolt();
            }
        }

        private void elozoBerlapButton_Click(object sender, EventArgs e)
        {
            // Az elozo bérlap megjelenítése
            if (GridView.ElozoKivalasztottSorAktivalasa())
            {
                var kivSzemelyAzon = GridView.AktualisSzemely();
                var szemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                if (szemely == null) return;
                ekhoReportViewer.FoRiport = new EKHOIgazolas(szemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(), new List<int> { kivSzemelyAzon ?? 0 }, true);
                ekhoReportViewer.Betolt();
            }
        }

        private void SZJAEKHOForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys already handled elsewhere, or typed into a text-box-like control, are not
            // treated as shortcuts.
            if (e.Handled) return;

            // Ha szerkesztés üzemmódban van az aktív kontroll, ( a TextBoxban nekem
            // nem kell letiltom a shortcutokat)
            if (EzTextBoxJellegu(ActiveControl))
                return;

            // E and K reuse the button handlers through PerformClick, so the shortcuts behave the
            // same as clicking the buttons.
            if (e.KeyCode == Keys.E)
            {
                e.Handled = true;
                elozoBerlapButton.PerformClick();
            }
            else
            if (e.KeyCode == Keys.K)
            {
                e.Handled = true;
                kovBerlapButton.PerformClick();
            }
        }

        private void SZJAEKHOForm_MegjelentEvent()
        {
            Cursor = Cursors.WaitCursor;
            // Lets the wait cursor appear before the grid load blocks the UI.
            Application.DoEvents();

            // The grid must be loaded first, because ListaSzures reads each row's person.
            GridView.GridBetoltese();
            ListaSzures();

            Cursor = Cursors.Default;
            ActiveControl = GridView;
        }

        private void ChBox_CheckedChanged(object sender, EventArgs e)
        {
            // ListaSzures only ever selects rows, so everything is cleared first. Example: with M
            // and K ticked, unticking K clears all rows and reselects only the M rows.
            GridView.MindentKivalaszt(false);
            ListaSzures();
        }

        private void ListaSzures()
        {
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                // Only the person's first SZJA record decides the type. The three checks are
                // independent, and a row whose type matches no ticked box stays unselected.
                string igazolasTipus = GridView.SorSzemelye(sor).SzemelySZJAAdat.First().IgazolasTipus;
                if (igazolasTipus == Allando.SZJAIgazolasTipus.Munkaltatoi_M && MunkaltatoiChBox.Checked)
                {
                    GridView.KivalasztSor(sor, true);
                }
                if (igazolasTipus == Allando.SZJAIgazolasTipus.Kifizetoi_K && KifizetoiChBox.Checked)
                {
                    GridView.KivalasztSor(sor, true);
                }
                if (igazolasTipus == Allando.SZJAIgazolasTipus.Egyeb_E && EgyebChBox.Checked)
                {
                    GridView.KivalasztSor(sor, true);
                }
            }
        }
    }
}
