/*
 * Computes one employee's payroll. Szamol fills the fields of szDB step by step: calendar day
 * counts and absences, then wages, surcharges and benefits, then deductions, EKHO and the tax
 * base, then contributions, personal income tax and employer charges, and finally the net payable
 * amount. Later steps read the fields that earlier steps wrote, so the order of the calls matters,
 * and most results are rounded with Kerekit as they are stored. The helpers above Szamol count
 * absence days and the working and holiday days of the personal and company calendars.
 */
namespace Ber
{
    using System;
    using System.Linq;
    using ClassExtensions;

    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// A nem fizetett távollétek napjainak száma (SZTAVOL.NapokSzama összege).
        /// </summary>
        public decimal NemFizetettTavolletNapokSzama()
        {
            return szDB.SZTAVOL.Where(t => t.FIZETETT == false).Sum(t => t.NapokSzama);
        }

        /// <summary>
        /// Munka- és ünnepnapok száma a személyes naptárból a számfejtési időszakra; az eredmény a számfejtésbe kerül.
        /// </summary>
        public void MunkaEsUnnepnapokSzemelyesNaptarbol()
        {
            int munkanap = 0, unnepnap = 0;
            // Only the day of month of the period bounds is used, and Napok is zero-based.
            // Example: a period from the 5th to the 20th reads Napok[4]..Napok[19], and days
            // marked neither "M" nor "U" count toward neither total.
            for (int i = SzamfejtesKezdet.Day; i <= SzamfejtesVeg.Day && i <= NaptipusNaptar.MaxNapok; i++)
            {
                if (NaptipusNaptar.Napok[i - 1] == "M") munkanap++;
                if (NaptipusNaptar.Napok[i - 1] == "U") unnepnap++;
            }
            szDB.MunkanapokSzamaSzemelyes = munkanap;
            szDB.NaptariUnnepnapokSzamaSzemelyes = unnepnap;
            szDB.MunkaEsUnnepnapokSzamaSzemelyes = munkanap + unnepnap;
        }

