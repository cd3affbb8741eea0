/*
 * Calculates one payroll record for the employment modes mapped by FoglModbolEgyszFoglJellegKod,
 * as a subclass of SzamfejtesAlkalmazott. All state lives in the inherited szDB record and DB, and
 * Szamol writes szDB fields in a fixed order because later steps read earlier results. For
 * example, KifizetedoOsszeg is set before the deductions are subtracted from it. Pay, days and
 * hours are overridden here to come from the monthly wage and the calendar span. The charge is a
 * per-day rate chosen by FOGMOD and multiplied by the worked days.
 */
using static Ber.Adatbazis;
using ClassExtensions;
using System;

namespace Ber
{
    public class SzamfejtesEgyszerusitett : SzamfejtesAlkalmazott
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public SzamfejtesEgyszerusitett(SZAMFEJT Szamfejtes, Int16 Honap)
            : base(Szamfejtes, Honap, false)
        {
        }


        /// <summary>
        /// The cost center is copied only when the company's KELLKTG is not Nincs1. Each new
        /// SZLEVON is added to szDB before MasolLevonasJog2Szamf fills it by ref, and everything is
        /// saved at the end.
        /// </summary>
        protected override void UjSzamfejtesAdatokMasolasa()
        {
            if (DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
            }
            foreach (JOGLEVON joglevon in szDB.JOGVISZONY.JOGLEVON)
            {
                var ujElem = new SZLEVON();
                szDB.SZLEVON.Add(ujElem);
                Szamfejtes.MasolLevonasJog2Szamf(joglevon, ref ujElem, true);
            }
            DB.SaveDB(true, true);
        }

        /// <summary>
        /// Both out values are always null here. The result is KeziAlapBer when a manual value
        /// exists and mindigSzamol is false, otherwise HaviBer. Szamol passes mindigSzamol true, so
        /// AlapBer there always comes from HaviBer.
        /// </summary>
        protected override decimal LedolgozottIdoBere(out decimal? valosMunkarendSzerintiOrak, out decimal? leNEMdolgozottIdore, decimal orak = 0, bool mindigSzamol = false)
        {

            leNEMdolgozottIdore = null;
            valosMunkarendSzerintiOrak = null;
            if (!mindigSzamol && szDB.KeziAlapBer.HasValue)
            {
                return szDB.KeziAlapBer ?? 0;
            }
            else
            {
                return szDB.HaviBer; // A Ber a szamfejtesben van beállítva.
            }
        }

