/*
 * Writes a list of transfers to a semicolon-separated file for Commerzbank import, one line per
 * AtutalandoElem. Elkeszit builds each line in a fixed column order, and Ment writes the lines to
 * FileNev under the chosen folder, replacing any existing file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using static Ber.CustomControls.AtutalasiMegbizasControl;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Commerzbank online banking import: pontosvesszővel tagolt sorok (terhelendő számla; kedvezményezett neve; kedvezményezett számlája; összeg; pénznem; terhelés napja; közlemény).
    /// </summary>
    class CommerzbankUtalas
    {
        List<AtutalandoElem> Atutalandok;
        readonly string FileNev;

        public CommerzbankUtalas(List<AtutalandoElem> atutalandok, string fileNev = "COMMUTAL.CSV")
        { Atutalandok = atutalandok; FileNev = fileNev; }

        public bool Elkeszit(string MentesiUtvonal)
        {
            List<String> sorok = new List<string>();
            foreach (AtutalandoElem atutalando in Atutalandok)
            {
                String sor;
                // Account numbers lose hyphens and spaces, so "12345678-12345678" becomes
                // "1234567812345678".
                sor = Mezo(atutalando.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", "")) + ";";
                sor += Mezo(atutalando.Kedvezmenyezett) + ";";
                sor += Mezo(atutalando.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "")) + ";";
                // The amount is cast to int, which drops any fraction, so 1500.75 is written as
                // 1500.
                sor += ((int)atutalando.Osszeg).ToString() + ";";
                sor += "HUF;";
                // The debit date is the order date if one is set, otherwise the current payroll
                // date, written as year.month.day separated by dots.
                sor += (atutalando.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyy.MM.dd") + ";";
                sor += Mezo(atutalando.Kozlemeny);
                sorok.Add(sor);
            }
            return Ment(Path.Combine(MentesiUtvonal, FileNev), sorok);
        }

        /// <summary>A mezőben nem maradhat elválasztó jel.</summary>
        private static string Mezo(string s)
        {
            // Semicolons become commas so a value cannot split into extra columns, and null is
            // written as an empty field.
            return (s ?? "").Replace(";", ",").Trim();
        }

        private bool Ment(string TeljesFileNev, List<string> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }
                // FileMode.Create overwrites an existing file of the same name.
                using (FileStream fileStream = new FileStream(TeljesFileNev, System.IO.FileMode.Create))
                {
                    // Text is encoded with code page 1250, and every line, including the last,
                    // ends in CR LF.
                    using (StreamWriter writer = new StreamWriter(fileStream, Encoding.GetEncoding(1250)))
                    {
                        foreach (String sor in sorok)
                        {
                            writer.Write(sor);
                            writer.Write((char)13);
                            writer.Write((char)10);
                        }
                    }
                }
                return true;
            }
            catch
            {
                // Any exception, including one from creating the folder, is reported to the user
                // and makes the method return false.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }
        }
    }
}
