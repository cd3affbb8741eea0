/*
 * Shows a main report and an optional sub report in a ReportViewerEx and lets the user print or
 * close them. Nothing is loaded in the constructor. When the base form raises MegjelentEvent, the
 * handler sets the header from AblakNeve and calls Betolt, and the viewer's RenderingComplete
 * event then reveals the close and print buttons. Printing derives a default file name from the
 * report definitions through riportNevek, shows a print settings dialog while this form is
 * disabled, and prints unless that dialog was cancelled. Closing calls Eltuntet, notifies
 * BezarEvent subscribers and then closes the form.
 */
using Ber.CustomControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ber;
using Microsoft.Reporting.WinForms;



namespace Ber
{
    public partial class ReportForm : OsForm
    {
        /// <summary>
        /// Bejelentjük az eseményt
        /// </summary>
        public event BezarEventHandler BezarEvent
        {
            // The event wraps the private bezarEvent delegate so OKButton_Click can invoke it directly.
            add { bezarEvent += value; }
            remove { bezarEvent -= value; }
        }
        /// <summary>
        /// Eseménykezelő
        /// </summary>
        public delegate void BezarEventHandler();
        /// <summary>
        /// Stays null until the first subscription through BezarEvent, and is invoked only by
        /// OKButton_Click, once per click of the close button.
        /// </summary>
        private BezarEventHandler bezarEvent;

        /// <summary>
        /// Az ablak neve
        /// </summary>
        public string AblakNeve
        {
            // Read only in ReportForm_MegjelentEvent, where it is copied into the header label, so
            // a value set after that point is not shown until the event fires again.
            get;
            set;
        }

