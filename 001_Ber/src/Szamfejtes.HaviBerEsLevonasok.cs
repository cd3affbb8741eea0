/*
 * Computes, for the payroll record held in szDB, the monthly wage, weekly and daily working time,
 * calendar ratios, the payment date, the employee-borne taxes and contributions, the labour-market
 * contribution base and the ordered deductions. The wage and working-time methods get history
 * segments from Segedeszkoz for the SzamfejtesKezdet–SzamfejtesVeg period and weight each segment
 * by working days or by calendar days. NaptarMasolasa zeroes the days outside the period in NAPTAR
 * and copies the result into NaptipusNaptar, which TavolletEsKiesoNapokSzamaSzemelyes reads
 * together with the unpaid-absence calendar. LevonasokSzamitasa walks SZLEVON in Sorrend order and
 * lowers the running net wage after each row, so earlier rows limit what later rows can take.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text;

namespace Ber
{
    using System.Data.Common;
    using System.Data.SqlServerCe;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using ClassExtensions;

    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// Does nothing when ModositottakEAzAdatok reports modified data, so those edits are not
        /// overwritten by the recopy below.
        /// </summary>
        public virtual void UjraInitializalas()
        {
            if (ModositottakEAzAdatok(szDB)) { return; }

            // Only the month number is compared, so the same month of any year matches; in that
            // case the stored payment day is cleared before the data is copied again.
            if (honap == Globalis.AktualisSzamfejtesiDatum.Month)
            {
                szDB.KIFNAP = null;
            }

            SzamfejtesAdatokMasolasa(honap, false);
        }

        /// <summary>
        /// Returns true as soon as any long-term absence of the relationship overlaps the given
        /// period, and false when there is none.
        /// </summary>
        protected bool HTEgyIdoszakban(DateTime naptol, DateTime napig)
        {
            foreach (HuzamosTavollet huTav in szDB.JOGVISZONY.HuzamosTavollet)
            {
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(huTav.DATUMTOL, huTav.DATUMIG, naptol, napig))
                { return true; }
            }
            return false;
        }

        /// <summary>
        /// Visszaadja a munkabért a SzamfejtesKezdet - SzamfejtesVeg közötti intervallumra, a személyes naptár munkanapjaival arányosítva.
        /// Egyszerűsített jogviszonynál a jogviszony havi bérét adja vissza.
        /// </summary>
        /// <returns></returns>
        public decimal HaviBer()
        {
            // Simplified relationships skip proration entirely, and a null monthly wage gives 0.
            if (this is SzamfejtesEgyszerusitett)
            {
                return szDB.JOGVISZONY.HAVIBER ?? 0;
            }

            // Each segment carries a wage value in Ertek that is valid between Kezdet and Veg.
            List<Segedeszkoz.OsszefuzottHistory> intervallum = Segedeszkoz.OsszefuzHaviBer(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg);

            decimal osszesenaDatumkozott = MunkanapokSzamaSzemelyesNaptarbol(SzamfejtesKezdet.Day, SzamfejtesVeg.Day);
            // Guards the division below, so a period with no working days yields a wage of 0.
            if (osszesenaDatumkozott == 0) { return 0; }

            decimal HaviBer = 0;
            foreach (Segedeszkoz.OsszefuzottHistory atfedes in intervallum)
            {
                // Only the day numbers of the segment bounds are passed, so the count is read from
                // the personal calendar of the month.
                decimal napokSzama = MunkanapokSzamaSzemelyesNaptarbol(atfedes.Kezdet.Day, atfedes.Veg.Day);
                // Each segment contributes in proportion to its working days; for example, with 20
                // working days split 10 at 300000 and 10 at 400000, the result is 150000 + 200000
                // = 350000.
                HaviBer += (napokSzama / osszesenaDatumkozott * atfedes.Ertek);
            }
            return HaviBer;
        }

        /// <summary>
        /// Visszaadja a legnagyobb munkabért a SzamfejtesKezdet - SzamfejtesVeg közötti intervallumban.
        /// Egyszerűsített jogviszonynál a jogviszony havi bérét adja vissza.
        /// </summary>
        /// <returns></returns>
        public decimal HaviBerMaxAzIdoszakonBelul()
        {
            if (this is SzamfejtesEgyszerusitett)
            {
                return szDB.JOGVISZONY.HAVIBER ?? 0;
            }

            List<Segedeszkoz.OsszefuzottHistory> intervallum = Segedeszkoz.OsszefuzHaviBer(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg);
            // Takes the largest segment value, with no proration.
            decimal HaviBer = intervallum.Max(j => j.Ertek);
            return HaviBer;
        }

        /// <summary>
        /// Visszaadja a tol - ig napok között a távollét és kieső napok számát a személyes naptárak alapján
        /// </summary>
        /// <param name="tol"></param>
        /// <param name="ig"></param>
        /// <returns></returns>
        protected decimal TavolletEsKiesoNapokSzamaSzemelyes(int tol, int ig)
        {
            // Refreshes the unpaid-absence calendar before it is read in the loop.
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            int osszesen = 0;
            // tol and ig are 1-based day numbers turned into 0-based indexes, and the loop stops
            // at NaptipusNaptar.MaxNapok even when ig is larger.
            for (int i = tol - 1; i < Math.Min(NaptipusNaptar.MaxNapok, ig); i++)
            {
                // A day is counted once if its day type is "0" or if it has any unpaid-absence
                // entry; the else-if keeps a day from being counted twice.
                if (NaptipusNaptar.Napok[i] == "0")
                {
                    osszesen++; ;
                }
                else if (NemFizetettTavolletNaptar.Napok[i] != "")
                {
                    osszesen++;
                }
            }
            return osszesen;
        }

        /// <summary>
        /// Visszaadja az időszakra naptári napokkal arányosított heti munkaidőt, legfeljebb 40 órát.
        /// </summary>
        /// <returns></returns>
        public decimal HetiMunkaidoAranyositashozMaxal()
        {
            List<Segedeszkoz.OsszefuzottHistory> intervallum = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false);

            // This method weights by calendar days, unlike HaviBer, which uses working days.
            decimal osszesenVizsgaltIdonBelul = Segedeszkoz.NaptariNapokSzama(SzamfejtesKezdet, SzamfejtesVeg);
            decimal havi = 0;
            foreach (Segedeszkoz.OsszefuzottHistory atfedes in intervallum)
            {
                decimal napokSzama = Segedeszkoz.NaptariNapokSzama(atfedes.Kezdet, atfedes.Veg);
                // For example, a 30-day period with 10 days at 20 hours and 20 days at 40 hours
                // gives 6.67 + 26.67 = 33.33.
                havi += (napokSzama / osszesenVizsgaltIdonBelul * atfedes.Ertek);
            }
            return Math.Min(havi, 40);
        }

        /// <summary>
        /// Visszaadja az időszak legkésőbb végződő heti munkaidejét.
        /// </summary>
        /// <returns></returns>
        public decimal HetiMunkaido()
        {
            List<Segedeszkoz.OsszefuzottHistory> intervallum = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false);
            // The segment with the latest end date wins; because OrderBy is stable, Last picks the
            // later-listed of any segments that share that end date.
            return intervallum.OrderBy(m => m.Veg).Last().Ertek;
        }


        /// <summary>
        /// A NAPTAR-ban nullázza a számfejtési időszakon kívüli napokat, 
        /// es átmásolja a napokat a naptípus naptárba
        /// </summary>
        public void NaptarMasolasa()
        {
            // Positions before the start day and after the end day are set to '0', so for a period
            // from day 5 to day 20 only days 5 to 20 keep their values.
            StringBuilder naptar = new StringBuilder(szDB.NAPTAR, 31);
            for (int i = 1; i <= 31; i++)
            {
                if (i < szamfejtesKezdet.Day)
                {
                    naptar[i - 1] = '0';
                }

                if (i > szamfejtesVeg.Day)
                {
                    naptar[i - 1] = '0';
                }
            }
            szDB.NAPTAR = naptar.ToString();

            for (int i = 0; i < 31; i++)
            {
                // At most 31 characters are copied, and the copy stops early when NAPTAR is
                // shorter.
                if (szDB.NAPTAR.Length <= i) break;
                NaptipusNaptar.Napok[i] = szDB.NAPTAR[i].ToString();
            }
        }

        public decimal NapiMunkaido()
        {
            List<Segedeszkoz.OsszefuzottHistory> intervallum = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false);
            // Daily hours are the last segment's weekly hours divided by five, for example 40
            // gives 8.
            return intervallum.Last().Ertek / 5;
        }

        public static decimal NapiMunkaido(JOGVISZONY jogviszony, DateTime datum)
        {
            // Does the same calculation as the instance method for any relationship on a single
            // date.
            return Segedeszkoz.OsszefuzMunkaido(jogviszony, datum, datum, false).Last().Ertek / 5;
        }

        protected virtual DateTime KifizetesNapja()
        {
            // If no branch below assigns a value, default(DateTime) is returned, for example when
            // KifizetesNapjaString is not numeric; the exit-date caps cannot raise it.
            DateTime kifDatum = new DateTime();
            if (szDB.HOKOZI)
            {
                // A mid-month payroll is paid on the current payroll date.
                kifDatum = Globalis.AktualisSzamfejtesiDatum;
            }
            else
            {
                //Ha a kilépés a számfejtési időszakon belül van, az utolsó munkanap vagy a kilépés napja a kifizetés napja
                if (szDB.Kilepes != null && szDB.Kilepes <= szamfejtesVeg)
                {
                    // The last working day takes precedence over the exit date.
                    if (szDB.UtolsoMunkanap != null)
                        kifDatum = szDB.UtolsoMunkanap.Value;
                    else
                        kifDatum = szDB.Kilepes.Value;
                }
                else
                {
                    int kiev = 0;
                    if (szDB.KifizetesNapjaString == "")
                        kifDatum = Globalis.AktualisSzamfejtesiDatum;
                    else if (Int32.TryParse(szDB.KifizetesNapjaString, out kiev))
                    {
                        // Out-of-range day numbers fall back to the period's last day before the
                        // date moves one month on; "10" with a 31 January period end gives 10
                        // February, and "31" gives 28 or 29 February because AddMonths clamps to
                        // the month's end.
                        if (kiev < 1 || kiev > szamfejtesVeg.Day)
                            kiev = szamfejtesVeg.Day;
                        kifDatum = new DateTime(szamfejtesVeg.Year, szamfejtesVeg.Month, kiev).AddMonths(1);
                    }

                    // When the exit date lies after the period, the payment date still cannot be
                    // later than the exit date or the last working day.
                    if (szDB.Kilepes != null)
                    {
                        if (kifDatum > szDB.Kilepes)
                            kifDatum = szDB.Kilepes.Value;
                        if (szDB.UtolsoMunkanap != null)
                            if (kifDatum > szDB.UtolsoMunkanap)
                                kifDatum = szDB.UtolsoMunkanap.Value;
                    }
                }
            }

            return kifDatum;
        }
        protected decimal NaptariNapAranyHonap()
        {
            // Divides the period's calendar days by the month's calendar days, so a period from
            // day 1 to day 15 in a 30-day month gives 0.5.
            double napok = (Segedeszkoz.HonapVege((int)honap) - Segedeszkoz.HonapEleje((int)honap)).TotalDays + 1;
            double osszesenaDatumkozott = (szamfejtesVeg - szamfejtesKezdet).TotalDays + 1;
            return (decimal)osszesenaDatumkozott / (decimal)napok;
        }


        /// <summary>
        /// Kiszámolja a levonásokat sorrendben. Csak azok a levonások számolódnak újra, amelyek adóalapot csökkentő jellege
        /// megegyezik az AdoalapotCsokkenti paraméterrel, a többinél a korábbi tényleges levonás marad.
        /// A levonandó összeget a minimum, maximum, összesen levonandó, a havi nettó százalékos korlát,
        /// az öregségi nyugdíj alsó határa és a nettó bér korlátozza.
        /// </summary>
        public bool LevonasokSzamitasa(bool AdoalapotCsokkenti, decimal BruttoBer, decimal? NettoBer, decimal? Kifizentedo, bool LehetNegativ)
        {
            // A negative payable amount is treated as zero for percentage deductions.
            if (Kifizentedo != null && Kifizentedo < 0)
                Kifizentedo = 0;

            decimal? levonando = null;
            decimal NMYben = 0;  //levonas elotti nettó, ebbol levonunk mindent, amit nem muszaly egymás utan szamitani
            decimal EgyeniKorrekcio = 0;
            bool ellatasHozzaadva = false;

            // Rows are processed by Sorrend, and NettoBer is reduced at the end of each iteration,
            // so earlier rows leave less for later ones.
            foreach (var sor in szDB.SZLEVON.OrderBy(s => s.Sorrend))
            {
                decimal osszesNMYKedv = 0;
                // For rows with NemKevesebbOregNyugdij set, osszesNMYKedv stays 0, so their net
                // base excludes the benefit total.
                if (!sor.NemKevesebbOregNyugdij)
                {
                    osszesNMYKedv = szDB.SZTBEL.Sum(tb => tb.ELLATAS);
                    // BruttoBer is a parameter that accumulates across iterations, so the SZTBEL
                    // benefit total is added only for the first row without NemKevesebbOregNyugdij,
                    // once per call.
                    if (!ellatasHozzaadva)
                    {
                        BruttoBer += osszesNMYKedv;
                        ellatasHozzaadva = true;
                    }
                }

                // The value is reset for each row, so an earlier row's result never carries over.
                levonando = null;

                // Only rows whose AdoalapotCsokkenti equals the parameter are recalculated; the
                // other rows fall through to their stored actual deduction.
                if ((AdoalapotCsokkenti == true && sor.AdoalapotCsokkenti == true) || (AdoalapotCsokkenti == false && sor.AdoalapotCsokkenti == false))
                {
                    // NMYben is recalculated only for net-based rows or rows with a monthly net
                    // percentage limit; otherwise it keeps the value from an earlier row, or 0.
                    if ((sor.HaviOsszesLevonhatoNettoSzaz != null && sor.HaviOsszesLevonhatoNettoSzaz != 0) || 
                        (sor.BruttoNettoKifiz == (string)Allando.LevonasBNK.NetoobolN)) //nettobol
                    {
                        // Sums the items counted in the payable amount with either of the two
                        // calculation modes, and a manual amount replaces OSSZEG when present.
                        EgyeniKorrekcio = szDB.SZEJUT.Where(ej => ej.KifizetendoOsszegben && (ej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Adomentes6 || ej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.NemPenzbeni3)).Sum(ej => ej.KeziOsszeg ?? ej.OSSZEG);
                        // The net base is floored at zero.
                        NMYben = (osszesNMYKedv + (NettoBer ?? 0) - EgyeniKorrekcio).HaNegativLegyenNulla();
                    }

                    // A percentage takes precedence over the fixed amount LEVFT; when neither is
                    // set, an error is logged and the value stays null.
                    if (sor.LEVSZAZ != null)
                    {
                        if (sor.BruttoNettoKifiz == (string)Allando.LevonasBNK.BruttobolB)
                            levonando = BruttoBer * sor.LEVSZAZ.Value / 100;
                        else if (sor.BruttoNettoKifiz == (string)Allando.LevonasBNK.NetoobolN)
                            levonando = NMYben * sor.LEVSZAZ.Value / 100;
                        else if (sor.BruttoNettoKifiz == (string)Allando.LevonasBNK.KifizetendobolK)
                            levonando = (Kifizentedo * sor.LEVSZAZ.Value) / 100; //a kifizetendő null is lehet
                        else
                            Szamfejtes.log.Error("Rossza parameterek a levonások számitásánál, hibas szamitasi alap ertek!");
                    }
                    else if (sor.LEVFT != null)
                        levonando = sor.LEVFT.Value;
                    else
                        Szamfejtes.log.Error("Rossza parameterek a levonások számitásánál, se osszeg se szazalek nincs megadva!");
                }
                else
                {
                    // Rows of the other tax-base kind keep their previous actual deduction.
                    levonando = sor.TENYLEV;
                }

                //Negatív levonandó helyett nulla
                if (levonando != null && levonando < 0)
                    levonando = 0;

                // Rounded through Kerekit before the limits below are applied.
                levonando = levonando.Kerekit();

                //Minimum, maximum
                if (sor.MinLevonando != null && sor.MinLevonando != 0 && levonando < sor.MinLevonando)
                    levonando = sor.MinLevonando;
                // Zero or null limits are ignored; because the maximum is applied after the
                // minimum, it wins when they conflict, for example a minimum of 10000 and a
                // maximum of 8000 give 8000.
                if (sor.MaxLevonhato != null && sor.MaxLevonhato != 0 && levonando > sor.MaxLevonhato)
                    levonando = sor.MaxLevonhato;

                if (sor.OsszesenLevonando != null && sor.OsszesenLevonando != 0)
                {
                    // Earlier actual deductions from previous payrolls with the same identifier
                    // and court decision count toward the total; with a total of 100000, 90000
                    // already taken and 15000 due now, only 10000 is taken.
                    var levonasok = elozoSzamfejtesek.SelectMany(s => s.SZLEVON).Where(l => l.LEVAZON == sor.LEVAZON && l.BirosagiHatarozat == sor.BirosagiHatarozat);
                    decimal osszleveles = levonasok.Sum(l => l.TENYLEV) ?? 0;

                    if (sor.OsszesenLevonando < osszleveles + levonando)
                        levonando = sor.OsszesenLevonando - osszleveles;
                }

                if (sor.HaviOsszesLevonhatoNettoSzaz != null && sor.HaviOsszesLevonhatoNettoSzaz != 0)
                {
                    // maxLevonhato is the part of the net that must remain; with NMYben 200000 and
                    // a limit of 33 percent it is 134000, so a deduction of 80000 would leave
                    // 120000 and is cut to 66000.
                    decimal maxLevonhato = NMYben * (100 - sor.HaviOsszesLevonhatoNettoSzaz.Value) / 100;
                    if (NettoBer - EgyeniKorrekcio - levonando < maxLevonhato)
                    {
                        levonando = NettoBer - EgyeniKorrekcio;
                        levonando = levonando - maxLevonhato;
                    }
                    if (levonando < 0)
                        levonando = 0;
                }
                #region NemKevesebb28500FtOregNyugdij
                if (sor.NemKevesebbOregNyugdij && NettoBer != null)
                {
                    // Keeps at least 28500 of the net; for example, a net of 30000 and a deduction
                    // of 5000 give 1500.
                    if (NettoBer - levonando < 28500)
                    {
                        levonando = NettoBer - 28500;
                        if (levonando < 0)
                            levonando = 0;
                    }
                }
                #endregion

                #region BERELEVONAS
                //Ha a nettó alá menne, akkor a nettót vonjuk le, kivéve a bérelőleg levonását
                if (NettoBer - levonando < 0 && NettoBer != null && LehetNegativ == false)
                {
                    // Salary-advance repayment rows may push the net below zero; other rows are
                    // capped at the remaining net unless LehetNegativ is true.
                    if (sor.BerelolegLevonasa != true)
                    {
                        levonando = NettoBer;
                        if (levonando < 0)
                            levonando = 0;
                    }
                }
                #endregion

                if (NettoBer != null)
                {
                    // Lowers the running net for the following rows, with a null deduction
                    // counting as zero.
                    NettoBer = NettoBer - (levonando == null ? 0 : levonando.Value);
                }

                // Stores the result rounded again; the method returns true in every case.
                sor.TENYLEV = levonando.Kerekit();
            }
            return true;
        }
        /// <summary>
        /// Visszaadja a magánszemélyt terhelő adók és járulékok összegét
        /// </summary>
        /// <returns></returns>
        protected decimal MaganszemelytTerheloJarulekok()
        {
            // Adds up the EKHO amounts over all SZEJUT items, and these are added to the
            // record-level amounts below.
            decimal EKHSumAdoalapbol = szDB.SZEJUT.Sum(s => s.EKHOEGTOsszeg + s.EKHONyugdijasOssszeg + s.EKHONyugdijjarulekMaganszemelyOsszeg
                                + s.EKHOSZJAMaganszemelyOszeg + s.EKHOTermEgbiztJarulekMaganszemelyOsszeg);
            decimal MaganszeemlyivalTerheltJarulekBeletartozoSzamfejtesitetelek =
                    szDB.SZJAMerteke +
                    szDB.NyugdijjJarulekOsszeg + szDB.TermEgeszsegBiztJarulekOsszeg + szDB.PenzbeliEgeszsegBiztJarulekOsszeg + szDB.MunkaeroPiaciJarulekOsszeg +
                    szDB.EKHOEGTOsszeg + szDB.EKHONyugdijasOssszeg + szDB.EKHONyugdijjarulekMaganszemelyOsszeg + szDB.EKHOSZJAMaganszemelyOszeg + szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg +
                    EKHSumAdoalapbol;

            // A null contribution amount under this field counts as zero.
            MaganszeemlyivalTerheltJarulekBeletartozoSzamfejtesitetelek += szDB.TBJA56BiztFoglJarulekOsszeg ?? 0;

            return MaganszeemlyivalTerheltJarulekBeletartozoSzamfejtesitetelek;
        }

        protected virtual decimal MunkaeroPiaciJarulek(decimal MunkaeroPiaciJarulekAlap)
        {
            // Applies 1.5 percent, so a base of 200000 gives 3000.
            return MunkaeroPiaciJarulekAlap * 1.5m / 100.0m;
        }

        protected virtual decimal MunkaeropiaciJarulekAlap()
        {
            // Builds the base from wages plus sick-pay and contribution-liable items, minus EKHO
            // income; the checks below can then replace it.
            decimal munkaeroPiaciJarulekAlap = OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - szDB.EKHOsJovedelem;
            if (szDB.IskolaszovetkezetiTag)
                munkaeroPiaciJarulekAlap = 0;
            if (szDB.HallgatoiMunkaszerzodes)
                munkaeroPiaciJarulekAlap = 0;

            // For church persons the base is fixed at 105000 unless they are pensioners, and the
            // later pension or retirement-age check at the start of the month can still set it to
            // 0.
            if (szDB.EgyhaziSzemely)
            {
                if (Nyugdijas(false))
                {
                    munkaeroPiaciJarulekAlap = 0;
                }
                else
                {
                    munkaeroPiaciJarulekAlap = 105000;
                }
            }

            // 0, ha nyugdijas vagy elérte a nyugdíjkorhatárt
            if (Nyugdijas(false) || Segedeszkoz.ElerteEaNyugdijKorhatart(szDB.SzuletesiIdo, Segedeszkoz.HonapEleje(honap)))
                munkaeroPiaciJarulekAlap = 0;

            // Each exemption sets the base to 0 whatever its earlier value, so the order of these
            // checks does not change the result.
            if (SzakmunkasTanulo())
                munkaeroPiaciJarulekAlap = 0;
            if (TBJ56ASzerint())
                munkaeroPiaciJarulekAlap = 0;
            if (KulfoldiSZOCHOMentes())
                munkaeroPiaciJarulekAlap = 0;
            // The no-contribution flag applies only to SzamfejtesAlkalmazott instances.
            if (szDB.NincsSzochoEsEgyeniJarulek == true && this is SzamfejtesAlkalmazott)
                munkaeroPiaciJarulekAlap = 0;

            return munkaeroPiaciJarulekAlap;
        }
    }
}
