/*
 * Groups employment-type codes into static lists and finds the earlier payroll record that a
 * self-check record corrects. It also counts unpaid absence days in a day range and estimates a
 * proportional service time in days from the pension contribution base. AranyosSzolgalatiIdo calls
 * KiesoNapokSzama for the absence days, then compares its estimate with the calendar days actually
 * worked. Record lookups query Adatbazis.DB.DbGalnoDor.SZAMFEJT.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using ClassExtensions;
using log4net;

namespace Ber
{
    public abstract partial class Szamfejtes

    {
        /// <summary>
        /// Used only for the debug message written when the fallback predecessor search succeeds.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// These lists hold the employment-type codes for each category, so a code can be
        /// classified with Contains.
        /// </summary>
        public static readonly List<string> AlkalmazottJellegek = new List<string> { Allando.FoglalkoztatasJellege.Alkalmazott2,
                                                                                     Allando.FoglalkoztatasJellege.Bedolgozo7,
                                                                                     Allando.FoglalkoztatasJellege.SzakmunkasTanulo3,
                                                                                     Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 };

        public static readonly List<string> EgyebJellegek = new List<string> { Allando.FoglalkoztatasJellege.Egyeb5 };

        public static readonly List<string> EgyszerusitettJellegek = new List<string> { Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 };

        public static readonly List<string> VallakozoJellegek = new List<string> { Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 };



        public static SZAMFEJT MegkeresElodSzamfjetes(SZAMFEJT sz)
        {
            // Only records flagged ONELL have a predecessor; all others return null without
            // querying.
            if (!sz.ONELL) return null;
            // The direct link through ONELLSZAMF is tried first.
            SZAMFEJT elodSz = Adatbazis.DB.DbGalnoDor.SZAMFEJT
                .FirstOrDefault(e => e.SZAMFAZON == sz.ONELLSZAMF);
            if (elodSz != null) return elodSz;
            // The fallback matches non-current records with the same JOGAZON, HOKOZI, period,
            // start, end and payout amount, and takes the one with the highest SZAMFAZON.
            var kerdes = Adatbazis.DB.DbGalnoDor.SZAMFEJT
                .Where(e =>
                    e.JOGAZON == sz.JOGAZON &&
                    e.HOKOZI == sz.HOKOZI &&
                    e.IDOSZAK == sz.IDOSZAK &&
                    e.SzamfejtesKezdet == sz.SzamfejtesKezdet &&
                    e.SzamfejtesVeg == sz.SzamfejtesVeg &&
                    e.KifizetedoOsszeg == sz.KifizetedoOsszeg &&
                    e.AKTUALIS == false
                    )
                    .OrderByDescending(e => e.SZAMFAZON);
            elodSz = kerdes.FirstOrDefault();
            if (elodSz != null)
            {
                log.Debug("Specialis onellenorzes kereses volt" + sz.SZAMFAZON + "/" + elodSz.SZAMFAZON);
                return elodSz;
            }
            return null;
        }


        /// <summary>
        /// Day numbers are days of the month, and an absence counts if it overlaps the range at
        /// all. Its full NapokSzama is added, not clipped, so an absence from day 5 to 12 adds all
        /// its days to a 10–20 range.
        /// </summary>
        public static decimal KiesoNapokSzama(SZAMFEJT sz, int elsoNap, int utolsoNap)
        {
            decimal napokSzama = 0;
            var nemFizetettTavolletek = sz.SZTAVOL.Where(t =>
                    t.FIZETETT == false &&
                    t.TOL <= utolsoNap &&
                    t.IG >= elsoNap);

            // Only unpaid absences with TAVOKAZ 1, 8, 2, 7 or 10 are summed. Any other code adds
            // nothing.
            napokSzama += (nemFizetettTavolletek.Where(t => t.TAVOKAZ == 1).Sum(t => t.NapokSzama));
            napokSzama += (nemFizetettTavolletek.Where(t => t.TAVOKAZ == 8).Sum(t => t.NapokSzama));
            napokSzama += (nemFizetettTavolletek.Where(t => t.TAVOKAZ == 2).Sum(t => t.NapokSzama));
            napokSzama += (nemFizetettTavolletek.Where(t => t.TAVOKAZ == 7).Sum(t => t.NapokSzama));
            napokSzama += (nemFizetettTavolletek.Where(t => t.TAVOKAZ == 10).Sum(t => t.NapokSzama));
            return napokSzama;
        }

        /// <summary>
        /// a nyugdijszamitáshoz használt megszolgálási idő az, amivel a korengedményes nyugdíjnál számolni lehet.
        /// </summary>
        /// <param name="sz"> A számjetésiadatok</param>
        /// <param name="kezdet"> A hónap első napja, vagy belépés</param>
        /// <param name="veg">A hónap utolsó napja, vagy kilépés</param>
        /// <returns>a megszolgált idő napokban</returns>
        public static decimal? AranyosSzolgalatiIdo(SZAMFEJT sz, DateTime kezdet, DateTime veg)
        {
            decimal? napokSzama = null;

            decimal vizsgaltNyugijJarulekAlap = sz.NyugdijJarulekAlap;

            // With a split rate, the period ending at SzamfejtesVeg gets the remainder. With rate
            // 0.4 and base 300000, the first period gets 120000 and the last 180000.
            if (sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak != 1)
            {
                if (veg == sz.SzamfejtesVeg)
                {
                    vizsgaltNyugijJarulekAlap = sz.NyugdijJarulekAlap - (sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak * sz.NyugdijJarulekAlap).Kerekit();
                }
                else
                {
                    vizsgaltNyugijJarulekAlap = (sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak * sz.NyugdijJarulekAlap).Kerekit();
                }
            }

            var kiesesekNApjaiksz = KiesoNapokSzama(sz, kezdet.Day, veg.Day);

            // A partial month or any absence uses absence days plus base/3500. A full month scales
            // base/105000 by the month's calendar days.
            if (kiesesekNApjaiksz > 0 || sz.SzamfejtesKezdet > Segedeszkoz.HonapEleje(sz.IDOSZAK) || sz.SzamfejtesVeg < Segedeszkoz.HonapVege(sz.IDOSZAK))
            {
                var alapniOsztalo = (decimal)3500;
                napokSzama = kiesesekNApjaiksz + (vizsgaltNyugijJarulekAlap / alapniOsztalo);
            }
            else
            {
                napokSzama = vizsgaltNyugijJarulekAlap / 105000 * Segedeszkoz.NaptariNapokSzama(Segedeszkoz.HonapEleje(sz.IDOSZAK), Segedeszkoz.HonapVege(sz.IDOSZAK));
            }
            // Any partial day is rounded up to a whole day.
            napokSzama = Math.Ceiling((decimal)napokSzama);
            // Counts the days between the later of kezdet and entry and the earlier of veg and
            // exit. With no exit date, HonapVege(12) is used.
            decimal napokszam = Segedeszkoz.NaptariNapokSzama(Segedeszkoz.Kesobbi(kezdet, sz.Belepes), Segedeszkoz.Korabbi(veg, sz.Kilepes ?? Segedeszkoz.HonapVege(12)));
            // For example, a base of 210000 in a full 30-day month gives 60 days. That is at least
            // the 30 days worked, so the result is null. A value is returned only when it is below
            // the days worked.
            if (napokszam <= napokSzama)
            {
                napokSzama = null;
            }
            return napokSzama;
        }

        public enum Tipus
        {
            Vallalkozo,
            Alkalmazott,
            Egyeb,
            Egyszerusitett
        }
    }
}
