/*
 * Computes a self-employed person's monthly settlement on a SZAMFEJT record. A new record is first
 * filled from its legal relationship; Szamol then zeroes the result fields and recomputes them in
 * a fixed order: income, other benefits, deductions, contributions, social contribution tax,
 * income tax advances and the payable amount. Each value is rounded before it is written to szDB.
 * Tax-regime predicates (KATA, EVA, flat-rate, SZJA-based, primary producer) decide which branch
 * fills which fields. The year-to-date helpers read the earlier settlements in elozoSzamfejtesek
 * for cumulative maxima and earlier advances.
 */
using System;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Vállalkozó (egyéni vállalkozó, társas vállalkozó, mezőgazdasági őstermelő) számfejtése.
    /// </summary>
    public class SzamfejtesVallakozo : Szamfejtes
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public SzamfejtesVallakozo(SZAMFEJT Szamfejtes, short Honap)
            : base(Szamfejtes, Honap)
        {
            // A null MODDATE marks a record that was never saved, so its data are copied from the
            // relationship; a saved record keeps its own data and only its period start and end
            // are recomputed.
            if (szDB.MODDATE == null)
            {
                //új Számfejtésnél adatok feltöltése a jogviszonyból
                SzamfejtesAdatokMasolasa(Honap, true);
                UjSzamfejtesAdatokMasolasa();
            }
            else
            {
                SzamfejtesKezdetEsVegMeghatarozasa();
            }
        }

        #region Predikátumok

        public static bool EgyeniVallalkozoVagyMgOstermelo(VALLAL v)
        {
            return v.VTIPUS == Allando.VallalkozasTipusa.Egyeni || v.VTIPUS == Allando.VallalkozasTipusa.Ostermelo;
        }

        /// <summary>
        /// Az egyéni vállalkozó saját maga és a mezőgazdasági őstermelő negyedévente vall be (58-as bevallás).
        /// </summary>
        public static bool NegyedevesBevallo(JOGVISZONY j)
        {
            // A null relationship counts as not filing quarterly rather than throwing.
            if (j == null) return false;
            return EgyeniVallalkozoSajatmaga(j) || MgOstermelo(j);
        }

        public static bool MasholTag(JOGVISZONY j)
        {
            return j != null && j.MASHOLTAG == true;
        }

        /// <summary>
        /// Negyedéves bevallónál a negyedévet záró hónapban kell a negyedéves adatokat megadni.
        /// </summary>
        public bool NegyedevesBevallasKell()
        {
            if (!NegyedevesBevallo(szDB.JOGVISZONY)) return false;
            // Builds the first day of the settlement month in the settlement year and returns
            // whether that month closes its quarter; non-quarterly filers always get false.
            return Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true).NegyedevUtolsoHonapja;
        }

        public bool EgyeniValalkozoSZJAszerintAdozik()
        {
            return EgyeniVallalkozoSajatmaga() && szDB.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
        }

        #endregion

        #region Előző számfejtések halmozott adatai

        public decimal ElozoAtalanyadozoKoltseghanyad()
        {
            // The latest earlier settlement by IDOSZAK supplies the cost ratio; with no earlier
            // settlement the result is 0.
            SZAMFEJT elozo = elozoSzamfejtesek.OrderByDescending(s => s.IDOSZAK).FirstOrDefault();
            return elozo == null ? 0 : elozo.AltalanyAdoKoltseghanyad;
        }

        public decimal AtalanyadozoLegnagyobbArbevetele()
        {
            // Casting to decimal? makes Max return null on an empty set instead of throwing, so
            // the first settlement of the year gets 0. The following maxima work the same way.
            return elozoSzamfejtesek.Max(s => (decimal?)s.AltalanyAdoHalmozottArbevetel) ?? 0;
        }

        public decimal EgyeniSZJASzerintAdozoLegnagyobbArbevetele()
        {
            return elozoSzamfejtesek.Max(s => (decimal?)s.VallalkozoiSZJAArbevetel) ?? 0;
        }

        public decimal EgyeniSZJASzerintAdozoLegnagyobbKoltsege()
        {
            return elozoSzamfejtesek.Max(s => (decimal?)s.VallalkozoiSZJAKoltseg) ?? 0;
        }

        public decimal EgyeniSZJASzerintAdozoLegnagyobbVeszteseg()
        {
            return elozoSzamfejtesek.Max(s => (decimal?)s.VallalkozoiSZJAAthozottVeszteseg) ?? 0;
        }

        public decimal EgyeniSZJASzerintAdozoLegnagyobbErtekcsokkenes()
        {
            return elozoSzamfejtesek.Max(s => (decimal?)s.VallalkozoiSZJAErtekcsokkenes) ?? 0;
        }

        #endregion

        protected override void UjSzamfejtesAdatokMasolasa()
        {
            // The cost centre is copied only when the company uses cost centres.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
            }
            foreach (JOGLEVON j in szDB.JOGVISZONY.JOGLEVON)
            {
                SZLEVON sz = new SZLEVON();
                // Each new deduction row is added to the record before MasolLevonasJog2Szamf fills
                // it from the relationship's deduction; everything is then saved at once.
                szDB.SZLEVON.Add(sz);
                Szamfejtes.MasolLevonasJog2Szamf(j, ref sz, true);
            }
            Adatbazis.DB.SaveDB(true, true);
        }

        protected override decimal OsszesBer()
        {
            // A manually entered base amount, when present, takes precedence over the stored
            // AlapBer.
            return szDB.KeziAlapBer ?? szDB.AlapBer;
        }

        public override decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap)
        {
            // The mode is ignored: for this settlement type a benefit's amount always equals its
            // base.
            return alap;
        }

        /// <summary>
        /// Átalányadózónál a havi jövedelem: a halmozott bevétel növekménye a költséghányaddal csökkentve.
        /// </summary>
        private decimal AtalanyadozoJovedelme()
        {
            // Revenue is cumulative, so the month's part is the increase over the largest earlier
            // cumulative figure, with a decrease clamped to 0. Example: a cumulative 3,000,000, an
            // earlier maximum of 2,000,000 and a cost ratio of 40 give 1,000,000 × 60 / 100 =
            // 600,000.
            decimal novekmeny = szDB.AltalanyAdoHalmozottArbevetel - AtalanyadozoLegnagyobbArbevetele();
            if (novekmeny < 0) novekmeny = 0;
            return novekmeny * (100 - szDB.AltalanyAdoKoltseghanyad) / 100;
        }

        /// <summary>
        /// A vállalkozó járulékalapja: a jövedelem, de legalább a (távollétekkel arányosított) minimálbér
        /// vagy garantált bérminimum, kivéve ha máshol tag vagy nyugdíjas.
        /// </summary>
        private decimal JarulekAlap()
        {
            // Starts from the income plus the contribution-liable benefits, minus the EKHO income.
            decimal alap = OsszesBer() + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - szDB.EKHOsJovedelem;
            if (EVASzerintAdozoEgyeniVall())
                alap = Math.Max(alap, szDB.VallaltMagasabbEVATBAlap);
            if (!MasholTag(szDB.JOGVISZONY) && !Nyugdijas(false))
                alap = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(alap);
            if (KulfoldiSZOCHOMentes())
                alap = 0;
            return alap;
        }

        protected override decimal TermEgeszsegBiztJarulekAlap()
        {
            // A pensioner gets a zero base for both health insurance contributions but still pays
            // pension contribution on the full JarulekAlap.
            return Nyugdijas(false) ? 0 : JarulekAlap();
        }

        protected override decimal PenzEgeszsegBiztJarulekAlap()
        {
            return Nyugdijas(false) ? 0 : JarulekAlap();
        }

        protected override decimal NyugdijjarulekAlap()
        {
            return JarulekAlap();
        }

        protected override decimal MunkaeropiaciJarulekAlap()
        {
            // Őstermelő és nyugdíjas nem fizet munkaerő-piaci járulékot.
            return (MgOstermelo() || Nyugdijas(false)) ? 0 : JarulekAlap();
        }

        protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny)
        {
            // All outputs are zeroed first, so the early return for KIVA, a foreign exemption or a
            // primary producer leaves zero bases and no allowance.
            SzocHoAdoAlap = 0;
            SzocHoBruttoAdoalap = 0;
            SzocHoKedvezmeny = 0;
            if (KIVASzerintAdozik() || KulfoldiSZOCHOMentes() || MgOstermelo())
                return 0;

            SzocHoAdoAlap = OsszesBer() + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - szDB.EKHOsJovedelem;
            // Vállalkozónál a szociális hozzájárulási adó alapja legalább a minimálbér (garantált bérminimum) 112,5%-a.
            if (!MasholTag(szDB.JOGVISZONY) && !Nyugdijas(false))
                SzocHoAdoAlap = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(SzocHoAdoAlap, 1.125M);
            // No allowance is computed here, so the gross base equals the base and
            // SzocHoKedvezmeny stays 0.
            SzocHoBruttoAdoalap = SzocHoAdoAlap;
            // Example: a base of 300,000 gives 300,000 × 27 / 100 = 81,000 before rounding.
            return SzocHoAdoAlap * 27 / 100;
        }

        public override bool Szamol()
        {
            // When this check reports true, the method returns false without calculating or saving
            // anything.
            if (Szamfejtes.ModositottakEAzAdatok(szDB))
            {
                return false;
            }
            Adatbazis.DB.SaveDB(true, true);

            // A missing payment date defaults to the current settlement date; an existing date is
            // kept.
            szDB.KIFNAP = szDB.KIFNAP ?? Globalis.AktualisSzamfejtesiDatum;

            // Nullázás: a számítás minden ágon újra kitölti, ami rá vonatkozik.
            szDB.VallalkozoiSZJAEloleg = 0;
            szDB.EvaElolegOsszeg = 0;
            szDB.KATAOsszeg = 0;
            szDB.SZJAAlap = 0;
            szDB.SZJAMerteke = 0;
            szDB.SzemelyiKedvMerteke = 0;
            szDB.HazasKedvezmenyErteke = 0;
            szDB.EltartottKedvezmenyErteke = 0;
            szDB.TermEgeszsegBiztJarulekAlap = szDB.TermEgeszsegBiztJarulekOsszeg = 0;
            szDB.PenzbeliEgeszsegBiztJarulekAlap = szDB.PenzbeliEgeszsegBiztJarulekOsszeg = 0;
            szDB.NyugdijJarulekAlap = szDB.NyugdijjJarulekOsszeg = 0;
            szDB.MunkaeroPiaciJarulekAlap = szDB.MunkaeroPiaciJarulekOsszeg = 0;
            szDB.SzocHoAdoAlap = szDB.SzocHoOsszeg = 0;

            // Átalányadózónál a kivét helyett a bevételből számított jövedelem a jövedelem.
            if (Atalanyadozo())
            {
                // The flat-rate income replaces AlapBer before OsszesBer reads it, but a manual
                // base still wins because OsszesBer prefers KeziAlapBer.
                szDB.AlapBer = AtalanyadozoJovedelme().Kerekit();
            }
            szDB.OsszesBer = OsszesBer().Kerekit();

            // Only benefits without a deductible EUR amount are recalculated; the others keep
            // their stored values.
            foreach (SZEJUT s in szDB.SZEJUT.Where(e => e.LevonhatoEUR == null || e.LevonhatoEUR == 0))
            {
                EgyebJuttatasKiszamitas(s);
            }
            Adatbazis.DB.SaveDB(true, true);

            decimal EgyebJuttatasAdoAlap, EgyebJuttatasAdo, EgyebJuttatasMunkaado, EgyebJuttatasNemAdoAlap, EgyebJuttatasTerheles;
            // Of these totals, the contribution-liable part later enters both JarulekAlap and the
            // social contribution tax base.
            EgyebJuttatasokDija(out EgyebJuttatasAdoAlap, out EgyebJuttatasAdo, out EgyebJuttatasMunkaado, out EgyebJuttatasNemAdoAlap, out EgyebJuttatasTerheles);
            szDB.EgyebJuttatasokDijaAdoAlap = EgyebJuttatasAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyebJuttatasAdo.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = EgyebJuttatasMunkaado.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebJuttatasNemAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebJuttatasTerheles.Kerekit();

            decimal LevonasAdo, JutLevAdo;
            // The first deduction pass runs before the contributions, and only its
            // tax-base-reducing total is stored. The other total is taken from the second pass
            // below.
            LevonasokSzamitasa(true, OsszesBruttoBer(), null, null, true);
            LevonasokDija(out LevonasAdo, out JutLevAdo);
            szDB.LevonasokDijaAdoAlap = LevonasAdo.Kerekit();

            // Under KATA every contribution and tax field stays at the zero set above, so the
            // contribution total below is also 0. Only the flag decides between 75,000 and 50,000.
            if (KATASzerintAdozik())
            {
                // A tételes adó minden járulékot és adót kivált.
                szDB.KATAOsszeg = szDB.KATAMagasabbAdoValasztasa ? 75000 : 50000;
            }
            else
            {
                // Egyéni járulékok: nyugdíjjárulék 10%, egészségbiztosítási 4% + 3%, munkaerő-piaci 1,5%
                szDB.TermEgeszsegBiztJarulekAlap = TermEgeszsegBiztJarulekAlap().Kerekit();
                // Each contribution is computed from its already rounded base, and that rounded
                // base is the value stored.
                szDB.TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztositasiJarulek(szDB.TermEgeszsegBiztJarulekAlap).Kerekit();
                szDB.PenzbeliEgeszsegBiztJarulekAlap = PenzEgeszsegBiztJarulekAlap().Kerekit();
                szDB.PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztositasiJarulek(szDB.PenzbeliEgeszsegBiztJarulekAlap).Kerekit();
                szDB.NyugdijJarulekAlap = NyugdijjarulekAlap().Kerekit();
                szDB.NyugdijjJarulekOsszeg = Nyugdijjarulek(szDB.NyugdijJarulekAlap).Kerekit();
                szDB.MunkaeroPiaciJarulekAlap = MunkaeropiaciJarulekAlap().Kerekit();
                szDB.MunkaeroPiaciJarulekOsszeg = MunkaeroPiaciJarulek(szDB.MunkaeroPiaciJarulekAlap).Kerekit();

                decimal SzocHoAdoAlap, SzocHoBruttoAdoalap, SzocHoKedvezmeny;
                szDB.SzocHoOsszeg = SzocialisHozzajarulasAdo(out SzocHoAdoAlap, out SzocHoBruttoAdoalap, out SzocHoKedvezmeny).Kerekit();
                szDB.SzocHoAdoAlap = SzocHoAdoAlap.Kerekit();
                szDB.SzocHoAdoBruttoAlap = SzocHoBruttoAdoalap.Kerekit();
                szDB.SzocHoKedvezmeny = SzocHoKedvezmeny.Kerekit();

                // The EVA advance is set every month for non-quarterly filers, and for quarterly
                // filers only in the month that closes a quarter. Example: 1,000,000 of quarterly
                // revenue gives 370,000.
                if (EVASzerintAdozoEgyeniVall())
                {
                    // EVA: a negyedévet záró hónapban a negyedéves bevétel 37%-a.
                    if (NegyedevesBevallasKell() || !NegyedevesBevallo(szDB.JOGVISZONY))
                        szDB.EvaElolegOsszeg = (szDB.EVANegyedevesBevetel * 37 / 100).Kerekit();
                }
                else if (!MgOstermelo())
                {
                    decimal osszevontAdoAlap = OsszevontAdoalap();
                    // A negative consolidated base is clamped to 0 before the allowances are
                    // taken.
                    if (osszevontAdoAlap < 0) osszevontAdoAlap = 0;
                    szDB.OsszevontAdoAlap = osszevontAdoAlap.Kerekit();

                    decimal HazasKedvIgenybeNemVettErteke, EltartottKedvIgenybeNemVettErteke;
                    szDB.HazasKedvezmenyErteke = ElsoHazasokKedvezmenye(out HazasKedvIgenybeNemVettErteke).Kerekit();
                    szDB.HazasKedvIgenybeNemVettErteke = HazasKedvIgenybeNemVettErteke.Kerekit();
                    szDB.EltartottKedvezmenyErteke = EltartottKedv(out EltartottKedvIgenybeNemVettErteke).Kerekit();
                    szDB.EltartottKedvIgenybeNemVettErteke = EltartottKedvIgenybeNemVettErteke.Kerekit();

                    // The marriage and dependant allowances reduce the base, not the tax, and the
                    // result is kept at zero or above.
                    szDB.SZJAAlap = (osszevontAdoAlap - szDB.HazasKedvezmenyErteke - szDB.EltartottKedvezmenyErteke).HaNegativLegyenNulla();
                    if (Atalanyadozo())
                    {
                        // Átalányadózónál az SZJA előleg a vállalkozói SZJA előleg mezőben van.
                        szDB.VallalkozoiSZJAEloleg = SZJA(szDB.SZJAAlap).Kerekit();
                        szDB.SzemelyiKedvMerteke = SzemleyiKedvezmeny().Kerekit();
                        szDB.VallalkozoiSZJAEloleg = (szDB.VallalkozoiSZJAEloleg - szDB.SzemelyiKedvMerteke).HaNegativLegyenNulla();
                    }
                    else
                    {
                        szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();
                        szDB.SzemelyiKedvMerteke = SzemleyiKedvezmeny().Kerekit();
                        // The personal allowance reduces the computed tax, never below 0.
                        szDB.SZJAMerteke = (szDB.SZJAMerteke - szDB.SzemelyiKedvMerteke).HaNegativLegyenNulla();
                    }

                    // For SZJA-based taxation this overwrites the advance set above with the
                    // year-to-date enterprise advance.
                    if (EgyeniValalkozoSZJAszerintAdozik())
                    {
                        szDB.VallalkozoiSZJAEloleg = VallalkozoiSZJAEloleg().Kerekit();
                    }
                }
            }

            // The sum of the four individual contributions; under KATA all four are 0 because of
            // the reset.
            szDB.VallalkozoLevontEgyeniJarulekok = szDB.NyugdijjJarulekOsszeg + szDB.TermEgeszsegBiztJarulekOsszeg
                + szDB.PenzbeliEgeszsegBiztJarulekOsszeg + szDB.MunkaeroPiaciJarulekOsszeg;

            decimal? alap, evasAlap, kedv;
            if (!KATASzerintAdozik())
            {
                // The vocational contribution uses the social contribution tax bases stored above,
                // so it must follow that step. Under KATA these fields are left unchanged.
                szDB.SzakkepzesiJarulekOsszeg = SzakkepzesiHozzajarulas(out alap, out evasAlap, out kedv, szDB.SzocHoAdoAlap, szDB.SzocHoAdoBruttoAlap).KerekitNull();
                szDB.SzakkepzesiJarulekAlap = alap.KerekitNull();
                szDB.SzakkepzesiEVAsJarulekAlap = evasAlap.KerekitNull();
                szDB.SzakkepzesiKedvOsszesOsszeg = kedv.KerekitNull();
            }

            // Kifizetendő: a jövedelem a magánszemélyt terhelő adók és járulékok, valamint az átalányadó előleg nélkül.
            szDB.KifizetedoOsszeg = OsszesBruttoBer() - MaganszemelytTerheloJarulekok() - (Atalanyadozo() ? szDB.VallalkozoiSZJAEloleg : 0);
            // The payable amount before deductions is kept and passed to the second deduction
            // pass.
            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;
            // The second pass receives the gross amount net of contributions and the pre-deduction
            // payable, and supplies the non-tax-base deduction total.
            LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok(), KifizetendoLevonasElott, false);
            LevonasokDija(out LevonasAdo, out JutLevAdo);
            szDB.LevonasokDijaNemAdoAlap = JutLevAdo.Kerekit();
            // The final payable subtracts both deduction totals: the tax-base one from the first
            // pass and the other one from the second.
            szDB.KifizetedoOsszeg = (szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap - szDB.LevonasokDijaAdoAlap).KerekitNull();

            return true;
        }

        /// <summary>
        /// Vállalkozói SZJA előleg: a halmozott bevétel - költség - értékcsökkenés - kivét - elhatárolt veszteség
        /// 10%-a (500 millió Ft felett 19%-a), csökkentve az év korábbi hónapjaiban megállapított előlegekkel.
        /// </summary>
        private decimal VallalkozoiSZJAEloleg()
        {
            // Year-to-date withdrawals are the earlier months' bases, with the manual override
            // preferred as in OsszesBer, plus this month's amount.
            decimal kivet = (elozoSzamfejtesek.Sum(s => (decimal?)(s.KeziAlapBer ?? s.AlapBer)) ?? 0) + OsszesBer();
            decimal alap = szDB.VallalkozoiSZJAArbevetel - szDB.VallalkozoiSZJAKoltseg - szDB.VallalkozoiSZJAErtekcsokkenes - kivet
                - szDB.VallalkozoiSZJAAthozottVeszteseg;
            // A base of zero or less produces no advance.
            if (alap <= 0) return 0;
            // Example: a base of 600,000,000 gives 50,000,000 + 100,000,000 × 19 / 100 =
            // 69,000,000. The 50,000,000 term is 10% of the first 500,000,000, so the two bands
            // meet without a jump.
            decimal ado = alap <= 500000000 ? alap * 10 / 100 : 50000000 + (alap - 500000000) * 19 / 100;
            decimal korabbi = elozoSzamfejtesek.Sum(s => (decimal?)s.VallalkozoiSZJAEloleg) ?? 0;
            // Advances already set earlier in the year are subtracted, and the result is not
            // allowed below 0.
            return (ado - korabbi).HaNegativLegyenNulla();
        }
    }
}
