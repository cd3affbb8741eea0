/*
 * Supplies the header data for a report frame. The constructor fills the title, company name,
 * period, user and date strings from global state and sets the template and data source names.
 * AdatForras then hands the object itself to the report as its only data row.
 */
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using System.Data.Objects.DataClasses;
using ClassExtensions;

namespace Ber
{
    public class RiportKeretVallalati:RiportAlap
    {
        public String RiportNev { get; set; }
        public String VallalatNev { get; set; }
        public String Idoszak { get; set; }
        public String CopyRigthSzoveg { get; set; }
        public string Felhasznalo { get; set; }
        public string Datum { get; set; }

        private int? Honap;

        public RiportKeretVallalati(String riportNev, int? honap = null)
        {
            Honap = honap;
            RiportNev = riportNev;
            if (Adatbazis.DB.vallalat != null)
            {
                VallalatNev = Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + " " + Adatbazis.DB.vallalat.VNEV;

            }
            // The month falls back to the current month and is padded to two digits, so honap 3
            // gives "03 hó" after the year and a dot.
            Idoszak = Globalis.szamfejtesiEv + "." + (Honap ?? Globalis.AktualisHonapInt).ToString("D2") + " hó";
            CopyRigthSzoveg = "www.elvito.hu";
            this.Felhasznalo = "Felhasználó: " + Globalis.Tulajdonos.Nev;
            // DateTime.MinValue means no payroll date is set; the current time is formatted
            // instead.
            Datum = Globalis.AktualisSzamfejtesiDatum == DateTime.MinValue ? MyExtensions.toStringSpecHu(DateTime.Now) : MyExtensions.toStringSpecHu(Globalis.AktualisSzamfejtesiDatum);

            DefinicioNev = @"Template_idoszak.rdlc";
            AdatForrasNev = @"Alap";

            ParameterHozzaad(new ReportParameter("KepFile", "file://" + Segedeszkoz.CegLogo()));
        }

        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource alapAdatForras = new ReportDataSource();
            alapAdatForras.Name = this.AdatForrasNev;


            // A one-element list makes this object the single row of the dataset named by
            // AdatForrasNev.
            List<RiportAlap> riport1 = new List<RiportAlap>();
            riport1.Add(this);
            alapAdatForras.Value = riport1;
            return new List<ReportDataSource>() { alapAdatForras};
        }
    }

}
