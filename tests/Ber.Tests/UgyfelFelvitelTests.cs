/*
 * Adds a client through the client list against a throwaway copy of the GalnoDor.sdf that sits
 * next to the test assembly. The copy gets a unique name in ber.Mappa, and Kapcsolodas points the
 * program at it. The test presses Felvitel, has a save with no name refused, then saves a named
 * client. It checks the list row, the stored row and that the template company's calendar was
 * copied, then that Felvitel is disabled. The finally block closes leftover forms, restores the
 * saved database path and resets the context, so later tests see the shared database even after a
 * failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Adding a client. In single-company DEMO the client list closes Felvitel once any client exists, and the
    /// shared test database always has clients: the program is connected (Beállítások › local database › Kapcsolódás,
    /// not saved) to a fresh copy of the new database, which holds only the template company, and back afterwards.
    /// </summary>
    [Collection("Ber")]
    public class UgyfelFelvitelTests
    {
        private readonly BerProgram ber;

        public UgyfelFelvitelTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary>
        /// Needs the settings form reachable from the main menu; leaves the connection changed in
        /// memory only.
        /// </summary>
        private void Kapcsolodas(string sdf)
        {
            ber.Fomenu();
            ber.Menu("Beállítások");
            var form = ber.Ablak<BeallitasokForm>();
            ber.Ui(() =>
            {
                Button gomb = BerProgram.Mezo<Button>(form, "CEKapcsolodasButton");
                // Walks up from the connect button to the form, selecting every enclosing tab
                // page, so nested tabs all show the page holding the button before it is clicked.
                for (Control c = gomb.Parent; c != null; c = c.Parent)
                    if (c is TabPage && c.Parent is TabControl)
                        ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                BerProgram.Mezo<TextBox>(form, "DBUtvonalTextBox").Text = sdf;
                gomb.PerformClick();
            });
            // Only the last message is checked, so the connect click must be the last thing that
            // raised one.
            Assert.Equal("A kapcsolódás sikeres!", ber.Uzenetek.Last());
            // Mégse: the settings file is not written
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            // Short pause after Mégse so the settings form is closed before the next menu step.
            ber.Varakozas(300);
        }

        /// <summary>
        /// Goes back to the main menu first so the Ügyféltörzs item is reachable from whatever form
        /// was open.
        /// </summary>
        private UgyfelListaForm Lista()
        {
            ber.Fomenu();
            ber.Menu("Ügyféltörzs");
            return ber.Ablak<UgyfelListaForm>();
        }

        [Fact]
        public void AddRefusesAnEmptyNameThenSavesTheClientWithTheTemplateCalendar_ThenAddIsClosed()
        {
            // Saved before connecting so the finally block can put the original path back.
            string eredeti = ber.Ui(() => Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt);
            // CodeBase is a file URI; LocalPath turns it into the output folder, where the
            // GalnoDor.sdf being copied is expected.
            string bin = Path.GetDirectoryName(new Uri(typeof(UgyfelFelvitelTests).Assembly.CodeBase).LocalPath);
            // Eight hex characters from a new GUID keep each run's copy apart from files left by
            // earlier runs.
            string ures = Path.Combine(ber.Mappa, "ugyfel-nelkul-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".sdf");
            File.Copy(Path.Combine(bin, "GalnoDor.sdf"), ures);
            try
            {
                Kapcsolodas(ures);
                UgyfelListaForm lista = Lista();
                // The fresh copy holds only the template company, so Felvitel must still be
                // enabled here.
                Assert.True(ber.Ui(() => BerProgram.Mezo<Button>(lista, "felvitelButton").Enabled));
                ber.Ui(() => BerProgram.Mezo<Button>(lista, "felvitelButton").PerformClick());
                CegTorzsForm torzs = ber.Ablak<CegTorzsForm>();
                int elotte = ber.Uzenetek.Count;
                ber.Ui(() =>
                {
                    var mezok = BerProgram.Mezo<Dictionary<string, Control>>(torzs, "mezoVezerlok");
                    // Typed as "551"; the stored code is read back as '0551' while the list shows
                    // "551", so codes are padded to four digits in the store.
                    BerProgram.Mezo<TextBox>(torzs, "vazonTextBox").Text = "551";
                    ((ListaUserControl)mezok["MEP"]).KivalasztottAzon = "01";
                    BerProgram.Mezo<Button>(torzs, "okButton").PerformClick();
                });
                // All messages since the click are joined with "|" so the name error is found
                // whichever of them it is.
                Assert.Contains("A cég nevét meg kell adni!", string.Join("|", ber.Uzenetek.Skip(elotte)));
                // A refused save leaves the form open, so the next step fills the same form again.
                Assert.True(ber.Ui(() => torzs.Visible));
                ber.Ui(() =>
                {
                    var mezok = BerProgram.Mezo<Dictionary<string, Control>>(torzs, "mezoVezerlok");
                    mezok["VNEV"].Text = "Első Ügyfél Kft.";
                    mezok["HELYSEG"].Text = "Szeged";
                    BerProgram.Mezo<Button>(torzs, "okButton").PerformClick();
                });
                ber.Varakozas(300);
                // Each row becomes its code and name joined by "|", the shape the assertion
                // expects.
                var sorok = ber.Ui(() => BerProgram.Mezo<DataGridView>(lista, "GridView").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value).ToList());
                ber.Ui(() => BerProgram.Mezo<Button>(lista, "MegseButton").PerformClick());
                Assert.Contains("551|Első Ügyfél Kft.", sorok);

                // read back from the store: the client and a copy of the template company's calendar
                var (ceg, naptar, minta) = ber.Ui(() =>
                {
                    var db = Adatbazis.DB.DbGalnoDor;
                    // For one company code, yields one "year-month:" entry per calendar row,
                    // followed by its N1, N15 and N28 day codes, ordered by year and month and
                    // joined by commas; equal strings mean the same three sample days in every
                    // month.
                    Func<string, string> napok = v => string.Join(",", db.ExecuteStoreQuery<string>("SELECT EV || '-' || HONAP || ':' || N1 || N15 || N28 FROM NAPTAR WHERE VAzon = {0} ORDER BY EV, HONAP", v));
                    // Single fails the test if the new client is missing or stored twice.
                    return (db.ExecuteStoreQuery<string>("SELECT VNEV || '|' || HELYSEG || '|' || MEP FROM VALLAL WHERE VAzon = '0551'").Single(),
                        napok("0551"), napok(Adatbazis.DB.PeldaCegVAzon));
                });
                Assert.Equal("Első Ügyfél Kft.|Szeged|01", ceg);
                // Guards against an empty template calendar, which would make the equality below
                // pass with nothing copied.
                Assert.NotEmpty(minta);
                Assert.Equal(minta, naptar);

                // with one client the single-company DEMO closes adding again
                lista = Lista();
                Assert.False(ber.Ui(() => BerProgram.Mezo<Button>(lista, "felvitelButton").Enabled));
                ber.Ui(() => BerProgram.Mezo<Button>(lista, "MegseButton").PerformClick());
            }
            finally
            {
                // The path is restored before the context reset, so the reset runs against the
                // original database path.
                ber.Ui(() =>
                {
                    // Copied with ToList first because closing a form changes
                    // Application.OpenForms while it is being walked.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is CegTorzsForm || f is UgyfelListaForm).ToList())
                        f.Close();
                    Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt = eredeti;
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, false);
                });
                ber.Fomenu();
            }
        }
    }
}
