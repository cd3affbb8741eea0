/*
 * Writes a batch of transfer orders as a comma-separated file, encoded in ISO-8859-2, for
 * electronic bank transfer. The constructor stores the list, and Elkeszit turns each item into one
 * row: the company's first bank account as the source, followed by payee account, payee name,
 * amount, date and a note split across three columns. The rows are then passed to Ment, whose true
 * or false result says whether the file was written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber
{
    class TagoltUtalas
    {
        List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public TagoltUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public Boolean Elkeszit(String MentesiUtvonal)
        {
            // Uses the company's first bank account, or an empty string if it has none.
            String forrasszamla = Adatbazis.DB.vallalat.BANKSZAM.FirstOrDefault() == null ? "" : Adatbazis.DB.vallalat.BANKSZAM.First().SZAMLASZAM;
            List<String> Adatok = new List<String>();
            // Two fixed header lines come before the data rows.
            Adatok.Add("Atutalas ,,,,,,,");
            Adatok.Add("Forrásszámla,Célszámla,Kedvezményezett neve,Összeg,Dátum,Közlemény1,Közlemény2,Közlemény3");

            foreach (AtutalasiMegbizasControl.AtutalandoElem a in Atutalandok)
            {
                String sor = Segedeszkoz.BankszamlaszamFormazas(forrasszamla) + ",";
                // Spaces are stripped from the formatted payee account number.
                sor += a.KedvSzamlaszamFormazott.Replace(" ", "") + ",";
                sor += "\"" + a.Kedvezmenyezett.Left(32) + "\",";
                // Cast to Int32, so the amount is written as a whole number.
                sor += ((Int32)a.Osszeg).ToString() + ",";
                // Falls back to the current payroll date when the item has no order date.
                sor += (a.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyy.MM.dd") + ",";
                // Splits the note at offsets 0, 32 and 64, with Left(32) applied to each piece.
                // For example, a 70-character note fills column one with characters 0–31, column
                // two with 32–63, and column three with 64–69. Missing pieces are written as "".
                sor += "\"" + a.Kozlemeny.Left(32) + "\",";
                if (a.Kozlemeny.Length > 32)
                {
                    sor += "\"" + a.Kozlemeny.Substring(32).Left(32) + "\",";
                }
                else
                {
                    sor += "\"\",";
                }
                if (a.Kozlemeny.Length > 64)
                {
                    sor += "\"" + a.Kozlemeny.Substring(64).Left(32) + "\"";
                }
                else
                {
                    sor += "\"\"";
                }
                Adatok.Add(sor);
            }

            {
                // The name is built from "atutalas", the current company id, the company name and
                // the payroll date in yyyyMMdd form, and it goes into the chosen folder.
                String TeljesNev = "atutalas_" + Globalis.AktualisVAzon + "_" + Adatbazis.DB.vallalat.VNEV + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".csv";
                return Ment(Path.Combine(MentesiUtvonal, TeljesNev), Adatok);
            }
        }

        private Boolean Ment(String TeljesFileNev, List<String> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    // CreateDirectory makes any missing folders on the path and does nothing if
                    // the folder already exists.
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }

                // FileMode.Create overwrites an existing file with the same name.
                using (var fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    using (var wr = new StreamWriter(fs, Encoding.GetEncoding("ISO-8859-2")))
                    {
                        foreach (String s in sorok)
                        {
                            wr.Write(s);
                            // CR LF is written explicitly after every line, the last one included.
                            wr.Write('\r');
                            wr.Write('\n');
                        }
                    }
                }
            }
            catch
            {
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }

            return true;
        }
    }
}
