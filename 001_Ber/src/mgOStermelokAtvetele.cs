/*
 * Reads the producer rows flagged in a supplier table of the database at the configured path, and
 * for each one totals the payment amounts of its invoices that carry one of the configured ÁFA key
 * names and are dated between HonapEleje() and HonapVege(). Atvesz checks the key-name setting,
 * then hands control to one of three reader pairs chosen by AtvetelTipus. Each pair has an outer
 * method that walks the producer rows and a Szamla helper that sums that producer's invoices into
 * the struct's Osszeg. A producer is added to the result only when that sum is nonzero. Problems
 * are reported as messages added to the caller's hibak list rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using ClassExtensions;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections.Specialized;
using Microsoft.Win32;
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// The ÁFA key-name list comes from Properties.Settings.Default.MgOStermAtvetelAFAKulcsok and
    /// is read again inside every Szamla helper.
    /// </summary>
    public class MgOStermelokAtvetele
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
     
        /// <summary>
        /// Selects which source table layout Atvesz reads; any value other than DOS or FELVJEGY is
        /// handled by the Windows reader.
        /// </summary>
        public enum AtvetelTipus {Windows,DOS,FELVJEGY}
        /// <summary>
        /// One output producer. The name field pairs are split from single name columns by
        /// Segedeszkoz.Nev1 and Utonevek, and Osszeg holds the summed payments that qualified the
        /// producer.
        /// </summary>
        public struct Ostermelo
        {
            public string Adoazonosito;
            /// <summary>
            /// True only when the NEME column text is exactly "1"; any other text, including empty,
            /// gives false.
            /// </summary>
            public bool Neme;
            public string Adoszam;
            public string OstermeloIgazolvanySzam;
            public string CsaladiGazdNyilvSzama;
            public string CsaladiVezetekNev;
            public string CsaladiUtoNev;
            public string SzuletesiVezetekNev;
            public string SzuletesiUtoNev;
            public string AnyjaVezetekNev;
            public string AnyjaUtoNev;
            public string SzuletesiHely;
            /// <summary>
            /// Null when DatumStringbol yields no date from the birth-date column.
            /// </summary>
            public DateTime? SzuletesiIdo;
            public decimal Osszeg;
        }

        /// <summary>
        /// Returns the qualifying producers for the chosen layout. If the setting is missing or
        /// empty, it adds one message to hibak and returns an empty list, so callers must check
        /// hibak as well as the list.
        /// </summary>
        public List<Ostermelo> Atvesz(ref List<string> hibak,AtvetelTipus AtvetelTipus)
        {
            List<Ostermelo> toReturn = new List<Ostermelo>();
            // The check comes before any database read because every Szamla helper matches invoice
            // codes against this collection.
            if (Properties.Settings.Default.MgOStermAtvetelAFAKulcsok == null || Properties.Settings.Default.MgOStermAtvetelAFAKulcsok.Count == 0)
            {
                hibak.Add("Nincsenek definiált ÁFA kulcs nevek, nem lehetséges az mg.őstermelők átvétele!");
                return toReturn;
            }

            // The configured path is passed unchanged to every BeolvasDFBTable call made by the
            // readers.
            string celUtvonal = Properties.Settings.Default.MgOstermAtveszMentesiUtvonal;

            string nev = "";
            // The nev argument is filled by the reader but not used here after the call returns.
            if (AtvetelTipus == AtvetelTipus.DOS)
                AtveszDOS(ref hibak, toReturn, celUtvonal, ref nev);
            else
                if (AtvetelTipus == AtvetelTipus.FELVJEGY)
                AtveszFELVJEGY(ref hibak, toReturn, celUtvonal, ref nev);
            else
                AtveszWindows(ref hibak, toReturn, celUtvonal, ref nev);
                    
            
            return toReturn;
        }

        

        /// <summary>
        /// Builds one Ostermelo for each MGSZALL row whose MGOSTERM is true, provided
        /// AtveszSzamlaWindows finds a nonzero payment sum for that row.
        /// </summary>
        private void AtveszWindows(ref List<string> hibak, List<Ostermelo> lista, string celUtvonal, ref string nev)
        {
            try
            {
                DataTable adozok = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM MGSZALL WHERE MGOSTERM = true;");
               
                foreach (DataRow row in adozok.Rows)
                {
                    nev = row["VSZNEV"].ToString();
                    Ostermelo toAdd = new Ostermelo();
                    // The sum is computed before the personal fields are read. A producer whose
                    // sum is zero, or whose invoice read threw, is therefore never added.
                    if (AtveszSzamlaWindows(celUtvonal, row, ref toAdd, ref hibak))
                    {                        
                        toAdd.Adoazonosito = row["ADOAZON"].ToString();
                        toAdd.Neme = row["NEME"].ToString() == "1";
                        toAdd.Adoszam = row["ADOSZAM"].ToString();
                        toAdd.OstermeloIgazolvanySzam = row["OSTERMIG"].ToString();
                        toAdd.CsaladiGazdNyilvSzama = row["CSALGAZD"].ToString();
                        toAdd.CsaladiVezetekNev = Segedeszkoz.Nev1(row["VSZNEV"].ToString());
                        toAdd.CsaladiUtoNev = Segedeszkoz.Utonevek(row["VSZNEV"].ToString());
                        toAdd.SzuletesiVezetekNev = Segedeszkoz.Nev1(row["LEANYNEV"].ToString());
                        toAdd.SzuletesiUtoNev = Segedeszkoz.Utonevek(row["LEANYNEV"].ToString());
                        toAdd.AnyjaVezetekNev = Segedeszkoz.Nev1(row["ANYJA"].ToString());
                        toAdd.AnyjaUtoNev = Segedeszkoz.Utonevek(row["ANYJA"].ToString());
                        toAdd.SzuletesiHely = row["SZULHELY"].ToString();
                        toAdd.SzuletesiIdo = Segedeszkoz.DatumStringbol(row["SZULIDO"].ToString());

                        // An empty birth-name part falls back to the corresponding family-name
                        // part, so both birth-name fields are always filled from one source or the
                        // other.
                        if (toAdd.SzuletesiVezetekNev == "")
                            toAdd.SzuletesiVezetekNev = toAdd.CsaladiVezetekNev;
                        if (toAdd.SzuletesiUtoNev == "")
                            toAdd.SzuletesiUtoNev = toAdd.CsaladiUtoNev;

                        lista.Add(toAdd);
                    }
                }
            }
            catch
            {
                // An exception ends the whole loop, so the rows after the failing one are skipped.
                // Only one message is added, prefixed with the name of the row being processed.
                hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");
            }
        }

        /// <summary>
        /// Sums FIZOSSZ over this producer's invoices that match a key name and fall in the date
        /// range, writing the total into ostemrelo.Osszeg. It returns false on zero or on any
        /// exception.
        /// </summary>
        private bool AtveszSzamlaWindows(string celUtvonal, DataRow adozo, ref Ostermelo ostemrelo, ref List<string> hibak)
        {
            string nev = "";
            try
            {
                nev = adozo["VSZNEV"].ToString();
                string VSZ = adozo["VSZ"].ToString();
                // Invoices come from MGBESZ joined to MGPUBESZ on SZAMLA. Single quotes in VSZ are
                // doubled, so a value such as A'B becomes the literal 'A''B'.
                DataTable szamlak = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM MGBESZ,MGPUBESZ WHERE MGBESZ.SZAMLA = MGPUBESZ.SZAMLA AND  VSZ ='" + VSZ.Replace("'", "''") + "';");
                StringCollection kulcsNevek = Properties.Settings.Default.MgOStermAtvetelAFAKulcsok;

                // Osszeg is set to zero before summing so the total covers only this query's rows.
                ostemrelo.Osszeg = 0;
                foreach (DataRow szamla in szamlak.Rows)
                {
                    // Once an invoice's amount is added, the break leaves this loop, so each
                    // invoice row contributes its FIZOSSZ at most once.
                    for (int i = 1; i <= 3; i++)
                    {
                        bool kodmegvan = false;
                        // The invoice qualifies when any of AFAKOD1 to AFAKOD3 exactly equals a
                        // configured name; StringCollection.Contains compares case-sensitively.
                        for (int j = 1; j <= 3; j++)
                        {
                            string afakod = szamla["AFAKOD" + j.ToString()].ToString();
                            if (kulcsNevek.Contains(afakod))
                            {
                                kodmegvan = true;
                                break;
                            }
                        }
                        if (kodmegvan)
                        {
                            DateTime? fizdat = Segedeszkoz.DatumStringbol(szamla["FIZDAT"].ToString());
                            // A FIZDAT that yields no date excludes the invoice, and so does a
                            // date outside the HonapEleje()–HonapVege() range.
                            if (fizdat.HasValue)
                            {
                                if (fizdat.In(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege()))
                                {
                                    // A value rejected by tryToDecimal records a message, but the
                                    // code still goes on to convert it and add it.
                                    if (!Segedeszkoz.tryToDecimal(szamla["FIZOSSZ"].ToString()))
                                        hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");

                                    decimal osszeg = Segedeszkoz.toDecimal(szamla["FIZOSSZ"].ToString());
                                    ostemrelo.Osszeg += osszeg;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");
                return false;
            }
            // Example: payments of 1000 and -1000 sum to 0, so the result is false and the
            // producer is dropped. Any nonzero sum, including a negative one, returns true.
            return ostemrelo.Osszeg != 0 ? true : false;
        }
        
        /// <summary>
        /// Same flow as AtveszWindows, but it reads SZALL rows whose MGOSTERM holds the text 'I'
        /// and sums them with AtveszSzamlaDOS.
        /// </summary>
        private void AtveszDOS(ref List<string> hibak, List<Ostermelo> lista, string celUtvonal, ref string nev)
        {
            try
            {
                DataTable adozok = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM SZALL WHERE MGOSTERM ='I';");

                foreach (DataRow row in adozok.Rows)
                {
                    nev = row["VSZNEV"].ToString();
                    Ostermelo toAdd = new Ostermelo();
                    if (AtveszSzamlaDOS(celUtvonal, row, ref toAdd, ref hibak))
                    {
                        toAdd.Adoazonosito = row["ADOAZON"].ToString();
                        toAdd.Neme = row["NEME"].ToString() == "1";
                        toAdd.Adoszam = row["ADOSZAM"].ToString();
                        toAdd.OstermeloIgazolvanySzam = row["OSTERMIG"].ToString();
                        toAdd.CsaladiGazdNyilvSzama = row["CSALGAZD"].ToString();
                        toAdd.CsaladiVezetekNev = Segedeszkoz.Nev1(row["VSZNEV"].ToString());
                        toAdd.CsaladiUtoNev = Segedeszkoz.Utonevek(row["VSZNEV"].ToString());
                        toAdd.SzuletesiVezetekNev = Segedeszkoz.Nev1(row["LEANYNEV"].ToString());
                        toAdd.SzuletesiUtoNev = Segedeszkoz.Utonevek(row["LEANYNEV"].ToString());
                        toAdd.AnyjaVezetekNev = Segedeszkoz.Nev1(row["ANYJA"].ToString());
                        toAdd.AnyjaUtoNev = Segedeszkoz.Utonevek(row["ANYJA"].ToString()); 
                        toAdd.SzuletesiHely = row["SZULHELY"].ToString();
                        toAdd.SzuletesiIdo = Segedeszkoz.DatumStringbol(row["SZULIDO"].ToString());

                        if (toAdd.SzuletesiVezetekNev == "")
                            toAdd.SzuletesiVezetekNev = toAdd.CsaladiVezetekNev;
                        if (toAdd.SzuletesiUtoNev == "")
                            toAdd.SzuletesiUtoNev = toAdd.CsaladiUtoNev;

                        lista.Add(toAdd);
                    }
                }
            }
            catch
            {
                hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");
            }
        }

        /// <summary>
        /// Sums payments for this producer from the single BESZ table, where each invoice row
        /// carries up to five separate payment slots.
        /// </summary>
        private bool AtveszSzamlaDOS(string celUtvonal, DataRow adozo, ref Ostermelo ostemrelo, ref List<string> hibak)
        {
            string nev = "";
            try
            {
                nev = adozo["VSZNEV"].ToString();
                string VSZ = adozo["VSZ"].ToString();
                // Quotes in VSZ are doubled here as in the Windows query.
                DataTable szamlak = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM BESZ WHERE VSZ ='" + VSZ.Replace("'", "''") + "';");
                StringCollection kulcsNevek = Properties.Settings.Default.MgOStermAtvetelAFAKulcsok;

                ostemrelo.Osszeg = 0;
                foreach (DataRow szamla in szamlak.Rows)
                {
                    // Every slot n whose FIZDATn is in range adds its own FIZOSSZn, with no break.
                    // For example, slot 1 = 500 in range and slot 2 = 300 out of range gives 500;
                    // both in range gives 800.
                    for (int i = 1; i <= 5; i++)
                    {
                        DateTime? fizdat = Segedeszkoz.DatumStringbol(szamla["FIZDAT" + i.ToString()].ToString());
                        if (fizdat.HasValue)
                        {
                            if (fizdat.In(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege()))
                            {
                                bool kodmegvan = false;
                                // This layout has four ÁFA code columns. The test depends only on
                                // the invoice row, so it gives the same answer for every slot.
                                for (int j = 1; j <= 4; j++)
                                {
                                    string afakod = szamla["AFAKOD" + j.ToString()].ToString();
                                    if (kulcsNevek.Contains(afakod))
                                    {
                                        kodmegvan = true;
                                        break;
                                    }
                                }
                                if (kodmegvan)
                                {
                                    if (!Segedeszkoz.tryToDecimal(szamla["FIZOSSZ" + i.ToString()].ToString()))
                                        hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");

                                    decimal osszeg = Segedeszkoz.toDecimal(szamla["FIZOSSZ" + i.ToString()].ToString());
                                    ostemrelo.Osszeg += osszeg;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");
                return false;
            }
            // The rule is the same as in the Windows helper: true only for a nonzero total, false
            // after an exception.
            return ostemrelo.Osszeg != 0 ? true : false;
        }
        
        
        /// <summary>
        /// Reads the same SZALL rows as the DOS reader. It loads the whole BESZ table once and
        /// passes it to AtveszSzamlaFELVJEGY for every producer, instead of running one query per
        /// producer.
        /// </summary>
        private void AtveszFELVJEGY(ref List<string> hibak, List<Ostermelo> lista, string celUtvonal, ref string nev)
        {
            try
            {
                DataTable adozok = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM SZALL WHERE MGOSTERM ='I';");
                DataTable szamlak = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM BESZ;");

                foreach (DataRow row in adozok.Rows)
                {
                    nev = row["VSZNEV"].ToString();
                    Ostermelo toAdd = new Ostermelo();
                    if (AtveszSzamlaFELVJEGY(celUtvonal, row, ref toAdd, ref hibak, ref szamlak))
                    {
                        toAdd.Adoazonosito = row["ADOAZON"].ToString();
                        toAdd.Neme = row["NEME"].ToString() == "1";
                        toAdd.Adoszam = row["ADOSZAM"].ToString();
                        toAdd.OstermeloIgazolvanySzam = row["OSTERMIG"].ToString();
                        toAdd.CsaladiGazdNyilvSzama = row["CSALGAZD"].ToString();
                        toAdd.CsaladiVezetekNev = Segedeszkoz.Nev1(row["VSZNEV"].ToString());
                        toAdd.CsaladiUtoNev = Segedeszkoz.Utonevek(row["VSZNEV"].ToString());
                        toAdd.SzuletesiVezetekNev = Segedeszkoz.Nev1(row["LEANYNEV"].ToString());
                        toAdd.SzuletesiUtoNev = Segedeszkoz.Utonevek(row["LEANYNEV"].ToString());
                        toAdd.AnyjaVezetekNev = Segedeszkoz.Nev1(row["ANYJA"].ToString());
                        toAdd.AnyjaUtoNev = Segedeszkoz.Utonevek(row["ANYJA"].ToString());
                        toAdd.SzuletesiHely = row["SZULHELY"].ToString();
                        // This layout takes the birth date from SZULDAT, while the other two
                        // readers use SZULIDO.
                        toAdd.SzuletesiIdo = Segedeszkoz.DatumStringbol(row["SZULDAT"].ToString());

                        if (toAdd.SzuletesiVezetekNev == "")
                            toAdd.SzuletesiVezetekNev = toAdd.CsaladiVezetekNev;
                        if (toAdd.SzuletesiUtoNev == "")
                            toAdd.SzuletesiUtoNev = toAdd.CsaladiUtoNev;

                        lista.Add(toAdd);
                    }
                }
            }
            catch
            {
                hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");
            }
        }

        /// <summary>
        /// Sums this producer's qualifying amounts from the preloaded BESZ rows. Each row is
        /// handled in one of two ways, depending on its FIZMOD value.
        /// </summary>
        private bool AtveszSzamlaFELVJEGY(string celUtvonal, DataRow adozo, ref Ostermelo ostemrelo, ref List<string> hibak, ref DataTable szamlak)
        {
            string nev = "";
            try
            {
                nev = adozo["VSZNEV"].ToString();
                string VSZ = adozo["VSZ"].ToString();                
                StringCollection kulcsNevek = Properties.Settings.Default.MgOStermAtvetelAFAKulcsok;

                ostemrelo.Osszeg = 0;
                foreach (DataRow szamla in szamlak.Rows)
                {
                    // The VSZ filter runs in memory with an exact string comparison, so each
                    // producer scans every invoice row.
                    if (szamla["VSZ"].ToString() != VSZ)
                        continue;
                    // A row whose FIZMOD converts to 4 is judged once, by its KIBDAT date, and
                    // adds its VEGOSSZ total. All other rows use the five FIZDATn/FIZOSSZn slots,
                    // as in the DOS helper.
                    if (Segedeszkoz.toDecimal(szamla["FIZMOD"].ToString()) == 4)
                    {
                        DateTime? fizdat = Segedeszkoz.DatumStringbol(szamla["KIBDAT"].ToString());
                        if (fizdat.HasValue)
                        {
                            if (fizdat.In(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege()))
                            {
                                bool kodmegvan = false;
                                for (int j = 1; j <= 4; j++)
                                {
                                    string afakod = szamla["AFAKOD" + j.ToString()].ToString();
                                    if (kulcsNevek.Contains(afakod))
                                    {
                                        kodmegvan = true;
                                        break;
                                    }
                                }
                                if (kodmegvan)
                                {
                                    if (!Segedeszkoz.tryToDecimal(szamla["VEGOSSZ"].ToString()))
                                        hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");

                                    // Only one amount per row is added on this branch, even though
                                    // the code loop can find several matches.
                                    decimal osszeg = Segedeszkoz.toDecimal(szamla["VEGOSSZ"].ToString());
                                    ostemrelo.Osszeg += osszeg;
                                }
                            }
                        }
                    }
                    else
                        for (int i = 1; i <= 5; i++)
                        {
                            // Each dated slot in range is checked and summed independently, so one
                            // invoice can add several slot amounts.
                            DateTime? fizdat = Segedeszkoz.DatumStringbol(szamla["FIZDAT" + i.ToString()].ToString());
                            if (fizdat.HasValue)
                            {
                                if (fizdat.In(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege()))
                                {
                                    bool kodmegvan = false;
                                    for (int j = 1; j <= 4; j++)
                                    {
                                        string afakod = szamla["AFAKOD" + j.ToString()].ToString();
                                        if (kulcsNevek.Contains(afakod))
                                        {
                                            kodmegvan = true;
                                            break;
                                        }
                                    }
                                    if (kodmegvan)
                                    {
                                        if (!Segedeszkoz.tryToDecimal(szamla["FIZOSSZ" + i.ToString()].ToString()))
                                            hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");
                                    
                                        decimal osszeg = Segedeszkoz.toDecimal(szamla["FIZOSSZ" + i.ToString()].ToString());
                                    
                                        ostemrelo.Osszeg += osszeg;
                                    }
                                }
                            }
                        }
                }
            }
            catch
            {
                hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");
                return false;
            }
            // A producer whose total is zero, including one with no matching VSZ rows, returns
            // false and is left out by AtveszFELVJEGY.
            return ostemrelo.Osszeg != 0 ? true : false;
        }
    }
}
