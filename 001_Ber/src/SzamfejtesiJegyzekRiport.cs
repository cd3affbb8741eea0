/*
 * Builds the data for an RDLC payroll listing report and a note-and-coin breakdown for cash
 * payouts. The constructor picks a report definition from the payroll type and the cost-centre
 * options, and stores the filters that AdatForras later applies. AdatForras refreshes the base
 * tables and queries SZAMFEJT rows by id list, payment date and the HOKOZI flag. It then filters
 * those rows in memory by payment method and cost centre, adjusts amounts per employment type, and
 * rounds the cash payouts. The rounded cash amounts go into one shared dictionary of denomination
 * counts. That dictionary becomes a second data source, returned after the main list.
 */
namespace Ber
{
    using ClassExtensions;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.Data.EntityClient;
    using System.Linq;

    public class SzamfejtesiJegyzekRiport : RiportAlap
    {
        /// <summary>
        /// Payroll ids. A row is read only if its SZAMFAZON is in this list.
        /// </summary>
        private List<int> KodLista;
        /// <summary>
        /// When null, rows from every payment date are included.
        /// </summary>
        private DateTime? KifizetesNapja;
        /// <summary>
        /// Set only when the cost-centre layout is chosen. While null or empty, rows from every
        /// cost centre are kept.
        /// </summary>
        private string KoltseghelyKodSzuro;
        /// <summary>
        /// Only the Atutalas2 and Keszpenz3 values restrict rows. Any other value keeps both
        /// transfer and cash payouts.
        /// </summary>
        private string BerfizModSzuro;
        /// <summary>
        /// When true, every cash payout is broken into denominations after rounding.
        /// </summary>
        private bool CimletjegyzekNyomtatasa;

        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public decimal LedolgozottNap { get; set; }
        public decimal MunkaberBerOsszes { get; set; }
        public decimal NemRendszeresJov { get; set; }
        public decimal Betegszabadsag { get; set; }
        public decimal SZJA { get; set; }
        public string EgyebJogcim { get; set; }
        public decimal EHO14 { get; set; }
        public string Jelleg { get; set; }
        public decimal EgyszKozteher { get; set; }
        public decimal EgyeniJarulek { get; set; }
        public decimal Levonas { get; set; }
        public decimal EgyebJuttatas { get; set; }
        public decimal Kifizetendo { get; set; }
        public decimal KerekitesiKulonbozet { get; set; }
        /// <summary>
        /// Copied into every row for the report to read. The constructor never sets it, so it stays
        /// false unless the caller assigns it before AdatForras.
        /// </summary>
        public bool OsszegekNelkul { get; set; }
        /// <summary>
        /// Besides being copied into rows, this must equal HOKOZI exactly, so advance and regular
        /// payrolls never appear in the same listing.
        /// </summary>
        public bool BerEloleg { get; set; }
        public SzamfejtesiJegyzekRiport(List<int> kodLista, DateTime? kifizetesNapja, bool koltseghely, string koltseghelyKodSzuro, Szamfejtes.Tipus tipus, string berfizModSzuro, bool berEloleg, bool cimletjegyzekNyomtatasa, bool mindenKTGUjLapra)
        {
            KodLista = kodLista;
            KifizetesNapja = kifizetesNapja;
            BerfizModSzuro = berfizModSzuro;
            BerEloleg = berEloleg;
            this.CimletjegyzekNyomtatasa = cimletjegyzekNyomtatasa;

            // The definition name depends on three inputs. For example, tipus Egyeb with
            // koltseghely true and mindenKTGUjLapra false gives
            // "SzamfejtesiJegyzekEgyebReportKolts.rdlc". mindenKTGUjLapra only matters when
            // koltseghely is true.
            if (tipus == Szamfejtes.Tipus.Vallalkozo)
            {
                if (koltseghely)
                {
                    if (mindenKTGUjLapra)
                    {
                        DefinicioNev = "SzamfejtesiJegyzekVallalkozoReportKoltsUJLAP.rdlc";
                    }
                    else
                    {
                        DefinicioNev = "SzamfejtesiJegyzekVallalkozoReportKolts.rdlc";
                    }
                    // The cost-centre filter is stored only for the cost-centre layouts. The plain
                    // layouts leave it null, so they list every cost centre.
                    KoltseghelyKodSzuro = koltseghelyKodSzuro;
                }
                else
                {
                    DefinicioNev = "SzamfejtesiJegyzekVallalkozoReport.rdlc";
                }
            }
            else if (tipus == Szamfejtes.Tipus.Egyeb)
            {
                if (koltseghely)
                {
                    if (mindenKTGUjLapra)
                    {
                        DefinicioNev = "SzamfejtesiJegyzekEgyebReportKoltsUJLAP.rdlc";
                    }
                    else
                    {
                        DefinicioNev = "SzamfejtesiJegyzekEgyebReportKolts.rdlc";
                    }
                    KoltseghelyKodSzuro = koltseghelyKodSzuro;
                }
                else
                {
                    DefinicioNev = "SzamfejtesiJegyzekEgyebReport.rdlc";
                }
            }
            else if (tipus == Szamfejtes.Tipus.Egyszerusitett)
            {
                if (koltseghely)
                {
                    if (mindenKTGUjLapra)
                    {
                        DefinicioNev = "SzamfejtesiJegyzekEgyszerusitettReportKoltsUJLAP.rdlc";
                    }
                    else
                    {
                        DefinicioNev = "SzamfejtesiJegyzekEgyszerusitettReportKolts.rdlc";
                    }
                    KoltseghelyKodSzuro = koltseghelyKodSzuro;
                }
                else
                {
                    DefinicioNev = "SzamfejtesiJegyzekEgyszerusitettReport.rdlc";
                }
            }
            else
            {
                // Any tipus other than the three checked above falls through to the Alkalmazott
                // definitions.
                if (koltseghely)
                {
                    if (mindenKTGUjLapra)
                    {
                        DefinicioNev = "SzamfejtesiJegyzekAlkalmazottReportKoltsUJLAP.rdlc";
                    }
                    else
                    {
                        DefinicioNev = "SzamfejtesiJegyzekAlkalmazottReportKolts.rdlc";
                    }
                    KoltseghelyKodSzuro = koltseghelyKodSzuro;
                }
                else
                {
                    DefinicioNev = "SzamfejtesiJegyzekAlkalmazottReport.rdlc";
                }
            }

            // The main ReportDataSource takes this name, and ReportViewer matches it to the
            // dataset name inside the chosen .rdlc file.
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Runs before the query below is built, so the query reads the tables after the
            // refresh.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            ReportDataSource szamfejtesiJegyzek = new ReportDataSource();
            szamfejtesiJegyzek.Name = AdatForrasNev;

            // Denomination mapped to count, accumulated across all cash rows of this run.
            Dictionary<decimal, decimal> Cimletek = new Dictionary<decimal, decimal>();

            // Deferred query; it executes when the foreach enumerates it. KodLista.Contains
            // becomes a set membership test, and a null KifizetesNapja short-circuits the date
            // condition.
            var kerdes = from sz in Adatbazis.DB.DbGalnoDor.SZAMFEJT
                    where KodLista.Contains(sz.SZAMFAZON)
                    && (KifizetesNapja == null || sz.KIFNAP == KifizetesNapja)
                    && (sz.HOKOZI == BerEloleg)
                    select new
                    {
                        SzemelyNev = sz.NevTitulus + " " + sz.NevVezeteknev + " " + sz.NevUtonev,
                        KoltseghelyKod = sz.KTGHELY != null ? sz.KTGHELY.Kod : "",
                        KoltseghelyNev = sz.KTGHELY != null ? sz.KTGHELY.KTGNEV : "",
                        LedolgozottNap = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama,
                        MunkaberBerOsszes = sz.OsszesBer,
                        NemRendszeresJov = sz.NemRendszeresJovedelemDija,
                        Betegszabadsag = sz.BetegSzabEllatasDija,
                        SZJA = sz.SZJAMerteke + sz.NemOsszevonandoSZJA_,
                        EgyeniJarulek = sz.NyugdijjJarulekOsszeg + sz.TermEgeszsegBiztJarulekOsszeg + sz.PenzbeliEgeszsegBiztJarulekOsszeg + sz.MunkaeroPiaciJarulekOsszeg + sz.EKHOEGTOsszeg + sz.EKHONyugdijasOssszeg + sz.EKHOSZJAMaganszemelyOszeg + sz.EKHONyugdijjarulekMaganszemelyOsszeg + sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg + (sz.KorkedvezmenyBiztositasiJarulekOsszeg ?? 0),
                        Levonas = sz.LevonasokDijaAdoAlap + sz.LevonasokDijaNemAdoAlap,
                        szamfejtes = sz,
                        EHO14 = sz.EHO14MunkaltatoBerenKivuli + sz.EHOMunkavallaloOsszeg,
                        EgyszKozteher = sz.EgyszerusitettKozteher,
                        EgyebJuttatas = sz.SZEJUT.Sum(ej => (decimal?)(ej.KeziOsszeg ?? ej.OSSZEG)) ?? 0,
                        Kifizetendo = sz.KifizetedoOsszeg ?? 0,
                        KerekitesiKulonbozet = 0m,
                        AtutalasosFizetes = sz.BERFIZMOD == Allando.BerfizetesModja.Atutalas2
                    };

            Allando.FoglalkoztatasModja foglalkmod = new Allando.FoglalkoztatasModja();
            List<object> lista = new List<object>();
            // Receives the rounding difference through the out parameter. It is overwritten on
            // each cash row.
            decimal kozottlevo = 0;
            foreach (var a in kerdes.OrderBy(a => a.SzemelyNev))
            {
                // Filter Atutalas2 keeps only transfers, and filter Keszpenz3 keeps only
                // non-transfers. Any other filter value passes both conditions.
                if ((BerfizModSzuro != Allando.NyomtatasFizModSzures.Atutalas2 || a.AtutalasosFizetes) && (BerfizModSzuro != Allando.NyomtatasFizModSzures.Keszpenz3 || !a.AtutalasosFizetes))
                {
                    if (String.IsNullOrEmpty(KoltseghelyKodSzuro) || a.KoltseghelyKod == KoltseghelyKodSzuro)
                    {
                        decimal munkaberBerOsszes = a.MunkaberBerOsszes;
                        string jelleg = "";
                        // For Egyeb5 employment, the first SZEJUT line supplies the label and
                        // replaces the wage amount. If there is no such line, the wage stays
                        // OsszesBer and the label stays empty.
                        if (a.szamfejtes.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
                        {
                            var szej = a.szamfejtes.SZEJUT.FirstOrDefault();
                            if (szej != null)
                            {
                                jelleg = szej.EGYEBJUT.EGYEBNEV;
                                munkaberBerOsszes = szej.KeziOsszeg ?? szej.OSSZEG;
                            }
                        }

                        decimal Kifizetendo = a.Kifizetendo;
                        decimal KerekitesiKulonbozet = 0;
                        // Only cash payouts go through Kerekites5Ft and the denomination count.
                        // Transfers keep their exact amount and a zero difference.
                        if (!a.AtutalasosFizetes)
                        {
                            Kifizetendo = Segedeszkoz.Kerekites5Ft(a.Kifizetendo, out kozottlevo);
                            KerekitesiKulonbozet = kozottlevo;

                            if (CimletjegyzekNyomtatasa)
                            {
                                // The rounded amount, not the raw one, is the one broken into
                                // denominations.
                                CimletSzamitas(Kifizetendo, ref Cimletek);
                            }
                        }

                        decimal betegszabadsag = a.Betegszabadsag;
                        // The decimal? cast makes an empty SZTBEL sum to 0. Example: ELLATAS
                        // values 3000 and 2000 with FOGJEL Alkalmazott2 and Betegszabadsag 10000
                        // give a Betegszabadsag of 15000; any other FOGJEL adds the 5000 to the
                        // wage column instead.
                        decimal szj = a.szamfejtes.SZTBEL.Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
                        if (a.szamfejtes.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2)
                        {
                            betegszabadsag += szj;
                        }
                        else
                        {
                            munkaberBerOsszes += szj;
                        }

                        // For simplified employment, the irregular income is added into the wage
                        // column, while NemRendszeresJov is still listed in its own column as
                        // well.
                        if (a.szamfejtes.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                        {
                            munkaberBerOsszes += a.NemRendszeresJov;
                        }

                        // ReportViewer binds the report's fields to these property names, so
                        // renaming a property detaches the matching field in the .rdlc
                        // definitions.
                        var elem = new
                        {
                            SzemelyNev = a.SzemelyNev,
                            KoltseghelyKod = a.KoltseghelyKod,
                            KoltseghelyNev = a.KoltseghelyNev,
                            LedolgozottNap = a.LedolgozottNap,
                            MunkaberBerOsszes = munkaberBerOsszes,
                            NemRendszeresJov = a.NemRendszeresJov,
                            Betegszabadsag = betegszabadsag,
                            SZJA = a.SZJA,
                            EgyebJogcim = jelleg,
                            EHO14 = a.EHO14,
                            Jelleg = foglalkmod.KeresSzoveg(a.szamfejtes.FOGMOD),
                            EgyszKozteher = a.EgyszKozteher,
                            EgyeniJarulek = a.EgyeniJarulek,
                            Levonas = a.Levonas,
                            EgyebJuttatas = a.EgyebJuttatas,
                            Kifizetendo = Kifizetendo,
                            KerekitesiKulonbozet = KerekitesiKulonbozet,
                            OsszegekNelkul = OsszegekNelkul,
                            BerEloleg = BerEloleg
                        };
                        lista.Add(elem);
                    }
                }
            }

            // Built after the loop so it holds the totals over all cash rows. If there were no
            // cash rows, it carries an empty list.
            ReportDataSource cimletdatasource = CimletJegyzekOsszealitasa(Cimletek);

            szamfejtesiJegyzek.Value = lista;
            return new List<ReportDataSource>() { szamfejtesiJegyzek, cimletdatasource };
        }

        /// <summary>
        /// Greedy breakdown from 20000 down to 5; any remainder below 5 is dropped. Example: 37485
        /// gives one each of 20000, 10000, 5000 and 2000, two of 200, and one each of 50, 20, 10
        /// and 5.
        /// </summary>
        private void CimletSzamitas(decimal Osszeg, ref Dictionary<decimal, decimal> Cimletek)
        {
            Osszeg = CimletMeghataroz(Osszeg, 20000, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 10000, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 5000, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 2000, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 1000, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 500, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 200, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 100, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 50, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 20, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 10, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 5, ref Cimletek);
        }

        private decimal CimletMeghataroz(decimal Osszeg, decimal Cimlet, ref Dictionary<decimal, decimal> Cimletek)
        {
            // The cast to int truncates: 37485 / 20000 = 1.87 gives 1, leaving 17485. A quotient
            // beyond the int range makes the cast throw OverflowException.
            decimal darab = (int)(Osszeg / Cimlet);
            Osszeg = Osszeg - darab * Cimlet;

            // Zero counts are not stored, so the dictionary holds only denominations actually
            // used.
            if (darab != 0)
            {
                if (Cimletek.ContainsKey(Cimlet))
                {
                    Cimletek[Cimlet] += darab;
                }
                else
                {
                    Cimletek.Add(Cimlet, darab);
                }
            }

            return Osszeg;
        }


        /// <summary>
        /// Builds the second data source, named CimletJegyzekDS, listing the highest denomination
        /// first. The denomination, the count and their product are each formatted as text with a
        /// unit suffix.
        /// </summary>
        private ReportDataSource CimletJegyzekOsszealitasa(Dictionary<decimal, decimal> Cimletek)
        {
            ReportDataSource cimletdatasource = new ReportDataSource();
            cimletdatasource.Name = "CimletJegyzekDS";

            var list = new List<CimletJegyzek>();
            foreach (var item in Cimletek.OrderByDescending(c => c.Key))
            {
                CimletJegyzek cimlet = new CimletJegyzek();

                cimlet.Cimlet = item.Key.toStringHu(0, 0, false) + " Ft-os";
                cimlet.Darabszam = item.Value.toStringHu(0, 0, false) + " db";
                cimlet.Osszeg = (item.Key * item.Value).toStringHu(0, 0, false) + " Ft";
                if (item.Value > 0)
                {
                    list.Add(cimlet);
                }
            }
            cimletdatasource.Value = list;

            return cimletdatasource;
        }

        /// <summary>
        /// Row type for the denomination data source. Every value is already formatted text, so the
        /// report does no number formatting for these rows.
        /// </summary>
        public struct CimletJegyzek
        {
            public string Cimlet { get; set; }
            public string Darabszam { get; set; }
            public string Osszeg { get; set; }
        }
    }
}
