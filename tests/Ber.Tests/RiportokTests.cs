using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Registers, certificates, lists and transfers on company 0900, whose March 2015 is calculated once
    /// through the payroll list's automatic batch (Hó végi számfejtés › Automatikus számf.).
    /// </summary>
    [Collection("Ber")]
    public class RiportokTests
    {
        private const string Ceg = "0900";
        private const int Honap = 3;
        private static bool kesz;
        private readonly BerProgram ber;

        public RiportokTests(BerProgram ber)
        {
            this.ber = ber;
            if (!kesz)
            {
                kesz = true;
                PeldaAdatok.Ceg(ber, Ceg, "Jegyzék Kft.");
                PeldaAdatok.Szemely(ber, Ceg, "Kovács", "Béla", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) => Alkalmazott(sz, j, 300000));
                PeldaAdatok.Szemely(ber, Ceg, "Nagy", "Éva", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, j) =>
                {
                    Alkalmazott(sz, j, 250000);
                    // Her job taken from the shipped FEOR list by its name: an unskilled one (group 9), a manual worker's.
                    j.FEORSZAM = Adatbazis.DB.DbGalnoDor.FEOR.First(f => f.FEORNEV == "Intézményi takarító és kisegítő").FEORSZAM;
                    // A loan repaid at 15 000 Ft a month from the net pay, as the relationship's deductions tab records it.
                    var levonas = PeldaAdatok.Kitolt(new Levonas { LEVAZON = 900, VAzon = Ceg, LEVNEV = "Lakáskölcsön", BRUNET = Allando.LevonasBNK.NetoobolN });
                    j.JOGLEVON.Add(new JOGLEVON { Levonas = levonas, LEVFT = 15000, LEVKEDV = "", LEVKCIM = "", LEVBANK = "", LEVKOZL = "", Sorrend = 1000, MODDATE = DateTime.Now, MODNEV = "" });
                });
                ber.Belepes(Ceg, Honap);
                // The employer's tax number typed on the company data screen in its written form, with dashes.
                ber.Menu("Cégadatok");
                CegTorzsForm cegadatok = ber.Ablak<CegTorzsForm>();
                ber.Ui(() =>
                {
                    BerProgram.Mezo<Dictionary<string, Control>>(cegadatok, "mezoVezerlok")["ADOSZAM"].Text = "12345676-2-02";
                    BerProgram.Mezo<Button>(cegadatok, "okButton").PerformClick();
                });
                ber.Varakozas(300);
                // As the automatic batch (AutoSzamfejtesForm.OKButton_Click) calculates and saves each employment.
                ber.Ui(() =>
                {
                    foreach (JOGVISZONY j in Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => j.SZEMELY.VAzon == Ceg).ToList())
                    {
                        var sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
                        Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);
                        new SzamfejtesAlkalmazott(sz, Honap, false).Szamol();
                        sz.MODDATE = DateTime.Now;
                        sz.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                    Adatbazis.DB.SaveDB(true, true);
                    // Kovács takes five days of leave (2-6 March), recorded on his run and calculated again as the payroll screen does.
                    SZAMFEJT kovacs = Adatbazis.DB.DbGalnoDor.SZAMFEJT.First(s => s.JOGVISZONY.SZEMELY.VAzon == Ceg && s.JOGVISZONY.SZEMELY.VEZNEV == "Kovács");
                    kovacs.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = (int)Allando.Tavollet.Szabadsag, TOL = 2, IG = 6, NapokSzama = 5, FIZETETT = true, MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
                    new SzamfejtesAlkalmazott(kovacs, Honap, false).Szamol();
                    Adatbazis.DB.SaveDB(true, true);
                });
            }
            ber.Belepes(Ceg, Honap);
        }

        /// <summary> A person's data and PeldaAdatok.Alkalmazott's employment, with 21 days of yearly leave and no dependants. </summary>
        internal static void Alkalmazott(SZEMELY sz, JOGVISZONY j, decimal haviBer)
        {
            sz.TITULUS = "";
            sz.TAJ = "123456788";
            sz.ADOAZON = "8123456789";
            sz.SZULIDO = new DateTime(1980, 5, 1);
            sz.SZULHELY = "Budapest";
            PeldaAdatok.Alkalmazott(j, haviBer);
            j.FEORSZAM = "4112";
            j.IALAPSZAB = true;
            j.ALAPSZAB = 21;
            j.SZABELEV = 0;
            j.SZABGYER = 0;
            j.SZABEGY = 0;
            j.EltartottakSzama = 0;
            j.KedvezEltartottakSzama = 0;
            j.EltartottKedvMegosztasErteke = 0;
        }

        /// <summary> Chooses a company menu item whose node carries a payroll kind (Szamfejtes.Tipus) in its tag. </summary>
        private void Menu(string szoveg, Szamfejtes.Tipus tipus)
        {
            ber.Ui(() => Program.foForm.MenuKivalasztas(szoveg, (int)tipus));
            ber.Varakozas(300);
        }

        /// <summary> The text of the report that the open ReportForm shows (rendered as RTF and read back). </summary>
        private string Riport()
        {
            ReportForm form = ber.Ablak<ReportForm>();
            for (int i = 0; i < 100 && !ber.Ui(() => BerProgram.Mezo<Button>(form, "OKButton").Visible); i++)
                ber.Varakozas(100);
            string szoveg = ber.MegjelenitettRiport(form);
            ber.Ui(() => BerProgram.Mezo<Button>(form, "OKButton").PerformClick());
            // The screen that opened the report returns to the company menu once its wait loop sees it closed.
            ber.Varakozas(1000);
            return szoveg;
        }

        [Fact]
        public void PayrollRegisterListsTheCalculatedMonth()
        {
            Assert.Equal(2, ber.Ui(() => Adatbazis.DB.DbGalnoDor.SZAMFEJT.Count(s => s.JOGVISZONY.SZEMELY.VAzon == Ceg && s.IDOSZAK == Honap)));
            ber.Menu("Hó végi számfejtési jegyzék");
            SzamfejtesiJegyzekForm form = ber.Ablak<SzamfejtesiJegyzekForm>();
            ber.Kattintas(form, "OKbutton");
            string szoveg = Riport();
            Assert.Contains("SZÁMFEJTÉSI JEGYZÉK 2015/03", szoveg);
            Assert.Contains("Kovács Béla", szoveg);
            Assert.Contains("Nagy Éva", szoveg);
            Assert.Contains("Összesen39,00550 000", szoveg);
        }
    
        [Fact]
        public void ContributionCertificateForTheEmployees()
        {
            Menu("Járulékigazolás", Szamfejtes.Tipus.Alkalmazott);
            JarulekIgazolasForm form = ber.Ablak<JarulekIgazolasForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegtekintesButton").PerformClick());
            string szoveg = ber.MegjelenitettRiport(form);
            ber.Kattintas(form, "BezarButton");
            ber.Varakozas(1000);
            Assert.Contains("Név: Kovács Béla", szoveg);
            Assert.Contains("Név: Nagy Éva", szoveg);
            Assert.Contains("Időszak: 2015.01.01 - 2015.12.31", szoveg);
            Assert.Contains("Adószám: 12345676-2-02", szoveg);
            // Saved as its 11 digits, as the ÁNYK returns write it.
            Assert.Equal("12345676202", ber.Fajlbol("SELECT ADOSZAM FROM VALLAL WHERE VAzon = @p0", Ceg)["ADOSZAM"]);
        }

        [Fact]
        public void ItemisedListOfTheMonth()
        {
            ber.Menu("Tételes lista");
            TetelesAnalitikaRiportForm form = ber.Ablak<TetelesAnalitikaRiportForm>();
            ber.Kattintas(form, "OKbutton");
            string szoveg = Riport();
            Assert.Contains("Kovács Béla", szoveg);
            Assert.Contains("300 000", szoveg);
        }

        [Fact]
        public void DeductionListOfTheMonth()
        {
            ber.Menu("Lista a levonásokról");
            KimutatasForm form = ber.Ablak<KimutatasForm>();
            ber.Kattintas(form, "OKbutton");
            string szoveg = Riport();
            Assert.Contains("Nagy Éva    900Lakáskölcsön15 000", szoveg);
            Assert.Contains("Összesen15 000", szoveg);
        }
    
        [Fact]
        public void RecordSheetOfTheChosenEmployee()
        {
            Menu("Nyilvántartó lap", Szamfejtes.Tipus.Alkalmazott);
            NyilvantartoLapForm form = ber.Ablak<NyilvantartoLapForm>();
            ber.Ui(() =>
            {
                var tab = BerProgram.Mezo<TabControl>(form, "tabControl");
                tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "LapTabPage");
            });
            ber.Varakozas(300);
            string szoveg = ber.MegjelenitettRiport(form);
            ber.Kattintas(form, "megseButton");
            ber.Varakozas(500);
            Assert.Contains("Kovács Béla", szoveg);
            Assert.Contains("300 000", szoveg);
        }
    
        [Fact]
        public void WageStatisticsSummary()
        {
            ber.Menu("Bérstatisztika");
            BerstatisztikaForm form = ber.Ablak<BerstatisztikaForm>();
            string szoveg = ber.Ui(() =>
            {
                var tab = BerProgram.Mezo<TabControl>(form, "tabControl");
                tab.SelectedTab = BerProgram.Mezo<TabPage>(form, "OsszesitoTabPage");
                Application.DoEvents();
                object szoveges = BerProgram.Mezo<object>(BerProgram.Mezo<object>(form, "RTFViewer"), "textControl");
                return ((string)szoveges.GetType().GetProperty("Text").GetValue(szoveges, null)).Replace('\u00a0', ' ');
            });
            ber.Kattintas(form, "megseButton");
            ber.Varakozas(500);
            Assert.Contains("IDOSZAK    : 2015. 03", szoveg);
            // Nagy Éva (FEOR 9112) with the manual workers, Kovács Béla (4112) with the office workers.
            Assert.Contains("1.1a       : 1,0", szoveg);
            Assert.Contains("1.1b       : 250 000", szoveg);
            Assert.Contains("1.2a       : 1,0", szoveg);
            Assert.Contains("1.2b       : 300 000", szoveg);
            Assert.Contains("1.15a      : 2,0", szoveg);
            Assert.Contains("1.15b      : 550 000", szoveg);
            // The total counts each line once: 1.8 and 1.15 (both have no citizenship code).
            Assert.Contains("1.17a      : 4,0", szoveg);
            Assert.Contains("1.17b      : 1 100 000", szoveg);
        }
    
        [Fact]
        public void SickPayIncomeCertificateOfTheChosenEmployee()
        {
            Menu("Jövedelemigazolás táppénzhez", Szamfejtes.Tipus.Alkalmazott);
            TappenzIgazolasForm form = ber.Ablak<TappenzIgazolasForm>();
            object igazolas = BerProgram.Mezo<object>(form, "oepIgazolasControl");
            ber.Ui(() =>
            {
                BerProgram.Mezo<TabControl>(form, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(form, "IgazolasTabPage");
                Application.DoEvents();
                BerProgram.Mezo<Button>(igazolas, "BetoltButton").PerformClick();
            });
            string szoveg = ber.MegjelenitettRiport(igazolas, "OEPReportViewer");
            ber.Kattintas(form, "BezarButton");
            ber.Varakozas(500);
            Assert.Contains("IGAZOLÁS A TÁPPÉNZ MEGÁLLAPÍTÁSÁHOZ", szoveg);
            Assert.Contains("Név: Kovács Béla", szoveg);
            Assert.Contains("Havi jövedelem: 300 000", szoveg);
        }

        [Fact]
        public void AttendanceSheetFromTheMonthsPayrollMarksTheLeaveDays()
        {
            // The employments carry no working hours (NAPKEZD, NAPVEG); the sheet is made from March's payroll, as the screen offers.
            ber.Menu("Személytörzs");
            SzemelyekListaForm lista = ber.Ablak<SzemelyekListaForm>();
            ber.Kattintas(lista, "JelenletiIvButton");
            JelenletiIvForm iv = ber.Ablak<JelenletiIvForm>();
            ber.Ui(() => BerProgram.Mezo<Button>(iv, "ListaButton").PerformClick());
            string szoveg = KodtablakTests.RiportSzoveg(ber, ber.Ablak<ReportForm>());
            ber.Ui(() => BerProgram.Mezo<Button>(iv, "BezarButton").PerformClick());
            ber.Varakozas(300);
            ber.Ui(() => BerProgram.Mezo<Button>(lista, "MegseButton").PerformClick());
            ber.Varakozas(200);
            // Kovács's leave stands on its days, and the first of March, a Sunday, is a rest day.
            Assert.Contains("Kovács Béla 8123456789 02 Hétfő Fizetett szabadság", szoveg);
            Assert.Contains("Nagy Éva 8123456789 01 Vasárnap Pihenőnap", szoveg);
        }

        [Fact]
        public void LeavingCertificateFillsItsMarks()
        {
            Menu("Kilépők igazolásai", Szamfejtes.Tipus.Alkalmazott);
            IgazolasokForm form = ber.Ablak<IgazolasokForm>();
            string szoveg = ber.Ui(() =>
            {
                BerProgram.Mezo<TabControl>(form, "tabControl").SelectedTab = BerProgram.Mezo<TabPage>(form, "AdatlapTabPage");
                Application.DoEvents();
                object szoveges = BerProgram.Mezo<object>(BerProgram.Mezo<object>(form, "adatlapRTFViewer"), "textControl");
                return ((string)szoveges.GetType().GetProperty("Text").GetValue(szoveges, null)).Replace('\u00a0', ' ');
            });
            ber.Kattintas(form, "BezarButton");
            ber.Varakozas(500);
            Assert.DoesNotContain("[!", szoveg);
            Assert.Contains("Jegyzék Kft.", szoveg);
            Assert.Contains("Kovács Béla", szoveg);
        }
    }
}
