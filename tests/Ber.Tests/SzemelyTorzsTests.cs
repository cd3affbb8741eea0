/*
 * UI tests for the person list (Személytörzs) of an entered company and the screens it opens: the
 * person screen, the relationship screen, the record card and the attendance sheet. Each test
 * creates its own company code through PeldaAdatok, opens the list with Lista, drives controls
 * found by field name through BerProgram.Mezo, and reads results from the grids, the message log
 * (ber.Uzenetek) or the database context. Any question the program asks is answered from
 * ber.Valaszok, so each answer is queued before the click that raises it. UjFelhasznalokent runs a
 * job on a fresh database copy and always reconnects to the shared one afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary> The person list of the entered company and what it opens. </summary>
    [Collection("Ber")]
    public class SzemelyTorzsTests
    {
        /// <summary>
        /// Shared driver of the running program, handed in by xUnit as the fixture of the "Ber"
        /// collection, so every test here works on the same program and database.
        /// </summary>
        private readonly BerProgram ber;

        public SzemelyTorzsTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary>
        /// Enters the given company (with the argument 1 to Belepes), opens Személytörzs from the
        /// menu and returns the list window that appears.
        /// </summary>
        private SzemelyekListaForm Lista(string vazon)
        {
            ber.Belepes(vazon, 1);
            ber.Menu("Személytörzs");
            return ber.Ablak<SzemelyekListaForm>();
        }

        private void Kivalaszt(SzemelyekListaForm lista, string nev)
        {
            // Selects the first grid row whose first cell contains the name; First throws if no
            // row matches, so a misspelt name fails the test here rather than acting on the wrong
            // person.
            ber.Ui(() =>
            {
                var g = BerProgram.Mezo<DataGridView>(lista, "GridView");
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString().Contains(nev)).Cells[0];
            });
        }

        private void Bezar(SzemelyekListaForm lista)
        {
            // Closes the list with Mégse and waits 200 ms so the window is gone before the next
            // step opens another one.
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "MegseButton").PerformClick());
            ber.Varakozas(200);
        }

        private static void Ir(Form form, string mezo, string szoveg)
        {
            // Sets the Text of any control by its field name; callers run it on the UI thread
            // through ber.Ui.
            BerProgram.Mezo<Control>(form, mezo).Text = szoveg;
        }

        [Fact]
        public void PersonListShowsThePeopleOfTheEnteredCompanyOnly()
        {
            // the people of 0771 stay in the store under 1771 once 0770 is made in its place
            PeldaAdatok.Ceg(ber, "0771", "Más Kft.");
            PeldaAdatok.Szemely(ber, "0771", "Idegen", "Iván", Allando.FoglalkoztatasJellege.Alkalmazott);
            PeldaAdatok.Ceg(ber, "0770", "Személyes Kft.");
            PeldaAdatok.Szemely(ber, "0770", "Tóth", "Anna", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => sz.ADOAZON = "8414020011");
            PeldaAdatok.Szemely(ber, "0770", "Bíró", "Ede", Allando.FoglalkoztatasJellege.Egyeb);

            SzemelyekListaForm lista = Lista("0770");
            // Reads columns 0, 1 and 4 of each row as "name|column 1|column 4", on the UI thread,
            // before the list is closed.
            var sorok = ber.Ui(() => BerProgram.Mezo<DataGridView>(lista, "GridView").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value + "|" + r.Cells[4].Value).ToList());
            Bezar(lista);

            // Only the two people of 0770 may appear; Idegen Iván of 0771 must not. The asserted
            // order puts Bíró before Tóth.
            Assert.Equal(2, sorok.Count);
            Assert.StartsWith("Bíró Ede|", sorok[0]);
            // Column 4 is expected to hold the display text that FoglalkoztatasJellege gives for
            // Alkalmazott.
            Assert.Equal("Tóth Anna|8414020011|" + new Allando.FoglalkoztatasJellege().KeresSzoveg(Allando.FoglalkoztatasJellege.Alkalmazott), sorok[1]);
        }

        /// <summary> A dependant (Panna, born 2010.02.03) added on the person screen's dependants page. </summary>
        private static void Eltartott(SzemelyTorzsForm torzs, string vezeteknev)
        {
            // The dependants page is selected first so its controls are the current page's; the
            // dependant is kept only when EltartottElmentButton is clicked.
            BerProgram.Mezo<TabControl>(torzs, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(torzs, "gyerekPage");
            BerProgram.Mezo<Button>(torzs, "EltartottUjButton").PerformClick();
            Ir(torzs, "gyerVezNevTextBox", vezeteknev);
            Ir(torzs, "gyerKerNevTextBox", "Panna");
            Ir(torzs, "eAdoTextBox", "8414020011");
            Ir(torzs, "eSzulIdoTextBox", "2010.02.03");
            BerProgram.Mezo<Button>(torzs, "EltartottElmentButton").PerformClick();
        }

        [Fact]
        public void AddPersonRefusesAnEmptySurnameThenSavesAndModifies()
        {
            // The company has no people before this, so Single further down finds exactly the one
            // person saved here.
            PeldaAdatok.Ceg(ber, "0772", "Felvevő Kft.");
            SzemelyekListaForm lista = Lista("0772");
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "felvitelButton").PerformClick());
            SzemelyTorzsForm torzs = ber.Ablak<SzemelyTorzsForm>();
            // Every field but the surname is filled, so the OK must stop on the surname; the
            // returned text is the error the error provider shows beside vNevTextBox.
            string hiba = ber.Ui(() =>
            {
                Ir(torzs, "kNevTextBox", "Péter");
                Ir(torzs, "adoTextBox", "8414020011");
                Ir(torzs, "tajTextBox", "123456788");
                Ir(torzs, "szulDatumTextBox", "1980.05.10");
                // Queued in case the OK asks its save question before validation stops it.
                ber.Valaszok.Enqueue("Igen");
                BerProgram.Mezo<Button>(torzs, "okButton").PerformClick();
                return BerProgram.Mezo<ErrorProvider>(torzs, "errorProviderAll").GetError(BerProgram.Mezo<Control>(torzs, "vNevTextBox"));
            });
            Assert.Equal("A vezetéknév nem lehet üres!", hiba);
            // The form stays open after the refused save, so the same form instance is completed
            // below.
            Assert.True(ber.Ui(() => torzs.Visible));

            ber.Ui(() =>
            {
                Ir(torzs, "vNevTextBox", "Szabó");
                // Eltartott runs inside this Ui call, so the dependant is added on the UI thread
                // before OK saves the person.
                Eltartott(torzs, "Szabó");
                ber.Valaszok.Enqueue("Igen");
                BerProgram.Mezo<Button>(torzs, "okButton").PerformClick();
            });
            ber.Varakozas(300);
            // A hidden form means the save went through; on failure the last three messages
            // explain why.
            Assert.False(ber.Ui(() => torzs.Visible), "not saved: " + string.Join(" | ", ber.Uzenetek.Skip(ber.Uzenetek.Count - 3)));

            Kivalaszt(lista, "Szabó");
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "modositButton").PerformClick());
            SzemelyTorzsForm modosit = ber.Ablak<SzemelyTorzsForm>();
            ber.Ui(() =>
            {
                // The modify screen must load the saved first name before it is changed to Pál.
                Assert.Equal("Péter", BerProgram.Mezo<Control>(modosit, "kNevTextBox").Text);
                Ir(modosit, "kNevTextBox", "Pál");
                ber.Valaszok.Enqueue("Igen");
                BerProgram.Mezo<Button>(modosit, "okButton").PerformClick();
            });
            ber.Varakozas(300);
            Bezar(lista);

            var tarolt = ber.Ui(() =>
            {
                // The context is reloaded so the values come from the database and not from
                // entities cached by the forms.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZEMELY);
                SZEMELY sz = Adatbazis.DB.DbGalnoDor.SZEMELY.Include("ELTARTOTT").Single(s => s.VAzon == "0772");
                // Builds "surname firstname|tax id|birth date|dependants" so a single comparison
                // checks the modified first name, the fields kept from the first save and the
                // saved dependant.
                return sz.VEZNEV + " " + sz.UTONEV + "|" + sz.ADOAZON + "|" + sz.SZULIDO.Value.ToString("yyyy-MM-dd") + "|"
                    + string.Join(",", sz.ELTARTOTT.Select(e => e.VNEV + " " + e.KNEV + " " + e.ADOAZON));
            });
            Assert.Equal("Szabó Pál|8414020011|1980-05-10|Szabó Panna 8414020011", tarolt);
        }
    
        /// <summary> Leaves a field as the user does: its Validating and Validated run (OsForm.ValidateControl). </summary>
        private static void Elhagy(Form form, Control mezo)
        {
            // Looks up the non-public instance method ValidateControl on OsForm by reflection and
            // calls it on the given form with the control. A rename of that method makes GetMethod
            // return null and the call throw.
            typeof(OsForm).GetMethod("ValidateControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { mezo });
        }

        /// <summary> Runs a job as a new DEMO user does it: on a fresh copy of the new database (the program pointed at it,
        /// as Beállítások › Kapcsolódás does, and back afterwards), with the one client DEMO allows added through
        /// Ügyféltörzs › Felvitel. DEMO takes one relationship of a kind in a database, so a job that enters its
        /// relationships through the person screen runs here, away from the shared test database. </summary>
        internal void UjFelhasznalokent(string vazon, Action munka)
        {
            // The current database path is kept so the finally block can point the program back at
            // it.
            string eredeti = ber.Ui(() => Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt);
            string sdf = System.IO.Path.Combine(ber.Mappa, "uj-" + vazon + ".sdf");
            // Copies GalnoDor.sdf from the test assembly's folder into ber.Mappa as
            // uj-<company>.sdf, overwriting any copy left by an earlier run, so each run starts
            // from the same file.
            System.IO.File.Copy(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new Uri(typeof(BerProgram).Assembly.CodeBase).LocalPath), "GalnoDor.sdf"), sdf, true);
            Action<string> kapcsolodas = utvonal => ber.Ui(() =>
            {
                Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt = utvonal;
                // Setting the path alone is not enough; the shared context DbGalnoDor is reset so
                // later queries open the new file.
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, false);
            });
            try
            {
                // Returns to the main menu before switching, and again after switching back.
                ber.Fomenu();
                kapcsolodas(sdf);
                PeldaAdatok.Ceg(ber, vazon, "Új Kft.");
                munka();
            }
            finally
            {
                // Runs even when the job throws or an assertion fails, so the following tests
                // never stay connected to the copy.
                kapcsolodas(eredeti);
                ber.Fomenu();
            }
        }

        /// <summary> Felvitel on the open person list, the person's name, tax id, TAJ and birth date typed in. </summary>
        private SzemelyTorzsForm UjSzemely(SzemelyekListaForm lista, string vezeteknev)
        {
            // Opens a new person screen and fills it, but leaves saving to the caller, who may add
            // dependants, reminders or relationships first.
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "felvitelButton").PerformClick());
            SzemelyTorzsForm torzs = ber.Ablak<SzemelyTorzsForm>();
            ber.Ui(() =>
            {
                Ir(torzs, "vNevTextBox", vezeteknev);
                Ir(torzs, "kNevTextBox", "Teszt");
                Ir(torzs, "adoTextBox", "8414020011");
                Ir(torzs, "tajTextBox", "123456788");
                Ir(torzs, "szulDatumTextBox", "1980.05.10");
            });
            return torzs;
        }

        /// <summary> OK on the person screen, and Igen to its question. </summary>
        private void Ment(SzemelyTorzsForm torzs)
        {
            // The Igen answer is queued before the click so it is waiting when OK asks its
            // question; the 300 ms wait lets the form close.
            ber.Ui(() => { ber.Valaszok.Enqueue("Igen"); BerProgram.Mezo<Button>(torzs, "okButton").PerformClick(); });
            ber.Varakozas(300);
        }

        /// <summary> A person and one relationship entered as a new user enters them, from the entered company's
        /// Személytörzs: Felvitel (UjSzemely), then Jogviszony › Felvitel with the kind, the mode, the entry date
        /// (2015.01.01) and the monthly wage typed in (and what kitolt types on the relationship screen); both saved. </summary>
        internal JOGVISZONY Felvitel(string vazon, string vezeteknev, string jelleg, string haviber, Action<JogviszonyTorzsForm> kitolt = null)
        {
            // Enters with 3 as Belepes's second argument, where Lista uses 1.
            ber.Belepes(vazon, 3);
            ber.Menu("Személytörzs");
            SzemelyekListaForm lista = ber.Ablak<SzemelyekListaForm>();
            SzemelyTorzsForm torzs = UjSzemely(lista, vezeteknev);
            ber.Ui(() => BerProgram.Mezo<TabControl>(torzs, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(torzs, "jogviszonyPage"));
            // The relationship screen is opened with ber.Kattintas rather than a PerformClick
            // inside ber.Ui.
            ber.Kattintas(torzs, "FelvitelJogviszonyButton");
            JogviszonyTorzsForm jogv = ber.Ablak<JogviszonyTorzsForm>();
            // Messages are counted here so a failed save reports only the messages raised by this
            // relationship.
            int elotte = ber.Uzenetek.Count;
            ber.Ui(() =>
            {
                // The kind and the mode are both set through KivalasztottAzon, and each list is
                // then left with Elhagy so its validation runs as it would after the user picks a
                // value.
                foreach (var lc in new[] { Tuple.Create("foglJellListaControl", jelleg), Tuple.Create("foglModListaControl", Allando.FoglalkoztatasModja.FoFoglalkozas) })
                {
                    var l = BerProgram.Mezo<ListaUserControl>(jogv, lc.Item1);
                    l.KivalasztottAzon = lc.Item2;
                    Elhagy(jogv, l);
                }
                Ir(jogv, "belepDatumTextBox", "2015.01.01");
                // The wage is given to the CalcBox as its Value string, e.g. "300000".
                BerProgram.Mezo<CalcBox>(jogv, "haviberTextBox").Value = haviber;
                // kitolt runs after the required fields and before OK, so it can add to or
                // override what was typed.
                if (kitolt != null)
                    kitolt(jogv);
                ber.Valaszok.Enqueue("Igen");
                BerProgram.Mezo<Button>(jogv, "OKButton").PerformClick();
            });
            ber.Varakozas(300);
            Assert.False(ber.Ui(() => jogv.Visible), "relationship not saved: " + string.Join(" | ", ber.Uzenetek.Skip(elotte)));
            // The relationship is saved first, then the person screen it was opened from, then the
            // list is closed.
            Ment(torzs);
            Bezar(lista);
            // Returns the first stored relationship of the person with this surname in the
            // company, so surnames should be unique within the company.
            return ber.Ui(() => Adatbazis.DB.DbGalnoDor.JOGVISZONY.First(j => j.SZEMELY.VAzon == vazon && j.SZEMELY.VEZNEV == vezeteknev));
        }

        [Fact]
        public void AddRelationshipSavesItAndTheDemoRefusesASecondOfTheSameKind()
        {
            PeldaAdatok.Ceg(ber, "0776", "Jogviszonyos Kft.");
            PeldaAdatok.Szemely(ber, "0776", "Jog", "Jenő", Allando.FoglalkoztatasJellege.Egyeb);
            SzemelyekListaForm lista = Lista("0776");
            Kivalaszt(lista, "Jog");
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "modositButton").PerformClick());
            SzemelyTorzsForm torzs = ber.Ablak<SzemelyTorzsForm>();
            // Reused to open a new relationship screen from the same person screen on the
            // relationships page.
            Func<JogviszonyTorzsForm> felvitel = () =>
            {
                ber.Ui(() => BerProgram.Mezo<TabControl>(torzs, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(torzs, "jogviszonyPage"));
                ber.Kattintas(torzs, "FelvitelJogviszonyButton");
                return ber.Ablak<JogviszonyTorzsForm>();
            };
            // Sets the kind to Kozfoglalkoztatott, leaves it so it validates, types the entry and
            // exit dates and presses OK with Igen queued; an empty exit date leaves the
            // relationship open-ended.
            Action<JogviszonyTorzsForm, string, string> ment = (j, belepes, kilepes) => ber.Ui(() =>
            {
                var jelleg = BerProgram.Mezo<ListaUserControl>(j, "foglJellListaControl");
                jelleg.KivalasztottAzon = Allando.FoglalkoztatasJellege.Kozfoglalkoztatott;
                Elhagy(j, jelleg);
                Ir(j, "belepDatumTextBox", belepes);
                Ir(j, "kilepDatumTextBox", kilepes);
                ber.Valaszok.Enqueue("Igen");
                BerProgram.Mezo<Button>(j, "OKButton").PerformClick();
            });
            JogviszonyTorzsForm jogv = felvitel();
            ment(jogv, "2015.03.02", "2015.03.31");
            ber.Varakozas(300);
            Assert.False(ber.Ui(() => jogv.Visible), "not saved: " + string.Join(" | ", ber.Uzenetek.Skip(ber.Uzenetek.Count - 3)));

            // Reopened, the saved relationship shows with no message; left with Mégse.
            int elotte = ber.Uzenetek.Count;
            // Opens the relationship selected on the person screen, here the one just saved, for
            // modification.
            ber.Kattintas(torzs, "JogviszonyModositasButton");
            jogv = ber.Ablak<JogviszonyTorzsForm>();
            Assert.Empty(ber.Uzenetek.Skip(elotte));
            // Queued for the question that Mégse may ask before the screen closes.
            ber.Valaszok.Enqueue("Igen");
            ber.Ui(() => BerProgram.Mezo<Button>(jogv, "MegseButton").PerformClick());
            ber.Varakozas(300);

            jogv = felvitel();
            elotte = ber.Uzenetek.Count;
            // 2015.03.20 falls inside the saved 2015.03.02–2015.03.31 relationship of the same
            // kind, so this save must report an overlap.
            ment(jogv, "2015.03.20", "");
            string atfedes = string.Join("|", ber.Uzenetek.Skip(elotte));
            elotte = ber.Uzenetek.Count;
            // The same screen is saved again from 2015.04.01, after the first relationship ends,
            // so there is no overlap and the demo limit on a second relationship of the kind is
            // reached instead.
            ment(jogv, "2015.04.01", "");
            string uzenet = string.Join("|", ber.Uzenetek.Skip(elotte));
            // Both screens are left with Mégse so neither refused relationship is stored.
            ber.Ui(() => BerProgram.Mezo<Button>(jogv, "MegseButton").PerformClick());
            ber.Varakozas(300);
            ber.Ui(() => BerProgram.Mezo<Button>(torzs, "MegseButton").PerformClick());
            ber.Varakozas(300);
            Bezar(lista);

            Assert.Contains("Ha egy személynek egy vállalatban több megegyező jellegű jogviszonya van, nem lehet átfedés közöttük!", atfedes);
            Assert.Contains("Demo verzióban minden jellegű jogviszonyból csak egyet lehet felvinni!", uzenet);
            // Lists each relationship of 0776 as "kind entry-exit", or "kind " when it has no
            // entry date, ordered by kind.
            var tarolt = ber.Ui(() => Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => j.SZEMELY.VAzon == "0776").OrderBy(j => j.FoglalkozasJellege).ToList()
                .Select(j => j.FoglalkozasJellege + " " + (j.BELEPES.HasValue ? j.BELEPES.Value.ToString("yyyy-MM-dd") + "-" + j.KILEPES.Value.ToString("MM-dd") : "")).ToList());
            // Two rows are expected: the one saved above with its dates, and one without an entry
            // date, the only other relationship of the company; neither refused relationship is
            // among them.
            Assert.Equal(new[] { "4 2015-03-02-03-31", "5 " }, tarolt);
        }

        [Fact]
        public void MonthlyPayrollWeighsEachWageOfTheHistoryOnlyForItsOwnDays()
        {
            // Runs on a fresh database copy, where this relationship is the first of its kind, so
            // the demo limit does not refuse it.
            UjFelhasznalokent("0779", () =>
            {
                var minta = new SzamfejtesTests(ber);
                // Loads the master data that the payroll run in SzamfejtesTests relies on.
                minta.Torzsadatok();
                // Entered with its history: two rows of the earlier wage, 250 000 Ft until 10 and until 20 March, typed
                // into the history page's wage grid, each taken when the grid leaves it (RowValidated).
                JOGVISZONY j = Felvitel("0779", "Előzményes", Allando.FoglalkoztatasJellege.Alkalmazott, "300000", jogv =>
                {
                    BerProgram.Mezo<TabControl>(jogv, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(jogv, "elozmenyekTabPage");
                    var grid = BerProgram.Mezo<DataGridView>(jogv, "ElozoHaviBerDataGridView");
                    foreach (string meddig in new[] { "2015.03.10", "2015.03.20" })
                    {
                        // Each history row is a wage of 250 000 Ft with the date it was valid
                        // until.
                        int sor = grid.Rows.Add("250000", meddig);
                        // Rows.Add does not move the focus off the row, so the RowValidated
                        // handler is invoked directly through reflection with the new row's index,
                        // as if the grid had left it.
                        typeof(JogviszonyTorzsForm).GetMethod("ElozoHaviBerDataGridView_RowValidated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(jogv, new object[] { grid, new DataGridViewCellEventArgs(0, sor) });
                    }
                });
                ber.Belepes("0779", 3);
                // Starts a month-end payroll for Előzményes through the SzamfejtesTests helper;
                // Számol computes it and Mentés stores it before the list it shows is closed.
                var form = minta.UjSzamfejtes<SzamfejtesAlkalmazottForm>("Hó végi számfejtés", "Előzményes");
                ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
                ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
                ber.Varakozas(500);
                ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());

                // March has 22 working days: 15 until the 20th at 250 000 Ft and the 7 after it at 300 000 Ft,
                // 250 000 / 22 x 15 + 300 000 / 22 x 7 = 265 909,09 Ft; the days until the 20th are not paid at 300 000 Ft too.
                SZAMFEJT szf = minta.Szamfejtes(j.JOGAZON);
                // The stored total is the whole-forint figure, so 265 909,09 Ft is expected as 265
                // 909.
                Assert.Equal(265909m, szf.OsszesBer);
            });
        }

        [Fact]
        public void DeletePersonAsksFirstAndRemovesThePersonWithItsRelationships()
        {
            // Marad and Megy each get a relationship from PeldaAdatok.Szemely, which the
            // relationship count at the end relies on.
            PeldaAdatok.Ceg(ber, "0773", "Törlő Kft.");
            PeldaAdatok.Szemely(ber, "0773", "Marad", "Mária", Allando.FoglalkoztatasJellege.Alkalmazott);
            PeldaAdatok.Szemely(ber, "0773", "Megy", "Miklós", Allando.FoglalkoztatasJellege.Alkalmazott);
            SzemelyekListaForm lista = Lista("0773");
            // Added on the same list in this session, with a dependant and a reminder.
            SzemelyTorzsForm torzs = UjSzemely(lista, "Most");
            // The dependant and the reminder are added before the save, so Most is deleted
            // together with both.
            ber.Ui(() =>
            {
                Eltartott(torzs, "Most");
                BerProgram.Mezo<TabControl>(torzs, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(torzs, "emlekezPage");
                BerProgram.Mezo<Button>(torzs, "EmlekUjButton").PerformClick();
                Ir(torzs, "emlekSzovTextBox", "Orvosi vizsgálat");
                Ir(torzs, "emlekDatumTextBox", "2015.06.01");
                BerProgram.Mezo<Button>(torzs, "EmlekElmentButton").PerformClick();
            });
            Ment(torzs);
            // Reads the company's surnames from the database in alphabetical order, e.g.
            // "Marad,Megy,Most" before any deletion.
            Func<string> nevek = () => ber.Ui(() => string.Join(",", Adatbazis.DB.DbGalnoDor.SZEMELY.Where(s => s.VAzon == "0773").OrderBy(s => s.VEZNEV).Select(s => s.VEZNEV)));

            Kivalaszt(lista, "Megy");
            // Answering Nem to the delete question must leave all three people in place.
            ber.Valaszok.Enqueue("Nem");
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "torlesButton").PerformClick());
            Assert.Equal("Marad,Megy,Most", nevek());

            // Each delete selects the row again, because the grid changes after every removal.
            foreach (string nev in new[] { "Megy", "Most" })
            {
                Kivalaszt(lista, nev);
                ber.Valaszok.Enqueue("Igen");
                ber.Ui(() => BerProgram.Mezo<Button>(lista, "torlesButton").PerformClick());
            }
            // Read before the list closes: one grid row left for the one remaining person.
            int sorok = ber.Ui(() => BerProgram.Mezo<DataGridView>(lista, "GridView").Rows.Count);
            Bezar(lista);

            Assert.Equal("Marad", nevek());
            Assert.Equal(1, sorok);
            // Only Marad's relationship may remain, so Megy's went with him.
            Assert.Equal(1, ber.Ui(() => Adatbazis.DB.DbGalnoDor.JOGVISZONY.Count(j => j.SZEMELY.VAzon == "0773")));
        }
    
        [Fact]
        public void RecordCardShowsTheChosenPersonsRelationshipAndSwitchesBetweenPeople()
        {
            PeldaAdatok.Ceg(ber, "0774", "Kartonos Kft.");
            // Karton gets a tax id and a TAJ number so the card can be checked for the tax id.
            PeldaAdatok.Szemely(ber, "0774", "Karton", "Károly", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { sz.ADOAZON = "8414020011"; sz.TAJ = "123456788"; });
            PeldaAdatok.Szemely(ber, "0774", "Lap", "Lili", Allando.FoglalkoztatasJellege.Alkalmazott);
            SzemelyekListaForm lista = Lista("0774");
            Kivalaszt(lista, "Karton");
            ber.Kattintas(lista, "KartonButton");
            TorzskartonForm karton = ber.Ablak<TorzskartonForm>();
            // Reads the plain text of the TX Text Control inside the card's viewer, so each call
            // shows the card as currently rendered.
            Func<string> szoveg = () => ber.Ui(() => BerProgram.Mezo<TXTextControl.TextControl>(BerProgram.Mezo<Control>(karton, "kartonRTFViewer"), "textControl").Text);
            string elso = szoveg();
            ber.Ui(() =>
            {
                var l = BerProgram.Mezo<ListaUserControl>(karton, "jogviszonyListaControl");
                // Choosing Lap's relationship in the card's list switches the card to that person
                // without closing it.
                l.KivalasztottAzon = Adatbazis.DB.DbGalnoDor.JOGVISZONY.First(j => j.SZEMELY.VEZNEV == "Lap" && j.SZEMELY.VAzon == "0774").JOGAZON.ToString();
            });
            string masodik = szoveg();
            ber.Ui(() => BerProgram.Mezo<Button>(karton, "BezarButton").PerformClick());
            ber.Varakozas(300);
            Bezar(lista);

            Assert.Contains("Karton Károly", elso);
            Assert.Contains("8414020011", elso);
            Assert.Contains("Lap Lili", masodik);
            // The second text must be a new card for Lap, not Karton's card with Lap added.
            Assert.DoesNotContain("Karton Károly", masodik);
        }

        [Fact]
        public void AttendanceSheetRefusesABadPayDateThenListsTheEmployeesOfTheMonth()
        {
            PeldaAdatok.Ceg(ber, "0775", "Jelenlét Kft.");
            PeldaAdatok.Szemely(ber, "0775", "Jelen", "János", Allando.FoglalkoztatasJellege.Alkalmazott);
            PeldaAdatok.Szemely(ber, "0775", "Ott", "Olga", Allando.FoglalkoztatasJellege.Alkalmazott);
            SzemelyekListaForm lista = Lista("0775");
            ber.Kattintas(lista, "JelenletiIvButton");
            JelenletiIvForm ív = ber.Ablak<JelenletiIvForm>();
            int elotte = ber.Uzenetek.Count;
            ber.Ui(() =>
            {
                // Month 13 is not a valid date, so the list is refused with the required-field
                // message instead of a report.
                BerProgram.Mezo<Control>(ív, "kifizetesNapjaTextBox").Text = "2015.13.45";
                BerProgram.Mezo<Button>(ív, "ListaButton").PerformClick();
            });
            Assert.Contains("Nincs kitöltve minden kötelező mező", string.Join("|", ber.Uzenetek.Skip(elotte)));
            ber.Ui(() =>
            {
                BerProgram.Mezo<Control>(ív, "kifizetesNapjaTextBox").Text = "2015.02.10";
                // N lists the people from their relationships, as no payroll exists yet for the
                // month.
                BerProgram.Mezo<Control>(ív, "szamfejtesAlapjanChooseBox").Text = "N";  // from the relationships, no payroll yet
                BerProgram.Mezo<Button>(ív, "ListaButton").PerformClick();
            });
            // The report text is read before the sheet and the list are closed.
            string riport = KodtablakTests.RiportSzoveg(ber, ber.Ablak<ReportForm>());
            ber.Ui(() => BerProgram.Mezo<Button>(ív, "BezarButton").PerformClick());
            ber.Varakozas(300);
            Bezar(lista);

            Assert.True(riport.Contains("Jelen János"), riport);
            Assert.Contains("Ott Olga", riport);
        }
    }
}
