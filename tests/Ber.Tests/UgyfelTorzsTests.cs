/*
 * Exercises the client list and the company form through the forms the main menu opens. Lista
 * opens the list, Kivalaszt selects a row by the VALLAL in its Tag, and Kodok reads the shown
 * codes. Azonositok reads the stored codes starting with "07", the range these tests seed, and
 * Bezar closes the list. Each test seeds companies with PeldaAdatok, drives a form and then checks
 * both the grid and the store. The tests cover the list columns, modify with validation and a bank
 * account, the two-step delete, and renumbering to a taken and a free code. They also cover a
 * company field that fails validation and an edited company car row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary> The client list (with modify, delete and renumber) and the company data, through the forms FoForm opens. </summary>
    [Collection("Ber")]
    public class UgyfelTorzsTests
    {
        private readonly BerProgram ber;

        public UgyfelTorzsTests(BerProgram ber)
        {
            this.ber = ber;
        }

        private UgyfelListaForm Lista()
        {
            ber.Fomenu();
            ber.Menu("Ügyféltörzs");
            return ber.Ablak<UgyfelListaForm>();
        }

        private void Kivalaszt(UgyfelListaForm lista, string vazon)
        {
            ber.Ui(() =>
            {
                var g = BerProgram.Mezo<DataGridView>(lista, "GridView");
                // Rows carry their VALLAL entity in Tag; First throws and fails the test if the
                // code is not listed.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => ((VALLAL)r.Tag).VAzon == vazon).Cells[0];
            });
        }

        private List<string> Azonositok()
        {
            // Only codes starting with "07" are returned, in sorted order, so companies from other
            // test classes do not affect the checks.
            return ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.Where(v => v.VAzon.StartsWith("07")).Select(v => v.VAzon).OrderBy(v => v).ToList());
        }

        /// <summary> The client codes a list or picker shows. </summary>
        private List<string> Kodok(Form form)
        {
            // The first cell holds the code as shown, without the leading zero, e.g. "731" for
            // 0731.
            return ber.Ui(() => BerProgram.Mezo<DataGridView>(form, "GridView").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList());
        }

        private void Bezar(UgyfelListaForm lista)
        {
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "MegseButton").PerformClick());
            // Short pause so the list is closed before the next menu step or check.
            ber.Varakozas(200);
        }

        [Fact]
        public void ClientListShowsEachClientWithAddressAndTaxNumber()
        {
            // the company form saves an empty address
            PeldaAdatok.Ceg(ber, "0711", "Lista Kettő Bt.");
            PeldaAdatok.CegMelle(ber, "0710", "Lista Egy Kft.");
            ber.Ui(() =>
            {
                VALLAL v = Adatbazis.DB.DbGalnoDor.VALLAL.First(c => c.VAzon == "0710");
                // The tax number 12345678242 is expected in the last column as 12345678-2-42.
                v.IRSZAM = "7400"; v.HELYSEG = "Kaposvár"; v.UTCA = "Fő"; v.KOZTER = "utca"; v.HAZSZAM = "1"; v.ADOSZAM = "12345678242";
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });

            UgyfelListaForm lista = Lista();
            var sorok = ber.Ui(() => BerProgram.Mezo<DataGridView>(lista, "GridView").Rows.Cast<DataGridViewRow>()
                .Where(r => ((VALLAL)r.Tag).VAzon.StartsWith("071")).Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList());
            Bezar(lista);

            Assert.Equal(2, sorok.Count);
            // 0710 comes first and is shown as 710; its address cell begins with postcode and
            // town.
            Assert.StartsWith("710|Lista Egy Kft.|7400 Kaposvár", sorok[0]);
            Assert.EndsWith("|12345678-2-42", sorok[0]);
            // The empty address cell of 0711 leaves two bars in a row right after the name.
            Assert.StartsWith("711|Lista Kettő Bt.||", sorok[1]);
        }

        [Fact]
        public void ModifyRefusesAnEmptyNameThenSavesNameAndBankAccount_AddIsClosedInSingleCompanyDemo()
        {
            PeldaAdatok.Ceg(ber, "0720", "Régi Név Kft.");
            UgyfelListaForm lista = Lista();
            // DEMO is a single-company licence: once a client exists no other can be added.
            Assert.False(ber.Ui(() => BerProgram.Mezo<Button>(lista, "felvitelButton").Enabled));

            Kivalaszt(lista, "0720");
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "modositButton").PerformClick());
            CegTorzsForm torzs = ber.Ablak<CegTorzsForm>();
            int elotte = ber.Uzenetek.Count;
            ber.Ui(() =>
            {
                var mezok = BerProgram.Mezo<Dictionary<string, Control>>(torzs, "mezoVezerlok");
                Assert.Equal("Régi Név Kft.", mezok["VNEV"].Text);
                // A single space is refused as well, so the name is checked after trimming.
                mezok["VNEV"].Text = " ";
                BerProgram.Mezo<Button>(torzs, "okButton").PerformClick();
            });
            // Joined with "|" so the error is found among every message raised since the click.
            Assert.Contains("A cég nevét meg kell adni!", string.Join("|", ber.Uzenetek.Skip(elotte)));
            ber.Ui(() =>
            {
                var mezok = BerProgram.Mezo<Dictionary<string, Control>>(torzs, "mezoVezerlok");
                mezok["VNEV"].Text = "Új Név Kft.";
                mezok["HELYSEG"].Text = "Pécs";
                // The account is added straight to the grid as bank name and number, with its
                // hyphen.
                BerProgram.Mezo<DataGridView>(torzs, "bankszamlaGridView").Rows.Add("OTP Bank", "11773016-12345678");
                BerProgram.Mezo<Button>(torzs, "okButton").PerformClick();
            });
            ber.Varakozas(300);
            string sor = ber.Ui(() =>
            {
                var g = BerProgram.Mezo<DataGridView>(lista, "GridView");
                // Cell 1 holds the name; the grid is read after the pause so it reflects the save.
                return (string)g.Rows.Cast<DataGridViewRow>().First(r => ((VALLAL)r.Tag).VAzon == "0720").Cells[1].Value;
            });
            Bezar(lista);

            Assert.Equal("Új Név Kft.", sor);
            var tarolt = ber.Ui(() =>
            {
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.VALLAL);
                VALLAL v = Adatbazis.DB.DbGalnoDor.VALLAL.First(c => c.VAzon == "0720");
                // Name, town and every stored bank account of 0720 joined into one string, so a
                // single comparison covers all three.
                return v.VNEV + "|" + v.HELYSEG + "|" + string.Join(",", Adatbazis.DB.DbGalnoDor.BANKSZAM.Where(b => b.VAzon == "0720").Select(b => b.BANKNEV + " " + b.SZAMLASZAM));
            });
            // The account as typed, stored as its digits.
            Assert.Equal("Új Név Kft.|Pécs|OTP Bank 1177301612345678", tarolt);
        }

        [Fact]
        public void DeleteAsksTwiceAndRemovesTheClientWithItsPeople_ListsAndPickerNoLongerOfferIt()
        {
            PeldaAdatok.Ceg(ber, "0731", "Marad Kft.");
            PeldaAdatok.CegMelle(ber, "0730", "Törlendő Kft.");
            PeldaAdatok.Szemely(ber, "0730", "Kovács", "Béla", Allando.FoglalkoztatasJellege.Alkalmazott);
            UgyfelListaForm lista = Lista();

            // Answering "Nem" at the second question keeps the client.
            Kivalaszt(lista, "0730");
            // Answers are queued in the order the two delete questions are asked: Igen then Nem
            // must leave the client in place.
            ber.Valaszok.Enqueue("Igen");
            ber.Valaszok.Enqueue("Nem");
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "torlesButton").PerformClick());
            // The store still has 0730 after the refused second question.
            Assert.Contains("0730", Azonositok());

            Kivalaszt(lista, "0730");
            ber.Valaszok.Enqueue("Igen");
            ber.Valaszok.Enqueue("Igen");
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "torlesButton").PerformClick());
            ber.Varakozas(300);
            var listan = Kodok(lista);
            Bezar(lista);
            // closing the list leaves the client picker open
            var valaszthato = Kodok(ber.Ablak<UgyfelKivalasztForm>());

            Assert.DoesNotContain("0730", Azonositok());
            Assert.Contains("0731", Azonositok());
            // The client's people are removed together with it.
            Assert.Equal(0, ber.Ui(() => Adatbazis.DB.DbGalnoDor.SZEMELY.Count(s => s.VAzon == "0730")));
            // the deleted client (kept as 1730) and the template company 1000 are offered by neither
            Assert.Equal(new[] { "731" }, listan);
            // The picker must offer the same single code as the list.
            Assert.Equal(new[] { "731" }, valaszthato);
        }

        [Fact]
        public void RenumberRefusesATakenIdThenMovesTheClientAndItsPeople()
        {
            PeldaAdatok.Ceg(ber, "0741", "Foglalt Kft.");
            PeldaAdatok.CegMelle(ber, "0740", "Átszámozott Kft.");
            PeldaAdatok.Szemely(ber, "0740", "Nagy", "Éva", Allando.FoglalkoztatasJellege.Alkalmazott);
            UgyfelListaForm lista = Lista();
            // Selects 0740, opens the renumber form, types the new code and confirms, then waits
            // for the list to settle.
            Action<string> atsorszamoz = (uj) =>
            {
                Kivalaszt(lista, "0740");
                ber.Kattintas(lista, "AtsorszamozButton");
                CegAtsorszamozForm form = ber.Ablak<CegAtsorszamozForm>();
                ber.Ui(() =>
                {
                    BerProgram.Mezo<TextBox>(form, "ujVAzonTextBox").Text = uj;
                    BerProgram.Mezo<Button>(form, "okButton").PerformClick();
                });
                ber.Varakozas(300);
            };
            int elotte = ber.Uzenetek.Count;
            // "741" is the code of 0741 seeded above, so the move is refused; codes typed with
            // three digits are compared as four.
            atsorszamoz("741");
            Assert.Contains("Létezik már a megadott azonosító", string.Join("|", ber.Uzenetek.Skip(elotte)));
            atsorszamoz("742");
            Bezar(lista);

            // After the second attempt 0740 is gone and 0742 exists, with 0741 untouched.
            Assert.Equal(new[] { "0741", "0742" }, Azonositok().Where(v => v.StartsWith("074")));
            // The person seeded under 0740 moved with the company.
            Assert.Equal(1, ber.Ui(() => Adatbazis.DB.DbGalnoDor.SZEMELY.Count(s => s.VAzon == "0742")));
        }

        [Fact]
        public void CompanyDataOfTheEnteredCompanyAreSaved()
        {
            PeldaAdatok.Ceg(ber, "0750", "Cégadat Kft.");
            // Entering 0750 makes it the company that Cégadatok opens.
            ber.Belepes("0750", 2);
            ber.Menu("Cégadatok");
            CegTorzsForm torzs = ber.Ablak<CegTorzsForm>();
            ber.Ui(() =>
            {
                var mezok = BerProgram.Mezo<Dictionary<string, Control>>(torzs, "mezoVezerlok");
                mezok["TELEFON"].Text = "06-82-123456";
                // "x" is not a number, so the save is refused with a message naming MAXTORA and
                // the form stays open for the corrected value.
                mezok["MAXTORA"].Text = "x";
                BerProgram.Mezo<Button>(torzs, "okButton").PerformClick();
            });
            // Only the last message is checked, so the refusal must be the latest message.
            Assert.Contains("Hibás adat: MAXTORA", ber.Uzenetek.Last());
            ber.Ui(() =>
            {
                BerProgram.Mezo<Dictionary<string, Control>>(torzs, "mezoVezerlok")["MAXTORA"].Text = "240";
                BerProgram.Mezo<Button>(torzs, "okButton").PerformClick();
            });
            ber.Varakozas(300);
            var v = ber.Ui(() => { Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.VALLAL); return Adatbazis.DB.DbGalnoDor.VALLAL.First(c => c.VAzon == "0750"); });
            Assert.Equal("06-82-123456", v.TELEFON);
            // MAXTORA is read back through an int cast and must hold the 240 typed as text.
            Assert.Equal(240, (int)v.MAXTORA);
        }

        [Fact]
        public void AnOpenEndedCompanyCarStaysOpenWhenItsPowerIsChanged()
        {
            PeldaAdatok.Ceg(ber, "0751", "Cégautós Kft.");
            ber.Ui(() =>
            {
                Adatbazis.DB.DbGalnoDor.VALLAL.First(c => c.VAzon == "0751").CegAutoAdo.Add(PeldaAdatok.Kitolt(new CegAutoAdo
                    { Rendszam = "ABC-123", Tol = new DateTime(2015, 1, 1), Ig = Segedeszkoz.TavoliJovo, KW = 80, KornyVedelmiOsztaly = 5, TulajdoniHanyad = 100, HaviAdoOsszege = 11000 }));
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            ber.Belepes("0751", 2);
            ber.Menu("Cégadatok");
            CegTorzsForm torzs = ber.Ablak<CegTorzsForm>();
            ber.Ui(() =>
            {
                var g = BerProgram.Mezo<DataGridView>(BerProgram.Mezo<Control>(torzs, "cegautoAdoControl"), "GridView");
                // Power is changed from 80 to 100, written as text into the grid cell.
                g.Rows[0].Cells["KW"].Value = "100";
                // leaving the edited row
                typeof(DataGridView).GetMethod("OnRowValidated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(g, new object[] { new DataGridViewCellEventArgs(0, 0) });
                BerProgram.Mezo<Button>(torzs, "okButton").PerformClick();
            });
            ber.Varakozas(300);
            // Single: the entered company has exactly the one car row seeded above.
            var auto = ber.Ui(() => { Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.CegAutoAdo); return Adatbazis.DB.vallalat.CegAutoAdo.Single(); });
            Assert.Equal(100, auto.KW);
            Assert.Equal(Segedeszkoz.TavoliJovo, auto.Ig);
        }
    }
}
