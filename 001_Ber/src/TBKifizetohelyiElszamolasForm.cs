/*
 * Shows a TB payroll-office settlement in two tabs. The first is an editable RTF document, built
 * from a settlement report when the form first appears. The second is a headcount report, built
 * only the first time its tab is selected. Printing acts on whichever tab is selected: it hands
 * either the RTF viewer or the main/sub report pair to a print-settings popup. In test mode, or
 * for a matching owner tax number, a button also writes the current month's payrolls to a
 * semicolon-separated CSV, where VTTipusMeghataroz assigns each payroll a type code and rows
 * without one are dropped.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Linq;
using Microsoft.Reporting.WinForms;
using System.IO;
using Ber.CustomControls;

namespace Ber
{
    using ClassExtensions;

    public partial class TBKifizetohelyiElszamolasForm : OsForm
    {
        /// <summary>
        /// Used only by the export's catch block, to log the failure together with its exception.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Backing delegate for BezarEvent. The custom accessors add and remove handlers on this
        /// private field, so only code in this class can raise it, which megseButton_Click does.
        /// </summary>
        private event BezarEventHandler ele = null;
        public event BezarEventHandler BezarEvent
        {
            add { ele += value; }
            remove { ele -= value; }
        }

        /// <summary>
        /// Nincs is 0, Fofoglalkozas 1, Mellekfoglalkozas 2 and Reszfoglalkozas 3. The export
        /// writes these integer values into its TIPUS column, and a row typed Nincs is left out of
        /// the file.
        /// </summary>
        enum Tipus { Nincs, Fofoglalkozas, Mellekfoglalkozas, Reszfoglalkozas };

        public TBKifizetohelyiElszamolasForm()
        {
            // The designer controls must exist before the lines below assign them to the base
            // form's key and tab handling.
            InitializeComponent();

            // Lets the base form handle keys: Esc triggers megseButton and Ctrl+Enter triggers
            // NyomtatasButton, matching the key hints in the button labels.
            this.BillentyukezelesOsFormon = true;
            this.EscGomb = megseButton;
            this.CtrlEnterGomb = NyomtatasButton;
            this.FoTabControl = this.tabControl;

            // The export button appears only in test mode or when the first eight characters of
            // the owner's tax number equal this literal. In every other case it stays hidden.
            if (Program.TestMod || Globalis.Tulajdonos.Adoszam.Left(8) == "11090108")
            {
                VTSoftExportButton.Visible = true;
            }
            else
            {
                VTSoftExportButton.Visible = false;
            }

            // kell a foablak szamfejtesei a tb-kifizetohelyi miatt
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
        }

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            // Processes pending window messages before the print-settings popup opens.
            Application.DoEvents();

            NyomtatasBeallitasForm nyomtatasBeallitasForm;

            // The selected tab decides what is printed. The headcount tab prints the report
            // viewer's main and sub reports. Any other tab prints the RTF settlement document.
            if (tabControl.SelectedTab == LetszamTabPage)
            {
                nyomtatasBeallitasForm = new NyomtatasBeallitasForm(true, false);
                nyomtatasBeallitasForm.FileNev = "TB kifizetohelyi elszamolas letszam_" + Segedeszkoz.CegDatumosString(null);
                // The form stays disabled while the popup is shown and until VarAmigKeszenlesz
                // returns, so it cannot be used alongside the popup.
                this.Enabled = false;
                PopupFormBeallitas(nyomtatasBeallitasForm, MegjelenitesiMod.Lentrol, false, true);
                nyomtatasBeallitasForm.VarAmigKeszenlesz();
                this.Enabled = true;

                // If the user cancels in the popup, nothing is printed.
                if (nyomtatasBeallitasForm.DialogResult == DialogResult.Cancel)
                {
                    return;
                }

                // The report pair comes from the report viewer, which holds it only after the
                // headcount tab has been opened.
                RiportNyomtatas rn = new RiportNyomtatas(reportViewer.FoRiport, reportViewer.AlRiport);
                nyomtatasBeallitasForm.RiportNyomtatasElkeszit(ref rn, nyomtatasBeallitasForm.FileNev, 1);
            }
            else
            {
                nyomtatasBeallitasForm = new NyomtatasBeallitasForm(false, false);
                nyomtatasBeallitasForm.FileNev = "TB kifizetohelyi elszamolas_" + Segedeszkoz.CegDatumosString(null);
                this.Enabled = false;
                PopupFormBeallitas(nyomtatasBeallitasForm, MegjelenitesiMod.Lentrol, false, true);
                nyomtatasBeallitasForm.VarAmigKeszenlesz();
                this.Enabled = true;

                if (nyomtatasBeallitasForm.DialogResult == DialogResult.Cancel)
                {
                    return;
                }

                // Shows a wait cursor while the RTF document is printed, then puts the default
                // cursor back.
                this.Cursor = Cursors.WaitCursor;
                nyomtatasBeallitasForm.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatasBeallitasForm.FileNev, 1);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// BezarEvent subscribers are notified before the form closes. If there are none, the form
        /// simply closes.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            if (ele != null)
            {
                ele();
            }

            Close();
        }


        private void TBKifizetohelyiElszamolasForm_MegjelentEvent()
        {
            // Builds a fresh settlement report and loads it into the RTF viewer. The warning then
            // tells the user that computed fields are not recalculated after manual edits.
            TBKifizetohelyiElszamolasRiport r = new TBKifizetohelyiElszamolasRiport();
            RTFViewer.Riport = r;
            RTFViewer.Betolt(true, true);
            MsgBox.Figyelmeztetes("A program kitöltötte az összes számított mezőt az elszámoláson. Ha bármelyik mező értékén változtat, azt a program nem számolja újra, a változtatás után a számolt mezőket ellenőrizze le!", "Figyelem");
        }

        private void TBKifizetohelyiElszamolasForm_Load(object sender, EventArgs e)
        {
            // At load time the report viewer has no reports yet, because the designer sets
            // FoRiport and AlRiport to null. They are added later when the headcount tab is
            // selected.
            reportViewer.RefreshReport();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check on FoRiport makes this build happen only on the first visit to the
            // headcount tab. Later visits reuse the reports already loaded.
            if (tabControl.SelectedTab == LetszamTabPage && reportViewer.FoRiport == null)
			{
				RiportKeretVallalati fo = new RiportKeretVallalati("LÉTSZÁMADATOK");
				// Adds the formatted company tax number, under an "Adószám:" label, to the report
				// as its ExtraString parameter.
				fo.ParameterHozzaad(new ReportParameter("ExtraString", "Adószám:" + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM)));
				reportViewer.FoRiport = fo;
				reportViewer.AlRiport = new TBKifLetszamRiport();
				reportViewer.Betolt();
			}
        }

        private void VTSoftExportButton_Click(object sender, EventArgs e)
        {
            // The suggested file name carries the two-digit year and month, e.g. year 2013 and
            // month 4 give "SYROTOR081304.csv".
            saveFileDialog.FileName = "SYROTOR08" + new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, 1).ToString("yyMM") + ".csv";

            // If the save dialog is cancelled, no file is written.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            VTExportFileLEtrehoz(saveFileDialog.FileName);
        }

        /// <summary>
        /// Writes one header line, then one line for each current-month payroll that gets a type
        /// other than Nincs. Any exception is shown to the user and logged, and the finally block
        /// restores the cursor and hides the main form's progress bar whether or not the write
        /// succeeded.
        /// </summary>
        private void VTExportFileLEtrehoz(string fileNev)
        {
        	try
            {
                Cursor = Cursors.WaitCursor;
                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;

                // The same month is passed as both bounds, so only the current month's payrolls
                // are taken. Count sets the progress bar maximum, and the loop below advances the
                // bar once per payroll, including skipped ones.
                IQueryable<SZAMFEJT> sz = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false, true);
                Program.foForm.progressBar.Maximum = sz.Count();

                // Passing false overwrites any existing file at the chosen path instead of
                // appending to it.
                using (StreamWriter sw = new StreamWriter(fileNev, false, Encoding.UTF8))
                {
                    sw.WriteLine("TORZSSZ;BRUTTO;NAPOK;TARGYHO;TIPUS;TAJ;JOGV_KEZD");

                    foreach (SZAMFEJT szamfejtes in sz)
                    {
                        Program.foForm.progressBar.Value++;
                        // The method returns the same value it assigns to the out parameter, so
                        // both ways of getting the result give one type.
                        Tipus vtTipus = VTTipusMeghataroz(szamfejtes, out vtTipus);

                        if (vtTipus != Tipus.Nincs)
                        {
                            // The first column joins the tax identifier with the
                            // employment-character and employment-mode codes, with no separator
                            // between them.
                            string sor = szamfejtes.Adoazonosito + szamfejtes.FOGJEL + szamfejtes.FOGMOD + ";";
                            // The base amount is rounded with Kerekit before it is written.
                            sor += szamfejtes.PenzbeliEgeszsegBiztJarulekAlap.Kerekit().ToString() + ";";
                            sor += "0;"; // napok szama
                            // The settlement month is written as yyyyMM. For example, year 2013
                            // and month 4 give "201304".
                            sor += new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, 1).ToString("yyyyMM") + ";";
                            sor += ((int)vtTipus).ToString() + ";";
                            sor += szamfejtes.JOGVISZONY.SZEMELY.TAJ + ";";
                            // The employment start date is written as yyyyMMdd.
                            sor += szamfejtes.Belepes.ToString("yyyyMMdd");

                            sw.WriteLine(sor);
                        }
                    }
                }

                Program.foForm.progressBar.Visible = false;
                // This success message is shown only if every line was written without an
                // exception.
                MsgBox.Informacio("Az állomány létrehozása sikeresen megtörtént!", "Információ");
            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba, az adatok írása közben!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                log.Error("Hiba, az adatok írása közben!", ex);
        	}
            finally
            {
                Cursor = Cursors.Default;
                Program.foForm.progressBar.Visible = false;
            }
        }

        /// <summary>
        /// Each rule checks the employment character, often the employment mode, and for many rules
        /// the working-time type of the employment relationship. A payroll that matches no rule
        /// keeps Nincs and is left out of the export. If several rules matched, the last assignment
        /// would win, because the checks run in order and never stop early.
        /// </summary>
        private static Tipus VTTipusMeghataroz(SZAMFEJT sz, out Tipus tipus)
        {
            tipus = Tipus.Nincs;

            // A TB adókedvezménytabella alapján a TB kifizetőhelyi elszámolásnak az érintett esetekben a főfoglalkozáson lévő TB jellegű foglalkoztatott jogviszony(oka)t tartalmaznia kell!
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1)
    			tipus = Tipus.Fofoglalkozas;
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5)
    			tipus = Tipus.Fofoglalkozas;
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT)
    			tipus = Tipus.Fofoglalkozas;
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT)
    			tipus = Tipus.Fofoglalkozas;
    		// For apprentices only the contribution-payment mode is checked. A payroll whose mode
    		// is from the first or from the second semester counts as main employment, whatever
    		// its employment mode or working time.
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
    			if (sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1 || sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2)
    				tipus = Tipus.Fofoglalkozas;
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && sz.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT)
    			tipus = Tipus.Fofoglalkozas;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && sz.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1)
    			tipus = Tipus.Fofoglalkozas;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 && sz.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT)
    			tipus = Tipus.Fofoglalkozas;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 && sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT)
    			tipus = Tipus.Fofoglalkozas;

    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2)
    			tipus = Tipus.Mellekfoglalkozas;
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT)
    			tipus = Tipus.Mellekfoglalkozas;
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT)
    			tipus = Tipus.Mellekfoglalkozas;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && sz.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2)
    			tipus = Tipus.Mellekfoglalkozas;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
    			tipus = Tipus.Mellekfoglalkozas;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 && sz.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT)
    			tipus = Tipus.Mellekfoglalkozas;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT)
    			tipus = Tipus.Mellekfoglalkozas;

    		// From here on, the checks require the part-time working-time value; the earlier
    		// groups check for full time or do not check working time. For example, an employee in
    		// main employment is typed Fofoglalkozas when working full time and Reszfoglalkozas
    		// when working part time.
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR)
    			tipus = Tipus.Reszfoglalkozas;
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR)
    			tipus = Tipus.Reszfoglalkozas;
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR)
    			tipus = Tipus.Reszfoglalkozas;
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR)
    			tipus = Tipus.Reszfoglalkozas;
    		if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && sz.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR)
    			tipus = Tipus.Reszfoglalkozas;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 && sz.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR)
    			tipus = Tipus.Reszfoglalkozas;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 && sz.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR)
    			tipus = Tipus.Reszfoglalkozas;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR)
    			tipus = Tipus.Reszfoglalkozas;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 && sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR)
    			tipus = Tipus.Reszfoglalkozas;

            return tipus;
        }
    }
}
