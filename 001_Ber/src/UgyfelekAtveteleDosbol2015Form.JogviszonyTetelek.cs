/*
 * Copies employment records for each person from the legacy per-company database folders into the
 * new entity model, and checks or converts every field on the way. The user picks a folder, and
 * UtvonalMegnyitButton_Click lists the companies whose "<VKOD>.15" subfolder exists.
 * MegnyitButton_Click then sets vallalatPath and lists the people from that company's tagalk
 * table. The Atvesz* methods read one tagalk row per person and turn its numbered slot columns
 * into child rows of a JOGVISZONY, mapping old codes to new ones through azonCsereLista. The
 * Konvertal* helpers parse raw strings and fall back to defaults, and Hibauzenet reports each
 * problem in HibaGridView under the person held in FeldolgozottSzemelyNev and
 * FeldolgozottSzemelyAdoszam.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Windows.Forms;
using ClassExtensions;
using System.Linq;
using Ber.Properties;
using System.IO;
using static Ber.Visszatoltes;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2015Form : OsForm
    {
        #region Utilitág függvények

        /// <summary>
        /// Finds the new identifier for an old master-data code by matching both
        /// cserelendoAzonosito and the type in azonCsereLista. It returns true only when a mapping
        /// exists. Callers skip the slot on false.
        /// </summary>
        private bool TorzsUjKod(string regiKod, string tipusNev, Allando.TorzsTipus tipus, out int? ujKod)
        {
            // An out parameter must be assigned on every path, so it starts as null. Callers still
            // check HasValue after a true result.
            ujKod = null;

            // An empty slot returns false without an error row, so unused slots are skipped
            // silently.
            if (regiKod == "") return false;
            int regiAzonosito = 0;
            if (!int.TryParse(regiKod, out regiAzonosito)) Hibauzenet("Hibás " + tipusNev + " azonosító (" + regiKod + "), nem átvehető " + tipusNev + " a jogviszonyban!");

            // The query is deferred, so Count and First each enumerate the list. If several
            // entries match, the first one wins.
            IEnumerable<AzonCsere> result = azonCsereLista.Where(a => (a.cserelendoAzonosito == regiAzonosito) && (a.Tipus == tipus));


            if (result.Count() == 0)
            {
                Hibauzenet("Hibás új " + tipusNev + " azonosító (" + regiKod + "), nem átvehető " + tipusNev + " a jogviszonyban!");
                return false;
            }

            ujKod = result.First().ujAzonosito;
            return true;
        }



        /// <summary>
        /// Builds a query that selects the given columns from tagalk for one person, with the same
        /// FOGJEL and FOMENY values. Each value goes through SqlSzoveg before it is put inside the
        /// quotes. Callers read Rows[0], so at least one row is expected.
        /// </summary>
        private DataTable RegiTagalkTablaMegnyitas(string oszlopok, string regiSzemelyId, string regiFogJel, string regiFogMod)
        {
            var dt=Segedeszkoz.BeolvasDFBTable(vallalatPath, $"select {oszlopok} FROM tagalk WHERE SZEMSZAM = '{SqlSzoveg(regiSzemelyId)}' AND FOGJEL = '{SqlSzoveg(regiFogJel)}' AND FOMENY = '{SqlSzoveg(regiFogMod)}';");
            // The table is returned even when the count is not 1. The warning goes to the error
            // grid and the caller goes on with the first row.
            if (dt.Rows.Count != 1) Hibauzenet("Hiba a DOS-os TAGALK táblában, több olyan személynek van megegyező adóazonosítója, akinek eltérés van a személyi adatai között,csak az első kerül átvételre!");
            return dt;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal, for example
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqlSzoveg(string ertek)
        {
            return ertek == null ? "" : ertek.Replace("'", "''");
        }

        #endregion

        /// <summary>
        /// Reads deduction slots 1 to 12 (LEVKOD1..LEVKOD12 with their matching columns) and builds
        /// a JOGLEVON for each code that has a mapping. Text fields are cut to the database column
        /// length and amounts are parsed as decimals. When a slot's code equals the transfer
        /// deduction code typed on the form, it is not added. Instead it switches the employment's
        /// pay method to bank transfer and copies the bank account to the person.
        /// </summary>
        private void AtveszJogviszonyLevonas(JOGVISZONY jogviszony, string regiSzemelyId, string regiFogJel, string regiFogMod, SZEMELY szemely)
        {

            var dt = RegiTagalkTablaMegnyitas(JogviszonyLevonasOszlopok, regiSzemelyId, regiFogJel, regiFogMod);
            // Only the first row is used, even when RegiTagalkTablaMegnyitas reported more than
            // one.
            DataRow dr = dt.Rows[0];
            for (int i = 1; i <= 12; i++)
            {

                // The entity is created before the mapping check, and it is simply dropped when
                // the slot has no mapping.
                JOGLEVON levon = new JOGLEVON();
                int? ujkod;
                string LEVKOD = dr["LEVKOD" + i].ToString();
                if (TorzsUjKod(LEVKOD, "levonás", Allando.TorzsTipus.Levonas, out ujkod))
                {
                    if (!ujkod.HasValue) continue;

                    levon.LEVAZON = ujkod.Value;
                    // Levag needs the entity instance to look up the column's maximum length, so
                    // levon is passed in before it is attached to the employment.
                    levon.LEVBANK = Levag(dr["LEVBANK" + i].ToString(), "LEVBANK", levon);

                    levon.LEVFT = KonvertalDecimal(dr["LEVFT" + i].ToString(), "Levonás forintban", 0);
                    levon.LEVSZAZ = KonvertalDecimal(dr["LEVSZAZ" + i].ToString(), "Levonás százalékban", 0);
                    levon.LEVSZMIN = KonvertalDecimal(dr["LEVSZMI" + i].ToString(), "Minimum levonandó összeg", 0);
                    levon.LEVMAX = KonvertalDecimal(dr["LEVMAX" + i].ToString(), "Összes levonandó összeg", 0);
                    levon.LEVMAXFT = null; //uj program nem hasznája
                    levon.LEVKEDV = Levag(dr["LEVKEDV" + i].ToString(), "LEVKEDV", levon);
                    levon.LEVKCIM = Levag(dr["LEVKCIM" + i].ToString(), "LEVKCIM", levon);
                    levon.LEVKOZL = Levag(dr["LEVKOZL" + i].ToString(), "LEVKOZL", levon);
                    levon.LEVHAT = Levag(dr["LEVHAT" + i].ToString(), "LEVHAT", levon);
                    // The old LETILT column feeds the new LEVTILTMER field.
                    levon.LEVTILTMER = KonvertalDecimal(dr["LETILT" + i].ToString(), "Havi összes levonható a nettó összeg százalékában", 0);
                    levon.SZAZMAX = null;  //uj program nem hasznája
                    // Sorrend keeps the original slot number, so gaps stay where slots were
                    // skipped.
                    levon.Sorrend = i;
                    levon.MODDATE = DateTime.Now;
                    levon.MODNEV = Globalis.Felhasznalo.Nev;

                    // KonvertalDecimal returns 0 both for "0" and, with its default of 0, for text
                    // it cannot parse. So a zero or a bad amount is stored as null, the same as an
                    // empty field.
                    if (levon.LEVFT == 0 && levon.LEVFT.HasValue) levon.LEVFT = null;
                    if (levon.LEVSZAZ == 0 && levon.LEVSZAZ.HasValue) levon.LEVSZAZ = null;
                    if (levon.LEVSZMIN == 0 && levon.LEVSZMIN.HasValue) levon.LEVSZMIN = null;
                    if (levon.LEVMAX == 0 && levon.LEVMAX.HasValue) levon.LEVMAX = null;
                    if (levon.LEVTILTMER == 0 && levon.LEVTILTMER.HasValue) levon.LEVTILTMER = null;
                   
                    // Both sides are trimmed, so " 15" in the box matches "15 " in the slot. An
                    // empty box turns this branch off completely.
                    if (AtutalLevonasKodTextBox.Text.Trim() != "" && LEVKOD.Trim() == AtutalLevonasKodTextBox.Text.Trim())
                    {
                        //Átuaált levonást kiveszem a jogviszonyból, és a sz. bank
                        jogviszony.BERFIZMOD = Allando.BerfizetesModja.Atutalas2;
                        // The person may be null, and then only the pay method changes and the
                        // bank account is not copied.
                        if (szemely != null) szemely.BANKSZ = levon.LEVBANK;             
                    }
                    else
                    {
                        jogviszony.JOGLEVON.Add(levon);        
                    }

                }
            }
        }


        /// <summary>
        /// Reads bonus slots 1 to 9 (POTKOD/POTMERT) and adds a JOGPOTLEK for each code mapped as
        /// Berpotlek. Unlike deductions, a zero rate is kept as 0 and not turned into null.
        /// </summary>
        private void AtveszJogviszonyBerpotlek(JOGVISZONY jogviszony, string regiSzemelyId, string regiFogJel, string regiFogMod)
        {
            var dt = RegiTagalkTablaMegnyitas(JogviszonyBerpotlekOszlopok, regiSzemelyId, regiFogJel, regiFogMod);
            DataRow dr = dt.Rows[0];
            for (int i = 1; i <= 9; i++)
            {

                JOGPOTLEK potlek = new JOGPOTLEK();
                int? ujkod;              
                if (TorzsUjKod(dr["POTKOD" + i].ToString(), "bérpótlék", Allando.TorzsTipus.Berpotlek, out ujkod))
                {
                    if (!ujkod.HasValue) continue;

                    potlek.POTAZON = ujkod.Value;
                    potlek.POTMERT = KonvertalDecimal(dr["POTMERT" + i].ToString(), "Bérpótlék mértéke", 0);
                  
                    potlek.MODDATE = DateTime.Now;
                    potlek.MODNEV = Globalis.Felhasznalo.Nev;



                    jogviszony.JOGPOTLEK.Add(potlek);
                }         

            }
        }



        /// <summary>
        /// Reads other-benefit slots 1 to 9 (KTGKOD, KTGOSSZ, KTGALAP, KTGSZAZ) and adds a JOGEJUT
        /// for each mapped code, with its amount, its base and how the amount is calculated.
        /// </summary>
        private void AtveszJogviszonyEgyebJuttatas(JOGVISZONY jogviszony, string regiSzemelyId, string regiFogJel, string regiFogMod)
        {
            var dt = RegiTagalkTablaMegnyitas(JogviszonyEgyebJuttatasOszlopok, regiSzemelyId, regiFogJel, regiFogMod);
            DataRow dr = dt.Rows[0];
            for (int i = 1; i <= 9; i++)
            {

                JOGEJUT juttatas = new JOGEJUT();
                int? ujkod;
                if (TorzsUjKod(dr["KTGKOD" + i].ToString(), "egyéb juttatás", Allando.TorzsTipus.EgyebJuttatas, out ujkod))
                {
                    if (!ujkod.HasValue) continue;

                    juttatas.EGYEBAZ = ujkod.Value;
                    juttatas.OSSZEG = KonvertalDecimal(dr["KTGOSSZ" + i].ToString(), "egyéb juttatás összege", 0);
                    juttatas.ALAP = KonvertalDecimal(dr["KTGALAP" + i].ToString(), "egyéb juttatás alapja", 0);
                    string osszegSzamitasiMod = dr["KTGSZAZ" + i].ToString();
                    // Maps the old calculation mark: "%" stays "%", "!" becomes "1", and empty
                    // becomes "-". Any other mark gets an error row and also "-".
                    if (osszegSzamitasiMod == "%") juttatas.OsszegSzamitasiMod = "%";
                    else if (osszegSzamitasiMod == "!") juttatas.OsszegSzamitasiMod = "1";
                    else if (osszegSzamitasiMod == "") juttatas.OsszegSzamitasiMod = "-";
                    else
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + juttatas.EGYEBAZ + " kódú egyéb juttatás számítási módja a jogviszonyban, az alapértelmezett ÜRES lett beállítva!");
                        juttatas.OsszegSzamitasiMod = "-";
                    }
                    
                    juttatas.MODDATE = DateTime.Now;
                    juttatas.MODNEV = Globalis.Felhasznalo.Nev;



                    jogviszony.JOGEJUT.Add(juttatas);
                }

            }
        }


        /// <summary>
        /// Reads social-insurance benefit slots 1 to 6 and adds a JOGTBELL for each mapped code. A
        /// dependant's TAJ number in ELLTAJ is resolved against the dependants already on
        /// ujSzemely, so those must be added before this runs.
        /// </summary>
        private void AtveszJogviszonyTBEllatas(JOGVISZONY jogviszony, string regiSzemelyId, string regiFogJel, string regiFogMod, SZEMELY ujSzemely)
        {
            var dt = RegiTagalkTablaMegnyitas(JogviszonyTBEllatasOszlopok, regiSzemelyId, regiFogJel, regiFogMod);
            DataRow dr = dt.Rows[0];
            for (int i = 1; i <= 6; i++)
            {

                JOGTBELL ellatas = new JOGTBELL();
                int? ujkod;
                if (TorzsUjKod(dr["ELLKOD" + i].ToString(), "TB ellátás", Allando.TorzsTipus.TBellatas, out ujkod))
                {
                    if (!ujkod.HasValue) continue;

                    ellatas.ELLAZON = ujkod.Value;
                    ellatas.ELLATAS = KonvertalDecimal(dr["ELLATAS" + i].ToString(), "TB ellátás összege", 0);
            

                    string eltartottTAJ = dr["ELLTAJ" + i].ToString();
                    if (eltartottTAJ == "") ellatas.ELTARTAZ = null;
                    else
                    {                       
                        // An exact string match with no trimming, so "123 " does not match "123".
                        // An unmatched TAJ leaves the dependant empty and adds an error row.
                        ELTARTOTT result = ujSzemely.ELTARTOTT.FirstOrDefault(e => e.TAJ == eltartottTAJ);

                        if (result!=null)
                        {
                            
                            ellatas.ELTARTAZ = result.ELTARTAZ;
                        }
                        else
                        {
                            Hibauzenet("Ismeretlen TAJ-számú(" + eltartottTAJ + ") eltartott a jogviszony TB ellátásában!");
                            ellatas.ELTARTAZ = null;            
                        }
                    }


                    ellatas.MODDATE = DateTime.Now;
                    ellatas.MODNEV = Globalis.Felhasznalo.Nev;


                    jogviszony.JOGTBELL.Add(ellatas);
                }

            }
        }


        #region grid nézet események



        /// <summary>
        /// Reads the company list (vallal) from the chosen folder ordered by code. It shows only
        /// the companies whose "&lt;VKOD&gt;.15" data folder exists there, then enables opening a
        /// company.
        /// </summary>
        private void UtvonalMegnyitButton_Click(object sender, EventArgs e)
        {

            try
            {

                DataTable dt = Segedeszkoz.BeolvasDFBTable(eleresiUtTextBox.Text, "select * FROM vallal order by vkod");
                VallalatGridView.Rows.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    // For example, folder D and code 12 require the directory D\12.15.
                    if (Directory.Exists(eleresiUtTextBox.Text + "\\" + dr["VKOD"] + ".15"))
                    {
                        VallalatGridView.Rows.Add(dr["VKOD"], dr["VNEV"], dr["ADOSZAM"], dr["IRSZAM"] + " " + dr["HELYSEG"] + " " + dr["UTCA"] + " " + dr["KOZTER"] + " " + dr["HAZSZAM"]);
                    }
                    
                }

                MegnyitButton.Enabled = true;

                // The path is saved to user settings only after the read succeeded. A failure
                // jumps to the catch and leaves the old setting in place.
                Properties.Settings.Default.UtolsoDOSAtvetelUtvonal = eleresiUtTextBox.Text;
                Properties.Settings.Default.Save();
            }

            catch (Exception hiba)
            {
                MsgBox.Show(string.Format("Hiba, nem sikerült megnyitni a vállalat adatbázist!({0})", hiba.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error("Nem sikerült megnyitni a vállalat adatbázist!", hiba);
            }
        }


        /// <summary>
        /// Fetches the maximum length of the named column for the entity's table through
        /// GetMaxLengthFromDBGalnodor and cuts longer text to that many leading characters. For
        /// example, with a limit of 24, a 30-character value keeps its first 24. The error row can
        /// be turned off with kellHibauzenet. The input must not be null, because Length is read
        /// directly.
        /// </summary>
        string Levag(string ertek, string oszlopNev, EntityObject entityObject, bool kellHibauzenet = true)
        {
            string ujErtek = ertek;
            int hossz = entityObject.GetMaxLengthFromDBGalnodor(oszlopNev);
            if (ertek.Length > hossz)
            {
                string adattabla = entityObject.GetType().Name;
                if (kellHibauzenet) Hibauzenet("A " + adattabla + " adattábla " + oszlopNev + " oszlopa túl hosszú volt, a szöveg vége le lett vágva!");
                ujErtek = ujErtek.Left(hossz);

            }
            return ujErtek;



        }


        private void tallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path. Cancelling leaves the text box unchanged.
            folderBrowserDialog.SelectedPath = eleresiUtTextBox.Text;
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK) return;
            eleresiUtTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Uses the selected company's code to set vallalatPath to the ".15" folder and
        /// vallalatPathTavaly to the ".14" folder. These shared paths are what the Atvesz* methods
        /// later read from. It then fills the person grid from tagalk sorted by name and resets the
        /// error grid.
        /// </summary>
        private void MegnyitButton_Click(object sender, EventArgs e)
        {
            if (VallalatGridView.CurrentRow == null) return;
            HibaGridView.Rows.Clear();
            atvetelButton.Enabled = true;
            SzemelyGridView.Visible = true;
            HibaGridView.Visible = false;
            ListaButton.Visible = false;
            try
            {
                regiVAzon = VallalatGridView.CurrentRow.Cells["VAZON"].Value.ToString();             
                TesztUjVAzonTextBox.Text = regiVAzon;               
                vallalatPath = eleresiUtTextBox.Text + "\\" + regiVAzon + ".15";
                vallalatPathTavaly = eleresiUtTextBox.Text + "\\" + regiVAzon + ".14";

                DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,NEV,IRSZAM,HELYSEG,UTCA,FOGJEL,TAJ,SZULIDO,BELEPES FROM tagalk " + " order by NEV");
                SzemelyGridView.Rows.Clear();
                Allando.FoglalkoztatasJellege foglJelleges = new Allando.FoglalkoztatasJellege();
                foreach (DataRow dr in dt.Rows)
                {
                    string szulDatum = "";
                    DateTime szuletesiDatum;
                    // An unparsable birth date is shown as blank rather than stopping the load.
                    if (DateTime.TryParse(dr["SZULIDO"].ToString(), out szuletesiDatum))
                    {
                        szulDatum = szuletesiDatum.toStringSpecHu();
                    }
                    else
                    {
                        szulDatum = "";
                    }

                    // The first cell of each new row is set to true.
                    int sorIndex=SzemelyGridView.Rows.Add(true, dr["NEV"], dr["SZEMSZAM"], foglJelleges.KeresSzoveg(dr["FOGJEL"].ToString()), dr["TAJ"], szulDatum, dr["IRSZAM"] + " " + dr["HELYSEG"] + " " + dr["UTCA"]);
                    // The row Tag joins SZEMSZAM, FOGJEL and BELEPES with no separator, so it
                    // links the grid row to its source record.
                    SzemelyGridView.Rows[sorIndex].Tag = dr["SZEMSZAM"].ToString() + dr["FOGJEL"].ToString() + dr["BELEPES"].ToString();
                }
                atvetelButton.Enabled = true;

            }
            catch (Exception hiba)
            {
                MsgBox.Show(string.Format("Hiba, nem sikerült megnyitni a jogviszony adatbázist!({0})", hiba.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error("Nem sikerült megnyitni a jogviszony adatbázist!", hiba);
            }
        }

        #endregion

        /// <summary>
        /// Adds an error row tagged with the person being processed, scrolls it into view, and runs
        /// Application.DoEvents. That handles pending window messages, so the grid repaints during
        /// long imports.
        /// </summary>
        private void Hibauzenet(string uzenet)
        {
            int index= HibaGridView.Rows.Add(FeldolgozottSzemelyNev, FeldolgozottSzemelyAdoszam, uzenet);
            HibaGridView.FirstDisplayedCell = HibaGridView.Rows[index].Cells[0];
            Application.DoEvents();
        }

        #region DOS konvertálók

        /// <summary>
        /// Empty gives null. A value that cannot be parsed, or that lies outside 1900-01-01 to
        /// 2099-12-31, adds an error row and becomes 2099-12-31. For example, "1899.05.01" turns
        /// into 2099-12-31.
        /// </summary>
        private DateTime? KonvertalDatum(string ertek, string mezonev)
        {
            if (ertek == "") return null;
            DateTime ertekDatum;
            if (!DateTime.TryParse(ertek, out ertekDatum) || ertekDatum>(new DateTime(2099, 12, 31)) || ertekDatum < (new DateTime(1900, 1, 1)))
            {
                Hibauzenet("Nem konvertálható dátum! Mezőnév:" + mezonev + ", 2099.12.31 lett beírva"); 
                ertekDatum = new DateTime(2099, 12, 31);
            }

            return ertekDatum;
        }


        /// <summary>
        /// Empty gives null, and text that is not a valid short, such as "abc" or "40000", adds an
        /// error row and returns Default.
        /// </summary>
        private short? KonvertalShort(string ertek, string mezonev, short Default = 0)
        {
            if (ertek == "") return null;
            short ertekShort;
            if (!short.TryParse(ertek, out ertekShort))
            {
                Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                ertekShort = Default;
            }
            return ertekShort;
        }

        /// <summary>
        /// Same rules as KonvertalShort, but for the int range.
        /// </summary>
        private int? KonvertalInt(string ertek, string mezonev, int Default = 0)
        {
            if (ertek == "") return null;
            int ertekInt;
            if (!int.TryParse(ertek, out ertekInt))
            {
                Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                ertekInt = Default;
            }
            return ertekInt;
        }


        /// <summary>
        /// Uses the tryToDecimal check first, then toDecimal. Empty gives null and a failed check
        /// returns Default with an error row.
        /// </summary>
        private decimal? KonvertalDecimal(string ertek, string mezonev, decimal Default = 0)
        {
            if (ertek == "") return null;
            decimal ertekDecimal;
            if (!ertek.tryToDecimal())
            {
                Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                ertekDecimal = Default;
            }
            else ertekDecimal = ertek.toDecimal();

            return ertekDecimal;
        }


        /// <summary>
        /// Looks up the company's cost centres by exact code and returns the matching KTGHELYAZON.
        /// An unknown code gives null with an error row.
        /// </summary>
        private int? KonvertalKoltseghelyKod(string ertek, VALLAL vallalat)
        {
            if (ertek == "") return null;
            KTGHELY queryResult = vallalat.KTGHELY.FirstOrDefault(k => k.Kod == ertek);
            if (queryResult == null)
            {
                Hibauzenet("Nem érvényes a költésghely kód, az alapértelmezett ÜRES lett beállítva!");
                return null;
            }
            return queryResult.KTGHELYAZON;
        }

        /// <summary>
        /// An empty value becomes "20" only for the Alkalmazott2 employment type, and "" for every
        /// other type. A non-empty value is checked as a short against NYENYI, where a failed parse
        /// checks 0. The original string is returned, so "05" passes if entry 5 exists and comes
        /// back as "05".
        /// </summary>
        private string KonvertalAlkalmazasMinosege(string ertek, string foglJelleg)
        {
            if (ertek == "")
            {

                if (foglJelleg == Allando.FoglalkoztatasJellege.Alkalmazott2) return "20";
                return "";
            }

            short shErtek = 0;
            short.TryParse(ertek, out shErtek);
            NYENYI queryResult = Adatbazis.DB.DbGalnoDor.NYENYI.FirstOrDefault(n => n.NYENYIAZ == shErtek);
            if (queryResult == null)
            {
                Hibauzenet("Nem érvényes az alkalmazás minősége mező értéke, az alapértelmezett ÜRES lett beállítva!");
                return "";
            }
            return ertek;
        }


        /// <summary>
        /// Empty returns "" only when lehetUres is set. Otherwise the value is looked up by name in
        /// KOZTERULET, and anything unknown, including empty, becomes "utca".
        /// </summary>
        private string KonvertalUtca(string ertek, bool lehetUres = false)
        {
            if (ertek == "")
            {
                if (lehetUres) return "";
            }
            KOZTERULET queryResult = Adatbazis.DB.DbGalnoDor.KOZTERULET.FirstOrDefault(k => k.KOZTNEV == ertek);

            if (queryResult == null) return "utca";
            return ertek;
        }

        /// <summary>
        /// Any value other than "T" or "A" becomes TModszerT. The error row is shown only when the
        /// employment type maps to Alkalmazott.
        /// </summary>
        private string KonvertalTavolletiDijSzamMod(string ertek, JOGVISZONY jogviszony)
        {

            if (ertek != "T" && ertek != "A")
            {
                if(Szamfejtes.TipusJellegbol(jogviszony.FoglalkozasJellege) == Szamfejtes.Tipus.Alkalmazott) 
                    Hibauzenet("Az 2015-ben a távolléti díj kiszámításához csak a T módszer használható, ez lett beállítva beállítva!");
                return Allando.TavolletiDijSzamMod.TModszerT;
            }
            return ertek;
        }

        /// <summary>
        /// An unknown legal-title code is silently replaced by an empty string, with no error row.
        /// </summary>
        private string KonvertalJogCimAzonosito(string ertek)
        {
            if (ertek == "") return "";
            JOGCIM queryResult = Adatbazis.DB.DbGalnoDor.JOGCIM.FirstOrDefault(j => j.JOGCIMAZON == ertek);
            if (queryResult == null)
            {
                return "";
            }
            return ertek;

        }



        /// <summary>
        /// Only an exact "I" gives true. Every other value, including empty, gives false and never
        /// null.
        /// </summary>
        private bool? KonvertalKozceluFogl(string ertek, string fogjel)
        {
            if (ertek != "I") return false;
            return true;

        }


        /// <summary>
        /// Takes the year from the first four characters and the month from the last two, on day 1.
        /// For example, "201503" gives 2015-03-01. Any parse or date error is caught, adds an error
        /// row and gives null.
        /// </summary>
        private DateTime? KonvertalKerteHoKezdet(string ertek)
        {
            if (ertek == "") return null;

            try
            {
                DateTime kerettHoKezdete = new DateTime(int.Parse(ertek.Left(4)),int.Parse(ertek.Right(2)), 1);
                return kerettHoKezdete;
            }
            catch
            {
                Hibauzenet("A kerethó kezdete érték hibás!");
            }
            return null;
        }

        /// <summary>
        /// Codes 1, 2 and 3 map to maximums of 25, 50 and 100 million. Empty gives null, and any
        /// other code gives null with an error row.
        /// </summary>
        private decimal? KonvertalEKHOMaximum(string ertek)
        {
            if (ertek == "") return null;
            if (ertek == "1") return 25000000;
            if (ertek == "2") return 50000000;
            if (ertek == "3") return 100000000;
            Hibauzenet("Hibás EKHO maximum mező!");
            return null;
        }



        /// <summary>
        /// An empty value or one not in the SzakmunkasTanJarulekFiz list becomes ElsoFelevtol1 with
        /// no error row.
        /// </summary>
        private string KonvertalSzakmunkJarulekFizetes(string ertek, bool szakmunkastanulo)
        {
            List<ListBoxDataSource> szakmunkJarulekFizetes = new Allando.SzakmunkasTanJarulekFiz().ToList();
            if (!szakmunkJarulekFizetes.Any(l => l.Azon == ertek) || ertek == "") return Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1;
            return ertek;

        }

        /// <summary>
        /// An unknown job code for the early-retirement benefit becomes an empty string with an
        /// error row, and empty stays empty.
        /// </summary>
        private string KonvertalKorkjogMunkakor(string ertek)
        {
            if (ertek == "") return "";
            KorkJogMunk queryResult = Adatbazis.DB.DbGalnoDor.KorkJogMunk.FirstOrDefault(k => k.KorkJogMunkAzon == ertek);
            if (queryResult == null)
            {
                Hibauzenet("Nem érvényes a korkedvezményre jogosító munkakör mező értéke, az alapértelmezett ÜRES lett beállítva!");
                return "";
            }
            return ertek;
        }



        /// <summary>
        /// Empty becomes NincsNyil0 without a message. Values missing from the list, and "4" or "5"
        /// even though they are in the list, also become NincsNyil0, each with its own error row.
        /// </summary>
        private string KonvertalKoltsegelszamolasiNyilatkozat(string ertek)
        {
            if (ertek == "") return Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            List<ListBoxDataSource> koltsegelszamolas = new Allando.KoltsegelszamoloasiNyilatkozat().ToList();
            if (!koltsegelszamolas.Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes vagy üres a költségelszámolási nyilatkozat értéke, az alapértelmezett NINCS lett beállítva!");
                return Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            }
            else if (ertek == "4" || ertek == "5")
            {
                Hibauzenet("A költségelszámolási nyilatkozat olyan értéket tartalmaz, amit az új program nem kezel, az alapértelmezett NINCS lett beállítva!");
                return Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            }
            return ertek;
        }

        /// <summary>
        /// Works out the new employment type and mode through ref outputs, with checks applied in a
        /// fixed order and each early return ending the process. First, a type or mode outside 1 to
        /// 5 is replaced by a default. Next, home work wins, then old type "4" becomes
        /// Alkalmazott2. After that, any simplified-employment code sets
        /// EgyszerusitettFoglalkoztats6 with a mode chosen by that code. Only then does public work
        /// set Kozfoglalkoztatott4 and force FoFoglalkozas1.
        /// </summary>
        private void KonvertalFoglalkoztatas(string jellege,string modja, string egyszerusitettFoglalkoztatas, bool bedolgozo, bool kozFoglalkoztatas, ref string ujFogJel, ref string ujFogMod)
        {
            ujFogJel = jellege;
            ujFogMod = modja;
            if (jellege != "1" && jellege != "2" && jellege != "3" && jellege != "4" && jellege != "5")
            {
                Hibauzenet("Nem érvényes a foglalkoztatás jelleg értéke, az alapértelmezett ALKLAMAZOTT lett beállítva!");
                ujFogJel = Allando.FoglalkoztatasJellege.Alkalmazott2;
            }
            if (modja != "1" && modja != "2" && modja != "3" && modja != "4" && modja != "5")
            {
                Hibauzenet("Nem érvényes a foglalkoztatás módja, az alapértelmezett FŐFOGLALKOZÁSÚ lett beállítva!");
                ujFogMod = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            }


            // Home work returns straight away, so a simplified-employment or public-work flag on
            // the same record is ignored, while the mode checked above is kept.
            if (bedolgozo)
            {
                ujFogJel = Allando.FoglalkoztatasJellege.Bedolgozo7;
                return;
            }

            // Checks the original jellege, not ujFogJel, so it still works after the type was
            // replaced.
            if (jellege == "4")
            {
                ujFogJel = Allando.FoglalkoztatasJellege.Alkalmazott2;
                Hibauzenet("Az új programban nincs segítő családtag foglalkoztatási jelleg, helyette az alapértelmezett ALKALMAZOTT lett beállítva!");
                return;
            }

            
            // Codes 1 to 4 choose occasional, tourist-season, farm-season or film-extra mode. Any
            // other non-empty code gets an error row and the occasional mode.
            if (egyszerusitettFoglalkoztatas != "")
            {
                ujFogJel = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6;
                if (egyszerusitettFoglalkoztatas == "1")
                {
                    ujFogMod = Allando.FoglalkoztatasModja.Alkalmi6;
                    return;
                }
                 
                if (egyszerusitettFoglalkoztatas == "2")
                {
                    ujFogMod = Allando.FoglalkoztatasModja.TurisztIdeny8;
                    return;
                }
                if (egyszerusitettFoglalkoztatas == "3")
                {
                    ujFogMod = Allando.FoglalkoztatasModja.MezogazdIdeny7;
                    return;
                }
                if (egyszerusitettFoglalkoztatas == "4")
                {
                    ujFogMod = Allando.FoglalkoztatasModja.FilmipariStatiszta9;
                    return;
                }
                else
                {
                    Hibauzenet("Nem érvényes a foglalkoztatás módja értéke, az alapértelmezett ALKALMI lett beállítva!");
                    ujFogMod = Allando.FoglalkoztatasModja.Alkalmi6;
                    return;
                }
            }

            // Reached only without home work, old type 4 or simplified employment. A mode other
            // than FoFoglalkozas1 is reset to it, with an error row.
            if (kozFoglalkoztatas)
            {
                ujFogJel = Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4;
                if (ujFogMod != Allando.FoglalkoztatasModja.FoFoglalkozas1)
                {
                    Hibauzenet("Nem érvényes a foglalkoztatás módja, az alapértelmezett FŐFOGLALKOZÁSÚ lett beállítva!");
                    ujFogMod = Allando.FoglalkoztatasModja.FoFoglalkozas1;
                }
            }

        
        }
        


        #endregion


    }
}
