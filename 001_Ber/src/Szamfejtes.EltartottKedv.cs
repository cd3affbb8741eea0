/*
 * Computes for the current SZAMFEJT record (szDB) the EltartottKedv amount to use against the tax
 * base and the unused remainder, then, when CsaladiKedvJarulekokbol is set, moves that remainder
 * onto three contribution amounts in a fixed order. The starting limit comes from
 * CsaladiKedvezmenyMaximuma, which has one overload reading counts and split mode from a SZAMFEJT
 * and one from a JOGVISZONY. For quarterly filers in a quarter's last month, limits and
 * contribution totals are summed over the quarter's records; for SzamfejtesEgyeb, what earlier
 * Osszevon1 records of the month used is subtracted. EltartottKedv reduces szDB's contribution
 * amounts, so those must already hold their values. EgyebJuttatasokDija separately totals the
 * record's SZEJUT items by SzamitasiMod.
 */
using static Ber.Allando;
using Ber;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// Returns the limit usable against the tax base and sets EltartottKedvIgenybeNemvett to
        /// the part the room could not absorb; each early exit returns 0 with the out value 0.
        /// </summary>
        public virtual decimal EltartottKedv(out decimal EltartottKedvIgenybeNemvett)
        {
            EltartottKedvIgenybeNemvett = 0;
            if (szDB.EltartottKedvOEPErvenyesiti) { return 0; };
            // A SzamfejtesEgyeb record with no SZEJUT item, or whose first item is not Osszevon1,
            // gets nothing; when the set is empty the first operand is true and || short-circuits,
            // so First() is never reached.
            if (this is SzamfejtesEgyeb  // Ez egy EGYEBJUTTATAS
                && szDB.SZEJUT.FirstOrDefault() == null
                || (this is SzamfejtesEgyeb && szDB.SZEJUT.First().SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1)
                )
            { return 0; };
            // KedvezEltartottakSzama must lie between 0 and EltartottakSzama; for example 3
            // dependents with 4 entitled is logged and yields 0.
            if (szDB.EltartottakSzama < szDB.KedvezEltartottakSzama || szDB.KedvezEltartottakSzama < 0)
            {
                log.ErrorFormat("Hibas gyermek kedvezemny adatok({0})", szDB.SZAMFAZON);
                return 0;
            }
            decimal EltartottakKedvezmenyeMax = 0;
            // A false result means the split data were rejected and already logged, so no
            // allowance is given.
            if (!CsaladiKedvezmenyMaximuma(out EltartottakKedvezmenyeMax,szDB)) return 0;
            decimal TermbenijarulekosEltartottakKedvezmenyeKorabbi = 0;
            decimal PenzbenijarulekosEltartottakKedvezmenyeKorabbi = 0;
            decimal NyugdijjarulekosEltartottakKedvezmenyeKorabbi = 0;
            decimal? TermEgeszsegBiztJarulekOsszegKorabbi = null;
            decimal? PenzbeliEgeszsegBiztJarulekOsszegKorabbi = null;
            decimal? NyugdijjJarulekOsszegKorabbi = null;
            bool EppenNegyedevUtolsoHónapja = false;
            if (SzamfejtesVallakozo.NegyedevesBevallo(szDB.JOGVISZONY))
            {
                // The quarter is found from the first day of the current month honap in the
                // payroll year.
                Segedeszkoz.NegyedEv NegyedEv = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true);
                if (NegyedEv.NegyedevUtolsoHonapja)
                {
                    EppenNegyedevUtolsoHónapja = true;
                    // The quarter is clipped to the employment period; a missing BELEPES or
                    // KILEPES leaves that end unclipped.
                    DateTime KezdoDatum = Segedeszkoz.Kesobbi(NegyedEv.Kezdet, szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue);
                    DateTime VegDatum = Segedeszkoz.Korabbi(NegyedEv.Veg, szDB.JOGVISZONY.KILEPES ?? DateTime.MaxValue);
                    // Records are matched by IDOSZAK month number, so szDB itself is included when
                    // it is AKTUALIS and not HOKOZI.
                    IEnumerable<SZAMFEJT> NegyedevesSzamfejtesek = szDB.JOGVISZONY.SZAMFEJT.Where(sz => sz.IDOSZAK >= KezdoDatum.Month && sz.IDOSZAK <= VegDatum.Month
                                                            && sz.AKTUALIS == true && sz.HOKOZI != true);
                    // The limit is rebuilt as the quarter's sum, and the totals become non-null 0,
                    // which makes the ?? fallbacks further down use these quarter totals instead
                    // of szDB's own amounts.
                    EltartottakKedvezmenyeMax = 0;
                    TermEgeszsegBiztJarulekOsszegKorabbi = 0;
                    PenzbeliEgeszsegBiztJarulekOsszegKorabbi = 0;
                    NyugdijjJarulekOsszegKorabbi = 0;
                    foreach (SZAMFEJT szfNegyedev in NegyedevesSzamfejtesek)
                    {
                        // The bool result is not checked, so whatever value the call leaves in the
                        // out parameter is added.
                        CsaladiKedvezmenyMaximuma(out decimal EltartottakKedvezmeneyBlokk, szfNegyedev);
                        EltartottakKedvezmenyeMax += EltartottakKedvezmeneyBlokk;
                        // Other records' contribution amounts were already reduced by their
                        // transfers, so adding the transfer back recovers the amount before it;
                        // for szDB only the contribution is added because its transfer is
                        // recalculated below.
                        if (szfNegyedev.SZAMFAZON != szDB.SZAMFAZON)
                        {
                            // Example: an earlier month with TermEgeszsegBiztJarulekOsszeg 3000
                            // and CsaladiKedvTermbenijarOsszeg 500 adds 500 to the earlier
                            // transfer and 3500 to the quarter total.
                            TermbenijarulekosEltartottakKedvezmenyeKorabbi += szfNegyedev.CsaladiKedvTermbenijarOsszeg;
                            TermEgeszsegBiztJarulekOsszegKorabbi += szfNegyedev.TermEgeszsegBiztJarulekOsszeg + szfNegyedev.CsaladiKedvTermbenijarOsszeg;
                            PenzbenijarulekosEltartottakKedvezmenyeKorabbi += szfNegyedev.CsaladiKedvPenzbenijarOsszeg;
                            PenzbeliEgeszsegBiztJarulekOsszegKorabbi += szfNegyedev.PenzbeliEgeszsegBiztJarulekOsszeg + szfNegyedev.CsaladiKedvPenzbenijarOsszeg;
                            NyugdijjarulekosEltartottakKedvezmenyeKorabbi += szfNegyedev.CsaladiKedvNyugdijjarOsszeg;
                            NyugdijjJarulekOsszegKorabbi += szfNegyedev.NyugdijjJarulekOsszeg + szfNegyedev.CsaladiKedvNyugdijjarOsszeg;
                        }
                        else
                        {
                            TermEgeszsegBiztJarulekOsszegKorabbi += szfNegyedev.TermEgeszsegBiztJarulekOsszeg;
                            PenzbeliEgeszsegBiztJarulekOsszegKorabbi += szfNegyedev.PenzbeliEgeszsegBiztJarulekOsszeg;
                            NyugdijjJarulekOsszegKorabbi += szfNegyedev.NyugdijjJarulekOsszeg;
                        }
                    }
                }
            }
            decimal OsszesCsEltKedv = 0;
            bool KorabbiOsszevontEgyeb = false;
            if (this is SzamfejtesEgyeb)  // Ez egy EGYEBJUTTATAS Osszevon1-essel együtt kell vizsgálni, mint minden korábbit
            {
                SZEJUT juttatas = szDB.SZEJUT.First();
                // Finds current records of this JOGVISZONY in month honap that hold an Osszevon1
                // item and have a lower SZAMFAZON than this item; Distinct keeps a record with
                // several such items from being counted twice.
                IQueryable<SZAMFEJT> KorabbiSzamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap, false).SelectMany(sz => sz.SZEJUT)
                                   .Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                                   .Select(ej => ej.SZAMFEJT)
                                   .Where(sz => sz.SZAMFAZON < juttatas.SZAMFAZON)
                                   .Distinct();
                KorabbiOsszevontEgyeb = KorabbiSzamfejtesek.Count() > 0;
                // The nullable cast lets an empty query sum to null, which ?? turns into 0.
                decimal KorabbiEltartottKedv = KorabbiSzamfejtesek.Sum(sz => (decimal?)sz.EltartottKedvezmenyErteke) ?? 0;
                OsszesCsEltKedv = KorabbiSzamfejtesek.Sum(sz => (decimal?)sz.EltartottKedvIgenybeNemVettErteke) ?? 0;
                // Example: limit 20000 with 25000 already used by earlier records gives -5000,
                // which the next line floors to 0.
                EltartottakKedvezmenyeMax -= KorabbiEltartottKedv;
                EltartottakKedvezmenyeMax = EltartottakKedvezmenyeMax.HaNegativLegyenNulla();
            }
            // With the flag set the whole previously unused amount is taken into this month;
            // otherwise it is recorded as left unused.
            if (szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi == true) {
                szDB.ElozoekbolFelhasnzaltEltartottKedv = szDB.ElozolegIgenybeNemVettEltartottKedv;
                szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0; ;
            }
            else
            {
                szDB.ElozoekbolFelhasnzaltEltartottKedv =  0;
                szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = szDB.ElozolegIgenybeNemVettEltartottKedv;
            }
            // The carried amount used is added to the limit before the Egyeb reset below, so it
            // still counts toward this month's limit.
            EltartottakKedvezmenyeMax += szDB.ElozoekbolFelhasnzaltEltartottKedv;
            if (KorabbiOsszevontEgyeb) 
            {
                szDB.ElozoekbolFelhasnzaltEltartottKedv = 0;
                szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0;
            }
            // For HOKOZI records the amounts used by current records of the month up to this
            // SZAMFAZON are taken off the limit, and this record's own amount is added back, so it
            // is not charged against itself.
            if (szDB.HOKOZI == true)
            {
                // Each record's used amount is EltartottKedvezmenyErteke plus its transferred
                // contributions divided by 0.16; for example 1600 transferred counts as 10000.
                decimal ElozolegKedvIgenybeVett = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, honap, honap, true)
                                                       .Where(be => be.SZAMFAZON <= szDB.SZAMFAZON)
                                                        .Sum(be => (decimal?)(be.EltartottKedvezmenyErteke + (be.CsaladiKedvNyugdijjarOsszeg + be.CsaladiKedvPenzbenijarOsszeg
                                                                                           + be.CsaladiKedvTermbenijarOsszeg) / (decimal)0.16)) ?? 0;
                decimal TeljesEltKedv = szDB.EltartottKedvezmenyErteke + (szDB.CsaladiKedvNyugdijjarOsszeg + szDB.CsaladiKedvPenzbenijarOsszeg
                                                                                  + szDB.CsaladiKedvTermbenijarOsszeg) / (decimal)0.16;
                EltartottakKedvezmenyeMax = EltartottakKedvezmenyeMax - ElozolegKedvIgenybeVett + TeljesEltKedv;
            }
            // The room is the tax base left after HazasKedvezmenyErteke; the limit cannot exceed
            // it.
            decimal HazasiKedvMaxJovedelemErtek = szDB.OsszevontAdoAlap - szDB.HazasKedvezmenyErteke;
            if (Atalanyadozo()) //Ha a havi értéke negatív volna, akkor a kedvezmény nem érvényesíthető
            {
                HazasiKedvMaxJovedelemErtek = (szDB.AtalanyAdoTargyhaviAdoalap - szDB.HazasKedvezmenyErteke).HaNegativLegyenNulla();
            }
            // Example: limit 100000, room 60000 and OsszesCsEltKedv 0 give 40000 unused and a
            // return value of 60000; when the room exceeds the limit the out value stays 0.
            if (HazasiKedvMaxJovedelemErtek <= EltartottakKedvezmenyeMax)
            {
                EltartottKedvIgenybeNemvett = EltartottakKedvezmenyeMax - HazasiKedvMaxJovedelemErtek - OsszesCsEltKedv;
                EltartottakKedvezmenyeMax = HazasiKedvMaxJovedelemErtek;
            };
            // Stored before the transfer below reduces the out value, so this field keeps the full
            // unused amount.
            szDB.CsaladiKedvSZJAIgenybeNemVett = EltartottKedvIgenybeNemvett;
            // Transfer fields are zeroed here so they stay 0 when no transfer happens below.
            szDB.CsaladiKedvTermbenijarOsszeg = 0;
            szDB.CsaladiKedvTermbenijarAlap = 0;
            szDB.CsaladiKedvPenzbenijarOsszeg = 0;
            szDB.CsaladiKedvPenzbenijarAlap = 0;
            szDB.CsaladiKedvNyugdijjarOsszeg = 0;
            szDB.CsaladiKedvNyugdijjarAlap = 0;
            // The transfer also runs in a quarter's last month with nothing unused, so the quarter
            // totals are still settled then.
            if (EltartottKedvIgenybeNemvett > 0 || EppenNegyedevUtolsoHónapja)
            {
                if (szDB.CsaladiKedvJarulekokbol)
                {
                    // az utolsó hónapban, negyedéves bevallónál összesített megjelenítés történik
                    decimal CsaladiKedvJarulekokbol = EltartottKedvIgenybeNemvett * (decimal)0.16;
                    // For Ostermelo_Vallakozo1 when the company type is not Ostermelo3, the
                    // transfer is capped at 0.17 times the room; with room 50000 the cap is 8500.
                    if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                        Adatbazis.DB.vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3)
                    {
                        decimal EltartottKedvegyenlegHatar = HazasiKedvMaxJovedelemErtek * (decimal)0.17;
                        CsaladiKedvJarulekokbol = Math.Min(CsaladiKedvJarulekokbol, EltartottKedvegyenlegHatar);
                    }
                    // Outside a quarter's last month the total is null and szDB's own amount is
                    // used.
                    decimal TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztJarulekOsszegKorabbi ?? szDB.TermEgeszsegBiztJarulekOsszeg;
                    // Each contribution takes what is left, up to its total, minus what earlier
                    // months of the quarter already took; example: 10000 to move, total 4000,
                    // earlier 1000 gives 3000 here.
                    if (CsaladiKedvJarulekokbol <= TermEgeszsegBiztJarulekOsszeg)
                        szDB.CsaladiKedvTermbenijarOsszeg = CsaladiKedvJarulekokbol - TermbenijarulekosEltartottakKedvezmenyeKorabbi;
                    else
                        szDB.CsaladiKedvTermbenijarOsszeg = TermEgeszsegBiztJarulekOsszeg - TermbenijarulekosEltartottakKedvezmenyeKorabbi;
                    // The earlier amount is removed as well, so the remainder reflects the quarter
                    // total; in the example 10000 - (3000 + 1000) leaves 6000 for the next
                    // contribution.
                    CsaladiKedvJarulekokbol -= szDB.CsaladiKedvTermbenijarOsszeg + TermbenijarulekosEltartottakKedvezmenyeKorabbi;
                    szDB.TermEgeszsegBiztJarulekOsszeg -= szDB.CsaladiKedvTermbenijarOsszeg;
                    // The base is the transferred amount divided by 0.04 and rounded by Kerekit.
                    szDB.CsaladiKedvTermbenijarAlap = (szDB.CsaladiKedvTermbenijarOsszeg / (decimal)0.04).Kerekit();
                    // Same step as above for the cash health contribution, using the amount left
                    // after the first one.
                    decimal PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztJarulekOsszegKorabbi ?? szDB.PenzbeliEgeszsegBiztJarulekOsszeg;
                    if (CsaladiKedvJarulekokbol <= PenzbeliEgeszsegBiztJarulekOsszeg)
                        szDB.CsaladiKedvPenzbenijarOsszeg = CsaladiKedvJarulekokbol - PenzbenijarulekosEltartottakKedvezmenyeKorabbi;
                    else
                        szDB.CsaladiKedvPenzbenijarOsszeg = PenzbeliEgeszsegBiztJarulekOsszeg - PenzbenijarulekosEltartottakKedvezmenyeKorabbi;
                    CsaladiKedvJarulekokbol -= szDB.CsaladiKedvPenzbenijarOsszeg + PenzbenijarulekosEltartottakKedvezmenyeKorabbi;
                    szDB.PenzbeliEgeszsegBiztJarulekOsszeg -= szDB.CsaladiKedvPenzbenijarOsszeg;
                    // The base is the transferred amount divided by 0.03 and rounded by Kerekit.
                    szDB.CsaladiKedvPenzbenijarAlap = (szDB.CsaladiKedvPenzbenijarOsszeg / (decimal)0.03).Kerekit();
                    // Last step of the chain; whatever the pension contribution cannot take stays
                    // in CsaladiKedvJarulekokbol.
                    decimal NyugdijjJarulekOsszeg = NyugdijjJarulekOsszegKorabbi ?? szDB.NyugdijjJarulekOsszeg;
                    if (CsaladiKedvJarulekokbol <= NyugdijjJarulekOsszeg)
                        szDB.CsaladiKedvNyugdijjarOsszeg = CsaladiKedvJarulekokbol - NyugdijjarulekosEltartottakKedvezmenyeKorabbi;
                    else
                        szDB.CsaladiKedvNyugdijjarOsszeg = NyugdijjJarulekOsszeg - NyugdijjarulekosEltartottakKedvezmenyeKorabbi;
                    CsaladiKedvJarulekokbol -= szDB.CsaladiKedvNyugdijjarOsszeg + NyugdijjarulekosEltartottakKedvezmenyeKorabbi;
                    szDB.NyugdijjJarulekOsszeg -= szDB.CsaladiKedvNyugdijjarOsszeg;
                    // The base is the transferred amount divided by 0.1 and rounded by Kerekit.
                    szDB.CsaladiKedvNyugdijjarAlap = (szDB.CsaladiKedvNyugdijjarOsszeg / (decimal)0.1).Kerekit();
                    // The quarter's transferred total is converted back by dividing by 0.16 and
                    // taken off the unused amount; for example 1600 transferred removes 10000.
                    EltartottKedvIgenybeNemvett = EltartottKedvIgenybeNemvett - (szDB.CsaladiKedvNyugdijjarOsszeg + NyugdijjarulekosEltartottakKedvezmenyeKorabbi
                        + szDB.CsaladiKedvPenzbenijarOsszeg + PenzbenijarulekosEltartottakKedvezmenyeKorabbi
                        + szDB.CsaladiKedvTermbenijarOsszeg + TermbenijarulekosEltartottakKedvezmenyeKorabbi) / (decimal)0.16;
                }
            }
            // With the switch on, the caller receives 0 as unused, while
            // CsaladiKedvSZJAIgenybeNemVett still holds the value from before the transfer.
            if (szDB.CsaladiKedvJarulekokbol) EltartottKedvIgenybeNemvett = 0;
            return EltartottakKedvezmenyeMax;
        }
        /// <summary>
        /// Sets the limit from szDB's split mode: Nincs1 gives the per-dependent amount times
        /// KedvezEltartottakSzama; Osszeg2 gives the same, capped at EltartottKedvMegosztasErteke;
        /// GyerekekSzama3 gives the per-dependent amount times that value used as a count. Returns
        /// false, after logging, for an out-of-range value or unknown mode.
        /// </summary>
        public static bool CsaladiKedvezmenyMaximuma(out decimal kedvezmeny, SZAMFEJT szDB)
        {
            kedvezmeny = 0;
            // The mode constants are strings, so each comparison parses them to int.
            if (szDB.EltartottKedvMegosztasMod == Int32.Parse(Allando.EltartottMegosztasMod.Nincs1))
            {// nulla - nincs
                kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(szDB.EltartottakSzama) * szDB.KedvezEltartottakSzama;
            }
            else if (szDB.EltartottKedvMegosztasMod == Int32.Parse(Allando.EltartottMegosztasMod.Osszeg2))
            {// egy - összeg
                kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(szDB.EltartottakSzama) * szDB.KedvezEltartottakSzama;
                // A split sum larger than the per-dependent amount times all dependents is
                // rejected; the out value already holds the computed amount at that point.
                if (szDB.EltartottKedvMegosztasErteke > Segedeszkoz.SZJAGyermekKedvezmeny(szDB.EltartottakSzama) * szDB.EltartottakSzama)
                {
                    log.ErrorFormat("Hibas EltartottKedvMegosztasErteke({0})", szDB.SZAMFAZON);
                    return false;
                }
                // A null split value counts as 0 and so caps the limit at 0; example: amount 30000
                // with value 20000 gives 20000.
                if (kedvezmeny > (szDB.EltartottKedvMegosztasErteke ?? 0))
                    kedvezmeny = szDB.EltartottKedvMegosztasErteke??0;
            }
            else if (szDB.EltartottKedvMegosztasMod == Int32.Parse(Allando.EltartottMegosztasMod.GyerekekSzama3))
            {// két - leirt gyerekkedvezmény
                // A null value makes the comparison false, passes the check and then multiplies as
                // 0.
                if (szDB.EltartottKedvMegosztasErteke > szDB.EltartottakSzama)
                {
                    log.ErrorFormat("Hibas EltartottKedvMegosztasErteke({0})", szDB.SZAMFAZON);
                    return false;
                }
                kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(szDB.EltartottakSzama) * (szDB.EltartottKedvMegosztasErteke??0);
            }
            else
            {
                // Any mode other than the three handled ones is logged and rejected.
                log.ErrorFormat("Hibas EltartottKedvMegosztasMod({0})", szDB.SZAMFAZON);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same calculation from a JOGVISZONY, whose count and value fields are nullable and
        /// default to 0.
        /// </summary>
        public static bool CsaladiKedvezmenyMaximuma(out decimal kedvezmeny, JOGVISZONY j)
        {
            kedvezmeny = 0;
            if (j.EltartottKedvMegosztasMod == Int32.Parse(Allando.EltartottMegosztasMod.Nincs1))
            {// nulla - nincs
                kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(j.EltartottakSzama ?? 0) * (j.KedvezEltartottakSzama ?? 0);
            }
            else if (j.EltartottKedvMegosztasMod == Int32.Parse(Allando.EltartottMegosztasMod.Osszeg2))
            {// egy - osszeg
                kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(j.EltartottakSzama ?? 0) * (j.KedvezEltartottakSzama ?? 0);
                if ((j.EltartottKedvMegosztasErteke ?? 0) > Segedeszkoz.SZJAGyermekKedvezmeny(j.EltartottakSzama ?? 0) * (j.EltartottakSzama ?? 0))
                {
                    log.ErrorFormat("Hibas EltartottKedvMegosztasErteke({0})", j.JOGAZON);
                    return false;
                }
                if (kedvezmeny > (j.EltartottKedvMegosztasErteke ?? 0))
                    kedvezmeny = j.EltartottKedvMegosztasErteke??0;
            }
            else if (j.EltartottKedvMegosztasMod == Int32.Parse(Allando.EltartottMegosztasMod.GyerekekSzama3))
            {// két - leirt gyerekkedvezmény
                // If EltartottakSzama is null the comparison is false, so any value passes this
                // check.
                if ((j.EltartottKedvMegosztasErteke ?? 0) > j.EltartottakSzama)
                {
                    log.ErrorFormat("Hibas EltartottKedvMegosztasErteke({0})", j.JOGAZON);
                    return false;
                }
                kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(j.EltartottakSzama ?? 0) * (j.EltartottKedvMegosztasErteke??0);
            }
            else
            {
                log.ErrorFormat("Hibas EltartottKedvMegosztasMod({0})", j.JOGAZON);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Totals this record's SZEJUT items; the first four outputs cover only Osszevon1 items,
        /// and each item's KeziAdoAlap, when set, replaces its AdoAlap.
        /// </summary>
        protected void EgyebJuttatasokDija(out decimal AdoAlapDij, out decimal AdoAlapDijEgyeniJarKot, out decimal AdoAlapDijEgyeniJarKotNemRendszeres,out decimal NemAdoAlapDij,out decimal KifizetendibenMegjeleno)
        {
            AdoAlapDij = szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                              .Sum(e => e.KeziAdoAlap ?? (decimal?)e.AdoAlap) ?? 0 ;
            // Subset of AdoAlapDij limited to items with EgyeniJarulekKoteles set.
            AdoAlapDijEgyeniJarKot = szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && e.EgyeniJarulekKoteles)
                                            .Sum(e => e.KeziAdoAlap ?? (decimal?)e.AdoAlap) ?? 0;
            // Further narrowed to items where Rendszeres is false.
            AdoAlapDijEgyeniJarKotNemRendszeres = szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1
                    && e.EgyeniJarulekKoteles && e.Rendszeres == false).Sum(e => e.KeziAdoAlap ?? (decimal?)e.AdoAlap) ?? 0;
            // The part of each item's OSSZEG outside its base; example: OSSZEG 10000 with base
            // 8000 adds 2000.
            NemAdoAlapDij = szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                                .Sum(e => e.OSSZEG - (e.KeziAdoAlap ?? (decimal?)e.AdoAlap))?? 0;
            // Counts items of the six listed modes that have KifizetendoOsszegben set, using the
            // full OSSZEG.
            KifizetendibenMegjeleno = szDB.SZEJUT.Where(e => (e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 || e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2 || e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeni3 || e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4 || e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5  || e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6) && e.KifizetendoOsszegben)                               
                                            .Sum(e => e.OSSZEG);
        }
    }
}
