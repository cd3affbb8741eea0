/*
 * Turns a list of transfer items into a text file of '#'-separated records, one line per item, and
 * writes it into a chosen folder. The constructor only stores the items. Elkeszit builds every
 * line from the item, the company's first bank account, the current company identifier and the
 * payroll date. It then passes the lines and a generated file name to Ment, which creates the
 * folder and writes the file. The result is true only when writing succeeds.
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
    class CitibankUtalas
    {
        private List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public CitibankUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public bool Elkeszit(string MentesiUtvonal)
        {
            // When the company has no bank account record, an empty string stands in for the
            // account number.
            string VallalatSzamlaszam = Adatbazis.DB.vallalat.BANKSZAM.FirstOrDefault()==null?"":Adatbazis.DB.vallalat.BANKSZAM.First().SZAMLASZAM;

            List<string> Sorok = new List<string>();
            
            // Numeric serial for the first line. For example, an identifier ending in "234",
            // payroll month 03 and a time formatted "HHmms" as "14075" join to 2340314075.
            decimal EgyediAzonosito = Segedeszkoz.toDecimal(Segedeszkoz.Right(Globalis.AktualisVAzon, 3) + Globalis.AktualisSzamfejtesiDatum.ToString("MM") + Segedeszkoz.Right(DateTime.Now.ToString("HHmms"), 5));

            foreach (var a in Atutalandok)
            {
                string sor = "#HU#DFT#";
                sor += (a.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd") + "####GT#HUF#";
                // The cast to int drops any fractional part of the amount.
                sor += ((int)a.Osszeg).ToString() + "##";
                sor += Segedeszkoz.Right(VallalatSzamlaszam, 8) + "#############";
                sor += Segedeszkoz.Right(Globalis.AktualisVAzon, 3) + Globalis.AktualisSzamfejtesiDatum.ToString("MM") + "###################";
                // Substring(8) needs the dash-free account number to have at least eight
                // characters. This field gets everything after the first eight digits, and those
                // eight go into a later field.
                sor += a.KedvSzamlaszamFormazott.Replace("-","").Substring(8);
                sor += "#";
                sor += a.Kedvezmenyezett.Left(32) + "######";
                sor += a.KedvSzamlaszamFormazott.Replace("-", "").Left(8);
                sor += "#####################";
                // The remittance text is split over three fields of 27, 27 and 32 characters. The
                // length checks keep Substring from throwing on shorter texts, and anything past
                // character 86 is not written.
                sor += a.Kozlemeny.Left(27) + "#";
                if (a.Kozlemeny.Length > 27) sor += a.Kozlemeny.Substring(27).Left(27);
                sor += "#";
                if (a.Kozlemeny.Length > 54) sor += a.Kozlemeny.Substring(54).Left(32);
                sor += "##";
                sor += "A" + Adatbazis.DB.vallalat.ADOSZAM.Left(8);
                sor += "#";
                sor += "MUN";
                sor += "#";
                // Post-increment: this line gets the current value and the next line gets one
                // more, so serials are consecutive within the file.
                sor += (EgyediAzonosito++).ToString();
                sor += "############";

                Sorok.Add(sor);

            }

            // The name combines the company identifier, the company name and the payroll date, so
            // a second run for the same values overwrites the earlier file through
            // FileMode.Create.
            string FileNev = "atutalas_" + Globalis.AktualisVAzon + "_" + Adatbazis.DB.vallalat.VNEV + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".txt";

            return Ment(Path.Combine(MentesiUtvonal, FileNev),Sorok);
        }

        private bool Ment(string TeljesFileNev,List<string> sorok)
        {
            try
            {
                // File.Exists is false for a directory path. Directory.CreateDirectory leaves an
                // existing directory as it is.
                if (!File.Exists(PathEx.GetDirectoryNameEx(TeljesFileNev)))
                {
                    Directory.CreateDirectory(PathEx.GetDirectoryNameEx(TeljesFileNev));
                }

                using (var f = new FileStream(TeljesFileNev, FileMode.Create))
                using (var sr = new StreamWriter(f, Encoding.GetEncoding("Windows-1250")))
                {
                    foreach (var sor in sorok)
                    {
                        sr.Write(sor);
                        // Each record ends with CR and LF, written explicitly, and the file is
                        // encoded as Windows-1250.
                        sr.Write('\r');
                        sr.Write('\n');
                    }
                }
            }
            catch
            {
                // Any failure in creating the folder or writing the file ends here: the user sees
                // an error message and the caller gets false.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }
            return true;
        }
    }
}
