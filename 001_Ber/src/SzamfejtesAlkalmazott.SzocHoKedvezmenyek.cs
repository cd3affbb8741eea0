/*
 * Builds one month's payroll record for an employee and works out the SzocHo allowance amounts
 * that the record stores. The constructor either builds the record from scratch or re-derives its
 * period and calendars; building from scratch calls the SzamfejtesAdatokMasolasa override. That
 * override totals figures from the previous payroll records and rebuilds the absence entry with
 * TAVOKAZ 20. Each SzocHoKedv_ method returns false when its flag is off or its time condition
 * fails. Otherwise it sets Kedvezmeny to a rounded percentage of the smaller of the gross base and
 * a cap, and records the amount, the base and a date range on szDB. Every one of them writes
 * SzochoKedvDatumtol and SzochoKedvDatumig, so each successful call replaces the dates of the one
 * before.
 */
namespace Ber
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using log4net;
    using ClassExtensions;

    public partial class SzamfejtesAlkalmazott : Szamfejtes

    {
        /// <summary>
        /// The base constructor runs first; then BerEloleg is stored in szDB.HOKOZI before any
        /// copying, because SzamfejtesAdatokMasolasa reads szDB.HOKOZI to decide whether to create
        /// the TAVOKAZ 20 absence.
        /// </summary>
        public SzamfejtesAlkalmazott(SZAMFEJT Szamfejtes, short Honap, bool BerEloleg)
            : base(Szamfejtes, Honap)
        {
            szDB.HOKOZI = BerEloleg;
            _Naptarak = new SzamfejtesNaptar[] { NaptipusNaptar, FizetettTavolletNaptar, NemFizetettTavolletNaptar };

            // With no MODDATE, the record is filled from scratch (TeljesenUj = true) and the
            // constructor returns early. Otherwise the existing data is kept and only the period
            // bounds and calendars are worked out again.
            if (!szDB.MODDATE.HasValue)
            {
                SzamfejtesAdatokMasolasa(Honap, true);
                BerelolegBedolgozasa();
                UjSzamfejtesAdatokMasolasa();
                return;
            };

            SzamfejtesKezdetEsVegMeghatarozasa();
            NaptarMasolasa();
            // Both absence calendars are refreshed only after NaptarMasolasa, so the refresh works
            // on the copied calendar.
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
        }

        /// <summary>
        /// The base copy runs first; everything below reads or adds to the data it loaded into
        /// szDB.
        /// </summary>
        protected override void SzamfejtesAdatokMasolasa(short Honap, bool TeljesenUj)
        {
            base.SzamfejtesAdatokMasolasa(Honap, TeljesenUj);

            // The sum covers the SZTAVOL rows with TAVOKAZ 16 from all previous payroll records.
            // The nullable cast plus ?? 0 gives 0 when no row matches, including for query
            // providers that return null for the sum of an empty set.
            szDB.ElozolegKivettBetegszabadsagNapok = elozoSzamfejtesek
                .SelectMany(s => s.SZTAVOL)
                .Where(ek => ek.TAVOKAZ == 16)
                .Sum(ek => (int?)ek.NapokSzama) ?? 0;
            // Adds BetegszabadsagKorrekcioNap across the previous records; with no previous
            // records the result is 0.
            szDB.ElozolegKivetBetegszabadsagKorrNapok = elozoSzamfejtesek.Sum(k => (int?)k.BetegszabadsagKorrekcioNap) ?? 0;
            szDB.OsszesLehetsegesSzabadsag = KivehetoSzabadsagJogviszonybol();
            // Same pattern as the total above, for TAVOKAZ 17, summed as decimal so fractional
            // NapokSzama values are kept.
            szDB.ElozolegKivettSzabadsagNapok = elozoSzamfejtesek
                .SelectMany(s => s.SZTAVOL)
                .Where(ek => ek.TAVOKAZ == 17)
                .Sum(ek => (decimal?)ek.NapokSzama) ?? 0;
            // These two totals read SZNEMREND instead of SZTAVOL and filter on NEMRJELL against
            // constants from Allando.NemRendszJelleg.
            szDB.ElozolegTulvettSzabadsagNapok = elozoSzamfejtesek
                .SelectMany(s => s.SZNEMREND)
                .Where(sz => sz.NEMRJELL == (string)Allando.NemRendszJelleg.TulvettSzabadsag7)
                .Sum(sz => (decimal?)sz.NAPOK) ?? 0;
            szDB.ElozolegMegvaltottSzabadsagNapok = elozoSzamfejtesek
                .SelectMany(s => s.SZNEMREND)
                .Where(sz => sz.NEMRJELL == (string)Allando.NemRendszJelleg.SzabadsagMegv5)
                .Sum(sz => (decimal?)sz.NAPOK) ?? 0;

            // Personal and company calendar counts are taken here and the personal one again
            // below, after the TAVOKAZ 20 absence may have been removed or added.
            MunkaEsUnnepnapokSzemelyesNaptarbol();
            MunkaEsUnnepnapokCegesNaptarbol();

            // Every SZEJUT entry has GongyolitettBerenKivuliOsszeg reset to null on each copy.
            foreach (SZEJUT jutalom in szDB.SZEJUT)
            {
                jutalom.GongyolitettBerenKivuliOsszeg = null;
            };

            // On a recopy, existing TAVOKAZ 20 absences are deleted and saved before the block
            // below may add one, so at most one freshly built entry remains. ToList takes a
            // snapshot first, so deleting does not change the collection being looped over.
            if (!TeljesenUj)
            {
                List<SZTAVOL> felmentesiTavolletek = szDB.SZTAVOL.Where(sz => sz.TAVOKAZ == 20).ToList();
                foreach (SZTAVOL tavollet in felmentesiTavolletek)
                {
                    Adatbazis.DB.DbGalnoDor.SZTAVOL.DeleteObject(tavollet);
                };
                Adatbazis.DB.SaveDB(true, true);
            };

            int targyhoNapok = 0;
            int osszesNapok = 0;
            short tol, ig;

            // Because of the && order, FelmentesiIdoJogviszonybol is never called for a HOKOZI
            // record. The absence is then created only if it returns true and the returned range
            // is not reversed (tol <= ig); the out values are used only inside this block.
            if (!szDB.HOKOZI && FelmentesiIdoJogviszonybol(out targyhoNapok, out osszesNapok, out tol, out ig) && tol <= ig)
            {
                SZTAVOL felmentes = new SZTAVOL();
                szDB.SZTAVOL.Add(felmentes);
                felmentes.TOL = tol;
                felmentes.IG = ig;
                felmentes.TAVOKAZ = 20;
                // Days come from the working-day and holiday count over TOL..IG. Hours are days
                // times NapiMunkaido(); for example, 5 days at 8 hours a day gives 40.
                felmentes.NapokSzama = (decimal)MunkaEsUnnepnapokSzamaTavollethez(felmentes.TOL ?? 0, felmentes.IG ?? 0, felmentes.TAVOKAZ, false);
                felmentes.OrakSzama = felmentes.NapokSzama * NapiMunkaido();
                // The pay is computed from osszesNapok, not targyhoNapok; both counts are also
                // stored on szDB.
                felmentes.OSSZEG = TavolletiDij(osszesNapok, null, 20);
                felmentes.FIZETETT = true;
                felmentes.MODDATE = DateTime.Now;
                felmentes.MODNEV = Globalis.Felhasznalo.Nev;
                szDB.FelmentesiIdoTargyhoNapok = targyhoNapok;
                szDB.FelmentesiIdoOsszesNapok = osszesNapok;
            };

            MunkaEsUnnepnapokSzemelyesNaptarbol();
            // Saves the SZTAVOL changes and the new totals together.
            Adatbazis.DB.SaveDB(true, true);

            // Public holidays from the calendar are moved into paid absence only on a first build,
            // not on a recopy.
            if (TeljesenUj)
            {
                UnnepnapokNaptarbolFizetettTavolletbe();
            };
        }

        #region EgyebFuggvenyek

        /// <summary>
        /// Szochokedvezmények levezetése -> 31.§ (1) bek. (e) pont. Gyedet követő családtámogatási kedvezmény
        /// </summary>
        /// <returns>TRUE, ha volt ilyen jogcímű kedvezménye iga5oló adat, különben FALSE</returns>
        bool SzocHoKedv_GyedetKovetoKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.GyedetKovetoKedv)
            {
                return false;
            };

            bool idoben = false;
            decimal alap = 0;
            // With no own start date, the entry date Belepes is used as the start.
            DateTime kedvDatumTol = szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes;

            // The periods overlap when the start is not after the period end and the end, or
            // TavoliJovo if there is none, is not before the period start.
            if (kedvDatumTol <= SzamfejtesVeg && (szDB.GyedetKovetoKedvDatumig ?? Segedeszkoz.TavoliJovo) >= SzamfejtesKezdet)
            {
                idoben = true;
            };

            if (!idoben)
            {
                return false;
            };

            alap = 100000m;

            // The band comes from MegkezdettEvKulonbseg between the start and the period start. Up
            // to 2 gives 27%, 3 gives 14.5%, and more returns false, leaving Kedvezmeny untouched.
            // For example, a base of 150,000 is capped at 100,000, giving 27,000 or 14,500.
            if ((kedvDatumTol).MegkezdettEvKulonbseg(szamfejtesKezdet) <= 2)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, alap) * 27 / 100;
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, alap).Kerekit();
            }
            else if ((kedvDatumTol).MegkezdettEvKulonbseg(szamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, alap) * 14.5M / 100;
                szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, alap).Kerekit();
            }
            else
            {
                return false;
            };

            // Rounding is applied once, after the rate; the stored base is rounded separately. The
            // date range is always the whole period.
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.GyedetKovetoKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        /// <summary>
        /// Szochokedvezmények levezetése -> 31.§ (1) bek. (f) pont. Gyedet követő családtámogatási kedvezmény (3GY)
        /// </summary>
        /// <returns>TRUE, ha volt ilyen jogcímű kedvezménye iga5oló adat, különben FALSE</returns>
        bool SzocHoKedv_GyedetKoveto3GYKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // Same shape as SzocHoKedv_GyedetKovetoKedv, but with wider bands: up to 3 gives 27%
            // and up to 5 gives 14.5%.
            if (!szDB.GyedetKoveto3GYKedv)
            {
                return false;
            };

            bool idoben = false;
            decimal alap = 0;
            DateTime kedvDatumTol = szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes;

            if (kedvDatumTol <= SzamfejtesVeg && (szDB.GyedetKoveto3GYKedvDatumig ?? Segedeszkoz.TavoliJovo) >= SzamfejtesKezdet)
            {
                idoben = true;
            };

            if (!idoben)
            {
                return false;
            };

            alap = 100000m;

            if ((kedvDatumTol).MegkezdettEvKulonbseg(szamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, alap) * 27 / 100;
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, alap).Kerekit();
            }
            else if ((kedvDatumTol).MegkezdettEvKulonbseg(szamfejtesKezdet) <= 5)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, alap) * 14.5M / 100;
                szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, alap).Kerekit();
            }
            else
            {
                return false;
            };

            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.GyedetKoveto3GYKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        /// <summary>
        /// Szochokedvezmények levezetése -> 31.§ (1) bek. (c) pont. Szabad vállalkozási zónás foglalkoztatási kedvezmény
        /// </summary>
        /// <returns>TRUE, ha volt ilyen jogcímű kedvezménye iga5oló adat, különben FALSE</returns>
        bool SzocHoKedv_SzabadValZonaKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // The cap scales with HetiMunkaidoAranyositashozMaxal() / 40; at 20 it is 100,000 × 20
            // / 40 = 50,000. Eligibility depends only on the year count from the start date or
            // Belepes; no end date is read.
            if (!szDB.SzabadValZonaKedv)
            {
                return false;
            };

            decimal alap = 100000m;
            alap = alap * HetiMunkaidoAranyositashozMaxal() / 40;

            if ((szDB.SzabadValZonaKedvDatumtol ?? szDB.Belepes).MegkezdettEvKulonbseg(szamfejtesKezdet) <= 2)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, alap) * 27 / 100;
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, alap).Kerekit();
            }
            else if ((szDB.SzabadValZonaKedvDatumtol ?? szDB.Belepes).MegkezdettEvKulonbseg(szamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, alap) * 14.5M / 100;
                szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, alap).Kerekit();
            }
            else
            {
                return false;
            };

            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.SzabadValZonaKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        /// <summary>
        /// Szochokedvezmények levezetése -> 31.§ (1) bek. (d) pont. Kutatók utáni kedvezmény
        /// </summary>
        /// <returns>TRUE, ha volt ilyen jogcímű kedvezménye iga5oló adat, különben FALSE</returns>
        bool SzocHoKedv_KutatokUtaniKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // The cap is 500,000 scaled by the weekly hours / 40. The only time test is that the
            // start, or Belepes, is not after the period end; the rate is a flat 27%.
            if (!szDB.KutatokUtaniKedv)
            {
                return false;
            };

            bool idoben = false;
            decimal alap = 500000m;
            alap = alap * HetiMunkaidoAranyositashozMaxal() / 40;

            if ((szDB.KutatokUtaniKedvDatumtol ?? szDB.Belepes) <= szamfejtesVeg)
            {
                idoben = true;
            };

            if (!idoben)
            {
                return false;
            };

            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, alap) * 27 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.KutatokUtaniKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, alap).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        /// <summary>
        /// Szochokedvezmények levezetése -> 31.§ (1) bek. (d) pont. Doktorjelöltek utáni kedvezmény
        /// </summary>
        /// <returns>TRUE, ha volt ilyen jogcímű kedvezménye iga5oló adat, különben FALSE</returns>
        bool SzocHoKedv_DoktorjeloltekUtaniKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // The cap is 200,000, which at 30 weekly hours becomes 150,000. The rate is 14.5%, and
            // the base is stored in the 125 field, like the second band of the other methods.
            if (!szDB.DoktorjeloltUtaniKedv)
            {
                return false;
            };

            bool idoben = false;
            decimal alap = 200000m;
            alap = alap * HetiMunkaidoAranyositashozMaxal() / 40;

            if ((szDB.DoktorjeloltUtaniKedvDatumtol ?? szDB.Belepes) <= szamfejtesVeg)
            {
                idoben = true;
            };

            if (!idoben)
            {
                return false;
            };

            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, alap) * 14.5M / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.DoktorjeloltUtaniKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, alap).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        /// <summary>
        /// Szochokedvezmények levezetése -> 31.§ (1) bek. (g) pont. Részmunkaidős foglalkoztatási kedvezmény
        /// </summary>
        /// <returns>TRUE, ha volt ilyen jogcímű kedvezménye iga5oló adat, különben FALSE</returns>
        bool SzocHoKedv_ReszMunkKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // A missing start date is logged and the allowance is skipped; Belepes is not used as
            // a fallback here.
            if (!szDB.ReszmunkaidosKedv)
            {
                return false;
            };

            if (!szDB.ReszmunkaidosKedvDatumtol.HasValue)
            {
                log.Error("Részmunkaidős kedvezmény kezdődátum nélkül");
                return false;
            };

            // Because the start date is known to have a value, the ?? Belepes branch is never
            // taken. The window starts at the later of that date and the period start. It ends one
            // day before the third anniversary of the start, clipped to the period end.
            decimal alap = 210000m;
            DateTime kezdet = (szDB.ReszmunkaidosKedvDatumtol > szamfejtesKezdet ? szDB.ReszmunkaidosKedvDatumtol ?? szDB.Belepes : szamfejtesKezdet);
            DateTime vegig = szDB.ReszmunkaidosKedvDatumtol.Value.AddYears(3).AddDays(-1);
            DateTime vegkor = vegig < szamfejtesVeg ? vegig : szamfejtesVeg;

            // Returns false if the clipped window ends before the period or starts after it;
            // otherwise the rate is 7% of at most 210,000, which is 14,700.
            if (vegkor < szDB.SzamfejtesKezdet)
            {
                return false;
            };

            if (kezdet > szDB.SzamfejtesVeg)
            {
                return false;
            };

            Kedvezmeny = Math.Min(alap, SzocHoAdoBruttoAlap) * 7 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.ReszmunkaidosKedvOsszeg = Kedvezmeny;
            // Unlike the allowances above, the dates stored are the clipped window, not the full
            // period.
            szDB.SzochoKedv200SzazAlap = Math.Min(SzocHoAdoBruttoAlap, alap).Kerekit();
            szDB.SzochoKedvDatumtol = kezdet;
            szDB.SzochoKedvDatumig = vegkor;

            return true;
        }

        /// <summary>
        /// Szochokedvezmények levezetése -> 31.§ (1) bek. (h) pont. Rehabilitációs kártyás foglalkoztatási kedvezmény
        /// </summary>
        /// <returns>TRUE, ha volt ilyen jogcímű kedvezménye iga5oló adat, különben FALSE</returns>
        bool SzocHoKedv_RehabKartyaKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.RehabilitaciosKartyaKedv)
            {
                return false;
            };

            // The helper gets the nullable bounds directly; if it finds no overlap with the
            // period, nothing is computed.
            if (!Segedeszkoz.VanAtfedesazIdoszakokKozott(SzamfejtesKezdet, SzamfejtesVeg, szDB.RehabilitaciosKartyaKedvDatumtol, szDB.RehabilitaciosKartyaKedvDatumig))
            {
                return false;
            };

            decimal alap = 210000m;
            // Both ends are clipped to the period: the start falls back to Belepes and an open end
            // becomes DateTime.MaxValue before taking the earlier date.
            DateTime kezdet = ((szDB.RehabilitaciosKartyaKedvDatumtol ?? szDB.Belepes) > szamfejtesKezdet ? szDB.RehabilitaciosKartyaKedvDatumtol ?? szDB.Belepes : szamfejtesKezdet);
            DateTime vegkor = ((szDB.RehabilitaciosKartyaKedvDatumig ?? DateTime.MaxValue) < szamfejtesVeg ? szDB.RehabilitaciosKartyaKedvDatumig ?? DateTime.MaxValue : szamfejtesVeg);

            // When InExclude holds for the clipped start or end, the base is prorated by working
            // days. For example, 10 of 20 personal working days gives 50, so a base of 300,000
            // becomes 150,000 and the allowance is 40,500. If MunkanapokSzamaSzemelyes is 0, the
            // ratio already stored is used, or 100 if it is null.
            if (kezdet.InExclude(SzamfejtesKezdet, SzamfejtesVeg) || vegkor.InExclude(SzamfejtesKezdet, SzamfejtesVeg))
            {
                if (szDB.MunkanapokSzamaSzemelyes != 0)
                {
                    szDB.HonapbanLejaroRehabkartyaAranySzaz = (decimal)MunkanapokSzamaSzemelyesNaptarbol(kezdet.Day, vegkor.Day) / (decimal)MunkanapokSzamaSzemelyesNaptarbol(SzamfejtesKezdet.Day, SzamfejtesVeg.Day) * 100;
                }
                SzocHoAdoBruttoAlap = (SzocHoAdoBruttoAlap * (szDB.HonapbanLejaroRehabkartyaAranySzaz ?? 100) / 100).Kerekit();
            };

            Kedvezmeny = Math.Min(alap, SzocHoAdoBruttoAlap) * 27 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.RehabilitaciosKartyaKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, alap).Kerekit();
            szDB.SzochoKedvDatumtol = kezdet;
            szDB.SzochoKedvDatumig = vegkor;

            return true;
        }

        /// <summary>
        /// Szochokedvezmények levezetése -> 31.§ (1) bek. (i) pont. Közfoglalkoztatási kedvezmény
        /// </summary>
        /// <returns>TRUE, ha volt ilyen jogcímű kedvezménye iga5oló adat, különben FALSE</returns>
        bool SzocHoKedv_Kozfoglalkoztatasi(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // There is no date test: once the flag is set, this always returns true. The cap is
            // scaled by the weekly hours / 40 and the rate is 13.5%.
            if (!szDB.KozfoglalkoztatasiKedv)
            {
                return false;
            };

            decimal alap = 131924.0M;
            alap = alap * HetiMunkaidoAranyositashozMaxal() / 40;
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, alap) * 13.5M / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.SzochoKedv_KozfoglalkoztatasiKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv135SzazAlap = Math.Min(SzocHoAdoBruttoAlap, alap).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }
        #endregion EgyebFuggvenyek
    }
}