        /// <summary>
        /// Maps a report definition name to the default print file name offered in
        /// Nyomtatbutton_Click. Several definitions share one name; for example, every
        /// SzamfejtesiJegyzek variant, with or without Kolts, maps to szamfejtesi_jegyzek.
        /// </summary>
        Dictionary<string, string> riportNevek;
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="foRiport"></param>
        /// <param name="alRiport"></param>
        public ReportForm(RiportAlap foRiport, RiportAlap alRiport = null)
        {
            // Must run first, because the lines below use OKButton, NyomtatButton and
            // reportViewer, which exist only after InitializeComponent creates them.
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            NyomtatGomb = NyomtatButton;

            // Only stores the reports; nothing is rendered until ReportForm_MegjelentEvent calls
            // Betolt. A null alRiport, the default, makes printing fall back to the main report
            // for its file name.
            reportViewer.FoRiport = foRiport;
            reportViewer.AlRiport = alRiport;

            // Dictionary.Add throws ArgumentException on a key that is already present, so a new
            // entry that reuses an existing definition name makes the constructor fail. Lookups
            // are exact and case-sensitive with the default string comparer.
            riportNevek = new Dictionary<string, string>();

            riportNevek.Add("TBEllatasokReport.rdlc", "TB_ellatasok");
            riportNevek.Add("SzamfejtesiJegyzekVallalkozoReportKolts.rdlc", "szamfejtesi_jegyzek");
            riportNevek.Add("SzamfejtesiJegyzekVallalkozoReport.rdlc", "szamfejtesi_jegyzek");
            riportNevek.Add("SzamfejtesiJegyzekEgyszerusitettReportKolts.rdlc", "szamfejtesi_jegyzek");
            riportNevek.Add("SzamfejtesiJegyzekEgyszerusitettReport.rdlc", "szamfejtesi_jegyzek");
            riportNevek.Add("SzamfejtesiJegyzekEgyebReportKolts.rdlc", "szamfejtesi_jegyzek");
            riportNevek.Add("SzamfejtesiJegyzekEgyebReport.rdlc", "szamfejtesi_jegyzek");
            riportNevek.Add("SzamfejtesiJegyzekAlkalmazottReportKolts.rdlc", "szamfejtesi_jegyzek");
            riportNevek.Add("SzamfejtesiJegyzekAlkalmazottReport.rdlc", "szamfejtesi_jegyzek");
            riportNevek.Add("SzabadsagOsszesitoReportKolts.rdlc", "szabadsag_osszesito");
            riportNevek.Add("SzabadsagOsszesitoReport.rdlc", "szabadsag_osszesito");
            riportNevek.Add("KimutatasJarulekokSzemelyenkent.rdlc", "jarulekok_szemelyenkent");
            riportNevek.Add("SzabadsagHaviBontasReportKolts.rdlc", "tavollet_kimutatas");
            riportNevek.Add("SzabadsagHaviBontasReport.rdlc", "tavollet_kimutatas");
            riportNevek.Add("NemRendszeresJovedelmekReport.rdlc", "nem_rendszeres_jovedelmek");
            riportNevek.Add("KimutatBerPotlekReport.rdlc", "berpotlekok_kimutatas");
            riportNevek.Add("KimutatasTBEllatasReport.rdlc", "TB_ellatasok_kimutatas");
            riportNevek.Add("KimutatasNemRendszReport.rdlc", "nem_rendszeres_jovedelmek_kimutatas");
            riportNevek.Add("KimutatasLevonasReport.rdlc", "levonasok_kimutatas");
            riportNevek.Add("KimutatasEgyebJuttatasReport.rdlc", "egyeb_juttatasok_kimutatas");
            riportNevek.Add("FelhasznalokReport.rdlc", "felhasznalok");
            riportNevek.Add("EgyebJuttatasokReport.rdlc", "egyeb_juttatasok");
            riportNevek.Add("BerstatisztikaRelszetesReport.rdlc", "berstatisztika");
            riportNevek.Add("BerstatisztikaRelszetesKoltsReport.rdlc", "berstatisztika");
            riportNevek.Add("BerpotlekokReport.rdlc", "berpotlekok");
            riportNevek.Add("AtvetelHibaLista.rdlc", "atvetel_hibalista");
            riportNevek.Add("BiztositokReport.rdlc", "biztositok");
            riportNevek.Add("BerlapAlkalmazottakReport.rdlc", "berlap");
            riportNevek.Add("BerlapVallalkozokReport.rdlc", "berlap");
            riportNevek.Add("OsszesitoKimutatasAllo.rdlc", "osszesito_kimutatas");
            riportNevek.Add("OsszesitoKimutatas.rdlc", "osszesito_kimutatas");
            riportNevek.Add("KimutatasEgyebJuttatasKoltsReport.rdlc", "egyeb_juttatasok_kimutatas");
            riportNevek.Add("SzochoAdoKedvRiport.rdlc", "szocho_kedvezmenyek");
            riportNevek.Add("AtutalasiMegbizasLeporelloReport.rdlc", "atutalasi_mebizas");
            riportNevek.Add("AtutalasiMegbizasReport.rdlc", "atutalasi_mebizas");
            riportNevek.Add("AtutalasReport.rdlc", "atutalasok");
            riportNevek.Add("BerlapEgyebReport.rdlc", "berlap");
            riportNevek.Add("BerlapEgyszerusitettReport.rdlc", "berlap");
            riportNevek.Add("BirosagiVegzesReport.rdlc", "birosagi_vegzesek");
            riportNevek.Add("EgyebKifizetesekIgazolas.rdlc", "egyeb_kifizetesek_igazolas");
            riportNevek.Add("EKHOIgazolas.rdlc", "EKHO__igazolas");
            riportNevek.Add("JarulekIgazolas.rdlc", "jarulekigazolas");
            riportNevek.Add("JelenletiIvReport.rdlc", "jelenleti_iv");
            riportNevek.Add("JelenletiIvTobbEmberReport.rdlc", "jelenleti_iv");
            riportNevek.Add("KimutatasBetegszabadsagReport.rdlc", "betegszabadsagk_kimutatas");
            riportNevek.Add("NyilvantartoLap.rdlc", "nyilvantarto_lap");
            riportNevek.Add("OEPIgazolas.rdlc", "OEP_igazolas");
            riportNevek.Add("OEPPotlapReport.rdlc", "OEP_potlap");
            riportNevek.Add("SzemelyekReport.rdlc", "szemelyek");
            riportNevek.Add("Template_idoszak.rdlc", "dokumentum");
            riportNevek.Add("LevonasokReport.rdlc", "levonasok");
            riportNevek.Add("UgyfelListaReport.rdlc", "ugyfelek");
            riportNevek.Add("JelenletJogcimesReport.rdlc", "jelenlet_lista");
            riportNevek.Add("OrakJovedelmekReport.rdlc", "orak_jovedelmek_lista");
            riportNevek.Add("TetelesAnalitikaReport.rdlc", "teteles_lista");
            riportNevek.Add("SZJAKiseroNyilatkozatReport.rdlc", "kiserojegyzek_rend_nyilatkozathoz");
            riportNevek.Add("SZJAAdokulonbozetReport.rdlc", "adokulonbozet");
            riportNevek.Add("EsemenyRiport.rdlc", "esemeny_riport");
            riportNevek.Add("EgyszFoglNapokReport.rdlc", "egyszerusitett_foglalkoztatas_napjai");
            riportNevek.Add("TBKifLetszamReport.rdlc", "letszamadatok");
        }

