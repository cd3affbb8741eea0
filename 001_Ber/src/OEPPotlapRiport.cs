/*
 * Supplies an RDLC report with two data sources. The constructor stores a JogAzon key and a
 * prepared list, and names the report definition and main source for the RiportAlap base.
 * AdatForras refreshes the base tables first, then looks up the JOGVISZONY whose JOGAZON matches
 * the key. It returns a one-row header with the name, formatted TAJ and current payroll date, plus
 * a "NemRendsz" source wrapping the stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;
using ClassExtensions;

namespace Ber
{
    public class OEPPotlapRiport:RiportAlap
    {
        /// <summary>
        /// One row of the "NemRendsz" data source; each date is carried both as a string and as a
        /// DateTime.
        /// </summary>
        public struct NemRendsz
        {
            public string KifizetesDatum { get; set; }
            public string IdoszakKezdet { get; set; }
            public string IdoszakVeg { get; set; }
            public decimal Osszeg { get; set; }
            public string Jogcim { get; set; }
            public DateTime KifizetesDatumDatum { get; set; }
            public DateTime IdoszakKezdetDatum { get; set; }
            public DateTime IdoszakVegDatum { get; set; }
            public string OEPKod { get; set; }
        }
        public string SzemelyNev { get; set; }
        public string TAJ { get; set; }
        public string Datum { get; set; }
        private bool _vanNemRendszseres;
        /// <summary>
        /// Stays false until AdatForras runs, because only that method sets the backing field.
        /// </summary>
        public bool VanNemRendszseres { get { return _vanNemRendszseres; } }
        public List<NemRendsz> NemRendszJov { get; set; }
        private int JogAzon;

        public OEPPotlapRiport(int jogAzon,List<NemRendsz> nemRendszJov)
        {
            JogAzon = jogAzon;
            NemRendszJov = nemRendszJov;
            _vanNemRendszseres = false;
            DefinicioNev = "OEPPotlapReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            ReportDataSource ReportDataSource = new ReportDataSource
            {
                Name = AdatForrasNev
            };
            // When no record matches, the list stays empty, so the main source is bound with zero
            // rows.
            JOGVISZONY jogviszony = Adatbazis.DB.Jogviszonyok(false, false).FirstOrDefault(j => j.JOGAZON == JogAzon);
            List<object> list = new List<object>();
            if (jogviszony != null)
            {
                var res = new
                {
                    SzemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY,Segedeszkoz.NevTipus.Mostani), TAJ = Segedeszkoz.TAJFormazas(jogviszony.SZEMELY.TAJ),
                    Datum =
                        Globalis.AktualisSzamfejtesiDatum.toStringSpecHu()
                };
                list.Add(res);
            }
            ReportDataSource.Value = list;
            ReportDataSource NemrendszRDS = new ReportDataSource
            {
                Name = "NemRendsz",
                Value = NemRendszJov
            };
            // The flag reflects whether the list held any entries when the sources were built; an
            // empty list gives false.
            _vanNemRendszseres = NemRendszJov.Count > 0 ? true : false;
            return new List<ReportDataSource>() { ReportDataSource, NemrendszRDS };
        }
    }
}
