/*
 * Builds the single data source for a report listing non-regular payroll items per person,
 * filtered to the current entity and chosen item codes. The constructor stores the month, the code
 * list and the per-cost-centre switch, and names the report definition and data set. AdatForras
 * then reads current, non-interim payroll rows, projects them into flat report rows, sums amounts
 * per group and returns them ordered by person name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;
using System.Data;

namespace Ber
{
    public class KimutatasNemRendszRiport : RiportAlap
    {
        private int Honap;
        private List<int> KodLista;
        private bool Koltseghelyenkent;

        /// <summary>
        /// These public properties carry the same names as the columns projected in AdatForras.
        /// </summary>
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Helyseg { get; set; }
        public string Utca_hazszam { get; set; }
        public decimal Osszeg { get; set; }
        public int Kod { get; set; }
        public string Megnevezes { get; set; }
        public bool koltseghelyenkent_ { get; set; }

        /// <summary>
        /// honap only filters rows when the inherited report period is not yearly; an empty
        /// kodLista yields an empty report.
        /// </summary>
        public KimutatasNemRendszRiport(int honap, List<int> kodLista, bool koltseghelyenkent)
        {
            Honap = honap;
            KodLista = kodLista;
            Koltseghelyenkent = koltseghelyenkent;
            DefinicioNev = "KimutatasNemRendszReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            DB.AlaptablakSzamfejtesekFrissitese();

            ReportDataSource forrasReport = new ReportDataSource();
            forrasReport.Name = AdatForrasNev;

            // ToList loads the matching rows into memory, so the remaining filtering, grouping and
            // summing run as in-memory LINQ.
            var dbSZNEMREND = DB.DbGalnoDor.SZNEMREND.Where(p => KodLista.Contains(p.NEMRAZ) && p.SZAMFEJT.AKTUALIS == true && p.SZAMFEJT.HOKOZI == false).ToList();

            // The period test lets a yearly report keep every month, while any other period keeps
            // only rows whose IDOSZAK equals Honap.
            var csoport = dbSZNEMREND
                .Where(p => p.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon && (_riportIdoszak == RiportIdoszak.Eves || p.SZAMFEJT.IDOSZAK == this.Honap))
                .Select(p => new
                {
                    SzemelyNev = p.SZAMFEJT.NevTitulus + p.SZAMFEJT.NevVezeteknev + " " + p.SZAMFEJT.NevUtonev,
                    KoltseghelyKod = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.Kod : "",
                    KoltseghelyNev = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.KTGNEV : "",
                    Helyseg = p.SZAMFEJT.JOGVISZONY.SZEMELY.IRSZAM + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.HELYSEG,
                    Utca_hazszam = p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTNEV + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTER + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.HAZSZAM,
                    Osszeg = p.KeziOsszeg ?? p.OSSZEG,
                    Kod = p.NemRend.NEMRAZ,
                    Megnevezes = p.NemRend.NEMRNEV,
                    koltseghelyenkent_ = Koltseghelyenkent
                });

            // Both branches project identical property names, types and order, so they share the
            // anonymous type and can be assigned back to csoport. Example: one person and code
            // split 100 on cost centre A and 50 on B gives two rows when Koltseghelyenkent is
            // true, or one row of 150 with empty cost-centre fields when false.
            csoport = Koltseghelyenkent
                ? csoport.GroupBy(g => new
                {
                    g.SzemelyNev,
                    g.KoltseghelyKod,
                    g.KoltseghelyNev,
                    g.Helyseg,
                    g.Utca_hazszam,
                    g.Kod,
                    g.Megnevezes,
                    g.koltseghelyenkent_
                }, (key, group) => new
                {
                    key.SzemelyNev,
                    key.KoltseghelyKod,
                    key.KoltseghelyNev,
                    key.Helyseg,
                    key.Utca_hazszam,
                    Osszeg = group.Sum(g => g.Osszeg),
                    key.Kod,
                    key.Megnevezes,
                    key.koltseghelyenkent_
                })
                : csoport.GroupBy(g => new
                {
                    g.SzemelyNev,
                    g.Helyseg,
                    g.Utca_hazszam,
                    g.Kod,
                    g.Megnevezes,
                    g.koltseghelyenkent_
                }, (key, group) => new
                {
                    key.SzemelyNev,
                    KoltseghelyKod = "",
                    KoltseghelyNev = "",
                    key.Helyseg,
                    key.Utca_hazszam,
                    Osszeg = group.Sum(g => g.Osszeg),
                    key.Kod,
                    key.Megnevezes,
                    key.koltseghelyenkent_
                });

            // Rows are sorted only by name, so order among one person's rows is not fixed here.
            forrasReport.Value = csoport.OrderBy(a => a.SzemelyNev);
            return new List<ReportDataSource> { forrasReport };
        }
    }
}
