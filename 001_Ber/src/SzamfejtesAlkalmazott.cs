/*
 * Calculates an employee's vocational training contribution and social contribution tax for one
 * payroll period by overriding the base Szamfejtes calculations. The two overrides either zero
 * their outputs for exempt cases or take the base result, recompute the gross base and subtract a
 * discount. Each discount helper checks its flag and date window, caps the base, writes the amount
 * and capped base into szDB, and returns true if it applied. Callers count the helpers that
 * applied but run every one of them, and only log an error when more than one applied.
 */
using System;
using System.Linq;
using static Ber.Adatbazis;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Takes SzocHoBruttoAdoalap, the gross base already reduced by SzocialisHozzajarulasAdo.
        /// Alap, EVAsAlap and Kedvezmeny come from the base method and are overwritten only in the
        /// exempt case or by an applying discount.
        /// </summary>
        protected override decimal? SzakkepzesiHozzajarulas(out decimal? Alap, out decimal? EVAsAlap, out decimal? Kedvezmeny, decimal SzocHoAdoAlap, decimal SzocHoBruttoAdoalap)
        {
            decimal? result = base.SzakkepzesiHozzajarulas(out Alap, out EVAsAlap, out Kedvezmeny, SzocHoAdoAlap, SzocHoBruttoAdoalap);

            // The exempt case is checked before the null test, so it returns 0 rather than null
            // even when the base method produced no amount.
            if (szDB.NincsSzochoEsEgyeniJarulek == true)
            {
                Alap = 0;
                Kedvezmeny = 0;
                result = 0;
                return result;
            }

            if (result==null)
            {
                return result;
            }

            // The discount base is the gross base times the company's SzakkepzesiAlapAranya ratio,
            // so every helper below sees the same scaled value.
            decimal szakkApehoz = SzocHoBruttoAdoalap * Adatbazis.DB.vallalat.SzakkepzesiAlapAranya;
            // Csak 1 ilyen kedvezmény érvényesíthető!
            int szakkKedvCount = 0;
            // All six helpers run and each one that applies overwrites Kedvezmeny and
            // SzakkepzesiJarulekKedvAlap. If several apply, the last in this order sets the
            // deduction and the earlier amounts stay only in their own szDB fields.
            if (SzakkepzesiHozzajarulas_TartosAllaskeresoKedv(ref Kedvezmeny, szakkApehoz)) szakkKedvCount++;
            if (SzakkepzesiHozzajarulas_GyedetKovetoKedv(ref Kedvezmeny, szakkApehoz)) szakkKedvCount++;
            if (SzakkepzesiHozzajarulas_GyedetKoveto3GYKedv(ref Kedvezmeny, szakkApehoz)) szakkKedvCount++;
            if (SzakkepzesiHozzajarulas_SzabadValZonaKedv(ref Kedvezmeny, szakkApehoz)) szakkKedvCount++;
            if (SzakkepzesiHozzajarulas_KutatokUtaniKedv(ref Kedvezmeny, szakkApehoz)) szakkKedvCount++;
            if (SzakkepzesiHozzajarulas_Alatt25Palyakezdo(ref Kedvezmeny, szakkApehoz)) szakkKedvCount++;
            if (szakkKedvCount > 1) log.Error("Egymást kizáró szakképzési hozzájárulási kedvezmények igénybevétele!");
            // With no applying discount, Kedvezmeny keeps the base method's value, and a null
            // counts as zero.
            return (result - (Kedvezmeny ?? 0)).Kerekit(); 
        }

        private bool SzakkepzesiHozzajarulas_Alatt25Palyakezdo(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (szDB.Alatt25PalyakezdoKedv == false) return false;
            // Rejects the employee when the year difference, counted from the day after birth to
            // the period start, exceeds 25.
            if (szDB.SzuletesiIdo.AddDays(1).MegkezdettEvKulonbseg(SzamfejtesKezdet)>25) return false;
            // Falls back to the entry date when no discount start date is set. The discount stays
            // available while the year difference to the period start is at most 2.
            if ((szDB.Alatt25PalyakezdoKedvDatumtol ?? szDB.Belepes).MegkezdettEvKulonbseg(szamfejtesKezdet) > 2) return false;

            // Caps the base in proportion to HetiMunkaidoAranyositashozMaxal(). For a return value
            // of 20 the cap is 100000 * 20 / 40 = 50000. A gross base of 80000 then gives
            // min(80000, 50000) * 1.5 / 100 = 750.
            decimal maxAlap = 100000 * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = Math.Min(BruttoAlap, maxAlap) * 1.5M / 100;
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, maxAlap).Kerekit();
            szDB.SzakkepzesiAlatt25PalyakezdoKedvOsszeg =  Kedvezmeny.Kerekit();

            return true;
        }

        private bool SzakkepzesiHozzajarulas_TartosAllaskeresoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (szDB.TartosAllaskeresoKedv == false) return false;
            if ((szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes).MegkezdettEvKulonbseg(szamfejtesKezdet) > 2) return false;
            
            decimal maxAlap = 100000 * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = Math.Min(BruttoAlap, maxAlap) * 1.5M / 100;
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, maxAlap).Kerekit();
            szDB.SzakkepzesiTartosAllaskeresoKedvOsszeg = Kedvezmeny.Kerekit();
            return true;
        }

        private bool SzakkepzesiHozzajarulas_GyedetKovetoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (szDB.GyedetKovetoKedv == false) return false;
            // The discount window must overlap the period: it may not start after the period end,
            // and a missing end date is treated as Segedeszkoz.TavoliJovo, so it never ends.
            if ((szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg) return false;
            if ((szDB.GyedetKovetoKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet) return false;
            // Azt, hogy mikor fejeződött be a 2 év, külön módszerrel kell vizsgálni, mert a napszámfejtések 2-3 évenként változhatnak!
            if ((szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes).MegkezdettEvKulonbseg(szamfejtesKezdet) > 2) return false;

            // Unlike the other helpers, this cap is fixed at 100000 and not scaled by weekly
            // working time.
            decimal maxAlap = 100000;

            Kedvezmeny = Math.Min(BruttoAlap, maxAlap) * 1.5M / 100;
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, maxAlap).Kerekit();
            szDB.SzakkepzesiGyedetKovetoKedvOsszeg = Kedvezmeny.Kerekit();
            return true;
        }

        private bool SzakkepzesiHozzajarulas_GyedetKoveto3GYKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (szDB.GyedetKoveto3GYKedv == false) return false;
            if ((szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg) return false;
            if ((szDB.GyedetKoveto3GYKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet) return false;
            // Azt, hogy mikor fejeződött be a 3 év, külön módszerrel kell vizsgálni, mert a napszámfejtések 2-3 évenként változhatnak!
            if ((szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes).MegkezdettEvKulonbseg(szamfejtesKezdet) > 3) return false;

            // Same shape as the two-year variant, but eligible for up to 3 years and with the same
            // fixed cap.
            decimal maxAlap = 100000;

            Kedvezmeny = Math.Min(BruttoAlap, maxAlap) * 1.5M / 100;
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, maxAlap).Kerekit();
            szDB.SzakkepzesiGyedetKoveto3GYKedvOsszeg = Kedvezmeny.Kerekit();
            return true;
        }
            
        private bool SzakkepzesiHozzajarulas_SzabadValZonaKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (szDB.SzabadValZonaKedv == false) return false;
            if ((szDB.SzabadValZonaKedvDatumtol ?? szDB.Belepes).MegkezdettEvKulonbseg(szamfejtesKezdet) > 2) return false;

            decimal maxAlap = 100000 * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = Math.Min(BruttoAlap, maxAlap) * 1.5M / 100;
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, maxAlap).Kerekit();
            szDB.SzakkepzesiSzabadValZonaKedvOsszeg = Kedvezmeny.Kerekit();
            return true;
        }

        private bool SzakkepzesiHozzajarulas_KutatokUtaniKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (szDB.KutatokUtaniKedv == false) return false;
            if ((szDB.KutatokUtaniKedvDatumtol ?? szDB.Belepes).MegkezdettEvKulonbseg(szamfejtesKezdet) > 2) return false;
            
            // Higher cap than the rest, 500000 scaled by weekly working time, so 250000 when
            // HetiMunkaidoAranyositashozMaxal() returns 20.
            decimal maxAlap = 500000 * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = Math.Min(BruttoAlap, maxAlap) * 1.5M / 100;
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, maxAlap).Kerekit();
            szDB.SzakkepzesiKutatokUtaniKedvOsszeg = Kedvezmeny.Kerekit();
            return true;
        }

        protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny)
        {
            // Any of these four conditions zeroes all three outputs and skips the base calculation
            // entirely.
            if ((SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3) ||
                szDB.IskolaszovetkezetiTag || this.KIVASzerintAdozik() || szDB.NincsSzochoEsEgyeniJarulek == true)
            {
                SzocHoAdoAlap = 0;
                SzocHoBruttoAdoalap = 0;
                SzocHoKedvezmeny = 0;
                return 0;
            }

            decimal adoAfa = base.SzocialisHozzajarulasAdo(out SzocHoAdoAlap, out SzocHoBruttoAdoalap, out SzocHoKedvezmeny);

            // Apprentices and the TBJ56ASzerint case get no discount, and their gross base equals
            // the full tax base.
            if (SzakmunkasTanulo())
            {
                SzocHoBruttoAdoalap = SzocHoAdoAlap;
                SzocHoKedvezmeny = 0;
                return adoAfa;
            }

            if (TBJ56ASzerint())
            {
                SzocHoBruttoAdoalap = SzocHoAdoAlap;
                SzocHoKedvezmeny = 0;
                return adoAfa;
            }

          
            if (szDB.EKHOSzerintAdozik==false)
            {
                // Sums the SZNEMREND amounts of type Vegkielegites6. The cast to decimal? with ??
                // 0 yields 0 when nothing matches.
                decimal vegk2012jan = szDB.SZNEMREND.Where(s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum(s => (decimal?)s.OSSZEG) ?? 0;
                // Example: a base of 300000, BetegSzabEllatasDija of 20000 and 50000 of those
                // amounts give 230000. A negative result is clamped to 0 on the next line.
                SzocHoBruttoAdoalap = SzocHoAdoAlap - szDB.BetegSzabEllatasDija - vegk2012jan;
                SzocHoBruttoAdoalap = SzocHoBruttoAdoalap.HaNegativLegyenNulla();
            }
            else
            {
                // Under EKHO only the part of BetegSzabEllatasDija above EKHOsJovedelem is
                // subtracted. With 20000 and 5000, 15000 comes off. With 20000 and 30000, nothing
                // does. No clamp is applied to the final base here.
                decimal bszeHarmad = (szDB.BetegSzabEllatasDija - szDB.EKHOsJovedelem);
                bszeHarmad = bszeHarmad.HaNegativLegyenNulla();
                SzocHoBruttoAdoalap = SzocHoAdoAlap - (bszeHarmad);
            }


            decimal szocKedv = 0;
            int szocKedvCount = 0;
            // Every helper in this block runs, and each one that applies overwrites szocKedv, so
            // the last applying one determines the discount.
            if (SzocHoKedv_TartosAllaskeresoKedv(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++;
            if (SzocHoKedv_GyedetKovetoKedv(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++;
            if (SzocHoKedv_GyedetKoveto3GYKedv(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++;
            if (SzocHoKedv_SzabadValZonaKedv(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++;
            if (SzocHoKedv_KutatokUtaniKedv(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++;
            if (SzocHoKedv_DoktorjeloltekUtaniKedv(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++;
            if (SzocHoKedv_ReszMunkKedv(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++;
            if (SzocHoKedv_RehabKartyaKedv(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++;
            if (SzocHoKedv_Alatt25Palyakezdo(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++;
            // This helper alone receives the full tax base instead of the reduced gross base.
            if (SzocHoKedv_Kozfoglalkoztatasi(ref szocKedv, SzocHoAdoAlap)) szocKedvCount++;
            // These three run only when none of the ten helpers above has applied and
            // FEOR9VEletkoerAlapjanTiltas is false. Once one succeeds, the count of 1 blocks the
            // rest. Short-circuiting means the skipped helpers write nothing to szDB.
            if (szocKedvCount < 1 && szDB.FEOR9VEletkoerAlapjanTiltas == false && SzocHoKedv_MezogazdasagiMunkFoglalkoztatott(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++; // Ezt vagy ezt vagy ezt lehet megadni!
            if (szocKedvCount < 1 && szDB.FEOR9VEletkoerAlapjanTiltas == false && SzocHoKedv_SzakkepzetsegetNemIgenylo(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++; // Ezt vagy ezt vagy ezt lehet megadni!
            if (szocKedvCount < 1 && szDB.FEOR9VEletkoerAlapjanTiltas == false && SzocHoKedv_Alatt25Felett55Kedv(ref szocKedv, SzocHoBruttoAdoalap)) szocKedvCount++; // Ezt vagy ezt vagy ezt lehet megadni!
            if (szocKedvCount > 1) log.Error("Egymást kizáró szociális hozzájárulási kedvezmények igénybevétele!");

            decimal ossz = adoAfa - szocKedv;
            // Clamps the discount to the tax itself. With adoAfa 10000 and szocKedv 14500, the
            // reported discount becomes 10000 and the tax 0.
            if (ossz < 0)
            {
                // Nem lehet negatív a szocho, a kedvezményt pedig csökkenteni kell, mert külügyin is hasonlóan járnak el!
                szocKedv = adoAfa;
                ossz = 0;
            }
            SzocHoKedvezmeny = szocKedv;

            return ossz;
        }

        private bool SzocHoKedv_MezogazdasagiMunkFoglalkoztatott(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // Applies only to periods starting after the cutoff date in the code.
            if (szamfejtesKezdet <= new DateTime(2015, 6, 30)) return false;
            if (FEORMezogazdasagiAzEgeszHonapban() == false) return false;
            // Requires the 25th birthday to fall before the period start and the 55th birthday
            // after the period end.
            if (szDB.SzuletesiIdo.AddYears(25) >= szamfejtesKezdet) return false;
            if (szDB.SzuletesiIdo.AddYears(55) <= szamfejtesVeg) return false;

            decimal maxAlap = 100000 * HetiMunkaidoAranyositashozMaxal() / 40;

            // Uses the 14.5 percent rate and records the capped base in SzochoKedv125SzazAlap, the
            // field shared by the other 14.5 percent discounts.
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, maxAlap) * 14.5M / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.MGazdasagbanFoglKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, maxAlap).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            // Marks the SzakkepzettsegetNemIgenyloMunkakor flag too, the same as
            // SzocHoKedv_SzakkepzetsegetNemIgenylo does.
            szDB.SzakkepzettsegetNemIgenyloMunkakor = true;
            return true;
        }

        private bool SzocHoKedv_SzakkepzetsegetNemIgenylo(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // FEOR_OK is stored before the check, so it is written even when the discount does not
            // apply.
            szDB.FEOR_OK = FEOR9AzEgeszHonapban();
            if (szDB.FEOR_OK != true) return false;

            decimal maxAlap = 100000 * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, maxAlap) * 14.5M / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.SzakkepzNemIgenyloMunkKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, maxAlap).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            szDB.SzakkepzettsegetNemIgenyloMunkakor = true;

            return true;
        }

        private bool SzocHoKedv_Alatt25Felett55Kedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // Applies when either the shifted year difference to the period start is at most 25 or
            // the year difference to the period end is at least 56.
            if (szDB.SzuletesiIdo.AddDays(1).MegkezdettEvKulonbseg(szamfejtesKezdet) > 25 && szDB.SzuletesiIdo.MegkezdettEvKulonbseg(szamfejtesVeg) < 56) return false;

            decimal maxAlap = 100000 * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, maxAlap) * 14.5M / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            // The same shifted test as above decides whether the amount is filed as the under-25
            // or the over-55 discount.
            if (szDB.SzuletesiIdo.AddDays(1).MegkezdettEvKulonbseg(szamfejtesKezdet) <= 25) szDB.SzocHoAlatt25KedvOsszeg = Kedvezmeny; else szDB.SzocHoFelett55KedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, maxAlap).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            szDB.Alatt25Felett55Kedv = true;
            return true;
        }
        
        private bool SzocHoKedv_Alatt25Palyakezdo(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (szDB.Alatt25PalyakezdoKedv == false) return false;
            if (szDB.SzuletesiIdo.AddDays(1).MegkezdettEvKulonbseg(szamfejtesKezdet) > 25) return false;
            if ((szDB.Alatt25PalyakezdoKedvDatumtol ?? szDB.Belepes).MegkezdettEvKulonbseg(szamfejtesKezdet)>2) return false;
           
            decimal maxAlap = 100000 * HetiMunkaidoAranyositashozMaxal() / 40;

            // A 27 percent rate recorded in SzochoKedv000SzazAlap. With a 40 result from
            // HetiMunkaidoAranyositashozMaxal() and a base of 200000: 100000 * 27 / 100 = 27000.
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, maxAlap) * 27 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.Alatt25PalyakezdoKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, maxAlap).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            // Sets the same Alatt25Felett55Kedv flag as SzocHoKedv_Alatt25Felett55Kedv.
            szDB.Alatt25Felett55Kedv = true;
            return true;
        }

        private bool SzocHoKedv_TartosAllaskeresoKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (szDB.TartosAllaskeresoKedv == false) return false;
            decimal maxAlap = 100000 * HetiMunkaidoAranyositashozMaxal() / 40;

            // Tiered by years since the discount start (or entry date): up to 2 gives 27 percent
            // in SzochoKedv000SzazAlap, 3 gives 14.5 percent in SzochoKedv125SzazAlap, and beyond
            // that no discount.
            if ((szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes).MegkezdettEvKulonbseg(szamfejtesKezdet) <= 2)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, maxAlap) * 27 / 100;
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, maxAlap).Kerekit();
            }
            else if ((szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes).MegkezdettEvKulonbseg(szamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, maxAlap) * 14.5M / 100;
                szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, maxAlap).Kerekit();
            }
            else
            {
                return false;
            }
                        
            // Rounding happens once after either tier, so both rates are stored rounded.
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.TartosAllaskeresoKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            return true;
        }

    }
}
