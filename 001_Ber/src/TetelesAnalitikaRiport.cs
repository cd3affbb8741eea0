/*
 * Builds the rows of an itemized payroll report as a flat list of cells, each holding an employee,
 * a column name and a value, over a range of months. AdatForras refreshes the base tables, then
 * for each month loads that month's employee payroll records and the supplement, other-benefit and
 * irregular-income types used that month. It then walks the records by surname and appends one row
 * per column through Hozzaad. Hozzaad tags every row with the record held in AktualisSzamfejtes,
 * so that field must be set before each batch of calls.
 */
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Objects;

namespace Ber
{
    public class TetelesAnalitikaRiport : RiportAlap
    {
        /// <summary>
        /// Record that both Hozzaad overloads attach to new rows; reassigned at the top of each
        /// employee iteration.
        /// </summary>
        SZAMFEJT AktualisSzamfejtes;
        /// <summary>
        /// Inclusive month bounds; if TolHo is greater than IgHo the loop never runs and the report
        /// gets an empty list.
        /// </summary>
        int TolHo;
        int IgHo;

        public TetelesAnalitikaRiport(int tolHo, int igHo)
        {   
            DefinicioNev = "TetelesAnalitikaReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = "teteles_lista_" + Segedeszkoz.CegDatumosString();
            TolHo = tolHo;
            IgHo = igHo;
        }

        /// <summary>
        /// Cleared at the start of each AdatForras call so repeated calls do not pile up rows; this
        /// same instance becomes the data source value.
        /// </summary>
        List<Elem> Elemek = new List<Elem>();

        public override List<ReportDataSource> AdatForras()
        {
            DB.AlaptablakSzamfejtesekFrissitese();

            Elemek.Clear();

            ReportDataSource rds = new ReportDataSource();
            rds.Name = AdatForrasNev;

            for (int ho = TolHo; ho <= IgHo; ho++)
            {
                // Az adott hónapban lévő számfejtések mind:
                var szamf = DB.AktualisSzamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)ho, (short)ho, false, false).ToList();

                // Only types with a nonzero effective amount (manual KeziOsszeg if set, else the
                // computed amount) in some record of the month become columns. Distinct drops
                // repeated id and name pairs, and every employee that month then gets a cell for
                // each type, zero where they have none.
                var berpotTipusList = szamf.SelectMany(sz => sz.SZBERPOT)
                    .Where(b => (b.KeziOsszeg != null ? b.KeziOsszeg : b.Osszeg) != 0)
                    .OrderBy(b => b.POTLEK.POTNEV).Select(b => new { b.POTAZON, b.POTLEK.POTNEV }).Distinct().ToList();

                var egyebjuttatasTipusList = szamf.SelectMany(sz => sz.SZEJUT)
                    .Where(ej => (ej.KeziOsszeg != null ? ej.KeziOsszeg : ej.OSSZEG) != 0)
                    .OrderBy(ej => ej.EGYEBJUT.EGYEBNEV).Select(ej => new { ej.EGYEBAZ, ej.EGYEBJUT.EGYEBNEV }).Distinct().ToList();

                var nemrendszeresTipusList = szamf.SelectMany(sz => sz.SZNEMREND)
                    .Where(n => (n.KeziOsszeg != null ? n.KeziOsszeg : n.OSSZEG) != 0)
                    .OrderBy(n => n.NemRend.NEMRNEV).Select(n => new { n.NEMRAZ, n.NemRend.NEMRNEV }).Distinct().ToList();

