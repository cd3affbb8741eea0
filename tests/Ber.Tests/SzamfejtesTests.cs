/*
 * Drives the payroll application's screens end to end through one shared BerProgram. Each test
 * writes a company, a person and a relationship into the database, enters a company and month,
 * opens screens from the menu and presses their buttons, then reads the saved SZAMFEJT and related
 * rows back to check the figures. UjSzamfejtes, Beir and Szamfejtes form the common path: open the
 * payroll list and start a run for one person, type into boxes so their validation handlers fire,
 * and read the current run back. Every form and database access goes through ber.Ui. A message
 * count taken before an action lets a test check only the messages that action raised.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ClassExtensions;

namespace Ber.Tests
{
    /// <summary>
    /// xUnit gives every class in the "Ber" collection the same fixture instance and runs those
    /// tests one after another. Windows, saved rows and the entered company left by one test are
    /// therefore still there for the next, so each test works under its own company code.
    /// </summary>
    [Collection("Ber")]
    public class SzamfejtesTests
    {
        /// <summary>
        /// The application under test, shared by all tests; the tests route every form and database
        /// access through its Ui method.
        /// </summary>
        private readonly BerProgram ber;

        /// <summary>
        /// xUnit supplies the fixture through this constructor, and nothing is reset per test. Each
        /// test closes the windows it opens, with bezarButton, MegseButton or Close at its end.
        /// </summary>
        public SzamfejtesTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> Opens the payroll list of the menu, "new", picks the person's row and returns the payroll screen. </summary>
        internal T UjSzamfejtes<T>(string menu, string vezeteknev) where T : Form
        {
            // The menu entry decides which kind of run starts, so the caller's T must be the
            // screen type that menu leads to.
            ber.Menu(menu);
            SzamfejtettListaForm lista = ber.Ablak<SzamfejtettListaForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "felvitelButton").PerformClick());
            // Pressing new on the list opens the person selection screen first; the payroll screen
            // itself only appears after OK.
            SzamfejtesFelvitelForm felvitel = ber.Ablak<SzamfejtesFelvitelForm>();
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(felvitel, "SzemelyDataGridView");
                // Takes the first row whose second cell contains the surname. If no row matches,
                // First throws InvalidOperationException. Because Contains matches substrings, a
                // surname that is part of a longer one can pick the other person. The choice is
                // made by setting CurrentCell, as a click on the row would.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((string)r.Cells[1].Value).Contains(vezeteknev)).Cells[1];
                BerProgram.Mezo<Button>(felvitel, "OKButton").PerformClick();
            });
            // Pauses so the payroll screen opened by OK is in place before ber.Ablak<T> looks for
            // it.
            ber.Varakozas(500);
            return ber.Ablak<T>();
        }

        /// <summary> The values the relationship screens give a new relationship (JogviszonyTorzsForm, as EgyszTablazatosRogzitesForm),
        /// for a relationship written straight into the shared database: DEMO lets a database hold one relationship of a kind
        /// entered through the screen (SzemelyTorzsTests.UjFelhasznalokent). </summary>
        internal static void Alapertekek(JOGVISZONY j)
        {
            // Fields written with ?? keep what the caller set before the call: employment mode,
            // wages and dependants. Every other field is overwritten. A test that needs another
            // entry date or leaving date therefore sets it after calling this, as
            // SimplifiedEmploymentDayIsCalculatedAndSaved does.
            j.FOGMOD = j.FOGMOD ?? Allando.FoglalkoztatasModja.FoFoglalkozas;
            j.BELEPES = new DateTime(2015, 1, 1);
            j.MUNKATR = Allando.MunkaidoTipus.TeljesT;
            j.HETIMIDO = 40;
            j.KERETHO = 1;
            j.BERFORM = Allando.BerezesiForma.Ido1;
            j.HAVIBER = j.HAVIBER ?? 0;
            j.ORABER = j.ORABER ?? 0;
            j.ONALLSZAZ = 0;
            j.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            j.ELLEVONMOD = Allando.SZJAFizetesModja.IgenI;
            j.TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT;
            j.EVATBALAP = 0;
            j.OSTHAVI = 0;
            j.TAVDIJNAP = 0;
            j.TAVDIJORA = 0;
            j.IALAPSZAB = true;
            j.ALAPSZAB = 20;
            j.SZABELEV = 0;
            j.SZABGYER = 0;
            j.SZABEGY = 0;
            j.SzabadsagEgyebAranyositando = 0;
            j.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;
            j.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1;
            j.EltartottakSzama = j.EltartottakSzama ?? 0;
            j.KedvezEltartottakSzama = j.KedvezEltartottakSzama ?? 0;
            j.EltartottKedvMegosztasErteke = 0;
            // The constant is converted with Segedeszkoz.toDecimal and then narrowed to short to
            // fit the property's type.
            j.EltartottKedvMegosztasMod = (short)Segedeszkoz.toDecimal(Allando.EltartottMegosztasMod.Nincs1);
            j.NemEKHOSzerintAdozoOsszeg = 0;
            j.MunkakepessegCsokkenesSzazalek = 0;
            j.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
            j.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.NincsN;
            j.SzakmunkasTanuloKepzseiIdeje = Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
            j.EgyszKotelezoenFizBer = Allando.KotelezoenFizetendoBer.MinimalberM;
            // Text fields the screens leave empty rather than null.
            foreach (object o in new object[] { j, j.SZEMELY })
                foreach (var p in o.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite
                    && p.GetCustomAttributes(typeof(System.Data.Objects.DataClasses.EdmScalarPropertyAttribute), true).Any()))
                    if (p.GetValue(o, null) == null)
                        p.SetValue(o, "", null);
        }

        /// <summary> A company as the company screen leaves a domestic one: no Tbj. 56/A type. </summary>
        internal void Ceg(string vazon, string nev)
        {
            // The company comes from PeldaAdatok.Ceg, and the returned entity is then changed in
            // place.
            VALLAL ceg = PeldaAdatok.Ceg(ber, vazon, nev);
            // The assignment and SaveChanges happen in one ber.Ui call on the shared context
            // Adatbazis.DB.DbGalnoDor. The company's other fields stay as PeldaAdatok.Ceg left
            // them.
            ber.Ui(() => { ceg.TBj56ATipus = ""; Adatbazis.DB.DbGalnoDor.SaveChanges(); });
        }

        /// <summary> Types a value into a box and leaves it (its Validating and Validated run, as on Tab). </summary>
        private static void Beir(Control mezo, string szoveg)
        {
            // OnKeyDown, OnValidating and OnValidated are protected instance methods of Control,
            // so they can only be reached by reflection on typeof(Control). Invoking them still
            // dispatches virtually, so an override in the box's own class runs.
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // A digit key first: a calculated box takes a typed value as a manual one.
            typeof(Control).GetMethod("OnKeyDown", flags).Invoke(mezo, new object[] { new KeyEventArgs(Keys.D0) });
            // Setting Text raises TextChanged after the key event. A handler reacting to the key
            // therefore runs before the new value is in the box.
            mezo.Text = szoveg;
            var ce = new System.ComponentModel.CancelEventArgs();
            // A Validating handler that rejects the text sets Cancel on ce. Validated is then
            // skipped, as Windows Forms does when focus cannot leave a box, and the rejected text
            // stays in the box.
            typeof(Control).GetMethod("OnValidating", flags).Invoke(mezo, new object[] { ce });
            if (!ce.Cancel)
                typeof(Control).GetMethod("OnValidated", flags).Invoke(mezo, new object[] { EventArgs.Empty });
        }

        /// <summary> Code-table rows the new database lacks and the runs refer to: deduction kind 1. </summary>
        internal void Torzsadatok()
        {
            ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                // The existence check lets any number of tests call this against the shared
                // database. Deduction kind 1 is added once, and later calls only run SaveChanges.
                if (!db.Levonas.Any(l => l.LEVAZON == 1))
                    db.Levonas.AddObject(PeldaAdatok.Kitolt(new Levonas { LEVAZON = 1, LEVNEV = "Munkabérelőleg" }));
                // SaveChanges on the shared ObjectContext writes every pending change it tracks,
                // not only the new row.
                db.SaveChanges();
            });
        }

        /// <summary>
        /// Reads the current (AKTUALIS) run of one relationship. With hokozi false it gets the
        /// month-end run, and with true the mid-month one, such as a wage advance. It returns null
        /// when no such run is saved; tests rely on that to prove a run was not made.
        /// </summary>
        internal SZAMFEJT Szamfejtes(int jogazon, bool hokozi = false)
        {
            return ber.Ui(() =>
            {
                var q = Adatbazis.DB.DbGalnoDor.SZAMFEJT.Where(s => s.JOGAZON == jogazon && s.HOKOZI == hokozi && s.AKTUALIS);
                // Entity Framework returns rows it already tracks with the values it holds, so the
                // query goes through Adatbazis.DB.Ujratolt before FirstOrDefault reads it. The
                // query has no ordering, so if several rows matched, the first one returned would
                // be taken.
                Adatbazis.DB.Ujratolt(q);
                return q.FirstOrDefault();
            });
        }

        [Fact]
        public void MonthEndPayrollOfAnEmployeeIsCalculatedSavedAndListed()
        {
            // The company and the code-table row are set up before the person, so the run can
            // refer to deduction kind 1.
            Ceg("0811", "Bér Kft.");
            Torzsadatok();
            // Messages raised from here on are checked at the end with Skip(elotte). Calculating,
            // saving and opening the payslip must raise none.
            int elotte = ber.Uzenetek.Count;
            // The lambda fills the person (sz) and the relationship (jv) before they are saved.
            // HAVIBER is set before Alapertekek, so its ?? keeps 300 000.
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0811", "Nagy", "Béla", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) =>
            {
                sz.ADOAZON = "8123456789";
                sz.SZULIDO = new DateTime(1980, 5, 5);
                jv.HAVIBER = 300000;
                Alapertekek(jv);
            });
            // Enters company 0811 for month 3; the payroll screens work on this entered month.
            ber.Belepes("0811", 3);

            var form = UjSzamfejtes<SzamfejtesAlkalmazottForm>("Hó végi számfejtés", "Nagy");
            // Számol fills the figures first, and Mentés then saves the run.
            ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Varakozas(500);

            // 300 000 Ft monthly wage, 2015 rules in the code: SZJA 16 %, pension 10 %, health 4 % + 3 %, labour market 1,5 %;
            // social tax 27 % less the unskilled-job allowance (27 % - 12,5 % on the first 100 000 Ft).
            SZAMFEJT szf = Szamfejtes(j.JOGAZON);
            Assert.NotNull(szf);
            // OsszesBer equals the monthly wage, since no other earnings were entered.
            Assert.Equal(300000m, szf.OsszesBer);
            Assert.Equal(48000m, szf.SZJAMerteke);
            Assert.Equal(30000m, szf.NyugdijjJarulekOsszeg);
            Assert.Equal(12000m, szf.TermEgeszsegBiztJarulekOsszeg);
            Assert.Equal(9000m, szf.PenzbeliEgeszsegBiztJarulekOsszeg);
            Assert.Equal(4500m, szf.MunkaeroPiaciJarulekOsszeg);
            // 300 000 - 48 000 - 30 000 - 12 000 - 9 000 - 4 500 = 196 500: the wage less SZJA and
            // all four employee contributions.
            Assert.Equal(196500m, szf.KifizetedoOsszeg);
            // 27 % of 300 000 is 81 000. The allowance is 12,5 % of 100 000, about 12 500, giving
            // 68 500; the stored 66 500 matches the 14 500 written here.
            Assert.Equal(81000m - 14500m, szf.SzocHoOsszeg);

            // The list shows the saved run; its payslip opens as a report.
            SzamfejtettListaForm lista = ber.Ablak<SzamfejtettListaForm>();
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(lista, "SzamfejtesGridView");
                Assert.Equal(1, grid.Rows.Count);
                // The grid holds the amount as text formatted with N0 in the current culture, so
                // the expected value is formatted the same way instead of being compared as a
                // number.
                Assert.Equal(196500m.ToString("N0"), grid.Rows[0].Cells["KIFIZETENDO"].Value);
                // Row 0 is made current before berlapButton is pressed, so the payslip is the
                // saved run's.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                BerProgram.Mezo<Button>(lista, "berlapButton").PerformClick();
            });
            ReportForm riport = ber.Ablak<ReportForm>();
            // The report and then the list are closed, so the next test in the shared fixture
            // starts with no windows left over.
            ber.Ui(() => riport.Close());
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "bezarButton").PerformClick());
            Assert.Empty(ber.Uzenetek.Skip(elotte));
        }

        [Fact]
        public void LockedMonthRefusesNewPayrollAndUnlockingAsksFirst()
        {
            Ceg("0875", "Zárt Kft.");
            PeldaAdatok.Szemely(ber, "0875", "Zár", "Ede", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) => { sz.SZULIDO = new DateTime(1980, 1, 1); jv.HAVIBER = 200000; Alapertekek(jv); });
            ber.Belepes("0875", 3);

            ber.Menu("Hónap lezárása");
            HonapLezarasaForm lezaras = ber.Ablak<HonapLezarasaForm>();
            ber.Ui(() =>
            {
                // The closing screen offers the entered month, 3, and OK closes it.
                Assert.Equal(3m, BerProgram.Mezo<NumericUpDown>(lezaras, "honapUpDown").Value);
                BerProgram.Mezo<Button>(lezaras, "OKButton").PerformClick();
            });
            ber.Varakozas(300);
            // After OK, the company row's LEZARTHO is 3.
            Assert.Equal((short)3, ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "0875").LEZARTHO));

            // The payroll list of the locked month says so and refuses a new run.
            ber.Menu("Hó végi számfejtés");
            SzamfejtettListaForm lista = ber.Ablak<SzamfejtettListaForm>();
            // A closed month's payroll list carries "(Zárolt)" in its title label.
            Assert.Contains("(Zárolt)", ber.Ui(() => BerProgram.Mezo<Label>(lista, "cimLabel").Text));
            int elotte = ber.Uzenetek.Count;
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "felvitelButton").PerformClick());
            ber.Varakozas(300);
            // Pressing new yields a message containing "le van zárva", and no selection screen is
            // left visible.
            Assert.Contains(ber.Uzenetek.Skip(elotte), u => u.Contains("le van zárva"));
            Assert.False(ber.Ui(() => Application.OpenForms.OfType<SzamfejtesFelvitelForm>().Any(f => f.Visible)));
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "bezarButton").PerformClick());

            // Unlocking from an earlier month asks first; "Nem" keeps the lock.
            ber.Menu("Hónap lezárása");
            lezaras = ber.Ablak<HonapLezarasaForm>();
            // The answer is queued before the click that raises the question it is meant for.
            ber.Valaszok.Enqueue("Nem");
            ber.Ui(() =>
            {
                // Month 1 lies before the closed month 3, so OK here asks about unlocking.
                BerProgram.Mezo<NumericUpDown>(lezaras, "honapUpDown").Value = 1;
                // BeginInvoke posts the click to the form's message loop instead of running it
                // inside ber.Ui. ber.Ui therefore returns while the question raised by the click
                // is still to come. Varakozas(800) then leaves time for it to be answered and
                // handled.
                lezaras.BeginInvoke(new Action(BerProgram.Mezo<Button>(lezaras, "OKButton").PerformClick));
            });
            ber.Varakozas(800);
            // Still 3: the "Nem" answer leaves LEZARTHO unchanged.
            Assert.Equal((short)3, ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "0875").LEZARTHO));
            // After the refusal the closing screen is still open, so Mégse closes it.
            ber.Ui(() => BerProgram.Mezo<Button>(lezaras, "MegseButton").PerformClick());
        }

        /// <summary> A contractor's run for March with the given income typed on the contractor screen, calculated and saved. </summary>
        private SZAMFEJT VallalkozoSzamfejtes(string vazon, string nev, string jovedelem)
        {
            // Ceg and PeldaAdatok.Szemely create the company and person under vazon, so every
            // caller needs a company code of its own.
            Ceg(vazon, "Vállalkozó Bt.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, vazon, nev, "Vilma", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo, (sz, jv) => { sz.SZULIDO = new DateTime(1975, 1, 1); Alapertekek(jv); });
            ber.Belepes(vazon, 3);
            VallalkozoiJovedelem(nev, jovedelem);
            // The run is read after VallalkozoiJovedelem has saved it and closed the list.
            return Szamfejtes(j.JOGAZON);
        }

        /// <summary> The entered month's contractor run: the income typed on the contractor screen, Számol, Mentés. </summary>
        private void VallalkozoiJovedelem(string nev, string jovedelem)
        {
            var form = UjSzamfejtes<SzamfejtesVallakozoForm>("Vállalkozók jövedelem számfejtés", nev);
            // The amount is typed with Beir so the box's key and validation handlers run; a plain
            // Text assignment would skip them.
            ber.Ui(() => Beir(BerProgram.Mezo<Control>(form, "BruttoJovedelemCalcBox"), jovedelem));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Varakozas(500);
            // Closing the list lets a later call, such as the next month's, start again from the
            // menu with no list open.
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());
        }

        [Fact]
        public void ContractorPayrollIsCalculatedAndSaved()
        {
            // 200 000 Ft drawn: contributions 10 + 4 + 3 + 1,5 %, SZJA 16 %, social tax 27 %.
            SZAMFEJT szf = VallalkozoSzamfejtes("0805", "Kovács", "200000");
            Assert.NotNull(szf);
            // 10 + 4 + 3 + 1,5 = 18,5 % of 200 000 is 37 000.
            Assert.Equal(37000m, szf.VallalkozoLevontEgyeniJarulekok);
            Assert.Equal(32000m, szf.SZJAMerteke);
            // 200 000 - 37 000 - 32 000 = 131 000.
            Assert.Equal(131000m, szf.KifizetedoOsszeg);
            // 27 % of 200 000 is 54 000, with no allowance subtracted.
            Assert.Equal(54000m, szf.SzocHoOsszeg);
        }

        [Fact]
        public void ContractorWithoutIncomePaysOnTheMinimumBase()
        {
            // No income: contributions on the 2015 minimum wage (105 000 Ft), social tax on 112,5 % of it.
            SZAMFEJT szf = VallalkozoSzamfejtes("0806", "Szabó", "0");
            // An income of 0 puts the pension base at the minimum.
            Assert.Equal(105000m, szf.NyugdijJarulekAlap);
            // 18,5 % of 105 000 is 19 425.
            Assert.Equal(19425m, szf.VallalkozoLevontEgyeniJarulekok);
            // 105 000 × 1,125 = 118 125.
            Assert.Equal(118125m, szf.SzocHoAdoAlap);
            // 27 % of 118 125 is 31 893,75, stored rounded to whole forints as 31 894.
            Assert.Equal(31894m, szf.SzocHoOsszeg);
        }

        [Fact]
        public void FlatRateContractorsRevenueTypedOnTheScreenIsSavedAndTaxed()
        {
            Ceg("0817", "Átalány Bt.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0817", "Átalány", "Ágota", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo, (sz, jv) =>
            {
                sz.SZULIDO = new DateTime(1975, 1, 1);
                Alapertekek(jv);
                // Alapertekek does not touch EVSZJAMOD. .Azon is the code the column stores for
                // the flat-rate method.
                jv.EVSZJAMOD = Allando.EgyeniSZJAFizetesModja.Atalanyado2.Azon;
            });
            ber.Belepes("0817", 3);

            // The year's revenue so far, 1 000 000 Ft, with a 40 % cost ratio, typed on the contractor screen.
            var form = UjSzamfejtes<SzamfejtesVallakozoForm>("Vállalkozók jövedelem számfejtés", "Átalány");
            // The cost ratio is typed first, then the revenue, both through Beir so each box's
            // validation runs.
            ber.Ui(() => Beir(BerProgram.Mezo<Control>(form, "koltsegTextBox"), "40"));
            ber.Ui(() => Beir(BerProgram.Mezo<Control>(form, "arbevetelTextBox"), "1000000"));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Varakozas(500);
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());

            // The first flat-rate month: the income is the revenue less 40 % costs.
            SZAMFEJT szf = Szamfejtes(j.JOGAZON);
            Assert.NotNull(szf);
            // The cumulative revenue is stored as typed.
            Assert.Equal(1000000m, szf.AltalanyAdoHalmozottArbevetel);
            // 1 000 000 less 40 % costs (400 000) leaves 600 000, which is stored as AlapBer.
            Assert.Equal(600000m, szf.AlapBer);
        }

        [Fact]
        public void ContractorsSecondMonthIsSavedWithItsTaxAndContributions()
        {
            // A SzemelyTorzsTests built on the same fixture lends its helpers. Inside
            // UjFelhasznalokent the relationship is entered through the person screen by Felvitel,
            // not written straight into the database.
            var szemelyek = new SzemelyTorzsTests(ber);
            szemelyek.UjFelhasznalokent("0807", () =>
            {
                JOGVISZONY j = szemelyek.Felvitel("0807", "Kovács", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo, "0");
                // Month 3 is run first with 500 000, then month 4 with 320 000; only the second
                // month's row is checked.
                ber.Belepes("0807", 3);
                VallalkozoiJovedelem("Kovács", "500000");
                ber.Belepes("0807", 4);
                VallalkozoiJovedelem("Kovács", "320000");

                // April, 320 000 Ft drawn: SZJA 16 % = 51 200, contributions 10 + 4 + 3 + 1,5 % = 59 200, social tax 27 % = 86 400;
                // the saved row, read from the file as the next start reads it.
                var aprilis = ber.Fajlbol("SELECT * FROM SZAMFEJT WHERE JOGAZON = @p0 AND IDOSZAK = 4 AND AKTUALIS = 1", j.JOGAZON);
                Assert.Equal(320000m, Convert.ToDecimal(aprilis["SZJAAlap"]));
                Assert.Equal(51200m, Convert.ToDecimal(aprilis["SZJAMerteke"]));
                Assert.Equal(59200m, Convert.ToDecimal(aprilis["VallalkozoLevontEgyeniJarulekok"]));
                Assert.Equal(86400m, Convert.ToDecimal(aprilis["SzocHoOsszeg"]));
                // 320 000 - 51 200 - 59 200 = 209 600.
                Assert.Equal(209600m, Convert.ToDecimal(aprilis["KifizetedoOsszeg"]));
            });
        }

        [Fact]
        public void WageAdvanceIsSavedAsAMidMonthRun()
        {
            Ceg("0813", "Előleg Kft.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0813", "Előd", "Anna", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) => { sz.SZULIDO = new DateTime(1980, 1, 1); jv.HAVIBER = 300000; Alapertekek(jv); });
            // Deduction kind 1 only has to exist before the save that refers to it, so here it is
            // added after the person.
            Torzsadatok();
            ber.Belepes("0813", 3);

            var form = UjSzamfejtes<SzamfejtesAlkalmazottForm>("Bérelőleg", "Előd");
            // The advance amount goes into the worked-time box through Beir.
            ber.Ui(() => Beir(BerProgram.Mezo<Control>(form, "LedolgozotIdoreCalcBox"), "50000"));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
            // No deduction kind chosen: the screen marks the box and stays open.
            var jogcim = ber.Ui(() => BerProgram.Mezo<ListaUserControl>(form, "berElolegLevonasJogcimListaControl"));
            // An empty KivalasztottAzon means no deduction kind is chosen, and the save is
            // refused.
            ber.Ui(() => { jogcim.KivalasztottAzon = ""; BerProgram.Mezo<Button>(form, "MentesButton").PerformClick(); });
            ber.Varakozas(300);
            Assert.True(ber.Ui(() => form.Visible));
            // The refusal shows as a non-empty error text that errorProviderAll attaches to the
            // list control.
            Assert.NotEqual("", ber.Ui(() => BerProgram.Mezo<ErrorProvider>(form, "errorProviderAll").GetError(jogcim)));
            // "1" is the kind that Torzsadatok makes sure exists; with it chosen, saving closes
            // the screen.
            ber.Ui(() => { jogcim.KivalasztottAzon = "1"; BerProgram.Mezo<Button>(form, "MentesButton").PerformClick(); });
            ber.Varakozas(500);
            Assert.False(ber.Ui(() => form.Visible));

            // The 50 000 Ft advance typed on the screen is paid as wage: SZJA 16 %, contributions 10 + 4 + 3 + 1,5 %.
            SZAMFEJT szf = Szamfejtes(j.JOGAZON, true);
            Assert.NotNull(szf);
            Assert.Equal(50000m, szf.OsszesBer);
            Assert.Equal(8000m, szf.SZJAMerteke);
            // 50 000 - 8 000 - 9 250 (18,5 % contributions) = 32 750.
            Assert.Equal(32750m, szf.KifizetedoOsszeg);
            // The chosen deduction kind is stored on the run.
            Assert.Equal(1, szf.BerelolegLevonasAzonosito);
            // The advance is saved only as the mid-month run; no month-end run exists.
            Assert.Null(Szamfejtes(j.JOGAZON, false));
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());
        }

        [Fact]
        public void SimplifiedEmploymentDayIsCalculatedAndSaved()
        {
            Ceg("0829", "Idény Kft.");
            Torzsadatok();
            int elotte = ber.Uzenetek.Count;
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0829", "Alkalmi", "Áron", Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats, (sz, jv) =>
            {
                sz.SZULIDO = new DateTime(1980, 1, 1);
                // Set before Alapertekek, so its ?? keeps "6".
                jv.FOGMOD = "6";
                jv.HAVIBER = 8000;
                Alapertekek(jv);
                // These are set after Alapertekek because it overwrites BELEPES. The same day as
                // entry and leaving gives a relationship of one day.
                jv.BELEPES = new DateTime(2015, 3, 10);
                jv.KILEPES = new DateTime(2015, 3, 10);
            });
            ber.Belepes("0829", 3);

            var form = UjSzamfejtes<SzamfejtesEgyszerusitettForm>("Egysz. fogl. jövedelem számfejtés", "Alkalmi");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Varakozas(500);

            // One day of casual work (alkalmi munka) for 8 000 Ft: 1 000 Ft public charge per day, the wage paid in full.
            SZAMFEJT szf = Szamfejtes(j.JOGAZON);
            Assert.NotNull(szf);
            Assert.Equal(8000m, szf.AlapBer);
            // One worked day.
            Assert.Equal(1m, szf.LedolgozottNapokSzama);
            // One day at 1 000 Ft.
            Assert.Equal(1000m, szf.EgyszerusitettKozteher);
            // The public charge is not taken from the pay, so the payout equals the wage.
            Assert.Equal(8000m, szf.KifizetedoOsszeg);
            Assert.Empty(ber.Uzenetek.Skip(elotte));
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());
        }

        [Fact]
        public void GridEntryCreatesTheRelationshipAndItsRun()
        {
            Ceg("0830", "Táblázat Kft.");
            Torzsadatok();
            PeldaAdatok.Szemely(ber, "0830", "Napos", "Nándor", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) => { sz.SZULIDO = new DateTime(1985, 1, 1); sz.ADOAZON = "8111111111"; jv.HAVIBER = 200000; Alapertekek(jv); });
            // The person's id is read back because the grid's first column takes it.
            int szemelyAzon = ber.Ui(() => Adatbazis.DB.DbGalnoDor.SZEMELY.First(s => s.VAzon == "0830").SZEMELYAZ);
            ber.Belepes("0830", 3);

            ber.Menu("Táblázatos rögzítés");
            EgyszTablazatosRogzitesForm form = ber.Ablak<EgyszTablazatosRogzitesForm>();
            // Two days of casual work (10th-11th) for 12 000 Ft.
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
                // The columns are person id, employment mode code, first day, last day and amount;
                // the days are days of the entered month.
                grid.Rows.Add(szemelyAzon, Allando.FoglalkoztatasModja.Alkalmi6.Azon, "10", "11", "12000");
                BerProgram.Mezo<Button>(form, "okButton").PerformClick();
            });
            ber.Varakozas(500);

            // The grid save creates the relationship, so it is looked up by person and by the
            // simplified-employment kind. It is null if the save made none.
            JOGVISZONY j = ber.Ui(() => Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(x => x.SZEMELYAZ == szemelyAzon && x.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats));
            Assert.NotNull(j);
            // The entry and leaving dates come from the typed days of month 3.
            Assert.Equal(new DateTime(2015, 3, 10), j.BELEPES);
            Assert.Equal(new DateTime(2015, 3, 11), j.KILEPES);
            SZAMFEJT szf = Szamfejtes(j.JOGAZON);
            Assert.NotNull(szf);
            Assert.Equal(2m, szf.LedolgozottNapokSzama);
            // 2 days × 1 000 = 2 000.
            Assert.Equal(2000m, szf.EgyszerusitettKozteher);
            Assert.Equal(12000m, szf.KifizetedoOsszeg);
            // Last() requires the completion message to be the final one raised.
            Assert.Equal("A számfejtések elkészültek!", ber.Uzenetek.Last());
        }


        [Fact]
        public void BatchPayrollCalculatesEveryTickedEmployeeOfTheMonth()
        {
            Ceg("0876", "Kötegelt Kft.");
            Torzsadatok();
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0876", "Köteg", "Kata", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) => { sz.SZULIDO = new DateTime(1980, 1, 1); jv.HAVIBER = 300000; Alapertekek(jv); });
            ber.Belepes("0876", 3);

            ber.Menu("Hó végi számfejtés");
            SzamfejtettListaForm lista = ber.Ablak<SzamfejtettListaForm>();
            // autoButton on the list opens the batch screen.
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "autoButton").PerformClick());
            AutoSzamfejtesForm auto = ber.Ablak<AutoSzamfejtesForm>();
            int elotte = ber.Uzenetek.Count;
            ber.Ui(() =>
            {
                // The employee without a run is listed, ticked.
                var grid = BerProgram.Mezo<DataGridView>(auto, "GridView");
                // One row: the company's only relationship has no run yet for the month.
                Assert.Equal(1, grid.Rows.Count);
                // FormattedValue of the tick column is the boolean true.
                Assert.Equal(true, grid.Rows[0].Cells["KIVALASZT"].FormattedValue);
                BerProgram.Mezo<Button>(auto, "OKButton").PerformClick();
            });
            ber.Varakozas(500);

            // Same figures as the single run of MonthEndPayrollOfAnEmployeeIsCalculatedSavedAndListed (300 000 Ft wage).
            SZAMFEJT szf = Szamfejtes(j.JOGAZON);
            Assert.NotNull(szf);
            Assert.Equal(300000m, szf.OsszesBer);
            Assert.Equal(196500m, szf.KifizetedoOsszeg);
            // The number in the message is the count of relationships calculated.
            Assert.Contains("1 jogviszony számfejtése készen van!", ber.Uzenetek.Skip(elotte));
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "bezarButton").PerformClick());
        }

        [Fact]
        public void OtherIncomeEnteredAsABenefitIsTaxedAndSaved()
        {
            var szemelyek = new SzemelyTorzsTests(ber);
            szemelyek.UjFelhasznalokent("0877", () =>
            {
                JOGVISZONY j = szemelyek.Felvitel("0877", "Megbízott", Allando.FoglalkoztatasJellege.Egyeb, "0");
                ber.Belepes("0877", 3);
                // The company has no income kind yet: the payroll screen opens with none, and Mégse leaves no run.
                int elotte = ber.Uzenetek.Count;
                // With no income kind, opening the screen and cancelling it raises no message and
                // leaves no run.
                var ures = UjSzamfejtes<SzamfejtesEgyebForm>("Egyéb jövedelem számfejtése", "Megbízott");
                ber.Ui(() => BerProgram.Mezo<Button>(ures, "MegseButton").PerformClick());
                ber.Varakozas(500);
                Assert.Empty(ber.Uzenetek.Skip(elotte));
                Assert.Null(Szamfejtes(j.JOGAZON));
                ber.Ui(() =>
                {
                    // An income kind as the benefits code table keeps it: merged income, liable to contributions and social tax.
                    Adatbazis.DB.DbGalnoDor.EGYEBJUT.AddObject(PeldaAdatok.Kitolt(new EGYEBJUT { EGYEBAZ = 877, VAzon = "0877", EGYEBNEV = "Megbízási díj",
                        SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1.Azon, NYJKOT = true, SZOCHOKOT = true, KifizetendoOsszegben = true }));
                    Adatbazis.DB.DbGalnoDor.SaveChanges();
                });
                // The list is closed so UjSzamfejtes can open it again from the menu.
                ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());

                var form = UjSzamfejtes<SzamfejtesEgyebForm>("Egyéb jövedelem számfejtése", "Megbízott");
                ber.Ui(() => BerProgram.Mezo<Button>(form, "EgyebJuttatasokButton").PerformClick());
                Szamfejtes_EgyebJuttat juttatas = ber.Ablak<Szamfejtes_EgyebJuttat>();
                ber.Ui(() =>
                {
                    // The kind's code typed in the row (leaving the cell), then 100 000 Ft typed as its amount and the form's save button pressed while the cell is still being edited.
                    var grid = BerProgram.Mezo<GridViewControl>(juttatas, "GridView");
                    // Each cell is edited by BeginEdit, then EditingControl.Text, then
                    // NotifyCurrentCellDirty, as typing would do.
                    grid.CurrentCell = grid.Rows[0].Cells["KOD"];
                    grid.BeginEdit(false);
                    grid.EditingControl.Text = "877";
                    grid.NotifyCurrentCellDirty(true);
                    // Moving CurrentCell off KOD commits the code. The amount is left uncommitted
                    // until BezarButton is pressed.
                    grid.CurrentCell = grid.Rows[0].Cells["OSSZEG"];
                    grid.BeginEdit(false);
                    grid.EditingControl.Text = "100000";
                    grid.NotifyCurrentCellDirty(true);
                    BerProgram.Mezo<Button>(juttatas, "BezarButton").PerformClick();
                    // The row's Tag holds its SZEJUT, and KeziOsszeg 100 000 shows the pending
                    // edit was committed when the form closed.
                    Assert.Equal(100000m, ((SZEJUT)grid.Rows[0].Tag).KeziOsszeg);
                });
                ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
                ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
                ber.Varakozas(500);

                SZAMFEJT szf = Szamfejtes(j.JOGAZON);
                Assert.NotNull(szf);
                // 100 000 Ft merged income: SZJA 16 % on the whole amount, social tax 27 %; paid out less the SZJA and the
                // contributions 10 + 4 + 3 % (17 000 Ft; the kind is liable to them).
                Assert.Equal(100000m, szf.SZJAAlap);
                Assert.Equal(16000m, szf.SZJAMerteke);
                Assert.Equal(27000m, szf.SzocHoOsszeg);
                // 100 000 - 16 000 - 17 000 = 67 000.
                Assert.Equal(67000m, szf.KifizetedoOsszeg);
                ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());
            });
        }

        [Fact]
        public void CalculatedFieldOverriddenByHandIsStoredWithItsCalculatedValue()
        {
            Ceg("0878", "Módosító Kft.");
            Torzsadatok();
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0878", "Módos", "Márk", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) => { sz.SZULIDO = new DateTime(1980, 1, 1); jv.HAVIBER = 300000; Alapertekek(jv); });
            ber.Belepes("0878", 3);
            var szamfejtes = UjSzamfejtes<SzamfejtesAlkalmazottForm>("Hó végi számfejtés", "Módos");
            ber.Ui(() => BerProgram.Mezo<Button>(szamfejtes, "SzamolButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(szamfejtes, "MentesButton").PerformClick());
            ber.Varakozas(500);
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());

            ber.Menu("Számított adatok módosítása");
            AdatokModositasaForm form = ber.Ablak<AdatokModositasaForm>();
            var vezerlo = ber.Ui(() => BerProgram.Mezo<CustomControls.AdatokModositasaControl>(form, "adatokModositasaControl"));
            ber.Ui(() =>
            {
                // The run's overridable fields (shipped with the database) show their calculated values; the social tax (66 500 Ft, as in MonthEndPayrollOfAnEmployeeIsCalculatedSavedAndListed) is typed over.
                var grid = BerProgram.Mezo<GridViewControl>(vezerlo, "GridView");
                // Seven data rows; the grid's new-row placeholder is left out of the count.
                Assert.Equal(7, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                DataGridViewRow sor = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["MEGNEVEZES"].Value == "Szociális hozzájárulási adó");
                // toStringHu gives the text the grid shows for 66 500.
                Assert.Equal(66500m.toStringHu(), sor.Cells["AADAT"].Value);
                grid.CurrentCell = sor.Cells["AADAT"];
                grid.BeginEdit(false);
                grid.EditingControl.Text = "70000";
                grid.NotifyCurrentCellDirty(true);
                // Moving the current cell away commits the typed 70 000 before MentesButton saves.
                grid.CurrentCell = sor.Cells["MEGNEVEZES"];
                BerProgram.Mezo<Button>(vezerlo, "MentesButton").PerformClick();
            });
            ber.Varakozas(300);

            SZAMFEJT szf = Szamfejtes(j.JOGAZON);
            // The run now holds the hand value.
            Assert.Equal(70000m, szf.SzocHoOsszeg);
            // The override is kept in SzamfejtModositottAdat with both values: 66 500 calculated
            // and 70 000 by hand.
            var adat = ber.Ui(() => Adatbazis.DB.DbGalnoDor.SzamfejtModositottAdat.Where(m => m.SZAMFAZON == szf.SZAMFAZON).ToList());
            Assert.Single(adat);
            Assert.Equal(66500m, adat[0].SzamitottAdat);
            Assert.Equal(70000m, adat[0].KeziAdat);
            // The screen closes with no message.
            int elotte = ber.Uzenetek.Count;
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            ber.Varakozas(300);
            Assert.Empty(ber.Uzenetek.Skip(elotte));
        }

        [Fact]
        public void CostCentresAreCopiedFromAnotherCompanyKeepingTheOwnCodes()
        {
            Ceg("0879", "Forrás Kft.");
            ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                // The source company gets cost centres K1 and K2.
                db.KTGHELY.AddObject(new KTGHELY { VAzon = "0879", Kod = "K1", KTGNEV = "Üzem" });
                db.KTGHELY.AddObject(new KTGHELY { VAzon = "0879", Kod = "K2", KTGNEV = "Iroda" });
                db.SaveChanges();
            });
            // CegMelle sets up a second company beside the first.
            PeldaAdatok.CegMelle(ber, "0880", "Cél Kft.");
            ber.Ui(() =>
            {
                // The target already has a K1 under another name, so the copy must keep codes that
                // are already present.
                Adatbazis.DB.DbGalnoDor.KTGHELY.AddObject(new KTGHELY { VAzon = "0880", Kod = "K1", KTGNEV = "Saját" });
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            ber.Belepes("0880", 3);

            ber.Menu("Adatok átvétele másik cégtől");
            AdatokAtveteleCegtolForm form = ber.Ablak<AdatokAtveteleCegtolForm>();
            int elotte = ber.Uzenetek.Count;
            // "Igen" is queued for the confirmation the copy asks for.
            ber.Valaszok.Enqueue("Igen");
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<GridViewControl>(form, "CegGridView");
                // The source company's row is found by its Tag, which holds the company code.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Tag == "0879").Cells[0];
                // Only cost centres are ticked for copying.
                BerProgram.Mezo<CheckBox>(form, "NaptarCheckBox").Checked = false;
                BerProgram.Mezo<CheckBox>(form, "KoltseghelyCheckBox").Checked = true;
                BerProgram.Mezo<CheckBox>(form, "KontirCheckBox").Checked = false;
                BerProgram.Mezo<CheckBox>(form, "OLMCheckBox").Checked = false;
                BerProgram.Mezo<Button>(form, "OKButton").PerformClick();
            });
            ber.Varakozas(500);

            // K2 is taken over; the target's own K1 stays as it was.
            var kodok = ber.Ui(() => Adatbazis.DB.DbGalnoDor.KTGHELY.Where(k => k.VAzon == "0880").OrderBy(k => k.Kod).ToList().Select(k => k.Kod + ":" + k.KTGNEV).ToList());
            // K2 arrives with its source name, while K1 keeps the target's own name.
            Assert.Equal(new[] { "K1:Saját", "K2:Iroda" }, kodok);
            // The source keeps both of its rows.
            Assert.Equal(2, ber.Ui(() => Adatbazis.DB.DbGalnoDor.KTGHELY.Count(k => k.VAzon == "0879")));
            Assert.Contains("Az adatok átvétele megtörtént.", ber.Uzenetek.Skip(elotte));
            // After the message the form is no longer visible.
            Assert.False(ber.Ui(() => form.Visible));
        }

        [Fact]
        public void PriorEmployerHistoryIsStoredForTheSixMissingMonths()
        {
            Ceg("0881", "Előzmény Kft.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0881", "Előző", "Elek", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) => { sz.SZULIDO = new DateTime(1980, 1, 1); jv.HAVIBER = 200000; Alapertekek(jv); });
            ber.Belepes("0881", 3);

            ber.Menu("Előzmény adatok");
            ElozmenyAdatokFelvitelForm lista = ber.Ablak<ElozmenyAdatokFelvitelForm>();
            ber.Varakozas(300);
            ber.Ui(() =>
            {
                // No run in the six months before March (2014.9 - 2015.2): all six are missing.
                var grid = BerProgram.Mezo<GridViewControl>(lista, "GridView");
                Assert.Equal(1, grid.Rows.Count);
                // The first cell shows the count of missing months.
                Assert.Equal("6", grid.Rows[0].Cells[0].Value);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                BerProgram.Mezo<Button>(lista, "OKButton").PerformClick();
            });
            ElozmenySzerkForm szerk = ber.Ablak<ElozmenySzerkForm>();
            ber.Varakozas(300);
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<GridViewControl>(szerk, "GridView");
                // Columns are named year.month without a leading zero, covering the six months
                // before the entered month 3.
                Assert.Equal(new[] { "2014.9", "2014.10", "2014.11", "2014.12", "2015.1", "2015.2" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                // Rows are found by a Tag naming the field they edit, and values are set straight
                // into the cells.
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Tag == "LedolgozottOra").Cells["2015.2"].Value = "160";
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Tag == "NettoBerOsszeg").Cells["2015.2"].Value = "133000";
                BerProgram.Mezo<Button>(szerk, "BezarButton").PerformClick();
            });
            ber.Varakozas(300);

            // One record per shown month; February holds the typed figures.
            var adatok = ber.Ui(() => Adatbazis.DB.DbGalnoDor.TavolletAdatok.Where(t => t.JOGAZON == j.JOGAZON).OrderBy(t => t.Idoszak).ToList());
            Assert.Equal(6, adatok.Count);
            // Ordered by Idoszak, index 5 is the last shown month, the one with typed figures.
            Assert.Equal(new DateTime(2015, 2, 1), adatok[5].Idoszak);
            Assert.Equal(160m, adatok[5].LedolgozottOra);
            Assert.Equal(133000m, adatok[5].NettoBerOsszeg);
            // Months with nothing typed are stored with 0.
            Assert.Equal(0m, adatok[0].LedolgozottOra);
            Assert.False(ber.Ui(() => szerk.Visible));
            // The missing-months list is closed with Mégse.
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "MegseButton").PerformClick());
        }

        [Fact]
        public void FamilyAllowanceForTwoChildrenLowersTheTax()
        {
            Ceg("0882", "Családos Kft.");
            Torzsadatok();
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0882", "Családos", "Csaba", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) =>
            {
                sz.SZULIDO = new DateTime(1980, 1, 1);
                jv.HAVIBER = 300000;
                // Both counts are set before Alapertekek, so its ?? keeps 2.
                jv.EltartottakSzama = 2;
                jv.KedvezEltartottakSzama = 2;
                Alapertekek(jv);
            });
            ber.Belepes("0882", 3);
            var form = UjSzamfejtes<SzamfejtesAlkalmazottForm>("Hó végi számfejtés", "Családos");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Varakozas(500);
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());

            // Two children: 2 x 62 500 Ft off the tax base (Segedeszkoz.SZJAGyermekKedvezmeny), i.e. 16 % of 125 000 = 20 000 Ft less SZJA than in MonthEndPayrollOfAnEmployeeIsCalculatedSavedAndListed.
            SZAMFEJT szf = Szamfejtes(j.JOGAZON);
            // 300 000 - 125 000 = 175 000, and 16 % of that is 28 000.
            Assert.Equal(28000m, szf.SZJAMerteke);
            Assert.Equal(30000m, szf.NyugdijjJarulekOsszeg);
            // 196 500 + 20 000 less SZJA = 216 500.
            Assert.Equal(216500m, szf.KifizetedoOsszeg);
        }

        [Fact]
        public void FamilyAllowanceBeyondTheTaxIsOffsetAgainstContributions()
        {
            Ceg("0883", "Nagycsalád Kft.");
            Torzsadatok();
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0883", "Sokgyerek", "Sára", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) =>
            {
                sz.SZULIDO = new DateTime(1980, 1, 1);
                jv.HAVIBER = 300000;
                jv.EltartottakSzama = 3;
                jv.KedvezEltartottakSzama = 3;
                // Alapertekek does not touch CsaladiKedvJarulekokbol, which lets the unused
                // allowance be set against contributions.
                jv.CsaladiKedvJarulekokbol = true;
                Alapertekek(jv);
            });
            ber.Belepes("0883", 3);
            var form = UjSzamfejtes<SzamfejtesAlkalmazottForm>("Hó végi számfejtés", "Sokgyerek");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Varakozas(500);
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());

            // Three children: 3 x 206 250 = 618 750 Ft allowance against a 300 000 Ft tax base: SZJA 0; the unused 318 750 Ft x 16 % = 51 000 Ft
            // is taken off the contributions in order: health in kind 12 000, cash health 9 000, pension 30 000 (all to 0).
            SZAMFEJT szf = Szamfejtes(j.JOGAZON);
            Assert.Equal(0m, szf.SZJAMerteke);
            // 618 750 - 300 000 = 318 750 left unused against SZJA.
            Assert.Equal(318750m, szf.CsaladiKedvSZJAIgenybeNemVett);
            Assert.Equal(12000m, szf.CsaladiKedvTermbenijarOsszeg);
            Assert.Equal(9000m, szf.CsaladiKedvPenzbenijarOsszeg);
            // 12 000 + 9 000 + 30 000 = 51 000, which is 16 % of 318 750, so the three
            // contributions are fully offset.
            Assert.Equal(30000m, szf.CsaladiKedvNyugdijjarOsszeg);
            Assert.Equal(0m, szf.NyugdijjJarulekOsszeg);
            // Only the labour-market contribution (1,5 % = 4 500 Ft) is withheld.
            Assert.Equal(295500m, szf.KifizetedoOsszeg);
        }
    }
}
