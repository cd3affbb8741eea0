/*
 * Builds the data for a monthly headcount report. All current employee-type payroll calculations
 * are loaded into memory once and split by month. Each of the twelve months gets one row with the
 * number of distinct employment relationships and distinct persons. The rows are handed over under
 * the data source name set in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// TB kifizetőhely létszámadatai: havonként a számfejtett jogviszonyok és személyek száma.
    /// </summary>
    public class TBKifLetszamRiport : RiportAlap
    {
        public class LetszamSor
        {
            public int Honap { get; set; }
            public int Jogviszony { get; set; }
            public int Szemely { get; set; }
        }

        public TBKifLetszamRiport()
        {
            DefinicioNev = "TBKifLetszamReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // ToList loads the calculations once, so the twelve monthly filters below run in
            // memory and do not query the database again.
            var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek(Szamfejtes.Tipus.Alkalmazott).ToList();
            var sorok = new List<LetszamSor>();
            // There are always twelve rows. A month with no calculation still gets a row with both
            // counts at zero.
            for (int h = 1; h <= 12; h++)
            {
                var havi = szamfejtesek.Where(s => s.IDOSZAK == h).ToList();
                // Distinct counts each key once per month. Example: one person with two
                // relationships, each calculated twice in March, gives Jogviszony 2 and Szemely 1
                // for month 3.
                sorok.Add(new LetszamSor
                {
                    Honap = h,
                    Jogviszony = havi.Select(s => s.JOGVISZONY.JOGAZON).Distinct().Count(),
                    Szemely = havi.Select(s => s.JOGVISZONY.SZEMELY.SZEMELYAZ).Distinct().Count()
                });
            }
            // The name must match the dataset name in the report definition, or the report cannot
            // find its data.
            return new List<ReportDataSource> { new ReportDataSource(AdatForrasNev, sorok) };
        }
    }
}
