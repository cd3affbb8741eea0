/*
 * Feeds an RDLC report with one row per person of the current company whose SZJA data is marked
 * for employer settlement. The rows are sorted by family name and numbered. Each row carries the
 * annual tax, the withheld advance and the difference, which is split into one-sided arrears or
 * overpayment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Adóhátralék, adótöbblet lista: the people of the current company with employer tax
    /// settlement, with the year's tax (491. sor), the withheld advance (492. sor) and the
    /// difference as arrears (493. sor) or overpayment (494. sor).
    /// </summary>
    public class SZJAAdokulonbozetRiport : RiportAlap
    {
        public SZJAAdokulonbozetRiport()
        {
            DefinicioNev = "SZJAAdokulonbozetReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource reportDataSource1 = new ReportDataSource();
            // The report binds its dataset by this name, so it must stay equal to the dataset name
            // in the report definition.
            reportDataSource1.Name = AdatForrasNev;

            // ToList runs the query once, so the sorting and name building below work on objects
            // in memory.
            var SZJABeallGy = Adatbazis.DB.DbGalnoDor.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon && s.MunkaltatoiElszamolas == true).ToList();

            List<Object> collection1 = new List<Object>();
            int i = 0;
            foreach (SzemelySZJAAdat item in SZJABeallGy.OrderBy(s => s.SZEMELY.VEZNEV))
            {
                // The counter is incremented before it is used, so numbering starts at 1 and
                // follows the sorted order.
                i++;
                // At most one of Hatralek and Tobblet is non-zero. A tax of 120000 with an advance
                // of 100000 gives Hatralek 20000 and Tobblet 0, and equal amounts give 0 for both.
                var x = new
                {
                    Sorszam = i,
                    SzemelyNev = Segedeszkoz.TeljesNev(item.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    Adoazonosito = item.SZEMELY.ADOAZON,
                    EvesAdo = item.N08EvesAdo,
                    LevontAdoeloleg = item.N08LevontAdoeloleg,
                    Hatralek = item.N08EvesAdo > item.N08LevontAdoeloleg ? item.N08EvesAdo - item.N08LevontAdoeloleg : 0,
                    Tobblet = item.N08LevontAdoeloleg > item.N08EvesAdo ? item.N08LevontAdoeloleg - item.N08EvesAdo : 0
                };
                collection1.Add(x);
            }

            reportDataSource1.Value = collection1;

            return new List<ReportDataSource> { reportDataSource1 };
        }
    }
}
