/*
 * Builds the three data sources for the OEPIgazolas.rdlc report for one employment record.
 * AdatForras refreshes the payroll base tables and builds one header row from the company and that
 * record. It then rewrites each month entry the caller passed in with the current regular and
 * non-regular income from that record's payroll results. Finally it gathers absence periods from
 * the prior-absence table and from unpaid payroll absences. Each call appends to the absence list
 * that the constructor creates and overwrites the month list in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public class OEPIgazolas : RiportAlap
    {
        /// <summary>
        /// Key of the employment record; it filters the employment records, payroll results and
        /// prior absences.
        /// </summary>
        private int JogAzon;

        /// <summary>
        /// One row per month of the income table; Ho holds the month number as text, and AdatForras
        /// fills only the Most fields and Felmentesi while the Mult fields keep the caller's
        /// values.
        /// </summary>
        public struct JovEllatott
        {
            public string Ho { get; set; }
            public decimal RendszMult { get; set; }
            public decimal NemRendszMult { get; set; }
            public decimal RendszMost { get; set; }
            public decimal NemRendszMost { get; set; }
            public string Felmentesi { get; set; }
        }

        /// <summary>
        /// One absence row; the string fields are the printed forms and the DateTime fields keep
        /// the raw dates.
        /// </summary>
        public struct JovNemEllatott
        {
            public string DatumTol { get; set; }
            public string DatumIg { get; set; }
            public string Jogcim { get; set; }
            public DateTime DatumTolDatum { get; set; }
            public DateTime DatumIgDatum { get; set; }
            public string JogcimOEP { get; set; }
        }

        #region Propertyk

        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string NyilvantartasiSzam { get; set; }
        public string TBKifezetohely { get; set; }
        public string SzemelyNev { get; set; }
        public string TAJ { get; set; }
        public string AnyjaNeve { get; set; }
        public string SzuletesiHely { get; set; }
        public string SzuletesiDatum { get; set; }
        public string JogviszonyKezdet { get; set; }
        public string JogviszonyVeg { get; set; }
        public decimal HaviJovedelem { get; set; }
        public string Datum { get; set; }
        public List<JovEllatott> JovedelemmelEllatott { get; set; }
        public List<JovNemEllatott> JovElNemlatottAdatok { get; set; }
        #endregion

        /// <summary>
        /// The month list is required because AdatForras iterates and rewrites it; AdatForrasNev
        /// also names the header data source.
        /// </summary>
        public OEPIgazolas(int jogAzon, List<JovEllatott> jovedelemmelEllatott)
        {
            JogAzon = jogAzon;
            JovedelemmelEllatott = jovedelemmelEllatott;
            JovElNemlatottAdatok = new List<JovNemEllatott>();
            DefinicioNev = "OEPIgazolas.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Runs before any payroll data is read so the sums below use refreshed tables.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            var result = new ReportDataSource {Name = AdatForrasNev};
            var igazolas = new List<object>();

            // With no matching record the header list stays empty, but the income and absence
            // sources are still built.
            var jogviszony = Adatbazis.DB.Jogviszonyok().FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (jogviszony != null)
            {
                var haviBer = jogviszony.HAVIBER ?? 0;

                // A missing monthly wage is derived from the hourly wage times daily hours times
                // working days of the exit month, e.g. 2000 × (40/5) × 21 = 336000; a null hourly
                // wage gives 0.
                if (haviBer == 0 && jogviszony.KILEPES != null)
                    haviBer = (jogviszony.ORABER ?? 0)*(jogviszony.HETIMIDO/5)*SzamfejtesAlkalmazott
                        .MunkaEsUnnepnapokCegesNaptarbol(jogviszony.KILEPES.Value.Month);

                // Anonymous header row; TBKifezetohely prints "NEM" only when TBKIFHELY equals
                // NemN, otherwise "IGEN".
                var ii = new
                {
                    Cegnev = Adatbazis.DB.vallalat.VNEV,
                    CegCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                    NyilvantartasiSzam = Adatbazis.DB.vallalat.TBTORZSSZ,
                    TBKifezetohely = Adatbazis.DB.vallalat.TBKIFHELY == Allando.TBKifizetoHely.NemN ? "NEM" : "IGEN",
                    SzemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    TAJ = Segedeszkoz.TAJFormazas(jogviszony.SZEMELY.TAJ),
                    AnyjaNeve = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Anyja),
                    SzuletesiHely = jogviszony.SZEMELY.SZULHELY,
                    SzuletesiDatum = jogviszony.SZEMELY.SZULIDO.toStringSpecHu(),
                    JogviszonyKezdet = jogviszony.BELEPES.toStringSpecHu(),
                    JogviszonyVeg = jogviszony.KILEPES.toStringSpecHu(),
                    HaviJovedelem = haviBer,
                    Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu()
                };
                igazolas.Add(ii);
            }

            result.Value = igazolas;

            // Payroll results for periods 1 to 12 are loaded once and filtered per month inside
            // the loop.
            var igazolasLapok = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12).ToList();
            // Declared outside the loop, so a daily average computed for one month is reused by
            // later months that reach the else branch.
            var teljesIdoIgNapok = 0M;
            var napiNettoAtlag = 0M;

            for (int i = 0; i < JovedelemmelEllatott.Count; i++)
            {
                int ho;
                var jel = JovedelemmelEllatott[i];
                // A non-numeric Ho leaves ho at 0, so only records with IDOSZAK 0 match.
                int.TryParse(jel.Ho, out ho);
                var evAdatok = igazolasLapok.Where(s => s.IDOSZAK == ho).ToList();

                var jelSzam = evAdatok.FirstOrDefault(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2);

                // Overtime supplements, preferring the manual amount, are moved out of regular
                // income here and added to non-regular income below.
                var tulora = evAdatok.SelectMany(s => s.SZBERPOT).Where(n => n.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1)
                    .Sum(n => n.KeziOsszeg ?? n.Osszeg) ?? 0;
                // Regular income is the health insurance contribution base minus its non-regular
                // parts.
                jel.RendszMost = evAdatok.Sum(s => s.PenzbeliEgeszsegBiztJarulekAlap - s.NemRendszeresJovedelemDijaEgBiztJarKoteles
                                                    - s.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres);
                jel.RendszMost -= tulora;


                // Only the first KATA-taxed record of the month counts: 81300 is added for
                // KATAOsszeg 50000, 136250 for 75000, nothing otherwise, and the loop stops there
                // in each case.
                foreach (var s in evAdatok)
                {
                    if (Szamfejtes.KATASzerintAdozik(s))
                    {
                        if (s.KATAOsszeg == 50000)
                        {
                            jel.RendszMost += 81300;
                            break;
                        }
                        if (s.KATAOsszeg == 75000)
                        {
                            jel.RendszMost += 136250;
                            break;
                        }
                        break;
                    }
                }


                jel.Felmentesi = "";

                if (jelSzam != null && (jelSzam.FelmentesiIdoOsszesNapok != 0 || jelSzam.FelmentesiIdoTargyhoNapok != 0))
                {
                    jel.Felmentesi = "*";
                    #region vannak adatok a felmentési időre

                    // Daily average = (absence amounts with TAVOKAZ 20 minus EKHO income, floored
                    // at 0) / total release days; days outside this month are removed, e.g. 200000
                    // over 20 days with 8 this month gives 10000 and subtracts 12 × 10000.
                    if (jelSzam.FelmentesiIdoOsszesNapok != 0)
                    {
                        // a teljes bérből kell kinyerni a munkabért
                        teljesIdoIgNapok = jelSzam.SZTAVOL.Where(szt => szt.TAVOKAZ == 20).Sum(szt => szt.OSSZEG) ?? 0;
                        teljesIdoIgNapok -= jelSzam.EKHOsJovedelem;
                        teljesIdoIgNapok = teljesIdoIgNapok.HaNegativLegyenNulla();

                        napiNettoAtlag = teljesIdoIgNapok/jelSzam.FelmentesiIdoOsszesNapok;
                        var levonando = (jelSzam.FelmentesiIdoOsszesNapok - jelSzam.FelmentesiIdoTargyhoNapok)*
                                        napiNettoAtlag;
                        jel.RendszMost -= levonando;
                    }
                    else
                    {
                        // Uses the average left from an earlier month in this loop, or 0 if none
                        // was computed.
                        var hozzaadando = (jelSzam.FelmentesiIdoTargyhoNapok)*
                                          napiNettoAtlag;
                        jel.RendszMost += hozzaadando;
                    }

                    #endregion
                }

                jel.NemRendszMost = evAdatok.Sum(s =>
                                        s.NemRendszeresJovedelemDijaEgBiztJarKoteles +
                                        s.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres) +
                                    (tulora);
                // jel is a copy of the struct, so without writing it back the changes would be
                // lost.
                JovedelemmelEllatott[i] = jel;
            }

            var j1 = new ReportDataSource();

            j1.Name = "JovEllatott";
            j1.Value = JovedelemmelEllatott;

            var j2 = new ReportDataSource();

            // Start dates get a trailing "   -" and end dates are shown as MM.DD, so each pair
            // prints as a range.
            var elotte = Adatbazis.DB.DbGalnoDor.ElozoTavollet.Where(et => et.JOGAZON == JogAzon);
            foreach (var tavollet in elotte)
            {
                var jNE = new JovNemEllatott();
                jNE.DatumTolDatum = tavollet.DatumTol;
                jNE.DatumTol = tavollet.DatumTol.toStringSpecHu() + "   -";
                jNE.DatumIgDatum = tavollet.DatumIg;
                jNE.DatumIg = tavollet.DatumIg.Month.ToString("D2") + "." + tavollet.DatumIg.Day.ToString("D2");
                jNE.Jogcim = tavollet.TAVOK.NEV;
                jNE.JogcimOEP = tavollet.TAVOK.OEPKod;
                JovElNemlatottAdatok.Add(jNE);
            }


            // Unpaid absences from the same periods, sorted by period and start date before
            // TavolletekOsszefuzese combines them.
            var tavollIlletmenyek =
                Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12)
                    .SelectMany(j => j.SZTAVOL)
                    .Where(t => t.FIZETETT == false)
                    .OrderBy(t => t.SZAMFEJT.IDOSZAK)
                    .ThenBy(t => t.TOL);

            var osszfTall = Segedeszkoz.TavolletekOsszefuzese(tavollIlletmenyek.ToList());
            foreach (var tavollet in osszfTall)
            {
                var jNE = new JovNemEllatott();
                jNE.DatumTolDatum = tavollet.Kezdet;
                jNE.DatumTol = tavollet.Kezdet.toStringSpecHu() + "   -";
                jNE.DatumIgDatum = tavollet.Veg;
                jNE.DatumIg = tavollet.Veg.Month.ToString("D2") + "." + tavollet.Veg.Day.ToString("D2");

                // When no absence type matches, Jogcim and JogcimOEP stay null.
                var tk = Adatbazis.DB.DbGalnoDor.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavollet.TAVOKAZ);
                if (tk != null)
                {
                    jNE.Jogcim = tk.NEV;
                    jNE.JogcimOEP = tk.OEPKod;
                }
                JovElNemlatottAdatok.Add(jNE);
            }

            j2.Name = "JovNemEllatott";
            // Sorting uses the formatted DatumTol text, not DatumTolDatum.
            j2.Value = JovElNemlatottAdatok.OrderBy(j => j.DatumTol);

            var result2 = new List<ReportDataSource>();

            // The header source comes first, followed by the month source and then the absence
            // source.
            result2.Add(result);
            result2.Add(j1);
            result2.Add(j2);

            return result2;
        }
    }
}
