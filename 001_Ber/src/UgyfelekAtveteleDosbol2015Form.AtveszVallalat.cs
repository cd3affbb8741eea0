/*
 * Imports one company and its master data from a legacy program's DBF tables into the current
 * database. The import button validates the form and checks whether the target company code
 * already exists. If the check passes, either a full import creates the company and its master
 * tables, or the "only payroll data" mode reuses the existing company. Persons are imported last,
 * and everything is saved once at the end. Company, deduction, non-regular payment and wage
 * supplement rows come from vallalatPath, while the company row and insurers come from the path in
 * eleresiUtTextBox. Each master row is built field by field and handed to TorzsEllenorzese.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;

using Ionic.Zip;

using Ber;
using ClassExtensions;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2015Form : OsForm
    {

        /// <summary>
        /// Runs the whole import in a fixed order: form validation, the existence check, the UI
        /// switch, the import steps, then one save. Any exception thrown by a step lands in the
        /// catch below.
        /// </summary>
        private void atvetelButton_Click(object sender, EventArgs e)
        {
            // Raises the Validating events first, so errorProviderAll holds up-to-date errors when
            // VaneHiba reads it.
            ValidateChildren();

            Control elsoHibasControl;

            // VaneHiba returns false when some control has an error and gives back the first such
            // control, which HibasKontrolKezeles handles before the import is abandoned.
            if (!VaneHiba(this, errorProviderAll, out elsoHibasControl))
            {
                HibasKontrolKezeles(elsoHibasControl);
                return;
            }


            try
            {
                VALLAL val;
                VALLAL ujVal;

                // An empty test code box keeps the company's old code (regiVAzon). Any text there
                // imports the same source company under that code instead.
                string celVAzon = TesztUjVAzonTextBox.Text == "" ? regiVAzon : TesztUjVAzonTextBox.Text;

                celVAzon = Segedeszkoz.VAzonAdatbazisFormara(celVAzon); //felesleges,mert bevitelkor ellenőrzöttek vagyunk.

                // The VALLAL set is reloaded right before the lookup, and the existence check
                // below is decided on the reloaded rows.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.VALLAL);
                val = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == celVAzon);

                // Only two of the four combinations proceed. An existing code with a full import
                // is refused, and a missing code with the "only payroll data" box checked is
                // refused. So a full import always starts from a missing code, and payroll-only
                // mode always has an existing val.
                if (val != null)
                {
                    if (!CsakSzamfejtAdatokChBox.Checked)
                    {
                        MsgBox.Show("Létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges az átvétel!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                        return;
                    }
                }
                else
                {
                    if (CsakSzamfejtAdatokChBox.Checked)
                    {
                        MsgBox.Show("Nem létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges csak a távolléti, táppénz és állásker. járadék igazoláshoz szükséges adatok átvétele!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                        return;
                    }
                }

                // The UI switches to the error grid before the long work starts. The button is
                // disabled against a second click, and DoEvents lets the form repaint under the
                // wait cursor.
                HibaGridView.Rows.Clear();
                atvetelButton.Enabled = false;
                SzemelyGridView.Visible = false;
                HibaGridView.Visible = true;
                ListaButton.Visible = true;
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                // ujVal stays the existing company in payroll-only mode and is replaced by the
                // newly built company only on a full import. The checks above make it non-null in
                // both cases before it is dereferenced for the report title.
                ujVal = val;

                if (!CsakSzamfejtAdatokChBox.Checked)
                {
                    // The company is built first, so AtveszKoltseghely can receive it by
                    // reference; the master tables are imported in between. All these steps are
                    // skipped in payroll-only mode.
                    ujVal = AtveszVallalat(celVAzon);
                    AtveszBiztositok();
                    AtveszLevonas();
                    AtveszNemRendszeres();
                    AtveszBerpotlek();
                    AtveszEgyebJuttatas();
                    AtveszTBEllatas();
                    AtveszKoltseghely(ref ujVal);
                }

                RiportCim = "Adatátvételi lista(" + Segedeszkoz.VAzonMegjelenitFormara(ujVal.VAzon) + "-" + ujVal.VNEV + ")"; 
                // Persons are imported in both modes, against whichever company ujVal holds.
                AtveszSzemelyek(ref ujVal);
                // Reached only when every step above returned without throwing, so this is the
                // single save point of the import.
                Adatbazis.DB.SaveDB(true, true);
                MsgBox.Informacio("Az átvétel befejeződött!", "Információ");
            }
            catch (Exception exc)
            {
                // Every exception from the steps is shown with its message and logged. The finally
                // block then restores the cursor and hides the main form's progress bar on both
                // paths.
                MsgBox.Show(string.Format("Hiba, az átvétel közben!({0})", exc.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error("Hiba, a DOS-ból átvétel közben!", exc);
            }
            finally {
                this.Cursor = Cursors.Default;
                Program.foForm.progressBar.Visible = false; ;
            }
        }

        /// <summary>
        /// Keyboard shortcuts: T, M, A, E and R click the matching buttons. Nothing happens when
        /// the event is already handled or the active control is text-like, so typing those letters
        /// into a box is not taken over.
        /// </summary>
        private void UgyfelekAtveteleDosbolForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
                return;

            if (EzTextBoxJellegu(ActiveControl))
                return;

            // Marked handled in advance; each matched key returns with it set. The last line
            // clears it again when no shortcut matched, so other keys keep their normal
            // processing.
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
        /// Reads the single source company row keyed by regiVAzon, maps it onto a new VALLAL and
        /// adds it to the context with a cloned calendar and one bank account. Apostrophes are
        /// stripped from the code before it is concatenated into the query, and a null code becomes
        /// an empty one.
        /// </summary>
        private VALLAL AtveszVallalat(string ujVAzon)
        {
            DataTable vallBeTabla = Segedeszkoz.BeolvasDFBTable(eleresiUtTextBox.Text, "select * FROM vallal where VKOD = '" + (regiVAzon ?? "").Replace("'", "") + "'");

            // With no matching row the import cannot continue, so this throws and the caller's
            // catch ends the whole import.
            if (vallBeTabla.Rows.Count == 0)
                throw new Exception("Nem lehet megnyitni az UJTB vállalat adatbázisát!");

            DataRow vallBeRow;
            vallBeRow = vallBeTabla.Rows[0];

            DataTable konstBeTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM KONSTANS");

            // The ratio defaults to 1. It is replaced by the value of the last KONSTANS row whose
            // VALT is "Kszakkar", and an unconvertible value (null from KonvertalDecimal) falls
            // back to 1 again.
            decimal szakkepzesiAlapAranya = 1;
            if (konstBeTabla.Rows.Count == 0)
            {
                Hibauzenet("Nem lehet megnyitni az UJTB kostans tábláját, a szakképzési alap aránya az alapértelmezett 1-re lett állítva!");
            }
            else
            {
                foreach (DataRow konstBeRow in konstBeTabla.Rows)
                {
                    if (konstBeRow["VALT"].ToString() == "Kszakkar")
                        szakkepzesiAlapAranya = KonvertalDecimal(konstBeRow["ERTEK"].ToString(), "szakképzési alap aránya", 0) ?? 1;
                }
            }


            VALLAL val = new VALLAL();
            val.VAzon = ujVAzon;
            val.VNEV = Levag(vallBeRow["VNEV"].ToString(), "VNEV", val, true);
            val.VTIPUS = KonvertalVTIPUS(vallBeRow["VTIPUS"].ToString(), val);
            // The value is padded to exactly two characters by prefixing "00" and keeping the
            // rightmost two. For example, "5" becomes "005", then "05"; an empty value gives "00",
            // and "123" gives "12".
            val.MEP = Segedeszkoz.Right("00" + Levag(vallBeRow["TBIG"].ToString(), "MEP", val, true).Trim(), 2);
            // The register number is cut to at most 15 characters after Levag, and the postal code
            // on the next lines to 4.
            val.Cegjegyzekszam = Levag(vallBeRow["CEGJEGYZ"].ToString(), "CEGJEGYZ", val, true).Left(15);
            val.AdofizetesModja = KonvertalAdofizetesModja(vallBeRow["ADOFIZMOD"].ToString());
            val.VKEPV = Levag(vallBeRow["VKEPV"].ToString(), "VKEPV", val, true);
            val.IRSZAM = vallBeRow["IRSZAM"].ToString().Left(4);
            val.HELYSEG = Levag(vallBeRow["HELYSEG"].ToString(), "HELYSEG", val, true);
            val.UTCA = Levag(vallBeRow["UTCA"].ToString(), "UTCA", val, true);
            val.KOZTER = KonvertalUtca(vallBeRow["KOZTER"].ToString(), false);
            val.HAZSZAM = Levag(vallBeRow["HAZSZAM"].ToString(), "HAZSZAM", val, true);
            val.EPULET = Levag(vallBeRow["EPULET"].ToString(), "EPULET", val, true);
            val.LEPCSO = Levag(vallBeRow["LEPCSO"].ToString(), "LEPCSO", val, true);
            val.EMELET = Levag(vallBeRow["EMELET"].ToString(), "EMELET", val, true);
            val.AJTO = Levag(vallBeRow["AJTO"].ToString(), "AJTO", val, true);
            // Flag columns use two conventions in the source. VANLEVCIM is true only for "X",
            // while ELLJEGYZ and the other flags in this file are true only for "I". Any other
            // value, including empty, gives false.
            val.VANLEVCIM = (vallBeRow["VANLEVCIM"].ToString() == "X");
            val.LIRSZAM = Levag(vallBeRow["IRSZAM2"].ToString(), "LIRSZAM", val, true);
            val.LHELYSEG = Levag(vallBeRow["HELYSEG2"].ToString(), "LHELYSEG", val, true);
            val.LUTCA = Levag(vallBeRow["UTCA2"].ToString(), "LUTCA", val, true);
            val.LKOZTER = KonvertalUtca(vallBeRow["KOZTER2"].ToString(), true);
            val.LHAZSZAM = Levag(vallBeRow["HAZSZAM2"].ToString(), "LHAZSZAM", val, true);
            val.LEPULET = Levag(vallBeRow["EPULET2"].ToString(), "LEPULET", val, true);
            val.LLEPCSO = Levag(vallBeRow["LEPCSO2"].ToString(), "LLEPCSO", val, true);
            val.LEMELET = Levag(vallBeRow["EMELET2"].ToString(), "LEMELET", val, true);
            val.LAJTO = Levag(vallBeRow["AJTO2"].ToString(), "LAJTO", val, true);
            val.ADOSZAM = Levag(vallBeRow["ADOSZAM"].ToString(), "ADOSZAM", val, true);
            val.TBTORZSSZ = Levag(vallBeRow["TBSZAM8"].ToString(), "TBTORZSSZ", val, true);
            val.KSHSZAM = Levag(vallBeRow["KSHSZAM"].ToString(), "KSHSZAM", val, true);
            val.TELEFON = Levag(vallBeRow["TELEFON"].ToString(), "TELEFON", val, true);
            val.UGYINT = Levag(vallBeRow["UGYINT"].ToString(), "UGYINT", val, true);
            val.TBKIFHELY = KonvertalTBKifizetoHely(vallBeRow["TBKIFHELY"].ToString());
            val.KELLKTG = KonvertalKoltseghely(vallBeRow["KELLKTG"].ToString());
            val.TBFOLYO = Levag(vallBeRow["TBFOLYO"].ToString(), "TBFOLYO", val, true);
            val.BETSZABSZ = KonvertalBetegszabadsagArany(vallBeRow["BETSZABSZ"].ToString());
            val.ALAKUL = KonvertalDatum(vallBeRow["ALAKUL"].ToString(), "ALAKUL");
            val.NAPTARKUL = KonvertalNaptarHasznalat(vallBeRow["NAPTARKUL"].ToString());
            val.MAXTORA = KonvertalShort(vallBeRow["MAXTORA"].ToString(), "MAXTORA", 0);

            // A missing, unconvertible or zero MAXTORA is replaced by 250. For example, "" becomes
            // null through KonvertalShort, then 250.
            if (val.MAXTORA == null || val.MAXTORA == 0)
                val.MAXTORA = 250;

            val.EBNYILV = Levag(vallBeRow["EBNYILV"].ToString(), "EBNYILV", val, true);
            val.FELVEG = KonvertalFelszamolasVege(vallBeRow["FELVEG"].ToString());
            val.FELSZKOD = KonvertalFelszamolasKod(vallBeRow["FELSZKOD"].ToString());
            val.CEGVEGE = KonvertalDatum(vallBeRow["CEGVEGE"].ToString(), "CEGVEGE");
            val.EMAIL = Levag(vallBeRow["EMAIL"].ToString(), "EMAIL", val, true);
            // MJNEV is filled from the same VKEPV column as VKEPV above.
            val.MJNEV = Levag(vallBeRow["VKEPV"].ToString(), "VKEPV", val, true);
            val.MJBEOSZT = "";
            val.LEZARTHO = null;
            val.TBj56ATipus = KonvertalTBj56ATipus(vallBeRow["TBJ56A"].ToString()); ;
            val.TBj56AAzonosito = vallBeRow["FOREIGNID"].ToString();
            val.TBj56AAllam = vallBeRow["ALLAM2"].ToString();
            val.VanBevEllenjegyz = (vallBeRow["ELLJEGYZ"].ToString() == "I");
            val.BevEllenjegyzNev = Levag(vallBeRow["ELLJNEV"].ToString(), "BevEllenjegyzNev", val, true);
            val.BevEllenjegyzAdoszm = Levag(vallBeRow["ELLJAZON"].ToString(), "BevEllenjegyzAdoszm", val, true);
            val.BevEllenjegyzIgszam = Levag(vallBeRow["ELLJBIZ"].ToString(), "BevEllenjegyzIgszam", val, true);
            val.SzakkepzesiAlapAranya = (decimal)szakkepzesiAlapAranya;

            val.MODDATE = DateTime.Now;
            val.MODNEV = Globalis.Felhasznalo.Nev;

            // The new company exists only in the context until SaveDB in the click handler.
            Adatbazis.DB.DbGalnoDor.AddToVALLAL(val);

            // The calendar rows of the company coded PeldaCegVAzon are passed to SorokKlonozasa
            // with the new company's code and the "VAzon" column name, so the new company's
            // calendar is derived from that company's rows.
            Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.DbGalnoDor.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), val.VAzon, "VAzon");

            // Exactly one bank account is created, from the SZVNEV and BANKSZ95 columns, and
            // attached through the company's BANKSZAM collection.
            BANKSZAM bnkSzm = new BANKSZAM();
            bnkSzm.BANKNEV = Levag(vallBeRow["SZVNEV"].ToString(), "BANKNEV", bnkSzm, true);
            bnkSzm.SZAMLASZAM = Levag(vallBeRow["BANKSZ95"].ToString(), "SZAMLASZAM", bnkSzm, true);
            bnkSzm.MODDATE = DateTime.Now;
            bnkSzm.MODNEV = Globalis.Felhasznalo.Nev;

            val.BANKSZAM.Add(bnkSzm);

            return val;
        }

        /// <summary>
        /// Imports only the deductions that are in use: codes are collected from LEVKOD1 to
        /// LEVKOD12 of every tagalk row, and empty cells are skipped. Duplicates may enter the list
        /// but do not change the Contains test.
        /// </summary>
        private void AtveszLevonas()
        {
            //-----kikeresi a levonáskódokat az ugyfelnéből

            List<string> potLekKodokList = new List<string>();
            DataTable vallBeTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select LEVKOD1,LEVKOD2,LEVKOD3,LEVKOD4,LEVKOD5,LEVKOD6,LEVKOD7,LEVKOD8,LEVKOD9,LEVKOD10,LEVKOD11,LEVKOD12 FROM tagalk");
            foreach (DataRow vallBeRow in vallBeTabla.Rows)
            {
                for (int i = 1; i <= 12; i++)
                {
                    string lekKod = vallBeRow["LEVKOD" + i.ToString()].ToString();
                    if (lekKod != "")
                    {
                        potLekKodokList.Add(lekKod);
                    }
                }
            }

            DataTable lekBeTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM levonas");

            // An empty or unreadable table only produces a message; the loop below then simply
            // runs zero times.
            if (lekBeTabla.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB levonás tábláját!");

            Levonas uj;

            foreach (DataRow lekBeRow in lekBeTabla.Rows)
            {
                if (!potLekKodokList.Contains(lekBeRow["LEVKOD"].ToString())) continue;

                uj = new Levonas();
                // An unconvertible code becomes 0 through the null fallback.
                uj.LEVAZON = KonvertalInt(lekBeRow["LEVKOD"].ToString(), "Levonás törzs kód", 0) ?? 0;
                uj.LEVNEV = Levag(lekBeRow["LEVNEV"].ToString(), "LEVNEV", uj, true);
                uj.BRUNET = Levag(lekBeRow["BRU_NET"].ToString(), "BRUNET", uj, true);
                uj.ADOACSOKK = (lekBeRow["ADOACSOKK"].ToString() == "I");
                // KIFKORLAT is never taken from the source and is always false.
                uj.KIFKORLAT = false;
                uj.ADLAPSOR = Levag(lekBeRow["ADLAPSOR2"].ToString(), "ADLAPSOR", uj, true);
                uj.MILLAPRA = (lekBeRow["MILLAPRA"].ToString() == "I");
                uj.BIRVEGZ = (lekBeRow["BIRVEGZ"].ToString() == "I");
                uj.MODDATE = DateTime.Now;
                uj.MODNEV = Globalis.Felhasznalo.Nev;

                // The type, the new row, the target set and a display name go to TorzsEllenorzese,
                // which decides what happens to the row against the existing master data.
                TorzsEllenorzese(Allando.TorzsTipus.Levonas, uj, Adatbazis.DB.DbGalnoDor.Levonas, "levonás");
            }
        }

        /// <summary>
        /// Unlike the other master tables, insurers are read from the path in eleresiUtTextBox.
        /// Every row is imported without a code filter, and an empty table gives no message.
        /// </summary>
        private void AtveszBiztositok()
        {
            DataTable ujTbTablaBefogadott = Segedeszkoz.BeolvasDFBTable(eleresiUtTextBox.Text, "select * FROM BIZTOSIT");

            Biztosito uj;
            foreach (DataRow drBefogadott in ujTbTablaBefogadott.Rows)
            {
                uj = new Biztosito();
                // An unconvertible insurer code falls back to 0, as with the other master codes.
                uj.Azon = KonvertalInt(drBefogadott["BIZTOSKOD"].ToString(), "biztosítók adatai kód", 0) ?? 0;
                uj.Nev = Levag(drBefogadott["BIZTOSNEV"].ToString(), "BIZTOSNEV", uj, true);
                uj.IRSZAM = Levag(drBefogadott["BIRSZAM"].ToString(), "BIRSZAM", uj, true);
                uj.HELYSEG = Levag(drBefogadott["BHELYSEG"].ToString(), "BHELYSEG", uj, true);
                uj.KOZTNEV = Levag(drBefogadott["BUTCA"].ToString(), "BKOZTER", uj, true);
                uj.KOZTER = KonvertalUtca(drBefogadott["BKOZTER"].ToString(), false);
                uj.HAZSZAM = Levag(drBefogadott["BHAZSZAM"].ToString(), "BHAZSZAM", uj, true);
                uj.EPULET = Levag(drBefogadott["BEPULET"].ToString(), "BEPULET", uj, true);
                uj.LEPCSO = Levag(drBefogadott["BLEPCSO"].ToString(), "BLEPCSO", uj, true);
                uj.EMELET = Levag(drBefogadott["BEMELET"].ToString(), "BEMELET", uj, true);
                uj.AJTO = Levag(drBefogadott["BAJTO"].ToString(), "BAJTO", uj, true);
                uj.MODDATE = DateTime.Now;
                uj.MODNEV = Globalis.Felhasznalo.Nev;

                TorzsEllenorzese(Allando.TorzsTipus.Biztosito, uj, Adatbazis.DB.DbGalnoDor.Biztosito, "biztosítók adatai");
            }
        }

        /// <summary>
        /// Every non-regular payment row is imported; there is no usage filter as for deductions
        /// and supplements.
        /// </summary>
        private void AtveszNemRendszeres()
        {

            DataTable ujTbTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM nemrend");

            if (ujTbTabla.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB nem rendszeres juttatás tábláját!");


            NemRend uj;

            foreach (DataRow drUj in ujTbTabla.Rows)
            {
                uj = new NemRend();
                uj.NEMRAZ = KonvertalInt(drUj["NEMRKOD"].ToString(), "Nem rendszeres juttatás törzs kód", 0) ?? 0;
                uj.NEMRNEV = Levag(drUj["NEMRNEV"].ToString(), "NEMRNEV", uj, true);
                uj.ADLAPSOR = Levag(drUj["ADLAPSOR3"].ToString(), "ADLAPSOR", uj, true);
                uj.SZOCHOKOT = (drUj["TBKOT3"].ToString() == "I");
                uj.NYJKOT = (drUj["NYJKOT3"].ToString() == "I");
                uj.EBKOT = (drUj["EBKOT3"].ToString() == "I");

                string jelleg = drUj["NEMRJELL"].ToString();


                // The list of allowed category constants is rebuilt for each row. A value matching
                // no Azon, or an empty one, is reported and replaced by Egyeb0.
                var scL = new Allando.NemRendszJelleg().ToList();

                //állandókat ellenőrizzük!
                if (!scL.Any(l => l.Azon == jelleg) || jelleg == "")
                {
                    Hibauzenet("Nem érvényes vagy üres a " + uj.NEMRAZ + " kódú nem rendszeres juttatás jellege, az alapértelmezett EGYÉB lett beállítva!");
                    jelleg = (string)Allando.NemRendszJelleg.Egyeb0;
                }

                uj.NEMRJELL = jelleg;
                uj.KONV08 = "";
                // OEPKod is set to the lowercased name, so it depends on NEMRNEV as returned by
                // Levag.
                uj.OEPKod = uj.NEMRNEV.ToLower();
                uj.MODDATE = DateTime.Now;
                uj.MODNEV = Globalis.Felhasznalo.Nev;

                TorzsEllenorzese(Allando.TorzsTipus.NemRendszeresJovedelem, uj, Adatbazis.DB.DbGalnoDor.NemRend, "nem rendszeres juttatás");
            }
        }

        /// <summary>
        /// Follows the deduction pattern: only supplements whose code appears in POTKOD1 to POTKOD9
        /// of some tagalk row are imported.
        /// </summary>
        private void AtveszBerpotlek()
        {
            //-----kikeresi a a potlékkódokat az ugyfelnéből

            List<string> potLekKodokList = new List<string>();
            DataTable vallBeTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select POTKOD1,POTKOD2,POTKOD3,POTKOD4,POTKOD5,POTKOD6,POTKOD7,POTKOD8,POTKOD9 FROM tagalk");
            foreach (DataRow vallBeRow in vallBeTabla.Rows)
            {
                for (int i = 1; i <= 9; i++)
                {
                    string potLekKod = vallBeRow["POTKOD" + i.ToString()].ToString();
                    if (potLekKod != "")
                    {
                        potLekKodokList.Add(potLekKod);
                    }
                }
            }

            DataTable potBeTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM potlek");

            if (potBeTabla.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB bérpótlék tábláját!");

            POTLEK uj;

            foreach (DataRow potBeRow in potBeTabla.Rows)
            {
                if (!potLekKodokList.Contains(potBeRow["POTKOD"].ToString())) continue;

                uj = new POTLEK();

                uj.POTAZON = KonvertalInt(potBeRow["POTKOD"].ToString(), "bérpótlék törzs kód", 0) ?? 0;
                uj.POTNEV = Levag(potBeRow["POTNEV"].ToString(), "POTNEV", uj, true);

                string POTLJELL = potBeRow["POTLJELL"].ToString();
                // Source categories "0", "1" and "2" map to Egyeb0, Tulora1 and Muszakpotlek2.
                // Anything else, for example "3" or "", is reported and falls back to Egyeb0.
                if (POTLJELL == "0")
                    POTLJELL = (string)Allando.BerpotlekJelleg.Egyeb0;
                else if (POTLJELL == "1")
                    POTLJELL = (string)Allando.BerpotlekJelleg.Tulora1;
                else if (POTLJELL == "2")
                    POTLJELL = (string)Allando.BerpotlekJelleg.Muszakpotlek2;
                else
                {
                    Hibauzenet("Nem érvényes vagy üres a " + uj.POTAZON + " kódú bérpótlék jellege, az alapértelmezett EGYÉB lett beállítva!");
                    POTLJELL = (string)Allando.BerpotlekJelleg.Egyeb0;
                }

                uj.POTLJELL = POTLJELL;

                string TAVDIJ13 = potBeRow["TAVDIJ13"].ToString();

                // "" or "N" is stored as the integer value of NemSzamit0. Any other text goes
                // through KonvertalInt, with no fallback here, so an unconvertible value is stored
                // as its null result.
                if (TAVDIJ13 == "" || TAVDIJ13 == "N")
                {
                    uj.TAVDIJBA = int.Parse((string)Allando.BerpotlekTavolletTipus.NemSzamit0);
                }
                else
                {
                    uj.TAVDIJBA = KonvertalInt(potBeRow["TAVDIJ13"].ToString(), "bérpótlék távolléti díjba beszámít", 0);
                }

                uj.TAVDIJSP = (potBeRow["TAVDIJSP"].ToString() == "I");
                uj.TAVDTTBE = (potBeRow["TAVDTTBE"].ToString() == "I");
                uj.TULORABA = (potBeRow["TULORABA"].ToString() == "I");
                uj.EUTUL48 = (potBeRow["EUTUL48"].ToString() == "I");

                string potMod = potBeRow["POTMOD"].ToString();

                // The calculation mode must match one of the BerpotlekSzamitasModja constants and
                // must not be empty. Otherwise it is reported and set to FixOsszeg1.
                var scL = new Allando.BerpotlekSzamitasModja().ToList();

                //állandókat ellenőrizzük!
                if (!scL.Any(l => l.Azon == potMod) || potMod == "")
                {
                    Hibauzenet("Nem érvényes vagy üres a " + uj.POTAZON + " kódú bérpótlék számítási módja, az alapértelmezett FIX ÖSSZEG lett beállítva!");
                    potMod = (string)Allando.BerpotlekSzamitasModja.FixOsszeg1;
                }


                uj.POTMOD = potMod;
                uj.POTSZORZO = KonvertalShort(potBeRow["POTSZORZO"].ToString(), "bérpótlék szorzó", 0);
                // This flag is true only for "X", like VANLEVCIM, not for "I" like the other flags
                // of this row.
                uj.Tulora100AlattAltMunkarend = (potBeRow["TULOMOD"].ToString() == "X");
                uj.MODDATE = DateTime.Now;
                uj.MODNEV = Globalis.Felhasznalo.Nev;

                TorzsEllenorzese(Allando.TorzsTipus.Berpotlek, uj, Adatbazis.DB.DbGalnoDor.POTLEK, "bérpótlék");
            }
        }
    }
}
