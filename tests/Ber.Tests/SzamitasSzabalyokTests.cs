using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// The calculation rules the payroll runs rest on (absences, wage supplements, deductions, contribution bases,
    /// rounding), each run through the payroll screen and its own sub-windows as the program opens them.
    /// Figures are worked out by hand from the 2015 rules the code implements, in March 2015 (company calendar of the
    /// template: 22 working days, the 15th a holiday on a Sunday).
    /// </summary>
    [Collection("Ber")]
    public class SzamitasSzabalyokTests
    {
        private readonly BerProgram ber;

        public SzamitasSzabalyokTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> SzamfejtesTests' own helpers (company, the relationship defaults the screens give, the payroll
        /// screen opened from the list, the saved run), so that both classes run the payroll the same way. </summary>
        private SzamfejtesTests Minta
        {
            get { return new SzamfejtesTests(ber); }
        }

        private SZAMFEJT Mentett(JOGVISZONY j)
        {
            return Minta.Szamfejtes(j.JOGAZON, false);
        }

        /// <summary> A company (with its own code-table rows, saved on the UI thread) and an employee of the given monthly
        /// wage, entered for March, and the new run's screen. </summary>
        private SzamfejtesAlkalmazottForm Alkalmazott(string vazon, string nev, decimal haviber, out JOGVISZONY j, Action<JOGVISZONY> beallitas = null, Action torzs = null)
        {
            Minta.Ceg(vazon, nev + " Kft.");
            Minta.Torzsadatok();
            if (torzs != null)
                ber.Ui(() => { torzs(); Adatbazis.DB.DbGalnoDor.SaveChanges(); });
            j = PeldaAdatok.Szemely(ber, vazon, nev, "Teszt", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) =>
            {
                sz.SZULIDO = new DateTime(1980, 1, 1);
                jv.HAVIBER = haviber;
                SzamfejtesTests.Alapertekek(jv);
                if (beallitas != null)
                    beallitas(jv);
            });
            ber.Belepes(vazon, 3);
            return Minta.UjSzamfejtes<SzamfejtesAlkalmazottForm>("Hó végi számfejtés", nev);
        }

        /// <summary> Opens a sub-window of the payroll screen by its button, fills its grid and closes it with its own button. </summary>
        private T Alablak<T>(Form form, string gomb, Action<T, DataGridView> kitolt) where T : Form
        {
            ber.Ui(() => BerProgram.Mezo<Button>(form, gomb).PerformClick());
            T ablak = ber.Ablak<T>();
            ber.Varakozas(300);
            ber.Ui(() =>
            {
                kitolt(ablak, BerProgram.Mezo<DataGridView>(ablak, "GridView"));
                BerProgram.Mezo<Button>(ablak, "BezarButton").PerformClick();
            });
            ber.Varakozas(300);
            return ablak;
        }

        private SZAMFEJT SzamolEsMent(SzamfejtesAlkalmazottForm form, JOGVISZONY j)
        {
            ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Varakozas(500);
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());
            return Mentett(j);
        }

        [Fact]
        public void PaidLeaveAndSickPayArePricedFromTheMonthlyWageAndUnpaidDaysReduceTheWage()
        {
            var szemelyek = new SzemelyTorzsTests(ber);
            szemelyek.UjFelhasznalokent("0400", () =>
            {
                ber.Ui(() =>
                {
                    // The unpaid kind the new database lacks (its TAVOK table holds the paid kinds 16-23 only).
                    var db = Adatbazis.DB.DbGalnoDor;
                    if (!db.TAVOK.Any(t => t.TAVOKAZ == 6))
                        db.TAVOK.AddObject(new TAVOK { TAVOKAZ = 6, NEV = "Fizetés nélküli szabadság", RNEV = "Fiz.nélk.", FIZETETT = false, ATLAGKER = false });
                    db.SaveChanges();
                });
                Minta.Torzsadatok();
                // The employee is entered as a new user enters her, typing only her name, data, entry date and wage: the
                // relationship's absence-fee mode, pay form and working time are what the relationship screen gives.
                JOGVISZONY j = szemelyek.Felvitel("0400", "Távol", Allando.FoglalkoztatasJellege.Alkalmazott, "300000");
                ber.Belepes("0400", 3);
                var form = Minta.UjSzamfejtes<SzamfejtesAlkalmazottForm>("Hó végi számfejtés", "Távol");
                int elotte = ber.Uzenetek.Count;

                // Paid leave (17) on the 2nd-6th, sick leave (16) on the 9th-10th; unpaid leave on the 16th-17th.
                Alablak<SzamfejtesAlkalmazottak_FizTavol>(form, "FizetettTavolletButton", (a, grid) =>
                {
                    grid.Rows.Add("2", "6", 17);
                    grid.Rows.Add("9", "10", 16);
                });
                Alablak<Szamfejtes_NemFizTavol>(form, "NemFizetettTavolletButton", (a, grid) =>
                {
                    int sor = grid.Rows.Add("16", "17", 6);
                    // The row is taken when the grid leaves it (RowValidated), as on Windows.
                    typeof(Szamfejtes_NemFizTavol).GetMethod("GridView_RowValidated", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(a, new object[] { grid, new DataGridViewCellEventArgs(0, sor) });
                });
                SZAMFEJT szf = SzamolEsMent(form, j);

                // Hourly absence fee: 300 000 / (22 days x 8 h) = 1 704,545 Ft.
                // Paid leave 5 days = 40 h: 68 181,82 -> 68 182. Sick leave 2 days = 16 h at 70 %: 19 090,91 -> 19 091 (kept apart).
                // Worked days 22 - 5 - 2 - 2 = 13: wage 300 000 / 22 x 13 = 177 272,73 -> 177 273.
                Assert.Equal(5m, szf.SZTAVOL.Where(t => t.TAVOKAZ == 17).Sum(t => t.NapokSzama));
                Assert.Equal(2m, szf.NemFizTavolletNapokSzama);
                Assert.Equal(13m, szf.LedolgozottNapokSzama);
                Assert.Equal(68182m, szf.FizTavolletBere);
                Assert.Equal(19091m, szf.BetegSzabEllatasDija);
                Assert.Equal(177273m, szf.AlapBer);
                Assert.Equal(245455m, szf.OsszesBer);
                // Sick pay is part of the tax and contribution bases: 264 546 Ft.
                // SZJA 16 % = 42 327,36 -> 42 327; pension 10 % = 26 454,6 -> 26 455; health 4 % = 10 581,84 -> 10 582,
                // 3 % = 7 936,38 -> 7 936; labour market 1,5 % = 3 968,19 -> 3 968. Net 264 546 - 91 268 = 173 278.
                Assert.Equal(264546m, szf.NyugdijJarulekAlap);
                Assert.Equal(42327m, szf.SZJAMerteke);
                Assert.Equal(26455m, szf.NyugdijjJarulekOsszeg);
                Assert.Equal(10582m, szf.TermEgeszsegBiztJarulekOsszeg);
                Assert.Equal(7936m, szf.PenzbeliEgeszsegBiztJarulekOsszeg);
                Assert.Equal(3968m, szf.MunkaeroPiaciJarulekOsszeg);
                Assert.Equal(173278m, szf.KifizetedoOsszeg);
                // Social tax 27 % of 264 546 = 71 427,42, less the unskilled-job allowance 14,5 % of 100 000 (the allowance's
                // base leaves sick pay out): 56 927,42 -> 56 927.
                Assert.Equal(245455m, szf.SzocHoAdoBruttoAlap);
                Assert.Equal(56927m, szf.SzocHoOsszeg);
                Assert.Empty(ber.Uzenetek.Skip(elotte));
            });
        }

        [Fact]
        public void PublicWorkersSickPayAddsTheAveragePerformanceWageOnce()
        {
            Minta.Ceg("0406", "Közmunka Kft.");
            Minta.Torzsadatok();
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0406", "Közmunkás", "Teszt", Allando.FoglalkoztatasJellege.Kozfoglalkoztatott, (sz, jv) =>
            {
                sz.SZULIDO = new DateTime(1980, 1, 1);
                jv.HAVIBER = 176000;
                SzamfejtesTests.Alapertekek(jv);
            });
            // February's saved run, with 22 000 Ft performance wage.
            ber.Belepes("0406", 2);
            ber.Ui(() =>
            {
                var sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
                Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                new SzamfejtesAlkalmazott(sz, 2, false).Szamol();
                sz.TeljesitmenyBer = 22000;
                sz.MODDATE = DateTime.Now;
                sz.MODNEV = Globalis.Felhasznalo.Nev;
                Adatbazis.DB.SaveDB(true, true);
            });
            ber.Belepes("0406", 3);
            var form = Minta.UjSzamfejtes<SzamfejtesAlkalmazottForm>("Hó végi számfejtés", "Közmunkás");
            // Sick leave (16) on the 9th-10th.
            Alablak<SzamfejtesAlkalmazottak_FizTavol>(form, "FizetettTavolletButton", (a, grid) => grid.Rows.Add("9", "10", 16));
            SzamolEsMent(form, j);
            SZAMFEJT szf = ber.Ui(() =>
            {
                var q = Adatbazis.DB.DbGalnoDor.SZAMFEJT.Where(s => s.JOGAZON == j.JOGAZON && s.IDOSZAK == 3 && !s.HOKOZI && s.AKTUALIS);
                Adatbazis.DB.Ujratolt(q);
                return q.Single();
            });

            // The average monthly performance wage of January and February, 22 000 / 2 = 11 000, is added to the wage:
            // (176 000 + 11 000) / (22 days x 8 h) = 1 062,5 Ft an hour; 16 h at 70 % = 11 900.
            Assert.Equal(11900m, szf.BetegSzabEllatasDija);
        }

        [Fact]
        public void WageSupplementsOnHoursAndOnTheWageAreAddedToTheGross()
        {
            JOGVISZONY j;
            // Two supplement kinds of the company: 50 % of the hourly wage per hour, and 10 % of the wage for worked time.
            var form = Alkalmazott("0402", "Pótlékos", 300000, out j, null, () =>
            {
                Adatbazis.DB.DbGalnoDor.POTLEK.AddObject(new POTLEK { POTAZON = 402, VAzon = "0402", POTNEV = "Túlóra pótlék", POTMOD = Allando.BerpotlekSzamitasModja.OrazberSzorzo4.Azon, POTSZORZO = 50, TAVDIJBA = 0 });
                Adatbazis.DB.DbGalnoDor.POTLEK.AddObject(new POTLEK { POTAZON = 403, VAzon = "0402", POTNEV = "Vezetői pótlék", POTMOD = Allando.BerpotlekSzamitasModja.Szazalek3.Azon, TAVDIJBA = 0 });
            });
            Alablak<SzamfejtesAlkalmazott_Berpotlek>(form, "BerPotlekButton", (a, grid) =>
            {
                grid.Rows.Add(402, null, "10");
                grid.Rows.Add(403, "10", null);
            });
            SZAMFEJT szf = SzamolEsMent(form, j);

            // Hourly wage 300 000 / 174 h (40 h a week) = 1 724,14; 10 hours at 50 % = 8 620,70.
            // 10 % of the wage for worked time (the whole month) = 30 000. Supplements 38 620,70 -> 38 621.
            Assert.Equal(1724.14m, szf.SZBERPOT.Single(p => p.POTAZON == 402).ORABER);
            Assert.Equal(8620.70m, szf.SZBERPOT.Single(p => p.POTAZON == 402).Osszeg);
            Assert.Equal(30000m, Math.Round(szf.SZBERPOT.Single(p => p.POTAZON == 403).Osszeg.Value, 2));
            Assert.Equal(38621m, szf.BerpotlekokBere);
            Assert.Equal(338621m, szf.OsszesBer);
            // All of it bears tax and contributions: SZJA 54 179,36 -> 54 179, pension 33 862,1 -> 33 862,
            // health 13 544,84 -> 13 545 and 10 158,63 -> 10 159, labour market 5 079,32 -> 5 079; net 338 621 - 116 824.
            Assert.Equal(338621m, szf.NyugdijJarulekAlap);
            Assert.Equal(54179m, szf.SZJAMerteke);
            Assert.Equal(221797m, szf.KifizetedoOsszeg);
            // Social tax 91 427,67 less the allowance 14 500 -> 76 928.
            Assert.Equal(76928m, szf.SzocHoOsszeg);
        }

        [Fact]
        public void DeductionsComeOffTheNetInTheirOrderAndNeverBelowZero()
        {
            JOGVISZONY j;
            // 300 300 Ft: the labour-market contribution 1,5 % = 4 504,5 is rounded half away from zero, to 4 505.
            var form = Alkalmazott("0403", "Levonásos", 300300, out j, null, () =>
            {
                // Three deduction kinds of the company, all taken from the net pay.
                foreach (var l in new[] { new Levonas { LEVAZON = 404, LEVNEV = "Letiltás" }, new Levonas { LEVAZON = 405, LEVNEV = "Kölcsön" }, new Levonas { LEVAZON = 406, LEVNEV = "Kártérítés" } })
                {
                    l.VAzon = "0403"; l.BRUNET = Allando.LevonasBNK.NetoobolN.Azon; l.ADOACSOKK = false; l.KIFKORLAT = false;
                    Adatbazis.DB.DbGalnoDor.Levonas.AddObject(l);
                }
            });
            Alablak<Szamfejtes_Levonas>(form, "LevonasokButton", (a, grid) =>
            {
                grid.Rows.Add(404, null, "10");
                grid.Rows.Add(405, "50000", null);
                grid.Rows.Add(406, "150000", null);
            });
            SZAMFEJT szf = SzamolEsMent(form, j);

            // Net before deductions: 300 300 - SZJA 48 048 - pension 30 030 - health 12 012 and 9 009 - labour market 4 505 = 196 696.
            Assert.Equal(4505m, szf.MunkaeroPiaciJarulekOsszeg);
            // 10 % of the net = 19 669,6 -> 19 670; then 50 000; the last 150 000 is cut to what is left, 127 026.
            var levonasok = szf.SZLEVON.OrderBy(l => l.Sorrend).Select(l => l.TENYLEV).ToList();
            Assert.Equal(new decimal?[] { 19670m, 50000m, 127026m }, levonasok);
            Assert.Equal(196696m, szf.LevonasokDijaNemAdoAlap);
            Assert.Equal(0m, szf.KifizetedoOsszeg);
            // Deductions from the net leave the tax base alone.
            Assert.Equal(48048m, szf.SZJAMerteke);
        }

        [Fact]
        public void GrossPercentageDeductionsCountTheBenefitsOnceEach()
        {
            JOGVISZONY j;
            Jogcim<TBellatasokForm, TBellatasokSzerkForm>("TB ellátás jogcímek", "407", "Ellátás 407");
            var form = Alkalmazott("0407", "Ellátásos", 300000, out j, null, () =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                // Two deduction kinds of the company, both a percentage of the gross.
                foreach (var l in new[] { new Levonas { LEVAZON = 407, LEVNEV = "Letiltás" }, new Levonas { LEVAZON = 408, LEVNEV = "Tartásdíj" } })
                {
                    l.VAzon = "0407"; l.BRUNET = Allando.LevonasBNK.BruttobolB.Azon; l.ADOACSOKK = false; l.KIFKORLAT = false;
                    db.Levonas.AddObject(l);
                }
            });
            // A 20 000 Ft social security benefit paid with the wage.
            Alablak<Szamfejtes_TBEllatas>(form, "TBEllatasokButton", (a, grid) => grid.Rows.Add(407, "20000"));
            Alablak<Szamfejtes_Levonas>(form, "LevonasokButton", (a, grid) =>
            {
                grid.Rows.Add(407, null, "10");
                grid.Rows.Add(408, null, "10");
            });
            SZAMFEJT szf = SzamolEsMent(form, j);

            // Both take 10 % of the gross with the benefit counted once: 10 % of 320 000 = 32 000 each.
            Assert.Equal(new decimal?[] { 32000m, 32000m }, szf.SZLEVON.OrderBy(l => l.Sorrend).Select(l => l.TENYLEV).ToList());
        }

        [Fact]
        public void LongTermJobseekersSmallBusinessTaxAllowanceInItsFirstYearIsBookedAsFirstOrSecondYear()
        {
            JOGVISZONY j;
            // A company paying the small business tax (KIVA) and a long-term jobseeker taken on in January, with the
            // allowance from her entry: March is in the allowance's first started year.
            var form = Alkalmazott("0416", "Álláskereső", 300000, out j, jv =>
            {
                jv.TartosAllaskeresoKedv = true;
                jv.TartosAllaskeresoKedvDatumtol = new DateTime(2015, 1, 1);
            }, () => Adatbazis.DB.DbGalnoDor.VALLAL.Single(v => v.VAzon == "0416").AdofizetesModja = int.Parse(Allando.AdofizetesModja.KIVA));
            SZAMFEJT szf = SzamolEsMent(form, j);

            // KIVA 16 % of 300 000 = 48 000, less the allowance 16 % of at most 100 000 = 16 000, booked as a first- or
            // second-year allowance; nothing as a third-year one.
            Assert.Equal(16000m, szf.KIVATartosAllaskereso1Ev2EvKedvOsszeg);
            Assert.Null(szf.KIVATartosAllaskereso3EvKedvOsszeg);
            Assert.Equal(32000m, szf.KIVAAdoOsszeg);
        }

        /// <summary> A kind made in Közös állományok as a user makes it: the menu's list, Felvitel, its code and name typed in (the
        /// editor's other fields as it gives them, or as beallitas sets them), Mentés, and the list closed. </summary>
        private void Jogcim<TLista, TSzerk>(string menu, string kod, string nev, Action<TSzerk> beallitas = null) where TLista : Form where TSzerk : Form
        {
            ber.Fomenu();
            ber.Menu(menu);
            TLista lista = ber.Ablak<TLista>();
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "FelvitelButton").PerformClick());
            TSzerk szerk = ber.Ablak<TSzerk>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(szerk, "KodTextBox").Text = kod;
                BerProgram.Mezo<TextBox>(szerk, "NevTextBox").Text = nev;
                if (beallitas != null)
                    beallitas(szerk);
                BerProgram.Mezo<Button>(szerk, "MentesButton").PerformClick();
            });
            ber.Varakozas(200);
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "MegseButton").PerformClick());
            ber.Varakozas(200);
        }

        /// <summary> The code of the kind that a popup's list (its combo column) offers under the name. </summary>
        private static int Ajanlott(DataGridView grid, string oszlop, string nev)
        {
            return ((DataGridViewComboBoxColumn)grid.Columns[oszlop]).Items.Cast<AzonSzoveg<int, string>>().Single(i => i.Szoveg == nev).Azon;
        }

        [Fact]
        public void SharedSupplementAndDeductionKindsAreOfferedByThePayrollPopupsAndCounted()
        {
            var szemelyek = new SzemelyTorzsTests(ber);
            szemelyek.UjFelhasznalokent("0405", () =>
            {
                Minta.Torzsadatok();
                // The code-table editors have no company field: both kinds are shared (VAzon null). The supplement is a fixed
                // amount (the editor's first mode), the deduction is taken from the net.
                Jogcim<BerpotlekokForm, BerpotlekokSzerkForm>("Pótlék jogcímek", "405", "Közös pótlék");
                Jogcim<LevonasokForm, LevonasokSzerkForm>("Levonás jogcímek", "406", "Közös levonás",
                    szerk => BerProgram.Mezo<ComboBox>(szerk, "BRUNETComboBox").SelectedValue = Allando.LevonasBNK.NetoobolN.Azon);
                JOGVISZONY j = szemelyek.Felvitel("0405", "Közös", Allando.FoglalkoztatasJellege.Alkalmazott, "300000");
                ber.Belepes("0405", 3);
                var form = Minta.UjSzamfejtes<SzamfejtesAlkalmazottForm>("Hó végi számfejtés", "Közös");
                // Each popup opens in front of its payroll form: the first MDI child of the main window (animations off, as the tests run).
                Alablak<SzamfejtesAlkalmazott_Berpotlek>(form, "BerPotlekButton", (a, grid) =>
                {
                    Assert.Same(a, Program.foForm.Controls.OfType<MdiClient>().Single().Controls[0]);
                    grid.Rows.Add(Ajanlott(grid, "POTAZON", "Közös pótlék"), "25000", null);
                });
                Alablak<Szamfejtes_Levonas>(form, "LevonasokButton", (a, grid) =>
                {
                    Assert.Same(a, Program.foForm.Controls.OfType<MdiClient>().Single().Controls[0]);
                    grid.Rows.Add(Ajanlott(grid, "LEVAZON", "Közös levonás"), "3000", null);
                });
                SzamolEsMent(form, j);

                // Read back as the next start reads them. Gross 300 000 + 25 000 = 325 000; SZJA 16 % 52 000, pension 32 500,
                // health 13 000 and 9 750, labour market 4 875: net 212 875, less the deduction 3 000 = 209 875.
                var szf = ber.Fajlbol("SELECT SZAMFAZON, BerpotlekokBere, OsszesBer, LevonasokDijaNemAdoAlap, KifizetedoOsszeg FROM SZAMFEJT WHERE JOGAZON = @p0 AND AKTUALIS = 1", j.JOGAZON);
                var potlek = ber.Fajlbol("SELECT POTAZON, Osszeg FROM SZBERPOT WHERE SZAMFAZON = @p0", szf["SZAMFAZON"]);
                var levonas = ber.Fajlbol("SELECT LEVAZON, LEVFT, TENYLEV FROM SZLEVON WHERE SZAMFAZON = @p0", szf["SZAMFAZON"]);
                Assert.Equal(new[] { 405m, 25000m }, new[] { Convert.ToDecimal(potlek["POTAZON"]), Convert.ToDecimal(potlek["Osszeg"]) });
                Assert.Equal(new[] { 406m, 3000m, 3000m }, new[] { Convert.ToDecimal(levonas["LEVAZON"]), Convert.ToDecimal(levonas["LEVFT"]), Convert.ToDecimal(levonas["TENYLEV"]) });
                Assert.Equal(new[] { 25000m, 325000m, 3000m, 209875m }, new[] { "BerpotlekokBere", "OsszesBer", "LevonasokDijaNemAdoAlap", "KifizetedoOsszeg" }.Select(o => Convert.ToDecimal(szf[o])));
            });
        }

        [Fact]
        public void MembersSocialTaxIsDueAtLeastOnTheMinimumBaseProratedForAPartMonth()
        {
            JOGVISZONY j;
            // A member employed from the 16th for 80 000 Ft a month, with the minimum wage chosen as the social tax minimum.
            var form = Alkalmazott("0404", "Tag", 80000, out j, jv =>
            {
                jv.BELEPES = new DateTime(2015, 3, 16);
                jv.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.MinimalberM;
            });
            SZAMFEJT szf = SzamolEsMent(form, j);

            // Wage for the 12 working days of 16-31 March: 80 000 / 22 x 12 = 43 636,36 -> 43 636; contributions on that.
            Assert.Equal(43636m, szf.AlapBer);
            Assert.Equal(43636m, szf.NyugdijJarulekAlap);
            Assert.Equal(4364m, szf.NyugdijjJarulekOsszeg);
            // Social tax base at least 112,5 % of the 105 000 Ft minimum wage = 118 125, for 31 - 15 days: 118 125 / 30 x 16 = 63 000.
            // 27 % = 17 010, less the unskilled-job allowance 14,5 % of 63 000 = 9 135: 7 875.
            Assert.Equal(63000m, szf.SzocHoAdoAlap);
            Assert.Equal(7875m, szf.SzocHoOsszeg);
        }

        /// <summary> Types an income kind (first time only) and its amount into the first row of the other-income window. </summary>
        private void EgyebKifizetes(SzamfejtesEgyebForm form, string kod, string osszeg)
        {
            Alablak<Szamfejtes_EgyebJuttat>(form, "EgyebJuttatasokButton", (a, grid) =>
            {
                // As in SzamfejtesTests.OtherIncomeEnteredAsABenefitIsTaxedAndSaved: the kind typed into the row, then its amount (Mono's grid validates before it stores).
                if (kod != null)
                {
                    grid.CurrentCell = grid.Rows[0].Cells["KOD"];
                    grid.BeginEdit(false);
                    grid.EditingControl.Text = kod;
                    grid.NotifyCurrentCellDirty(true);
                    grid.EndEdit();
                }
                grid.CurrentCell = grid.Rows[0].Cells["OSSZEG"];
                grid.BeginEdit(false);
                grid.EditingControl.Text = osszeg;
                grid.NotifyCurrentCellDirty(true);
                grid.CurrentCell.Value = osszeg;
                grid.CurrentCell = grid.Rows[0].Cells["NEV"];
            });
        }

        [Fact]
        public void OtherIncomeBearsContributionsOnceAboveTheInsuranceThresholdWhenRecalculated()
        {
            Minta.Ceg("0401", "Megbízó Kft.");
            ber.Ui(() =>
            {
                Adatbazis.DB.DbGalnoDor.EGYEBJUT.AddObject(PeldaAdatok.Kitolt(new EGYEBJUT { EGYEBAZ = 401, VAzon = "0401", EGYEBNEV = "Megbízási díj",
                    SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1.Azon, NYJKOT = true, SZOCHOKOT = true, KifizetendoOsszegben = true }));
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0401", "Megbízott", "Márta", Allando.FoglalkoztatasJellege.Egyeb, (sz, jv) => { sz.SZULIDO = new DateTime(1980, 1, 1); SzamfejtesTests.Alapertekek(jv); });
            ber.Belepes("0401", 3);
            var form = Minta.UjSzamfejtes<SzamfejtesEgyebForm>("Egyéb jövedelem számfejtése", "Megbízott");
            var szamfejtes = ber.Ui(() => BerProgram.Mezo<Szamfejtes>(form, "szamfejtes"));

            // 30 000 Ft (no other income declared) stays under the 2015 insurance threshold, 30 % of the minimum wage
            // = 31 500 Ft: no contributions, only SZJA 16 % = 4 800.
            EgyebKifizetes(form, "401", "30000");
            Assert.Equal(0m, ber.Ui(() => szamfejtes.szDB.NyugdijjJarulekOsszeg));
            Assert.Equal(4800m, ber.Ui(() => szamfejtes.szDB.SZJAMerteke));

            // Raised to 100 000 Ft on the same screen: now insured, pension 10 % = 10 000, health 4 % = 4 000 and 3 % = 3 000
            // are withheld besides SZJA 16 % = 16 000 (the screen's earlier calculation must not keep the old monthly total).
            EgyebKifizetes(form, null, "100000");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Varakozas(500);
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());
            SZAMFEJT szf = Mentett(j);
            Assert.Equal(100000m, szf.NyugdijJarulekAlap);
            Assert.Equal(10000m, szf.NyugdijjJarulekOsszeg);
            Assert.Equal(4000m, szf.TermEgeszsegBiztJarulekOsszeg);
            Assert.Equal(3000m, szf.PenzbeliEgeszsegBiztJarulekOsszeg);
            Assert.Equal(16000m, szf.SZJAMerteke);
            Assert.Equal(67000m, szf.KifizetedoOsszeg);
        }

        [Fact]
        public void SmallBusinessTaxOnAServiceFeeIsLevelledOnTheFeeItself()
        {
            // A company paying the small business tax (KIVA), as the company screen sets it, and a service fee kind: its
            // pension contribution is 15 % of the fee.
            Minta.Ceg("0417", "Felszolgáló Kft.");
            ber.Ui(() =>
            {
                Adatbazis.DB.DbGalnoDor.VALLAL.Single(v => v.VAzon == "0417").AdofizetesModja = int.Parse(Allando.AdofizetesModja.KIVA);
                Adatbazis.DB.DbGalnoDor.EGYEBJUT.AddObject(PeldaAdatok.Kitolt(new EGYEBJUT { EGYEBAZ = 417, VAzon = "0417", EGYEBNEV = "Felszolgálási díj",
                    SzamitasiMod = Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4.Azon, KifizetendoOsszegben = true }));
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0417", "Pincér", "Pál", Allando.FoglalkoztatasJellege.Egyeb, (sz, jv) => { sz.SZULIDO = new DateTime(1980, 1, 1); SzamfejtesTests.Alapertekek(jv); });
            ber.Belepes("0417", 3);
            var form = Minta.UjSzamfejtes<SzamfejtesEgyebForm>("Egyéb jövedelem számfejtése", "Pincér");
            EgyebKifizetes(form, "417", "100000");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Varakozas(500);
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());
            SZAMFEJT szf = Mentett(j);

            // 100 000 Ft of service fee: its pension contribution 15 % = 15 000, and the KIVA base is the fee itself,
            // 100 000, taxed at 16 % = 16 000.
            Assert.Equal(100000m, szf.NugdijJarulekAlapFelszDij);
            Assert.Equal(15000m, szf.NugdijJarulekOsszegFelszDij);
            Assert.Equal(100000m, szf.KIVAAlap);
            Assert.Equal(16000m, szf.KIVAAdoOsszeg);
        }
    }
}
