/*
 * Drives the employee information sheet end to end and checks the PDF it prints. The first test
 * seeds a company with a tax number and seat address, and a person with an employee relationship.
 * It enters the company, picks that person and relationship in the people list, and switches to
 * the information tab. It then confirms the data dialog, prints the tab to PDF and checks the
 * extracted text. The second test opens the tab with nothing chosen and expects no dialog, a blank
 * PDF and no new message. Both tests return to the people tab and press Mégse before asserting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary> The employee information sheet (Személytörzs › Tájékoztató tab › Nyomtat). </summary>
    [Collection("Ber")]
    public class TajekoztatoTests
    {
        /// <summary>
        /// The collection fixture xUnit hands to the constructor; every step below goes through it.
        /// </summary>
        private readonly BerProgram ber;

        public TajekoztatoTests(BerProgram ber)
        {
            this.ber = ber;
        }

        [Fact]
        public void InformationSheetIsFilledFromThePersonAndTheEmployerAndSavedAsPdf()
        {
            PeldaAdatok.Ceg(ber, "0965", "Tájékoztató Kft.");
            ber.Ui(() =>
            {
                VALLAL v = Adatbazis.DB.DbGalnoDor.VALLAL.First(c => c.VAzon == "0965");
                // The tax number is stored as eleven bare digits; the sheet is expected to print
                // it grouped 8-1-2, as 12345678-2-13.
                v.ADOSZAM = "12345678213"; v.IRSZAM = "9021"; v.HELYSEG = "Győr"; v.UTCA = "Baross"; v.KOZTER = "út"; v.HAZSZAM = "5";
                // Building, staircase, floor and door are blanked so the seat line ends at the
                // house number, giving "9021 Győr, Baross út 5".
                v.EPULET = v.LEPCSO = v.EMELET = v.AJTO = "";
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            // The returned relationship is kept so its JOGAZON can find the matching row in the
            // relationship grid.
            JOGVISZONY jv = PeldaAdatok.Szemely(ber, "0965", "Tudó", "Tamás", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) =>
            {
                sz.ADOAZON = "8414020011"; sz.TAJ = "123456788"; sz.SZULHELY = "Győr"; sz.SZULIDO = new DateTime(1980, 5, 10);
                sz.IRSZAM = "9024"; sz.HELYSEG = "Győr"; sz.KOZTNEV = "Fő"; sz.KOZTER = "utca"; sz.HAZSZAM = "1";
                // The 350000 passed here is expected on the sheet as "350 000".
                PeldaAdatok.Alkalmazott(j, 350000);
                j.MUNKAKOR = "könyvelő";
            });
            ber.Belepes("0965", 3);
            ber.Menu("Személytörzs");
            var form = ber.Ablak<SzemelyekListaForm>();
            var tab = ber.Ui(() => BerProgram.Mezo<TabControl>(form, "tabControl"));
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
                // The person row is found by the family name in its first cell; First throws and
                // fails the test if the person is not listed.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString().Contains("Tudó")).Cells[0];
                tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "jogviszonyTabPage");
                var jgrid = BerProgram.Mezo<DataGridView>(form, "jogviszonyGridView");
                // Relationship rows carry their id as an int in Tag, which is how the seeded
                // relationship is told apart from any other.
                jgrid.CurrentCell = jgrid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Tag == jv.JOGAZON).Cells[0];
                // Queued with BeginInvoke so this call returns before the tab change runs and
                // opens TajekoztatoForm, which the next line waits for.
                form.BeginInvoke(new Action(() => tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "tajekoztatoTabPage")));
            });
            var tf = ber.Ablak<TajekoztatoForm>();
            // Read before OK, to check that the dialog shows the job title set on the
            // relationship.
            string munkakor = ber.Ui(() => BerProgram.Mezo<Label>(tf, "munkakorErtekLabel").Text);
            ber.Ui(() => BerProgram.Mezo<Button>(tf, "OKbutton").PerformClick());
            ber.Varakozas(500);
            // Presses the tab's print button with PDF output under the given file name; the result
            // is handed to PdfSzoveg for its text.
            string pdf = ber.Kimenet(() => BerProgram.Mezo<Button>(form, "tajekoztatoNyomtatbutton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "tajekoztato0965");
            string s = BerProgram.PdfSzoveg(pdf);
            ber.Ui(() => tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "szemelyekTabPage"));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());

            Assert.Equal("könyvelő", munkakor);
            Assert.Contains("TÁJÉKOZTATÓ A MUNKAVÁLLALÓ RÉSZÉRE", s);
            Assert.Contains("Munkáltató: Tájékoztató Kft.", s);
            // The whole extracted text is the failure message, so a mismatch in the seat line
            // shows what was printed instead.
            Assert.True(s.Contains("Székhely: 9021 Győr, Baross út 5"), s);
            Assert.Contains("Adószám: 12345678-2-13", s);
            Assert.Contains("Név: Tudó Tamás", s);
            Assert.Contains("Győr, 1980.05.10", s);
            Assert.Contains("Lakcím: 9024 Győr, Fő utca 1", s);
            Assert.Contains("8414020011", s);
            // The TAJ number 123456788 is printed in groups of three digits.
            Assert.Contains("123 456 788", s);
            Assert.Contains("könyvelő", s);
            // The start date is not set in this test, so it comes from what the seeding gives the
            // relationship.
            Assert.Contains("Belépés napja   : 2015.01.01", s);
            Assert.Contains("350 000", s);
            // The issue line carries today's date in yyyy.MM.dd form, so this check follows the
            // day the test runs.
            Assert.Contains("Kelt: Győr, " + DateTime.Today.ToString("yyyy.MM.dd"), s);
            Assert.DoesNotContain("[!", s);
        }

        /// <summary> With no relationship chosen (the tab opened straight from the people tab) no sheet is filled: the data
        /// dialog does not open and the print gives a blank page, without a message. </summary>
        [Fact]
        public void WithNoRelationshipChosenTheSheetIsNotFilledAndPrintsBlank()
        {
            PeldaAdatok.Ceg(ber, "0966", "Üres Tájékoztató Kft.");
            // Only the TAJ number is set on the person; no employer address or tax number is
            // added.
            PeldaAdatok.Szemely(ber, "0966", "Senki", "Sára", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => sz.TAJ = "123456788");
            ber.Belepes("0966", 3);
            ber.Menu("Személytörzs");
            var form = ber.Ablak<SzemelyekListaForm>();
            var tab = ber.Ui(() => BerProgram.Mezo<TabControl>(form, "tabControl"));
            // The message count is taken before the tab switch, so only messages raised after it
            // are checked at the end.
            int elotte = ber.Uzenetek.Count;
            // Neither a person nor a relationship row is chosen before switching, unlike the first
            // test.
            ber.Ui(() => form.BeginInvoke(new Action(() => tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "tajekoztatoTabPage"))));
            // Gives the queued tab switch time to run, and any dialog time to open, before
            // visibility is checked.
            ber.Varakozas(500);
            bool parbeszed = ber.Ui(() => Application.OpenForms.OfType<TajekoztatoForm>().Any(f => f.Visible));
            string s = BerProgram.PdfSzoveg(ber.Kimenet(() => BerProgram.Mezo<Button>(form, "tajekoztatoNyomtatbutton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "tajekoztato0966"));
            ber.Ui(() => tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "szemelyekTabPage"));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());

            Assert.False(parbeszed);
            // Trimmed, so whitespace in an otherwise empty page still counts as blank.
            Assert.Equal("", s.Trim());
            Assert.Empty(ber.Uzenetek.Skip(elotte));
        }
    }
}
