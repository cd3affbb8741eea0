/*
 * Builds the two data sources for an RDLC report about one employment relation. The first holds a
 * single row with the company's and the employee's details. The second is a list of labelled
 * amounts drawn from the relation's payroll runs that are flagged current and not intra-month:
 * first a total per payment type, then tax, contribution and dividend summaries, split by blank
 * rows. Shared base tables are refreshed before any of this is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Ber.Adatbazis;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// The constructor fixes the report definition file and the name of the first data source.
    /// AdatForras then returns both data sources, whose names the report uses to bind them.
    /// </summary>
    public class EgyebKifizetesekIgazolas : RiportAlap
    {
        /// <summary>
        /// One row of the details table. A default instance has a null label and a zero value, and
        /// it is added as a blank separator row.
        /// </summary>
        public struct EgyebReszletek
        {
            public string Megnvezes { get; set; }
            public decimal Ertek { get; set; }
        }

        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string Adoszam { get; set; }
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Cim { get; set; }
        public string TAJ { get; set; }
        public string Kelt { get; set; }
        public string Datum { get; set; }

        /// <summary>
        /// Matched against JOGAZON to pick the single relation that the report covers.
        /// </summary>
        int JogAzon;

        public EgyebKifizetesekIgazolas(int jogAzon)
        {
            JogAzon = jogAzon;
            DefinicioNev = "EgyebKifizetesekIgazolas.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            // Runs before the relation and its runs are read, so the queries below see whatever it
            // updates.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            Microsoft.Reporting.WinForms.ReportDataSource RDS = new Microsoft.Reporting.WinForms.ReportDataSource();
            RDS.Name = AdatForrasNev;
            // Every later step dereferences jog, so the id given to the constructor must match an
            // existing relation.
            JOGVISZONY jog = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            var Data = new List<Object>();
            // Kelt is the company's HELYSEG followed by ", ", or empty when HELYSEG is an empty
            // string. Datum is the current payroll date as formatted by toStringSpecHu.
            var cegAdatok = new
            {
                Cegnev = Adatbazis.DB.vallalat.VNEV,
                CegCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                Adoszam = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),
                SzemelyNev = Segedeszkoz.TeljesNev(jog.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                Adoazonosito = jog.SZEMELY.ADOAZON,
                Cim = Segedeszkoz.TeljesCim(jog.SZEMELY),
                TAJ = Segedeszkoz.TAJFormazas(jog.SZEMELY.TAJ),
                Kelt = (Adatbazis.DB.vallalat.HELYSEG != "" ? Adatbazis.DB.vallalat.HELYSEG + ", " : ""),
                Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu()
            };

            Data.Add(cegAdatok);
            RDS.Value = Data;
            Microsoft.Reporting.WinForms.ReportDataSource RDS2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            RDS2.Name = "EgyebReszletek";
            List<EgyebReszletek> TablarowsReszletek = new List<EgyebReszletek>();

            // Payment lines of the selected runs are grouped by payment type and ordered by its
            // name. A manual amount takes precedence over the computed one line by line. For
            // example, lines with OSSZEG 100 and 50, where the second has KeziOsszeg 70, give a
            // total of 170.
            var egyebAdatok = jog.SZAMFEJT
                .Where(sz => sz.AKTUALIS && !sz.HOKOZI)
                .SelectMany(s => s.SZEJUT)
                .GroupBy(szej => szej.EGYEBJUT, (EGYEBJUT, sz) => new
                {
                    Osszeg = sz.Sum(szej => szej.KeziOsszeg ?? szej.OSSZEG),
                    Adoalap = sz.Sum(szej => szej.KeziAdoAlap ?? szej.AdoAlap),
                    EGYEBJUT.EGYEBNEV,
                    EGYEBJUT.LevonhatoEUR
                }).OrderBy(s => s.EGYEBNEV);

            foreach (var egyebItem in egyebAdatok)
            {
                TablarowsReszletek.Add(new EgyebReszletek()
                {
                    Megnvezes = egyebItem.EGYEBNEV,
                    Ertek = egyebItem.Osszeg
                });
                // The "of which tax base" row follows its type only when LevonhatoEUR is present
                // and non-zero.
                if ((egyebItem.LevonhatoEUR ?? 0) != 0)
                {
                    TablarowsReszletek.Add(new EgyebReszletek()
                    {
                        Megnvezes = "- ebből adóalap",
                        Ertek = egyebItem.Adoalap
                    });
                }
            }

            // This blank row separates the per-type list from the summary rows.
            TablarowsReszletek.Add(new EgyebReszletek()
            {
            });

            // Same filter as the grouping above, materialised once because every summary row below
            // reuses it.
            var szamfejtesek = jog.SZAMFEJT.Where(sz => sz.AKTUALIS && !sz.HOKOZI).ToList();

            // SZJAAlap belongs to the payroll run, so it is added once for each run that has a
            // matching payment line. A run with two aggregated lines contributes its base once,
            // e.g. a base of 100 with two lines gives 100.
            TablarowsReszletek.Add(new EgyebReszletek()
            {
                Megnvezes = "Összevonandó SZJA alap",
                Ertek = szamfejtesek.Where(o => o.SZEJUT.Any(s => s.EGYEBJUT.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)).Sum(o => (decimal?)o.SZJAAlap) ?? 0
            });
            TablarowsReszletek.Add(new EgyebReszletek()
            {
                Megnvezes = "Összes levont SZJA előleg",
                Ertek = szamfejtesek.Sum(s => s.SZJAMerteke)
            });

            TablarowsReszletek.Add(new EgyebReszletek());

            // A run counts when any of its lines has a NemOsszevon2 type. The value adds the
            // non-deducted amount to the deducted tax, and the next row shows the deducted part
            // alone. For example, 30 deducted and 10 not deducted show 40 here and 30 below.
            TablarowsReszletek.Add(new EgyebReszletek()
            {
                Megnvezes = "Nem összevonandó SZJA",
                Ertek = szamfejtesek.Where(o => o.SZEJUT.Any(s => s.EGYEBJUT.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2)).Sum(o => (decimal?)(o.NemOsszevonandoSZJA_ + o.SZJALenemvonhatoOsszeg)) ?? 0
            });
            TablarowsReszletek.Add(new EgyebReszletek()
            {
                Megnvezes = "-ebből ténylegesen levont adó",
                Ertek = szamfejtesek.Where(o => o.SZEJUT.Any(s => s.EGYEBJUT.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2)).Sum(o => (decimal?)o.NemOsszevonandoSZJA_) ?? 0
            });

            TablarowsReszletek.Add(new EgyebReszletek());

            TablarowsReszletek.Add(new EgyebReszletek()
            {
                Megnvezes = "Nyugdíjjárulék alap",
                Ertek = szamfejtesek.Sum(s => s.NyugdijJarulekAlap)
            });
            TablarowsReszletek.Add(new EgyebReszletek()
            {
                Megnvezes = "Nyugdíjjárulék",
                Ertek = szamfejtesek.Sum(s => s.NyugdijjJarulekOsszeg)
            });

            TablarowsReszletek.Add(new EgyebReszletek()
            {
                Megnvezes = "Egészségbiztosítási járulék alap",
                Ertek = szamfejtesek.Sum(s => s.PenzbeliEgeszsegBiztJarulekAlap)
            });
            // The total combines the monetary and the in-kind health contribution of each run.
            TablarowsReszletek.Add(new EgyebReszletek()
            {
                Megnvezes = "Egészségbiztosítási járulék",
                Ertek = szamfejtesek.Sum(s => s.PenzbeliEgeszsegBiztJarulekOsszeg + s.TermEgeszsegBiztJarulekOsszeg)
            });

            TablarowsReszletek.Add(new EgyebReszletek()
            {
                Megnvezes = "Egészségügyi hozzájárulás 14%",
                Ertek = szamfejtesek.Sum(s => s.EHOMunkavallaloOsszeg)
            });

            TablarowsReszletek.Add(new EgyebReszletek());
            // A heading row: only the label is set, so its value stays 0.
            TablarowsReszletek.Add(new EgyebReszletek()
            {
                Megnvezes = "Osztalék kifizetés éve szerint",
            });

            // Sums the lines flagged OsztalekTipus across all selected runs, with the manual
            // amount taking precedence.
            TablarowsReszletek.Add(new EgyebReszletek()
            {
                Megnvezes = "2015. évre",
                Ertek = szamfejtesek.SelectMany(o => o.SZEJUT).Where(s => s.OsztalekTipus).Sum(s => s.KeziOsszeg ?? s.OSSZEG)
            });

            RDS2.Value = TablarowsReszletek;

            // The header source comes first, then the details.
            return new List<Microsoft.Reporting.WinForms.ReportDataSource>() { RDS, RDS2 };
        }
    }
}
