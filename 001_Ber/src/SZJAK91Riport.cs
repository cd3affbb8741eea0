/*
 * Builds the one data source for a quarterly report. People are sorted by family name, and each
 * person gives up to four rows, one for each quarter in which either of its two amounts is
 * nonzero. The constructor stores the list and names the report definition and data set.
 * AdatForras then turns that list into anonymous row objects bound under that name.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;
using System.Windows;

namespace Ber
{
    public class SZJAK91Riport : RiportAlap
    {
        /// <summary>
        /// Kept by reference, so changes to the list before AdatForras runs show up in the report.
        /// </summary>
        List<SZEMELY> szemelyek;

        public int Sorszam { get; set; }
        public string Jelleg { get; set; }
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public int Negyedev { get; set; }
        public decimal OsszegH60 { get; set; }
        public decimal OsszegH125 { get; set; }

        public SZJAK91Riport(List<SZEMELY> Szemelyek)
        {
            szemelyek = Szemelyek;
            DefinicioNev = "SZJAK91Report.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource rc = new ReportDataSource();
            rc.Name = AdatForrasNev;
            List<object> szjaK91 = new List<object>();

            // Counts people, not rows: someone with amounts in quarters 1 and 3 gives two rows,
            // both with Sorszam 1. A person with no nonzero quarter still uses up a number.
            int ssz = 0;
            foreach (var item in szemelyek.OrderBy(s => s.VEZNEV))
            {
                ssz++;
                // Only the first entry is read; First throws InvalidOperationException for a
                // person with no entries.
                SzemelySZJAAdat szjaSzemely = item.SzemelySZJAAdat.First();
                //1. negyedév
                if (szjaSzemely.K91Hatar60N1 != 0 || szjaSzemely.K91Hatar125N1 != 0)
                {
                    // All four row shapes keep the same member names and types, since they share
                    // one list bound as one data set.
                    var rep = new { Sorszam = ssz, Jelleg = szjaSzemely.Jelleg, SzemelyNev = Segedeszkoz.TeljesNev(item, Segedeszkoz.NevTipus.Mostani), Adoazonosito = item.ADOAZON, Negyedev = 1, OsszegH60 = szjaSzemely.K91Hatar60N1, OsszegH125 = szjaSzemely.K91Hatar125N1 };
                    szjaK91.Add(rep);
                }
                //2. negyedév
                if (szjaSzemely.K91Hatar60N2 != 0 || szjaSzemely.K91Hatar125N2 != 0)
                {
                    var rep2 = new { Sorszam = ssz, Jelleg = szjaSzemely.Jelleg, SzemelyNev = Segedeszkoz.TeljesNev(item, Segedeszkoz.NevTipus.Mostani), Adoazonosito = item.ADOAZON, Negyedev = 2, OsszegH60 = szjaSzemely.K91Hatar60N2, OsszegH125 = szjaSzemely.K91Hatar125N2 };
                    szjaK91.Add(rep2);
                }
                //3. negyedév
                if (szjaSzemely.K91Hatar60N3 != 0 || szjaSzemely.K91Hatar125N3 != 0)
                {
                    var rep3 = new { Sorszam = ssz, Jelleg = szjaSzemely.Jelleg, SzemelyNev = Segedeszkoz.TeljesNev(item, Segedeszkoz.NevTipus.Mostani), Adoazonosito = item.ADOAZON, Negyedev = 3, OsszegH60 = szjaSzemely.K91Hatar60N3, OsszegH125 = szjaSzemely.K91Hatar125N3 };
                    szjaK91.Add(rep3);
                }
                //4. negyedév
                if (szjaSzemely.K91Hatar60N4 != 0 || szjaSzemely.K91Hatar125N4 != 0)
                {
                    var rep4 = new { Sorszam = ssz, Jelleg = szjaSzemely.Jelleg, SzemelyNev = Segedeszkoz.TeljesNev(item, Segedeszkoz.NevTipus.Mostani), Adoazonosito = item.ADOAZON, Negyedev = 4, OsszegH60 = szjaSzemely.K91Hatar60N4, OsszegH125 = szjaSzemely.K91Hatar125N4 };
                    szjaK91.Add(rep4);
                }
            }

            // Rows run in name order, and within each person from quarter 1 to 4.
            rc.Value = szjaK91;
            List<ReportDataSource> rcList = new List<ReportDataSource>();
            rcList.Add(rc);
            return rcList;
        }
    }
}
