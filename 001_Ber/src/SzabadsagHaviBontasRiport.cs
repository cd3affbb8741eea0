/*
 * Builds the data set for a report of absence days per person and month. It loads the absence
 * records of current payroll runs for the current VAzon, filters them, and folds each one into a
 * HaviSor chosen by key. The constructor flags and TavolletAzon decide how finely those rows
 * split.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Távollétek (szabadság, betegszabadság vagy minden távollét) napjai személyenként, havi bontásban.
    /// </summary>
    public class SzabadsagHaviBontasRiport : RiportAlap
    {
        /// <summary>
        /// One output row, where H1..H12 hold the days of each month and Osszesen their sum;
        /// Hozzaad keeps the two in step.
        /// </summary>
        public class HaviSor
        {
            public string SzemelyNev { get; set; }
            public string KoltseghelyKod { get; set; }
            public string KoltseghelyNev { get; set; }
            public string Megnevezes { get; set; }
            public decimal H1 { get; set; }
            public decimal H2 { get; set; }
            public decimal H3 { get; set; }
            public decimal H4 { get; set; }
            public decimal H5 { get; set; }
            public decimal H6 { get; set; }
            public decimal H7 { get; set; }
            public decimal H8 { get; set; }
            public decimal H9 { get; set; }
            public decimal H10 { get; set; }
            public decimal H11 { get; set; }
            public decimal H12 { get; set; }
            public decimal Osszesen { get; set; }

            /// <summary>
            /// Finds the month column by building its property name, so honap must be 1..12,
            /// because for 13 GetProperty returns null and the next line throws. Example: honap 3
            /// and nap 2.5 add 2.5 to both H3 and Osszesen.
            /// </summary>
            public void Hozzaad(int honap, decimal nap)
            {
                var p = typeof(HaviSor).GetProperty("H" + honap);
                p.SetValue(this, (decimal)p.GetValue(this, null) + nap, null);
                Osszesen += nap;
            }
        }

        /// <summary>Allando.Tavollet értéke; -1: minden távollét.</summary>
        public int TavolletAzon { get; set; }
        bool Koltseghelyenkent;
        bool CsakAktiv;

        public SzabadsagHaviBontasRiport(bool koltseghelyenkent, bool csakAktiv)
        {
            Koltseghelyenkent = koltseghelyenkent;
            CsakAktiv = csakAktiv;
            // -1 lists every absence type until a caller sets TavolletAzon.
            TavolletAzon = -1;
            DefinicioNev = koltseghelyenkent ? "SzabadsagHaviBontasReportKolts.rdlc" : "SzabadsagHaviBontasReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            // The first Where runs in the database, and the absence-type and CsakAktiv filters run
            // in memory after ToList; CsakAktiv keeps employments with no exit date or one not
            // before today.
            var tavollet = Adatbazis.DB.DbGalnoDor.SZTAVOL.Where(t => t.SZAMFEJT.AKTUALIS == true
                && t.SZAMFEJT.JOGVISZONY.SZEMELY.VAzon == Globalis.AktualisVAzon).ToList()
                .Where(t => TavolletAzon == -1 || t.TAVOKAZ == TavolletAzon)
                .Where(t => !CsakAktiv || t.SZAMFEJT.JOGVISZONY.KILEPES == null || t.SZAMFEJT.JOGVISZONY.KILEPES >= DateTime.Today);

            var sorok = new Dictionary<string, HaviSor>();
            foreach (SZTAVOL t in tavollet)
            {
                KTGHELY ktg = Koltseghelyenkent ? t.SZAMFEJT.KTGHELY : null;
                // The absence name is kept only when all types are listed, so rows then split by
                // type.
                string megnevezes = TavolletAzon == -1 && t.TAVOK != null ? t.TAVOK.NEV : "";
                // Records with the same employment, cost-center code and name share a row; without
                // Koltseghelyenkent the code part is empty, so a person's cost centers merge.
                string kulcs = t.SZAMFEJT.JOGVISZONY.JOGAZON + "|" + (ktg == null ? "" : ktg.Kod) + "|" + megnevezes;
                HaviSor sor;
                if (!sorok.TryGetValue(kulcs, out sor))
                {
                    sor = new HaviSor
                    {
                        SzemelyNev = Segedeszkoz.TeljesNev(t.SZAMFEJT),
                        KoltseghelyKod = ktg == null ? "" : ktg.Kod,
                        KoltseghelyNev = ktg == null ? "" : ktg.KTGNEV,
                        Megnevezes = megnevezes
                    };
                    sorok.Add(kulcs, sor);
                }
                // The month is the last two digits of IDOSZAK, e.g. 202403 % 100 = 3; values
                // outside 1..12 add nothing.
                int honap = t.SZAMFEJT.IDOSZAK % 100;
                if (honap >= 1 && honap <= 12)
                    sor.Hozzaad(honap, t.NapokSzama);
            }

            ReportDataSource rd = new ReportDataSource(AdatForrasNev, sorok.Values.OrderBy(s => s.KoltseghelyKod).ThenBy(s => s.SzemelyNev).ThenBy(s => s.Megnevezes).ToList());
            return new List<ReportDataSource> { rd };
        }
    }
}
