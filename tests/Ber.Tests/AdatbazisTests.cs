/*
 * Runs the payroll program's database features end to end through a shared BerProgram fixture.
 * These are the data layer's queries, saves and change log; the SQL tab and connection buttons of
 * BeallitasokForm; the schema export; the version check; and backup and restore in
 * AdatokArchivalasaForm. Work on the program's controls and context goes through ber.Ui, and the
 * texts of the messages the program showed are read from ber.Uzenetek. Each test uses its own
 * company codes, so rows left by other tests do not disturb its counts. The global connection is
 * shared by all tests, so a test that points it at another file restores the path from
 * EredetiUtvonal in a finally block, and closes its forms there too.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.IO.Compression;
using Xunit;

namespace Ber.Tests
{
    /// <summary> The data store and the database jobs (companies 0300-0399). </summary>
    [Collection("Ber")]
    public class AdatbazisTests
    {
        private readonly BerProgram ber;

        /// <summary>
        /// xUnit passes in the collection's shared BerProgram, so every test in the "Ber"
        /// collection drives the same running program, one test at a time.
        /// </summary>
        public AdatbazisTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary>
        /// A fresh folder under the program's folder, named "i4-" plus the first 8 hex digits of a
        /// new GUID, so repeated runs never write into each other's files. The folder is left in
        /// place afterwards.
        /// </summary>
        private string Ideiglenes()
        {
            string mappa = Path.Combine(ber.Mappa, "i4-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(mappa);
            return mappa;
        }

        /// <summary> A copy of the new database (GalnoDor.sdf next to the tests) at the given path. </summary>
        private static string UjAdatbazis(string utvonal)
        {
            // CodeBase is a URI; LocalPath turns it into a file path, so the template is taken
            // from the folder the test assembly was loaded from. File.Copy fails if the target
            // exists, which is why callers pass a name inside a new Ideiglenes folder.
            string bin = Path.GetDirectoryName(new Uri(typeof(AdatbazisTests).Assembly.CodeBase).LocalPath);
            File.Copy(Path.Combine(bin, "GalnoDor.sdf"), utvonal);
            return utvonal;
        }

        /// <summary>
        /// Builds the context with the program's own builder, which fills the ref argument. The
        /// caller owns the context and disposes it with using.
        /// </summary>
        private static DBGalnoDorEntities Megnyit(string utvonal)
        {
            DBGalnoDorEntities db = null;
            Adatbazis.AdatbazisContextFelepiteseEF(ref db, utvonal);
            return db;
        }

        /// <summary> Answers the next file dialog of the program (Mono's own dialog form) with the given file name. </summary>
        private void FajlValasztas(FileDialog dialog, string fajl)
        {
            // Must be called before the click that opens the dialog. The timer is started now, and
            // ShowDialog's modal loop keeps delivering its ticks on the UI thread while the dialog
            // is up.
            ber.Ui(() =>
            {
                // the dialog opens in the chosen file's folder (Mono's dialog stops with a message on a missing Desktop folder)
                dialog.InitialDirectory = Path.GetDirectoryName(fajl);
                var idozito = new Timer { Interval = 100 };
                idozito.Tick += (s, e) =>
                {
                    // Reads the dialog's private form field. While it is null or hidden the dialog
                    // is not up yet, so the tick returns and is tried again 100 ms later.
                    var form = (Form)typeof(FileDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                    if (form == null || !form.Visible)
                        return;
                    // Stopped first, so the file name is typed and the button pressed only once,
                    // even though the click may take longer than one interval.
                    idozito.Stop();
                    BerProgram.Mezo<ComboBox>(dialog, "fileNameComboBox").Text = fajl;
                    BerProgram.Mezo<Button>(dialog, "openSaveButton").PerformClick();
                };
                idozito.Start();
            });
        }

        /// <summary> Back to the test database (the program's data folder) after a test connected elsewhere. </summary>
        private void Visszakapcsolas(string eredeti)
        {
            // Setting the path alone does not switch databases; the context reset reconnects using
            // it. Tests also call this with a missing or newer database file to make the
            // connection fail on purpose.
            ber.Ui(() =>
            {
                Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt = eredeti;
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, false);
            });
        }

        /// <summary>
        /// TestMod is true only while the menu opens the form and is reset in finally, even if
        /// opening fails. The tests that use the SQL tab or the data-folder connect button open the
        /// form with it set.
        /// </summary>
        private BeallitasokForm Beallitasok(bool teszt)
        {
            ber.Fomenu();
            Program.TestMod = teszt;
            try
            {
                ber.Menu("Beállítások");
                return ber.Ablak<BeallitasokForm>();
            }
            finally
            {
                Program.TestMod = false;
            }
        }

        private void Bezar(Form form)
        {
            // Leaves through the cancel button, then waits 300 ms so the form is gone before the
            // next step opens another.
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            ber.Varakozas(300);
        }


        /// <summary> Clicks a form's button as a user would: its tab page is brought to the front first. </summary>
        private static void Kattint(Form form, string gomb)
        {
            // Walks up from the button and selects every enclosing tab page, so nested tabs are
            // all brought forward. PerformClick does nothing on a button that cannot be selected,
            // and a button on a hidden tab page cannot be.
            Button b = BerProgram.Mezo<Button>(form, gomb);
            for (Control c = b.Parent; c != null; c = c.Parent)
                if (c is TabPage && c.Parent is TabControl)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            b.PerformClick();
        }

        private string EredetiUtvonal()
        {
            // Read on the UI thread before a test switches databases, so its finally block can
            // reconnect to the test database.
            return ber.Ui(() => Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt);
        }

        [Fact]
        public void Provider_QueriesInsertUpdateAndCascadingDeleteRunOnTheStore()
        {
            PeldaAdatok.Ceg(ber, "0300", "Lekérdező Kft.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0300", "Őri", "Ödön", Allando.FoglalkoztatasJellege.Alkalmazott,
                (sz, jv) => { sz.SZULIDO = new DateTime(1980, 5, 17); jv.BELEPES = new DateTime(2015, 2, 1); });
            PeldaAdatok.Szemely(ber, "0300", "Ács", "Béla", Allando.FoglalkoztatasJellege.Alkalmazott);
            // An identity key above zero shows the insert ran on the store and the generated key
            // was read back into the entity.
            Assert.True(j.JOGAZON > 0); // identity read back after the insert

            ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                // navigation, string concatenation and a date part, translated for the store
                var nevek = db.JOGVISZONY.Where(x => x.SZEMELY.VALLAL.VAzon == "0300" && x.BELEPES.Value.Month == 2)
                    .Select(x => x.SZEMELY.VEZNEV + " " + x.SZEMELY.UTONEV).ToList();
                // Only Őri has a BELEPES in February (2015-02-01); Ács was created without that
                // date. So the list proves the month filter ran and the two names were joined with
                // one space.
                Assert.Equal(new[] { "Őri Ödön" }, nevek);
                Assert.Equal(1980, db.SZEMELY.Where(s => s.VAzon == "0300" && s.SZULIDO != null).Select(s => s.SZULIDO.Value.Year).Single());
                // Include: the relationships come with the people in one query
                var szemelyek = db.SZEMELY.Include("JOGVISZONY").Where(s => s.VAzon == "0300").OrderBy(s => s.VEZNEV).ToList();
                Assert.Equal(new[] { "Ács", "Őri" }, szemelyek.Select(s => s.VEZNEV));
                // IsLoaded shows the collection came with the Include query rather than being
                // loaded on first access. Count 1 matches the single relationship
                // PeldaAdatok.Szemely gives each person.
                Assert.All(szemelyek, s => Assert.True(s.JOGVISZONY.IsLoaded && s.JOGVISZONY.Count == 1));

                // update
                JOGVISZONY jv2 = db.JOGVISZONY.First(x => x.JOGAZON == j.JOGAZON);
                jv2.KILEPES = new DateTime(2015, 6, 30);
                db.SaveChanges();
                // Checked with raw SQL on the store, with {0} passed as a parameter, so the
                // context's own cached copy cannot make the assertion pass.
                Assert.Equal(1, db.ExecuteStoreQuery<int>("SELECT COUNT(*) FROM JOGVISZONY WHERE JOGAZON = {0} AND KILEPES IS NOT NULL", j.JOGAZON).First());

                // delete: the store removes the rows below JOGVISZONY
                var eb = PeldaAdatok.Kitolt(new EHAVIBER { JOGVISZONY = jv2, EBER = 250000m, DATUM = new DateTime(2015, 1, 31) });
                // Saved first so the row exists in the store and gets its identity before the
                // parent is deleted.
                db.SaveChanges();
                Assert.True(eb.EHBERAZ > 0);
                // Detached so the context does not track eb. Its row can then disappear only
                // through the store's own cascade from the deleted JOGVISZONY, which is what the
                // count of 0 proves.
                db.Detach(eb);
                db.DeleteObject(jv2);
                db.SaveChanges();
                Assert.Equal(0, db.ExecuteStoreQuery<int>("SELECT COUNT(*) FROM EHAVIBER WHERE JOGAZON = {0}", j.JOGAZON).First());
            });
        }

        [Fact]
        public void RunSqlLinesCommitsAndAFaultyLineRollsAllBack()
        {
            PeldaAdatok.Ceg(ber, "0302", "Másik Kft.");
            // 0301 is added beside 0302 with CegMelle, so the script changes two companies at
            // once.
            PeldaAdatok.CegMelle(ber, "0301", "SQL Kft.");
            BeallitasokForm form = Beallitasok(true);
            try
            {
                string eredmeny = ber.Ui(() =>
                {
                    BerProgram.Mezo<TabControl>(form, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(form, "SQLTabPage");
                    // A comment line, a blank line and two statements; the second uses || for
                    // concatenation. The expected result is "Másik Kft. 2".
                    BerProgram.Mezo<TextBoxBase>(form, "SQLTextBox").Text = "-- név csere\nUPDATE VALLAL SET VNEV = 'Átírt Kft.' WHERE VAzon = '0301'\n\nUPDATE VALLAL SET VNEV = VNEV || ' 2' WHERE VAzon = '0302'";
                    Kattint(form, "SQLFuttatButton");
                    return BerProgram.Mezo<TextBoxBase>(form, "SQLErdemenyTextBox").Text;
                });
                Assert.Equal("A script sikeressen lefutott!", eredmeny);

                eredmeny = ber.Ui(() =>
                {
                    // The first line is valid and the second names a table that does not exist.
                    // The later query shows 0301 still named "Átírt Kft.", so the valid line was
                    // undone with the faulty one.
                    BerProgram.Mezo<TextBoxBase>(form, "SQLTextBox").Text = "UPDATE VALLAL SET VNEV = 'Elveszik' WHERE VAzon = '0301'\nUPDATE NINCSILYEN SET X = 1";
                    Kattint(form, "SQLFuttatButton");
                    return BerProgram.Mezo<TextBoxBase>(form, "SQLErdemenyTextBox").Text;
                });
                Assert.StartsWith("Hiba:", eredmeny);
                Assert.Contains("helyre lett állítva", eredmeny);
                var nevek = ber.Ui(() => Adatbazis.DB.DbGalnoDor.ExecuteStoreQuery<string>("SELECT VNEV FROM VALLAL WHERE VAzon IN ('0301','0302') ORDER BY VAzon").ToList());
                Assert.Equal(new[] { "Átírt Kft.", "Másik Kft. 2" }, nevek);
            }
            finally
            {
                // Closed in finally so a failed assertion does not leave the form open for the
                // next test.
                Bezar(form);
            }
        }

        [Fact]
        public void BrowseToAnotherDatabaseAndConnect_AMissingFileLeavesNoConnection()
        {
            string masik = UjAdatbazis(Path.Combine(Ideiglenes(), "Masik.sdf"));
            using (var db = Megnyit(masik))
                db.ExecuteStoreCommand("UPDATE VALLAL SET VNEV = {0} WHERE VAzon = '1000'", "Másik adatbázis cége");
            string eredeti = EredetiUtvonal();
            BeallitasokForm form = Beallitasok(false);
            try
            {
                // Set up before the browse click, because the click blocks until the dialog has
                // been answered.
                FajlValasztas(BerProgram.Mezo<OpenFileDialog>(form, "openFileDialog"), masik);
                ber.Ui(() => Kattint(form, "TallozButton"));
                Assert.Equal(masik, ber.Ui(() => BerProgram.Mezo<TextBox>(form, "DBUtvonalTextBox").Text));
                ber.Ui(() => Kattint(form, "CEKapcsolodasButton"));
                Assert.Equal("A kapcsolódás sikeres!", ber.Uzenetek.Last());
                Assert.Equal("Másik adatbázis cége", ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "1000").VNEV));

                ber.Ui(() =>
                {
                    BerProgram.Mezo<TextBox>(form, "DBUtvonalTextBox").Text = Path.Combine(ber.Mappa, "nincs.sdf");
                    Kattint(form, "CEKapcsolodasButton");
                });
                // A failed connection shows two messages: the connection error, then the
                // no-connection notice as the last one.
                Assert.Contains("Nem sikerült kapcsolódni az adatbázishoz!", ber.Uzenetek[ber.Uzenetek.Count - 2]);
                Assert.Equal("Nincs adatbázsi kapcsolat!", ber.Uzenetek.Last());
                Assert.False(ber.Ui(() => Adatbazis.DB.VanAdatbaziskapcsolat()));
            }
            finally
            {
                Visszakapcsolas(eredeti);
                Bezar(form);
            }
            // After the finally block the program is back on its own database, where company 1000
            // never got the copy's name.
            Assert.NotEqual("Másik adatbázis cége", ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "1000").VNEV));
        }

        [Fact]
        public void QuickConnectToTheDataFolderDatabase_AMissingProjectDatabaseIsRefused()
        {
            PeldaAdatok.Ceg(ber, "0303", "Gyors Kft.");
            string eredeti = EredetiUtvonal();
            BeallitasokForm form = Beallitasok(true);
            try
            {
                // The data-folder button is shown only when the form is opened in test mode, as
                // Beallitasok(true) does here.
                Assert.True(ber.Ui(() => BerProgram.Mezo<Button>(form, "KapProgDatabutton").Visible));
                ber.Ui(() => Kattint(form, "KapcsProjButton"));
                Assert.Equal("Nincs adatbázsi kapcsolat!", ber.Uzenetek.Last());
                Assert.False(ber.Ui(() => Adatbazis.DB.VanAdatbaziskapcsolat()));

                ber.Ui(() => Kattint(form, "KapProgDatabutton"));
                Assert.Equal("A kapcsolódás sikeres!", ber.Uzenetek.Last());
                // The data-folder button writes the data folder's GalnoDor.sdf into the path box.
                // Company 0303, created at the start of this test, is found through that
                // connection.
                Assert.Equal(Path.Combine(Allando.AdatKonyvtar, "GalnoDor.sdf"), ber.Ui(() => BerProgram.Mezo<TextBox>(form, "DBUtvonalTextBox").Text));
                Assert.Equal("Gyors Kft.", ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "0303").VNEV));
            }
            finally
            {
                Visszakapcsolas(eredeti);
                Bezar(form);
            }
        }

        [Fact]
        public void ExportTheDatabaseAsSqlScript()
        {
            PeldaAdatok.Ceg(ber, "0304", "Szkript Kft.");
            PeldaAdatok.Szemely(ber, "0304", "Szabó", "Éva", Allando.FoglalkoztatasJellege.Alkalmazott);
            string fajl = Path.Combine(Ideiglenes(), "sema.sql");
            BeallitasokForm form = Beallitasok(false);
            try
            {
                // Answers the save dialog that CESemaButton opens on the next line.
                FajlValasztas(BerProgram.Mezo<SaveFileDialog>(form, "saveFileDialog"), fajl);
                ber.Ui(() => Kattint(form, "CESemaButton"));
            }
            finally
            {
                Bezar(form);
            }
            // Read after the form is closed, so the export has finished writing the file.
            string szkript = File.ReadAllText(fajl);
            Assert.Contains("CREATE TABLE [VALLAL]", szkript);
            // the script builds the same data in a new database
            string uj = Path.Combine(Path.GetDirectoryName(fajl), "uj.db");
            // sqlite3 -bail stops at the first failing statement. The script is .read into the new
            // file, then a query prints the company's name, "|" and its number of people. The
            // expected output is "Szkript Kft.|1", because one person was added for 0304.
            var sqlite = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sqlite3", "-bail \"" + uj + "\" \".read " + fajl + "\" \"SELECT VNEV || '|' || (SELECT COUNT(*) FROM SZEMELY WHERE VAzon = '0304') FROM VALLAL WHERE VAzon = '0304'\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Standard error is appended to the output, so a script error appears in the failed
            // assertion instead of being lost.
            string kimenet = sqlite.StandardOutput.ReadToEnd() + sqlite.StandardError.ReadToEnd();
            sqlite.WaitForExit();
            Assert.Equal("Szkript Kft.|1", kimenet.Trim());

            // without a database connection the script is refused
            string eredeti = EredetiUtvonal();
            form = Beallitasok(false);
            try
            {
                // Points the connection at a missing file while the form is open, so the export
                // button meets no connection.
                Visszakapcsolas(Path.Combine(ber.Mappa, "nincs.sdf"));
                ber.Ui(() => Kattint(form, "CESemaButton"));
                Assert.Equal("Nincs adatbázsi kapcsolat!", ber.Uzenetek.Last());
            }
            finally
            {
                Visszakapcsolas(eredeti);
                Bezar(form);
            }
        }

        [Fact]
        public void VerzioEllenorzes_Version21OpensAHigherOneIsRefused()
        {
            string mappa = Ideiglenes();
            string v21 = UjAdatbazis(Path.Combine(mappa, "v21.sdf"));
            string v22 = UjAdatbazis(Path.Combine(mappa, "v22.sdf"));
            // Only the copy's VERZIO row is raised to 22; v21 stays as the template has it.
            using (var db = Megnyit(v22))
                db.ExecuteStoreCommand("UPDATE [VERZIO] SET [Verzio] = 22");
            string eredeti = EredetiUtvonal();
            try
            {
                Visszakapcsolas(v22);
                Assert.False(ber.Ui(() => Adatbazis.DB.VanAdatbaziskapcsolat()));
                // Connecting to version 22 leaves no connection and names both versions, 22 found
                // and 21 supported.
                Assert.Contains("A kapcsolódott adatbázis verziója 22, a program viszont csak a 21 verziójú adatbázissal tud együtműködni!", ber.Uzenetek.Last());
                Assert.Contains("Frissítse a programot!", ber.Uzenetek.Last());

                int uzenetek = ber.Uzenetek.Count;
                Visszakapcsolas(v21);
                Assert.True(ber.Ui(() => Adatbazis.DB.VanAdatbaziskapcsolat()));
                // An unchanged message count shows that a matching version connects without
                // showing anything.
                Assert.Equal(uzenetek, ber.Uzenetek.Count);
            }
            finally
            {
                Visszakapcsolas(eredeti);
            }
        }

        [Fact]
        public void SaveDB_LogsChangesAndAReportMakersSaveDiscardsThem()
        {
            PeldaAdatok.Ceg(ber, "0305", "Napló Kft.");
            PeldaAdatok.Szemely(ber, "0305", "Tóth", "Lili", Allando.FoglalkoztatasJellege.Alkalmazott);
            // A MemoryAppender on the root logger of the repository for the program's assembly
            // collects the messages SaveDB logs. It is removed again in finally.
            var naplo = new log4net.Appender.MemoryAppender();
            var hierarchia = (log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository(typeof(Adatbazis).Assembly);
            hierarchia.Root.AddAppender(naplo);
            FieldInfo belepett = typeof(FelhasznaloKezelo).GetField("belepettFelhasznalo", BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                ber.Ui(() =>
                {
                    var db = Adatbazis.DB.DbGalnoDor;
                    db.VALLAL.First(v => v.VAzon == "0305").VNEV = "Napló Zrt.";
                    db.DeleteObject(db.SZEMELY.First(s => s.VAzon == "0305"));
                    // One modified and one deleted entity in the same save, so both kinds of log
                    // line can be checked.
                    Assert.True(Adatbazis.DB.SaveDB());
                });
                var sorok = naplo.GetEvents().Select(e => e.RenderedMessage).ToList();
                Assert.Contains(sorok, m => m.Contains("módosítota a Ber.VALLAL tábla") && m.Contains("0305"));
                Assert.Contains(sorok, m => m.Contains("törölte a Ber.SZEMELY tábla"));
                Assert.Equal(new[] { "Napló Zrt." }, ber.Ui(() => Adatbazis.DB.DbGalnoDor.ExecuteStoreQuery<string>("SELECT VNEV FROM VALLAL WHERE VAzon = '0305'").ToList()));
                Assert.Equal(0, ber.Ui(() => Adatbazis.DB.DbGalnoDor.ExecuteStoreQuery<int>("SELECT COUNT(*) FROM SZEMELY WHERE VAzon = '0305'").First()));

                // Sets the private logged-in user to one in the report-maker group through
                // reflection. The finally block sets the field back to null.
                belepett.SetValue(Globalis.Felhasznalo, new Felhasznalo { FelhasznaloNev = "riport", JogosultsagCsoport = FelhasznaloKezelo.RiportkeszitoCsoport });
                string nev = ber.Ui(() =>
                {
                    VALLAL v = Adatbazis.DB.DbGalnoDor.VALLAL.First(x => x.VAzon == "0305");
                    v.VNEV = "Riport Bt.";
                    Assert.True(Adatbazis.DB.SaveDB());
                    return v.VNEV;
                });
                // SaveDB still returns true, but the entity's name is back to "Napló Zrt." and the
                // store holds the same. The report maker's change was thrown away, not saved.
                Assert.Equal("Napló Zrt.", nev);
                Assert.Equal(new[] { "Napló Zrt." }, ber.Ui(() => Adatbazis.DB.DbGalnoDor.ExecuteStoreQuery<string>("SELECT VNEV FROM VALLAL WHERE VAzon = '0305'").ToList()));
            }
            finally
            {
                belepett.SetValue(Globalis.Felhasznalo, null);
                hierarchia.Root.RemoveAppender(naplo);
            }
        }

        private AdatokArchivalasaForm Archivalas(string menu)
        {
            ber.Fomenu();
            ber.Menu(menu);
            return ber.Ablak<AdatokArchivalasaForm>();
        }

        private static string[] Cegek(string sdf)
        {
            // The codes of every company in the given database file, sorted, for comparing with
            // the companies ticked in the grid.
            using (var db = Megnyit(sdf))
                return db.VALLAL.Select(v => v.VAzon).OrderBy(v => v).ToArray();
        }

        [Fact]
        public void BackupZipHoldsADatabaseWithTheChosenCompanies_AnExistingBackupOfTheSameNameIsKept()
        {
            PeldaAdatok.Ceg(ber, "0307", "Mentett Bt.");
            PeldaAdatok.Szemely(ber, "0307", "Nagy", "Írisz", Allando.FoglalkoztatasJellege.Alkalmazott);
            PeldaAdatok.CegMelle(ber, "0306", "Mentett Kft.");
            PeldaAdatok.Szemely(ber, "0306", "Kovács", "Ákos", Allando.FoglalkoztatasJellege.Alkalmazott);
            string mappa = Ideiglenes();
            AdatokArchivalasaForm form = Archivalas("Mentés készítése");
            var valasztott = ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(form, "dirPathTextBox").Text = mappa;
                var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
                // A row's Tag holds its company code, and its KIVALASZT checkbox shows whether the
                // company is ticked for the backup.
                return grid.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells["KIVALASZT"].FormattedValue).Select(r => (string)r.Tag).ToList();
            });
            Assert.Contains("0306", valasztott);
            Assert.Contains("0307", valasztott);
            // The backup click runs inside a PeldaAdatok.SablonAProgramMellett scope, which is
            // disposed right after it.
            using (new PeldaAdatok.SablonAProgramMellett())
                ber.Ui(() => BerProgram.Mezo<Button>(form, "kivalasztButton").PerformClick());
            ber.Varakozas(300);

            string zip = Directory.GetFiles(mappa, "GalnoDor2015_Mentes_*.zip").Single();
            // Only the zip remains; no .sdf of the same name is left beside it.
            Assert.False(File.Exists(Path.ChangeExtension(zip, ".sdf")));
            string kibontva = Path.Combine(mappa, "ki");
            ZipFile.ExtractToDirectory(zip, kibontva);
            string sdf = Directory.GetFiles(kibontva, "*.sdf").Single();
            Assert.Equal(valasztott.OrderBy(v => v).ToArray(), Cegek(sdf));
            using (var db = Megnyit(sdf))
            {
                Assert.Equal(21, db.VERZIO.Single().Verzio1);
                Assert.Equal(new[] { "Kovács", "Nagy" }, db.SZEMELY.Where(sz => sz.VAzon == "0306" || sz.VAzon == "0307").Select(sz => sz.VEZNEV).OrderBy(n => n).ToArray());
                Assert.True(db.NAPTAR.Any(n => n.VAzon == "0306"));
            }

            // a backup of the same name (same minute) already in the folder: it is not overwritten
            string masodik = Ideiglenes();
            // Files are made for both this minute and the next, because the name carries the time
            // as yyyyMMdd_HHmm and the minute may change before the backup starts.
            foreach (DateTime ido in new[] { DateTime.Now, DateTime.Now.AddMinutes(1) })
                File.WriteAllText(Path.Combine(masodik, "GalnoDor2015_Mentes_" + ido.ToString("yyyyMMdd_HHmm") + ".zip"), "régi");
            form = Archivalas("Mentés készítése");
            using (new PeldaAdatok.SablonAProgramMellett())
                ber.Ui(() =>
                {
                    BerProgram.Mezo<TextBox>(form, "dirPathTextBox").Text = masodik;
                    BerProgram.Mezo<Button>(form, "kivalasztButton").PerformClick();
                });
            ber.Varakozas(300);
            Assert.StartsWith("A mentési útvonalon már létezik egy", ber.Uzenetek.Last());
            // After the refusal the form stays open, and the old files keep their content.
            Assert.True(ber.Ui(() => form.Visible));
            Bezar(form);
            Assert.All(Directory.GetFiles(masodik), f => Assert.Equal("régi", File.ReadAllText(f)));
        }

        [Fact]
        public void AOneCompanyBackupIsRestoredOverTheSameCompany_UnderANewCodeAnExistingCodeIsRefused()
        {
            PeldaAdatok.Ceg(ber, "0308", "Visszatöltött Kft.");
            PeldaAdatok.Szemely(ber, "0308", "Varga", "Ödön", Allando.FoglalkoztatasJellege.Alkalmazott);
            string mappa = Ideiglenes();
            AdatokArchivalasaForm form = Archivalas("Mentés készítése");
            using (new PeldaAdatok.SablonAProgramMellett())
                ber.Ui(() =>
                {
                    BerProgram.Mezo<TextBox>(form, "dirPathTextBox").Text = mappa;
                    BerProgram.Mezo<Button>(form, "kivalasztButton").PerformClick();
                });
            string zip = Directory.GetFiles(mappa, "*.zip").Single();
            // renamed after the backup, in Cégadatok
            ber.Belepes("0308", 1);
            ber.Menu("Cégadatok");
            CegTorzsForm torzs = ber.Ablak<CegTorzsForm>();
            ber.Ui(() =>
            {
                // Sets the name through the form's private map of field controls, keyed by column
                // name, then saves with OK.
                BerProgram.Mezo<System.Collections.Generic.Dictionary<string, Control>>(torzs, "mezoVezerlok")["VNEV"].Text = "Átnevezett Kft.";
                BerProgram.Mezo<Button>(torzs, "okButton").PerformClick();
            });
            ber.Varakozas(300);
            // Read with ber.Fajlbol, which runs the query with @p0, @p1 parameters on the database
            // file, independent of the program's context.
            Assert.Equal("Átnevezett Kft.", ber.Fajlbol("SELECT VNEV FROM VALLAL WHERE VAzon = @p0", "0308")["VNEV"]);

            // the single-company restore lists the one company ticked: OK brings it back over itself
            form = Archivalas("Mentés visszatöltése");
            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(form, "dirPathTextBox").Text = zip;
                BerProgram.Mezo<Button>(form, "BetoltButton").PerformClick();
                // BetoltButton loads the backup's company list; kivalasztButton then restores the
                // one ticked company over its own code.
                BerProgram.Mezo<Button>(form, "kivalasztButton").PerformClick();
            });
            ber.Varakozas(300);
            // A successful restore closes the form; the refused cases below leave it open.
            Assert.False(ber.Ui(() => form.Visible));
            Assert.Equal("Visszatöltött Kft.", ber.Fajlbol("SELECT VNEV FROM VALLAL WHERE VAzon = @p0", "0308")["VNEV"]);
            Assert.Equal("Varga", ber.Fajlbol("SELECT VEZNEV FROM SZEMELY WHERE VAzon = @p0", "0308")["VEZNEV"]);
            // the client list (Vallalatok: codes 0001-0999, not the template 1000 nor deleted 1xxx) holds it alone
            var lista = ber.Fajlbol("SELECT COUNT(*) AS db, MIN(VAzon) AS vazon FROM VALLAL WHERE VAzon <> @p0 AND VAzon LIKE @p1", "0000", "0%");
            Assert.Equal(1L, Convert.ToInt64(lista["db"]));
            Assert.Equal("0308", lista["vazon"]);

            form = Archivalas("Mentés visszatöltése");
            try
            {
                ber.Ui(() =>
                {
                    BerProgram.Mezo<TextBox>(form, "dirPathTextBox").Text = zip;
                    BerProgram.Mezo<Button>(form, "BetoltButton").PerformClick();
                });
                ber.Ui(() =>
                {
                    var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
                    Assert.Equal(new[] { "0308" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Tag));
                    // the user clicks the company's checkbox: the code box opens with its code
                    typeof(AdatokArchivalasaForm).GetMethod("GridView_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, 0) });
                    TextBox kod = BerProgram.Mezo<TextBox>(form, "VAzonTextBox");
                    Assert.True(kod.Enabled);
                    // VAzonAdatbazisFormara turns the text shown in the box into the database form
                    // of the code before it is compared.
                    Assert.Equal("0308", Segedeszkoz.VAzonAdatbazisFormara(kod.Text));
                    // 1000 already exists, so the restore is refused with the message checked
                    // below.
                    kod.Text = "1000";
                    BerProgram.Mezo<Button>(form, "kivalasztButton").PerformClick();
                });
                ber.Varakozas(300);
                Assert.Equal("Létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges az átvétel!", ber.Uzenetek.Last());

                ber.Ui(() =>
                {
                    BerProgram.Mezo<TextBox>(form, "VAzonTextBox").Text = "0309";
                    BerProgram.Mezo<Button>(form, "kivalasztButton").PerformClick();
                });
                ber.Varakozas(300);
            }
            finally
            {
                // Closed only when still open; a successful restore under 0309 has already closed
                // it.
                if (ber.Ui(() => form.Visible))
                    Bezar(form);
            }
            ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                // Reloads VALLAL so the shared context sees the company the restore wrote to the
                // store. Otherwise the query below could miss the new 0309 row.
                Adatbazis.DB.Ujratolt(db.VALLAL);
                Assert.Equal("Visszatöltött Kft.", db.VALLAL.First(v => v.VAzon == "0309").VNEV);
                Assert.Equal(new[] { "Varga" }, db.SZEMELY.Where(sz => sz.VAzon == "0309").Select(sz => sz.VEZNEV).ToArray());
                // The copy has as many calendar rows as the original and its one person keeps one
                // relationship.
                Assert.Equal(db.NAPTAR.Count(n => n.VAzon == "0308"), db.NAPTAR.Count(n => n.VAzon == "0309"));
                Assert.Equal(1, db.JOGVISZONY.Count(j => j.SZEMELY.VAzon == "0309"));
            });
        }

        [Fact]
        public void APayslipsOwnDailyHoursAreRestoredWithItUnderANewCode()
        {
            PeldaAdatok.Ceg(ber, "0311", "Egyéni Naptár Kft.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0311", "Fekete", "Olga", Allando.FoglalkoztatasJellege.Alkalmazott);
            // a payslip with the daily hours of an own calendar (NORA), as the time-sheet import writes them
            ber.Ui(() =>
            {
                // Kitolt fills the payslip's other required fields; the NORA row is saved with it
                // and holds 8 in N2.
                Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(PeldaAdatok.Kitolt(new SZAMFEJT { JOGAZON = j.JOGAZON, NORA = new NORA { N2 = 8 } }));
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            string mappa = Ideiglenes();
            AdatokArchivalasaForm form = Archivalas("Mentés készítése");
            using (new PeldaAdatok.SablonAProgramMellett())
                ber.Ui(() =>
                {
                    BerProgram.Mezo<TextBox>(form, "dirPathTextBox").Text = mappa;
                    BerProgram.Mezo<Button>(form, "kivalasztButton").PerformClick();
                });
            string zip = Directory.GetFiles(mappa, "*.zip").Single();

            // restored as a copy under 0312 beside 0311, whose payslip the program holds: in a new database that payslip
            // has the key the backup gives the copy
            form = Archivalas("Mentés visszatöltése");
            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(form, "dirPathTextBox").Text = zip;
                BerProgram.Mezo<Button>(form, "BetoltButton").PerformClick();
                typeof(AdatokArchivalasaForm).GetMethod("GridView_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { BerProgram.Mezo<DataGridView>(form, "GridView"), new DataGridViewCellEventArgs(0, 0) });
                // 0312 is typed after the checkbox click has enabled the code box.
                BerProgram.Mezo<TextBox>(form, "VAzonTextBox").Text = "0312";
                BerProgram.Mezo<Button>(form, "kivalasztButton").PerformClick();
            });
            ber.Varakozas(300);
            Assert.False(ber.Ui(() => form.Visible));
            foreach (string vazon in new[] { "0311", "0312" })
                Assert.Equal(8m, Convert.ToDecimal(ber.Fajlbol("SELECT N.N2 FROM NORA N JOIN SZAMFEJT S ON S.SZAMFAZON = N.SZAMFAZON JOIN JOGVISZONY J ON J.JOGAZON = S.JOGAZON JOIN SZEMELY SZ ON SZ.SZEMELYAZ = J.SZEMELYAZ WHERE SZ.VAzon = @p0", vazon)["N2"]));
        }

        [Fact]
        public void AQuickBackupThatFailsLeavesTheDatabaseWorking()
        {
            string mappa = Ideiglenes();
            // the database copy cannot be written: a folder stands under its name (this minute's and the next)
            foreach (DateTime ido in new[] { DateTime.Now, DateTime.Now.AddMinutes(1) })
                Directory.CreateDirectory(Path.Combine(mappa, "GalnoDor2015_Mentes_" + ido.ToString("yyyyMMdd_HHmm") + ".sdf"));
            AdatokArchivalasaForm form = Archivalas("Mentés készítése");
            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(form, "dirPathTextBox").Text = mappa;
                // The quick backup is chosen, the kind that writes the .sdf copy itself.
                BerProgram.Mezo<CheckBox>(form, "GyorsMentesChBox").Checked = true;
                BerProgram.Mezo<Button>(form, "kivalasztButton").PerformClick();
            });
            ber.Varakozas(300);
            Assert.Equal("Hiba a mentési folyamat alatt! A mentés nem sikeres!", ber.Uzenetek.Last());
            Bezar(form);
            // The version can still be read after the failed backup, so the connection is still
            // working.
            Assert.Equal(21, ber.Ui(() => Adatbazis.DB.DbGalnoDor.VERZIO.First().Verzio1));
        }

        [Fact]
        public void DatabaseThatCannotBeOpenedForcesTheSettingsUntilOneConnects()
        {
            PeldaAdatok.Ceg(ber, "0310", "Kényszer Kft.");
            string eredeti = EredetiUtvonal();
            // OK saves the shared settings file; it is put back as it was after the test
            string ini = ber.Ui(() => Path.Combine(Globalis.kozoasApplikaciosAdatok.ApplicationFolderPath, Globalis.kozoasApplikaciosAdatok.BeallitasokFileNev));
            // Null means there was no settings file; the finally block then deletes the one the
            // test's OK created.
            string iniTartalom = File.Exists(ini) ? File.ReadAllText(ini) : null;
            ber.Fomenu();
            try
            {
                // the start finds no database file where the settings point
                Visszakapcsolas(Path.Combine(ber.Mappa, "nincs", "GalnoDor.sdf"));
                Assert.Contains("Nem sikerült kapcsolódni az adatbázishoz!", ber.Uzenetek.Last());
                // The private Shown handler is called through BeginInvoke. The settings form it
                // opens runs modally, and this way it does not block the call made through ber.Ui.
                ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => typeof(FoForm).GetMethod("FoForm_Shown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Program.foForm, new object[] { Program.foForm, EventArgs.Empty }))));
                BeallitasokForm form = ber.Ablak<BeallitasokForm>();
                // The client picker must not come up while there is no database to read clients
                // from.
                Assert.False(ber.Ui(() => Application.OpenForms.OfType<UgyfelKivalasztForm>().Any(f => f.Visible)));

                // OK without a connection: refused, the settings stay
                ber.Ui(() => Kattint(form, "OKButton"));
                ber.Varakozas(300);
                Assert.Equal("Nincs adatbázsi kapcsolat!", ber.Uzenetek.Last());
                Assert.True(ber.Ui(() => form.Visible));

                ber.Ui(() =>
                {
                    BerProgram.Mezo<TextBox>(form, "DBUtvonalTextBox").Text = eredeti;
                    Kattint(form, "CEKapcsolodasButton");
                });
                Assert.Equal("A kapcsolódás sikeres!", ber.Uzenetek.Last());
                ber.Ui(() => Kattint(form, "OKButton"));
                ber.Varakozas(500);
                // The last message is the question about applying the settings; after it the
                // settings form is closed.
                Assert.Equal("Szeretné érvényesíteni a beállításokat?", ber.Uzenetek.Last());
                Assert.False(ber.Ui(() => form.Visible));
                // the start goes on to the main menu and the client picker, over the connected database
                ber.Ablak<UgyfelKivalasztForm>();
                Assert.Equal("Kényszer Kft.", ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "0310").VNEV));
            }
            finally
            {
                // Reconnects only when the test stopped before connecting again, then returns to
                // the main menu and puts the settings file back as it was.
                if (!ber.Ui(() => Adatbazis.DB.VanAdatbaziskapcsolat()))
                    Visszakapcsolas(eredeti);
                ber.Fomenu();
                if (iniTartalom != null)
                    File.WriteAllText(ini, iniTartalom);
                else
                    File.Delete(ini);
            }
        }
    }
}
