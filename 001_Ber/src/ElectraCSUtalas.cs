/*
 * Writes a fixed-layout transfer file from a list of AtutalandoElem items. Elkeszit builds a
 * header record of type "01", one record of type "02" per item, and a footer of type "03" that
 * carries the record count and the summed amount. It then picks the file name and hands everything
 * to Ment. Ment writes the fields of each record in a fixed order with BinaryWriter and ends every
 * record with CR LF. The two fields set by the constructor are the only state, and nothing is
 * written until Elkeszit is called.
 */
using ClassExtensions;
using Ber.CustomControls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Ber
{
    /// <summary>
    /// Elektronikusan utalható file állítanak elő utalásoknál vagy rendezvénybizományi keresetnél
    /// </summary>
    class ElectraCSUtalas
    {
        /// <summary>
        /// Selects between the two file name patterns in Elkeszit.
        /// </summary>
        bool MKBFileNev;
        /// <summary>
        /// Items to transfer, kept as passed in. One "02" record is written per item, in list
        /// order.
        /// </summary>
        List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public ElectraCSUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok, bool bankMKBFileNev)
        {
            Atutalandok = atutalandok;
            MKBFileNev = bankMKBFileNev;
        }


        /// <summary>
        /// Előállítja az állományt és kiírja a megadott helyre
        /// </summary>
        /// <param name="MentesiUtvonal">a mentési útvonal, abba a könyvtárba tenni felteszi az állományt</param>
        /// <returns>true on siker</returns>
        public bool Elkeszit(string MentesiUtvonal)
        {
            List<UtalsSor> sorok = new List<UtalsSor>();


            // The sending account is the first BANKSZAM of vallalat. When there is none, an empty
            // string still goes into the header field.
            string utalo = (Adatbazis.DB.vallalat.BANKSZAM.FirstOrDefault() == null) ? "" : Adatbazis.DB.vallalat.BANKSZAM.First().SZAMLASZAM;

            ElectraCSUtalas.UtalsFejlec fejlec = new ElectraCSUtalas.UtalsFejlec();
            // The second ElectraString argument matches the length of the fixed values, for
            // example 2 for "01", 6 for "ATUTAL" and 8 for a yyyyMMdd date.
            fejlec.Tetel_tipus = new ElectraString("01", 2, 0);
            fejlec.Uzenet_tipus = new ElectraString("ATUTAL", 6, 0);
            fejlec.Duplum_kod = new ElectraString("0", 1, 0);
            // The initiator id is "A" followed by Left(8) of ADOSZAM.
            fejlec.Kezdemenyezo_azonosito = new ElectraString("A" + Adatbazis.DB.vallalat.ADOSZAM.Left(8), 13, 0);
            // The message number is the payroll date as yyyyMMdd followed by 0001, giving 8 + 4 =
            // 12 characters, the same as the 12 passed. A second file made for the same date gets
            // the same number.
            fejlec.Uzenet_sorszam = new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + "0001", 12, 0);
            fejlec.Felado_Szamlaszam = new ElectraString(utalo, 24, 0);
            fejlec.Terheles_datum = new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd"), 8, 0);
            fejlec.Jogcim = new ElectraString("MUN", 3, 0);
            fejlec.Kezdemenyezo_cegnev = new ElectraString(Adatbazis.DB.vallalat.VNEV, 32, 3); 
            fejlec.Kozlemeny = new ElectraString(Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM), 70, 0);
            // cnt numbers the records from 1 and ends as the footer count. osszeg adds up the same
            // int amounts written into each record, so the footer total equals their sum; for
            // example, 1000 and 250 give 1250.
            int cnt = 0, osszeg = 0;

            foreach (AtutalasiMegbizasControl.AtutalandoElem a in Atutalandok)
            {
                cnt++;
                UtalsSor sor = new UtalsSor();
                sor.Tetel_tipus = new ElectraString("02", 2, 0);
                sor.Tetel_sorszam = new ElectraString(cnt, 6, 0, ' ');
                // A missing MegbizasKelte falls back to the current payroll date.
                sor.Datum = new ElectraString((a.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd"), 8, 0);
                // The amount goes through an (int) cast, and the same cast feeds osszeg on the
                // next line.
                sor.Atutalando_osszeg = new ElectraString((int)a.Osszeg, 10, 0, ' ');
                osszeg += (int)a.Osszeg;
                // Hyphens and spaces are removed from the formatted beneficiary account, so
                // 11111111-22222222 becomes 1111111122222222.
                sor.Jogosult_Szamlaszam = new ElectraString(a.KedvSzamlaszamFormazott.Replace("-","").Replace(" ",""), 24, 0);
                sor.Ugyfelazonosito = new ElectraString(a.FizetoAdoazonosito, 24, 0);
                sor.Ugyfel_neve = new ElectraString(a.FizetoNev, 32, 3);
                // The customer address is always written as an empty field.
                sor.Ugyfel_cime = new ElectraString("", 32, 3);
                sor.Szamlatulajdonos_neve = new ElectraString(a.Kedvezmenyezett, 32, 3);
                sor.Kozlemeny = new ElectraString(a.Kozlemeny, 70, 0);
                sorok.Add(sor);
            }
            // With an empty list the footer gets count 0 and total 0, and the file holds only the
            // header and the footer.
            ElectraCSUtalas.UtalsLablec lablec = new ElectraCSUtalas.UtalsLablec();
            lablec.Tetel_tipus = new ElectraString("03", 2, 0);
            lablec.Tetel_szam = new ElectraString(cnt, 6, 0, ' ');
            lablec.Telel_osszes_osszeg = new ElectraString(osszeg, 16, 0, ' ');
            {
                string filenev;
                // With MKBFileNev set, the name uses only month and day; for example, MMdd 0315
                // gives utal0315.CAT. Otherwise the name joins AktualisVAzon, VNEV and the full
                // yyyyMMdd date, with the extension .121.
                if (MKBFileNev)
                    filenev = "utal"+Globalis.AktualisSzamfejtesiDatum.ToString("MMdd")+".CAT";
                else filenev = "atutalas_" + Globalis.AktualisVAzon.ToString() + "_" +
                    Adatbazis.DB.vallalat.VNEV + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".121";
                return Ment(Path.Combine(MentesiUtvonal, filenev),fejlec,sorok,lablec);
            }
        }


        /// <summary>
        /// Előáll az utalási állomány és fileba írja
        /// </summary>
        bool Ment(string TeljesFileNev, UtalsFejlec fejlec, List<UtalsSor> sorok, UtalsLablec lablec)
        {
            try
            {
                // Check if directory exists
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                    System.IO.Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());


                // FileMode.Create replaces an existing file of the same name.
                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    using (BinaryWriter w = new BinaryWriter(fs))
                    {
                        // Fields are written in this fixed order. A field added to a struct is
                        // written only once it gets its own line here.
                        w.Write(fejlec.Tetel_tipus.Value);
                        w.Write(fejlec.Uzenet_tipus.Value);
                        w.Write(fejlec.Duplum_kod.Value);
                        w.Write(fejlec.Kezdemenyezo_azonosito.Value);
                        w.Write(fejlec.Uzenet_sorszam.Value);
                        w.Write(fejlec.Felado_Szamlaszam.Value);
                        w.Write(fejlec.Terheles_datum.Value);
                        w.Write(fejlec.Jogcim.Value);
                        w.Write(fejlec.Kezdemenyezo_cegnev.Value);
                        w.Write(fejlec.Kozlemeny.Value);
                        // CR then LF closes the header record, and every record below ends the
                        // same way.
                        w.Write((char)13);
                        w.Write((char)10);

                        foreach (UtalsSor sor in sorok)
                        {
                            w.Write(sor.Tetel_tipus.Value);
                            w.Write(sor.Tetel_sorszam.Value);
                            w.Write(sor.Datum.Value);
                            w.Write(sor.Atutalando_osszeg.Value);
                            w.Write(sor.Jogosult_Szamlaszam.Value);
                            w.Write(sor.Ugyfelazonosito.Value);
                            w.Write(sor.Ugyfel_neve.Value);
                            w.Write(sor.Ugyfel_cime.Value);
                            w.Write(sor.Szamlatulajdonos_neve.Value);
                            w.Write(sor.Kozlemeny.Value);
                            w.Write((char)13);
                            w.Write((char)10);
                        }

                        w.Write(lablec.Tetel_tipus.Value);
                        w.Write(lablec.Tetel_szam.Value);
                        w.Write(lablec.Telel_osszes_osszeg.Value);
                        w.Write((char)13);
                        w.Write((char)10);
                    }
                }
            }
            catch
            {
                // Any exception, whether from creating the directory or from writing, shows an
                // error and makes the method return false.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }
            return true;
        }
        




        /// <summary>
        /// Fejlécet tárolja, sztring konvertálva 
        /// </summary>
        struct UtalsFejlec
        {
            /// <summary>
            /// Header fields, filled in Elkeszit and written by Ment in the order listed there.
            /// </summary>
            public ElectraString Tetel_tipus;
            public ElectraString Uzenet_tipus;
            public ElectraString Duplum_kod;
            public ElectraString Kezdemenyezo_azonosito;
            public ElectraString Uzenet_sorszam;
            public ElectraString Felado_Szamlaszam;
            public ElectraString Terheles_datum;
            public ElectraString Jogcim;
            public ElectraString Kezdemenyezo_cegnev;
            public ElectraString Kozlemeny;
        }

        struct UtalsLablec
        {
            /// <summary>
            /// Footer fields: record type, record count and total amount.
            /// </summary>
            public ElectraString Tetel_tipus;
            public ElectraString Tetel_szam;
            public ElectraString Telel_osszes_osszeg;
        }

        /// <summary>
        /// UtaláSOR
        /// </summary>
        struct UtalsSor
        {
            public ElectraString Tetel_tipus; // 02-es érték
            /// <summary>
            /// Set from cnt, so the first item gets 1.
            /// </summary>
            public ElectraString Tetel_sorszam;
            public ElectraString Datum;
            public ElectraString Atutalando_osszeg;
            public ElectraString Jogosult_Szamlaszam;
            public ElectraString Ugyfelazonosito;
            public ElectraString Ugyfel_neve;
            public ElectraString Ugyfel_cime;
            public ElectraString Szamlatulajdonos_neve;
            public ElectraString Kozlemeny;
        }
    }
}
