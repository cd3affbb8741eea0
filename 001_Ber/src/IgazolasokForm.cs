/*
 * Shows the certificates of the employment relationship selected in the grid on the first tab. The
 * constructor sets the base form's key handling, loads the grid and removes the tab pages that do
 * not apply to the payroll type. Each time another tab is selected, its report is rebuilt for the
 * current selection. The print button opens a settings popup with this form disabled and then
 * prints from the open tab. The foreign-income values live in fields, so they are kept from one
 * opening of their popup to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A kilépők igazolásai: kilépő adatlap, bírósági végzés (MIL lap) és tartozásigazolás, álláskeresési járadék
    /// igazolása, a külföldi jövedelmek adatlapja; egyéb kifizetéseknél az egyéb kifizetések igazolása.
    /// </summary>
    public partial class IgazolasokForm : OsForm
    {
        /// <summary>
        /// Raised only by the close button, just before Close; closing the form any other way does
        /// not raise it.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        Szamfejtes.Tipus tipus;
        /// <summary>
        /// Values of rows 26 and 27 of the foreign-income sheet; they start at 0, are handed to the
        /// popup and are read back from it after each opening.
        /// </summary>
        decimal kulfoldiSor26, kulfoldiSor27;

        public IgazolasokForm(Szamfejtes.Tipus Tipus)
        {
            InitializeComponent();
            tipus = Tipus;

            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
            NyomtatGomb = NyomtatButton;
            FoTabControl = tabControl;

            // The type and the no-selection mode are set before the grid is loaded.
            JogviszonyGridView.Tipus = tipus;
            JogviszonyGridView.Kivalasztas = false;
            JogviszonyGridView.GridBetoltese();
            this.ActiveControl = JogviszonyGridView;

            // Other payments get only their own certificate.
            if (tipus == Szamfejtes.Tipus.Egyeb)
            {
                // Other payments lose four tabs and the foreign button; every other type loses
                // only the other-payments tab, and the grid tab stays in both cases.
                tabControl.TabPages.Remove(AdatlapTabPage);
                tabControl.TabPages.Remove(BirosagiTabPage);
                tabControl.TabPages.Remove(TartozasTabPage);
                tabControl.TabPages.Remove(JaradekTabPage);
                KulfoldiButton.Visible = false;
            }
            else
                tabControl.TabPages.Remove(EgyebTabPage);
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is built when no row is selected or when the grid tab itself is opened.
            int? jogAzon = JogviszonyGridView.AktualisJogviszony();
            if (jogAzon == null || tabControl.SelectedTab == JogviszonyTabPage)
                return;

            if (tabControl.SelectedTab == AdatlapTabPage)
            {
                KilepoAdatlapRiport adatlap = new KilepoAdatlapRiport(new List<int> { jogAzon.Value });
                adatlap.Szamol(false);
                adatlapRTFViewer.Riport = adatlap;
                adatlapRTFViewer.Betolt(true, true);
            }
            else if (tabControl.SelectedTab == BirosagiTabPage)
            {
                // The court order (MIL sheet) and the debt certificate use the same report class
                // and the same order list; the last argument is true for the court order and false
                // for the debt certificate.
                birosagiReportViewer.FoRiport = new BirosagiVegzesMILRiport(jogAzon.Value, Hatarozatok(jogAzon.Value), true);
                birosagiReportViewer.Betolt();
            }
            else if (tabControl.SelectedTab == TartozasTabPage)
            {
                tartozasReportViewer.FoRiport = new BirosagiVegzesMILRiport(jogAzon.Value, Hatarozatok(jogAzon.Value), false);
                tartozasReportViewer.Betolt();
            }
            else if (tabControl.SelectedTab == JaradekTabPage)
            {
                allaskeresesiJaradekControl.JogAzon = jogAzon.Value;
                allaskeresesiJaradekControl.GridBetolt();
            }
            else if (tabControl.SelectedTab == EgyebTabPage)
            {
                egyebReportViewer.FoRiport = new EgyebKifizetesekIgazolas(jogAzon.Value);
                egyebReportViewer.Betolt();
            }
        }

        /// <summary>
        /// A jogviszony határozattal (bírósági végzéssel) rendelt levonásai, a még levonandó hátralékkal.
        /// </summary>
        private List<BirosagiVegzesMILRiport.Hatarozat> Hatarozatok(int jogAzon)
        {
            List<BirosagiVegzesMILRiport.Hatarozat> ret = new List<BirosagiVegzesMILRiport.Hatarozat>();
            // Only deductions with a non-empty LEVHAT count as court orders, taken in Sorrend
            // order.
            var levonasok = Adatbazis.DB.DbGalnoDor.JOGLEVON.Where(l => l.JOGAZON == jogAzon && l.LEVHAT != null && l.LEVHAT != "").OrderBy(l => l.Sorrend).ToList();
            int sorszam = 0;
            foreach (JOGLEVON l in levonasok)
            {
                // Copied to a local so the query below captures a plain value.
                int levazon = l.LEVAZON;
                // Adds up TENYLEV over this relationship's current (AKTUALIS) payrolls for this
                // deduction; with no rows the sum is null and becomes 0.
                decimal levont = Adatbazis.DB.DbGalnoDor.SZLEVON.Where(s => s.SZAMFEJT.JOGVISZONY.JOGAZON == jogAzon && s.LEVAZON == levazon && s.SZAMFEJT.AKTUALIS == true)
                    .Sum(s => s.TENYLEV) ?? 0;
                sorszam++;
                // Rows are numbered "1.", "2." in Sorrend order. The arrears are the full amount
                // minus what has been deducted, e.g. LEVMAXFT 100000 with 35000 deducted gives
                // 65000; they stay empty when no full amount is set.
                ret.Add(new BirosagiVegzesMILRiport.Hatarozat
                {
                    Sorszam = sorszam.ToString() + ".",
                    Jogcim = l.Levonas == null ? "" : l.Levonas.LEVNEV,
                    HatarozatSzam = l.LEVHAT,
                    TeljesOsszeg = l.LEVMAXFT.toStringHu(),
                    HaviMinimum = l.LEVSZMIN.toStringHu(),
                    Szazalek = l.LEVSZAZ.toStringHu(),
                    FizetesiHatralek = l.LEVMAXFT.HasValue ? (l.LEVMAXFT.Value - levont).toStringHu() : "",
                    Kedvezmenyezett = l.LEVKEDV,
                    KedvCime = l.LEVKCIM,
                    KedvBankszamlaSz = l.LEVBANK
                });
            }
            return ret;
        }

        private void KulfoldiButton_Click(object sender, EventArgs e)
        {
            // The popup opens with the earlier values, and its values are copied back once
            // VarAmigKeszenlesz returns.
            KilepoAdatlapKulfoldiForm form = new KilepoAdatlapKulfoldiForm { Sor26 = kulfoldiSor26, Sor27 = kulfoldiSor27 };
            this.Enabled = false;
            OsForm.PopupFormBeallitas(form, MegjelenitesiMod.Lentrol, false, true);
            form.VarAmigKeszenlesz();
            kulfoldiSor26 = form.Sor26;
            kulfoldiSor27 = form.Sor27;
            this.Enabled = true;
        }

        /// <summary>
        /// A megnyitott fülön látható igazolás nyomtatása, vagy mentése a választott kimenetre.
        /// </summary>
        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            // Same check as on a tab change: a row must be selected and a report tab must be open.
            if (JogviszonyGridView.AktualisJogviszony() == null || tabControl.SelectedTab == JogviszonyTabPage)
            {
                MsgBox.Figyelmeztetes("Nincs kiválasztott nyomtatandó dokumentum!", "Figyelem");
                return;
            }
            // The data sheet and the job-seeker allowance tabs print as RTF; the settings form's
            // first argument is the negation of this flag.
            bool rtf = tabControl.SelectedTab == AdatlapTabPage || tabControl.SelectedTab == JaradekTabPage;
            NyomtatasBeallitasForm nyomtatasForm = new NyomtatasBeallitasForm(!rtf, false);
            // The file name base is "kilepo_adatlap" for the data sheet and "igazolas" for every
            // other tab.
            nyomtatasForm.FileNev = Segedeszkoz.CegDatumosString2(tabControl.SelectedTab == AdatlapTabPage ? "kilepo_adatlap" : "igazolas", null, null);
            this.Enabled = false;
            OsForm.PopupFormBeallitas(nyomtatasForm, MegjelenitesiMod.Lentrol, false, true);
            nyomtatasForm.VarAmigKeszenlesz();
            this.Enabled = true;
            if (nyomtatasForm.DialogResult == DialogResult.Cancel)
                return;

            if (tabControl.SelectedTab == AdatlapTabPage)
                nyomtatasForm.RiportNyomtatasElkeszit(ref adatlapRTFViewer, nyomtatasForm.FileNev, 1);
            else if (tabControl.SelectedTab == JaradekTabPage)
            {
                // Stored in a local because a ref argument must be a variable, not a method
                // result.
                RTFViewer jaradek = allaskeresesiJaradekControl.RiportElkeszit(true);
                nyomtatasForm.RiportNyomtatasElkeszit(ref jaradek, nyomtatasForm.FileNev, 1);
            }
            else
            {
                // The remaining three tabs pick their own viewer, whose main report is wrapped for
                // printing.
                ReportViewerEx viewer = tabControl.SelectedTab == BirosagiTabPage ? birosagiReportViewer : tabControl.SelectedTab == TartozasTabPage ? tartozasReportViewer : egyebReportViewer;
                RiportNyomtatas nyomtat = new RiportNyomtatas(viewer.FoRiport, null);
                nyomtatasForm.RiportNyomtatasElkeszit(ref nyomtat, nyomtatasForm.FileNev, 1);
            }
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            // Checked for null because the event may have no subscriber.
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }
    }
}