                foreach (SZAMFEJT sz in szamf.OrderBy(s => s.NevVezeteknev))
                {
                    AktualisSzamfejtes = sz;

                    // The base wage is filled only for the last month of the range; with TolHo 1
                    // and IgHo 3, months 1 and 2 get 0.
                    if (ho != IgHo)
                    {
                        Hozzaad("Bruttó alapbér", (decimal)0);
                    }
                    else
                    {
                        // Monthly wage when it is positive, otherwise hourly; HAVIBER null with
                        // ORABER 1500 gives 1500.
                        Hozzaad("Bruttó alapbér", ((sz.JOGVISZONY.HAVIBER ?? 0) > 0) ? sz.JOGVISZONY.HAVIBER ?? 0 : sz.JOGVISZONY.ORABER ?? 0);
                    }

                    // A manual base wage replaces the computed one, and performance pay is added
                    // on top.
                    Hozzaad("Törzsbér", (sz.KeziAlapBer ?? sz.AlapBer) + sz.TeljesitmenyBer);

                    // Sums only absence entries of the paid-leave type, falling back to 0 when the
                    // sum is null.
                    Hozzaad("Alapbér fizetett szabadságra", sz.SZTAVOL.Where(t => t.TAVOKAZ == (int)SzabadsagEsTavollet.TavollettipusAzon.FizetettSzabadsag).Sum(t => t.OSSZEG) ?? 0);

                    Hozzaad("Betegszabadság (munkavállalói)", sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz);

                    foreach (var berpotlekTipus in berpotTipusList)
                    {
                        decimal ertek = sz.SZBERPOT
                            .Where(b => b.POTAZON == berpotlekTipus.POTAZON)
                            .Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
                        Hozzaad(berpotlekTipus.POTNEV, ertek);
                    }

                    foreach (var egyebjuttatasTipus in egyebjuttatasTipusList)
                    {
                        decimal ertek = sz.SZEJUT.Where(ej => ej.EGYEBAZ == egyebjuttatasTipus.EGYEBAZ)
                            .Sum(ej => (decimal?)(ej.KeziOsszeg ?? ej.OSSZEG)) ?? 0;
                        Hozzaad(egyebjuttatasTipus.EGYEBNEV, ertek);
                    }

                    foreach (var nemrendszeresTipus in nemrendszeresTipusList)
                    {
                        decimal ertek = sz.SZNEMREND.Where(n => n.NEMRAZ == nemrendszeresTipus.NEMRAZ)
                            .Sum(n => (decimal?)(n.KeziOsszeg ?? n.OSSZEG)) ?? 0;
                        Hozzaad(nemrendszeresTipus.NEMRNEV, ertek);
                    }

                    // Covers all other-benefit items regardless of type, preferring the manual
                    // amount per item.
                    var keziEgyebJuttatas = sz.SZEJUT.Sum(s => (decimal?)(s.KeziOsszeg ?? s.OSSZEG)) ?? 0;
                    
                    /// Jövedelem összesen
                    decimal jovedelemOsszesen = sz.OsszesBer + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz + sz.NemRendszeresJovedelemDija +
                        keziEgyebJuttatas;
                    Hozzaad("Jövedelem összesen", jovedelemOsszesen);
                    
                    /// Banki átutalás
                    Hozzaad("Banki átutalás", (sz.BERFIZMOD == (string)Allando.BerfizetesModja.Atutalas2) ? sz.KifizetedoOsszeg ?? 0 : 0);

                    /// Telephely
                    Hozzaad("Telephely", sz.KTGHELY == null ? "" : sz.KTGHELY.KTGNEV);

                    // 1. Szocho adó
                    Hozzaad("Szocho adó", sz.SzocHoOsszeg);

                    // 2. Szakképzési hozzájárulás
                    Hozzaad("Szakképzési hozzájárulás", sz.SzakkepzesiJarulekOsszeg ?? 0);

                    // 3. Személyi jövedelemadó (kifizetőt terhelő)
                    Hozzaad("Személyi jövedelemadó (kifizetőt terhelő)", sz.SZJAMunkaltatoBerenKivuli + sz.SZJAMunkaltatoNemBerenKivuli);

                    // 4. 14%-os EHO
                    Hozzaad("14%-os EHO", sz.EHO14MunkaltatoBerenKivuli);

                    // 5. 19,5%-os egészségügyi hozzájárulás
                    decimal ekho195 = sz.SZEJUT.Sum(s => (decimal?)s.EKHOMunkaadoOsszeg) ?? 0;

                    // Összes közterhek
                    decimal ff = sz.SzocHoOsszeg + (sz.SzakkepzesiJarulekOsszeg ?? 0) + sz.SZJAMunkaltatoBerenKivuli + sz.SZJAMunkaltatoNemBerenKivuli +
                        sz.EHO14MunkaltatoBerenKivuli + sz.EHO27MunkaltatoNemBerenKivuli + sz.EHO27SzakmunkasTanuloOsszeg +
                        sz.EHO27HallgatoiSzerzOsszeg + sz.NugdijJarulekOsszegFelszDij +
                        sz.EKHOMunkaadoOsszeg + ekho195 +
                        (sz.KorkedvezmenyBiztositasiJarulekOsszeg ?? 0);
                    // Public charges plus total income gives the company cost written next.
                    Hozzaad("Munkáltatói/Kifizetői közterhek összesen", ff);

                    // Cég költség összesen
                    Hozzaad("Cég költség összesen", ff + jovedelemOsszesen);

                }

            }

            rds.Value = Elemek;

            return new List<ReportDataSource> { rds };
        }

        /// <summary>
        /// Text overload, used for the site name so the cell carries text instead of a number.
        /// </summary>
        private void Hozzaad(string oszlopNev, string ertek)
        {
            Elem e = new Elem(AktualisSzamfejtes, oszlopNev, ertek);
            Elemek.Add(e);
        }
        private void Hozzaad(string oszlopNev, decimal ertek)
        {
            Elem e = new Elem(AktualisSzamfejtes, oszlopNev, ertek);
            Elemek.Add(e);
        }

        /// <summary>
        /// One report cell: tax id and full name of the employee, the column it belongs to, and
        /// either a whole-number value or a text value.
        /// </summary>
        public class Elem
        {
            public Elem(SZAMFEJT sz, string oszlopNev, string ertek)
            {
                Adoazonosito = sz.Adoazonosito;
                Dolgozo = Segedeszkoz.TeljesNev(sz);
                OszlopNev = oszlopNev;
                // A null Ertek marks a text cell.
                Ertek = null;
                SErtek = ertek;
            }

            public Elem(SZAMFEJT sz, string oszlopNev, decimal ertek)
            {
                Adoazonosito = sz.Adoazonosito;
                Dolgozo = Segedeszkoz.TeljesNev(sz);
                OszlopNev = oszlopNev;
                // The explicit cast truncates toward zero, so 1234.56 becomes 1234, and throws
                // OverflowException outside the int range; SErtek stays null.
                Ertek = (int)ertek;
            }

            public string Adoazonosito { get; set; }

            public string Dolgozo { get; set; }

            public string OszlopNev { get; set; }

            public int? Ertek { get; set; }

            public string SErtek { get; set; }
        }
    }
}
