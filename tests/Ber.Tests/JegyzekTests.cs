using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Registers, record sheets, the income certificate and the days list of contractors (0450), other
    /// payments (0451) and simplified employment (0452), each month calculated through the program's own classes.
    /// </summary>
    [Collection("Ber")]
    public class JegyzekTests
    {
        private readonly BerProgram ber;

        public JegyzekTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> Clicks a print button (its print dialog waits), chooses PDF or Word output in NyomtatasBeallitasForm and reads
        /// back the text written (Word: each file's text after a line "== name", in name order). </summary>
        private string Kimenet(Form form, string gomb, bool word, string nev)
        {
            string mappa = Path.Combine(ber.Mappa, "jegyzek", nev);
            for (int i = 0; i < 100 && !ber.Ui(() => BerProgram.Mezo<Button>(form, gomb).Visible); i++)
                ber.Varakozas(100);
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => BerProgram.Mezo<Button>(form, gomb).PerformClick())));
            var nb = ber.Ablak<NyomtatasBeallitasForm>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<RadioButton>(nb, word ? "WordRadioButton" : "PDFRadioButton").Checked = true;
                BerProgram.Mezo<TextBox>(nb, "FileNevTextBox").Text = nev;
                BerProgram.Mezo<TextBox>(nb, "MappaTextBox").Text = mappa;
                BerProgram.Mezo<Button>(nb, "OKButton").PerformClick();
            });
            for (int i = 0; i < 100 && !(Directory.Exists(mappa) && Directory.GetFiles(mappa).Any()); i++)
                ber.Varakozas(100);
            ber.Varakozas(500);
            Assert.True(Directory.Exists(mappa) && Directory.GetFiles(mappa).Any(), mappa + " not written; messages: " + string.Join(" | ", ber.Uzenetek));
            string[] fileok = Directory.GetFiles(mappa).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            string file = fileok[0];
            if (!word)
            {
                Assert.Single(fileok);
                return BerProgram.PdfSzoveg(file);
            }
            string rtf = string.Concat(fileok.Select(f => "== " + Path.GetFileName(f) + "\\par " + File.ReadAllText(f, System.Text.Encoding.ASCII)));
            rtf = Regex.Replace(rtf, @"\\u(-?\d+)\??", m => ((char)(short)int.Parse(m.Groups[1].Value)).ToString());
            rtf = Regex.Replace(rtf, @"\\'([0-9a-f]{2})", m => System.Text.Encoding.GetEncoding(1250).GetString(new[] { Convert.ToByte(m.Groups[1].Value, 16) }));
            rtf = Regex.Replace(rtf, @"\\(par|line)\b ?", "\n");
            return Regex.Replace(Regex.Replace(rtf, @"\\[a-z]+-?\d* ?", ""), @"[{}\r]", "").Replace('\u00a0', ' ');
        }

        /// <summary> The register of a payroll kind (menu "Számfejtési jegyzék", the kind in the node's tag), saved as PDF. </summary>
        private string Jegyzek(Szamfejtes.Tipus tipus, string nev, Action<SzamfejtesiJegyzekForm> beallitas = null)
        {
            ber.Ui(() => Program.foForm.MenuKivalasztas("Számfejtési jegyzék", (int)tipus));
            var form = ber.Ablak<SzamfejtesiJegyzekForm>();
            ber.Ui(() =>
            {
                if (beallitas != null)
                    beallitas(form);
                Program.foForm.BeginInvoke(new Action(BerProgram.Mezo<Button>(form, "OKbutton").PerformClick));
            });
            var rf = ber.Ablak<ReportForm>();
            string s = Kimenet(rf, "NyomtatButton", false, nev);
            ber.Ui(() => BerProgram.Mezo<Button>(rf, "OKButton").PerformClick());
            ber.Varakozas(500);
            return s;
        }

        /// <summary> The record sheets of every listed person of a payroll kind, saved as PDF. </summary>
        private string NyilvantartoLap(Szamfejtes.Tipus tipus, string nev)
        {
            ber.Ui(() => Program.foForm.MenuKivalasztas("Nyilvántartó lap", (int)tipus));
            var form = ber.Ablak<NyilvantartoLapForm>();
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, tipus == Szamfejtes.Tipus.Egyszerusitett ? "szemelyGridView" : "JogviszonyGridView");
                foreach (DataGridViewRow r in grid.Rows)
                    r.Cells["KIVALASZT"].Value = true;
            });
            string s = Kimenet(form, "nyomtatButton", false, nev);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            return s;
        }

        /// <summary> Calculates and saves a run of March for each relationship of the company as the kind's payroll screen does. </summary>
        private void Szamfejt(string vazon, Action<SZAMFEJT> szamol)
        {
            ber.Belepes(vazon, 3);
            ber.Ui(() =>
            {
                foreach (JOGVISZONY j in Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(x => x.SZEMELY.VAzon == vazon).ToList())
                {
                    var sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
                    Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                    szamol(sz);
                    sz.MODDATE = DateTime.Now;
                    sz.MODNEV = Globalis.Felhasznalo.Nev;
                }
                Adatbazis.DB.SaveDB(true, true);
            });
        }

        /// <summary> Company 0450: contractors whose fees of March are typed in by hand (as in the contractor payroll tests): 200 010 Ft paid in cash,
        /// 150 000 Ft paid by transfer. </summary>
        private void Vallalkozo()
        {
            if (!PeldaAdatok.Elo(ber, "0450"))
            {
                PeldaAdatok.Ceg(ber, "0450", "Vállalkozói Jegyzék Bt.");
                PeldaAdatok.Szemely(ber, "0450", "Vállalkozó", "Vince", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo, (sz, j) => RiportokTests.Alkalmazott(sz, j, 0));
                PeldaAdatok.Szemely(ber, "0450", "Utalt", "Ubul", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo, (sz, j) => { RiportokTests.Alkalmazott(sz, j, 0); j.BERFIZMOD = Allando.BerfizetesModja.Atutalas2; });
                Szamfejt("0450", sz =>
                {
                    var v = new SzamfejtesVallakozo(sz, 3);
                    sz.KeziAlapBer = sz.JOGVISZONY.BERFIZMOD == Allando.BerfizetesModja.Atutalas2 ? 150000 : 200010;
                    v.Szamol();
                });
            }
            ber.Belepes("0450", 3);
        }

        /// <summary> Company 0451: a 100 000 Ft commission fee (merged income, liable to contributions and social tax) paid in March. </summary>
        private void Egyeb()
        {
            if (!PeldaAdatok.Elo(ber, "0451"))
            {
                PeldaAdatok.Ceg(ber, "0451", "Egyéb Jegyzék Kft.");
                ber.Ui(() =>
                {
                    // an earlier 0451's kind stays, with no company, when that 0451 is deleted
                    if (!Adatbazis.DB.DbGalnoDor.EGYEBJUT.Any(x => x.EGYEBAZ == 451))
                        Adatbazis.DB.DbGalnoDor.EGYEBJUT.AddObject(PeldaAdatok.Kitolt(new EGYEBJUT { EGYEBAZ = 451, VAzon = "0451", EGYEBNEV = "Megbízási díj",
                            SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1.Azon, NYJKOT = true, SZOCHOKOT = true, KifizetendoOsszegben = true }));
                    Adatbazis.DB.DbGalnoDor.SaveChanges();
                });
                PeldaAdatok.Szemely(ber, "0451", "Megbízott", "Mária", Allando.FoglalkoztatasJellege.Egyeb, (sz, j) => RiportokTests.Alkalmazott(sz, j, 0));
                // As the other-payments screen (SzamfejtesEgyebForm) with the kind and amount typed into its benefits grid.
                Szamfejt("0451", sz =>
                {
                    var e = new SzamfejtesEgyeb(sz, 3);
                    SZEJUT s = sz.SZEJUT.First();
                    s.EGYEBJUT = Adatbazis.DB.DbGalnoDor.EGYEBJUT.First(x => x.EGYEBAZ == 451);
                    Szamfejtes.MasolEgyebJut2Szamf(s.EGYEBJUT, ref s);
                    s.KeziOsszeg = 100000;
                    e.Szamol();
                });
            }
            ber.Belepes("0451", 3);
        }

        /// <summary> Company 0452 (cost centre 5 Műhely), its person's mother Szűcs Emőke: a day of casual work on 10 March for 8 000 Ft (as in the simplified-employment payroll test), and a second
        /// relationship of two days on 14-15 April for 8 000 Ft, each calculated for its month. </summary>
        private void Egyszerusitett()
        {
            if (!PeldaAdatok.Elo(ber, "0452"))
            {
                PeldaAdatok.Ceg(ber, "0452", "Idénymunka Jegyzék Kft.");
                int muhely = ber.Ui(() =>
                {
                    var db = Adatbazis.DB.DbGalnoDor;
                    db.VALLAL.First(v => v.VAzon == "0452").KELLKTG = Allando.KoltseghelyTipusa.FelosztasNelkul2;
                    var k = new KTGHELY { VAzon = "0452", Kod = "5", KTGNEV = "Műhely" };
                    db.KTGHELY.AddObject(k);
                    db.SaveChanges();
                    return k.KTGHELYAZON;
                });
                PeldaAdatok.Szemely(ber, "0452", "Alkalmi", "Áron", Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats, (sz, j) =>
                {
                    RiportokTests.Alkalmazott(sz, j, 8000);
                    sz.AVEZNEV = "Szűcs";
                    sz.AUTONEV = "Emőke";
                    j.FOGMOD = Allando.FoglalkoztatasModja.Alkalmi6.Azon;
                    j.BELEPES = j.KILEPES = new DateTime(2015, 3, 10);
                    j.KTGHELY = muhely;
                });
                Szamfejt("0452", sz => new SzamfejtesEgyszerusitett(sz, 3).Szamol());
                ber.Ui(() =>
                {
                    JOGVISZONY elso = Adatbazis.DB.DbGalnoDor.JOGVISZONY.First(x => x.SZEMELY.VAzon == "0452");
                    var aprilis = PeldaAdatok.Kitolt(new JOGVISZONY { FoglalkozasJellege = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats, SZEMELY = elso.SZEMELY });
                    RiportokTests.Alkalmazott(elso.SZEMELY, aprilis, 8000);
                    aprilis.FOGMOD = Allando.FoglalkoztatasModja.Alkalmi6.Azon;
                    aprilis.BELEPES = new DateTime(2015, 4, 14);
                    aprilis.KILEPES = new DateTime(2015, 4, 15);
                    Adatbazis.DB.DbGalnoDor.SaveChanges();
                    var sz = new SZAMFEJT { JOGAZON = aprilis.JOGAZON };
                    Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                    new SzamfejtesEgyszerusitett(sz, 4).Szamol();
                    sz.MODDATE = DateTime.Now;
                    sz.MODNEV = Globalis.Felhasznalo.Nev;
                    Adatbazis.DB.SaveDB(true, true);
                });
            }
            ber.Belepes("0452", 3);
        }

        [Fact]
        public void ContractorRegisterListsTheFeeChargesAndPayout()
        {
            Vallalkozo();
            string s = Jegyzek(Szamfejtes.Tipus.Vallalkozo, "jegyzek0450", f => BerProgram.Mezo<Control>(f, "CimletChBox").Text = "I");
            Assert.Contains("SZÁMFEJTÉSI JEGYZÉK 2015/03", s);
            // SZJA 16 %, contributions 10 + 4 + 3 + 1,5 %, each rounded. 200 010 Ft: 32 002 + (20 001 + 8 000 + 6 000 + 3 000),
            // 131 007 Ft paid in cash, rounded to 131 005 Ft. 150 000 Ft: 24 000 + 27 750, 98 250 Ft by transfer, not rounded.
            Assert.Matches(@"Utalt Ubul +0,00 +150 000 +0 +0 +0 +24 000 +27 750 +0 +0 +98 250 +0", s);
            Assert.Matches(@"Vállalkozó Vince +0,00 +200 010 +0 +0 +0 +32 002 +37 001 +0 +0 +131 005 +-2", s);
            Assert.Matches(@"Összesen +0,00 +350 010 +0 +0 +0 +56 002 +64 751 +0 +0 +229 255 +-2", s);
            // Only the cash payout goes into notes: 6 × 20 000 + 10 000 + 1 000 + 5.
            Assert.Matches(@"20 000 Ft-os +6 db +120 000 Ft\s+10 000 Ft-os +1 db +10 000 Ft\s+1 000 Ft-os +1 db +1 000 Ft\s+5 Ft-os +1 db +5 Ft\s*$", s);
        }

        [Fact]
        public void RegisterOfTransfersOnlyLeavesOutTheCashPayout()
        {
            Vallalkozo();
            string s = Jegyzek(Szamfejtes.Tipus.Vallalkozo, "utalas0450", f => BerProgram.Mezo<ComboBox>(f, "FizModComboBox").SelectedIndex = 1);
            Assert.Matches(@"Utalt Ubul +0,00 +150 000 .* +98 250 +0", s);
            Assert.Matches(@"Összesen +0,00 +150 000 .* +98 250 +0", s);
            Assert.DoesNotContain("Vállalkozó Vince", s);
        }
        [Fact]
        public void MonthWithoutRunsWarnsAndOpensNoRegister()
        {
            Vallalkozo();
            ber.Ui(() => Program.foForm.MenuKivalasztas("Számfejtési jegyzék", (int)Szamfejtes.Tipus.Vallalkozo));
            var form = ber.Ablak<SzamfejtesiJegyzekForm>();
            int uzenetek = ber.Uzenetek.Count;
            ber.Ui(() =>
            {
                BerProgram.Mezo<CalcBox>(form, "HonapCalcBox").ValueDecimal = 5;
                Program.foForm.BeginInvoke(new Action(BerProgram.Mezo<Button>(form, "OKbutton").PerformClick));
            });
            ber.Varakozas(800);
            bool riport = ber.Ui(() => Application.OpenForms.OfType<ReportForm>().Any(f => f.Visible));
            bool nyitva = ber.Ui(() => form.Visible);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
            Assert.Contains("A hónapban nincs számfejtés!", string.Join(" | ", ber.Uzenetek.Skip(uzenetek)));
            Assert.False(riport);
            Assert.True(nyitva);
        }

        [Fact]
        public void OtherPaymentsRegisterNamesThePaymentsKind()
        {
            Egyeb();
            string s = Jegyzek(Szamfejtes.Tipus.Egyeb, "jegyzek0451");
            // 100 000 Ft merged income: SZJA 16 %, contributions 10 + 4 + 3 % = 17 000 Ft, paid out 67 000 Ft; the
            // payment's kind stands under "Jogcím".
            Assert.Matches(@"Megbízott Mária +Megbízási díj +100 000 +16 000 +17 000 +0 +0 +67 000 +0", s);
        }

        [Fact]
        public void OtherPaymentsRecordSheetShowsTheMonthsFigures()
        {
            Egyeb();
            string s = NyilvantartoLap(Szamfejtes.Tipus.Egyeb, "nyilv0451");
            Assert.Contains("EGYÉB KIFIZETÉSEK NYILVÁNTARTÓ LAP", s);
            Assert.Contains("Név: Megbízott Mária", s);
            // March and the year's total: the figures of the other-payments register, and 27 % social tax on the fee.
            Assert.Matches(@"Megbízási díj +100 000 +100 000", s);
            Assert.Matches(@"SZJA összevonandó +16 000 +16 000", s);
            Assert.Matches(@"Nyugdíjjárulék 10% +10 000 +10 000", s);
            Assert.Matches(@"Szociális hozzájárulási adó 27% +27 000 +27 000", s);
            Assert.Matches(@"Kifizetendő +67 000 +67 000", s);
        }

        [Fact]
        public void SimplifiedEmploymentRegisterByCostCentre()
        {
            Egyszerusitett();
            string s = Jegyzek(Szamfejtes.Tipus.Egyszerusitett, "jegyzek0452", f => BerProgram.Mezo<Control>(f, "KoltseghelyChBox").Text = "I");
            // One day of casual work for 8 000 Ft: 1 000 Ft public charge, no SZJA, the wage paid in full.
            Assert.Matches(@"Alkalmi Áron +5 Műhely +1,00 +8 000 +1 000 +0 +8 000 +0", s);
        }

        [Fact]
        public void SimplifiedEmploymentRecordSheetCountsTheDayAndCharge()
        {
            Egyszerusitett();
            string s = NyilvantartoLap(Szamfejtes.Tipus.Egyszerusitett, "nyilv0452");
            Assert.Contains("EGYSZERŰSÍTETT FOGLALKOZTATOTT NYILVÁNTARTÓ LAP", s);
            Assert.Contains("Név: Alkalmi Áron", s);
            // One sheet for the person, with the runs of both relationships in March and April and the year's total.
            Assert.Matches(@"Munkabér +8 000 +8 000 +16 000", s);
            Assert.Matches(@"Napok száma +1 +2 +3", s);
            Assert.Matches(@"Egysz. fogl. közterher 1000 Ft/nap +1 000 +2 000 +3 000", s);
            Assert.Matches(@"Kifizetendő +8 000 +8 000 +16 000", s);
        }

        [Fact]
        public void SimplifiedEmploymentIncomeCertificateIsSavedAsRtf()
        {
            Egyszerusitett();
            ber.Menu("Jövedelemigazolás");
            var form = ber.Ablak<EgyszJovedelemIgForm>();
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
                foreach (DataGridViewRow r in grid.Rows)
                    r.Cells["KIVALASZT"].Value = true;
            });
            string s = Kimenet(form, "NyomtatasButton", true, "igazolas0452");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            Assert.Contains("JÖVEDELEMIGAZOLÁS EGYSZERŰSÍTETT FOGLALKOZTATÁSRÓL", s);
            Assert.Contains("Név: Alkalmi Áron", s);
            Assert.Single(Regex.Matches(s, "== .*rtf"));
            // The yearly certificate (the default) of the person: both relationships' runs, 1 000 Ft public charge a day.
            Assert.Matches(@"2015\.03\.10 +2015\.03\.10 +1 +Alkalmi munka +8 000 Ft +1 000 Ft", s);
            Assert.Matches(@"2015\.04\.14 +2015\.04\.15 +2 +Alkalmi munka +8 000 Ft +2 000 Ft", s);
            Assert.Matches(@"Összesen +3 +16 000 Ft +3 000 Ft", s);
            Assert.DoesNotContain("[!", s);
        }

        [Fact]
        public void IncomeCertificatePrintedToTheCupsPdfPrinterKeepsEveryLetter()
        {
            Egyszerusitett();
            string kimenet = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            var elotte = Directory.Exists(kimenet) ? Directory.GetFiles(kimenet) : new string[0];
            ber.Menu("Jövedelemigazolás");
            var form = ber.Ablak<EgyszJovedelemIgForm>();
            ber.Ui(() =>
            {
                foreach (DataGridViewRow r in BerProgram.Mezo<DataGridView>(form, "GridView").Rows)
                    r.Cells["KIVALASZT"].Value = true;
                Program.foForm.BeginInvoke(new Action(BerProgram.Mezo<Button>(form, "NyomtatasButton").PerformClick));
            });
            var nb = ber.Ablak<NyomtatasBeallitasForm>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<ComboBox>(nb, "NyomtatoComboBox").SelectedItem = "PDF";
                BerProgram.Mezo<Button>(nb, "OKButton").PerformClick();
            });
            // The printer's folder is shared with other runs: the certificate is the new file that names the person.
            string file = null;
            for (int i = 0; i < 60 && file == null; i++)
            {
                ber.Varakozas(1000);
                file = (Directory.Exists(kimenet) ? Directory.GetFiles(kimenet) : new string[0]).Except(elotte).FirstOrDefault(f => BerProgram.PdfSzoveg(f).Contains("Alkalmi Áron"));
            }
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            Assert.True(file != null, "nothing printed; messages: " + string.Join(" | ", ber.Uzenetek));
            // The printer writes the file while it converts the job: read it once its size stays the same.
            for (long elozo = -1; new FileInfo(file).Length != elozo; ber.Varakozas(1000))
                elozo = new FileInfo(file).Length;
            string s = BerProgram.PdfSzoveg(file);
            File.Delete(file);
            Assert.Contains("JÖVEDELEMIGAZOLÁS EGYSZERŰSÍTETT FOGLALKOZTATÁSRÓL", s);
            Assert.Contains("Anyja neve: Szűcs Emőke", s);
        }

        [Fact]
        public void WithoutTheYearlySummaryEachRelationshipGetsItsOwnCertificate()
        {
            Egyszerusitett();
            ber.Menu("Jövedelemigazolás");
            var form = ber.Ablak<EgyszJovedelemIgForm>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<Control>(form, "EvesChBox").Text = "N";
                foreach (DataGridViewRow r in BerProgram.Mezo<DataGridView>(form, "GridView").Rows)
                    r.Cells["KIVALASZT"].Value = true;
            });
            string s = Kimenet(form, "NyomtatasButton", true, "igazolasok0452");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            // The person's second certificate gets the suffix _1; each holds its own run and no yearly total.
            string[] lapok = Regex.Split(s, "== ").Skip(1).ToArray();
            Assert.Equal(2, lapok.Length);
            Assert.StartsWith("jovedelem_igazolas_Alkalmi Áron_8123456789.rtf", lapok[0]);
            Assert.StartsWith("jovedelem_igazolas_Alkalmi Áron_8123456789_1.rtf", lapok[1]);
            Assert.Single(lapok, l => Regex.IsMatch(l, @"2015\.03\.10 +2015\.03\.10 +1 +Alkalmi munka +8 000 Ft +1 000 Ft") && !l.Contains("2015.04.14"));
            Assert.Single(lapok, l => Regex.IsMatch(l, @"2015\.04\.14 +2015\.04\.15 +2 +Alkalmi munka +8 000 Ft +2 000 Ft") && !l.Contains("2015.03.10  "));
            Assert.DoesNotContain("Összesen", s);
        }

        [Fact]
        public void DaysListCountsEachPersonsDaysByMonth()
        {
            Egyszerusitett();
            ber.Menu("Lista az egysz. foglalkoztatás napjairól");
            var rf = ber.Ablak<ReportForm>();
            string s = Kimenet(rf, "NyomtatButton", false, "napok0452");
            ber.Ui(() => BerProgram.Mezo<Button>(rf, "OKButton").PerformClick());
            ber.Varakozas(300);
            // 10 March, and 14-15 April: 1 + 2 days.
            Assert.Matches(@"Alkalmi Áron +8123456789 +0 +0 +1 +2 +0 +0 +0 +0 +0 +0 +0 +0 +3", s);
        }
    }
}
