/*
 * Builds a person's annual personal income tax certificate data from their employment
 * relationships and an exit-sheet report. Letrehoz discards the old tax summary and form rows,
 * decides which relationships count for the year, and runs a KilepoAdatlapRiport over them. It
 * then copies or recomputes each labelled form value into SZJAAdatlapAdat rows and computes the
 * yearly tax, the difference and eligibility for the simplified tax declaration. The helper
 * methods read the szemely and kilepo fields, so they work only after Letrehoz has set them.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Az éves szja bevalláshoz tartozó adatok előállításáért felelős osztály.
    /// </summary>
    internal class SZJAAdatok
    {
        /// <summary>
        /// Logger used by KilepobolMasol when an exit-sheet value cannot be converted to a number.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The person being processed, set at the start of Letrehoz; AdatlapMezoHozzaad and
        /// KilepobolMasol add their rows to this person's collection.
        /// </summary>
        private SZEMELY szemely;
        /// <summary>
        /// Exit-sheet report built inside Letrehoz; its Mezok strings are the source of most copied
        /// fields, and an empty string there means the field has no value.
        /// </summary>
        private KilepoAdatlapRiport kilepo;

        /// <summary>
        /// Az adatok lekérdezéséhez, és előkészítéséhez szükséges metódusokat elindítja.
        /// </summary>
        /// <param name="sz">Az ügyfél, akinek az SZJA adatait össze kell állítani.</param>
        /// <param name="nincsUjSzemelySZJAAdat">Jelzi, hogy a meglévő SzemelySZJAAdat megmarad, nem kell újat létrehozni.</param>
        /// <param name="egyszerusitettJovAtvesz">Jelzi, hogy az egyszerűsített adatokat hozzá kell adni-e az M30 adatokhoz.</param>
        /// <param name="megszuntJogviszonyokatIs">Jelzi, hogy a megszűnt jogviszonyokat is szerepeltetni kell-e a létrehozáskor.</param>
        public void Letrehoz(SZEMELY sz, bool nincsUjSzemelySZJAAdat = false, bool egyszerusitettJovAtvesz = false, bool megszuntJogviszonyokatIs = false)
        {
            // Must be set before any helper runs, because AdatlapMezoHozzaad writes into
            // szemely.SZJAAdatlapAdat.
            szemely = sz;
            SzemelySZJAAdat szemelyAdat = sz.SzemelySZJAAdat.FirstOrDefault();

            // Unless the caller asks to keep it, every existing summary record is deleted and a
            // fresh one is built, so the first record is only reused when nincsUjSzemelySZJAAdat
            // is true.
            if (sz.SzemelySZJAAdat.Count != 0 && !nincsUjSzemelySZJAAdat)
            {
                // ToList takes a snapshot, so deleting the objects does not change the sequence
                // while it is being iterated.
                foreach (var a in sz.SzemelySZJAAdat.ToList())
                {
                    Adatbazis.DB.DbGalnoDor.DeleteObject(a);
                }
                szemelyAdat = null;
            }

            if (szemelyAdat == null) { szemelyAdat = new SzemelySZJAAdat(); }

            IEnumerable<JOGVISZONY> jogviszonyok;

            // Simplified-employment relationships are always left out here. With the flag set, a
            // relationship counts if it ended on or after the first day of the year; without it,
            // only relationships still open after the last day of the year count.
            if (megszuntJogviszonyokatIs)
            {
                jogviszonyok = sz.JOGVISZONY.Where(j => j.FoglalkozasJellege != (String)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 &&
                                                        (!j.KILEPES.HasValue || j.KILEPES >= Allando.EvElsoNapja));
            }
            else
            {
                jogviszonyok = sz.JOGVISZONY.Where(j => j.FoglalkozasJellege != (String)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 &&
                                                        (!j.KILEPES.HasValue || j.KILEPES > Allando.EvUtolsoNapja));
            }

            List<JOGVISZONY> egyszJogviszonyok = new List<JOGVISZONY>();
            List<JOGVISZONY> kotelezoenFizetendoMinimal = new List<JOGVISZONY>();
            List<JOGVISZONY> kotelezoenFizetendoAkzsavburmajon = new List<JOGVISZONY>();

            // Simplified relationships are gathered only when asked, without film extras, and
            // split by mandatory wage type (minimum wage or guaranteed minimum). They feed only
            // the Minusz15es adjustment and are never added to jogviszonyok.
            if (egyszerusitettJovAtvesz)
            {
                egyszJogviszonyok = sz.JOGVISZONY.Where(j => j.FoglalkozasJellege == (String)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 &&
                                                        j.FOGMOD != (String)Allando.FoglalkoztatasModja.FilmipariStatiszta9 &&
                                                        (!j.KILEPES.HasValue || j.KILEPES >= Allando.EvElsoNapja)).ToList();
                kotelezoenFizetendoMinimal = egyszJogviszonyok.Where(j => j.EgyszKotelezoenFizBer == (String)Allando.KotelezoenFizetendoBer.MinimalberM).ToList();
                kotelezoenFizetendoAkzsavburmajon = egyszJogviszonyok.Where(j => j.EgyszKotelezoenFizBer == (String)Allando.KotelezoenFizetendoBer.GarantalberminimumG).ToList();
            }            

            // For sole traders and primary producers, their own entrepreneur or producer
            // relationship is dropped from the certificate.
            if (sz.VALLAL.VTIPUS == (String)Allando.VallalkozasTipusa.Egyeni2 ||
                sz.VALLAL.VTIPUS == (String)Allando.VallalkozasTipusa.Ostermelo3)
            {
                jogviszonyok = jogviszonyok.Where(j => j.FoglalkozasJellege != (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
            }

            // With no remaining relationship, the stored form values are blanked but kept (the
            // 655-B rows are replaced), the simplified declaration is marked as allowed, and
            // nothing else is computed. The new
            // SzemelySZJAAdat is not attached in this case.
            if (jogviszonyok.Count() == 0)
            {
                // Previous 655-B rows are deleted so that the two fresh rows added below are the
                // only ones; all other rows keep their labels but lose their values.
                foreach (var atirasosAdat in sz.SZJAAdatlapAdat.ToList())
                {
                    if (atirasosAdat.Cimke == "655-B-SZAMOLT" || atirasosAdat.Cimke == "655-B")
                    {
                        Adatbazis.DB.DbGalnoDor.DeleteObject(atirasosAdat);
                        continue;
                    }
                    atirasosAdat.SzamErtek = null;
                    atirasosAdat.StringErtek = null;
                }
                AdatlapMezoHozzaad("655-B-SZAMOLT", Segedeszkoz.toDecimal((String)Allando.SZJAM30Adonyilatkozat.Jogosult_2));
                AdatlapMezoHozzaad("655-B", Segedeszkoz.toDecimal((String)Allando.SZJAM30Adonyilatkozat.Jogosult_2));
                if(egyszerusitettJovAtvesz)
                {
                    // The error is shown whenever simplified data were requested on this path, and
                    // the method then stops without building anything else.
                    MsgBox.Hiba(Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani) +
                        " csak egyszerűsített jogviszonyyal rendelkezik, egyszerűsített foglalkoztatott részére M30 igazolást nem kell kiadni! Az Egyszerűsített foglalkoztatás - Igazolás menüpontban készíthető részükre jövedelemigazolás.", "Hiba!");
                }
                return;
            }

            szemelyAdat.AdomegallapitasHonapja = 0;

            #region JellegSzerintfeltetel
            // A relationship of any kind other than Egyeb5 makes this an employer certificate (M);
            // if every relationship is Egyeb5 it is a payer certificate (K).
            if (jogviszonyok.FirstOrDefault(j => j.FoglalkozasJellege != (String)Allando.FoglalkoztatasJellege.Egyeb5) != null)
            {
                szemelyAdat.IgazolasTipus = (String)Allando.SZJAIgazolasTipus.Munkaltatoi_M;
            }
            else
            {
                szemelyAdat.IgazolasTipus = (String)Allando.SZJAIgazolasTipus.Kifizetoi_K;
            }

            // The employer or payer type is overridden to E when no counted relationship stays
            // open past year end, for example when every relationship ended during the year.
            if (jogviszonyok.FirstOrDefault(j => (!j.KILEPES.HasValue || j.KILEPES > Allando.EvUtolsoNapja)) == null)
            {
                szemelyAdat.IgazolasTipus = (String)Allando.SZJAIgazolasTipus.Egyeb_E;
            }

            szemelyAdat.MunkaltatoiElszamolas = false;
            szemelyAdat.NAVAdomegallapitas = false;
            szemelyAdat.Jelleg = (String)Allando.SZJASzolgaltatasJelleg.Eredeti_E;

            // Marks whether any counted relationship has values carried over from a previous
            // employer's exit sheet.
            if (jogviszonyok.Any(j => j.KilepoAdatlapAdat.Count > 0))
            {
                szemelyAdat.VanHozottAdat = true;
            }
            else
            {
                szemelyAdat.VanHozottAdat = false;
            }
            #endregion

            // Every old form row is removed, so each label written below starts from an empty set
            // of rows.
            var regiAdatok = sz.SZJAAdatlapAdat.ToList();
            foreach (var r in regiAdatok)
            {
                Adatbazis.DB.DbGalnoDor.DeleteObject(r);
            }

            // Clears the twelve monthly family-allowance fields on each dependant.
            foreach (var eltart in szemely.ELTARTOTT)
            {
                eltart.CsaladiKedv01 = null;
                eltart.CsaladiKedv02 = null;
                eltart.CsaladiKedv03 = null;
                eltart.CsaladiKedv04 = null;
                eltart.CsaladiKedv05 = null;
                eltart.CsaladiKedv06 = null;
                eltart.CsaladiKedv07 = null;
                eltart.CsaladiKedv08 = null;
                eltart.CsaladiKedv09 = null;
                eltart.CsaladiKedv10 = null;
                eltart.CsaladiKedv11 = null;
                eltart.CsaladiKedv12 = null;
            }

            // Only current (AKTUALIS), non-interim (HOKOZI false) payroll runs of the counted
            // relationships are used by the monthly table and the rental-income helper.
            var szamfejtesek = jogviszonyok.SelectMany(j => j.SZAMFEJT)
                                           .Where(s => s.AKTUALIS && !s.HOKOZI).ToList();
            // The report is built on the ids of the counted relationships, and Szamol must run
            // before Letrehoz; Mezok is read only after both.
            kilepo = new KilepoAdatlapRiport(jogviszonyok.Select(j => j.JOGAZON).ToList());
            kilepo.Szamol(false);
            kilepo.Letrehoz();

            // For minimum-wage simplified relationships, total paid wage minus 4830 per day
            // worked. Example: 300000 paid over 20 days gives 300000 - 96600 = 203400. The
            // nullable Sum gives 0 when there are no payroll runs.
            decimal BizonyosOsszegASzocHoVaOssszegek = kotelezoenFizetendoMinimal
                                                        .SelectMany(j => j.SZAMFEJT)
                                                        .Where(s => s.AKTUALIS && !s.HOKOZI)
                                                        .Sum(s => (decimal?)(s.OsszesBer + s.NemRendszeresJovedelemDija + s.EgyebJuttatasokDijaAdoAlap)) ?? 0;

            BizonyosOsszegASzocHoVaOssszegek -= (kotelezoenFizetendoMinimal
                                                .SelectMany(j => j.SZAMFEJT)
                                                .Where(s => s.AKTUALIS && !s.HOKOZI)
                                                .Sum(s => (decimal?)s.LedolgozottNapokSzama) ?? 0) * 4830;

            // The same calculation for guaranteed-minimum relationships, using 5620 per day.
            decimal BizonyosOsszegASzocHoAkzsavburm = kotelezoenFizetendoAkzsavburmajon
                                                        .SelectMany(j => j.SZAMFEJT)
                                                        .Where(s => s.AKTUALIS && !s.HOKOZI)
                                                        .Sum(s => (decimal?)(s.OsszesBer + s.NemRendszeresJovedelemDija + s.EgyebJuttatasokDijaAdoAlap)) ?? 0;

            BizonyosOsszegASzocHoAkzsavburm -= (kotelezoenFizetendoAkzsavburmajon
                                                .SelectMany(j => j.SZAMFEJT)
                                                .Where(s => s.AKTUALIS && !s.HOKOZI)
                                                .Sum(s => (decimal?)s.LedolgozottNapokSzama) ?? 0) * 5620;

            // The two amounts are added before HaNegativLegyenNulla is applied, so a negative one
            // offsets the other. Example: -10000 + 25000 = 15000.
            decimal Minusz15es = BizonyosOsszegASzocHoVaOssszegek + BizonyosOsszegASzocHoAkzsavburm;
            Minusz15es = Minusz15es.HaNegativLegyenNulla();
            // M1
            decimal M1 = Segedeszkoz.toDecimal(kilepo.Mezok["1-D"]);
            // Row 1-D is the exit-sheet value plus this simplified-employment adjustment; M18
            // repeats the same sum.
            M1 += Minusz15es;
            AdatlapMezoHozzaad("1-D", M1);
            // These fields keep the same label; KilepobolMasol skips a field when the exit sheet
            // has it empty.
            KilepobolMasol("2-B"); KilepobolMasol("2-C"); KilepobolMasol("2-D");
            KilepobolMasol("3-B"); KilepobolMasol("3-C"); KilepobolMasol("3-D");
            KilepobolMasol("4-D");
            KilepobolMasol("5-D");
            KilepobolMasol("6-B"); KilepobolMasol("6-C");  KilepobolMasol("6-D");
            KilepobolMasol("7-B"); KilepobolMasol("7-C");  KilepobolMasol("7-D");

            // M8
            if (kilepo.Mezok["612-B"].NotNullOrEmpty())
            {
                // Rows 8-B/C/D are written only when the exit sheet has 612-B. 8-B is this
                // employer's own rental income, 8-D the exit-sheet amount and 8-C their
                // difference. Example: 120000 and 100000 give 8-C = 20000.
                decimal M9 = Segedeszkoz.toDecimal(kilepo.Mezok["612-B"]);
                decimal M8 = IngatlanBerbeadasboBevetel(szamfejtesek);
                AdatlapMezoHozzaad("8-B", M8);
                AdatlapMezoHozzaad("8-C", M8 - M9);
                AdatlapMezoHozzaad("8-D", M9);
            }

            // M14-M17
            KilepobolMasol("13-B", "14-B"); KilepobolMasol("13-C", "14-C"); KilepobolMasol("13-D", "14-D");
            KilepobolMasol("15-B", "16-B"); KilepobolMasol("15-C", "16-C"); KilepobolMasol("15-D", "16-D");
            KilepobolMasol("16-B", "17-B"); KilepobolMasol("16-C", "17-C"); KilepobolMasol("16-D", "17-D");

            // M18
            decimal M18 = Segedeszkoz.toDecimal(kilepo.Mezok["1-D"]) + Minusz15es
                          + Segedeszkoz.toDecimal(kilepo.Mezok["2-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["3-D"])
                          + Segedeszkoz.toDecimal(kilepo.Mezok["4-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["5-D"])
                          + Segedeszkoz.toDecimal(kilepo.Mezok["6-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["7-D"])
                          + Segedeszkoz.toDecimal(kilepo.Mezok["13-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["15-D"])
                          + Segedeszkoz.toDecimal(kilepo.Mezok["16-D"]);
            AdatlapMezoHozzaad("18-D", M18);

            //M65
            decimal M65 = Segedeszkoz.toDecimal(kilepo.Mezok["55-D"]);
            AdatlapMezoHozzaad("65-D", M65);

            // M165-175 && M176
            KilepobolMasol("165-B"); KilepobolMasol("165-C"); KilepobolMasol("165-D"); KilepobolMasol("165-E");
            KilepobolMasol("167-B"); KilepobolMasol("167-C"); KilepobolMasol("167-D"); KilepobolMasol("167-E");
            KilepobolMasol("168-B"); KilepobolMasol("168-C"); KilepobolMasol("168-D"); KilepobolMasol("168-E");
            KilepobolMasol("173-B"); KilepobolMasol("173-C"); KilepobolMasol("173-D"); KilepobolMasol("173-E");
            // 175-A is the only copy allowed to keep a non-numeric value as text; numeric text
            // still goes to SzamErtek.
            KilepobolMasol("175-A", "175-A", true);
            KilepobolMasol("175-B"); KilepobolMasol("175-C"); KilepobolMasol("175-D"); KilepobolMasol("175-E");
            KilepobolMasol("176-B");
            // 176-C is always written because it is also added into M650.
            decimal M176C = Segedeszkoz.toDecimal(kilepo.Mezok["176-C"]);
            AdatlapMezoHozzaad("176-C", M176C);
            KilepobolMasol("176-D"); KilepobolMasol("176-E");

            // M67-E
            decimal M67E = Segedeszkoz.toDecimal(kilepo.Mezok["57-E"]);
            AdatlapMezoHozzaad("67-E", M67E);

            // M20-A
            KilepobolMasol("h", "20-A");

            // M20-B
            decimal M20_B = Segedeszkoz.toDecimal(kilepo.Mezok["611-B"]);
            AdatlapMezoHozzaad("20-B", M20_B);

            // M49-B
            decimal M49_B = Segedeszkoz.toDecimal(kilepo.Mezok["43-B"]);
            AdatlapMezoHozzaad("49-B", M49_B);

            // M55
            decimal M55B = Segedeszkoz.toDecimal(kilepo.Mezok["48-B"]);
            AdatlapMezoHozzaad("55-B", M55B);

            // M56-A M56-B M57-B 
            decimal M56A = Segedeszkoz.toDecimal(kilepo.Mezok["49-A"]);
            AdatlapMezoHozzaad("56-A", M56A);
            decimal M56B = Segedeszkoz.toDecimal(kilepo.Mezok["49-B"]);
            AdatlapMezoHozzaad("56-B", M56B);

            decimal M57B = Segedeszkoz.toDecimal(kilepo.Mezok["50-B"]);
            AdatlapMezoHozzaad("57-B", M57B);

            // IV/13 tábla
            decimal IV_Ar13 = 0;

            // The monthly IV table is built only when some relationship takes family allowance
            // from contributions; otherwise IV_Ar13 stays 0 for the eligibility check.
            if (jogviszonyok.Any(j => j.CsaladiKedvJarulekokbol))
            {
                // Carried-over exit-sheet values grouped by label and summed across relationships;
                // the nullable Sum ignores null values.
                var hozott = jogviszonyok.SelectMany(j => j.KilepoAdatlapAdat)
                                                                .GroupBy(hk => new { hk.Cimke },
                                                                        (key, group) => new { key.Cimke, Osszeg = group.Sum(hk => hk.SzamErtek) })
                                                                        .ToList();
                decimal SzocHoJarulekA = 0, SzocHoJarulekB = 0, SzocHoJarulekC = 0, SzocHoJarulekD = 0;

                for (int honap = 1; honap <= 12; honap++)
                {
                    // Column A is the month's pension contribution base from own payroll runs.
                    // Column B is 17% of that base, and column D starts from that same 17% before
                    // any carried-over amount is added.
                    var dolgozokSzocHo = szamfejtesek.Where(s => s.IDOSZAK == honap).Sum(s => (decimal?)s.NyugdijJarulekAlap) ?? 0;
                    decimal SzocHoEgeszsegJarulek, SzocHoCsalEgyuttes, SzocHoAdoAlap;
                    SzocHoEgeszsegJarulek = dolgozokSzocHo * (decimal)0.17;
                    SzocHoAdoAlap = SzocHoEgeszsegJarulek;

                    #region 04 mezo

                    var SzocHoA = hozott.FirstOrDefault(h => h.Cimke == "IV_" + honap + "-A");

                    if (SzocHoA != null)
                    {
                        // Carried-over amounts are added to each column after its own value is
                        // computed, so column D never includes carried-over B or C.
                        dolgozokSzocHo += SzocHoA.Osszeg ?? 0;
                    }

                    AdatlapMezoHozzaad("IV_" + honap + "-A", dolgozokSzocHo);
                    SzocHoJarulekA += dolgozokSzocHo;
                    #endregion

                    #region 05 mezo
                    var SzocHoB = hozott.FirstOrDefault(h => h.Cimke == "IV_" + honap + "-B");

                    if (SzocHoB != null)
                    {
                        SzocHoEgeszsegJarulek += SzocHoB.Osszeg ?? 0;
                    }

                    AdatlapMezoHozzaad("IV_" + honap + "-B", SzocHoEgeszsegJarulek);
                    SzocHoJarulekB += SzocHoEgeszsegJarulek;
                    #endregion

                    // Column C is the family allowance used against the three contribution types.
                    // Own C is subtracted from D. Example: base 400000 gives B = 68000; with C =
                    // 20000, D = 48000.
                    SzocHoCsalEgyuttes = szamfejtesek.Where(s => s.IDOSZAK == honap)
                                                     .Sum(s => (decimal?)(s.CsaladiKedvTermbenijarOsszeg + s.CsaladiKedvPenzbenijarOsszeg + s.CsaladiKedvNyugdijjarOsszeg)) ?? 0;

                    SzocHoAdoAlap -= SzocHoCsalEgyuttes;


                    #region 06 mezo
                    var SzocHoC = hozott.FirstOrDefault(h => h.Cimke == "IV_" + honap + "-C");
                    if (SzocHoC != null)
                    {
                        SzocHoCsalEgyuttes += SzocHoC.Osszeg ?? 0;
                    }
                    AdatlapMezoHozzaad("IV_" + honap + "-C", SzocHoCsalEgyuttes);
                    SzocHoJarulekC += SzocHoCsalEgyuttes;
                    #endregion

                    #region 07 mezo
                    var SzocD = hozott.FirstOrDefault(h => h.Cimke == "IV_" + honap + "-D");

                    if (SzocD != null)
                    {
                        SzocHoAdoAlap += SzocD.Osszeg ?? 0;
                    }
                    AdatlapMezoHozzaad("IV_" + honap + "-D", SzocHoAdoAlap);
                    SzocHoJarulekD += SzocHoAdoAlap;
                    #endregion
                }
                // Row 13 holds the yearly totals of the four columns; the C total is kept for the
                // eligibility check.
                AdatlapMezoHozzaad("IV_13-A", SzocHoJarulekA);
                AdatlapMezoHozzaad("IV_13-B", SzocHoJarulekB);
                AdatlapMezoHozzaad("IV_13-C", SzocHoJarulekC);
                AdatlapMezoHozzaad("IV_13-D", SzocHoJarulekD);
                IV_Ar13 = SzocHoJarulekC;
            }

            // M610
            decimal M610 = Segedeszkoz.toDecimal(kilepo.Mezok["610-B"]);
            AdatlapMezoHozzaad("610-B", M610);

            // M650
            decimal M650 = M18 + M176C;
            AdatlapMezoHozzaad("650-B", M650);

            // M651
            decimal M651 = ((M650 - M610 - M20_B) * (decimal)0.16).Kerekit() - M49_B;
            AdatlapMezoHozzaad("651-B", M651);

            // M652
            decimal M652 = M55B + M67E;
            AdatlapMezoHozzaad("652-B", M652);

            // M653 && M654
            decimal M653 = 0;
            decimal M654 = 0;
            if (szemelyAdat.IgazolasTipus == (String)Allando.SZJAIgazolasTipus.Munkaltatoi_M
                || szemelyAdat.IgazolasTipus == (String)Allando.SZJAIgazolasTipus.Egyeb_E)
            {
                M653 = M652 - M651;
            }
            else if (szemelyAdat.IgazolasTipus == (String)Allando.SZJAIgazolasTipus.Kifizetoi_K)
            {
                M654 = M652 - M651;
            }
            AdatlapMezoHozzaad("653-B", M653);
            AdatlapMezoHozzaad("654-B", M654);

            #region Adonyilatkozat

            decimal IV13Osszesen = IV_Ar13;
            decimal? SZJAM30NyilatkozatJogosultE;

            // Both 655-B rows get the same computed eligibility code.
            if (AdoNyilatkozatraJogosult(jogviszonyok, szemelyAdat, M653, M654, IV13Osszesen))
            {
                SZJAM30NyilatkozatJogosultE = Segedeszkoz.toDecimal((String)Allando.SZJAM30Adonyilatkozat.Jogosult_2);
            }
            else
            {
                SZJAM30NyilatkozatJogosultE = Segedeszkoz.toDecimal((String)Allando.SZJAM30Adonyilatkozat.NemJogosult_1);
            }

            AdatlapMezoHozzaad("655-B-SZAMOLT", SZJAM30NyilatkozatJogosultE);
            AdatlapMezoHozzaad("655-B", SZJAM30NyilatkozatJogosultE);

            #endregion

            #region SzemelyAdat kitöltése anyagilag
            // The summary record stores the yearly tax, the M652 amount, the 49-B value and the
            // person's bank details.
            szemelyAdat.N08EvesAdo = M651;
            szemelyAdat.N08LevontAdoeloleg = M652;
            szemelyAdat.M29_SzemelyiKedv = M49_B;
            szemelyAdat.M29_nyugszerz_adozoSzmalaszam = szemely.BANKSZ;
            szemelyAdat.M29_nyugszerz_adozoBanknev = szemely.SzamlavezetoBankNeve;
            szemelyAdat.K91Jogviszony = (String)Allando.SZJAK91Jogviszony.SZJAK91_Szemelyes_1;

            // Only a new, still detached record is added to the person; a kept record is already
            // tracked and is not added again.
            if (szemelyAdat.EntityState == System.Data.EntityState.Detached)
            {
                sz.SzemelySZJAAdat.Add(szemelyAdat);
            }
            #endregion
        }

        /// <summary>
        /// Sums this year's payroll items tagged with form row 612, using the manual amount when it
        /// is set and the computed OSSZEG otherwise; returns 0 when there are none.
        /// </summary>
        private decimal IngatlanBerbeadasboBevetel(IEnumerable<SZAMFEJT> szamfejtesek)
        {
            decimal Alapertelmezett = szamfejtesek.SelectMany(sz => sz.SZEJUT)
                                                  .Where(ej => ej.AdatlapSor == "612")
                                                  .Sum(ej => (decimal?)(ej.KeziOsszeg ?? ej.OSSZEG)) ?? 0;
            return Alapertelmezett;
        }
        /// <summary>
        /// Always appends a new row and never checks for an existing one, so calling it twice with
        /// the same label leaves two rows.
        /// </summary>
        private void AdatlapMezoHozzaad(string cimke, decimal? szamErtek)
        {
            var hozott = new SZJAAdatlapAdat();
            hozott.Cimke = cimke;
            hozott.SzamErtek = szamErtek;
            szemely.SZJAAdatlapAdat.Add(hozott);
        }

        /// <summary>
        /// Eldönti, hogy a magánszemély jogosult-e adónyilatkozatra.
        /// </summary>
        private bool AdoNyilatkozatraJogosult(IEnumerable<JOGVISZONY> jogviszonyok, SzemelySZJAAdat adat, decimal M653, decimal M654, decimal IV_13_C)
        {
            // Eligibility fails at the first check that fails. A difference of exactly ±1000 still
            // passes, while 1001 fails.
            if (M653 > 1000 || M653 < -1000)
            {
                return false;
            }
            // Any amount on a payer certificate (654-B) rules out eligibility.
            if (M654 != 0)
            {
                return false;
            }
            // Any relationship with an itemized cost declaration (Teteles3) rules it out.
            if (jogviszonyok.Any(j => j.KTGELSZ == (String)Allando.KoltsegelszamoloasiNyilatkozat.Teteles3))
            {
                return false;
            }
            IEnumerable<SZAMFEJT> szamfejtesek = jogviszonyok.SelectMany(j => j.SZAMFEJT)
                                                             .Where(sz => sz.AKTUALIS && !sz.HOKOZI);
            // Any positive EKHO amount, either in the payroll runs or in their individual items,
            // rules it out.
            if (szamfejtesek.Any(sz => sz.EKHOsJovedelem
                                        + sz.EKHOEGTOsszeg
                                        + sz.EKHONyugdijasOssszeg
                                        + sz.EKHONyugdijjarulekMaganszemelyOsszeg
                                        + sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg > 0))
            {
                return false;
            }
            var szejutak = szamfejtesek.SelectMany(s => s.SZEJUT).ToList();
            if (szejutak.Any(e => e.EKHOEGTOsszeg + e.EKHOSZJAMaganszemelyOszeg > 0))
            {
                return false;
            }
            // A value in exit-sheet field 167-B rules it out; this check reads kilepo, so it works
            // only after Letrehoz has built the report.
            if (kilepo.Mezok["167-B"] != "")
            {
                return false;
            }
            // The dependant-sharing mode is compared through ToString, and any relationship with a
            // mode other than Nincs1 rules it out.
            if (jogviszonyok.Any(j => j.EltartottKedvMegosztasMod.ToString() != (String)Allando.EltartottMegosztasMod.Nincs1))
            {
                return false;
            }
            // Any family allowance taken from contributions, shown as a positive IV/13 C total,
            // rules it out.
            if (IV_13_C > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Kilépő adatlapról átmásol egy, vagy egymásnak megfelelő két cella tartalmát.
        /// Mindkettő nem is kell, hogy legyen ugyanaz.
        /// </summary>
        /// <param name="kilepoMezoNev">A kilépő adatlapról másolandó cella CÍME.</param>
        /// <param name="SZJAM30Nev">Az SZJA szabásban keresett cella neve.</param>
        /// <param name="stringetMasol">Jelzi, hogy numerikus, vagy stringet kell másolni.</param>
        private void KilepobolMasol(string kilepoMezoNev, string SZJAM30Nev = "", bool stringetMasol = false)
        {
            // An empty exit-sheet field produces no row at all, so the target label is simply
            // missing from the form.
            if (kilepo.Mezok[kilepoMezoNev] != "")
            {
                // Without a target label, the row keeps the exit-sheet label.
                if (SZJAM30Nev == "")
                {
                    SZJAM30Nev = kilepoMezoNev;
                }

                var hozott = new SZJAAdatlapAdat();
                hozott.Cimke = SZJAM30Nev;

                if (Segedeszkoz.tryToDecimal(kilepo.Mezok[kilepoMezoNev]))
                {
                    hozott.SzamErtek = Segedeszkoz.toDecimal(kilepo.Mezok[kilepoMezoNev]);
                }
                else if (stringetMasol)
                {
                    hozott.StringErtek = kilepo.Mezok[kilepoMezoNev];
                }
                else
                {
                    // A non-numeric value that may not be kept as text is logged and stored as the
                    // text "HIBA!" under the target label.
                    SZJAAdatok.log.Error("Nem sikerult a kilepo adatlap mezo atalakitasa:" + kilepoMezoNev);
                    hozott.StringErtek = "HIBA!";
                }

                szemely.SZJAAdatlapAdat.Add(hozott);
            }
        }
    }
}
