/*
 * Covers menu items that act on whole companies or chosen people: the parameterisable report, the
 * company delete and the encoding repair. Each test builds its own company with PeldaAdatok, opens
 * the window through a menu or the person list, and drives it inside ber.Ui. RiportKeszites builds
 * a two-field report with a condition on Munkakör in the editor. It then reads the shown cells
 * back as name=value strings, which both report tests compare. The delete test answers its
 * confirmation through ber.Valaszok and checks the database after each answer.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// The parameterisable report and person list, the company delete and the character-encoding repair, as the main
    /// menu's test items and the person list open them.
    /// </summary>
    [Collection("Ber")]
    public class ParameterezhetoEsTesztTests
    {
        private readonly BerProgram ber;

        public ParameterezhetoEsTesztTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> A new report with two of the shipped field types (a new database holds them; no screen makes them),
        /// Munkakör with condition "= munkakor"; then the viewer tab: the report's cells. </summary>
        private string[] RiportKeszites(ParameterezhetoRiportForm form, string munkakor)
        {
            return ber.Ui(() =>
            {
                var szerk = BerProgram.Mezo<ParameterezhetoRiportSzerkeszto>(form, "JogviszonyRiportSzerkeszto");
                szerk.FelviteButton.PerformClick();
                var tipusok = BerProgram.Mezo<ListBox>(szerk, "MezoTipusListBox");
                var mezok = BerProgram.Mezo<DataGridView>(szerk, "MezokGridView");
                foreach (string nev in new[] { "Vezetéknév", "Munkakör" })
                {
                    tipusok.SelectedItem = tipusok.Items.Cast<ParamRiportMezoTipus>().Single(t => t.MegjelenitettNev == nev);
                    // Field types are added through the editor's private double-click handler,
                    // called by reflection with the list box as sender. It runs once for
                    // Vezetéknév, then once for Munkakör.
                    typeof(ParameterezhetoRiportSzerkeszto).GetMethod("MezoTipusListBox_DoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(szerk, new object[] { tipusok, EventArgs.Empty });
                }
                // Row 1 is the second field added, Munkakör; only that field gets a condition,
                // equality with munkakor.
                mezok.Rows[1].Cells["Relacio"].Value = "=";
                mezok.Rows[1].Cells["RelacioErtek"].Value = munkakor;
                szerk.OKButton.PerformClick();
                var tab = BerProgram.Mezo<TabControl>(form, "tabControl");
                tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "ViewerTabPage");
                // After OK, the viewer tab shows the report. Its AlRiport's Elemek list holds one
                // entry per cell, in column order.
                var riport = BerProgram.Mezo<Ber.CustomControls.ReportViewerEx>(form, "reportViewer").AlRiport;
                var elemek = BerProgram.Mezo<IList>(riport, "Elemek").Cast<ParameterezhetoRiport.ParameterezhetoRiportAdat>();
                return elemek.Select(e => e.OszlopNev + "=" + e.SErtek).ToArray();
            });
        }

        [Fact]
        public void PersonListReportListsTheChosenFieldsUnderItsCondition()
        {
            PeldaAdatok.Ceg(ber, "0220", "Paraméter Kft.");
            PeldaAdatok.Szemely(ber, "0220", "Tóth", "Béla", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => j.MUNKAKOR = "raktáros");
            PeldaAdatok.Szemely(ber, "0220", "Szabó", "Ede", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => j.MUNKAKOR = "sofőr");
            ber.Belepes("0220", 3);
            ber.Menu("Személytörzs");
            var lista = ber.Ablak<SzemelyekListaForm>();
            ber.Ui(() => lista.BeginInvoke(new Action(BerProgram.Mezo<Button>(lista, "ParameterezhetoButton").PerformClick)));
            var form = ber.Ablak<ParameterezhetoRiportForm>();

            // Only Szabó's job is sofőr, so Tóth is filtered out.
            string[] cellak = RiportKeszites(form, "sofőr");

            Assert.Equal(new[] { "Vezetéknév=Szabó", "Munkakör=sofőr" }, cellak);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            // The report window gets time to close before the person list behind it is closed.
            ber.Varakozas(300);
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "MegseButton").PerformClick());
        }

        [Fact]
        public void TestReportRunsOnCompany0100()
        {
            PeldaAdatok.Ceg(ber, "0100", "Teszt riport cége");
            PeldaAdatok.Szemely(ber, "0100", "Nagy", "Ida", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => j.MUNKAKOR = "tesztelő");
            ber.Fomenu();
            ber.Menu("Teszt riport");
            var form = ber.Ablak<ParameterezhetoRiportForm>();

            string[] cellak = RiportKeszites(form, "tesztelő");

            // The test report is opened from the main menu with no company entered; this assertion
            // checks that it works on company 0100.
            Assert.Equal("0100", ber.Ui(() => Globalis.AktualisVAzon));
            Assert.Equal(new[] { "Vezetéknév=Nagy", "Munkakör=tesztelő" }, cellak);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
        }

        [Fact]
        public void CompanyDeleteAsksAndRemovesTheCompanyWithItsPeople()
        {
            PeldaAdatok.Ceg(ber, "0230", "Törlendő Kft.");
            PeldaAdatok.Szemely(ber, "0230", "Fekete", "Ottó", Allando.FoglalkoztatasJellege.Alkalmazott);
            ber.Fomenu();
            ber.Menu("Cég törlés");
            var form = ber.Ablak<CegTorlesForm>();
            Action torles = () => ber.Ui(() =>
            {
                var lista = BerProgram.Mezo<ListBox>(form, "cegListBox");
                lista.SelectedIndex = lista.Items.IndexOf("0230 - Törlendő Kft.");
                BerProgram.Mezo<Button>(form, "torlesButton").PerformClick();
            });

            // Nem to the confirmation: the company must still exist after the click.
            ber.Valaszok.Enqueue("Nem");
            torles();
            Assert.True(ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.Any(v => v.VAzon == "0230")));

            // Igen: the company and its people are removed, and the list no longer offers it.
            ber.Valaszok.Enqueue("Igen");
            torles();
            Assert.False(ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.Any(v => v.VAzon == "0230")));
            Assert.False(ber.Ui(() => Adatbazis.DB.DbGalnoDor.SZEMELY.Any(s => s.VAzon == "0230")));
            Assert.DoesNotContain("0230 - Törlendő Kft.", ber.Ui(() => BerProgram.Mezo<ListBox>(form, "cegListBox").Items.Cast<string>().ToList()));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "bezarButton").PerformClick());
        }

        [Fact]
        public void EncodingRepairMendsDosCharactersWithoutSaving()
        {
            PeldaAdatok.Ceg(ber, "0239", "Kódolás Kft.");
            // The names are stored with characters that the repair should turn into the letters
            // asserted below.
            var j = PeldaAdatok.Szemely(ber, "0239", "K\u201Aes", "R\u00A2za", Allando.FoglalkoztatasJellege.Alkalmazott);
            ber.Fomenu();
            ber.Menu("Karakter hiba javítás");

            ber.Ui(() =>
            {
                Assert.Equal("Kées", j.SZEMELY.VEZNEV);
                Assert.Equal("Róza", j.SZEMELY.UTONEV);
                // The repaired person is Modified in the context, which means the change has not
                // been saved.
                Assert.Equal(EntityState.Modified, j.SZEMELY.EntityState);
                // The repair only changes the loaded rows; the stored ones stay until something saves.
                Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, j.SZEMELY);
                // After a reload with the store's values, the original characters are back, so
                // nothing was written.
                Assert.Equal("K\u201Aes", j.SZEMELY.VEZNEV);
            });
        }
    }
}
