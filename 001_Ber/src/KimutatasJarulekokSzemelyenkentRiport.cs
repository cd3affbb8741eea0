/*
 * Builds the single data source for an RDLC report with one row per person, listing social-tax,
 * pension, health-insurance and EHO amounts. It reads SZAMFEJT rows for the current VAzon and
 * month that are flagged AKTUALIS, not HOKOZI, and carry one fixed FOGJEL value. The query sorts
 * the rows by name. A loop then turns the FOGJEL and FOGMOD codes into text and formats TAJ.
 */
namespace Ber
{
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using System.Linq;
    using Microsoft.Reporting.WinForms;

    public class KimutatasJarulekokSzemelyenkentRiport : RiportAlap
    {
        public string SzemelyNev { get; set; }
        public string Jelleg { get; set; }
        public string Mod { get; set; }
        public string TAJ { get; set; }
        public decimal SzochoAlap { get; set; }
        public decimal SzochoAdo27 { get; set; }
        public decimal SzochoKedvezmeny { get; set; }
        public decimal SzochoFizetendo { get; set; }
        public decimal NyugJarAlap { get; set; }
        public decimal NyugJar { get; set; }
        public decimal EgbiztJarAlap { get; set; }
        public decimal EgbiztJar { get; set; }
        public decimal EHO27 { get; set; }
        public decimal EHO14 { get; set; }

        public KimutatasJarulekokSzemelyenkentRiport()
        {
            // AdatForras reuses AdatForrasNev as the ReportDataSource name, so it must match the
            // dataset name in the .rdlc file.
            DefinicioNev = "KimutatasJarulekokSzemelyenkent.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // This runs before the query is enumerated, so the query sees whatever this refresh
            // changes.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            ReportDataSource rprtDs;

            rprtDs = new ReportDataSource();
            rprtDs.Name = AdatForrasNev;

            int Honap = Globalis.AktualisHonapInt;
            Allando.RoviditettFoglalkoztatasModja FogMod = new Allando.RoviditettFoglalkoztatasModja();
            Allando.RoviditettFoglalkoztatasJellege FogJel = new Allando.RoviditettFoglalkoztatasJellege();

            var q = (from s in Adatbazis.DB.DbGalnoDor.SZAMFEJT
                      where s.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon
                      && s.AKTUALIS == true && s.HOKOZI == false
                      && s.IDOSZAK == Honap
                      && s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6
                      select new
                      {
                          // The title comes first in the name, and OrderBy sorts by this string,
                          // so a titled person sorts under the title. An empty title leaves a
                          // leading space.
                          SzemelyNev = s.NevTitulus + " " + s.NevVezeteknev + " " + s.NevUtonev,
                          Jelleg = s.FOGJEL,
                          Mod = s.FOGMOD,
                          TAJ = s.JOGVISZONY.SZEMELY.TAJ,
                          SzochoAlap = s.SzocHoAdoAlap,
                          SzochoAdo27 = s.SzocHoKedvezmeny+s.SzocHoOsszeg,
                          SzochoKedvezmeny = s.SzocHoKedvezmeny,
                          SzochoFizetendo = s.SzocHoOsszeg,
                          NyugJarAlap = s.NyugdijJarulekAlap,
                          NyugJar = s.NyugdijjJarulekOsszeg,
                          EgbiztJarAlap = s.TermEgeszsegBiztJarulekAlap,
                          EgbiztJar = s.TermEgeszsegBiztJarulekOsszeg+s.PenzbeliEgeszsegBiztJarulekOsszeg+s.MunkaeroPiaciJarulekOsszeg,
                          EHO27 = s.EHO27SzakmunkasTanuloOsszeg+s.EHO27HallgatoiSzerzOsszeg+s.EHO27MunkaltatoOsszevonando,
                          EHO14 = s.EHOMunkavallaloOsszeg
                         }).OrderBy(a => a.SzemelyNev);

            List<object> alltC = new List<object>();
            // The query runs here. The code lookups and TAJ formatting happen in memory on each
            // fetched row, not in the database query.
            foreach (var elem in q)
            {
                object uralenc = new
                {
                    SzemelyNev = elem.SzemelyNev,
                    Jelleg = FogJel.KeresSzoveg(elem.Jelleg),
                    Mod = FogMod.KeresSzoveg(elem.Mod),
                    TAJ = Segedeszkoz.TAJFormazas(elem.TAJ),
                    SzochoAlap = elem.SzochoAlap,
                    SzochoAdo27 = elem.SzochoAdo27,
                    SzochoKedvezmeny = elem.SzochoKedvezmeny,
                    SzochoFizetendo = elem.SzochoFizetendo,
                    NyugJarAlap = elem.NyugJarAlap,
                    NyugJar = elem.NyugJar,
                    EgbiztJarAlap = elem.EgbiztJarAlap,
                    EgbiztJar = elem.EgbiztJar,
                    EHO27 = elem.EHO27,
                    EHO14 = elem.EHO14
                };
                alltC.Add(uralenc);
            }


                // The report binds fields by property name, so these anonymous-type names must
                // match the fields in the .rdlc definition.
                rprtDs.Value = alltC;


            return new List<ReportDataSource> { rprtDs };
        }

    }
}
