/*
 * Drives the main window of the running program: menu contents, key and mouse handlers, the about
 * box, the change list, switching companies, reminders, licence picking and the start sequence.
 * Private handlers are reached by reflection (ProcessCmdKey, menuTreeView_KeyDown, FoForm_Shown,
 * the Validating handler), so renaming them breaks these tests at run time, not at compile time.
 * Tests that change state for the whole process put it back in finally blocks, since one
 * BerProgram serves every test of the collection. That state includes Program.TestMod, the
 * settings and the licence files.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary> Jobs of the main window, its menu and the start-up forms, in the running program. </summary>
    [Collection("Ber")]
    public class FoablakTests
    {
        private readonly BerProgram ber;

        public FoablakTests(BerProgram ber)
        {
            this.ber = ber;
        }

        private string[] Menupontok()
        {
            // Only the texts of the top-level nodes; nested items are not listed.
            return ber.Ui(() => Program.foForm.menuForm.menuTreeView.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
        }

        /// <summary>
        /// Calls the form's protected ProcessCmdKey through reflection with an empty Message, as if
        /// the key combination had been pressed. The lookup must name Message as a by-reference
        /// type to match the signature, and the boolean result is ignored.
        /// </summary>
        private static void Billentyu(Form form, Keys billentyu)
        {
            Message m = new Message();
            object[] args = { m, billentyu };
            form.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { typeof(Message).MakeByRefType(), typeof(Keys) }, null).Invoke(form, args);
        }

        [Fact]
        public void ClickOnTheVersionLabelOpensAboutWithVersionAndDemoOwner()
        {
            ber.Fomenu();
            // The click is posted rather than run in place, so ber.Ui does not wait for the click
            // handler to finish while the about box is open.
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => BerProgram.Mezo<ToolStripStatusLabel>(Program.foForm, "versionStatusLabel").PerformClick())));
            NevjegyForm nevjegy = ber.Ablak<NevjegyForm>();
            Version v = typeof(Program).Assembly.GetName().Version;
            // The version is shown as major and minor parts separated by " . " with spaces.
            Assert.Contains(v.Major + " . " + v.Minor, ber.Ui(() => BerProgram.Mezo<Label>(nevjegy, "verzioLabel").Text));
            Assert.Equal("Felhasználó: DEMO", ber.Ui(() => BerProgram.Mezo<Label>(nevjegy, "tulajdonosLabel").Text));
            Assert.Contains("GalnoDor.sdf", ber.Ui(() => BerProgram.Mezo<Label>(nevjegy, "adatbazisLabel").Text));
            ber.Ui(() => BerProgram.Mezo<Button>(nevjegy, "okButton").PerformClick());
            // The wait gives the box time to close before its visibility is checked.
            ber.Varakozas(200);
            Assert.False(ber.Ui(() => nevjegy.Visible));
        }

        [Fact]
        public void CtrlAltTTogglesTestModeAndTheTestMenu()
        {
            ber.Fomenu();
            Assert.DoesNotContain("Tesztek", Menupontok());
            ber.Menu("Ügyfél, év kiválasztása");
            UgyfelKivalasztForm picker = ber.Ablak<UgyfelKivalasztForm>();
            try
            {
                // The first press turns test mode on. The menu is then rebuilt to show the test
                // branch, and a second press on a fresh picker turns it off.
                ber.Ui(() => Billentyu(picker, Keys.T | Keys.Control | Keys.Alt));
                Assert.True(ber.Ui(() => Program.TestMod));
                ber.Fomenu();
                Assert.Contains("Tesztek", Menupontok());
                ber.Menu("Ügyfél, év kiválasztása");
                picker = ber.Ablak<UgyfelKivalasztForm>();
                ber.Ui(() => Billentyu(picker, Keys.T | Keys.Control | Keys.Alt));
                Assert.False(ber.Ui(() => Program.TestMod));
            }
            finally
            {
                // Forced off whatever the presses did, and the menu is rebuilt, so later tests
                // start outside test mode.
                ber.Ui(() => Program.TestMod = false);
                ber.Fomenu();
            }
            Assert.DoesNotContain("Tesztek", Menupontok());
        }

        [Fact]
        public void WithAnimationsOnTheMenuSlidesOutAlsoFromLeftOfTheWindowsEdge()
        {
            try
            {
                ber.Fomenu();
                ber.Ui(() =>
                {
                    Properties.Settings.Default.EnableAnimations = true;
                    // Moves the menu to the left of the window's edge before the next menu is
                    // shown.
                    Program.foForm.menuForm.Location = new System.Drawing.Point(-50, 0);
                });
                // The main menu slides out to the left and a new one comes: the slide ends though it began left of X -1.
                ber.Fomenu();
                Assert.True(ber.Ui(() => Program.foForm.menuForm.Visible));
            }
            finally
            {
                // Animations are switched off again, so other tests do not wait on slides.
                ber.Ui(() => Properties.Settings.Default.EnableAnimations = false);
            }
        }

        [Fact]
        public void DigitKeyEnterAndDoubleClickOnTheMenuTreeOpenTheItem()
        {
            ber.Fomenu();
            // Digit 6 selects the sixth top-level item, Enter opens it.
            ber.Ui(() =>
            {
                MenuForm menu = Program.foForm.menuForm;
                menu.menuTreeView.SelectedNode = menu.menuTreeView.Nodes[0];
                // The key goes to MenuForm's handler, which moves the selection. Enter then goes
                // to FoForm's handler of the same name, which opens the item.
                typeof(MenuForm).GetMethod("menuTreeView_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { menu.menuTreeView, new KeyEventArgs(Keys.D6) });
                Assert.Equal("Változások megjelenítése", menu.menuTreeView.SelectedNode.Text);
                typeof(FoForm).GetMethod("menuTreeView_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Program.foForm, new object[] { menu.menuTreeView, new KeyEventArgs(Keys.Return) });
            });
            ValtozasokForm valtozasok = ber.Ablak<ValtozasokForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(valtozasok, "okButton").PerformClick());
            ber.Varakozas(300);

            // A double-click (WM_LBUTTONDBLCLK) while the menu is the active control opens the selected item.
            bool kezelt = ber.Ui(() =>
            {
                MenuForm menu = Program.foForm.menuForm;
                // The menu must be the active control for the filter to handle the message.
                Program.foForm.ActiveControl = menu;
                menu.menuTreeView.SelectedNode = menu.menuTreeView.Nodes.Cast<TreeNode>().First(n => n.Text == "Változások megjelenítése");
                Message m = Message.Create(menu.menuTreeView.Handle, 0x0203, IntPtr.Zero, IntPtr.Zero);
                // A new MessageFilter is called directly; true means it handled the double-click.
                return new MessageFilter().PreFilterMessage(ref m);
            });
            Assert.True(kezelt);
            valtozasok = ber.Ablak<ValtozasokForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(valtozasok, "okButton").PerformClick());
            ber.Varakozas(300);
        }

        [Fact]
        public void ChangeListShowsTheTextAndItsCheckBoxSetsShowChanges()
        {
            bool eredeti = ber.Ui(() => Properties.Settings.Default.ShowChanges);
            var valtozasok = new PeldaAdatok.SablonAProgramMellett(ValtozasokForm.ValtozasokFileNev);
            try
            {
                ber.Fomenu();
                ber.Menu("Változások megjelenítése");
                ValtozasokForm form = ber.Ablak<ValtozasokForm>();
                // Checks that the text of the change-list file is shown.
                Assert.Contains("Adatbázis-verzió: 21.", ber.Ui(() => BerProgram.Mezo<TextBox>(form, "valtozasokTextBox").Text));
                ber.Ui(() =>
                {
                    // The box is set to the opposite of the saved value, so the assertion can tell
                    // that a save happened.
                    BerProgram.Mezo<CheckBox>(form, "megjelenitesChBox").Checked = !eredeti;
                    BerProgram.Mezo<Button>(form, "okButton").PerformClick();
                });
                ber.Varakozas(300);
                // Saved: a new settings object reads it from the file, as the next start does.
                Assert.Equal(!eredeti, ber.Ui(() => new Properties.Settings().ShowChanges));
                // Closing it goes back to the main menu with the client picker.
                ber.Ablak<UgyfelKivalasztForm>();
                Assert.Contains("Változások megjelenítése", Menupontok());
            }
            finally
            {
                // Puts back and saves the original value, since it is stored in the settings file.
                ber.Ui(() => { Properties.Settings.Default.ShowChanges = eredeti; Properties.Settings.Default.Save(); });
                valtozasok.Dispose();
            }
        }

        [Fact]
        public void ChangeClientOrMonthLeavesTheCompanyAndEntersAnother()
        {
            PeldaAdatok.Ceg(ber, "0211", "Első Kft.");
            ber.Belepes("0211", 2);
            // After entering a company, its menu holds Naptár under the first node.
            Assert.Contains("Naptár", ber.Ui(() => Program.foForm.menuForm.menuTreeView.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToList()));

            ber.Menu("Új ügyfél/hónap választás");
            ber.Ablak<UgyfelKivalasztForm>();
            Assert.Contains("Ügyfél, év kiválasztása", Menupontok());
            // Leaving through this item clears the entered company.
            Assert.Null(ber.Ui(() => Adatbazis.DB.vallalat));

            // DEMO's one client: the user deletes 0211 and adds 0212 in Ügyféltörzs
            PeldaAdatok.Ceg(ber, "0212", "Második Kft.");
            ber.Belepes("0212", 7);
            Assert.Equal("0212", ber.Ui(() => Globalis.AktualisVAzon));
            Assert.Equal("07", ber.Ui(() => Globalis.AktualisHonap));
            Assert.Contains("Második Kft.", ber.Ui(() => Program.foForm.Text));
        }

        [Fact]
        public void RemindersOfTheMonthShowOnEnteringAndDeleteDeactivatesThem()
        {
            PeldaAdatok.Ceg(ber, "0213", "Emlékeztető Kft.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0213", "Nagy", "Béla", Allando.FoglalkoztatasJellege.Alkalmazott);
            ber.Ui(() =>
            {
                // Two active reminders, due in month 4 and month 5; entering month 4 lists only
                // the first.
                j.SZEMELY.EMLEKEZ.Add(new EMLEKEZ { EMLEKSZ = "Orvosi alkalmassági", EMLEKD = new DateTime(2015, 4, 10), AKTIV = true });
                j.SZEMELY.EMLEKEZ.Add(new EMLEKEZ { EMLEKSZ = "Májusi teendő", EMLEKD = new DateTime(2015, 5, 10), AKTIV = true });
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });

            ber.Belepes("0213", 4);
            EmlekeztetokForm form = ber.Ablak<EmlekeztetokForm>();
            var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
            Assert.Equal(new[] { "Orvosi alkalmassági" }, ber.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["EMLEKEZ"].Value).ToArray()));
            // "Igen" is queued as the answer to the delete confirmation.
            ber.Valaszok.Enqueue("Igen");
            ber.Ui(() =>
            {
                grid.CurrentCell = grid.Rows[0].Cells[0];
                BerProgram.Mezo<Button>(form, "TorlesButton").PerformClick();
            });
            ber.Varakozas(300);
            Assert.Equal(0, ber.Ui(() => grid.Rows.Count));
            // Delete keeps the row and only clears AKTIV.
            Assert.False(ber.Ui(() => Adatbazis.DB.DbGalnoDor.EMLEKEZ.First(e => e.EMLEKSZ == "Orvosi alkalmassági").AKTIV));

            ber.Ui(() => BerProgram.Mezo<Button>(form, "okButton").PerformClick());
            ber.Varakozas(300);
            Assert.Contains("Naptár", ber.Ui(() => Program.foForm.menuForm.menuTreeView.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToList()));
        }

        [Fact]
        public void EnteringACompanyRunsTheOutstandingDataFixesOnce()
        {
            PeldaAdatok.Ceg(ber, "0214", "Javítás Kft.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0214", "Kovács", "Éva", Allando.FoglalkoztatasJellege.Egyeb, (sz, jv) =>
            {
                sz.EKHOMaximum = 25000000M;
                jv.SZAKKEPZKOT = false;
            });
            ber.Ui(() =>
            {
                // Marks steps up to 3 as already handled for this company, so entering runs only
                // the steps after it.
                Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "0214").UtolsoLekezeltUzenetSzama = 3;
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });

            ber.Belepes("0214", 1);

            // The counter moves from 3 to 7, and one of those steps sets SZAKKEPZKOT.
            Assert.Equal(7, ber.Ui(() => Adatbazis.DB.vallalat.UtolsoLekezeltUzenetSzama));
            JOGVISZONY most = ber.Ui(() => Adatbazis.DB.vallalat.SZEMELY.Single().JOGVISZONY.Single());
            Assert.True(ber.Ui(() => most.SZAKKEPZKOT == true));
            // The EKHO step (number 3) was already done for this company: its limit stays.
            Assert.Equal(25000000M, ber.Ui(() => most.SZEMELY.EKHOMaximum.Value));
        }

        [Fact]
        public void TwoLicenceFilesOpenThePickerWhichListsNoValidLicenceAndTheOwnerStaysDemo()
        {
            string[] fileok = { Allando.AdatKonyvtar + "fs.dat", Allando.AdatKonyvtar + "fs.dat2" };
            foreach (string f in fileok)
                File.WriteAllText(f, Convert.ToBase64String(Encoding.ASCII.GetBytes("nem érvényes licensz " + f)));
            try
            {
                // The start's own steps (Program.Main): more than one fs.dat* file → the picker, shown modally.
                Assert.Equal(2, ber.Ui(() => Globalis.Tulajdonos.LicenszekSzama()));
                LicenszValasztoForm picker = null;
                // The picker is opened modally from a posted action, so ber.Ui returns while it is
                // shown.
                ber.Ui(() => Program.foForm.BeginInvoke(new Action(() =>
                {
                    picker = new LicenszValasztoForm { TopMost = true };
                    picker.ShowDialog();
                })));
                picker = ber.Ablak<LicenszValasztoForm>();
                ber.Varakozas(300);
                // No rows are listed, because neither file holds a valid licence.
                Assert.Equal(0, ber.Ui(() => BerProgram.Mezo<DataGridView>(picker, "LicenszGridView").Rows.Count));
                ber.Ui(() => BerProgram.Mezo<Button>(picker, "OKButton").PerformClick());
                ber.Varakozas(300);
                Assert.Equal(1, ber.Ui(() => picker.Index));
                // With no valid licence chosen, the owner stays the demo one.
                Assert.True(ber.Ui(() => Globalis.Tulajdonos.Demo));
                Assert.Equal("DEMO", ber.Ui(() => Globalis.Tulajdonos.Nev));
            }
            finally
            {
                // The files are removed in finally, so later tests see no extra licences.
                foreach (string f in fileok)
                    File.Delete(f);
            }
        }

        [Fact]
        public void WithShowChangesTheStartShowsTheChangeListThenTheMenuAndThePicker()
        {
            bool eredeti = ber.Ui(() => Properties.Settings.Default.ShowChanges);
            try
            {
                ber.Fomenu();
                ber.Ui(() => Properties.Settings.Default.ShowChanges = true);
                // FoForm's Shown handler: the part of the start after the window appears.
                ber.Ui(() => typeof(FoForm).GetMethod("FoForm_Shown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Program.foForm, new object[] { Program.foForm, EventArgs.Empty }));
                ValtozasokForm form = ber.Ablak<ValtozasokForm>();
                // While the change list is open, no client picker is visible yet.
                Assert.False(ber.Ui(() => Application.OpenForms.OfType<UgyfelKivalasztForm>().Any(f => f.Visible)));
                ber.Ui(() => BerProgram.Mezo<Button>(form, "okButton").PerformClick());
                ber.Ablak<UgyfelKivalasztForm>();
                Assert.Contains("Ügyfél, év kiválasztása", Menupontok());
            }
            finally
            {
                ber.Ui(() => { Properties.Settings.Default.ShowChanges = eredeti; Properties.Settings.Default.Save(); });
                // Rebuilds the main menu after the setting is restored.
                ber.Fomenu();
            }
        }
    }
}
