/*
 * Drives the general-ledger posting form and the other accounting exports the way a user would.
 * Each test seeds a company, usually with one posting item holding 12345 for March, and enters it
 * for month 3. It then opens the export form from the menu, points it at its own folder under the
 * run's folder and presses OK. Finally it closes the form and reads the written file back to check
 * its lines. Atadas leaves its form open, so every caller closes it with Bezar before reading the
 * file. All UI and database work goes through ber.Ui, and the short waits after clicks let the
 * form finish.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// General-ledger posting, the exports to accounting programs and the OLM employee file:
    /// each export is made through its form's own button and the file is read back.
    /// </summary>
    [Collection("Ber")]
    public class FokonyviAtadasTests
    {
        /// <summary>
        /// The shared program host of the "Ber" collection; the tests share one running program, so
        /// each test here uses its own company code and its own folder.
        /// </summary>
        private readonly BerProgram ber;

        public FokonyviAtadasTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> A company whose posting entry "telszamla_osszeg" (debit 5291, credit 4791) holds 12 345 in March. </summary>
        private void KontirCeg(string vazon)
        {
            PeldaAdatok.Ceg(ber, vazon, "Könyvelt " + vazon + " Kft.");
            ber.Ui(() =>
            {
                // the summary's items (KontirElem) ship with a new database; no screen makes them
                var db = Adatbazis.DB.DbGalnoDor;
                var adat = new KontirElemAdat { Vazon = vazon, KontirAzon = "telszamla_osszeg", DinamukisAzon = "", TartozikSzamla = "5291", KovetelSzamla = "4791", Szoveg = "Telefon" };
                adat.KontirElemAdatErtek.Add(new KontirElemAdatErtek { Honap = 3, Ertek = 12345m });
                db.KontirElemAdat.AddObject(adat);
                db.SaveChanges();
            });
            ber.Belepes(vazon, 3);
        }

        private string Mappa(string nev)
        {
            return Path.Combine(ber.Mappa, nev);
        }

        private static string[] Olvas(string fajl)
        {
            // The exports are decoded as windows-1250 so that accented text such as the company
            // name compares equal to the test strings; the employee export further down is read
            // with the default encoding instead.
            return File.ReadAllLines(fajl, Encoding.GetEncoding("windows-1250"));
        }

        /// <summary> Opens the export form by its menu text, sets its folder and presses its OK button. </summary>
        private T Atadas<T>(string menu, string mappa) where T : Form
        {
            ber.Menu(menu);
            T form = ber.Ablak<T>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(form, "programHelyeTextBox").Text = mappa;
                BerProgram.Mezo<Button>(form, "OKButton").PerformClick();
            });
            ber.Varakozas(300);
            return form;
        }

        private void Bezar(Form form, string gomb)
        {
            ber.Ui(() => BerProgram.Mezo<Button>(form, gomb).PerformClick());
        }

        [Fact]
        public void LedgerPostingWritesTheMonthsEntries()
        {
            KontirCeg("0241");
            string mappa = Mappa("fokonyv");
            var form = Atadas<AtadasFokonyvbeForm>("Átadás a főkönyvbe", mappa);
            // The single seeded item must give exactly one grid row; on failure, the messages the
            // program showed are joined with "|" into the assertion text.
            Assert.True(1 == ber.Ui(() => BerProgram.Mezo<DataGridView>(form, "TetelGridView").Rows.Count), string.Join("|", ber.Uzenetek));
            Bezar(form, "MegseButton");

            // The name is built from the company code, the payroll year and the two-digit month:
            // feladas_0241_, then the year, then 03.csv.
            string[] sorok = Olvas(Path.Combine(mappa, "feladas_0241_" + ber.Ui(() => Globalis.szamfejtesiEv) + "03.csv"));
            // One line precedes the entry's line, so an extra or a missing entry changes the
            // count.
            Assert.Equal(2, sorok.Length);
            Assert.EndsWith(";Bérfelad03;5291;4791;Telefon;12345;", sorok[1]);
        }

        [Fact]
        public void LedgerPostingTakesAPublicWorkersPaidLeaveNotHisSickLeave()
        {
            PeldaAdatok.Ceg(ber, "0245", "Közfoglalkoztató Kft.");
            PeldaAdatok.Szemely(ber, "0245", "Kiss", "Béla", Allando.FoglalkoztatasJellege.Kozfoglalkoztatott, (sz, j) => { sz.TAJ = "123456788"; sz.ADOAZON = "8123456789"; PeldaAdatok.Alkalmazott(j, 210000); });
            ber.Belepes("0245", 3);
            // Builds a March payroll record with the two absences and lets SzamfejtesAlkalmazott
            // compute it. It then saves the record and returns the paid-leave amount the
            // calculation left, or 0 when that sum is null.
            decimal szabadsag = ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                db.KontirElemAdat.AddObject(new KontirElemAdat { Vazon = "0245", KontirAzon = "g_fizszber_koz", DinamukisAzon = "", TartozikSzamla = "5292", KovetelSzamla = "4792", Szoveg = "Szabadság" });
                var szf = new SZAMFEJT { JOGAZON = db.JOGVISZONY.First(j => j.SZEMELY.VAzon == "0245").JOGAZON };
                db.AddToSZAMFEJT(szf);
                // Paid leave on 10-12 March and a sick day on the 20th, as the absence tab records them.
                szf.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 17, TOL = 10, IG = 12, NapokSzama = 3, OrakSzama = 24, OSSZEG = 30000, FIZETETT = true });
                szf.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 16, TOL = 20, IG = 20, NapokSzama = 1, OrakSzama = 8, OSSZEG = 8000, FIZETETT = true });
                new SzamfejtesAlkalmazott(szf, 3, false).Szamol();
                szf.MODDATE = DateTime.Now;
                szf.MODNEV = Globalis.Felhasznalo.Nev;
                Adatbazis.DB.SaveDB(true, true);
                return szf.SZTAVOL.Where(t => t.TAVOKAZ == 17).Sum(t => t.OSSZEG) ?? 0;
            });
            // A zero amount would make the line check below prove nothing, so it is ruled out
            // first.
            Assert.NotEqual(0m, szabadsag);
            string mappa = Mappa("fokonyv_koz");
            Bezar(Atadas<AtadasFokonyvbeForm>("Átadás a főkönyvbe", mappa), "MegseButton");

            string[] sorok = Olvas(Path.Combine(mappa, "feladas_0245_" + ber.Ui(() => Globalis.szamfejtesiEv) + "03.csv"));
            // The public worker's paid-leave pay (absence 17), not his sick-leave pay (16).
            Assert.Contains(sorok, s => s.EndsWith(";5292;4792;Szabadság;" + Math.Round(szabadsag, 0).ToString("0") + ";"));
        }

        [Fact]
        public void InfotekaExportWritesOneRecordPerEntry()
        {
            KontirCeg("0242");
            string mappa = Mappa("infoteka");
            var form = Atadas<AtadasFokonyvbeInfotekaForm>("Infotéka", mappa);
            Bezar(form, "MegseButton");

            string[] sorok = Olvas(Path.Combine(mappa, " feladas.txt"));
            Assert.Contains("^firmname     Könyvelt 0242 Kft.", sorok);
            Assert.Contains("^field s25       5291", sorok);
            Assert.Contains("^field s27       4791", sorok);
            // This export writes the amount with two decimals and a decimal comma, 12345,00,
            // unlike the plain 12345 of the CSV exports.
            Assert.Contains("^field s60       12345,00", sorok);
            // One ^startrecord per posting item, so the single seeded item gives exactly one.
            Assert.Equal(1, sorok.Count(s => s == "^startrecord"));
        }

        [Fact]
        public void AccountingExportsWriteTheirFiles()
        {
            KontirCeg("0243");
            string ev = ber.Ui(() => Globalis.szamfejtesiEv.ToString());
            Bezar(Atadas<AtadasFokonyvbeVectoryForm>("Vectory", Mappa("vectory")), "MegseButton");
            Bezar(Atadas<AtadasFokonyvbeQualitySoftForm>("QualitySoft", Mappa("qs")), "MegseButton");
            Bezar(Atadas<AtadasFokonyvbePRECIZForm>("PRECÍZ - Clean-Soft", Mappa("preciz")), "MegseButton");

            foreach (string fajl in new[] { Path.Combine(Mappa("vectory"), "vectory_feladas_0243_" + ev + "03.csv") })
                Assert.Contains(Olvas(fajl), s => s.EndsWith(";5291;4791;Telefon;12345;"));
            // These two exports choose their own file names, so the test only requires exactly one
            // file in each folder and searches its lines for the account and the amount.
            Assert.Single(Directory.GetFiles(Mappa("qs")));
            Assert.Contains(Olvas(Directory.GetFiles(Mappa("qs")).Single()), s => s.Contains("5291") && s.Contains("12345"));
            Assert.Single(Directory.GetFiles(Mappa("preciz")));
            Assert.Contains(Olvas(Directory.GetFiles(Mappa("preciz")).Single()), s => s.Contains("4791") && s.Contains("12345"));
        }

        [Fact]
        public void OlmExportWritesTheEmployees()
        {
            PeldaAdatok.Ceg(ber, "0244", "OLM Kft.");
            PeldaAdatok.Szemely(ber, "0244", "Kovács", "Éva", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) =>
            {
                sz.ADOAZON = "8123456789";
                j.MUNKAKOR = "könyvelő";
                j.HETIMIDO = 40;
                j.BELEPES = new DateTime(2015, 1, 1);
            });
            ber.Belepes("0244", 3);
            // This form names its folder box and button differently, so it is driven here directly
            // rather than through Atadas.
            ber.Menu("OLM dolgozói import készítése");
            var form = ber.Ablak<OLMExportForm>();
            string mappa = Mappa("olm");
            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(form, "eleresiUtTextBox").Text = mappa;
                BerProgram.Mezo<Button>(form, "letrehozButton").PerformClick();
            });
            ber.Varakozas(300);
            Bezar(form, "nincsAtvetelButton");

            string fajl = Directory.GetFiles(mappa, "*.csv").Single();
            // The expected name starts with the company code without its leading zero, 244 for
            // 0244, followed by the company name.
            Assert.StartsWith("244_OLM Kft._", Path.GetFileName(fajl));
            string[] sorok = File.ReadAllLines(fajl);
            Assert.Equal(2, sorok.Length);
            Assert.Contains(";Kovács Éva;könyvelő;8123456789;8;", sorok[1]);
        }
    }
}
