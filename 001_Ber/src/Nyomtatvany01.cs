/*
 * Builds a tax return document with form code 1501 and fills its header, a main page, an optional
 * page 01 and an optional page 03 from company data and monthly summary values. The constructor
 * fixes the reporting range from the requested months, clamped to the company's start and end
 * dates. Letrehoz then narrows that range around suspension absences and computes the
 * OsszesitoSzamitas summaries. It fills the pages in order, stores the document and saves the
 * database. Every filling method returns the current count of hibaLista, so callers read any
 * number above zero as collected messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ClassExtensions;
using System.Windows.Forms;

namespace Ber
{     
    class Nyomtatvany01 : NyomtatvanyAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        //-----------------------------------------------------------

        // GLOBÁLIS VÁLTOZÓK A NYOMTATVÁNY ÖSSZEÁLLÍTÁSÁHOZ
        VALLAL vallalat;

        private DateTime KezdoDatum;         // nyomtatványon szereplő kezdő dátum
        private DateTime VegDatum;           // nyomtatványon szereplő végdátum

        private short HonapTol;              // negyedév kezdő hónap
        private short HonapIg;               // negyedév utolsó hónap
        private String Gyakorisag;           // bevallás gyakorisága (havi, negyedéves)

        /// <summary>
        /// Stays null until Letrehoz runs Szamol. Lap01 and Lap03 query it, so they must not be
        /// called before Letrehoz has set it.
        /// </summary>
        private OsszesitoSzamitas Osszesito; // osszesítők

        //---------------------------------------------------------------------
        // Konstruktor a lap01-es példány nyomtatványához

        public Nyomtatvany01(short honapTol, short honapIg, String gyakorisag)
        {
            // Keeps a reference to the company record for the pages below. Some methods still read
            // Adatbazis.DB.vallalat directly, so both must point to the same company while a form
            // is being built.
            vallalat = Adatbazis.DB.vallalat;

            // nyomtatvány dokumentum(ok) példányait tároló lista
            Nyomtatvanyok = new nyomtatvanyok();

            // nyomtatvány példányok listája
            nyomtatvanyLista = new List<nyomtatvany>();

            // paraméterek másolása
            HonapTol = honapTol;
            HonapIg = honapIg;
            Gyakorisag = gyakorisag;

            // A nyomtatványon szereplő kezdő ill. végdátum beállítása

            // Véges határértékek megállapítása
            DateTime felvMin = Segedeszkoz.HonapEleje(honapTol);
            // The outer bounds come from Segedeszkoz.HonapEleje of the first month and HonapVege
            // of the last month. For example, honapTol 4 and honapIg 6 give the bounds of April
            // and June.
            DateTime felvMax = Segedeszkoz.HonapVege(honapIg);
            // Dátumok egyenként lehetnek:
            //   - véges érték a [Felvmin,Felvmax] időintervallumon belül
            //   - Felvmin (ha a dátum értéke annál korábbi)
            //   - Felvmax (ha a dátum értéke annál későbbi)

            // Kezdődátum:
            if (vallalat.ALAKUL.In(felvMin, felvMax))
            {
                // The cast relies on In having reported a value inside the bounds. In the else
                // branch the bound is used instead, so a null or out-of-range ALAKUL falls back to
                // felvMin.
                KezdoDatum = (DateTime)vallalat.ALAKUL;
            }
            else
            {
                KezdoDatum = felvMin;
            }

            // Végdátum:
            if (vallalat.CEGVEGE.In(felvMin, felvMax))
            {
                // Same clamping as the start date. If CEGVEGE lies inside the range, the form ends
                // on it; otherwise it ends on felvMax.
                VegDatum = (DateTime)vallalat.CEGVEGE;
            }
            else
            {
                VegDatum = felvMax;
            }
        }

        //--------------------------------------------------------------------
        // Nyomtatványok létrehozása

        public override int Letrehoz()
        {
            // Amennyiben a vizsgált időszakban az egyéni vállalkozás szüneteltetve volt, 
            // abban az esetben a tartományt szűkíteni kell.

            JOGVISZONY alapFoJogviszony = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat, 0);

            // Szüneteltetést jelentő huzamos távollétek kiválasztása

            if (alapFoJogviszony != null)
            {
                // Only absences with code 1000 are considered. Every other absence type leaves the
                // reporting range untouched.
                var huzamosTavolletek = from ht in alapFoJogviszony.HuzamosTavollet
                                        where ht.TAVOKAZ == 1000  // Levélmentes tartós távollét, alaptevékenység szüneteltetése
                                        select ht;

                // Each matching absence narrows KezdoDatum and VegDatum in turn. Later absences
                // are tested against the range already narrowed by earlier ones, so the order of
                // HuzamosTavollet can affect the result.
                foreach (HuzamosTavollet tavoli in huzamosTavolletek)
                {
                    // Levelmentes távollét csak akkor érdekes ha egyidőben volt az általunk vizsgált 
                    // időszakkal.
                    if (Segedeszkoz.VanAtfedesazIdoszakokKozott(tavoli.DATUMTOL, tavoli.DATUMIG, KezdoDatum, VegDatum))
                    {

                        // Az egyéni vállalkozó szüneteltetése alatt nem kell benyújtania a 01-es bevallást.

                        // Ha a vizsgált időszakot lefedi a levélmentes távollét nem kell 01-es bevallást beadni
                        if ((tavoli.DATUMTOL <= KezdoDatum) 
                            && (tavoli.DATUMIG ?? Segedeszkoz.TavoliJovo) >= VegDatum)
                        {
                            // An absence starting on or before the range and ending on or after
                            // it, or open-ended through TavoliJovo, covers the whole period. The
                            // message is added and the form is not built.
                            hibaLista.Add("Az egyéni vállalkozás szüneteltetése alatt nem kell 01-as bevallást benyújtania!");
                            // Returns before any nyomtatvany is created or saved. The count is at
                            // least one here, so the caller sees a message.
                            return hibaLista.Count(); // Nincs értelme tovább számítgatni
                        }

                        // Ha a levélmentes távollét befejező dátuma a vizsgált időszakon belül van
                        // akkor a 01-es bevallás kezdő dátuma a levélmentes távollét befejező dátumát 
                        // követő nap legyen. A "null" az folyamatos levélmentes távollétet jelent.

                        DateTime _kezdoKorrigalt = (tavoli.DATUMIG ?? Segedeszkoz.TavoliJovo).AddDays(1);
                        // An absence that ends inside the range moves the start to the following
                        // day. Example: range April 1 to June 30 and DATUMIG May 10 give
                        // KezdoDatum May 11. An end before the range gives a day not after
                        // KezdoDatum, so nothing changes.
                        if (_kezdoKorrigalt > KezdoDatum &&
                            _kezdoKorrigalt <= VegDatum)
                        {
                            KezdoDatum = _kezdoKorrigalt;
                        }

                        // Ha a levélmentes távollét kezdő dátuma a vizsgált időszakon belül van
                        // akkor a 01-es bevallás befejező dátuma a levélmentes távollét kezdő dátumát 
                        // megelőző nap legyen

                        DateTime _vegKorrigalt = tavoli.DATUMTOL.AddDays(-1);
                        // An absence that starts inside the range pulls the end back to the day
                        // before. Example: DATUMTOL May 20 gives VegDatum May 19. A start on or
                        // before KezdoDatum yields a day before it and is ignored.
                        if (_vegKorrigalt >= KezdoDatum &&
                            _vegKorrigalt < VegDatum)
                        {
                            VegDatum = _vegKorrigalt;
                        }
                    }
                }
            }

            // Alap nyomtatvány példány létrehozása
            var lap01 = new NyomtatvanyElemDictionary("1501", this);

            // One nyomtatvany is created per run and added to nyomtatvanyLista. The header and the
            // pages below are all written for it.
            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);

            // Összesítők kiszámítása
            Osszesito = new OsszesitoSzamitas(null);
            // The summaries must exist before Lap01 and Lap03, which query i_rehab, g_cegausz,
            // g_cegaule and g_cegauku per month.
            Osszesito.Szamol(false, "", null);

            // The header and the main page write KezdoDatum and VegDatum. They therefore run after
            // the suspension narrowing above, so the form shows the narrowed period.
            FejlecKitoltes(ny);
            LapFoOldal(lap01);
            Lap01(lap01);
            Lap03(lap01);

            // Nyomtatványok lementése a memóriába, illetve ha szükséges akkor a dokumentumba
            NyomtatvanybaFeltolt(ref ny, ref lap01, null, true);
            // Saves the database after the document has been filled and passed to
            // NyomtatvanybaFeltolt. On the early suspension return nothing is saved.
            Adatbazis.DB.SaveDB(true, true);

            // Returns the number of messages collected during the whole run, including any added
            // by the page methods.
            return hibaLista.Count();
        }

        /// <summary>
        /// Fills the document header with the form code, version, taxpayer identifiers and the
        /// period. It uses the same narrowed dates as the main page.
        /// </summary>
        protected void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "1501";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "1.0";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            JOGVISZONY f = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat, 0);
            // The personal tax identifier is set only when a main employment relationship exists.
            // Otherwise adoazonosito stays unset and only the tax number and name identify the
            // taxpayer.
            if (f != null) ny.nyomtatvanyinformacio.adozo.adoazonosito = f.SZEMELY.ADOAZON;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum, false);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum, false);
        }

        #region Lapok feltöltése

        //--------------------------------------------------------------------
        // Fejlap és 1-es lap kitöltése a paraméterek szerint
        public int LapFoOldal(NyomtatvanyElemDictionary ny)
        {
            //---------------------------------
            // Ügyfél adatok felvitele

            ny["adoszam"].Value = vallalat.ADOSZAM;

            // The personal name fields are filled only when EgyeniCegFoJogviszony finds a main
            // relationship. Without one, the company name goes into adozo_neve instead, so only
            // one of the two name blocks is filled.
            JOGVISZONY foJogviszony = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat, 0);
            if (foJogviszony != null)
            {
                ny["adoazonosito_jel"].Value = foJogviszony.SZEMELY.ADOAZON;
                ny["csaladi_titulus"].Value = foJogviszony.SZEMELY.TITULUS;
                ny["csaladi_vnev"].Value = foJogviszony.SZEMELY.VEZNEV;
                ny["csaladi_knev"].Value = foJogviszony.SZEMELY.UTONEV;

                if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                {
                    // The family-farm number is written only for the Ostermelo3 company type.
                    ny["csaladigazd_ig_szama"].Value = foJogviszony.CSALGAZD;
                }
            }
            else
            {
                ny["adozo_neve"].Value = vallalat.VNEV;
            }

            // Székhely
            ny["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ny["szekhely_varos"].Value = vallalat.HELYSEG;
            ny["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ny["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ny["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ny["szekhely_epulet"].Value = vallalat.EPULET;
            ny["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ny["szekhely_emelet"].Value = vallalat.EMELET;
            ny["szekhely_ajto"].Value = vallalat.AJTO;

            // A null VANLEVCIM counts as false. In that case the mailing address fields repeat the
            // seat address, so they are never left blank when the seat address is filled.
            if ((vallalat.VANLEVCIM ?? false) == true)
            {
                ny["levelezesi_iranyitoszam"].Value = vallalat.LIRSZAM;
                ny["levelezesi_varos"].Value = vallalat.LHELYSEG;
                ny["levelezesi_kozter_jelleg"].Value = vallalat.LKOZTER;
                ny["levelezesi_kozter_nev"].Value = vallalat.LUTCA;
                ny["levelezesi_hazszam"].Value = vallalat.LHAZSZAM;
                ny["levelezesi_epulet"].Value = vallalat.LEPULET;
                ny["levelezesi_lepcsohaz"].Value = vallalat.LLEPCSO;
                ny["levelezesi_emelet"].Value = vallalat.LEMELET;
                ny["levelezesi_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                ny["levelezesi_iranyitoszam"].Value = vallalat.IRSZAM;
                ny["levelezesi_varos"].Value = vallalat.HELYSEG;
                ny["levelezesi_kozter_jelleg"].Value = vallalat.KOZTER;
                ny["levelezesi_kozter_nev"].Value = vallalat.UTCA;
                ny["levelezesi_hazszam"].Value = vallalat.HAZSZAM;
                ny["levelezesi_epulet"].Value = vallalat.EPULET;
                ny["levelezesi_lepcsohaz"].Value = vallalat.LEPCSO;
                ny["levelezesi_emelet"].Value = vallalat.EMELET;
                ny["levelezesi_ajto"].Value = vallalat.AJTO;
            }

            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;


            // Ellenjegyző
            if (vallalat.VanBevEllenjegyz)
            {
                // The countersigner block is written only when VanBevEllenjegyz is set. Otherwise
                // those fields keep whatever value the dictionary gave them.
                ny["ellenjegyzo_neve"].Value = vallalat.BevEllenjegyzNev;
                ny["ellenjegyzo_adoazonosito"].Value = vallalat.BevEllenjegyzAdoszm;
                ny["ellenjegyzo_igazolvany"].Value = vallalat.BevEllenjegyzIgszam;
            }

            ny["bev_kezdet"].Value = datumforma(KezdoDatum, false);
            ny["bev_veg"].Value = datumforma(VegDatum, false);
            ny["bev_tipus"].Value = Adatbazis.DB.vallalat.FELVEG;
            // A null FELSZKOD is written as an empty string rather than passed on as null.
            ny["bev_fajta"].Value = Adatbazis.DB.vallalat.FELSZKOD == null ? "" : Adatbazis.DB.vallalat.FELSZKOD.ToString();
            ny["alairas_hely"].Value = vallalat.HELYSEG;
            // The signature date is the current payroll date from Globalis, not the end of the
            // reporting period.
            ny["alairas_datum"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum, false);


            return hibaLista.Count;
        }

        //--------------------------------------------------------------------
        // 1-es lap kitöltése 
        public int Lap01(NyomtatvanyElemDictionary ny)
        {
            // The first pass only decides whether the page is needed. It sums raw i_rehab values
            // from HonapTol through December, with a missing month counted as zero.
            decimal rehabilitaciosHozzajarulasOsszeg = 0;

            // Ellenőrizzük, hogy a kezdő hónaptól az év végéig volt-e rehabilitációs hozzájárulás
            for (int i = this.HonapTol; i <= 12; i++)
            {
                rehabilitaciosHozzajarulasOsszeg = rehabilitaciosHozzajarulasOsszeg + (Osszesito.AdatLekerdez("i_rehab", i) ?? 0);
            }

            // Amennyiben nem volt rehabilitációs hozzájárulás, akkor nem kell lapot kitölteni
            if (rehabilitaciosHozzajarulasOsszeg == 0)
            {
                // With no contribution in those months, page 01 is left empty and only the message
                // count is returned.
                return hibaLista.Count();
            }

            // Resets the sum, because the value written to the form is recomputed below from
            // rounded thousands over a different month range.
            rehabilitaciosHozzajarulasOsszeg = 0;

            // Amennyiben volt rehabilitációs hozzájárulás, akkor folytatjuk a kitöltést
            ny["adoszam_01"].Value = this.vallalat.ADOSZAM;
            JOGVISZONY alapFoJogviszony = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat, 0);
            if (alapFoJogviszony != null)
            {
                ny["adoazonosito_jel_01"].Value = alapFoJogviszony.SZEMELY.ADOAZON;
            }

            ny["adozo_neve_01"].Value = this.vallalat.VNEV;

            // For the monthly frequency only the last month counts. Example: an i_rehab value of
            // 123456 is divided to 123.456 before Kerekit is applied.
            if (this.Gyakorisag == Allando.BevallasGyakorisaga.Havi_H)
            {
                // Havi gyakoriság esetén az utolsó hónap értéke számít (ezer forintra kerekítve)

                rehabilitaciosHozzajarulasOsszeg = rehabilitaciosHozzajarulasOsszeg + ((Osszesito.AdatLekerdez("i_rehab", this.HonapIg) ?? 0) / 1000).Kerekit();
            }
            else
            {
                // Negyedéves gyakoriság esetén a negyedév hónapjainak értékeit összegezzük
                Segedeszkoz.NegyedEv ne = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, this.HonapIg, 1), false);
                // For quarterly returns the months of the quarter holding HonapIg are summed, each
                // divided by 1000 and passed through Kerekit separately. Rounding therefore
                // happens per month, before the values are added.
                for (int i = ne.Kezdet.Month; i <= ne.Veg.Month; i++)
                {
                    rehabilitaciosHozzajarulasOsszeg = rehabilitaciosHozzajarulasOsszeg + ((Osszesito.AdatLekerdez("i_rehab", i) ?? 0) / 1000).Kerekit();
                }
            }

            ny["rehab_hozz"].ValueD = rehabilitaciosHozzajarulasOsszeg;

            // The page count is set to "1" only when the rounded sum is non-zero. Small monthly
            // values that round to zero leave the count empty.
            if (rehabilitaciosHozzajarulasOsszeg != 0)
            {
                ny["kitoltott_lapok_szama_01"].Value = "1";
            }
            else
            {
                ny["kitoltott_lapok_szama_01"].Value = "";
            }

            // Decemberben, illetve a cég megszűnésének hónapjában '2'-t írunk, egyébként '1'-et
            if (this.HonapIg == 12 || (vallalat.CEGVEGE.HasValue && vallalat.CEGVEGE.Value.Month == this.HonapIg))
            {
                // December, or the month of CEGVEGE when it equals HonapIg, gets "2"; every other
                // closing month gets "1". Only the month of CEGVEGE is compared, not its year.
                ny["rehab_elolag_eves"].Value = "2";
            }
            else
            {
                ny["rehab_elolag_eves"].Value = "1";
            }

            return hibaLista.Count;
        }

        //--------------------------------------------------------------------
        // 3-es lap kitöltése
        public int Lap03(NyomtatvanyElemDictionary ny)
        {
            // negyedév paraméterei
            Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, HonapIg, 1), false);

            // Amennyiben a negyedévben nem volt céges személygépkocsi, akkor a 3-as lapot nem kell kitölteni
            var cegautok = from cc in vallalat.CegAutoAdo
                           where cc.Tol <= negyedev.Veg
                                      && cc.Ig >= negyedev.Kezdet
                           select cc;

            // A car counts as present in the quarter when its Tol..Ig interval overlaps the
            // quarter, that is when it starts on or before the quarter's end and ends on or after
            // its start.
            if (cegautok.Count() == 0)
            {
                return hibaLista.Count();
            }


            // Teljes éves időszak esetén nem kell kitölteni 
            if (HonapTol == 1 && HonapIg == 12)
            {
                // A January-to-December period skips page 03, even when cars are present.
                return hibaLista.Count();
            }

            // Amennyiben a vizsgált időszak nem a negyedév utolsó hónapja akkor ne adjon 3-as lapot
            if (!negyedev.NegyedevUtolsoHonapja)
            {
                // These three early returns run before any page 03 field is written, so a skipped
                // page stays entirely empty.
                return hibaLista.Count();
            }

            ny["adoszam_03"].Value = vallalat.ADOSZAM;
            JOGVISZONY alapFoJogviszony = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat, 0);
            if (alapFoJogviszony != null)
            {
                ny["adoazonosito_jel_03"].Value = alapFoJogviszony.SZEMELY.ADOAZON;
            }
            ny["adozo_neve_03"].Value = vallalat.VNEV;
            ny["kitoltott_lapok_szama_03"].Value = "1";
            ny["bev_cegautoado"].Value = "X";  // kötelező
            ny["maganszemelykent"].Value = "N";

            // The month loop normally runs to the last month of the quarter.
            int vizsgaltHonap = negyedev.Veg.Month;

            // Ha a cég az adott évben a negyedév vége előtt megszűnt, akkor csak a megszűnés hónapjáig vizsgálunk
            if (vallalat.CEGVEGE != null
                && vallalat.CEGVEGE.Value.Year == Globalis.SzamfejtesiEvInt &&
                vallalat.CEGVEGE.Value.Month < vizsgaltHonap)
            {
                // Applies only when the company ended in the current payroll year before the
                // quarter's last month. Example: quarter October to December with CEGVEGE in
                // November runs October and November only, so the third-month fields stay
                // unwritten.
                vizsgaltHonap = vallalat.CEGVEGE.Value.Month;
            }

            // negyedévben szereplő három hónap 1,2,3 hónaposként való beírása
            int negyedI = 1;
            // negyedI numbers the months of the quarter 1, 2, 3 and is formatted with D2 as 01,
            // 02, 03 in the field keys, independent of the calendar month.
            for (int honap = negyedev.Kezdet.Month; honap <= vizsgaltHonap; honap++)
            {
                ny["szam_cegauto_ado_ho_" + negyedI.ToString("D2")].ValueD_Ures = Osszesito.AdatLekerdez("g_cegausz", honap).Kerekit();
                // Each monthly field is set first and its ValueD is then added to the total field.
                // The order matters, because the total accumulates what was just written.
                ny["szam_cegauto_ado_osszesen"].ValueD_Ures += ny["szam_cegauto_ado_ho_" + negyedI.ToString("D2")].ValueD;

                ny["levonhato_cegauto_ado_ho_" + negyedI.ToString("D2")].ValueD_Ures = Osszesito.AdatLekerdez("g_cegaule", honap).Kerekit();
                ny["levonhato_cegauto_ado_osszesen"].ValueD_Ures += ny["levonhato_cegauto_ado_ho_" + negyedI.ToString("D2")].ValueD;

                ny["fizetendo_cegauto_ado_ho_" + negyedI.ToString("D2")].ValueD_Ures = Osszesito.AdatLekerdez("g_cegauku", honap).Kerekit();
                ny["fizetendo_cegauto_ado_osszesen"].ValueD_Ures += ny["fizetendo_cegauto_ado_ho_" + negyedI.ToString("D2")].ValueD;

                // Hónap első napja
                DateTime honapEleje = Segedeszkoz.HonapEleje(honap);

                // Hónap utolsó napja
                DateTime honapVege = Segedeszkoz.HonapVege(honap);

                // Cars are reselected per month using the same overlap test as above, but against
                // that month's first and last day, so a car active in only part of the quarter
                // counts only in its own months.
                var autoHaviAdoKocsmAlapjan = from cc in vallalat.CegAutoAdo
                                              where cc.Tol <= honapVege
                                                    && cc.Ig >= honapEleje
                                              select cc;

                // The power bands are at most 50, above 50 up to 90, above 90 up to 120, and above
                // 120. A car with 90 kW falls in the 90 band and one with 91 kW in the 120 band.
                var klenagyautok50 = from cc in autoHaviAdoKocsmAlapjan
                                     where cc.KW <= 50
                                     select cc;

                AutoEgyTeljOsztalyKitolt(ny, honap, klenagyautok50, "50", negyedI);

                var klenagyautok90 = from cc in autoHaviAdoKocsmAlapjan
                                     where cc.KW > 50 && !(cc.KW > 90)
                                     select cc;

                AutoEgyTeljOsztalyKitolt(ny, honap, klenagyautok90, "90", negyedI);

                var klenagyautok120 = from cc in autoHaviAdoKocsmAlapjan
                                      where cc.KW > 90 && !(cc.KW > 120)
                                      select cc;

                AutoEgyTeljOsztalyKitolt(ny, honap, klenagyautok120, "120", negyedI);

                var klenagyautokn = from cc in autoHaviAdoKocsmAlapjan
                                    where cc.KW > 120
                                    select cc;

                AutoEgyTeljOsztalyKitolt(ny, honap, klenagyautokn, "N", negyedI);

                negyedI += 1;
            }

            return hibaLista.Count;
        }

        /// <summary>
        /// Adds one month's cars of one power band into the page 03 counters. Keys are built from
        /// the band label KW and the two-digit month index, for example db_90_0-4_ho_02. Every
        /// value is added with ++ or +=, so repeated calls for the same month and band accumulate.
        /// </summary>
        private static void AutoEgyTeljOsztalyKitolt(NyomtatvanyElemDictionary ny, int honap, IEnumerable<CegAutoAdo> autokKW, string KW, int negyedevHonapja)
        {
            foreach (var auto in autokKW)
            {
                // Any car whose TulajdoniHanyad is not exactly 100 is counted in the megosztas
                // field for its band and month.
                if (auto.TulajdoniHanyad != 100)
                {
                    ny["megosztas_" + KW + "KW_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                }

                // Környezetvédelmi osztály szerinti bontás (0-4, 5, 6-10)

                if (auto.KornyVedelmiOsztaly <= 4)
                {
                    // Each car adds one to the count and its HaviAdoOsszege to the amount of its
                    // environmental class group.
                    ny["db_" + KW + "_0-4_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    ny["osszeg_" + KW + "_0-4_ho_" + negyedevHonapja.ToString("D2")].ValueD += auto.HaviAdoOsszege;

                    // Cars with NyilvNemSzerepel equal to true are also counted in the hatosag_nem
                    // field of the same group. A false or null value adds nothing there.
                    if (auto.NyilvNemSzerepel == true)
                    {
                        ny["hatosag_nem_" + KW + "_0-4_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    }
                }
                else if (auto.KornyVedelmiOsztaly >= 6 && auto.KornyVedelmiOsztaly <= 10)
                {
                    ny["db_" + KW + "_6-10_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    ny["osszeg_" + KW + "_6-10_ho_" + negyedevHonapja.ToString("D2")].ValueD += auto.HaviAdoOsszege;

                    if (auto.NyilvNemSzerepel == true)
                    {
                        ny["hatosag_nem_" + KW + "_6-10_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    }
                }
                else
                {
                    ny["db_" + KW + "_5_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    ny["osszeg_" + KW + "_5_ho_" + negyedevHonapja.ToString("D2")].ValueD += auto.HaviAdoOsszege;

                    if (auto.NyilvNemSzerepel == true)
                    {
                        ny["hatosag_nem_" + KW + "_5_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    }
                }
            }
        }
        #endregion
        
    }
}
