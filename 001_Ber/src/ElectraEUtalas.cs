/*
 * Turns a list of transfer items into a fixed-width bank transfer order file. The constructor
 * stores the list. Elkeszit maps each item to one record of seventeen fields, numbers the records
 * from 1, and builds the file name from the current company identifier, company name and payroll
 * date. Ment then writes each record's fields in declaration order, ending each record with a
 * carriage return and line feed. Failure shows an error message and yields false instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    class ElectraEUtalas
    {
        /// <summary>
        /// One output record; the trailing comments give each field's width, and Ment writes the
        /// fields in this order.
        /// </summary>
        struct UtalsSor
        {
            public ElectraString Rekord_tipus;        //6 --Fix
            public ElectraString Forint_atutalas;       //2 --fIX
            public ElectraString Datum;               //8 -- fix
            public ElectraString Sorszam;             //6 
            public ElectraString Felado_Szamlaszam;   // 47
            public ElectraString Felado_Szamlaszam_tipusa; //fix 1-es
            public ElectraString Felado_neve;             //140
            public ElectraString Cimzett_Szamlaszam;      //47
            public ElectraString Cimzett_Szamlaszam_tipusa;   //1 - fix
            public ElectraString Cimzett_neve;            //32
            public ElectraString Megjegyzes;              //96
            public ElectraString Bizonylatszam;           //6
            public ElectraString Atutalando_deviza;       //3 - HUF
            public ElectraString Tizedesjegyek_szama;     //1  -- fix 0
            public ElectraString Atutalando_osszeg;       //13
            public ElectraString Valutanap;               //8 date
            public ElectraString Statusz;                 //2 fix "00"
        }

        List<AtutalandoElem> Atutalandok;

        public ElectraEUtalas(List<AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        /// <summary>
        /// Builds all records in memory first and writes only at the end, so a failure while
        /// mapping items leaves no file behind.
        /// </summary>
        public bool Elkeszit(string MentesiUtvonal)
        {
            List<UtalsSor> sorok = new List<UtalsSor>();
            int sorszam = 0;

            foreach (var atutalas in Atutalandok)
            {
                // The counter is raised before use, so the first record gets sequence number 1.
                sorszam++;
                UtalsSor uj = new UtalsSor();

                uj.Rekord_tipus = new ElectraString("PAYORD", 6, ElectraString.Karakterkeszlet.Normal);
                uj.Forint_atutalas = new ElectraString("DO", 2, ElectraString.Karakterkeszlet.Normal);

                // A missing order date falls back to the current payroll date; yyyyMMdd gives
                // exactly the 8 characters the field holds.
                uj.Datum = new ElectraString(
                    (atutalas.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd"
                    ), 8, ElectraString.Karakterkeszlet.Normal);

                uj.Sorszam = new ElectraString(sorszam, 6, ElectraString.Karakterkeszlet.Normal, ' ');

                // Dashes and spaces are stripped from account numbers before width-fitting: "12-34
                // 56" becomes "123456".
                uj.Felado_Szamlaszam = new ElectraString(
                    atutalas.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", ""), 47, ElectraString.Karakterkeszlet.Normal);

                uj.Felado_Szamlaszam_tipusa = new ElectraString("0", 1, ElectraString.Karakterkeszlet.Normal);

                uj.Felado_neve = new ElectraString(atutalas.Fizeto, 140, ElectraString.Karakterkeszlet.Nev);

                uj.Cimzett_Szamlaszam = new ElectraString(
                    atutalas.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "")
                    , 47, ElectraString.Karakterkeszlet.Normal);

                uj.Cimzett_Szamlaszam_tipusa = new ElectraString("0", 1, ElectraString.Karakterkeszlet.Nagybetusek);

                uj.Cimzett_neve = new ElectraString(atutalas.Kedvezmenyezett, 32, ElectraString.Karakterkeszlet.Nagybetu_Szam_Tag_Tavh);

                uj.Megjegyzes = new ElectraString(atutalas.Kozlemeny, 96, ElectraString.Karakterkeszlet.Normal);

                uj.Bizonylatszam = new ElectraString(atutalas.BizonylatSzam, 6, ElectraString.Karakterkeszlet.Nagybetu_Szam_Tag);

                uj.Atutalando_deviza = new ElectraString("HUF", 3, ElectraString.Karakterkeszlet.Normal);

                uj.Tizedesjegyek_szama = new ElectraString(0, 1, ElectraString.Karakterkeszlet.Normal, ' ');

                // The cast drops the fraction toward zero, so an amount of 1234.99 is written as
                // 1234, consistent with the zero decimal-places field.
                uj.Atutalando_osszeg = new ElectraString((int)atutalas.Osszeg, 13, ElectraString.Karakterkeszlet.Szamok, ' '); // nem kell vessző sem, mert a tizedesjegyek száma 0

                // A missing value date also falls back to the current payroll date.
                uj.Valutanap = new ElectraString((atutalas.ErtekNap ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd")
                    , 8, ElectraString.Karakterkeszlet.Tag_Tavh);

                uj.Statusz = new ElectraString("00", 2, ElectraString.Karakterkeszlet.Normal);

                sorok.Add(uj);
            }

            // Reruns for the same company and date give the same name and so target the same file.
            string FileNev = "atutalas_" + Globalis.AktualisVAzon + "_" + Adatbazis.DB.vallalat.VNEV + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".HUF";

            return Ment(Path.Combine(MentesiUtvonal, FileNev), sorok);
        }

        private bool Ment(string TeljesFileNev, List<UtalsSor> sorok)
        {
            try
            {
                // Creates the target folder first, since opening a FileStream in a missing folder
                // fails.
                if (!File.Exists(ClassExtensions.PathEx.GetDirectoryNameEx(TeljesFileNev)))
                    Directory.CreateDirectory(ClassExtensions.PathEx.GetDirectoryNameEx(TeljesFileNev));

                // FileMode.Create replaces any existing file with the same name.
                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                using (BinaryWriter bw = new BinaryWriter(fs))
                {
                    foreach (var sor in sorok)
                    {
                        bw.Write(sor.Rekord_tipus.Value);
                        bw.Write(sor.Forint_atutalas.Value);
                        bw.Write(sor.Datum.Value);
                        bw.Write(sor.Sorszam.Value);
                        bw.Write(sor.Felado_Szamlaszam.Value);
                        bw.Write(sor.Felado_Szamlaszam_tipusa.Value);
                        bw.Write(sor.Felado_neve.Value);
                        bw.Write(sor.Cimzett_Szamlaszam.Value);
                        bw.Write(sor.Cimzett_Szamlaszam_tipusa.Value);
                        bw.Write(sor.Cimzett_neve.Value);
                        bw.Write(sor.Megjegyzes.Value);
                        bw.Write(sor.Bizonylatszam.Value);
                        bw.Write(sor.Atutalando_deviza.Value);
                        bw.Write(sor.Tizedesjegyek_szama.Value);
                        bw.Write(sor.Atutalando_osszeg.Value);
                        bw.Write(sor.Valutanap.Value);
                        bw.Write(sor.Statusz.Value);
                        // A carriage return and line feed close each record, so the file has one
                        // record per line.
                        bw.Write((char)13);
                        bw.Write((char)10);
                    }
                }
            }
            catch
            {
                // Any exception from folder creation or writing ends up here, and the caller sees
                // only false.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }

            return true;
        }
    }

}
