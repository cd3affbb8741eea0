using System;
using System.Data;
using System.Data.Objects;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.IO.Compression;
using Xunit;

namespace Ber.Tests
{
    /// <summary> Issue 4: the data store and the database jobs (companies 0300-0399). </summary>
    [Collection("Ber")]
    public class AdatbazisTests
    {
        private readonly BerProgram ber;

        public AdatbazisTests(BerProgram ber)
        {
            this.ber = ber;
        }

        private string Ideiglenes()
        {
            string mappa = Path.Combine(ber.Mappa, "i4-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(mappa);
            return mappa;
        }

        /// <summary> A copy of the new database (GalnoDor.sdf next to the tests) at the given path. </summary>
        private static string UjAdatbazis(string utvonal)
        {
            string bin = Path.GetDirectoryName(new Uri(typeof(AdatbazisTests).Assembly.CodeBase).LocalPath);
            File.Copy(Path.Combine(bin, "GalnoDor.sdf"), utvonal);
            return utvonal;
        }

        private static DBGalnoDorEntities Megnyit(string utvonal)
        {
            DBGalnoDorEntities db = null;
            Adatbazis.AdatbazisContextFelepiteseEF(ref db, utvonal);
            return db;
        }

        /// <summary> Answers the next file dialog of the program (Mono's own dialog form) with the given file name. </summary>
        private void FajlValasztas(FileDialog dialog, string fajl)
        {
            ber.Ui(() =>
            {
                var idozito = new Timer { Interval = 100 };
                idozito.Tick += (s, e) =>
                {
                    var form = (Form)typeof(FileDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                    if (form == null || !form.Visible)
                        return;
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
            ber.Ui(() =>
            {
                Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt = eredeti;
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, false);
            });
        }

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
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            ber.Varakozas(300);
        }


        /// <summary> Clicks a form's button as a user would: its tab page is brought to the front first. </summary>
        private static void Kattint(Form form, string gomb)
        {
            Button b = BerProgram.Mezo<Button>(form, gomb);
            for (Control c = b.Parent; c != null; c = c.Parent)
                if (c is TabPage && c.Parent is TabControl)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            b.PerformClick();
        }

        private string EredetiUtvonal()
        {
            return ber.Ui(() => Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt);
        }

        [Fact]
        public void Provider_QueriesInsertUpdateAndCascadingDeleteRunOnTheStore()
        {
            PeldaAdatok.Ceg(ber, "0300", "Lekérdező Kft.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0300", "Őri", "Ödön", Allando.FoglalkoztatasJellege.Alkalmazott,
                (sz, jv) => { sz.SZULIDO = new DateTime(1980, 5, 17); jv.BELEPES = new DateTime(2015, 2, 1); });
            PeldaAdatok.Szemely(ber, "0300", "Ács", "Béla", Allando.FoglalkoztatasJellege.Alkalmazott);
            Assert.True(j.JOGAZON > 0); // identity read back after the insert

            ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                // navigation, string concatenation and a date part, translated for the store
                var nevek = db.JOGVISZONY.Where(x => x.SZEMELY.VALLAL.VAzon == "0300" && x.BELEPES.Value.Month == 2)
                    .Select(x => x.SZEMELY.VEZNEV + " " + x.SZEMELY.UTONEV).ToList();
                Assert.Equal(new[] { "Őri Ödön" }, nevek);
                Assert.Equal(1980, db.SZEMELY.Where(s => s.VAzon == "0300" && s.SZULIDO != null).Select(s => s.SZULIDO.Value.Year).Single());
                // Include: the relationships come with the people in one query
                var szemelyek = db.SZEMELY.Include("JOGVISZONY").Where(s => s.VAzon == "0300").OrderBy(s => s.VEZNEV).ToList();
                Assert.Equal(new[] { "Ács", "Őri" }, szemelyek.Select(s => s.VEZNEV));
                Assert.All(szemelyek, s => Assert.True(s.JOGVISZONY.IsLoaded && s.JOGVISZONY.Count == 1));

                // update
                JOGVISZONY jv2 = db.JOGVISZONY.First(x => x.JOGAZON == j.JOGAZON);
                jv2.KILEPES = new DateTime(2015, 6, 30);
                db.SaveChanges();
                Assert.Equal(1, db.ExecuteStoreQuery<int>("SELECT COUNT(*) FROM JOGVISZONY WHERE JOGAZON = {0} AND KILEPES IS NOT NULL", j.JOGAZON).First());

                // delete: the store removes the rows below JOGVISZONY
                var eb = PeldaAdatok.Kitolt(new EHAVIBER { JOGVISZONY = jv2, EBER = 250000m, DATUM = new DateTime(2015, 1, 31) });
                db.SaveChanges();
                Assert.True(eb.EHBERAZ > 0);
                db.Detach(eb);
                db.DeleteObject(jv2);
                db.SaveChanges();
                Assert.Equal(0, db.ExecuteStoreQuery<int>("SELECT COUNT(*) FROM EHAVIBER WHERE JOGAZON = {0}", j.JOGAZON).First());
            });
        }

        [Fact]
        public void B31_RunSqlLinesCommitsAndAFaultyLineRollsAllBack()
        {
            PeldaAdatok.Ceg(ber, "0301", "SQL Kft.");
            PeldaAdatok.Ceg(ber, "0302", "Másik Kft.");
            BeallitasokForm form = Beallitasok(true);
            try
            {
                string eredmeny = ber.Ui(() =>
                {
                    BerProgram.Mezo<TabControl>(form, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(form, "SQLTabPage");
                    BerProgram.Mezo<TextBoxBase>(form, "SQLTextBox").Text = "-- név csere\nUPDATE VALLAL SET VNEV = 'Átírt Kft.' WHERE VAzon = '0301'\n\nUPDATE VALLAL SET VNEV = VNEV || ' 2' WHERE VAzon = '0302'";
                    Kattint(form, "SQLFuttatButton");
                    return BerProgram.Mezo<TextBoxBase>(form, "SQLErdemenyTextBox").Text;
                });
                Assert.Equal("A script sikeressen lefutott!", eredmeny);

                eredmeny = ber.Ui(() =>
                {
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
                Bezar(form);
            }
        }

        [Fact]
        public void B21_BrowseToAnotherDatabaseAndConnect_AMissingFileLeavesNoConnection()
        {
            string masik = UjAdatbazis(Path.Combine(Ideiglenes(), "Masik.sdf"));
            using (var db = Megnyit(masik))
                db.ExecuteStoreCommand("UPDATE VALLAL SET VNEV = {0} WHERE VAzon = '1000'", "Másik adatbázis cége");
            string eredeti = EredetiUtvonal();
            BeallitasokForm form = Beallitasok(false);
            try
            {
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
                Assert.Contains("Nem sikerült kapcsolódni az adatbázishoz!", ber.Uzenetek[ber.Uzenetek.Count - 2]);
                Assert.Equal("Nincs adatbázsi kapcsolat!", ber.Uzenetek.Last());
                Assert.False(ber.Ui(() => Adatbazis.DB.VanAdatbaziskapcsolat()));
            }
            finally
            {
                Visszakapcsolas(eredeti);
                Bezar(form);
            }
            Assert.NotEqual("Másik adatbázis cége", ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "1000").VNEV));
        }

        [Fact]
        public void B32_QuickConnectToTheDataFolderDatabase_AMissingProjectDatabaseIsRefused()
        {
            PeldaAdatok.Ceg(ber, "0303", "Gyors Kft.");
            string eredeti = EredetiUtvonal();
            BeallitasokForm form = Beallitasok(true);
            try
            {
                Assert.True(ber.Ui(() => BerProgram.Mezo<Button>(form, "KapProgDatabutton").Visible));
                ber.Ui(() => Kattint(form, "KapcsProjButton"));
                Assert.Equal("Nincs adatbázsi kapcsolat!", ber.Uzenetek.Last());
                Assert.False(ber.Ui(() => Adatbazis.DB.VanAdatbaziskapcsolat()));

                ber.Ui(() => Kattint(form, "KapProgDatabutton"));
                Assert.Equal("A kapcsolódás sikeres!", ber.Uzenetek.Last());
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
        public void B23_ExportTheDatabaseAsSqlScript()
        {
            PeldaAdatok.Ceg(ber, "0304", "Szkript Kft.");
            PeldaAdatok.Szemely(ber, "0304", "Szabó", "Éva", Allando.FoglalkoztatasJellege.Alkalmazott);
            string fajl = Path.Combine(Ideiglenes(), "sema.sql");
            BeallitasokForm form = Beallitasok(false);
            try
            {
                FajlValasztas(BerProgram.Mezo<SaveFileDialog>(form, "saveFileDialog"), fajl);
                ber.Ui(() => Kattint(form, "CESemaButton"));
            }
            finally
            {
                Bezar(form);
            }
            string szkript = File.ReadAllText(fajl);
            Assert.Contains("CREATE TABLE [VALLAL]", szkript);
            Assert.Contains("Szkript Kft.", szkript);
            Assert.Contains("Szabó", szkript);
        }

        [Fact]
        public void VerzioEllenorzes_Version21OpensAHigherOneIsRefused()
        {
            string mappa = Ideiglenes();
            string v21 = UjAdatbazis(Path.Combine(mappa, "v21.sdf"));
            string v22 = UjAdatbazis(Path.Combine(mappa, "v22.sdf"));
            using (var db = Megnyit(v22))
                db.ExecuteStoreCommand("UPDATE [VERZIO] SET [Verzio] = 22");
            string eredeti = EredetiUtvonal();
            try
            {
                Visszakapcsolas(v22);
                Assert.False(ber.Ui(() => Adatbazis.DB.VanAdatbaziskapcsolat()));
                Assert.Contains("A kapcsolódott adatbázis verziója 22, a program viszont csak a 21 verziójú adatbázissal tud együtműködni!", ber.Uzenetek.Last());
                Assert.Contains("Frissítse a programot!", ber.Uzenetek.Last());

                int uzenetek = ber.Uzenetek.Count;
                Visszakapcsolas(v21);
                Assert.True(ber.Ui(() => Adatbazis.DB.VanAdatbaziskapcsolat()));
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
                    Assert.True(Adatbazis.DB.SaveDB());
                });
                var sorok = naplo.GetEvents().Select(e => e.RenderedMessage).ToList();
                Assert.Contains(sorok, m => m.Contains("módosítota a Ber.VALLAL tábla") && m.Contains("0305"));
                Assert.Contains(sorok, m => m.Contains("törölte a Ber.SZEMELY tábla"));
                Assert.Equal(new[] { "Napló Zrt." }, ber.Ui(() => Adatbazis.DB.DbGalnoDor.ExecuteStoreQuery<string>("SELECT VNEV FROM VALLAL WHERE VAzon = '0305'").ToList()));
                Assert.Equal(0, ber.Ui(() => Adatbazis.DB.DbGalnoDor.ExecuteStoreQuery<int>("SELECT COUNT(*) FROM SZEMELY WHERE VAzon = '0305'").First()));

                belepett.SetValue(Globalis.Felhasznalo, new Felhasznalo { FelhasznaloNev = "riport", JogosultsagCsoport = FelhasznaloKezelo.RiportkeszitoCsoport });
                string nev = ber.Ui(() =>
                {
                    VALLAL v = Adatbazis.DB.DbGalnoDor.VALLAL.First(x => x.VAzon == "0305");
                    v.VNEV = "Riport Bt.";
                    Assert.True(Adatbazis.DB.SaveDB());
                    return v.VNEV;
                });
                Assert.Equal("Napló Zrt.", nev);
                Assert.Equal(new[] { "Napló Zrt." }, ber.Ui(() => Adatbazis.DB.DbGalnoDor.ExecuteStoreQuery<string>("SELECT VNEV FROM VALLAL WHERE VAzon = '0305'").ToList()));
            }
            finally
            {
                belepett.SetValue(Globalis.Felhasznalo, null);
                hierarchia.Root.RemoveAppender(naplo);
            }
        }
    }
}
