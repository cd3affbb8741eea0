/*
 * Builds the data source for the SZJAK71 report from a list of people. People are sorted by family
 * name and numbered in that order, and each of a person's three security slots with a non-zero
 * nominal value becomes one row. Each row is an anonymous object whose property names the report
 * definition binds to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ber.CustomControls;
using ClassExtensions;
using Microsoft.Reporting.WinForms;

namespace Ber
{
	public class SZJAK71Riport : RiportAlap
    {
        List<SZEMELY> szemelyek;

		public int Sorszam { get; set; }
		public String Jelleg { get; set; }
		public String SzemelyNev { get; set; }
		public String Adoazonosito { get; set; }
		public String ErtekpapirKodja { get; set; }
		public String Fajta { get; set; }
		public Decimal Nevertek { get; set; }
		public String KibocsatasOka { get; set; }

        public SZJAK71Riport(List<SZEMELY> Szemelyek)
        {
            szemelyek = Szemelyek;

            // Report definition file and dataset name used by the base report class.
            DefinicioNev = "SZJAK71Report.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource SzemelyAdatforras = new ReportDataSource();
            SzemelyAdatforras.Name = AdatForrasNev;

            var riport = new List<object>();

            // The number advances for every person, even one with no rows, so numbers in the
            // report can skip.
            int sorszam = 0;
			foreach (SZEMELY s in szemelyek.OrderBy(sz => sz.VEZNEV))
            {
				sorszam++;
				// Only the first SZJA record of each person is read; First throws if a person has
				// none.
				SzemelySZJAAdat szem = s.SzemelySZJAAdat.First();

				if (szem.K71Nevertek1 != 0)
				{
					// KibOka joins the follow-up code, a hyphen and "1" when the conversion flag
					// is set, so "A" with the flag gives "A-1" and without it "A-".
					var r1 = new { SZam = sorszam, Jel = szem.Jelleg, SzN = Segedeszkoz.TeljesNev(s, Segedeszkoz.NevTipus.Mostani), Adoazon = s.ADOAZON,
									ertpKod = szem.K71Kod1, ertpNev = szem.K71Nev1, ertpNevErt = szem.K71Nevertek1, KibOka = szem.K71Kovetoen1 + "-" + (szem.K71Atalakit1 ? "1" : "")};
					riport.Add(r1);
				}

				// Second and third slots follow the same pattern with their own fields.
				if (szem.K71Nevertek2 != 0)
				{
					var r1 = new { SZam = sorszam, Jel = szem.Jelleg, SzN = Segedeszkoz.TeljesNev(s, Segedeszkoz.NevTipus.Mostani), Adoazon = s.ADOAZON,
									ertpKod = szem.K71Kod2, ertpNev = szem.K71Nev2, ertpNevErt = szem.K71Nevertek2, KibOka = szem.K71Kovetoen2 + "-" + (szem.K71Atalakit2 ? "1" : "") };
					riport.Add(r1);
				}

				if (szem.K71Nevertek3 != 0)
				{
					var r1 = new { SZam = sorszam, Jel = szem.Jelleg, SzN = Segedeszkoz.TeljesNev(s, Segedeszkoz.NevTipus.Mostani), Adoazon = s.ADOAZON,
									ertpKod = szem.K71Kod3, ertpNev = szem.K71Nev3, ertpNevErt = szem.K71Nevertek3, KibOka = szem.K71Kovetoen3 + "-" + (szem.K71Atalakit3 ? "1" : "")};
					riport.Add(r1);
				}
				
			}

			SzemelyAdatforras.Value = riport;

			return new List<ReportDataSource>() { SzemelyAdatforras };
        }
    }
}
