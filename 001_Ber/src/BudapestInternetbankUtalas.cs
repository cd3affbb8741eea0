/*
 * Builds the same kind of transfer file as BudapestBankUtalas, one record per AtutalandoElem, and
 * saves it as ATUTAL.TXT in code page 1250 through Ment. The record layout is the same up to the
 * comment field. Here, though, the amount is filled with spaces rather than zeros, and each record
 * closes with one 30-wide blank block. Ment returns true on success, and false after showing an
 * error box if anything throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using static Ber.CustomControls.AtutalasiMegbizasControl;
using ClassExtensions;

namespace Ber
{
    class BudapestInternetbankUtalas
    {
        List<AtutalandoElem> Atutalandok;

        public BudapestInternetbankUtalas(List<AtutalandoElem> atutalandok)
        { Atutalandok = atutalandok; }

        public bool Elkeszit(string MentesiUtvonal)
        {
            List<String> sorok = new List<string>();
            int darab = 0;
            foreach (AtutalandoElem atutalando in Atutalandok)
            {
                darab++;
                String sor;
                // The sequence number 1, 2, … is zero-filled to eight digits and followed by a
                // 12-wide blank slot.
                sor = Segedeszkoz.Right("00000000" + darab.ToString(), 8) + "".FixHossz( 12);//UgyfelKpAzonosito
                sor += "410";
                sor += atutalando.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);//terhelt szamlaszam
                sor += atutalando.CegNev.FixHossz( 32);//terhelt neve
                sor += "    ";//csoportszam
                sor += atutalando.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz( 24);
                sor += atutalando.Kedvezmenyezett.FixHossz( 32);
                // A null MegbizasKelte takes the current payroll date instead.
                sor += (atutalando.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                // The amount is truncated to int and right-aligned in 12 characters with leading
                // spaces, then .00 is added, so 1234.56 becomes eight spaces followed by 1234.00.
                sor += Segedeszkoz.Right("            "+((int)atutalando.Osszeg).ToString(), 12) + ".00";
                sor += "HUF";
                sor += atutalando.Kozlemeny.FixHossz( 96);
                sor += "".FixHossz( 30);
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
                    // The directory of the target path is created before the file is opened for
                    // writing.
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }
                using (FileStream fileStream = new FileStream(TeljesFileNev, System.IO.FileMode.Create))
                {
                    using (StreamWriter writer = new StreamWriter(fileStream, Encoding.GetEncoding(1250)))
                    {
                        foreach (String sor in sorok)
                        {
                            writer.Write(sor);
                            // CR LF follows every record, and one character 26 is written at the
                            // very end.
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
                // The error branch returns false, so the caller can tell success from
                // failure by the result.
                return false;
            }
        }
    }
}
