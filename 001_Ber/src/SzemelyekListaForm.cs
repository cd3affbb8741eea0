/*
 * Lists people and their employment relationships and opens the editors, reports, exports and
 * printouts for them. The persons tab lists people. The relationships tab is filtered to the
 * person selected when it is entered. The contract and information tabs build an RTF document for
 * the selected relationship. Every popup follows one pattern: the form disables itself, shows the
 * popup, and re-enables either when a close event fires or when VarAmigKeszenlesz returns. Before
 * a popup the grids save their position, and after it they reload and restore it.
 * szerzodesPeldanyszam carries the copy count from the contract setup form to the contract print
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static Ber.Allando;
using ClassExtensions;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public partial class SzemelyekListaForm : OsForm
    {
        /// <summary>
        /// Logger named after the declaring type, which is resolved through reflection once when
        /// the class is initialized.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Parameterless signature for BezarasEvent, so subscribers learn only that the form is
        /// closing, not why.
        /// </summary>
        public delegate void BezarasEventHandler();

        /// <summary>
        /// Holds the most recent person editor; each SzemelytorzsMegjelenit call replaces it with a
        /// new instance.
        /// </summary>
        private SzemelyTorzsForm szemelyTorzsForm;
        /// <summary>
        /// Copy count for the contract printout. It starts at 1 and changes only when the contract
        /// tab's SzerzodesForm has run, so printing a contract never uses a stale zero.
        /// </summary>
        private short szerzodesPeldanyszam = 1;

        public string AktualisAzon { get; set; }

        /// <summary>
        /// Raised by MegseButton_Click just before Close; it may have no subscribers, so it is
        /// null-checked there.
        /// </summary>
        public event BezarasEventHandler BezarasEvent;

        public SzemelyekListaForm()
        {
            // Must run before the role assignments below, because they read controls that this
            // call creates.
            InitializeComponent();

            // Hands the buttons to base-class roles. The modify button is registered both as the
            // modify button and as the Enter button, so one handler serves both roles.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            RiportGomb = listaButton;
            TorlesGomb = torlesButton;
            FelvitelGomb = felvitelButton;
            ModositGomb = modositButton;
            EnterGomb = modositButton;
            FoTabControl = tabControl;

            AltalanosEventekBeallitasa(this);

            AktualisAzon = "";

            // Fills the persons grid immediately, so the first tab has data before any tab-change
            // event has fired.
            GridView.GridBetoltese();
            ActiveControl = GridView;
        }

        /// <summary>
        /// Azon defaults to -1, and felvitelButton_Click passes nothing, so -1 is what the person
        /// editor receives for a new entry. The close handler is subscribed before the popup is
        /// shown, so closing the editor always reaches SzemelytorzsBezarva. The grid state is saved
        /// here so it can be restored after the reload there.
        /// </summary>
        private void SzemelytorzsMegjelenit(int Azon = -1)
        {
            szemelyTorzsForm = new SzemelyTorzsForm();
            szemelyTorzsForm.SzemelyTorzsBezarEvent += SzemelytorzsBezarva;
            this.Enabled = false;

            szemelyTorzsForm.AktualisSzemelyAzon = Azon;
            GridView.AllapotElmentese();
            PopupFormBeallitas(szemelyTorzsForm, Ber.OsForm.MegjelenitesiMod.Jobbrol, false, true);
        }

        /// <summary>
        /// Reloads before restoring, so the saved position is applied to the refreshed rows that
        /// include the editor's changes rather than to the old ones.
        /// </summary>
        private void SzemelytorzsBezarva()
        {
            this.Enabled = true;
            GridView.GridBetoltese();
            GridView.AllapotVisszatoltese();
            ActiveControl = GridView;
        }

        private void felvitelButton_Click(object sender, EventArgs e)
        {
            SzemelytorzsMegjelenit();
        }

        /// <summary>
        /// On the relationships tab, editing needs both a selected relationship and a selected
        /// person. Any other tab falls through to editing the selected person. In both branches a
        /// missing database row gives an error box instead of an editor.
        /// </summary>
        private void modositButton_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == jogviszonyTabPage)
            {
                if (jogviszonyGridView.AktualisJogviszony() != null && GridView.AktualisSzemely() != null)
                {
                    // The null check above makes the ?? 0 only a formality. If the grid returns
                    // 17, the query looks for JOGAZON 17, and FirstOrDefault yields null when no
                    // such row exists.
                    int jogAzon = jogviszonyGridView.AktualisJogviszony() ?? 0;
                    var jogviszony = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
                    if (jogviszony != null)
                    {
                        // The editor receives the relationship and its SZEMELY navigation object,
                        // so the person is taken from the loaded entity rather than from GridView.
                        var jogviszonyTorzsForm = new JogviszonyTorzsForm(jogviszony, jogviszony.SZEMELY);
                        jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += JogviszonyBezarEvent;
                        this.Enabled = false;
                        jogviszonyGridView.AllapotElmentese();
                        PopupFormBeallitas(jogviszonyTorzsForm, Ber.OsForm.MegjelenitesiMod.Fentrol, false, true);
                    }
                    else MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                }
            }
            else if (GridView.AktualisSzemely() != null)
            {
                int szemelyAzon = GridView.AktualisSzemely() ?? 0;
                var szemely = Adatbazis.DB.DbGalnoDor.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == szemelyAzon);
                if (szemely != null)
                    SzemelytorzsMegjelenit(szemelyAzon);
                else
                    MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
            }
        }

        /// <summary>
        /// Same reload-then-restore sequence as SzemelytorzsBezarva, but for the relationships
        /// grid. The form is re-enabled only after the grid is refreshed.
        /// </summary>
        void JogviszonyBezarEvent()
        {
            jogviszonyGridView.GridBetoltese();
            jogviszonyGridView.AllapotVisszatoltese();
            this.Enabled = true;
            ActiveControl = jogviszonyGridView;
        }

        private void TorlesButtonClick(object sender, EventArgs e)
        {
            // With no selection the id becomes 0. The lookup then finds a row only if one has id
            // 0; otherwise the error box below appears.
            int? szemelyAzon = GridView.AktualisSzemely();
            var szemelyek = Adatbazis.DB.DbGalnoDor.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == (szemelyAzon ?? 0));
            if (szemelyek == null)
            {
                MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                return;
            }
            // Button2 makes No the default, so pressing Enter cancels the deletion.
            if (MsgBox.Show("Biztosan törli?", "Személy törlése", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn,
                            "", "", "") != MsgBoxDialogResult.Yes)
                return;
            try
            {
                // Deletes dependents before their parent: payroll rows, then relationships, then
                // the person. ToList snapshots each collection so deleting does not change the
                // sequence being enumerated. For a person with 2 relationships of 3 payroll rows
                // each, this makes 6, then 2, then 1 DeleteObject calls before the single SaveDB.
                Cursor = Cursors.WaitCursor;
                foreach (SZAMFEJT szam in szemelyek.JOGVISZONY.SelectMany(j => j.SZAMFEJT).ToList())
                    Adatbazis.DB.DbGalnoDor.DeleteObject(szam);
                foreach (JOGVISZONY jv in szemelyek.JOGVISZONY.ToList())
                    Adatbazis.DB.DbGalnoDor.DeleteObject(jv);
                Adatbazis.DB.DbGalnoDor.DeleteObject(szemelyek);
                Adatbazis.DB.SaveDB(true);
            }
            finally
            {
                // Restores the cursor even if a delete or the save throws. In that case the
                // exception propagates and the grid refresh below does not run.
                Cursor = Cursors.Default;
            }
            // Saves the position before reloading, so after the deleted row disappears the grid
            // returns as close as possible to where the user was.
            GridView.AllapotElmentese();
            GridView.GridBetoltese();
            GridView.AllapotVisszatoltese();
            GridView.Focus();
        }

        private void listaButton_Click(object sender, EventArgs e)
        {
            // Builds the person master report. The DatumEltuntet parameter is passed as the string
            // "True", not as a boolean. ReportBezar re-enables this form when the report window
            // closes.
            var report = new RiportKeretVallalati("SZEMÉLYTÖRZS LISTA");
            var szr = new SzemelyekRiport();
            szr.ParameterHozzaad(new ReportParameter("DatumEltuntet", "True"));
            var rf = new ReportForm(report, szr);
            rf.BezarEvent += ReportBezar;
            this.Enabled = false;
            PopupFormBeallitas(rf, Ber.OsForm.MegjelenitesiMod.Lentrol, false, true);
        }
        private void ReportBezar()
        {
            this.Enabled = true;
            this.ActiveControl = GridView;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Notifies subscribers first, then closes, so they run while the form still exists.
            if (BezarasEvent != null) BezarasEvent.Invoke();
            Close();
        }
        /// <summary>
        /// Ctrl+N clicks both print buttons. PerformClick raises Click only when the button can be
        /// selected, and buttons on a hidden tab page cannot be, so in practice only the print
        /// button of the visible tab responds. The single-letter shortcuts act only on buttons made
        /// visible by tabControl_SelectedIndexChanged. Returning true consumes the key; any other
        /// key goes to the base form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.N | Keys.Control))
            {
                szerzodesNyomtatbutton.PerformClick();
                tajekoztatoNyomtatbutton.PerformClick();
                return true;
            }
            if (keyData == Keys.E && ExportButton.Visible)
            {
                ExportButton.PerformClick();
                return true;
            }
            if (keyData == Keys.P && ParameterezhetoButton.Visible)
            {
                ParameterezhetoButton.PerformClick();
                return true;
            }
            if (keyData == Keys.K && KartonButton.Visible)
            {
                KartonButton.PerformClick();
                return true;
            }
            if (keyData == Keys.J && JelenletiIvButton.Visible)
            {
                JelenletiIvButton.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            // The export button is visible only on the persons and relationships tabs, so the else
            // branch effectively means the relationships tab.
            if (tabControl.SelectedTab == szemelyekTabPage)
                SzemelyekExcelExport();
            else
                JogviszonyokExcelExport();
        }

        /// <summary>
        /// Flattens each relationship, plus fields of its person, into one anonymous-type row and
        /// hands the list to the Excel exporter. FM and FG turn stored codes into display text
        /// through KeresSzoveg.
        /// </summary>
        private void JogviszonyokExcelExport()
        {
            var FM = new FoglalkoztatasModja();
            var FG = new FoglalkoztatasJellege();
            var l = new List<object>();
            foreach (var j in Adatbazis.DB.Jogviszonyok(false))
            {
                // Null start and end values become empty strings, so the Trim, Left and Right
                // calls below never act on null.
                var Napkezd = j.NAPKEZD ?? "";
                var Napveg = j.NAPVEG ?? "";
                var szemely = j.SZEMELY;

                // TAJ concatenation turns a null into just the apostrophe. NEME yields "Férfi"
                // only for true, so null and false both give "Nő". The two UTOLSOBEJ values are
                // empty when the source is blank or whitespace, otherwise they are Left(2) and
                // Right(2) joined by a colon. Missing cost centre, percentage and capacity values
                // become empty strings instead of nulls.
                var valasz = new
                              {
                                  szemely.TITULUS,
                                  szemely.VEZNEV,
                                  szemely.UTONEV,
                                  szemely.ADOAZON,
                                  TAJ = "'" + szemely.TAJ,
                                  szemely.SZULHELY,
                                  szemely.SZULIDO,
                                  NEME = szemely.NEME == true ? "Férfi" : "Nő",
                                  szemely.ALLAMPOLG,
                                  szemely.NYUGDKOD,
                                  FoglalkozasJellege = FG.KeresSzoveg(j.FoglalkozasJellege),
                                  FOGMOD = FM.KeresSzoveg(j.FOGMOD),
                                  j.BELEPES,
                                  j.KILEPES,
                                  j.KILEPOK,
                                  j.UTMUNKNAP,
                                  j.BERFORM,
                                  j.HAVIBER,
                                  j.ORABER,
                                  j.FEORSZAM,
                                  j.FEORREGI,
                                  j.MUNKAKOR,
                                  j.MUNKATR,
                                  HETIMIDO = (int)j.HETIMIDO,
                                  UTOLSOBEJ_NAP = Napkezd.Trim() == "" ? "" : Napkezd.Left(2) + ":" + Napkezd.Right(2),
                                  UTOLSOBEJ_EL = Napveg.Trim() == "" ? "" : Napveg.Left(2) + ":" + Napveg.Right(2),
                                  KTGHELY = j.KTGHELY1 == null ? "" : j.KTGHELY1.KTGNEV,
                                  j.TavolletiDijSzamitasiMod,
                                  j.TAVDIJNAP,
                                  j.TAVDIJORA,
                                  j.JOGCIMAZON,
                                  j.ALKMINAZON,
                                  j.KTGELSZ,
                                  ONALLSZAZ = !j.ONALLSZAZ.HasValue ? "" : j.ONALLSZAZ.toStringHu(0, 0) + " %",
                                  j.EKHOValasztasa,
                                  j.NemEKHOSzerintAdozoOsszeg,
                                  j.ELTERO,
                                  j.KERETHO,
                                  j.BeosztasNelkOrakKezelese,
                                  j.EltartottakSzama,
                                  j.KedvezEltartottakSzama,
                                  j.JarHazasKedvezmeny,
                                  j.CsaladiKedvJarulekokbol,
                                  j.JarSzemelyiKedv,
                                  j.ALAPSZAB,
                                  j.SZABELEV,
                                  j.SZABGYER,
                                  j.SZABEGY,
                                  j.SzabadsagEgyebAranyositando,
                                  j.SZABTENYL,
                                  j.BERFIZMOD,
                                  j.KorkMentesulFizetes,
                                  j.SzakkepzettsegetNemIgenyloMunkakor,
                                  j.Alatt25PalyakezdoKedv,
                                  j.TartosAllaskeresoKedv,
                                  j.SzabadValZonaKedv,
                                  j.REHAB,
                                  j.KutatokUtaniKedv,
                                  j.DoktorjeloltUtaniKedv,
                                  j.KOZCELUFOGL,
                                  j.RESZMUNKKEDV,
                                  j.GyedetKovetoKedv,
                                  j.GyedetKoveto3GYKedv,
                                  j.MegvaltozottMunkakepesseg,
                                  MunkakepessegCsokk = !j.MunkakepessegCsokkenesSzazalek.HasValue ? "" : j.MunkakepessegCsokkenesSzazalek.toStringHu(0, 0) + " %",
                                  j.SzakmunkasTanuloKepzseiIdeje,
                                  j.KULFDOLG,
                                  j.ISKSZOVTAG,
                                  j.OSZTONDIJAS,
                                  j.EGYHAZISZEM,
                                  j.HallgatoiMunkaszerzodes,
                                  j.SzocSzovetkezetTagja,
                                  j.GYEDMelletiMunkavegzes,
                                  j.MinimumJarulekAlap,
                                  j.MinimumJarulekAlapTagSzocho,
                                  j.MASHOLTAG,
                                  j.MASHOL36,
                                  j.MVISZONY,
                                  j.EVSZJAMOD,
                                  j.EVATBALAP,
                                  j.KATAValasztasa,
                                  j.KATAMagasabbAdoValasztasa,
                                  j.MEGJ
                              };
                l.Add(valasz);
            }

            // The wait cursor is set only after the rows are built. DoEvents lets it repaint
            // before the export call blocks the UI thread.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            Export2ExcelClass.Export2Excel(l, "Jogviszonytörzs");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same approach as JogviszonyokExcelExport, but with one row per person from
        /// Szemelyek(false).
        /// </summary>
        private void SzemelyekExcelExport()
        {
            var l = new List<object>();
            foreach (var sz in Adatbazis.DB.Szemelyek(false))
            {
                // LEVAN shows "Van" only when LEVVAN is true, and null counts as "Nincs". Diak is
                // tested directly, so it is a plain bool.
                var valasz = new
                {
                    sz.TITULUS,
                    sz.VEZNEV,
                    sz.UTONEV,
                    sz.ETITULUS,
                    sz.EVEZNEV,
                    sz.EUTONEV,
                    sz.NEVVALTDATUM,
                    sz.ADOAZON,
                    sz.LVEZNEV,
                    sz.LUTONEV,
                    sz.AVEZNEV,
                    sz.AUTONEV,
                    sz.SZULHELY,
                    sz.SZULIDO,
                    NEME = sz.NEME == true ? "Férfi" : "Nő",
                    sz.IRSZAM,
                    sz.HELYSEG,
                    sz.UTCA,
                    sz.KOZTNEV,
                    sz.KOZTER,
                    sz.HAZSZAM,
                    sz.EPULET,
                    sz.LEPCSO,
                    sz.EMELET,
                    sz.AJTO,
                    LEVAN = sz.LEVVAN == true ? "Van" : "Nincs",
                    sz.LIRSZAM,
                    sz.LHELYSEG,
                    sz.LUTCA,
                    sz.LKOZTNEV,
                    sz.LKOZTER,
                    sz.LHAZSZAM,
                    sz.LEPULET,
                    sz.LLEPCSO,
                    sz.LEMELET,
                    sz.LAJTO,
                    TAJ = "'" + sz.TAJ,
                    sz.NYUGTSZ,
                    sz.NYUGDKOD,
                    sz.NyugdijasIdoszakKezdet,
                    sz.NyugdijasIdoszakVeg,
                    sz.NyugdijasIdoszakSzuneteltetes,
                    sz.NyugdijasIdoszakSzunetKezdet,
                    sz.NyugdijasIdoszakSzunetVeg,
                    sz.ALLAMPOLG,
                    sz.ISKVEGZ,
                    sz.TELEFON,
                    sz.EMAIL,
                    Diak = sz.Diak ? "Igen" : "Nem",
                    sz.EKHOMaximum,
                    sz.EGTTagallambanBiztositott,
                    sz.HozottEKHO
                };
                l.Add(valasz);
            }
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            Export2ExcelClass.Export2Excel(l, "Személytörzs");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Hides every bottom button and resets base keyboard handling first. Each branch then
        /// turns back on only what its tab supports, so the contract and information tabs end up
        /// with no bottom buttons.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            felvitelButton.Visible = false;
            torlesButton.Visible = false;
            listaButton.Visible = false;
            ExportButton.Visible = false;
            ParameterezhetoButton.Visible = false;
            modositButton.Visible = false;
            KartonButton.Visible = false;
            JelenletiIvButton.Visible = false;
            BillentyukezelesOsFormon = true;
            // If no relationship is selected, the contract tab stays empty, and base keyboard
            // handling remains enabled.
            if (tabControl.SelectedTab == szerzodesTabPage)
            {
                if (jogviszonyGridView.AktualisJogviszony() != null)
                {
                    // The viewer is made writable and cleared before the new report is attached.
                    // Riport is set before the database lookup, so a missing row leaves a report
                    // attached but never loaded.
                    szezodesRTFViewer.ReadOnly = false;
                    szezodesRTFViewer.Clear();

                    var riport =
                     new RTFRiportEgyszeru("munkaszerzodes.rtf", jogviszonyGridView.AktualisJogviszony() ?? 0);
                    szezodesRTFViewer.Riport = riport;

                    int jogAZON = jogviszonyGridView.AktualisJogviszony() ?? 0;
                    var jogviszony = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAZON);
                    if (jogviszony != null)
                    {
                        var szerzodesForm = new SzerzodesForm(riport, jogviszony);
                        this.Enabled = false;
                        PopupFormBeallitas(szerzodesForm, Ber.OsForm.MegjelenitesiMod.Lentrol, false, true);
                        // Execution continues only after VarAmigKeszenlesz returns, so Peldanyszam
                        // below is read after the user has finished the setup form. Base keyboard
                        // handling is then switched off while the document is shown.
                        szerzodesForm.VarAmigKeszenlesz();
                        this.Enabled = true;
                        BillentyukezelesOsFormon = false;
                        //Elmentjuk, hogy a szerzodest hany peldanyban nyomtatja.
                        szerzodesPeldanyszam = szerzodesForm.Peldanyszam;

                        // The name is built from the person's full name and later offered as the
                        // default file name by szerzodesNyomtatbutton_Click.
                        szezodesRTFViewer.DokumentumNev = "munkaszerzodes_" + Segedeszkoz.TeljesNev(jogviszony.SZEMELY);
                        szezodesRTFViewer.Betolt(true, true);
                    }
                }
            }
            else if (tabControl.SelectedTab == tajekoztatoTabPage)
            {
                if (jogviszonyGridView.AktualisJogviszony() != null)
                {
                    tajekoztatoRTFViewer.ReadOnly = false;
                    tajekoztatoRTFViewer.Clear();

                    // Same flow as the contract tab, but it uses the information template and
                    // keeps no copy count.
                    var riport =
                     new RTFRiportEgyszeru("tajekoztato.rtf", jogviszonyGridView.AktualisJogviszony() ?? 0);
                    tajekoztatoRTFViewer.Riport = riport;

                    int jogAZON = jogviszonyGridView.AktualisJogviszony() ?? 0;
                    var jogviszony = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAZON);
                    if (jogviszony != null)
                    {
                        var tajekoztatoForm = new TajekoztatoForm(riport, jogviszony);
                        this.Enabled = false;
                        PopupFormBeallitas(tajekoztatoForm, Ber.OsForm.MegjelenitesiMod.Lentrol, false, true);
                        tajekoztatoForm.VarAmigKeszenlesz();
                        this.Enabled = true;
                        BillentyukezelesOsFormon = false;

                        tajekoztatoRTFViewer.DokumentumNev = "tajekoztato_" + Segedeszkoz.TeljesNev(jogviszony.SZEMELY);
                        tajekoztatoRTFViewer.Betolt(true, true);
                    }
                }
            }
            else if (tabControl.SelectedTab == jogviszonyTabPage)
            {
                // The filter is taken from the persons grid each time this tab is entered. A
                // selection made later on the persons tab therefore takes effect on the next
                // visit. With no selected person the filter is null.
                jogviszonyGridView.SzemelyFilter = GridView.AktualisSzemely();
                jogviszonyGridView.GridBetoltese();
                modositButton.Visible = true;
                ExportButton.Visible = true;
                ParameterezhetoButton.Visible = true;
                KartonButton.Visible = true;
                JelenletiIvButton.Visible = true;
            }
            else
            {
                // Leaving the document tabs clears both viewers, so the contract and information
                // documents are rebuilt from the current selection on the next visit.
                szezodesRTFViewer.Clear();
                tajekoztatoRTFViewer.Clear();
                felvitelButton.Visible = true;
                torlesButton.Visible = true;
                listaButton.Visible = true;
                ExportButton.Visible = true;
                ParameterezhetoButton.Visible = true;
                modositButton.Visible = true;
                KartonButton.Visible = true;
                JelenletiIvButton.Visible = true;
            }
        }

        private void tajekoztatoNyomtatbutton_Click(object sender, EventArgs e)
        {
            // Offers the viewer's document name as the default file name. The user may change it,
            // and Cancel stops before anything is printed. The viewer field is passed by ref, and
            // this document always prints one copy.
            var nyomtatasForm = new NyomtatasBeallitasForm(false, false);
            nyomtatasForm.FileNev = tajekoztatoRTFViewer.DokumentumNev;
            this.Enabled = false;
            PopupFormBeallitas(nyomtatasForm, Ber.OsForm.MegjelenitesiMod.Lentrol, false, true);
            nyomtatasForm.VarAmigKeszenlesz();
            this.Enabled = true;

            if (nyomtatasForm.DialogResult == DialogResult.Cancel) return;

            nyomtatasForm.RiportNyomtatasElkeszit(ref tajekoztatoRTFViewer, nyomtatasForm.FileNev, 1);
        }

        private void szerzodesNyomtatbutton_Click(object sender, EventArgs e)
        {
            // Same as the information print, but the copy count comes from szerzodesPeldanyszam,
            // which is 1 unless the contract setup form has set it.
            var nyomtatasForm = new NyomtatasBeallitasForm(false, false);
            nyomtatasForm.FileNev = szezodesRTFViewer.DokumentumNev;
            this.Enabled = false;
            PopupFormBeallitas(nyomtatasForm, Ber.OsForm.MegjelenitesiMod.Lentrol, false, true);
            nyomtatasForm.VarAmigKeszenlesz();
            this.Enabled = true;

            if (nyomtatasForm.DialogResult == DialogResult.Cancel) return;

            nyomtatasForm.RiportNyomtatasElkeszit(ref szezodesRTFViewer, nyomtatasForm.FileNev, szerzodesPeldanyszam);
        }

        private void ParameterezhetoButton_Click(object sender, EventArgs e)
        {
            // Blocks in VarAmigKeszenlesz until the report form is done, then re-enables the form
            // and returns focus to the tab control.
            var parameterezhetoRiportForm = new ParameterezhetoRiportForm();
            this.Enabled = false;
            PopupFormBeallitas(parameterezhetoRiportForm, Ber.OsForm.MegjelenitesiMod.Lentrol, false, true);
            parameterezhetoRiportForm.VarAmigKeszenlesz();
            this.Enabled = true;
            ActiveControl = tabControl;
        }

        private void KartonButton_Click(object sender, EventArgs e)
        {
            // On the relationships tab, the selected relationship is used, even when it is null.
            // On the other tabs, the first relationship of the selected person is used, in
            // whatever order the collection yields them. No selected person, or a person with no
            // relationships, passes null to the card form.
            int? jogAzon = null;
            if (tabControl.SelectedTab == jogviszonyTabPage)
            {
                jogAzon = jogviszonyGridView.AktualisJogviszony();
            }
            else
            {
                var aktualisSzemely = GridView.AktualisSzemelyObjektum();
                if (aktualisSzemely != null)
                {
                    var jv = aktualisSzemely.JOGVISZONY.FirstOrDefault();
                    if (jv != null)
                    {
                        jogAzon = jv.JOGAZON;
                    }
                }
            }
            
            var torzskartonForm = new TorzskartonForm(jogAzon);
            this.Enabled = false;
            PopupFormBeallitas(torzskartonForm, Ber.OsForm.MegjelenitesiMod.Lentrol, false, true);
            torzskartonForm.VarAmigKeszenlesz();
            this.Enabled = true;
            ActiveControl = tabControl;
        }

        private void JelenletiIvButton_Click(object sender, EventArgs e)
        {
            // Same blocking popup pattern as the parameterized report. The attendance form
            // receives no selection from this form.
            var jelenletiIvForm = new JelenletiIvForm();
            this.Enabled = false;
            PopupFormBeallitas(jelenletiIvForm, Ber.OsForm.MegjelenitesiMod.Lentrol, false, true);
            jelenletiIvForm.VarAmigKeszenlesz();
            this.Enabled = true;
            ActiveControl = tabControl;
        }
    }
}
