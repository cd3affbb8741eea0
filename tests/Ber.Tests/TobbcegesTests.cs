using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// The main menu's "Többcéges műveletek" (offered in single-company DEMO too): the multi-company
    /// summary and the multi-company '08 return, over companies 0560 and 0561 whose March is calculated. DEMO's one
    /// client is 0561; 0560 is made beside it as DEMO lets a user (0561 saved, 0560 made in its place, 0561 restored).
    /// </summary>
    [Collection("Ber")]
    public class TobbcegesTests : IDisposable
    {
        private readonly BerProgram ber;
        private readonly List<string> irtFileok = new List<string>();
        // OsszesitoDB copies backup.sdf from the program's folder
        private readonly PeldaAdatok.SablonAProgramMellett sablon = new PeldaAdatok.SablonAProgramMellett();

        public TobbcegesTests(BerProgram ber)
        {
            this.ber = ber;
            if (PeldaAdatok.Elo(ber, "0560") && PeldaAdatok.Elo(ber, "0561"))
                return;
            PeldaAdatok.Ceg(ber, "0561", "Többcéges Kettő Kft.");
            SzamfejtettCeg("0561", "8100000561", 200000);
            PeldaAdatok.CegMelle(ber, "0560", "Többcéges Egy Kft.");
            SzamfejtettCeg("0560", "8100000560", 300000);
        }

        public void Dispose()
        {
            foreach (string file in irtFileok)
                File.Delete(file);
            sablon.Dispose();
        }

        /// <summary> One full-time employee of the company, whose March is calculated as the automatic batch does. </summary>
        private void SzamfejtettCeg(string vazon, string adoazon, decimal haviBer)
        {
            PeldaAdatok.Szemely(ber, vazon, "Kiss", "Anna", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) =>
            {
                RiportokTests.Alkalmazott(sz, j, haviBer);
                sz.ADOAZON = adoazon;
            });
            ber.Belepes(vazon, 3);
            ber.Ui(() =>
            {
                foreach (JOGVISZONY j in Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => j.SZEMELY.VAzon == vazon).ToList())
                {
                    var sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
                    Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                    new SzamfejtesAlkalmazott(sz, 3, false).Szamol();
                    sz.MODDATE = DateTime.Now;
                    sz.MODNEV = Globalis.Felhasznalo.Nev;
                }
                Adatbazis.DB.SaveDB(true, true);
            });
        }

        private T Megnyit<T>(string menu) where T : Form
        {
            ber.Belepes("0560", 3);
            ber.Fomenu();
            ber.Menu(menu);
            return ber.Ablak<T>();
        }

        private static void Kijelol(Form form, params string[] vazonok)
        {
            var lista = BerProgram.Mezo<CheckedListBox>(form, "CegekListBox");
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetItemChecked(i, vazonok.Contains(((VALLAL)lista.Items[i]).VAzon));
        }

        [Fact]
        public void SummaryAddsUpTheChosenCompanies_NoneChosenIsRefused()
        {
            var form = Megnyit<TobbcegesOsszesitoForm>("Összesítő kimutatás nyomtatása");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "OsszesitesButton").PerformClick());
            Assert.Equal("Nincs kijelölt cég!", ber.Uzenetek.Last().Trim());

            string szoveg = ber.Ui(() =>
            {
                Kijelol(form, "0560", "0561");
                BerProgram.Mezo<CalcBox>(form, "TolCalcBox").ValueDecimal = 3;
                BerProgram.Mezo<CalcBox>(form, "IgCalcBox").ValueDecimal = 3;
                BerProgram.Mezo<Button>(form, "OsszesitesButton").PerformClick();
                return ber.MegjelenitettRiport(form);
            });
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            ber.Varakozas(300);

            // Rows of both companies added up (the name of an item that the code does not name is its identifier):
            // wages 300 000 + 200 000, 16 % income tax 80 000, 27 % social contribution tax 135 000, net pay 327 500.
            string[] sorok = szoveg.Split('\n');
            Assert.Contains("Többcéges Egy Kft., Többcéges Kettő Kft.", sorok);
            Assert.Contains("g_alkber1500 000", sorok);
            Assert.Contains("g_szjaossz80 000", sorok);
            Assert.Contains("g_szocho135 000", sorok);
            Assert.Contains("g_kifiz2327 500", sorok);
            // each company was summed on its own temporary copy; the main menu's context (no current company) is back
            Assert.True(ber.Ui(() => Adatbazis.DB.vallalat == null && Adatbazis.DB.DbGalnoDor.SZAMFEJT.Count(s => s.JOGVISZONY.SZEMELY.VAzon == "0561") == 1));
            // the form deleted the temporary copies: their finalizers leave them be (a second delete threw on the finalizer
            // thread and ended the program)
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.True(ber.Ui(() => Program.foForm.Visible));
        }

        [Fact]
        public void MonthlyReturn08IsWrittenForEachChosenCompany_NoneChosenIsRefused()
        {
            var form = Megnyit<TobbcegesNyomtatvanyForm>("Havi járulékbevallás '08");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "NyomtatvanyButton").PerformClick());
            Assert.Equal("Nincs kijelölt cég!", ber.Uzenetek.Last().Trim());

            string mappa = ber.Ui(() =>
            {
                Kijelol(form, "0560", "0561");
                BerProgram.Mezo<Button>(form, "NyomtatvanyButton").PerformClick();
                return BerProgram.Mezo<CustomControls.ANYKControl>(form, "anykControl").ImportMappa();
            });
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            ber.Varakozas(300);

            foreach (var ceg in new[] { new { Vazon = "560", Nev = "Többcéges Egy Kft.", Adoazon = "8100000560", Ber = "300000" },
                                        new { Vazon = "561", Nev = "Többcéges Kettő Kft.", Adoazon = "8100000561", Ber = "200000" } })
            {
                string file = Path.Combine(mappa, "1508_03_" + ceg.Vazon + "_" + ceg.Nev.Replace(' ', '_').TrimEnd('.') + ".xml");
                Assert.True(File.Exists(file), file);
                irtFileok.Add(file);
                XDocument doc = XDocument.Parse(File.ReadAllText(file));
                Func<string, string> mezo = eazon => doc.Descendants().Where(d => d.Name.LocalName == "mezo" && (string)d.Attribute("eazon") == eazon).Select(d => d.Value).FirstOrDefault();
                Assert.Equal(ceg.Nev, mezo("vallalat_nev"));
                Assert.Equal(ceg.Adoazon, mezo("szemely_adoazon_jel"));
                Assert.Equal(ceg.Ber, mezo("osszevont_adoalap_berjovedelem"));
            }
        }
    }
}
