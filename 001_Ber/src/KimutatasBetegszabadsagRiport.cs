/*
 * Builds the single data source for a sick-leave report from absence rows of the current payroll
 * records. It merges each employment relationship's rows into one line and sorts the lines by
 * person name. The constructor stores the month and cost-centre flag. AdatForras then queries,
 * aggregates and wraps the rows for the ReportViewer dataset named in AdatForrasNev.
 */
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public class KimutatasBetegszabadsagRiport : RiportAlap
    {
        /// <summary>
        /// One report line; after merging in AdatForras it holds the summed days and amount and the
        /// joined date ranges of one employment relationship.
        /// </summary>
        public struct Betegszabadsag
        {
            public string SzemelyNev { get; set; }

            public string KoltseghelyKod { get; set; }

            public string KoltseghelyNev { get; set; }

            public string TAJ { get; set; }

            public string Datumok { get; set; }

            public decimal Nap { get; set; }

            public decimal Osszeg { get; set; }

            /// <summary>
            /// Each row carries the same constructor flag, copied per row.
            /// </summary>
            public bool koltseghelyenkent_ { get; set; }

            public bool Havi_ { get; set; }

            public int JogAzon_ { get; set; }
        }

        int Honap;
        bool Koltseghelyenkent;

        public KimutatasBetegszabadsagRiport(int honap, bool koltseghelyenkent)
        {
            Honap = honap;
            Koltseghelyenkent = koltseghelyenkent;
            // AdatForrasNev must match the dataset name defined inside this rdlc definition, or
            // the viewer finds no data.
            DefinicioNev = "KimutatasBetegszabadsagReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Called before the query is built, so the query reads the refreshed data.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            ReportDataSource riport_adat = new ReportDataSource();

            //Adatok
            riport_adat.Name = AdatForrasNev;
            // In monthly mode the month is the last two digits of IDOSZAK, e.g. 202403 % 100 = 3.
            // Ordering by JOGAZON keeps rows of one relationship adjacent, which the merge below
            // relies on.
            var SZTav = from p in Adatbazis.DB.DbGalnoDor.SZTAVOL
                        where
                                    p.SZAMFEJT.JOGVISZONY.SZEMELY.VAzon == Globalis.AktualisVAzon
                                    && p.SZAMFEJT.AKTUALIS == true
                                    && p.TAVOKAZ == 16
                                    && (_riportIdoszak != RiportAlap.RiportIdoszak.Havi || (int)(p.SZAMFEJT.IDOSZAK % 100) == Honap)
                        orderby p.SZAMFEJT.JOGVISZONY.JOGAZON, p.TOL
                        select p;

            List<Betegszabadsag> Betegs = new List<Betegszabadsag>();
            // HashSet.Add returns true only the first time, so a payroll record's
            // BetegszabadsagKorrekcioNap is added to just one of its rows.
            HashSet<SZAMFEJT> korrigaltSzamfejtesek = new HashSet<SZAMFEJT>();
            foreach (SZTAVOL teteleloleg in SZTav)
            {
                Betegszabadsag Betegsz = new Betegszabadsag();
                Betegsz.JogAzon_ = teteleloleg.SZAMFEJT.JOGVISZONY.JOGAZON;
                Betegsz.SzemelyNev = Segedeszkoz.TeljesNev(teteleloleg.SZAMFEJT);
                Betegsz.KoltseghelyKod = teteleloleg.SZAMFEJT.KTGHELY == null ? "" : teteleloleg.SZAMFEJT.KTGHELY.Kod;
                Betegsz.KoltseghelyNev = teteleloleg.SZAMFEJT.KTGHELY == null ? "" : teteleloleg.SZAMFEJT.KTGHELY.KTGNEV;
                Betegsz.TAJ = Segedeszkoz.TAJFormazas(teteleloleg.SZAMFEJT.JOGVISZONY.SZEMELY.TAJ);
                // A missing bound leaves its side empty, e.g. "2024.03.04.-" when IG is null.
                Betegsz.Datumok = (teteleloleg.TOL.HasValue ? teteleloleg.TOL.ToString() : "") + "-" + (teteleloleg.IG.HasValue ? teteleloleg.IG.ToString() : "");
                Betegsz.Nap = (teteleloleg.NapokSzama + (korrigaltSzamfejtesek.Add(teteleloleg.SZAMFEJT) ? teteleloleg.SZAMFEJT.BetegszabadsagKorrekcioNap : 0));

                // A null amount counts as 0 and is rounded before any summing.
                Betegsz.Osszeg = (teteleloleg.OSSZEG ?? 0).Kerekit();
                Betegsz.koltseghelyenkent_ = Koltseghelyenkent;
                Betegsz.Havi_ = _riportIdoszak == RiportAlap.RiportIdoszak.Havi;

                //Naphatáron átnyúló összesítés
                if (Betegs.Count > 0)
                {
                    Betegszabadsag Betegs2 = Betegs.LastOrDefault();
                    // A row for the same JogAzon as the previous line replaces that line with the
                    // running totals. This leaves one line per relationship.
                    if (Betegs2.JogAzon_ == Betegsz.JogAzon_)
                    {
                        Betegsz.Datumok = Betegs2.Datumok + ";" + Betegsz.Datumok;
                        Betegsz.Osszeg += Betegs2.Osszeg;
                        Betegsz.Nap += Betegs2.Nap;
                        Betegs.Remove(Betegs2);
                    }
                }

                Betegs.Add(Betegsz);
            }

            // The stable sort keeps JogAzon order among lines with the same name.
            riport_adat.Value = Betegs.OrderBy(b => b.SzemelyNev);

            //Végeredmény

            return new List<ReportDataSource> { riport_adat };
        }
    }
}
