/*
 * Checks the program's report and export outputs end to end. Each test creates sample companies
 * and people through PeldaAdatok, logs into a company, opens a window from the menu and presses
 * its buttons on the UI thread with ber.Ui. Output goes through ber.Kimenet to a PDF, Excel or
 * Word file, or to the PDF printer, and PDF text is read back with BerProgram.PdfSzoveg and
 * matched with plain or regex asserts. Several tests share company 0610, calculated for March 2015
 * once by SzamfejtettCeg, so their expected figures all come from that one setup. Every test
 * closes the windows it opened, so the next one starts from the main window.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    [Collection("Ber")]
    public class RiportKimenetTests
    {
        private readonly BerProgram ber;

        public RiportKimenetTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> Closes the report window with its own close button. </summary>
        private void ReportBezar()
        {
            var rf = ber.Ablak<ReportForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(rf, "OKButton").PerformClick());
            ber.Varakozas(200);
        }

        /// <summary>
        /// Builds a company with three people for the list tests: one employee with tax number,
        /// TAJ, birthplace and birth date set, one employee with only a tax number, and one
        /// contractor. The callbacks receive the person and the relationship record.
        /// </summary>
        private void Ceg(string vazon)
        {
            PeldaAdatok.Ceg(ber, vazon, "Riport " + vazon + " Kft.");
            PeldaAdatok.Szemely(ber, vazon, "Kovács", "Ödön", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.ADOAZON = "8123456789"; sz.TAJ = "123456789"; sz.SZULHELY = "Győr"; sz.SZULIDO = new DateTime(1980, 5, 6); });
            PeldaAdatok.Szemely(ber, vazon, "Árva", "Űrszula", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.ADOAZON = "8234567890"; });
            PeldaAdatok.Szemely(ber, vazon, "Nagy", "Béla", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo);
        }

        [Fact]
        public void PersonListPrintsEveryPersonToPdf()
        {
            Ceg("0601");
            ber.Belepes("0601", 3);
            ber.Menu("Személytörzs");
            var form = ber.Ablak<SzemelyekListaForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(form, "listaButton").PerformClick());
            var rf = ber.Ablak<ReportForm>();
            // ber.Kimenet takes the print button, the output kind and a file name, and returns the
            // path of the written file.
            string pdf = ber.Kimenet(() => BerProgram.Mezo<Button>(rf, "NyomtatButton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "szemelyek0601");
            string s = BerProgram.PdfSzoveg(pdf);
            // Both windows are closed before the asserts, so a failing assert does not leave them
            // open for the next test.
            ReportBezar();
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            Assert.Contains("SZEMÉLYTÖRZS LISTA", s);
            Assert.Contains("Kovács Ödön", s);
            Assert.Contains("Árva Űrszula", s);
            Assert.Contains("Nagy Béla", s);
            Assert.Contains("8123456789", s);
            // The people are expected in name order, so the name beginning with Á prints before
            // the one beginning with K.
            Assert.True(s.IndexOf("Árva Űrszula") < s.IndexOf("Kovács Ödön"));
        }

        [Fact]
        public void ExportPeopleWritesAWorkbookWithAHeaderAndOneRowEach()
        {
            Ceg("0602");
            ber.Belepes("0602", 3);
            ber.Menu("Személytörzs");
            var form = ber.Ablak<SzemelyekListaForm>();
            string konyvtar = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Export writes into the user's documents folder under a name the test does not know,
            // so the .xlsx files present beforehand are recorded and the new one is found by
            // difference.
            var elotte = Directory.GetFiles(konyvtar, "*.xlsx");
            int uzenetek = ber.Uzenetek.Count;
            ber.Ui(() => BerProgram.Mezo<Button>(form, "ExportButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            // Single throws unless exactly one new workbook appeared, so a missing export or an
            // extra file fails the test here.
            string file = Directory.GetFiles(konyvtar, "*.xlsx").Except(elotte).Single();
            using (var wb = new ClosedXML.Excel.XLWorkbook(file))
            {
                var ws = wb.Worksheet(1);
                // The file is deleted right after the sheet is opened and before any assert can
                // fail, so exports do not pile up in the documents folder.
                File.Delete(file);
                Assert.Equal("VEZNEV", ws.Cell("B1").GetString());
                Assert.Equal("ADOAZON", ws.Cell("H1").GetString());
                // Rows 2 to 4 hold the three people in no assumed order. Each name is column B
                // (VEZNEV) and column C joined by a space.
                var sorok = Enumerable.Range(2, 3).Select(r => ws.Cell(r, 2).GetString() + " " + ws.Cell(r, 3).GetString()).ToList();
                Assert.Contains("Kovács Ödön", sorok);
                Assert.Contains("Árva Űrszula", sorok);
                Assert.Contains("Nagy Béla", sorok);
                // An empty row 5 means there are exactly three data rows.
                Assert.Equal("", ws.Cell(5, 2).GetString());
                // Index 0 in sorok is sheet row 2, so the row number is 2 plus the list index.
                // Column 8 is H (ADOAZON), and column 14 holds the birth date set in Ceg, written
                // as 1980.05.06.
                int kovacs = 2 + sorok.IndexOf("Kovács Ödön");
                Assert.Equal("8123456789", ws.Cell(kovacs, 8).GetString());
                Assert.Equal("1980.05.06", ws.Cell(kovacs, 14).GetString());
            }
            // No message may have been shown during the export.
            Assert.Equal("", string.Join(" | ", ber.Uzenetek.Skip(uzenetek)));
        }

        [Fact]
        public void ContractIsFilledFromTheRelationshipAndTheFormAndSavedAsPdf()
        {
            PeldaAdatok.Ceg(ber, "0603", "Szerződés Kft.");
            // The monthly wage, weekly hours and full-time type set here are what the contract
            // text is checked for below.
            JOGVISZONY jv = PeldaAdatok.Szemely(ber, "0603", "Kovács", "Ödön", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.ADOAZON = "8123456789"; sz.TAJ = "123456789"; j.HAVIBER = 350000; j.HETIMIDO = 40; j.MUNKATR = Allando.MunkaidoTipus.TeljesT; });
            ber.Belepes("0603", 3);
            ber.Menu("Személytörzs");
            var form = ber.Ablak<SzemelyekListaForm>();
            var tab = ber.Ui(() => BerProgram.Mezo<TabControl>(form, "tabControl"));
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
                // Selects the person's row by finding any cell that contains the surname; First
                // throws if the grid has no such row.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => (c.Value ?? "").ToString().Contains("Kovács"))).Cells[0];
                tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "jogviszonyTabPage");
                var jgrid = BerProgram.Mezo<DataGridView>(form, "jogviszonyGridView");
                // Relationship rows carry their JOGAZON as an int in Tag, so this picks the
                // relationship created above.
                jgrid.CurrentCell = jgrid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Tag == jv.JOGAZON).Cells[0];
                // The switch to the contract tab is posted with BeginInvoke, so this ber.Ui call
                // returns first. ber.Ablak then waits for the SzerzodesForm that follows.
                form.BeginInvoke(new Action(() => tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "szerzodesTabPage")));
            });
            var szf = ber.Ablak<SzerzodesForm>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(szf, "birosagTextBox").Text = "Győri Törvényszék";
                // The number of original copies, asserted below as "2 eredeti példányban".
                BerProgram.Mezo<NumericUpDown>(szf, "UpDown").Value = 2;
                BerProgram.Mezo<Button>(szf, "OKbutton").PerformClick();
            });
            ber.Varakozas(500);
            // Printed from the list window's contract print button after the contract form has
            // been confirmed with OK.
            string pdf = ber.Kimenet(() => BerProgram.Mezo<Button>(form, "szerzodesNyomtatbutton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "szerzodes0603");
            string s = BerProgram.PdfSzoveg(pdf);
            ber.Ui(() => tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "szemelyekTabPage"));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            Assert.Contains("MUNKASZERZŐDÉS", s);
            Assert.Contains("Szerződés Kft.", s);
            Assert.Contains("Kovács Ödön", s);
            Assert.Contains("8123456789", s);
            Assert.Contains("alapbére: 350000 Ft/hó", s);
            // The 40 weekly hours set above appear as 8 hours a day.
            Assert.Contains("napi 8 óra, általános teljes napi munkaidő", s);
            Assert.Contains("2 eredeti példányban", s);
            Assert.Contains("Győri Törvényszék", s);
            Assert.DoesNotContain("[!", s);
        }

        /// <summary>
        /// Creates the company and writes its tax number and phone straight into the database, then
        /// opens the client list from the main menu and its report. The caller must close both with
        /// UgyfelListaBezar.
        /// </summary>
        private ReportForm UgyfelLista(string vazon, string nev)
        {
            PeldaAdatok.Ceg(ber, vazon, nev);
            // The 11-digit tax number is stored without dashes, and the report prints it grouped
            // 8-1-2, as 12345678-2-13.
            ber.Ui(() => { var v = Adatbazis.DB.DbGalnoDor.VALLAL.First(c => c.VAzon == vazon); v.ADOSZAM = "12345678213"; v.TELEFON = "96/123-456"; Adatbazis.DB.DbGalnoDor.SaveChanges(); });
            ber.Fomenu();
            ber.Menu("Ügyféltörzs");
            var form = ber.Ablak<UgyfelListaForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(form, "listaButton").PerformClick());
            return ber.Ablak<ReportForm>();
        }

        private void UgyfelListaBezar()
        {
            ReportBezar();
            var form = ber.Ablak<UgyfelListaForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            ber.Varakozas(200);
        }

        [Fact]
        public void ClientListPrintsTheCompaniesButNotTheTemplateToPdf()
        {
            var rf = UgyfelLista("0604", "Ügyféllista Bt.");
            string s = BerProgram.PdfSzoveg(ber.Kimenet(() => BerProgram.Mezo<Button>(rf, "NyomtatButton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "ugyfelek0604"));
            UgyfelListaBezar();
            Assert.Contains("Ügyféllista Bt.", s);
            Assert.Contains("12345678-2-13", s);
            Assert.Contains("96/123-456", s);
            // The name of the template company, code 1000, is read from the database and must be
            // absent from the list.
            Assert.DoesNotContain(ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.First(c => c.VAzon == "1000").VNEV), s);
        }

        [Fact]
        public void ClientListSentToThePrinterComesOutOfTheCupsPdfPrinter()
        {
            // The PDF printer writes its jobs into the PDF folder under HOME. Files already there
            // are remembered so the new job is found by difference.
            string kimenet = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            var elotte = Directory.Exists(kimenet) ? Directory.GetFiles(kimenet) : new string[0];
            var rf = UgyfelLista("0605", "Nyomtatott Zrt.");
            // The list holds the live companies (not the template and the deleted ones, codes from "1").
            int cegek = ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.ToList().Count(v => v.VAzon.Length > 0 && !v.VAzon.StartsWith("1")));
            // Waits up to 100 × 100 ms for the print button to become visible before pressing it.
            for (int i = 0; i < 100 && !ber.Ui(() => BerProgram.Mezo<Button>(rf, "NyomtatButton").Visible); i++)
                ber.Varakozas(100);
            // The click is posted through the main form with BeginInvoke, so ber.Ui returns while
            // the print settings dialog is open and ber.Ablak can find it.
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => BerProgram.Mezo<Button>(rf, "NyomtatButton").PerformClick())));
            var nb = ber.Ablak<NyomtatasBeallitasForm>();
            ber.Ui(() =>
            {
                var nyomtatok = BerProgram.Mezo<ComboBox>(nb, "NyomtatoComboBox");
                // The printer named PDF must be among those offered; it is then chosen and
                // confirmed with OK.
                Assert.Contains("PDF", nyomtatok.Items.Cast<string>());
                nyomtatok.SelectedItem = "PDF";
                BerProgram.Mezo<Button>(nb, "OKButton").PerformClick();
            });
            string file = null;
            // Polls up to 150 × 100 ms for a new file in the output folder. file stays null if
            // none appears, which fails the assert below.
            for (int i = 0; i < 150 && file == null; i++)
            {
                ber.Varakozas(100);
                file = Directory.Exists(kimenet) ? Directory.GetFiles(kimenet).Except(elotte).FirstOrDefault() : null;
            }
            UgyfelListaBezar();
            Assert.True(file != null, "nothing printed; messages: " + string.Join(" | ", ber.Uzenetek));
            // The printer writes the file while it converts the job: read it once its size stays the same.
            for (long elozo = -1; new FileInfo(file).Length != elozo; Thread.Sleep(1000))
                elozo = new FileInfo(file).Length;
            // The page goes to the printer as one page-sized image (ReportPrintDocument): its ink sits in the title and the
            // companies' rows (under 1/50 of the page each; DEMO's one client's row still in the top tenth); the rest of the page is blank.
            string kepek = Path.Combine(ber.Mappa, "nyomtatott");
            // pdfimages writes each image embedded in the PDF as a PNG whose name starts with the
            // given root. WaitForExit blocks until they are written, after which the printed PDF
            // is removed.
            Process.Start("pdfimages", "-png \"" + file + "\" \"" + kepek + "\"").WaitForExit();
            File.Delete(file);
            // The pattern matches the root plus the numbering pdfimages adds, so a single match
            // means a single page image.
            string[] oldalak = Directory.GetFiles(ber.Mappa, "nyomtatott*.png");
            Assert.Single(oldalak);
            using (var kep = new System.Drawing.Bitmap(oldalak[0]))
            {
                Assert.True(kep.Height > kep.Width);
                // festek counts dark samples (brightness under 0.5) in rows tol to ig − 1, taking
                // every second row and every second column, so it looks at about a quarter of the
                // pixels.
                Func<int, int, int> festek = (tol, ig) =>
                {
                    int n = 0;
                    for (int y = tol; y < ig; y += 2)
                        for (int x = 0; x < kep.Width; x += 2)
                            if (kep.GetPixel(x, y).GetBrightness() < 0.5) n++;
                    return n;
                };
                // The top tenth of the page, where the title sits, must hold more than 200 dark
                // samples.
                Assert.True(festek(0, kep.Height / 10) > 200);
                // The rows end after the top tenth plus one fiftieth of the height for each
                // company and one more. For example, a 3300-pixel page with 5 companies gives 330
                // + 6 × 3300 / 50 = 330 + 396 = 726. Multiplying before dividing keeps the integer
                // result exact, and Math.Min keeps the bound on the page when there are many
                // companies.
                int sorokVege = Math.Min(kep.Height, kep.Height / 10 + (cegek + 1) * kep.Height / 50);
                // Every sampled pixel below the company rows must be light.
                Assert.Equal(0, festek(sorokVege, kep.Height));
            }
        }

        /// <summary>
        /// Company code shared by the calculated-payroll tests, which all start with
        /// SzamfejtettCeg.
        /// </summary>
        private const string Szamfejtett = "0610";

        /// <summary>
        /// Company 0610 with March 2015 calculated once as the automatic batch does (two employees) and as the
        /// simplified-employment grid does (one casual worker); entered for March.
        /// </summary>
        private void SzamfejtettCeg()
        {
            // The company is built and calculated only when PeldaAdatok.Elo returns false, so
            // later tests reuse the saved calculation; every call still logs in at the end.
            if (!PeldaAdatok.Elo(ber, Szamfejtett))
            {
                PeldaAdatok.Ceg(ber, Szamfejtett, "Számfejtett Kft.");
                // PeldaAdatok.Alkalmazott is given the monthly wage: 300 000 and 250 000 for the
                // employees, and 0 for the casual worker, whose pay is entered by hand in the
                // calculation.
                PeldaAdatok.Szemely(ber, Szamfejtett, "Fekete", "Ödön", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.TITULUS = ""; sz.TAJ = "111222333"; sz.ADOAZON = "8111111111"; sz.SZULIDO = new DateTime(1975, 4, 2); PeldaAdatok.Alkalmazott(j, 300000); });
                PeldaAdatok.Szemely(ber, Szamfejtett, "Fehér", "Éva", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.TITULUS = ""; sz.TAJ = "222333444"; sz.ADOAZON = "8222222222"; sz.SZULIDO = new DateTime(1982, 9, 14); PeldaAdatok.Alkalmazott(j, 250000); });
                PeldaAdatok.Szemely(ber, Szamfejtett, "Alkalmi", "Ádám", Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats, (sz, j) => { sz.TITULUS = ""; sz.TAJ = "333444555"; sz.ADOAZON = "8333333333"; PeldaAdatok.Alkalmazott(j, 0); j.FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1; });
                // Logs into the company for month 3 before the calculations below, which run
                // within it.
                ber.Belepes(Szamfejtett, 3);
                ber.Ui(() =>
                {
                    // The relationships are listed in full before the loop adds SZAMFEJT rows to
                    // the same context.
                    foreach (JOGVISZONY j in Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => j.SZEMELY.VAzon == Szamfejtett).ToList())
                    {
                        // One new calculation record per relationship, added to the context before
                        // it is filled.
                        var sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
                        Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                        if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats)
                        {
                            // The casual worker's calculator is built first, then given a
                            // hand-entered 10 000 as both KeziAlapBer and AlapBer, and then run.
                            var e = new SzamfejtesEgyszerusitett(sz, 3);
                            sz.KeziAlapBer = 10000;
                            sz.AlapBer = 10000;
                            e.Szamol();
                            // The casual worker's day has no calendar here: its public charges as the grid would record them.
                            sz.SzocHoAdoAlap = 10000; sz.SzocHoOsszeg = 2700; sz.NyugdijJarulekAlap = 10000; sz.NyugdijjJarulekOsszeg = 1000;
                        }
                        else
                        {
                            // Paid leave on 10-12 March (and a sick day on the 20th for Fehér) as the absence tab records it.
                            sz.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 17, TOL = 10, IG = 12, NapokSzama = 3, OrakSzama = 24, OSSZEG = j.HAVIBER * 3 / 21, FIZETETT = true });
                            // Chosen by wage, because only this employee has 250 000. Code 16 is
                            // the absence kind the reports list as sick leave; 17 is paid leave.
                            if (j.HAVIBER == 250000)
                                sz.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 16, TOL = 20, IG = 20, NapokSzama = 1, OrakSzama = 8, OSSZEG = 8000, FIZETETT = true });
                            // The calculator runs after the absences are attached, so the
                            // calculation includes them.
                            new SzamfejtesAlkalmazott(sz, 3, false).Szamol();
                        }
                        sz.MODDATE = DateTime.Now;
                        sz.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                    // A single save stores all three calculations.
                    Adatbazis.DB.SaveDB(true, true);
                });
            }
            ber.Belepes(Szamfejtett, 3);
        }

        /// <summary> A report of the company menu (FoForm opens its ReportForm) saved as PDF and read back. </summary>
        private string MenuRiport(string menu, string nev)
        {
            // The menu item opens a ReportForm directly, which is then printed to PDF and closed.
            ber.Menu(menu);
            var rf = ber.Ablak<ReportForm>();
            string s = BerProgram.PdfSzoveg(ber.Kimenet(() => BerProgram.Mezo<Button>(rf, "NyomtatButton"), NyomtatasBeallitasForm.KimenetTipus.PDF, nev));
            ReportBezar();
            return s;
        }

        [Fact]
        public void ContributionsPerPersonListTheSimplifiedEmploymentSettlementInExcel()
        {
            SzamfejtettCeg();
            ber.Menu("Járulékok személyenként");
            var rf = ber.Ablak<ReportForm>();
            // The contributions-per-person report is saved as an Excel file this time.
            string file = ber.Kimenet(() => BerProgram.Mezo<Button>(rf, "NyomtatButton"), NyomtatasBeallitasForm.KimenetTipus.EXCEL, "jarulekok0610");
            ReportBezar();
            using (var wb = new ClosedXML.Excel.XLWorkbook(file))
            {
                var ws = wb.Worksheet(1);
                // Each used row becomes its cells from column 1 to the row's last used cell,
                // joined by "|". Empty cells inside a row therefore still leave empty fields, as
                // in the total row's "Összesen||||".
                var sorok = ws.RowsUsed().Select(r => string.Join("|", r.Cells(1, r.LastCellUsed().Address.ColumnNumber).Select(c => c.GetString()))).ToList();
                Assert.Contains("Név|Jelleg|Mód|TAJ|Szocho alap|Szocho 27%|Kedvezmény|Fizetendő szocho|Nyugdíjjár. alap|Nyugdíjjárulék|Eb. jár. alap|Eb. járulék|EHO 27%|EHO 14%", sorok);
                // The name is joined from title, surname and first name (an empty title leaves the leading space).
                Assert.Contains(" Alkalmi Ádám|Egysz. fogl.|Fő|333 444 555|10000|2700|0|2700|10000|1000|0|0|0|0", sorok);
                // The totals equal the casual worker's row, the only one on this report: a 10 000
                // base, 27% = 2 700 social tax and 10% = 1 000 pension contribution.
                Assert.Contains("Összesen||||10000|2700|0|2700|10000|1000|0|0|0|0", sorok);
                // The two employees have no row on this report.
                Assert.DoesNotContain(sorok, r => r.Contains("Fekete") || r.Contains("Fehér"));
            }
        }

        [Fact]
        public void SocialContributionTaxListShowsEachEmployeesBaseAndTax()
        {
            SzamfejtettCeg();
            string s = MenuRiport("Lista szoc.ho.adóról és kedvezményről", "szocho0610");
            // 27% of each employee's base; no allowance, so the whole base is outside the allowances.
            Assert.Matches(@"Fekete Ödön +8111111111 +300 000 +81 000 +300 000 +0 +0 +0 +81 000", s);
            // Fehér's sick-leave pay (70%) is not part of the base.
            Assert.Matches(@"Fehér Éva +8222222222 +246 591 +66 580 +246 591 +0 +0 +0 +66 580", s);
            // The casual worker's base and tax, 10 000 and 2 700, as written by hand in
            // SzamfejtettCeg.
            Assert.Matches(@"Alkalmi Ádám +8333333333 +10 000 +2 700 +10 000 ", s);
            // Column totals: 300 000 + 246 591 + 10 000 = 556 591 base, and 81 000 + 66 580 + 2
            // 700 = 150 280 tax.
            Assert.Matches(@"Összesen +556 591 +150 280 +556 591 +0 +0 +0 +150 280", s);
        }

        [Fact]
        public void AttendanceListShowsTheWorkedDaysOfEachEmployee()
        {
            SzamfejtettCeg();
            string s = MenuRiport("Lista jelenlétről", "jelenlet0610");
            // The leave days (10-12 March) break the worked days in two; the weekdays of March 2015 are 22.
            Assert.Matches(@"Fekete Ödön +8111111111 +2015\.03\.02\. +2015\.03\.06\. +Ledolgozott napok +5,00 +40,00", s);
            // The 9th and the 13th are the single weekdays on either side of the 10-12 March
            // leave.
            Assert.Matches(@"Fekete Ödön +8111111111 +2015\.03\.09\. +2015\.03\.09\. +Ledolgozott napok +1,00 +8,00", s);
            Assert.Matches(@"Fekete Ödön +8111111111 +2015\.03\.13\. +2015\.03\.13\. +Ledolgozott napok +1,00 +8,00", s);
            // The second employee's run ends on the 19th because the 20th is the sick day.
            Assert.Matches(@"Fehér Éva +8222222222 +2015\.03\.16\. +2015\.03\.19\. +Ledolgozott napok +4,00 +32,00", s);
            // Worked days are 19 + 18 = 37 (22 weekdays less 3 leave days, and less 1 sick day for
            // the second employee), and 37 × 8 = 296 hours.
            Assert.Matches(@"Összesen +37,00 +296,00", s);
            // The casual worker has no attendance rows.
            Assert.DoesNotContain("Alkalmi Ádám", s);
        }

        [Fact]
        public void HoursAndIncomesListGivesEachEmployeesHoursAndPay()
        {
            SzamfejtettCeg();
            // The menu item is posted with BeginInvoke, and the cost-centre chooser that follows
            // is awaited and confirmed with its default choice.
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => Program.foForm.MenuKivalasztas("Lista órákról, jövedelmekről", 0))));
            var kf = ber.Ablak<KoltseghelyKivalasztoForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(kf, "OKbutton").PerformClick());
            var rf = ber.Ablak<ReportForm>();
            string s = BerProgram.PdfSzoveg(ber.Kimenet(() => BerProgram.Mezo<Button>(rf, "NyomtatButton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "orak0610"));
            ReportBezar();
            // 22 weekdays less 3 days' leave; Fehér also 1 sick day. Leave is paid at 1/22 of the monthly wage a day.
            Assert.Matches(@"8111111111 +Fekete Ödön +Összes óra +152", s);
            // 300 000 / 22 = 13 636.36 a day, and × 3 days = 40 909.
            Assert.Matches(@"8111111111 +Fekete Ödön +Fizetett szabadság Ft +40 909", s);
            // 18 days × 8 = 144 hours.
            Assert.Matches(@"8222222222 +Fehér Éva +Összes óra +144", s);
            // 250 000 / 22 = 11 363.64 for the sick day, of which 70% is 7 955.
            Assert.Matches(@"8222222222 +Fehér Éva +Betegszabadság bére +7 955", s);
            Assert.DoesNotContain("Alkalmi Ádám", s);
        }

        [Fact]
        public void ByCostCentreListsOnlyThatCentresEmployees()
        {
            PeldaAdatok.Ceg(ber, "0612", "Költséghelyes Kft.");
            int uzem = ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                // The company is set to the FelosztasNelkul2 cost-centre kind and gets a single
                // centre with code 7.
                db.VALLAL.First(v => v.VAzon == "0612").KELLKTG = Allando.KoltseghelyTipusa.FelosztasNelkul2;
                var k = new KTGHELY { VAzon = "0612", Kod = "7", KTGNEV = "Üzem" };
                db.KTGHELY.AddObject(k);
                db.SaveChanges();
                // KTGHELYAZON is read after SaveChanges, once the database has assigned it, and is
                // given to the first employee below.
                return k.KTGHELYAZON;
            });
            PeldaAdatok.Szemely(ber, "0612", "Üzemi", "Ubul", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.TITULUS = ""; sz.ADOAZON = "8555555555"; PeldaAdatok.Alkalmazott(j, 240000); j.KTGHELY = uzem; });
            // The second employee gets no cost centre and must be missing from the filtered
            // report.
            PeldaAdatok.Szemely(ber, "0612", "Irodai", "Ilona", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.TITULUS = ""; sz.ADOAZON = "8666666666"; PeldaAdatok.Alkalmazott(j, 260000); });
            ber.Belepes("0612", 3);
            // A plain March calculation with no absences for both people.
            ber.Ui(() =>
            {
                foreach (JOGVISZONY j in Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => j.SZEMELY.VAzon == "0612").ToList())
                {
                    var sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
                    Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                    new SzamfejtesAlkalmazott(sz, 3, false).Szamol();
                    sz.MODDATE = DateTime.Now;
                    sz.MODNEV = Globalis.Felhasznalo.Nev;
                }
                Adatbazis.DB.SaveDB(true, true);
            });
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => Program.foForm.MenuKivalasztas("Lista órákról, jövedelmekről", 0))));
            var kf = ber.Ablak<KoltseghelyKivalasztoForm>();
            ber.Ui(() =>
            {
                // The chooser is switched to filter by cost centre ("I"), and centre 7 is selected
                // by its code.
                BerProgram.Mezo<Control>(kf, "KoltseghelyChBox").Text = "I";
                BerProgram.Mezo<ListaUserControl>(kf, "kltsHelyListaControl").KivalasztottAzon = "7";
                BerProgram.Mezo<Button>(kf, "OKbutton").PerformClick();
            });
            var rf = ber.Ablak<ReportForm>();
            string s = BerProgram.PdfSzoveg(ber.Kimenet(() => BerProgram.Mezo<Button>(rf, "NyomtatButton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "orak0612"));
            ReportBezar();
            // 22 weekdays × 8 = 176 hours, with the centre's name in the row.
            Assert.Matches(@"8555555555 +Üzemi Ubul +Üzem +Összes óra +176", s);
            Assert.DoesNotContain("Irodai Ilona", s);
        }

        [Fact]
        public void RecordSheetsOfTheChosenEmployeesAreJoinedIntoOnePdf()
        {
            SzamfejtettCeg();
            // Opens the record sheets for the employee kind; the casual worker must not appear
            // among them (asserted at the end).
            ber.Ui(() => Program.foForm.MenuKivalasztas("Nyilvántartó lap", (int)Szamfejtes.Tipus.Alkalmazott));
            var form = ber.Ablak<NyilvantartoLapForm>();
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "JogviszonyGridView");
                foreach (DataGridViewRow r in grid.Rows)
                    r.Cells["KIVALASZT"].Value = true;
            });
            string mappa = Path.Combine(ber.Mappa, "ki");
            // Posted with BeginInvoke so the output settings dialog can be filled in by the next
            // step.
            ber.Ui(() => form.BeginInvoke(new Action(() => BerProgram.Mezo<Button>(form, "nyomtatButton").PerformClick())));
            var nb = ber.Ablak<NyomtatasBeallitasForm>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<RadioButton>(nb, "PDFRadioButton").Checked = true;
                // Joins all sheets into one PDF named by FileNevTextBox in the folder given by
                // MappaTextBox.
                BerProgram.Mezo<CheckBox>(nb, "OsszefuzChBox").Checked = true;
                BerProgram.Mezo<TextBox>(nb, "FileNevTextBox").Text = "nyilvantarto0610";
                BerProgram.Mezo<TextBox>(nb, "MappaTextBox").Text = mappa;
                BerProgram.Mezo<Button>(nb, "OKButton").PerformClick();
            });
            string file = Path.Combine(mappa, "nyilvantarto0610.pdf");
            // Waits up to 10 s for the file to appear, then a further 300 ms before closing the
            // window and reading the file.
            for (int i = 0; i < 100 && !File.Exists(file); i++)
                ber.Varakozas(100);
            ber.Varakozas(300);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            Assert.True(File.Exists(file), "messages: " + string.Join(" | ", ber.Uzenetek));
            string s = BerProgram.PdfSzoveg(file);
            // Two sheets, one for each employee.
            Assert.Equal(2, Regex.Matches(s, "ALKALMAZOTTI JÖVEDELEM-NYILVÁNTARTÓ LAP").Count);
            // The sheets follow name order.
            Assert.True(s.IndexOf("Név: Fehér Éva") < s.IndexOf("Név: Fekete Ödön"));
            // Takes the text from the second sheet's name to the end, so the matches below only
            // see that sheet.
            string fekete = s.Substring(s.IndexOf("Név: Fekete Ödön"));
            // 19 days worked (22 weekdays less 3 leave days), shown twice on the row.
            Assert.Matches(@"Ledolgozott idő - nap +19 +19", fekete);
            // 300 000 less the 40 909 paid for leave gives 259 091.
            Assert.Matches(@"Havi alapbér +259 091 +259 091", fekete);
            Assert.Matches(@"Szociális hozzájárulási adó 27% +81 000 +81 000", fekete);
            Assert.DoesNotContain("Alkalmi Ádám", s);
        }

        [Fact]
        public void ContractorRecordSheetShowsTheMonthsFeeAndCharges()
        {
            PeldaAdatok.Ceg(ber, "0611", "Vállalkozói Bt.");
            PeldaAdatok.Szemely(ber, "0611", "Vállalkozó", "Győző", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo, (sz, j) => { sz.TITULUS = ""; sz.TAJ = "444555666"; sz.ADOAZON = "8444444444"; PeldaAdatok.Alkalmazott(j, 0); j.FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1; });
            ber.Belepes("0611", 3);
            // As the contractor's payroll screen (SzamfejtesVallakozoForm) calculates a fee entered by hand.
            ber.Ui(() =>
            {
                JOGVISZONY j = Adatbazis.DB.DbGalnoDor.JOGVISZONY.First(x => x.SZEMELY.VAzon == "0611");
                var sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
                Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                var v = new SzamfejtesVallakozo(sz, 3);
                sz.KeziAlapBer = 200000;
                v.Szamol();
                sz.MODDATE = DateTime.Now;
                sz.MODNEV = Globalis.Felhasznalo.Nev;
                Adatbazis.DB.SaveDB(true, true);
            });
            ber.Ui(() => Program.foForm.MenuKivalasztas("Nyilvántartó lap", (int)Szamfejtes.Tipus.Vallalkozo));
            var form = ber.Ablak<NyilvantartoLapForm>();
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "JogviszonyGridView");
                foreach (DataGridViewRow r in grid.Rows)
                    r.Cells["KIVALASZT"].Value = true;
            });
            // ber.Kimenet handles the output dialog behind the record sheet's own print button.
            string s = BerProgram.PdfSzoveg(ber.Kimenet(() => BerProgram.Mezo<Button>(form, "nyomtatButton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "nyilvantarto0611"));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            Assert.Contains("VÁLLALKOZÓI JÖVEDELEM-NYILVÁNTARTÓ LAP", s);
            Assert.Contains("Név: Vállalkozó Győző", s);
            // 16% SZJA, 10% pension, 4% + 3% health and 1.5% labour-market contribution, 27% social tax on a 200 000 fee.
            Assert.Matches(@"Bruttó jövedelem +200 000 +200 000", s);
            Assert.Matches(@"SZJA +32 000 +32 000", s);
            Assert.Matches(@"Nyugdíjjárulék 10% +20 000 +20 000", s);
            // 4% + 3% + 1.5% = 8.5% of 200 000 gives 17 000; the label is cut short with an
            // ellipsis in the PDF.
            Assert.Matches(@"Egészségbiztosítási és munkaerő-piaci já… +17 000 +17 000", s);
            Assert.Matches(@"Szociális hozzájárulási adó 27% +54 000 +54 000", s);
            // 200 000 − 32 000 − 20 000 − 17 000 = 131 000; the 54 000 social tax is not deducted.
            Assert.Matches(@"Kifizetendő +131 000 +131 000", s);
        }

        [Fact]
        public void PrintWithNoEmployeeChosenWarnsAndAsksNothing()
        {
            SzamfejtettCeg();
            ber.Ui(() => Program.foForm.MenuKivalasztas("Nyilvántartó lap", (int)Szamfejtes.Tipus.Alkalmazott));
            var form = ber.Ablak<NyilvantartoLapForm>();
            int uzenetek = ber.Uzenetek.Count;
            // No row is ticked, so printing must stop at a warning.
            ber.Ui(() => BerProgram.Mezo<Button>(form, "nyomtatButton").PerformClick());
            ber.Varakozas(300);
            // Checked after a 300 ms wait: no print settings dialog may be visible.
            bool parbeszed = ber.Ui(() => Application.OpenForms.OfType<NyomtatasBeallitasForm>().Any(f => f.Visible));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            Assert.Contains("Nincs kiválasztott nyomtatandó dokumentum!", string.Join(" | ", ber.Uzenetek.Skip(uzenetek)));
            Assert.False(parbeszed);
        }

        [Fact]
        public void PrintDialogWantsAFileNameAndCancelWritesNothing()
        {
            var rf = UgyfelLista("0606", "Mégse Kft.");
            string mappa = Path.Combine(ber.Mappa, "megse");
            for (int i = 0; i < 100 && !ber.Ui(() => BerProgram.Mezo<Button>(rf, "NyomtatButton").Visible); i++)
                ber.Varakozas(100);
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => BerProgram.Mezo<Button>(rf, "NyomtatButton").PerformClick())));
            var nb = ber.Ablak<NyomtatasBeallitasForm>();
            int uzenetek = ber.Uzenetek.Count;
            ber.Ui(() =>
            {
                BerProgram.Mezo<RadioButton>(nb, "ExcelRadioButton").Checked = true;
                // A name made of one space counts as no name.
                BerProgram.Mezo<TextBox>(nb, "FileNevTextBox").Text = " ";
                BerProgram.Mezo<TextBox>(nb, "MappaTextBox").Text = mappa;
                BerProgram.Mezo<Button>(nb, "OKButton").PerformClick();
            });
            ber.Varakozas(300);
            Assert.Contains("Adja meg az állomány nevét és mappáját!", string.Join(" | ", ber.Uzenetek.Skip(uzenetek)));
            // The dialog stays open after the warning.
            Assert.True(ber.Ui(() => nb.Visible));
            ber.Ui(() => BerProgram.Mezo<Button>(nb, "MegseButton").PerformClick());
            ber.Varakozas(300);
            // After cancelling, the report window is enabled again.
            Assert.True(ber.Ui(() => rf.Enabled));
            UgyfelListaBezar();
            // Neither the folder nor any file in it may have been written.
            Assert.False(Directory.Exists(mappa) && Directory.GetFiles(mappa).Any());
        }

        /// <summary>
        /// Opens a leave report of company 0610 through SzabadsagForm, accepts it with OK, and
        /// returns the output as text. PDF is read with PdfSzoveg, and Word output is flattened
        /// from RTF below.
        /// </summary>
        private string SzabadsagRiport(string menu, string nev, NyomtatasBeallitasForm.KimenetTipus tipus = NyomtatasBeallitasForm.KimenetTipus.PDF)
        {
            SzamfejtettCeg();
            ber.Menu(menu);
            var sf = ber.Ablak<SzabadsagForm>();
            ber.Ui(() => sf.BeginInvoke(new Action(() => BerProgram.Mezo<Button>(sf, "OKbutton").PerformClick())));
            var rf = ber.Ablak<ReportForm>();
            string file = ber.Kimenet(() => BerProgram.Mezo<Button>(rf, "NyomtatButton"), tipus, nev);
            ReportBezar();
            if (tipus == NyomtatasBeallitasForm.KimenetTipus.PDF)
                return BerProgram.PdfSzoveg(file);
            // Word output is RTF: its text with cells apart by "|" (\\cell) and rows and paragraphs on lines of their own.
            string rtf = File.ReadAllText(file, System.Text.Encoding.ASCII).Replace("\r", "").Replace("\n", "");
            rtf = Regex.Replace(rtf, @"\\u(-?\d+)\??", m => ((char)(short)int.Parse(m.Groups[1].Value)).ToString());
            // \'hh escapes are single bytes in code page 1250, decoded one at a time.
            rtf = Regex.Replace(rtf, @"\\'([0-9a-f]{2})", m => System.Text.Encoding.GetEncoding(1250).GetString(new[] { Convert.ToByte(m.Groups[1].Value, 16) }));
            // Cells become "|" and row and paragraph ends become new lines before the remaining
            // control words are stripped, because that strip would erase them.
            rtf = Regex.Replace(rtf, @"\\(cell|row|par)\b ?", m => m.Groups[1].Value == "cell" ? "|" : "\n");
            // Strips every other control word with its optional numeric argument and trailing
            // space, then the braces, and turns non-breaking spaces into plain ones so the asserts
            // can use ordinary spaces.
            return Regex.Replace(Regex.Replace(rtf, @"\\[a-z]+-?\d* ?", ""), @"[{}\r]", "").Replace('\u00a0', ' ');
        }

        [Fact]
        public void LeaveSummaryAddsUpTheLeaveDaysHoursAndPayInWord()
        {
            string s = SzabadsagRiport("Szabadság összesítés", "szabadsag0610", NyomtatasBeallitasForm.KimenetTipus.WORD);
            // 3 leave days and 24 hours, paid 250 000 / 22 × 3 = 34 090,91, printed with a decimal
            // comma.
            Assert.Contains("Fehér Éva|3|24|34 090,91|", s);
            // 300 000 / 22 × 3 = 40 909,09.
            Assert.Contains("Fekete Ödön|3|24|40 909,09|", s);
            Assert.DoesNotContain("Alkalmi Ádám", s);
        }

        [Fact]
        public void LeaveByMonthPutsTheLeaveDaysUnderMarch()
        {
            string s = SzabadsagRiport("Szabadság havi bontásban", "szabhavi0610");
            Assert.Contains("Szabadság nyilvántartás 2015", s);
            // Twelve monthly columns and a yearly total; the 3 days sit in the third column,
            // March.
            Assert.Matches(@"Fehér Éva +0 +0 +3 +0 +0 +0 +0 +0 +0 +0 +0 +0 +3", s);
            Assert.Matches(@"Fekete Ödön +0 +0 +3 +0 +0 +0 +0 +0 +0 +0 +0 +0 +3", s);
        }

        [Fact]
        public void SickLeaveByMonthListsOnlySickLeave()
        {
            string s = SzabadsagRiport("Betegszabadság havi bontásban", "betegszab0610");
            Assert.Contains("Betegszabadság nyilvántartás 2015", s);
            // Only the one sick day in March appears.
            Assert.Matches(@"Fehér Éva +0 +0 +1 +0 +0 +0 +0 +0 +0 +0 +0 +0 +1", s);
            Assert.DoesNotContain("Fekete Ödön", s);
        }

        [Fact]
        public void AllAbsencesByMonthListLeaveAndSickLeaveApart()
        {
            string s = SzabadsagRiport("Távollétek havi bontásban", "tavollet0610");
            Assert.Contains("Távollét nyilvántartás 2015", s);
            Assert.Matches(@"Fehér Éva +Betegszabadság +0 +0 +1 +0 ", s);
            // The absence kind's name as the database's code table (TAVOK 17) gives it.
            Assert.Matches(@"Fehér Éva +Fizetett szabadság +0 +0 +3 +0 ", s);
            Assert.Matches(@"Fekete Ödön +Fizetett szabadság +0 +0 +3 +0 ", s);
            // The employee with no sick day has no sick-leave row.
            Assert.DoesNotMatch(@"Fekete Ödön +Betegszabadság", s);
        }
    }
}
