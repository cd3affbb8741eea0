/*
 * Prepares a summary statement report from rows supplied by the caller. The constructor picks a
 * single-month or multi-month layout. In single-month mode it moves the chosen month's value into
 * the first month column of every row, where that layout reads it. AdatForras then returns two
 * data sources: a one-row header named "DataSet" with company name, address, tax number,
 * cost-centre label and month label, and the rows themselves under "OsszesitoSor". The company
 * logo path goes to the report as the KepFile parameter.
 */
using System.Collections.Generic;
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public class OsszesitoKimutatasRiport : RiportAlap
    {
        /// <summary>
        /// These properties share their names with the fields of the header row built in
        /// AdatForras; EgyetlenHonap is the only one the class sets, and only in single-month mode,
        /// so otherwise it stays null.
        /// </summary>
        public string RiportNev { get; set; }
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string Adoszam { get; set; }
        public string Koltseghely_ { get; set; }
        public string EgyetlenHonap { get; set; }

        private List<OsszesitoSor> OsszesitoSorok;
        private string Koltseghely;

        public OsszesitoKimutatasRiport( List<OsszesitoSor> osszesitoSorok, string koltseghely, int honapTol, int honapIg)
        {
            OsszesitoSorok = osszesitoSorok;
            Koltseghely = koltseghely;

            // Example: honapTol and honapIg both 3 selects the single-month layout, sets
            // EgyetlenHonap to "3." and copies Ho03 into Ho01 of every row.
            if (honapTol == honapIg)
            {
                DefinicioNev = "OsszesitoKimutatasAllo.rdlc";
                EgyetlenHonap = honapTol.ToString() + ".";
                for (int i = 0; i < OsszesitoSorok.Count; i++)
                {
                    OsszesitoSor osszesitoSor = OsszesitoSorok[i];
                    // Month 1 has no case because Ho01 already holds it; a value outside 2 to 12
                    // leaves Ho01 unchanged.
                    switch (honapTol)
                    {
                        case 2: osszesitoSor.Ho01 = OsszesitoSorok[i].Ho02; break;
                        case 3: osszesitoSor.Ho01 = OsszesitoSorok[i].Ho03; break;
                        case 4: osszesitoSor.Ho01 = OsszesitoSorok[i].Ho04; break;
                        case 5: osszesitoSor.Ho01 = OsszesitoSorok[i].Ho05; break;
                        case 6: osszesitoSor.Ho01 = OsszesitoSorok[i].Ho06; break;
                        case 7: osszesitoSor.Ho01 = OsszesitoSorok[i].Ho07; break;
                        case 8: osszesitoSor.Ho01 = OsszesitoSorok[i].Ho08; break;
                        case 9: osszesitoSor.Ho01 = OsszesitoSorok[i].Ho09; break;
                        case 10: osszesitoSor.Ho01 = OsszesitoSorok[i].Ho10; break;
                        case 11: osszesitoSor.Ho01 = OsszesitoSorok[i].Ho11; break;
                        case 12: osszesitoSor.Ho01 = OsszesitoSorok[i].Ho12; break;
                    }
                    // OsszesitoSor is a struct, so the list indexer handed back a copy, and only
                    // this write-back makes the change stick; the list is the caller's own, so the
                    // caller sees the rewritten Ho01 too.
                    OsszesitoSorok[i] = osszesitoSor;        
                }
            }
            else
            {
                DefinicioNev = "OsszesitoKimutatas.rdlc";
            }
            AdatForrasNev = "DataSet";
            ParameterHozzaad(new ReportParameter("KepFile", "file://" + Segedeszkoz.CegLogo()));
        }

        public override List<ReportDataSource> AdatForras()
        {
            DB.AlaptablakSzamfejtesekFrissitese();

            ReportDataSource rd = new ReportDataSource();
            rd.Name = AdatForrasNev;

            List<object> rdSource = new List<object>();
            // The header data source holds exactly one row; Koltseghely_ is empty when the cost
            // centre is an empty string, and otherwise carries the label followed by the code.
            rdSource.Add(new
                {
                    RiportNev="ÖSSZESÍTŐ KIMUTATÁS",
                    Cegnev = Segedeszkoz.Right(DB.vallalat.VAzon, 3) + " "+DB.vallalat.VNEV,
                    CegCim = Segedeszkoz.TeljesCim(DB.vallalat),
                    Adoszam = Segedeszkoz.AdoszamFormazasa(DB.vallalat.ADOSZAM),
                    Koltseghely_ = Koltseghely == "" ? "" : "Költséghely:"+Koltseghely,
                    EgyetlenHonap = EgyetlenHonap
                });
            rd.Value = rdSource;

            ReportDataSource rdOsszesitoSor = new ReportDataSource();
            rdOsszesitoSor.Name = "OsszesitoSor";
            rdOsszesitoSor.Value = OsszesitoSorok;

            return new List<ReportDataSource>
                {
                    rd,
                    rdOsszesitoSor
                };
        }

        /// <summary>
        /// One line of the summary, with month values held as text in Ho01 to Ho12; in single-month
        /// mode the constructor overwrites Ho01 with the chosen month.
        /// </summary>
        public struct OsszesitoSor 
        {
            public string Megnevezes { get; set; }
            public bool Kozeprerendez { get; set; }
            public string Ho01 { get; set; }
            public string Ho02 { get; set; }
            public string Ho03 { get; set; }
            public string Ho04 { get; set; }
            public string Ho05 { get; set; }
            public string Ho06 { get; set; }
            public string Ho07 { get; set; }
            public string Ho08 { get; set; }
            public string Ho09 { get; set; }
            public string Ho10 { get; set; }
            public string Ho11 { get; set; }
            public string Ho12 { get; set; }
            public string Osszes { get; set; }
            public string Konyveles { get; set; }
        }
        public struct OsszesitoExportSor
        {
            public string Megnevezes { get; set; }
            public decimal? Osszeg { get; set; }
            public string Tartozik { get; set; }
            public string Kovetel { get; set; }
        }
	}
}
