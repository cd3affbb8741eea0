/*
 * Tests for the form of leaving-certificate data brought from earlier employers. Each test builds
 * its own company and a person who left on 2015-03-31, enters that company for March and works on
 * the forms by their fields, as a user would. The first two tests type rows into the form's grid
 * and save them, then check the stored rows; the first also prints the leaving certificate to PDF
 * and reads it back. The third test checks that foreign-tax values typed in a dialog are shown
 * again when it is reopened. All tests share one running program through the "Ber" collection, so
 * each test uses its own company code and tax number.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary> Leaving-certificate data brought from earlier employers (HozottKilepoAdatlapForm), saved and shown on the leaving certificate. </summary>
    [Collection("Ber")]
    public class HozottKilepoAdatlapTests
    {
        /// <summary>
        /// The running program, given by the collection fixture and shared by every test in the
        /// collection.
        /// </summary>
        private readonly BerProgram ber;

        public HozottKilepoAdatlapTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> A company with an employee who left on 2015-03-31, entered for March, with the brought-data form open on her. </summary>
        private HozottKilepoAdatlapForm Megnyit(string vazon, string adoazon, out JOGVISZONY jv)
        {
            PeldaAdatok.Ceg(ber, vazon, "Hozó Kft. " + vazon);
            jv = PeldaAdatok.Szemely(ber, vazon, "Hozott", "Hedvig", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) =>
            {
                sz.TITULUS = ""; sz.ADOAZON = adoazon; sz.TAJ = "111222333"; sz.SZULIDO = new DateTime(1980, 5, 6);
                PeldaAdatok.Alkalmazott(j, 300000);
                j.KILEPES = new DateTime(2015, 3, 31);
            });
            ber.Belepes(vazon, 3);
            ber.Menu("Hozott kilépő adatlap");
            var form = ber.Ablak<HozottKilepoAdatlapForm>();
            // Copied to a local because a lambda cannot capture the out parameter jv.
            int jogAzon = jv.JOGAZON;
            // Makes her relationship the active one, so the form's grid and saving work on her
            // data.
            ber.Ui(() => BerProgram.Mezo<CustomControls.JogviszonyGrid>(form, "JogviszonyGridView").AktivalJogviszony(jogAzon));
            return form;
        }

        /// <summary> Types the cells of a new row of the data grid, as a user does (edit control text, then leaving the cell). </summary>
        private void Sor(HozottKilepoAdatlapForm form, params string[] cellak)
        {
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "AdatGridView");
                // The grid's empty new row: each call types one more row into it.
                int sor = grid.NewRowIndex;
                for (int i = 0; i < cellak.Length; i++)
                {
                    grid.CurrentCell = grid.Rows[sor].Cells[i];
                    // Each value goes in through the editing control and is committed with
                    // EndEdit, so the grid parses and validates it as it would a typed value.
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = cellak[i];
                    grid.NotifyCurrentCellDirty(true);
                    grid.EndEdit();
                }
                // Moving to the new row leaves the row just typed, which commits it as a whole.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
            });
        }

        private string[] Sorok(int jogAzon)
        {
            // The stored rows of the relationship in insertion (ID) order, each as
            // "label|number|text". ToList loads them first, so the strings are built in memory and
            // not in the query.
            return ber.Ui(() => Adatbazis.DB.DbGalnoDor.KilepoAdatlapAdat.Where(k => k.JOGAZON == jogAzon).OrderBy(k => k.ID).ToList()
                .Select(k => k.Cimke + "|" + k.SzamErtek + "|" + k.StringErtek).ToArray());
        }

        [Fact]
        public void BroughtDataIsSavedAndAddedToTheLeavingCertificate()
        {
            JOGVISZONY jv;
            var form = Megnyit("0960", "8500000960", out jv);
            // Typed with space group separators: they are stored as the plain number 1234567, with
            // an empty text value.
            Sor(form, "1-D", "1 234 567");
            Sor(form, "55-D", "185 185");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            Assert.Equal(new[] { "1-D|1234567|", "55-D|185185|" }, Sorok(jv.JOGAZON));

            ber.Ui(() => Program.foForm.MenuKivalasztas("Kilépők igazolásai", 1));
            var igazolasok = ber.Ablak<IgazolasokForm>();
            int jogAzon = jv.JOGAZON;
            ber.Ui(() =>
            {
                BerProgram.Mezo<CustomControls.JogviszonyGrid>(igazolasok, "JogviszonyGridView").AktivalJogviszony(jogAzon);
                BerProgram.Mezo<TabControl>(igazolasok, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(igazolasok, "AdatlapTabPage");
            });
            ber.Varakozas(300);
            // Printed to PDF and turned into text by pdftotext, so the amounts can be matched in
            // the page layout.
            string s = BerProgram.PdfSzoveg(ber.Kimenet(() => BerProgram.Mezo<Button>(igazolasok, "NyomtatButton"), NyomtatasBeallitasForm.KimenetTipus.PDF, "adatlap0960"));
            ber.Ui(() => BerProgram.Mezo<Button>(igazolasok, "BezarButton").PerformClick());
            // No payroll this year: the certificate's amounts are the brought ones alone.
            Assert.Matches(@"1-D +: 1 234 567", s);
            Assert.Matches(@"55-D +: 185 185", s);
        }

        [Fact]
        public void AmountThatIsNoNumberIsRefusedAndNothingIsSaved()
        {
            JOGVISZONY jv;
            var form = Megnyit("0961", "8500000961", out jv);
            // "12a" is not a number, so saving must refuse the row.
            Sor(form, "1-D", "12a");
            // The message count before saving, so that only the messages of this save are checked.
            int uzenetek = ber.Uzenetek.Count;
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            Assert.Empty(Sorok(jv.JOGAZON));
            Assert.Contains("összeg", string.Join(" | ", ber.Uzenetek.Skip(uzenetek)));
        }

        [Fact]
        public void ForeignTaxEnteredEarlierIsShownAgainWhenItsDialogIsReopened()
        {
            PeldaAdatok.Ceg(ber, "0962", "Külföldi Kft. 0962");
            PeldaAdatok.Szemely(ber, "0962", "Külhoni", "Kamilla", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) =>
            {
                sz.TITULUS = ""; sz.ADOAZON = "8500000962"; sz.TAJ = "111222333"; sz.SZULIDO = new DateTime(1980, 5, 6);
                PeldaAdatok.Alkalmazott(j, 300000);
                j.KILEPES = new DateTime(2015, 3, 31);
            });
            ber.Belepes("0962", 3);
            ber.Ui(() => Program.foForm.MenuKivalasztas("Kilépők igazolásai", 1));
            var igazolasok = ber.Ablak<IgazolasokForm>();
            // "Külföldi adatlap" opens the foreign tax dialog and waits for it.
            Func<KilepoAdatlapKulfoldiForm> kulfoldiAdatlap = () =>
            {
                // Posted through Kattintas, because the button's handler waits while the dialog is
                // open.
                ber.Kattintas(igazolasok, "KulfoldiButton");
                return ber.Ablak<KilepoAdatlapKulfoldiForm>();
            };
            var kulfoldi = kulfoldiAdatlap();
            ber.Ui(() =>
            {
                BerProgram.Mezo<CalcBox>(kulfoldi, "Sor28CalcBox").Text = "12345";
                BerProgram.Mezo<CalcBox>(kulfoldi, "Sor29CalcBox").Text = "678";
                BerProgram.Mezo<Button>(kulfoldi, "OKbutton").PerformClick();
            });
            // Lets the dialog close and the waiting handler return before the dialog is opened
            // again.
            ber.Varakozas(500);

            kulfoldi = kulfoldiAdatlap();
            // Read from the reopened dialog, which is a new window that must load the saved
            // values.
            var ertekek = ber.Ui(() => new[] { BerProgram.Mezo<CalcBox>(kulfoldi, "Sor28CalcBox").ValueDecimal, BerProgram.Mezo<CalcBox>(kulfoldi, "Sor29CalcBox").ValueDecimal });
            ber.Ui(() => BerProgram.Mezo<Button>(kulfoldi, "OKbutton").PerformClick());
            ber.Varakozas(500);
            ber.Ui(() => BerProgram.Mezo<Button>(igazolasok, "BezarButton").PerformClick());
            // Asserted only after every window is closed, so a failing check leaves nothing open
            // for the next tests in the shared program.
            Assert.Equal(new[] { 12345m, 678m }, ertekek);
        }
    }
}
