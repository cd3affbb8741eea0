/*
 * Builds the single data source for a deduction report drawn from an RDLC definition. AdatForras
 * refreshes the payroll base tables and loads deduction rows whose code is in the chosen list and
 * whose payroll run is flagged current. It keeps the rows of the active company and, unless the
 * report is yearly, of the chosen month. It then sums the amounts per person, deduction and
 * beneficiary, and also per cost center when that was requested. The result is sorted by name and
 * handed to the report as a list of anonymous objects.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Reporting.WinForms;
using log4net;

namespace Ber
{
    public class KimutatasLevonasRiport : RiportAlap
    {
        /// <summary>
        /// These properties have the same names as the members of each row AdatForras builds, but
        /// the rows themselves are anonymous objects, not instances of this class.
        /// </summary>
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Helyseg { get; set; }
        public string Utca_hazszam { get; set; }
        public decimal Osszeg { get; set; }
        public int Kod { get; set; }
        public string Megnevezes { get; set; }
        public string KedvSzamlaszam { get; set; }
        public string KedvNeve { get; set; }
        public string KedvCime { get; set; }
        public string Kozlemeny { get; set; }
        public bool koltseghelyenkent_ { get; set; }

        private bool Koltseghelyenkent;
        /// <summary>
        /// Month compared with SZAMFEJT.IDOSZAK. It is ignored when the report period is yearly.
        /// </summary>
        private int Honap;
        /// <summary>
        /// Deduction codes (LEVAZON) to include. The caller's list object itself is stored, so
        /// later changes to that list show up in AdatForras.
        /// </summary>
        private List<int> KodLista;

        /// <summary>
        /// Only stores the arguments and names the definition and dataset. No data is read until
        /// AdatForras is called.
        /// </summary>
        public KimutatasLevonasRiport(int honap, List<int> kodLista, bool koltseghelyenkent)
        {
            Honap = honap;
            KodLista = kodLista;
            Koltseghelyenkent = koltseghelyenkent;

            DefinicioNev = "KimutatasLevonasReport.rdlc";
            // ReportViewer matches a data source to the report dataset of the same name, so this
            // must equal the dataset name in the definition.
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            ReportDataSource riportForras = new ReportDataSource();
            riportForras.Name = AdatForrasNev;

            // ToList runs this filter in one database query: codes in KodLista, current payroll
            // runs only. The company and month filters after it run in memory through navigation
            // properties.
            List<SZLEVON> listalevonasok = Adatbazis.DB.DbGalnoDor.SZLEVON.Where(p => KodLista.Contains(p.LEVAZON) && p.SZAMFEJT.AKTUALIS == true).ToList();

            // A row is kept when the employee's company is the active one and either the report is
            // yearly or the period equals Honap. A missing cost center becomes empty strings and a
            // missing TENYLEV becomes 0. A missing account becomes an empty string, so the
            // formatting step never receives null for it.
            var szlevonasok =
                listalevonasok.Where(
                    p =>
                    p.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon &&
                    (_riportIdoszak == RiportIdoszak.Eves || p.SZAMFEJT.IDOSZAK == Honap)).Select(p => new
                                                                                                             {
                                                                                                                 SzemelyNev = p.SZAMFEJT.NevTitulus + p.SZAMFEJT.NevVezeteknev + " " + p.SZAMFEJT.NevUtonev,
                                                                                                                 KoltseghelyKod = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.Kod : "",
                                                                                                                 KoltseghelyNev = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.KTGNEV : "",
                                                                                                                 Helyseg = p.SZAMFEJT.JOGVISZONY.SZEMELY.IRSZAM + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.HELYSEG,
                                                                                                                 Utca_hazszam = p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTNEV + " " +
                                                                                                                                p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTER + " " +
                                                                                                                                p.SZAMFEJT.JOGVISZONY.SZEMELY.HAZSZAM,
                                                                                                                 Osszeg = p.TENYLEV ?? 0,
                                                                                                                 Kod = p.Levonas.LEVAZON,
                                                                                                                 Megnevezes = p.Levonas.LEVNEV,
                                                                                                                 koltseghelyenkent_ = Koltseghelyenkent,
                                                                                                                 KedvSzamlaszam = p.KedvBankSzamlaszam ?? "",
                                                                                                                 KedvNeve = p.Kedvezmenyezett,
                                                                                                                 KedvCime = p.KedvCim,
                                                                                                                 Kozlemeny = p.UtalasKozlemeny
                                                                                                             });
            // With cost centers, the key includes the cost center code and name. So 1000 booked
            // under A and 1500 under B for one person and code give two rows; without cost centers
            // they give one row of 2500 with blank cost center columns. Rows that differ in
            // beneficiary, account or transfer note stay separate either way. Both branches yield
            // the same anonymous type, which lets the result be assigned back to szlevonasok.
            if(Koltseghelyenkent)
                szlevonasok =
                    szlevonasok.GroupBy(g => new { g.SzemelyNev, g.KoltseghelyKod, g.KoltseghelyNev, g.Helyseg, g.Utca_hazszam, g.Kod, g.Megnevezes, g.koltseghelyenkent_, g.KedvSzamlaszam, g.KedvNeve, g.KedvCime, g.Kozlemeny }).Select(group => new
                    {
                        SzemelyNev = group.Key.SzemelyNev,
                        KoltseghelyKod = group.Key.KoltseghelyKod,
                        KoltseghelyNev = group.Key.KoltseghelyNev,
                        Helyseg = group.Key.Helyseg,
                        Utca_hazszam = group.Key.Utca_hazszam,
                        Osszeg = group.Sum(g => g.Osszeg),
                        Kod = group.Key.Kod,
                        Megnevezes = group.Key.Megnevezes,
                        koltseghelyenkent_ = group.Key.koltseghelyenkent_,
                        KedvSzamlaszam = group.Key.KedvSzamlaszam,
                        KedvNeve = group.Key.KedvNeve,
                        KedvCime = group.Key.KedvCime,
                        Kozlemeny = group.Key.Kozlemeny
                    });
            else
                szlevonasok = szlevonasok.GroupBy(g => new { g.SzemelyNev, g.Helyseg, g.Utca_hazszam, g.Kod, g.Megnevezes, g.koltseghelyenkent_, g.KedvSzamlaszam, g.KedvNeve, g.KedvCime, g.Kozlemeny }).Select(group => new
                {
                    SzemelyNev = group.Key.SzemelyNev,
                    KoltseghelyKod = "",
                    KoltseghelyNev = "",
                    Helyseg = group.Key.Helyseg,
                    Utca_hazszam = group.Key.Utca_hazszam,
                    Osszeg = group.Sum(g => g.Osszeg),
                    Kod = group.Key.Kod,
                    Megnevezes = group.Key.Megnevezes,
                    koltseghelyenkent_ = group.Key.koltseghelyenkent_,
                    KedvSzamlaszam = group.Key.KedvSzamlaszam,
                    KedvNeve = group.Key.KedvNeve,
                    KedvCime = group.Key.KedvCime,
                    Kozlemeny = group.Key.Kozlemeny
                });

            // Rows are copied in name order into a plain object list, with the account run through
            // BankszamlaszamFormazas. Rows with equal names keep their grouped order.
            List<object> Lista = new List<object>();
            foreach (var x in szlevonasok.OrderBy(a => a.SzemelyNev))
            {
                var sor = new
                                  {
                                      x.SzemelyNev,
                                      x.KoltseghelyKod,
                                      x.KoltseghelyNev,
                                      x.Helyseg,
                                      x.Utca_hazszam,
                                      x.Osszeg,
                                      x.Kod,
                                      x.Megnevezes,
                                      x.koltseghelyenkent_,
                                      KedvSzamlaszam = x.KedvSzamlaszam.BankszamlaszamFormazas(),
                                      x.KedvNeve,
                                      x.KedvCime,
                                      x.Kozlemeny
                                  };
                Lista.Add(sor);
            }
            riportForras.Value = Lista;
            return new List<ReportDataSource> { riportForras };
        }
    }
}
