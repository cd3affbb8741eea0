/*
 * Imports the per-employment detail records from an old DOS company database into new entity
 * objects, and handles the form's steps for picking a company and listing its people. The button
 * handlers first list the companies whose data folder exists, then load the selected company's
 * people into a grid and set vallalatPath, which every later TAGALK query reads. For each
 * employment, the Atvesz methods read the person's TAGALK row and walk its numbered slot columns.
 * They map old master-data codes to new ids through azonCsereLista via TorzsUjKod, convert the
 * text with the Konvertal helpers and add child records to the JOGVISZONY. Conversion problems are
 * written through Hibauzenet to the error grid, tagged with the person being processed, and the
 * import goes on with a default value.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using Ber.Properties;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2014Form : OsForm
    {


        #region Azonosítók



        /// <summary>
        /// Maps an old DOS master-data code to the new id stored in azonCsereLista for the given
        /// type. An empty code returns false with ujKod null and no message. With no mapping entry
        /// it logs an error and returns false. On a match, the first entry's ujAzonosito is
        /// returned. Example: regiKod "7" and an entry {cserelendoAzonosito 7, Tipus Levonas,
        /// ujAzonosito 42} give true and 42.
        /// </summary>
        private bool TorzsUjKod(string regiKod, string tipusNev, Allando.TorzsTipus tipus, out int? ujKod)
        {

            ujKod = null;
            //az egyszerűség kedvéért maradjon a gyűjtés a levonsá ujkod stringben
            var sTorzsUjKod = regiKod;

            if (sTorzsUjKod == "")
            {
                //nem létező kód az nem létezik generált automatikusan
                return false;
            }

            int regiAzonosito = 0;
            // When parsing fails, TryParse leaves regiAzonosito at 0, so after the message the
            // lookup below runs with 0.
            if (!int.TryParse(sTorzsUjKod, out regiAzonosito))
            {
                Hibauzenet("Hibás " + tipusNev + " azonosító (" + sTorzsUjKod + "), nem átvehető " +
                           tipusNev + " a jogviszonyban!");
            }

            // This is a deferred query: Count() and First() below each enumerate azonCsereLista
            // again.
            var azonCsere =
                azonCsereLista.Where(a => a.cserelendoAzonosito == regiAzonosito && a.Tipus == tipus);

            if (azonCsere.Count() == 0)
            {
                Hibauzenet("Hibás új " + tipusNev + " azonosító (" + sTorzsUjKod + "), nem átvehető " +
                           tipusNev + " a jogviszonyban!");
                return false;
            }

            ujKod = azonCsere.First().ujAzonosito;

            return true;
        }



        #endregion



        #region Régi DOS-os tábla rekord beolvasása



        /// <summary>
        /// Reads the requested columns of the TAGALK rows that match the person number, the FOGJEL
        /// and the FOMENY mode, from the company folder in vallalatPath. All three values are
        /// quoted through SqlSzoveg. A result with any row count other than one is reported, and
        /// the table is still returned unchanged; the callers use Rows[0].
        /// </summary>
        private DataTable RegiTagalkTablaMegnyitas(string oszlopok, string regiSzemelyId, string regiFogJel,
                                                   string regiFogMod)
        {
            var vallalatSzemelyAdat = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select " + oszlopok +
                                                                                " FROM tagalk WHERE SZEMSZAM = '" +
                                                                                SqlSzoveg(regiSzemelyId) + "' AND FOGJEL = '" +
                                                                                SqlSzoveg(regiFogJel) +
                                                                                "' AND FOMENY = '" + SqlSzoveg(regiFogMod) + "';");
            if (vallalatSzemelyAdat.Rows.Count != 1)
            {
                Hibauzenet(
                    "Hiba a DOS-os TAGALK táblában, több olyan személynek van megegyező adóazonosítója, akinek eltérés van a személyi adatai között," +
                    "csak az első kerül átvételre!");
            }
            return vallalatSzemelyAdat;
        }

        //SQL szöveg literálba illesztéshez az aposztrófok duplázása
        private static string SqlSzoveg(string ertek)
        {
            // Null becomes an empty string; otherwise each apostrophe is doubled, e.g. a'b becomes
            // a''b, so the value stays inside the quoted SQL literal.
            return ertek == null ? "" : ertek.Replace("'", "''");
        }

        #endregion

        #region levonás



        /// <summary>
        /// Creates up to twelve JOGLEVON deductions from slots 1 to 12 of the person's TAGALK row,
        /// skipping slots whose code is empty or unmapped. Zero limits are stored as null. The
        /// remaining maximum is reduced by the amounts already deducted in ALKTB14 and TAGTB14. A
        /// slot whose code equals the transfer code typed on the form is never stored. Instead it
        /// switches the employment to bank transfer and copies its bank account to the person.
        /// </summary>
        private void AtveszJogviszonyLevonas(JOGVISZONY jogviszony, string regiSzemelyId,
            string regiFogJel, string regiFogMod, SZEMELY szemely)
        {
            /////////////////////////////levonések átvétele

            var vallalatSzemelyAdat = RegiTagalkTablaMegnyitas(JogviszonyLevonasOszlopok, regiSzemelyId,
                                                               regiFogJel, regiFogMod);
            
            // Only the first returned row is used; extra rows have already been reported by
            // RegiTagalkTablaMegnyitas.
            var regiRekord = vallalatSzemelyAdat.Rows[0];


            //Felhasználó rekord #1tól fel a #12-ig

            for (int i = 1; i <= 12; i++)
            {
                var ujRekord = new JOGLEVON();

                int? ujLevKod;
                // Column names are built from the slot number, e.g. slot 3 reads LEVKOD3, LEVBANK3
                // and so on.
                var sLevKod = regiRekord["LEVKOD" + i.ToString()].ToString();
                if (!TorzsUjKod(sLevKod, "levonás", Allando.TorzsTipus.Levonas, out ujLevKod) || !ujLevKod.HasValue)
                {
                    continue;
                }

                ujRekord.LEVAZON = ujLevKod.Value;
                // Text fields are cut by Levag to the maximum length of the target column, and
                // each cut is logged.
                ujRekord.LEVBANK = Levag(regiRekord["LEVBANK" + i.ToString()].ToString(), "LEVBANK", ujRekord);



                // An empty source value gives null; an unparseable one gives the default 0 plus an
                // error row.
                ujRekord.LEVFT = KonvertalDecimal(regiRekord["LEVFT" + i.ToString()].ToString(),
                                                  "Levonás forintban", 0);
                ujRekord.LEVSZAZ = KonvertalDecimal(regiRekord["LEVSZAZ" + i.ToString()].ToString(),
                                                    "Levonás százalékban", 0);
                // The source column is LEVSZMI, while the target property is LEVSZMIN.
                ujRekord.LEVSZMIN = KonvertalDecimal(regiRekord["LEVSZMI" + i.ToString()].ToString(),
                                                     "Minimum levonandó összeg", 0);
                ujRekord.LEVMAX = KonvertalDecimal(regiRekord["LEVMAX" + i.ToString()].ToString(),
                                                   "Összes levonandó összeg", 0);
                // This import always leaves LEVMAXFT and SZAZMAX null.
                ujRekord.LEVMAXFT = null;


                ujRekord.LEVKEDV = Levag(regiRekord["LEVKEDV" + i.ToString()].ToString(), "LEVKEDV", ujRekord);
                ujRekord.LEVKCIM = Levag(regiRekord["LEVKCIM" + i.ToString()].ToString(), "LEVKCIM", ujRekord);
                ujRekord.LEVKOZL = Levag(regiRekord["LEVKOZL" + i.ToString()].ToString(), "LEVKOZL", ujRekord);
                ujRekord.LEVHAT = Levag(regiRekord["LEVHAT" + i.ToString()].ToString(), "LEVHAT", ujRekord);


                // The cap as a percentage of net pay comes from the LETILT column.
                ujRekord.LEVTILTMER = KonvertalDecimal(regiRekord["LETILT" + i.ToString()].ToString(),
                                                       "Havi összes levonható a nettó összeg százalékában", 0);

                ujRekord.SZAZMAX = null;

                // Sorrend keeps the DOS slot number, so the order has gaps where slots were
                // skipped.
                ujRekord.Sorrend = i;

                ujRekord.MODDATE = DateTime.Now;
                ujRekord.MODNEV = Globalis.Felhasznalo.Nev;

                //00000-t valamiért 0-ként vesszük fel
                if (ujRekord.LEVFT == 0m && ujRekord.LEVFT != null)
                {
                    // A zero limit is turned into null, so a DOS zero and an empty field are
                    // stored the same way; the same happens to the fields below.
                    ujRekord.LEVFT = null;
                }
                if (ujRekord.LEVSZAZ == 0m && ujRekord.LEVSZAZ != null)
                {
                    ujRekord.LEVSZAZ = null;
                }
                if (ujRekord.LEVSZMIN == 0m && ujRekord.LEVSZMIN != null)
                {
                    ujRekord.LEVSZMIN = null;
                }
                if (ujRekord.LEVMAX == 0m && ujRekord.LEVMAX != null)
                {
                    ujRekord.LEVMAX = null;
                }


                if (ujRekord.LEVTILTMER == 0m && ujRekord.LEVTILTMER != null)
                {
                    ujRekord.LEVTILTMER = null;
                }

                //fel kell venni-e a már levont értékeket figyelembe véve
                var fill = true;

                //csak azokat vonjuk le, amelyiknek
                if (ujRekord.LEVMAX != null && ujRekord.LEVMAX != 0)
                {

                    //számoljuk ki a régen levont értékeket
                    var mar = MarLevontDolgokOsszesitese(regiSzemelyId, sLevKod);

                    // Example: LEVMAX 100000 with 30000 already deducted leaves 70000. With 120000
                    // already deducted it becomes -20000, is set to 0 below, and the slot is then
                    // not stored.
                    ujRekord.LEVMAX = ujRekord.LEVMAX - (mar ?? 0);

                    //ha pont nulla akkor 0, ha negatív akkor 0
                    if (ujRekord.LEVMAX < 0 && ujRekord.LEVMAX != null)
                    {
                        ujRekord.LEVMAX = 0m;
                    }

                    if (ujRekord.LEVMAX == 0 && ujRekord.LEVMAX != null)
                    {
                        // A fully repaid deduction is dropped; fill only has an effect in the
                        // non-transfer branch below.
                        fill = false;
                    }
                }



                //tartozik e a könyvelési számlához a levonás kódja
                if (AtutalLevonasKodTextBox.Text.Trim() != "" && sLevKod.Trim() == AtutalLevonasKodTextBox.Text.Trim())
                {
                    //ha igen átutalás az összes alkalmazottnál

                    jogviszony.BERFIZMOD = Allando.BerfizetesModja.Atutalas2;

                    //és a számlaszámok közé ezt az értéket írjuk be
                    if (szemely != null)
                    {
                        // Overwrites the person's bank account with this slot's LEVBANK; if
                        // several slots match the transfer code, the last one wins. BERFIZMOD is
                        // set even when no person was passed.
                        szemely.BANKSZ = ujRekord.LEVBANK;
                    }
                }
                else
                {
                    //átutalásba sehova nem írjuk a levonásokat matatunk

                    if (fill)
                    {
                        // Only slots that don't match the transfer code and still have a balance
                        // reach the deduction collection.
                        jogviszony.JOGLEVON.Add(ujRekord);
                    }
                }

            }

        }

        /// <summary>
        /// Adds up LEVFT and LEVSZ for every slot whose code equals kod, over all rows for the
        /// person in ALKTB14 and then in TAGTB14. Rows whose EZREGI is set are left out. Example:
        /// kod "5", with one row holding LEVKOD2 5, LEVFT2 1000 and an empty LEVSZ2, and another
        /// holding LEVKOD7 5 and LEVFT7 500, gives 1500.
        /// </summary>
        private decimal? MarLevontDolgokOsszesitese(string SZEMSZAM, string kod)
        {
            //kód konvertálása intre

            int iKod = -1;

            // If kod is not numeric, TryParse overwrites iKod with 0, so only slots whose code
            // converts to 0 will match.
            int.TryParse(kod, out iKod);


            //visszatérési érték a levont összeg
            decimal sum = 0;

            //1. lépés aktuális
            {
                // A failure reading either table is written to the debug log and that table then
                // contributes nothing, so the returned sum can be lower than the true amount. A
                // failure reading ALKTB14 is also added to the error list.
                try
                {
                    // ALKTB14 is read first; the TAGTB14 pass below adds to the same running sum.
                    var rows = Segedeszkoz.BeolvasDFBTable(vallalatPath,
                          "select SZEMSZAM,HONAP,LEVKOD1,LEVFT1,LEVSZ1,LEVKOD2, LEVFT2,LEVSZ2,LEVKOD3, LEVFT3,LEVSZ3,LEVKOD4, LEVFT4,LEVSZ4,LEVKOD5, LEVFT5,LEVSZ5,LEVKOD6, LEVFT6,LEVSZ6,LEVKOD7, LEVFT7,LEVSZ7,LEVKOD8, LEVFT8,LEVSZ8,LEVKOD9, LEVFT9,LEVSZ9,LEVKOD10, LEVFT10,LEVSZ10,LEVKOD11, LEVFT11,LEVSZ11,LEVKOD12, LEVFT12,LEVSZ12 FROM ALKTB14 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SqlSzoveg(SZEMSZAM) + "'");



                    foreach (DataRow row in rows.Rows)
                    {
                        for (int i = 1; i <= 12; i++)
                        {
                            // An empty code gives null and never matches. A non-numeric code adds
                            // an error row and counts as 0.
                            int? levkod = KonvertalInt(row["LEVKOD" + i.ToString()].ToString(), "Levonás kód", 0);

                            if (iKod == levkod && levkod != null)
                            {
                                // Empty amounts convert to null and add nothing because of the ??
                                // 0.
                                sum += KonvertalDecimal(row["LEVFT" + i.ToString()].ToString(), "Levonás összege", 0) ?? 0;
                                sum += KonvertalDecimal(row["LEVSZ" + i.ToString()].ToString(), "Levonás összege", 0) ?? 0;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Debug("MarLevontDolgokOsszesitese, alkalmazott", ex);
                    Hibauzenet("Nem sikerült beolvasni a már levont összegeket (ALKTB14), a levonás maradék összege hibás lehet!");
                }
            }



            //2. lépés a maradék alkalmazott

            {
                try
                {
                    var rows = Segedeszkoz.BeolvasDFBTable(vallalatPath,
                        "select SZEMSZAM,HONAP,LEVKOD1,LEVFT1,LEVSZ1,LEVKOD2, LEVFT2,LEVSZ2,LEVKOD3, LEVFT3,LEVSZ3,LEVKOD4, LEVFT4,LEVSZ4,LEVKOD5, LEVFT5,LEVSZ5,LEVKOD6, LEVFT6,LEVSZ6,LEVKOD7, LEVFT7,LEVSZ7,LEVKOD8, LEVFT8,LEVSZ8,LEVKOD9, LEVFT9,LEVSZ9,LEVKOD10, LEVFT10,LEVSZ10,LEVKOD11, LEVFT11,LEVSZ11,LEVKOD12, LEVFT12,LEVSZ12 FROM TAGTB14 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SqlSzoveg(SZEMSZAM) + "'");

                    foreach (DataRow row in rows.Rows)
                    {
                        for (int i = 1; i <= 12; i++)
                        {
                            int? levkod = KonvertalInt(row["LEVKOD" + i.ToString()].ToString(), "Levonás kód", 0);

                            if (iKod == levkod && levkod != null)
                            {
                                sum += KonvertalDecimal(row["LEVFT" + i.ToString()].ToString(), "Levonás összege", 0) ?? 0;
                                sum += KonvertalDecimal(row["LEVSZ" + i.ToString()].ToString(), "Levonás összege", 0) ?? 0;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Debug("MarLevontDolgokOsszesitese, tag", ex);
                }
            }

            // The result is never null, even though the return type is nullable.
            return sum;
        }


        #endregion


        #region béregyéb juttatások



        /// <summary>
        /// Creates up to nine JOGPOTLEK wage supplements from POTKOD1..9 and POTMERT1..9 of the
        /// person's TAGALK row. Slots with an empty or unmapped code are skipped. Unlike
        /// deductions, the rate is stored as converted, so a zero stays zero.
        /// </summary>
        private void AtveszJogviszonyBerpotlek(JOGVISZONY jogviszony, string regiSzemelyId,
                                            string regiFogJel, string regiFogMod)
        {

            var vallalatSzemelyAdat = RegiTagalkTablaMegnyitas(JogviszonyBerpotlekOszlopok, regiSzemelyId,
                                                               regiFogJel, regiFogMod);
            
            // Only the first TAGALK row is used, as with deductions.
            var regiRekord = vallalatSzemelyAdat.Rows[0];


            //Felhasználó rekord #1tól fel a #9-ig

            for (int i = 1; i <= 9; i++)
            {
                var ujRekord = new JOGPOTLEK();


                int? ujKod;
                if (!TorzsUjKod(regiRekord["POTKOD" + i.ToString()].ToString(), "bérpótlék",
                                Allando.TorzsTipus.Berpotlek, out ujKod) || !ujKod.HasValue)
                {
                    continue;
                }

                ujRekord.POTAZON = ujKod.Value;


                ujRekord.POTMERT = KonvertalDecimal(regiRekord["POTMERT" + i.ToString()].ToString(),
                                                               "Bérpótlék mértéke", 0);



                ujRekord.MODDATE = DateTime.Now;
                ujRekord.MODNEV = Globalis.Felhasznalo.Nev;



                jogviszony.JOGPOTLEK.Add(ujRekord);

            }

        }

        /// <summary>
        /// Creates up to nine JOGEJUT benefits from the KTGKOD, KTGOSSZ, KTGALAP and KTGSZAZ slots
        /// of the person's TAGALK row. Unmapped codes are skipped, and the KTGSZAZ flag is
        /// translated into the new calculation-mode code.
        /// </summary>
        private void AtveszJogviszonyEgyebJuttatas(JOGVISZONY jogviszony, string regiSzemelyId,
                                 string regiFogJel, string regiFogMod)
        {


            var vallalatSzemelyAdat = RegiTagalkTablaMegnyitas(JogviszonyEgyebJuttatasOszlopok, regiSzemelyId,
                                                               regiFogJel, regiFogMod);
            
            var regiRekord = vallalatSzemelyAdat.Rows[0];


            //Felhasználó rekord #1tól fel a #9-ig

            for (int i = 1; i <= 9; i++)
            {
                var ujRekord = new JOGEJUT();

                int? ujKod;
                if (!TorzsUjKod(regiRekord["KTGKOD" + i.ToString()].ToString(), "egyéb juttatás",
                                Allando.TorzsTipus.EgyebJuttatas, out ujKod) || !ujKod.HasValue)
                {
                    continue;
                }

                ujRekord.EGYEBAZ = ujKod.Value;


                ujRekord.OSSZEG = KonvertalDecimal(regiRekord["KTGOSSZ" + i.ToString()].ToString(),
                                                   "egyéb juttatás összege", 0);
                ujRekord.ALAP = KonvertalDecimal(regiRekord["KTGALAP" + i.ToString()].ToString(),
                                                 "egyéb juttatás alapja", 0);

                var sKTGSZAZ = regiRekord["KTGSZAZ" + i.ToString()].ToString();

                // Mapping: "%" stays "%", "!" becomes "1", and empty becomes "-". Any other value
                // is reported and also becomes "-".
                if (sKTGSZAZ == "%")
                {
                    ujRekord.OsszegSzamitasiMod = "%";
                }
                else if (sKTGSZAZ == "!")
                {
                    ujRekord.OsszegSzamitasiMod = "1";
                }
                else if (sKTGSZAZ == "")
                {
                    ujRekord.OsszegSzamitasiMod = "-";
                }
                else
                {
                    Hibauzenet("Nem érvényes vagy üres a " + ujRekord.EGYEBAZ + " kódú egyéb juttatás számítási módja a jogviszonyban, az alapértelmezett ÜRES lett beállítva!");
                    ujRekord.OsszegSzamitasiMod = "-";
                }

                ujRekord.MODDATE = DateTime.Now;
                ujRekord.MODNEV = Globalis.Felhasznalo.Nev;


                jogviszony.JOGEJUT.Add(ujRekord);

            }


        }




        /// <summary>
        /// Creates up to six JOGTBELL social-security benefit records from the ELLKOD, ELLATAS and
        /// ELLTAJ slots. Each one is linked to a dependant of ujSzemely by TAJ number.
        /// ujSzemely.ELTARTOTT must already hold the dependants, otherwise every non-empty ELLTAJ
        /// is reported as unknown and stored with a null link.
        /// </summary>
        private void AtveszJogviszonyTBEllatas(JOGVISZONY jogviszony, string regiSzemelyId,
            string regiFogJel, string regiFogMod, SZEMELY ujSzemely)
        {
            var vallalatSzemelyAdat = RegiTagalkTablaMegnyitas(JogviszonyTBEllatasOszlopok, regiSzemelyId,
                                                               regiFogJel, regiFogMod);
            var regiRekord = vallalatSzemelyAdat.Rows[0];


            //Felhasználó rekord #1tól fel a #6-ig a TAJ szám alapján sszefőzöget kell megtalálnunk

            for (int i = 1; i <= 6; i++)
            {
                var ujRekord = new JOGTBELL();


                int? ujKod;
                if (!TorzsUjKod(regiRekord["ELLKOD" + i.ToString()].ToString(), "TB ellátás",
                                Allando.TorzsTipus.TBellatas, out ujKod) || !ujKod.HasValue)
                {
                    continue;
                }

                ujRekord.ELLAZON = ujKod.Value;

                ujRekord.ELLATAS = KonvertalDecimal(regiRekord["ELLATAS" + i.ToString()].ToString(),
                                                    "TB ellátás összege", 0);

                var eltartottTAJ = regiRekord["ELLTAJ" + i.ToString()].ToString();

                //ha nem üres akkor megnézzük ki van olyan eltartott aki ezt a TAj-t viseli ebben a jogviszonyban
                if (eltartottTAJ == "")
                {
                    ujRekord.ELTARTAZ = null;
                }
                else
                {

                    // The first dependant with exactly the same TAJ string wins; the comparison is
                    // plain string equality.
                    var vanEZTa = ujSzemely.ELTARTOTT.FirstOrDefault(e => e.TAJ == eltartottTAJ);

                    if (vanEZTa != null)
                    {
                        ujRekord.ELTARTAZ = vanEZTa.ELTARTAZ;
                    }
                    else
                    {
                        Hibauzenet("Ismeretlen TAJ-számú(" + eltartottTAJ +
                            ") eltartott a jogviszony TB ellátásában!");

                        ujRekord.ELTARTAZ = null;
                    }
                }

                ujRekord.MODDATE = DateTime.Now;
                ujRekord.MODNEV = Globalis.Felhasznalo.Nev;


                jogviszony.JOGTBELL.Add(ujRekord);

            }
        }







        #endregion







        #region Control method-ja



        /// <summary>
        /// Reads the VALLAL company list from the chosen folder and lists only the companies that
        /// have a subfolder named VKOD plus ".14" there, e.g. VKOD 12 needs folder 12.14. On
        /// success it enables the open button and saves the path as the last used one. Any failure
        /// shows a message box and is logged.
        /// </summary>
        private void UtvonalMegnyitButton_Click(object sender, EventArgs e)
        {

            //kiválasztott mappában van e ugyanaz az állománynév, amit a felhasználó keres, ha igen akkor hozzá adjuk a listához
            try
            {
                var adatbazisTabla = Segedeszkoz.BeolvasDFBTable(eleresiUtTextBox.Text,
                                        "select * FROM vallal order by vkod");


                // Clearing happens only after the company table was read, so a failed read leaves
                // the previous list in place.
                VallalatGridView.Rows.Clear();


                foreach (DataRow row in adatbazisTabla.Rows)
                {

                    if (Directory.Exists(eleresiUtTextBox.Text + "\\" + row["VKOD"] + ".14"))
                    {
                        VallalatGridView.Rows.Add(new object[]
                                          {
                                              row["VKOD"], row["VNEV"], row["ADOSZAM"],
                                              row["IRSZAM"] + " " + row["HELYSEG"] + " " +
                                              row["UTCA"] + " " + row["KOZTER"] + " " + row["HAZSZAM"]
                                          });
                    }
                }

                MegnyitButton.Enabled = true;

                // The path is saved to the settings only after a successful read.
                Settings.Default.UtolsoDOSAtvetelUtvonal = eleresiUtTextBox.Text;
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba, nem sikerült megnyitni a vállalat adatbázist!({0})", ex.Message),
                            "Hiba",MsgButtons.OK, MsgBoxIcon.Error);
                log.Error("Nem sikerült megnyitni a vállalat adatbázist!", ex);
            }

        }


        /// <summary>
        /// Returns ertek unchanged when it fits the column's maximum length given by
        /// GetMaxLengthFromDBGalnodor. Otherwise it returns the first max characters and adds an
        /// error row naming the entity type and column. Example: a 40-character LEVKCIM with a
        /// maximum of 30 keeps characters 1 to 30.
        /// </summary>
        private string Levag(string ertek, string oszlopNev, EntityObject entityObject)
        {
            string ered = ertek;
            int max = entityObject.GetMaxLengthFromDBGalnodor(oszlopNev);
            if (ertek.Length > max)
            {
                string tableName = entityObject.GetType().Name;
                Hibauzenet("A " + tableName + " adattábla " + oszlopNev +
                    " oszlopa túl hosszú volt, a szöveg vége le lett vágva!");
                ered = ered.Left(max);
            }
            return ered;
        }

        /// <summary>
        /// The folder dialog opens at the current path, and the choice is copied back only when the
        /// user confirms with OK.
        /// </summary>
        private void tallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = eleresiUtTextBox.Text;
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            eleresiUtTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Opens the selected company. It sets regiVAzon and vallalatPath, which every later TAGALK
        /// query in the import uses, and fills SzemelyGridView with every TAGALK person, each one
        /// ticked by default. Does nothing when no company row is selected.
        /// </summary>
        private void MegnyitButton_Click(object sender, EventArgs e)
        {

            if (VallalatGridView.CurrentRow == null)
            {
                return;
            }


            // Resets the view for a new company: earlier errors are cleared and the people grid is
            // shown in place of the error grid.
            HibaGridView.Rows.Clear();
            atvetelButton.Enabled = true;
            SzemelyGridView.Visible = true;
            HibaGridView.Visible = false;
            ListaButton.Visible = false;


            try
            {
                regiVAzon = VallalatGridView.CurrentRow.Cells["VAZON"].Value.ToString();

                TesztUjVAzonTextBox.Text = regiVAzon;

                // The company folder is the chosen path plus the company id and ".14", matching
                // the folder test in the list step.
                vallalatPath = eleresiUtTextBox.Text + @"\" + regiVAzon + ".14";



                var adatbazisTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath,
                               "select SZEMSZAM,NEV,IRSZAM,HELYSEG,UTCA,FOGJEL,TAJ,SZULIDO,BELEPES FROM tagalk  order by NEV");
                
                
                SzemelyGridView.Rows.Clear();

                // In this file it is only used to turn the FOGJEL code into display text.
                var fogliks = new Allando.FoglalkoztatasJellege();


                foreach (DataRow row in adatbazisTabla.Rows)
                {
                    string szulDatStr = "";
                    //Szuldátum konvertálása DD-mm-YYYY formátumba
                    DateTime dtSzulDat;

                    // An empty or unparseable birth date is shown blank; parsing uses the current
                    // culture.
                    if (DateTime.TryParse(row["SZULIDO"].ToString(), out dtSzulDat))
                    {
                        szulDatStr = dtSzulDat.toStringSpecHu();
                    }
                    else
                    {
                        szulDatStr = "";
                    }


                    int rowIndex = SzemelyGridView.Rows.Add(new object[]
                                          {
                                              true, row["NEV"], row["SZEMSZAM"],
                                              fogliks.KeresSzoveg(row["FOGJEL"].ToString()),
                                              row["TAJ"],
                                              szulDatStr, 
                                              row["IRSZAM"] + " " + row["HELYSEG"] + " " + row["UTCA"]
                                          });

                    //Tageknek adjuk a régi adatbázisból kiolvasott szemelyigeneraizos azonosítóját ami a

                    SzemelyGridView.Rows[rowIndex].Tag = row["SZEMSZAM"].ToString() + row["FOGJEL"].ToString() + row["BELEPES"].ToString();
                    
                }

                atvetelButton.Enabled = true;

            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba, nem sikerült megnyitni a jogviszony adatbázist!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                log.Error("Nem sikerült megnyitni a jogviszony adatbázist!", ex);
            }

        }

        /// <summary>
        /// Adds the message to the error grid together with FeldolgozottSzemelyNev and
        /// FeldolgozottSzemelyAdoszam, scrolls it into view, and calls Application.DoEvents so the
        /// grid repaints during the long import loop. DoEvents also lets other queued UI events run
        /// in the middle of the import.
        /// </summary>
        private void Hibauzenet(string uzenet)
        {
            int sindex = HibaGridView.Rows.Add(new object[]
                                          {
                                             FeldolgozottSzemelyNev,FeldolgozottSzemelyAdoszam, uzenet
                                          });
            
            HibaGridView.FirstDisplayedCell = HibaGridView.Rows[sindex].Cells[0];
            
            Application.DoEvents();
        }




        #endregion

        #region Konvertálás és átvételi hibák/helyesírás ellenőrzés


        /// <summary>
        /// An empty value gives null. A value that doesn't parse, or that falls outside the range
        /// checked below, is reported and replaced by the upper bound, never by null.
        /// </summary>
        private DateTime? KonvertalDatum(string ertek, string mezonev)
        {
            if (ertek == "")
            {
                return null;
            }

            DateTime ret;

            if (!DateTime.TryParse(ertek, out ret) || ret > new DateTime(2099, 12, 31) || ret < new DateTime(1900, 01, 01))
            {
                Hibauzenet("Nem konvertálható dátum! Mezőnév:" + mezonev + ", 2099.12.31 lett beírva");
                ret = new DateTime(2099, 12, 31);
            }

            return ret;

        }
        /// <summary>
        /// An empty value gives null. Non-numeric text, or text outside the short range such as
        /// "40000", is reported and returns Default.
        /// </summary>
        private short? KonvertalShort(string ertek, string mezonev, short Default=0)
        {
            if (ertek == "")
            {
                return null;
            }

            short sret;

            if (!short.TryParse(ertek, out sret))
            {
                Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                sret = Default;
            }

            return sret;

        }



        /// <summary>
        /// Same pattern as KonvertalShort: "12" gives 12, "" gives null, and "1x" gives Default
        /// plus an error row.
        /// </summary>
        private int? KonvertalInt(string ertek, string mezonev, int Default=0)
        {
            if (ertek == "")
            {
                return null;
            }

            int iRet;

            if (!int.TryParse(ertek, out iRet))
            {
                Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                iRet = Default;
            }

            return iRet;

        }

        /// <summary>
        /// Konvertálja a decimális DOS-os dolgokat
        /// </summary>
        /// <param name="ertek"></param>
        /// <param name="mezonev"></param>
        /// <returns></returns>
        private decimal? KonvertalDecimal(string ertek, string mezonev, decimal Default = 0m)
        {
            if (ertek == "")
            {
                return null;
            }

            decimal dRet;

            // Both the check and the conversion go through Segedeszkoz, so the accepted number
            // formats are whatever tryToDecimal and toDecimal accept.
            if (!Segedeszkoz.tryToDecimal( ertek))
            {

                Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                dRet = Default;

            }
            else
            {
                dRet = Segedeszkoz.toDecimal(ertek);
            }

            return dRet;

        }

        /// <summary>
        /// Megkeresi a dos kódnak megfelelő ktghelyazont
        /// </summary>
        /// <param name="ertek"></param>
        /// <param name="vallalat"></param>
        /// <returns></returns>
        private int? KonvertalKoltseghelyKod(string ertek, VALLAL vallalat)
        {
            // Looks up the cost centre by exact Kod among the company's KTGHELY rows. An empty
            // input gives null with no message; an unknown code gives null with an error row.
            if (ertek == "")
            {
                return null;
            }

            var koltseghely =
                vallalat.KTGHELY.FirstOrDefault(k => k.Kod == ertek);

            if (koltseghely == null)
            {
                Hibauzenet("Nem érvényes a költésghely kód, az alapértelmezett ÜRES lett beállítva!");
                return null;
            }
            return koltseghely.KTGHELYAZON;
        }



        /// <summary>
        /// An empty input gives "20" for employment type Alkalmazott2 and "" for any other type. A
        /// non-empty input is kept only if NYENYI has a row with that numeric id. A non-numeric
        /// value is looked up as 0, because TryParse leaves shErtek at 0.
        /// </summary>
        private string KonvertalAlkalmazasMinosege(string ertek, string foglJelleg)
        {
            if (ertek =="")
            {
                if (foglJelleg == Allando.FoglalkoztatasJellege.Alkalmazott2)
                {
                    //ha alkalmazott akkor 20ast kell beírni
                    return "20";
                }

                return "";
            }

            //megnézzük hogy létezik e ez a kód
            short shErtek = 0;
            short.TryParse(ertek, out shErtek);

            var minoseg = Adatbazis.DB.DbGalnoDor.NYENYI.FirstOrDefault(n => n.NYENYIAZ == shErtek);

            if (minoseg == null)
            {
                Hibauzenet("Nem érvényes az alkalmazás minősége mező értéke, az alapértelmezett ÜRES lett beállítva!");
                return "";
            }

            return ertek;

        }


        //az utca nevét a KOZTERULET táblában kereses meg
        private string KonvertalUtca(string ertek, bool lehetUres = false)
        { 
            // With lehetUres true, an empty name returns "". Otherwise an empty name goes on to
            // the lookup. Any name with no matching KOZTNEV in KOZTERULET is replaced by "utca",
            // without an error row.
            if (ertek == "")
            {
                if (lehetUres == true)
                {
                    return "";
                }
            }

            var koterulet = Adatbazis.DB.DbGalnoDor.KOZTERULET.FirstOrDefault(k => k.KOZTNEV == ertek);
            if (koterulet == null)
            {
                return "utca";
            }

            return ertek;
        }
        /// <summary>
        /// Only "T" and "A" are kept; anything else, including empty, becomes TModszerT. The
        /// replacement is reported only for employments whose type maps to
        /// Szamfejtes.Tipus.Alkalmazott.
        /// </summary>
        private string KonvertalTavolletiDijSzamMod(string ertek, JOGVISZONY jogviszony)
        {

            if (ertek != "T" && ertek != "A")
            {
                if (Szamfejtes.TipusJellegbol(jogviszony.FoglalkozasJellege) == Szamfejtes.Tipus.Alkalmazott)
                {
                    Hibauzenet("Az 2015-ben a távolléti díj kiszámításához csak a T módszer használható, ez lett beállítva beállítva!");
                }

                return Allando.TavolletiDijSzamMod.TModszerT;
            }
            return ertek;
        }


        /// <summary>
        /// An empty id and an id missing from JOGCIM both give "", and neither adds an error row.
        /// </summary>
        private string KonvertalJogCimAzonosito(string ertek)
        {
            if (ertek == "")
            {
                return "";//nem érvényes azonosító
            }

            //ellenőrizzük le, hogy létezik e a jogcím
            var jogcim = Adatbazis.DB.DbGalnoDor.JOGCIM.FirstOrDefault(j => j.JOGCIMAZON == ertek);
            if (jogcim == null)
            {
                return "";
            }

            //visszatérünk az azonosítóval
            return ertek;
        }

        /// <summary>
        /// Visszaadja hogy az érték milyen bool-ra konvertálható
        /// </summary>
        /// <param name="ertek"></param>
        /// <param name="fogjel"></param>
        /// <returns></returns>
        private bool? KonvertalKozceluFogl(string ertek, string fogjel)
        {
            // Only "I" gives true; every other value, including empty, gives false, so null is
            // never returned.
            if (ertek != "I")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the first day of a month, taking the first four characters as the year and the
        /// last two as the month; e.g. "201403" gives year 2014, month 3, day 1. An empty value
        /// gives null. A parse or range failure, such as month "13", is caught, reported, and gives
        /// null.
        /// </summary>
        private DateTime? KonvertalKerteHoKezdet(string ertek)
        {
            if (ertek == "")
            {
                return null;
            }

            //mindig az adott év első napja lesz, a kerethóból visszakonvertáljuk

            try
            {
                DateTime ret = new DateTime(int.Parse(ertek.Left(4)), int.Parse(Segedeszkoz.Right(ertek, 2)), 1);

                return ret;
            }
            catch
            {
                Hibauzenet("A kerethó kezdete érték hibás!");
            }

            return null;



        }

        /// <summary>
        /// Maps the codes "1", "2" and "3" to the fixed amounts below. An empty value gives null
        /// with no message; any other code gives null with an error row.
        /// </summary>
        private decimal? KonvertalEKHOMaximum(string ertek)
        {
            if (ertek == "")
            {
                return null;
	        }
	
            if (ertek == "1")
            {
                return 25000000m;
            }
	
            if (ertek == "2")
            {
                return 50000000m;
            }
	
            if (ertek == "3")
            {
                return 100000000m;
            }
	      
            Hibauzenet("Hibás EKHO maximum mező!");
            return null;
        }

        /// <summary>
        /// Keeps ertek only if it is non-empty and equals one of the SzakmunkasTanJarulekFiz Azon
        /// values. Otherwise it returns ElsoFelevtol1 without an error row. The list is rebuilt on
        /// every call.
        /// </summary>
        private string KonvertalSzakmunkJarulekFizetes(string ertek, bool szakmunkastanulo)
        {
            var list_jarulekFizetes = new Allando.SzakmunkasTanJarulekFiz().ToList();

            //ha nem létezik olyan érték, hogy a munkajárulék fizetése akkor 

            if (!list_jarulekFizetes.Any(l => l.Azon == ertek) || ertek == "")
            {
                return Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1;
            }

            return ertek;
        }



        #endregion
    }


}
