/*
 * Supplies the data for a report about one employment record. The constructor stores the record
 * key and the list of Hatarozat rows, and picks the report definition. AdatForras, which overrides
 * the RiportAlap member, builds two data sources when it is called. The first source is a
 * single-row anonymous object filled with company and person details read through Adatbazis.DB.
 * The second source is the Hatarozat list exactly as the constructor received it.
 */
namespace Ber
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Microsoft.Reporting.WinForms;
    using System.Data;
    using ClassExtensions;

    public class BirosagiVegzesMILRiport : RiportAlap
    {
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string CegAdoszam { get; set; }

        public string SzemelyNev { get; set; }
        public string SzuletesiNev { get; set; }
        public string TAJ { get; set; }
        public string SzemelyCim { get; set; }
        public string AnyjaNeve { get; set; }
        public string Adozaonosito { get; set; }
        public string SzuletesiHely { get; set; }
        public string SzuletesiDatum { get; set; }
        public string JoviszonyIdotartam { get; set; }
        public string TartozasokSzoveg { get; set; }
        public string BetegszabNap { get; set; }

        public string Varos_Datum { get; set; }

        /// <summary>
        /// Compared with JOGAZON in AdatForras to find the one record the report describes.
        /// </summary>
        private int JogAzon;

        /// <summary>
        /// Row type of the second data source. Every field is a string, so values reach the report
        /// already formatted by the caller.
        /// </summary>
        public struct Hatarozat
        {
            public string Sorszam { get; set; }
            public string Jogcim { get; set; }
            public string HatarozatSzam { get; set; }
            public string TeljesOsszeg { get; set; }
            public string HaviMinimum { get; set; }
            public string Szazalek { get; set; }
            public string FizetesiHatralek { get; set; }
            public string Kedvezmenyezett { get; set; }
            public string KedvCime { get; set; }
            public string KedvBankszamlaSz { get; set; }
        }

        List<Hatarozat> Hatarozatok;

        /// <summary>
        /// The flag only chooses DefinicioNev. Both definitions are fed the same two sources, named
        /// "DataSet" and "Hatarozat".
        /// </summary>
        public BirosagiVegzesMILRiport(int jogAzon, List<Hatarozat> hataroztok, bool MILlap)
        {
            JogAzon = jogAzon;
            Hatarozatok = hataroztok;
            if (MILlap)
            {
                DefinicioNev = "MILReport.rdlc";
            }
            else
            {
                DefinicioNev = "TartozasIgazolasReport.rdlc";
            }
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Runs before Jogviszonyok is read, so the lookup below sees whatever this call
            // updates.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            ReportDataSource rds = new ReportDataSource();
            rds.Name = AdatForrasNev;

            // FirstOrDefault yields null when no record matches. The first source then holds an
            // empty list, while the Hatarozat source is still filled.
            var jogviszony = Adatbazis.DB.Jogviszonyok().FirstOrDefault(j => j.JOGAZON == JogAzon);

            string tartoztak = "";
            // Hatarozatok must not be null here. An empty list gives the fixed sentence; three
            // rows give a text ending in the count formatted by toStringOsszeg, then " db".
            if (Hatarozatok.Count == 0)
            {
                tartoztak = "A foglalkoztatott béréből jogerős határozat vagy jogszabály alapján levonandó tartozás nincs.";
            }
            else
            {
                tartoztak = "A foglalkoztatott bérét terhelő tartozások: " + Hatarozatok.Count.toStringOsszeg() + " db";
            }
            // Adds NapokSzama over the SZTAVOL entries of every SZAMFEJT of the record whose
            // TAVOKAZ equals 16. For example, entries of 2 and 5 days give 7. The result is an
            // empty string when no record was found.
            var tavollet = jogviszony == null ? "" : jogviszony.SZAMFEJT.SelectMany(s => s.SZTAVOL).Where(ek => ek.TAVOKAZ == 16).Sum(ek => ek.NapokSzama).toStringHu(0, 0);

            List<object> obj = new List<object>();
            if (jogviszony != null)
            {
                // The report binds to these property names, so renaming one breaks the matching
                // field in the report definition.
                var p = new
                {
                    ceg = Adatbazis.DB.vallalat.VNEV,
                    cegCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                    cegAdoszam = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),
                    NEV = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    SZULNEV = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Szuletesi),
                    Cim = Segedeszkoz.TeljesCim(jogviszony.SZEMELY),
                    Adoazon = jogviszony.SZEMELY.ADOAZON,
                    TAJ = Segedeszkoz.TAJFormazas(jogviszony.SZEMELY.TAJ),
                    ANYJA = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Anyja),
                    SZULPLACE = jogviszony.SZEMELY.SZULHELY,
                    SZULDATUM = jogviszony.SZEMELY.SZULIDO.toStringSpecHu(),
                    JogviszonySzoveg = (jogviszony.BELEPES.toStringSpecHu() + "-tól  " + jogviszony.KILEPES.toStringSpecHu() + "-ig"),
                    MagBetegNap = tavollet,
                    Tartozasok = tartoztak,
                    Varos_Datum = jogviszony.SZEMELY.VALLAL.HELYSEG + ", " + Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(),
                };
                obj.Add(p);
            }
            rds.Value = obj;

            ReportDataSource rds2 = new ReportDataSource();

            // This name must match the data set name declared in the report definition.
            rds2.Name = "Hatarozat";
            rds2.Value = Hatarozatok;

            return new List<ReportDataSource>() { rds, rds2 };
        }
    }
}
