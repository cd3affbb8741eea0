using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A számfejtést elvégző, alapvető számítások
    /// </summary>
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// A nem fizetett távolléteket adja össze, amelyek munkanapra vagy ünnepnapra esnek. A személyes naptárból számolja.
        /// </summary>
        /// <returns>A munkanapra vagy ünnepnapra eső nem fizetett távollétek</returns>
        protected int NemFizetettTavolletNapokSzamaAmiMunkanapEsUnnSzemelyesNaptarban()
        {
            int nemKiFutottNemFizetes = 0;
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet); //a számfejtési napp tartomány naptárJÁT frissítjük (nem kell sem NORA sem SZCSOP)
            for (int i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++)
            {
                if (NemFizetettTavolletNaptar.Napok[i] != "")
                {
                    // An unpaid absence only counts when it falls on a working day (M) or a
                    // holiday (U). Any other day type is ignored.
                    if (NaptipusNaptar.Napok[i] == "M" || NaptipusNaptar.Napok[i] == "U")
                    { //munkanapon van csak az nem fizetett
                        nemKiFutottNemFizetes++;
                    }
                }
            }
            return nemKiFutottNemFizetes;
        }

        /// <summary>
        /// A felmentési időre eső ünnepnapok száma
        /// </summary>
        /// <returns>Napok száma</returns>
        protected int FelmentesiIdoreEsoUnnepnapok()
        {
            int felmentesiIdoreEsoUnnepnapok = 0;
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet); //a számfejtési napp tartomány naptárJÁT frissítjük (nem kell sem NORA sem SZCSOP)
            for (int i = 0; i < FizetettTavolletNaptar.MaxNapok; i++)
            {
                // Only notice-period days (FELM) that fall on a holiday are counted.
                if (FizetettTavolletNaptar.Napok[i] == "FELM" && NaptipusNaptar.Napok[i] == "U")
                { //felmentési idős napokon összeszámolja
                    felmentesiIdoreEsoUnnepnapok++;
                }
            }
            return felmentesiIdoreEsoUnnepnapok;
        }

        /// <summary>
        /// A munkakör kieső ideje munkanapként a céges naptárból számolva, unnepnapoK is számítanak
        /// </summary>
        /// <returns>Kieső idő mértéke</returns>
        public decimal KiesoNapokSzamaAmiMunkanapUnnepnapCegesNaptarban()
        {
            // The company calendar of the current month is required. Without it the calculation
            // stops with an exception instead of returning 0.
            NAPTAR nap = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);

            if (nap == null)
            {
                throw new Exception("Nincs céges naptár!");
            }
            string naptarString = NaptarForm.NaptarStringbe(nap);

            int kiesoNapokSzama = 0;
            for (int i = 0; i < Segedeszkoz.HonapVege(honap).Day; i++)
            {
                // Only days outside the payroll period count, meaning the days the employment does
                // not cover within this month. Example: with a period from the 10th to the 31st,
                // days 1–9 are checked.
                if (i + 1 < SzamfejtesKezdet.Day || i + 1 > SzamfejtesVeg.Day)
                {
                    // Both working days (M) and holidays (U) count here. The method below counts
                    // working days only.
                    if (naptarString[i].ToString() == "M" || naptarString[i].ToString() == "U")
                    {
                        kiesoNapokSzama++;
                    }
                }
            }
            return kiesoNapokSzama;
        }

        /// <summary>
        /// A munkakör kieső ideje munkanapként a céges naptárból számolva
        /// </summary>
        /// <returns>Kieső idő mértéke</returns>
        public decimal KiesoNapokSzamaAmiMunkanapCegesNaptarban()
        {
            NAPTAR nap = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);

            if (nap == null)
            {
                throw new Exception("Nincs céges naptár!");
            }
            string naptarString = NaptarForm.NaptarStringbe(nap);

            int kiesoNapokSzama = 0;
            for (int i = 0; i < Segedeszkoz.HonapVege(honap).Day; i++)
            {
                if (i + 1 < SzamfejtesKezdet.Day || i + 1 > SzamfejtesVeg.Day)
                {
                    if (naptarString[i].ToString() == "M")
                    {
                        kiesoNapokSzama++;
                    }
                }
            }
            return kiesoNapokSzama;
        }

        /// <summary>
        /// A fizetett távolilétek napjait összeszámolja (pl. szabadságok) az első függvény implementációjával.
        /// </summary>
        /// <param name="Azonosito">Ha megadjuk melyik távollétre vagyunk kíváncsik, akkor csak azt veszi figyelembe. Ha értéke null, akkor az összes számít.</param>
        /// <param name="TolIgbolSzamol">Ha false, a SZTAVOL tábla NapokSzama oszlopa alapján dönti el. Ha true, akkor Tol-Ig alapján számít ki, ebben az esetben a Tol nullért 1-re, az Ig pedig 0-ra lesz cserélve.</param>
        /// <returns>Pl. szabadságolt napokat adja vissza</returns>
        public decimal FizetettTavolletNapokSzama(int? Azonosito, bool TolIgbolSzamol = false, bool UnnepnapNemKell = false)
        {
            decimal napok = 0;
            IEnumerable<SZTAVOL> fizetettTavollet = from t in szDB.SZTAVOL
                                                    where t.FIZETETT == true
                                                    && t.TOL != 0
                                                    select t;

            foreach (SZTAVOL tav in fizetettTavollet)
            {
                if (Azonosito != null)
                {
                    if (tav.TAVOKAZ != Azonosito)
                    {
                        continue; //kiszűri, ha nem az adott paraméterben átadott távollét
                    }
                }

                // Holidays (18) are skipped only when they are explicitly excluded.
                if (UnnepnapNemKell && tav.TAVOKAZ == 18)
                { //ünnepnap nem kell
                    continue;
                }

                if (TolIgbolSzamol)
                {
                    // A missing TOL counts as 1 and a missing IG as 0 when the count is based on
                    // Tol–Ig. Rows with TOL of 0 are already filtered out above.
                    napok += MunkaEsUnnepnapokSzamaTavollethez((tav.TOL == null) ? 1 : (int)tav.TOL, (tav.IG == null) ? 0 : (int)tav.IG, tav.TAVOKAZ);
                }
                else
                {
                    napok += tav.NapokSzama;
                }
            }
            return napok;
        }

        /// <summary>
        /// A fizetett távollét SZTAVOL tábla OSSZEG oszlopát számítja ki
        /// </summary>
        public void FizetettTavolletOsszegekSzamitasa()
        {
            int tavolletFelmentes = 0; //elég egyszerre
            // Every paid absence gets its OSSZEG overwritten here, so the sums read later only
            // reflect the figures from the most recent run of this method.
            foreach (SZTAVOL szt in szDB.SZTAVOL.Where(t => t.FIZETETT == true))
            { 
                if (szt.TAVOKAZ != 20)
                {
                    szt.OSSZEG = TavolletiDij(szt.NapokSzama, szt.OrakSzama, szt.TAVOKAZ);
                }
                else
                { //a felmentési idős távolléteket egyszerre, az összes napra számoljuk
                    // Notice-period rows (20) are priced once, on the first row found, using all
                    // of its days. Every later row gets 0, so the notice period is not counted
                    // more than once.
                    tavolletFelmentes++;
                    if (tavolletFelmentes == 1)
                    {
                        szt.OSSZEG = TavolletiDij(szDB.FelmentesiIdoOsszesNapok, null, 20);
                    }
                    else
                    {
                        szt.OSSZEG = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Fizetett távollét óraszámainak és díjainak összegzése
        /// </summary>
        protected decimal FizetettTavolletOrakSzama(out decimal dij, out decimal betegSzabadsagDij, out decimal FizetettUnnepOrakSzama)
        {
            // Sick leave (16) is kept out of the general fee and returned separately. Holiday
            // hours (18) are summed on their own, but they are still included in the total hours
            // returned.
            decimal? egyebFizTav = szDB.SZTAVOL.Where(szt => szt.FIZETETT == true && szt.TAVOKAZ != 16).Sum(szt => szt.OSSZEG);
            dij = egyebFizTav ?? 0;

            decimal? betegSzabadsag = szDB.SZTAVOL.Where(szt => szt.FIZETETT == true && szt.TAVOKAZ == 16).Sum(szt => szt.OSSZEG);
            betegSzabadsagDij = betegSzabadsag ?? 0;

            decimal? unnepekFizetett = szDB.SZTAVOL.Where(szt => szt.FIZETETT == true && szt.TAVOKAZ == 18).Sum(szt => szt.OrakSzama);
            FizetettUnnepOrakSzama = unnepekFizetett ?? 0;

            decimal? fizetettTavollet = szDB.SZTAVOL.Where(szt => szt.FIZETETT == true && szt.TOL != 0).Sum(szt => szt.OrakSzama);
            if (fizetettTavollet == null)
            {
                return 0;
            }
            return (decimal)fizetettTavollet;
        }

        /// <summary>
        /// Az ebben a hónapban nem fizetett és fizetett távollét, illetve a napok szerint kimutatott munkanapon nem dolgozott napok számának különbsége (azaz a ledolgozott napok száma)
        /// </summary>
        /// <param name="mindigSzamol">Ha true, akkor sosem vesszük a szDB-re állított kézi Lnap-ra beviteli lehetőséget elsőnek</param>
        /// <returns>A ledolgozott napok száma</returns>
        protected virtual decimal LedolgozottNapokSzama(bool mindigSzamol = false)
        {
            // A manually entered day count takes precedence unless mindigSzamol is set. It is
            // truncated to a whole number.
            if(!mindigSzamol)
                if (szDB.KeziLedolgozottNapokSzama != null)
                    return (int)(szDB.KeziLedolgozottNapokSzama ?? 0); //Lnap-et rögzítem benne - a kalkulált távollétek és prémium kiszámításához kell
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet); //a számfejtési napp tartomány naptárJÁT frissítjük (nem kell sem NORA sem SZCSOP)
            int ledolgozottNapokSzama = 0;
            for (int i = 0; i < FizetettTavolletNaptar.MaxNapok; i++)
            {
                if (NemFizetettTavolletNaptar.Napok[i] == "" && FizetettTavolletNaptar.Napok[i] == "" && NaptipusNaptar.Napok[i] == "M")
                {
                    ledolgozottNapokSzama += 1;
                }
            }
            return ledolgozottNapokSzama;
        }

        /// <summary>
        /// Az ebben a hónapban nem fizetett és fizetett távollét, illetve - a személyes norma vagy - munkanapként kimutatott órák számának különbsége (azaz a ledolgozott órák száma)
        /// </summary>
        /// <param name="mindigSzamol">Ha true, akkor sosem vesszük a szDB-re állított kézi Lnap-ra beviteli lehetőséget elsőnek</param>
        /// <returns>A ledolgozott órák száma</returns>
        protected virtual decimal LedolgozottOrakSzama(bool mindigSzamol = false)
        {
            if (!mindigSzamol)
                if (szDB.KeziLedolgozottOrakSzama != null)
                    return (decimal)szDB.KeziLedolgozottOrakSzama; //Lnap-et rögzítem benne - a kalkulált távollétek és prémium kiszámításához kell

            decimal ledolgozottOrakSzama = 0;
            if (szDB.NORA != null) //a norma táblában rögzített órákból számol
            {
                PropertyInfo[] norma = typeof(NORA).GetProperties(BindingFlags.Public | BindingFlags.Instance);
                // Up to 31 day columns (N1–N31) are summed by reflection. A day whose property is
                // missing or not decimal? is skipped, and a null value counts as 0.
                for (int i = 0; i < 31; i++)
                {
                    PropertyInfo np = norma.FirstOrDefault(
                        n => n.PropertyType == typeof(decimal?) && n.Name == "N" + (i + 1)
                    );
                    if (np != null)
                    {
                        decimal nap = (decimal?)np.GetValue(szDB.NORA, null) ?? 0;
                        ledolgozottOrakSzama += nap;
                    }
                }
            }
            else //ha nincs norma, akkor viszont becsüljük a naptár és a heti munkaidő alapján
            {
                NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet); //a számfejtési napp tartomány naptárJÁT frissítjük (nem kell sem NORA sem SZCSOP)
                // Weekly working time can change within the period, so each time interval is
                // walked with the value that was in force during it.
                List<Segedeszkoz.OsszefuzottHistory> eddigLedoltOsszesIdo = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false); //eddig munkaidőben ledolgozott
                foreach (Segedeszkoz.OsszefuzottHistory eddigLedolgozottIdo in eddigLedoltOsszesIdo)
                { //Van id intervallum, amelyikre időrendben ez van érvényben!
                    for (int j = eddigLedolgozottIdo.Kezdet.Day - 1; j < eddigLedolgozottIdo.Veg.Day; j++)
                    {
                        if (NemFizetettTavolletNaptar.Napok[j] == "" && FizetettTavolletNaptar.Napok[j] == "" && NaptipusNaptar.Napok[j] == "M")
                        {
                            // One working day is counted as a fifth of the weekly hours. Example:
                            // 40 weekly hours adds 8 per day.
                            ledolgozottOrakSzama += eddigLedolgozottIdo.Ertek/5; //ha nem fizetett, fizetett távi és munkanapként nincs rögzítve, akkor ledolgoztam
                        }
                    }
                }
            }
            return ledolgozottOrakSzama;
        }

        /// <summary>
        /// A távollétnél alkalmazott berszámítási órió meghatározása (szorzójának figyelembevétele)
        /// </summary>
        /// <param name="Szorzo">Alap szorzó, általában 100 százalék</param>
        /// <param name="Tulora100AlattAltMunkarend">True esetén csak a 100 százalékon felüli táv.ért jár a szorzó</param>
        /// <returns>Visszaadott szorzott óriadíj</returns>
        public decimal OraberBerpotlekhoz(short Szorzo, bool Tulora100AlattAltMunkarend)
        {
            decimal szorzo = (decimal)Szorzo / 100;
            decimal oraBertavollethez = 0;
            // A recorded hourly wage always takes precedence. The calculated value is used only
            // when no positive hourly wage is stored.
            if (szDB.OraBer > 0) //ha van rögzítve óriadíj, akkor azt használjuk
            {
                oraBertavollethez = szDB.OraBer;
            }
            else
            { //ha ez nem létezik, akkor számítjuk
                decimal akt2 = Segedeszkoz.OsszefuzHaviBer(szDB.JOGVISZONY, SzamfejtesVeg, SzamfejtesVeg).First().Ertek;
                // Only supplements flagged as counting towards overtime are added to the monthly
                // wage. A missing sum counts as 0.
                decimal tulorast = szDB.SZBERPOT.Where(szb => szb.TulorabaSzamit).Sum(szb => szb.Osszeg) ?? 0;
                decimal havibertav = (akt2) + tulorast;

                if (Tulora100AlattAltMunkarend)
                {
                    if (szDB.HETIMIDO == 0)
                    {
                        oraBertavollethez = 0;
                    }
                    else
                    {
                        decimal szorzatLedMunkakorOra = this.szDB.MunkanapokSzamaCeges * NapiMunkaido();
                        decimal normalKomp = havibertav / szorzatLedMunkakorOra;
                        // The monthly wage is turned into an hourly wage on a 174-hour,
                        // 40-hour-week base and then scaled to the actual weekly hours. Example:
                        // 174000 / 174 × 40 / 20 = 2000 at 20 weekly hours.
                        decimal alterektDij = (havibertav / 174m * 40m) / szDB.HETIMIDO;
                        // Only the part of the multiplier above 100% is charged at the alternative
                        // rate. Dividing by the multiplier afterwards returns a base rate, so that
                        // the caller multiplying by the multiplier gets normalKomp plus the
                        // supplement.
                        decimal berespotlek = normalKomp + alterektDij * (szorzo - 1);
                        oraBertavollethez = (berespotlek / szorzo);
                    }
                }
                else
                {
                    if (szDB.HETIMIDO == 0)
                    {
                        oraBertavollethez = 0;
                    }
                    else
                    {
                        oraBertavollethez = (havibertav / 174m * 40m) / szDB.HETIMIDO;
                    }
                }
            }
            return Math.Round(oraBertavollethez, 2);
        }

        public decimal MunkanapOrabol(decimal ora)
        {
            if (szDB.HETIMIDO == 0)
            {
                return 0;
            }
            else
            {
                // One working day is a fifth of the weekly hours. Example: 40 weekly hours gives 8
                // hours per day, so 20 hours equals 2.5 days. Zero weekly hours returns 0 instead
                // of dividing by zero.
                return ora / (szDB.HETIMIDO / 5);
            }
        }

        /// <summary>
        /// A távolléti díjat számolja a megadott távollétre
        /// </summary>
        /// <param name="nap">A távollét napokban (ha '=null', akkor számol belőle)</param>
        /// <param name="oraszam">A távollét óraszáma (ha '=null', akkor számol belőle)</param>
        /// <param name="tavolletAzon">A távollét azonosítója (melyik táv.ért számol).</param>
        /// <returns>A távolléti díj</returns>
        public virtual decimal TavolletiDij(decimal? nap, decimal? oraszam, int tavolletAzon)
        {
            // With neither days nor hours there is nothing to price, so no wage lookup is done at
            // all.
            if (nap == null && oraszam == null)
            {
                return 0; //ilyenkor tuti nem kell számítani sem mást!
            }
            decimal havibertav = HaviBerMaxAzIdoszakonBelul();
            decimal tavolletiDij = 0;

            // When only one of days or hours is given, the other is derived through the daily
            // working time. This derivation has to happen before the branches, because some of
            // them price by hours and others by days.
            if (oraszam == null)
            {
                oraszam = nap * NapiMunkaido();
            }
            if (nap == null)
            {
                nap = (oraszam ?? 0) / NapiMunkaido();
            }

            if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                if (tavolletAzon == 17)
                {
                    // The hourly rate is the monthly wage divided by the company calendar's
                    // working hours for the month. Example: 21 days × 8 hours = 168, so 336000 /
                    // 168 gives 2000 per hour. A zero divisor leaves the fee at 0.
                    decimal honapiMunkaorakGaranaltbermin = (this.szDB.MunkanapokSzamaCeges * NapiMunkaido());
                    if (honapiMunkaorakGaranaltbermin != 0)
                    {
                        tavolletiDij = havibertav / honapiMunkaorakGaranaltbermin * (oraszam ?? 0);
                    }
                }
                else if (tavolletAzon == 16)
                {
                    decimal honapiMunkaorakGaranaltbermin = (this.szDB.MunkanapokSzamaCeges * NapiMunkaido());
                    if (honapiMunkaorakGaranaltbermin != 0)
                    {
                        tavolletiDij = havibertav / honapiMunkaorakGaranaltbermin * (oraszam ?? 0) * 70 / 100;
                    }
                }
            }
            else if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                if (tavolletAzon == 17)
                {
                    decimal tavolletiDijHoCsokkhozAHonapiOsszeg = KozfoglalkoztatottAtlagHaviTeljesitmenyber();
                    decimal honapiMunkaorakGaranaltbermin = (this.szDB.MunkanapokSzamaCeges * NapiMunkaido());
                    tavolletiDij = 0;

                    if (honapiMunkaorakGaranaltbermin != 0)
                    {
                        tavolletiDij = (havibertav+ tavolletiDijHoCsokkhozAHonapiOsszeg) / honapiMunkaorakGaranaltbermin * (oraszam ?? 0);
                    }
                }
                // This is a separate if, not an else-if, so type 17 still falls through here. The
                // else-if chain below is reached by 17 as well, but neither 16 nor 22 matches it.
                if (tavolletAzon == 16)
                {
                    // This average monthly performance wage is added to the monthly wage
                    // unmultiplied, as in the type-17 branch above.
                    decimal tavolletiDijHoCsokkhozAHonapiOsszeg = KozfoglalkoztatottAtlagHaviTeljesitmenyber();
                    decimal honapiMunkaorakGaranaltbermin = (this.szDB.MunkanapokSzamaCeges * NapiMunkaido());
                    tavolletiDij = 0;
                    if (honapiMunkaorakGaranaltbermin != 0)
                    {
                        tavolletiDij = (havibertav + tavolletiDijHoCsokkhozAHonapiOsszeg) / honapiMunkaorakGaranaltbermin * (oraszam ?? 0)
                            * 70 / 100;
                    }
                }
                else if (tavolletAzon == 22)
                { 
                    // Type 22 is paid a fixed amount per day, scaled by weekly hours to a 40-hour
                    // base. Example: 2 days at 20 weekly hours gives 1160 × 2 × 20 / 40 = 1160.
                    decimal tavolletiDij1oraraEllentettOsszeg = 1160m;
                    tavolletiDij = tavolletiDij1oraraEllentettOsszeg * (nap ?? 0) * this.szDB.HETIMIDO / 40m;
                }
            }
            else if (szDB.TavolletiDijSzamitasiMod == "T")//ha paraméteres
            {
                TDijTipus tdijTipus = MilyenTDijTipusu();
                switch (tdijTipus)
                {
                    case TDijTipus.Haviber_NEMEgyediNaptar1:
                        if (tavolletAzon == 18)
                            tavolletiDij = 0;
                        else
                           if (szDB.MunkanapokSzamaCeges == 0 || NapiMunkaido() == 0) //ha a munkanapok száma a céges naptárban 0
                                tavolletiDij = 0;
                            else
                            {
                                decimal napiBariSzorzo = 0;
                                decimal honapiMunkaorakGaranaltbermin = (this.szDB.MunkanapokSzamaCeges * NapiMunkaido());
                                if (honapiMunkaorakGaranaltbermin!=0)
                                {
                                    napiBariSzorzo = havibertav / honapiMunkaorakGaranaltbermin;
                                }
                                tavolletiDij = napiBariSzorzo * (oraszam ?? 0);
                            }
                        break;

                    case TDijTipus.Oraber_NEMEgyediNaptar2:
                        decimal oraRog = szDB.OraBer;
                        tavolletiDij = oraRog * (oraszam ?? 0);
                        break;

                    case TDijTipus.Haviber_EgyediNaptar3:
                    case TDijTipus.Haviber_NMunkKeret5:
                        if (tavolletAzon == 18)
                        {
                            tavolletiDij = 0;
                        }
                        else
                            if (szDB.MunkanapokSzamaCeges == 0 || NapiMunkaido() == 0) //ha a munkanapok száma a céges naptárban 0
                            {
                                tavolletiDij = 0;
                            }
                            else
                            {
                                decimal napiBariSzorzo = 0;
                                // This setting chooses whether the monthly wage is spread over the
                                // company calendar's working days or over the personal calendar's
                                // working days.
                                if (szDB.BeosztasNelkOrakKezelese)
                                {
                                    decimal honapiMunkaorakGaranaltbermin = (this.szDB.MunkanapokSzamaCeges * NapiMunkaido());
                                    if (honapiMunkaorakGaranaltbermin != 0)
                                    {
                                        napiBariSzorzo = havibertav / honapiMunkaorakGaranaltbermin;
                                    }
                                }
                                else
                                {
                                    decimal honapiMunkaorakGaranaltbermin = (this.szDB.MunkanapokSzamaSzemelyes * NapiMunkaido());
                                    if (honapiMunkaorakGaranaltbermin != 0)
                                    {
                                        napiBariSzorzo = havibertav / honapiMunkaorakGaranaltbermin;
                                    }
                                }
                                tavolletiDij = napiBariSzorzo * (oraszam ?? 0);
                            }
                        break;

                    case TDijTipus.Oraber_EgyediNaptar4:
                    case TDijTipus.Oraber_NMunkKeret6:
                        decimal oraRogztve = szDB.OraBer;
                        tavolletiDij = oraRogztve * (oraszam ?? 0);
                        break;
                }

                bool haviberes = tdijTipus == TDijTipus.Haviber_NEMEgyediNaptar1
                    || tdijTipus == TDijTipus.Haviber_EgyediNaptar3
                    || tdijTipus == TDijTipus.Haviber_NMunkKeret5;

                // Statutory holiday (azonosító 18) is left unpriced for monthly-paid types unless
                // pay is by performance, and type 22 uses its own fixed hourly amount, so neither
                // of them receives the wage-supplement hours added below.
                if (!(haviberes && tavolletAzon == 18 && szDB.BerezesiForma != Allando.BerezesiForma.Teljesitmeny3)
                    && tavolletAzon != 22)
                {
                    decimal betegKertPotlekor100Sz, tulórabér100Sz, betegKertPotlek125Sz, tulórabér150Sz, tulórabér200Sz;
                    TavolletiDijBerpotlekUtan(out betegKertPotlekor100Sz, out tulórabér100Sz, out betegKertPotlek125Sz, out tulórabér150Sz, out tulórabér200Sz);

                    // Each supplement rate is per hour, so every one is multiplied by the same
                    // absence hours and added on top of the base fee. Example: 8 hours with a 100%
                    // rate of 50 adds 400.
                    tavolletiDij += (oraszam ?? 0) * betegKertPotlekor100Sz;
                    tavolletiDij += (oraszam ?? 0) * tulórabér100Sz;
                    tavolletiDij += (oraszam ?? 0) * betegKertPotlek125Sz;
                    tavolletiDij += (oraszam ?? 0) * tulórabér150Sz;
                    tavolletiDij += (oraszam ?? 0) * tulórabér200Sz;
                }
            }
            else if (szDB.OraBer == 0 && tavolletAzon == 18 && szDB.BerezesiForma != Allando.BerezesiForma.Teljesitmeny3) //paraméter nélküli, ha nincs órabér és ünnepnap
            {
                tavolletiDij = 0;
            }
            else //paraméter nélküli
            {
                tavolletiDij = szDB.KeziTavolletiDijOrara * (oraszam ?? 0);
            }

            // Sick leave (16) is reduced here only outside the public-works and
            // simplified-employment branches, because those branches already apply their own 70%
            // factor above.
            if (tavolletAzon == 16 && szDB.FOGJEL != Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && szDB.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                if (SzakmunkasTanulo())
                {
                    tavolletiDij = (tavolletiDij * 70) / 100;
                }
                else
                {
                    // The configured sick-leave multiplier is raised to at least 70. Example: a
                    // setting of 60 becomes 0.70, a setting of 80 stays at 0.80.
                    decimal szorzo = this.szDB.BetegszabadsagSzorzo;
                    if (this.szDB.BetegszabadsagSzorzo < 70) szorzo = 70;

                    szorzo = (szorzo) / (decimal)100;
                    tavolletiDij *= szorzo;
                }                
            }

            // Absence type 23 is always cut to 70%, after every other adjustment, whatever the
            // employment or pay type.
            if (tavolletAzon == 23)
                tavolletiDij = tavolletiDij * 70 / 100;

            return tavolletiDij;
        }
    }
}
