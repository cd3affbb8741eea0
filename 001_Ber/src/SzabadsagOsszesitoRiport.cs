/*
 * Builds the data set of the yearly leave summary from the paid-leave (Allando.Tavollet.Szabadsag)
 * records of current payroll runs for the current VAzon. It groups them per employment, and also
 * per cost center when asked. Their days, hours and amounts are summed into OsszesitoSor rows
 * sorted by cost-center code and person name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Éves szabadság összesítő: a kiadott (fizetett) szabadság napjai és órái személyenként.
    /// </summary>
    public class SzabadsagOsszesitoRiport : RiportAlap
    {
        public class OsszesitoSor
        {
            public string SzemelyNev { get; set; }
            public string KoltseghelyKod { get; set; }
            public string KoltseghelyNev { get; set; }
            public decimal KivettNap { get; set; }
            public decimal KivettOra { get; set; }
            public decimal Osszeg { get; set; }
        }

        bool Koltseghelyenkent;
        bool CsakAktiv;

        public SzabadsagOsszesitoRiport(bool koltseghelyenkent, bool csakAktiv)
        {
            Koltseghelyenkent = koltseghelyenkent;
            CsakAktiv = csakAktiv;
            DefinicioNev = koltseghelyenkent ? "SzabadsagOsszesitoReportKolts.rdlc" : "SzabadsagOsszesitoReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            int szabadsag = (int)Allando.Tavollet.Szabadsag;
            // The type and VAzon filters run in the database; the CsakAktiv filter runs on the
            // loaded list and keeps employments with no exit date or one not before today.
            var tavollet = Adatbazis.DB.DbGalnoDor.SZTAVOL.Where(t => t.SZAMFEJT.AKTUALIS == true && t.TAVOKAZ == szabadsag
                && t.SZAMFEJT.JOGVISZONY.SZEMELY.VAzon == Globalis.AktualisVAzon).ToList()
                .Where(t => !CsakAktiv || t.SZAMFEJT.JOGVISZONY.KILEPES == null || t.SZAMFEJT.JOGVISZONY.KILEPES >= DateTime.Today);

            // The key pairs the employment with the cost-center entity, which is null when not per
            // cost center or when the run has none, so those records of an employment fall into
            // one group.
            var sorok = tavollet.GroupBy(t => new
            {
                t.SZAMFEJT.JOGVISZONY.JOGAZON,
                Ktg = Koltseghelyenkent && t.SZAMFEJT.KTGHELY != null ? t.SZAMFEJT.KTGHELY : null
            }).Select(g => new OsszesitoSor
            {
                SzemelyNev = Segedeszkoz.TeljesNev(g.First().SZAMFEJT),
                KoltseghelyKod = g.Key.Ktg == null ? "" : g.Key.Ktg.Kod,
                KoltseghelyNev = g.Key.Ktg == null ? "" : g.Key.Ktg.KTGNEV,
                KivettNap = g.Sum(t => t.NapokSzama),
                KivettOra = g.Sum(t => t.OrakSzama ?? 0),
                Osszeg = g.Sum(t => t.OSSZEG ?? 0)
            }).OrderBy(s => s.KoltseghelyKod).ThenBy(s => s.SzemelyNev).ToList();

            return new List<ReportDataSource> { new ReportDataSource(AdatForrasNev, sorok) };
        }
    }
}
