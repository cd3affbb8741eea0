using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary> Leaving and other-payment certificates (IgazolasokForm) and bank transfer orders (AtutalasForm), saved as PDF and read back. </summary>
    [Collection("Ber")]
    public class IgazolasokTests
    {
        private readonly BerProgram ber;

        public IgazolasokTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> Clicks a print button (asynchronously: its print dialog waits), saves as PDF through NyomtatasBeallitasForm and reads the file back. </summary>
        private string Pdf(Func<Button> gomb, string nev)
        {
            return BerProgram.PdfSzoveg(ber.Kimenet(gomb, NyomtatasBeallitasForm.KimenetTipus.PDF, nev));
        }

        /// <summary> Clicks a print button and tells whether the print dialog opened (closing it with its cancel button). </summary>
        private bool Parbeszed(Func<Button> gomb)
        {
            int uzenetek = ber.Uzenetek.Count;
            ber.Ui(() => Program.foForm.BeginInvoke(new Action(() => gomb().PerformClick())));
            // Until the print dialog or a message shows (a loaded machine may take a while), then a while for a dialog
            // that would follow the message.
            Func<NyomtatasBeallitasForm> dialogus = () => ber.Ui(() => Application.OpenForms.OfType<NyomtatasBeallitasForm>().FirstOrDefault(f => f.Visible));
            for (int i = 0; i < 100 && dialogus() == null && ber.Uzenetek.Count == uzenetek; i++)
                ber.Varakozas(100);
            ber.Varakozas(500);
            NyomtatasBeallitasForm nb = dialogus();
            if (nb != null)
                ber.Ui(() => BerProgram.Mezo<Button>(nb, "MegseButton").PerformClick());
            return nb != null;
        }

        /// <summary> A monthly-paid full-time relationship as the grid entry (EgyszTablazatosRogzitesForm) gives it. </summary>
        private static void Jogviszony(SZEMELY sz, JOGVISZONY j, string adoazon, decimal haviBer)
        {
            sz.TITULUS = ""; sz.ADOAZON = adoazon; sz.TAJ = "111222333"; sz.SZULIDO = new DateTime(1980, 5, 6);
            PeldaAdatok.Alkalmazott(j, haviBer);
        }

        /// <summary> March's payroll of a relationship, calculated and saved as its payroll screen does. </summary>
        private void Szamfejt(int jogAzon, Func<SZAMFEJT, Szamfejtes> szamitas)
        {
            ber.Ui(() =>
            {
                var sz = new SZAMFEJT { JOGAZON = jogAzon };
                Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                szamitas(sz).Szamol();
                sz.MODDATE = DateTime.Now;
                sz.MODNEV = Globalis.Felhasznalo.Nev;
                Adatbazis.DB.SaveDB(true, true);
            });
        }

        /// <summary> Opens the certificates of a kind (menu code) and shows a relationship's certificate on a tab. </summary>
        private IgazolasokForm Igazolasok(int kod, int jogAzon, string tab)
        {
            ber.Ui(() => Program.foForm.MenuKivalasztas(kod == 2 ? "Igazolások nyomtatása" : "Kilépők igazolásai", kod));
            var form = ber.Ablak<IgazolasokForm>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<CustomControls.JogviszonyGrid>(form, "JogviszonyGridView").AktivalJogviszony(jogAzon);
                BerProgram.Mezo<TabControl>(form, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(form, tab);
            });
            ber.Varakozas(300);
            return form;
        }

        [Fact]
        public void ContractorWhoLeftGetsALeavingCertificateWithTheYearsFee()
        {
            PeldaAdatok.Ceg(ber, "0500", "Kilépő Bt.");
            JOGVISZONY jv = PeldaAdatok.Szemely(ber, "0500", "Távozó", "Tivadar", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo, (sz, j) => { Jogviszony(sz, j, "8500000001", 0); j.KILEPES = new DateTime(2015, 3, 31); });
            ber.Belepes("0500", 3);
            // As the contractor's payroll screen (SzamfejtesVallakozoForm) calculates a fee entered by hand.
            Szamfejt(jv.JOGAZON, sz => { var v = new SzamfejtesVallakozo(sz, 3); sz.KeziAlapBer = 200000; return v; });
            var form = Igazolasok(0, jv.JOGAZON, "AdatlapTabPage");
            string s = Pdf(() => BerProgram.Mezo<Button>(form, "NyomtatButton"), "adatlap0500");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            Assert.Contains("ADATLAP A MUNKAVISZONY MEGSZŰNÉSEKOR", s);
            Assert.Contains("Munkáltató: Kilépő Bt.", s);
            Assert.Contains("Név: Távozó Tivadar", s);
            Assert.Contains("Adóazonosító jel: 8500000001", s);
            Assert.Matches(@"Kilépés napja +: 2015\.03\.31", s);
            // The template company is a partnership: a member's fee goes to row 5 (not 1), with 16% SZJA withheld.
            Assert.Matches(@"5-D +: 200 000", s);
            Assert.Matches(@"1-D +: 0", s);
            Assert.Matches(@"55-D +: 32 000", s);
            Assert.DoesNotContain("[!", s);
        }

        [Fact]
        public void CourtOrderCertificateListsTheDeductionAndWhatIsLeftToPay()
        {
            PeldaAdatok.Ceg(ber, "0503", "Letiltó Bt.");
            JOGVISZONY jv = PeldaAdatok.Szemely(ber, "0503", "Letiltott", "Lajos", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo, (sz, j) =>
            {
                Jogviszony(sz, j, "8500000005", 0);
                j.KILEPES = new DateTime(2015, 3, 31);
                // A court order of 150 000 Ft in all, 20 000 Ft a month from the net pay, as the relationship's deductions tab records it.
                var levonas = PeldaAdatok.Kitolt(new Levonas { LEVAZON = 503, VAzon = "0503", LEVNEV = "Végrehajtás", BRUNET = Allando.LevonasBNK.NetoobolN, BIRVEGZ = true, MILLAPRA = true });
                j.JOGLEVON.Add(new JOGLEVON { Levonas = levonas, LEVFT = 20000, LEVMAXFT = 150000, LEVHAT = "12.Vh.345/2014/3", LEVKEDV = "Végrehajtói Iroda",
                    LEVKCIM = "Győr", LEVBANK = "117370061111222200000000", LEVKOZL = "", Sorrend = 1000, MODDATE = DateTime.Now, MODNEV = "" });
            });
            ber.Belepes("0503", 3);
            Szamfejt(jv.JOGAZON, sz => { var v = new SzamfejtesVallakozo(sz, 3); sz.KeziAlapBer = 200000; return v; });
            Assert.Equal(20000m, ber.Ui(() => Adatbazis.DB.DbGalnoDor.SZLEVON.First(l => l.SZAMFEJT.JOGAZON == jv.JOGAZON).TENYLEV));
            var form = Igazolasok(0, jv.JOGAZON, "BirosagiTabPage");
            string s = Pdf(() => BerProgram.Mezo<Button>(form, "NyomtatButton"), "mil0503");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            Assert.Contains("IGAZOLÁS A MUNKAVISZONY MEGSZŰNÉSEKOR A LETILTÁSOKRÓL", s);
            Assert.Contains("Név: Letiltott Lajos", s);
            Assert.Contains("Tartozások: A foglalkoztatott bérét terhelő tartozások: 1 db", s);
            // 150 000 Ft less the 20 000 Ft deducted in March.
            Assert.Matches(@"1\. +Végrehajtás +12\.Vh\.345/2014/3 +150 000 +130 000 +Végrehajtói Iroda +117370061111222200000000", s);
        }

        [Fact]
        public void LeavingCertificateAddsTheLeavePayToAWageTypedByHand()
        {
            PeldaAdatok.Ceg(ber, "0506", "Kézi Bér Kft.");
            JOGVISZONY jv = PeldaAdatok.Szemely(ber, "0506", "Kézi", "Klára", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => { Jogviszony(sz, j, "8500000007", 300000); j.KILEPES = new DateTime(2015, 3, 31); });
            ber.Belepes("0506", 3);
            // Five days of paid leave (2-6 March), and the wage for the time worked typed by hand on the payroll screen.
            Szamfejt(jv.JOGAZON, sz =>
            {
                var a = new SzamfejtesAlkalmazott(sz, 3, false);
                sz.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = (int)Allando.Tavollet.Szabadsag, TOL = 2, IG = 6, NapokSzama = 5, FIZETETT = true, MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
                sz.KeziAlapBer = 200000;
                return a;
            });
            decimal tavolletiBer = ber.Ui(() => Adatbazis.DB.DbGalnoDor.SZAMFEJT.First(sz => sz.JOGAZON == jv.JOGAZON).FizTavolletBere);
            var form = Igazolasok(1, jv.JOGAZON, "AdatlapTabPage");
            string s = Pdf(() => BerProgram.Mezo<Button>(form, "NyomtatButton"), "adatlap0506");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            Assert.True(tavolletiBer > 0);
            // The taxable wage is the wage typed plus the leave pay.
            Assert.Matches(@"1-D +: " + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:#,0}", 200000 + tavolletiBer).Replace(",", " ") + @"\b", s);
        }

        [Fact]
        public void PrintWithNoCertificateShownWarnsAndAsksNothing()
        {
            PeldaAdatok.Ceg(ber, "0504", "Üres Bt.");
            JOGVISZONY jv = PeldaAdatok.Szemely(ber, "0504", "Maradó", "Márk", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo, (sz, j) => Jogviszony(sz, j, "8500000006", 0));
            ber.Belepes("0504", 3);
            var form = Igazolasok(0, jv.JOGAZON, "JogviszonyTabPage");
            int uzenetek = ber.Uzenetek.Count;
            bool parbeszed = Parbeszed(() => BerProgram.Mezo<Button>(form, "NyomtatButton"));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            Assert.Contains("Nincs kiválasztott nyomtatandó dokumentum!", string.Join(" | ", ber.Uzenetek.Skip(uzenetek)));
            Assert.False(parbeszed);
        }

        [Fact]
        public void OtherPaymentCertificateListsThePaymentAndItsTax()
        {
            PeldaAdatok.Ceg(ber, "0501", "Kifizető Kft.");
            ber.Ui(() =>
            {
                // A merged income liable to contributions and social tax, as the benefits code table keeps it.
                Adatbazis.DB.DbGalnoDor.EGYEBJUT.AddObject(PeldaAdatok.Kitolt(new EGYEBJUT { EGYEBAZ = 501, VAzon = "0501", EGYEBNEV = "Tiszteletdíj",
                    SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1.Azon, NYJKOT = true, SZOCHOKOT = true, KifizetendoOsszegben = true }));
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            JOGVISZONY jv = PeldaAdatok.Szemely(ber, "0501", "Díjas", "Dóra", Allando.FoglalkoztatasJellege.Egyeb, (sz, j) => Jogviszony(sz, j, "8500000002", 0));
            ber.Belepes("0501", 3);
            // As the other-income screen (SzamfejtesEgyebForm) records 100 000 Ft of the kind typed in its benefits grid.
            Szamfejt(jv.JOGAZON, sz =>
            {
                var e = new SzamfejtesEgyeb(sz, 3);
                SZEJUT t = sz.SZEJUT.First();
                t.EGYEBJUT = Adatbazis.DB.DbGalnoDor.EGYEBJUT.First(x => x.EGYEBAZ == 501);
                Szamfejtes.MasolEgyebJut2Szamf(t.EGYEBJUT, ref t);
                t.KeziOsszeg = 100000;
                return e;
            });
            var form = Igazolasok(2, jv.JOGAZON, "EgyebTabPage");
            string s = Pdf(() => BerProgram.Mezo<Button>(form, "NyomtatButton"), "egyeb0501");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            Assert.Contains("IGAZOLÁS EGYÉB KIFIZETÉSEKRŐL", s);
            Assert.Contains("Kifizető: Kifizető Kft.", s);
            Assert.Contains("Név: Díjas Dóra", s);
            Assert.Contains("Adóazonosító jel: 8500000002", s);
            Assert.Matches(@"Tiszteletdíj +100 000", s);
            // SZJA 16% of the merged 100 000 Ft.
            Assert.Matches(@"Összes levont SZJA előleg +16 000", s);
            Assert.Matches(@"Nyugdíjjárulék +10 000", s);
            // The blank separator rows stay blank.
            Assert.DoesNotMatch(@"\n +0\n", s);
        }

        [Fact]
        public void TwoPaymentLinesOfOneRunCountItsTaxBaseOnce()
        {
            PeldaAdatok.Ceg(ber, "0507", "Két Kifizetés Kft.");
            ber.Ui(() =>
            {
                Adatbazis.DB.DbGalnoDor.EGYEBJUT.AddObject(PeldaAdatok.Kitolt(new EGYEBJUT { EGYEBAZ = 507, VAzon = "0507", EGYEBNEV = "Tiszteletdíj",
                    SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1.Azon, NYJKOT = true, SZOCHOKOT = true, KifizetendoOsszegben = true }));
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            JOGVISZONY jv = PeldaAdatok.Szemely(ber, "0507", "Kétszer", "Kata", Allando.FoglalkoztatasJellege.Egyeb, (sz, j) => Jogviszony(sz, j, "8500000008", 0));
            ber.Belepes("0507", 3);
            // Two rows of the same merged kind in the benefits grid of one run: 100 000 and 50 000 Ft.
            Szamfejt(jv.JOGAZON, sz =>
            {
                var e = new SzamfejtesEgyeb(sz, 3);
                EGYEBJUT fajta = Adatbazis.DB.DbGalnoDor.EGYEBJUT.First(x => x.EGYEBAZ == 507);
                SZEJUT t = sz.SZEJUT.First();
                t.EGYEBJUT = fajta;
                Szamfejtes.MasolEgyebJut2Szamf(fajta, ref t);
                t.KeziOsszeg = 100000;
                SZEJUT t2 = new SZEJUT { JogviszonyOsszeg = 0, OsszegSzamitasiMod = "" };
                sz.SZEJUT.Add(t2);
                t2.EGYEBJUT = fajta;
                Szamfejtes.MasolEgyebJut2Szamf(fajta, ref t2);
                t2.KeziOsszeg = 50000;
                return e;
            });
            var form = Igazolasok(2, jv.JOGAZON, "EgyebTabPage");
            string s = Pdf(() => BerProgram.Mezo<Button>(form, "NyomtatButton"), "egyeb0507");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "BezarButton").PerformClick());
            Assert.Matches(@"Tiszteletdíj +150 000", s);
            Assert.Matches(@"Összevonandó SZJA alap +150 000", s);
        }

        [Fact]
        public void ContributionCertificateGivesTheServiceFeeAsThePensionBase()
        {
            PeldaAdatok.Ceg(ber, "0508", "Felszolgáló Kft.");
            ber.Ui(() =>
            {
                // A service fee, as the benefits code table keeps it: its pension contribution is 15% of the fee.
                Adatbazis.DB.DbGalnoDor.EGYEBJUT.AddObject(PeldaAdatok.Kitolt(new EGYEBJUT { EGYEBAZ = 508, VAzon = "0508", EGYEBNEV = "Felszolgálási díj",
                    SzamitasiMod = Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4.Azon, KifizetendoOsszegben = true }));
                Adatbazis.DB.DbGalnoDor.SaveChanges();
            });
            JOGVISZONY jv = PeldaAdatok.Szemely(ber, "0508", "Pincér", "Péter", Allando.FoglalkoztatasJellege.Egyeb, (sz, j) => Jogviszony(sz, j, "8500000009", 0));
            ber.Belepes("0508", 3);
            // 100 000 Ft of service fee typed in the other-income screen's benefits grid.
            Szamfejt(jv.JOGAZON, sz =>
            {
                var e = new SzamfejtesEgyeb(sz, 3);
                SZEJUT t = sz.SZEJUT.First();
                t.EGYEBJUT = Adatbazis.DB.DbGalnoDor.EGYEBJUT.First(x => x.EGYEBAZ == 508);
                Szamfejtes.MasolEgyebJut2Szamf(t.EGYEBJUT, ref t);
                t.KeziOsszeg = 100000;
                return e;
            });
            ber.Ui(() => Program.foForm.MenuKivalasztas("Járulékigazolás", (int)Szamfejtes.Tipus.Egyeb));
            ber.Varakozas(300);
            JarulekIgazolasForm form = ber.Ablak<JarulekIgazolasForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegtekintesButton").PerformClick());
            string szoveg = ber.MegjelenitettRiport(form);
            ber.Kattintas(form, "BezarButton");
            ber.Varakozas(1000);
            Assert.Contains("Név: Pincér Péter", szoveg);
            Assert.Matches(@"Nyugdíjjárulék alapja: +100 000 Ft", szoveg);
            Assert.Matches(@"Nyugdíjjárulék: +15 000 Ft", szoveg);
        }

        [Fact]
        public void TransferOrderForAWagePaidByTransferNamesThePayeeAccountAndAmount()
        {
            PeldaAdatok.Ceg(ber, "0502", "Utaló Kft.");
            JOGVISZONY jv = PeldaAdatok.Szemely(ber, "0502", "Utalt", "Ubul", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) =>
            {
                Jogviszony(sz, j, "8500000003", 300000);
                sz.BANKSZ = "117730161111111100000000";
                j.BERFIZMOD = Allando.BerfizetesModja.Atutalas2;
            });
            PeldaAdatok.Szemely(ber, "0502", "Készpénzes", "Kázmér", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => Jogviszony(sz, j, "8500000004", 250000));
            ber.Belepes("0502", 3);
            // The payer's account typed on the company data screen as a user writes it, with dashes.
            ber.Menu("Cégadatok");
            CegTorzsForm ceg = ber.Ablak<CegTorzsForm>();
            ber.Ui(() =>
            {
                BerProgram.Mezo<DataGridView>(ceg, "bankszamlaGridView").Rows.Add("Próba Bank", "11700001-12345678");
                BerProgram.Mezo<Button>(ceg, "okButton").PerformClick();
            });
            ber.Varakozas(300);
            foreach (int jogAzon in ber.Ui(() => Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => j.SZEMELY.VAzon == "0502").Select(j => j.JOGAZON).ToList()))
                Szamfejt(jogAzon, sz => new SzamfejtesAlkalmazott(sz, 3, false));
            ber.Menu("Átutalási megbízás");
            var form = ber.Ablak<AtutalasForm>();
            ber.Varakozas(500);
            ber.Ui(() => BerProgram.Mezo<CheckBox>(form, "BerCheckBox").Checked = true);
            var control = ber.Ui(() => BerProgram.Mezo<CustomControls.AtutalasiMegbizasControl>(form, "atutalasiControl"));
            string s = Pdf(() => control.WPrintButton, "atutalas0502");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            // 300 000 Ft less 16% SZJA, 10% pension, 7% health and 1.5% labour-market contribution: 196 500 Ft.
            Assert.Matches(@"Utalt Ubul +11700001-12345678-00000000 +Utalt Ubul +11773016-11111111-00000000 +196 500 ", s);
            Assert.DoesNotContain("Készpénzes", s);
            // The SZJA of both employees (16% of 300 000 and of 250 000 Ft) to the tax authority's SZJA account of the new database.
            Assert.Matches(@"Utaló Kft\. +11700001-12345678-00000000 +NAV SZJA +10032000-06056353-00000000 +88 000 ", s);
        }
        [Fact]
        public void PrintWithNoTransferTickedWarnsAndAsksNothing()
        {
            PeldaAdatok.Ceg(ber, "0505", "Nem utaló Kft.");
            ber.Belepes("0505", 3);
            ber.Menu("Átutalási megbízás");
            var form = ber.Ablak<AtutalasForm>();
            ber.Varakozas(500);
            // Nothing calculated: no tax, wage or deduction to transfer.
            Assert.Equal(0, ber.Ui(() => BerProgram.Mezo<DataGridView>(form, "GridView").Rows.Count));
            int uzenetek = ber.Uzenetek.Count;
            bool parbeszed = Parbeszed(() => BerProgram.Mezo<CustomControls.AtutalasiMegbizasControl>(form, "atutalasiControl").WPrintButton);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            Assert.Contains("Nincs kijelölt átutalás!", string.Join(" | ", ber.Uzenetek.Skip(uzenetek)));
            Assert.False(parbeszed);
        }
    }
}
