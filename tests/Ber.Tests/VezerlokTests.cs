using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary> Issue 5: the company calendar, the simple list report behind "Lista (L)", the print dialog's PDF output. </summary>
    [Collection("Ber")]
    public class VezerlokTests
    {
        private readonly BerProgram ber;

        public VezerlokTests(BerProgram ber)
        {
            this.ber = ber;
        }

        private static string NapTipusa(NaptarForm form, int nap)
        {
            return (string)BerProgram.Mezo<DataGridView>(form, "GridView").Rows[nap - 1].Cells["TIPUS"].Value;
        }

        [Fact]
        public void C4_CompanyCalendarDayChangeIsSavedAndShownOnReopen()
        {
            PeldaAdatok.Ceg(ber, "0201", "Naptár Kft.");
            ber.Belepes("0201", 3);

            ber.Menu("Naptár");
            NaptarForm form = ber.Ablak<NaptarForm>();
            Assert.Equal("Ünnepnap", ber.Ui(() => NapTipusa(form, 15)));
            Assert.Equal("Munkanap", ber.Ui(() => NapTipusa(form, 16)));
            ber.Ui(() =>
            {
                BerProgram.Mezo<DataGridView>(form, "GridView").Rows[15].Cells["TIPUS"].Value = "Szabadnap";
                BerProgram.Mezo<Button>(form, "ElmentButton").PerformClick();
                BerProgram.Mezo<Button>(form, "BezarButton").PerformClick();
            });
            ber.Varakozas(300);

            Assert.Equal("S", ber.Ui(() => Adatbazis.DB.DbGalnoDor.NAPTAR.First(n => n.VAzon == "0201" && n.HONAP == 3).N16));
            ber.Menu("Naptár");
            form = ber.Ablak<NaptarForm>();
            Assert.Equal("Szabadnap", ber.Ui(() => NapTipusa(form, 16)));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            ber.Varakozas(300);
        }

        [Fact]
        public void C4_UnsavedCalendarChangeIsSavedWhenTheQuestionIsAnsweredYesOnMonthChange()
        {
            PeldaAdatok.Ceg(ber, "0202", "Naptár Bt.");
            ber.Belepes("0202", 5);
            ber.Menu("Naptár");
            NaptarForm form = ber.Ablak<NaptarForm>();
            ber.Valaszok.Enqueue("Igen");
            ber.Ui(() =>
            {
                BerProgram.Mezo<DataGridView>(form, "GridView").Rows[1].Cells["TIPUS"].Value = "Pihenőnap";
                BerProgram.Mezo<ComboBox>(form, "HonapComboBox").SelectedIndex = 5;
            });
            ber.Varakozas(300);
            Assert.Equal("P", ber.Ui(() => Adatbazis.DB.DbGalnoDor.NAPTAR.First(n => n.VAzon == "0202" && n.HONAP == 5).N2));
            Assert.Equal(30, ber.Ui(() => BerProgram.Mezo<DataGridView>(form, "GridView").Rows.Count));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            ber.Varakozas(300);
        }

        [Fact]
        public void B35_TemplateCalendarOpensForCompany1000InTestMode()
        {
            ber.Ui(() => Program.TestMod = true);
            try
            {
                ber.Fomenu();
                ber.Menu("Közös naptár");
                NaptarForm form = ber.Ablak<NaptarForm>();
                Assert.Equal("1000", ber.Ui(() => Adatbazis.DB.vallalat.VAzon));
                Assert.Equal(31, ber.Ui(() => BerProgram.Mezo<DataGridView>(form, "GridView").Rows.Count));
                Assert.Contains("Közös naptár", ber.Ui(() => BerProgram.Mezo<Label>(form, "CimLabel").Text));
                Assert.Equal("Ünnepnap", ber.Ui(() => NapTipusa(form, 1)));
                ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
                ber.Varakozas(300);
            }
            finally
            {
                ber.Ui(() => Program.TestMod = false);
                ber.Fomenu();
            }
        }

        /// <summary> A 2015 month as the calendar holds it: M on weekdays, S on Saturdays, P on Sundays, U on the holidays given. </summary>
        private static NAPTAR Honap(int honap, params int[] unnepek)
        {
            var naptar = new NAPTAR { EV = 2015, HONAP = (short)honap };
            for (int nap = 1; nap <= DateTime.DaysInMonth(2015, honap); nap++)
            {
                DayOfWeek d = new DateTime(2015, honap, nap).DayOfWeek;
                string kod = unnepek.Contains(nap) ? "U" : d == DayOfWeek.Sunday ? "P" : d == DayOfWeek.Saturday ? "S" : "M";
                typeof(NAPTAR).GetProperty("N" + nap).SetValue(naptar, kod, null);
            }
            return naptar;
        }

        [Fact]
        public void NaptarStringbe_HolidayMonthGivesOneLetterPerDayAndNulsPastTheMonthEnd()
        {
            string februar = NaptarForm.NaptarStringbe(Honap(2));
            string marcius = NaptarForm.NaptarStringbe(Honap(3, 15));

            Assert.Equal(31, februar.Length);
            Assert.Equal("\0\0\0", februar.Substring(28));
            Assert.Equal('U', marcius[14]);
            // The payroll joins the months and strips the NULs: a day's letter is then at DayOfYear - 1.
            DateTime unnep = new DateTime(2015, 3, 15);
            Assert.Equal('U', (NaptarForm.NaptarStringbe(Honap(1, 1)) + februar + marcius).Replace("\0", "")[unnep.DayOfYear - 1]);
            Assert.Equal("Vasárnap", ((NaptarForm.HetNapjai)unnep.DayOfWeek).ToString());
            Assert.Equal("Hétfő", ((NaptarForm.HetNapjai)unnep.AddDays(1).DayOfWeek).ToString());
        }

        [Fact]
        public void B4_ListButtonReportsEveryRowAndPrintsItToPdf()
        {
            ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                foreach (int kod in new[] { 9201, 9202, 9203 })
                    if (!db.NemRend.Any(n => n.NEMRAZ == kod))
                        db.NemRend.AddObject(new NemRend { NEMRAZ = kod, NEMRNEV = "Lista jogcím " + kod, NEMRJELL = "E", ADLAPSOR = "", OEPKod = "" });
                db.SaveChanges();
            });
            ber.Fomenu();
            ber.Menu("Nem rendszeres jogcímek");
            NemRendszeresForm lista = ber.Ablak<NemRendszeresForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "ListaButton").PerformClick());
            string szoveg = PdfbeNyomtat("nem_rendszeres_jovedelmek");
            Assert.Contains("Lista jogcím 9201", szoveg);
            Assert.Contains("Lista jogcím 9202", szoveg);
            Assert.Contains("Lista jogcím 9203", szoveg);

            ber.Fomenu();
        }

        [Fact]
        public void C1_PersonListReportHoldsEveryPersonOfTheCompany()
        {
            PeldaAdatok.Ceg(ber, "0231", "Lista Kft.");
            PeldaAdatok.Szemely(ber, "0231", "Listás", "Ödön", Allando.FoglalkoztatasJellege.Alkalmazott);
            PeldaAdatok.Szemely(ber, "0231", "Soros", "Ilona", Allando.FoglalkoztatasJellege.Alkalmazott);
            ber.Belepes("0231", 2);
            ber.Menu("Személytörzs");
            SzemelyekListaForm lista = ber.Ablak<SzemelyekListaForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "listaButton").PerformClick());
            string szoveg = PdfbeNyomtat("szemelyek_231_Lista_Kft_");
            Assert.Contains("Listás Ödön", szoveg);
            Assert.Contains("Soros Ilona", szoveg);
            Assert.Contains("Lista Kft.", szoveg);
            ber.Fomenu();
        }

        /// <summary>
        /// In the open report window: Nyomtatás (P) → the print dialog → PDF into a folder → OK; the text of the PDF
        /// written under the offered file name (which starts with the given one). The report window is closed after.
        /// </summary>
        private string PdfbeNyomtat(string fileNev)
        {
            ReportForm riport = ber.Ablak<ReportForm>();
            for (int i = 0; i < 50 && !ber.Ui(() => BerProgram.Mezo<Button>(riport, "NyomtatButton").Visible); i++)
                ber.Varakozas(100);

            // The print dialog waits for its answer, so the click is posted.
            ber.Ui(() => riport.BeginInvoke(new Action(BerProgram.Mezo<Button>(riport, "NyomtatButton").PerformClick)));
            NyomtatasBeallitasForm nyomtatas = ber.Ablak<NyomtatasBeallitasForm>();
            string mappa = Path.Combine(ber.Mappa, "pdf-" + fileNev);
            Directory.CreateDirectory(mappa);
            string ajanlott = ber.Ui(() => BerProgram.Mezo<TextBox>(nyomtatas, "FileNevTextBox").Text);
            Assert.StartsWith(fileNev, ajanlott);
            ber.Ui(() =>
            {
                BerProgram.Mezo<RadioButton>(nyomtatas, "PDFRadioButton").Checked = true;
                BerProgram.Mezo<TextBox>(nyomtatas, "MappaTextBox").Text = mappa;
                BerProgram.Mezo<Button>(nyomtatas, "OKButton").PerformClick();
            });
            string pdf = Path.Combine(mappa, ajanlott + ".pdf");
            for (int i = 0; i < 50 && !File.Exists(pdf); i++)
                ber.Varakozas(100);
            ber.Varakozas(300);
            ber.Ui(() => BerProgram.Mezo<Button>(riport, "OKButton").PerformClick());
            ber.Varakozas(300);
            return PdfSzoveg(pdf);
        }

        /// <summary> The text of a PDF file (poppler's pdftotext). </summary>
        internal static string PdfSzoveg(string pdf)
        {
            var psi = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                string s = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return s;
            }
        }

        [Fact]
        public void CalcBox_CtrlSOpensTheCalculatorWhoseResultIsWrittenBackIntoTheBox()
        {
            PeldaAdatok.Ceg(ber, "0777", "Számoló Kft.");
            PeldaAdatok.Szemely(ber, "0777", "Szám", "Sára", Allando.FoglalkoztatasJellege.Egyeb);
            ber.Belepes("0777", 1);
            ber.Menu("Személytörzs");
            SzemelyekListaForm lista = ber.Ablak<SzemelyekListaForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "modositButton").PerformClick());
            SzemelyTorzsForm torzs = ber.Ablak<SzemelyTorzsForm>();
            ber.Ui(() => BerProgram.Mezo<TabControl>(torzs, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(torzs, "jogviszonyPage"));
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(BerProgram.Mezo<Button>(torzs, "FelvitelJogviszonyButton").PerformClick)));
            JogviszonyTorzsForm jogv = ber.Ablak<JogviszonyTorzsForm>();
            CalcBox haviber = ber.Ui(() =>
            {
                var jelleg = BerProgram.Mezo<ListaUserControl>(jogv, "foglJellListaControl");
                jelleg.KivalasztottAzon = Allando.FoglalkoztatasJellege.Alkalmazott;
                typeof(OsForm).GetMethod("ValidateControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(jogv, new object[] { jelleg });
                var box = BerProgram.Mezo<CalcBox>(jogv, "haviberTextBox");
                box.ValueDecimal = 1000;
                return box;
            });
            // Ctrl+S in the box, as the user presses it; the calculator is modal, so the key is queued.
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(haviber, new object[] { new KeyEventArgs(Keys.Control | Keys.S) }))));
            SzamologepForm gep = ber.Ablak<SzamologepForm>();
            string elso = ber.Ui(() => BerProgram.Mezo<TextBox>(gep, "kifejezesTextBox").Text);
            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(gep, "kifejezesTextBox").Text = "(1000+250)*2/5";
                BerProgram.Mezo<Button>(gep, "OKButton").PerformClick();
            });
            ber.Varakozas(300);
            decimal ertek = ber.Ui(() => haviber.ValueDecimal);
            bool nyitva = ber.Ui(() => gep.Visible);
            ber.Valaszok.Enqueue("Igen");
            ber.Ui(() => BerProgram.Mezo<Button>(jogv, "MegseButton").PerformClick());
            ber.Varakozas(300);
            ber.Ui(() => BerProgram.Mezo<Button>(torzs, "MegseButton").PerformClick());
            ber.Varakozas(300);
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "MegseButton").PerformClick());
            ber.Varakozas(200);

            Assert.False(ber.Ui(() => Application.OpenForms.OfType<JogviszonyTorzsForm>().Any()), "the cancelled relationship form stayed open");
            Assert.Equal("1000", elso);
            Assert.False(nyitva);
            Assert.Equal(500m, ertek);
        }
    }
}
