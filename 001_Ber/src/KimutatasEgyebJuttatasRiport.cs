/*
 * Builds the data for a listing of other benefits. The constructor stores the month, the benefit
 * code list and three switches, and picks one of two RDLC layouts. AdatForras uses that state to
 * load matching payroll benefit rows, filter them in memory and sum them per person and benefit.
 * The result goes to the report as a single data source named "DataSet", ordered by person name.
 * With per-cost-centre mode on, the cost centre is part of the grouping key; otherwise rows from
 * different cost centres merge and the cost-centre columns are left empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;

namespace Ber
{
	public class KimutatasEgyebJuttatasRiport : RiportAlap
	{
        /// <summary>
        /// These public properties share their names with the fields of the anonymous rows built in
        /// AdatForras; the class itself never assigns them.
        /// </summary>
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Helyseg { get; set; }
        public string Utca_hazszam { get; set; }
        public decimal Osszeg { get; set; }
        public int Kod { get; set; }
        public string EgyebJutNev { get; set; }
        public bool alairasHely_ { get; set; }

        private int Honap;
        private List<int> KodLista;
        private bool AlairasHely;
        private bool CsakBerenkivuli;
        private bool Koltseghelyenkent;

		public KimutatasEgyebJuttatasRiport(int honap, List<int> kodLista, bool alairasHely, bool csakBerenkivuli, bool koltseghelyenkent)
		{
            Honap = honap;
            KodLista = kodLista;
            AlairasHely = alairasHely;
            CsakBerenkivuli = csakBerenkivuli;
            Koltseghelyenkent = koltseghelyenkent;

            // Koltseghelyenkent drives both this layout choice and the grouping key in AdatForras,
            // so the layout and the row shape always follow the same switch.
            if (koltseghelyenkent)
            {
                DefinicioNev = "KimutatasEgyebJuttatasKoltsReport.rdlc";
            }
            else
            {
                DefinicioNev = "KimutatasEgyebJuttatasReport.rdlc";
            }
			AdatForrasNev = "DataSet";
		}

        public override List<ReportDataSource> AdatForras()
        {
            // Runs the database refresh step first so the query below reads its result.
            DB.AlaptablakSzamfejtesekFrissitese();

            ReportDataSource egyebJuttatasokadatforras = new ReportDataSource();
            egyebJuttatasokadatforras.Name = AdatForrasNev;

            // Only the code, AKTUALIS and HOKOZI conditions go to the database; ToList
            // materialises the rows, so the company, period and calculation-mode filters below run
            // in memory over navigation properties.
            List<SZEJUT> Szejuts = DB.DbGalnoDor.SZEJUT.Where(p => KodLista.Contains(p.EGYEBAZ) && p.SZAMFEJT.AKTUALIS == true && p.SZAMFEJT.HOKOZI == false).ToList();

            // In annual mode (_riportIdoszak is Eves) every month passes, otherwise only rows
            // whose IDOSZAK equals Honap; with CsakBerenkivuli set, only rows whose calculation
            // mode is NemPenzbeni3 remain.
            var ujErtekek =
                from p in Szejuts
                where p.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon
                      && (_riportIdoszak == RiportIdoszak.Eves || p.SZAMFEJT.IDOSZAK == Honap)
                      && (!CsakBerenkivuli || p.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeni3)
                select new
                {
                    // Title and surname are joined with no space between them; a missing cost
                    // centre becomes empty strings, so grouping never sees null; KeziOsszeg, when
                    // not null, wins over OSSZEG; the signature flag is stored inverted.
                    SzemelyNev = p.SZAMFEJT.NevTitulus + p.SZAMFEJT.NevVezeteknev + " " + p.SZAMFEJT.NevUtonev,
                    KoltseghelyKod = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.Kod : "",
                    KoltseghelyNev = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.KTGNEV : "",
                    Helyseg = p.SZAMFEJT.JOGVISZONY.SZEMELY.IRSZAM + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.HELYSEG,
                    Utca_hazszam = p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTNEV + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTER + " " +
                        p.SZAMFEJT.JOGVISZONY.SZEMELY.HAZSZAM, 
                    Osszeg = p.KeziOsszeg ?? p.OSSZEG,
                    Kod = p.EGYEBJUT.EGYEBAZ,
                    EgyebJutNev = p.EGYEBJUT.EGYEBNEV,
                    alairasHely_ = !AlairasHely
                };

            // Both branches must build an anonymous type with the same property names, types and
            // order as the projection above, or ujErtekek could not be reassigned. Example: one
            // person with the same benefit code at 1000 under cost centre A and 500 under B gives
            // two rows when Koltseghelyenkent is set, and one row of 1500 otherwise.
            if (Koltseghelyenkent)
            {
                ujErtekek =
                    from p in ujErtekek
                    group p by new { p.SzemelyNev, p.KoltseghelyKod, p.KoltseghelyNev, p.Helyseg, p.Utca_hazszam, p.Kod, p.EgyebJutNev, p.alairasHely_ } into ertekek
                    select new
                    {
                        SzemelyNev = ertekek.Key.SzemelyNev,
                        KoltseghelyKod = ertekek.Key.KoltseghelyKod,
                        KoltseghelyNev = ertekek.Key.KoltseghelyNev,
                        Helyseg = ertekek.Key.Helyseg,
                        Utca_hazszam = ertekek.Key.Utca_hazszam,
                        Osszeg = ertekek.Sum(g=>g.Osszeg),
                        Kod =ertekek.Key.Kod,
                        EgyebJutNev = ertekek.Key.EgyebJutNev,
                        alairasHely_ = ertekek.Key.alairasHely_
                    };
            }
            else
            {
                // The cost centre is left out of the key and blanked, so a person's amounts from
                // all cost centres add up into one row per benefit code.
                ujErtekek =
                    from p in ujErtekek
                    group p by new { p.SzemelyNev , p.Helyseg, p.Utca_hazszam, p.Kod, p.EgyebJutNev, p.alairasHely_ } into ertekek
                    select new
                    {
                        SzemelyNev = ertekek.Key.SzemelyNev,
                        KoltseghelyKod = "",
                        KoltseghelyNev = "",
                        Helyseg = ertekek.Key.Helyseg,
                        Utca_hazszam = ertekek.Key.Utca_hazszam,
                        Osszeg = ertekek.Sum(g => g.Osszeg),
                        Kod = ertekek.Key.Kod,
                        EgyebJutNev = ertekek.Key.EgyebJutNev,
                        alairasHely_ = ertekek.Key.alairasHely_
                    };
            }

            // Value receives a deferred query; grouping, summing and sorting run when the report
            // enumerates it.
            egyebJuttatasokadatforras.Value = ujErtekek.OrderBy(a=>a.SzemelyNev);

		    return new List<ReportDataSource>()
		        {
                    egyebJuttatasokadatforras
                };
        }
	}
}
