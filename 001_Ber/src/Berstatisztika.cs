/*
 * Builds a monthly payroll statistics report: it fills numbered form fields (such as "1.1a" or
 * "2.5") with head counts, earnings, hours and absence totals, and builds a per-employee detail
 * list. Letrehoz resets the fields, runs SzamolHavi once for each month from HonapTol to HonapIg,
 * averages the head-count fields over those months and formats every field into Mezok as text.
 * SzamolHavi sorts each payroll record by working-time type, occupation group (from the first
 * digits of the FEOR code) and employment type, then adds it to the matching fields. While doing
 * so it calls ReszletesRiporthozAd, which appends a detail row to ReszlRiportAdatok. SzamolHavi
 * must set idoszakEleje and idoszakVege before any day count, because RelevansBelepes and
 * RelevansKilepes clip entry and exit dates to that month.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using Ber;
using ClassExtensions;

namespace Ber
{
    public  class Berstatisztika : RTFRiportAlap
    {
        
        /// <summary>
        /// Detail rows appended by ReszletesRiporthozAd, one per payroll record and form row per
        /// month; Letrehoz clears it at the start and at the end replaces it with one summed row
        /// per employee and row.
        /// </summary>
        private List<BerstatReszletesRiportElem> ReszlRiportAdatok = new List<BerstatReszletesRiportElem>();
        

        /// <summary>
        /// Values match the Tipus column of the company's BerstatisztikaBellaitas settings, which
        /// sort benefit and wage-supplement identifiers into the three lists below.
        /// </summary>
        public enum Tipus { EgyebJuttatas_c_oszlop = 1, EgyebJuttatas_1_6 = 2, Berpotlekuk_tulora = 3}

        /// <summary>
        /// Identifiers of other benefits whose sum goes to the 1.6 fields for records with the
        /// Egyeb5 employment type (see EgyebJogviszonyokOsszegei).
        /// </summary>
        private List<int> Egyebjut1_6MezoAzonok = new List<int>();
        /// <summary>
        /// Benefit identifiers reported in the c columns: EgyebJuttatasok sums only these, and
        /// MunkvSzarmazoOsszesKereset leaves them out, so no benefit is counted in both columns.
        /// </summary>
        private List<int> EgyebjutCOszlopAzonok = new List<int>();
        /// <summary>
        /// Wage-supplement identifiers whose hours Tulorak sums as overtime.
        /// </summary>
        private List<int> BerpotlekTuloraAzonok = new List<int>();

        /// <summary>
        /// Bounds of the month being processed; SzamolHavi sets them and RelevansBelepes and
        /// RelevansKilepes read them.
        /// </summary>
        private DateTime idoszakEleje, idoszakVege;
        /// <summary>
        /// First month of the inclusive range; the head-count averages divide by HonapIg - HonapTol
        /// + 1.
        /// </summary>
        public int HonapTol
        {
            get;
            set;
        }
        public int HonapIg
        {
            get;
            set;
        }
        /// <summary>
        /// Number of decimals used to format the averaged head-count fields; each detail row also
        /// carries this value.
        /// </summary>
        public int Tizedesjegy
        {
            get;
            set;
        }

        /// <summary>
        /// Turns on cost-center filtering, which applies only if the company uses cost centers and
        /// ReszletesRiporthoz is false.
        /// </summary>
        public bool Koltseghelyenkent
        {
            get;
            set;
        }

        /// <summary>
        /// Cost-center code to filter on; if no KTGHELY has this code, no filtering takes place and
        /// the header line is left empty.
        /// </summary>
        public string KoltseghelySzuresKod
        {
            get;
            set;
        }

        /// <summary>
        /// Starts in summary mode and sets the name of the RTF output file.
        /// </summary>
        public Berstatisztika()
        {
            ReszletesRiporthoz = false;
            RiportFileNev = "berstatisztika.rtf";

            
        }

        /// <summary>
        /// Fills all report fields and the detail list for the chosen month range. Calling it again
        /// gives a fresh result, because the field values, MezoErtekek.dict and the detail list are
        /// reset first.
        /// </summary>
        public override void Letrehoz()
        {
            // Refreshes the payroll base tables before any records are read, so each month's query
            // sees current data.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            // Reloads the three identifier lists from the settings on every run, so changes to the
            // settings take effect without creating a new instance.
            Egyebjut1_6MezoAzonok = Adatbazis.DB.vallalat.BerstatisztikaBellaitas.Where(b => b.Tipus == (int)Tipus.EgyebJuttatas_1_6).Select(b => b.Azonosito).ToList();
            EgyebjutCOszlopAzonok = Adatbazis.DB.vallalat.BerstatisztikaBellaitas.Where(b => b.Tipus == (int)Tipus.EgyebJuttatas_c_oszlop).Select(b => b.Azonosito).ToList();
            BerpotlekTuloraAzonok = Adatbazis.DB.vallalat.BerstatisztikaBellaitas.Where(b => b.Tipus == (int)Tipus.Berpotlekuk_tulora).Select(b => b.Azonosito).ToList();

            MezoErtekek.dict.Clear();
            ReszlRiportAdatok.Clear();
            // Every field that SzamolHavi changes with += starts at zero here, so the totals add
            // up across months and the last loop formats each of these keys.
            MezokD["1.1a"] = MezokD["1.1b"] = MezokD["1.1c"] = MezokD["1.1d"] = 0;
            MezokD["1.2a"] = MezokD["1.2b"] = MezokD["1.2c"] = MezokD["1.2d"] = 0;
            MezokD["1.3a"] = MezokD["1.3b"] = MezokD["1.3c"] = MezokD["1.3d"] = 0;
            MezokD["1.4a"] = MezokD["1.4b"] = MezokD["1.4c"] = MezokD["1.4d"] = 0;
            MezokD["1.5a"] = MezokD["1.5b"] = MezokD["1.5c"] = MezokD["1.5d"] = 0;
            MezokD["1.6b"] = MezokD["1.6c"] = MezokD["1.6d"] = 0;
            MezokD["1.7a"] = 0;
            MezokD["1.8a"] = MezokD["1.8b"] = MezokD["1.8c"] = MezokD["1.8d"] = 0;
            MezokD["1.9a"] = 0;
            MezokD["1.10a"] = MezokD["1.10b"] = MezokD["1.10c"] = MezokD["1.10d"] = 0;
            MezokD["1.11a"] = MezokD["1.11b"] = MezokD["1.11c"] = MezokD["1.11d"] = 0;
            MezokD["1.12a"] = MezokD["1.12b"] = MezokD["1.12c"] = MezokD["1.12d"] = 0;
            MezokD["1.13a"] = MezokD["1.13b"] = MezokD["1.13c"] = MezokD["1.13d"] = 0;
            MezokD["1.14a"] = MezokD["1.14b"] = MezokD["1.14c"] = MezokD["1.14d"] = 0;
            MezokD["1.15a"] = MezokD["1.15b"] = MezokD["1.15c"] = MezokD["1.15d"] = 0;
            MezokD["1.17a"] = MezokD["1.17b"] = MezokD["1.17c"] = MezokD["1.17d"] = 0;
            MezokD["2.1"] = 0;
            MezokD["2.2"] = 0;
            MezokD["2.3"] = 0;
            MezokD["2.4"] = 0;
            MezokD["2.5"] = 0;
            MezokD["2.6"] = 0;
            MezokD["2.8"] = 0;
            MezokD["3.1"] = 0;
            MezokD["3.2"] = 0;
            MezokD["3.3"] = 0;
            MezokD["3.4a"] = MezokD["3.4b"] = MezokD["3.4c"] = MezokD["3.4d"] = 0;
            MezokD["3.5a"] = MezokD["3.5b"] = MezokD["3.5c"] = MezokD["3.5d"] = 0;
            MezokD["3.6"] = 0;
            MezokD["3.7"] = 0;
            MezokD["3.8"] = 0;
            MezokD["3.9"] = 0;

            // Header text for the period, for example ". 03 - 05" after the payroll year when
            // HonapTol is 3 and HonapIg is 5.
            Mezok["IDOSZAK"] = IdoszakFejlecbe();

            // Stays null unless filtering applies and the code is found; SzamolHavi filters only
            // when it gets a non-null cost center.
            KTGHELY koltseghely = null;
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1 && Koltseghelyenkent && !ReszletesRiporthoz)
            {
                koltseghely = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == KoltseghelySzuresKod);
                if (koltseghely != null)
                {
                    Mezok["KOLTSEGHELY"] = "Költséghely:" + koltseghely.Kod + " " + koltseghely.KTGNEV;
                }
                else
                {
                    Mezok["KOLTSEGHELY"] = "";
                }
            }
            else
            {
                Mezok["KOLTSEGHELY"] = "";
            }

            // The month loop is inclusive; if HonapTol is greater than HonapIg no month is
            // processed and every field stays zero.
            for (int honap = HonapTol; honap <= HonapIg; honap++)
            {
                SzamolHavi(honap, koltseghely);
                // Lets the window process pending messages between months so the UI does not
                // freeze during a long run.
                Application.DoEvents();
            }

            // Adds the full-time head counts to 3.2 once after all months. Inside SzamolHavi, 3.2
            // only collects part-timers weighted by weekly hours, so the total becomes full-time
            // plus weighted part-time.
            MezokD["3.2"] += MezokD["1.1a"] + MezokD["1.2a"];

            // Moves values from MezoErtekek.dict into Mezok: an existing text field gets the value
            // appended in form format, and a new key gets a number formatted with Tizedesjegy
            // decimals.
            foreach (KeyValuePair<string, decimal> ertek in MezoErtekek.dict)
            {
                if (Mezok.ContainsKey(ertek.Key))
                {
                    Mezok[ertek.Key] += ertek.Value.toStringNyomtatvany();
                }
                else
                {
                    Mezok[ertek.Key] = ertek.Value.toStringHu(0, Tizedesjegy, false);
                }
            }

            int honapokSzama = HonapIg - HonapTol + 1;
            foreach (KeyValuePair<string, decimal> mezo in MezokD)
            {
                // Keys containing "a" and the fields 3.1 and 3.2 are head counts, so they are
                // divided by the number of months. Over 3 months, a 1.1a sum of 6.0 prints as 2.0.
                // Money and hour fields print as whole-number totals.
                if (mezo.Key.IndexOf("a") != -1 || mezo.Key == "3.1" || mezo.Key == "3.2")
                {//létszám jellegű mezők: havi átlag
                    Mezok[mezo.Key] = (mezo.Value / honapokSzama).toStringHu(0, Tizedesjegy, false);
                }
                else
                {
                    Mezok[mezo.Key] = mezo.Value.toStringHu(0, 0, false);
                }
            }

            // RiportAdatok returns a new list but the same row objects, so this division changes
            // the rows in ReszlRiportAdatok itself. Doing it before the grouping below makes the
            // per-employee sums monthly averages: 3 monthly rows of 1.0 over 3 months sum to 1.0.
            foreach (BerstatReszletesRiportElem elem in RiportAdatok)
            {
                elem.Letszam_3_1 = elem.Letszam_3_1 / honapokSzama;
                elem.Letszam_3_2 = elem.Letszam_3_2 / honapokSzama;
            }

            // Merges an employee's monthly rows that share the same form row and attributes into
            // one row, then sorts by tax ID. The HetiMunkaido line uses the period*1000 + hours
            // encoding from ReszletesRiporthozAd: for example 2020 and 3040 give a maximum of
            // 3040, and 3040 % 1000 = 40, the weekly hours of the latest month.
            ReszlRiportAdatok = RiportAdatok.GroupBy(r => new { r.Adoazonosito, r.Nev, r.KoltseghelyKod, r.KoltseghelyNev, r.SzuletesiIdo, r.Sor, r.FoglJelleg, r.Allampolgarsag, r.Tizedesjegy_, r.KoltseghelyLatszik_ },
                (kulcs, csoport) => new BerstatReszletesRiportElem
                {
                    Adoazonosito = kulcs.Adoazonosito,
                    Nev = kulcs.Nev,
                    KoltseghelyKod = kulcs.KoltseghelyKod,
                    KoltseghelyNev = kulcs.KoltseghelyNev,
                    SzuletesiIdo = kulcs.SzuletesiIdo,
                    Sor = kulcs.Sor,
                    Letszam_3_1 = csoport.Sum(g => g.Letszam_3_1),
                    Letszam_3_2 = csoport.Sum(g => g.Letszam_3_2),
                    HetiMunkaido = csoport.Max(g => g.HetiMunkaido) % 1000,   //a legutolsó időszak heti munkaideje
                    Kereset = csoport.Sum(g => g.Kereset),
                    Egyeb = csoport.Sum(g => g.Egyeb),
                    Premium = csoport.Sum(g => g.Premium),
                    FoglJelleg = kulcs.FoglJelleg,
                    Allampolgarsag = kulcs.Allampolgarsag,
                    Tizedesjegy_ = kulcs.Tizedesjegy_,
                    KoltseghelyLatszik_ = kulcs.KoltseghelyLatszik_
                }).OrderBy(r => r.Adoazonosito).ToList();
        }

        /// <summary>
        /// Adds one month's payroll records to the MezokD fields in four passes: full-time records,
        /// part-time records, checks that apply to every record, and then records of the Egyeb5
        /// employment type. The derived totals are computed at the end.
        /// </summary>
        void SzamolHavi(int AktHonap,KTGHELY koltseglehySzuro)
        {
            // Length of the month in calendar days; dividing the counted days by it turns each
            // record into a fraction of one head count.
            decimal AktHonapHossza = Segedeszkoz.NaptariNapokSzama(Segedeszkoz.HonapEleje(AktHonap), Segedeszkoz.HonapVege(AktHonap));
            idoszakEleje = Segedeszkoz.HonapEleje(AktHonap);
            idoszakVege = Segedeszkoz.HonapVege(AktHonap);

            List<SZAMFEJT> szs = new List<SZAMFEJT>();
            // Current payroll records of this month only (the same month is passed as start and
            // end).
            szs=Adatbazis.DB.AktualisSzamfejtesek((short)AktHonap, (short)AktHonap, false, false).ToList();
            // A null cost center means no filtering, including when the requested code did not
            // match any cost center.
            if (Koltseghelyenkent && koltseglehySzuro!=null)
            {
                szs = szs.Where(s => s.KoltsegHely == koltseglehySzuro.KTGHELYAZON).ToList();
            }
            
            // Only these six employment types feed the three main passes; Egyeb5 is handled on its
            // own further down.
            List<SZAMFEJT> szsFiltered = szs.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 ||
                                    sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 || sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 ||
                                    sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 || sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).ToList();

            #region 1.1, 1.2, 1.10, 1.11, 2.1, 2.2, 2.5, 2.6, 3.4, 3.5 mezők
            // Full-time pass: only records whose working-time history at month end starts with the
            // full-time code TeljesT.
            foreach (SZAMFEJT sz in szsFiltered)
            {//Rövid munkaidősöket nem vesszük figyelembe
                List<Segedeszkoz.OsszefuzottHistory> munkaidokOsszevonva = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, Segedeszkoz.HonapVege(AktHonap), Segedeszkoz.HonapVege(AktHonap), false);
                // First() throws if OsszefuzMunkaido returns an empty list, so each record in this
                // pass needs a working-time history at month end.
                if (munkaidokOsszevonva.First().Kod == Allando.MunkaidoTipus.TeljesT)
                {
                    // Zero means the employment was too short or the month was fully covered by
                    // absences; such records add nothing in this pass.
                    decimal figyelembehetoLedolgozottNapok = FigyelembevehetoLedolgozottNapok(sz, AktHonap);
                    if (figyelembehetoLedolgozottNapok != 0)
                    {
                        // Records of type Ostermelo_Vallakozo1 in a company of type Egyeni2 skip
                        // the full-time pass; the third pass counts them in 1.7a.
                        if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2)
                        {//nem nézzük az egyéni vállalkozói jogviszonyt
                        }
                        else
                        {
                            // Records of type Ostermelo_Vallakozo1 outside Egyeni2 with a zero
                            // base wage (a manual base wage, when set, comes first) are left out
                            // here; the third pass puts them in 1.7a.
                            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2 && (sz.KeziAlapBer ?? sz.AlapBer) == 0)
                            {//az egyéb tb jogviszonyban levőket nem vesszük figyelembe
                                continue;
                            }

                            // Fraction of a head count: 15 counted days in a 30-day month give
                            // 0.5.
                            decimal ledolgozottNapokArany = (figyelembehetoLedolgozottNapok / AktHonapHossza);
                            decimal osszesKereset = MunkvSzarmazoOsszesKereset(sz);
                            decimal egyebeUjra = EgyebJuttatasok(sz);
                            decimal premiumJutalom = PremiumJutalom(sz);
                            // Records whose FEOR matches neither FizikaiDolgozo nor
                            // SzellemiDolgozo are left out of both branches, so they add nothing
                            // in this pass.
                            if (FizikaiDolgozo(sz))
                            {
                                // Apprentices get no head count; their money goes to the 1.6
                                // fields and to detail row "06" with zero head count.
                                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                                {
                                    MezokD["1.1a"] += ledolgozottNapokArany;
                                    MezokD["1.1b"] += osszesKereset;
                                    MezokD["1.1c"] += egyebeUjra;
                                    MezokD["1.1d"] += premiumJutalom;
                                    ReszletesRiporthozAd(sz, "01", ledolgozottNapokArany, osszesKereset, egyebeUjra, premiumJutalom);
                                    // Counts toward 1.9a if the age in started years is under 26
                                    // at month end or over 55 at month start.
                                    if (sz.SzuletesiIdo.MegkezdettEvKulonbseg(Segedeszkoz.HonapVege(AktHonap)) < 26 || sz.SzuletesiIdo.MegkezdettEvKulonbseg(Segedeszkoz.HonapEleje(AktHonap)) > 55)
                                    {//1.9 mező
                                        MezokD["1.9a"] += ledolgozottNapokArany;
                                    }
                                }
                                else
                                {
                                    MezokD["1.6b"] += osszesKereset;
                                    MezokD["1.6c"] += egyebeUjra;
                                    MezokD["1.6d"] += premiumJutalom;
                                    ReszletesRiporthozAd(sz, "06", 0, osszesKereset, egyebeUjra, premiumJutalom);
                                }

                                // The 3.4 fields repeat 1.1-style values for people whose NEME
                                // flag is false, apprentices included.
                                if (sz.JOGVISZONY.SZEMELY.NEME == false)
                                {//négy mező
                                    MezokD["3.4a"] += ledolgozottNapokArany;
                                    MezokD["3.4b"] += osszesKereset;
                                    MezokD["3.4c"] += egyebeUjra;
                                    MezokD["3.4d"] += premiumJutalom;
                                }

                                // Ostermelo_Vallakozo1 records add no hours to 2.1, 2.5 or 2.6.
                                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                {//Három mező
                                    decimal ledolgozottOrak = LedolgozottOrak(sz);
                                    MezokD["2.1"] += ledolgozottOrak;
                                    MezokD["2.5"] += Tulorak(sz);

                                    if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                                    {
                                        MezokD["2.6"] += ledolgozottOrak;
                                    }
                                }

                                // Kozfoglalkoztatott4 records are also counted separately in 1.10,
                                // on top of 1.1.
                                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                                {//Négy mező
                                    MezokD["1.10a"] += ledolgozottNapokArany;
                                    MezokD["1.10b"] += osszesKereset;
                                    MezokD["1.10c"] += egyebeUjra;
                                    MezokD["1.10d"] += premiumJutalom;
                                }
                            }
                            else if (SzellemiDolgozo(sz))
                            {
                                // Same as the physical branch, but with fields 1.2, 3.5, 2.2 and
                                // 1.11 and detail row "02".
                                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                                {
                                    MezokD["1.2a"] += ledolgozottNapokArany;
                                    MezokD["1.2b"] += osszesKereset;
                                    MezokD["1.2c"] += egyebeUjra;
                                    MezokD["1.2d"] += premiumJutalom;
                                    ReszletesRiporthozAd(sz, "02", ledolgozottNapokArany, osszesKereset, egyebeUjra, premiumJutalom);
                                    if (sz.SzuletesiIdo.MegkezdettEvKulonbseg(Segedeszkoz.HonapVege(AktHonap)) < 26 || sz.SzuletesiIdo.MegkezdettEvKulonbseg(Segedeszkoz.HonapEleje(AktHonap)) > 55)
                                    {//1.9 mező
                                        MezokD["1.9a"] += ledolgozottNapokArany;
                                    }
                                }
                                else
                                {
                                    MezokD["1.6b"] += osszesKereset;
                                    MezokD["1.6c"] += egyebeUjra;
                                    MezokD["1.6d"] += premiumJutalom;
                                    ReszletesRiporthozAd(sz, "06", 0, osszesKereset, egyebeUjra, premiumJutalom);
                                }

                                if (sz.JOGVISZONY.SZEMELY.NEME == false)
                                {//négy mező
                                    MezokD["3.5a"] += ledolgozottNapokArany;
                                    MezokD["3.5b"] += osszesKereset;
                                    MezokD["3.5c"] += egyebeUjra;
                                    MezokD["3.5d"] += premiumJutalom;
                                }

                                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                {//Három mező
                                    decimal ledolgozottOrak = LedolgozottOrak(sz);
                                    MezokD["2.2"] += ledolgozottOrak;
                                    MezokD["2.5"] += Tulorak(sz);
                                    if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                                    {
                                        MezokD["2.6"] += ledolgozottOrak;
                                    }
                                }

                                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                                {//Négy mező
                                    MezokD["1.11a"] += ledolgozottNapokArany;
                                    MezokD["1.11b"] += osszesKereset;
                                    MezokD["1.11c"] += egyebeUjra;
                                    MezokD["1.11d"] += premiumJutalom;
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            #region 1.3, 1.4, 1.6, 1.5, 1.12, 1.13, 1.14, 2.3, 2.4 továbbá 3.2, 3.7 mezők, ill a részletező riporthoz kitöltés
            // Part-time pass: only records whose working-time history at month end starts with
            // ReszR. Records with any other code are counted in neither of the first two passes.
            foreach (SZAMFEJT sz in szsFiltered)
            {//Nem teljes munkaidőben ledolgozók
                List<Segedeszkoz.OsszefuzottHistory> munkaidokOsszevonva = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, Segedeszkoz.HonapVege(AktHonap), Segedeszkoz.HonapVege(AktHonap), false);
                if (munkaidokOsszevonva.First().Kod == Allando.MunkaidoTipus.ReszR)
                {
                    decimal figyelembehetoLedolgozottNapok = FigyelembevehetoLedolgozottNapok(sz, AktHonap);
                    if (figyelembehetoLedolgozottNapok != 0)
                    {
                        // Only this case is left out here. Unlike the full-time pass,
                        // Ostermelo_Vallakozo1 records of an Egyeni2 company are not skipped.
                        if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2 && (sz.KeziAlapBer ?? sz.AlapBer) == 0)
                        {//az egyéb tb jogviszonyban levőket nem vesszük figyelembe
                            continue;
                        }

                        decimal ledolgozottNapokArany = (figyelembehetoLedolgozottNapok / AktHonapHossza);
                        decimal osszesKereset = MunkvSzarmazoOsszesKereset(sz);
                        decimal egyeb = EgyebJuttatasok(sz);
                        decimal premiumJutalom = PremiumJutalom(sz);
                        // Splits part-timers by daily hours times MunkanapokSzamaCeges. For
                        // example 20 weekly hours / 5 = 4, and 4 * 21 = 84 ≥ 60, which leads to
                        // rows 1.3/1.4; 10 weekly hours give 2 * 21 = 42, which leads to row 1.5.
                        if (sz.HETIMIDO / 5 * sz.MunkanapokSzamaCeges >= 60)
                        {
                            if (FizikaiDolgozo(sz))
                            {
                                decimal ledolgozottOrak = LedolgozottOrak(sz);
                                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                                {
                                    MezokD["1.3a"] += ledolgozottNapokArany;
                                    // Part-time head count weighted against a 40-hour week: a
                                    // ratio of 1.0 at 20 weekly hours adds 0.5 to 3.2.
                                    MezokD["3.2"] += ledolgozottNapokArany * (sz.HETIMIDO / 40);
                                    MezokD["1.3b"] += osszesKereset;
                                    MezokD["1.3c"] += egyeb;
                                    MezokD["1.3d"] += premiumJutalom;
                                    ReszletesRiporthozAd(sz, "03", ledolgozottNapokArany, osszesKereset, egyeb, premiumJutalom);
                                    // In the physical branch 3.7 excludes apprentices because it
                                    // sits inside the non-apprentice block; the mental branch
                                    // below checks the same rule on its own.
                                    MezokD["3.7"] += ledolgozottOrak;
                                    if (sz.SzuletesiIdo.MegkezdettEvKulonbseg(Segedeszkoz.HonapVege(AktHonap)) < 26 || sz.SzuletesiIdo.MegkezdettEvKulonbseg(Segedeszkoz.HonapEleje(AktHonap)) > 55)
                                    {//1.9 mező
                                        MezokD["1.9a"] += ledolgozottNapokArany;
                                    }
                                }
                                else
                                {
                                    MezokD["1.6b"] += osszesKereset;
                                    MezokD["1.6c"] += egyeb;
                                    MezokD["1.6d"] += premiumJutalom;
                                    ReszletesRiporthozAd(sz, "06", 0, osszesKereset, egyeb, premiumJutalom);
                                }

                                // Physical part-timers add their hours to 2.3 and their overtime
                                // to 2.5 whether or not they are apprentices.
                                MezokD["2.3"] += ledolgozottOrak;
                                MezokD["2.5"] += Tulorak(sz);
                                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                                {
                                    MezokD["1.12a"] += ledolgozottNapokArany;
                                    MezokD["1.12b"] += osszesKereset;
                                    MezokD["1.12c"] += egyeb;
                                    MezokD["1.12d"] += premiumJutalom;
                                    MezokD["2.6"] += ledolgozottOrak;
                                }

                            }
                            else if (SzellemiDolgozo(sz))
                            {
                                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                                {
                                    MezokD["1.4a"] += ledolgozottNapokArany;
                                    MezokD["3.2"] += ledolgozottNapokArany * (sz.HETIMIDO / 40);
                                    MezokD["1.4b"] += osszesKereset;
                                    MezokD["1.4c"] += egyeb;
                                    MezokD["1.4d"] += premiumJutalom;
                                    ReszletesRiporthozAd(sz, "04", ledolgozottNapokArany, osszesKereset, egyeb, premiumJutalom);
                                    if (sz.SzuletesiIdo.MegkezdettEvKulonbseg(Segedeszkoz.HonapVege(AktHonap)) < 26 || sz.SzuletesiIdo.MegkezdettEvKulonbseg(Segedeszkoz.HonapEleje(AktHonap)) > 55)
                                    {//1.9 mező
                                        MezokD["1.9a"] += ledolgozottNapokArany;
                                    }
                                }
                                else
                                {
                                    MezokD["1.6b"] += osszesKereset;
                                    MezokD["1.6c"] += egyeb;
                                    MezokD["1.6d"] += premiumJutalom;
                                    ReszletesRiporthozAd(sz, "06", 0, osszesKereset, egyeb, premiumJutalom);
                                }

                                // Mental part-timers add to 2.3 but, unlike the physical branch,
                                // add nothing to 2.5.
                                decimal ledolgozottOrak = LedolgozottOrak(sz);
                                MezokD["2.3"] += ledolgozottOrak;
                                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                                {
                                    MezokD["3.7"] += ledolgozottOrak;
                                }
                                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                                {
                                    MezokD["1.13a"] += ledolgozottNapokArany;
                                    MezokD["1.13b"] += osszesKereset;
                                    MezokD["1.13c"] += egyeb;
                                    MezokD["1.13d"] += premiumJutalom;
                                    MezokD["2.6"] += ledolgozottOrak;
                                }
                            }
                        }
                        else
                        {
                            // Short part-timers below the 60 threshold go to row 1.5 whatever
                            // their FEOR, and Kozfoglalkoztatott4 records also go to 1.14.
                            if (sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                            {//Részmunkidősök és részteljesítméyesek
                                MezokD["1.5a"] += ledolgozottNapokArany;
                                MezokD["1.5b"] += osszesKereset;
                                MezokD["1.5c"] += egyeb;
                                MezokD["1.5d"] += premiumJutalom;
                                ReszletesRiporthozAd(sz, "05", ledolgozottNapokArany, osszesKereset, egyeb, premiumJutalom);
                                decimal ledolgozottOrak = LedolgozottOrak(sz);
                                MezokD["2.4"] += ledolgozottOrak;
                                MezokD["2.5"] += Tulorak(sz);
                                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                                {
                                    MezokD["1.14a"] += ledolgozottNapokArany;
                                    MezokD["1.14b"] += osszesKereset;
                                    MezokD["1.14c"] += egyeb;
                                    MezokD["1.14d"] += premiumJutalom;
                                    MezokD["2.6"] += ledolgozottOrak;
                                }
                            }
                            else
                            {
                                MezokD["1.6b"] += osszesKereset;
                                MezokD["1.6c"] += egyeb;
                                MezokD["1.6d"] += premiumJutalom;
                                ReszletesRiporthozAd(sz, "06", 0, osszesKereset, egyeb, premiumJutalom);
                            }
                        }
                    }
                }
            }
            #endregion

            #region mezők: 3.3, 3.8, 3.9, 1.7, 1.15, 1.6

            // Third pass over all filtered records, whatever their working time, for fields that
            // do not depend on the full-time or part-time split.
            foreach (SZAMFEJT sz in szsFiltered)
            {
                decimal figyelembehetoLedolgozottNapok = FigyelembevehetoLedolgozottNapok(sz, AktHonap);
                if (figyelembehetoLedolgozottNapok != 0)
                {
                    decimal ledolgozottNapokArany = (figyelembehetoLedolgozottNapok / AktHonapHossza);
                    decimal osszesKereset = MunkvSzarmazoOsszesKereset(sz);
                    decimal egyeb = EgyebJuttatasok(sz);
                    decimal premiumJutalom = PremiumJutalom(sz);

                    if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    {//3.3 Egyszerűsített foglalkoztatás
                        MezokD["3.3"] += ledolgozottNapokArany;
                    }
                    if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                    {//3.8 Szakmunkástanulók
                        MezokD["3.8"] += LedolgozottOrak(sz);
                    }
                    // Any citizenship code other than "348" adds to all four 1.15 fields.
                    if (sz.JOGVISZONY.SZEMELY.ALLAMPOLG != "348")
                    {//nem magyar
                        MezokD["1.15a"] += ledolgozottNapokArany;
                        MezokD["1.15b"] += osszesKereset;
                        MezokD["1.15c"] += egyeb;
                        MezokD["1.15d"] += premiumJutalom;
                    }

                    //Ebbe bele kell venni az összes statisztikáltat 3.9 Távollét
                    MezokD["3.9"] += FizetettTavolletek(sz);
                    // Paid-absence hours are already added to 3.9 before this branch. Records of
                    // the zero-base-wage kind get only a head count in 1.7a and detail row "07",
                    // with zero amounts.
                    if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2 && (sz.KeziAlapBer ?? sz.AlapBer) == 0)
                    {//az egyéb tb jogviszonyban levők az 1.7 mezőbe kerülnek
                        MezokD["1.7a"] += ledolgozottNapokArany;
                        ReszletesRiporthozAd(sz, "07", ledolgozottNapokArany, 0, 0, 0);
                        continue;
                    }
                    // Records of Egyeni2 companies also go to 1.7a and row "07"; the two
                    // conditions cannot both be true, so a record is counted at most once here.
                    if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2)
                    {//Nem a tb foglalkoztatottak 1.7 mezője
                        MezokD["1.7a"] += ledolgozottNapokArany;
                        ReszletesRiporthozAd(sz, "07", ledolgozottNapokArany, 0, 0, 0);
                    }
                }
            }

            {
                // Records of type Egyeb5 add only money: EgyebJogviszonyokOsszegei to 1.6b and the
                // c-column benefits to 1.6c, with no head count or detail row.
                List<SZAMFEJT> szsFiltered2 = szs.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).ToList();
                foreach (SZAMFEJT sz in szsFiltered2)
                {
                    decimal figyelembehetoLedolgozottNapok = FigyelembevehetoLedolgozottNapok(sz, AktHonap);
                    if (figyelembehetoLedolgozottNapok != 0)
                    {
                        decimal osszesKereset = EgyebJogviszonyokOsszegei(sz);
                        decimal egyeb = EgyebJuttatasok(sz);
                        MezokD["1.6b"] += osszesKereset;
                        MezokD["1.6c"] += egyeb;
                    }
                }
            }

            #endregion

            #region 1.8, 1.16, 1.17
            // The derived totals are recomputed with = from fields that already hold the sums up
            // to this month, so after the last month they hold the totals for the whole range.
            MezokD["3.1"] = MezokD["1.1a"] + MezokD["1.2a"] + MezokD["1.3a"] + MezokD["1.4a"];
            
            MezokD["3.6"] = MezokD["2.1"] + MezokD["2.2"];

            // 1.8a adds 1.7a but not the 1.6 head count, while the b, c and d totals add 1.6
            // instead of 1.7.
            MezokD["1.8a"] = MezokD["1.1a"] + MezokD["1.2a"] + MezokD["1.3a"] + MezokD["1.4a"] + MezokD["1.5a"] + MezokD["1.7a"];
            MezokD["1.8b"] = MezokD["1.1b"] + MezokD["1.2b"] + MezokD["1.3b"] + MezokD["1.4b"] + MezokD["1.5b"] + MezokD["1.6b"];
            MezokD["1.8c"] = MezokD["1.1c"] + MezokD["1.2c"] + MezokD["1.3c"] + MezokD["1.4c"] + MezokD["1.5c"] + MezokD["1.6c"];
            MezokD["1.8d"] = MezokD["1.1d"] + MezokD["1.2d"] + MezokD["1.3d"] + MezokD["1.4d"] + MezokD["1.5d"] + MezokD["1.6d"];

            // Only the a column of 1.17 also includes 1.9a.
            MezokD["1.17a"] = MezokD["1.8a"] + MezokD["1.10a"] + MezokD["1.11a"] + MezokD["1.12a"] + MezokD["1.13a"] + MezokD["1.14a"] + MezokD["1.15a"] + MezokD["1.9a"];
            MezokD["1.17b"] = MezokD["1.8b"] + MezokD["1.10b"] + MezokD["1.11b"] + MezokD["1.12b"] + MezokD["1.13b"] + MezokD["1.14b"] + MezokD["1.15b"];
            MezokD["1.17c"] = MezokD["1.8c"] + MezokD["1.10c"] + MezokD["1.11c"] + MezokD["1.12c"] + MezokD["1.13c"] + MezokD["1.14c"] + MezokD["1.15c"];
            MezokD["1.17d"] = MezokD["1.8d"] + MezokD["1.10d"] + MezokD["1.11d"] + MezokD["1.12d"] + MezokD["1.13d"] + MezokD["1.14d"] + MezokD["1.15d"];
           
            // Totals all the hour fields 2.1 to 2.6, including the public-work hours in 2.6 that
            // 2.1 to 2.4 already contain.
            MezokD["2.8"] = MezokD["2.1"] + MezokD["2.2"] + MezokD["2.3"] + MezokD["2.4"] + MezokD["2.5"] + MezokD["2.6"];
            #endregion

            
        }

        /// <summary>
        /// Appends one detail row for a payroll record under the form row code sor, with the head
        /// count and the three amounts computed by the caller.
        /// </summary>
        private void ReszletesRiporthozAd(SZAMFEJT sz, string sor, decimal letszam_3_1, decimal kereset, decimal egyeb, decimal premium)
        {
            var vagy = new
            {
                sz = sz
            };
            

            BerstatReszletesRiportElem riportItem = new BerstatReszletesRiportElem();
            riportItem.Adoazonosito = vagy.sz.Adoazonosito;
            riportItem.Nev = Segedeszkoz.TeljesNev(vagy.sz);
            // Records without a cost center get empty code and name, so grouping in Letrehoz still
            // works.
            riportItem.KoltseghelyKod = vagy.sz.KTGHELY!=null? vagy.sz.KTGHELY.Kod:"";
            riportItem.KoltseghelyNev = vagy.sz.KTGHELY != null ? vagy.sz.KTGHELY.KTGNEV : "";
            riportItem.SzuletesiIdo = vagy.sz.SzuletesiIdo.toStringSpecHu();
            riportItem.Sor = sor;
            riportItem.Letszam_3_1 = letszam_3_1;
            // Ostermelo_Vallakozo1 rows copy the head count unweighted and report 0 weekly hours.
            if (vagy.sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                riportItem.Letszam_3_2 = letszam_3_1;
                riportItem.HetiMunkaido = 0;
            }
            else
            {
                // Full-time rows "01" and "02" keep the head count unchanged; other rows are
                // weighted by weekly hours over 40, the same weighting used for field 3.2.
                if (sor == "01" || sor == "02")
                {
                    riportItem.Letszam_3_2 = letszam_3_1;
                }
                else
                {
                    riportItem.Letszam_3_2 = letszam_3_1 * (vagy.sz.HETIMIDO / 40);
                }
                // Encodes period and weekly hours in one number, for example period 3 with 40
                // hours gives 3040, so Letrehoz can take the maximum to find the latest month and
                // % 1000 to get the hours back.
                riportItem.HetiMunkaido = ((decimal)vagy.sz.IDOSZAK) * 1000 + vagy.sz.HETIMIDO;
            }
            riportItem.Kereset = kereset;
            riportItem.Egyeb = egyeb;
            riportItem.Premium = premium;
            Allando.FoglalkoztatasJellege foglJellege=new Allando.FoglalkoztatasJellege();
            // Text name of the employment type, looked up from its code.
            riportItem.FoglJelleg = foglJellege.KeresSzoveg(vagy.sz.FOGJEL);
            // Allampolgarsag stays unset when the citizenship code has no ORSZAG entry.
            ORSZAG orszag = Adatbazis.DB.DbGalnoDor.ORSZAG.Where(o => o.ORSZAGAZON == vagy.sz.JOGVISZONY.SZEMELY.ALLAMPOLG).FirstOrDefault();
            if (orszag != null)
            {
                riportItem.Allampolgarsag = orszag.ISO3166;
            }
            riportItem.Tizedesjegy_ = Tizedesjegy;
            riportItem.KoltseghelyLatszik_ = Koltseghelyenkent;
            ReszlRiportAdatok.Add(riportItem);
        }

        /// <summary>
        /// Days of the month that count for the head count: days in employment within the month,
        /// minus listed absences and absences that run longer than a month. Returns 0 for
        /// employment of fewer than 6 days.
        /// </summary>
        private decimal FigyelembevehetoLedolgozottNapok(SZAMFEJT sz,int honap)
        {
            // Entry and exit are clipped to the month, and a missing date counts as the month's
            // start or end.
            decimal ledolgozottNapok = Segedeszkoz.NaptariNapokSzama(RelevansBelepes(sz.Belepes), RelevansKilepes(sz.Kilepes));
            // A span under 6 days is rejected only if it is also short when the exit date and the
            // entry date are each left unclipped. Someone who joined on the last few days of the
            // month but is still employed therefore keeps their days.
            if (ledolgozottNapok < 6)
            {//Rövid az időszak, ez okoz gondot --  BŐVEBBEN: Azokra, akik csak minimális munkanapot dolgoztak le (számítsa ki a
            //rendszer, hogy 15 napot is meghaladó jogviszony esetén hány munkanapot kell a
            //minimálisan ledolgozott munkanapok száma mezőben megadnunk)

                if (Segedeszkoz.NaptariNapokSzama(RelevansBelepes(sz.Belepes), sz.Kilepes ?? DateTime.MaxValue)<6 && Segedeszkoz.NaptariNapokSzama(sz.Belepes, RelevansKilepes(sz.Kilepes)) < 6)
                {
                    return 0;
                }
            }

            // Absences subtracted directly by their calendar days. These codes do not appear in
            // either list below, so no absence is subtracted twice.
            IEnumerable<SZTAVOL> tavollettek = sz.SZTAVOL.Where(t => t.TAVOKAZ == 2 || t.TAVOKAZ == 3 || t.TAVOKAZ == 4 ||
                                    t.TAVOKAZ == 9 || t.TAVOKAZ == 13 || t.TAVOKAZ == 15 || t.TAVOKAZ == 40 || t.TAVOKAZ == 43 || t.TAVOKAZ == 20);



            foreach (SZTAVOL tav in tavollettek)
            {
                ledolgozottNapok = ledolgozottNapok - (Segedeszkoz.NaptariNapokSzama(tav.TOL, tav.IG));

            }         //0: Munkaviszony, 2: Fizetett szabadság, 3: Fizetés nélküli szabadság, 4: Táppénz, 5: Terhességi gyermekágyi segély, 6: Gyes, 7: Gyed, 8: Baleseti táppénz,
            //9: Látenciaidő, 11: TB baleseti járadék, 13: Fizetés nélküli szabadság tanulmány miatt, 14: Igazolt távollét, 15: Apás gondoz szabadság, 16: Fizetés nélküli szabadság jogszabályon alapuló,
            //20: Egyszerűsített foglalkoztatásban munkavégzés gondozás alatt, 23: Fizetés nélküli t.miatt- szem.ártam a hónap egészében.

            #region Hónapnál hosszabb távollétek
            List<int> szurtAzonositok = new List<int>() { 
                                    16, //Fizetés nélküli szabadság jogszabályon alapuló,
                                    1,  //Betegszabadság
                                    8, //Baleseti táppénz
                                    7, //Gyed
                                    14, //Igazolt távollét
                                    23}; //Fizetés nélküli t.miatt- szem.ártam a hónap egészében.

            // The two groups are handled by separate calls, so an absence in one group is never
            // joined with an earlier-month absence from the other.
            HonapnalHoszabbTavollet(sz, honap, ref ledolgozottNapok, szurtAzonositok);

            List<int> szurtAzonositok2 = new List<int>() {
                                    5, //Terhességi gyermekágyi segély, 
                                    6,//Gyes
                                    11}; //TB baleseti járadék

            HonapnalHoszabbTavollet(sz, honap, ref ledolgozottNapok, szurtAzonositok2);
            #endregion

            return ledolgozottNapok;
        }

        /// <summary>
        /// Subtracts from napokJogviszonyban the absences in SzurtAzonositok that last a month or
        /// more, and the part of an absence that continues from the previous month. TOL and IG are
        /// compared with day numbers here.
        /// </summary>
        private void HonapnalHoszabbTavollet(SZAMFEJT sz, int honap, ref decimal napokJogviszonyban,List<int> SzurtAzonositok)
        {  
            IEnumerable<SZTAVOL> szurtTavollettek = sz.SZTAVOL.Where(t => SzurtAzonositok.Contains(t.TAVOKAZ));
            int napokSzama = 0;
            // Length of the previous month; for January 31 is used, the length of December.
            if (honap == 1)
            {
                napokSzama = 31;
            }
            else
            {
                napokSzama = DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap-1);
            }
            foreach (SZTAVOL t in szurtTavollettek)
            {
                decimal kivontNapok;
                kivontNapok = Segedeszkoz.NaptariNapokSzama(t.TOL, t.IG);
                // An absence as long as the previous month or longer is subtracted in full.
                if (kivontNapok >= napokSzama)
                {
                    napokJogviszonyban = napokJogviszonyban - kivontNapok;
                }
                else if (honap != 1)
                {
                    {
                        // A shorter absence counts only if it starts on day 1, so it may continue
                        // one from the previous month. In January this check is skipped.
                        if (t.TOL == 1)
                        {
                            // Uses the previous month's current, non-mid-month payroll record of
                            // the same employment; if there is none, nothing more is subtracted.
                            SZAMFEJT elozoSzamfejt = sz.JOGVISZONY.SZAMFEJT.FirstOrDefault(s => s.IDOSZAK == honap - 1 && s.AKTUALIS == true && s.HOKOZI == false);

                            if (elozoSzamfejt != null)
                            {
                                IEnumerable<SZTAVOL> prevSzurtTavollettek = elozoSzamfejt.SZTAVOL.Where(tav => SzurtAzonositok.Contains(tav.TAVOKAZ));
                                foreach (SZTAVOL pt in prevSzurtTavollettek)
                                {
                                    // Only earlier absences running to the last day of the
                                    // previous month are joined to this one.
                                    if (pt.IG == napokSzama)
                                    {//Összefing erre a napra is
                                        decimal mikorJart;
                                        // Joined length minus one month. If NaptariNapokSzama
                                        // gives 16 days for the earlier part and 20 for this one,
                                        // in a previous month of 30 days, 16 + 20 - 30 = 6 days
                                        // are subtracted; a negative result subtracts nothing.
                                        mikorJart = (Segedeszkoz.NaptariNapokSzama(pt.TOL, pt.IG) + kivontNapok - napokSzama);
                                        if (mikorJart >= 0)
                                        {
                                            napokJogviszonyban -= mikorJart;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Physical-worker test from the first digits of the current FEOR code.
        /// </summary>
        private bool FizikaiDolgozo(SZAMFEJT sz)
        {
            // The extra space keeps index 0 valid for an empty code, and a "0" code still has an
            // index 1 to check.
            string feorSzam = Segedeszkoz.AktualisFEOR(sz.JOGVISZONY) + " ";
            // An apprentice with no FEOR code counts as physical.
            if (feorSzam.Trim() == "" && sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {//a szakmunkástanulókhoz nem rámenő feor szám dukál, ha ilyen nincs azok mind ide tartoznak
                return true;
            }

            // FEOR codes starting with 5 to 9, or with "03", are physical.
            if (feorSzam[0] == '5' || feorSzam[0] == '6' || feorSzam[0] == '7' || feorSzam[0] == '8' || feorSzam[0] == '9')
            {
                return true;
            }
            if (feorSzam[0] == '0' && feorSzam[1] == '3')
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mental-worker test: FEOR codes starting with 1 to 4, "01" or "02". Two spaces are
        /// appended so both indexes exist even for an empty code.
        /// </summary>
        private bool SzellemiDolgozo(SZAMFEJT sz)
        {
            string feorSzam = Segedeszkoz.AktualisFEOR(sz.JOGVISZONY) + "  ";
            if (feorSzam[0] == '1' || feorSzam[0] == '2' || feorSzam[0] == '3' || feorSzam[0] == '4')
            {
                return true;
            }
            if (feorSzam[0] == '0')
            {
                if (feorSzam[1] == '1' || feorSzam[1] == '2')
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Entry date clipped to the month start; a missing entry counts as the month start.
        /// </summary>
        private DateTime RelevansBelepes(DateTime? belepes)
        {
            if ((belepes ?? DateTime.MinValue) < idoszakEleje)
            {
                return idoszakEleje;
            }
            return belepes ?? DateTime.MinValue;
        }

        /// <summary>
        /// Exit date clipped to the month end; a missing exit counts as still employed, which gives
        /// the month end.
        /// </summary>
        private DateTime RelevansKilepes(DateTime? kilepes)
        {
            if ((kilepes ?? DateTime.MaxValue) > idoszakVege)
            {
                return idoszakVege;
            }
            return kilepes ?? DateTime.MaxValue;
        }

        /// <summary>
        /// Earnings from employment reported in the b columns: base wage (manual value first) plus
        /// supplements, paid-absence pay and performance pay, less the amounts of
        /// ApaMunkavallalonakKedv_21 absences, plus non-c-column benefits and all non-regular
        /// payments except severance.
        /// </summary>
        private decimal MunkvSzarmazoOsszesKereset(SZAMFEJT sz)
        {
            decimal osszeg = sz.KeziAlapBer ?? sz.AlapBer;
            osszeg += sz.BerpotlekokBere;
                osszeg += sz.FizTavolletBere;
                osszeg += sz.TeljesitmenyBer;
                osszeg -= sz.SZTAVOL.Where(t => t.TAVOKAZ == Allando.TavollettTipusKod.ApaMunkavallalonakKedv_21).Sum(t => t.OSSZEG) ?? 0;     //nem lehet negatív egyébként!
                // Manual amounts replace calculated ones wherever they are set.
                osszeg += sz.SZEJUT.Where(e => EgyebjutCOszlopAzonok.Contains(e.EGYEBAZ) == false).Sum(e => e.KeziOsszeg ?? e.OSSZEG);//kézi számítást figyelembe véve
            // Premium and reward payments are included here too, so the d columns repeat part of
            // the b columns.
            osszeg += sz.SZNEMREND.Where(n => n.NEMRJELL != Allando.NemRendszJelleg.Vegkielegites6).Sum(n => n.KeziOsszeg ?? n.OSSZEG);//kézi számítást figyelembe véve
            return osszeg;
        }

        /// <summary>
        /// c-column benefits only, the complement of the benefit part of
        /// MunkvSzarmazoOsszesKereset.
        /// </summary>
        private decimal EgyebJuttatasok(SZAMFEJT sz)
        {
            {
                return sz.SZEJUT.Where(e => EgyebjutCOszlopAzonok.Contains(e.EGYEBAZ)).Sum(e => e.KeziOsszeg ?? e.OSSZEG);//kézi számítást figyelembe véve
            }
        }

        /// <summary>
        /// d column: non-regular payments of the Premium3 and Jutalom1 kinds, manual amounts first.
        /// </summary>
        private decimal PremiumJutalom(SZAMFEJT sz)
        {
            {
                return sz.SZNEMREND.Where(n => n.NEMRJELL == Allando.NemRendszJelleg.Premium3 || n.NEMRJELL == Allando.NemRendszJelleg.Jutalom1).Sum(n => n.KeziOsszeg ?? n.OSSZEG); //kézi számítást figyelembe véve
            }
        }

        /// <summary>
        /// Worked hours (manual value first) plus the hours of absences with code 22.
        /// </summary>
        private decimal LedolgozottOrak(SZAMFEJT sz)
        {
            decimal ledolgozottOrak = sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama;
            ledolgozottOrak += sz.SZTAVOL.Where(t => t.TAVOKAZ == 22).Sum(t => t.OrakSzama) ?? 0;

            return ledolgozottOrak;
        }

        private decimal Tulorak(SZAMFEJT sz)
        {
            // A supplement with no POTAZON is looked up as 0.
            return sz.SZBERPOT.Where(b => BerpotlekTuloraAzonok.Contains(b.POTAZON ?? 0)).Sum(b => b.ORA) ?? 0;
        }

        /// <summary>
        /// Sum of the benefits listed for the 1.6 fields. It is used only for Egyeb5 records in
        /// place of the full earnings.
        /// </summary>
        private decimal EgyebJogviszonyokOsszegei(SZAMFEJT sz)
        {
                return sz.SZEJUT.Where(e => Egyebjut1_6MezoAzonok.Contains(e.EGYEBAZ)).Sum(e => (decimal?)(e.KeziOsszeg ?? e.OSSZEG)) ?? 0;//kézi számítást figyelembe véve
        }

        /// <summary>
        /// Hours for field 3.9: all absences except codes 22 and 18, plus code-18 absences only
        /// when their amount is positive.
        /// </summary>
        private decimal FizetettTavolletek(SZAMFEJT sz)
        {
            decimal ledolgozottOrakSzassalEgyutt = sz.SZTAVOL.Where(t => t.TAVOKAZ != 22 && t.TAVOKAZ!=18).Sum(t => t.OrakSzama) ?? 0;
            {
                ledolgozottOrakSzassalEgyutt += sz.SZTAVOL.Where(t => t.TAVOKAZ == 18 && t.OSSZEG>0).Sum(t => t.OrakSzama) ?? 0;
            }
            return ledolgozottOrakSzassalEgyutt;
        }

        /// <summary>
        /// Period header: a single month gives the year and a two-digit month, and a range gives
        /// both months joined by " - ".
        /// </summary>
        public string IdoszakFejlecbe()
        {
            string osszefuzottIDOSZAK;
            if (HonapTol == HonapIg)
            {
                osszefuzottIDOSZAK = Globalis.szamfejtesiEv + ". " + HonapTol.ToString("d2");
            }
            else
            {
                osszefuzottIDOSZAK = Globalis.szamfejtesiEv + ". " + HonapTol.ToString("d2") + " - " + HonapIg.ToString("d2");
            }
            return osszefuzottIDOSZAK;
        }

        #region Reszletes Riport

        /// <summary>
        /// Returns a copy of the list ordered by name, so callers can reorder it without changing
        /// the stored list, but the row objects are shared.
        /// </summary>
        public List<BerstatReszletesRiportElem> RiportAdatok
        {
            get
            {
                return ReszlRiportAdatok.OrderBy(r => r.Nev).ToList();
            }
        }


            /// <summary>
            /// When true, the cost-center filter is turned off so the detail report covers all cost
            /// centers.
            /// </summary>
            public bool ReszletesRiporthoz
             {
                  get;
                  set;
             }

        #endregion

        #region RiportElem class
        /// <summary>
        /// One detail row per employee and form row. Letrehoz divides Letszam_3_1 and Letszam_3_2
        /// into monthly averages, and Tizedesjegy_ and KoltseghelyLatszik_ carry the report
        /// settings in each row.
        /// </summary>
        public class BerstatReszletesRiportElem
        {
            public string Adoazonosito { get; set; }
            public string Nev { get; set; }
            public string KoltseghelyKod { get; set; } 
            public string KoltseghelyNev { get; set; } 
            public string SzuletesiIdo { get; set; } 
            public string Sor { get; set; }
            public decimal Letszam_3_1 { get; set; }
            public decimal Letszam_3_2 { get; set; }
            public decimal HetiMunkaido { get; set; }
            public decimal Kereset { get; set; }
            public decimal Egyeb { get; set; }
            public decimal Premium { get; set; }
            public string FoglJelleg { get; set; }  
            public string Allampolgarsag { get; set; }
            public int Tizedesjegy_ { get; set; }
            public bool KoltseghelyLatszik_ { get; set; }
        }
        #endregion

    }
}
