/*
 * Checks two reports on company 0150 whose calculation paths other test classes already cover.
 * xUnit makes a new instance for each test, so the constructor builds the company only once per
 * run, guarded by the static kesz flag. It adds a contractor and an employee, each with a saved
 * March run, plus deduction kind 1 if missing. Every instance then enters 0150 for March. One test
 * reads the contractor's contribution certificate; the other enters a wage advance through its
 * screens and reads the advance register.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Jobs that share their code path with a tested job. Company 0150: a contractor with a 200 000 Ft fee in March,
    /// and an employee (300 000 Ft) with the month-end run of March.
    /// </summary>
    [Collection("Ber")]
    public class PotlolagosTests
    {
        private const string Ceg = "0150";
        /// <summary>
        /// Shared by all instances; it is set before the setup runs, so the company is built at
        /// most once.
        /// </summary>
        private static bool kesz;
        private readonly BerProgram ber;

        public PotlolagosTests(BerProgram ber)
        {
            this.ber = ber;
            if (!kesz)
            {
                kesz = true;
                PeldaAdatok.Ceg(ber, Ceg, "Pótló Kft.");
                // The contractor gets 0 as pay, because the fee is set on the run itself.
                PeldaAdatok.Szemely(ber, Ceg, "Vállalkozó", "Vince", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo, (sz, j) => RiportokTests.Alkalmazott(sz, j, 0));
                PeldaAdatok.Szemely(ber, Ceg, "Kovács", "Béla", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => RiportokTests.Alkalmazott(sz, j, 300000));
                ber.Belepes(Ceg, 3);
                // As the contractor screen and the month-end screen calculate and save the runs; deduction kind 1 for the advance, as in SzamfejtesTests.WageAdvanceIsSavedAsAMidMonthRun.
                ber.Ui(() =>
                {
                    var db = Adatbazis.DB.DbGalnoDor;
                    // Added only when no deduction of kind 1 exists yet, because the database is
                    // shared with other test classes.
                    if (!db.Levonas.Any(l => l.LEVAZON == 1))
                        db.Levonas.AddObject(PeldaAdatok.Kitolt(new Levonas { LEVAZON = 1, LEVNEV = "Munkabérelőleg" }));
                    foreach (JOGVISZONY j in db.JOGVISZONY.Where(x => x.SZEMELY.VAzon == Ceg).ToList())
                    {
                        var sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
                        db.AddToSZAMFEJT(sz);
                        if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo)
                        {
                            var v = new SzamfejtesVallakozo(sz, 3);
                            // The fee is put on the run before Szamol, which calculates from it.
                            sz.KeziAlapBer = 200000;
                            v.Szamol();
                        }
                        else
                            new SzamfejtesAlkalmazott(sz, 3, false).Szamol();
                        sz.MODDATE = DateTime.Now;
                        sz.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                    Adatbazis.DB.SaveDB(true, true);
                });
            }
            // Entered again on every instance, so each test starts in 0150, March, whatever the
            // previous test left.
            ber.Belepes(Ceg, 3);
        }

        [Fact]
        public void ContractorCertificateShowsTheHealthContributionsOnTheirOwnLines()
        {
            // The menu is chosen with the contractor calculation type, so the certificate lists
            // contractor runs only.
            ber.Ui(() => Program.foForm.MenuKivalasztas("Járulékigazolás", (int)Szamfejtes.Tipus.Vallalkozo));
            ber.Varakozas(300);
            JarulekIgazolasForm form = ber.Ablak<JarulekIgazolasForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegtekintesButton").PerformClick());
            string szoveg = ber.MegjelenitettRiport(form);
            ber.Kattintas(form, "BezarButton");
            ber.Varakozas(1000);
            // 200 000 Ft fee: pension 10 %, health in kind 4 %, in cash 3 %, no family allowance.
            Assert.Contains("Név: Vállalkozó Vince", szoveg);
            Assert.DoesNotContain("Kovács Béla", szoveg);
            // 20 000 = 10 %, 8 000 = 4 % and 6 000 = 3 % of 200 000; the spaces are the report's
            // column padding.
            Assert.Contains("Nyugdíjjárulék:     20 000 Ft", szoveg);
            Assert.Contains("Természetbeni egészségbizt. járulék:      8 000 Ft", szoveg);
            Assert.Contains("Természetbeni egészségbizt. járulék (kedvezmény):          0 Ft", szoveg);
            Assert.Contains("Pénzbeli egészségbizt. járulék:      6 000 Ft", szoveg);
            Assert.Contains("Pénzbeli egészségbizt. járulék (kedvezmény):          0 Ft", szoveg);
        }

        [Fact]
        public void WageAdvanceRegisterListsOnlyTheAdvance()
        {
            // A 50 000 Ft advance typed on the wage-advance screen, as in SzamfejtesTests.WageAdvanceIsSavedAsAMidMonthRun.
            ber.Menu("Bérelőleg");
            SzamfejtettListaForm lista = ber.Ablak<SzamfejtettListaForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "felvitelButton").PerformClick());
            SzamfejtesFelvitelForm felvitel = ber.Ablak<SzamfejtesFelvitelForm>();
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(felvitel, "SzemelyDataGridView");
                // Column 1 holds the name; picking Kovács leaves the contractor out.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((string)r.Cells[1].Value).Contains("Kovács")).Cells[1];
                BerProgram.Mezo<Button>(felvitel, "OKButton").PerformClick();
            });
            ber.Varakozas(500);
            var eloleg = ber.Ablak<SzamfejtesAlkalmazottForm>();
            ber.Ui(() =>
            {
                Control mezo = BerProgram.Mezo<Control>(eloleg, "LedolgozotIdoreCalcBox");
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // OnKeyDown, OnValidating and OnValidated are protected, so they are invoked by
                // reflection around setting the text. The box thus goes through the events a typed
                // value raises.
                typeof(Control).GetMethod("OnKeyDown", flags).Invoke(mezo, new object[] { new KeyEventArgs(Keys.D0) });
                mezo.Text = "50000";
                typeof(Control).GetMethod("OnValidating", flags).Invoke(mezo, new object[] { new System.ComponentModel.CancelEventArgs() });
                typeof(Control).GetMethod("OnValidated", flags).Invoke(mezo, new object[] { EventArgs.Empty });
                BerProgram.Mezo<Button>(eloleg, "SzamolButton").PerformClick();
                // Kind 1, the deduction the constructor ensures, is chosen as the advance's
                // deduction title before saving.
                BerProgram.Mezo<ListaUserControl>(eloleg, "berElolegLevonasJogcimListaControl").KivalasztottAzon = "1";
                BerProgram.Mezo<Button>(eloleg, "MentesButton").PerformClick();
            });
            ber.Varakozas(500);
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "bezarButton").PerformClick());

            ber.Menu("Bérelőleg számfejtési jegyzék");
            SzamfejtesiJegyzekForm form = ber.Ablak<SzamfejtesiJegyzekForm>();
            ber.Kattintas(form, "OKbutton");
            ReportForm riport = ber.Ablak<ReportForm>();
            // Polls for about 10 s at most, until the report form's OK button is visible; only
            // then is the report text read.
            for (int i = 0; i < 100 && !ber.Ui(() => BerProgram.Mezo<Button>(riport, "OKButton").Visible); i++)
                ber.Varakozas(100);
            string szoveg = ber.MegjelenitettRiport(riport);
            ber.Ui(() => BerProgram.Mezo<Button>(riport, "OKButton").PerformClick());
            ber.Varakozas(1000);
            // The 50 000 Ft advance (SZJA 16 % = 8 000, contributions 18,5 % = 9 250, paid 32 750); not the 300 000 Ft month-end run.
            Assert.Contains("BÉRELŐLEG SZÁMFEJTÉSI JEGYZÉK 2015/03", szoveg);
            // The row's columns run together in the extracted text, so the name and amounts are
            // matched as one string; 50 000 − 8 000 − 9 250 = 32 750.
            Assert.Contains("Kovács Béla22,0050 0000008 0009 2500032 750", szoveg);
            // No 300 000 anywhere shows that the month-end run is left out.
            Assert.DoesNotContain("300 000", szoveg);
            Assert.DoesNotContain("Vállalkozó Vince", szoveg);
        }
    }
}
