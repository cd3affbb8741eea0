/*
 * Builds the single data source for an RDLC person list report. The constructor sets the
 * definition file, the data set name and the output file name. AdatForras then loads the persons,
 * sorts them and flattens each one into an ElemSzemely row of preformatted strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Személytörzs lista: a vállalat személyei név szerint rendezve (SzemelyekReport.rdlc).
    /// </summary>
    public class SzemelyekRiport : RiportAlap
    {
        public class ElemSzemely
        {
            public string NEV { get; set; }
            public string ADOAZON { get; set; }
            public string TAJ { get; set; }
            public string SZULETES { get; set; }
            public string CIM { get; set; }
        }

        public SzemelyekRiport()
        {
            DefinicioNev = "SzemelyekReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = "szemelyek_" + Segedeszkoz.CegDatumosString();
        }

        public override List<ReportDataSource> AdatForras()
        {
            var r = new ReportDataSource();
            r.Name = AdatForrasNev;
            var lista = new List<object>();
            // ToList loads all rows before sorting, so the sort runs in memory; people with the
            // same surname are ordered by given name.
            foreach (SZEMELY sz in Adatbazis.DB.Szemelyek(false).ToList().OrderBy(s => s.VEZNEV).ThenBy(s => s.UTONEV))
            {
                lista.Add(new ElemSzemely
                {
                    NEV = Segedeszkoz.TeljesNev(sz),
                    ADOAZON = sz.ADOAZON,
                    TAJ = Segedeszkoz.TAJFormazas(sz.TAJ ?? ""),
                    SZULETES = (sz.SZULHELY ?? "") + (sz.SZULIDO.HasValue ? ", " + ClassExtensions.MyExtensions.toStringSpecHu(sz.SZULIDO.Value) : ""),
                    CIM = sz.IRSZAM != null && sz.IRSZAM != "" ? Segedeszkoz.TeljesCim(sz) : ""
                });
            }
            r.Value = lista;
            return new List<ReportDataSource> { r };
        }
    }
}
