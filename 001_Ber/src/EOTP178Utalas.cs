/*
 * Builds fixed-width bank transfer files from a list of transfer items and writes them into a
 * chosen folder. The public Elkeszit splits the items into two groups: those whose formatted
 * beneficiary account starts with "117", and all others. It runs the private Elkeszit once per
 * group, passing a daily sequence number by ref so both runs share it. Each run fills a header
 * record, one record per non-zero item, and a footer with the item count and total. It then hands
 * these to Ment, which writes the three record kinds field by field and ends each record with CR
 * LF.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    internal class EOTP178Utalas
    {
        /// <summary>
        /// Holds the items of the batch being built. The public Elkeszit replaces it with each
        /// filtered subset in turn, so after that call it holds only the items outside the "117"
        /// group.
        /// </summary>
        List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        /// <summary>
        /// The list reference is stored as given, so changes the caller makes to that list are seen
        /// here until Elkeszit replaces the field.
        /// </summary>
        public EOTP178Utalas(List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public bool Elkeszit(string MentesiUtvonal, DateTime datum)
        {
            // Starts at 1 and is advanced by the private Elkeszit only when it builds a file. If
            // the "117" group is empty, the other group gets sequence 1.
            var napiSorszam = 1;
            //elvéve a 117-est
            var atutalandok = Atutalandok;
            // Appending three spaces keeps Substring(0, 3) in range for accounts shorter than
            // three characters. For example, "11" becomes "11 " and falls into the other group,
            // and a null account becomes three spaces.
            Atutalandok = Atutalandok.Where(a => (a.KedvSzamlaszamFormazott + "   ").Substring(0, 3) == "117")
                                     .ToList();
                                     
            // The "117" group is written first, so it takes the lower sequence number and
            // file-name suffix. Its bool result is discarded, and the method returns the result of
            // the second pass only.
            Elkeszit(MentesiUtvonal, ref napiSorszam, datum);
            // Filters from the saved original list, because the field at this point holds only the
            // "117" items.
            Atutalandok = atutalandok.Where(a => (a.KedvSzamlaszamFormazott + "   ").Substring(0, 3) != "117")
                                     .ToList();
            return Elkeszit(MentesiUtvonal, ref napiSorszam, datum);
        }


        /// <summary>
        /// When the current batch is empty, returns true without writing a file or advancing
        /// napiSorszam. Otherwise it builds the records, advances napiSorszam and returns the
        /// result of Ment.
        /// </summary>
        private bool Elkeszit(string MentesiUtvonal, ref int napiSorszam, DateTime datum)
        {
            if (Atutalandok.Count == 0)
            {
                return true;
            }

            //Fájl elkészítése
            List<UtalsSor> sorok = new List<UtalsSor>();

            //saját bankszámlák listájából vesszük
            var tlsaBankSzamla = Adatbazis.DB.vallalat.BANKSZAM.FirstOrDefault() == null ? "" : Adatbazis.DB.vallalat.BANKSZAM.First().SZAMLASZAM;

            // In the header, M3 carries the current payroll processing date, while M7 carries the
            // payment date passed in as datum. M2 is "OISA", then the first eight characters of
            // the company tax number, then four spaces. M11 is the first company bank account, or
            // empty when there is none.
            UtalsFejlec uf = new UtalsFejlec();
            uf.Tranzakcio_kod_M1 = new ElectraString("80201", 5);
            uf.Kezdemenyezo_azonosito_M2 = new ElectraString("OISA" + Adatbazis.DB.vallalat.ADOSZAM.Left(8) + "    ", 16);
            uf.Datum_M3 = new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd"), 8);
            uf.Napi_sorszam_M4 = new ElectraString(napiSorszam, 2, 0, ' ');
            uf.Sztorno_jel_M5 = new ElectraString("", 10);
            uf.Kotegsorszam_M6 = new ElectraString("00000000", 8);
            uf.Kifizetes_napja_M7 = new ElectraString(datum.ToString("yyyyMMdd"), 8);
            uf.Vissza_allamony_datuma_M8 = new ElectraString("00000000", 8);
            uf.Ures_M9_M10 = new ElectraString("", 26);
            uf.Kezdemenyezo_szamlaszama_M11 = new ElectraString(tlsaBankSzamla, 24);
            uf.Jogcim_kod_M12 = new ElectraString("ELL", 3);
            uf.Kezdemenyezo_ceg_neve_M13 = new ElectraString(Adatbazis.DB.vallalat.VNEV, 32);
            uf.Ures_M14 = new ElectraString("", 25);
            uf.Output_eloall_jelzo_M15 = new ElectraString("", 1);
            uf.Ures_M16 = new ElectraString("", 2);

            var tranzakciokSzama = 0;
            // Running totals for the footer. Both count only items that produce a record.
            var tranzakciokOsszege = 0;
            foreach (var item in Atutalandok)
            {
                // Zero-amount items are skipped entirely, so they take no record number and add
                // nothing to the footer count or total.
                if (item.Osszeg == 0)
                {
                    continue;
                }
                tranzakciokSzama++;

                UtalsSor us = new UtalsSor();
                us.Tranzakcio_kod_M1 = new ElectraString("88000", 5);
                // Record numbers run 1, 2, 3 over written records only, so a skipped zero item
                // leaves no gap in the numbering.
                us.Rekord_sorszam_M2 = new ElectraString(tranzakciokSzama, 7, 0, ' ');
                // The (int) cast drops any fractional part of the amount. The same truncated value
                // is added to the running total, so the footer sum equals the sum of the written
                // amounts.
                us.Osszeg_M3 = new ElectraString((int)item.Osszeg, 14, 3, '0');
                tranzakciokOsszege += (int)item.Osszeg;
                us.Valuta_kod_M4 = new ElectraString("HUF ", 4);
                us.Ures_M5 = new ElectraString("", 9);
                us.Kedvezmenyezett_azonosito_M6 = new ElectraString(item.FizetoAdoazonosito.Left(20), 20);
                // Dashes and spaces are stripped from the formatted account, so
                // "11773016-12345678" is written as "1177301612345678".
                us.Kedvezmenyezett_szamlaszam_M7 = new ElectraString(
                                                            item.KedvSzamlaszamFormazott
                                                            .Replace("-", "").Replace(" ", "")
                                                            , 24);
                // Name and address are joined with one space and share a single 32-wide field.
                us.Kedvezmenyezett_neve_cime_M8 = new ElectraString(item.Kedvezmenyezett + " " + item.KedvezmenyezettCime, 32);
                us.Erteknap_M9 = new ElectraString("", 8);
                us.Statusz_kod_M10 = new ElectraString("0", 1);
                us.Informacios_kod_M11 = new ElectraString("00", 2);
                us.Kozlemeny_M12 = new ElectraString(item.Kozlemeny, 18);
                us.Ures_M13 = new ElectraString("", 3);
                // The tax number is padded to 24 characters before its tail is taken. With
                // Right(4) taking the last four characters, any tax number shorter than 21
                // characters yields four spaces here.
                us.Kedvezmenyezett_azonosito2_M14 = new ElectraString(item.FizetoAdoazonosito.PadRight(24, ' ').Right(4), 4);
                us.Ures_M15 = new ElectraString("", 24);

                sorok.Add(us);
            }

            // The footer uses the same tax-number-based identifier as the header, but ending in
            // "T001". It carries the count and total accumulated over the written item records.
            UtalsLablec ul = new UtalsLablec();
            ul.Tranzakcio_kod_M1 = new ElectraString("88888", 5);
            ul.Kezdemenyezo_azonosito_M2 = new ElectraString("OISA" + Adatbazis.DB.vallalat.ADOSZAM.Left(8) + "T001", 16);
            ul.Datum_M3 = new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd"), 8);
            ul.Napi_sorszam_M4 = new ElectraString(napiSorszam, 2, 0, ' ');
            ul.Sztorno_jel_M5 = new ElectraString("", 10);
            ul.Kotegsorszam_M6 = new ElectraString(0, 8, 0, ' ');
            ul.Ures_M7_M8 = new ElectraString(0, 24, 0, ' ');
            ul.Tetelek_darabszama_M9 = new ElectraString(tranzakciokSzama, 7, 0, ' ');
            ul.Tetelek_osszege_osszesen_M10 = new ElectraString(tranzakciokOsszege, 14, 3, '0');
            ul.Ures_M11 = new ElectraString("", 81);

            // The file name is "M", then the first seven characters of the space-padded tax
            // number, then a dot, the two-digit day of the processing date and the sequence
            // number. For tax number "12345678" on day 05 with sequence 1, this gives
            // "M1234567.051".
            string TeljesFileNev = "M" + Adatbazis.DB.vallalat.ADOSZAM.PadRight(7, ' ').Left(7)
                + "." + Globalis.AktualisSzamfejtesiDatum.ToString("dd") + napiSorszam.ToString("D1");
            // Incremented through ref so the next call from the public Elkeszit produces a
            // different file name instead of overwriting this one.
            napiSorszam++;


            return Ment(Path.Combine(MentesiUtvonal, TeljesFileNev), uf, sorok, ul);

        }


        /// <summary>
        /// Ment
        /// </summary>
        private bool Ment(string TeljesFileNev, UtalsFejlec fejlec, List<UtalsSor> sorok, UtalsLablec lablec)
        {
            // Any exception while creating the folder or writing the file is caught, reported
            // through MsgBox.Hiba and returned as false. A partly written file may be left behind.
            try
            {
                //könyvtár létrehozása, ha nem létezik.
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    // Creates the target folder so the FileStream below does not fail on a missing
                    // directory. Directory.CreateDirectory does nothing when the folder already
                    // exists.
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }

                // FileMode.Create replaces any existing file of the same name.
                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    using (BinaryWriter bw = new BinaryWriter(fs))
                    {


                        // Fields are written in their M-number order. The layout is positional, so
                        // changing this order or a field length shifts every later field in the
                        // record.
                        bw.Write(fejlec.Tranzakcio_kod_M1.Value);
                        bw.Write(fejlec.Kezdemenyezo_azonosito_M2.Value);
                        bw.Write(fejlec.Datum_M3.Value);
                        bw.Write(fejlec.Napi_sorszam_M4.Value);
                        bw.Write(fejlec.Sztorno_jel_M5.Value);
                        bw.Write(fejlec.Kotegsorszam_M6.Value);
                        bw.Write(fejlec.Kifizetes_napja_M7.Value);
                        bw.Write(fejlec.Vissza_allamony_datuma_M8.Value);
                        bw.Write(fejlec.Ures_M9_M10.Value);
                        bw.Write(fejlec.Kezdemenyezo_szamlaszama_M11.Value);
                        bw.Write(fejlec.Jogcim_kod_M12.Value);
                        bw.Write(fejlec.Kezdemenyezo_ceg_neve_M13.Value);
                        bw.Write(fejlec.Ures_M14.Value);
                        bw.Write(fejlec.Output_eloall_jelzo_M15.Value);
                        bw.Write(fejlec.Ures_M16.Value);
                        // Each record ends with CR LF, written as two separate chars.
                        bw.Write('\r');
                        bw.Write('\n');



                        // Item records follow the header in the order they were added to the list.
                        foreach (var item in sorok)
                        {
                            bw.Write(item.Tranzakcio_kod_M1.Value);
                            bw.Write(item.Rekord_sorszam_M2.Value);
                            bw.Write(item.Osszeg_M3.Value);
                            bw.Write(item.Valuta_kod_M4.Value);
                            bw.Write(item.Ures_M5.Value);
                            bw.Write(item.Kedvezmenyezett_azonosito_M6.Value);
                            bw.Write(item.Kedvezmenyezett_szamlaszam_M7.Value);
                            bw.Write(item.Kedvezmenyezett_neve_cime_M8.Value);
                            bw.Write(item.Erteknap_M9.Value);
                            bw.Write(item.Statusz_kod_M10.Value);
                            bw.Write(item.Informacios_kod_M11.Value);
                            bw.Write(item.Kozlemeny_M12.Value);
                            bw.Write(item.Ures_M13.Value);
                            bw.Write(item.Kedvezmenyezett_azonosito2_M14.Value);
                            bw.Write(item.Ures_M15.Value);

                            bw.Write('\r');
                            bw.Write('\n');

                        }

                        // The footer is written last, after all item records.
                        bw.Write(lablec.Tranzakcio_kod_M1.Value);
                        bw.Write(lablec.Kezdemenyezo_azonosito_M2.Value);
                        bw.Write(lablec.Datum_M3.Value);
                        bw.Write(lablec.Napi_sorszam_M4.Value);
                        bw.Write(lablec.Sztorno_jel_M5.Value);
                        bw.Write(lablec.Kotegsorszam_M6.Value);
                        bw.Write(lablec.Ures_M7_M8.Value);
                        bw.Write(lablec.Tetelek_darabszama_M9.Value);
                        bw.Write(lablec.Tetelek_osszege_osszesen_M10.Value);
                        bw.Write(lablec.Ures_M11.Value);
                        bw.Write('\r');
                        bw.Write('\n');

                    }

                }
            }
            catch
            {
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }




            // Reached only when every record was written without an exception.
            return true;
        }


      

        /// <summary>
        /// Header record of the transfer file. Ment writes its fields in the same order as they are
        /// declared here.
        /// </summary>
        struct UtalsFejlec
        {
            public ElectraString Tranzakcio_kod_M1;
            public ElectraString Kezdemenyezo_azonosito_M2;
            public ElectraString Datum_M3;
            public ElectraString Napi_sorszam_M4;
            public ElectraString Sztorno_jel_M5;
            public ElectraString Kotegsorszam_M6;
            public ElectraString Kifizetes_napja_M7;
            public ElectraString Vissza_allamony_datuma_M8;
            public ElectraString Ures_M9_M10;
            public ElectraString Kezdemenyezo_szamlaszama_M11;
            public ElectraString Jogcim_kod_M12;
            public ElectraString Kezdemenyezo_ceg_neve_M13;
            public ElectraString Ures_M14;
            public ElectraString Output_eloall_jelzo_M15;
            public ElectraString Ures_M16;
        };
        /// <summary>
        /// Footer record, holding the written item count in M9 and the total amount in M10.
        /// </summary>
        struct UtalsLablec
        {
            public ElectraString Tranzakcio_kod_M1;
            public ElectraString Kezdemenyezo_azonosito_M2;
            public ElectraString Datum_M3;
            public ElectraString Napi_sorszam_M4;
            public ElectraString Sztorno_jel_M5;
            public ElectraString Kotegsorszam_M6;
            public ElectraString Ures_M7_M8;
            public ElectraString Tetelek_darabszama_M9;
            public ElectraString Tetelek_osszege_osszesen_M10;
            public ElectraString Ures_M11;
        };
        /// <summary>
        /// One record per non-zero transfer item, written by Ment in declaration order.
        /// </summary>
        struct UtalsSor
        {
            public ElectraString Tranzakcio_kod_M1;
            public ElectraString Rekord_sorszam_M2;
            public ElectraString Osszeg_M3;
            public ElectraString Valuta_kod_M4;
            public ElectraString Ures_M5;
            public ElectraString Kedvezmenyezett_azonosito_M6;
            public ElectraString Kedvezmenyezett_szamlaszam_M7;
            public ElectraString Kedvezmenyezett_neve_cime_M8;
            public ElectraString Erteknap_M9;
            public ElectraString Statusz_kod_M10;
            public ElectraString Informacios_kod_M11;
            public ElectraString Kozlemeny_M12;
            public ElectraString Ures_M13;
            public ElectraString Kedvezmenyezett_azonosito2_M14;
            public ElectraString Ures_M15;
        };

    }
}