        /// <summary>
        /// Returns 0 when MasikTagallambanBiztositott is true. Otherwise the rate is 500 for
        /// MezogazdIdeny7 or TurisztIdeny8, 1000 for Alkalmi6, 3000 for FilmipariStatiszta9 and 0
        /// for any other mode. The rate is multiplied by the manual day count, or by the stored one
        /// when no manual count is set. Example: Alkalmi6 with 3 stored days and no manual value
        /// gives 3000.
        /// </summary>
        private decimal EgyszerusitettKozteher(decimal NettoBer)
        {
            decimal Egysegar = 0;

            if (szDB.MasikTagallambanBiztositott == true)
            {
                return Egysegar;
            }

            if (szDB.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7 || szDB.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8)
            {
                Egysegar = 500;
            }
            else
            {

                if (szDB.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
                {
                    Egysegar = 1000;
                }
                else
                {
                    if (szDB.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                    {
                        Egysegar = 3000;
                    }
                }
            }

            return Egysegar * (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama);
        }



        /// <returns>A számfejtési időszak napjainak a száma.</returns>
        protected override decimal LedolgozottNapokSzama(bool mindigSzamol = false)
        {
            // A manual day count wins unless mindigSzamol is set, and it is truncated to a whole
            // number. Otherwise the count is inclusive: a period from the 1st to the 30th gives 29
            // + 1 = 30, a single day gives 1, and an end before the start is clamped to 0.
            int result;
            if (!mindigSzamol && szDB.KeziLedolgozottNapokSzama.HasValue)
            {
                return (int)(szDB.KeziLedolgozottNapokSzama ?? 0);
            }
            else
            {

                result = 0;
                result = (int)(SzamfejtesVeg - SzamfejtesKezdet).TotalDays + 1;
                if (result < 0)
                {
                    result = 0;
                }

                return result;
            }
        }

        /// <returns>Heti munkaidő / 5 * ledolgozott napok száma.</returns>
        protected override decimal LedolgozottOrakSzama(bool mindigSzamol = false)
        {
            // Manual hours are truncated to a whole number. Otherwise the hours are HETIMIDO / 5
            // per day times the day count: 40 weekly hours over 3 days give 8 × 3 = 24. The day
            // count is fetched with default arguments, so a manual day value still counts here.
            decimal result;
            if (!mindigSzamol && szDB.KeziLedolgozottOrakSzama.HasValue)
            {
                return (int)(szDB.KeziLedolgozottOrakSzama ?? 0);
            }
            else
            {

                result = 0;
                result = szDB.HETIMIDO / 5 * LedolgozottNapokSzama();
                return result;
            }
        }

        /// <summary>
        /// Uses the current payroll date unless the employment ended in the month held in honap.
        /// Only the month number of KILEPES is compared, not its year.
        /// </summary>
        protected virtual DateTime KifizetesNapja()
        {
            DateTime szNap = Globalis.AktualisSzamfejtesiDatum;
            if (szDB.JOGVISZONY.KILEPES != null && szDB.JOGVISZONY.KILEPES.Value.Month == honap)
            {
                szNap = szDB.JOGVISZONY.KILEPES.Value;
            }
            return szNap;
        }

        public override bool Szamol()
        {
            // Nothing is calculated, and false is returned, when ModositottakEAzAdatok reports
            // true. Otherwise the record is saved first and true is returned at the end.
            if (Szamfejtes.ModositottakEAzAdatok(szDB) == true)
            {
                return false;
            }
            DB.SaveDB(true, true);
            SZAMFEJT ujSzDB = szDB;
            decimal Kifizetes, brutto16, ado16;

            // An existing payment date is kept, and only a missing one is filled in.
            ujSzDB.KIFNAP = ujSzDB.KIFNAP ?? KifizetesNapja();


            szDB.NemFizTavolletNapokSzama = NemFizetettTavolletNapokSzama();
            szDB.NemFizTavNapokAmiMunkanapCegesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapCegesNaptarban();
            szDB.NemFizTavNapokAmiMunkanapSzemelyesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban();

            szDB.FizTavolletNapokSzama =
                                        (decimal)FizetettTavolletNapokSzama(null);

            // The absence amounts are calculated before the hours call, which hands back through
            // its out parameters the paid amount and two more values. The first two are rounded
            // before storing; ado16 is stored unrounded.
            FizetettTavolletOsszegekSzamitasa();
            szDB.FizTavolletOrakSzama =
                                        FizetettTavolletOrakSzama(out Kifizetes, out brutto16, out ado16);

            szDB.FizTavolletBere = Kifizetes.Kerekit();
            szDB.BetegSzabEllatasDija = brutto16.Kerekit();
            szDB.FizUnnOra = ado16;

            // Called with mindigSzamol true, so the stored days and hours are always computed
            // values. The manual Kezi* fields are left as they are, and EgyszerusitettKozteher
            // still prefers the manual day count.
            szDB.LedolgozottNapokSzama = LedolgozottNapokSzama(mindigSzamol: true);
            szDB.LedolgozottOrakSzama = LedolgozottOrakSzama(mindigSzamol: true);

            decimal? leNEMdolgozottIdore;
            decimal? valosMunkarendSzerintiOrak;
            // AlapBer is the rounded HaviBer here, and ValosMunkarendSzerintiOrak receives null
            // from the override.
            szDB.AlapBer = LedolgozottIdoBere(out valosMunkarendSzerintiOrak, out leNEMdolgozottIdore, mindigSzamol: true).Kerekit();
            szDB.ElteroBeosztasKulonbozet = leNEMdolgozottIdore.KerekitNull();
            szDB.ValosMunkarendSzerintiOrak = valosMunkarendSzerintiOrak;
            szDB.TeljesitmenyBer = TeljesitmenyBere().Kerekit();


            foreach (SZBERPOT szB in szDB.SZBERPOT)
            {
                // Allowances calculated with OrazberSzorzo4 keep their stored Osszeg. All others
                // are recalculated before the totals below are summed.
                if (szB.SzamitasoMod != Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                {
                    szB.Osszeg = BerpotlekOsszegKiszamitas(szB);
                }
            }
            szDB.BerpotlekokBere = BerpotlekokBere().Kerekit();
            szDB.OsszesBer = OsszesBer().Kerekit();

            // The four irregular-income variants differ only in their filter flags and are all
            // calculated before the benefit loops. They are stored from the next block on.
            decimal nemRendszeresBruttoEHO14_19 = NemRendszeresJovedelem(VegkielegitestBeleszamol: true);
            decimal nemRendszeresBruttoEHO39_20_19 = NemRendszeresJovedelem(VegkielegitestBeleszamol: true, CsakNyugJarulekKoteles: true);
            decimal nemRendszeresBruttoEHO1927_19 = NemRendszeresJovedelem(VegkielegitestBeleszamol: true, CsakEgBiztJarulekKoteles: true);
            decimal nemRendszeresBruttoEHO39_20_12 = NemRendszeresJovedelem(VegkielegitestBeleszamol: true, CsakNyugJarulekKoteles: true, CsakJutalomJellegu: true);


            // The EKHO fields of every benefit are zeroed first. The next loop refills only
            // benefits with no or zero LevonhatoEUR, so the rest keep zeros and their existing
            // OSSZEG.
            foreach (SZEJUT joglevon in szDB.SZEJUT)
            {
                joglevon.EKHOsJovedelem = 0;
                joglevon.EKHOEGTOsszeg = 0;
                joglevon.EKHONyugdijasOssszeg = 0;
                joglevon.EKHOSZJAMaganszemelyOszeg = 0;
                joglevon.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
                joglevon.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
                joglevon.EKHOMunkaadoOsszeg = 0;
            }

            foreach (SZEJUT joglevon in szDB.SZEJUT)
            {
                if (joglevon.LevonhatoEUR == null || joglevon.LevonhatoEUR == 0)
                {
                    joglevon.EKHOsJovedelem = 0;
                    joglevon.OSSZEG = EgyebuttatasOsszegKiszamitasa(joglevon.OsszegSzamitasiMod, joglevon.JogviszonyOsszeg ?? 0);
                    EgyebJuttatasKiszamitas(joglevon);
                }
            }

            // Saves the recalculated benefits before EgyebJuttatasokDija sums them.
            DB.SaveDB(true, true);

            EgyebJuttatasokDija(out decimal EgyebJuttatasokDijaAdoAlap, out decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, out decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, out decimal EgyebJuttatasokDijaNemAdoAlap, out decimal EgyebJuttatasokDijaKifizetendobenMegj);

            szDB.NemRendszeresJovedelemDija = nemRendszeresBruttoEHO14_19.Kerekit();
            szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = nemRendszeresBruttoEHO39_20_19.Kerekit();
            szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles = nemRendszeresBruttoEHO1927_19.Kerekit();

            szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = nemRendszeresBruttoEHO39_20_12.Kerekit();

            szDB.EgyebJuttatasokDijaAdoAlap = EgyebJuttatasokDijaAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebJuttatasokDijaNemAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebJuttatasokDijaKifizetendobenMegj.Kerekit();

            decimal OsszevontAdoalap = this.OsszevontAdoalap();
            // A negative tax base is reset to zero here.
            OsszevontAdoalap = OsszevontAdoalap.HaNegativLegyenNulla();
            szDB.OsszevontAdoAlap = OsszevontAdoalap.Kerekit();
            // KifizetendoLevonasElott keeps the gross amount before deductions, because
            // KifizetedoOsszeg is reduced further down.
            szDB.KifizetedoOsszeg = OsszesBruttoBer();
            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;

            szDB.EgyszerusitettKozteher = EgyszerusitettKozteher(szDB.KifizetedoOsszeg ?? 0).Kerekit();

            // Receives the gross pay, the gross minus personal contributions, and the amount
            // before deductions, in that order.
            LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok(), KifizetendoLevonasElott, false);

            LevonasokDija(out decimal LevonasokDijaAdoAlap, out decimal LevonasokDijaNemAdoAlap);

            szDB.LevonasokDijaNemAdoAlap = LevonasokDijaNemAdoAlap.Kerekit();
            szDB.LevonasokDijaAdoAlap = LevonasokDijaAdoAlap.Kerekit();

            // Both deduction totals are subtracted before rounding. A null KifizetedoOsszeg stays
            // null through these nullable operations.
            szDB.KifizetedoOsszeg -= szDB.LevonasokDijaNemAdoAlap;
            szDB.KifizetedoOsszeg -= szDB.LevonasokDijaAdoAlap;
            szDB.KifizetedoOsszeg = szDB.KifizetedoOsszeg.KerekitNull();

            decimal nemPenzbeniJutJarulek_SZJAMunkaltatoBerenKivuli, nemPenzbeniJutJarulek_EHO14MunkaltatoBerenKivuli, nemPenzbeniJutJarulek_SZJAMunkaltatoNemBerenKivuli, nemPenzbeniJutJarulek_EHO27MunkaltatoNemBerenKivuli;
            NemPenzbeniJutJarulek(out nemPenzbeniJutJarulek_SZJAMunkaltatoBerenKivuli, out nemPenzbeniJutJarulek_EHO14MunkaltatoBerenKivuli, out nemPenzbeniJutJarulek_SZJAMunkaltatoNemBerenKivuli, out nemPenzbeniJutJarulek_EHO27MunkaltatoNemBerenKivuli);

            szDB.SZJAMunkaltatoBerenKivuli = nemPenzbeniJutJarulek_SZJAMunkaltatoBerenKivuli.Kerekit();
            szDB.EHO14MunkaltatoBerenKivuli = nemPenzbeniJutJarulek_EHO14MunkaltatoBerenKivuli.Kerekit();
            szDB.SZJAMunkaltatoNemBerenKivuli = nemPenzbeniJutJarulek_SZJAMunkaltatoNemBerenKivuli.Kerekit();
            szDB.EHO27MunkaltatoNemBerenKivuli = nemPenzbeniJutJarulek_EHO27MunkaltatoNemBerenKivuli.Kerekit();
            // The difference from BerenkKivuliEHOKulonbozet is added on top of the non-cash amount
            // just stored. Its two limit outputs are kept on the record.
            szDB.EHO27MunkaltatoNemBerenKivuli += BerenkKivuliEHOKulonbozet(out decimal? hatarBerenKivuliEHOKulonbozetOsszeg, out decimal? hatarRekreaciosEHOKulonbozetOsszeg);
            szDB.HatarBerenKivuliEHOKulonbozetOsszeg = hatarBerenKivuliEHOKulonbozetOsszeg;
            szDB.HatarRekreaciosEHOKulonbozetOsszeg = hatarRekreaciosEHOKulonbozetOsszeg;
            return true;
        }

        /// <summary>
        /// Maps four employment-mode codes to their EgyszFoglKodja counterparts. Any other value,
        /// null included, returns an empty string.
        /// </summary>
        public static string FoglModbolEgyszFoglJellegKod(string jelleg)
        {
            if (jelleg == Allando.FoglalkoztatasModja.MezogazdIdeny7)
            {
                return Allando.EgyszFoglKodja.MezogazdIdeny3;
            }
            else
            {
                if (jelleg == Allando.FoglalkoztatasModja.TurisztIdeny8)
                {
                    return Allando.EgyszFoglKodja.TurisztIdeny5;
                }
                else
                {
                    if (jelleg == Allando.FoglalkoztatasModja.Alkalmi6)
                    {
                        return Allando.EgyszFoglKodja.Alkalmi6;
                    }
                    else
                    {
                        if (jelleg == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                        {
                            return Allando.EgyszFoglKodja.FilmipariStatiszta7;
                        }
                    }
                }
            }
            return "";
        }
    }

}
