/*
 * Builds two payroll reports. JelenletiIvRiport turns employees into one data-source row per
 * person per calendar day of a month. It takes the people either from the month's current payroll
 * records or from a caller-supplied list of employment records. It then walks every day, deriving
 * working hours, rest or free day labels and, on the payroll path, absence reasons.
 * AllaskeresesiJaradekRiport looks up one employment record by JogAzon and fills named fields in
 * Mezok from caller-set totals, merged long absences and the wage. It calls OsszegekDokumentumba
 * only after every field is set.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;
using log4net;
using System.Linq.Expressions;

namespace Ber
{
    public class JelenletiIvRiport : RiportAlap
    {

        /// <summary>
        /// A null honap falls back to Globalis.AktualisHonapInt. egyEmberEgyLapra chooses between
        /// the single-person and multi-person rdlc definitions, and both read the data source named
        /// "DataSet".
        /// </summary>
        public JelenletiIvRiport(bool ures, bool egyEmberEgyLapra, DateTime? kifizetesNapja, int? honap = null) 
        {
            if (!honap.HasValue) { Honap = Globalis.AktualisHonapInt; } else { Honap = honap.Value; } 
            Ures = ures;
            KifizetesNapja = kifizetesNapja;
            if (egyEmberEgyLapra) { DefinicioNev = "JelenletiIvReport.rdlc"; }else { DefinicioNev = "JelenletiIvTobbEmberReport.rdlc"; }
            AdatForrasNev = "DataSet";
        }

        /// <summary>
        /// When null, AdatForras queries payroll records for Honap. When set, these records are
        /// used and the day types come from the company calendar instead.
        /// </summary>
        public List<JOGVISZONY> jogviszonyok { get; set; }
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Nap { get; set; }
        public string Munkaido { get; set; }
        public string TavolletOk { get; set; }
        public bool Ures { get; set; }

        int Honap;
        DateTime? KifizetesNapja;



        /// <summary>
        /// Returns a single data source whose value is a list of 6-tuples: name, tax id text, day
        /// label, working time, absence reason and Ures. The row count is people times days in the
        /// month, so 3 people in a 30-day month give 90 rows.
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            // Refreshes the base tables before any query so the payroll records read below are
            // current.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            Microsoft.Reporting.WinForms.ReportDataSource rds = new Microsoft.Reporting.WinForms.ReportDataSource();
            rds.Name = AdatForrasNev;
            List<Object> adatok = new List<object>();

            if (jogviszonyok == null)
            {
                var jellegek = Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott);

                // Keeps current, non-mid-month records of the active company for Honap, and any
                // payment date when KifizetesNapja is null. The employment-type filter and the
                // ordering by surname run in memory after ToList.
                var szemelyek = Adatbazis.DB.DbGalnoDor.SZAMFEJT.Where(s => s.IDOSZAK == this.Honap && s.AKTUALIS == true && s.HOKOZI == false && s.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon
                    && (this.KifizetesNapja == null || s.KIFNAP == this.KifizetesNapja)).ToList().Where(s => jellegek.Contains(s.FOGJEL)).OrderBy(s => s.NevVezeteknev);

                foreach (SZAMFEJT legutolso in szemelyek)
                {


                    // A null TOL or IG becomes 0. An absence with a null IG therefore matches no
                    // day, since every day number is at least 1.
                    List<IdoszakOk<short, short, string>> tavollet = legutolso.SZTAVOL.OrderBy(t => t.TOL).Select(t => new IdoszakOk<short, short, string>(t.TOL ?? 0, t.IG ?? 0, t.TAVOK.NEV)).ToList();
                    IdoszakOk<short, short, string> tav = null;

                    // The year always comes from Globalis.SzamfejtesiEvInt. For example, Honap 2
                    // in a leap year gives 29 iterations.
                    for (int napSzam = 1; napSzam <= DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, Honap); napSzam++)
                    {
                        DateTime datum = new DateTime(Globalis.SzamfejtesiEvInt, Honap, napSzam);
                        // Produces a label such as "05  " plus a weekday name, by casting
                        // DayOfWeek numerically onto NaptarForm.HetNapjai, so that enum must
                        // follow the same numbering starting from Sunday.
                        string nap = datum.Day.ToString("D2") + "  " + Enum.GetName(typeof(NaptarForm.HetNapjai), (NaptarForm.HetNapjai)datum.DayOfWeek);
                        string munkaido = "";
                        string tavolletOk = "";

                        // Only days between entry and exit, both inclusive, get hours, and a null
                        // exit counts as open-ended. Days outside still produce a row, with empty
                        // working time and reason.
                        if (legutolso.Belepes <= datum && (legutolso.Kilepes ?? DateTime.MaxValue) >= datum)
                        {
                            // A start time of at least four characters is split into its first two
                            // and last two characters, so "0800" gives "08 : 00 - ". A null or
                            // shorter value leaves a blank placeholder of the same shape.
                            if (legutolso.JOGVISZONY.NAPKEZD != null && legutolso.JOGVISZONY.NAPKEZD.Count() >= 4) { munkaido = MyExtensions.Left(legutolso.JOGVISZONY.NAPKEZD, 2) + " : " + Segedeszkoz.Right(legutolso.JOGVISZONY.NAPKEZD, 2) + " - "; } else { munkaido = "   :    - "; }
                            if (legutolso.JOGVISZONY.NAPVEG != null && legutolso.JOGVISZONY.NAPVEG.Count() >= 4) { munkaido += MyExtensions.Left(legutolso.JOGVISZONY.NAPVEG, 2) + " : " + Segedeszkoz.Right(legutolso.JOGVISZONY.NAPVEG, 2); } else { munkaido += "   :   "; }
                            // NAPTAR holds one character per day. 'P' or 'S' replaces the hours
                            // with a label, and a string shorter than the day number leaves the
                            // hours as they are.
                            if (legutolso.NAPTAR.Count() >= napSzam)
                            {
                                if (legutolso.NAPTAR[napSzam - 1].ToString() == "P")
                                {
                                    munkaido = "Pihenőnap";
                                }
                                else if (legutolso.NAPTAR[napSzam - 1].ToString() == "S")
                                {
                                    munkaido = "Szabadnap";
                                }
                            }

                            // The first absence whose inclusive range covers the day wins, and its
                            // reason clears the working time even on rest days.
                            tav = tavollet.FirstOrDefault(t => t.tol <= napSzam && t.ig >= napSzam);
                            if (tav != null)
                            {
                                tavolletOk = tav.ok;
                                munkaido = "";
                            }
                        }

                        Tuple<string, string, string, string, string, bool> ertekek = new Tuple<string, string, string, string, string, bool>(Segedeszkoz.TeljesNev(legutolso), legutolso.Adoazonosito, nap, munkaido, tavolletOk, Ures);
                        adatok.Add(ertekek);
                    }

                }
            }
            else
            {
                // The calendar is looked up by month only and converted to the same
                // one-character-per-day string that is checked for 'P' and 'S' below.
                NAPTAR naptar = Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == this.Honap);
                string napok = NaptarForm.NaptarStringbe(naptar);
                foreach (JOGVISZONY jv in jogviszonyok.OrderBy(j => j.SZEMELY.VEZNEV))
                {
                    for (int napSzam = 1; napSzam <= DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, Honap); napSzam++)
                    {
                        DateTime datum = new DateTime(Globalis.SzamfejtesiEvInt, Honap, napSzam);
                        string nap = datum.Day.ToString("D2") + "  " + Enum.GetName(typeof(NaptarForm.HetNapjai), (NaptarForm.HetNapjai)datum.DayOfWeek);
                        string munkaido = "";

                        // Same inclusive date window as the payroll path, but with no absence
                        // lookup, so the reason column is always empty here.
                        if (jv.BELEPES <= datum && (jv.KILEPES ?? DateTime.MaxValue) >= datum)
                        {
                            if (jv.NAPKEZD != null && jv.NAPKEZD.Count() >= 4) { munkaido = MyExtensions.Left(jv.NAPKEZD, 2) + " : " + Segedeszkoz.Right(jv.NAPKEZD, 2) + " - "; } else { munkaido = "   :    - "; }
                            if (jv.NAPVEG != null && jv.NAPVEG.Count() >= 4) { munkaido += MyExtensions.Left(jv.NAPVEG, 2) + " : " + Segedeszkoz.Right(jv.NAPVEG, 2); } else { munkaido += "   :   "; }
                            if (napok.Length >= napSzam)
                            {
                                if (napok[napSzam - 1].ToString() == "P")
                                {
                                    munkaido = "Pihenőnap";
                                }
                                else if (napok[napSzam - 1].ToString() == "S")
                                {
                                    munkaido = "Szabadnap";
                                }
                            }
                        }

                        // The second column joins the tax id, twelve spaces, FoglalkozasJellege
                        // and FOGMOD into one string.
                        Tuple<string, string, string, string, string, bool> ertekek = new Tuple<string, string, string, string, string, bool>(Segedeszkoz.TeljesNev(jv.SZEMELY, Segedeszkoz.NevTipus.Mostani), jv.SZEMELY.ADOAZON + "            " + jv.FoglalkozasJellege + jv.FOGMOD, nap, munkaido, "", Ures);
                        adatok.Add(ertekek);
                    }
                }
            }

            rds.Value = adatok;
            return new List<ReportDataSource>()
            {
                rds,
            };
        }
    }

    /// <summary>
    /// The caller must set JogAzon, OsszesJArulekAlap and HonapokOsszege before Letrehoz, which
    /// reads all three.
    /// </summary>
    public class AllaskeresesiJaradekRiport : RTFRiportAlap
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public int JogAzon { get; set; }
        public decimal OsszesJArulekAlap { get; set; }
        public decimal HonapokOsszege { get; set; }

        public AllaskeresesiJaradekRiport()
        {
			RiportFileNev = "Allaskeresesi jaradek.rtf";
        }

        /// <summary>
        /// Fills Mezok in a fixed order and does nothing further when no employment record matches
        /// JogAzon.
        /// </summary>
        public override void Letrehoz()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            // Clearing first keeps values from an earlier run out of this document.
            MezoErtekek.dict.Clear();
            jogviszony = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (jogviszony == null) { return; }
            szemely = jogviszony.SZEMELY;
            // Computes the period relative to the exit date. Only its start date is written, into
            // 15NEGYEDEV_KEZDET.
            Segedeszkoz.NegyedEv negyedEv = Segedeszkoz.NegyedEvKiszamol(-4, jogviszony.KILEPES, false);
            Mezok["15NEGYEDEV_KEZDET"] = negyedEv.Kezdet.toStringSpecHu();
            Mezok["16_MUNK_JAR"] = OsszesJArulekAlap.toStringHu(10, 0, true);
            // The total is rounded to an integer before being spelled out, so the text form drops
            // fractions that the numeric field keeps.
            Mezok["16B_MUNK_JAR_SZOVEG"] = Segedeszkoz.SzovegesSzam((int)OsszesJArulekAlap.Kerekit());
            Mezok["17_HONAPOK"] = HonapokOsszege.toStringHu(10, 2);

            // Gathers absences of the listed TAVOKAZ codes from current payroll records for
            // periods 1 to 12 of this employment record.
            List<SZTAVOL> tavollet = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12).SelectMany(j => j.SZTAVOL).Where(t => t.TAVOKAZ == 19 || t.TAVOKAZ == 6 || t.TAVOKAZ == 11).ToList();
            // Adjacent absences are merged first, and only merged spans longer than 30 calendar
            // days are kept for the A, B and C slots.
            List<Segedeszkoz.OsszefuzottTavollet> tavolletOsszefuzott = Segedeszkoz.TavolletekOsszefuzese(tavollet).Where(t => t.NaptariNapokSzama > 30).ToList();
            // Each of the three slots gets a merged span in list order or empty strings, so unused
            // template fields are blanked rather than left unset.
            if (tavolletOsszefuzott.Count > 0)
            {
                Mezok["19A_KEZD"] = tavolletOsszefuzott[0].Kezdet.toStringSpecHu();
                Mezok["19A_VEG"] = tavolletOsszefuzott[0].Veg.toStringSpecHu();
            }
            else
            {
                Mezok["19A_KEZD"] = "";
                Mezok["19A_VEG"] = "";
            }
            if (tavolletOsszefuzott.Count > 1)
            {
                Mezok["19B_KEZD"] = tavolletOsszefuzott[1].Kezdet.toStringSpecHu();
                Mezok["19B_VEG"] = tavolletOsszefuzott[1].Veg.toStringSpecHu();
            }
            else
            {
                Mezok["19B_KEZD"] = "";
                Mezok["19B_VEG"] = "";
            }
            if (tavolletOsszefuzott.Count > 2)
            {
                Mezok["19C_KEZD"] = tavolletOsszefuzott[2].Kezdet.toStringSpecHu();
                Mezok["19C_VEG"] = tavolletOsszefuzott[2].Veg.toStringSpecHu();
            }
            else
            {
                Mezok["19C_KEZD"] = "";
                Mezok["19C_VEG"] = "";
            }


            // A positive hourly wage is shown per hour; otherwise the monthly wage is shown per
            // month.
            if (jogviszony.ORABER > 0 && jogviszony.ORABER != null)
            {
                Mezok["20_BEREZES"] = jogviszony.ORABER.toStringHu(0, 0) + "  Ft/óra";
            }
            else
            {
                Mezok["20_BEREZES"] = jogviszony.HAVIBER.toStringHu(0, 0) + "  Ft/hó";
            }

            // Only three slots exist, so a fourth or later span is left out of the document and
            // only logged.
            if (tavolletOsszefuzott.Count > 3)
            {
                log.ErrorFormat("Tul sok 30 napnal hosszabb tavollet az allaskeresesi jaradek riportban, nev:{0}", jogviszony.SZEMELY.VEZNEV);
            }

            OsszegekDokumentumba(0, false, false);
        }

    }
}
