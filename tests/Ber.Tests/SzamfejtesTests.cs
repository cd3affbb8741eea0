using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    [Collection("Ber")]
    public class SzamfejtesTests
    {
        private readonly BerProgram ber;

        public SzamfejtesTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> Opens the payroll list of the menu, "new", picks the person's row and returns the payroll screen. </summary>
        private T UjSzamfejtes<T>(string menu, string vezeteknev) where T : Form
        {
            ber.Menu(menu);
            SzamfejtettListaForm lista = ber.Ablak<SzamfejtettListaForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "felvitelButton").PerformClick());
            SzamfejtesFelvitelForm felvitel = ber.Ablak<SzamfejtesFelvitelForm>();
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(felvitel, "SzemelyDataGridView");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((string)r.Cells[1].Value).Contains(vezeteknev)).Cells[1];
                BerProgram.Mezo<Button>(felvitel, "OKButton").PerformClick();
            });
            ber.Varakozas(500);
            return ber.Ablak<T>();
        }

        /// <summary> The values the relationship screens give a new relationship (as EgyszTablazatosRogzitesForm sets them). </summary>
        private static void Alapertekek(JOGVISZONY j)
        {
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

        /// <summary> A company as the company screen leaves a domestic one: no Tbj. 56/A type (the template's column is NULL). </summary>
        private void Ceg(string vazon, string nev)
        {
            VALLAL ceg = PeldaAdatok.Ceg(ber, vazon, nev);
            ber.Ui(() => { ceg.TBj56ATipus = ""; Adatbazis.DB.DbGalnoDor.SaveChanges(); });
        }

        /// <summary> Types a value into a box and leaves it (its Validating and Validated run, as on Tab). </summary>
        private static void Beir(Control mezo, string szoveg)
        {
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // A digit key first: a calculated box takes a typed value as a manual one.
            typeof(Control).GetMethod("OnKeyDown", flags).Invoke(mezo, new object[] { new KeyEventArgs(Keys.D0) });
            mezo.Text = szoveg;
            var ce = new System.ComponentModel.CancelEventArgs();
            typeof(Control).GetMethod("OnValidating", flags).Invoke(mezo, new object[] { ce });
            if (!ce.Cancel)
                typeof(Control).GetMethod("OnValidated", flags).Invoke(mezo, new object[] { EventArgs.Empty });
        }

        /// <summary> Code-table rows the new database lacks and the runs refer to: deduction kind 1. </summary>
        private void Torzsadatok()
        {
            ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                if (!db.Levonas.Any(l => l.LEVAZON == 1))
                    db.Levonas.AddObject(PeldaAdatok.Kitolt(new Levonas { LEVAZON = 1, LEVNEV = "Munkabérelőleg" }));
                db.SaveChanges();
            });
        }

        private SZAMFEJT Szamfejtes(int jogazon, bool hokozi = false)
        {
            return ber.Ui(() =>
            {
                var q = Adatbazis.DB.DbGalnoDor.SZAMFEJT.Where(s => s.JOGAZON == jogazon && s.HOKOZI == hokozi && s.AKTUALIS);
                Adatbazis.DB.Ujratolt(q);
                return q.FirstOrDefault();
            });
        }

        [Fact]
        public void C11_MonthEndPayrollOfAnEmployeeIsCalculatedSavedAndListed()
        {
            Ceg("0811", "Bér Kft.");
            Torzsadatok();
            int elotte = ber.Uzenetek.Count;
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0811", "Nagy", "Béla", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) =>
            {
                sz.ADOAZON = "8123456789";
                sz.SZULIDO = new DateTime(1980, 5, 5);
                jv.HAVIBER = 300000;
                Alapertekek(jv);
            });
            ber.Belepes("0811", 3);

            var form = UjSzamfejtes<SzamfejtesAlkalmazottForm>("Hó végi számfejtés", "Nagy");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Varakozas(500);

            // 300 000 Ft monthly wage, 2015 rules in the code: SZJA 16 %, pension 10 %, health 4 % + 3 %, labour market 1,5 %;
            // social tax 27 % less the unskilled-job allowance (27 % - 12,5 % on the first 100 000 Ft).
            SZAMFEJT szf = Szamfejtes(j.JOGAZON);
            Assert.NotNull(szf);
            Assert.Equal(300000m, szf.OsszesBer);
            Assert.Equal(48000m, szf.SZJAMerteke);
            Assert.Equal(30000m, szf.NyugdijjJarulekOsszeg);
            Assert.Equal(12000m, szf.TermEgeszsegBiztJarulekOsszeg);
            Assert.Equal(9000m, szf.PenzbeliEgeszsegBiztJarulekOsszeg);
            Assert.Equal(4500m, szf.MunkaeroPiaciJarulekOsszeg);
            Assert.Equal(196500m, szf.KifizetedoOsszeg);
            Assert.Equal(81000m - 14500m, szf.SzocHoOsszeg);

            // The list shows the saved run; its payslip opens as a report.
            SzamfejtettListaForm lista = ber.Ablak<SzamfejtettListaForm>();
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(lista, "SzamfejtesGridView");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(196500m.ToString("N0"), grid.Rows[0].Cells["KIFIZETENDO"].Value);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                BerProgram.Mezo<Button>(lista, "berlapButton").PerformClick();
            });
            ReportForm riport = ber.Ablak<ReportForm>();
            ber.Ui(() => riport.Close());
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "bezarButton").PerformClick());
            Assert.Empty(ber.Uzenetek.Skip(elotte));
        }

        [Fact]
        public void C75_LockedMonthRefusesNewPayrollAndUnlockingAsksFirst()
        {
            Ceg("0875", "Zárt Kft.");
            PeldaAdatok.Szemely(ber, "0875", "Zár", "Ede", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) => { sz.SZULIDO = new DateTime(1980, 1, 1); jv.HAVIBER = 200000; Alapertekek(jv); });
            ber.Belepes("0875", 3);

            ber.Menu("Hónap lezárása");
            HonapLezarasaForm lezaras = ber.Ablak<HonapLezarasaForm>();
            ber.Ui(() =>
            {
                Assert.Equal(3m, BerProgram.Mezo<NumericUpDown>(lezaras, "honapUpDown").Value);
                BerProgram.Mezo<Button>(lezaras, "OKButton").PerformClick();
            });
            ber.Varakozas(300);
            Assert.Equal((short)3, ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "0875").LEZARTHO));

            // The payroll list of the locked month says so and refuses a new run.
            ber.Menu("Hó végi számfejtés");
            SzamfejtettListaForm lista = ber.Ablak<SzamfejtettListaForm>();
            Assert.Contains("(Zárolt)", ber.Ui(() => BerProgram.Mezo<Label>(lista, "cimLabel").Text));
            int elotte = ber.Uzenetek.Count;
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "felvitelButton").PerformClick());
            ber.Varakozas(300);
            Assert.Contains(ber.Uzenetek.Skip(elotte), u => u.Contains("le van zárva"));
            Assert.False(ber.Ui(() => Application.OpenForms.OfType<SzamfejtesFelvitelForm>().Any(f => f.Visible)));
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "bezarButton").PerformClick());

            // Unlocking from an earlier month asks first; "Nem" keeps the lock.
            ber.Menu("Hónap lezárása");
            lezaras = ber.Ablak<HonapLezarasaForm>();
            ber.Valaszok.Enqueue("Nem");
            ber.Ui(() =>
            {
                BerProgram.Mezo<NumericUpDown>(lezaras, "honapUpDown").Value = 1;
                lezaras.BeginInvoke(new Action(BerProgram.Mezo<Button>(lezaras, "OKButton").PerformClick));
            });
            ber.Varakozas(800);
            Assert.Equal((short)3, ber.Ui(() => Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == "0875").LEZARTHO));
            ber.Ui(() => BerProgram.Mezo<Button>(lezaras, "MegseButton").PerformClick());
        }

        /// <summary> A contractor's run for March with the given income typed on the contractor screen, calculated and saved. </summary>
        private SZAMFEJT VallalkozoSzamfejtes(string vazon, string nev, string jovedelem)
        {
            Ceg(vazon, "Vállalkozó Bt.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, vazon, nev, "Vilma", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo, (sz, jv) => { sz.SZULIDO = new DateTime(1975, 1, 1); Alapertekek(jv); });
            ber.Belepes(vazon, 3);
            var form = UjSzamfejtes<SzamfejtesVallakozoForm>("Vállalkozók jövedelem számfejtés", nev);
            ber.Ui(() => Beir(BerProgram.Mezo<Control>(form, "BruttoJovedelemCalcBox"), jovedelem));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MentesButton").PerformClick());
            ber.Varakozas(500);
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());
            return Szamfejtes(j.JOGAZON);
        }

        [Fact]
        public void C5_ContractorPayrollIsCalculatedAndSaved()
        {
            // 200 000 Ft drawn: contributions 10 + 4 + 3 + 1,5 %, SZJA 16 %, social tax 27 %.
            SZAMFEJT szf = VallalkozoSzamfejtes("0805", "Kovács", "200000");
            Assert.NotNull(szf);
            Assert.Equal(37000m, szf.VallalkozoLevontEgyeniJarulekok);
            Assert.Equal(32000m, szf.SZJAMerteke);
            Assert.Equal(131000m, szf.KifizetedoOsszeg);
            Assert.Equal(54000m, szf.SzocHoOsszeg);
        }

        [Fact]
        public void C5_ContractorWithoutIncomePaysOnTheMinimumBase()
        {
            // No income: contributions on the 2015 minimum wage (105 000 Ft), social tax on 112,5 % of it.
            SZAMFEJT szf = VallalkozoSzamfejtes("0806", "Szabó", "0");
            Assert.Equal(105000m, szf.NyugdijJarulekAlap);
            Assert.Equal(19425m, szf.VallalkozoLevontEgyeniJarulekok);
            Assert.Equal(118125m, szf.SzocHoAdoAlap);
            Assert.Equal(31894m, szf.SzocHoOsszeg);
        }

        [Fact]
        public void C13_WageAdvanceIsSavedAsAMidMonthRun()
        {
            Ceg("0813", "Előleg Kft.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0813", "Előd", "Anna", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) => { sz.SZULIDO = new DateTime(1980, 1, 1); jv.HAVIBER = 300000; Alapertekek(jv); });
            Torzsadatok();
            ber.Belepes("0813", 3);

            var form = UjSzamfejtes<SzamfejtesAlkalmazottForm>("Bérelőleg", "Előd");
            ber.Ui(() => Beir(BerProgram.Mezo<Control>(form, "LedolgozotIdoreCalcBox"), "50000"));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "SzamolButton").PerformClick());
            // No deduction kind chosen: the screen marks the box and stays open.
            var jogcim = ber.Ui(() => BerProgram.Mezo<ListaUserControl>(form, "berElolegLevonasJogcimListaControl"));
            ber.Ui(() => { jogcim.KivalasztottAzon = ""; BerProgram.Mezo<Button>(form, "MentesButton").PerformClick(); });
            ber.Varakozas(300);
            Assert.True(ber.Ui(() => form.Visible));
            Assert.NotEqual("", ber.Ui(() => BerProgram.Mezo<ErrorProvider>(form, "errorProviderAll").GetError(jogcim)));
            ber.Ui(() => { jogcim.KivalasztottAzon = "1"; BerProgram.Mezo<Button>(form, "MentesButton").PerformClick(); });
            ber.Varakozas(500);
            Assert.False(ber.Ui(() => form.Visible));

            // The 50 000 Ft advance typed on the screen is paid as wage: SZJA 16 %, contributions 10 + 4 + 3 + 1,5 %.
            SZAMFEJT szf = Szamfejtes(j.JOGAZON, true);
            Assert.NotNull(szf);
            Assert.Equal(50000m, szf.OsszesBer);
            Assert.Equal(8000m, szf.SZJAMerteke);
            Assert.Equal(32750m, szf.KifizetedoOsszeg);
            Assert.Equal(1, szf.BerelolegLevonasAzonosito);
            Assert.Null(Szamfejtes(j.JOGAZON, false));
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());
        }

        [Fact]
        public void C29_SimplifiedEmploymentDayIsCalculatedAndSaved()
        {
            Ceg("0829", "Idény Kft.");
            Torzsadatok();
            int elotte = ber.Uzenetek.Count;
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0829", "Alkalmi", "Áron", Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats, (sz, jv) =>
            {
                sz.SZULIDO = new DateTime(1980, 1, 1);
                jv.FOGMOD = "6";
                jv.HAVIBER = 8000;
                Alapertekek(jv);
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
            Assert.Equal(1m, szf.LedolgozottNapokSzama);
            Assert.Equal(1000m, szf.EgyszerusitettKozteher);
            Assert.Equal(8000m, szf.KifizetedoOsszeg);
            Assert.Empty(ber.Uzenetek.Skip(elotte));
            ber.Ui(() => BerProgram.Mezo<Button>(ber.Ablak<SzamfejtettListaForm>(), "bezarButton").PerformClick());
        }

        [Fact]
        public void C30_GridEntryCreatesTheRelationshipAndItsRun()
        {
            Ceg("0830", "Táblázat Kft.");
            Torzsadatok();
            PeldaAdatok.Szemely(ber, "0830", "Napos", "Nándor", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) => { sz.SZULIDO = new DateTime(1985, 1, 1); sz.ADOAZON = "8111111111"; jv.HAVIBER = 200000; Alapertekek(jv); });
            int szemelyAzon = ber.Ui(() => Adatbazis.DB.DbGalnoDor.SZEMELY.First(s => s.VAzon == "0830").SZEMELYAZ);
            ber.Belepes("0830", 3);

            ber.Menu("Táblázatos rögzítés");
            EgyszTablazatosRogzitesForm form = ber.Ablak<EgyszTablazatosRogzitesForm>();
            // Two days of casual work (10th-11th) for 12 000 Ft.
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
                grid.Rows.Add(szemelyAzon, Allando.FoglalkoztatasModja.Alkalmi6.Azon, "10", "11", "12000");
                BerProgram.Mezo<Button>(form, "okButton").PerformClick();
            });
            ber.Varakozas(500);

            JOGVISZONY j = ber.Ui(() => Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(x => x.SZEMELYAZ == szemelyAzon && x.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats));
            Assert.NotNull(j);
            Assert.Equal(new DateTime(2015, 3, 10), j.BELEPES);
            Assert.Equal(new DateTime(2015, 3, 11), j.KILEPES);
            SZAMFEJT szf = Szamfejtes(j.JOGAZON);
            Assert.NotNull(szf);
            Assert.Equal(2m, szf.LedolgozottNapokSzama);
            Assert.Equal(2000m, szf.EgyszerusitettKozteher);
            Assert.Equal(12000m, szf.KifizetedoOsszeg);
            Assert.Equal("A számfejtések elkészültek!", ber.Uzenetek.Last());
        }
    }
}
