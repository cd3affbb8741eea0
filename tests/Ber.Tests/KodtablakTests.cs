/*
 * Exercises the code-table screens through one routine, KodTabla. It adds rows through the edit
 * dialog, checks the dialog's refusals, modifies one row, deletes the other, optionally prints the
 * list, and reads the stored names straight from the database. Each test opens its list from the
 * menu first and passes the list and dialog form types, the grid's name and a lookup for a code's
 * stored name. Each expects the modified name for the first code and nothing for the second. The
 * cost-centre test also sets up a company and another company's row with the same code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary> The code tables, through the list form the menu opens and its edit dialog. </summary>
    [Collection("Ber")]
    public class KodtablakTests
    {
        private readonly BerProgram ber;

        public KodtablakTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary>
        /// Adds two rows (after an empty code and before a duplicate code, which the dialog refuses), modifies the first,
        /// deletes the second and opens the list print; returns the names stored for the two codes afterwards (null = gone).
        /// </summary>
        private string[] KodTabla<TLista, TSzerk>(string menu, string grid, int kod1, int kod2, Func<int, string> tarolt,
            string duplikalt = "Ilyen kódú bejegyzés már létezik!", string megse = "MegseButton", bool listaGomb = true)
            where TLista : Form where TSzerk : Form
        {
            // The list form must already be open: each test opens it from the menu before calling.
            TLista lista = ber.Ablak<TLista>();
            // Returns the error shown on the code box, or an empty string when the row was
            // accepted; on an error the dialog is cancelled so that the list is active again.
            Func<string, string> felvitel = (kod) =>
            {
                ber.Ui(() => BerProgram.Mezo<Button>(lista, "FelvitelButton").PerformClick());
                TSzerk szerk = ber.Ablak<TSzerk>();
                string hiba = ber.Ui(() =>
                {
                    BerProgram.Mezo<TextBox>(szerk, "KodTextBox").Text = kod;
                    BerProgram.Mezo<TextBox>(szerk, "NevTextBox").Text = "Jogcím " + kod;
                    BerProgram.Mezo<Button>(szerk, "MentesButton").PerformClick();
                    var ep = BerProgram.Mezo<ErrorProvider>(szerk, "errorProviderAll");
                    string h = ep.GetError(BerProgram.Mezo<TextBox>(szerk, "KodTextBox"));
                    if (h != "")
                        BerProgram.Mezo<Button>(szerk, "MegseButton").PerformClick();
                    return h;
                });
                ber.Varakozas(200);
                return hiba;
            };
            // The order matters: the empty code is refused, the two codes are accepted, and only
            // then can the first code be tried again as a duplicate.
            Assert.Equal("A mező nem lehet üres!", felvitel(""));
            Assert.Equal("", felvitel(kod1.ToString()));
            Assert.Equal("", felvitel(kod2.ToString()));
            Assert.Equal(duplikalt, felvitel(kod1.ToString()));

            Action<int> kivalaszt = (kod) => ber.Ui(() =>
            {
                var g = BerProgram.Mezo<DataGridView>(lista, grid);
                // Rows are matched on the text of the Kód column, so a numeric cell 701 and a text
                // cell "701" both match.
                DataGridViewRow sor = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Kód"].Value.ToString() == kod.ToString());
                g.CurrentCell = sor.Cells["Kód"];
                sor.Selected = true;
            });
            kivalaszt(kod1);
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "ModositButton").PerformClick());
            TSzerk modosit = ber.Ablak<TSzerk>();
            ber.Ui(() =>
            {
                // When modifying, the code box must be read-only; the cost-centre dialog is not
                // checked for this.
                if (listaGomb) Assert.True(BerProgram.Mezo<TextBox>(modosit, "KodTextBox").ReadOnly);
                BerProgram.Mezo<TextBox>(modosit, "NevTextBox").Text = "Módosított";
                BerProgram.Mezo<Button>(modosit, "MentesButton").PerformClick();
            });
            ber.Varakozas(200);

            kivalaszt(kod2);
            // The confirmation answer is queued before the click, so it is ready when the delete
            // asks.
            ber.Valaszok.Enqueue("Igen");
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "TorlesButton").PerformClick());
            ber.Varakozas(200);

            if (listaGomb)
            {
                ber.Ui(() => BerProgram.Mezo<Button>(lista, "ListaButton").PerformClick());
                // The printed list must show the new name next to the first code and no longer
                // show the deleted row's name.
                string riport = RiportSzoveg(ber, ber.Ablak<ReportForm>());
                Assert.Contains(kod1 + " Módosított", riport);
                Assert.DoesNotContain("Jogcím " + kod2, riport);
            }
            // The lookups run on the UI thread, where every other database access here runs too.
            string[] eredmeny = ber.Ui(() => new[] { tarolt(kod1), tarolt(kod2) });
            // The list is closed with the given button, whose name differs on the cost-centre
            // form.
            ber.Ui(() => BerProgram.Mezo<Button>(lista, megse).PerformClick());
            ber.Varakozas(200);
            return eredmeny;
        }

        /// <summary> The text of the report an open ReportForm shows (rendered as PDF, read back with pdftotext); closes the form. </summary>
        internal static string RiportSzoveg(BerProgram ber, ReportForm riportForm)
        {
            ber.Varakozas(300);
            byte[] pdf = ber.Ui(() => BerProgram.Mezo<Ber.CustomControls.ReportViewerEx>(riportForm, "reportViewer").LocalReport.Render("PDF"));
            ber.Ui(() => BerProgram.Mezo<Button>(riportForm, "OKButton").PerformClick());
            ber.Varakozas(200);
            // The PDF goes to a new file under ber.Mappa named by a fresh GUID, so reports of
            // different tests never overwrite each other.
            string fajl = System.IO.Path.Combine(ber.Mappa, Guid.NewGuid().ToString("N") + ".pdf");
            System.IO.File.WriteAllBytes(fajl, pdf);
            // Whitespace runs become single spaces, so a check such as "701 Módosított" matches
            // even where the PDF text breaks lines or pads columns.
            return System.Text.RegularExpressions.Regex.Replace(BerProgram.PdfSzoveg(fajl), @"\s+", " ");
        }

        [Fact]
        public void WageSupplementCodesAreAddedModifiedAndDeleted()
        {
            ber.Fomenu();
            ber.Menu("Pótlék jogcímek");
            var e = KodTabla<BerpotlekokForm, BerpotlekokSzerkForm>("Pótlék jogcímek", "berpotlekokDataGridView", 701, 702,
                k => Adatbazis.DB.DbGalnoDor.POTLEK.Where(r => r.POTAZON == k).Select(r => r.POTNEV).FirstOrDefault());
            Assert.Equal(new[] { "Módosított", null }, e);
        }

        [Fact]
        public void IrregularIncomeCodesAreAddedModifiedAndDeleted()
        {
            ber.Fomenu();
            ber.Menu("Nem rendszeres jogcímek");
            var e = KodTabla<NemRendszeresForm, NemRendszeresSzerk>("", "nemrendszeresDataGridView", 701, 702,
                k => Adatbazis.DB.DbGalnoDor.NemRend.Where(r => r.NEMRAZ == k).Select(r => r.NEMRNEV).FirstOrDefault());
            Assert.Equal(new[] { "Módosított", null }, e);
        }

        [Fact]
        public void FringeBenefitCodesAreAddedModifiedAndDeleted()
        {
            ber.Fomenu();
            ber.Menu("Egyéb juttatások");
            var e = KodTabla<EgyebJuttatasokForm, EgyebJuttatasokSzerkForm>("", "egyebJuttatasokDataGridView", 701, 702,
                k => Adatbazis.DB.DbGalnoDor.EGYEBJUT.Where(r => r.EGYEBAZ == k).Select(r => r.EGYEBNEV).FirstOrDefault());
            Assert.Equal(new[] { "Módosított", null }, e);
        }

        [Fact]
        public void DeductionCodesAreAddedModifiedAndDeleted()
        {
            ber.Fomenu();
            ber.Menu("Levonás jogcímek");
            var e = KodTabla<LevonasokForm, LevonasokSzerkForm>("", "levonasokDataGridView", 701, 702,
                k => Adatbazis.DB.DbGalnoDor.Levonas.Where(r => r.LEVAZON == k).Select(r => r.LEVNEV).FirstOrDefault());
            Assert.Equal(new[] { "Módosított", null }, e);
        }

        [Fact]
        public void SocialInsuranceBenefitCodesAreAddedModifiedAndDeleted()
        {
            ber.Fomenu();
            ber.Menu("TB ellátás jogcímek");
            var e = KodTabla<TBellatasokForm, TBellatasokSzerkForm>("", "tbEllatasokDataGridView", 701, 702,
                k => Adatbazis.DB.DbGalnoDor.TBELLATAS.Where(r => r.ELLAZON == k).Select(r => r.ELLNEV).FirstOrDefault());
            Assert.Equal(new[] { "Módosított", null }, e);
        }

        [Fact]
        public void InsurersAreAddedModifiedAndDeleted()
        {
            ber.Fomenu();
            ber.Menu("Biztosítók adatai");
            var e = KodTabla<BiztositokForm, BiztositokSzerkForm>("", "biztositokDataGridView", 701, 702,
                k => Adatbazis.DB.DbGalnoDor.Biztosito.Where(r => r.Azon == k).Select(r => r.Nev).FirstOrDefault());
            Assert.Equal(new[] { "Módosított", null }, e);
        }
    
        [Fact]
        public void CostCentresOfTheEnteredCompanyAreAddedModifiedAndDeleted()
        {
            PeldaAdatok.Ceg(ber, "0760", "Költséghelyes Kft.");
            ber.Ui(() =>
            {
                Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "0760").KELLKTG = Allando.KoltseghelyTipusa.FelosztasNelkul2.Azon;
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            // Another company's cost centre with the same code is no duplicate.
            ber.Ui(() =>
            {
                Adatbazis.DB.DbGalnoDor.KTGHELY.AddObject(new KTGHELY { VAzon = Adatbazis.DB.PeldaCegVAzon, Kod = "702", KTGNEV = "Minta" });
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            // Entered for month 1; the cost-centre codes belong to the entered company alone.
            ber.Belepes("0760", 1);
            ber.Menu("Költséghelyek");
            var e = KodTabla<KoltseghelyekForm, KoltseghelyekSzerkForm>("", "ktghelyekDataGridView", 701, 702,
                k => { string kod = k.ToString(); return Adatbazis.DB.DbGalnoDor.KTGHELY.Where(r => r.VAzon == "0760" && r.Kod == kod).Select(r => r.KTGNEV).FirstOrDefault(); },
                "Ilyen kódú költséghely már létezik!", "megseButton", false);
            Assert.Equal(new[] { "Módosított", null }, e);
        }
    }
}