        /// <summary>
        /// Bezár gomb eseménykezelő metódusa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OKButton_Click(object sender, EventArgs e)
        {
            // Eltuntet runs first, then listeners are notified, then Close. Listeners therefore
            // run before the form is closed. A null check is needed because bezarEvent stays null until
            // someone subscribes to BezarEvent.
            Eltuntet();
            if (bezarEvent != null)
                bezarEvent();
            Close();
        }
        /// <summary>
        /// A riport elkészülésének eseménykezelő metódusa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reportViewer_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Both buttons start hidden in InitializeComponent and are shown here once the viewer
            // finishes rendering, so they can be clicked only after the report has been drawn.
            OKButton.Visible = true;
            NyomtatButton.Visible = true;
        }

        /// <summary>
        /// A megjelenés eseménykezelő metódusa
        /// </summary>
        void ReportForm_MegjelentEvent()
        {
            OKButton.Focus();
            labelFH1.Text = AblakNeve;
            // Hides the close button again for this load, so it reappears only when
            // RenderingComplete fires for the report that Betolt is about to render.
            OKButton.Visible = false;

            // Processes pending window messages so the new header text and the hidden button are
            // painted before Betolt starts loading the report.
            Application.DoEvents();
            reportViewer.Betolt();
        }

        private void Nyomtatbutton_Click(object sender, EventArgs e)
        {
            string default_file_name = "";

            // When a sub report is present, it alone decides the file name and the main report is
            // not consulted. Within either branch, a non-empty FileNev wins, then the riportNevek
            // entry for the definition name, then the fixed name riport.
            if (reportViewer.AlRiport != null)
            {
                default_file_name = reportViewer.AlRiport.RiportDefinicioNev();

                if (reportViewer.AlRiport.FileNev != null && reportViewer.AlRiport.FileNev != "")
                {
                    default_file_name = reportViewer.AlRiport.FileNev;
                }
                else if (riportNevek.ContainsKey(default_file_name))
                {
                    default_file_name = riportNevek[default_file_name];
                }
                else
                {
                    default_file_name = "riport";
                }
            }
            else
            {
                // Example: with no sub report, an empty FileNev and the definition
                // BerlapVallalkozokReport.rdlc, the name becomes berlap; a definition missing from
                // riportNevek gives riport.
                default_file_name = reportViewer.FoRiport.RiportDefinicioNev();

                if (reportViewer.FoRiport.FileNev != null && reportViewer.FoRiport.FileNev != "")
                {
                    default_file_name = reportViewer.FoRiport.FileNev;
                }
                else if (riportNevek.ContainsKey(default_file_name))
                {
                    default_file_name = riportNevek[default_file_name];
                }
                else
                {
                    default_file_name = "riport";
                }
            }

            NyomtatasBeallitasForm nyomtatasBeallitasForm = new NyomtatasBeallitasForm(true, false);
            nyomtatasBeallitasForm.FileNev = default_file_name;

            // The form is disabled while the settings dialog is shown and is re-enabled as soon as
            // VarAmigKeszenlesz returns. That happens before the Cancel check, so the form is
            // enabled again on both the cancel path and the print path.
            this.Enabled=false;
            OsForm.PopupFormBeallitas(nyomtatasBeallitasForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
            
            nyomtatasBeallitasForm.VarAmigKeszenlesz();
            
            this.Enabled = true;
            // Cancel ends the handler without printing; any other dialog result goes on to print.
            if (nyomtatasBeallitasForm.DialogResult == DialogResult.Cancel) return;

            // Both reports go to RiportNyomtatas, with AlRiport possibly null. The file name is
            // read back from the dialog, so any change the dialog made to FileNev replaces the
            // suggested default.
            RiportNyomtatas rn= new RiportNyomtatas(reportViewer.FoRiport, reportViewer.AlRiport);
            nyomtatasBeallitasForm.RiportNyomtatasElkeszit(ref rn, nyomtatasBeallitasForm.FileNev, (short)1);
        }
    }
}
