/*
 * Builds a fixed-layout bank transfer file from a list of AtutalandoElem items and writes it to
 * disk. Elkeszit turns each item into one record string and numbers the records from 1 in list
 * order. It then hands the whole list to Ment, which writes ATUTAL.TXT in code page 1250 under the
 * given folder. The result is true only when the write completes; any exception shows an error box
 * and yields false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using static Ber.CustomControls.AtutalasiMegbizasControl;
using ClassExtensions;

namespace Ber
{
    class BudapestBankUtalas
    {
        /// <summary>
        /// The items to transfer, kept as the list passed to the constructor; Elkeszit reads them
        /// in list order.
        /// </summary>
        List<AtutalandoElem> Atutalandok;

        public BudapestBankUtalas(List<AtutalandoElem> atutalandok)
        { Atutalandok = atutalandok; }

        public bool Elkeszit(string MentesiUtvonal)
        {
            List<String> sorok = new List<string>();
            int darab = 0;
            foreach (AtutalandoElem atutalando in Atutalandok)
            {
                darab++;
                String sor;
                // The record counter is made eight digits wide by putting eight zeros in front of
                // the count and taking Right(…, 8), so the third item gives 00000003.
                sor = Segedeszkoz.Right("00000000" + darab.ToString(), 8) + "".FixHossz( 12);//UgyfelKpAzonosito
                sor += "410";
                sor += atutalando.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);//terhelt szamlaszam
                sor += atutalando.CegNev.FixHossz( 32);//terhelt neve
                sor += "    ";//csoportszam
                sor += atutalando.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz( 24);
                sor += atutalando.Kedvezmenyezett.FixHossz( 32);
                // A null MegbizasKelte falls back to the current payroll date, written as year,
                // month and day in eight digits.
                sor += (atutalando.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                // The amount is cast to int, which drops any fraction, then zero-filled to 12
                // digits with a fixed .00 suffix, so 1234.56 becomes 000000001234.00.
                sor += Segedeszkoz.Right("000000000000" + ((int)atutalando.Osszeg).ToString(), 12) + ".00";
                sor += "HUF";
                sor += atutalando.Kozlemeny.FixHossz(96);
                sor += "".FixHossz(8);
                sor += "".FixHossz( 12);
                sor += " ";
                sor += "HU000";//BAV-generált
                sor += "".FixHossz( 4);//BAV-generált Iránykód (max4)
                sorok.Add(sor);
            }
            String FileNev = "ATUTAL.TXT";
            return Ment(Path.Combine(MentesiUtvonal, FileNev), sorok);
        }

        private bool Ment(string TeljesFileNev, List<string> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    // The target folder is created before the file stream opens, so a missing
                    // directory does not make the write fail.
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }
                // FileMode.Create overwrites any existing ATUTAL.TXT in that folder.
                using (FileStream fileStream = new FileStream(TeljesFileNev, System.IO.FileMode.Create))
                {
                    using (StreamWriter writer = new StreamWriter(fileStream, Encoding.GetEncoding(1250)))
                    {
                        foreach (String sor in sorok)
                        {
                            writer.Write(sor);
                            // Each record ends with CR LF. After the last record a single
                            // character 26 (Ctrl-Z) is written as an end-of-file marker.
                            writer.Write((char)13);
                            writer.Write((char)10);
                        }
                        writer.Write((char)26);
                    }
                }
                return true;
            }
            catch
            {
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                // Failure is reported by the message box and by returning false.
                return false;
            }
        }
    }
}
