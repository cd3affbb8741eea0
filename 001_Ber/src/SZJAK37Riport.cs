/*
 * Supplies the data for the SZJAK37Report.rdlc report as a single data source. It holds one row
 * per person, sorted by family name. Each row is a tuple of a running number, the Jelleg value,
 * the current full name, the tax id and the K37 amount from the person's first SzemelySZJAAdat
 * entry. The public properties match those fields, but AdatForras does not set them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ber.Properties;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.Data.Common;

namespace Ber
{
    public class SZJAK37Riport : RiportAlap
    {
        public int Sorszam { get; set; }
        public string Jelleg { get; set; }
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public decimal Osszeg { get; set; }

        List<SZEMELY> szemelyek;

        public SZJAK37Riport(List<SZEMELY> Szemelyek)
        {
            szemelyek = Szemelyek;
            DefinicioNev = "SZJAK37Report.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource adatok = new ReportDataSource();
            adatok.Name = AdatForrasNev;

            List<object> l = new List<object>();
            int s = 0;
            // Rows are numbered from 1 in sorted order, so the third person by VEZNEV gets 3.
            // Every person needs at least one SzemelySZJAAdat entry, or First throws.
            foreach (SZEMELY sz in szemelyek.OrderBy(x => x.VEZNEV))
            {
                s++;
                var sz37 = sz.SzemelySZJAAdat.First();
                Tuple<int, string, string, string, decimal> o =
                    new Tuple<int, string, string, string, decimal>(
                        s,
                        sz37.Jelleg,
                        Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani),
                        sz.ADOAZON,
                        sz37.K37Osszeg);

                l.Add(o);
            }

            adatok.Value = l;

            return new List<ReportDataSource>() { adatok };
        }

    }
}
