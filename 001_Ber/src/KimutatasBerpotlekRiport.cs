/*
 * Builds the single data source for a wage-supplement report. It refreshes the payroll base
 * tables, then loads the supplement rows of current payroll runs whose code is in the chosen list.
 * It keeps those of the current company and period and flattens each into a row of person, cost
 * center, supplement, hourly rate, hours and amount. The rows are then summed per person and
 * supplement, split further by cost center when that option is on and by hourly rate only in
 * monthly mode. The result is handed to the report ordered by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Set up through the constructor; AdatForras then produces the rows for the report definition
    /// named there.
    /// </summary>
    public class KimutatasBerpotlekRiport : RiportAlap
    {
        /// <summary>
        /// These names match the row fields projected in AdatForras.
        /// </summary>
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public int Kod { get; set; }
        public string PotlekNev { get; set; }
        public decimal Oraber { get; set; }
        public decimal Ora { get; set; }
        public decimal Osszeg { get; set; }
        public bool koltseghelyenkent_ { get; set; }
        public bool eves_ { get; set; }

        private int Honap;
        private List<int> KodLista;
        private bool Koltseghelyenkent;

        /// <summary>
        /// Honap is compared with the payroll period only in monthly mode, kodLista selects the
        /// supplement codes, and koltseghelyenkent keeps cost centers apart in the totals.
        /// </summary>
        public KimutatasBerpotlekRiport(int honap, List<int> kodLista, bool koltseghelyenkent)
        {
            Honap = honap;
            KodLista = kodLista;
            Koltseghelyenkent = koltseghelyenkent;
            DefinicioNev = "KimutatBerPotlekReport.rdlc";
            // ReportViewer binds a ReportDataSource to a report dataset by name, so this must
            // equal the dataset name declared in the .rdlc file.
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Runs before the query so the supplement rows are read after the base tables are
            // brought up to date.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            ReportDataSource rDataSource = new ReportDataSource();
            rDataSource.Name = AdatForrasNev;

            // A null POTAZON is compared as 0, so such rows pass only if the list contains 0.
            // ToList runs the database query here, and all later filtering, navigation and
            // grouping happen in memory.
            var berPotLek = Adatbazis.DB.DbGalnoDor.SZBERPOT
                .Where(p => KodLista.Contains(p.POTAZON ?? 0) && p.SZAMFEJT.AKTUALIS == true)
                .ToList();

            // In yearly mode the period test is skipped, so every current run of the company
            // counts. A manual hourly rate or amount wins over the computed one when set. A
            // missing cost center or supplement gives empty strings and code 0. Oraber is cast to
            // decimal? so every later projection yields this same anonymous type.
            var kerdes = berPotLek
                .Where(p =>
                    p.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon &&
                    (_riportIdoszak == RiportIdoszak.Eves || p.SZAMFEJT.IDOSZAK == Honap))
                .Select(p => new
                {
                    SzemelyNev = p.SZAMFEJT.NevTitulus + p.SZAMFEJT.NevVezeteknev + " " + p.SZAMFEJT.NevUtonev,
                    KoltseghelyKod = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.Kod : "",
                    KoltseghelyNev = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.KTGNEV : "",
                    Adoazonosito = p.SZAMFEJT.Adoazonosito,
                    Kod = p.POTLEK != null ? p.POTLEK.POTAZON : 0,
                    PotlekNev = p.POTLEK != null ? p.POTLEK.POTNEV : "",
                    Oraber = (decimal?)(p.KeziOraber ?? p.ORABER),
                    Ora = p.ORA,
                    Osszeg = p.KeziOsszeg ?? p.Osszeg,
                    koltseghelyenkent_ = Koltseghelyenkent,
                    eves_ = ((_riportIdoszak == RiportIdoszak.Eves) ? true : false)
                }
                );

            // Each branch reassigns kerdes, which compiles only because all projections share
            // field names, types and order. Yearly totals leave the hourly rate out of the key and
            // report it as 0, so rows at different rates over the year merge into one line.
            if (_riportIdoszak == RiportIdoszak.Eves)
            {
                // With the flag on, the same person and supplement under two cost centers gives
                // two lines.
                if (Koltseghelyenkent)
                {
                    kerdes = kerdes.GroupBy(g => new
                    {
                        SzemelyNev = g.SzemelyNev,
                        KoltseghelyKod = g.KoltseghelyKod,
                        KoltseghelyNev = g.KoltseghelyNev,
                        Adoazonosito = g.Adoazonosito,
                        Kod = g.Kod,
                        PotlekNev = g.PotlekNev,
                        koltseghelyenkent_ = g.koltseghelyenkent_
                    }).Select(g => new
                    {
                        SzemelyNev = g.Key.SzemelyNev,
                        KoltseghelyKod = g.Key.KoltseghelyKod,
                        KoltseghelyNev = g.Key.KoltseghelyNev,
                        Adoazonosito = g.Key.Adoazonosito,
                        Kod = g.Key.Kod,
                        PotlekNev = g.Key.PotlekNev,
                        Oraber = (decimal?)(0),
                        Ora = g.Sum(x => x.Ora),
                        Osszeg = g.Sum(x => x.Osszeg),
                        koltseghelyenkent_ = g.Key.koltseghelyenkent_,
                        eves_ = ((_riportIdoszak == RiportIdoszak.Eves) ? true : false)
                    }
                    );
                }
                else
                {
                    // Without the flag, lines under different cost centers merge and both
                    // cost-center fields become empty.
                    kerdes = kerdes.GroupBy(g => new
                    {
                        SzemelyNev = g.SzemelyNev,
                        Adoazonosito = g.Adoazonosito,
                        Kod = g.Kod,
                        PotlekNev = g.PotlekNev,
                        koltseghelyenkent_ = g.koltseghelyenkent_
                    }).Select(g => new
                    {
                        SzemelyNev = g.Key.SzemelyNev,
                        KoltseghelyKod = "",
                        KoltseghelyNev = "",
                        Adoazonosito = g.Key.Adoazonosito,
                        Kod = g.Key.Kod,
                        PotlekNev = g.Key.PotlekNev,
                        Oraber = (decimal?)(0),
                        Ora = g.Sum(x => x.Ora),
                        Osszeg = g.Sum(x => x.Osszeg),
                        koltseghelyenkent_ = g.Key.koltseghelyenkent_,
                        eves_ = ((_riportIdoszak == RiportIdoszak.Eves) ? true : false)
                    }
                    );
                }
            }
            else
            {
                // Monthly totals keep the hourly rate in the key. For example, 8 h and 4 h at rate
                // 1500 with amounts 12000 and 6000 become one line of 12 h and 18000. If the
                // second row were at 2000, the two rows stay separate lines.
                if (Koltseghelyenkent)
                {
                    kerdes = kerdes.GroupBy(g => new
                    {
                        SzemelyNev = g.SzemelyNev,
                        KoltseghelyKod = g.KoltseghelyKod,
                        KoltseghelyNev = g.KoltseghelyNev,
                        Adoazonosito = g.Adoazonosito,
                        Kod = g.Kod,
                        PotlekNev = g.PotlekNev,
                        Oraber = g.Oraber,
                        koltseghelyenkent_ = g.koltseghelyenkent_
                    }).Select(g => new
                    {
                        SzemelyNev = g.Key.SzemelyNev,
                        KoltseghelyKod = g.Key.KoltseghelyKod,
                        KoltseghelyNev = g.Key.KoltseghelyNev,
                        Adoazonosito = g.Key.Adoazonosito,
                        Kod = g.Key.Kod,
                        PotlekNev = g.Key.PotlekNev,
                        Oraber = g.Key.Oraber,
                        Ora = g.Sum(x => x.Ora),
                        Osszeg = g.Sum(x => x.Osszeg),
                        koltseghelyenkent_ = g.Key.koltseghelyenkent_,
                        eves_ = ((_riportIdoszak == RiportIdoszak.Eves) ? true : false)
                    }
                    );
                }
                else
                {
                    kerdes = kerdes.GroupBy(g => new
                    {
                        SzemelyNev = g.SzemelyNev,
                        Adoazonosito = g.Adoazonosito,
                        Kod = g.Kod,
                        PotlekNev = g.PotlekNev,
                        Oraber = g.Oraber,
                        koltseghelyenkent_ = g.koltseghelyenkent_
                    }).Select(g => new
                    {
                        SzemelyNev = g.Key.SzemelyNev,
                        KoltseghelyKod = "",
                        KoltseghelyNev = "",
                        Adoazonosito = g.Key.Adoazonosito,
                        Kod = g.Key.Kod,
                        PotlekNev = g.Key.PotlekNev,
                        Oraber = g.Key.Oraber,
                        Ora = g.Sum(x => x.Ora),
                        Osszeg = g.Sum(x => x.Osszeg),
                        koltseghelyenkent_ = g.Key.koltseghelyenkent_,
                        eves_ = ((_riportIdoszak == RiportIdoszak.Eves) ? true : false)
                    }
                    );
                }
            }

            // The sequence is deferred, so the grouping runs when the report enumerates it. Rows
            // are sorted by full name only.
            rDataSource.Value = kerdes.OrderBy(a => a.SzemelyNev);

            // A single data source is returned, under the dataset name set in the constructor.
            return new List<ReportDataSource> { rDataSource };
        }
    }
}
