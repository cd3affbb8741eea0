/*
 * Counts, for each person and month, the calendar days covered by simplified-employment records in
 * the payroll year, for a report. Rows are keyed by person, so several records for one person add
 * to the same row. Records without an entry date are skipped. The rows are returned sorted by
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Az egyszerűsített foglalkoztatás napjai személyenként, havi bontásban (a jogviszonyok belépés-kilépés napjaiból).
    /// </summary>
    public class EgyszFoglNapokRiport : RiportAlap
    {
        public EgyszFoglNapokRiport()
        {
            DefinicioNev = "EgyszFoglNapokReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            int ev = Globalis.SzamfejtesiEvInt;
            var sorok = new Dictionary<int, SzabadsagHaviBontasRiport.HaviSor>();
            foreach (JOGVISZONY jv in Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Egyszerusitett).ToList())
            {
                if (jv.BELEPES == null)
                    continue;
                SzabadsagHaviBontasRiport.HaviSor sor;
                if (!sorok.TryGetValue(jv.SZEMELY.SZEMELYAZ, out sor))
                {
                    // The tax ID goes in the cost-centre code column; the name and description
                    // columns stay empty.
                    sor = new SzabadsagHaviBontasRiport.HaviSor { SzemelyNev = Segedeszkoz.TeljesNev(jv.SZEMELY), KoltseghelyKod = jv.SZEMELY.ADOAZON, KoltseghelyNev = "", Megnevezes = "" };
                    sorok.Add(jv.SZEMELY.SZEMELYAZ, sor);
                }
                // With no exit date, only the entry day counts. An entry on 30 March and an exit
                // on 2 April give two days each for March and April.
                DateTime ig = jv.KILEPES ?? jv.BELEPES.Value;
                for (DateTime nap = jv.BELEPES.Value.Date; nap <= ig.Date; nap = nap.AddDays(1))
                    if (nap.Year == ev)
                        sor.Hozzaad(nap.Month, 1);
            }
            return new List<ReportDataSource> { new ReportDataSource(AdatForrasNev, sorok.Values.OrderBy(s => s.SzemelyNev).ToList()) };
        }
    }
}
