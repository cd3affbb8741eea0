using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    [Collection("Ber")]
    public class OlmSzamfejtesTests
    {
        private readonly BerProgram ber;

        public OlmSzamfejtesTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> One sheet line as the reader splits it: tax id; name; cost centre; 31 x (day type; hours); 7 supplements. </summary>
        private static string Sor(string adoazon, string nev, string napok, decimal orak, string potlek1, string koltseghely = "")
        {
            var mezok = new[] { adoazon, nev, koltseghely }.Concat(napok.SelectMany(n => new[] { n.ToString(), n == 'M' ? orak.ToString() : "" }));
            return string.Join(";", mezok.Concat(new[] { potlek1, "", "", "", "", "", "" }));
        }

        /// <summary> Opens the CSV time-sheet screen from the month-end payroll list and reads the given lines (written in code page 852). </summary>
        private OLMSzamfejtesForm Import(string vazon, params string[] sorok)
        {
            string file = Path.Combine(ber.Mappa, "jelenlet" + vazon + ".csv");
            File.WriteAllLines(file, sorok, System.Text.Encoding.GetEncoding(852));
            ber.Menu("Hó végi számfejtés");
            SzamfejtettListaForm lista = ber.Ablak<SzamfejtettListaForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "olmButton").PerformClick());
            OLMSzamfejtesForm form = ber.Ablak<OLMSzamfejtesForm>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(form, "eleresiUtTextBox").Text = file;
                BerProgram.Mezo<Button>(form, "UtvonalMegnyitButton").PerformClick();
            });
            return form;
        }

        private void Bezar(OLMSzamfejtesForm form)
        {
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            SzamfejtettListaForm lista = ber.Ablak<SzamfejtettListaForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "bezarButton").PerformClick());
        }

        private string[] Uzenetek(OLMSzamfejtesForm form)
        {
            return ber.Ui(() => BerProgram.Mezo<DataGridView>(form, "HibaGridView").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray());
        }

        // March 2015 as the template calendar has it: Sunday 1st, the 15th a holiday on a Sunday.
        private const string Marcius = "PMMMMMSPMMMMMSUMMMMMSPMMMMMSPMM";

        [Fact]
        public void TimeSheetImportCalculatesAndSavesTheMonthsPayroll()
        {
            var szt = new SzamfejtesTests(ber);
            szt.Ceg("0970", "Jelenléti Kft.");
            szt.Torzsadatok();
            // Cost centres and a calendar per employee where the relationship says so; an overtime supplement of 50 % of the hourly wage per hour.
            ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                VALLAL ceg = db.VALLAL.First(v => v.VAzon == "0970");
                ceg.KELLKTG = Allando.KoltseghelyTipusa.FelosztasNelkul2.Azon;
                ceg.NAPTARKUL = short.Parse(Allando.NaptarTipus.DolgozonkentEltero);
                db.KTGHELY.AddObject(PeldaAdatok.Kitolt(new KTGHELY { KTGHELYAZON = 970, VAzon = "0970", Kod = "K1" }));
                db.POTLEK.AddObject(new POTLEK { POTAZON = 970, VAzon = "0970", POTNEV = "Túlóra pótlék", POTMOD = Allando.BerpotlekSzamitasModja.OrazberSzorzo4.Azon, POTSZORZO = 50, TAVDIJBA = 0 });
                db.SaveChanges();
            });
            Func<string, string, string, bool, JOGVISZONY> dolgozo = (adoazon, vez, uto, eltero) => PeldaAdatok.Szemely(ber, "0970", vez, uto, Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) =>
            {
                sz.ADOAZON = adoazon;
                sz.SZULIDO = new DateTime(1980, 1, 1);
                jv.HAVIBER = 300000;
                SzamfejtesTests.Alapertekek(jv);
                jv.ELTERO = eltero;
            });
            JOGVISZONY j = dolgozo("8970000001", "Őri", "Ödön", false), j2 = dolgozo("8970000002", "Szombati", "Szilvia", true);
            ber.Belepes("0970", 3);

            // A header line; Ödön: 22 work days of 8 hours, 10 hours of the first supplement, cost centre K1;
            // Szilvia (own calendar): the same and Saturday the 7th worked too.
            var form = Import("0970", Sor("Törzsszám", "Név", Marcius, 0, "P1"), Sor("8970000001", "Őri Ödön", Marcius, 8, "10", "K1"),
                Sor("8970000002", "Szombati Szilvia", Marcius.Remove(6, 1).Insert(6, "M"), 8, ""));
            int elotte = ber.Uzenetek.Count;
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
                Assert.Equal(new object[] { "Őri Ödön", "Szombati Szilvia" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NEV"].Value));
                Assert.Equal(true, grid.Rows[0].Cells["KIVALASZT"].FormattedValue);
                // The sheet's first supplement column is linked to the company's supplement.
                BerProgram.Mezo<DataGridView>(form, "PotlekGridView").Rows[0].Cells["KOD"].Value = 970;
                BerProgram.Mezo<Button>(form, "OKButton").PerformClick();
            });
            ber.Varakozas(500);
            Assert.Empty(Uzenetek(form));
            Assert.Contains("2 jogviszony számfejtése készen van!", ber.Uzenetek.Skip(elotte));

            // Ödön: 176 hours on 22 days, as the company calendar's own: no manual override is kept.
            SZAMFEJT szf = szt.Szamfejtes(j.JOGAZON);
            Assert.NotNull(szf);
            Assert.Equal("K1", szf.KTGHELY.Kod);
            Assert.Equal(176m, szf.LedolgozottOrakSzama);
            Assert.Equal(22m, szf.LedolgozottNapokSzama);
            Assert.Null(szf.KeziLedolgozottNapokSzama);
            Assert.Null(szf.KeziLedolgozottOrakSzama);
            // The sheet's holiday (U, the 15th) is booked as a paid-holiday absence of that day.
            Assert.Equal("18:15-15", string.Join("|", szf.SZTAVOL.Select(t => t.TAVOKAZ + ":" + t.TOL + "-" + t.IG)));
            // Hourly wage 300 000 / 174 h = 1 724,14; 10 hours at 50 % = 8 620,70 -> gross 308 621 (as in SzamitasSzabalyokTests.WageSupplementsOnHoursAndOnTheWageAreAddedToTheGross).
            SZBERPOT pot = szf.SZBERPOT.Single();
            Assert.Equal(970, pot.POTAZON);
            Assert.Equal(10m, pot.ORA);
            Assert.Equal(8620.70m, pot.Osszeg);
            Assert.Equal(308621m, szf.OsszesBer);
            // SZJA 16 % = 49 379,36 -> 49 379; contributions 10 + 4 + 3 + 1,5 % = 30 862 + 12 345 + 9 259 + 4 629; net 308 621 - 106 474.
            Assert.Equal(49379m, szf.SZJAMerteke);
            Assert.Equal(202147m, szf.KifizetedoOsszeg);

            // Szilvia: her calendar and daily hours come from the sheet: 23 days, 184 hours (the 1st-9th count too).
            SZAMFEJT szf2 = szt.Szamfejtes(j2.JOGAZON);
            Assert.Equal("PMMMMMMPMMMMMSUMMMMMSPMMMMMSPMM", szf2.NAPTAR);
            Assert.Equal(8m, szf2.NORA.N7);
            Assert.Equal(23m, szf2.LedolgozottNapokSzama);
            Assert.Equal(184m, szf2.LedolgozottOrakSzama);
            Bezar(form);
            // The link of the first supplement column stays saved for the company.
            Assert.Equal(970, ber.Ui(() => Adatbazis.DB.DbGalnoDor.OLMImportBeallitas.Single(o => o.VAzon == "0970" && o.Sorszam == 1).POTAZON));

            // Read again for Ödön, who has a run now (his line comes unticked), ticked: asked whether his run stays, Igen keeps it.
            form = Import("0970", Sor("8970000001", "Őri Ödön", Marcius, 8, "10", "K1"));
            elotte = ber.Uzenetek.Count;
            ber.Valaszok.Enqueue("Igen");
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
                Assert.Equal(false, grid.Rows[0].Cells["KIVALASZT"].FormattedValue);
                grid.Rows[0].Cells["KIVALASZT"].Value = true;
                BerProgram.Mezo<Button>(form, "OKButton").PerformClick();
            });
            ber.Varakozas(500);
            Bezar(form);
            Assert.Contains(ber.Uzenetek.Skip(elotte), u => u.Contains("Maradjon a már rögzített számfejtés?"));
            Assert.Equal(szf.SZAMFAZON, szt.Szamfejtes(j.JOGAZON).SZAMFAZON);
        }

        [Fact]
        public void SheetLinesOfUnknownPeopleShortLinesAndBadDayCodesAreRejectedWithAMessage()
        {
            var szt = new SzamfejtesTests(ber);
            szt.Ceg("0971", "Hibás Jelenléti Kft.");
            JOGVISZONY j = PeldaAdatok.Szemely(ber, "0971", "Hiba", "Hugó", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) =>
            {
                sz.ADOAZON = "8971000001";
                sz.SZULIDO = new DateTime(1980, 1, 1);
                jv.HAVIBER = 300000;
                SzamfejtesTests.Alapertekek(jv);
            });
            ber.Belepes("0971", 3);

            var form = Import("0971",
                Sor("8971999999", "Ismeretlen Ilona", Marcius, 8, ""),
                "8971000001;Hiba Hugó;;M;8",
                Sor("8971000001", "Hiba Hugó", Marcius.Replace('S', 'X'), 8, ""));
            string[] uzenetek = Uzenetek(form);
            Assert.Contains(uzenetek, u => u.StartsWith("Nincs az adott hónapban érvényes") && u.Contains("Ismeretlen Ilona"));
            Assert.Contains(uzenetek, u => u.StartsWith("Nem megfelelő az oszlopok száma (Hiba Hugó)"));
            // Every bad day of the line is named (the four Saturdays), then the line is dropped.
            Assert.Equal(4, uzenetek.Count(u => u.StartsWith("Hibás naptípus kód (X,nap:")));
            Assert.Equal(0, ber.Ui(() => BerProgram.Mezo<DataGridView>(form, "GridView").Rows.Count));
            Bezar(form);
            Assert.Null(szt.Szamfejtes(j.JOGAZON));
        }
    }
}
