/*
 * Drives the payroll-return screens from start to finish. Each test builds a company with
 * calculated pay for a month through SzamfejtettCeg, opens a screen from the menu and presses its
 * button. It then reads the form file or text that the screen produced. Lapok and Mezo parse the
 * written XML by local name, so XML namespaces play no part; they pick sheets by form id and
 * fields by their eazon attribute. Every written path goes into irtFileok, and Dispose deletes
 * those files after each test. Each test uses its own company id, so rows left by earlier tests in
 * the shared collection do not mix into its counts.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Returns and notifications for the ÁNYK program: each form file is written into ÁNYK's import folder
    /// by the screen the menu opens, then read back. Companies 0161-0171.
    /// </summary>
    [Collection("Ber")]
    public class BevallasTests : IDisposable
    {
        /// <summary>
        /// Injected by xUnit from the "Ber" collection, so the same instance serves every test of
        /// the collection, and those tests run one after another. State changed through it
        /// (settings, static flags, cached rows) therefore outlives a test unless the test restores
        /// it.
        /// </summary>
        private readonly BerProgram ber;
        /// <summary> The form files a test had written into the user's ÁNYK import folder, removed after it. </summary>
        private readonly List<string> irtFileok = new List<string>();

        /// <summary>
        /// xUnit creates a new instance for each test and disposes it afterwards, so only that
        /// test's files are removed. Null entries are skipped because a path can stay null, for
        /// example when the polling loop in CorrectionCoversOnlyThePeoplePicked never sees a file.
        /// File.Delete does not throw when the file is already gone.
        /// </summary>
        public void Dispose()
        {
            foreach (string file in irtFileok.Where(f => f != null))
                File.Delete(file);
        }

        public BevallasTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> A company with employees (Kovács Béla, 8123456789, and any others named, with tax ids 81000000nn) whose month is
        /// calculated as "Hó végi számfejtés" › "Automatikus számf." does. </summary>
        private void SzamfejtettCeg(string vazon, int honap, params string[] tovabbiak)
        {
            // Passing null picks the overload with the Action parameter, and its elotte?.Invoke
            // then does nothing. A call with only extra surnames binds here, because a string does
            // not convert to Action.
            SzamfejtettCeg(vazon, honap, null, tovabbiak);
        }

        /// <summary> The same, with each relationship and its new calculation set by elotte before it is calculated. </summary>
        private void SzamfejtettCeg(string vazon, int honap, Action<JOGVISZONY, SZAMFEJT> elotte, params string[] tovabbiak)
        {
            // The name built here is the value that later assertions expect in the company-name
            // fields.
            PeldaAdatok.Ceg(ber, vazon, "Bevallás " + vazon + " Kft.");
            // The fixed first surname is always present at index 0. Any extra surnames follow at
            // indices 1, 2 and so on, and these indices become part of their tax ids below.
            var nevek = new[] { "Kovács" }.Concat(tovabbiak).ToList();
            foreach (string vezeteknev in nevek)
            PeldaAdatok.Szemely(ber, vazon, vezeteknev, "Béla", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) =>
            {
                // The first person gets a fixed tax id. The others get the prefix plus the
                // two-digit list index: a surname at index 1 gives "8100000001". IndexOf returns
                // the first match, so a repeated surname would get the same id as its first
                // occurrence.
                sz.ADOAZON = vezeteknev == "Kovács" ? "8123456789" : "81000000" + nevek.IndexOf(vezeteknev).ToString("D2");
                sz.TAJ = "123456788";
                sz.SZULIDO = new DateTime(1980, 5, 6);
                sz.SZULHELY = "Szeged";
                sz.LVEZNEV = vezeteknev;
                sz.LUTONEV = "Béla";
                sz.AVEZNEV = "Tóth";
                sz.AUTONEV = "Mária";
                // Reflection sets every writable string property of the relationship that is still
                // null to an empty string. Properties already set keep their values, and the
                // specific assignments that follow run later, so they win.
                foreach (var p in typeof(JOGVISZONY).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite && p.GetValue(j, null) == null))
                    p.SetValue(j, "", null);
                // Reset after the loop, which would otherwise have left KTGHELY as an empty string
                // rather than null.
                j.KTGHELY = null;
                j.FoglalkozasJellege = Allando.FoglalkoztatasJellege.Alkalmazott;
                j.FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas;
                j.BERFORM = "1";
                j.TavolletiDijSzamitasiMod = "T";
                j.BELEPES = PeldaAdatok.EvEleje;
                j.HAVIBER = 300000m;
            });
            // The company is entered for the month both before the calculation and again after the
            // save below.
            ber.Belepes(vazon, honap);
            // As AutoSzamfejtesForm's OK button does (its grid's tick cast fails under Mono).
            ber.Ui(() =>
            {
                // ToList fetches all of the company's relationships before the loop starts adding
                // SZAMFEJT rows to the same context.
                foreach (JOGVISZONY j in Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => j.SZEMELY.VAzon == vazon).ToList())
                {
                    // A new calculation row is created for each relationship and linked by
                    // JOGAZON.
                    var sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
                    Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                    // elotte runs after the row is added but before Szamol. This lets it fill in
                    // relationship fields and child rows, such as the absence in the unpaid-leave
                    // test, and the calculation then takes them into account.
                    elotte?.Invoke(j, sz);
                    var szamfejtes = new SzamfejtesAlkalmazott(sz, (short)honap, false);
                    szamfejtes.Szamol();
                    sz.MODDATE = DateTime.Now;
                    sz.MODNEV = Globalis.Felhasznalo.Nev;
                }
                // One save after the loop stores all new calculation rows together.
                Adatbazis.DB.SaveDB(true, true);
            });
            // Expects exactly one calculation per person for the month; with one extra surname the
            // expected count is 2. A second call for the same company and month would double the
            // count and fail here.
            Assert.Equal(nevek.Count, ber.Ui(() => Adatbazis.DB.DbGalnoDor.SZAMFEJT.Count(s => s.JOGVISZONY.SZEMELY.VAzon == vazon && s.IDOSZAK == honap)));
            ber.Belepes(vazon, honap);
        }

        /// <summary> The fields (eazon → value) of the form sheets with the given id in a written form file. </summary>
        private static XElement[] Lapok(string file, string azonosito)
        {
            // A nyomtatvany element qualifies when any of its descendants named
            // nyomtatvanyazonosito has exactly the given text. No match yields an empty array,
            // which the self-revision test relies on. Callers that use Single fail when the id
            // appears twice or not at all.
            XDocument doc = XDocument.Parse(File.ReadAllText(file));
            return doc.Descendants().Where(e => e.Name.LocalName == "nyomtatvany"
                && e.Descendants().Any(d => d.Name.LocalName == "nyomtatvanyazonosito" && d.Value == azonosito)).ToArray();
        }

        private static string Mezo(XElement lap, string eazon)
        {
            // Takes the text of the first mezo whose eazon equals the name, or null when the sheet
            // has no such field. Casting a missing attribute to string gives null, so elements
            // without eazon never match. Tests use the null result to show that a field was left
            // out of the file.
            return lap.Descendants().Where(d => d.Name.LocalName == "mezo" && (string)d.Attribute("eazon") == eazon).Select(d => d.Value).FirstOrDefault();
        }

        /// <summary> Opens "Havi járulékbevallás '08\\'58", ticks the '08 form and presses "Bevallás"; the file written and the listed messages. </summary>
        private string Bevallas08(Action<HaviJarulekbevallasForm> beallitas, out List<string> uzenetek, Action<CustomControls.ANYKControl> utana = null)
        {
            // The steps follow a fixed order. The screen opens, the hidden '08INT choice is
            // checked, '08 is ticked and beallitas may change the form. Then Bevallás is pressed,
            // and FileNev and the message list are read before utana runs and before Mégse closes
            // the screen.
            ber.Menu("Havi járulékbevallás '08\\'58");
            var form = ber.Ablak<HaviJarulekbevallasForm>();
            var anyk = ber.Ui(() => BerProgram.Mezo<CustomControls.ANYKControl>(form, "anykControl"));
            // An ordinary company (not under Tbj. 56/A) is offered the plain '08 form, not '08INT.
            Assert.False(ber.Ui(() => BerProgram.Mezo<RadioButton>(form, "radioButton08INT").Visible));
            ber.Ui(() => BerProgram.Mezo<RadioButton>(form, "radioButton08").Checked = true);
            beallitas?.Invoke(form);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "bevallButton").PerformClick());
            // Read right after the click, which is run in place rather than posted, so the file
            // name is expected to be set by then.
            string file = ber.Ui(() => anyk.FileNev);
            // Recorded for deletion before the existence assertion, so the file is removed after
            // the test even when a later check fails.
            irtFileok.Add(file);
            // The messages are copied into a list, so the caller still has them after the screen
            // is closed.
            uzenetek = ber.Ui(() => BerProgram.Mezo<ListBox>(anyk, "hibaListBox").Items.Cast<string>().ToList());
            utana?.Invoke(anyk);
            // Mégse is pressed only after utana, so a check such as Ellenőriz can still use the
            // open control and its file.
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            Assert.True(File.Exists(file), file);
            return file;
        }

        [Fact]
        public void MonthlyReturn08IsWrittenIntoTheAnykImportFolder()
        {
            SzamfejtettCeg("0161", 3);
            List<string> uzenetek;
            // The control's "Ellenőriz" button checks the written file as XML.
            string file = Bevallas08(null, out uzenetek, anyk => ber.Ui(() => anyk.ANYEllenorizButton.PerformClick()));
            Assert.Equal("A nyomtatvány formailag helyes XML állomány.", ber.Uzenetek.Last().Trim());

            // Only entries beginning with "Hiba" count as errors; other messages, such as
            // warnings, do not fail the test.
            Assert.Empty(uzenetek.Where(h => h.StartsWith("Hiba")));
            // Backslashes are turned into slashes so the suffix check works with either path
            // style. The expected name holds the form, month 03 and the company name with
            // underscores for spaces.
            Assert.EndsWith("1508_03_161_Bevallás_0161_Kft.xml", file.Replace('\\', '/'));
            XElement a = Lapok(file, "1508A").Single();
            Assert.Equal("Bevallás 0161 Kft.", Mezo(a, "vallalat_nev"));
            // The start date is the first day of the calculated month in yyyyMMdd form.
            Assert.Equal("20150301", Mezo(a, "kezdo_datum"));
            // One private person, because only one relationship was calculated.
            Assert.Equal("1", Mezo(a, "maganszemelyek_szama"));
            XElement m = Lapok(file, "1508M").Single();
            Assert.Equal("8123456789", Mezo(m, "szemely_adoazon_jel"));
            // The combined wage base equals the monthly wage set for the relationship.
            Assert.Equal("300000", Mezo(m, "osszevont_adoalap_berjovedelem"));
            // 16 % personal income tax advance and 27 % social contribution tax of the 300 000 wage, as calculated.
            Assert.Equal("48000", Mezo(m, "levont_adoeloleg"));
            Assert.Equal("81000", Mezo(m, "szocho_osszeg_kedv_0001"));
        }

        [Fact]
        public void SelfRevisionWritesTheRevisionSheetOnlyAndKeepsItsFigures()
        {
            SzamfejtettCeg("0162", 3);
            List<string> uzenetek;
            string file = Bevallas08(form =>
            {
                // Typing "I" opens the self-revision sheet (a locking popup), so it is typed without waiting.
                ber.Ui(() => form.BeginInvoke(new Action(() => BerProgram.Mezo<ChooseBox>(form, "onellenorzesCooseBox").Text = "I")));
                var onell = ber.Ablak<OnellenorzesForm>();
                ber.Ui(() =>
                {
                    var grid = BerProgram.Mezo<DataGridView>(onell, "GridView");
                    // The self-revision grid is expected to show six rows.
                    Assert.Equal(6, grid.Rows.Count);
                    // Row 0, columns 2 and 3, takes a base and a tax amount. They come back in the
                    // file as onell_szja_alap and onell_szja_osszeg; 1600 is 16 % of 10000.
                    grid.Rows[0].Cells[2].Value = "10000";
                    grid.Rows[0].Cells[3].Value = "1600";
                    BerProgram.Mezo<Button>(onell, "okButton").PerformClick();
                });
                // A short wait lets the posted text change, which stayed blocked while the popup
                // was open, finish before Bevallás is pressed.
                ber.Varakozas(300);
            }, out uzenetek);

            Assert.Empty(uzenetek.Where(h => h.StartsWith("Hiba")));
            XElement a = Lapok(file, "1508A").Single();
            // Typing "I" in the self-revision box turns the return type into "O".
            Assert.Equal("O", Mezo(a, "bevallas_jelleg"));
            Assert.Equal("10000", Mezo(a, "onell_szja_alap"));
            Assert.Equal("1600", Mezo(a, "onell_szja_osszeg"));
            // A self-revision alone carries no personal sheets.
            Assert.Empty(Lapok(file, "1508M"));
            // The entered figures are also stored in the database: two rows for this company and
            // month.
            Assert.Equal(2, ber.Ui(() => Adatbazis.DB.DbGalnoDor.OnellenorzesAdatlapAdat.Count(o => o.VAzon == "0162" && o.Idoszak == 3)));
        }

        [Fact]
        public void InsuredPersonsNotificationT1041AndItsCertificate()
        {
            SzamfejtettCeg("0163", 1);
            ber.Menu("Bejelentés a biztosítottakról");
            var form = ber.Ablak<BejelentesBiztForm>();
            ber.Varakozas(300);
            var anyk = ber.Ui(() => BerProgram.Mezo<CustomControls.ANYKControl>(form, "anykControl"));
            // The hiring on 1 January is the change of the month; the grid ticks it.
            Assert.Equal(1, ber.Ui(() => BerProgram.Mezo<DataGridView>(form, "JogviszonyGridView").Rows.Count));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "NyomtatvanyButton").PerformClick());
            string file = ber.Ui(() => anyk.FileNev);
            irtFileok.Add(file);
            var uzenetek = ber.Ui(() => BerProgram.Mezo<ListBox>(anyk, "hibaListBox").Items.Cast<string>().ToList());

            Assert.Empty(uzenetek.Where(h => h.StartsWith("Hiba")));
            XElement ny = Lapok(file, "16T1041").Single();
            Assert.Equal("Bevallás 0163 Kft.", Mezo(ny, "adózó_neve"));
            // One supplementary sheet, for the single person.
            Assert.Equal("1", Mezo(ny, "potlapok_szama"));
            // Writing the notification also stamps the relationship's last notification date with
            // the current calculation date. Both values are read in ber.Ui and compared.
            Assert.Equal(ber.Ui(() => Globalis.AktualisSzamfejtesiDatum), ber.Ui(() => Adatbazis.DB.DbGalnoDor.JOGVISZONY.First(j => j.SZEMELY.VAzon == "0163").UtolsoBiztBejelentesDatum));

            // The certificate of the chosen row is filled on its tab.
            string igazolas = ber.Ui(() =>
            {
                var tab = BerProgram.Mezo<TabControl>(form, "tabControl");
                tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "IgazolasTabPage");
                // The certificate text is read from the textControl field inside the RTFViewer of
                // the selected tab.
                return BerProgram.Mezo<TXTextControl.TextControl>(BerProgram.Mezo<CustomControls.RTFViewer>(form, "RTFViewer"), "textControl").Text;
            });
            Assert.Contains("Kovács Béla", igazolas);
            Assert.Contains("8123456789", igazolas);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
        }

        [Fact]
        public void SimplifiedEmploymentNotificationT1042()
        {
            SzamfejtettCeg("0164", 2);
            foreach (var nev in new[] { "Fekete", "Fehér" })
                PeldaAdatok.Szemely(ber, "0164", nev, "Ede", Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats, (sz, j) =>
                {
                    sz.ADOAZON = nev == "Fekete" ? "8111111111" : "8222222222";
                    sz.TAJ = "111111110";
                    // The two simplified employments are set up alike except for their tax ids;
                    // each runs from the 10th to the 11th of month 2.
                    j.FOGMOD = "1";
                    j.BELEPES = new DateTime(2015, 2, 10);
                    j.KILEPES = new DateTime(2015, 2, 11);
                });
            // Entered again after adding the two people, as SzamfejtettCeg does after its own
            // changes.
            ber.Belepes("0164", 2);
            ber.Menu("Bejelentés egysz. foglalkozt.");
            var form = ber.Ablak<BejelentesEgyszFoglForm>();
            ber.Varakozas(300);
            var anyk = ber.Ui(() => BerProgram.Mezo<CustomControls.ANYKControl>(form, "anykControl"));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "NyomtatvanyButton").PerformClick());
            string file = ber.Ui(() => anyk.FileNev);
            irtFileok.Add(file);
            var uzenetek = ber.Ui(() => BerProgram.Mezo<ListBox>(anyk, "hibaListBox").Items.Cast<string>().ToList());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());

            Assert.Empty(uzenetek.Where(h => h.StartsWith("Hiba")));
            XElement ny = Lapok(file, "16T1042E").Single();
            // Only the two simplified employments that began in February, one sheet each, the company block once.
            Assert.Equal("2", Mezo(ny, "lap26_szama"));
            // Looks through the whole sheet for this eazon. Finding it only once shows that the
            // company block is written once, not once per person.
            Assert.Single(ny.Descendants().Where(d => (string)d.Attribute("eazon") == "lap26_szama"));
            // Both ids are sorted before comparing, because the test does not fix the order in
            // which the two persons appear on the form.
            Assert.Equal(new[] { "8111111111", "8222222222" }, new[] { Mezo(ny, "munkavallalo_adoazon_0001"), Mezo(ny, "munkavallalo_adoazon_0002") }.OrderBy(a => a));
            Assert.Equal("20150210", Mezo(ny, "fogl_kezdet_0001"));
            // Day 10 to day 11 counted inclusively gives 2 days.
            Assert.Equal("2", Mezo(ny, "napok_szama_0001"));
        }

        [Fact]
        public void Return01AndNyReturn()
        {
            SzamfejtettCeg("0165", 3);
            ber.Menu("'01, NY bevallás");
            var form = ber.Ablak<NY01BevallasForm>();
            var anyk = ber.Ui(() => BerProgram.Mezo<CustomControls.ANYKControl>(form, "anykControl"));
            var fileok = new List<string>();
            // Both choices are pressed on the same open screen. Each press replaces FileNev, so
            // the name is read and remembered after each click, and the error list is checked per
            // press.
            foreach (string radio in new[] { "radioButton01", "radioButtonNY" })
            {
                ber.Ui(() =>
                {
                    BerProgram.Mezo<RadioButton>(form, radio).Checked = true;
                    BerProgram.Mezo<Button>(form, "bevallButton").PerformClick();
                });
                fileok.Add(ber.Ui(() => anyk.FileNev));
                irtFileok.Add(fileok.Last());
                Assert.Empty(ber.Ui(() => BerProgram.Mezo<ListBox>(anyk, "hibaListBox").Items.Cast<string>().Where(h => h.StartsWith("Hiba")).ToList()));
            }
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            // The quarter of March (the screen's default frequency), on both forms.
            foreach (XElement lap in new[] { Lapok(fileok[0], "1501").Single(), Lapok(fileok[1], "15NY").Single() })
            {
                Assert.Equal("Bevallás 0165 Kft.", Mezo(lap, "adozo_neve"));
                Assert.Equal("20150101", Mezo(lap, "bev_kezdet"));
                Assert.Equal("20150331", Mezo(lap, "bev_veg"));
            }
            // The file names carry the form prefix and month 03.
            Assert.Contains("1501_03_", fileok[0]);
            Assert.Contains("NY_03_", fileok[1]);
        }

        [Fact]
        public void PayingAgentSettlementIsFilledFromTheMonth()
        {
            SzamfejtettCeg("0166", 3);
            ber.Ui(() =>
            {
                // TBKIFHELY is set to "I" after the calculation and saved. The company is then
                // entered again before the settlement screen is opened.
                Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "0166").TBKIFHELY = "I";
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            ber.Belepes("0166", 3);
            ber.Menu("TB kifizetőhelyi elszámolás");
            var form = ber.Ablak<TBKifizetohelyiElszamolasForm>();
            // A longer wait, since the screen fills every computed field when it opens.
            ber.Varakozas(500);
            string szoveg = ber.Ui(() => BerProgram.Mezo<TXTextControl.TextControl>(BerProgram.Mezo<CustomControls.RTFViewer>(form, "RTFViewer"), "textControl").Text);
            // Opening fills every computed field and warns about it; without sick-pay benefits the totals are 0.
            Assert.Contains("A program kitöltötte az összes számított mezőt", ber.Uzenetek.Last());
            Assert.Contains("Munkáltató: Bevallás 0166 Kft.", szoveg);
            // The labels are padded with spaces, and the checks match that spacing exactly.
            Assert.Contains("Hónap       : 03", szoveg);
            Assert.Contains("E32         : 0", szoveg);
            Assert.Contains("F19         : 0", szoveg);
            // The filled text must contain no "HIBA!" marker.
            Assert.DoesNotContain("HIBA!", szoveg);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
        }

        [Fact]
        public void VtSoftExportInTestModeListsTheFullTimeMainEmploymentWithItsBase()
        {
            // A full-time main employment (the export leaves out what the TB table does not list).
            PeldaAdatok.Ceg(ber, "0958", "VT Kft.");
            PeldaAdatok.Szemely(ber, "0958", "Fekete", "Ödön", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.TITULUS = ""; sz.TAJ = "111222333"; sz.ADOAZON = "8111111111"; sz.SZULIDO = new DateTime(1975, 4, 2); PeldaAdatok.Alkalmazott(j, 300000); });
            ber.Belepes("0958", 3);
            ber.Ui(() =>
            {
                // The calculation is done by hand, as in SzamfejtettCeg but without blanking null
                // strings. TBKIFHELY is set on the entered company object rather than on a queried
                // row.
                JOGVISZONY j = Adatbazis.DB.DbGalnoDor.JOGVISZONY.First(x => x.SZEMELY.VAzon == "0958");
                var sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
                Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                new SzamfejtesAlkalmazott(sz, 3, false).Szamol();
                sz.MODDATE = DateTime.Now;
                sz.MODNEV = Globalis.Felhasznalo.Nev;
                Adatbazis.DB.vallalat.TBKIFHELY = "I";
                Adatbazis.DB.SaveDB(true, true);
                // As "Ber.exe TEST" starts it: the export is offered in test mode only (this owner's tax number is not the one it names).
                Program.TestMod = true;
            });
            // try/finally puts the static Program.TestMod back even when the dialog steps fail, so
            // test mode does not leak into later tests of the collection.
            try
            {
                ber.Menu("TB kifizetőhelyi elszámolás");
                var form = ber.Ablak<TBKifizetohelyiElszamolasForm>();
                ber.Varakozas(500);
                var parbeszed = BerProgram.Mezo<SaveFileDialog>(form, "saveFileDialog");
                // Points the save dialog at ber.Mappa, so the CSV lands where the assertion reads
                // it.
                ber.Ui(() => parbeszed.InitialDirectory = ber.Mappa);
                // The export is started by its button, and the save dialog it opens is answered
                // with vt0958.csv.
                ber.ParbeszeddelKattint(form, BerProgram.Mezo<Button>(form, "VTSoftExportButton").PerformClick, parbeszed, "vt0958.csv");
                ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            }
            finally
            {
                ber.Ui(() => Program.TestMod = false);
            }
            Assert.Equal("Az állomány létrehozása sikeresen megtörtént!", ber.Uzenetek.Last());
            // Tax number + employment kind 2 + mode 1; the health contribution base; type 1 (main employment); TAJ; entry.
            Assert.Equal(new[] { "TORZSSZ;BRUTTO;NAPOK;TARGYHO;TIPUS;TAJ;JOGV_KEZD", "811111111121;300000;0;201503;1;111222333;20150101" },
                File.ReadAllLines(Path.Combine(ber.Mappa, "vt0958.csv")));
        }

        [Fact]
        public void TariffDataReturnListsTheMonthsEmployees()
        {
            SzamfejtettCeg("0167", 3);
            ber.Menu("Tarifa adatszolgáltatás");
            var form = ber.Ablak<TarifaAdatszolgaltatasForm>();
            ber.Ui(() =>
            {
                // The month is set before pressing, because the data is built for the month chosen
                // on the screen.
                BerProgram.Mezo<NumericUpDown>(form, "HonapUpDown").Value = 3;
                BerProgram.Mezo<Button>(form, "KeszitButton").PerformClick();
            });
            string file = ber.Ui(() => form.FileNev);
            irtFileok.Add(file);
            Assert.StartsWith("Az adatszolgáltatás elkészült:", ber.Uzenetek.Last());
            // The fields are grouped by name and the first of each is kept. Names repeated per
            // person therefore give the first person's value, and ToDictionary does not throw on
            // duplicate keys.
            var mezok = XDocument.Parse(File.ReadAllText(file)).Descendants().Where(e => e.Name.LocalName == "field")
                .GroupBy(e => (string)e.Attribute("name")).ToDictionary(g => g.Key, g => g.First().Value);
            Assert.Equal("Bevallás 0167 Kft.", mezok["nev"]);
            Assert.Equal("03", mezok["targyho"]);
            Assert.Equal("1", mezok["letszam"]);
            Assert.Equal("8123456789", mezok["adoazonosito"]);
            Assert.Equal("300000", mezok["havi_ber"]);

            // Someone hired in June is not counted in March.
            PeldaAdatok.Szemely(ber, "0167", "Később", "Jövő", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => j.BELEPES = new DateTime(2015, 6, 1));
            ber.Ui(() =>
            {
                BerProgram.Mezo<NumericUpDown>(form, "HonapUpDown").Value = 3;
                BerProgram.Mezo<Button>(form, "KeszitButton").PerformClick();
            });
            // The headcount label still shows 1, so the later hire is not counted.
            Assert.Equal("Létszám: 1", ber.Ui(() => BerProgram.Mezo<Label>(form, "letszamLabel").Text));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
        }

        [Fact]
        public void FieldTableFiltersAndCarriesFieldNamesToANewYearsForm()
        {
            ber.Fomenu();
            ber.Ui(() =>
            {
                // Adds a field row for the new year's form whose Kod is "TAJ", so the copy below
                // has a row to carry a field name into.
                var uj = PeldaAdatok.Kitolt(new Nyomtatvany { Nyomtatvany1 = "17T1042E", Kod = "TAJ", Adoazon = "", Adattipus = "S", MaxHossz = 20, EAzon = "B0001" });
                Adatbazis.DB.DbGalnoDor.Nyomtatvany.AddObject(uj);
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            Program.TestMod = true;
            try
            {
                ber.Menu("Nyomtatvany DB");
                var form = ber.Ablak<NyomtatvanyDBForm>();
                ber.Varakozas(300);
                int sorok = ber.Ui(() =>
                {
                    BerProgram.Mezo<TextBox>(form, "NyomtatvanyTextBox").Text = "16T1042E";
                    BerProgram.Mezo<TextBox>(form, "AkcioAzonTextBox").Text = "munk_";
                    // Both filters are typed, then the rows are counted without the grid's empty
                    // new row. Four rows of 16T1042E match the "munk_" filter.
                    return BerProgram.Mezo<DataGridView>(form, "GridView").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                });
                Assert.Equal(4, sorok);

                // The comparison report is read from the current directory, which is captured
                // before the copy runs.
                string mappa = Directory.GetCurrentDirectory();
                // "Igen" is queued as the answer to the confirmation that the copy asks for.
                ber.Valaszok.Enqueue("Igen");
                ber.Ui(() =>
                {
                    BerProgram.Mezo<TextBox>(form, "RegiNyTextBox").Text = "16T1042E";
                    BerProgram.Mezo<TextBox>(form, "UjNyTextBox").Text = "17T1042E";
                    BerProgram.Mezo<Button>(form, "DBBeButton").PerformClick();
                });
                ber.Ui(() => BerProgram.Mezo<Button>(form, "KilepButton").PerformClick());
                // The added row ends up with AkcioAzon "TAJ" after the copy from the old year's
                // form.
                Assert.Equal("TAJ", ber.Ui(() => Adatbazis.DB.DbGalnoDor.Nyomtatvany.First(n => n.Nyomtatvany1 == "17T1042E").AkcioAzon));
                string jelentes = File.ReadAllText(Path.Combine(mappa, NyomtatvanyHasonlit.FileNev));
                // The report lists a code that the new form lacks, and none for TAJ, which the new
                // form has.
                Assert.Contains("nincs munkavallalo_adoazon kod a 17T1042E-ban", jelentes);
                Assert.DoesNotContain("nincs TAJ kod", jelentes);
                // The report is deleted, so a later run does not read stale text.
                File.Delete(Path.Combine(mappa, NyomtatvanyHasonlit.FileNev));
            }
            finally
            {
                Program.TestMod = false;
            }
        }

        [Fact]
        public void AnnualSzjaBranchIsHiddenWithoutTheYearEndModule()
        {
            PeldaAdatok.Ceg(ber, "0168", "SZJA Kft.");
            // The company is entered in month 12, where year-end items would be offered.
            ber.Belepes("0168", 12);
            var menupontok = ber.Ui(() =>
            {
                var lista = new List<string>();
                // A breadth-first walk with a queue collects the text of every node at every level
                // of the menu tree, not only the top level.
                var sor = new Queue<TreeNode>(Program.foForm.menuForm.menuTreeView.Nodes.Cast<TreeNode>());
                while (sor.Count > 0)
                {
                    TreeNode n = sor.Dequeue();
                    lista.Add(n.Text);
                    foreach (TreeNode g in n.Nodes)
                        sor.Enqueue(g);
                }
                return lista;
            });
            // The owner has no year-end module, which is the condition under which the annual
            // branch must be missing.
            Assert.False(ber.Ui(() => Globalis.Tulajdonos.EVZARModul));
            Assert.Contains("Havi járulékbevallás '08\\'58", menupontok);
            foreach (string szja in new[] { "SZJA adatszolgáltatás", "Adatbevitel, módosítás", "M30 igazolás", "K37 nyomtatvány", "K71 nyomtatvány",
                "K91 nyomtatvány", "M29 XML-fájl", "Adókülönbözet", "Kísérőjegyzék 1% nyilatkozat", "EKHO-s igazolás", "SZJA-bevallás (’53)" })
                Assert.DoesNotContain(szja, menupontok);
        }

        /// <summary> The field table rows the returns read (loaded once per run), for a rule test to change and restore. </summary>
        private Nyomtatvany Mezosor(string nyomtatvany, string akcioAzon)
        {
            return ber.Ui(() =>
            {
                // The object is built only to fill the private static NyomtatvanyCache for the
                // form. The row returned is the cached object itself, so a change to it affects
                // every later return in the run until it is undone.
                new NyomtatvanyElemDictionary(nyomtatvany, null);
                var cache = (List<Nyomtatvany>)typeof(NyomtatvanyElemDictionary).GetField("NyomtatvanyCache", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                // Single throws unless exactly one cached row has this form and action id.
                return cache.Single(n => n.Nyomtatvany1 == nyomtatvany && n.AkcioAzon == akcioAzon);
            });
        }

        [Fact]
        public void FieldRulesListMissingRequiredAndCutTooLongFieldsButStillWriteTheFile()
        {
            SzamfejtettCeg("0169", 3);
            ber.Ui(() =>
            {
                // Empties the company's TAJ, so the required-field rule set below has something to
                // report.
                Adatbazis.DB.DbGalnoDor.SZEMELY.First(sz => sz.VAzon == "0169").TAJ = "";
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            Nyomtatvany taj = Mezosor("1508M", "tajszam"), nev = Mezosor("1508A", "vallalat_nev");
            try
            {
                // TAJ becomes required and the company name is cut to 8 characters: "Bevallás 0169
                // Kft." becomes "Bevallás", which the assertion below expects.
                ber.Ui(() => { taj.Kotelezo = true; nev.MaxHossz = 8; });
                List<string> uzenetek;
                string file = Bevallas08(null, out uzenetek);

                Assert.Contains(uzenetek, u => u.StartsWith("Hiba: Kötelező mező: tajszam személy:Kovács Béla"));
                Assert.Contains(uzenetek, u => u.StartsWith("Figyelmeztetés: Túl hosszú szöveg a 'vallalat_nev' mezőben (max.8), rövidítve lett!"));
                Assert.Equal("Bevallás", Mezo(Lapok(file, "1508A").Single(), "vallalat_nev"));
                // The missing required field is reported but left out of the file, while the file
                // itself is still written.
                Assert.Null(Mezo(Lapok(file, "1508M").Single(), "tajszam"));
            }
            finally
            {
                // Both rules are undone in finally, because the changed rows are the shared cached
                // objects.
                ber.Ui(() => { taj.Kotelezo = false; nev.MaxHossz = 4000; });
            }
        }

        [Fact]
        public void PeopleWithoutPayrollInTheMonthAreLeftOffTheReturn()
        {
            SzamfejtettCeg("0170", 3);
            // A second person is added with no calculation for the month, to check that only
            // people with payroll appear.
            PeldaAdatok.Szemely(ber, "0170", "Nagy", "Ilona", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.ADOAZON = "8333333333"; j.BELEPES = PeldaAdatok.EvEleje; });
            ber.Belepes("0170", 3);
            List<string> uzenetek;
            string file = Bevallas08(null, out uzenetek);

            // Still one person, because the person without a calculation is left off.
            Assert.Equal("1", Mezo(Lapok(file, "1508A").Single(), "maganszemelyek_szama"));
            Assert.Equal("8123456789", Mezo(Lapok(file, "1508M").Single(), "szemely_adoazon_jel"));
        }

        [Fact]
        public void UnpaidLeaveIsNotRepeatedInTheNoticeBlockAfterTheMonth()
        {
            ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                // The absence type is added only when it is missing, so repeated runs against the
                // same database do not duplicate it.
                if (!db.TAVOK.Any(t => t.TAVOKAZ == 6))
                    db.TAVOK.AddObject(new TAVOK { TAVOKAZ = 6, NEV = "Fizetés nélküli szabadság", RNEV = "Fiz.nélk.", FIZETETT = false, ATLAGKER = false });
                db.SaveChanges();
            });
            // Last working day 31 March, employment ends 30 April; unpaid leave on 16-17 March, as the absence tab records it.
            SzamfejtettCeg("0172", 3, (j, sz) =>
            {
                j.UTMUNKNAP = new DateTime(2015, 3, 31);
                j.KILEPES = new DateTime(2015, 4, 30);
                // An unpaid absence from day 16 to day 17 of the month, two days long, attached to
                // the new calculation before it runs.
                sz.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 6, TOL = 16, IG = 17, NapokSzama = 2, FIZETETT = false, MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
            });
            List<string> uzenetek;
            XElement m = Lapok(Bevallas08(null, out uzenetek), "1508M").Single();

            // March's block lists the leave; the block from April to the end of the employment does not.
            Assert.Equal("20150316", Mezo(m, "nem_fizetett_tol_1_0001"));
            // The second block starts on the first day of the month after the last working day.
            Assert.Equal("20150401", Mezo(m, "biztositas_tol_fejlec8_0002"));
            // No unpaid-leave date is repeated in that later block.
            Assert.Null(Mezo(m, "nem_fizetett_tol_1_0002"));
        }

        [Fact]
        public void CorrectionCoversOnlyThePeoplePicked()
        {
            // Two people are calculated, so the picker has a person to leave out.
            SzamfejtettCeg("0171", 3, "Szabó");
            ber.Menu("Havi járulékbevallás '08\\'58");
            var form = ber.Ablak<HaviJarulekbevallasForm>();
            var anyk = ber.Ui(() => BerProgram.Mezo<CustomControls.ANYKControl>(form, "anykControl"));
            ber.Ui(() =>
            {
                BerProgram.Mezo<RadioButton>(form, "radioButton08").Checked = true;
                BerProgram.Mezo<ChooseBox>(form, "helyesbitesCooseBox").Text = "I";
                // Leaving the box (its Validating event) shows the picker button.
                typeof(HaviJarulekbevallasForm).GetMethod("helyesbitesCooseBox_Validating", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, new System.ComponentModel.CancelEventArgs() });
                // The picker opens from the button press and waits, so the press is not waited for.
                form.BeginInvoke(new Action(BerProgram.Mezo<Button>(form, "bevallButton").PerformClick));
            });
            var valaszto = ber.Ablak<HaviJarulekbevallasKivalasztForm>();
            ber.Varakozas(300);
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(valaszto, "GridView");
                Assert.Equal(2, grid.Rows.Count);
                // The row is found by its Tag, the person object, and its KIVALASZT tick is
                // cleared.
                grid.Rows.Cast<DataGridViewRow>().First(r => ((SZEMELY)r.Tag).VEZNEV == "Szabó").Cells["KIVALASZT"].Value = false;
                BerProgram.Mezo<Button>(valaszto, "OKButton").PerformClick();
            });
            string file = null;
            // Polls up to 50 times at 100 ms, about 5 s. The file is written only after the picker
            // closes, and the path stays null if it never appears.
            for (int i = 0; i < 50 && file == null; i++)
            {
                ber.Varakozas(100);
                file = ber.Ui(() => anyk.FileNev);
            }
            irtFileok.Add(file);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());

            // Choosing correction turns the return type into "H", and only the ticked person
            // remains on the personal sheet.
            Assert.Equal("H", Mezo(Lapok(file, "1508A").Single(), "bevallas_jelleg"));
            Assert.Equal("8123456789", Mezo(Lapok(file, "1508M").Single(), "szemely_adoazon_jel"));
        }
    }
}
