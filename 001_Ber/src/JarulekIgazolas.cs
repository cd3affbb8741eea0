/*
 * Builds the rows for the report defined in JarulekIgazolas.rdlc, one row per JOGVISZONY record,
 * holding company, person and period details plus summed amounts formatted as text. The
 * constructor fixes which records are selected (an explicit JOGAZON list, or all records of a
 * Tipus) and whether rows are ordered by cost center first, and sets the report definition and
 * data source names. AdatForras first calls DB.AlaptablakSzamfejtesekFrissitese, then queries and
 * orders the records. For each record it loads the SZAMFEJT rows with AKTUALIS true and HOKOZI
 * false and sums them. It returns one ReportDataSource holding the row list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;
using Ber;
using System.Windows.Forms;
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;
using ClassExtensions;




namespace Ber
{
    public class JarulekIgazolas : RiportAlap
    {
        /// <summary>
        /// Used only when KodLista is null, to choose which records DB.Jogviszonyok returns.
        /// </summary>
        private Szamfejtes.Tipus Tipus;
        /// <summary>
        /// JOGAZON values to include; when set, Tipus is ignored and records are matched only
        /// against this list.
        /// </summary>
        private List<int> KodLista;
        /// <summary>
        /// When true, rows are ordered by KTGHELY1 code first and by surname within each code.
        /// </summary>
        private bool Koltseghelyenkent;

        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string CegAdoszam { get; set; }
        public string IdoszakTol { get; set; }
        public string IdoszakIg { get; set; }

        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string TAJ { get; set; }
        public string Cim { get; set; }
        public string SzuletesiNev { get; set; }
        public string AnyjaNeve { get; set; }
        public string SzuletesiHely { get; set; }
        public string SzuletesiDatum { get; set; }
        public string Beleps { get; set; }
        public string Kilepes { get; set; }
        public string NyugAlap { get; set; }
        public string CsKedvNyugJar { get; set; }
        public string NyugJar { get; set; }
        public string EgbiztAlap { get; set; }
        public string TermEgbiztJar { get; set; }
        public string CsKEdvTermEgbiztJar { get; set; }
        public string PenzEgbiztJar { get; set; }
        public string CsKEdvPenzEgbiztJar { get; set; }
        public string MunkaeroPiaciJar { get; set; }
        public string EUHozzajarulasJar { get; set; }
        public string FoglFizEgbiztMunkaAlap { get; set; }
        public string FoglFizEgbiztMunkaJar { get; set; }
        public string FoglEUSzolgJar { get; set; }
        public string FoglEUSzolgJarKedv { get; set; }
        public string EHO14SzazAlap { get; set; }
        public string EHO14SzazOsszeg { get; set; }
        public string Datum { get; set; }

        /// <summary>
        /// These names match the hide flags in each row built by AdatForras, where a flag is true
        /// when the sums for that box come to zero.
        /// </summary>
        public bool Box_VI_Elrejt { get; set; }
        public bool Box_VII_Elrejt { get; set; }




        /// <summary>
        /// The defaults select Vallalkozo records with no cost center ordering; AdatForrasNev set
        /// here is reused as the name of the returned data source.
        /// </summary>
        public JarulekIgazolas(List<int> kodLista, Szamfejtes.Tipus tipus=Szamfejtes.Tipus.Vallalkozo, bool koltseghelyenkent=false)
        {
            Tipus=tipus;
            KodLista = kodLista;
            Koltseghelyenkent = koltseghelyenkent;
            DefinicioNev = "JarulekIgazolas.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Called before any query is built, so everything read below already sees its effects.
            DB.AlaptablakSzamfejtesekFrissitese();

            ReportDataSource adatForras = new ReportDataSource();
            adatForras.Name = AdatForrasNev;

            IQueryable<JOGVISZONY> jogviszonyok;
            // A null list means all records of Tipus, while an empty list matches no record and
            // gives an empty report.
            if (KodLista == null)
            {
                jogviszonyok = DB.Jogviszonyok(Tipus);
            }
            else
            {
                jogviszonyok = DB.Jogviszonyok().Where(j => KodLista.Contains(j.JOGAZON));
            }

            IOrderedQueryable<JOGVISZONY> rendezett;
            if (Koltseghelyenkent)
            {
                // Records with no KTGHELY1 sort under the empty string, so they come ahead of any
                // cost center code; ties within a code are broken by surname.
                rendezett = jogviszonyok.OrderBy(j => j.KTGHELY1 == null ? "" : j.KTGHELY1.Kod).ThenBy(j => j.SZEMELY.VEZNEV);
            }
            else
            {
                rendezett = jogviszonyok.OrderBy(j => j.SZEMELY.VEZNEV);
            }
            List<object> adatok = new List<object>();
            foreach (var j in rendezett)
            {
                // Processes pending window messages once per record so the UI keeps responding
                // during a long loop, which also lets other UI events run while the list is being
                // built.
                Application.DoEvents();

                // A record with no matching rows still gets a row: boxes VI and VII are hidden,
                // and its amounts come only from the Hozott values.
                List<SZAMFEJT> szamfejtesek = DB.DbGalnoDor.SZAMFEJT.Where(sz => sz.JOGAZON == j.JOGAZON && sz.AKTUALIS == true && sz.HOKOZI == false).ToList();
                // Company name, address and tax number are read again for every record and
                // repeated in each row.
                var ceg = DB.vallalat.VNEV;

                var cegCim = DB.vallalat.TeljesCim();
                var cegAdoszam = DB.vallalat.ADOSZAM.AdoszamFormazasa();

                // A missing entry date becomes HonapEleje(1) itself, so both arguments to Kesobbi
                // are equal and the start date is the same whichever one is picked.
                DateTime belepes = j.BELEPES != null ? (DateTime)j.BELEPES : Segedeszkoz.HonapEleje(1);
                string idoszakTol = Segedeszkoz.Kesobbi(belepes, Segedeszkoz.HonapEleje(1)).toStringSpecHu();

                // A missing exit date becomes TavoliJovo, which Korabbi then compares with
                // HonapVege(12) to get the printed end date.
                DateTime kilepes = j.KILEPES != null ? (DateTime)j.KILEPES : Segedeszkoz.TavoliJovo;
                string idoszakIg = Segedeszkoz.Korabbi(kilepes, Segedeszkoz.HonapVege(12)).toStringSpecHu();


                var szemelyNev = j.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Mostani);
                var koltseghelyKod = j.KTGHELY1 != null ? j.KTGHELY1.Kod : "";
                var koltseghelyNev = j.KTGHELY1 != null ? j.KTGHELY1.KTGNEV : "";
                var taj = j.SZEMELY.TAJ.TAJFormazas();
                var cim = j.SZEMELY.TeljesCim();
                var szuletesiNev = j.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Szuletesi);
                var anyjaNeve = j.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Anyja);
                var szuletesiHely = j.SZEMELY.SZULHELY;
                var szuletesiDatum = j.SZEMELY.SZULIDO.toStringSpecHu();
                // Unlike idoszakTol and idoszakIg, these are the raw entry and exit dates,
                // formatted as they stand and not limited by either bound.
                var beleps1 = j.BELEPES.toStringSpecHu();
                var kilepes1 = j.KILEPES.toStringSpecHu();


                // Each amount is the SZAMFEJT sum plus the matching Hozott value when
                // HozottJarulekAdatokIgazolasra is true, and a null Hozott value counts as 0. For
                // example, one row with NyugdijJarulekAlap 200000 and NugdijJarulekAlapFelszDij
                // 50000, plus a Hozott base of 100000, gives 350000, or 250000 if the flag is
                // false.
                var nyugAlap = (szamfejtesek.Sum(sz => sz.NyugdijJarulekAlap + sz.NugdijJarulekAlapFelszDij) + (j.HozottJarulekAdatokIgazolasra ? j.HozottElozoNyugdijJarulekAlap ?? 0 : 0)).toStringHu(10, 0, true);

                var csaladiKedvezmenyes = (szamfejtesek.Sum(sz => sz.CsaladiKedvNyugdijjarOsszeg) + (j.HozottJarulekAdatokIgazolasra ? j.HozottNyugdijJarulekKedv ?? 0 : 0)).toStringHu(10, 0, true);

                var nyugJarulek = (szamfejtesek.Sum(sz => sz.NyugdijjJarulekOsszeg + sz.NugdijJarulekOsszegFelszDij) + (j.HozottJarulekAdatokIgazolasra ? j.HozottNyugdijJarulekLevont ?? 0 : 0)).toStringHu(10, 0, true);
                var egbiztAlap = (szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekAlap) + (j.HozottJarulekAdatokIgazolasra ? j.HozottElozoEgbiztJarulekAlap ?? 0 : 0)).toStringHu(10, 0, true);
                var termEgbiztJarulek = (szamfejtesek.Sum(sz => sz.CsaladiKedvTermbenijarOsszeg) + (j.HozottJarulekAdatokIgazolasra ? j.HozottTermEgbiztJarulekKedv ?? 0 : 0)).toStringHu(10, 0, true);
                var csKEdvTermEgbiztJarulek = (szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekOsszeg) + (j.HozottJarulekAdatokIgazolasra ? j.HozottTermEgbiztJarulekLevont ?? 0 : 0)).toStringHu(10, 0, true);
                var penzEgbiztJarulek = (szamfejtesek.Sum(sz => sz.CsaladiKedvPenzbenijarOsszeg) + (j.HozottJarulekAdatokIgazolasra ? j.HozottPenzbEgbiztJarulekKedv ?? 0 : 0)).toStringHu(10, 0, true);
                var csKEdvPenzEgbiztJarulek = (szamfejtesek.Sum(sz => sz.PenzbeliEgeszsegBiztJarulekOsszeg) + (j.HozottJarulekAdatokIgazolasra ? j.HozottPenzbEgbiztJarulekLevont ?? 0 : 0)).toStringHu(10, 0, true);
                var munkaeroPiaciJarulek = (szamfejtesek.Sum(sz => sz.MunkaeroPiaciJarulekOsszeg) + (j.HozottJarulekAdatokIgazolasra ? j.HozottMunkaPiaciJarLevont ?? 0 : 0)).toStringHu(10, 0, true);
                // EUHozzajarulasJar and EHO14SzazOsszeg both come from the EHOMunkavallaloOsszeg
                // sum, and neither one adds a Hozott value.
                var euHozzajarulasJarulek = szamfejtesek.Sum(sz => sz.EHOMunkavallaloOsszeg).toStringHu(10, 0, true);
                // These two fields always show a formatted zero.
                var foglFizEgbiztMunkaAlap = 0.toStringHu(10, 0, true);
                var foglFizEgbiztMunkaJarulek = 0.toStringHu(10, 0, true);
                var foglEUSzolgJarulek = (szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekOsszeg) ?? 0).toStringHu(10, 0, true);
                var foglEUSzolgJarulekKedv = (szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekKedvezmeny) ?? 0).toStringHu(10, 0, true);
                // Box VI is hidden only when the EU service amount and its discount both sum to
                // zero; a single nonzero value in either keeps it visible.
                bool box_VI_elrejt = (szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekOsszeg) ?? 0) == 0 && (szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekKedvezmeny) ?? 0) == 0;
                var eho14SzazAlap = (szamfejtesek.Sum(sz => sz.EHOMunkavallalo14Alap) ?? 0).toStringHu(10, 0, true);
                var eho14SzazOsszeg = szamfejtesek.Sum(sz => sz.EHOMunkavallaloOsszeg).toStringHu(10, 0, true);

                // Box VII depends only on the EHOMunkavallalo14Alap sum, not on the amount shown
                // next to it.
                var box_VII_elrejt = (szamfejtesek.Sum(sz => sz.EHOMunkavallalo14Alap) ?? 0) == 0;

                // The report reads these values by property name, so each name here must match a
                // field of the report's data set; Datum is the same current payroll date in every
                // row.
                var adat = new
                {
                    Cegnev = ceg,
                    CegCim = cegCim,
                    CegAdszam = cegAdoszam,
                    IdoszakTol = idoszakTol,
                    IdoszakIg = idoszakIg,
                    SzemelyNev = szemelyNev,
                    KoltseghelyKod = koltseghelyKod,
                    KoltseghelyNev = koltseghelyNev,
                    TAJ = taj,
                    Cim = cim,
                    SzuletesiNev = szuletesiNev,
                    AnyjaNeve = anyjaNeve,
                    SzuletesiHely = szuletesiHely,
                    SzuletesiDatum = szuletesiDatum,
                    Beleps = beleps1,
                    Kilepes = kilepes1,
                    NyugAlap = nyugAlap,
                    CsKedvNyugJar = csaladiKedvezmenyes,
                    NyugJar = nyugJarulek,
                    EgbiztAlap = egbiztAlap,
                    TermEgbiztJar = termEgbiztJarulek,
                    CsKEdvTermEgbiztJar = csKEdvTermEgbiztJarulek,
                    PenzEgbiztJar = penzEgbiztJarulek,
                    CsKEdvPenzEgbiztJar = csKEdvPenzEgbiztJarulek,
                    MunkaeroPiaciJar = munkaeroPiaciJarulek,
                    EUHozzajarulasJar = euHozzajarulasJarulek,
                    FoglFizEgbiztMunkaAlap = foglFizEgbiztMunkaAlap,
                    FoglFizEgbiztMunkaJar = foglFizEgbiztMunkaJarulek,
                    FoglEUSzolgJar = foglEUSzolgJarulek,
                    FoglEUSzolgJarKedv = foglEUSzolgJarulekKedv,
                    Box_VI_Elrejt = box_VI_elrejt,
                    EHO14SzazAlap = eho14SzazAlap,
                    EHO14SzazOsszeg = eho14SzazOsszeg,
                    Box_VII_Elrejt = box_VII_elrejt,
                    Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu()
                };
                adatok.Add(adat);
            }

            // The list of anonymous objects becomes the data source value, and it is empty when no
            // records were selected.
            adatForras.Value = adatok;


            // A single data source is returned, named by the AdatForrasNev value set in the
            // constructor.
            var lista = new List<ReportDataSource>();
            lista.Add(adatForras);
            return lista;
        }
    }

  

}
