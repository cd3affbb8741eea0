/*
 * Covers the company calendar, the list report behind the Lista button and the calculator that
 * CalcBox opens with Ctrl+S. NapTipusa reads the shown day type of day n from row n-1 of the
 * calendar grid. The calendar tests change a day, save it directly or on a month change, and check
 * the one-letter code stored in the matching NAPTAR day column. Another test opens the shared
 * calendar of company 1000 in test mode and resets that mode in finally. The report test prints
 * seeded rows to PDF, and the calculator test checks that an expression's result is written back
 * into the box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary> The company calendar, the simple list report behind "Lista (L)", the print dialog's PDF output. </summary>
    [Collection("Ber")]
    public class VezerlokTests
    {
        private readonly BerProgram ber;

        public VezerlokTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary>
        /// Day 1 is row 0, so day 16 is Rows[15].
        /// </summary>
        private static string NapTipusa(NaptarForm form, int nap)
        {
            return (string)BerProgram.Mezo<DataGridView>(form, "GridView").Rows[nap - 1].Cells["TIPUS"].Value;
        }

        [Fact]
        public void CompanyCalendarDayChangeIsSavedAndShownOnReopen()
        {
            PeldaAdatok.Ceg(ber, "0201", "Naptár Kft.");
            ber.Belepes("0201", 3);

            ber.Menu("Naptár");
            NaptarForm form = ber.Ablak<NaptarForm>();
            // The calendar opens at month 3, whose NAPTAR row is read after the save; day 15 shows
            // as a holiday and day 16 as a working day.
            Assert.Equal("Ünnepnap", ber.Ui(() => NapTipusa(form, 15)));
            Assert.Equal("Munkanap", ber.Ui(() => NapTipusa(form, 16)));
            ber.Ui(() =>
            {
                // Rows[15] is day 16; "Szabadnap" is stored as "S" in column N16 of month 3.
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
        public void UnsavedCalendarChangeIsSavedWhenTheQuestionIsAnsweredYesOnMonthChange()
        {
            PeldaAdatok.Ceg(ber, "0202", "Naptár Bt.");
            ber.Belepes("0202", 5);
            ber.Menu("Naptár");
            NaptarForm form = ber.Ablak<NaptarForm>();
            // Queued before the change, so the unsaved-change question raised on the month switch
            // is answered Igen.
            ber.Valaszok.Enqueue("Igen");
            ber.Ui(() =>
            {
                BerProgram.Mezo<DataGridView>(form, "GridView").Rows[1].Cells["TIPUS"].Value = "Pihenőnap";
                // Row 1 is day 2 of month 5, the month open before the switch; its "Pihenőnap" is
                // stored as "P" in N2.
                BerProgram.Mezo<ComboBox>(form, "HonapComboBox").SelectedIndex = 5;
            });
            ber.Varakozas(300);
            Assert.Equal("P", ber.Ui(() => Adatbazis.DB.DbGalnoDor.NAPTAR.First(n => n.VAzon == "0202" && n.HONAP == 5).N2));
            // The month picked by SelectedIndex 5 shows 30 rows, one per day.
            Assert.Equal(30, ber.Ui(() => BerProgram.Mezo<DataGridView>(form, "GridView").Rows.Count));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            ber.Varakozas(300);
        }

        [Fact]
        public void TemplateCalendarOpensForCompany1000InTestMode()
        {
            // Switched on before the menu step and switched off in finally, so later tests never
            // run in test mode.
            ber.Ui(() => Program.TestMod = true);
            try
            {
                ber.Fomenu();
                ber.Menu("Közös naptár");
                NaptarForm form = ber.Ablak<NaptarForm>();
                // Opening Közös naptár makes company 1000 the current one.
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

        [Fact]
        public void ListButtonReportsEveryRowAndPrintsItToPdf()
        {
            ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                // Each of the three entries is added only if missing, so reruns against the same
                // database do not add duplicates.
                foreach (int kod in new[] { 9201, 9202, 9203 })
                    if (!db.NemRend.Any(n => n.NEMRAZ == kod))
                        db.NemRend.AddObject(new NemRend { NEMRAZ = kod, NEMRNEV = "Lista jogcím " + kod, NEMRJELL = "E", ADLAPSOR = "", OEPKod = "" });
                // Saved before the menu opens, so the list and its report include the new rows.
                db.SaveChanges();
            });
            ber.Fomenu();
            ber.Menu("Nem rendszeres jogcímek");
            NemRendszeresForm lista = ber.Ablak<NemRendszeresForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "ListaButton").PerformClick());
            ReportForm riport = ber.Ablak<ReportForm>();
            // Prints the report through the print dialog to a PDF under the given name and
            // extracts its text.
            string szoveg = BerProgram.PdfSzoveg(ber.Kimenet(() => BerProgram.Mezo<Button>(riport, "NyomtatButton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "nem_rendszeres_jovedelmek"));
            ber.Ui(() => BerProgram.Mezo<Button>(riport, "OKButton").PerformClick());
            ber.Varakozas(300);
            Assert.Contains("Lista jogcím 9201", szoveg);
            Assert.Contains("Lista jogcím 9202", szoveg);
            Assert.Contains("Lista jogcím 9203", szoveg);

            ber.Fomenu();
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
            // Queued on Program.foForm with BeginInvoke so this call returns before
            // JogviszonyTorzsForm opens, which the next line waits for.
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(BerProgram.Mezo<Button>(torzs, "FelvitelJogviszonyButton").PerformClick)));
            JogviszonyTorzsForm jogv = ber.Ablak<JogviszonyTorzsForm>();
            CalcBox haviber = ber.Ui(() =>
            {
                var jelleg = BerProgram.Mezo<ListaUserControl>(jogv, "foglJellListaControl");
                jelleg.KivalasztottAzon = Allando.FoglalkoztatasJellege.Alkalmazott;
                // ValidateControl is not public, so it is called by reflection to run the form's
                // validation for the picker, as leaving it would.
                typeof(OsForm).GetMethod("ValidateControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(jogv, new object[] { jelleg });
                var box = BerProgram.Mezo<CalcBox>(jogv, "haviberTextBox");
                // The box holds 1000 before Ctrl+S, and the calculator is expected to open with
                // "1000" as its expression.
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
                // (1000+250)*2/5 = 1250*2/5 = 2500/5 = 500, the value expected back in the box.
                BerProgram.Mezo<TextBox>(gep, "kifejezesTextBox").Text = "(1000+250)*2/5";
                BerProgram.Mezo<Button>(gep, "OKButton").PerformClick();
            });
            ber.Varakozas(300);
            decimal ertek = ber.Ui(() => haviber.ValueDecimal);
            // Read after the pause; the calculator must have closed once OK was pressed.
            bool nyitva = ber.Ui(() => gep.Visible);
            // Queued before Mégse to answer the question the relationship form asks before it
            // discards the new relationship.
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
