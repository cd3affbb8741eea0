using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public abstract class RiportAlap
    {
        /// <summary>
        /// Riport adatainak elöállítása
        /// </summary>
        /// <returns></returns>
        public abstract List<ReportDataSource> AdatForras();

        /// <summary>
        /// Riport definíció neve
        /// </summary>
        protected string DefinicioNev;

        /// <summary>
        /// Adatforrás neve
        /// </summary>
        protected string AdatForrasNev;

        /// <summary>
        /// Riport paraméterek.
        /// </summary>
        protected List<ReportParameter> Parameter;
        /// <summary>
        /// A riport generálásához szükséges adatokat tartalmazó IQueryable
        /// </summary>
        protected IQueryable<Object> Adatok;
        /// <summary>
        /// A generált file neve
        /// </summary>
        public string FileNev { get; set; }

        /// <summary>
        /// Defaults to monthly; the property below is write-only, so derived reports read the
        /// period only through this field.
        /// </summary>
        protected RiportIdoszak _riportIdoszak = RiportIdoszak.Havi;

        public enum RiportIdoszak
        {
            Havi, Negyedeves, Eves
        }

        /// <summary>
        /// Setter only: assigning a period overwrites the default, but nothing outside the class
        /// can read it back.
        /// </summary>
        public RiportIdoszak riportIdoszak
        {
            set
            {
                _riportIdoszak = value;
            }
        }

        public RiportAlap()
        {
            // Starts as an empty list so ParameterHozzaad can add without a null check;
            // Parameterek hands out this same list, so callers share and can modify it.
            Parameter = new List<ReportParameter>();
        }

        /// <summary>
        /// A riport definíció nevének (rdlc file neve) visszadadása.
        /// </summary>
        /// <returns>A riport definíció neve</returns>
        public string RiportDefinicioNev()
        {
            // Returns null until a derived report sets DefinicioNev, typically in its constructor.
            return DefinicioNev;
        }

        /// <summary>
        /// A riport paraméterek listájának visszaadása
        /// </summary>
        /// <returns>A riport paraméterek listája</returns>
        public List<ReportParameter> Parameterek()
        {
            return Parameter;
        }

        /// <summary>
        /// Riport paraméterek hozzáadása
        /// </summary>
        /// <param name="parameter"></param>
        public void ParameterHozzaad(ReportParameter parameter)
        {
            Parameter.Add(parameter);
        }
    }
}
