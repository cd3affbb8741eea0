/*
 * Drives the running program through the shared fixture `ber` to exercise the settings window and
 * the exit path. Each test opens its window from the main menu and changes controls on the UI
 * thread through `ber.Ui`. Before pressing a button it queues the answers for the message boxes
 * that button raises in `ber.Valaszok`. It then checks the controls, the saved settings or the
 * files written. Every test ends back at the main menu so the next test in the collection starts
 * from the same screen, and the theme test restores the original theme in `finally`.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary> The settings jobs of the start-up area (server guide, firewall, appearance, paths) and the exit. </summary>
    [Collection("Ber")]
    public class BeallitasokFoablakTests
    {
        /// <summary>
        /// The fixture xUnit injects for the "Ber" collection; it is shared by the tests, so
        /// windows, settings and the message log carry over from one test to the next.
        /// </summary>
        private readonly BerProgram ber;

        public BeallitasokFoablakTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary>
        /// Presses a button that opens a file or folder dialog (posted, as the dialog waits), then answers the dialog
        /// with OK: a file dialog with the given name typed in, a folder dialog with its preset folder.
        /// </summary>
        private void ParbeszeddelKattint(Form form, string gomb, CommonDialog parbeszed, string fileNev = null)
        {
            // `PerformClick` does nothing for a button that cannot be selected, such as one on a
            // hidden tab page, so the page is shown first.
            ber.Ui(() => Lapra(form, gomb));
            // The click is passed as a delegate so the fixture can post it and then answer the
            // dialog it opens.
            ber.ParbeszeddelKattint(form, BerProgram.Mezo<Button>(form, gomb).PerformClick, parbeszed, fileNev);
        }

        /// <summary> Opens the tab page that holds the control, as the user does before pressing its button. </summary>
        private static void Lapra(Form form, string mezo)
        {
            // Walks up the parent chain to the nearest TabPage; a control outside any tab page
            // ends at null and no tab changes.
            Control c = BerProgram.Mezo<Control>(form, mezo);
            while (c != null && !(c is TabPage))
                c = c.Parent;
            if (c != null)
                ((TabControl)c.Parent).SelectedTab = (TabPage)c;
        }

        private BeallitasokForm Beallitasok()
        {
            // Returns to the main menu first so the menu item is reachable whatever window the
            // previous test left open.
            ber.Fomenu();
            ber.Menu("Beállítások");
            return ber.Ablak<BeallitasokForm>();
        }

        private void Bezar(BeallitasokForm form)
        {
            // Cancel closes the window without saving; the wait lets it finish closing before the
            // main menu is shown.
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            ber.Varakozas(300);
            ber.Fomenu();
        }

        [Fact]
        public void DemoHidesTheServerGroupWithTheInstallGuideAndFirewallButtons()
        {
            BeallitasokForm form = Beallitasok();
            // The guide and firewall buttons sit in the server group, which a local-only (DEMO) licence hides.
            ber.Ui(() => Lapra(form, "TelepitesiUtmButton"));
            Assert.False(ber.Ui(() => BerProgram.Mezo<Control>(form, "hallozatiGrBoxControl").Visible));
            Assert.False(ber.Ui(() => BerProgram.Mezo<Button>(form, "TelepitesiUtmButton").Visible));
            Assert.False(ber.Ui(() => BerProgram.Mezo<Button>(form, "TuzfalButton").Visible));
            Bezar(form);
        }

        [Fact]
        public void ChosenThemeIsSavedAndReadBackAsTheNextStartReadsIt()
        {
            // Kept so `finally` can put the original theme back for later tests.
            string eredeti = ber.Ui(() => Properties.Settings.Default.Theme);
            try
            {
                BeallitasokForm form = Beallitasok();
                // Queued before the click because the confirmation box appears during
                // `PerformClick`, and the fixture answers it from this queue.
                ber.Valaszok.Enqueue("Igen");
                ber.Ui(() =>
                {
                    var temak = BerProgram.Mezo<ListaUserControl>(form, "temakListaUserControl");
                    temak.KivalasztottElem = "Notesz";
                    // Calls the protected `OnValidated` through reflection, as leaving the list
                    // does, so handlers on its Validated event run before OK is pressed.
                    typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(temak, new object[] { EventArgs.Empty });
                    BerProgram.Mezo<Button>(form, "OKButton").PerformClick();
                });
                ber.Varakozas(500);

                // A new settings object reads the saved user settings file, as the next start does.
                var kovetkezo = ber.Ui(() => new Properties.Settings());
                Assert.Equal("Notesz", ber.Ui(() => kovetkezo.Theme));
                Assert.Equal(Color.FromArgb(255, 217, 217).ToArgb(), ber.Ui(() => kovetkezo.MenuColor.ToArgb()));
                // A setting that no theme sets keeps its default.
                Assert.Equal(Color.Maroon.ToArgb(), ber.Ui(() => kovetkezo.InfoTextColor.ToArgb()));
                ber.Fomenu();
                // The main menu tree now shows the theme's menu colour, so the theme was applied
                // to the running program as well as saved.
                Assert.Equal(Color.FromArgb(255, 217, 217).ToArgb(), ber.Ui(() => Program.foForm.menuForm.menuTreeView.BackColor.ToArgb()));
            }
            finally
            {
                // Reapplies the original theme through `Temak` and saves it, so later tests and
                // runs start with it.
                ber.Ui(() => { BeallitasokForm.Temak(eredeti); Properties.Settings.Default.Save(); });
            }
        }

        [Fact]
        public void AnykFolderLogoAndPreviousYearFileAreTakenAndSaved()
        {
            string anyk = Path.Combine(ber.Mappa, "abevjava");
            Directory.CreateDirectory(anyk);
            File.WriteAllText(Path.Combine(anyk, "abevjava_start.bat"), "");
            string logo = Path.Combine(ber.Mappa, "logo");
            Directory.CreateDirectory(logo);
            // Writes a previous settings file marked local-only with a database path; choosing it
            // later must show the local group checked below.
            string elozoIni = Path.Combine(ber.Mappa, "beallitasok2014.ini");
            ber.Ui(() =>
            {
                var elozo = new KozoasApplikaciosAdatok(elozoIni);
                elozo.LokalisHasznalat = true;
                elozo.SQLCEDBEleresiUt = Path.Combine(ber.Mappa, "GalnoDor2014.sdf");
                elozo.AdatokMentese();
            });

            BeallitasokForm form = Beallitasok();
            // Preset because the fixture answers a folder dialog with OK on its preset folder.
            ber.Ui(() => BerProgram.Mezo<FolderBrowserDialog>(form, "folderBrowserDialog").SelectedPath = anyk);
            ParbeszeddelKattint(form, "ANYKTallozButton", BerProgram.Mezo<FolderBrowserDialog>(form, "folderBrowserDialog"));
            Assert.Equal(anyk, ber.Ui(() => BerProgram.Mezo<TextBox>(form, "ANYKPathTextBox").Text));
            // The global path gets a trailing backslash, while the text box keeps the folder as
            // chosen.
            Assert.Equal(anyk + "\\", ber.Ui(() => Globalis.ANYKHelye));

            ber.Ui(() => BerProgram.Mezo<CheckBox>(form, "LogochBox").Checked = true);
            ber.Ui(() => BerProgram.Mezo<FolderBrowserDialog>(form, "LogoFolderBrowserDialog").SelectedPath = logo);
            ber.Ui(() => BerProgram.Mezo<TextBox>(form, "LogoTextBox").Text = logo);
            ParbeszeddelKattint(form, "LogoTallozButton", BerProgram.Mezo<FolderBrowserDialog>(form, "LogoFolderBrowserDialog"));
            Assert.Equal(logo, ber.Ui(() => BerProgram.Mezo<TextBox>(form, "LogoTextBox").Text));

            // Cleared so the assertion below proves the dialog filled it in.
            ber.Ui(() => BerProgram.Mezo<TextBox>(form, "ElozoEviIniFileTextBox").Text = "");
            ParbeszeddelKattint(form, "ElozoeEviIniFileButton", BerProgram.Mezo<OpenFileDialog>(form, "openFileDialogINI"), elozoIni);
            Assert.Equal(elozoIni, ber.Ui(() => BerProgram.Mezo<TextBox>(form, "ElozoEviIniFileTextBox").Text));
            // Shown because the chosen file was saved with `LokalisHasznalat` true.
            Assert.True(ber.Ui(() => BerProgram.Mezo<Control>(form, "ElozolokalisGrBoxControl").Visible));

            ber.Valaszok.Enqueue("Igen");
            // Read back from the shared settings file right after the save (the file is machine-wide).
            var mentett = ber.Ui(() =>
            {
                BerProgram.Mezo<Button>(form, "OKButton").PerformClick();
                // A fresh instance loads from the default location, which the OK button has just
                // written.
                var k = new KozoasApplikaciosAdatok();
                k.AdatokBetoltese();
                return k;
            });
            ber.Varakozas(300);
            Assert.True(mentett.HasznalCegLogo);
            Assert.Equal(logo, mentett.CegLogoEleresiUt);
            Assert.Equal(elozoIni, mentett.ElozoEviINIFile);
            // The user setting keeps the folder without the trailing backslash.
            Assert.Equal(anyk, ber.Ui(() => Properties.Settings.Default.UtolsoANYKBinUtvonal));
            ber.Fomenu();
        }

        [Fact]
        public void QuitFromTheMenuAnsweredNoKeepsTheProgramRunning()
        {
            ber.Fomenu();
            // Only messages logged after this count are searched, so earlier tests' messages
            // cannot satisfy the check.
            int elotte = ber.Uzenetek.Count;
            ber.Valaszok.Enqueue("Nem");
            ber.Menu("Kilépés");
            Assert.Contains("Biztos ki szeretne lépni a programból?", string.Join("|", ber.Uzenetek.Skip(elotte)));
            // Answering "Nem" must leave the main window shown and not disposed.
            Assert.True(ber.Ui(() => Program.foForm.Visible && !Program.foForm.IsDisposed));
        }

        [Fact]
        public void ExitWithQuickBackupZipsTheDatabaseAndLetsTheWindowClose()
        {
            string mappa = Path.Combine(ber.Mappa, "gyorsmentes");
            Directory.CreateDirectory(mappa);
            ber.Fomenu();
            // The quick backup writes into this folder, so the test can look for the zip here.
            ber.Ui(() => Properties.Settings.Default.UtolsoMentesUtvonal = mappa);
            // The closing handler itself, as Close() runs it; the window is not closed, so the program stays for the other tests.
            var e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            MethodInfo m = typeof(FoForm).GetMethod("FoForm_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic);
            // The answer for the exit prompt, queued before the handler runs.
            ber.Valaszok.Enqueue("Gyorsmentéssel");
            // Run through the dialog helper, which posts the call and answers the folder dialog
            // with OK on its preset folder.
            ber.ParbeszeddelKattint(Program.foForm, () => m.Invoke(Program.foForm, new object[] { Program.foForm, e }),
                BerProgram.Mezo<FolderBrowserDialog>(Program.foForm, "folderBrowserDialog"), null);
            string zip = null;
            // The zip may not exist yet when the call returns, so the folder is polled up to 50
            // times, 100 each, before giving up.
            for (int i = 0; i < 50 && zip == null; i++)
            {
                ber.Varakozas(100);
                zip = Directory.GetFiles(mappa, "GalnoDor2015_Mentes_*.zip").FirstOrDefault();
            }
            Assert.NotNull(zip);
            // Cancel still false means the handler lets the window close.
            Assert.False(e.Cancel);
            using (var archiv = System.IO.Compression.ZipFile.OpenRead(zip))
                Assert.Contains(archiv.Entries, z => z.Name.StartsWith("GalnoDor2015_Mentes_") && z.Name.EndsWith(".sdf") && z.Length > 0);
            // The database works on after the backup.
            Assert.Equal(21, ber.Ui(() => Adatbazis.DB.DbGalnoDor.VERZIO.First().Verzio1));
        }

        [Fact]
        public void ExitIsRefusedWhileACompanyIsOpen()
        {
            // Creates the company in the test data and logs into it, so a company is open when the
            // handler runs.
            PeldaAdatok.Ceg(ber, "0221", "Nyitott Kft.");
            ber.Belepes("0221", 1);
            int elotte = ber.Uzenetek.Count;
            var e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Invoked directly on the UI thread because no dialog is expected here.
            ber.Ui(() => typeof(FoForm).GetMethod("FoForm_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Program.foForm, new object[] { Program.foForm, e }));
            // Cancel set to true keeps the window open.
            Assert.True(e.Cancel);
            Assert.Contains("Megnyitott vállalat esetén nem tud kilépni", string.Join("|", ber.Uzenetek.Skip(elotte)));
            ber.Fomenu();
        }
    }
}
