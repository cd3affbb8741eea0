/*
 * Builds the data source for the JelenletJogcimesReport.rdlc report, with one row per run of
 * consecutive recorded days for each SZAMFEJT record of type Alkalmazott in
 * Globalis.AktualisHonapInt. AdatForras walks each record's period day by day. A day counts from
 * its positive NORA hours or, when NORA is null, from its NAPTAR mark. Consecutive counted days
 * are merged into one NapElem until a gap or the period end closes it.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using ClassExtensions;
using System.Reflection;

namespace Ber
{
    public class JelenletJogcimesRiport : RiportAlap
    {
        public JelenletJogcimesRiport()
        {
            DefinicioNev = "JelenletJogcimesReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = "jelenlet_lista_" + Segedeszkoz.CegDatumosString();
        }

        public class NapElem
        {
            public string Nev { get; set; }
            public string Adoazonosito { get; set; }
            public DateTime KezdodDatum { get; set; }
            public DateTime VegDatum { get; set; }
            public string Jogcim { get; set; }
            public decimal NapokSzama { get; set; }
            public decimal OrakSzama { get; set; }
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            ReportDataSource reportDataSource = new ReportDataSource { Name = AdatForrasNev };
            List<NapElem> adatok = new List<NapElem>();
            // Both month bounds are Globalis.AktualisHonapInt, so only records of that single
            // month are loaded.
            List<SZAMFEJT> Sz = Adatbazis.DB.AktualisSzamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).ToList();
            // The property list is read once per call and then searched by name for every day.
            PropertyInfo[] napok = typeof(NORA).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (SZAMFEJT szamfejt in Sz.OrderBy(s => s.NevVezeteknev))
            {
                NapElem ujNap = null;
                for (DateTime datum = szamfejt.SzamfejtesKezdet; datum <= szamfejt.SzamfejtesVeg; datum = datum.AddDays(1))
                {
                    // Absences are matched by day of month only. A null TOL counts as 0 and so
                    // passes the lower bound, while a null IG counts as 0 and never covers a day.
                    SZTAVOL t = szamfejt.SZTAVOL.FirstOrDefault(m => (m.TOL ?? 0) <= datum.Day && (m.IG ?? 0) >= datum.Day);
                    decimal Oa = 0;
                    decimal Na = 0;
                    bool felvesszuk = false;
                    if (szamfejt.NORA != null)
                    {
                        // Hours come from the property named N plus the day number, e.g. the 7th
                        // reads N7; if no such property exists the day is not counted.
                        PropertyInfo p = napok.FirstOrDefault(np => np.Name == "N" + datum.Day);
                        if (p != null)
                        {
                            Oa = (decimal?)p.GetValue(szamfejt.NORA, null) ?? 0;
                            if (Oa > 0)
                            {
                                felvesszuk = true;
                                Na = 1m;
                            }
                        }
                    }
                    else if (szamfejt.NAPTAR[datum.Day - 1].ToString() == "M" && t == null)
                    {
                        felvesszuk = true;
                        Oa = Szamfejtes.NapiMunkaido(szamfejt.JOGVISZONY, datum);
                        Na = 1m;
                    }
                    // An absence zeroes the day count but keeps NORA hours, so an absent day with
                    // hours still extends the run, adding 0 days.
                    if (t != null)
                        Na = 0;
                    if (felvesszuk)
                    {
                        if (ujNap == null)
                        {
                            ujNap = new NapElem();
                            ujNap.Nev = Segedeszkoz.TeljesNev(szamfejt);
                            ujNap.Adoazonosito = szamfejt.Adoazonosito;
                            ujNap.KezdodDatum = datum;
                            ujNap.Jogcim = "Ledolgozott napok";
                            ujNap.NapokSzama = Na;
                            ujNap.OrakSzama = Oa;
                        }
                        else
                        {
                            ujNap.NapokSzama += Na;
                            ujNap.OrakSzama += Oa;
                        }
                    }
                    else if (ujNap != null)
                    {
                        ujNap.VegDatum = datum.AddDays(-1);
                        ujNap.OrakSzama = ujNap.OrakSzama.Kerekit();
                        adatok.Add(ujNap);
                        ujNap = null;
                    }
                }
                // A run still open after the last day ends at SzamfejtesVeg.
                if (ujNap != null)
                {
                    ujNap.VegDatum = szamfejt.SzamfejtesVeg;
                    ujNap.OrakSzama = ujNap.OrakSzama.Kerekit();
                    adatok.Add(ujNap);
                }
            }
            reportDataSource.Value = adatok;
            return new List<ReportDataSource> { reportDataSource };
        }
    }
}
