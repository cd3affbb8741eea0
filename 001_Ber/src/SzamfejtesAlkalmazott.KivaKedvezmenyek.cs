/*
 * Part of the employee payroll calculation that works out several payroll discounts and a few
 * related values, writing each result to the shared record szDB. The KIVA_ discount methods follow
 * one pattern: check eligibility, build a base amount scaled to weekly hours, take 16% of the
 * smaller of that base and the gross base, and store both the base and the amount on szDB.
 * FEOR9AzEgeszHonapban checks the job-code log and also feeds the unskilled-work discount. The
 * remaining methods compute a first-period contribution ratio, a yearly overtime cap, and copy
 * earlier advance-payment payrolls into the current one.
 */
namespace Ber
{
    using System;
    using System.Linq;
    using static Ber.Adatbazis;
    using ClassExtensions;

    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Returns false and leaves Kedvezmeny untouched when not eligible. On success it
        /// overwrites szDB.KIVAKedvAlap, so the caller must read it before another KIVA_ method
        /// writes the same field.
        /// </summary>
        private bool KIVA_TartosAllaskeresoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.TartosAllaskeresoKedv)
            {
                return false;
            }

            decimal EngedmenyAlap = 0;
            // The start date falls back to the entry date. A count of started years above 3 ends
            // eligibility. Year 3 gets the 50000 base, and years 1–2 get 100000.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 3)
            {
                return false;
            }

            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
            {
                EngedmenyAlap = 50000;
            }
            else
            {
                EngedmenyAlap = 100000;
            }

            // Scales the base to weekly hours. Example: 100000 at 20 hours gives 100000*20/40 =
            // 50000, and a gross of 300000 then yields min(300000, 50000)*16/100 = 8000.
            EngedmenyAlap = EngedmenyAlap * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = (Math.Min(BruttoAlap, EngedmenyAlap) * 16 / 100).Kerekit();
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, EngedmenyAlap).Kerekit();
            // Puts the amount in the year-3 field or the years 1–2 field, matching the band chosen
            // above.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
            {
                szDB.KIVATartosAllaskereso3EvKedvOsszeg = Kedvezmeny;
            }
            else
            {
                szDB.KIVATartosAllaskereso1Ev2EvKedvOsszeg = Kedvezmeny;
            }

            return true;
        }

        private bool KIVA_GyedetKovetoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.GyedetKovetoKedv)
            {
                return false;
            }

            // Eligible only if the discount's own date range overlaps the payroll period. A
            // missing end date counts as open-ended.
            if ((szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg)
            {
                return false;
            }

            if ((szDB.GyedetKovetoKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)
            {
                return false;
            }

            decimal EngedmenyAlap = 0;
            // Same year banding as the long-term-jobseeker discount: beyond 3 started years gives
            // nothing, year 3 gets 50000, and earlier years get 100000.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 3)
            {
                return false;
            }

            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
            {
                EngedmenyAlap = 50000;
            }
            else
            {
                EngedmenyAlap = 100000;
            }

            EngedmenyAlap = EngedmenyAlap * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = (Math.Min(BruttoAlap, EngedmenyAlap) * 16 / 100).Kerekit();
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, EngedmenyAlap).Kerekit();
            // The amount goes to the 3rd-year field or the 1st–2nd-year field, by the same band
            // test as the base.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
            {
                szDB.KIVAGyedetKoveto3EvKedvOsszeg = Kedvezmeny;
            }
            else
            {
                szDB.KIVAGyedetKoveto1Ev2EvKedvOsszeg = Kedvezmeny;
            }

            return true;
        }

        private bool KIVA_GyedetKoveto3GYKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.GyedetKoveto3GYKedv)
            {
                return false;
            }

            // Same period-overlap check as KIVA_GyedetKovetoKedv, but using this discount's own
            // date fields.
            if ((szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg)
            {
                return false;
            }

            if ((szDB.GyedetKoveto3GYKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)
            {
                return false;
            }

            decimal EngedmenyAlap = 0;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 3)
            {
                return false;
            }

            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
            {
                EngedmenyAlap = 50000;
            }
            else
            {
                EngedmenyAlap = 100000;
            }

            EngedmenyAlap = EngedmenyAlap * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = (Math.Min(BruttoAlap, EngedmenyAlap) * 16 / 100).Kerekit();
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, EngedmenyAlap).Kerekit();
            // Unlike the other banded discounts, the non-third-year amount is stored in the field
            // named for year 2.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
            {
                szDB.KIVAGyedetKoveto3GY3EvKedvOsszeg = Kedvezmeny;
            }
            else
            {
                szDB.KIVAGyedetKoveto3GY2EvKedvOsszeg = Kedvezmeny;
            }

            return true;
        }

        private bool KIVA_Alatt25Felett55Kedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            // Not eligible when both are true: more than 25 started years from the day after birth
            // to the period start, and fewer than 56 from birth to the period end.
            if ((Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo.AddDays(1), szamfejtesKezdet) > 25) && (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo, szamfejtesVeg) < 56))
            {
                return false;
            }

            // The base is a flat 50000 with no year banding, scaled to weekly hours like the
            // others.
            decimal EngedmenyAlap = 50000;
            EngedmenyAlap = EngedmenyAlap * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = (Math.Min(BruttoAlap, EngedmenyAlap) * 16 / 100).Kerekit();
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, EngedmenyAlap).Kerekit();
            // Repeats the under-25 test, so a person who passed the check only through the 55+
            // condition is booked as over 55.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo.AddDays(1), szamfejtesKezdet) <= 25)
            {
                szDB.KIVAAlatt25KedvOsszeg = Kedvezmeny;
            }
            else
            {
                szDB.KIVAFelett55KedvOsszeg = Kedvezmeny;
            }

            return true;
        }

        private bool KIVA_SzakkepzetsegetNemIgenyloKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            // Stores the job-code check result on szDB before testing it, so the flag is set
            // whether or not the discount applies.
            szDB.FEOR_OK = FEOR9AzEgeszHonapban();
            if ((szDB.FEOR_OK == false) || (szDB.FEOR_OK == null))
            {
                return false;
            }

            decimal EngedmenyAlap = 50000;

            EngedmenyAlap = EngedmenyAlap * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = (Math.Min(BruttoAlap, EngedmenyAlap) * 16 / 100).Kerekit();
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, EngedmenyAlap).Kerekit();
            szDB.KIVASzakkepzNemIgenyloMunkKedvOsszeg_ = Kedvezmeny;

            return true;
        }

        /// <summary>
        /// Returns null unless Szamfejtes.TBJ56ASzerint() holds. Otherwise it adds all wages,
        /// sick-pay amounts, the pension-liable irregular income and the contribution-liable other
        /// benefits, then subtracts the EKHO income.
        /// </summary>
        private decimal? TBJ56ABiztFogljarulekAlap()
        {
            decimal? Eredmeny = null;
            if (Szamfejtes.TBJ56ASzerint())
            {
                Eredmeny = OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - szDB.EKHOsJovedelem;
            }

            return Eredmeny;
        }

        /// <summary>
        /// Checks that every job code valid in the payroll month starts with '9'. Log entries are
        /// visited in order of their end date (MEDDIG).
        /// </summary>
        private bool FEOR9AzEgeszHonapban()
        {
            bool Eredmeny = true;
            bool VegeVanNaplonak = false;
            
            foreach (EMUNKAKOR EM in szDB.JOGVISZONY.EMUNKAKOR.OrderBy(e => e.MEDDIG))
            {
                // Entries that ended before the period cannot affect it.
                if (EM.MEDDIG < szamfejtesKezdet)
                {
                    continue;
                }
                else if (EM.MEDDIG >= szamfejtesKezdet && EM.MEDDIG <= szamfejtesVeg)
                {
                    if (EM.FEORSZAM.Length > 0 && EM.FEORSZAM[0] != '9')
                    {
                        //FEORSZAM ha 9 akkor is mehet, ha nincs beirva
                        Eredmeny = false;
                        break;
                    }
                }
                else
                {
                    // An entry ending after the period means the log covers the whole month, so
                    // the employee's current code is not consulted below.
                    VegeVanNaplonak = true;
                    if (EM.FEORSZAM.Length > 0 && EM.FEORSZAM[0] != '9')
                    {
                        //FEORSZAM ha 9 akkor is mehet, ha nincs beirva
                        Eredmeny = false;
                        break;
                    }
                }
            }

            if (VegeVanNaplonak == false)
            {
                if (Eredmeny)
                {
                    // Only when no log entry reaches past the period is the current FEOR code
                    // checked. The old code is used when the current one is an empty string.
                    string FN = szDB.FEORSzam != "" ? szDB.FEORSzam : szDB.FEORSzamRegi;
                    if (FN.Length > 0 && FN[0] != '9')
                    {
                        Eredmeny = false;
                    }
                }
            }

            return Eredmeny;
        }

        /// <summary>
        /// Like FEOR9AzEgeszHonapban, but a code passes if it starts with "61" or equals "7333" or
        /// "8421". Every entry not ended before the period is tested, including those ending after
        /// it.
        /// </summary>
        private bool FEORMezogazdasagiAzEgeszHonapban()
        {
            bool Eredmeny = true;
            bool VegeVanNaplonak = false;

            foreach (EMUNKAKOR EM in szDB.JOGVISZONY.EMUNKAKOR.OrderBy(e => e.MEDDIG))
            {
                if (EM.MEDDIG < szamfejtesKezdet)
                {
                    continue;
                }
                else if (EM.MEDDIG > szamfejtesVeg)
                {
                    VegeVanNaplonak = true;
                }

                if (EM.FEORSZAM.Left(2) != "61" && EM.FEORSZAM != "7333" && EM.FEORSZAM != "8421")
                {
                    Eredmeny = false;
                    break;
                }
            }

            if (VegeVanNaplonak == false)
            {
                if (Eredmeny)
                {
                    string FN = szDB.FEORSzam != "" ? szDB.FEORSzam : szDB.FEORSzamRegi;
                    if (FN.Left(2) != "61" && FN != "7333" && FN != "8421")
                    {
                        Eredmeny = false;
                    }
                }
            }

            return Eredmeny;
        }

        /// <summary>
        /// Computes the share of the monthly wage earned in the first work-time segment of the
        /// period. It defaults to 1 and returns early on a zero monthly wage, so the division below
        /// never divides by zero.
        /// </summary>
        private void TeljesReszValtasElsoIdoszakArany()
        {
            szDB.TeljesReszMunkValtasJarulekAranyElsoIdoszak = 1;
            if (szDB.HaviBer == 0)
            {
                return;
            }

            var ht = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false);
            // With fewer than two work-time segments there is no change within the month, so the
            // ratio stays 1.
            if (ht.Count() < 2)
            {
                return;
            }

            Segedeszkoz.OsszefuzottHistory H = ht.First();
            decimal BerKeresettarifa = 0;
            // Loops over day-of-month numbers, so the first segment is taken to lie within one
            // month. Example: segment days 1–10 summing to 100000 against a monthly wage of 300000
            // gives a ratio of about 0.333.
            for (int i = H.Kezdet.Day; i <= H.Veg.Day; i++)
            {
                BerKeresettarifa += NapiFizetesValtassal(i);
            }

            szDB.TeljesReszMunkValtasJarulekAranyElsoIdoszak = BerKeresettarifa.Kerekit() / szDB.HaviBer;
        }

        /// <summary>
        /// Prorates the company's yearly overtime cap, which is 250 when missing or 0, over the
        /// part of the year between entry and exit, weighted by each segment's hours value.
        /// </summary>
        public decimal MaxTulorakSzama()
        {
            decimal MAXTORA_ = Adatbazis.DB.vallalat.MAXTORA ?? 250;
            if (MAXTORA_ == 0)
            {
                MAXTORA_ = 250;
            }

            System.DateTime MaxTuloEv_kezdet = Segedeszkoz.Kesobbi(Allando.EvElsoNapja, szDB.Belepes);
            System.DateTime MaxTuloEv_veg = Segedeszkoz.Korabbi(Allando.EvUtolsoNapja, szDB.Kilepes ?? Segedeszkoz.TavoliJovo);
            var ht = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, MaxTuloEv_kezdet, MaxTuloEv_veg, false);

            decimal Eredmeny = 0;
            foreach (Segedeszkoz.OsszefuzottHistory H in ht)
            {
                // Example: a full 365-day segment with Ertek 40 gives 250*(365*(40/5)/2920) =
                // 250*1 = 250. Half the hours over the same days gives 125.
                Eredmeny += MAXTORA_ * (Segedeszkoz.NaptariNapokSzama(H.Kezdet, H.Veg) * (H.Ertek / 5) / 2920);
            }

            return Eredmeny;
        }

        /// <summary>
        /// Copies this month's earlier payrolls for the same legal relationship into the current
        /// payroll. Skipped for mid-month payrolls (HOKOZI).
        /// </summary>
        public void BerelolegBedolgozasa()
        {
            if (szDB.HOKOZI)
            {
                return;
            }

            var QK = DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, honap, honap, true);

            // Advance deduction lines are numbered from 1000000 in steps of 1000. The counter
            // advances whenever the deduction is found, even if a zero amount later keeps the line
            // out.
            int SzelvSorrend = 1000000;
            foreach (SZAMFEJT eloleg in QK)
            {
                SZLEVON SL = new SZLEVON();
                // If no deduction matches the advance's deduction id, no deduction line is
                // created. The advance's benefit and irregular-income rows are still copied below.
                Levonas L = DB.DbGalnoDor.Levonas.FirstOrDefault(l => l.LEVAZON== eloleg.BerelolegLevonasAzonosito);
                if (L != null)
                {
                    SL.LEVAZON = L.LEVAZON;
                    SL.Sorrend = SzelvSorrend;
                    SzelvSorrend += 1000;
                    SL.AdoalapotCsokkenti = L.ADOACSOKK ?? false;
                    SL.NemKevesebbOregNyugdij = L.KIFKORLAT ?? false;
                    SL.BruttoNettoKifiz = L.BRUNET;
                    SL.AdatlapSor = L.ADLAPSOR;
                    SL.LEVFT = eloleg.KifizetedoOsszeg ?? 0;
                    SL.BerelolegLevonasa = true;

                    // Zero-amount advance deductions are not added to the payroll.
                    if(SL.LEVFT != 0)
                    {
                        szDB.SZLEVON.Add(SL);
                    }
                }

                foreach (SZEJUT SE in eloleg.SZEJUT)
                {
                    // Clones the rows so the current payroll gets its own objects rather than
                    // sharing the advance payroll's ones.
                    SZEJUT SE1 = (SZEJUT)SE.Clone();
                    szDB.SZEJUT.Add(SE1);
                }

                foreach (SZNEMREND SH in eloleg.SZNEMREND)
                {
                    SZNEMREND SH1 = (SZNEMREND)SH.Clone();
                    szDB.SZNEMREND.Add(SH1);
                }
            }
        }
    }
}
