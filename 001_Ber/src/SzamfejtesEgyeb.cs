/*
 * Runs one payroll settlement of the "other benefit" kind, held in szDB with its SZEJUT benefit
 * rows, on top of the Szamfejtes base class. When a record is new (MODDATE null), the constructor
 * fills it from the person's employment relationship: it copies the base data, creates at most one
 * benefit row, and adds one deduction row per employment deduction. Szamol then computes
 * everything in a fixed order and saves along the way. Many later steps read figures that earlier
 * steps stored on szDB, such as the gross total, the social contribution base and the
 * pre-deduction net. A cached monthly sum is shared between the contribution-limit check and
 * Szamol, which clears it before each use.
 */
using static Ber.Allando;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
  public class SzamfejtesEgyeb : Szamfejtes
  {

        /// <summary>
        /// Cache for the monthly sum computed by the property below; null means "not read yet", and
        /// InitializaleHaviJarKotEgyebJutAdoalapOsszege puts it back to null.
        /// </summary>
        private decimal? _eHaviJarKotEgyebJutAdoalapOsszege;

        /// <summary>
        /// Szamol calls this right before KellJarulekotFizetni, so the limit check requeries the
        /// rows saved in that run instead of reusing a sum from an earlier calculation.
        /// </summary>
        public void InitializaleHaviJarKotEgyebJutAdoalapOsszege()
        {
            _eHaviJarKotEgyebJutAdoalapOsszege = null;
        }

        private decimal? eHaviJarKotEgyebJutAdoalapOsszege
        {
            get
            {
                if (_eHaviJarKotEgyebJutAdoalapOsszege == null)
                {
                    // Sums the tax base of every EgyeniJarulekKoteles benefit row across the
                    // person's current settlements for this month, with honap used as both bounds;
                    // a row's KeziAdoAlap wins over AdoAlap. For example, rows of 20000 (manual)
                    // and 10000 give 30000.
                    _eHaviJarKotEgyebJutAdoalapOsszege = (from s in Adatbazis.DB.AktualisSzamfejtesekSzemely(szDB.JOGVISZONY.SZEMELYAZ, honap, honap)
                                                            .SelectMany(s => s.SZEJUT)
                                                          where s.EgyeniJarulekKoteles == true
                                                          select (decimal?)(s.KeziAdoAlap ?? s.AdoAlap)).Sum() ?? 0;
                }
                return _eHaviJarKotEgyebJutAdoalapOsszege;
            }
        }

        public SzamfejtesEgyeb(SZAMFEJT Szamfejtes, short Honap)
            : base(Szamfejtes, Honap)
        {
            // A missing MODDATE marks a record that was never saved with data, so only then are
            // the defaults copied in. The full copy runs first and the new-record copy second, and
            // each one saves.
            if (szDB.MODDATE == null)
            {
                //új Számfejtésnél adatok feltöltése a jogviszonyból
                SzamfejtesAdatokMasolasa(Honap, true);
                UjSzamfejtesAdatokMasolasa();
            }
        }

        /// <summary>
        /// After the base copy, the five JOGVISZONY fields below are set to zero and
        /// GongyolitettBerenKivuliOsszeg is cleared on each benefit row. The whole result is then
        /// saved, so these values are already persisted before any calculation.
        /// </summary>
        protected override void SzamfejtesAdatokMasolasa(short Honap, bool TeljesenUj)
        {
            base.SzamfejtesAdatokMasolasa(Honap, TeljesenUj);

            szDB.JOGVISZONY.ALAPSZAB = Convert.ToInt16(0);
            szDB.JOGVISZONY.SZABEGY = Convert.ToInt16(0);
            szDB.JOGVISZONY.SZABELEV = Convert.ToInt16(0);
            szDB.JOGVISZONY.SZABGYER = Convert.ToInt16(0);
            szDB.JOGVISZONY.SZABTENYL = Convert.ToInt16(0);

            foreach (SZEJUT s in szDB.SZEJUT)
            {
                s.GongyolitettBerenKivuliOsszeg = null;
            }

            //mentsen
            Adatbazis.DB.SaveDB(true, true);
        }

        protected override void UjSzamfejtesAdatokMasolasa()
        {
            // The cost centre is copied from the employment only when the company's cost-centre
            // type is not Nincs1; otherwise KoltsegHely is left as it was.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
            }

            // A benefit row is created only when none exists, so the record gets at most this one
            // new row. It is filled from the employment's first JOGEJUT if there is one, otherwise
            // from the first catalogue item.
            SZEJUT s = szDB.SZEJUT.FirstOrDefault();
            if (s == null)
            {
                s = new SZEJUT();
                szDB.SZEJUT.Add(s);

                JOGEJUT je = szDB.JOGVISZONY.JOGEJUT.FirstOrDefault();
                if (je != null)
                {
                    Szamfejtes.MasolEgyebJutJog2Szamf(je, ref s);
                }
                else
                {
                    // With no employment benefit to copy, the row starts from a zero amount and an
                    // empty calculation mode before any catalogue item is applied.
                    s.JogviszonyOsszeg = 0;
                    s.OsszegSzamitasiMod = "";

                    // The catalogue is the company's own and the shared items, as the payroll's
                    // item window lists it; an empty one gives no item to start from.
                    EGYEBJUT ej = Adatbazis.DB.DbGalnoDor.EGYEBJUT.FirstOrDefault(e => e.VAzon == Adatbazis.DB.vallalat.VAzon || e.VAzon == null);
                    if (ej != null)
                    {
                        s.EGYEBAZ = ej.EGYEBAZ;
                        Szamfejtes.MasolEgyebJut2Szamf(s.EGYEBJUT, ref s);
                    }
                    else
                        Adatbazis.DB.DbGalnoDor.Detach(s);
                }
            }

            SZLEVON sz;
            // Each employment deduction gets its own new SZLEVON, which is added to the settlement
            // before the copy fills it. Running this again on a record that already has deduction
            // rows would add duplicates, which is one reason the constructor only calls it for new
            // records.
            foreach (JOGLEVON j in szDB.JOGVISZONY.JOGLEVON)
            {
                sz = new SZLEVON();
                szDB.SZLEVON.Add(sz);

                Szamfejtes.MasolLevonasJog2Szamf(j, ref sz, true);
            }

            Adatbazis.DB.SaveDB(true, true);
        }

        public override decimal OsszesBruttoBer()
        {
            // The gross total is the figure Szamol stores from EgyebJuttatasTerheles. Any call
            // made before that store reads the value saved by the previous calculation.
            return szDB.EgyebJuttatasokDijaKifizetendobenMegj;
        }

        /// <summary>
        /// Returns 0 when the person pays KIVA or has the foreign exemption. Otherwise the base is
        /// the summed tax base of the SzocialisHozAdoKoteles rows, cut to the author's-fee share
        /// under a usage contract, and taxed at 27 percent. For example, a base of 200000 with a 60
        /// percent fee rate becomes 120000, giving 32400. SzocHoBruttoAdoalap and SzocHoKedvezmeny
        /// always come back as 0.
        /// </summary>
        protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny)
        {
            SzocHoBruttoAdoalap = 0;
            SzocHoKedvezmeny = 0;
            SzocHoAdoAlap = 0;

            if (KIVASzerintAdozik())
            {
                return 0;
            }

            if (KulfoldiSZOCHOMentes())
            {
                return 0;
            }

            decimal SZOCHAdo = 0;
            SzocHoAdoAlap = szDB.SZEJUT.Where(n => n.SzocialisHozAdoKoteles).Sum(n => n.KeziAdoAlap ?? n.AdoAlap);

            if (VanEFelhasznalasiSzerzodes())
            {
                SzocHoAdoAlap = SzerzoiDij(SzocHoAdoAlap);
                SZOCHAdo = SzocHoAdoAlap * 27 / 100;
            }
            else
            {
                SZOCHAdo = SzocHoAdoAlap * 27 / 100;
            }

            return SZOCHAdo;
        }

        /// <summary>
        /// This settlement kind has no wage part, so this override of OsszesBer adds nothing.
        /// </summary>
        protected override decimal OsszesBer()
        {
            return 0;
        }

        /// <summary>
        /// Every mode and base gives 0 here; benefit amounts are not derived through this override.
        /// </summary>
        public override decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap)
        {
            return 0;
        }

        /// <summary>
        /// Looks only at the first benefit row. It returns 0 for a school cooperative member, for
        /// the foreign exemption, when there is no row, or when that row is not
        /// EHOMaganszemelyKoteles. Otherwise 14 percent of the row's base is charged only as far as
        /// it fits under the 450000 yearly total, which is counted together with the person's
        /// earlier contributions.
        /// </summary>
        private decimal EHOMunkavallalo(out decimal? EHOMunkavallaloAlap)
        {
            EHOMunkavallaloAlap = null;
            decimal EHOMunkavallalo = 0;

            if (szDB.IskolaszovetkezetiTag)
            {
                return 0;
            }

            if (KulfoldiSZOCHOMentes())
            {
                return 0;
            }

            SZEJUT sj = szDB.SZEJUT.FirstOrDefault();
            if (sj == null)
            {
                return 0;
            }

            if (!sj.EHOMaganszemelyKoteles)
            {
                return 0;
            }

            // Adds up the contribution amounts from the person's other current, non-mid-month
            // settlements up to this month, with the pension-related EKHO amount counted at 11.1
            // percent. The settlement's own MashonnanHozott14SzEHOOsszeg is added on top. The
            // nullable cast with ?? 0 makes this 0 when no other settlement matches.
            decimal OsszesAlapEnergetikai = (Adatbazis.DB.DbGalnoDor.SZAMFEJT.Where(s => s.AKTUALIS == true
                && s.HOKOZI == false
                && s.JOGVISZONY.SZEMELYAZ == szDB.JOGVISZONY.SZEMELYAZ
                && s.IDOSZAK <= honap
                && s.SZAMFAZON != szDB.SZAMFAZON).Sum(s => (decimal?)s.TermEgeszsegBiztJarulekOsszeg +
                                                            s.PenzbeliEgeszsegBiztJarulekOsszeg +
                                                            s.EKHOTermEgbiztJarulekMaganszemelyOsszeg +
                                                            s.EKHONyugdijasOssszeg * 11.1m / 100m +
                                                            s.EKHONyugdijjarulekMaganszemelyOsszeg +
                                                            s.EHOMunkavallaloOsszeg +
                                                            (s.EUSzolgaltatasiJarulekOsszeg ?? 0) +
                                                            s.MashonnanHozott14SzEHOOsszeg) ?? 0) +
                                                            szDB.MashonnanHozott14SzEHOOsszeg;

            decimal AlapEnergetikai = (sj.KeziAdoAlap ?? sj.AdoAlap);
            decimal EHO14 = AlapEnergetikai * 14m / 100m;
            // The part of the running total above 450000 is exempt. With 440000 already counted
            // and a base of 100000: EHO14 is 14000, Mentesseg is 4000, and the amount due is
            // 10000.
            decimal Mentesseg = OsszesAlapEnergetikai + EHO14 - 450000;
            Mentesseg = Mentesseg.HaNegativLegyenNulla();

            EHOMunkavallalo = AlapEnergetikai * 14m / 100m;
            EHOMunkavallalo -= Mentesseg;

            EHOMunkavallalo = EHOMunkavallalo.HaNegativLegyenNulla();

            // The base is derived back from the capped amount, so it matches the row's base only
            // when nothing was exempt. In the example it is 10000 / 14 * 100, about 71428.57.
            EHOMunkavallaloAlap = EHOMunkavallalo / 14 * 100;

            return EHOMunkavallalo;
        }

        /// <summary>
        /// Uses only the first row, and only when its SzamitasiMod is NemOsszevon2; in every other
        /// case all seven outputs stay 0. The tax is the base times the row's SZJAMerteke
        /// percentage, with a null rate counting as 0. For example, 100000 at 15 gives 15000. The
        /// amounts go to the dividend-advance outputs or to the dividend outputs depending on the
        /// row's type.
        /// </summary>
        private void NemOsszevonando(out decimal NemOsszevonandoAdoalap, out decimal NemOsszevonandoSZJA,
            out decimal NemOsszevonandoOsztalekElolegOsszeg, out decimal NemOsszevonandoOsztalekElolegSZJA, out decimal BevittOsztalekElolegAdoja,
            out decimal NemOsszevonandoOsztalekOsszeg, out decimal NemOsszevonandoOsztalekSZJA)
        {
            NemOsszevonandoAdoalap = 0;
            NemOsszevonandoSZJA = 0;
            NemOsszevonandoOsztalekElolegOsszeg = 0;
            NemOsszevonandoOsztalekElolegSZJA = 0;
            BevittOsztalekElolegAdoja = 0;
            NemOsszevonandoOsztalekOsszeg = 0;
            NemOsszevonandoOsztalekSZJA = 0;

            SZEJUT s = szDB.SZEJUT.FirstOrDefault();
            if (s == null)
            {
                return;
            }

            if (s.SzamitasiMod != Allando.EgyebjutSzamitasiMod.NemOsszevon2)
            {
                return;
            }

            NemOsszevonandoAdoalap = s.KeziAdoAlap ?? s.AdoAlap;
            NemOsszevonandoSZJA = NemOsszevonandoAdoalap * (s.SZJAMerteke ?? 0) / 100;

            if (s.OsztalekElolegTipus)
            {
                NemOsszevonandoOsztalekElolegOsszeg = NemOsszevonandoAdoalap;
                NemOsszevonandoOsztalekElolegSZJA = NemOsszevonandoSZJA;
            }
            else if (s.OsztalekTipus)
            {
                // The previously entered advance tax is passed through only for the dividend type.
                // Szamol writes this output back to EgyebOsztalekElolegAdoja, so for every other
                // case the stored value becomes 0.
                BevittOsztalekElolegAdoja = szDB.EgyebOsztalekElolegAdoja;
                NemOsszevonandoOsztalekOsszeg = NemOsszevonandoAdoalap;
                NemOsszevonandoOsztalekSZJA = NemOsszevonandoSZJA;
            }
        }

        private bool VanEFelhasznalasiSzerzodes()
        {
            // A null contract type counts as 0 and is compared as text with the Felhasznalasi2
            // code.
            return szDB.EgyebSzerzodesTipusa.GetValueOrDefault(0).ToString() == Allando.SzerzodesTipusaEgyebSzamf.Felhasznalasi2;
        }

        /// <summary>
        /// SzerzoiDij keeps the FelhasznalioSzerzodesDijarany percentage of the amount, and
        /// FelhasznalasiDij keeps the rest, so the two always add up to the whole. At a rate of 60,
        /// 100000 splits into 60000 and 40000.
        /// </summary>
        private decimal SzerzoiDij(decimal Alap)
        {
            return Alap * szDB.FelhasznalioSzerzodesDijarany / 100;
        }

        private decimal FelhasznalasiDij(decimal Alap)
        {
            return Alap * (100 - szDB.FelhasznalioSzerzodesDijarany) / 100;
        }

        /// <summary>
        /// Only rows with Osszevon1 and EHO14_27Koteles are counted, and only if they are not
        /// social-contribution liable or a usage contract exists. Under a contract just the
        /// FelhasznalasiDij share is counted, which is the complement of the share taxed in
        /// SzocialisHozzajarulasAdo. Each counted base is charged at 27 percent; for example, 40000
        /// gives 10800.
        /// </summary>
        private void Osszevonando(out decimal EHO27MunkaltatoOsszevonandoOsszeg, out decimal EHO27MunkaltatoOsszevonandoAlap)
        {
            EHO27MunkaltatoOsszevonandoAlap = 0;
            EHO27MunkaltatoOsszevonandoOsszeg = 0;

            foreach (SZEJUT s in szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 &&
                                                        e.EHO14_27Koteles == true))
            {
                if (s.SzocialisHozAdoKoteles == false ||
                    VanEFelhasznalasiSzerzodes())
                {
                    decimal Adoalap = s.KeziAdoAlap ?? s.AdoAlap;

                    if (VanEFelhasznalasiSzerzodes())
                    {
                        Adoalap = FelhasznalasiDij(Adoalap);
                    }

                    EHO27MunkaltatoOsszevonandoAlap = EHO27MunkaltatoOsszevonandoAlap + Adoalap;
                    EHO27MunkaltatoOsszevonandoOsszeg = EHO27MunkaltatoOsszevonandoOsszeg + Adoalap * 27 / 100;
                }
            }
        }

        public bool BiztositasJarulekHatarAlatt()
        {
            // The limit check applies only when the first row is EgyeniJarulekKoteles; with no
            // row, or an exempt first row, the result is false.
            SZEJUT s = szDB.SZEJUT.FirstOrDefault();
            if (s == null)
            {
                return false;
            }

            if (s.EgyeniJarulekKoteles == false)
            {
                return false;
            }

            decimal egyeniJarulekMaxAlap = 31500;

            // A period that does not span the whole month gets a limit prorated by days over 30.
            // For example, the 1st to the 10th is 10 days, so the limit is 31500 * 10 / 30 =
            // 10500.
            if (szamfejtesKezdet != Segedeszkoz.HonapEleje((int)honap)
                 || SzamfejtesVeg != Segedeszkoz.HonapVege((int)honap))
            {
                double osszesNap = (szamfejtesVeg - szamfejtesKezdet).TotalDays + 1;

                egyeniJarulekMaxAlap = (31500 * (decimal)osszesNap) / 30;
            }

            // The check is strict: a monthly sum exactly equal to the limit counts as not under
            // it.
            return (eHaviJarKotEgyebJutAdoalapOsszege ?? 0) < egyeniJarulekMaxAlap;
        }

        private bool KellJarulekotFizetni()
        {
            // Contributions are skipped only when the other-income answer is explicitly false and
            // the sum is under the limit; an unanswered (null) question still requires
            // contributions.
            if (szDB.EgyebLeszeMasJovedelmeKerdes == false
                   && szDB.EgyebLeszeMasJovedelmeKerdes != null
                   && BiztositasJarulekHatarAlatt())
            {
                return false;
            }

            return true;
        }

        protected override decimal TermEgeszsegBiztJarulekAlap()
        {
            // All three contribution-base overrides follow the same order: take the base value,
            // cut it to the author's-fee share under a usage contract, then zero it for the
            // foreign exemption, which wins over the cut.
            decimal TermEgeszsegBiztJarulekAlap = base.TermEgeszsegBiztJarulekAlap();

            if (VanEFelhasznalasiSzerzodes())
            {
                TermEgeszsegBiztJarulekAlap = SzerzoiDij(TermEgeszsegBiztJarulekAlap);
            }

            if (KulfoldiSZOCHOMentes())
            {
                TermEgeszsegBiztJarulekAlap = 0;
            }

            return TermEgeszsegBiztJarulekAlap;
        }

        protected override decimal PenzEgeszsegBiztJarulekAlap()
        {
            decimal PenzEgeszsegBiztJarulekAlap = base.PenzEgeszsegBiztJarulekAlap();

            if (VanEFelhasznalasiSzerzodes())
            {
                PenzEgeszsegBiztJarulekAlap = SzerzoiDij(PenzEgeszsegBiztJarulekAlap);
            }

            if (KulfoldiSZOCHOMentes())
            {
                PenzEgeszsegBiztJarulekAlap = 0;
            }

            return PenzEgeszsegBiztJarulekAlap;
        }

        protected override decimal NyugdijjarulekAlap()
        {
            decimal NyugdijjarulekAlap = base.NyugdijjarulekAlap();

            if (VanEFelhasznalasiSzerzodes())
            {
                NyugdijjarulekAlap = SzerzoiDij(NyugdijjarulekAlap);
            }

            if (KulfoldiSZOCHOMentes())
            {
                NyugdijjarulekAlap = 0;
            }

            return NyugdijjarulekAlap;
        }

        protected override decimal? SzakkepzesiHozzajarulas(out decimal? Alap, out decimal? EVAsAlap, out decimal? Kedvezmeny, decimal SzocHoAdoAlap, decimal SzocHoBruttoAdoalap)
        {
            // The social contribution base passed in is already the author's-fee share under a usage
            // contract (SzocialisHozzajarulasAdo), so the base class computes on it as it is.
            return base.SzakkepzesiHozzajarulas(out Alap, out EVAsAlap, out Kedvezmeny, SzocHoAdoAlap, SzocHoBruttoAdoalap);
        }

        public override bool Szamol()
        {
            // Returns false without computing or saving when ModositottakEAzAdatok reports the
            // data as modified; every completed run returns true.
            if (Szamfejtes.ModositottakEAzAdatok(szDB))
            {
                return false;
            }

            //ment
            Adatbazis.DB.SaveDB(true, true);

            // ber is the same object as szDB, so writes through either name change the one
            // settlement.
            SZAMFEJT ber = szDB;
            decimal EgyebJuttatasAdo, EgyebJuttatasTerheles, EgyebJuttatasMunkaado, EgyebJuttatasAdoAlap, EgyebJuttatasNemAdoAlap;
            decimal LevonasAdo;
            decimal JutLevAdo;
            decimal SzocHoAdoAlap, SzocHoBruttoAdoalap, SzocHoKedvezmeny;
            decimal EKHOsJovedelem, EKHOEGTOsszeg, EKHONyugdijasOssszeg, EKHOSZJAMaganszemelyOszeg, EKHONyugdijjarulekMaganszemelyOsszeg, EKHOTermEgbiztJarulekMaganszemelyOsszeg, EKHOMunkaadoOsszeg;
            decimal hO_SzjaFizetendoBerenKivuli, hO_EHO14FizetendoBerenKivuli, hO_SzjaFizetendoNemBerenKivuli, hO_EHO27FizetendoNemBerenKivuli;
            decimal NemOsszevonandoAdoalap, NemOsszevonandoSZJA, NemOsszevonandoOsztalekElolegOsszeg, NemOsszevonandoOsztalekElolegSZJA, BevittOsztalekElolegAdoja, NemOsszevonandoOsztalekSZJA, NemOsszevonandoOsztalekOsszeg;
            decimal EHO27MunkaltatoOsszevonandoAlap, EHO27MunkaltatoOsszevonando;
            decimal? KulfoldonDolgozikAdokoteles, KulfoldonDolgozikAdomentes;
            decimal? HatarBerenKivuliEHOKulonbozet, HatarRekreaciosEHOKulonbozet;
            decimal NugdijJarulekAlapFelszDij, NugdijJarulekOsszegFelszDij;
            decimal? KIVAAlap, KIVAKedvAlap;

            //Használjak a számfejtés kezdő dátmot
            ber.KIFNAP = szDB.KIFNAP ?? Globalis.AktualisSzamfejtesiDatum;

            //Törlés
            foreach (SZEJUT s in szDB.SZEJUT)
            {
                // Each row's EKHO fields are cleared first because the next loop rewrites them
                // only for forint rows in the Ekho5 mode. Without this, EUR rows and rows that
                // changed mode would keep old amounts.
                s.EKHOsJovedelem = 0;
                s.EKHOEGTOsszeg = 0;
                s.EKHONyugdijasOssszeg = 0;
                s.EKHOSZJAMaganszemelyOszeg = 0;
                s.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
                s.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
                s.EKHOMunkaadoOsszeg = 0;
            }

            //Forint EKHŐ adók meghatározása
            foreach (SZEJUT s in szDB.SZEJUT.Where(e => e.LevonhatoEUR == null || e.LevonhatoEUR == 0))
            {
                s.EKHOsJovedelem = 0;

                // Computes each forint row's own amounts before the EKHO check, so the save below
                // sees complete rows.
                EgyebJuttatasKiszamitas(s);

                if (s.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
                {
                    // Per-row EKHO is run with false and that row's base alone; the
                    // whole-settlement run further down uses true and the summed EKHO income.
                    EKHOSzamfejtes(false, s.KeziAdoAlap ?? s.AdoAlap,
                                 out EKHOsJovedelem, out EKHOEGTOsszeg, out EKHONyugdijasOssszeg, out EKHOSZJAMaganszemelyOszeg,
                                 out EKHONyugdijjarulekMaganszemelyOsszeg, out EKHOTermEgbiztJarulekMaganszemelyOsszeg, out EKHOMunkaadoOsszeg);

                    s.EKHOsJovedelem = EKHOsJovedelem.Kerekit();
                    s.EKHOEGTOsszeg = EKHOEGTOsszeg.Kerekit();
                    s.EKHONyugdijasOssszeg = EKHONyugdijasOssszeg.Kerekit();
                    s.EKHOSZJAMaganszemelyOszeg = EKHOSZJAMaganszemelyOszeg.Kerekit();
                    s.EKHONyugdijjarulekMaganszemelyOsszeg = EKHONyugdijjarulekMaganszemelyOsszeg.Kerekit();
                    s.EKHOTermEgbiztJarulekMaganszemelyOsszeg = EKHOTermEgbiztJarulekMaganszemelyOsszeg.Kerekit();
                    s.EKHOMunkaadoOsszeg = EKHOMunkaadoOsszeg.Kerekit();
                }
            }

            //ment, hogy a teljes jövedelmet lássa
            Adatbazis.DB.SaveDB(true, true);

            // The five totals are stored rounded, in the fields that the assignments below pair
            // with each output. The last one becomes the gross total that OsszesBruttoBer returns
            // from here on.
            EgyebJuttatasokDija(out EgyebJuttatasAdoAlap, out EgyebJuttatasAdo, out EgyebJuttatasMunkaado, out EgyebJuttatasNemAdoAlap, out EgyebJuttatasTerheles);
            szDB.EgyebJuttatasokDijaAdoAlap = EgyebJuttatasAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyebJuttatasAdo.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = EgyebJuttatasMunkaado.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebJuttatasNemAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebJuttatasTerheles.Kerekit();

            bool bner = true;

            // First deductions pass: it runs on the gross alone, before any net amount exists, and
            // yields the tax-base deduction stored next. A second pass with net figures follows
            // once the net is known.
            LevonasokSzamitasa(bner, OsszesBruttoBer(), null, null, true);

            LevonasokDija(out LevonasAdo, out JutLevAdo);
            szDB.LevonasokDijaAdoAlap = LevonasAdo.Kerekit();

            // Overwrites the settlement-level EKHO totals with a run over the combined EKHO income
            // of all rows.
            EKHOSzamfejtes(true, OsszesEKHOsJovedelem(),
                  out EKHOsJovedelem, out EKHOEGTOsszeg, out EKHONyugdijasOssszeg, out EKHOSZJAMaganszemelyOszeg,
                  out EKHONyugdijjarulekMaganszemelyOsszeg, out EKHOTermEgbiztJarulekMaganszemelyOsszeg, out EKHOMunkaadoOsszeg);

            ber.EKHOsJovedelem = EKHOsJovedelem.Kerekit();
            ber.EKHOEGTOsszeg = EKHOEGTOsszeg.Kerekit();
            ber.EKHONyugdijasOssszeg = EKHONyugdijasOssszeg.Kerekit();
            ber.EKHOSZJAMaganszemelyOszeg = EKHOSZJAMaganszemelyOszeg.Kerekit();
            ber.EKHONyugdijjarulekMaganszemelyOsszeg = EKHONyugdijjarulekMaganszemelyOsszeg.Kerekit();
            ber.EKHOTermEgbiztJarulekMaganszemelyOsszeg = EKHOTermEgbiztJarulekMaganszemelyOsszeg.Kerekit();
            ber.EKHOMunkaadoOsszeg = EKHOMunkaadoOsszeg.Kerekit();

            // The foreign-work relief is worked out on the combined base less the
            // scholarship-exempt amount, and its rounded exempt part is then taken off that base
            // as well.
            KulfoldiMunkaSZJAKevezmeny(OsszevontAdoalap() - szDB.OsztondijasAdomentesOsszeg, out KulfoldonDolgozikAdokoteles, out KulfoldonDolgozikAdomentes);
            szDB.KulfoldonDolgozikAdomentesOsszeg = KulfoldonDolgozikAdomentes.KerekitNull();
            szDB.KulfoldonDolgozikAdokotelesOsszeg = KulfoldonDolgozikAdokoteles.KerekitNull();

            decimal osszevontAdoAlap = OsszevontAdoalap() - szDB.OsztondijasAdomentesOsszeg - (szDB.KulfoldonDolgozikAdomentesOsszeg ?? 0);

            // The combined base never goes below zero. For example, 30000 - 0 - 50000 gives
            // -20000, which is stored as 0.
            if (osszevontAdoAlap < 0)
            {
                osszevontAdoAlap = 0;
            }

            szDB.OsszevontAdoAlap = osszevontAdoAlap.Kerekit();

            // Clearing the cache here makes the limit check requery the rows saved earlier in this
            // run.
            InitializaleHaviJarKotEgyebJutAdoalapOsszege();
            bool kellJarulekot = KellJarulekotFizetni();
            // When no contribution is due, each base is stored as 0, but the matching amount is
            // still computed from that stored base.
            szDB.TermEgeszsegBiztJarulekAlap = kellJarulekot ? TermEgeszsegBiztJarulekAlap().Kerekit() : 0;
            szDB.TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztositasiJarulek(szDB.TermEgeszsegBiztJarulekAlap).Kerekit();
            szDB.PenzbeliEgeszsegBiztJarulekAlap = kellJarulekot ? PenzEgeszsegBiztJarulekAlap().Kerekit() : 0;
            szDB.PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztositasiJarulek(szDB.PenzbeliEgeszsegBiztJarulekAlap).Kerekit();

            szDB.NyugdijJarulekAlap = kellJarulekot ? NyugdijjarulekAlap().Kerekit() : 0;
            szDB.NyugdijjJarulekOsszeg = Nyugdijjarulek(szDB.NyugdijJarulekAlap).Kerekit();

            decimal HazasKedvIgenybeNemVettErteke, EltartottKedvIgenybeNemVettErteke;

            szDB.HazasKedvezmenyErteke = ElsoHazasokKedvezmenye(out HazasKedvIgenybeNemVettErteke).Kerekit();
            szDB.HazasKedvIgenybeNemVettErteke = HazasKedvIgenybeNemVettErteke.Kerekit();

            szDB.EltartottKedvezmenyErteke = EltartottKedv(out EltartottKedvIgenybeNemVettErteke).Kerekit();
            szDB.EltartottKedvIgenybeNemVettErteke = EltartottKedvIgenybeNemVettErteke.Kerekit();

            // The tax base is the combined base less the two allowances. The personal allowance is
            // then taken off the computed tax, and the result is floored at 0.
            szDB.SZJAAlap = osszevontAdoAlap - szDB.HazasKedvezmenyErteke - szDB.EltartottKedvezmenyErteke;

            szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();
            szDB.SzemelyiKedvMerteke = SzemleyiKedvezmeny().Kerekit();
            szDB.SZJAMerteke -= szDB.SzemelyiKedvMerteke;

            if (szDB.SZJAMerteke < 0) szDB.SZJAMerteke = 0;

            // Under the NemN payment mode, every combined-income SZJA figure is zeroed after being
            // computed; the later steps still run.
            if (szDB.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN)
            {
                szDB.SZJAAlap = 0;
                szDB.SZJAMerteke = 0;
                szDB.OsszevontAdoAlap = 0;
                szDB.HazasKedvezmenyErteke = 0;
                szDB.HazasKedvIgenybeNemVettErteke = 0;
                szDB.EltartottKedvezmenyErteke = 0;
                szDB.EltartottKedvIgenybeNemVettErteke = 0;
                szDB.SzemelyiKedvMerteke = 0;
            }

            decimal? EHOMunkavallaloAlap;
            // The EHO base is stored nullable and rounded alongside the amount; it stays null only
            // if EHOMunkavallalo returns before computing it.
            szDB.EHOMunkavallaloOsszeg = EHOMunkavallalo(out EHOMunkavallaloAlap).Kerekit();
            szDB.EHOMunkavallalo14Alap = EHOMunkavallaloAlap.KerekitNull();

            szDB.SzocHoOsszeg = SzocialisHozzajarulasAdo(out SzocHoAdoAlap, out SzocHoBruttoAdoalap, out SzocHoKedvezmeny).Kerekit();
            szDB.SzocHoAdoAlap = SzocHoAdoAlap.Kerekit();
            szDB.SzocHoKedvezmeny = SzocHoKedvezmeny.Kerekit();

            decimal? alap, evasAlap, kedv;
            // The training contribution reads the social contribution base stored just above on
            // szDB, not the local out value.
            szDB.SzakkepzesiJarulekOsszeg = SzakkepzesiHozzajarulas(out alap, out evasAlap, out kedv, szDB.SzocHoAdoAlap, szDB.SzocHoAdoBruttoAlap).KerekitNull();
            szDB.SzakkepzesiJarulekAlap = alap.KerekitNull();
            szDB.SzakkepzesiEVAsJarulekAlap = evasAlap.KerekitNull();
            szDB.SzakkepzesiKedvOsszesOsszeg = kedv.KerekitNull();

            // First net amount: gross less employee contributions and EHO. It is adjusted again
            // after the tax steps and after the deductions.
            szDB.KifizetedoOsszeg = OsszesBruttoBer() - MaganszemelytTerheloJarulekok() - szDB.EHOMunkavallaloOsszeg;

            NemPenzbeniJutJarulek(out hO_SzjaFizetendoBerenKivuli, out hO_EHO14FizetendoBerenKivuli, out hO_SzjaFizetendoNemBerenKivuli, out hO_EHO27FizetendoNemBerenKivuli);

            szDB.SZJAMunkaltatoBerenKivuli = hO_SzjaFizetendoBerenKivuli.Kerekit();
            szDB.EHO14MunkaltatoBerenKivuli = hO_EHO14FizetendoBerenKivuli.Kerekit();
            szDB.SZJAMunkaltatoNemBerenKivuli = hO_SzjaFizetendoNemBerenKivuli.Kerekit();
            szDB.EHO27MunkaltatoNemBerenKivuli = hO_EHO27FizetendoNemBerenKivuli.Kerekit();
            // The difference from BerenkKivuliEHOKulonbozet is added to the employer's 27 percent
            // charge, while its two limit outputs are stored without rounding.
            szDB.EHO27MunkaltatoNemBerenKivuli += BerenkKivuliEHOKulonbozet(out HatarBerenKivuliEHOKulonbozet, out HatarRekreaciosEHOKulonbozet);
            szDB.HatarBerenKivuliEHOKulonbozetOsszeg = HatarBerenKivuliEHOKulonbozet;
            szDB.HatarRekreaciosEHOKulonbozetOsszeg = HatarRekreaciosEHOKulonbozet;

            NemOsszevonando(out NemOsszevonandoAdoalap, out NemOsszevonandoSZJA, out NemOsszevonandoOsztalekElolegOsszeg, out NemOsszevonandoOsztalekElolegSZJA,
                           out BevittOsztalekElolegAdoja, out NemOsszevonandoOsztalekOsszeg, out NemOsszevonandoOsztalekSZJA);
            szDB.NemOsszevonandoAdoalap = NemOsszevonandoAdoalap.Kerekit();
            szDB.NemOsszevonandoSZJA_ = NemOsszevonandoSZJA.Kerekit();
            szDB.NemOsszevonandoOsztalekElolegOsszeg = NemOsszevonandoOsztalekElolegOsszeg.Kerekit();
            szDB.NemOsszevonandoOsztalekElolegSZJA = NemOsszevonandoOsztalekElolegSZJA.Kerekit();
            szDB.EgyebOsztalekElolegAdoja = BevittOsztalekElolegAdoja.Kerekit();
            szDB.NemOsszevonandoOsztalekOsszeg = NemOsszevonandoOsztalekOsszeg.Kerekit();
            szDB.NemOsszevonandoOsztalekSZJA = NemOsszevonandoOsztalekSZJA.Kerekit();

            // Osszevonando returns the amount first and the base second; the base is stored
            // unrounded.
            Osszevonando(out EHO27MunkaltatoOsszevonando, out EHO27MunkaltatoOsszevonandoAlap);
            szDB.EHO27MunkaltatoOsszevonandoAlap = EHO27MunkaltatoOsszevonandoAlap;
            szDB.EHO27MunkaltatoOsszevonando = EHO27MunkaltatoOsszevonando.Kerekit();

            // With a SZJALenemvonhatoKod set, both SZJA amounts move into the non-deductible total
            // and are zeroed. For example, 20000 and 15000 give 35000.
            if (szDB.SZJALenemvonhatoKod.NotNullOrEmpty())
            {
                szDB.SZJALenemvonhatoOsszeg = szDB.SZJAMerteke + szDB.NemOsszevonandoSZJA_;
                szDB.SZJAMerteke = szDB.NemOsszevonandoSZJA_ = 0;
            }
            else
                szDB.SZJALenemvonhatoOsszeg = 0;


            // The separately taxed SZJA is taken off the net, and the non-deductible total is
            // added. The entered advance tax is added only when no code is set. With a code, the
            // subtraction is 0 because that amount was zeroed above.
            szDB.KifizetedoOsszeg = szDB.KifizetedoOsszeg - szDB.NemOsszevonandoSZJA_ + (szDB.SZJALenemvonhatoKod.NullOrEmpty() ? szDB.EgyebOsztalekElolegAdoja : 0) + szDB.SZJALenemvonhatoOsszeg;

            // The net before deductions is kept in KifizetendoLevonasElott for the second
            // deduction pass, which receives it along with the gross and the net recomputed from
            // gross.
            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;
            LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok() - szDB.EHOMunkavallaloOsszeg, KifizetendoLevonasElott, true);

            //Levonások tábla lehúzza a nettót bruttóban, az viszont fennmarad
            LevonasokDija(out LevonasAdo, out JutLevAdo);
            szDB.LevonasokDijaNemAdoAlap = JutLevAdo.Kerekit();
            // Final net: the non-tax-base deductions from the second pass and the tax-base
            // deductions from the first pass are both taken off.
            szDB.KifizetedoOsszeg = (szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap - szDB.LevonasokDijaAdoAlap).KerekitNull();

            // The service-fee pension base and amount are computed last and stored rounded; the
            // KIVA call below reads the stored base.
            FelszolgalasiDijJarulek(out NugdijJarulekAlapFelszDij, out NugdijJarulekOsszegFelszDij);
            szDB.NugdijJarulekAlapFelszDij = NugdijJarulekAlapFelszDij.Kerekit();
            szDB.NugdijJarulekOsszegFelszDij = NugdijJarulekOsszegFelszDij.Kerekit();

            // The KIVA call gets the pension base plus the service-fee base, and the health base,
            // both as already stored on the settlement.
            szDB.KIVAAdoOsszeg = KIVASzemelyes(out KIVAAlap, out KIVAKedvAlap, ber.NyugdijJarulekAlap + ber.NugdijJarulekAlapFelszDij, ber.TermEgeszsegBiztJarulekAlap).KerekitNull();

            // Both KIVA outputs are stored nullable and rounded, like the KIVA amount.
            szDB.KIVAAlap = KIVAAlap.KerekitNull();
            szDB.KIVAKedvAlap = KIVAKedvAlap.KerekitNull();

            return true;
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
