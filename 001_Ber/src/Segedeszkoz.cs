/*
 * Static helpers for a payroll program. They build file-name labels from the company and the
 * payroll date, and split and join names and addresses. They merge dated history rows (weekly
 * working time, bank base rate, monthly wage, occupation codes) into contiguous periods, and merge
 * monthly absence rows. They also compute quarters, ages, leave days and checksums for tax,
 * social-security and bank-account numbers, and find the folder holding abevjava_start.bat. Most
 * methods read shared state from Adatbazis.DB (the loaded company and lookup tables) and from
 * Globalis (payroll year, month and date); only the folder search writes back, into
 * Globalis.ANYKHelye. The merge methods all use HonapVege(12) as the year end and Korabbi to clip
 * each period end to the requested range.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Ber
{
    using ClassExtensions;

    /// <summary>
    /// Holds no state of its own apart from the logger, so every result depends on the arguments
    /// plus Adatbazis.DB and Globalis at the time of the call.
    /// </summary>
    internal static class Segedeszkoz
    {
        /// <summary>
        /// Cég adatát és ha van kiegészítve dátummal ad vissza (123_Nev_20190807)
        /// </summary>
        /// <returns></returns>
        public static string CegDatumosString(Szamfejtes.Tipus? tipus = null, VALLAL vallalat = null)
        {
            // A null company falls back to the currently loaded one; if that is also null the
            // method yields an empty string rather than a partial label.
            if (vallalat == null)
                vallalat = Adatbazis.DB.vallalat;

            if (vallalat == null)
                return "";

            // Pieces in order: type label (already ending in an underscore, or empty), company id
            // padded to three digits, the cleaned company name and the payroll date as yyyyMMdd.
            // For example, type Vallalkozo, id "7" and name "Alfa Bt." give "vall_007_Alfa_Bt_"
            // followed by the date.
            return TipusCimke(tipus) + VAzonMegjelenitFormara(vallalat.VAzon) + "_" + CleanFileName(vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Same pieces as CegDatumosString but reordered: the id comes first, then the report name,
        /// then the type label directly before the cleaned company name.
        /// </summary>
        public static string CegDatumosString2(string riportNev, Szamfejtes.Tipus? tipus = null, VALLAL vallalat = null)
        {
            if (vallalat == null)
                vallalat = Adatbazis.DB.vallalat;

            if (vallalat == null)
                return "";

            return VAzonMegjelenitFormara(vallalat.VAzon) + "_" + riportNev + "_" + TipusCimke(tipus) + CleanFileName(vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd");
        }

        public static string DatumosString()
        {
            return Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd");
        }

        /// <summary>
        /// A null type, or any type other than the three listed, yields an empty label. Each label
        /// ends in an underscore so callers can prepend it without adding a separator.
        /// </summary>
        public static string TipusCimke(Szamfejtes.Tipus? tipus = null)
        {
            string s = "";

            if (tipus != null)
                if (tipus == Szamfejtes.Tipus.Vallalkozo)
                    s = "vall_";
                else if (tipus == Szamfejtes.Tipus.Egyeb)
                    s = "egyeb_";
                else if (tipus == Szamfejtes.Tipus.Egyszerusitett)
                    s = "efo_";

            return s;
        }

        /// <summary>
        /// Index 1 gets no suffix, so the first of several outputs keeps the bare name; any other
        /// value is its digits, for example 2 gives "2" and 0 gives "0".
        /// </summary>
        public static string IndexeltPostfix(int index)
        {
            if (index == 1)
                return "";
            else
                return index.ToString();
        }

        /// <summary>
        /// Visszaadja a nevet első részét
        /// </summary>
        /// <param name="nev"></param>
        /// <returns></returns>
        public static string Nev1(string nev)
        {
            var nevek = nev.Trim().Split(' ');
            if (nevek.Count() > 0)
                return nevek[0];
            else
                return "";
        }
        /// <summary>
        /// Visszaadja a nevet második részét
        /// </summary>
        /// <param name="nev"></param>
        /// <returns></returns>
        public static string Nev2(string nev)
        {
            // Runs of two or more whitespace characters are collapsed to one space before
            // splitting, so "Kiss  Anna" still yields "Anna". Nev1 and Utonevek do no such
            // collapsing.
            var nevek = Regex.Replace(nev.Trim(), @"\s{2,}", " ").Split(' ');
            if (nevek.Count() > 1)
                return nevek[1];
            else
                return "";
        }
        /// <summary>
        /// Visszaadja a nevet többi részéből összefűzve utónevet
        /// </summary>
        /// <param name="nev"></param>
        /// <returns></returns>
        public static string Utonevek(string nev)
        {
            // Everything after the first space-separated token is rejoined with single spaces; a
            // one-word name gives "". Double spaces are not collapsed, so "Kiss Anna  Mária" gives
            // "Anna  Mária".
            var nevek = nev.Trim().Split(' ');

            string s = "";
            for (int i = 1; i < nevek.Count(); i++)
                s += nevek[i] + " ";

            return s.Trim();
        }


        /// <summary>
        /// History rows store only an end date; a period's start is the day after the previous
        /// row's end, and the first period starts at kezdet. Rows ending before kezdet are ignored,
        /// and the relationship's current hours and schedule code are appended as a final row.
        /// Consecutive rows with equal hours and code are merged. Example: kezdet 1 Jan, veg 31
        /// Dec, rows (40,"A",31 Mar), (40,"A",30 Jun), (20,"A",31 Dec) give two periods: 1 Jan–30
        /// Jun at 40 and 1 Jul–31 Dec at 20.
        /// </summary>
        public static List<OsszefuzottHistory> OsszefuzMunkaido(JOGVISZONY jogviszony, DateTime kezdet, DateTime veg, bool nemKorlatozEvvegere = false)
        {
            var osszefuzottHistory = new List<OsszefuzottHistory>();

            var MH1 = jogviszony.EMUNKAIDO.Where(e => e.MEDDIG >= kezdet).Select(e => new { Ertek = e.HETIMIDO, Kod = e.MUNKATR, Meddig = e.MEDDIG }).ToList();
            if (nemKorlatozEvvegere)
            {
                // By default the current value runs to HonapVege(12), the last day of December of
                // the payroll year. With the flag set and veg later than that, it runs to veg
                // instead, so ranges reaching past the year are still covered.
                if(veg > HonapVege(12))
                    MH1.Add(new { Ertek = jogviszony.HETIMIDO, Kod = jogviszony.MUNKATR, Meddig = veg });
                else
                    MH1.Add(new { Ertek = jogviszony.HETIMIDO, Kod = jogviszony.MUNKATR, Meddig = HonapVege(12) });
            }
            else
                MH1.Add(new { Ertek = jogviszony.HETIMIDO, Kod = jogviszony.MUNKATR, Meddig = HonapVege(12) });

            // Distinct works because anonymous types compare by field values, so rows identical in
            // hours, code and end collapse into one. OrderBy is stable, so rows sharing an end
            // date keep their original relative order.
            MH1 = MH1.Distinct().OrderBy(e => e.Meddig).ToList();

            DateTime eleje = kezdet;
            OsszefuzottHistory h = new OsszefuzottHistory { Ertek = 0, Kod = "" };
            foreach (var m in MH1)
            {
                // The struct is removed by field equality and its extended copy is re-added.
                // Because h is always the last item added, the list order is unchanged.
                if ((m.Ertek == h.Ertek) && (m.Kod == h.Kod))
                {
                    // Ha az előző futási értékkel azonosak az idők akkor csak növelni kell az őt, úgy nem adunk hozzá újat
                    osszefuzottHistory.Remove(h);
                    // The end is clipped to veg, so a row running past the range still closes the
                    // period at veg.
                    h.Veg = Korabbi(m.Meddig, veg);
                    osszefuzottHistory.Add(h);
                    // The next period starts the day after the extended end.
                    eleje = h.Veg.AddDays(1);
                }
                else
                {
                    h = new OsszefuzottHistory()
                    {
                        Ertek = m.Ertek,
                        Kod = m.Kod,
                        Kezdet = eleje,
                        Veg = Korabbi(m.Meddig, veg)
                    };
                    // The next period starts the day after this one's clipped end. Once a period
                    // reaches veg, every later row starts after veg and is dropped by the check
                    // below.
                    eleje = h.Veg.AddDays(1);
                    if (h.Kezdet <= veg) // Ha az vizsgálandó periódus után kezdődnek az adatok akkor is kiegészít úgy adjuk hozzá ezt a napot is, máshogy inkorrekt adatokat ad
                        osszefuzottHistory.Add(h);
                }
            }
            return osszefuzottHistory;
        }

        /// <summary>
        /// Same merge as OsszefuzMunkaido, but over the central bank rate table only: no
        /// current-value row is appended, and the walk stops at the first row reaching veg. If the
        /// table ends before veg, the last period ends at the last row's date and the rest of the
        /// range stays uncovered.
        /// </summary>
        public static List<OsszefuzottHistory> OsszefuzAlapkamat(DateTime kezdet, DateTime veg)
        {
            var osszefuzottHistory = new List<OsszefuzottHistory>();

            // Only rows whose end date is on or after kezdet matter. An earlier row cannot cover
            // any day from kezdet on, because each row's period ends at its own Datumig.
            var MH1 = Adatbazis.DB.DbGalnoDor.JegybankiAlapKamat.Where(e => e.Datumig >= kezdet).Select(e => new { Ertek = e.Kamat, Meddig = e.Datumig }).ToList();
            MH1 = MH1.Distinct().OrderBy(e => e.Meddig).ToList();

            DateTime eleje = kezdet;
            OsszefuzottHistory h = new OsszefuzottHistory { Ertek = 0 };
            foreach (var m in MH1)
            {
                if (m.Ertek == h.Ertek)
                {
                    // Ha az előző futási értékkel azonosak az idők akkor csak növelni kell az őt, úgy nem adunk hozzá újat
                    osszefuzottHistory.Remove(h);
                    // When the rate is unchanged, the period is extended to the row's end, clipped
                    // to veg, and the next period starts the day after it; a row reaching veg ends
                    // the merge, as in the new-period branch.
                    h.Veg = Korabbi(m.Meddig, veg);
                    osszefuzottHistory.Add(h);
                    eleje = h.Veg.AddDays(1);
                    if (m.Meddig >= veg)
                        break;
                }
                else
                {
                    h = new OsszefuzottHistory()
                    {
                        Ertek = m.Ertek,
                        Kezdet = eleje,
                        Veg = m.Meddig
                    };
                    eleje = h.Veg.AddDays(1);

                    // A row reaching or passing veg is cut to veg and ends the loop, so the result
                    // never extends beyond the requested range.
                    if (m.Meddig >= veg)
                    {
                        h.Veg = veg;
                        osszefuzottHistory.Add(h);
                        break;
                    }

                    if (h.Kezdet <= veg) // Ha az vizsgálandó periódus után kezdődnek az adatok akkor is kiegészít úgy adjuk hozzá ezt a napot is, máshogy inkorrekt adatokat ad
                        osszefuzottHistory.Add(h);
                }
            }
            return osszefuzottHistory;
        }

        /// <summary>
        /// Merges monthly wage history the same way as OsszefuzMunkaido, comparing only the amount.
        /// The relationship's current wage, or 0 when it has none, is appended as valid until the
        /// end of December of the payroll year.
        /// </summary>
        public static List<OsszefuzottHistory> OsszefuzHaviBer(JOGVISZONY jogviszony, DateTime kezdet, DateTime veg)
        {
            var osszefuzottHistory = new List<OsszefuzottHistory>();

            var MH1 = jogviszony.EHAVIBER.Where(e => e.DATUM >= kezdet).Select(e => new { Ertek = e.EBER, Meddig = e.DATUM }).ToList();
            MH1.Add(new { Ertek = jogviszony.HAVIBER.HasValue ? jogviszony.HAVIBER.Value : 0, Meddig = HonapVege(12) });
            MH1 = MH1.Distinct().OrderBy(e => e.Meddig).ToList();

            DateTime eleje = kezdet;
            OsszefuzottHistory h = new OsszefuzottHistory { Ertek = 0 };
            foreach (var m in MH1)
            {
                if (m.Ertek == h.Ertek)
                {
                    // Ha az előző futási értékkel azonosak az idők akkor csak növelni kell az őt, úgy nem adunk hozzá újat
                    osszefuzottHistory.Remove(h);
                    h.Veg = Korabbi(m.Meddig, veg);
                    osszefuzottHistory.Add(h);
                    eleje = h.Veg.AddDays(1);
                }
                else
                {
                    h = new OsszefuzottHistory()
                    {
                        Ertek = m.Ertek,
                        Kezdet = eleje,
                        Veg = Korabbi(m.Meddig, veg)
                    };
                    eleje = h.Veg.AddDays(1);
                    if (h.Kezdet <= veg) // Ha az vizsgálandó periódus után kezdődnek az adatok akkor is kiegészít úgy adjuk hozzá ezt a napot is, máshogy inkorrekt adatokat ad
                        osszefuzottHistory.Add(h);
                }
            }
            return osszefuzottHistory;
        }

        /// <summary>
        /// Merges occupation-code history: history rows with an empty code are skipped, and the
        /// current code from AktualisFEOR is appended only when it is not empty.
        /// </summary>
        public static List<OsszefuzottHistory> OsszefuzFEOR(JOGVISZONY jogviszony, DateTime kezdet, DateTime veg)
        {
            var osszefuzottHistory = new List<OsszefuzottHistory>();

            var MH1 = jogviszony.EMUNKAKOR.Where(e => e.MEDDIG >= kezdet && e.FEORSZAM != "").Select(e => new { Kod = e.FEORSZAM, Meddig = e.MEDDIG }).ToList();
            if(AktualisFEOR(jogviszony) != "")
                MH1.Add(new { Kod = AktualisFEOR(jogviszony), Meddig = HonapVege(12) });
            MH1 = MH1.Distinct().OrderBy(e => e.Meddig).ToList();

            DateTime eleje = kezdet;
            OsszefuzottHistory h = new OsszefuzottHistory { Kod = "" };
            foreach (var m in MH1)
            {
                if (m.Kod == h.Kod)
                {
                    // Ha az előző futási értékkel azonosak az idők akkor csak növelni kell az őt, úgy nem adunk hozzá újat
                    osszefuzottHistory.Remove(h);
                    h.Veg = Korabbi(m.Meddig, veg);
                    osszefuzottHistory.Add(h);
                    eleje = h.Veg.AddDays(1);
                }
                else
                {
                    h = new OsszefuzottHistory()
                    {
                        Kod = m.Kod,
                        Kezdet = eleje,
                        Veg = Korabbi(m.Meddig, veg)
                    };
                    eleje = h.Veg.AddDays(1);
                    // The check compares the start with the period's own clipped end, not with
                    // veg. It therefore also drops a row whose end falls before its derived start,
                    // for example a second code sharing an end date with the preceding row.
                    if (h.Kezdet <= h.Veg) // Ha az vizsgálandó periódus után kezdődnek az adatok akkor is kiegészít úgy adjuk hozzá ezt a napot is, máshogy inkorrekt adatokat ad
                        osszefuzottHistory.Add(h);
                }
            }
            return osszefuzottHistory;
        }

        /// <summary>
        /// Same merge as OsszefuzFEOR for a second code field. History rows whose code is null,
        /// empty or "0" are left out, and the relationship's current value is appended unless it is
        /// empty.
        /// </summary>
        public static List<OsszefuzottHistory> OsszefuzKorkJogMunk(JOGVISZONY jogviszony, DateTime kezdet, DateTime veg)
        {
            var osszefuzottHistory = new List<OsszefuzottHistory>();

            var MH1 = jogviszony.EMUNKAKOR.Where(e => e.MEDDIG >= kezdet && e.KorkJogMunkakor != null && e.KorkJogMunkakor != "" && e.KorkJogMunkakor != "0").Select(e => new { Kod = e.KorkJogMunkakor, Meddig = e.MEDDIG }).ToList();
            if (jogviszony.KorkJogositoMunkakor != "")
                MH1.Add(new { Kod = jogviszony.KorkJogositoMunkakor, Meddig = HonapVege(12) });
            MH1 = MH1.Distinct().OrderBy(e => e.Meddig).ToList();

            DateTime eleje = kezdet;
            OsszefuzottHistory h = new OsszefuzottHistory { Kod = "" };
            foreach (var m in MH1)
            {
                if (m.Kod == h.Kod)
                {
                    // Ha az előző futási értékkel azonosak az idők akkor csak növelni kell az őt, úgy nem adunk hozzá újat
                    osszefuzottHistory.Remove(h);
                    h.Veg = Korabbi(m.Meddig, veg);
                    osszefuzottHistory.Add(h);
                    eleje = h.Veg.AddDays(1);
                }
                else
                {
                    h = new OsszefuzottHistory()
                    {
                        Kod = m.Kod,
                        Kezdet = eleje,
                        Veg = Korabbi(m.Meddig, veg)
                    };
                    eleje = h.Veg.AddDays(1);
                    if (h.Kezdet <= veg) // Ha az vizsgálandó periódus után kezdődnek az adatok akkor is kiegészít úgy adjuk hozzá ezt a napot is, máshogy inkorrekt adatokat ad
                        osszefuzottHistory.Add(h);
                }
            }
            return osszefuzottHistory;
        }

        /// <summary>
        /// Gives the tax id of the person in the company's main relationship found by
        /// EgyeniCegFoJogviszony, or "" when that method finds none.
        /// </summary>
        public static string EgyeniCegAdoazonosito(VALLAL vallalat)
        {
            var jogviszony = EgyeniCegFoJogviszony(vallalat);
            if (jogviszony != null)
                return jogviszony.SZEMELY.ADOAZON;
            else
                return "";
        }

        /// <summary>
        /// For the cash payment method the payable amount is rounded to the nearest 5 through
        /// Kerekites5Ft, with a null amount treated as 0. For any other method the amount is
        /// formatted unrounded.
        /// </summary>
        public static string KifizetendoBerfizModSzerint(SZAMFEJT sz)
        {
            string s = "";
            if(sz.JOGVISZONY.BERFIZMOD == (string)Allando.BerfizetesModja.Keszpenz1)
                s = Kerekites5Ft(sz.KifizetedoOsszeg ?? 0, out decimal kulonbozet).toStringHu();
            else
                s = sz.KifizetedoOsszeg.toStringHu();
            return s;
        }

        public static JOGVISZONY EgyeniCegFoJogviszony(VALLAL vallalat, short honap = 0)
        {
            // Only the two company types compared here have a main relationship. For them, the
            // Vallalkozo-type relationships for month honap are ordered by entry date, latest
            // first, and the first one is returned, or null if there are none. Any other company
            // type gives null.
            if (vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Egyeni2 || vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Ostermelo3)
            {
                var jogviszonyok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, honap, honap, vallalat.VAzon).OrderByDescending(j => j.BELEPES);
                return jogviszonyok.FirstOrDefault();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Adott évben és hónapban hány napból áll
        /// </summary>
        /// <param name="honap"></param>
        /// <returns></returns>
        public static decimal NaptariNapokSzama(int ev, int honap)
        {
            // Going to the first of the next month and back one day yields the month's last day,
            // which is the day count; for February in a leap year that is 29. A month outside 1–12
            // makes the constructor throw.
            DateTime honapUtolsoNapja = new DateTime(ev, honap, 1).AddMonths(1).AddDays(-1);
            return honapUtolsoNapja.Day;
        }

        /// <summary>
        /// Adott időszak hány rögzített napból áll
        /// </summary>
        /// <param name="honap"></param>
        /// <returns></returns>
        public static decimal NaptariNapokSzama(int? tol, int? ig)
        {
            // Inclusive count of day numbers, with null read as 0. For example, days 5 to 12 give
            // 8, and both null give 1. When ig is lower than tol the result can be zero or
            // negative.
            return (ig ?? 0) - (tol ?? 0) + 1;
        }

        /// <summary>
        /// Adott időszak hány rögzített napból áll
        /// </summary>
        /// <returns></returns>
        public static decimal NaptariNapokSzama(DateTime Kezdes, DateTime Befejezes)
        {
            // Inclusive day count; any time-of-day parts carry through TotalDays as fractions
            // before HaNegativLegyenNulla is applied.
            return ((decimal)(Befejezes - Kezdes).TotalDays + 1).HaNegativLegyenNulla();
        }

        /// <summary>
        /// A költséghely azonosítóból adott kód adja az összefűzött megjelenítendőt
        /// </summary>
        /// <param name="Kod"></param>
        /// <returns></returns>
        public static string KoltseghelyKodbol(string Kod)
        {
            string ret = "";
            // The cost centre is looked up by exact code among the loaded company's cost centres;
            // the result is "code name", or "" when no code matches. It needs
            // Adatbazis.DB.vallalat to be set.
            var kt = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == Kod);
            if (kt != null)
                ret = kt.Kod + " " + kt.KTGNEV;

            return ret;
        }

        /// <summary>
        /// A paraméterben adott dátumon mekkora volt az EUR árfolyam, ha a datum hétvégére vagy ünnepnapra esik az előző munkanap szerint
        /// </summary>
        /// <param name="datum"></param>
        /// <returns></returns>
        public static decimal? EuroArfolyamDatumon(DateTime datum)
        {
            // A row holds the rate of its day (Datumig), in force until the next row's day: takes
            // the latest row on or before the date. It returns null when no row is that early.
            var d = Adatbazis.DB.DbGalnoDor.EUROArfolyam.Where(a => a.Datumig <= datum).OrderByDescending(a => a.Datumig).FirstOrDefault();
            if (d != null)
                return d.Arfolyam;
            else
                return null;
        }

        /// <summary>
        /// Bankszámlaszámot größeinek megfelelően szétosztja 3 részre
        /// </summary>
        /// <param name="szamlaszam"></param>
        /// <returns></returns>
        public static string[] BankszamlaszamSzetosztas(string szamlaszam)
        {
            // Spaces and hyphens are removed, then the string is right-padded with spaces to 24
            // characters so that every Substring stays in range. A 16-digit number therefore
            // yields a third part of eight spaces, and characters beyond the 24th are ignored. A
            // null argument throws at Replace.
            string[] ss = new string[3];
            szamlaszam = szamlaszam.Replace(" ", "");
            szamlaszam = szamlaszam.Replace("-", "");
            szamlaszam = szamlaszam.PadRight(24);
            ss[0] = szamlaszam.Substring(0, 8);
            ss[1] = szamlaszam.Substring(8, 8);
            ss[2] = szamlaszam.Substring(16, 8);
            return ss;
        }


        /// <summary>
        /// A parameterben lévő kontrolból megállapítja annak szülő Formját és visszaadja
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static Form GetParentForm(Control parent)
        {
            // Walks up the Parent chain recursively. It returns the control itself when it is a
            // Form, and null when the chain ends without one or the argument is null.
            Form retval = parent as Form;
            if (retval != null)
                return retval;
            if (parent != null)
                return GetParentForm(parent.Parent);
            return null;
        }

        
        /// <summary>
        /// Spells a number of 0 to 999,999,999 in Hungarian words, group by group (millions,
        /// thousands, units), each group built from hundreds, tens and units. Example: 2345 becomes
        /// "kettőezer-háromszáznegyvenöt". A negative number produces a negative array index and
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static string SzovegesSzam(int szam)
        {
            if (szam == 0)
                return "nulla";

            string[] egysegek = { "", "egy", "kettő", "három", "négy", "öt", "hat", "hét", "nyolc", "kilenc" };
            string[] tizesek = { "", "tizen", "huszon", "harminc", "negyven", "ötven", "hatvan", "hetven", "nyolcvan", "kilencven" };

            string ss = "";
            ss += egysegek[szam / 100000000 % 10] + (szam / 100000000 % 10 != 0 ? "száz" : "");
            // Exactly 10 and 20 take the standalone forms "tíz" and "húsz". The table holds the
            // prefix forms used when a unit digit follows, such as "tizen" and "huszon".
            if ((szam / 1000000 % 100) == 10) ss += "tíz";
            else if ((szam / 1000000 % 100) == 20) ss += "húsz";
            else ss += tizesek[szam / 10000000 % 10];
            ss += egysegek[szam / 1000000 % 10];
            // "millió" is added when any digit of the millions group is non-zero. A hyphen follows
            // only if the thousands group is non-zero, so 1,000,005 reads "egymillióöt" with no
            // hyphen.
            ss += (szam / 1000000 % 10 != 0 || szam / 1000000 % 100 != 0 || szam / 1000000 % 1000 != 0 ? "millió" : "");
            if ((szam / 1000) % 1000 != 0 && szam > 1000000)
                ss += "-";

            ss += egysegek[szam / 100000 % 10] + (szam / 100000 % 10 != 0 ? "száz" : "");
            if ((szam / 1000 % 100) == 10) ss += "tíz";
            else if ((szam / 1000 % 100) == 20) ss += "húsz";
            else ss += tizesek[szam / 10000 % 10];
            ss += egysegek[szam / 1000 % 10];
            ss += (szam / 1000 % 10 != 0 || szam / 1000 % 100 != 0 || szam / 1000 % 1000 != 0 ? "ezer" : "");
            // Above 2000 a hyphen separates the thousands from a non-zero units group. At 2000 or
            // below there is none, so 1500 is "egyezerötszáz".
            if (szam % 1000 != 0 && szam > 2000)
                ss += "-";

            ss += egysegek[szam / 100 % 10] + (szam / 100 % 10 != 0 ? "száz" : "");
            if ((szam % 100) == 10) ss += "tíz";
            else if ((szam % 100) == 20) ss += "húsz";
            else ss += tizesek[szam / 10 % 10];
            ss += egysegek[szam % 10];

            return ss;
        }

        /// <summary>
        /// Összefüzi a távollétekből az egy napi eltérő távollétekből a nagyobb tartamúakat
        /// </summary>
        /// <param name="szemelyAz"></param>
        /// <returns></returns>
        public static List<OsszefuzottTavollet> TavolletekOsszefuzese(List<SZTAVOL> tavolletek)
        {
            var osszefuzottTavollet = new List<OsszefuzottTavollet>();

            var tavolletekRendezve = tavolletek.OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL);

            bool elozInditott = false;
            var ot = new OsszefuzottTavollet();
            foreach (var x in tavolletekRendezve)
            {
                if(elozInditott)
                {
                    if(ot.TAVOKAZ == x.TAVOKAZ && ot.Veg.AddDays(1) == new DateTime(Globalis.SzamfejtesiEvInt, x.SZAMFEJT.IDOSZAK, x.TOL ?? 0))
                    {
                        // When rows are joined, the paid flag of the latest row overwrites the
                        // earlier one.
                        ot.Fizetett = x.FIZETETT ?? false;
                        ot.Veg = new DateTime(Globalis.SzamfejtesiEvInt, x.SZAMFEJT.IDOSZAK, x.IG ?? 1);
                        ot.MunkaNapokSzama = ot.MunkaNapokSzama + x.NapokSzama;
                        decimal? orak = ot.MunkaOrakSzama + x.OrakSzama;
                        ot.MunkaOrakSzama = orak ?? 0;

                        // A merged period that again ends on a month's last day stays open so that
                        // the next month can extend it.
                        if (ot.Veg.Day == DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, x.SZAMFEJT.IDOSZAK))
                            continue; // Ha egy hónap napjai vannak úgy kell a hónap végén lezárni

                        osszefuzottTavollet.Add(ot);
                        ot = new OsszefuzottTavollet();
                        elozInditott = false;
                        continue;
                    }
                    else
                    {
                        // A row that does not continue the open period closes it. Execution then
                        // falls through to the code below, which starts a new period from this
                        // row.
                        osszefuzottTavollet.Add(ot);
                        ot = new OsszefuzottTavollet();
                        elozInditott = false;
                    }
                }
                            
                ot.Fizetett = x.FIZETETT ?? false;
                ot.Veg = new DateTime(Globalis.SzamfejtesiEvInt, x.SZAMFEJT.IDOSZAK, x.IG ?? 1);
                ot.Kezdet = new DateTime(Globalis.SzamfejtesiEvInt, x.SZAMFEJT.IDOSZAK, x.TOL ?? 1);
                ot.MunkaNapokSzama = x.NapokSzama;
                ot.MunkaOrakSzama = x.OrakSzama ?? 0;
                ot.TAVOKAZ = x.TAVOKAZ;
                // A row ending on its month's last day is held open instead of being added. The
                // block after the loop adds it if nothing continues it.
                if (x.IG == DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, x.SZAMFEJT.IDOSZAK))
                {
                    // Ha egy hónap napjai vannak úgy kell a hónap végén lezárni
                    elozInditott = true;
                    continue;
                }
                else
                {
                    osszefuzottTavollet.Add(ot);
                    ot = new OsszefuzottTavollet();
                    elozInditott = false;
                }
            }
            if (elozInditott)
                osszefuzottTavollet.Add(ot);

            // OsszefuzottTavollet is a struct and the list indexer returns a copy, so each element
            // is copied, updated with its inclusive calendar-day count and written back.
            for (int i = 0; i < osszefuzottTavollet.Count; i++ )
            {
                var c = osszefuzottTavollet[i];
                c.NaptariNapokSzama = (int)((osszefuzottTavollet[i].Veg - osszefuzottTavollet[i].Kezdet).TotalDays + 1);
                osszefuzottTavollet[i] = c;
            }
            return osszefuzottTavollet;
        }

        /// <summary>
        /// A quarter's year, number (1–4), first and last day, and whether the base month is the
        /// quarter's third month; NegyedEvKiszamol fills it.
        /// </summary>
        public struct NegyedEv
        {
            public int Ev;
            public int Negyed;
            public DateTime Kezdet;
            public DateTime Veg;
            public bool NegyedevUtolsoHonapja;
        }

        public static readonly DateTime TavoliJovo = new DateTime(2099, 12, 31);

        /// <summary>
        /// Visszadobja a paraméterben szereplő év és negyed közötti dátum intervallumot
        /// </summary>
        /// <param name="Ev"></param>
        /// <param name="Negyed"></param>
        /// <returns>Kezdet,Veg</returns>
        public static NegyedEv NegyedEvKiszamol(int VisszaSzamol = 0, DateTime? AlapDatum = null, bool CegVegeSzamit = false)
        {
            // The default base is the first day of the current payroll month; a current month of 0
            // makes the constructor throw. VisszaSzamol shifts the base by whole quarters (−1
            // means one quarter back), and AddMonths carries the shift across year boundaries.
            DateTime alapD = AlapDatum ?? new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, 1);
            alapD = alapD.AddMonths(VisszaSzamol * 3);

            NegyedEv kimenet = new NegyedEv();

            kimenet.Ev = (int)alapD.Year;
            // Months 1–3 map to quarter 1, 4–6 to quarter 2, and so on. Example: a May base with
            // VisszaSzamol −1 becomes February, giving quarter 1, 1 Jan–31 Mar, with
            // NegyedevUtolsoHonapja false because 2 % 3 is not 0.
            kimenet.Negyed = (int)(alapD.Month - 1) / 3 + 1;
            kimenet.Kezdet = new DateTime(kimenet.Ev, (kimenet.Negyed - 1) * 3 + 1, 1);
            kimenet.Veg = new DateTime(kimenet.Ev, kimenet.Negyed * 3, DateTime.DaysInMonth(kimenet.Ev, kimenet.Negyed * 3));

            kimenet.NegyedevUtolsoHonapja = alapD.Month % 3 == 0;

            // Ha valaki beállította a céget hogy ne a negyed végéig számolja a jogosultságot hanem ameddig a cég dolgozott,
            // akkor a jelenlegi dátum ebbe a negyedévbe tartozó cég végét dobjuk vissza
            // továbbá beállítjuk ha ennek a cég végének ez a hónapja utólsó ( negyedév vége hó ) VEGE
            if (CegVegeSzamit)
                if (Adatbazis.DB.vallalat.CEGVEGE != null)
                    if (((DateTime)Adatbazis.DB.vallalat.CEGVEGE).In(kimenet.Kezdet, kimenet.Veg))
                    {
                        kimenet.Veg = (DateTime)Adatbazis.DB.vallalat.CEGVEGE;
                        if (alapD.Month == ((DateTime)Adatbazis.DB.vallalat.CEGVEGE).Month)
                            kimenet.NegyedevUtolsoHonapja = true;
                    }

            return kimenet;
        }

        /// <summary>
        /// visszaadja az .ANYK mappájának az elérését. Ha nem létezik akkor rejrecordból csekkolja és ha az sem akkor üres sztring
        /// </summary>
        /// <returns></returns>
        public static string ANYKPath(bool csakBinKonyvtar = false)
        {
            string kimenet;

            // Three candidate folders are tried in order and the first that exists wins: .abevjava
            // in the user profile, then abevjava there, then the saved setting. Each gets the
            // import subfolder unless only the base folder is asked for; if none exists the result
            // is "".
            kimenet = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile).ToString() + @"\.abevjava" + (!csakBinKonyvtar ? @"\import" : "");
            if (Directory.Exists(kimenet))
                return kimenet;

            kimenet = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile).ToString() + @"\abevjava" + (!csakBinKonyvtar ? @"\import" : "");
            if (Directory.Exists(kimenet))
                return kimenet;

            // The saved setting is used as a prefix, so "import" is attached directly with no
            // separator added.
            kimenet = Ber.Properties.Settings.Default.UtolsoANYKBinUtvonal + (!csakBinKonyvtar ? @"import" : "");
            if (Directory.Exists(kimenet))
                return kimenet;

            return "";
        }

        /// <summary>
        /// Meghatározza az ANYK mappáját
        /// </summary>
        /// <returns></returns>
        public static void ANYKHelymeghatarozas()
        {
            // The first source that finds a folder containing abevjava_start.bat sets
            // Globalis.ANYKHelye and stops the search. The order is three shell command keys, the
            // settings files in the profile folder, and finally the saved setting. If every source
            // fails, Globalis.ANYKHelye keeps its previous value.
            if (HelyARegistrybol(@"SOFTWARE\Classes\anyk_xkr\Shell\Open\Command\"))
                return;
            if (HelyARegistrybol(@"SOFTWARE\Classes\anyk_xcz\Shell\Open\Command\"))
                return;
            if (HelyARegistrybol(@"KEY_CLASSES_ROOT\Applications\abevjava_start.bat\Shell\Open\Command\"))
                return;
            if (HelyAzANYKINIbol(ANYKPath(true)))
                return;

            if (File.Exists(Ber.Properties.Settings.Default.UtolsoANYKBinUtvonal + @"\abevjava_start.bat"))
                Globalis.ANYKHelye = Ber.Properties.Settings.Default.UtolsoANYKBinUtvonal + @"\";
        }

        /// <summary>
        /// Reads each *.enyk file in the folder and keeps the first line starting with
        /// prop.usr.root= in each file. A later file overwrites an earlier file's value, because
        /// break leaves only the inner loop. Any exception gives false; this includes an empty
        /// folder path, which ANYKPath returns when nothing is found.
        /// </summary>
        private static bool HelyAzANYKINIbol(string hely)
        {
            try
            {
                string s = "";
                foreach (string d in Directory.GetFiles(hely, "*.enyk"))
                {
                    IEnumerable<string> lines = File.ReadLines(d);
                    foreach (string line in lines)
                    {
                        if (line.IndexOf("prop.usr.root=") == 0)
                        {
                            s = line.Replace("prop.usr.root=", "") + @"\";
                            break;
                        }
                    }
                }

                if (File.Exists(Path.Combine(s, "abevjava_start.bat")))
                {
                    Globalis.ANYKHelye = s;
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Reads the key's default value under CurrentUser, keeps the text before the last
        /// backslash, strips quotes and adds a trailing backslash. For example,
        /// "X:\dir\abevjava_start.bat" %1 becomes X:\dir\. A missing key makes OpenSubKey return
        /// null, and the exception that follows is caught and gives false.
        /// </summary>
        private static bool HelyARegistrybol(string kulcs)
        {
            try
            {
                string s = "";
                using (Microsoft.Win32.RegistryKey Tempkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kulcs))
                {
                    if (Tempkey.GetValue("") != null)
                        s = Tempkey.GetValue("").ToString();
                }
                s = s.Left(s.LastIndexOf('\\'));
                s = s.Replace("\"", @"") + @"\";
                if (File.Exists(s + @"abevjava_start.bat"))
                {
                    Globalis.ANYKHelye = s;
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Rounds to the nearest multiple of 5: a remainder up to 2 rounds down, anything above
        /// rounds up. kulonbozet is the signed change. Examples: 1232 → 1230 (−2), 1233 → 1235
        /// (+2), 1232.5 → 1235 (+2.5). Decimal remainders keep the dividend's sign, so −3 gives a
        /// remainder of −3 and rounds to 0 (+3).
        /// </summary>
        public static decimal Kerekites5Ft(decimal osszeg, out decimal kulonbozet)
        {
            decimal kerekitendo = 0;
            decimal maradek = osszeg % 5;
            if (maradek <= 2)
                kerekitendo = osszeg - maradek;
            else
                kerekitendo = osszeg + (5 - maradek);

            kulonbozet = kerekitendo - osszeg;
            return kerekitendo;
        }

        public static string AktualisFEOR(JOGVISZONY j)
        {
            // The current code field wins when it is not empty; otherwise the old-code field is
            // returned as it is.
            if (j.FEORSZAM != "") return j.FEORSZAM;
            return j.FEORREGI;
        }

        /// <summary>
        /// Looks the current code up in the current table first and the old code in the old table
        /// second, and returns the first name found, or "".
        /// </summary>
        public static string AktualisFEORMegnevezes(JOGVISZONY j)
        {
            var feor = Adatbazis.DB.DbGalnoDor.FEOR.FirstOrDefault(f => f.FEORSZAM == j.FEORSZAM);
            if (feor != null) return feor.FEORNEV;

            var f93 = Adatbazis.DB.DbGalnoDor.FEOR93.FirstOrDefault(f => f.FEORSZAM == j.FEORREGI);
            if (f93 != null) return f93.FEORNEV;

            return "";
        }

        /// <summary>
        /// Looks up the same code in the current table and then, unless Csak08 is set, in the old
        /// table; returns "" when neither has it.
        /// </summary>
        public static string FEORMegnevezes(string szam, bool Csak08 = false)
        {
            var f08 = Adatbazis.DB.DbGalnoDor.FEOR.FirstOrDefault(f => f.FEORSZAM == szam);
            if (f08 != null) return f08.FEORNEV;

            if (!Csak08)
            {
                var f93 = Adatbazis.DB.DbGalnoDor.FEOR93.FirstOrDefault(f => f.FEORSZAM == szam);
                if (f93 != null) return f93.FEORNEV;
            }

            return "";
        }

        public static string JogvKodMegnevezes(string szam)
        {
            var k = Adatbazis.DB.DbGalnoDor.JOGCIM.FirstOrDefault(j => j.JOGCIMAZON == szam);
            if (k != null) return k.JOGCIMMEGN;

            return "";
        }

        /// <summary>
        /// Visszadobja a sz paraméterben megadott személyhez tartozó adat alapján megjelenthető teljes nevet TITULUS/VEZNEV/UTONEV/.
        /// A tipus paraméterben lehet kérni a elálvaló nevet ugyanezen formában. Mostani/Születési/Anyja. Ha üres akkor mostanit adja vissza
        /// </summary>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static string TeljesNev(this SZEMELY sz, NevTipus tipus = NevTipus.Mostani)
        {
            string ss = "";

            if (sz == null)
                return ss;

            if (tipus == NevTipus.Mostani)         ss = (sz.TITULUS == "" ? "" : sz.TITULUS + " ") + sz.VEZNEV + " " + sz.UTONEV;
            if (tipus == NevTipus.Elozo)           ss = (sz.ETITULUS == "" ? "" : sz.ETITULUS + " ") + sz.EVEZNEV + " " + sz.EUTONEV;
            else if (tipus == NevTipus.Szuletesi)  ss = sz.LVEZNEV + " " + sz.LUTONEV;
            else if (tipus == NevTipus.Anyja)      ss = sz.AVEZNEV + " " + sz.AUTONEV;

            return ss.Trim();
        }

        /// <summary>
        /// Visszadobja a sz paraméterben megadott számfejtéshez tartozó adat alapján megjelenthető teljes nevet TITULUS/VEZNEV/UTONEV/.
        /// </summary>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static string TeljesNev(this SZAMFEJT sz)
        {
            if (sz == null)
                return "";

            // Unlike the SZEMELY overload, this result is not trimmed, so an empty given name
            // leaves a trailing space.
            return (sz.NevTitulus == "" ? "" : sz.NevTitulus + " ") + sz.NevVezeteknev + " " + sz.NevUtonev;
        }

        /// <summary>
        /// Visszadobja a paraméterben szereplő Eltartotthoz tartozó név adatok alapján akié az elvárt megjelenési név. Mostani/Születési/Anyja. Ha üres akkor mostanit adja vissza
        /// </summary>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static string TeljesNevEltarott(ELTARTOTT el, NevTipus tipus = NevTipus.Mostani)
        {
            if (el == null)
                return "";

            string ss = "";

            // Current and birth names read the same two fields, so they give the same result.
            // Elozo has no branch here and yields "". The mother's second given name is added only
            // when it is not empty.
            if (tipus == NevTipus.Mostani || tipus == NevTipus.Szuletesi) ss = el.VNEV + " " + el.KNEV;
            if (tipus == NevTipus.Anyja)                                  ss = el.ACSNEV + " " + el.AUTONEV1 + (el.AUTONEV2 == "" ? "" : " " + el.AUTONEV2);

            return ss.Trim();
        }

        public static string TeljesCim(this VALLAL v)
        {
            if (v == null)
                return "";

            // Layout: "zip town, street type number", then "/building", " staircase" and " floor".
            // A "/" separates floor and door when both exist, and a space comes before the door
            // when there is no floor. For example, floor "2" and door "5" give " 2/5", while floor
            // "" and door "5" give " 5".
            return (v.IRSZAM + " " + v.HELYSEG + ", " + v.UTCA + " " + v.KOZTER + " " + v.HAZSZAM + (v.EPULET == "" ? "" : "/" + v.EPULET) + (v.LEPCSO == "" ? "" : " " + v.LEPCSO) +
                                    (v.EMELET == "" ? "" : " " + v.EMELET) + ((v.EMELET != "" && v.AJTO != "") ? "/" : "") + ((v.EMELET == "" && v.AJTO != "") ? " " : "") + (v.AJTO == "" ? "" : v.AJTO)).Trim();
        }

        public static string TeljesLevCim(VALLAL v)
        {
            if (v == null)
                return "";

            // Same layout as TeljesCim(VALLAL), built from the L-prefixed mailing-address fields.
            return (v.LIRSZAM + " " + v.LHELYSEG + ", " + v.LUTCA + " " + v.LKOZTER + " " + v.LHAZSZAM + (v.LEPULET == "" ? "" : "/" + v.LEPULET) + (v.LLEPCSO == "" ? "" : " " + v.LLEPCSO) +
                                    (v.LEMELET == "" ? "" : " " + v.LEMELET) + ((v.LEMELET != "" && v.LAJTO != "") ? "/" : "") + ((v.LEMELET == "" && v.LAJTO != "") ? " " : "") + (v.LAJTO == "" ? "" : v.LAJTO)).Trim();
        }

        public static string TeljesCim(this SZEMELY sz)
        {
            if (sz == null)
                return "";

            // Unlike the company version, an empty floor adds a space, and the result is not
            // trimmed, so trailing spaces can remain.
            return sz.IRSZAM + " " + sz.HELYSEG + ", " + sz.KOZTNEV + " " + sz.KOZTER + " " + sz.HAZSZAM + (sz.EPULET == "" ? "" : "/" + sz.EPULET) + (sz.LEPCSO == "" ? "" : " " + sz.LEPCSO) +
                                                                  (sz.EMELET == "" ? " " : " " + sz.EMELET) + ((sz.EMELET != "" && sz.AJTO != "") ? "/" : "") + ((sz.EMELET == "" && sz.AJTO != "") ? " " : "") + (sz.AJTO == "" ? "" : sz.AJTO);
        }

        public static string TeljesCimEltartott(ELTARTOTT el)
        {
            if (el == null)
                return "";

            // Same layout as the person's address, taking the street from KOZTJEL, and trimmed at
            // the end.
            return (el.IRSZAM + " " + el.HELYSEG + ", " + el.KOZTJEL + " " + el.KOZTER + " " + el.HAZSZAM + (el.EPULET == "" ? "" : "/" + el.EPULET) + (el.LEPCSO == "" ? "" : " " + el.LEPCSO) +
                                                                  (el.EMELET == "" ? " " : " " + el.EMELET) + ((el.EMELET != "" && el.AJTO != "") ? "/" : "") + ((el.EMELET == "" && el.AJTO != "") ? " " : "") + (el.AJTO == "" ? "" : el.AJTO)).Trim();
        }

        public static string TeljesLevCim(SZEMELY sz)
        {
            if (sz == null)
                return "";

            // The mailing address is used only when LEVVAN is true; otherwise the home address
            // from TeljesCim is returned.
            if (sz.LEVVAN == true)
                return (sz.LIRSZAM + " " + sz.LHELYSEG + ", " + sz.LKOZTNEV + " " + sz.LKOZTER + " " + sz.LHAZSZAM + (sz.LEPULET == "" ? "" : "/" + sz.LEPULET) + (sz.LLEPCSO == "" ? "" : " " + sz.LLEPCSO) +
                                                                       (sz.LEMELET == "" ? " " : " " + sz.LEMELET) + ((sz.LEMELET != "" && sz.LAJTO != "") ? "/" : "") + ((sz.LEMELET == "" && sz.LAJTO != "") ? " " : "") + (sz.LAJTO == "" ? "" : sz.LAJTO)).Trim();
            else
                return TeljesCim(sz);
        }

        public static string TAJFormazas(string TAJ)
        {
            // Nine or more characters become three space-separated groups of three, and characters
            // after the ninth are dropped; for example "123456789" becomes "123 456 789". Shorter
            // input comes back unchanged, and null throws.
            if (TAJ.Length < 9)
                return TAJ;
            else
                return TAJ.Substring(0, 3) + " " + TAJ.Substring(3, 3) + " " + TAJ.Substring(6, 3);
        }

        /// <summary>
        /// Expects digits with no separators. Sixteen digits get a zero third group and 24 digits
        /// are split 8-8-8; any other length, or null, gives "".
        /// </summary>
        public static string BankszamlaszamFormazas(this string Bankszamlaszam)
        {
            string ret = "";
            if (Bankszamlaszam != null)
            {
                if (Bankszamlaszam.Length == 16)
                {
                    ret = Bankszamlaszam.Left(8) + "-" + Bankszamlaszam.Right(8) + "-00000000";
                }
                else if (Bankszamlaszam.Length == 24)
                {
                    ret = Bankszamlaszam.Left(8) + "-" + Bankszamlaszam.Substring(8, 8) + "-" + Bankszamlaszam.Right(8);
                }
            }
            return ret;
        }

        /// <summary>
        /// Visszadoj hoyg két idintervallum között van átfedés, ha valamelyik null az mindkét oldalon végletesen nagy tartományt vár el
        /// </summary>
        /// <param name="elsoKezdet"></param>
        /// <param name="elsoVeg"></param>
        /// <param name="masodikKezdet"></param>
        /// <param name="masodikVeg"></param>
        /// <returns></returns>
        public static bool VanAtfedesazIdoszakokKozott(DateTime? elsoKezdet, DateTime? elsoVeg, DateTime? masodikKezdet, DateTime? masodikVeg)
        {
            // A null start or end becomes the earliest or latest possible date, so a missing bound
            // is open-ended. An inverted interval never overlaps anything. Bounds are inclusive:
            // 1–31 Jan and 31 Jan–5 Feb overlap.
            elsoKezdet = elsoKezdet ?? DateTime.MinValue;
            elsoVeg = elsoVeg ?? DateTime.MaxValue;
            masodikKezdet = masodikKezdet ?? DateTime.MinValue;
            masodikVeg = masodikVeg ?? DateTime.MaxValue;

            if (elsoKezdet > elsoVeg)
                return false;
            if (masodikKezdet > masodikVeg)
                return false;
            if (masodikVeg < elsoKezdet)
                return false;
            if (masodikKezdet > elsoVeg)
                return false;

            return true;
        }

        /// <summary>
        /// Visszadobja hogy a paraméterben szereplő születési év alapján betöltötte I. számú melléklet III F paragrafusa szerinti kort. (65 rögzített)
        /// </summary>
        /// <param name="szuletes"></param>
        /// <returns></returns>
        public static bool ElerteEaNyugdijKorhatart(DateTime szuletes, DateTime bazis)
        {
            bool ret = false;
            // Először csekkolni kell hogy betőlitette -e a születésnapja által válalszott szerint született korát, mert máshogy lehet 65 év
            int szuletesnapjaszerintEvek = MegkezdettEvKulonbseg(szuletes, bazis) - 1;
            int datumnapjaEvekNelkul = (int)(bazis - szuletes.AddYears(szuletesnapjaszerintEvek)).TotalDays + 1;

            // The threshold depends on the birth year. From 1957 it is 65 full years. For 1956,
            // 1954 and 1952 the age is also reached at 64, 63 or 62 full years plus at least 183
            // days. For 1955 and 1953 the threshold is 64 and 63, and up to 1951 it is 62.
            if (szuletes.Year >= 1957)
            {
                if (szuletesnapjaszerintEvek >= 65)
                    ret = true;
            }
            else if (szuletes.Year == 1956)
            {
                if (szuletesnapjaszerintEvek >= 65)
                    ret = true;
                if (szuletesnapjaszerintEvek == 64 && datumnapjaEvekNelkul >= 183)
                    ret = true;
            }
            else if (szuletes.Year == 1955)
            {
                if (szuletesnapjaszerintEvek >= 64)
                    ret = true;
            }
            else if (szuletes.Year == 1954)
            {
                if (szuletesnapjaszerintEvek >= 64)
                    ret = true;
                if (szuletesnapjaszerintEvek == 63 && datumnapjaEvekNelkul >= 183)
                    ret = true;
            }
            else if (szuletes.Year == 1953)
            {
                if (szuletesnapjaszerintEvek >= 63)
                    ret = true;
            }
            else if (szuletes.Year == 1952)
            {
                if (szuletesnapjaszerintEvek >= 63)
                    ret = true;
                if (szuletesnapjaszerintEvek == 62 && datumnapjaEvekNelkul >= 183)
                    ret = true;
            }
            else if (szuletes.Year <= 1951)
            {
                if (szuletesnapjaszerintEvek >= 62)
                    ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Counts started years: the year difference, plus one when the date's day and month,
        /// placed in the birth year, is on or after the birth moment. Born on 10 March, a date on
        /// 10 March thirty years later gives 31; a day earlier gives 30. A date on or before the
        /// birth gives 0.
        /// </summary>
        public static int MegkezdettEvKulonbseg(DateTime szulido, DateTime datum)
        {
            if (datum <= szulido)
                return 0;

            int koztesEv = datum.Year - szulido.Year;
            // Ha a datum szökőnapra esik, akkor csak a kerekítés miatt van. Ezért mindig eggyel előbbi napot vesszük figyelembe az összehasonlításkor
            if (DateTime.IsLeapYear(datum.Year) == true && DateTime.IsLeapYear(szulido.Year) == false && datum.Month == 2 && datum.Day == 29)
                datum = datum.AddDays(-1);
            
            // Building 29 February in a non-leap birth year would throw, which is why the date was
            // moved to 28 February above.
            DateTime kerekitettSzulBasedDate = new DateTime(szulido.Year, datum.Month, datum.Day);

            if (kerekitettSzulBasedDate >= szulido)
                koztesEv++;

            return koztesEv;
        }

        public static int UtolsoLezartHonap()
        {
            // Gives the company's last closed month, or 0 when no company is loaded or none is
            // recorded.
            if(Adatbazis.DB.vallalat != null)
                return Adatbazis.DB.vallalat.LEZARTHO ?? 0;

            return 0;
        }

        /// <summary>
        /// Month 0 stands for the current payroll month. A month counts as closed when it is at or
        /// below the last closed month; with LEZARTHO 3, month 2 gives true and month 4 gives
        /// false.
        /// </summary>
        public static bool LezartHonap(int Honap = 0)
        {
            if (Honap == 0) Honap = Globalis.AktualisHonapInt;

            if (UtolsoLezartHonap() >= Honap)
                return true;
            return false;
        }

        /// <summary>
        /// Az aktualisHonapInt-ben szereplő hónap hány napból áll. (Szökőév figyelembevételével)
        /// Ha Aktuális hónap 0 akkor -1
        /// </summary>
        internal static int AktualisHonapMaxNap
        {
            get
            {
                if (Globalis.AktualisHonapInt == 0) return -1;
                DateTime honapEleje = new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, 1);
                DateTime honapHossza = honapEleje.AddMonths(1);
                return honapHossza.AddDays(-1).Day;
            }
        }

        /// <summary>
        /// Both month helpers work in the payroll year and default to the current payroll month.
        /// HonapVege(12) is the year end used by the merge methods.
        /// </summary>
        public static DateTime HonapEleje(int? honap = null)
        {
            return new DateTime(Globalis.SzamfejtesiEvInt, honap ?? Globalis.AktualisHonapInt, 1);
        }

        public static DateTime HonapVege(int? honap = null)
        {
            return new DateTime(Globalis.SzamfejtesiEvInt, honap ?? Globalis.AktualisHonapInt, DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap ?? Globalis.AktualisHonapInt));
        }

        /// <summary>
        /// Fewer than one child gives 0, one or two give the first amount, and three or more give
        /// the second.
        /// </summary>
        public static decimal SZJAGyermekKedvezmeny(int GyermekSzam)
        {
            if (GyermekSzam < 1)
                return 0;
            if (GyermekSzam < 3)
                return 62500;
            else
                return 206250;
        }

        /// <summary>
        /// decimálisra konvertálja a paraméterben lévő sztringot (magyar kultúra szerint)
        /// </summary>
        /// <param name="ertek"></param>
        /// <returns></returns>
        public static decimal toDecimal(string ertek)
        {
            decimal eredmeny = 0;
            Decimal.TryParse(ertek.Replace(".", ","), NumberStyles.Any, new CultureInfo("hu-HU", false), out eredmeny);
            return eredmeny;
        }

        /// <summary>
        /// Csekkolja hogy egy sztring alakíthato-e decimálissá
        /// </summary>
        /// <param name="ertek"></param>
        /// <returns></returns>
        static public bool tryToDecimal(string ertek)
        {
            decimal eredmeny = 0;
            return Decimal.TryParse(ertek.Replace(".", ","), NumberStyles.Any, new CultureInfo("hu-HU", false), out eredmeny);
        }

        static public bool tryToDecimal(string ertek, out decimal szam)
        {
            szam = 0;
            if (ertek == null)
                return false;
            return Decimal.TryParse(ertek.Replace(".", ","), NumberStyles.Any, new CultureInfo("hu-HU", false), out szam);
        }

        /// <summary>
        /// Round-trips the whole object graph through BinaryFormatter, so every type in it must be
        /// serializable or Serialize throws.
        /// </summary>
        public static T DeepClone<T>(this T obj) 
        {
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                ms.Position = 0;

                return (T) formatter.Deserialize(ms);
            }
        }

        /// <summary>
        /// Visszaadja a két dátum éven belüli különbséget havi felbontásba ( a-v)
        /// </summary>
        /// <param name="lValue"></param>
        /// <param name="rValue"></param>
        /// <returns></returns>
        public static int MonthDifference(this DateTime lValue, DateTime rValue)
        {
            return (lValue.Month - rValue.Month) + 12 * (lValue.Year - rValue.Year);
        }

        /// <summary>
        /// Visszaadja sql exceptionból a fk tábla nevét (FK_NEm_T helyett csak a Nem -et adja vissza)
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static string TablanevFKExceptionbol(Exception ex)
        {
            string s = ex.Message;
            if (ex.InnerException != null)
                s = s + " " + ex.InnerException.Message;
            // Both patterns are greedy, and . does not match a newline. The first runs from "FK_"
            // to the last space on that line, and the second from the first to the last underscore
            // inside that match. On the text "FK_Szemely_Nem " alone the result is "Szemely"; more
            // underscores or spaces later on the line widen the match.
            Regex FKTablaNev = new Regex(@"FK_.*_.* ", RegexOptions.IgnoreCase);
            Regex TablaNev = new Regex(@"_.*_", RegexOptions.IgnoreCase);
            Match matchFKTabla = FKTablaNev.Match(s);
            string tablaNev = "";

            if (matchFKTabla.Success)
            {
                Match muMatchTablaNev = TablaNev.Match(matchFKTabla.Groups[0].ToString());
                if (muMatchTablaNev.Success)
                    tablaNev = muMatchTablaNev.Groups[0].ToString().Replace("_","");
            }

            return tablaNev;
        }

        public static string KotelezoSzoveg(object sender)
        {
            if (sender is Control)
            {
                // A control whose background differs from the mandatory colour setting gets the
                // optional-field hint; any other sender gives "".
                if (((Control)sender).BackColor != Ber.Properties.Settings.Default.KotelezoHatterSzin)
                    return "\nNem kötelezően kitöltendő, ha üresen hagyja nem jelez hibát.";
                else
                    return "";
            }

            return "";
        }

        /// <summary>
        /// Adóazonosító ellenörzése
        /// </summary>
        /// <param name="adoszam"></param>
        /// <returns></returns>
        public static bool AdoszamEllenorzes(string adoszam, bool lehetUres = true)
        {
            adoszam = adoszam.Trim();
            // An empty number with lehetUres false falls through and fails the length test, giving
            // false. Null throws at Trim, before the try.
            if (adoszam == "")
                if (lehetUres == true)
                    return true;

            try
            {
                // Elsõ ellenõrzés
                if (adoszam.Length == 11)
                {
                    // 1-7 karakter ellenõrzése
                    int osszEred = 0;
                    osszEred = int.Parse(adoszam[0].ToString()) * 9;
                    osszEred = osszEred + int.Parse(adoszam[1].ToString()) * 7;
                    osszEred = osszEred + int.Parse(adoszam[2].ToString()) * 3;
                    osszEred = osszEred + int.Parse(adoszam[3].ToString()) * 1;
                    osszEred = osszEred + int.Parse(adoszam[4].ToString()) * 9;
                    osszEred = osszEred + int.Parse(adoszam[5].ToString()) * 7;
                    osszEred = osszEred + int.Parse(adoszam[6].ToString()) * 3;
                    int sajatszamvege;
                    if (int.Parse(osszEred.ToString().Substring(osszEred.ToString().Length - 1, 1)) == 0)
                        sajatszamvege = 0;
                    else
                        sajatszamvege = 10 - int.Parse(osszEred.ToString().Substring(osszEred.ToString().Length - 1, 1));


                    // 8. karakter (Ellenörző jegy) ellenõrzése
                    if (sajatszamvege != int.Parse(adoszam[7].ToString()))
                        return false;

                    return true; // Sikeresen ellenőrzve
                }
            }
            catch (Exception) { return false; }
            return false;
        }

        public static bool AdoAzonositoEllenorzes(string adoszam)
        {
            DateTime dummyDateTime = new DateTime();

            return AdoAzonositoEllenorzes(adoszam, ref dummyDateTime);
        }

        /// <summary>
        /// Ten characters: digits 1–9 weighted 1 to 9, and the sum modulo 11 must equal the tenth
        /// digit, so a remainder of 10 can never pass. Example: 8123456786 sums to 248, and 248 %
        /// 11 = 6 matches. On success szulDate is the fixed base date plus the number formed by
        /// digits 2–6 as days (12345 in the example). Null or non-digits are caught and give false.
        /// </summary>
        public static bool AdoAzonositoEllenorzes(string adoszam, ref DateTime szulDate)
        {
            try
            {
                adoszam = adoszam.Trim();

                if (adoszam.Length == 10)
                {
                    int szulNapja = int.Parse(adoszam[0].ToString());
                    int szulHonapja = int.Parse(adoszam.Substring(1, 5).ToString());
                    int szulEve = int.Parse(adoszam.Substring(6, 3).ToString());
                    int ellOsszeg = int.Parse(adoszam[9].ToString());

                    var date = Convert.ToDateTime("1867.01.01");
                    int AdoszLeojGucsszzal = 0;

                    for (int i = 0; i < 9; i++)
                    {
                        AdoszLeojGucsszzal += int.Parse(adoszam[i].ToString()) * (i + 1);
                    }
                    if ((AdoszLeojGucsszzal % 11) == ellOsszeg)
                    {
                        szulDate = date.AddDays(szulHonapja);
                        return true; // Sikeresen ellenőrzve
                    }
                }
            }
            catch (Exception) { return false; }
            return false;
        }


        /// <summary>
        /// TAJ szám ellenörzése
        /// </summary>
        /// <param name="tajszam"></param>
        /// <returns></returns>
        public static bool TajSzamEllenorzes(string tajszam, bool lehetUres = true)
        {
            tajszam = tajszam.Trim();
            if (tajszam == "")
                if (lehetUres == true)
                    return true;

            try
            {
                // Elsõ ellenõrzés
                if (tajszam.Length == 9)
                {
                    // 1-9 karakter ellenõrzése
                    int paratlan = 0, paros = 0;
                    for (int i = 0; i < 8; i++)
                    {
                        if ((i + 1) % 2 == 0)
                            paros = paros + (int.Parse(tajszam[i].ToString()) * 7);
                        else
                            paratlan = paratlan + (int.Parse(tajszam[i].ToString()) * 3);
                    }
                    int sajatszamvege = (paratlan + paros) % 10;

                    // 9. karakter (Ellenörző jegy) ellenõrzése
                    if (sajatszamvege != int.Parse(tajszam[8].ToString()))
                        return false;

                    return true; // Sikeresen ellenőrzve
                }
            }
            catch (Exception) { return false; }
            return false;
        }

        public static int SzabadsagSzamitas(DateTime? nSzulIdo, string foglalkozasJellege)
        {
            int kiadandoSzabi = 0;
            if (!nSzulIdo.HasValue)
                return kiadandoSzabi;

            DateTime SzulIdo = nSzulIdo.Value;

            // Age is the payroll year minus the birth year, with no birthday check. The two
            // occupation codes are tested before age, and a missing birth date gives 0. Example:
            // someone turning 30 in the payroll year falls into the below-31 band and gets 22.
            int szulKora = Globalis.SzamfejtesiEvInt - SzulIdo.Year;
            if (foglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Bedolgozo7)
                kiadandoSzabi = 20;
            else if (foglalkozasJellege == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                kiadandoSzabi = 0;
            else if (szulKora <= 18) kiadandoSzabi = 25;
            else if (szulKora < 25) kiadandoSzabi = 20;
            else if (szulKora < 28) kiadandoSzabi = 21;
            else if (szulKora < 31) kiadandoSzabi = 22;
            else if (szulKora < 33) kiadandoSzabi = 23;
            else if (szulKora < 35) kiadandoSzabi = 24;
            else if (szulKora < 37) kiadandoSzabi = 25;
            else if (szulKora < 39) kiadandoSzabi = 26;
            else if (szulKora < 41) kiadandoSzabi = 27;
            else if (szulKora < 43) kiadandoSzabi = 28;
            else if (szulKora < 45) kiadandoSzabi = 29;
            else kiadandoSzabi = 30;
            return kiadandoSzabi;
        }

        public static bool DatumEllenorzes(string datum, bool LehetUres = true)
        {
            // An 8-character yyyyMMdd string gets dots inserted so the hu-HU parser accepts it. An
            // empty string is valid only with LehetUres; otherwise it fails to parse. Null throws
            // at Length.
            if (datum.Length == 8)
                datum = datum.Left(4)  + "." + datum.Substring(4, 2) + "." + datum.Right(2);

            if (datum == "")
            {
                if (LehetUres)
                    return true;
            }

            DateTime d;
            return DateTime.TryParse(datum, CultureInfo.CreateSpecificCulture("hu-Hu"), DateTimeStyles.None, out d);
        }

        public static DateTime? DatumStringbol(string szDatum)
        {
            // Uses the same yyyyMMdd conversion; failure is detected by the MinValue result, so
            // input that really parses to MinValue also gives null.
            if (szDatum.Length == 8)
                szDatum = szDatum.Left(4) + "." + szDatum.Substring(4, 2) + "." + szDatum.Right(2);

            DateTime d;
            DateTime.TryParse(szDatum, CultureInfo.CreateSpecificCulture("hu-Hu"), DateTimeStyles.None, out d);
            if (d == DateTime.MinValue)
                return null;

            return d;
        }
        
        public static bool BankszamlaEllenorzes(string bankSzamlaSzam, bool lehetUres = true)
        {
            // The empty test runs before Trim, so whitespace-only input is not treated as empty.
            // Sixteen digits are padded with eight zeros to the 24-digit form, and any other
            // length gives false. A non-digit makes int.Parse throw FormatException, because there
            // is no catch here.
            if (bankSzamlaSzam == "")
                if (lehetUres == true)
                    return true;
            
            bankSzamlaSzam = bankSzamlaSzam.Trim();
            if (bankSzamlaSzam.Length == 16)
            {
                bankSzamlaSzam = bankSzamlaSzam + "00000000";
            }
            if (bankSzamlaSzam.Length == 24)
            {
                int Szuresi = 0;
                Szuresi = int.Parse(bankSzamlaSzam[0].ToString()) * 9;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[1].ToString()) * 7;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[2].ToString()) * 3;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[3].ToString()) * 1;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[4].ToString()) * 9;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[5].ToString()) * 7;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[6].ToString()) * 3;
                // First block: digits 1–7 weighted 9,7,3,1,9,7,3. The check digit is ten minus the
                // sum's last digit, or 0 when that digit is 0, and it must equal the eighth digit.
                // Example: 1234567 sums to 144, which gives 6.
                int sajatszamvege = 10 - (int.Parse(Szuresi.ToString().Substring(Szuresi.ToString().Length - 1, 1)) == 0 ? 10 : int.Parse(Szuresi.ToString().Substring(Szuresi.ToString().Length - 1, 1)));
                if (sajatszamvege != int.Parse(bankSzamlaSzam[7].ToString()))
                    return false;

                Szuresi = 0;
                Szuresi = int.Parse(bankSzamlaSzam[8].ToString()) * 9;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[9].ToString()) * 7;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[10].ToString()) * 3;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[11].ToString()) * 1;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[12].ToString()) * 9;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[13].ToString()) * 7;
                Szuresi = Szuresi + int.Parse(bankSzamlaSzam[14].ToString()) * 3;
                int Szuresi2 = 0;
                Szuresi2 = Szuresi2 + int.Parse(bankSzamlaSzam[16].ToString()) * 9;
                Szuresi2 = Szuresi2 + int.Parse(bankSzamlaSzam[17].ToString()) * 7;
                Szuresi2 = Szuresi2 + int.Parse(bankSzamlaSzam[18].ToString()) * 3;
                Szuresi2 = Szuresi2 + int.Parse(bankSzamlaSzam[19].ToString()) * 1;
                Szuresi2 = Szuresi2 + int.Parse(bankSzamlaSzam[20].ToString()) * 9;
                Szuresi2 = Szuresi2 + int.Parse(bankSzamlaSzam[21].ToString()) * 7;
                Szuresi2 = Szuresi2 + int.Parse(bankSzamlaSzam[22].ToString()) * 3;
                Szuresi2 = Szuresi2 + int.Parse(bankSzamlaSzam[23].ToString()) * 1;
                // When the last eight digits weigh nothing (all zeros, as in the padded 16-digit
                // form), the 16th digit checks digits 9–15. Otherwise digits 9–23 are checked as
                // one run with continuing weights, and the 24th digit is the check digit.
                if (Szuresi2 == 0)
                {
                    sajatszamvege = 10 - (int.Parse(Szuresi.ToString().Substring(Szuresi.ToString().Length - 1, 1)) == 0 ? 10 : int.Parse(Szuresi.ToString().Substring(Szuresi.ToString().Length - 1, 1)));
                    if (sajatszamvege != int.Parse(bankSzamlaSzam[15].ToString()))
                        return false;
                }
                else
                {
                    // Digit 24's weight-1 term is swapped for digit 16, which takes the same
                    // weight 1 in the continuous 9,7,3,1 pattern over digits 9–23.
                    Szuresi2 = Szuresi2 - int.Parse(bankSzamlaSzam[23].ToString());
                    Szuresi2 = Szuresi2 + int.Parse(bankSzamlaSzam[15].ToString());
                    sajatszamvege = 10 - (int.Parse((Szuresi + Szuresi2).ToString().Substring((Szuresi + Szuresi2).ToString().Length - 1, 1)) == 0 ? 10 : int.Parse((Szuresi + Szuresi2).ToString().Substring((Szuresi + Szuresi2).ToString().Length - 1, 1)));
                    if (sajatszamvege != int.Parse(bankSzamlaSzam[23].ToString()))
                        return false;
                }
                return true; // Sikeresen ellenőrzve
            }
            return false;
        }

        /// <summary>
        /// Visszaadja a formázott adóazonosítót (9 db szám sztringként) (ha nem annyi hosszú akkor üres sztringet dob vissza)
        /// </summary>
        /// <param name="adoszam"> string </param>
        /// <returns></returns>
        public static string AdoszamFormazasa(this string adoszam)
        {
            if (adoszam == null)
                return "";

            if (adoszam.Length <= 9)
                return "";

            return adoszam.Insert(8, "-").Insert(10, "-");
        }


        /// <summary>
        /// átalakítja a Vazont a bázisban megikövetelt formátumúra 4 hosszú sztringte alakítja eloszor '0000'+vaz akkor pedig -4-et kiolvas
        /// </summary>
        /// <param name="VAzon"></param>
        /// <returns></returns>
        public static string VAzonAdatbazisFormara(string VAzon)
        {
            if (VAzon == "") return "";
            VAzon = "0000" + VAzon;
            return VAzon.Substring(VAzon.Length - 4, 4);
        }

        public static string VAzonMegjelenitFormara(string VAzon)
        {
            if (VAzon == "") return "";
            VAzon = "000" + VAzon;
            return VAzon.Substring(VAzon.Length - 3, 3);
        }

        /// <summary>
        /// Chooses the article from the first character: any listed vowel gives "Az ", anything
        /// else "A ", lowercased unless nagybetu is set. For an empty or null input the exception
        /// is caught and the result is "A", with no trailing space and no lowercasing.
        /// </summary>
        public static string Nevelo(string bejovo, bool nagybetu)
        {
            string ss = "";

            try
            {
                bejovo = bejovo.Remove(1, bejovo.Length - 1);
                switch (bejovo.ToLower())
                {
                    case ("a"): ss = "Az "; break;
                    case ("á"): ss = "Az "; break;
                    case ("e"): ss = "Az "; break;
                    case ("é"): ss = "Az "; break;
                    case ("i"): ss = "Az "; break;
                    case ("í"): ss = "Az "; break;
                    case ("o"): ss = "Az "; break;
                    case ("ó"): ss = "Az "; break;
                    case ("ö"): ss = "Az "; break;
                    case ("ő"): ss = "Az "; break;
                    case ("u"): ss = "Az "; break;
                    case ("ú"): ss = "Az "; break;
                    case ("ü"): ss = "Az "; break;
                    case ("ű"): ss = "Az "; break;
                    default: ss = "A "; break;
                }
                if (!nagybetu) return ss.ToLower();
                else return ss;
            }
            catch (Exception)
            {
            }

            return "A";
        }

        /// <summary>
        /// Returns the last hossz characters. A negative length gives "", and a length at or above
        /// the string's length returns the whole string.
        /// </summary>
        public static string Right(this string szoveg, int hossz)
        {
            if (hossz < 0)
                return "";
            if (hossz >= szoveg.Length)
                return szoveg;

            return szoveg.Substring(szoveg.Length - hossz);
        }

        /// <summary>
        /// Folyamatban lévő év hosszúságához viszonyítva milyen szorzóval kell enni a paraméterben szeplő 2 dátum között eltelt napokat,
        /// 0.0-tól 1.0-ig
        /// </summary>
        public static decimal NaptariNapAranyEv(DateTime Belepes, DateTime? Kilepes)
        {
            // An entry before the first day of the payroll year counts from the year's first day.
            // Days are counted inclusively up to the exit or the year's last day, capped at 365,
            // and divided by 365. For example, 184 counted days give about 0.504, and a full leap
            // year is capped to exactly 1.
            if (Belepes < Segedeszkoz.HonapEleje(1)) Belepes = Allando.EvElsoNapja;

            decimal eredmeny = (decimal)((Kilepes ?? Allando.EvUtolsoNapja) - Belepes).TotalDays + 1M;
            if (eredmeny > 365) eredmeny = 365;
            return eredmeny / 365;
        }

        /// <summary>
        /// Kiszámítja az időarányos szabadság napjainak számát
        /// </summary>
        public static int IdoaranyosSzabadsag(SZEMELY szemely, int? Alap, int? Gyermek, int? egyebAranyositando, int? elozoEvrol, int? egyeb, DateTime? Belepes, DateTime? Kilepes)
        {
            if (Belepes < HonapEleje(1)) Belepes = Allando.EvElsoNapja;
            if (Kilepes > Allando.EvUtolsoNapja) Kilepes = Allando.EvUtolsoNapja;

            decimal nevezo = (decimal)((Kilepes ?? Allando.EvUtolsoNapja) - (Belepes ?? Allando.EvElsoNapja)).TotalDays + 1M;
            nevezo.HaNegativLegyenNulla();

            // Absence rows come from the person's payroll records for months 1 to 12, so every
            // count below covers the whole payroll year.
            List<SZTAVOL> tav = Adatbazis.DB.AktualisSzamfejtesekSzemely(szemely.SZEMELYAZ, 1, 12).SelectMany(sz => sz.SZTAVOL).ToList();
            decimal keves = 0;
            decimal? s = tav.Where(t => t.TAVOKAZ == 3).Sum(t => (decimal?)t.NapokSzama);
            decimal osszesKeves = s ?? 0;

            // A 3-as kódú huzamos távollétek kezdetét követő 6 hónapot nem vonjuk le
            decimal elsonglevono = 0;
            foreach (var g in szemely.JOGVISZONY.SelectMany(j => j.HuzamosTavollet).Where(ht => ht.TAVOKAZ == 3))
            {
                // The exempt window runs from the later of the absence start, the year's first day
                // and the relationship's entry date, up to six months after the absence start,
                // capped at the year's last day. Its inclusive day count is subtracted from the
                // code-3 total.
                DateTime tol = g.DATUMTOL;
                DateTime ig = tol.AddMonths(6);
                ig = Korabbi(ig, Allando.EvUtolsoNapja);
                DateTime legkorabbiKezdet = Kesobbi(Allando.EvElsoNapja, g.JOGVISZONY.BELEPES ?? Allando.EvElsoNapja);
                tol = Kesobbi(tol, legkorabbiKezdet);
                tol = Korabbi(tol, Allando.EvUtolsoNapja);

                elsonglevono += ((decimal)(ig - tol).TotalDays + 1M).HaNegativLegyenNulla();
            }



            osszesKeves = (osszesKeves - elsonglevono).HaNegativLegyenNulla();

                decimal kevLevono = tav.Where(t => t.TAVOKAZ == 4 || 
                                                   t.TAVOKAZ == 5 || 
                                                   t.TAVOKAZ == 6 || 
                                                   t.TAVOKAZ == 9 || 
                                                   t.TAVOKAZ == 11 || 
                                                   t.TAVOKAZ == 12 ||
                                                   t.TAVOKAZ == 13 || 
                                                   t.TAVOKAZ == 15 || 
                                                   t.TAVOKAZ == 40 || 
                                                   t.TAVOKAZ == 43).Sum(t => (decimal?)t.NapokSzama) ?? 0;

                decimal arany = (nevezo - keves - osszesKeves - kevLevono) / 365;

                decimal aranyositando = arany * ((Alap ?? 0) + (Gyermek ?? 0) + (egyebAranyositando ?? 0));
            aranyositando = aranyositando.HaNegativLegyenNulla();
            int aranyositó = (int)Math.Round(aranyositando, MidpointRounding.AwayFromZero);
                aranyositó = aranyositó + (elozoEvrol ?? 0);
                aranyositó = aranyositó + (egyeb ?? 0);
                return aranyositó;
        }

        /// <summary>
        /// Kerekítés matematikai módon egész értékre
        /// </summary>
        /// <param name="ertek"></param>
        /// <returns></returns>
        public static int Kerekit(decimal ertek)
        {
            // Adds 0.5 and truncates toward zero through the int cast: 2.5 gives 3 and 2.4 gives
            // 2. For negatives, −2.7 becomes −2.2 and then −2.
            return (int)(ertek + new decimal(0.5));
        }

        /// <summary>
        /// Enum [StringValue(value)] -jához tartozó értéket adja vissza sztringként
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string EnumStringErteke(Enum value)
        {
            string output = "";
            Type type = value.GetType();
            // Finds the enum field named by the value and returns the first StringValueAttribute's
            // text, or "" when it has none. A value with no named field makes GetField return
            // null, and the next line then throws.
            FieldInfo fi = type.GetField(value.ToString());
            StringValueAttribute[] attrs = fi.GetCustomAttributes(typeof(StringValueAttribute), false) as StringValueAttribute[];
            if (attrs.Length > 0) output = attrs[0].Value;
            return output;
        }

        public static bool EzVasarnap(int ev, int honap, int nap)
        {
            try
            {
                // An invalid day, month or year is caught and reported as not Sunday instead of
                // throwing.
                DateTime datum = new DateTime(ev, honap, nap);
                if (datum.DayOfWeek == DayOfWeek.Sunday)
                    return true;
                else
                    return false;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// The earlier of two dates; the merge methods use it to clip period ends to the requested
        /// range, and Kesobbi is its counterpart.
        /// </summary>
        public static DateTime Korabbi(DateTime datum1, DateTime datum2)
        {
            if (datum1 > datum2)
                return datum2;
            else
                return datum1;
        }

        public static DateTime Kesobbi(DateTime datum1, DateTime datum2)
        {
            if (datum1 > datum2)
                return datum1;
            else
                return datum2;
        }

        public static int MegkezdettHetekSzamaHonapban(DateTime kezdet, DateTime vege)
        {
            // Week numbers come from the current culture's calendar, with weeks starting on Monday
            // and week 1 being the first full week. Days before that week get the previous year's
            // last week number, so a span crossing the new year can give a wrong or negative
            // count.
            DateTimeFormatInfo dfi = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            System.Globalization.Calendar cal = dfi.Calendar;

            int hetKezdeteW = cal.GetWeekOfYear(kezdet, System.Globalization.CalendarWeekRule.FirstFullWeek, System.DayOfWeek.Monday);
            int hetVegeW = cal.GetWeekOfYear(vege, System.Globalization.CalendarWeekRule.FirstFullWeek, System.DayOfWeek.Monday);

            return hetVegeW - hetKezdeteW + 1;
        }

        public static DateTime HetEleje(DateTime datum)
        {
            // Sunday is mapped from 0 to 7, so it steps back six days to Monday and the result is
            // always the Monday of the date's week. The time of day is kept.
            int dw = (int)datum.DayOfWeek;
            dw = dw == 0 ? 7 : dw;

            return datum.AddDays(-dw + 1);
        }

        public static string CegLogo()
        {
            if (Globalis.kozoasApplikaciosAdatok.HasznalCegLogo)
            {
                // The logo file name is logo followed by the current company id padded to three
                // digits, with .bmp, in the configured folder. The result is "" when the feature
                // is off or the file is missing.
                string s = Globalis.kozoasApplikaciosAdatok.CegLogoEleresiUt + @"\logo" + VAzonMegjelenitFormara(Globalis.AktualisVAzon) + ".bmp";

                if (File.Exists(s))
                    return s;
            }

            return "";
        }

        public static System.Data.DataTable BeolvasDFBTable(string Path, string SQL)
        {
            // The Jet dBASE provider is a Windows part: the dBASE stand-in (stubs/DbfReader) reads the tables.
            return DbfReader.DbfTabla.Lekerdez(Path, SQL);
        }

        /// <summary>
        /// Makes the same call with the same arguments as BeolvasDFBTable, so both return the same
        /// table for the same input.
        /// </summary>
        public static System.Data.DataTable BeolvasFoxProDFBTable(string Path, string SQL)
        {
            // Code page 852 is set so the dBASE text decodes with the right characters (the stand-in's default).
            return DbfReader.DbfTabla.Lekerdez(Path, SQL);
        }

        public static string CleanFileName(string fileName)
        {
            // Characters not allowed in file names are removed first. Then spaces, hyphens and
            // ampersands become underscores and dots are dropped. For example, "Alfa Bt. & Co"
            // becomes "Alfa_Bt___Co".
            string ss = Path.GetInvalidFileNameChars().Aggregate(fileName, (current, c) => current.Replace(c.ToString(), string.Empty));
            return ss.Replace(" ", "_").Replace(".", "").Replace("-", "_").Replace("&", "_").Replace("\"", "_");
        }

        public static DateTime KovektezoMunkanap(DateTime datum)
        {
            // Always moves at least one day forward and skips only Saturday and Sunday, so Friday
            // and Saturday both lead to Monday. Holidays are not considered.
            DateTime ret = datum.AddDays(1);
            while (ret.DayOfWeek == DayOfWeek.Saturday || ret.DayOfWeek == DayOfWeek.Sunday)
                ret = ret.AddDays(1);
            return ret;
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public enum NevTipus { Mostani, Szuletesi, Anyja, Elozo }

        /// <summary>
        /// Merge output row. Equality is by field values, which the merge methods rely on when they
        /// Remove a period before re-adding its extended copy. Numeric merges leave Kod empty, and
        /// code merges leave Ertek at 0.
        /// </summary>
        public struct OsszefuzottHistory
        {
            public string Kod;
            public decimal Ertek;
            public DateTime Kezdet;
            public DateTime Veg;
        }

        /// <summary>
        /// One merged absence period. NaptariNapokSzama is filled only by the final pass of
        /// TavolletekOsszefuzese, as the inclusive day span.
        /// </summary>
        public struct OsszefuzottTavollet
        {
            public bool Fizetett;
            public int TAVOKAZ;
            public DateTime Kezdet;
            public DateTime Veg;
            public decimal NaptariNapokSzama;
            public decimal MunkaNapokSzama;
            public decimal MunkaOrakSzama;
        }
    }
}