        /// <summary>
        /// Munka- és ünnepnapok száma a céges naptárból a számfejtés teljes hónapjára (a havibér osztója); az eredmény a számfejtésbe kerül.
        /// </summary>
        public void MunkaEsUnnepnapokCegesNaptarbol()
        {
            // Both counts cover the whole month of honap; the call with true also counts holidays,
            // so the holiday count is the difference. Example: 21 and 22 give 1 holiday.
            int munkanap = MunkanapokSzamaCegesNaptarbol(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), false);
            int munkaEsUnnepnap = MunkanapokSzamaCegesNaptarbol(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), true);
            szDB.MunkanapokSzamaCeges = munkanap;
            szDB.NaptariUnnepnapokSzamaCeges = munkaEsUnnepnap - munkanap;
            szDB.MunkaEsUnnepnapokSzamaCeges = munkaEsUnnepnap;
        }

        /// <summary>
        /// A megadott hónap munka- és ünnepnapjainak száma a céges naptárból.
        /// </summary>
        public static int MunkaEsUnnepnapokCegesNaptarbol(int honap)
        {
            return MunkanapokSzamaCegesNaptarbol(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), true);
        }

        public override bool Szamol()
        {
            // When ModositottakEAzAdatok reports true, nothing is computed and false is returned.
            if (Szamfejtes.ModositottakEAzAdatok(szDB) == true)
            {
                return false;
            }
            Adatbazis.DB.SaveDB(true, true);
            decimal Kifizetes, brutto16, ado16;

            // A payment day already set is kept; only an empty one gets the default.
            szDB.KIFNAP = szDB.KIFNAP ?? KifizetesNapja();

            // Day counts go into szDB before the absence and wage steps below run.
            MunkaEsUnnepnapokSzemelyesNaptarbol();
            MunkaEsUnnepnapokCegesNaptarbol();

            szDB.NemFizTavolletNapokSzama = NemFizetettTavolletNapokSzama();
            szDB.NemFizTavNapokAmiMunkanapCegesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapCegesNaptarban();
            szDB.NemFizTavNapokAmiMunkanapSzemelyesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban();

            szDB.FizTavolletNapokSzama = FizetettTavolletNapokSzama(null);
            FizetettTavolletOsszegekSzamitasa();
            // The three out values are stored separately: the first and second rounded, the third
            // as it is.
            szDB.FizTavolletOrakSzama = FizetettTavolletOrakSzama(out Kifizetes, out brutto16, out ado16);
            szDB.FizTavolletBere = Kifizetes.Kerekit();
            szDB.BetegSzabEllatasDija = brutto16.Kerekit();
            szDB.FizUnnOra = ado16;

            // mindigSzamol: true makes these recompute their values here.
            szDB.LedolgozottNapokSzama = LedolgozottNapokSzama(mindigSzamol: true);
            szDB.LedolgozottOrakSzama = LedolgozottOrakSzama(mindigSzamol: true);

            decimal? leNEMdolgozottIdore;
            decimal? valosMunkarendSzerintiOrak;
            szDB.AlapBer = LedolgozottIdoBere(out valosMunkarendSzerintiOrak, out leNEMdolgozottIdore, mindigSzamol: true).Kerekit();
            szDB.ElteroBeosztasKulonbozet = leNEMdolgozottIdore.KerekitNull();
            szDB.ValosMunkarendSzerintiOrak = valosMunkarendSzerintiOrak;
            szDB.TeljesitmenyBer = TeljesitmenyBere().Kerekit();

            foreach (SZBERPOT szB in szDB.SZBERPOT)
            {
                // Surcharges of the OrazberSzorzo4 mode keep their stored Osszeg; all others are
                // recomputed before BerpotlekokBere sums them.
                if (szB.SzamitasoMod != Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                {
                    szB.Osszeg = BerpotlekOsszegKiszamitas(szB);
                }
            }
            szDB.BerpotlekokBere = BerpotlekokBere().Kerekit();
            szDB.OsszesBer = OsszesBer().Kerekit();

            // The same income is summed four times with different filters: all of it, then only
            // pension-liable, only health-liable, and pension-liable reward-type items.
            szDB.NemRendszeresJovedelemDija = NemRendszeresJovedelem(VegkielegitestBeleszamol: true).Kerekit();
            szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = NemRendszeresJovedelem(VegkielegitestBeleszamol: true, CsakNyugJarulekKoteles: true).Kerekit();
            szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles = NemRendszeresJovedelem(VegkielegitestBeleszamol: true, CsakEgBiztJarulekKoteles: true).Kerekit();
            szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = NemRendszeresJovedelem(VegkielegitestBeleszamol: true, CsakNyugJarulekKoteles: true, CsakJutalomJellegu: true).Kerekit();

            // EKHŐ mezők törlése, majd az egyéb juttatások újraszámolása (mint az egyszerűsített foglalkoztatásnál)
            foreach (SZEJUT s in szDB.SZEJUT)
            {
                s.EKHOsJovedelem = 0;
                s.EKHOEGTOsszeg = 0;
                s.EKHONyugdijasOssszeg = 0;
                s.EKHOSZJAMaganszemelyOszeg = 0;
                s.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
                s.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
                s.EKHOMunkaadoOsszeg = 0;
            }
            foreach (SZEJUT s in szDB.SZEJUT)
            {
                // Items with a nonzero LevonhatoEUR are not recomputed, so after the clearing
                // above their EKHO fields stay zero.
                if (s.LevonhatoEUR == null || s.LevonhatoEUR == 0)
                {
                    s.OSSZEG = EgyebuttatasOsszegKiszamitasa(s.OsszegSzamitasiMod, s.JogviszonyOsszeg ?? 0);
                    EgyebJuttatasKiszamitas(s);
                }
            }
            // The benefits are saved before EgyebJuttatasokDija reads them for the totals.
            Adatbazis.DB.SaveDB(true, true);

            decimal EgyebJuttatasAdoAlap, EgyebJuttatasAdo, EgyebJuttatasMunkaado, EgyebJuttatasNemAdoAlap, EgyebJuttatasTerheles;
            EgyebJuttatasokDija(out EgyebJuttatasAdoAlap, out EgyebJuttatasAdo, out EgyebJuttatasMunkaado, out EgyebJuttatasNemAdoAlap, out EgyebJuttatasTerheles);
            szDB.EgyebJuttatasokDijaAdoAlap = EgyebJuttatasAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyebJuttatasAdo.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = EgyebJuttatasMunkaado.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebJuttatasNemAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebJuttatasTerheles.Kerekit();

            // Adóalapot csökkentő levonások első köre
            LevonasokSzamitasa(true, OsszesBruttoBer(), null, null, true);
            decimal LevonasAdo, JutLevAdo;
            LevonasokDija(out LevonasAdo, out JutLevAdo);
            szDB.LevonasokDijaAdoAlap = LevonasAdo.Kerekit();

            decimal EKHOsJovedelem, EKHOEGTOsszeg, EKHONyugdijasOssszeg, EKHOSZJAMaganszemelyOszeg, EKHONyugdijjarulekMaganszemelyOsszeg, EKHOTermEgbiztJarulekMaganszemelyOsszeg, EKHOMunkaadoOsszeg;
            EKHOSzamfejtes(true, OsszesEKHOsJovedelem(),
                  out EKHOsJovedelem, out EKHOEGTOsszeg, out EKHONyugdijasOssszeg, out EKHOSZJAMaganszemelyOszeg,
                  out EKHONyugdijjarulekMaganszemelyOsszeg, out EKHOTermEgbiztJarulekMaganszemelyOsszeg, out EKHOMunkaadoOsszeg);
            szDB.EKHOsJovedelem = EKHOsJovedelem.Kerekit();
            szDB.EKHOEGTOsszeg = EKHOEGTOsszeg.Kerekit();
            szDB.EKHONyugdijasOssszeg = EKHONyugdijasOssszeg.Kerekit();
            szDB.EKHOSZJAMaganszemelyOszeg = EKHOSZJAMaganszemelyOszeg.Kerekit();
            szDB.EKHONyugdijjarulekMaganszemelyOsszeg = EKHONyugdijjarulekMaganszemelyOsszeg.Kerekit();
            szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg = EKHOTermEgbiztJarulekMaganszemelyOsszeg.Kerekit();
            szDB.EKHOMunkaadoOsszeg = EKHOMunkaadoOsszeg.Kerekit();

            decimal? KulfoldonDolgozikAdokoteles, KulfoldonDolgozikAdomentes;
            // The foreign-work relief is split from the combined base after the scholarship
            // exemption is taken off.
            KulfoldiMunkaSZJAKevezmeny(OsszevontAdoalap() - szDB.OsztondijasAdomentesOsszeg, out KulfoldonDolgozikAdokoteles, out KulfoldonDolgozikAdomentes);
            szDB.KulfoldonDolgozikAdomentesOsszeg = KulfoldonDolgozikAdomentes.KerekitNull();
            szDB.KulfoldonDolgozikAdokotelesOsszeg = KulfoldonDolgozikAdokoteles.KerekitNull();

            // The stored foreign exemption, null counted as zero, also comes off, and a negative
            // result becomes zero. Example: 300000 - 20000 - 300000 = -20000, stored as 0.
            decimal osszevontAdoAlap = OsszevontAdoalap() - szDB.OsztondijasAdomentesOsszeg - (szDB.KulfoldonDolgozikAdomentesOsszeg ?? 0);
            if (osszevontAdoAlap < 0) osszevontAdoAlap = 0;
            szDB.OsszevontAdoAlap = osszevontAdoAlap.Kerekit();

            // Egyéni járulékok: természetbeni és pénzbeli egészségbiztosítási, nyugdíj- és munkaerő-piaci járulék
            szDB.TermEgeszsegBiztJarulekAlap = TermEgeszsegBiztJarulekAlap().Kerekit();
            // Each contribution is computed from the rounded base stored on the line before.
            szDB.TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztositasiJarulek(szDB.TermEgeszsegBiztJarulekAlap).Kerekit();
            szDB.PenzbeliEgeszsegBiztJarulekAlap = PenzEgeszsegBiztJarulekAlap().Kerekit();
            szDB.PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztositasiJarulek(szDB.PenzbeliEgeszsegBiztJarulekAlap).Kerekit();
            szDB.NyugdijJarulekAlap = NyugdijjarulekAlap().Kerekit();
            szDB.NyugdijjJarulekOsszeg = Nyugdijjarulek(szDB.NyugdijJarulekAlap).Kerekit();
            szDB.MunkaeroPiaciJarulekAlap = MunkaeropiaciJarulekAlap().Kerekit();
            szDB.MunkaeroPiaciJarulekOsszeg = MunkaeroPiaciJarulek(szDB.MunkaeroPiaciJarulekAlap).Kerekit();

            // Kedvezmények és személyi jövedelemadó
            decimal HazasKedvIgenybeNemVettErteke, EltartottKedvIgenybeNemVettErteke;
            // Each allowance also returns the part not used, which is stored beside it.
            szDB.HazasKedvezmenyErteke = ElsoHazasokKedvezmenye(out HazasKedvIgenybeNemVettErteke).Kerekit();
            szDB.HazasKedvIgenybeNemVettErteke = HazasKedvIgenybeNemVettErteke.Kerekit();
            szDB.EltartottKedvezmenyErteke = EltartottKedv(out EltartottKedvIgenybeNemVettErteke).Kerekit();
            szDB.EltartottKedvIgenybeNemVettErteke = EltartottKedvIgenybeNemVettErteke.Kerekit();

            // Starts from the unrounded local base, not the stored rounded one. Example: 400000 -
            // 0 - 150000 = 250000, while a negative result becomes 0.
            szDB.SZJAAlap = (osszevontAdoAlap - szDB.HazasKedvezmenyErteke - szDB.EltartottKedvezmenyErteke).HaNegativLegyenNulla();
            szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();
            szDB.SzemelyiKedvMerteke = SzemleyiKedvezmeny().Kerekit();
            // The personal allowance is subtracted after rounding and the tax floored at zero.
            // Example: a tax of 15000 with an allowance of 20000 is stored as 0.
            szDB.SZJAMerteke -= szDB.SzemelyiKedvMerteke;
            if (szDB.SZJAMerteke < 0) szDB.SZJAMerteke = 0;

            // Munkáltatói terhek
            decimal SzocHoAdoAlap, SzocHoBruttoAdoalap, SzocHoKedvezmeny;
            szDB.SzocHoOsszeg = SzocialisHozzajarulasAdo(out SzocHoAdoAlap, out SzocHoBruttoAdoalap, out SzocHoKedvezmeny).Kerekit();
            szDB.SzocHoAdoAlap = SzocHoAdoAlap.Kerekit();
            szDB.SzocHoAdoBruttoAlap = SzocHoBruttoAdoalap.Kerekit();
            szDB.SzocHoKedvezmeny = SzocHoKedvezmeny.Kerekit();

            decimal? alap, evasAlap, kedv;
            // The vocational contribution takes the rounded social-tax bases stored just above.
            szDB.SzakkepzesiJarulekOsszeg = SzakkepzesiHozzajarulas(out alap, out evasAlap, out kedv, szDB.SzocHoAdoAlap, szDB.SzocHoAdoBruttoAlap).KerekitNull();
            szDB.SzakkepzesiJarulekAlap = alap.KerekitNull();
            szDB.SzakkepzesiEVAsJarulekAlap = evasAlap.KerekitNull();
            szDB.SzakkepzesiKedvOsszesOsszeg = kedv.KerekitNull();

            // Nettó: bruttó - a magánszemélyt terhelő adók és járulékok
            szDB.KifizetedoOsszeg = OsszesBruttoBer() - MaganszemelytTerheloJarulekok();

            decimal hO_SzjaFizetendoBerenKivuli, hO_EHO14FizetendoBerenKivuli, hO_SzjaFizetendoNemBerenKivuli, hO_EHO27FizetendoNemBerenKivuli;
            NemPenzbeniJutJarulek(out hO_SzjaFizetendoBerenKivuli, out hO_EHO14FizetendoBerenKivuli, out hO_SzjaFizetendoNemBerenKivuli, out hO_EHO27FizetendoNemBerenKivuli);
            szDB.SZJAMunkaltatoBerenKivuli = hO_SzjaFizetendoBerenKivuli.Kerekit();
            szDB.EHO14MunkaltatoBerenKivuli = hO_EHO14FizetendoBerenKivuli.Kerekit();
            szDB.SZJAMunkaltatoNemBerenKivuli = hO_SzjaFizetendoNemBerenKivuli.Kerekit();
            szDB.EHO27MunkaltatoNemBerenKivuli = hO_EHO27FizetendoNemBerenKivuli.Kerekit();
            decimal? HatarBerenKivuliEHOKulonbozet, HatarRekreaciosEHOKulonbozet;
            szDB.EHO27MunkaltatoNemBerenKivuli += BerenkKivuliEHOKulonbozet(out HatarBerenKivuliEHOKulonbozet, out HatarRekreaciosEHOKulonbozet);
            szDB.HatarBerenKivuliEHOKulonbozetOsszeg = HatarBerenKivuliEHOKulonbozet;
            szDB.HatarRekreaciosEHOKulonbozetOsszeg = HatarRekreaciosEHOKulonbozet;

            // Levonások második köre a levonás előtti nettóból
            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;
            // Second round of deductions (first argument false), based on gross pay and the net
            // computed above.
            LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok(), KifizetendoLevonasElott, false);
            LevonasokDija(out LevonasAdo, out JutLevAdo);
            szDB.LevonasokDijaNemAdoAlap = JutLevAdo.Kerekit();
            // Final net: the first-round tax-base deductions and the second-round non-tax-base
            // deductions are both subtracted. Example: 250000 - 10000 - 5000 = 235000.
            szDB.KifizetedoOsszeg = (szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap - szDB.LevonasokDijaAdoAlap).KerekitNull();

            decimal? KIVAAlap, KIVAKedvAlap;
            // KIVA takes the rounded pension and health-insurance bases stored earlier.
            szDB.KIVAAdoOsszeg = KIVASzemelyes(out KIVAAlap, out KIVAKedvAlap, szDB.NyugdijJarulekAlap, szDB.TermEgeszsegBiztJarulekAlap).KerekitNull();
            szDB.KIVAAlap = KIVAAlap.KerekitNull();
            szDB.KIVAKedvAlap = KIVAKedvAlap.KerekitNull();

            // Reached only after every field has been written; true tells the caller the
            // computation ran.
            return true;
        }
    }
}
