/*
 * Computes an employee's pay figures inside a partial payroll class, reading the employee and
 * period data held in the shared szDB object. One routine walks back over the six months before
 * the processed month and sums supplement amounts and hours. It takes each month from a
 * current-year SZAMFEJT record, or else from a stored TavolletAdatok row, and returns per-hour
 * rates through out parameters. Base pay for worked time is computed by first choosing one of six
 * TDijTipus cases from hourly versus monthly pay, the ELTEROMUNK flag and EgyediNaptarHasznalata,
 * then applying that case's formula. A day-rate helper picks the pay-history segment that covers a
 * given day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Sums six months of history into several accumulators, then turns them into five rates.
        /// Each rate is an amount divided by hours and is set to zero when its qualifying threshold
        /// fails or its divisor is zero. All out parameters are assigned only after the loop.
        /// </summary>
        private void TavolletiDijBerpotlekUtan(out decimal MuszakEsEjaszakaiPotlekUtan, out decimal UgyeletiPotlekUtan, out decimal VasarnapiPotlekUtan, out decimal EgyebPotlekUtan, out decimal TeljesitmenyberUtan)
        {
            // HonapokSzama counts only months that had data in one of the two sources, not all six
            // months.
            decimal HonapokSzama = 0;
            decimal MuszakidosDolgozottOrak = 0;
            decimal MuszakIdosPotlek = 0;
            decimal OraDb = 0;
            decimal DolgozottOrak = 0;
            decimal UgyeletiNapokSzama = 0;
            decimal UgyeletiPotlek = 0;
            int VasarnapokSzama = 0;
            int MunkanapSzam = 0;
            decimal VasarnapiNapSzam = 0;
            decimal VasarnapiPotlek = 0;
            decimal TeljesitmenyberOraDb = 0;
            decimal TeljesitmenyberOsszeg = 0;
            decimal EgyebPotlekOsszeg = 0;

            // Starts six months back from the processed month, so a processed July covers January
            // through June.
            DateTime datum = Segedeszkoz.HonapEleje(honap); //számfejtés hónapja – 6 hónap.
            datum = datum.AddMonths(-6);
            for (int i = 0; i < 6; i++)
            {
                // A month is skipped whole when szDB.Belepes is later than datum, so a mid-month
                // entry skips that month entirely; skipped months add neither Sundays nor data.
                if (szDB.Belepes > datum)
                {
                    datum = datum.AddMonths(1);
                    continue;
                }
                // Counts the Sundays of every month not skipped, even months with no data; this
                // count is the base for the Sunday-supplement threshold below.
                for (int j = 1; j <= DateTime.DaysInMonth(datum.Year, datum.Month); j++) //ahány napos a hónap
                {
                    if (Segedeszkoz.EzVasarnap(datum.Year, datum.Month, j)) VasarnapokSzama++;
                }
                SZAMFEJT szfTavolletiNapok = null;
                // The SZAMFEJT lookup matches on month number only, so it is used only for months
                // in the processing year; earlier-year months fall through to TavolletAdatok.
                if (datum.Year == Globalis.SzamfejtesiEvInt)
                {
                    szfTavolletiNapok = szDB.JOGVISZONY.SZAMFEJT.FirstOrDefault(s => s.AKTUALIS == true && s.HOKOZI == false && s.IDOSZAK == datum.Month);
                }
                if (szfTavolletiNapok != null)
                {
                    HonapokSzama++;
                    // Manually entered hours take precedence over computed hours when present.
                    DolgozottOrak += szfTavolletiNapok.KeziLedolgozottOrakSzama ?? szfTavolletiNapok.LedolgozottOrakSzama;
                    // Scheduled hours are days net of calendar holidays times a fifth of the
                    // weekly hours; for example 22 days minus 1 holiday at 40 weekly hours gives
                    // 21 × 8 = 168.
                    OraDb += (szfTavolletiNapok.MunkaEsUnnepnapokSzamaSzemelyes - szfTavolletiNapok.NaptariUnnepnapokSzamaSzemelyes) * (szfTavolletiNapok.HETIMIDO / 5);

                    // The loop is also bounded by the NAPTAR length, so a shorter calendar string
                    // is never indexed past its end; it counts Sundays marked "M".
                    for (int j = 1; j <= DateTime.DaysInMonth(datum.Year, datum.Month) && j <= szfTavolletiNapok.NAPTAR.Length; j++) //ahány napos a hónap
                    {
                        if (Segedeszkoz.EzVasarnap(datum.Year, datum.Month, j))
                        {
                            if (szfTavolletiNapok.NAPTAR[j - 1].ToString() == "M")
                            {
                                MunkanapSzam++;
                            }
                        }
                    }
                    // Supplement rows are grouped by their TavolletDijbaSzamit category, and each
                    // group adds its hours and its amounts; a manual amount is preferred over the
                    // computed one.
                    var szfTavolletiNapokBerpotTarol = from SZBERPOT szb in szfTavolletiNapok.SZBERPOT where szb.TavolletiDijbaSzamit == Convert.ToInt32(Allando.BerpotlekTavolletTipus.MuszakEjszakai1) select szb;
                    if (szfTavolletiNapokBerpotTarol != null)
                    {
                        MuszakidosDolgozottOrak += szfTavolletiNapokBerpotTarol.Sum(b => b.ORA ?? 0);
                        MuszakIdosPotlek += szfTavolletiNapokBerpotTarol.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                    }
                    var szfTavolletiNapokBerpotTarolugyelet = from SZBERPOT szb in szfTavolletiNapok.SZBERPOT where szb.TavolletiDijbaSzamit == Convert.ToInt32(Allando.BerpotlekTavolletTipus.UgyeletKeszenlet2) select szb;
                    if (szfTavolletiNapokBerpotTarolugyelet != null)
                    {
                        UgyeletiNapokSzama += szfTavolletiNapokBerpotTarolugyelet.Sum(b => b.ORA ?? 0);
                        UgyeletiPotlek += szfTavolletiNapokBerpotTarolugyelet.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                    }
                    var szfTavolletiNapokBerpotTarolvas = from SZBERPOT szb in szfTavolletiNapok.SZBERPOT where szb.TavolletiDijbaSzamit == Convert.ToInt32(Allando.BerpotlekTavolletTipus.VasarnapiPotlek4) select szb;
                    if (szfTavolletiNapokBerpotTarolvas != null)
                    {
                        VasarnapiNapSzam += szfTavolletiNapokBerpotTarolvas.Sum(b => b.Nap);
                        VasarnapiPotlek += szfTavolletiNapokBerpotTarolvas.Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
                    }
                    var szfTavolletiNapokBerpotTarolegyeb = from SZBERPOT szb in szfTavolletiNapok.SZBERPOT where szb.TavolletiDijbaSzamit == Convert.ToInt32(Allando.BerpotlekTavolletTipus.EgyebPotlek3) select szb;
                    if (szfTavolletiNapokBerpotTarolegyeb != null)
                    {
                        EgyebPotlekOsszeg += szfTavolletiNapokBerpotTarolegyeb.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                    }
                    // Performance-pay hours fall back to worked hours (manual first) when
                    // TeljesitemenyBeresOra is zero.
                    TeljesitmenyberOraDb += szfTavolletiNapok.TeljesitemenyBeresOra != 0 ? szfTavolletiNapok.TeljesitemenyBeresOra : szfTavolletiNapok.KeziLedolgozottOrakSzama ?? szfTavolletiNapok.LedolgozottOrakSzama;
                    TeljesitmenyberOsszeg += szfTavolletiNapok.TeljesitmenyBer;
                    // Advancing and continuing here keeps the TavolletAdatok fallback from also
                    // counting this month.
                    datum = datum.AddMonths(1);
                    continue;
                }

                // The fallback row must have an Idoszak exactly equal to datum.
                var tavolletiNapok = szDB.JOGVISZONY.TavolletAdatok.FirstOrDefault(t => t.Idoszak == datum);

                if (tavolletiNapok != null)
                {
                    HonapokSzama++;
                    DolgozottOrak += tavolletiNapok.LedolgozottOra;
                    MuszakidosDolgozottOrak += tavolletiNapok.MuszakiEjszakaiPotlekOra;
                    MuszakIdosPotlek += tavolletiNapok.MuszakiEjszakaiPotlekOsszeg;
                    VasarnapiPotlek += tavolletiNapok.VasarnapPotlekOsszeg;
                    VasarnapiNapSzam += tavolletiNapok.VasarnapPotlekNap;
                    // In stored data, the Sunday-supplement day count also stands in for the
                    // Sundays-worked count used with an individual calendar.
                    MunkanapSzam += (int)tavolletiNapok.VasarnapPotlekNap;
                    UgyeletiNapokSzama += tavolletiNapok.UgyeletiKeszenletiPotlekOra;
                    UgyeletiPotlek += tavolletiNapok.UgyeletiKeszenletiPotlekOsszeg;
                    TeljesitmenyberOraDb += tavolletiNapok.TeljesitmenyberesOra;
                    TeljesitmenyberOsszeg += tavolletiNapok.TeljesitmenyberOsszege;
                    EgyebPotlekOsszeg += tavolletiNapok.EgyebPotlekOsszeg;
                    OraDb += tavolletiNapok.BeosztasSzerintiOra;
                }
                datum = datum.AddMonths(1);
            }

            // Hours above the schedule are floored at zero. For example, 180 worked against 168
            // scheduled gives 12, and MunkaORaSzam then becomes 168; with 160 worked the extra is
            // 0 and MunkaORaSzam stays 160.
            decimal SzabadsagosOraSzam = DolgozottOrak - OraDb;
            SzabadsagosOraSzam = SzabadsagosOraSzam.HaNegativLegyenNulla();

            decimal MunkaORaSzam = DolgozottOrak - SzabadsagosOraSzam;
            // The shift/night rate applies only when its hours reach 30% of MunkaORaSzam; for
            // example 60 / 168 ≈ 0.357 qualifies, and the supplement sum is then divided by 168.
            if (MunkaORaSzam != 0 && MuszakidosDolgozottOrak / MunkaORaSzam >= (decimal)0.3)
                MuszakEsEjaszakaiPotlekUtan = MuszakIdosPotlek / MunkaORaSzam;
            else
                MuszakEsEjaszakaiPotlekUtan = 0;
            // The standby rate needs an average of at least 96 standby hours per counted month;
            // the standby amount is then spread over all worked hours.
            if (DolgozottOrak != 0 && UgyeletiNapokSzama / HonapokSzama >= 96)
                UgyeletiPotlekUtan = UgyeletiPotlek / DolgozottOrak;
            else
                UgyeletiPotlekUtan = 0;

            if (DolgozottOrak != 0)
            {
                // With an individual calendar, Sundays marked as worked are compared; otherwise
                // the Sunday-supplement day count is used. The threshold uses integer division, so
                // 26 Sundays gives 8, and at least 9 are needed.
                if (EgyediNaptarHasznalata())
                {
                    if (MunkanapSzam > (VasarnapokSzama / 3))
                        VasarnapiPotlekUtan = VasarnapiPotlek / DolgozottOrak;
                    else
                        VasarnapiPotlekUtan = 0;
                }
                else
                {
                    if (VasarnapiNapSzam > (VasarnapokSzama / 3))
                        VasarnapiPotlekUtan = VasarnapiPotlek / DolgozottOrak;
                    else
                        VasarnapiPotlekUtan = 0;
                }
            }
            else
                VasarnapiPotlekUtan = 0;
            if (DolgozottOrak != 0)
                EgyebPotlekUtan = EgyebPotlekOsszeg / DolgozottOrak;
            else
                EgyebPotlekUtan = 0;

            // Performance pay is averaged per performance hour rather than per worked hour.
            if (TeljesitmenyberOraDb != 0)
                TeljesitmenyberUtan = TeljesitmenyberOsszeg / TeljesitmenyberOraDb;
            else
                TeljesitmenyberUtan = 0;
        }
        
        /// <summary>
        /// Returns base pay for worked time. A manual KeziAlapBer is returned unless mindigSzamol
        /// forces the calculation, and a HOKOZI record returns 0. The out parameters stay null
        /// except in the calendar-based branches that handle hours without a schedule.
        /// </summary>
        protected virtual decimal LedolgozottIdoBere(out decimal? valosMunkarendSzerintiOrak, out decimal? elteroBeosztasKulonbozet, decimal orak = 0, bool mindigSzamol = false)
        {
            elteroBeosztasKulonbozet = null;
            valosMunkarendSzerintiOrak = null;
            if (mindigSzamol == false && szDB.KeziAlapBer != null) return szDB.KeziAlapBer ?? 0;
            if (szDB.HOKOZI) return 0;
            TDijTipus eIdoberTipus = MilyenTDijTipusu();

            // For this apprentice case, pay is a quarter of monthly pay per started week, minus
            // deductions for absences that overlap each week.
            if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
            {
                int hanyHetesVan = Segedeszkoz.MegkezdettHetekSzamaHonapban(szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg);
                
                decimal levon = 0;
                // For example, a HaviBer of 100000 over 5 started weeks gives 25000 × 5 = 125000
                // before deductions.
                decimal alapber = szDB.HaviBer / 4 * hanyHetesVan;
                DateTime hetKezdet = Segedeszkoz.HetEleje(szDB.SzamfejtesKezdet);
                for (int i = 0; i < hanyHetesVan; i++)
                {
                    DateTime hetVeg = hetKezdet.AddDays(6);
                    foreach (var sz in szDB.SZTAVOL.Where(t => t.TAVOKAZ == 41 || t.TAVOKAZ == Convert.ToInt32(Allando.FoglalkoztatoiTavollet.Felmentes11)))
                    {
                        // Absence TOL/IG values are day numbers within the global processing
                        // month; a missing value becomes day 1.
                        DateTime sztKezdet = new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, sz.TOL ?? 1);
                        DateTime sztVeg = new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, sz.IG ?? 1);

                        if (Segedeszkoz.VanAtfedesazIdoszakokKozott(hetKezdet, hetVeg, sztKezdet, sztVeg))
                        {
                            // The week is clipped to the processing period and the absence is
                            // clipped to the week. The deduction is weekly pay × absence workdays
                            // / week workdays; for example 25000 × 2 / 5 = 10000.
                            int HetbenMunkanapokSzama = MunkanapokSzamaCegesNaptarbol(Segedeszkoz.Kesobbi(hetKezdet, szDB.SzamfejtesKezdet), Segedeszkoz.Korabbi(hetVeg, szDB.SzamfejtesVeg), false);
                            if (HetbenMunkanapokSzama > 0)
                            {
                                int TavolletMunkanapokSzama = MunkanapokSzamaCegesNaptarbol(Segedeszkoz.Kesobbi(hetKezdet, sztKezdet), Segedeszkoz.Korabbi(hetVeg, sztVeg), false);
                                decimal heviSajatBer = szDB.HaviBer / 4;
                                decimal tavolDij = heviSajatBer * TavolletMunkanapokSzama / HetbenMunkanapokSzama;

                                levon += tavolDij; //heviber-tól levonandó
                            }
                        }
                    }
                    hetKezdet = hetKezdet.AddDays(7);
                }
                
                // The net amount is passed through Kerekit before it is returned.
                return (alapber - levon).Kerekit();
            }

            if (eIdoberTipus == TDijTipus.Haviber_NEMEgyediNaptar1)//Haviberes hónap& nem eltérő naptár
            {
                // Monthly pay is prorated by company workdays; for example 300000 / 20 × 18 worked
                // days = 270000.
                return szDB.HaviBer / szDB.MunkanapokSzamaCeges * LedolgozottNapokSzama(false);

            }
            if (eIdoberTipus == TDijTipus.Oraber_NEMEgyediNaptar2)//Óraberes hónap& nem eltérő naptár
            {
                return szDB.OraBer * LedolgozottOrakSzama(false);
            }
            if (eIdoberTipus == TDijTipus.Haviber_EgyediNaptar3 || eIdoberTipus == TDijTipus.Haviber_NMunkKeret5) //Haviberes hónap és eltérő naptár
            {
                decimal alapber = 0;
                decimal munkarendaboljTeljesIdoRekord = 0;
                // When hours without a schedule are handled and the employee is not an apprentice,
                // pay is converted to an hourly equivalent using company workdays times daily
                // hours.
                if (szDB.BeosztasNelkOrakKezelese && szDB.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    munkarendaboljTeljesIdoRekord = szDB.MunkanapokSzamaCeges * NapiMunkaido();
                    if (munkarendaboljTeljesIdoRekord != 0)
                    {
                        // For example, 20 days × 8 hours = 160, and 320000 / 160 = 2000 per hour;
                        // 150 worked hours then gives 300000.
                        alapber = szDB.HaviBer / munkarendaboljTeljesIdoRekord * LedolgozottOrakSzama(false);
                    }
                    else
                    {
                        alapber = 0;
                    }

                    decimal ledo = LedolgozottOrakSzama(false);
                    decimal fizTav = FizetettTavolletNapokSzama(null, false, true);

                    // Expected hours are company workdays minus paid absence, unpaid absence and
                    // lost days, times daily hours. The gap to worked hours is paid at the hourly
                    // equivalent and added to base pay; for example 152 expected against 150
                    // worked adds 2 × 2000 = 4000. The gap goes negative when more hours were
                    // worked.
                    valosMunkarendSzerintiOrak = (szDB.MunkanapokSzamaCeges - fizTav - NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban() - KiesoNapokSzamaAmiMunkanapCegesNaptarban()) * NapiMunkaido();
                    if (valosMunkarendSzerintiOrak != ledo) //a ledolgozhato orak varhatoan nagyobb lesz, mint a tenyleges ledolgozott orasszam
                    {
                        if (munkarendaboljTeljesIdoRekord != 0)
                        {
                            decimal teljedoz = szDB.HaviBer / munkarendaboljTeljesIdoRekord;
                            elteroBeosztasKulonbozet = teljedoz * (valosMunkarendSzerintiOrak - ledo) ?? null;
                        }
                        else
                            elteroBeosztasKulonbozet = 0;
                    }
                }
                else if (szDB.MunkanapokSzamaSzemelyes != 0)
                {
                    alapber = szDB.HaviBer / szDB.MunkanapokSzamaSzemelyes * LedolgozottNapokSzama(false);
                }
                else
                {
                    alapber = 0;
                }
                // Apprentices never receive the schedule difference in this branch, even when it
                // was computed.
                if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) 
                {
                    elteroBeosztasKulonbozet = null;
                }
                return alapber + (elteroBeosztasKulonbozet ?? 0);
            }
            // The hourly variant counts work and holiday days and also subtracts holidays falling
            // in exemption time; the difference is paid at OraBer.
            if (eIdoberTipus == TDijTipus.Oraber_EgyediNaptar4 || eIdoberTipus == TDijTipus.Oraber_NMunkKeret6) //Óraberes hónap és eltérő naptár
            {
                decimal alapber = 0;
                if (szDB.BeosztasNelkOrakKezelese)
                {
                    alapber = szDB.OraBer * LedolgozottOrakSzama(false);

                    decimal ledo = LedolgozottOrakSzama(false);

                    valosMunkarendSzerintiOrak = (szDB.MunkaEsUnnepnapokSzamaCeges - szDB.FizTavolletNapokSzama - FelmentesiIdoreEsoUnnepnapok() - NemFizetettTavolletNapokSzamaAmiMunkanapEsUnnSzemelyesNaptarban() - KiesoNapokSzamaAmiMunkanapUnnepnapCegesNaptarban()) * NapiMunkaido();
                    if (valosMunkarendSzerintiOrak != ledo) //a ledolgozhato orak varhatoan nagyobb lesz, mint a tenyleges ledolgozott orasszam
                    {
                        decimal teljedoz = szDB.OraBer;
                        elteroBeosztasKulonbozet = teljedoz * (valosMunkarendSzerintiOrak - ledo) ?? null;
                    }
                    else
                        elteroBeosztasKulonbozet = 0;
                }
                else 
                    alapber = szDB.OraBer * LedolgozottOrakSzama(false);
                return alapber + (elteroBeosztasKulonbozet ?? 0);
            }
            return 0;
        }

        
        /// <summary>
        /// Gives the pay for one day. It returns 0 when the day is not a working day; for hourly
        /// pay, work and holiday days count as working days. Otherwise the monthly value of the
        /// history segment covering the day is divided by the number of such days in the processing
        /// period; for example 200000 over 20 days gives 10000.
        /// </summary>
        private decimal NapiFizetesValtassal(int nap)
        {
            int IdoKulonbseggel;
            if (szDB.OraBer > 0) IdoKulonbseggel = MunkaEsUnnepnapokSzamaTavollethez(nap, nap);
            else IdoKulonbseggel = MunkanapokSzamaSzemelyesNaptarbol(nap, nap);
            if (IdoKulonbseggel == 0) return 0;
            decimal hianyzoOrakSzama;
            if (szDB.OraBer > 0) hianyzoOrakSzama = MunkaEsUnnepnapokSzamaTavollethez(SzamfejtesKezdet.Day, SzamfejtesVeg.Day);
            else hianyzoOrakSzama = MunkanapokSzamaSzemelyesNaptarbol(SzamfejtesKezdet.Day, SzamfejtesVeg.Day);
            if (hianyzoOrakSzama == 0) return 0;

            List<Segedeszkoz.OsszefuzottHistory> akt = Segedeszkoz.OsszefuzHaviBer(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg);

            foreach (var o in akt)
            {
                // Segments are matched on day of month only; the first segment containing the day
                // wins, and 0 is returned when none matches.
                if (nap >= o.Kezdet.Day && nap <= o.Veg.Day) 
                    return o.Ertek / hianyzoOrakSzama; 
            }

            return 0;
        }

        /// <summary>
        /// Positive hourly pay or the performance pay form selects an hourly type. Within each
        /// group the ELTEROMUNK flag is checked before the calendar choice.
        /// </summary>
        private TDijTipus MilyenTDijTipusu()
        {
            if (szDB.OraBer > 0 || szDB.BerezesiForma == Allando.BerezesiForma.Teljesitmeny3)
            {
                if (szDB.ELTEROMUNK == true) return TDijTipus.Oraber_NMunkKeret6;
                if (EgyediNaptarHasznalata() == false) return TDijTipus.Oraber_NEMEgyediNaptar2;
                else return TDijTipus.Oraber_EgyediNaptar4;
            }
            else
            {
                if (szDB.ELTEROMUNK == true) return TDijTipus.Haviber_NMunkKeret5;
                if (EgyediNaptarHasznalata() == false) return TDijTipus.Haviber_NEMEgyediNaptar1;
                else return TDijTipus.Haviber_EgyediNaptar3;
            }
        }


        /// <summary>
        /// Numbered from 1; LedolgozottIdoBere applies one shared formula to cases 3 and 5, and
        /// another shared formula to cases 4 and 6.
        /// </summary>
        private enum TDijTipus
        {
            Haviber_NEMEgyediNaptar1 = 1,
            Oraber_NEMEgyediNaptar2,
            Haviber_EgyediNaptar3,
            Oraber_EgyediNaptar4,
            Haviber_NMunkKeret5,
            Oraber_NMunkKeret6
        }
    }
}
