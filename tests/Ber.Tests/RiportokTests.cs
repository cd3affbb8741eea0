using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    [Collection("Ber")]
    public class RiportokTests
    {
        private readonly BerProgram ber;

        public RiportokTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> Clicks a print button (asynchronously: its print dialog waits), chooses the output in NyomtatasBeallitasForm and waits for the file. </summary>
        private string Kimenet(Func<Button> gomb, NyomtatasBeallitasForm.KimenetTipus tipus, string nev)
        {
            string mappa = Path.Combine(ber.Mappa, "ki");
            string kit = tipus == NyomtatasBeallitasForm.KimenetTipus.EXCEL ? ".xlsx" : tipus == NyomtatasBeallitasForm.KimenetTipus.WORD ? ".rtf" : ".pdf";
            string file = Path.Combine(mappa, nev + kit);
            for (int i = 0; i < 100 && !ber.Ui(() => gomb().Visible); i++)
                ber.Varakozas(100);
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => gomb().PerformClick())));
            var nb = ber.Ablak<NyomtatasBeallitasForm>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<RadioButton>(nb, tipus == NyomtatasBeallitasForm.KimenetTipus.EXCEL ? "ExcelRadioButton" : tipus == NyomtatasBeallitasForm.KimenetTipus.WORD ? "WordRadioButton" : "PDFRadioButton").Checked = true;
                BerProgram.Mezo<TextBox>(nb, "FileNevTextBox").Text = nev;
                BerProgram.Mezo<TextBox>(nb, "MappaTextBox").Text = mappa;
                BerProgram.Mezo<Button>(nb, "OKButton").PerformClick();
            });
            for (int i = 0; i < 100 && !File.Exists(file); i++)
                ber.Varakozas(100);
            Assert.True(File.Exists(file), file + " not written; messages: " + string.Join(" | ", ber.Uzenetek));
            ber.Varakozas(300);
            return file;
        }

        private static string PdfSzoveg(string file)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            File.Copy(file, "/tmp/i6/" + Path.GetFileName(file), true); // DEBUG
            return s;
        }

        /// <summary> Closes the report window with its own close button. </summary>
        private void ReportBezar()
        {
            var rf = ber.Ablak<ReportForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(rf, "OKButton").PerformClick());
            ber.Varakozas(200);
        }

        private void Ceg(string vazon)
        {
            PeldaAdatok.Ceg(ber, vazon, "Riport " + vazon + " Kft.");
            PeldaAdatok.Szemely(ber, vazon, "Kovács", "Ödön", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.ADOAZON = "8123456789"; sz.TAJ = "123456789"; sz.SZULHELY = "Győr"; sz.SZULIDO = new DateTime(1980, 5, 6); });
            PeldaAdatok.Szemely(ber, vazon, "Árva", "Űrszula", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.ADOAZON = "8234567890"; });
            PeldaAdatok.Szemely(ber, vazon, "Nagy", "Béla", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo);
        }

        [Fact]
        public void C1d_PersonListPrintsEveryPersonToPdf()
        {
            Ceg("0601");
            ber.Belepes("0601", 3);
            ber.Menu("Személytörzs");
            var form = ber.Ablak<SzemelyekListaForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(form, "listaButton").PerformClick());
            var rf = ber.Ablak<ReportForm>();
            string pdf = Kimenet(() => BerProgram.Mezo<Button>(rf, "NyomtatButton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "szemelyek0601");
            string s = PdfSzoveg(pdf);
            ReportBezar();
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            Assert.Contains("SZEMÉLYTÖRZS LISTA", s);
            Assert.Contains("Kovács Ödön", s);
            Assert.Contains("Árva Űrszula", s);
            Assert.Contains("Nagy Béla", s);
            Assert.Contains("8123456789", s);
            Assert.True(s.IndexOf("Árva Űrszula") < s.IndexOf("Kovács Ödön"));
        }

        [Fact]
        public void C1e_ExportPeopleWritesAWorkbookWithAHeaderAndOneRowEach()
        {
            Ceg("0602");
            ber.Belepes("0602", 3);
            ber.Menu("Személytörzs");
            var form = ber.Ablak<SzemelyekListaForm>();
            string konyvtar = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var elotte = Directory.GetFiles(konyvtar, "*.xlsx");
            int uzenetek = ber.Uzenetek.Count;
            ber.Ui(() => BerProgram.Mezo<Button>(form, "ExportButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            string file = Directory.GetFiles(konyvtar, "*.xlsx").Except(elotte).Single();
            using (var wb = new ClosedXML.Excel.XLWorkbook(file))
            {
                var ws = wb.Worksheet(1);
                File.Delete(file);
                Assert.Equal("VEZNEV", ws.Cell("B1").GetString());
                Assert.Equal("ADOAZON", ws.Cell("H1").GetString());
                var sorok = Enumerable.Range(2, 3).Select(r => ws.Cell(r, 2).GetString() + " " + ws.Cell(r, 3).GetString()).ToList();
                Assert.Contains("Kovács Ödön", sorok);
                Assert.Contains("Árva Űrszula", sorok);
                Assert.Contains("Nagy Béla", sorok);
                Assert.Equal("", ws.Cell(5, 2).GetString());
                int kovacs = 2 + sorok.IndexOf("Kovács Ödön");
                Assert.Equal("8123456789", ws.Cell(kovacs, 8).GetString());
                Assert.Equal("1980.05.06", ws.Cell(kovacs, 14).GetString());
            }
            Assert.Equal("", string.Join(" | ", ber.Uzenetek.Skip(uzenetek)));
        }

        [Fact]
        public void C1f_ContractIsFilledFromTheRelationshipAndTheFormAndSavedAsPdf()
        {
            PeldaAdatok.Ceg(ber, "0603", "Szerződés Kft.");
            JOGVISZONY jv = PeldaAdatok.Szemely(ber, "0603", "Kovács", "Ödön", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.ADOAZON = "8123456789"; sz.TAJ = "123456789"; j.HAVIBER = 350000; j.HETIMIDO = 40; j.MUNKATR = Allando.MunkaidoTipus.TeljesT; });
            ber.Belepes("0603", 3);
            ber.Menu("Személytörzs");
            var form = ber.Ablak<SzemelyekListaForm>();
            var tab = ber.Ui(() => BerProgram.Mezo<TabControl>(form, "tabControl"));
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => (c.Value ?? "").ToString().Contains("Kovács"))).Cells[0];
                tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "jogviszonyTabPage");
                var jgrid = BerProgram.Mezo<DataGridView>(form, "jogviszonyGridView");
                jgrid.CurrentCell = jgrid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Tag == jv.JOGAZON).Cells[0];
                form.BeginInvoke(new Action(() => tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "szerzodesTabPage")));
            });
            var szf = ber.Ablak<SzerzodesForm>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(szf, "birosagTextBox").Text = "Győri Törvényszék";
                BerProgram.Mezo<NumericUpDown>(szf, "UpDown").Value = 2;
                BerProgram.Mezo<Button>(szf, "OKbutton").PerformClick();
            });
            ber.Varakozas(500);
            string pdf = Kimenet(() => BerProgram.Mezo<Button>(form, "szerzodesNyomtatbutton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "szerzodes0603");
            string s = PdfSzoveg(pdf);
            ber.Ui(() => tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "szemelyekTabPage"));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            Assert.Contains("MUNKASZERZŐDÉS", s);
            Assert.Contains("Szerződés Kft.", s);
            Assert.Contains("Kovács Ödön", s);
            Assert.Contains("8123456789", s);
            Assert.Contains("alapbére: 350000 Ft/hó", s);
            Assert.Contains("napi 8 óra, általános teljes napi munkaidő", s);
            Assert.Contains("2 eredeti példányban", s);
            Assert.Contains("Győri Törvényszék", s);
            Assert.DoesNotContain("[!", s);
        }

        private ReportForm UgyfelLista(string vazon, string nev)
        {
            PeldaAdatok.Ceg(ber, vazon, nev);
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
        public void B2d_ClientListPrintsTheCompaniesButNotTheTemplateToPdf()
        {
            var rf = UgyfelLista("0604", "Ügyféllista Bt.");
            string s = PdfSzoveg(Kimenet(() => BerProgram.Mezo<Button>(rf, "NyomtatButton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "ugyfelek0604"));
            UgyfelListaBezar();
            Assert.Contains("Ügyféllista Bt.", s);
            Assert.Contains("12345678-2-13", s);
            Assert.Contains("96/123-456", s);
            Assert.DoesNotContain(ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.First(c => c.VAzon == "1000").VNEV), s);
        }

        [Fact]
        public void B2d_ClientListSentToThePrinterComesOutOfTheCupsPdfPrinter()
        {
            string kimenet = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            var elotte = Directory.Exists(kimenet) ? Directory.GetFiles(kimenet) : new string[0];
            var rf = UgyfelLista("0605", "Nyomtatott Zrt.");
            for (int i = 0; i < 100 && !ber.Ui(() => BerProgram.Mezo<Button>(rf, "NyomtatButton").Visible); i++)
                ber.Varakozas(100);
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => BerProgram.Mezo<Button>(rf, "NyomtatButton").PerformClick())));
            var nb = ber.Ablak<NyomtatasBeallitasForm>();
            ber.Ui(() =>
            {
                var nyomtatok = BerProgram.Mezo<ComboBox>(nb, "NyomtatoComboBox");
                Assert.Contains("PDF", nyomtatok.Items.Cast<string>());
                nyomtatok.SelectedItem = "PDF";
                BerProgram.Mezo<Button>(nb, "OKButton").PerformClick();
            });
            string file = null;
            for (int i = 0; i < 150 && file == null; i++)
            {
                ber.Varakozas(100);
                file = Directory.Exists(kimenet) ? Directory.GetFiles(kimenet).Except(elotte).FirstOrDefault() : null;
            }
            UgyfelListaBezar();
            Assert.True(file != null, "nothing printed; messages: " + string.Join(" | ", ber.Uzenetek));
            Thread.Sleep(500);
            // The page goes to the printer as one page-sized image (ReportPrintDocument): its ink sits in the title and one row.
            string kepek = Path.Combine(ber.Mappa, "nyomtatott");
            Process.Start("pdfimages", "-png \"" + file + "\" \"" + kepek + "\"").WaitForExit();
            File.Delete(file);
            string[] oldalak = Directory.GetFiles(ber.Mappa, "nyomtatott*.png");
            Assert.Single(oldalak);
            using (var kep = new System.Drawing.Bitmap(oldalak[0]))
            {
                Assert.True(kep.Height > kep.Width);
                Func<int, int, int> festek = (tol, ig) =>
                {
                    int n = 0;
                    for (int y = tol; y < ig; y += 2)
                        for (int x = 0; x < kep.Width; x += 2)
                            if (kep.GetPixel(x, y).GetBrightness() < 0.5) n++;
                    return n;
                };
                Assert.True(festek(0, kep.Height / 10) > 200);
                Assert.Equal(0, festek(kep.Height / 5, kep.Height));
            }
        }
    }
}
