/*
 * Supplies the data for the SZJAKiseroNyilatkozatReport.rdlc report. AdatForras selects the
 * SzemelySZJAAdat rows of the current VAzon that have MunkaltatoiElszamolas set and a
 * RendelkezoNyilatkozatokSzama above zero. It orders these rows by VEZNEV and wraps them as
 * numbered rows in one ReportDataSource named from AdatForrasNev.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public class SZJAKiseroNyilatkozatRiport : RiportAlap
    {
        public SZJAKiseroNyilatkozatRiport()
        {
            DefinicioNev = "SZJAKiseroNyilatkozatReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource reportDataSource1 = new ReportDataSource();
            // The data source takes its name from AdatForrasNev, which the constructor sets to
            // DataSet.
            reportDataSource1.Name = AdatForrasNev;

            var SZJABeallGy = Adatbazis.DB.DbGalnoDor.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon && s.MunkaltatoiElszamolas == true && s.RendelkezoNyilatkozatokSzama > 0).ToList();

            List<Object> collection1 = new List<Object>();
            int i = 0;
            foreach (SzemelySZJAAdat item in SZJABeallGy.OrderBy(s => s.SZEMELY.VEZNEV))
            {
                // Sorszam counts 1, 2, 3… in surname order, so the first person listed gets 1.
                i++;
                var x = new
                {
                    Sorszam = i,
                    SzemelyNev = item.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Mostani),
                    Adoazonosito = item.SZEMELY.ADOAZON
                };
                collection1.Add(x);
            }

            reportDataSource1.Value = collection1;

            return new List<ReportDataSource> { reportDataSource1 };
        }

        public int Sorszam { get; set; }
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
    }
}
