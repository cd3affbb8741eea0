/*
 * Computes pay figures for one employee's payroll run: wage supplements, other benefits,
 * performance pay, non-regular income totals, tax-exempt allowances for student and apprentice
 * contracts, the personal KIVA amount, and working-time frame and overtime figures. Instance
 * methods read the current payroll record szDB and often write results back into it, such as
 * szb.Osszeg, KIVAKedvAlap or the apprentice training-time category. KIVASzemelyes first calls the
 * base calculation and then tries the KIVA_ allowance helpers, which return the allowance through
 * a ref parameter. The static methods take a SZAMFEJT and query Adatbazis.DB across all current
 * runs of the same legal relationship.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;
using System.Data.EntityClient;
using System.Transactions;
using log4net;
using ClassExtensions;
using System.Data.SqlServerCe;


namespace Ber
{
    //  Alkalmazott:
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        //--------------- Berpótlékok (Alkalmazott):
        public decimal BerpotlekOsszegKiszamitas(SZBERPOT szb)
        {
            // A missing supplement yields 0 without logging.
            if (szb == null)
            {
                return 0;
            }
            // Each branch stores its result in szb.Osszeg, so the caller's supplement record
            // changes as a side effect, and that stored value is what gets returned.
            if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.FixOsszeg1)
            {
                szb.Osszeg = szb.Mertek;
            }
            else if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.HaviOsszegNapArany2)
            {
                // The monthly amount is prorated by worked days, with the division done first; for
                // example Mertek 200000 over 20 personal work and holiday days with 15 worked days
                // gives 10000 × 15 = 150000.
                szb.Osszeg = (szb.Mertek / szDB.MunkaEsUnnepnapokSzamaSzemelyes) * LedolgozottNapokSzama(false);
            }
            else if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.Szazalek3)
            {
                decimal? kimenoErtek1, kimenoErtek2;
                // Only the wage for time worked is used as the base; both out values are
                // discarded. A base of 300000 with Mertek 10 gives 30000.
                decimal LedIdoBere = LedolgozottIdoBere(out kimenoErtek1, out kimenoErtek2, 0, false);
                szb.Osszeg = LedIdoBere * szb.Mertek / 100;
            }
            else if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
            {
                // The manual hourly rate overrides ORABER, and Szorzo is a percentage: 10 hours ×
                // 2000 × 150 / 100 = 30000. If any operand is null the nullable arithmetic gives
                // null, and the method then returns 0.
                szb.Osszeg = (szb.ORA * ((decimal?) szb.KeziOraber ?? szb.ORABER)) * ((decimal?) szb.Szorzo) / 100;
            }
            else if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.Napiosszeg5)
            {
                // The daily amount is multiplied by the days worked, for example 3000 × 15 =
                // 45000.
                szb.Osszeg = szb.Mertek * LedolgozottNapokSzama(false);
            }
            else
            {
                // An unknown mode leaves Osszeg untouched, so whatever value it already held is
                // returned.
                log.DebugFormat("Nem ertelmezheto berpotlek szamitasi mod:{0}", szb.SzamitasoMod);
            }
            return szb.Osszeg ?? 0;
        }

        public override decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap)
        {
            decimal osszeg = 0;

            // A null, empty or "-" mode means alap is taken as a fixed amount.
            if ((Mod == null) || (Mod == "") || (Mod == "-"))
            {
                osszeg = alap;
            }
            else if (Mod == "%")
            {
                // With "%", alap is a percentage of the total wage: 5 with OsszesBer 400000 gives
                // 20000.
                osszeg = (alap / 100) * OsszesBer();
            }
            else if (Mod == "!")
            {
                // With "!", the base also includes sick-leave pay, its correction and non-regular
                // income; passing false for all four flags excludes severance and applies no other
                // filter.
                osszeg = (alap / 100) * (OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + NemRendszeresJovedelem(false, false, false, false));
            }
            else
            {
                // An unknown mode returns 0.
                log.DebugFormat("hibas egyeb juttatas !% parameter {0}", Mod);
            }

            return osszeg;
        }
        public decimal TeljesitmenyBere()
        {
            decimal teljesitmbetStufBer = 0;

            // A nonzero percentage pays only the part above 100 % on top of the base wage: 120 %
            // gives 0.2 × 300000 = 60000, and a value below 100 gives a negative amount.
            if (szDB.TeljesitmenySzazalek != 0)
            {
                decimal teljesitmSzazalek = (szDB.TeljesitmenySzazalek - 100) / 100;
                teljesitmbetStufBer = teljesitmSzazalek * (szDB.KeziAlapBer ?? szDB.AlapBer);
            }
            else
            {
                // A zero percentage means the stored performance wage is used as it is.
                teljesitmbetStufBer = szDB.TeljesitmenyBer;
            }
            return teljesitmbetStufBer;
        }

        // OsszesBer:
        protected override decimal OsszesBer()
        {
            // The manual base wage overrides the computed one; performance pay here is the stored
            // TeljesitmenyBer field, not the result of TeljesitmenyBere.
            return (szDB.KeziAlapBer ?? szDB.AlapBer) + szDB.FizTavolletBere + szDB.TeljesitmenyBer + szDB.BerpotlekokBere;
        }

        // NemRendszeresJovedelem:
        protected decimal NemRendszeresJovedelem(bool VegkielegitestBeleszamol = true, bool CsakNyugJarulekKoteles = false, bool CsakEgBiztJarulekKoteles = false, bool CsakJutalomJellegu = false)
        {
            decimal osszeg = 0;
            // Each flag can only narrow the set: severance is dropped unless it is counted, and
            // the other three keep only pension-liable, health-liable or reward-type entries. A
            // manual amount overrides OSSZEG, and an empty set sums to 0.
            osszeg = szDB.SZNEMREND.Where(n => ((n.NEMRJELL != (string)Allando.NemRendszJelleg.Vegkielegites6) || VegkielegitestBeleszamol) &&
                (n.NyugdijJarulekKoteles || !CsakNyugJarulekKoteles) &&
                (n.EgBiztJarulekKoteles || !CsakEgBiztJarulekKoteles) &&
                ((n.NEMRJELL == (string)Allando.NemRendszJelleg.Jutalom1) || !CsakJutalomJellegu))
                .Sum(n => n.KeziOsszeg ?? n.OSSZEG);
            return osszeg;
        }

        /// <summary>
        /// Returns true as soon as any SZTBEL row exists.
        /// </summary>
        public bool VanTBEllatasSzamfejtve()
        {
            // Van-e szamfejtve TB ellatas:
            return !(szDB.SZTBEL.FirstOrDefault() == null);
        }

        // OsztondijasKevezmeny:
        private decimal OsztondijasKevezmeny(decimal adoalap)
        {
            decimal kedv = 0;
            if (!szDB.OsztonDijas)
            {
                return kedv;
            }

            // 105000 is scaled by the month's calendar-day ratio, capped at the tax base and then
            // rounded.
            kedv = 105000 * this.NaptariNapAranyHonap();
            kedv = Math.Min(adoalap, kedv);
            kedv = kedv.Kerekit();
            return kedv;
        }

        // HallgatoiMunkSzerzAdomentesOsszegSZJA:
        private decimal HallgatoiMunkSzerzAdomentesOsszegSZJA(decimal adoalap)
        {
            decimal adomenteskedv = 0;
            if (!szDB.HallgatoiMunkaszerzodes)
            {
                return adomenteskedv;
            }
            // The exempt part is capped at 105000: a base of 80000 stays 80000, while 150000 gives
            // 105000.
            if (adoalap <= 105000)
            {
                adomenteskedv = adoalap;
            }
            else
            {
                adomenteskedv = 105000;
            }
            return adomenteskedv;
        }

        // SzakmunkasTanuloAdomentesOsszeg:
        private decimal SzakmunkasTanuloAdomentesOsszeg(decimal Jovedelem)
        {
            decimal adomenteskedv = 0;
            if (!SzakmunkasTanulo())
            {
                return adomenteskedv;
            }

            // For this payment mode the whole income is exempt, and the method returns before the
            // cap at the end is applied.
            if (szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2)
            {
                adomenteskedv = Jovedelem;
                return adomenteskedv;
            }

            // The exempt amount starts at 15750 and is scaled below according to the payment mode
            // and the training-time category.
            adomenteskedv = 15750;

            if (szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
            {
                szDB.SzakmunkasTanuloKepzseiIdeje = Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
                // This mode also overwrites the record's training-time category with Mentes_13_1
                // and scales by started weeks instead of worked days: 4 weeks gives 15750 × 1.3 /
                // 4 × 4 = 20475.
                adomenteskedv = adomenteskedv * 1.3m / 4 * Segedeszkoz.MegkezdettHetekSzamaHonapban(szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg);
            }
            else
            {
                // Categories map to factors from 1.3 down to 0.7; any other category leaves 15750
                // unscaled.
                if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_13_1)
                {
                    adomenteskedv *= 1.3m;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_12_2)
                {
                    adomenteskedv *= 1.2m;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_11_3)
                {
                    adomenteskedv *= 1.1m;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_10_4)
                {
                    adomenteskedv *= 1.0m;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_09_5)
                {
                    adomenteskedv *= 0.9m;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_08_6)
                {
                    adomenteskedv *= 0.8m;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_07_7)
                {
                    adomenteskedv *= 0.7m;
                }

                if (!TeljesHonap())
                {
                    // A partial month is prorated by worked days over company workdays: 20475 × 10
                    // / 20 = 10237.5.
                    adomenteskedv = adomenteskedv * LedolgozottNapokSzama(false) / szDB.MunkanapokSzamaCeges;
                }
            }

            // In both scaled branches the exempt amount cannot exceed the income.
            if (adomenteskedv > Jovedelem)
            {
                adomenteskedv = Jovedelem;
            }
            return adomenteskedv;
        }

        public static bool VanEKHOSzerintAdozoResz(SZAMFEJT sz)
        {
            // Van olyan bejegyzés, amit vagy EKHO szerint adóznak, vagy van olyan bejegyzés,
            // amit rosszul "pakoltak bele" és így az EKHO szerint adójövedelem nem nulla:
            if (sz.EKHOSzerintAdozik || (sz.SZEJUT.Sum(s => s.EKHOsJovedelem) != 0))
            {
                return true;
            }
            return false;
        }

        // EHO27SzakmunkasTanuloAlap:
        private decimal EHO27SzakmunkasTanuloAlap(decimal SZJAAlap)
        {
            decimal EHOAlap = 0;
            // The EHO base is returned only for an apprentice in the NemBiztositott3 payment mode;
            // otherwise it is 0.
            if (!SzakmunkasTanulo() || (szDB.SzakmTanJarulekFizMod != Allando.SzakmunkasTanJarulekFiz.NemBiztositott3))
            {
                return EHOAlap;
            }
            EHOAlap = SZJAAlap;
            return EHOAlap;
        }

        // EHO27SzakmunkasTanulo:
        private decimal EHO27SzakmunkasTanulo(decimal SZJAAlap)
        {
            decimal EHOEgeszben = 0;
            if (!SzakmunkasTanulo())
            {
                return EHOEgeszben;
            }
            // Unlike the base method, the 27 % is charged for any apprentice whatever the payment
            // mode: 100000 gives 27000.
            EHOEgeszben = SZJAAlap * 27 / 100;
            return EHOEgeszben;
        }

        // EHO27HallgatoiSzerzAlap:
        private decimal EHO27HallgatoiSzerzAlap(decimal SZJAAlapNemAdomentes)
        {
            decimal EHOAlap = 0;
            if (!szDB.HallgatoiMunkaszerzodes)
            {
                return EHOAlap;
            }
            // For a student contract the whole non-exempt income becomes the EHO base.
            EHOAlap = SZJAAlapNemAdomentes;
            return EHOAlap;
        }

        // EHO27HallgatoiSzerz:
        private decimal EHO27HallgatoiSzerz(decimal SZJAAlapNemAdomentes)
        {
            decimal EHOEgeszben = 0;
            if (!szDB.HallgatoiMunkaszerzodes)
            {
                return EHOEgeszben;
            }
            // 27 % of the non-exempt income: 50000 gives 13500.
            EHOEgeszben = SZJAAlapNemAdomentes * 27 / 100;
            return EHOEgeszben;
        }

        protected override decimal? KIVASzemelyes(out decimal? Alap, out decimal? Kedvezmeny, decimal NyugdijJarulekAlap, decimal TermEgbiztAlap)
        {
            // The base calculation gives the amount before allowances and fills Alap and
            // Kedvezmeny.
            decimal? adoelotti = base.KIVASzemelyes(out Alap, out Kedvezmeny, NyugdijJarulekAlap, TermEgbiztAlap);

            // When the record is flagged as having no social contribution tax and no personal
            // contributions, every output is zeroed and the result is 0.
            if (szDB.NincsSzochoEsEgyeniJarulek ?? false)
            {
                Alap = 0;
                Kedvezmeny = 0;
                adoelotti = 0;
                return 0;
            }

            if (!adoelotti.HasValue)
            {
                return adoelotti;
            }

            // This total uses OSSZEG without the manual override and leaves out severance; only
            // other benefits in the Osszevon1 mode are added, with the manual tax base overriding
            // AdoAlap.
            decimal BizNemRendszerijov = szDB.SZNEMREND.Where(j => j.NEMRJELL != Allando.NemRendszJelleg.Vegkielegites6).Sum(n => n.OSSZEG);
            decimal egyebjov = szDB.SZEJUT.Where(n => n.OsszegSzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Sum(n => n.KeziAdoAlap ?? n.AdoAlap);
            decimal SZJAAlap = OsszesBer() + BizNemRendszerijov + egyebjov;

            // Az egymást kizáró kedvezmények közül csak egy vehető igénybe:
            int kedvezmenyekSzama = 0;
            // The first four allowances are all tried, and each one that returns true is counted.
            // The last two are tried only while no allowance has applied yet.
            if (KIVA_Alatt25Palyakezdo(ref Kedvezmeny, SZJAAlap))
            {
                kedvezmenyekSzama++;
            }
            if (KIVA_TartosAllaskeresoKedv(ref Kedvezmeny, SZJAAlap))
            {
                kedvezmenyekSzama++;
            }
            if (KIVA_GyedetKovetoKedv(ref Kedvezmeny, SZJAAlap))
            {
                kedvezmenyekSzama++;
            }
            if (KIVA_GyedetKoveto3GYKedv(ref Kedvezmeny, SZJAAlap))
            {
                kedvezmenyekSzama++;
            }
            if ((kedvezmenyekSzama < 1) && KIVA_Alatt25Felett55Kedv(ref Kedvezmeny, SZJAAlap))
            {
                kedvezmenyekSzama++;
            }
            if ((kedvezmenyekSzama < 1) && KIVA_SzakkepzetsegetNemIgenyloKedv(ref Kedvezmeny, SZJAAlap))
            {
                kedvezmenyekSzama++;
            }
            // When more than one allowance applies, an error is logged, but the calculation still
            // goes on with whatever Kedvezmeny now holds.
            if (kedvezmenyekSzama > 1)
            {
                log.Error("Egymást kizáró szakképzési hozzájárulási kedvezmények igénybevétele!");
            }

            // The result is the amount before allowances minus the allowance, with a missing
            // allowance treated as 0.
            return adoelotti - (Kedvezmeny ?? 0);
        }

        // KIVA_Alatt25Palyakezdo:
        private bool KIVA_Alatt25Palyakezdo(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            // Three checks must all pass: the flag is set, the started-year difference from the
            // day after birth to the run start is at most 25, and at most 2 started years have
            // passed since the allowance start date, or since entry if that date is missing.
            if (!szDB.Alatt25PalyakezdoKedv)
            {
                return false;
            }
            decimal kedvAlap;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo.AddDays(1), SzamfejtesKezdet) > 25)
            {
                return false;
            }
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.Alatt25PalyakezdoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
            {
                return false;
            }
            // The cap is 100000 scaled by weekly hours over 40; 20 hours gives 50000. The
            // allowance is 16 % of the smaller of the gross base and that cap: a base of 80000
            // gives 8000. Both the capped base and the allowance are stored in the record.
            kedvAlap = 100000;
            kedvAlap = kedvAlap * HetiMunkaidoAranyositashozMaxal() / 40;
            Kedvezmeny = Math.Min(BruttoAlap, kedvAlap) * 16 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, kedvAlap).Kerekit();
            szDB.KIVAAlatt25PalyakezdoKedvOsszeg = Kedvezmeny;
            return true;
        }

        ///     ------------------- Kerethó (Alkalmazott):
        // true - ha a munkaidőkeret utolsó hónapja van, vagy a dolgozó most lép ki
        public bool KerethoVegeVagyKilep()
        {
            // This applies only to a differing work schedule with a positive frame length in
            // months.
            if ((szDB.ELTEROMUNK ?? false) && ((szDB.KERETHO ?? 0) > 0))
            {
                DateTime kezdet = (szDB.MunkKeretKezdete ?? Allando.EvElsoNapja);
                // Runs that start before the frame start never end a frame.
                if (szamfejtesKezdet >= kezdet)
                {
                    // The +1 counts the current month. For example, if MonthDifference gives 2 the
                    // count is 3, and a 3-month frame (KERETHO 3) ends this month.
                    int eddigihavak = Segedeszkoz.MonthDifference(szamfejtesKezdet, kezdet) + 1;
                    if ((eddigihavak % szDB.KERETHO) == 0)
                    {
                        return true;
                    }
                    // Outside a frame end, a run still qualifies when MostUtolsoMunkakap returns
                    // true.
                    if (MostUtolsoMunkakap())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        ///     --------------- MunkaidokeretKezdete (SZAMFEJTÉS):
        // Visszaadja a keret kezdetét.
        // A keretek a munkaidőkeret kezdetétől, ennek hiányában az év első napjától számítódnak.
        public static DateTime? MunkaidokeretKezdete(SZAMFEJT sz)
        {
            if (sz.ELTEROMUNK ?? false)
            {
                if ((sz.KERETHO ?? 0) > 0)
                {
                    // The start moves forward in steps of KERETHO months until the run falls
                    // inside one frame. For example, with a January start, KERETHO 2 and month
                    // differences as calendar months, a May run counts 5, then from March 3, then
                    // from May 1, so May is returned. Without a differing schedule or a positive
                    // frame length the result is null.
                    DateTime max = sz.MunkKeretKezdete ?? Allando.EvElsoNapja;
                    int eddigihavak = Segedeszkoz.MonthDifference(sz.SzamfejtesKezdet, max) + 1;
                    while (eddigihavak > (sz.KERETHO ?? 0))
                    {
                        max = max.AddMonths(sz.KERETHO ?? 0);
                        eddigihavak = Segedeszkoz.MonthDifference(sz.SzamfejtesKezdet, max) + 1;
                    }
                    return max;
                }
            }
            return null;
        }

        //    ----------------- BerpotlekTulorakSzama (SZAMFEJT):
        public static decimal BerpotlekTulorakSzama(SZAMFEJT sz)
        {
            // Overtime-type supplement hours are summed over every current run of the same legal
            // relationship; a null sum becomes 0.
            decimal tulorak = Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON).SelectMany(szb => szb.SZBERPOT).
                Where(p => p.POTLEK.POTLJELL == (string)Allando.BerpotlekJelleg.Tulora1).Sum(p => p.ORA) ?? 0;
            return tulorak;
        }

        //    ----------------- TulorakSzama (SZAMFEJT):
        public static decimal TulorakSzama(DateTime kezdet, DateTime vege,
            out decimal lehetesegesMunkorak, out decimal ledolgozottMunkorak,
            out decimal marSzamfejtettTulorak,
            bool kellSzamfejtettTulora, SZAMFEJT sz)
        {
            short idoszak = sz.IDOSZAK;
            // Ha kevesebb, mint a kezdő év, akkor a számfejtési év elejétől kell nézni az adatokat:
            if (kezdet.Year < Globalis.SzamfejtesiEvInt)
            {
                // Start dates from earlier years are moved to the first day of the year. The next
                // line then keeps the start no earlier than entry.
                kezdet = Allando.EvElsoNapja;
            }
            // A kezdet nem lehet korábbi a belépésnél:
            kezdet = Segedeszkoz.Kesobbi(kezdet, sz.Belepes);


            Adatbazis.DB.SaveDB(true, true);
            lehetesegesMunkorak = 0;
            // ----------------- Lehetséges munkaórák:

            var h = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, kezdet, vege, true);
            foreach (var munkaido in h)
            {
                // Possible hours are company workdays multiplied by daily hours derived from
                // weekly hours / 5: 21 days × 40 / 5 = 168 for each merged working-time period.
                lehetesegesMunkorak += MunkanapokSzamaCegesNaptarbol(munkaido.Kezdet, munkaido.Veg) * (munkaido.Ertek / 5);
            }

            // ----------------- Ledolgozott munkaórák:
            var lMunkorak = Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON, (short)kezdet.Month, idoszak)
                .Sum(k => (decimal?)(k.KeziLedolgozottOrakSzama ?? k.LedolgozottOrakSzama)
                + k.FizTavolletOrakSzama + (k.KeziFizUnnOra ?? k.FizUnnOra ?? 0)
                + (k.KeziFizKereseptelenTavolOra ?? k.FizKereseptelenTavolOra ?? 0)
                + k.NemFizTavNapokAmiMunkanapSzemelyesNaptarban * 8 / k.HETIMIDO
                + (k.FelmentesiIdoreEsoUnnepnapokOraberesnek ?? 0) * 8 / k.HETIMIDO)
                ;
            // Worked hours add paid absence, paid holiday and paid incapacity hours to the worked
            // hours, where manual values override computed ones. Unpaid absence days on personal
            // workdays and holidays in the release period are converted with × 8 / HETIMIDO. The
            // method returns this total minus the possible hours, so a negative value means a
            // shortfall; already paid overtime is only reported and not subtracted.
            ledolgozottMunkorak = lMunkorak ?? 0;

            // ----------------- Már számfejtett túlórák:
            if (kellSzamfejtettTulora)
            {
                // Already paid overtime is summed from the same runs, filtered by the start month
                // and the run period; when it is not requested, the output is 0.
                var mTulorak = Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON, (short)kezdet.Month, idoszak)
                    .SelectMany(szb => szb.SZBERPOT)
                    .Where(p => p.POTLEK.POTLJELL == (string)Allando.BerpotlekJelleg.Tulora1)
                    .Sum(p => p.ORA);
                marSzamfejtettTulorak = mTulorak ?? 0;
            }
            else
            {
                marSzamfejtettTulorak = 0;
            }

            // ----------------- Túlórák száma:
            return ledolgozottMunkorak - lehetesegesMunkorak;
        }
    }
}
