/*
 * Base class for importing tax forms, providing value lookup and error collection to the
 * subclasses. A subclass sets AktualisNyomtatvany, then reads typed values through StringErtek,
 * DatumErtek or DecimalErtek by an action key. Each key is mapped through the Nyomtatvany database
 * table to a field identifier inside the current form, which may be a template with a four-digit
 * "XXXX" slot. Problems are added to hibaLista tagged with the person currently being processed.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using ClassExtensions;
using log4net;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    internal abstract class NyomtatvanyImportAlap
    {       
        protected string FileNev;
        protected nyomtatvanyok Nyomtatvanyok;
        /// <summary>
        /// Form being read; it must be set before any value lookup, since StringErtek dereferences
        /// it.
        /// </summary>
        protected nyomtatvany AktualisNyomtatvany;

        public struct HibaLista
        {
            public String Cim { get; set; }
            public String Nev { get; set; }
            public String Adoazon { get; set; }
            public String Uzenet { get; set; }
        }
        public List<HibaLista> hibaLista = new List<HibaLista>();

        /// <summary>
        /// Name and tax number of the person currently being imported; subclasses set these so
        /// Hibauzenet can tag its messages.
        /// </summary>
        protected String FeldolgozottSzemelyNev = "";
        protected String FeldolgozottSzemelyAdoszam = "";

        public struct Adozo
        {
            public String Nev;
            public String Adozonosito;
            public String TAJ;
            public String SzuletesiIdo;
        }

        public abstract bool Megnyit(out String CegNev, out String Azonosito);
        public abstract List<Adozo> AdozoLista();
        public abstract VALLAL Atvesz(List<string> szemelyek, String VAzon);


        /// <summary>
        /// Cim is left unset; each entry records only the current person and the message.
        /// </summary>
        protected void Hibauzenet(string uzenet)
        {
            HibaLista h = new HibaLista();
            h.Nev = FeldolgozottSzemelyNev;
            h.Adoazon = FeldolgozottSzemelyAdoszam;
            h.Uzenet = uzenet;
            hibaLista.Add(h);
        }

        protected DateTime? KonvertalDatum(string datum)
        {
            try
            {
                // Reads the first four characters as year, the two after them as month and the
                // last two as day; any exception, such as non-digit text or an invalid day, yields
                // null.
                DateTime d = new DateTime(int.Parse(datum.Left(4)), int.Parse(datum.Substring(4, 2)), int.Parse(datum.Right(2)));
                return d;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Returns "" when the action key has no mapping for this form (after logging it) or when
        /// no matching field exists in the form.
        /// </summary>
        protected String StringErtek(string AkcioAzon, int? jogazon = null)
        {                        
            Nyomtatvany nyomtatvanyInf = Adatbazis.DB.DbGalnoDor.Nyomtatvany.FirstOrDefault(n => n.Nyomtatvany1 == AktualisNyomtatvany.nyomtatvanyinformacio.nyomtatvanyazonosito && n.AkcioAzon == AkcioAzon);
            if (nyomtatvanyInf == null)
            {
                log.Error("Import filebol, ismeretlen mezonev:" + AkcioAzon);
                return "";
            }

            // With a jogazon the slot is filled with it padded to four digits (7 becomes "0007");
            // without one, slots 0000 to 0099 are tried and the first field that exists wins.
            if (nyomtatvanyInf.EAzon.IndexOf("XXXX") != -1)
            {
                if (jogazon != null)
                {
                    String nev = nyomtatvanyInf.EAzon.Replace("XXXX", ((int)jogazon).ToString("D4"));
                    return MezoErtek(nev, AkcioAzon) ?? "";
                }
                else for (int jog = 0; jog <= 99; jog++)
                    {
                        String nev = nyomtatvanyInf.EAzon.Replace("XXXX", jog.ToString("D4"));

                        String ertek = MezoErtek(nev, AkcioAzon);
                        if (ertek != null)                        
                            return ertek;
                    }
            }
            else
                return MezoErtek(nyomtatvanyInf.EAzon, AkcioAzon) ?? "";
            return "";
        }

        /// <summary>
        /// Returns null rather than "" for a missing field so StringErtek can tell an absent field
        /// from an empty one while searching slots.
        /// </summary>
        private string MezoErtek(string EAzon, string AkcioAzon)
        {
            mezo m = AktualisNyomtatvany.mezok.FirstOrDefault(w => w.eazon == EAzon);
            if (m != null)
            {
                return m.Value;
            }
                return null;
        }

        protected DateTime? DatumErtek(string AkcioAzon, int? jogazon = null)
        {                        
            var x = StringErtek(AkcioAzon, jogazon);            
            return KonvertalDatum(x);
        }

        /// <summary>
        /// Returns null when the looked-up text does not parse as a decimal.
        /// </summary>
        protected decimal? DecimalErtek(string AkcioAzon, int? jogazon = null)
        {
            string x = StringErtek(AkcioAzon, jogazon);
            if (x.tryToDecimal())
                return x.toDecimal();
            else
                return null;
        }
        
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


    }
}
