using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Egyszerű lista riport: egy riport definíció és egyetlen adatforrás, amit a hívó ad át.
    /// </summary>
    public class RiportEgyszeru : RiportAlap
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="adatForrasNev">Az adatforrás neve a riport definícióban (pl. "DataSet")</param>
        /// <param name="definicioNev">A riport definíció (rdlc file) neve</param>
        /// <param name="adatok">A riport sorai</param>
        public RiportEgyszeru(string adatForrasNev, string definicioNev, IQueryable<Object> adatok)
        {
            AdatForrasNev = adatForrasNev;
            DefinicioNev = definicioNev;
            Adatok = adatok;
        }

        /// <summary>
        /// Riport adatainak elöállítása
        /// </summary>
        /// <returns></returns>
        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource rds = new ReportDataSource();
            rds.Name = AdatForrasNev;
            rds.Value = Adatok.ToList();
            return new List<ReportDataSource>() { rds };
        }
    }
}
