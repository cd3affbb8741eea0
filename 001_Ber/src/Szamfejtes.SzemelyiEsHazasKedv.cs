/*
 * Works out two tax allowances for one payroll record: a personal allowance capped by the income
 * tax owed, and a spouse allowance capped by the tax base. Each method returns zero early when the
 * record's flags or date ranges don't cover the period. For the SzamfejtesEgyeb subclass, both
 * methods apply only when the record's first benefit item uses the Osszevon1 mode, and they
 * subtract what earlier current calculations for the same JOGAZON and month, with a lower
 * SZAMFAZON, already received. The spouse method also writes the carried-over allowance split back
 * into szDB and reports the unused part through its out parameter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TXTextControl;
using log4net;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using ClassExtensions;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        #region Kedvezmenyek

        #region Személyi kedvezmény

        /// <summary>
        /// Returns the smaller of the remaining fixed amount and the tax owed, where the tax owed
        /// is SZJAMerteke, or VallalkozoiSZJAEloleg for lump-sum taxpayers.
        /// </summary>
        protected virtual decimal SzemleyiKedvezmeny()
        {
            if (szDB.JarSzemelyiKedv == false || szDB.SzemelyiKedvKezdete > szamfejtesVeg || szDB.SzemelyiKedvVege < szamfejtesKezdet)
                return 0;
            if (this is SzamfejtesEgyeb)
            {
                // The FirstOrDefault check also keeps the later First() call from throwing on an
                // empty SZEJUT.
                if (szDB.SZEJUT.FirstOrDefault() == null || szDB.SZEJUT.First().SzamitasiMod != (string)Allando.EgyebjutSzamitasiMod.Osszevon1)
                    return 0;
            }

            //Amíg a régi SZKEDV van érvényben, addig tovább kell működnie az új évi személyi kedvezménynél is a régi SZKEDV-nek
            {
                decimal adoalap = 5250;

                if (this is SzamfejtesEgyeb)
                {
                    var SZEJ = szDB.SZEJUT.First();
                    // The cast to decimal? makes Sum return null when no earlier calculation
                    // matches, and the null is turned into 0.
                    decimal KorabbiJuttatas = (from sz in Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap)
                                               from ej in sz.SZEJUT
                                               where ej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1
                                               select ej.SZAMFEJT
                                               into
                                                   sz
                                               where sz.SZAMFAZON < SZEJ.SZAMFAZON
                                               select (decimal?)sz.SzemelyiKedvMerteke).Sum() ?? 0;
                    // Example: with 3000 already granted the remainder is 2250, and with 6000
                    // granted it is -750, which the next line clamps to 0.
                    adoalap -= KorabbiJuttatas;
                    adoalap = MyExtensions.HaNegativLegyenNulla(adoalap);

                }

                if (Atalanyadozo())
                {
                    // Example: a remainder of 5250 against an advance of 4000 returns 4000, while
                    // an advance of 6000 falls through and returns 5250.
                    if(adoalap>szDB.VallalkozoiSZJAEloleg) return szDB.VallalkozoiSZJAEloleg;

                }

                else
                
                    //az összevont SZJA pozitív és kisebb, mint a személyi kedvezmény
                    if (adoalap > szDB.SZJAMerteke) return szDB.SZJAMerteke;
                
                
                //az összevont SZJA nem pozitív, vagy nagyobb nagyobb, mint a személyi kedvezmény    
                return adoalap;
            }
        }

        #endregion

        #region Házastársi, elsőházasok kedvezménye

        public virtual decimal ElsoHazasokKedvezmenye(out decimal HazasKedvIgenybeNemvett)
        {
            // Set before any check so that every early return leaves the out value at zero.
            HazasKedvIgenybeNemvett = 0;
            if (szDB.JarHazasKedvezmeny == false)
                return 0;

            // The allowance period only has to overlap the calendar month, not cover it.
            if (Segedeszkoz.VanAtfedesazIdoszakokKozott(
                    Segedeszkoz.HonapEleje(honap)
                    , Segedeszkoz.HonapVege(honap)
                    , szDB.HazasKedvKezdete
                    , szDB.HazasKedvVege) == false)
                return 0;

            if (this is SzamfejtesEgyeb)
            {
                if (szDB.SZEJUT.FirstOrDefault() == null || szDB.SZEJUT.First().SzamitasiMod != (string)Allando.EgyebjutSzamitasiMod.Osszevon1)
                    return 0;
            }

            // Starts from this month's maximum, which the quarterly and earlier-payment rules
            // below may replace or reduce.
            decimal HazasKedvErtek = szDB.HazasKedvMaxOsszeg;

            //05657/2015
            if (SzamfejtesVallakozo.NegyedevesBevallo(szDB.JOGVISZONY))
            {
                // For quarterly filers, the allowance is set only in the quarter's last month, as
                // the sum of the monthly maximums in that quarter.
                var negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true);
                //2015. 07. 08-tól a negyedévet záró hónapban állapítjuk meg.
                if(negyedev.NegyedevUtolsoHonapja)
                {
                    // A missing entry or exit date counts as open-ended, so the quarter bounds
                    // apply.
                    var kezdo = Segedeszkoz.Kesobbi(negyedev.Kezdet, szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue);
                    var vege = Segedeszkoz.Korabbi(negyedev.Veg, szDB.JOGVISZONY.KILEPES ?? DateTime.MaxValue);
                    // Only month numbers are compared, and only current records that are not
                    // intra-month (HOKOZI) are counted.
                    var HazasOsszegek = szDB.JOGVISZONY.SZAMFEJT.Where(sz => sz.IDOSZAK >= kezdo.Month &&
                        sz.IDOSZAK <= vege.Month && sz.AKTUALIS && sz.HOKOZI == false);
                    HazasKedvErtek = HazasOsszegek.Sum(n => (decimal?)n.HazasKedvMaxOsszeg) ?? 0;
                }
            }

            //Ha ad időszakot érintő KIAVÉTELEZÉS/ELSZÁMOLÁS is van. akkor a családi kedvezheményt erre a kevés, már kifizetett munkabérre kell elszámolni.
            //Hasonlóan a nyugdíjjárulékhoz

            decimal KorabbiHazasKedvezményeVeszit = 0;
            bool VolteHazEgyebjut = false;
            if (this is SzamfejtesEgyeb)
            {
                var SZEJ = szDB.SZEJUT.First();
                // The three queries use the same filter, which selects earlier Osszevon1
                // calculations in this month; this one only records whether any exist.
                VolteHazEgyebjut = (from sz in Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap)
                                                       from ej in sz.SZEJUT
                                                       where ej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1
                                                       select ej.SZAMFEJT into sz
                                                       where sz.SZAMFAZON < SZEJ.SZAMFAZON
                                    select sz).Count() > 0;

                decimal KorabbiHazasKedvOsszeg = (from sz in Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap)
                                                       from ej in sz.SZEJUT
                                                       where ej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1
                                                       select ej.SZAMFEJT into sz
                                                       where sz.SZAMFAZON < SZEJ.SZAMFAZON
                                     select (decimal?)sz.HazasKedvezmenyErteke).Sum() ?? 0;

                // The allowance that earlier calculations left unused is later subtracted from
                // this record's unused remainder.
                KorabbiHazasKedvezményeVeszit = (from sz in Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap)
                                                       from ej in sz.SZEJUT
                                                       where ej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1
                                                       select ej.SZAMFEJT into sz
                                                       where sz.SZAMFAZON < SZEJ.SZAMFAZON
                                                 select (decimal?)sz.HazasKedvIgenybeNemVettErteke).Sum() ?? 0;

                //Mivel többet nem kap vissza, teljesen lekerül a kedvezmény
                HazasKedvErtek -= KorabbiHazasKedvOsszeg;
                HazasKedvErtek = MyExtensions.HaNegativLegyenNulla(HazasKedvErtek);
            }



            #region Felhalmozott házast kedvezmény

            // The previously unused allowance goes wholly into either the used field or the
            // not-used field, depending on the flag; only the used field is added below.
            if (szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi == true)
            {
                szDB.ElozoekbolFelhasnzaltHazasKedv = szDB.ElozolegIgenybeNemVettHazasKedv;
                szDB.ElozoekbolFelNEMhasnzaltHazasKedv = 0;
            }
            else
            {
                szDB.ElozoekbolFelhasnzaltHazasKedv = 0;
                szDB.ElozoekbolFelNEMhasnzaltHazasKedv = szDB.ElozolegIgenybeNemVettHazasKedv;
            }

            HazasKedvErtek += szDB.ElozoekbolFelhasnzaltHazasKedv;
            // When an earlier calculation exists, both fields are zeroed after the addition, so
            // this record stores no carry-over split even though the value above already includes
            // it.
            if (VolteHazEgyebjut)
            {
                szDB.ElozoekbolFelhasnzaltHazasKedv = 0;
                szDB.ElozoekbolFelNEMhasnzaltHazasKedv = 0;
            }
            #endregion

            if (szDB.HOKOZI)
            {
                // The sum covers this record as well (SZAMFAZON <=), so its own stored value is
                // added back. Example: 10000 - (4000 + 1000) + 1000 = 6000.
                var szfa = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, honap, honap, true).Where(be => be.SZAMFAZON <= szDB.SZAMFAZON);
                decimal KorabbiHazastkedv = szfa.Sum(be => (decimal?)be.HazasKedvezmenyErteke) ?? 0;
                HazasKedvErtek = HazasKedvErtek - KorabbiHazastkedv + szDB.HazasKedvezmenyErteke;
            }

            // Lump-sum taxpayers are measured against their monthly lump-sum tax base instead of
            // the combined tax base.
            decimal Adoalap = szDB.OsszevontAdoAlap;
            if (this.Atalanyadozo()) Adoalap = szDB.AtalanyAdoTargyhaviAdoalap;


            // Example: with a base of 8000, an allowance of 10000 and 500 earlier unused, the
            // unused amount is 1500 and 8000 is returned. If the base is larger, the unused amount
            // stays 0.
            if (Adoalap <= HazasKedvErtek)
            {
                //Ha több lenne a kedvezmény, mint az adóalap,akkor a kedvezménynek nem asor nem lesz hatása
                //A nem felhasznált házastársi kedvezményt át kell vezetni a következő évre
                HazasKedvIgenybeNemvett = HazasKedvErtek - Adoalap - KorabbiHazasKedvezményeVeszit;
                HazasKedvErtek = Adoalap;
            }

            return HazasKedvErtek;
        }
        #endregion
        #endregion
    }
}
