/*
 * Imports a semicolon-separated CSV of monthly time-sheet rows and creates current-month payroll
 * calculations from them. Each row holds a tax id, a name, a cost-centre code, a day-type code and
 * an hour count for each of 31 days, and seven allowance values. The constructor loads the grid
 * that maps the seven allowance slots to POTLEK codes. The open button parses the file into
 * OLMSorok and lists the rows for selection. The calculate button saves that mapping, builds a new
 * SZAMFEJT for each checked row, fills its calendar, absences and allowances, recalculates, and
 * saves once at the end. Messages from both stages gather in Uzenetek and are shown in the lower
 * grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    using Ber.Properties;

    public partial class OLMSzamfejtesForm : OsForm
    {
        /// <summary>
        /// Declared with new so this form logs under its own type instead of the logger inherited
        /// from OsForm.
        /// </summary>
        private static readonly new log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Days per row in the import file and the length of the Napok array; day n uses index n-1.
        /// </summary>
        private const int NapSzam = 31;
        /// <summary>
        /// Allowance slots per row; slot n is read from field n+64 and is matched to the
        /// OLMImportBeallitas row whose Sorszam is n.
        /// </summary>
        private const int PotlekSzam = 7;


        /// <summary>
        /// Raised by the exit button just before the form closes, so a listener can react to the
        /// form going away.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Holds one imported day.
        /// </summary>
        private struct Nap
        {
            /// <summary>
            /// Holds either a NaptariNapTipusa value or a TavolletType code, as produced by
            /// OLMNapTipusbolSajatNaptipus. Rows that contain an unknown code are never stored, so
            /// stored rows have a value for every day.
            /// </summary>
            public int? NapTipus;
            /// <summary>
            /// Hours given for the day; an empty field gives 0.
            /// </summary>
            public decimal Oraszam;
        }

        /// <summary>
        /// Holds one parsed CSV row, linked to the employment record it was matched to.
        /// </summary>
        private class OLMSor
        {
            /// <summary>
            /// First CSV field. It is compared with SZEMELY.ADOAZON when the record is looked up.
            /// </summary>
            public string TorzsSzam;
            public string Nev;
            /// <summary>
            /// Employment record whose tax id equals TorzsSzam; every stored row has one.
            /// </summary>
            public JOGVISZONY jogviszony;
            /// <summary>
            /// Remains null when the company keeps no cost centres or the code field is empty. It
            /// is copied into the new payroll as KTGHELY.
            /// </summary>
            public KTGHELY Koltseghely;
            public string KoltseghelyKod;
            /// <summary>
            /// Fixed at NapSzam entries by the constructor, so index n-1 is valid for every day
            /// 1..31.
            /// </summary>
            public Nap[] Napok;
            /// <summary>
            /// Fixed at PotlekSzam entries; values of 0 or less are skipped when allowances are
            /// written.
            /// </summary>
            public decimal[] BerPotlekok;

            public OLMSor()
            {
                this.Napok = new Nap[NapSzam];
                this.BerPotlekok = new decimal[PotlekSzam];
            }
        }

        /// <summary>
        /// Rows parsed by the last successful CSVFileOlvas. Each row is also stored in the Tag of
        /// its selection grid row.
        /// </summary>
        List<OLMSor> OLMSorok = new List<OLMSor>();
        /// <summary>
        /// Messages gathered during import and calculation. Only CSVFileOlvas clears the list, so
        /// after a calculation it still holds the import messages too.
        /// </summary>
        List<string> Uzenetek = new List<string>();

        //-----------------------------------------
        public OLMSzamfejtesForm()
        {
            // Keyboard handling in OsForm maps Enter and Ctrl+Enter to the calculate button and
            // Esc to the exit button.
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = this.OKButton;
            this.EnterGomb = this.OKButton;
            this.EscGomb = this.megseButton;

            // Refreshes the base payroll tables before any existing payroll is queried for the
            // current month.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            // The stored last import location, when present, becomes the starting folder for the
            // file dialog.
            if (Settings.Default.UtolsoOLMImportUtvonal != "")
            {
                this.eleresiUtTextBox.Text = Settings.Default.UtolsoOLMImportUtvonal;
            }

            // The combo items must exist before PotlekGridBetoltese adds rows. A
            // DataGridViewComboBoxCell whose value matches no item raises a DataError.
            this.GridComboBetoltese();

            this.PotlekGridBetoltese();
        }

        //-----------------------------------------
        private void GridComboBetoltese()
        {
            try
            {
                // Combo cells hold the int Azon of an AzonSzoveg item and show its Szoveg, so the
                // cell value is always a POTAZON or 0.
                DataGridViewComboBoxColumn ValasztoLista = (DataGridViewComboBoxColumn)this.PotlekGridView.Columns["KOD"];
                ValasztoLista.Items.Clear();
                ValasztoLista.ValueMember = "Azon";
                ValasztoLista.DisplayMember = "Szoveg";

                // Value 0 stands for an unused slot. PotlekGridMentese stores it as a null
                // POTAZON.
                ValasztoLista.Items.Add(new AzonSzoveg<int, string>(0, " - nem használt - "));

                // One item per POTLEK row, so any configured POTAZON can be shown in the grid.
                foreach (POTLEK potlek in Adatbazis.DB.DbGalnoDor.POTLEK)
                {
                    ValasztoLista.Items.Add(new AzonSzoveg<int, string>(potlek.POTAZON, potlek.POTNEV));
                }

            }
            catch (Exception e)
            {
                log.Error(e);
                Ber.MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }

        }

        //-----------------------------------------
        private void UjBeallitas(int Sorszam,int PotAzon,string Nev)
        {
            // Builds one default slot mapping and adds it to the company's settings; the caller
            // saves it.
            OLMImportBeallitas oLMImportBeallitas = new OLMImportBeallitas();

            oLMImportBeallitas.Sorszam = Sorszam;
            // The POTAZON is kept only if a POTLEK with that id exists. Otherwise it stays null
            // and the grid shows the slot as unused.
            if (Adatbazis.DB.DbGalnoDor.POTLEK.FirstOrDefault(p => p.POTAZON == PotAzon) != null)
            {
                oLMImportBeallitas.POTAZON = PotAzon;
            }
            oLMImportBeallitas.Nev = Nev;
            oLMImportBeallitas.MODDATE = DateTime.Now;
            oLMImportBeallitas.MODNEV = "elvito";
            // Added to the context only; PotlekGridBetoltese saves the seven defaults in one
            // SaveDB call.
            Adatbazis.DB.vallalat.OLMImportBeallitas.Add(oLMImportBeallitas);

        }

        //-----------------------------------------
        private void PotlekGridBetoltese()
        {
            try
            {
                // The first time, when the company has no mapping rows at all, seven default rows
                // with Sorszam 1..7 are created and saved. Existing rows are never touched here.
                if (Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault() == null)
                {
                    // Each call pairs slot number, POTAZON and display name, in that order.
                    UjBeallitas(1, 9, "1. pótlék");
                    UjBeallitas(2, 8, "2. pótlék");
                    UjBeallitas(3, 16, "3. pótlék");
                    UjBeallitas(4, 4, "4. pótlék");
                    UjBeallitas(5, 5, "5. pótlék");
                    UjBeallitas(6, 10, "6. pótlék");
                    UjBeallitas(7, 6, "7. pótlék");

                    Adatbazis.DB.SaveDB(true, true);
                }
                this.PotlekGridView.Rows.Clear();

                int sor;
                // Rows are shown in Sorszam order; a null POTAZON is shown as 0, the unused combo
                // item.
                foreach (OLMImportBeallitas oBeallitas in Adatbazis.DB.vallalat.OLMImportBeallitas.OrderBy(o => o.Sorszam))
                {
                    sor = this.PotlekGridView.Rows.Add(new object[] { 
						                        oBeallitas.Sorszam.ToString(),
						                        oBeallitas.Nev,
						                        oBeallitas.POTAZON ?? 0
					                        });
                    // The Sorszam in the Tag lets PotlekGridMentese find the settings row again,
                    // whatever the display order.
                    this.PotlekGridView.Rows[sor].Tag = oBeallitas.Sorszam;
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                Ber.MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }

        }

        //-----------------------------------------
        private void SzamfejtesGridBetoltese()
        {
            try
            {
                this.GridView.Rows.Clear();

                List<int> SzamfejtettJogAzon=new List<int>();

                // Collects the JOGAZON of every employee-type payroll already made for the current
                // month; the month is passed as both start and end.
                SzamfejtettJogAzon = Adatbazis.DB.Szamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false, "", false).Select(sz => sz.JOGAZON).ToList();

                Allando.FoglalkoztatasModja foglmod = new Allando.FoglalkoztatasModja();
                bool SzamfejtesBekapcs;
                int sor;
                foreach (OLMSor oOLMSor in OLMSorok)
                {
                    // A row whose record already has a payroll this month starts unchecked and
                    // shows the calculated flag. Every other row starts checked.
                    SzamfejtesBekapcs = SzamfejtettJogAzon.Contains(oOLMSor.jogviszony.JOGAZON);
                    // Values follow column order: selection, current full name, employment mode
                    // text, already calculated.
                    sor = this.GridView.Rows.Add(new object[] { 
						                    !SzamfejtesBekapcs,
						                    Segedeszkoz.TeljesNev(oOLMSor.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
						                    foglmod.KeresSzoveg(oOLMSor.jogviszony.FOGMOD),
						                    SzamfejtesBekapcs
					                    });
                    // The Tag carries the parsed row, so Kivalasztottak can hand it to the
                    // calculation without searching OLMSorok.
                    this.GridView.Rows[sor].Tag = oOLMSor;
                }

            }
            catch (Exception e)
            {
                log.Error(e);
                Ber.MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }

        }

        //-----------------------------------------
        private List<OLMSor> Kivalasztottak()
        {
            List<OLMSor> kivOlmSorok = new List<OLMSor>();

            // Walks the grid in display order and returns the Tag of each checked row. The
            // calculation follows the same order.
            foreach (DataGridViewRow row in this.GridView.Rows)
            {
                // FormattedValue of a checkbox cell is a bool, and an unset cell formats as false,
                // so the cast holds even for untouched rows.
                if ((bool)row.Cells["KIVALASZT"].FormattedValue)
                {
                    kivOlmSorok.Add((OLMSor)row.Tag);
                }
            }
            return kivOlmSorok;
        }

        //-----------------------------------------
        private void megseButton_Click(object sender, EventArgs e)
        {
            // The allowance mapping is saved even on exit, so combo changes persist whether or not
            // a calculation was run.
            PotlekGridMentese();

            // The event is raised only when someone has subscribed, then the form closes.
            if (BezarEvent != null)
            {
                BezarEvent();
            }

            this.Close();
        }

        //-----------------------------------------
        private void PotlekGridMentese()
        {
            // Each row's Tag holds its Sorszam. A row whose settings row no longer exists is
            // skipped.
            foreach (DataGridViewRow sor in this.PotlekGridView.Rows)
            {
                OLMImportBeallitas oBeallitas = Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault(o => o.Sorszam == (int)sor.Tag);
                if (oBeallitas != null)
                {
                    // The combo value is an int POTAZON, and 0 means unused. For example, picking
                    // the unused item for slot 3 clears POTAZON of Sorszam 3, and
                    // BerpotlekokSzamfejtesbe will then report slot 3 values as unconfigured.
                    int KodValTol = (int)sor.Cells[this.KOD.Index].Value;
                    if (KodValTol == 0)
                    {
                        oBeallitas.POTAZON = null;
                    }
                    else
                    {
                        oBeallitas.POTAZON = KodValTol;
                    }
                    oBeallitas.MODDATE = DateTime.Now;
                    oBeallitas.MODNEV = Globalis.Felhasznalo.Nev;
                }

            }
            // All mapping changes are written in one save.
            Adatbazis.DB.SaveDB(true, true);
        }

        //-----------------------------------------
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Saving first makes BerpotlekokSzamfejtesbe use the mapping now shown in the grid
            // rather than the last saved one.
            PotlekGridMentese();
            // The button stays disabled after this run. Only a new successful file read enables it
            // again, and that read also clears Uzenetek.
            OKButton.Enabled = false;
            // The message rows shown before the run are counted, so the difference afterwards
            // counts only new messages. For example, 3 import messages plus 2 new ones leave 5
            // rows, and 2 is reported.
            int VanHiba = this.HibaGridView.Rows.Count;

            List<OLMSor> Kivalaszte = Kivalasztottak();

            // The progress bar sits on the main form and advances once per selected row.
            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Maximum = Kivalaszte.Count();
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            // The form is disabled while Application.DoEvents runs inside the loop, so clicks
            // cannot start a second run.
            this.Cursor = Cursors.WaitCursor;
            this.Enabled = false;

            // Queried once before the loop. Payrolls deleted or created during the loop do not
            // change this list.
            List<int> Szamfejtettek = Adatbazis.DB.Szamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false, "", false).Select(sz => sz.JOGAZON).ToList();
            bool szamfejtett;

            foreach (OLMSor oSor in Kivalaszte)
            {
                // DoEvents lets the main window repaint the progress bar between rows.
                Program.foForm.progressBar.Value++;
                Application.DoEvents();

                szamfejtett = Szamfejtettek.Contains(oSor.jogviszony.JOGAZON);

                if (szamfejtett)
                {
                    // Answering Yes keeps the existing payroll and skips the row. The second
                    // button is the default, so pressing Enter replaces it.
                    if ((int)MsgBox.Kerdes("A személynek (" + Segedeszkoz.TeljesNev(oSor.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " " + oSor.jogviszony.SZEMELY.ADOAZON + ") van már számfejtése! Maradjon a már rögzített számfejtés?", "Kérdés", MessageBoxDefaultButton.Button2)
                    == (int)DialogResult.Yes)
                    {
                        continue;
                    }

                    // The existing payroll object is looked up again so it can be deleted from the
                    // context before the new one is added.
                    SZAMFEJT elozoSzamfejtes = Adatbazis.DB.Szamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false, "", false).FirstOrDefault(sz => sz.JOGAZON == oSor.jogviszony.JOGAZON);
                    if (elozoSzamfejtes != null)
                    {
                        Adatbazis.DB.DbGalnoDor.DeleteObject(elozoSzamfejtes);
                    }

                }

                // A new SZAMFEJT is built for each row that was not skipped; it is added to the
                // context but only saved after the loop.
                SZAMFEJT uj = new SZAMFEJT() { JOGAZON = oSor.jogviszony.JOGAZON };
                Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(uj);

                // Wraps the new record in the employee payroll calculation for the current month.
                SzamfejtesAlkalmazott szamfejtes = new SzamfejtesAlkalmazott(uj, (short)Globalis.AktualisHonapInt, false);

                // The cost centre is set and a first calculation run fills the calendar and totals
                // that NaptarSzamfejtese compares with the import.
                szamfejtes.szDB.KTGHELY = oSor.Koltseghely;
                szamfejtes.Szamol();

                // The calendar and absences come before the allowances, so hourly-rate allowances
                // are priced on the updated payroll.
                NaptarSzamfejtese(oSor, ref szamfejtes);

                BerpotlekokSzamfejtesbe(oSor, ref szamfejtes);

                // Recalculation after the allowances are added. A second run follows only when
                // Figyelmeztetesek returns true.
                szamfejtes.Szamol();

                if (SzamfejtesAlkalmazottForm.Figyelmeztetesek(false, szamfejtes))
                {
                    szamfejtes.Szamol();
                }
                SzamfejtesAlkalmazottForm.TulorakMaximalisSzamaEllenorzes(false, szamfejtes);
                SzamfejtesAlkalmazottForm.KerethoVegeFigyelmeztetes(false, szamfejtes);
                uj.MODDATE = DateTime.Now;
                uj.MODNEV = Globalis.Felhasznalo.Nev;

            }
            this.Cursor = Cursors.Default;
            Program.foForm.progressBar.Visible = false;
            this.Enabled = true;


            // One save writes every new and deleted payroll, absence and allowance from the loop.
            Adatbazis.DB.SaveDB(true,true);

            // The message grid is rebuilt from the whole Uzenetek list and scrolled to its last
            // row.
            this.HibaGridView.Rows.Clear();
            foreach (string s in Uzenetek)
            {
                this.HibaGridView.Rows.Add(new object[] { 
						                    s
					                    });
            }
            if (this.HibaGridView.RowCount > 0)
            {
                this.HibaGridView.FirstDisplayedScrollingRowIndex = this.HibaGridView.RowCount - 1;
            }
            
            // Equal counts mean no new message. Otherwise the number of new messages is reported
            // next to the number of selected rows, which includes skipped ones.
            if(this.HibaGridView.Rows.Count==VanHiba){
                Ber.MsgBox.Show(Kivalaszte.Count() + " jogviszony számfejtése készen van!", "",MsgButtons.OK,MsgBoxIcon.Information);
            }
            else{
                Ber.MsgBox.Show(Kivalaszte.Count() +" jogviszony számfejtése " + (this.HibaGridView.Rows.Count - VanHiba).ToString() + " hibával/figyelmeztetéssel készen van!", "", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        //-----------------------------------------
        private void BerpotlekokSzamfejtesbe(OLMSor sor, ref SzamfejtesAlkalmazott szamfejtes)
        {
            // Used to identify the person in each message.
            string jogviszonyAzon="(név: " + sor.Nev + ", törzsszám: " + sor.TorzsSzam + ")";
            for (int i = 0; i < sor.BerPotlekok.Count(); i++)
            {
                // Slot i uses settings row Sorszam i+1. For example, a value of 4 at index 2 is
                // matched to Sorszam 3.
                if (sor.BerPotlekok[i] > 0)
                {
                    OLMImportBeallitas oBeallitas = Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault(o => o.Sorszam == i + 1);
                    // A slot with a positive value but no mapping row, or mapped to no POTLEK,
                    // adds a message and the row continues.
                    if ( oBeallitas != null && oBeallitas.POTLEK != null)
                    {
                        SZBERPOT berpot = new SZBERPOT();
                        szamfejtes.szDB.SZBERPOT.Add(berpot);
                        berpot.POTAZON = oBeallitas.POTLEK.POTAZON;
                        berpot.TulorabaSzamit = oBeallitas.POTLEK.TULORABA;
                        berpot.SzamitasoMod = oBeallitas.POTLEK.POTMOD;
                        // When the POTLEK sets no absence-pay handling, the NemSzamit0 constant
                        // parsed as an int is used.
                        berpot.TavolletiDijbaSzamit = oBeallitas.POTLEK.TAVDIJBA ?? int.Parse((string) Allando.BerpotlekTavolletTipus.NemSzamit0);
                        berpot.Szorzo = oBeallitas.POTLEK.POTSZORZO;
                        berpot.Tulora100AlattAltMunkarend = oBeallitas.POTLEK.Tulora100AlattAltMunkarend;
                        
                        // Under the OrazberSzorzo4 method the import value is taken as hours
                        // priced at an hourly rate; under any other method it is stored as the
                        // Mertek.
                        if (oBeallitas.POTLEK.POTMOD != (string)Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                        {
                            berpot.Mertek = sor.BerPotlekok[i];
                        }
                        else
                        {                            
                            // The hourly rate comes from the payroll with the POTLEK multiplier,
                            // and 1 is used when none is set.
                            berpot.ORABER = szamfejtes.OraberBerpotlekhoz(berpot.Szorzo ?? 1, berpot.Tulora100AlattAltMunkarend);
                            berpot.ORA = sor.BerPotlekok[i];
                        }
                        
                        // The amount is computed once all inputs on the new allowance are set.
                        szamfejtes.BerpotlekOsszegKiszamitas(berpot);

                        berpot.MODDATE = DateTime.Now;
                        berpot.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                    else
                    {
                        Uzenetek.Add("Nincs beállított  bérpótlék a(z) " + (i + 1).ToString() + " sorszámú bérpótlék bejegyzéshez" + jogviszonyAzon);
                    }
                }

            }
        }

        //-----------------------------------------
       private  void NaptarSzamfejtese(OLMSor sor, ref SzamfejtesAlkalmazott szamfejtes)
        {
            string jogviszonyAzon = "(név: " + sor.Nev + ", törzsszám: " + sor.TorzsSzam + ")";

            // First pass: on every day that the payroll calendar marks with the character '0',
            // only the Tavolletre type is allowed. Any other type adds a message and returns
            // before the calendar or absences change.
            for (int n = 1; n <= sor.Napok.Count(); n++)
            {
                Nap nap = sor.Napok[n - 1];

                // NAPTAR is indexed by day minus one, so it must hold at least 31 characters.
                if (szamfejtes.szDB.NAPTAR[n - 1] == '0')
                {
                    if (nap.NapTipus != (int)Allando.NaptariNapTipusa.Tavolletre ||
                        nap.NapTipus == null)
                    {
                        Uzenetek.Add("A be- vagy kilépés miatt kieső napokon az import állomány adott naphoz tartozó mezőinek üresnek kell lennie! A nap adatok nem kerülnek felhasználásra! Nap: " + n + ". " + jogviszonyAzon);
                        return;
                    }
                }

            }

            
            // With the shared company calendar, the import may not change day types and only the
            // worked totals are taken over. With a personal calendar, the day types and daily
            // hours are written instead.
            if (!szamfejtes.EgyediNaptarHasznalata())
            {
                decimal ledOrak=0;
                decimal ledNapok=0;
                for (int n = 1; n <= sor.Napok.Count(); n++)
                {
                    Nap nap = sor.Napok[n - 1];
                    // A day typed as work, holiday, rest or free day must match the company
                    // calendar character for that day. For example, M on a day the calendar marks
                    // as holiday stops the import of this row's calendar.
                    if ((nap.NapTipus == (int)Allando.NaptariNapTipusa.Munkanap ||
                        nap.NapTipus == (int)Allando.NaptariNapTipusa.Unnepnap ||
                        nap.NapTipus == (int)Allando.NaptariNapTipusa.Pihenőnap ||
                        nap.NapTipus == (int)Allando.NaptariNapTipusa.Szabadnap) &&
                        ((szamfejtes.szDB.NAPTAR[n - 1] == Allando.SzamfejtesNaptariTipus.Munkaido[0] && nap.NapTipus != (int)Allando.NaptariNapTipusa.Munkanap) ||
                         (szamfejtes.szDB.NAPTAR[n - 1] == Allando.SzamfejtesNaptariTipus.Unnepnap[0] && nap.NapTipus != (int)Allando.NaptariNapTipusa.Unnepnap) ||
                         (szamfejtes.szDB.NAPTAR[n - 1] == Allando.SzamfejtesNaptariTipus.Pihenőnap[0] && nap.NapTipus != (int)Allando.NaptariNapTipusa.Pihenőnap) ||
                         (szamfejtes.szDB.NAPTAR[n - 1] == Allando.SzamfejtesNaptariTipus.Szabadnap[0] && nap.NapTipus != (int)Allando.NaptariNapTipusa.Szabadnap)))
                    {
                        Uzenetek.Add("Nem egyedi naptár használatnál egyezni kell a beimportálandó nap típusának a céges naptár adott napjának típusával! A nap adatok nem kerülnek felhasználásra! Nap: " + n + ". " + jogviszonyAzon);
                        return;
                    }
                    // Hours from every day not typed Tavolletre are added, absence days included.
                    // Only Munkanap days count as worked days.
                    if (nap.NapTipus != (int)Allando.NaptariNapTipusa.Tavolletre)
                    {
                        ledOrak += nap.Oraszam;
                    }
                    if (nap.NapTipus == (int)Allando.NaptariNapTipusa.Munkanap)
                    {
                        ledNapok++;
                    }

                }
                // The manual totals are written only when they differ from the computed ones,
                // leaving them unset otherwise.
                if (ledOrak != szamfejtes.szDB.LedolgozottOrakSzama)
                {
                    szamfejtes.szDB.KeziLedolgozottOrakSzama = ledOrak;
                }
                if (ledNapok != szamfejtes.szDB.LedolgozottNapokSzama)
                {
                    szamfejtes.szDB.KeziLedolgozottNapokSzama = ledNapok;
                }
                
            }
            else
            {
                // A new NORA is created for the payroll to hold the daily hours of the personal
                // calendar.
                NORA no = new NORA();
                Adatbazis.DB.DbGalnoDor.AddToNORA(no);
                szamfejtes.szDB.NORA = no;

                // NORA properties named N1..N31 are looked up by name so that day n can write its
                // hours into Nn.
                System.Reflection.PropertyInfo[] properties = typeof(NORA).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

                // The existing calendar string is copied. Days with an absence code or Konyvelt
                // keep their current character.
                StringBuilder naptar = new StringBuilder(szamfejtes.szDB.NAPTAR, NapSzam);


                for (int n = 1; n <= sor.Napok.Count(); n++)
                {
                    Nap nap = sor.Napok[n - 1];
                    if (nap.NapTipus == (int)Allando.NaptariNapTipusa.Munkanap)
                    {
                        naptar[n - 1] = Allando.SzamfejtesNaptariTipus.Munkaido[0];

                        // Only Munkanap days get hours. A missing Nn property is skipped.
                        System.Reflection.PropertyInfo property = properties.FirstOrDefault(p => p.Name == "N" + n);
                        if (property != null)
                        {
                            property.SetValue(szamfejtes.szDB.NORA, nap.Oraszam, null);
                        }

                    }
                    else if (nap.NapTipus == (int)Allando.NaptariNapTipusa.Unnepnap)
                    {
                        naptar[n - 1] = Allando.SzamfejtesNaptariTipus.Unnepnap[0];
                    }
                    else if (nap.NapTipus == (int)Allando.NaptariNapTipusa.Pihenőnap)
                    {
                        naptar[n - 1] = Allando.SzamfejtesNaptariTipus.Pihenőnap[0];
                    }
                    else if (nap.NapTipus == (int)Allando.NaptariNapTipusa.Szabadnap)
                    {
                        naptar[n - 1] = Allando.SzamfejtesNaptariTipus.Szabadnap[0];
                    }
                    else
                    {
                        naptar[n - 1] = szamfejtes.szDB.NAPTAR[n - 1];
                    }
                }
                // The rebuilt string replaces NAPTAR before the calendar is copied and work and
                // holiday days are recounted from it.
                szamfejtes.szDB.NAPTAR = naptar.ToString();
                szamfejtes.NaptarMasolasa();
                szamfejtes.MunkaEsUnnepnapokSzemelyesNaptarbol();
                
            }
            ///////////Tavollet szamfejtese///////////
            foreach (SZTAVOL TT in szamfejtes.szDB.SZTAVOL.ToList())
            {
                // Existing absences are removed first, so they are all rebuilt from the import.
                // ToList takes a copy so the collection can change while being walked.
                Adatbazis.DB.DbGalnoDor.SZTAVOL.DeleteObject(TT);
            }


            // KezdNap and utolsoTavolletKod describe the run of equal absence codes now open;
            // TavolletOrak sums its hours.
            short KezdNap = 0;
            decimal TavolletOrak = 0;
            int? utolsoTavolletKod=null;

            // Runs one step past day 31 with az left null, so a run that reaches day 31 is closed
            // too. For example, days 3 to 5 with the FizSzabi code and day 6 typed M give one
            // SZTAVOL from 3 to 5, closed at i=6.
            for (short i = 1; i <= sor.Napok.Count() + 1; i++)
            {
                int? az = null;
                if (i <= sor.Napok.Count())
                {
                    az = sor.Napok[i - 1].NapTipus;
                }

                // A run closes when the day's code differs from the open one, even if the new code
                // is a different absence, which then opens its own run.
                if (utolsoTavolletKod != null && utolsoTavolletKod != az)
                {
                    SZTAVOL uj = new SZTAVOL();
                    szamfejtes.szDB.SZTAVOL.Add(uj);
                    uj.TOL = KezdNap;
                    uj.IG = (short)(i - 1);
                    uj.TAVOKAZ = utolsoTavolletKod ?? 0;
                    // The TAVOK row for the code decides paid or unpaid, and a null FIZETETT
                    // counts as unpaid.
                    uj.FIZETETT = Adatbazis.DB.DbGalnoDor.TAVOK.First(ok => ok.TAVOKAZ == (utolsoTavolletKod ?? 0)).FIZETETT ?? false;
                    if (uj.FIZETETT ?? false)
                    {
                        // For paid absence the day count comes from the payroll calendar. Imported
                        // hours are used, or one normal working day when the run summed to 0.
                        uj.NapokSzama = (decimal)szamfejtes.MunkaEsUnnepnapokSzamaTavollethez(uj.TOL ?? 1, uj.IG ?? 1, uj.TAVOKAZ, false);
                        uj.OrakSzama = ((TavolletOrak == 0) ? szamfejtes.NapiMunkaido() : TavolletOrak);
                        // Adds days times daily hours to the manual field for this absence type,
                        // which KeziModuErtekekSzetosztasa then compares with the summed SZTAVOL
                        // hours.
                        FizetettTavolletOrakBeallitasa(ref szamfejtes, uj, uj.NapokSzama * szamfejtes.NapiMunkaido());
                        // Paid leave is counted from hours: 12 imported hours over an 8-hour day
                        // give 1.5 days.
                        if (uj.TAVOKAZ == (int)Allando.TavolletType.FizSzabi)
                        {
                            uj.NapokSzama = (uj.OrakSzama ?? 0) / szamfejtes.NapiMunkaido();
                        }
                        uj.OSSZEG = szamfejtes.TavolletiDij(uj.NapokSzama, uj.OrakSzama, uj.TAVOKAZ);
                    }
                    else
                    {
                        //NemFizetett tavollet
                        uj.NapokSzama = (decimal)szamfejtes.NapokSzamaNemFizetettTavollethez(uj.TOL ?? 0, uj.IG ?? 0);
                        // Unpaid absence takes its days from the payroll and its hours as days
                        // times daily hours, ignoring imported hours.
                        uj.OrakSzama = uj.NapokSzama * szamfejtes.NapiMunkaido();
                    }

                    uj.MODDATE = DateTime.Now;
                    uj.MODNEV = Globalis.Felhasznalo.Nev;

                    // Clearing the open code lets the current day start a new run below.
                    utolsoTavolletKod = null;
                }

                // Tavolletre days add no hours and never open a run, but they still close one
                // above.
                if (az != null && az != (int)Allando.NaptariNapTipusa.Tavolletre)
                {
                    if (az != null)
                    {
                        TavolletOrak += sor.Napok[i - 1].Oraszam;
                    }
                    // Any code other than Tavolletre, Munkanap, Pihenőnap and Szabadnap opens a
                    // run when none is open, and the hours restart from that day.
                    if (az != (int)Allando.NaptariNapTipusa.Munkanap &&
                        az != (int)Allando.NaptariNapTipusa.Pihenőnap &&
                        az != (int)Allando.NaptariNapTipusa.Szabadnap && utolsoTavolletKod == null && az != null)
                    {
                        TavolletOrak = sor.Napok[i - 1].Oraszam;
                        KezdNap = i;
                        utolsoTavolletKod = az;
                    }
                }
            }

            // Each manual hours field for the seven paid types is rewritten. It becomes the summed
            // SZTAVOL hours when it differed, otherwise null.
            szamfejtes.szDB.KeziBetegSzabadsagOra = KeziModuErtekekSzetosztasa(ref szamfejtes, (int)Allando.TavolletType.BetegSzabi, szamfejtes.szDB.KeziBetegSzabadsagOra);

            szamfejtes.szDB.KeziFizSzabadsagOra = KeziModuErtekekSzetosztasa(ref szamfejtes, (int)Allando.TavolletType.FizSzabi, szamfejtes.szDB.KeziFizSzabadsagOra);

            szamfejtes.szDB.KeziFizUnnOra = KeziModuErtekekSzetosztasa(ref szamfejtes, (int)Allando.TavolletType.Unnepnap, szamfejtes.szDB.KeziFizUnnOra);

            szamfejtes.szDB.KeziFizIgazolTavolOra = KeziModuErtekekSzetosztasa(ref szamfejtes, (int)Allando.TavolletType.FizIgazolt, szamfejtes.szDB.KeziFizIgazolTavolOra);


            szamfejtes.szDB.KeziFizApakMunkKedvOra = KeziModuErtekekSzetosztasa(ref szamfejtes, (int)Allando.TavolletType.FizApakMunkKedv, szamfejtes.szDB.KeziFizApakMunkKedvOra);

            szamfejtes.szDB.KeziFizAllasidoOra = KeziModuErtekekSzetosztasa(ref szamfejtes, (int)Allando.TavolletType.FizAllasido, szamfejtes.szDB.KeziFizAllasidoOra);

            szamfejtes.szDB.KeziFizKereseptelenTavolOra = KeziModuErtekekSzetosztasa(ref szamfejtes, (int)Allando.TavolletType.FizKereseptelen, szamfejtes.szDB.KeziFizKereseptelenTavolOra);

            // The paid-absence days are marked in the calendar before the final calculation.
            szamfejtes.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);

            szamfejtes.Szamol();

            // A manual worked-day count equal to the computed one is cleared, so only a real
            // difference stays as an override.
            if (szamfejtes.szDB.KeziLedolgozottNapokSzama == szamfejtes.szDB.LedolgozottNapokSzama)
            {
                szamfejtes.szDB.KeziLedolgozottNapokSzama = null;
            }

        }

       //-----------------------------------------
       public decimal? KeziModuErtekekSzetosztasa(ref SzamfejtesAlkalmazott szamfejtes, int tavolletKod, decimal? KeziOra)
       {
           // Sum over nullable decimals skips nulls and gives 0 for an empty set, so viewsz is
           // never null.
           decimal? viewsz = szamfejtes.szDB.SZTAVOL.Where(szt => szt.TAVOKAZ == tavolletKod).Sum(szt => szt.OrakSzama);


           // Returns null when KeziOra is unset or already equals the summed hours, so the caller
           // clears the manual field. For example, two FizSzabi entries of 8 and 16 hours against
           // a manual 40 return 24.
           if (KeziOra != null)
           {
               if ((decimal?)viewsz != (decimal?)KeziOra)
               {

                   // Totals of amount and days for the type are taken before any entry is changed.
                   decimal? uj1 = szamfejtes.szDB.SZTAVOL.Where(szt => szt.TAVOKAZ == tavolletKod).Sum(szt => szt.OSSZEG);
                   decimal? uj3 = szamfejtes.szDB.SZTAVOL.Where(szt => szt.TAVOKAZ == tavolletKod).Sum(szt => szt.NapokSzama);
                   decimal uj2 = (uj3 != null) ? (decimal)uj3 : 0;


                   IEnumerable<SZTAVOL> lista = szamfejtes.szDB.SZTAVOL.Where(t => t.TAVOKAZ == tavolletKod);

                   // The first entry of the type receives the totals and every later one is
                   // zeroed, so the type's sums stay the same.
                   bool van_elem = true;
                   foreach (SZTAVOL sz in lista)
                   {
                       if (van_elem)
                       {
                           sz.NapokSzama = uj2;
                           sz.OrakSzama = viewsz;
                           sz.OSSZEG = uj1;
                           van_elem = false;
                       }
                       else
                       {
                           sz.NapokSzama = 0;
                           sz.OrakSzama = 0;
                           sz.OSSZEG = 0;
                       }

                   }
                   // The summed hours become the new manual value for this type.
                   return viewsz;
               }
           }

           return null;
       }

       //-----------------------------------------
       private void FizetettTavolletOrakBeallitasa(ref SzamfejtesAlkalmazott szamfejtes, SZTAVOL sztavol, decimal tavolletOrak)
        {
            // Adds the hours to the manual field for the absence type, with null counted as 0, and
            // copies the result into the matching non-manual field. Codes outside the seven paid
            // types handled here leave both untouched.
            if (sztavol.TAVOKAZ == (int)Allando.TavolletType.BetegSzabi)
            {

                szamfejtes.szDB.KeziBetegSzabadsagOra = (szamfejtes.szDB.KeziBetegSzabadsagOra ?? 0) + tavolletOrak;
                szamfejtes.szDB.BetegSzabadsagOra = szamfejtes.szDB.KeziBetegSzabadsagOra;
            }
            else
            {

                if (sztavol.TAVOKAZ == (int)Allando.TavolletType.FizSzabi)
                {
                    szamfejtes.szDB.KeziFizSzabadsagOra = (szamfejtes.szDB.KeziFizSzabadsagOra ?? 0) + tavolletOrak;
                    szamfejtes.szDB.FizSzabadsagOra = szamfejtes.szDB.KeziFizSzabadsagOra;
                }
                else
                {
                    if (sztavol.TAVOKAZ == (int)Allando.TavolletType.Unnepnap)
                    {
                        szamfejtes.szDB.KeziFizUnnOra = (szamfejtes.szDB.KeziFizUnnOra ?? 0) + tavolletOrak;
                        szamfejtes.szDB.FizUnnOra = szamfejtes.szDB.KeziFizUnnOra;
                    }
                    else
                    {

                        if (sztavol.TAVOKAZ == (int)Allando.TavolletType.FizIgazolt)
                        {
                            szamfejtes.szDB.KeziFizIgazolTavolOra = (szamfejtes.szDB.KeziFizIgazolTavolOra ?? 0) + tavolletOrak;
                            szamfejtes.szDB.FizIgazoltTavolOra = szamfejtes.szDB.KeziFizIgazolTavolOra;
                        }
                        else
                        {

                            if (sztavol.TAVOKAZ == (int)Allando.TavolletType.FizApakMunkKedv)
                            {
                                szamfejtes.szDB.KeziFizApakMunkKedvOra = (szamfejtes.szDB.KeziFizApakMunkKedvOra ?? 0) + tavolletOrak;
                                szamfejtes.szDB.FizApakMunkKedvOra = szamfejtes.szDB.KeziFizApakMunkKedvOra;
                            }
                            else
                            {

                                if (sztavol.TAVOKAZ == (int)Allando.TavolletType.FizAllasido)
                                {
                                    szamfejtes.szDB.KeziFizAllasidoOra = (szamfejtes.szDB.KeziFizAllasidoOra ?? 0) + tavolletOrak;
                                    szamfejtes.szDB.FizAllasidoOra = szamfejtes.szDB.KeziFizAllasidoOra;
                                }
                                else
                                {

                                    if (sztavol.TAVOKAZ == (int)Allando.TavolletType.FizKereseptelen)
                                    {
                                        szamfejtes.szDB.KeziFizKereseptelenTavolOra = (szamfejtes.szDB.KeziFizKereseptelenTavolOra ?? 0) + tavolletOrak;
                                        szamfejtes.szDB.FizKereseptelenTavolOra = szamfejtes.szDB.KeziFizKereseptelenTavolOra;
                                    }


                                }
                            }
                        }
                    }
                }
            }
        }

        //-----------------------------------------
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Setting CurrentCell to null ends any open cell edit, so the toggled values are not
            // overwritten by an active editor; the previous cell is restored afterwards.
            DataGridViewCell oldcell = this.GridView.CurrentCell;
            this.GridView.CurrentCell = null;
            // A double-click on the selection header flips every checkbox that is not read-only;
            // other headers change nothing.
            if (this.GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow sor in this.GridView.Rows)
                {
                    if (!sor.Cells["KIVALASZT"].ReadOnly)
                    {
                        sor.Cells["KIVALASZT"].Value = !(bool)sor.Cells["KIVALASZT"].FormattedValue;
                    }
                }
            }
            this.GridView.CurrentCell = oldcell;
        }

        //-----------------------------------------
        private void tallozButton_Click(object sender, EventArgs e)
        {
            // The dialog starts from the text box value. Cancelling leaves the path unchanged.
            openFileDialog.InitialDirectory = this.eleresiUtTextBox.Text;
            if (this.openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            this.eleresiUtTextBox.Text = this.openFileDialog.FileName;
        }

        //-----------------------------------------
        private void UtvonalMegnyitButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The selection grid is emptied first, so a failed read leaves no stale rows to
                // calculate.
                this.GridView.Rows.Clear();

                // The grid is filled and calculation enabled only when the whole file was read
                // without an exception; rejected rows only add messages.
                if (CSVFileOlvas(this.eleresiUtTextBox.Text))
                {
                    this.SzamfejtesGridBetoltese();
                    this.OKButton.Enabled = true;
                }

                // Messages are shown whether or not the read succeeded, scrolled to the newest.
                this.HibaGridView.Rows.Clear();
                foreach (string s in Uzenetek)
                {

                    this.HibaGridView.Rows.Add(new object[] { 
						                    s
					                    });
                }
                if (this.HibaGridView.RowCount > 0)
                {
                    this.HibaGridView.FirstDisplayedScrollingRowIndex = this.HibaGridView.RowCount - 1;
                }


                
                // Saves the result of GetDirectoryNameEx on the entered path, even after a failed
                // read; the constructor puts it back into the text box.
                Ber.Properties.Settings.Default.UtolsoOLMImportUtvonal = eleresiUtTextBox.Text.GetDirectoryNameEx();
                Ber.Properties.Settings.Default.Save();

            }
            catch (Exception ex)
            {
                Ber.MsgBox.Show(string.Format("Hiba, nem sikerült megnyitni az import állományt!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                log.Error("Nem sikerült megnyitni az import állományt!", ex);
            }
            finally
            {
                // Runs on success and on failure, so the main form's progress bar and the wait
                // cursor never stay on.
                Program.foForm.progressBar.Visible = false;
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Reads the lines as File.ReadAllLines does, but lets another program, such as a
        /// spreadsheet, keep the file open meanwhile.
        /// </summary>
        private static string[] SorokBeolvasasa(string FileNev, Encoding Kodolas)
        {
            // An empty file gives an empty array.
            List<string> sorok = new List<string>();
            using (StreamReader olvaso = new StreamReader(System.IO.File.Open(FileNev, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Kodolas))
            {
                string sor;
                // ReadLine ends a line at a carriage return, a line feed or both together.
                while ((sor = olvaso.ReadLine()) != null)
                    sorok.Add(sor);
            }
            return sorok.ToArray();
        }

        //-----------------------------------------
        private bool CSVFileOlvas(string FileNev)
        {
            // Employee-type employment records valid for the current month; each FirstOrDefault on
            // this IQueryable runs its own query.
            IQueryable<JOGVISZONY> Jogviszonyok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, true, 0, 0, "", false);
            // Rows and messages from any earlier read are dropped before reading.
            OLMSorok.Clear();
            Uzenetek.Clear();

            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            try
            {
                // A missing file returns false with a message and no exception.
                if (!System.IO.File.Exists(FileNev))
                {
                    Uzenetek.Add("Nem létezik vagy nem nyitható meg az import állomány!");
                    return false;
                }



                bool SorKihagyhato = false;

                // The leading bytes are checked for the UTF-8 byte order mark EF BB BF.
                using (FileStream oF = System.IO.File.Open(FileNev, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    var reader = new BinaryReader(oF);
                    byte[] bom = reader.ReadBytes(Math.Max((int)oF.Length, 3));
                    if (bom.Length >= 3 && bom[0] == 0xEF && bom[1] == 0xBB && bom[2] == 0xBF)
                    {
                        SorKihagyhato = true;
                    }
                }



                string[] sorok;
                // A file with that mark is decoded with code page 1252, any other with code page
                // 852.
                if (SorKihagyhato)
                {
                    sorok = SorokBeolvasasa(FileNev, System.Text.Encoding.GetEncoding(1252));
                }
                else
                {
                    sorok = SorokBeolvasasa(FileNev, System.Text.Encoding.GetEncoding(852));
                }


                // Progress advances once per line, blank lines included.
                Program.foForm.progressBar.Maximum = sorok.Count();
                foreach (string sor in sorok)
                {

                    Program.foForm.progressBar.Value++;
                    Application.DoEvents();

                    // Blank and whitespace-only lines are skipped silently.
                    if (sor.Trim() == "") { continue; }

                    bool betolt = true;
                    string[] mezok = sor.Split(new char[] { ';' });
                    // A row needs at least 72 fields: 3 head fields, 62 day fields and 7
                    // allowances. The message quotes the second field, the name, when there is
                    // one.
                    if (mezok.Count() < 72)
                    {
                        if (mezok.Count() >= 2)
                        {
                            Uzenetek.Add("Nem megfelelő az oszlopok száma (" + mezok[1] + "), a bejegyzés nem importálható!");
                        }
                        else
                        {
                            if (mezok.Count() >= 1)
                            {
                                Uzenetek.Add("Nem megfelelő az oszlopok száma (" + mezok[0] + "), a bejegyzés nem importálható!");
                            }
                            else
                            {
                                Uzenetek.Add("Nem megfelelő az oszlopok száma, a bejegyzés nem importálható!");
                            }
                        }
                        continue;
                    }
                    // A header line is recognised by its first field only after the field count
                    // check, so it must also have 72 fields to be skipped silently.
                    if (mezok[0] == "Torzsszam" || mezok[0] == "Törzsszám")
                    {
                        continue;
                    }

                    string jogviszonyAzon = "(név: " + mezok[1].Trim() + ", törzsszám: " + mezok[0].Trim() + ")";

                    // The row is built before validation; it is kept only if no day or allowance
                    // field failed.
                    OLMSzamfejtesForm.OLMSor ujsor = new OLMSor();

                    ujsor.TorzsSzam = mezok[0].Trim();

                  

                    // The first employment record whose person's tax id equals the first field is
                    // used. Without one the row is rejected.
                    JOGVISZONY oJogviszony = Jogviszonyok.FirstOrDefault(j => j.SZEMELY.ADOAZON == ujsor.TorzsSzam);
                    if (oJogviszony == null)
                    {
                        Uzenetek.Add("Nincs az adott hónapban érvényes alkalmazott,szakmunkástanuló vagy közfoglalkoztatott jogviszonya a bejegyzéshez, a bejegyzés nem importálható! " + jogviszonyAzon);
                        continue;
                    }

                    ujsor.jogviszony = oJogviszony;

                    ujsor.Nev = mezok[1].Trim();

                    // A name that differs from the current database name only adds a warning; the
                    // row is still imported.
                    if (Segedeszkoz.TeljesNev(oJogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) != ujsor.Nev)
                    {
       
                        Uzenetek.Add("Különböző személynév tartozik az adóazonosítóhoz az adatbázisban (" + Segedeszkoz.TeljesNev(oJogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + ") és az import állományban (" + ujsor.Nev + ")! " + jogviszonyAzon);
                    }

                    // The cost-centre field is read only when the company uses cost centres. An
                    // empty code is allowed and leaves Koltseghely null, and an unknown code
                    // rejects the row.
                    if (Adatbazis.DB.vallalat.KELLKTG != (string)Allando.KoltseghelyTipusa.Nincs1)
                    {
                        ujsor.KoltseghelyKod = mezok[2].Trim();
                        KTGHELY oKoltseghely = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == ujsor.KoltseghelyKod);
                        if (ujsor.KoltseghelyKod != "" && oKoltseghely == null)
                        {
                           
                            Uzenetek.Add("Nincs az adatbázisban " + ujsor.KoltseghelyKod + " kódú költséghely, a bejegyzés nem importálható! " + jogviszonyAzon);
                            continue;
                        }
                        ujsor.Koltseghely = oKoltseghely;
                        
                    }

                    // Day n reads its type from field 2n+1 and its hours from field 2n+2: day 1
                    // uses fields 3 and 4, and day 31 uses fields 63 and 64.
                    for (int n = 1; n <= NapSzam; n++)
                    {
                        string napTipus = mezok[2 * (n - 1) + 3];

                        // An empty type field is stored as Konyvelt.
                        if (napTipus == "")
                        {
                            ujsor.Napok[n - 1].NapTipus = (int)Allando.NaptariNapTipusa.Konyvelt;
                        }
                        else
                        {
                            ujsor.Napok[n - 1].NapTipus = OLMNapTipusbolSajatNaptipus(napTipus);
                            if (ujsor.Napok[n - 1].NapTipus == null)
                            {
                                Uzenetek.Add("Hibás naptípus kód (" + napTipus + ",nap:" + n.ToString() + "), a bejegyzés nem importálható!" + jogviszonyAzon);
                                betolt = false;
                            }
                        }

                        // Bad fields set betolt to false but parsing goes on, so every bad field
                        // of the row gets its own message.
                        string ora = mezok[2 * (n - 1) + 4];
                        if (Segedeszkoz.tryToDecimal(ora))
                        {
                            ujsor.Napok[n - 1].Oraszam = Segedeszkoz.toDecimal(ora);
                        }
                        else
                        {
                            // An empty hours field counts as 0; any other text that is not a
                            // decimal rejects the row.
                            if (ora == "")
                            {
                                ujsor.Napok[n - 1].Oraszam = 0;
                            }
                            else
                            {
                                Uzenetek.Add("Hibás óraszám megadás (" + ora + ",nap:" + n.ToString() + "), a bejegyzés nem importálható!" + jogviszonyAzon);
                                betolt = false;
                            }
                        }
                    }
                    // Slot n is read from field n+64, so the seven allowances occupy fields 65 to
                    // 71.
                    for (int n = 1; n <= PotlekSzam; n++)
                    {
                        // Handled like the day hours: an empty field gives 0, and text that is not
                        // a decimal rejects the row.
                        string ber = mezok[(n - 1) + 65];
                        if (Segedeszkoz.tryToDecimal(ber))
                        {
                            ujsor.BerPotlekok[n - 1] = Segedeszkoz.toDecimal(ber);
                        }
                        else
                        {
                            if (ber == "")
                            {
                                ujsor.BerPotlekok[n - 1] = 0;
                            }
                            else
                            {
                                Uzenetek.Add("Hibás bérpótlék óraszám megadás (" + ber + ",nap:" + n.ToString() + "), a bejegyzés nem importálható!" + jogviszonyAzon);
                                betolt = false;
                            }
                        }

                    }

                    // Only a row with every day and allowance field valid is added for
                    // calculation.
                    if (betolt)
                    {
                        this.OLMSorok.Add(ujsor);
                    }

                }

            }
            catch (Exception e)
            {
                // Any exception ends the read, and the method returns false, so the caller leaves
                // the selection grid empty.
                log.Error("OLM import hiba:", e);
                Uzenetek.Add("Adatfeldolgozási hiba: " + e.Message);
                Program.foForm.progressBar.Visible = false;
                return false;
            }

            Program.foForm.progressBar.Visible = false;
            return true;


        }

        //-----------------------------------------
        private int? OLMNapTipusbolSajatNaptipus(string OLMTipus)
        {
            // Maps an import day code to a NaptariNapTipusa value for letters and to a
            // TavolletType code for numbers. Any unknown code returns null, which rejects the row.
            int? Tipus = null;

            // Codes are compared exactly, so lower-case letters or surrounding spaces do not
            // match.
            if (OLMTipus == "M")
            {
                Tipus = (int)Allando.NaptariNapTipusa.Munkanap;
            }
            else if (OLMTipus == "P")
            {
                Tipus = (int)Allando.NaptariNapTipusa.Pihenőnap;
            }
            else if (OLMTipus == "S")
            {
                Tipus = (int)Allando.NaptariNapTipusa.Szabadnap;
            }
            else if (OLMTipus == "U")
            {
                Tipus = (int)Allando.NaptariNapTipusa.Unnepnap;
            }
            else if (OLMTipus == "2")
            {
                Tipus = (int)Allando.TavolletType.BetegSzabi;
            }
            else if (OLMTipus == "1")
            {
                Tipus = (int)Allando.TavolletType.FizSzabi;
            }
            else if (OLMTipus == "4")
            {
                Tipus = (int)Allando.TavolletType.FizIgazolt;
            }
            else if (OLMTipus == "46")
            {
                Tipus = (int)Allando.TavolletType.SzüloiMunkaideKedv;
            }
            else if (OLMTipus == "91")
            {
                Tipus = (int)Allando.TavolletType.FizApakMunkKedv;
            }
            else if (OLMTipus == "6")
            {
                Tipus = (int)Allando.TavolletType.FizAllasido;
            }
            else if (OLMTipus == "92")
            {
                Tipus = (int)Allando.TavolletType.FizKereseptelen;
            }
            else if (OLMTipus == "11")
            {
                Tipus = (int)Allando.TavolletType.ttTBMagánvélegyedül;
            }
            else if (OLMTipus == "21")
            {
                Tipus = (int)Allando.TavolletType.ttTBGyvizsgálat;
            }
            else if (OLMTipus == "22")
            {
                Tipus = (int)Allando.TavolletType.ttTBOrvizsgálat;
            }
            else if (OLMTipus == "23")
            {
                Tipus = (int)Allando.TavolletType.ttTBGyvizsgálattal;
            }
            else if (OLMTipus == "69")
            {
                Tipus = (int)Allando.TavolletType.GyesKorlatozott;
            }
            else if (OLMTipus == "71")
            {
                Tipus = (int)Allando.TavolletType.GyesKorlatlan;
            }
            else if (OLMTipus == "24")
            {
                Tipus = (int)Allando.TavolletType.GyesinapRendes;
            }
            else if (OLMTipus == "12")
            {
                Tipus = (int)Allando.TavolletType.GyedNapRes;
            }
            else if (OLMTipus == "41")
            {
                Tipus = (int)Allando.TavolletType.ttEgyedulLev;
            }
            else if (OLMTipus == "30")
            {
                Tipus = (int)Allando.TavolletType.TB30naponbelulRend;
            }
            else if (OLMTipus == "73")
            {
                Tipus = (int)Allando.TavolletType.mbalesetTarsCstat;
            }
            else if (OLMTipus == "3")
            {
                // Codes 3 and 4 both map to FizIgazolt.
                Tipus = (int)Allando.TavolletType.FizIgazolt;
            }
            else if (OLMTipus == "26")
            {
                Tipus = (int)Allando.TavolletType.TBIgDij;
            }
            else if (OLMTipus == "84")
            {
                Tipus = (int)Allando.TavolletType.TBIgDijHelyettes;
            }
            else if (OLMTipus == "25")
            {
                Tipus = (int)Allando.TavolletType.ttTBIgrol;
            }
            else if (OLMTipus == "51")
            {
                Tipus = (int)Allando.TavolletType.csecsemőápolás;
            }

            else if (OLMTipus == "93")
            {
                Tipus = (int)Allando.TavolletType.ttFizTavour;
            }
            else if (OLMTipus == "56000")
            {
                Tipus = (int)Allando.TavolletType.ttOraSzabadnapFelhasznalasa;
            }
            else if (OLMTipus == "42")
            {
                Tipus = (int)Allando.TavolletType.ttITMunkaszegeny;
            }
            else if (OLMTipus == "")
            {
                Tipus = (int)Allando.NaptariNapTipusa.Konyvelt;
            }
            // An empty code gives Konyvelt, the same value CSVFileOlvas stores for an empty field.
            return Tipus;
        }

    }
}
