/*
 * Imports a company and its related data from the DBF tables of a DOS payroll program into the
 * program's entity database, driven by a WinForms form. The import button first checks that the
 * target company code is free or, in "payroll data only" mode, that it already exists, and asks
 * whether to continue when the WTAVDIJ absence table is empty or cannot be opened. In full mode
 * the company record and then several code tables are imported, in that order, before the people
 * are imported. All of these changes are saved to the database together at the end, so an
 * exception before that point reaches the catch block and nothing is saved. A letter-key handler
 * maps single keys to the form's buttons.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.EntityClient;
using ClassExtensions;
using static Ber.Visszatoltes;
using TXTextControl;
using TXTextControl.DocumentServer.PageSetup;
using TXTextControl.DocumentServer;


namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2014Form : OsForm
    {
        const string AtveteliEvToldalek = "14";
        /// <summary>
        /// Each column-list constant holds DBF column names as one comma-separated string with no
        /// spaces; the ...Kodok constants list only the code column of each repeated group, e.g.
        /// LEVKOD1 through LEVKOD12 for the twelve deduction groups.
        /// </summary>
        const string JogviszonyLevonasKodok = "LEVKOD1,LEVKOD2,LEVKOD3,LEVKOD4,LEVKOD5,LEVKOD6,LEVKOD7,LEVKOD8," +
                                              "LEVKOD9,LEVKOD10,LEVKOD11,LEVKOD12";
        const string JogviszonyBerpotlekKodok =
            "POTKOD1,POTKOD2,POTKOD3,POTKOD4,POTKOD5,POTKOD6,POTKOD7,POTKOD8,POTKOD9";
        const string JogviszonyEgyebJuttatasKodok =
            "KTGKOD1,KTGKOD2,KTGKOD3,KTGKOD4,KTGKOD5,KTGKOD6,KTGKOD7,KTGKOD8,KTGKOD9";
        const string JogviszonyTBEllatasKodok = "ELLKOD1,ELLKOD2,ELLKOD3,ELLKOD4,ELLKOD5,ELLKOD6";
        const string SzemelyOszlopok = "SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV," +
                                       "AVEZNEV,AUTONEV,SZULHELY,SZULIDO,NEME,IRSZAM,HELYSEG,UTCA,KOZTNEV," +
                                       "KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,TAJ,NYUGTSZ,NYUGKOD13,NYUGIDOK,NYUGIDOV," +
                                       "NYUGSZUN,EGTEKHO,ALLAMPOLG,ISKVEGZ,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2";
        const string JogviszonyOszlopok = "FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR," +
                                          "HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ,NAPKEZD,NAPVEG,ELTERO,KERETHO,KIFNAP,BERFORM," +
                                          "HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV,MASHOL36,ONALLSZAZ,EVATBALAP," +
                                          "OSTNEMH,OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD," +
                                          "KARRHVEGE,VSZAKKEPZ,TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV,SZABGYER,SZABTAN,SZABVEZ,SZABEGY," +
                                          "NYENYALK,OSTERMIG,CSALGAZD,REGSZAM,MGADOSZ,MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,GYEREK,KUTAK,KATAS,KUTAKD,VZONAD," +
                                          "GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK,PALYA,PALYAD,NEMEKHO,PFKEZD,VANEUHOZZ,KEDVGYER,GYERKORR,JARFOGYAT,FOGYATJK," +
                                          "FOGYATJV,KORKMD,KORKMENT,VESZMKOR,KORKMH,VSZAKKEPZ,KEDV55,MINJARAL,EKHOHAT,KATAS,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,"+
                                          "ISKSZOV,OSZTFOGL,JELJC,JELJCDAT,HETIMIDO,VJMUNKV,AKERTAM,AKERMAX,HALLGMSZ,KTGHELY,SZEMSZAM,BEDOLG,SZOCSZOV,SZOCSZOVD,NOLENDBER,SZABAREGY,CSJKNEM,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,SZOCHO457,KOZFOGL";
        /// <summary>
        /// Twelve deduction groups of eleven columns each (LEVKOD, LEVFT, LEVSZAZ, LEVSZMI, LEVMAX,
        /// LEVBANK, LEVKEDV, LEVKCIM, LEVKOZL, LEVHAT, LETILT), numbered 1 to 12.
        /// </summary>
        const string JogviszonyLevonasOszlopok = "LEVKOD1,LEVFT1,LEVSZAZ1,LEVSZMI1,LEVMAX1,LEVBANK1,LEVKEDV1,LEVKCIM1," +
                                            "LEVKOZL1,LEVHAT1,LETILT1,LEVKOD2,LEVFT2,LEVSZAZ2,LEVSZMI2,LEVMAX2,LEVBANK2,LEVKEDV2,LEVKCIM2," +
                                            "LEVKOZL2,LEVHAT2,LETILT2,LEVKOD3,LEVFT3,LEVSZAZ3,LEVSZMI3,LEVMAX3,LEVBANK3,LEVKEDV3,LEVKCIM3," +
                                            "LEVKOZL3,LEVHAT3,LETILT3,LEVKOD4,LEVFT4,LEVSZAZ4,LEVSZMI4,LEVMAX4,LEVBANK4,LEVKEDV4,LEVKCIM4," +
                                            "LEVKOZL4,LEVHAT4,LETILT4,LEVKOD5,LEVFT5,LEVSZAZ5,LEVSZMI5,LEVMAX5,LEVBANK5,LEVKEDV5,LEVKCIM5," +
                                            "LEVKOZL5,LEVHAT5,LETILT5,LEVKOD6,LEVFT6,LEVSZAZ6,LEVSZMI6,LEVMAX6,LEVBANK6,LEVKEDV6,LEVKCIM6," +
                                            "LEVKOZL6,LEVHAT6,LETILT6,LEVKOD7,LEVFT7,LEVSZAZ7,LEVSZMI7,LEVMAX7,LEVBANK7,LEVKEDV7,LEVKCIM7," +
                                            "LEVKOZL7,LEVHAT7,LETILT7,LEVKOD8,LEVFT8,LEVSZAZ8,LEVSZMI8,LEVMAX8,LEVBANK8,LEVKEDV8,LEVKCIM8," +
                                            "LEVKOZL8,LEVHAT8,LETILT8,LEVKOD9,LEVFT9,LEVSZAZ9,LEVSZMI9,LEVMAX9,LEVBANK9,LEVKEDV9,LEVKCIM9," +
                                            "LEVKOZL9,LEVHAT9,LETILT9,LEVKOD10,LEVFT10,LEVSZAZ10,LEVSZMI10,LEVMAX10,LEVBANK10,LEVKEDV10,LEVKCIM10," +
                                            "LEVKOZL10,LEVHAT10,LETILT10,LEVKOD11,LEVFT11,LEVSZAZ11,LEVSZMI11,LEVMAX11,LEVBANK11,LEVKEDV11,LEVKCIM11," +
                                            "LEVKOZL11,LEVHAT11,LETILT11,LEVKOD12,LEVFT12,LEVSZAZ12,LEVSZMI12,LEVMAX12,LEVBANK12,LEVKEDV12,LEVKCIM12," +
                                            "LEVKOZL12,LEVHAT12,LETILT12";
        /// <summary>
        /// Nine supplement groups of two columns each (code and measure), numbered 1 to 9.
        /// </summary>
        const string JogviszonyBerpotlekOszlopok = "POTKOD1,POTMERT1,POTKOD2,POTMERT2,POTKOD3,POTMERT3,POTKOD4,POTMERT4,POTKOD5," +
                                                   "POTMERT5,POTKOD6,POTMERT6,POTKOD7,POTMERT7,POTKOD8,POTMERT8,POTKOD9,POTMERT9";
        /// <summary>
        /// Nine other-benefit groups of four columns each (code, amount, base, percentage),
        /// numbered 1 to 9.
        /// </summary>
        const string JogviszonyEgyebJuttatasOszlopok = "KTGKOD1,KTGOSSZ1,KTGALAP1,KTGSZAZ1,KTGKOD2,KTGOSSZ2,KTGALAP2,KTGSZAZ2,KTGKOD3," +
                                                       "KTGOSSZ3,KTGALAP3,KTGSZAZ3,KTGKOD4,KTGOSSZ4,KTGALAP4,KTGSZAZ4,KTGKOD5,KTGOSSZ5," +
                                                       "KTGALAP5,KTGSZAZ5,KTGKOD6,KTGOSSZ6,KTGALAP6,KTGSZAZ6,KTGKOD7,KTGOSSZ7,KTGALAP7," +
                                                       "KTGSZAZ7,KTGKOD8,KTGOSSZ8,KTGALAP8,KTGSZAZ8,KTGKOD9,KTGOSSZ9,KTGALAP9,KTGSZAZ9";
        /// <summary>
        /// Six benefit groups of four columns each (code, benefit, TAJ, time), numbered 1 to 6.
        /// </summary>
        const string JogviszonyTBEllatasOszlopok = "ELLKOD1,ELLATAS1,ELLTAJ1,ELLIDO1,ELLKOD2,ELLATAS2,ELLTAJ2,ELLIDO2,ELLKOD3,ELLATAS3,ELLTAJ3," +
                                                   "ELLIDO3,ELLKOD4,ELLATAS4,ELLTAJ4,ELLIDO4,ELLKOD5,ELLATAS5,ELLTAJ5,ELLIDO5,ELLKOD6,ELLATAS6,ELLTAJ6,ELLIDO6";
        /// <summary>
        /// Raised by the cancel button just before the form closes, only if a handler is attached.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// Folder from which the WTAVDIJ and KONSTANS tables are read; the vallal table itself is
        /// read from the path in eleresiUtTextBox.
        /// </summary>
        string vallalatPath;
        /// <summary>
        /// DOS company code: it selects the vallal row by VKOD and becomes the target code when the
        /// test code box is empty.
        /// </summary>
        string regiVAzon;

        string FeldolgozottSzemelyNev;
        string FeldolgozottSzemelyAdoszam;
        
        /// <summary>
        /// Set to true only when the user agrees to continue even though WTAVDIJ is empty or could
        /// not be opened.
        /// </summary>
        bool NemKellTavolletiAdatAtvetel;
        /// <summary>
        /// Title of the import report; the import button changes it to include the target company's
        /// code and name.
        /// </summary>
        String RiportCim;

        private System.ComponentModel.IContainer components;

        private List<AzonCsere> azonCsereLista=new List<AzonCsere>();
        
        /// <summary>
        /// Sets up keyboard handling, maps Esc to the cancel button and the print key to the list
        /// button, and fills the path box from the last saved path or the default C:\UJTB.
        /// </summary>
        public UgyfelekAtveteleDosbol2014Form()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = nincsAtvetelButton;
            NyomtatGomb = ListaButton;
            RiportCim = "Adatátvételi lista";
            if (Ber.Properties.Settings.Default.UtolsoDOSAtvetelUtvonal != "")
            {
                eleresiUtTextBox.Text = Ber.Properties.Settings.Default.UtolsoDOSAtvetelUtvonal;
            }
            else
            {
                eleresiUtTextBox.Text = @"C:\UJTB";
            }
        }

        /// <summary>
        /// Raises BezarEvent before Close so that subscribers are notified while the form still
        /// exists.
        /// </summary>
        private void nincsAtvetelButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        /// <summary>
        /// Runs the whole import; all of the early returns below are inside the outer try, so the
        /// finally block still resets the cursor and hides the main form's progress bar.
        /// </summary>
        private void atvetelButton_Click(object sender, EventArgs e)
        {
            // ValidateChildren makes every validating handler run first, so VaneHiba can report a
            // control in error; in that case HibasKontrolKezeles handles that control and nothing
            // is imported.
            ValidateChildren();
            Control hibaVezerlo;
            if (!VaneHiba(this, errorProviderAll, out hibaVezerlo))
            {
                HibasKontrolKezeles(hibaVezerlo);
                return;
            }
            try
            {
                // A code in the test box overrides the DOS code; either one is converted to the
                // database's format before the lookup.
                string celVAzon = TesztUjVAzonTextBox.Text != "" ? TesztUjVAzonTextBox.Text : regiVAzon;
                
                celVAzon = Segedeszkoz.VAzonAdatbazisFormara(celVAzon);
                // The VALLAL set is reloaded before the query, so the existence check sees the
                // database's current rows.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.VALLAL);
                VALLAL v = (from VALLAL v2 in Adatbazis.DB.DbGalnoDor.VALLAL
                                     where v2.VAzon == celVAzon
                                     select v2).FirstOrDefault();
                // The two modes need opposite preconditions. A full import needs a code that is
                // not yet in use, while "payroll data only" needs the company to exist already
                // because it adds to that record.
                if (v != null)
                {
                    if (!CsakSzamfejtAdatokChBox.Checked)
                    {
                        MsgBox.Show("Létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges az átvétel!", "Hiba",
                            MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MsgBoxAnimateStyle.FadeIn);
                        return;
                    }
                }
                else
                {
                    if (CsakSzamfejtAdatokChBox.Checked)
                    {
                        MsgBox.Show("Nem létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges csak a " +
                            "távolléti, táppénz és állásker. járadék igazoláshoz szükséges adatok átvétele!", "Hiba",
                            MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MsgBoxAnimateStyle.FadeIn);
                        return;
                    }
                }
                try
                {
                    NemKellTavolletiAdatAtvetel = false;
                    // The absence-data check happens before any data is written. An empty table or
                    // a read failure only asks the user; answering No stops the import, and
                    // answering Yes sets NemKellTavolletiAdatAtvetel.
                    DataTable wTavDij = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM WTAVDIJ");
                    if (wTavDij.Rows.Count==0)
                    {
                        if (MsgBox.Kerdes("Nincs alkalmazottakhoz kapcsolódó átvehető távolléti adat! Folytatja? (A távolléti adatokat az UJTB Egyéb funkciók - Adatok Windows-os bérprogramnak menüpontban tudja exportálni.)",
                            "Kérdés", MessageBoxDefaultButton.Button2) ==
                            MsgBoxDialogResult.No)
                        {
                            return;
                        }
                        NemKellTavolletiAdatAtvetel = true;
                    }
                }
                catch (Exception err)
                {
                    if (MsgBox.Kerdes("Nem lehet megnyitni az UJTB WTAVDIJ tábláját, így nem tudja átvenni a távollét adatokat (az UJTB Egyéb funkciók\\ Adatok Windows-os bérprogramnak menüponttal tudja létrehozni)! Folytatja?",
                        "Kérdés", MessageBoxDefaultButton.Button2) ==
                        MsgBoxDialogResult.No)
                    {
                        return;
                    }
                    NemKellTavolletiAdatAtvetel = true;
                    log.Debug(err);
                }
                // The form switches from the person grid to the error grid, and DoEvents repaints
                // the screen before the long import begins.
                HibaGridView.Rows.Clear();
                atvetelButton.Enabled = false;
                SzemelyGridView.Visible = false;
                HibaGridView.Visible = true;
                ListaButton.Visible = true;
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                // In "payroll data only" mode the existing company v is used, and it is never null
                // here because of the earlier check; in full mode it is replaced by the newly
                // built record.
                VALLAL ujVallal = v;
                if (!CsakSzamfejtAdatokChBox.Checked)
                {
                    // AtveszVallalat runs first, so the new company is in the context before the
                    // code tables and the cost centres are imported; AtveszKoltseghely receives it
                    // by ref and can replace the reference.
                    ujVallal = AtveszVallalat(celVAzon);
                    AtveszBiztositok();
                    AtveszLevonas();
                    AtveszNemRendszeres();
                    AtveszBerpotlek();
                    AtveszEgyebJuttatas();
                    AtveszTBEllatas();
                    AtveszKoltseghely(ref ujVallal);
                }
                RiportCim = "Adatátvételi lista(" + Segedeszkoz.VAzonMegjelenitFormara(ujVallal.VAzon) + "-" + ujVallal.VNEV +
                            ")";
                // People are always imported last, in both modes, against the company chosen
                // above. The single SaveDB call after it stores the whole import.
                AtveszSzemelyek(ref ujVallal);
                Adatbazis.DB.SaveDB(true, true);
                MsgBox.Informacio("Az átvétel befejeződött!", "Információ");
            }
            catch (Exception err)
            {
                MsgBox.Show(string.Format("Hiba, az átvétel közben!({0})", err.Message), "Hiba", MsgButtons.OK,
                    MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                log.Error("Hiba, a DOS-ból átvétel közben!", err);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                Program.foForm.progressBar.Visible = false;
            }
        }

        /// <summary>
        /// Single-letter shortcuts: T browse, M open, A import, E open path, R clear dictionary.
        /// They are ignored while a text-box-like control has focus, so that typing still works
        /// there.
        /// </summary>
        private void UgyfelekAtveteleDosbolForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
                return;
            if (EzTextBoxJellegu(this.ActiveControl))
                return;
            // Handled is set to true in advance and reset to false at the end, so only keys that
            // match a shortcut are consumed.
            e.Handled = true;
            if (e.KeyCode == Keys.T)
            {
                tallozButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.M)
            {
                MegnyitButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.A)
            {
                atvetelButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.E)
            {
                UtvonalMegnyitButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.R)
            {
                SzotarTorolButton.PerformClick();
                return;
            }
            e.Handled = false;
        }

    /// <summary>
    /// Builds a new VALLAL from the single DOS vallal row and adds it to the context together with
    /// copied calendar rows and one bank account; it does not save, because the caller's SaveDB
    /// does that.
    /// </summary>
    private VALLAL AtveszVallalat(string ujVAzon)
        {
            // Single quotes in the code are doubled so that the value stays inside the SQL
            // literal; a null code is queried as an empty string.
            DataTable vallalatAdatok =
                Segedeszkoz.BeolvasDFBTable(eleresiUtTextBox.Text, "select * FROM vallal where VKOD = '" + (regiVAzon ?? "").Replace("'", "''") + "'");
            // When no row is found the method throws, and the caller's catch block reports the
            // message, so no company is created.
            if (vallalatAdatok.Rows.Count == 0)
            {
                throw new Exception("Nem lehet megnyitni az UJTB vállalat adatbázisát!");
            }
            DataRow rekord = vallalatAdatok.Rows[0];
            DataTable konstans =
                Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM KONSTANS");
            // The vocational-training base ratio defaults to 1. If several KONSTANS rows have VALT
            // "Kszakkar", the last one wins, and a value that cannot be converted also gives 1.
            decimal szakkepzesiAlap = new decimal(1);
            if (konstans.Rows.Count == 0)
            {
                // A missing KONSTANS table is only recorded as an error message; the company is
                // still created, using the default ratio.
                Hibauzenet("Nem lehet megnyitni az UJTB kostans tábláját, a szakképzési alap aránya az alapértelmezett 1-re lett állítva!");
            }
            else
            {
                foreach (DataRow konstansRekord in konstans.Rows)
                {
                    if (konstansRekord["VALT"].ToString() == "Kszakkar")
                    {
                        szakkepzesiAlap = KonvertalDecimal(konstansRekord["ERTEK"].ToString(), "szakképzési alap aránya", 0) ?? new decimal(1);
                    }
                }
            }

            var ujVallal = new VALLAL();
            ujVallal.VAzon = ujVAzon;
            ujVallal.VNEV = Levag(rekord["VNEV"].ToString(), "VNEV", ujVallal);
            ujVallal.VTIPUS = KonvertalVTIPUS(rekord["VTIPUS"].ToString(), ujVallal);
            // The trimmed TBIG value is padded to two characters from the right: "5" gives "05",
            // an empty value gives "00" and "123" gives "23".
            ujVallal.MEP = Segedeszkoz.Right("00" + Levag(rekord["TBIG"].ToString(), "MEP", ujVallal).Trim(), 2);
            ujVallal.Cegjegyzekszam = Levag(rekord["CEGJEGYZ"].ToString(), "CEGJEGYZ", ujVallal).Left(15);
            ujVallal.AdofizetesModja = KonvertalAdofizetesModja(rekord["ADOFIZMOD"].ToString());
            ujVallal.VKEPV = Levag(rekord["VKEPV"].ToString(), "VKEPV", ujVallal);
            // The postal code is cut to four characters directly, without passing through Levag
            // like the other address fields.
            ujVallal.IRSZAM = rekord["IRSZAM"].ToString().Left(4);
            ujVallal.HELYSEG = Levag(rekord["HELYSEG"].ToString(), "HELYSEG", ujVallal);
            ujVallal.UTCA = Levag(rekord["UTCA"].ToString(), "UTCA", ujVallal);
            ujVallal.KOZTER = KonvertalUtca(rekord["KOZTER"].ToString(), false);
            ujVallal.HAZSZAM = Levag(rekord["HAZSZAM"].ToString(), "HAZSZAM", ujVallal);
            ujVallal.EPULET = Levag(rekord["EPULET"].ToString(), "EPULET", ujVallal);
            ujVallal.LEPCSO = Levag(rekord["LEPCSO"].ToString(), "LEPCSO", ujVallal);
            ujVallal.EMELET = Levag(rekord["EMELET"].ToString(), "EMELET", ujVallal);
            ujVallal.AJTO = Levag(rekord["AJTO"].ToString(), "AJTO", ujVallal);
            // DOS flag fields are compared with a single letter: VANLEVCIM counts as true only for
            // "X", and ELLJEGYZ below only for "I".
            ujVallal.VANLEVCIM = rekord["VANLEVCIM"].ToString() == "X";
            ujVallal.LIRSZAM = Levag(rekord["IRSZAM2"].ToString(), "LIRSZAM", ujVallal);
            ujVallal.LHELYSEG = Levag(rekord["HELYSEG2"].ToString(), "LHELYSEG", ujVallal);
            ujVallal.LUTCA = Levag(rekord["UTCA2"].ToString(), "LUTCA", ujVallal);
            ujVallal.LKOZTER = KonvertalUtca(rekord["KOZTER2"].ToString(), true);
            ujVallal.LHAZSZAM = Levag(rekord["HAZSZAM2"].ToString(), "LHAZSZAM", ujVallal);
            ujVallal.LEPULET = Levag(rekord["EPULET2"].ToString(), "LEPULET", ujVallal);
            ujVallal.LLEPCSO = Levag(rekord["LEPCSO2"].ToString(), "LLEPCSO", ujVallal);
            ujVallal.LEMELET = Levag(rekord["EMELET2"].ToString(), "LEMELET", ujVallal);
            ujVallal.LAJTO = Levag(rekord["AJTO2"].ToString(), "LAJTO", ujVallal);
            ujVallal.ADOSZAM = Levag(rekord["ADOSZAM"].ToString(), "ADOSZAM", ujVallal);
            ujVallal.TBTORZSSZ = Levag(rekord["TBSZAM8"].ToString(), "TBTORZSSZ", ujVallal);
            ujVallal.KSHSZAM = Levag(rekord["KSHSZAM"].ToString(), "KSHSZAM", ujVallal);
            ujVallal.TELEFON = Levag(rekord["TELEFON"].ToString(), "TELEFON", ujVallal);
            ujVallal.UGYINT = Levag(rekord["UGYINT"].ToString(), "UGYINT", ujVallal);
            ujVallal.TBKIFHELY = KonvertalTBKifizetoHely(rekord["TBKIFHELY"].ToString());
            ujVallal.KELLKTG = KonvertalKoltseghely(rekord["KELLKTG"].ToString());
            ujVallal.TBFOLYO = Levag(rekord["TBFOLYO"].ToString(), "TBFOLYO", ujVallal);
            ujVallal.BETSZABSZ = KonvertalBetegszabadsagArany(rekord["BETSZABSZ"].ToString());
            ujVallal.ALAKUL = KonvertalDatum(rekord["ALAKUL"].ToString(), "ALAKUL");
            ujVallal.NAPTARKUL = KonvertalNaptarHasznalat(rekord["NAPTARKUL"].ToString());
            // A value of zero, or one that cannot be converted, becomes 250.
            ujVallal.MAXTORA = KonvertalShort(rekord["MAXTORA"].ToString(), "MAXTORA",0) ?? 0;
            if (ujVallal.MAXTORA == 0)
            {
                ujVallal.MAXTORA = 250;
            }
            ujVallal.EBNYILV = Levag(rekord["EBNYILV"].ToString(), "EBNYILV", ujVallal);
            ujVallal.FELVEG = KonvertalFelszamolasVege(rekord["FELVEG"].ToString());
            ujVallal.FELSZKOD = KonvertalFelszamolasKod(rekord["FELSZKOD"].ToString());
            ujVallal.CEGVEGE = KonvertalDatum(rekord["CEGVEGE"].ToString(), "CEGVEGE");
            ujVallal.EMAIL = Levag(rekord["EMAIL"].ToString(), "EMAIL", ujVallal);
            // The contact name is filled from the same VKEPV column as the representative above,
            // and the position is left empty.
            ujVallal.MJNEV = Levag(rekord["VKEPV"].ToString(), "VKEPV", ujVallal);
            ujVallal.MJBEOSZT = "";
            // LEZARTHO starts as null for a newly imported company.
            ujVallal.LEZARTHO = null;
            ujVallal.TBj56ATipus = KonvertalTBj56ATipus(rekord["TBJ56A"].ToString());
            ujVallal.TBj56AAzonosito = rekord["FOREIGNID"].ToString();
            ujVallal.TBj56AAllam = rekord["ALLAM2"].ToString();
            ujVallal.VanBevEllenjegyz = rekord["ELLJEGYZ"].ToString() == "I";
            ujVallal.BevEllenjegyzNev = Levag(rekord["ELLJNEV"].ToString(), "BevEllenjegyzNev", ujVallal);
            ujVallal.BevEllenjegyzAdoszm = Levag(rekord["ELLJAZON"].ToString(), "BevEllenjegyzAdoszm", ujVallal);
            ujVallal.BevEllenjegyzIgszam = Levag(rekord["ELLJBIZ"].ToString(), "BevEllenjegyzIgszam", ujVallal);
            ujVallal.SzakkepzesiAlapAranya = szakkepzesiAlap;
            ujVallal.MODDATE = DateTime.Now;
            ujVallal.MODNEV = Globalis.Felhasznalo.Nev;
            Adatbazis.DB.DbGalnoDor.AddToVALLAL(ujVallal);
            // The sample company's NAPTAR rows are passed to SorokKlonozasa with the new company
            // code and the column name "VAzon", so the new company gets calendar rows.
            Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.DbGalnoDor.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), ujVallal.VAzon, "VAzon");

            // A single bank account record is built from the DOS bank name and account number and
            // attached to the new company through its BANKSZAM collection.
            var ujBankSzam = new BANKSZAM();
            ujBankSzam.BANKNEV = Levag(rekord["SZVNEV"].ToString(), "BANKNEV", ujBankSzam);
            ujBankSzam.SZAMLASZAM = Levag(rekord["BANKSZ95"].ToString(), "SZAMLASZAM", ujBankSzam);
            ujBankSzam.MODDATE = DateTime.Now;
            ujBankSzam.MODNEV = Globalis.Felhasznalo.Nev;
            ujVallal.BANKSZAM.Add(ujBankSzam);
            return ujVallal;
        }
    }
}
