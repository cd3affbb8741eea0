/*
 * Builds the data rows behind an RDLC report that lists hours and earnings for each employee in
 * the current month's employee payroll records, optionally narrowed to one cost center. The
 * constructor resolves the cost center's display name and sets the report definition, data set and
 * file names. AdatForras refreshes the payroll data, applies the filter and collects the set of
 * allowance, other-benefit and non-regular payment types used across all records. It then emits
 * one row per employee per column in a fixed order. Hozzaad stamps each row with the record held
 * in AktualisSzamfejtes, so that field must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public class OrakJovedelmekRiport : RiportAlap
    {
        public class ElemOrakJovedelmek
        {
            /// <summary>
            /// Text variant: Ertek stays null and the text goes to SErtek.
            /// </summary>
            public ElemOrakJovedelmek(SZAMFEJT sz, string oszlopNev, string ertek, string koltsegHely)
            {
                Adoazonosito = sz.Adoazonosito;
                Dolgozo = Segedeszkoz.TeljesNev(sz);
                OszlopNev = oszlopNev;
                Ertek = null;
                SErtek = ertek;
                KoltsegHely = koltsegHely;
            }

            /// <summary>
            /// The cast to int? drops any fraction toward zero, so 7.5 hours becomes 7, and it
            /// throws for values outside the int range. SErtek stays null.
            /// </summary>
            public ElemOrakJovedelmek(SZAMFEJT sz, string oszlopNev, decimal ertek, string koltsegHely)
            {
                Adoazonosito = sz.Adoazonosito;
                Dolgozo = Segedeszkoz.TeljesNev(sz);
                OszlopNev = oszlopNev;
                Ertek = (int?)ertek;
                KoltsegHely = koltsegHely;
            }

            public string Adoazonosito { get; set; }

            public string Dolgozo { get; set; }

            public string OszlopNev { get; set; }

            public int? Ertek { get; set; }

            public string SErtek { get; set; }

            public string KoltsegHely { get; set; }

        };

        /// <summary>
        /// Shared with Hozzaad, which reads it to fill employee identity on each row. The loop in
        /// AdatForras sets it per record.
        /// </summary>
        SZAMFEJT AktualisSzamfejtes;

        /// <summary>
        /// Cleared at the start of each AdatForras call so repeated report runs do not pile up
        /// rows.
        /// </summary>
        List<ElemOrakJovedelmek> Elemek = new List<ElemOrakJovedelmek>();

        bool Koltseghelyenkent;

        string Koltseghely;
        /// <summary>
        /// Stays null when no cost center matches the code, and is copied onto every row.
        /// </summary>
        string KoltseghelyNev;

        public OrakJovedelmekRiport(bool koltseghelyenkent, string koltseghely)
        {
            Koltseghelyenkent = koltseghelyenkent;
            Koltseghely = koltseghely;
            KTGHELY k = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(x => x.Kod == Koltseghely);
            if (k != null)
                KoltseghelyNev = k.KTGNEV;
            DefinicioNev = "OrakJovedelmekReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = "orak_jovedelmek_lista_" + Segedeszkoz.CegDatumosString();
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            Elemek.Clear();
            var r = new ReportDataSource();

            r.Name = AdatForrasNev;
            var szf = Adatbazis.DB.AktualisSzamfejtesek(Szamfejtes.Tipus.Alkalmazott, (Int16)Globalis.AktualisHonapInt, (Int16)Globalis.AktualisHonapInt, false, false);
            if (Koltseghelyenkent)
            {
                // An empty code selects records with no cost center or one with an empty name. Any
                // other code must match exactly.
                if (Koltseghely == "")
                    szf = szf.Where(sz => sz.KTGHELY == null || sz.KTGHELY.KTGNEV == "");
                else
                    szf = szf.Where(sz => sz.KTGHELY != null && sz.KTGHELY.Kod == Koltseghely);
            }
            var szfej = szf.ToList();
            // Gathers the distinct allowance types across all records, ordered by name, so every
            // employee gets the same columns. A manual amount overrides the computed one, and
            // types whose effective amount is zero are dropped.
            var berpotlekTipusok = szfej.SelectMany(sz => sz.SZBERPOT).Where(b => (b.KeziOsszeg ?? b.Osszeg) != 0 || (b.KeziOsszeg ?? b.Osszeg) == null)
                                      .OrderBy(b => b.POTLEK.POTNEV).Select(b => new { POTAZON = b.POTAZON, Nev = b.POTLEK.POTNEV }).Distinct().ToList();



            // Same column gathering for other benefits. Here only a non-zero effective amount
            // keeps a type.
            var egyebjuttatasTipusok = szfej.SelectMany(sz => sz.SZEJUT).Where(ej => (ej.KeziOsszeg ?? ej.OSSZEG) != 0)
                                            .OrderBy(ej => ej.EGYEBJUT.EGYEBNEV).Select(ej => new { EGYEBAZ = ej.EGYEBAZ, Nev = ej.EGYEBJUT.EGYEBNEV }).Distinct().ToList();

            var nemrendszeresTipusok = szfej.SelectMany(sz => sz.SZNEMREND).Where(n => (n.KeziOsszeg ?? n.OSSZEG) != 0)
                                            .OrderBy(n => n.NemRend.NEMRNEV).Select(n => new { NEMRAZ = n.NEMRAZ, Nev = n.NemRend.NEMRNEV }).Distinct().ToList();

            foreach ( var sz in szfej.OrderBy(s => s.NevVezeteknev))
            {
                AktualisSzamfejtes = sz;

                Hozzaad("Órabér", sz.OraBer);

                Hozzaad("Munkakör", sz.JOGVISZONY.MUNKAKOR);

                // Manually entered hours take precedence over the computed count.
                Hozzaad("Összes óra", sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama);

                foreach (var berpotlekTipus in berpotlekTipusok)
                {
                    // Sums hours, not money, for this allowance type. An employee without it gets
                    // 0, so the row still appears.
                    decimal eredmeny = sz.SZBERPOT.Where(b => b.POTAZON == berpotlekTipus.POTAZON).Sum(b => b.ORA) ?? 0;
                    Hozzaad(berpotlekTipus.Nev, eredmeny);

                }

                // Only absence entries with code 17 are summed, and a missing result counts as
                // zero.
                Hozzaad("Fizetett szabadság Ft", sz.SZTAVOL.Where(t => t.TAVOKAZ == 17).Sum(t => t.OSSZEG) ?? 0);

                foreach (var egyebjuttatasTipus in egyebjuttatasTipusok)
                {
                    // The manual amount replaces the computed amount entry by entry before
                    // summing.
                    decimal eredmeny = sz.SZEJUT.Where(ej => ej.EGYEBAZ == egyebjuttatasTipus.EGYEBAZ).Sum(ej => ej.KeziOsszeg ?? ej.OSSZEG);
                    Hozzaad(egyebjuttatasTipus.Nev, eredmeny);

                }

                foreach (var nemrendszeresTipus in nemrendszeresTipusok)
                {
                    decimal eredmeny = sz.SZNEMREND.Where(n => n.NEMRAZ == nemrendszeresTipus.NEMRAZ).Sum(n => n.KeziOsszeg ?? n.OSSZEG);
                    Hozzaad(nemrendszeresTipus.Nev, eredmeny);

                }

                // Sick-leave pay plus its correction, emitted as the last column for each
                // employee.
                Hozzaad("Betegszabadság bére", sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz);
            }

            r.Value = Elemek;

            return new List<ReportDataSource>() { r };
        }

        void Hozzaad(string oszlopNev, string ertek)
        {
            var elem = new ElemOrakJovedelmek(AktualisSzamfejtes, oszlopNev, ertek, KoltseghelyNev);
            Elemek.Add(elem);
        }
        void Hozzaad(string oszlopNev, decimal ertek)
        {
            var elem = new ElemOrakJovedelmek(AktualisSzamfejtes, oszlopNev, ertek, KoltseghelyNev);
            Elemek.Add(elem);
        }

    }
}
