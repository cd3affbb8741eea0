/*
 * Builds one month's payroll record for an employee, held in szDB for the month honap and the
 * period SzamfejtesKezdet–SzamfejtesVeg. It does three things: it regenerates paid absence rows
 * with code 18 from the day calendar, it copies the standing items of the employment relationship
 * into a new payroll record, and it computes day counts and leave balances.
 * UnnepnapokNaptarbolFizetettTavolletbe and UjSzamfejtesAdatokMasolasa change the data and call
 * Adatbazis.DB.SaveDB themselves. The remaining helpers mostly read szDB.
 * FelmentesiIdoJogviszonybol uses MunkanapokSzamaCegesNaptarbol and MostUtolsoMunkakap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Each maximal run of consecutive period days becomes one code-18 row. A day qualifies
        /// when szDB.NAPTAR marks it "U" and it has no entry in either absence calendar. For
        /// example, with U on the 15th and 16th and an ordinary 17th, the result is a row with TOL
        /// 15 and IG 16.
        /// </summary>
        public void UnnepnapokNaptarbolFizetettTavolletbe()
        {
            // These employment modes return before the deletion below, so their existing code-18
            // rows stay as they are.
            if (szDB.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6 
                || szDB.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                return;

            // Intra-month payrolls also return before anything is deleted.
            if (szDB.HOKOZI)
                return;

            // The matching rows are taken into a list before they are deleted through the context.
            // They are then saved, so the scan below starts with no code-18 rows.
            List<SZTAVOL> sztavol = szDB.SZTAVOL.Where(sz => sz.TAVOKAZ == 18).ToList();
            foreach (SZTAVOL sz in sztavol.ToList())
            {
                Adatbazis.DB.DbGalnoDor.SZTAVOL.DeleteObject(sz);
            }
            Adatbazis.DB.SaveDB(true, true);

            // Called between the deletion and the scan that reads FizetettTavolletNaptar.Napok.
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);

            // Uj marks an open run, and Tolkezd holds the first day of that run.
            bool Uj = false;
            short Tolkezd = 0;
            // The outer loop runs exactly once, with i equal to honap, which is used as the month
            // in the dates.
            for (short i = (short)honap; i <= (short)honap; i++)
            {
                // j indexes day-based strings at j-1, so those strings must start at day 1 of the
                // month.
                for (short j = (short)SzamfejtesKezdet.Day; j <= (short)SzamfejtesVeg.Day; j++)
                {
                    if (szDB.NAPTAR[j - 1].ToString() == "U"
                        && NemFizetettTavolletNaptar.Napok[j - 1] == ""
                        && FizetettTavolletNaptar.Napok[j - 1] == "")
                    {
                        // A qualifying day that falls in a long absence cannot start a run. If a
                        // run is already open, such a day neither closes it nor starts a new one,
                        // so the run continues across it.
                        if (!HTEgyIdoszakban(
                                new DateTime(Globalis.SzamfejtesiEvInt, i, j),
                                new DateTime(Globalis.SzamfejtesiEvInt, i, j))
                            && !Uj)
                        {
                            Uj = true;
                            Tolkezd = j;
                        }
                    }
                    else
                    {
                        // Any day that does not qualify closes the open run, ending it at the
                        // previous day, j-1.
                        if (Uj)
                        {
                            Uj = false;
                            SZTAVOL st = new SZTAVOL();
                            szDB.SZTAVOL.Add(st);
                            st.TOL = Tolkezd;
                            st.IG = (short)(j - 1);
                            st.TAVOKAZ = 18;
                            // The day count comes from MunkaEsUnnepnapokSzamaTavollethez. The
                            // hours are that day count times NapiMunkaido, and the amount comes
                            // from TavolletiDij.
                            st.NapokSzama = (decimal)MunkaEsUnnepnapokSzamaTavollethez(
                                st.TOL.GetValueOrZero(),
                                st.IG.GetValueOrZero(),
                                st.TAVOKAZ,
                                false);
                            st.OrakSzama = st.NapokSzama * NapiMunkaido();
                            st.OSSZEG = TavolletiDij(st.NapokSzama, null, st.TAVOKAZ);
                            st.FIZETETT = true;
                            st.MODDATE = System.DateTime.Now;
                            st.MODNEV = Globalis.Felhasznalo.Nev;
                        }
                    }
                }
                // A run still open after the last period day is closed at SzamfejtesVeg.Day.
                if (Uj)
                {
                    Uj = false;
                    SZTAVOL st = new SZTAVOL();
                    szDB.SZTAVOL.Add(st);
                    st.TOL = Tolkezd;
                    st.IG = (short)SzamfejtesVeg.Day;
                    st.TAVOKAZ = 18;
                    st.NapokSzama = (decimal)MunkaEsUnnepnapokSzamaTavollethez(
                        st.TOL.GetValueOrZero(),
                        st.IG.GetValueOrZero(),
                        st.TAVOKAZ,
                        false);
                    st.OrakSzama = st.NapokSzama * NapiMunkaido();
                    st.OSSZEG = TavolletiDij(st.NapokSzama, null, st.TAVOKAZ);
                    st.FIZETETT = true;
                    st.MODDATE = System.DateTime.Now;
                    st.MODNEV = Globalis.Felhasznalo.Nev;
                }
                // The calendar is refreshed again and the new rows are saved for each month pass.
                NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
                Adatbazis.DB.SaveDB(true, true);
            }
        }

        #region UjSzamfejtesAdatokMásolása (Alkalmazott alapbeállítás)

        /// <summary>
        /// Korkedvezmeny-related fields are reset on both the payroll record and JOGVISZONY every
        /// time, including for intra-month payrolls. The rest of the copying applies only to
        /// non-intra-month payrolls.
        /// </summary>
        protected override void UjSzamfejtesAdatokMasolasa()
        {
            szDB.KorkJogositoMunkakor = "";
            szDB.KorkMentesulFizetes = false;
            szDB.KorkMentesulDatomtol = null;
            szDB.KorkMentesulHatarozat = "";

            szDB.JOGVISZONY.KorkJogositoMunkakor = "";
            szDB.JOGVISZONY.KorkMentesulFizetes = false;
            szDB.JOGVISZONY.KorkMentesKezdete = null;
            szDB.JOGVISZONY.KorkMenetesHatarozatSz = "";

            if (!szDB.HOKOZI)
            {
                // The cost centre is copied only when the company's KELLKTG setting is anything
                // other than Nincs1.
                if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
                    szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;

                // In a zero month, the method returns before the SaveDB call at the end, so
                // nothing below is added.
                if (NullasHonap())
                    return;

                #region Huzamos távollét a Szamfejt-be

                // Each long absence that overlaps the period becomes an unpaid row clipped to the
                // period. An open-ended absence counts as lasting until TavoliJovo. For example,
                // an absence from the 20th of the previous month to the 5th, in a period starting
                // on the 1st, gives TOL 1 and IG 5.
                if (HTEgyIdoszakban(SzamfejtesKezdet, SzamfejtesVeg))
                {
                    foreach (HuzamosTavollet ht in szDB.JOGVISZONY.HuzamosTavollet)
                    {
                        if (Segedeszkoz.VanAtfedesazIdoszakokKozott(SzamfejtesKezdet, SzamfejtesVeg,
                            ht.DATUMTOL, ht.DATUMIG))
                        {
                            DateTime tol = Segedeszkoz.Kesobbi(ht.DATUMTOL, SzamfejtesKezdet);
                            DateTime ig = Segedeszkoz.Korabbi(ht.DATUMIG ?? Segedeszkoz.TavoliJovo, SzamfejtesVeg);
                            SZTAVOL t = new SZTAVOL();
                            szDB.SZTAVOL.Add(t);
                            t.TOL = (short)tol.Day;
                            t.IG = (short)ig.Day;
                            t.TAVOKAZ = ht.TAVOKAZ;
                            // Only a day count is set here, taken from
                            // NapokSzamaNemFizetettTavollethez. No hours and no amount are set.
                            t.NapokSzama = (decimal)NapokSzamaNemFizetettTavollethez(
                                t.TOL.GetValueOrZero(), t.IG.GetValueOrZero());
                            t.FIZETETT = false;
                            t.MODDATE = System.DateTime.Now;
                            t.MODNEV = Globalis.Felhasznalo.Nev;
                        }
                    }
                }
                #endregion HT

                #region Berpotlékok

                // Supplements are added to SZBERPOT in descending order of their TULORABA value.
                foreach (JOGPOTLEK jpot in szDB.JOGVISZONY.JOGPOTLEK.OrderByDescending(sz => sz.POTLEK.TULORABA))
                {
                    SZBERPOT spot = new SZBERPOT();
                    szDB.SZBERPOT.Add(spot);
                    spot.POTAZON = jpot.POTAZON;
                    spot.TulorabaSzamit = jpot.POTLEK.TULORABA;
                    spot.SzamitasoMod = jpot.POTLEK.POTMOD;
                    // When TAVDIJBA is null, the value falls back to the parsed NemSzamit0
                    // constant.
                    spot.TavolletiDijbaSzamit = jpot.POTLEK.TAVDIJBA
                        ?? int.Parse(Allando.BerpotlekTavolletTipus.NemSzamit0);
                    spot.Szorzo = jpot.POTLEK.POTSZORZO;
                    spot.Tulora100AlattAltMunkarend = jpot.POTLEK.Tulora100AlattAltMunkarend;

                    // For OrazberSzorzo4, POTMERT is treated as hours and the hourly rate comes
                    // from OraberBerpotlekhoz, with Szorzo defaulting to 1. For every other mode,
                    // POTMERT becomes the Mertek.
                    if (jpot.POTLEK.POTMOD != Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                        spot.Mertek = jpot.POTMERT;
                    else
                    {
                        spot.ORABER = OraberBerpotlekhoz(spot.Szorzo.GetValueOrDefault(1), spot.Tulora100AlattAltMunkarend);
                        spot.ORA = jpot.POTMERT;
                    }
                    // The amount is calculated only after all the inputs above have been set.
                    BerpotlekOsszegKiszamitas(spot);
                    spot.MODDATE = System.DateTime.Now;
                    spot.MODNEV = Globalis.Felhasznalo.Nev;
                }
                #endregion Berpotlékok

                #region Egyéb jutalmak és levonások

                // Each item is added to the payroll collection first and then filled by the
                // matching copy helper.
                foreach (JOGEJUT je in szDB.JOGVISZONY.JOGEJUT)
                {
                    SZEJUT sze = new SZEJUT();
                    szDB.SZEJUT.Add(sze);
                    MasolEgyebJutJog2Szamf(je, ref sze);
                }

                foreach (JOGLEVON je in szDB.JOGVISZONY.JOGLEVON)
                {
                    SZLEVON sz = new SZLEVON();
                    szDB.SZLEVON.Add(sz);
                    MasolLevonasJog2Szamf(je, ref sz, true);
                }

                foreach (JOGTBELL je in szDB.JOGVISZONY.JOGTBELL)
                {
                    SZTBEL t = new SZTBEL();
                    szDB.SZTBEL.Add(t);
                    MasolTBEllJog2Szamf(je, ref t);
                }
                #endregion Egyéb jutalmak és levonások
            }
            Adatbazis.DB.SaveDB(true, true);
        }
        #endregion UjSzamfejtesAdatokMásolása (Alkalmazott alapbeállítás)

        #region Alkalmazott havi fizetéshez kellő adatok számolása

        /// <summary>
        /// Counts working days from tol to ig, inclusive. It returns 0 when either date falls
        /// outside the range from the start of the current year to the end of next year, or when
        /// tol is after ig.
        /// </summary>
        public static int MunkanapokSzamaCegesNaptarbol(DateTime tol, DateTime ig, bool UnnepnapIsKell = false)
        {
            if (tol > Allando.EvUtolsoNapja.AddYears(1) || tol < Allando.EvElsoNapja
                || ig > Allando.EvUtolsoNapja.AddYears(1) || ig < Allando.EvElsoNapja)
                return 0;

            if (tol > ig)
                return 0;

            // The twelve monthly calendar strings are joined and NUL characters are removed, so
            // index DayOfYear-1 addresses one day. Every month of the payroll year must be
            // present.
            string naptar = "";
            for (int i = 1; i <= 12; i++)
            {
                naptar += NaptarForm.NaptarStringbe(
                    Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(sz => ((sz.EV == Globalis.SzamfejtesiEvInt)
                        && sz.HONAP == i))
                );
            }
            naptar = naptar.Replace("\0", "");
            int munkanap = 0;
            #region Munkanap számolás
            // The current-year part counts "M" days, and "U" days as well when UnnepnapIsKell is
            // true. The end date is clamped to the last day of the year.
            if (tol <= Allando.EvUtolsoNapja)
            {
                DateTime legnagyobbIg = ig;
                if (legnagyobbIg > Allando.EvUtolsoNapja)
                    legnagyobbIg = Allando.EvUtolsoNapja;
                for (int i = tol.DayOfYear; i <= legnagyobbIg.DayOfYear; i++)
                {
                    if (naptar[i - 1].ToString() == "M")
                        munkanap++;
                    if (UnnepnapIsKell && naptar[i - 1].ToString() == "U")
                        munkanap++;
                }
            }

            // The next-year part starts at January 1 when tol is in the current year. It counts
            // weekdays and JovoEvExtraMunkaNap days, but not JovoEvUnnepNap days, and
            // UnnepnapIsKell has no effect in this part. For example, from Dec 30 to Jan 3, Dec
            // 30–31 are read from the string and Jan 1–3 from these lists.
            DateTime elsoNapJovoEv = tol;
            if (elsoNapJovoEv <= Allando.EvUtolsoNapja)
                elsoNapJovoEv = Allando.EvElsoNapja.AddYears(1);

            if (ig > Allando.EvUtolsoNapja)
            {
                for (int i = elsoNapJovoEv.DayOfYear; i <= ig.DayOfYear; i++)
                {
                    DateTime akt = new DateTime(Globalis.SzamfejtesiEvInt + 1, 1, 1).AddDays(i - 1);
                    if (!Allando.JovoEvUnnepNap.Contains(akt)
                        && (Allando.JovoEvExtraMunkaNap.Contains(akt)
                        || (akt.DayOfWeek != DayOfWeek.Saturday
                            && akt.DayOfWeek != DayOfWeek.Sunday)))
                        munkanap++;
                }
            }
            #endregion Munkanap számolás
            return munkanap;
        }

        /// <summary>
        /// Returns false with all outputs zero when there is no exit date or the exit is before the
        /// period. Otherwise the counted days start the day after the last working day, falling
        /// back to the exit date and clamped to the period start. Hourly-wage employees also count
        /// "U" days.
        /// </summary>
        private bool FelmentesiIdoJogviszonybol(out int targyhoNapok, out int osszeNapok, out short tol, out short ig)
        {
            #region Tolak beállítása
            targyhoNapok = 0;
            osszeNapok = 0;
            tol = 0;
            ig = 0;
            if (szDB.Kilepes == null || szDB.Kilepes < szamfejtesKezdet)
                return false;
            DateTime UtolsoMunkanap;
            UtolsoMunkanap = szDB.UtolsoMunkanap ?? szDB.Kilepes ?? DateTime.MinValue;
            if (UtolsoMunkanap < szamfejtesKezdet)
                UtolsoMunkanap = szamfejtesKezdet;
            else
            {
                UtolsoMunkanap = UtolsoMunkanap.AddDays(1);
                // When UtolsoMunkanap is null, the date passed here is MinValue plus one day,
                // which is outside the accepted range, so osszeNapok stays 0.
                osszeNapok = MunkanapokSzamaCegesNaptarbol((szDB.UtolsoMunkanap ?? DateTime.MinValue).AddDays(1), szDB.Kilepes ?? DateTime.MinValue, (szDB.OraBer > 0));
            }
            targyhoNapok = MunkanapokSzamaCegesNaptarbol(UtolsoMunkanap, szamfejtesVeg, szDB.OraBer > 0);
            // A last working day on the month's final day returns true with tol and ig both 0.
            if (szDB.UtolsoMunkanap == Segedeszkoz.HonapVege(honap))
            {
                tol = 0;
                ig = 0;
                return true;
            }
            // For example, with a period of Mar 1–31, a last working day of Mar 20 and an exit on
            // Apr 30, tol is 21 and ig is 31. targyhoNapok counts Mar 21–31, osszeNapok counts Mar
            // 21–Apr 30, and the result is true.
            tol = (short)UtolsoMunkanap.Day;
            ig = (short)szamfejtesVeg.Day;
            return MostUtolsoMunkakap() || targyhoNapok > 0;
            #endregion Tolak beállítása
        }

        /// <summary>
        /// Passes every entitlement component, together with the entry and exit dates, to the
        /// time-proportional leave calculation.
        /// </summary>
        private decimal KivehetoSzabadsagJogviszonybol()
        {
            return (decimal)Segedeszkoz.IdoaranyosSzabadsag(
                szDB.JOGVISZONY.SZEMELY,
                szDB.JOGVISZONY.ALAPSZAB,
                szDB.JOGVISZONY.SZABGYER,
                szDB.JOGVISZONY.SzabadsagEgyebAranyositando,
                szDB.JOGVISZONY.SZABELEV,
                szDB.JOGVISZONY.SZABEGY,
                szDB.Belepes,
                szDB.Kilepes);
        }

        /// <summary>
        /// True when the last working day is before the period but the exit date is after the
        /// period start, meaning the relationship continues while no work is done.
        /// </summary>
        private bool NullasHonap()
        {
            if (szDB.Kilepes != null
                && szDB.UtolsoMunkanap != null
                && szDB.UtolsoMunkanap < SzamfejtesKezdet
                && szDB.Kilepes > SzamfejtesKezdet)
                return true;
            return false;
        }

        /// <summary>
        /// Requires an exit date. The date checked is UtolsoMunkanap, or the exit date when that is
        /// missing, and it must fall inside the period.
        /// </summary>
        public bool MostUtolsoMunkakap()
        {
            if (szDB.Kilepes != null
                && (szDB.UtolsoMunkanap ?? szDB.Kilepes ?? DateTime.MinValue) >= SzamfejtesKezdet
                && (szDB.UtolsoMunkanap ?? szDB.Kilepes ?? DateTime.MinValue) <= SzamfejtesVeg)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Remaining leave is the total, minus days taken (paid code-17 rows plus earlier days),
        /// plus overdrawn days carried over, minus days paid out. For example, 20 − 5 + 1 − 2 = 14.
        /// A null sum counts as 0.
        /// </summary>
        public decimal FelhasznalhatoSzabadsag()
        {
            var sztavolek = from ek in szDB.SZTAVOL
                            where ek.FIZETETT == true
                            && ek.TAVOKAZ == 17 // Szabadság
                            select ek;
            decimal kiivottSzabadsag = 0;
            foreach (var ek in sztavolek)
                kiivottSzabadsag += ek.NapokSzama;
            kiivottSzabadsag += szDB.ElozolegKivettSzabadsagNapok;

            decimal TulvettAtvitt = szDB.SZNEMREND
                .Where(sz => sz.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7)
                .Sum(sz => sz.NAPOK) ?? 0;
            TulvettAtvitt += szDB.ElozolegTulvettSzabadsagNapok;

            decimal Megvaltott = szDB.SZNEMREND
                .Where(sz => sz.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
                .Sum(sz => sz.NAPOK) ?? 0;
            Megvaltott += szDB.ElozolegMegvaltottSzabadsagNapok;

            return szDB.OsszesLehetsegesSzabadsag - kiivottSzabadsag + TulvettAtvitt - Megvaltott;
        }

        /// <summary>
        /// Averages TeljesitmenyBer over up to four months just before honap, for example months 5,
        /// 4, 3 and 2 when honap is 6. It uses only current, non-intra-month records of this
        /// relationship. The divisor is the number of months, not the number of records found, and
        /// honap 1 yields 0.
        /// </summary>
        private decimal KozfoglalkoztatottAtlagHaviTeljesitmenyber()
        {
            decimal atlagber = 0;
            List<int> honapok = new List<int>();
            for (int i = honap - 1; i > 0; i--)
            {
                if (honapok.Count >= 4)
                    break;
                honapok.Add(i);
            }
            if (honapok.Count != 0)
            {
                atlagber = Adatbazis.DB.DbGalnoDor.SZAMFEJT
                    .Where(s => s.JOGAZON == szDB.JOGAZON && 
                        s.AKTUALIS == true && s.HOKOZI == false
                        && honapok.Contains((int)s.IDOSZAK))
                    .Sum(s => (decimal?)s.TeljesitmenyBer) ?? 0;
                atlagber = atlagber / honapok.Count;
            }
            return atlagber;
        }

        /// <summary>
        /// True only when the period covers the whole calendar month.
        /// </summary>
        private bool TeljesHonap()
        {
            if (szamfejtesKezdet != Segedeszkoz.HonapEleje(honap)
                || szamfejtesVeg != Segedeszkoz.HonapVege(honap))
                return false;
            return true;
        }

        /// <summary>
        /// The entitlement is 15 days, or 10 for apprentices, multiplied by the calendar-day
        /// proportion from Belepes to December 31 and rounded. Paid code-16 days, earlier and
        /// carried-over days, and two correction values are subtracted from it.
        /// </summary>
        public decimal FelhasznalhatoBetegszabadsag()
        {
            decimal Erv = 0;
            if (szDB.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                Erv = (decimal)Segedeszkoz.Kerekit(
                    15m * Segedeszkoz.NaptariNapAranyEv(
                        szDB.Belepes, Segedeszkoz.HonapVege(12)));
            else
                Erv = (decimal)Segedeszkoz.Kerekit(
                    10m * Segedeszkoz.NaptariNapAranyEv(
                        szDB.Belepes, Segedeszkoz.HonapVege(12)));

            var sztavolek = from ek in szDB.SZTAVOL
                            where ek.FIZETETT == true
                            && ek.TAVOKAZ == 16 // Betegszabadság
                            select ek;
            decimal kivettBeteg = 0;
            foreach (var ek in sztavolek)
                kivettBeteg += ek.NapokSzama;
            kivettBeteg += szDB.ElozolegKivettBetegszabadsagNapok + (szDB.JOGVISZONY.HozottElozolegKivettBetegszabadsagNapok ?? 0);

            return Erv - kivettBeteg - (decimal)szDB.BetegszabadsagKorrekcioNap
                - (decimal)szDB.ElozolegKivetBetegszabadsagKorrNapok;
        }

        #endregion

        #region BerpotlekokBere
        /// <summary>
        /// KeziOsszeg overrides the computed Osszeg for each supplement, and a supplement where
        /// both are null adds 0.
        /// </summary>
        protected decimal BerpotlekokBere()
        {
            decimal berp = 0;
            foreach (SZBERPOT spot in szDB.SZBERPOT)
                berp = berp + (spot.KeziOsszeg ?? spot.Osszeg ?? 0);
            return berp;
        }
        #endregion BerpotlekokBere
    }
}
