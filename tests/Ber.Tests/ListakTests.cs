/*
 * These tests drive the summary report, its cost-centre split, its fixed-width export and its
 * company-car tax, and also the declaration and user RTF list screens. Each test builds its own
 * company with a distinct four-digit id and enters it for month 3 through the shared BerProgram.
 * Tests act on the forms inside ber.Ui and read results from PDFs printed through the
 * print-settings form, from exported files, from the database or from grid cells. SzamfejtettCeg
 * and Szemely set up the data, Kontalas sets a posting before printing or exporting, and
 * Dokumentum picks a relationship and prints it. Fixed waits come after actions whose effects show
 * up only later.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// The monthly summary (with its export and company-car tax), employee declarations and user-defined RTF lists, from the company menu.
    /// </summary>
    [Collection("Ber")]
    public class ListakTests
    {
        /// <summary>
        /// The shared program instance. Tests in the "Ber" collection run one after another against
        /// it, so each test uses its own company id to keep its data apart.
        /// </summary>
        private readonly BerProgram ber;

        public ListakTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> Clicks a print button (asynchronously), saves PDF through NyomtatasBeallitasForm and returns the file's text. </summary>
        private string Pdf(Func<Button> gomb, string nev)
        {
            // Kimenet clicks the button and answers the print-settings form with PDF output under
            // the given name; PdfSzoveg then reads the text back from that file.
            return BerProgram.PdfSzoveg(ber.Kimenet(gomb, NyomtatasBeallitasForm.KimenetTipus.PDF, nev));
        }


        /// <summary> A company with two full-time employees (300 000 and 250 000 a month), March calculated as the automatic batch does; entered for March. </summary>
        private void SzamfejtettCeg(string vazon, Action<JOGVISZONY> elsoJogviszony = null)
        {
            PeldaAdatok.Ceg(ber, vazon, "Lista " + vazon + " Kft.");
            // The optional callback runs after PeldaAdatok.Alkalmazott, so any relationship field
            // it sets overrides the standard 300 000 setup. Only the first employee gets it.
            PeldaAdatok.Szemely(ber, vazon, "Fekete", "Ödön", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.TITULUS = ""; sz.TAJ = "111222333"; sz.ADOAZON = "8111111111"; sz.SZULIDO = new DateTime(1975, 4, 2); PeldaAdatok.Alkalmazott(j, 300000); if (elsoJogviszony != null) elsoJogviszony(j); });
            PeldaAdatok.Szemely(ber, vazon, "Fehér", "Éva", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.TITULUS = ""; sz.TAJ = "222333444"; sz.ADOAZON = "8222222222"; sz.SZULIDO = new DateTime(1982, 9, 14); PeldaAdatok.Alkalmazott(j, 250000); });
            // Enters month 3, the month that the calculation below and the tests' expected figures
            // use.
            ber.Belepes(vazon, 3);
            ber.Ui(() =>
            {
                // ToList finishes the query before AddToSZAMFEJT adds new rows to the same
                // context. The query picks up both employees' relationships for the company.
                foreach (JOGVISZONY j in Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => j.SZEMELY.VAzon == vazon).ToList())
                {
                    var sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
                    Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                    // Calculates month 3 for the new row in place. The modification stamp is set
                    // only after this.
                    new SzamfejtesAlkalmazott(sz, 3, false).Szamol();
                    sz.MODDATE = DateTime.Now;
                    sz.MODNEV = Globalis.Felhasznalo.Nev;
                }
                // A single save stores the runs of both relationships.
                Adatbazis.DB.SaveDB(true, true);
            });
        }

        /// <summary> Posts the wages (g_alkber1) to 541/471 in the summary's posting tab, then goes back to its report tab. </summary>
        private void Kontalas(OsszesitoKimutatasForm form)
        {
            ber.Ui(() =>
            {
                var tab = BerProgram.Mezo<TabControl>(form, "tabControl");
                tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "KontirTabPage");
                var kontir = BerProgram.Mezo<DataGridView>(form, "KontirGridView");
                // First throws if the summary has no g_alkber1 row; the item id is in cell 0.
                DataGridViewRow ber1 = kontir.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "g_alkber1");
                ber1.Cells["NAPLO"].Value = "V";
                ber1.Cells["TARTOZIK"].Value = "541";
                ber1.Cells["KOVETEL"].Value = "471";
                // Switches back to the report tab, because the print button and the tests' report
                // settings live there.
                tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "RiportTabPage");
            });
            // Gives the form time to act on the tab change before anything is printed or exported.
            ber.Varakozas(500);
        }

        [Fact]
        public void MonthlySummaryPrintsTheMonthsWagesTaxAndContributionsWithTheirPostings()
        {
            // The summary's items ship with the database (KontirElem): most are named by their ids.
            SzamfejtettCeg("0950");
            ber.Menu("Összesítő kimutatás");
            var form = ber.Ablak<OsszesitoKimutatasForm>();
            // The message count is taken before posting so that the check below covers only
            // messages shown during posting and printing. An empty join means none appeared.
            int uzenetek = ber.Uzenetek.Count;
            Kontalas(form);
            string s = Pdf(() => BerProgram.Mezo<Button>(form, "NyomtatButton"), "osszesito0950");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            Assert.Equal("", string.Join(" | ", ber.Uzenetek.Skip(uzenetek)));
            Assert.Contains("ÖSSZESÍTŐ KIMUTATÁS", s);
            Assert.Contains("950 Lista 0950 Kft.", s);
            // 300 000 + 250 000 gross; 16% SZJA, 27% social contribution tax and 10% pension contribution of it.
            Assert.Matches(@"g_alkber1 +550 000 +V T:541/K:471", s);
            Assert.Matches(@"g_szja2 +88 000", s);
            Assert.Matches(@"g_szocho +148 500", s);
            Assert.Matches(@"g_nyujar +55 000", s);
        }
        [Fact]
        public void ChildcareReturnAllowanceAtTheFullRateIsShownInTheSummary()
        {
            // The first employee returned from childcare leave this year: the allowance is the full 27% of the base
            // (capped at 100 000), nothing is left to pay on that part.
            SzamfejtettCeg("0956", j => { j.GyedetKovetoKedv = true; j.GyedetKovetoKedvDatumtol = PeldaAdatok.EvEleje; });
            ber.Menu("Összesítő kimutatás");
            var form = ber.Ablak<OsszesitoKimutatasForm>();
            // No posting is needed here, so the test goes straight to the report tab and waits, as
            // Kontalas does.
            ber.Ui(() => BerProgram.Mezo<TabControl>(form, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(form, "RiportTabPage"));
            ber.Varakozas(500);
            string s = Pdf(() => BerProgram.Mezo<Button>(form, "NyomtatButton"), "osszesito0956");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            // The first employee's 300 000 is above the cap, so the allowance is 100 000 × 27% =
            // 27 000.
            Assert.Matches(@"szoch_kedv_anyasagi +27 000", s);
        }

        [Fact]
        public void SplitOfAMonthsValueGoesToTheCostCentresAndTheirSummary()
        {
            PeldaAdatok.Ceg(ber, "0953", "Felosztó Kft.");
            ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                // Cost centres are turned on for the company, and Üzem (1) and Iroda (2) are added
                // before entering, so the split form lists them.
                db.VALLAL.First(v => v.VAzon == "0953").KELLKTG = Allando.KoltseghelyTipusa.FelosztasNelkul2;
                db.KTGHELY.AddObject(new KTGHELY { VAzon = "0953", Kod = "1", KTGNEV = "Üzem" });
                db.KTGHELY.AddObject(new KTGHELY { VAzon = "0953", Kod = "2", KTGNEV = "Iroda" });
                db.SaveChanges();
            });
            ber.Belepes("0953", 3);
            ber.Menu("Összesítő kimutatás");
            var form = ber.Ablak<OsszesitoKimutatasForm>();
            DataGridViewCell cella = ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "AdatGridView");
                // The row is found by its Tag and the column by month (HO3). The cell is made
                // current before the split button is clicked.
                DataGridViewCell c = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Tag == "telszamla_osszeg").Cells["HO3"];
                grid.CurrentCell = c;
                c.Value = "12345";
                BerProgram.Mezo<Button>(form, "FelosztButton").PerformClick();
                // The cell is returned so the test can later check that it is locked and holds the
                // sum.
                return c;
            });
            var ff = ber.Ablak<KontirElemFelosztasForm>();
            string sorok = ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(ff, "FelosztasGridView");
                // The rows are captured before editing. An "Felosztatlan" row holds the whole 12
                // 345, and each cost centre starts empty.
                string elotte = string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NEV"].Value + "|" + r.Cells["OSSZEG"].Value));
                // The unsplit row is cleared and 10 000 + 2 345 = 12 345 goes to the two centres,
                // so nothing is left unsplit.
                grid.Rows[0].Cells["OSSZEG"].Value = "";
                grid.Rows[1].Cells["OSSZEG"].Value = "10000";
                grid.Rows[2].Cells["OSSZEG"].Value = "2345";
                BerProgram.Mezo<Button>(ff, "OKButton").PerformClick();
                return elotte;
            });
            ber.Varakozas(300);
            Assert.Equal("Felosztatlan|" + 12345m.toStringHu() + ",Üzem|,Iroda|", sorok);
            // The month's cell shows the sum and is locked: it changes only through the split.
            Assert.True(ber.Ui(() => cella.ReadOnly && cella.Value.ToString() == 12345m.toStringHu()));
            // ToList runs before the string formatting so that ToString("0") runs in memory. A
            // value without a cost centre would show as "-"; only the two centre rows are
            // expected, so no unsplit remainder is stored.
            var ertekek = ber.Ui(() => Adatbazis.DB.DbGalnoDor.KontirElemAdatErtek.Where(e => e.KontirElemAdat1.Vazon == "0953" && e.Honap == 3).ToList().Select(e => (e.KTGHELY == null ? "-" : e.KTGHELY.Kod) + ":" + e.Ertek.ToString("0")).OrderBy(x => x).ToList());
            Assert.Equal(new[] { "1:10000", "2:2345" }, ertekek);
            ber.Ui(() =>
            {
                BerProgram.Mezo<TabControl>(form, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(form, "RiportTabPage");
                // Restricts the report to cost centre 1. The printed telephone amount is then only
                // Üzem's 10 000, not the month's 12 345.
                BerProgram.Mezo<Control>(form, "KoltseghelyChBox").Text = "I";
                BerProgram.Mezo<ListaUserControl>(form, "kltsHelyListaControl").KivalasztottAzon = "1";
            });
            string s = Pdf(() => BerProgram.Mezo<Button>(form, "NyomtatButton"), "osszesito0953");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            Assert.Contains("Költséghely:1", s);
            Assert.Matches(@"Telefonszámla összege +10 000", s);
        }

        [Fact]
        public void ExportWritesAFixedWidthRecordForEachItemWithItsPosting()
        {
            SzamfejtettCeg("0955");
            ber.Menu("Összesítő kimutatás");
            var form = ber.Ablak<OsszesitoKimutatasForm>();
            Kontalas(form);
            // The save dialog opens in the folder of the last export.
            ber.Ui(() => Ber.Properties.Settings.Default.UtolsoFileAtvetelUtvonal = ber.Mappa);
            // Clicks export and answers the save dialog with the file name.
            ber.ParbeszeddelKattint(form, BerProgram.Mezo<Button>(form, "ExportButton").PerformClick, BerProgram.Mezo<SaveFileDialog>(form, "saveFileDialog"), "osszesito0955.txt");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            Assert.Contains("Az állomány lértehozása sikeresen megtörtént!", ber.Uzenetek);
            string[] sorok = File.ReadAllLines(Path.Combine(ber.Mappa, "osszesito0955.txt"));
            // Name 40, amount 9 with two decimals, debit 8, credit 8, single spaces between.
            Assert.Contains("g_alkber1".PadRight(40) + " 550000.00 541      471     ", sorok);
            // With no posting, " 88000.00" is right-aligned in 9. The 18 trailing spaces are the
            // two separators plus two empty 8-wide posting fields.
            Assert.Contains("g_szja2".PadRight(40) + "  88000.00" + new string(' ', 18), sorok);
            // Every line, with or without a posting, has the same 68-character width.
            Assert.All(sorok, sor => Assert.Equal(68, sor.Length));
        }

        [Fact]
        public void CompanyCarTaxFromMarchFillsTheSummarysCarTaxFromMarch()
        {
            PeldaAdatok.Ceg(ber, "0954", "Autós Kft.");
            ber.Belepes("0954", 3);
            ber.Menu("Összesítő kimutatás");
            var form = ber.Ablak<OsszesitoKimutatasForm>();
            // The click is posted with BeginInvoke so that Ui returns even if the click shows the
            // car-tax form modally. Ablak then waits for that form.
            ber.Ui(() => form.BeginInvoke(new Action(BerProgram.Mezo<Button>(form, "cegautoAdoButton").PerformClick)));
            var ca = ber.Ablak<CegautoAdoForm>();
            string auto = ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(BerProgram.Mezo<Ber.CustomControls.CegautoAdoControl>(ca, "cegautoAdoControl"), "GridView");
                // Rows.Add() returns the index of the new row.
                var sor = grid.Rows[grid.Rows.Add()];
                sor.Cells["RENDSZAM"].Value = "ABC-123";
                // From March 2015 with an empty end, so the tax runs to the year's end.
                sor.Cells["TOL"].Value = "2015.03";
                sor.Cells["IG"].Value = "";
                sor.Cells["KW"].Value = "100";
                sor.Cells["OSZTALY"].Value = "6";
                sor.Cells["TULHANYAD"].Value = "50";
                BerProgram.Mezo<Button>(ca, "mentesButton").PerformClick();
                // The new-row placeholder is skipped. ADOHONAP and OSSZADO are read after the
                // save, as the grid shows them.
                string r = string.Join(",", grid.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => x.Cells["RENDSZAM"].Value + "|" + x.Cells["ADOHONAP"].Value + "|" + x.Cells["OSSZADO"].Value));
                BerProgram.Mezo<Button>(ca, "bezarButton").PerformClick();
                return r;
            });
            // Gives the summary time to take up the saved car tax after its form closes.
            ber.Varakozas(500);
            string honapok = ber.Ui(() =>
            {
                var sor = BerProgram.Mezo<DataGridView>(form, "AdatGridView").Rows.Cast<DataGridViewRow>().First(r => (string)r.Tag == "g_cegausz");
                // Joins HO1 to HO12; empty months come out as empty strings.
                return string.Join(",", Enumerable.Range(1, 12).Select(h => sor.Cells["HO" + h].Value));
            });
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            // 91-120 kW in class 6: 11 000 a month, half of it for a 50% share; ten months from March.
            Assert.Equal("ABC-123|" + 5500m.toStringHu() + "|" + 55000m.toStringHu(), auto);
            // January and February are empty, giving the leading ",,", then 5 500 for each of the
            // ten months March to December (10 × 5 500 = 55 000).
            Assert.Equal(",," + string.Join(",", Enumerable.Repeat(5500m.toStringHu(), 10)), honapok);
        }

        /// <summary> A plain RTF template with the RTFViewer's field marks. </summary>
        private static void Sablon(string file, string cim)
        {
            // The file is written as ASCII, with accented letters given as RTF \'xx escapes in
            // code page 1250 (the tests expect, for example, "Munkáltató" back). The [!#...] marks
            // are replaced with the company name, the person's name and the tax id.
            File.WriteAllText(file, @"{\rtf1\ansi\ansicpg1250\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 " + cim + @"\par Munk\'e1ltat\'f3: [!#VALLALAT_NEV]\par N\'e9v: [!#SZEMELY_NEV]\par Ad\'f3azonos\'edt\'f3 jel: [!#SZEMELY_ADOAZON]\par}", System.Text.Encoding.ASCII);
        }

        /// <summary> Chooses the person's relationship in a form's JogviszonyGrid, views the document and saves it as PDF. </summary>
        private string Dokumentum(Form form, string nev)
        {
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "JogviszonyGridView");
                // WinForms does not allow a hidden cell to be current, so the first visible cell
                // of row 0 is chosen. The person has a single relationship.
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // The document is viewed before the print button is used.
                BerProgram.Mezo<Button>(form, "MegtekintesButton").PerformClick();
            });
            string s = Pdf(() => BerProgram.Mezo<Button>(form, "NyomtatButton"), nev);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            return s;
        }

        private void Szemely(string vazon)
        {
            PeldaAdatok.Ceg(ber, vazon, "Nyilatkozó " + vazon + " Kft.");
            // The tax id set here is the one the filled documents are checked for.
            PeldaAdatok.Szemely(ber, vazon, "Kovács", "Őrs", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.TITULUS = ""; sz.ADOAZON = "8123456789"; PeldaAdatok.Alkalmazott(j, 200000); });
            ber.Belepes(vazon, 3);
        }

        [Fact]
        public void DeclarationIsFilledWithThePersonsDataAndSavedAsPdf()
        {
            // The declaration that a new database holds, on its built-in template.
            Szemely("0951");
            ber.Menu("Nyilatkozatok");
            var form = ber.Ablak<NyilatkozatokForm>();
            ber.Ui(() =>
            {
                var lista = BerProgram.Mezo<ListBox>(form, "NyilatkozatListBox");
                // Single throws if the built-in declaration is missing or listed twice.
                lista.SelectedItem = lista.Items.Cast<Nyilatkozatok>().Single(n => n.Megnevezes == "Nyilatkozat");
            });
            string s = Dokumentum(form, "nyilatkozat0951");
            Assert.Contains("NYILATKOZAT", s);
            Assert.Contains("Munkáltató: Nyilatkozó 0951 Kft.", s);
            Assert.Contains("Név: Kovács Őrs", s);
            Assert.Contains("Adóazonosító jel: 8123456789", s);
            // Fails if any field mark was left unreplaced.
            Assert.DoesNotContain("[!", s);
        }

        [Fact]
        public void NewUserListIsChosenInTheFileDialogFilledAndSavedAsPdf()
        {
            Szemely("0952");
            string sablon = Path.Combine(ber.Mappa, "sajat_lista_0952.rtf");
            Sablon(sablon, "SAJ\\'c1T LISTA");
            ber.Menu("Egyedi listák");
            var form = ber.Ablak<EgyediRTFRiportForm>();
            // Posted on the main form with BeginInvoke so that the modal file dialog opened by the
            // click does not block Ui.
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => BerProgram.Mezo<Button>(form, "UjButton").PerformClick())));
            // Mono's OpenFileDialog is a managed form (CommonDialog.DialogForm): its file name box and Open button.
            Form dialogus = null;
            // Polls up to 100 times at 100 ms, about 10 seconds, for the dialog form to become
            // visible.
            for (int i = 0; i < 100 && dialogus == null; i++)
            {
                ber.Varakozas(100);
                dialogus = ber.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm"));
            }
            Assert.NotNull(dialogus);
            // It opens on the desktop folder, which this machine lacks ("... does not exist"): the user goes to the
            // template's folder first (its path typed in and opened), then opens the file.
            string hiba = null;
            // Two passes: the first types the folder path and opens it to navigate there, the
            // second types the template's file name.
            foreach (string szoveg in new[] { ber.Mappa, Path.GetFileName(sablon) })
            {
                // The wait lets any message box from the previous step, such as the missing
                // desktop folder, appear before it is closed.
                ber.Varakozas(500);
                hiba = ber.Ui(() =>
                {
                    // Closes every visible message box and keeps its text from the private
                    // msgbox_text field. Only the check after the loop decides the test.
                    var mb = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList();
                    mb.ForEach(f => f.Close());
                    return string.Join(" / ", mb.Select(f => BerProgram.Mezo<string>(f, "msgbox_text")));
                });
                ber.Ui(() =>
                {
                    // The dialog form's "owner" field holds the file dialog, whose name box and
                    // Open button are reached through it.
                    var fd = BerProgram.Mezo<CommonDialog>(dialogus, "owner");
                    BerProgram.Mezo<ComboBox>(fd, "fileNameComboBox").Text = szoveg;
                    // BeginInvoke lets Ui return before the click runs, since opening a file
                    // closes the dialog.
                    dialogus.BeginInvoke(new Action(BerProgram.Mezo<Button>(fd, "openSaveButton").PerformClick));
                });
            }
            // Until the dialog has closed and the form has saved the new list (a loaded machine may take a while).
            Func<string> fileNev = () => ber.Ui(() => Adatbazis.DB.DbGalnoDor.EgyediListak.Where(l => l.Megnevezes == "sajat_lista_0952").Select(l => l.FileNev).FirstOrDefault());
            // Polls up to about 10 seconds until the list's row with its file name is saved.
            for (int i = 0; i < 100 && fileNev() == null; i++)
                ber.Varakozas(100);
            // Any message box still open, or the dialog itself, is listed as type:title; an empty
            // string means both are gone.
            hiba = ber.Ui(() => string.Join(" / ", Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f == dialogus)).Select(f => f.GetType().Name + ":" + f.Text)));
            Assert.Equal("", hiba);
            // The list is named after the template's file name without extension, and it stores
            // the template's full path.
            Assert.Equal(sablon, fileNev());
            ber.Ui(() =>
            {
                var lista = BerProgram.Mezo<ListBox>(form, "ListaListBox");
                lista.SelectedItem = lista.Items.Cast<EgyediListak>().First(l => l.Megnevezes == "sajat_lista_0952");
            });
            string s = Dokumentum(form, "lista0952");
            Assert.Contains("SAJÁT LISTA", s);
            Assert.Contains("Munkáltató: Nyilatkozó 0952 Kft.", s);
            Assert.Contains("Név: Kovács Őrs", s);
            Assert.Contains("Adóazonosító jel: 8123456789", s);
        }
    }
}
