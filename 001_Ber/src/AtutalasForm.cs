/*
 * Builds the bank transfer list for the current payroll month and lets the user pick, inspect,
 * print or export its items. Five check boxes choose the sources: taxes and contributions read
 * from the OsszesitoSzamitas summary, wages and wage advances from payroll records paid by
 * transfer, deductions, and individually recorded transfers. GirdEsUtalasokFrissit rebuilds
 * Atutalandok from the checked sources and reloads the grid, each row carrying its AtutalandoElem
 * in Tag. AtutalandoListaFrissitese hands the ticked rows to atutalasiControl, whose list the
 * report tab and the electronic transfer form read. The cost-centre boxes narrow the wage and
 * deduction lists and can make the summary recompute for one cost centre before the tax list is
 * rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber
{
    public partial class AtutalasForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Working list refilled from scratch by GirdEsUtalasokFrissit on every refresh; the grid
        /// rows point at its elements through their Tag, so it is cleared before any source adds to
        /// it.
        /// </summary>
        private List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok = new List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem>();
        private List<BejelentesBiztositottakrol.Valtozas> valtozasok = new List<BejelentesBiztositottakrol.Valtozas>();

        /// <summary>
        /// Shared summary that every tax amount is read from through AdatLekerdez; Szamol must run
        /// on it before the tax list is built, which happens on first display and after each
        /// cost-centre change.
        /// </summary>
        private OsszesitoSzamitas Osszesito = new OsszesitoSzamitas(null);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by megseButton_Click just before the form closes, so a listener can react while
        /// the form still exists.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public AtutalasForm()
        {
            // The designer controls must exist before the event hookups and base-form key settings
            // below reference them.
            InitializeComponent();
            this.MegjelentEvent += new MegjelentEventHandler(AtutalasForm_MegjelentEvent);

            // These base-form settings route the Esc and print keys to megseButton and
            // NyomtatButton and tell OsForm which tab control is the main one.
            this.BillentyukezelesOsFormon = true;
            this.EscGomb = this.megseButton;
            this.NyomtatGomb = this.NyomtatButton;

            this.FoTabControl = this.tabControl;
        }

        private void AtutalasForm_MegjelentEvent()
        {
            // Runs on the OsForm MegjelentEvent, so database reloads and the first summary
            // calculation happen once the form is shown; the hourglass covers all of them.
            using (new HourGlass())
            {
                // The cost-centre controls are offered only when the company keeps cost centres;
                // the list holds the KTGHELY rows of the current company, keyed by Kod and shown
                // by KTGNEV.
                if ( Adatbazis.DB.vallalat.KELLKTG != (string)Allando.KoltseghelyTipusa.Nincs1 )
                {
                    KoltseghelyChBox.Visible = KoltseghelyenkentLabel.Visible = true;
                    kltsHelyListaControl.Visible = true;
                    kltsHelyListaControl.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).AsQueryable<object>(), "Kod", "KTGNEV");
                }
                else
                {
                    this.kltsHelyListaControl.Visible = false;
                    KoltseghelyChBox.Visible = KoltseghelyenkentLabel.Visible = false;
                    // Forcing "N" keeps FrissitesKoltseghelyvaltasUtan and the wage and deduction
                    // filters on whole-company data when cost centres are not used.
                    KoltseghelyChBox.Text = "N";
                }

                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

                // az összesítés és az alaptáblák szamfejtes beli mezőinek újbóli beállítása
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.KontirElemAdat);
                // Both contra-element tables are reloaded so the AdonemKod links read in
                // AtutalandokMeghatarozasaAdoJarulek match the refreshed base tables.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.KontirElemAdatErtek);
                // Whole-company calculation (false, empty cost-centre code); it has to precede the
                // next line because the tax list reads this summary.
                Osszesito.Szamol(false, "", null);

                // Checking the tax box fires CheckBox_CheckStateChanged, which builds the first
                // list and grid; if the box was already checked no event fires.
                AdoCheckBox.CheckState = CheckState.Checked;
                this.ActiveControl = GridView;

                // Edits made in atutalasiControl come back through EgyediFrissit so individually
                // recorded transfers show up in the grid.
                this.atutalasiControl.UtalasokValtoztak += new CustomControls.AtutalasiMegbizasControl.UtalasokValtoztakEventHandler(EgyediFrissit);
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();

            this.Close();
        }

        private void GridBetoltese()
        {
            // Rows are rebuilt from Atutalandok; the ticks set by the user are not kept here, only
            // by the state calls around this method in GirdEsUtalasokFrissit.
            GridView.Rows.Clear();

            int sorIndex;
            // Sorted by type, then by beneficiary, the same order the report uses, so grid and
            // printed list line up.
            foreach (CustomControls.AtutalasiMegbizasControl.AtutalandoElem utalas in
                Atutalandok.OrderBy(a => a.tipus).ThenBy(a => a.Kedvezmenyezett))
            {
                // Every new row starts ticked in the KIVALASZT column and shows the beneficiary;
                // the element itself rides in the row Tag for later lookups.
                sorIndex = GridView.Rows.Add(true, utalas.Kedvezmenyezett);
                GridView.Rows[sorIndex].Tag = utalas;
            }
            
            // With no rows the current cell stays unset, and GridView_SelectionChanged then leaves
            // atutalasiControl unchanged.
            if (GridView.Rows.Count > 0)
            {
                GridView.CurrentCell = null;
                // Making the first row current moves the selection, so GridView_SelectionChanged
                // shows that transfer in atutalasiControl.
                GridView.CurrentCell = GridView.Rows[0].Cells[0];
            }
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entering the report tab first syncs atutalasiControl with the ticked rows, so the
            // report lists exactly the selected transfers.
            if (tabControl.SelectedTab == RiportTabPage)
            {
                AtutalandoListaFrissitese();
                RiportKeretVallalati Fo = new RiportKeretVallalati("UTALÁS LISTA", null);
                // The frame report gets the company tax number, formatted by AdoszamFormazasa,
                // through the ExtraString parameter.
                Fo.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter(
                    "ExtraString", "Adószám:" + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM)));
                RiportEgyszeru Al = new RiportEgyszeru("DataSet", "AtutalasReport.rdlc",
                    atutalasiControl.AtutalandoElemLista.OrderBy(u => u.tipus).ThenBy(u => u.Kedvezmenyezett).AsQueryable());

                // These two parts are also what NyomtatButton_Click prints, so printing reflects
                // the last time this tab was opened.
                reportViewer.FoRiport = Fo;
                reportViewer.AlRiport = Al;
                reportViewer.Betolt();
            }
            else if (tabControl.SelectedTab == AdoTabPage)
            {
                this.ActiveControl = GridView;
            }
        }

        /// <summary>
        /// Builds one transfer per Atutalas record from the summary figures of the current month,
        /// with optional quarterly regrouping for sole-proprietor SZJA and related tax kinds, for
        /// the 182 tax kind and for KIVA.
        /// </summary>
        private void AtutalandokMeghatarozasaAdoJarulek(ref List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            // hogyanAllitsaOssze1 becomes true when the user picks monthly own SZJA, which skips
            // the quarterly block below; hogyanAllitsaOssze2 becomes true for monthly KIVA, which
            // skips the 289 block.
            bool hogyanAllitsaOssze1 = false;
            bool hogyanAllitsaOssze2 = false;

            // Negyedev gives the quarter of the current payroll month: its start and end dates and
            // whether this month closes it.
            Segedeszkoz.NegyedEv Negyedev = Segedeszkoz.NegyedEvKiszamol(0, null, false);
            JOGVISZONY vallalkozasiJogviszony = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat, 0);
            // The question appears only when the company has a sole-proprietor main legal
            // relationship; the default button is the second, quarterly, option.
            if (vallalkozasiJogviszony != null &&
                MsgBox.Show(
                    "Hogyan szeretné az utalási listát összeállítani:\r\n" +
                    "1. Foglalkoztatottak + saját tárgyhavi SZJA (ez minden hónapban csak a tárgyhavi összeget jeleníti meg)\r\n" +
                    "2. Foglalkoztatottak + saját SZJA tárgynegyedév végén (ez 1. és 2. hónapban csak a foglalkoztatottakét,a 3. hónapban a foglalkoztatottakét és a vállalkozó negyedéves adója)", "Válasszon!",
                    MsgButtons.Custom2Buttons, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2,
                    MsgBoxAnimateStyle.ZoomIn, "1.Fogl. + saját tárgyhavi SZJA", "2.Fogl. + saját SZJA tárgynegyedév végén", "") == MsgBoxDialogResult.CustomButton1
               )
                hogyanAllitsaOssze1 = true;

            // Asked only for companies taxed under KIVA; again the quarterly choice is the
            // default.
            if (Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat) &&
                MsgBox.Show(
                    "Hogyan szeretné az utalási listát összeállítani:\r\n" +
                    "1. KIVA összege havonta (minden hónapban csak a tárgyhavi KIVA)\r\n" +
                    "2. KIVA összege negyedévente (a KIVA tárgynegyedévi összege csak a negyedév utolsó hónapjában, ill. a megszűnés hónapjában jelenik meg)", "Válasszon!",
                    MsgButtons.Custom2Buttons, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2,
                    MsgBoxAnimateStyle.ZoomIn, "1. KIVA összege havonta", "2. KIVA összege negyedévente", "") == MsgBoxDialogResult.CustomButton1
               )
                hogyanAllitsaOssze2 = true;

            IQueryable<Atutalas> utalasok = Adatbazis.DB.DbGalnoDor.Atutalas.Where(a => a.AdonemKod != null || a.AdonemKod != "");
            List<KontirElem> konyvelesiElemek = Adatbazis.DB.DbGalnoDor.KontirElem.Where(k => k.AdonemKod != null).ToList();

            foreach (Atutalas utalas in utalasok)
            {
                decimal Osszeg = 0;

                // Base amount: the current-month summary values of every contra element sharing
                // this record's AdonemKod, with null read as 0.
                foreach(KontirElem utalasiSor in konyvelesiElemek.Where<KontirElem>(o=>o.AdonemKod==utalas.AdonemKod))
                    Osszeg += Osszesito.AdatLekerdez(utalasiSor.Azonosito, Globalis.AktualisHonapInt) ?? 0;
                    
                // With a sole-proprietor relationship and the quarterly choice, tax kinds 103 and
                // 124 always, and 125 and 258 only for company type Ostermelo3, are adjusted by
                // the matching summary key.
                if (vallalkozasiJogviszony != null && !hogyanAllitsaOssze1)
                {
                    if (utalas.AdonemKod == "103")
                    {
                        if (Negyedev.NegyedevUtolsoHonapja)
                        {
                            // In the quarter's last month all three months of g_evszja1 are added,
                            // then the current month is taken off; for a January to March quarter
                            // in March this adds January plus February.
                            for (int Honap = Negyedev.Kezdet.Month; Honap <= Negyedev.Veg.Month; Honap++)
                                Osszeg += Osszesito.AdatLekerdez("g_evszja1", Honap) ?? 0;
                            Osszeg -= (Osszesito.AdatLekerdez("g_evszja1", Globalis.AktualisHonapInt) ?? 0);
                            Osszeg = Osszeg.HaNegativLegyenNulla();
                        }
                        else
                        {
                            // In the first two months of the quarter the month's own g_evszja1
                            // value is removed, and the result goes through HaNegativLegyenNulla.
                            Osszeg -= (Osszesito.AdatLekerdez("g_evszja1", Globalis.AktualisHonapInt) ?? 0);
                            Osszeg = Osszeg.HaNegativLegyenNulla();
                        }
                    }
                    else if (utalas.AdonemKod == "124")
                    {
                        if (Negyedev.NegyedevUtolsoHonapja)
                        {
                            // Same quarter pattern as 103, using g_eveb124: last month adds the
                            // other two months of the quarter, earlier months subtract the current
                            // one.
                            for (int Honap = Negyedev.Kezdet.Month; Honap <= Negyedev.Veg.Month; Honap++)
                                Osszeg += Osszesito.AdatLekerdez("g_eveb124", Honap) ?? 0;
                            Osszeg -= (Osszesito.AdatLekerdez("g_eveb124", Globalis.AktualisHonapInt) ?? 0);
                            Osszeg = Osszeg.HaNegativLegyenNulla();
                        }
                        else
                        {
                            Osszeg -= (Osszesito.AdatLekerdez("g_eveb124", Globalis.AktualisHonapInt) ?? 0);
                            Osszeg = Osszeg.HaNegativLegyenNulla();
                        }
                    }
                    else if (utalas.AdonemKod == "125" && Adatbazis.DB.vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Ostermelo3)
                    {
                        if (Negyedev.NegyedevUtolsoHonapja)
                        {
                            // Same pattern with g_evnyual, applied only when the company type is
                            // Ostermelo3.
                            for (int Honap = Negyedev.Kezdet.Month; Honap <= Negyedev.Veg.Month; Honap++)
                                Osszeg += Osszesito.AdatLekerdez("g_evnyual", Honap) ?? 0;
                            Osszeg -= (Osszesito.AdatLekerdez("g_evnyual", Globalis.AktualisHonapInt) ?? 0);
                            Osszeg = Osszeg.HaNegativLegyenNulla();
                        }
                        else
                        {
                            Osszeg -= (Osszesito.AdatLekerdez("g_evnyual", Globalis.AktualisHonapInt) ?? 0);
                            Osszeg = Osszeg.HaNegativLegyenNulla();
                        }
                    }
                    else if (utalas.AdonemKod == "258" && Adatbazis.DB.vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Ostermelo3)
                    {
                        if (Negyedev.NegyedevUtolsoHonapja)
                        {
                            // Same pattern with g_evszocho, again only for company type
                            // Ostermelo3.
                            for (int Honap = Negyedev.Kezdet.Month; Honap <= Negyedev.Veg.Month; Honap++)
                                Osszeg += Osszesito.AdatLekerdez("g_evszocho", Honap) ?? 0;
                            Osszeg -= (Osszesito.AdatLekerdez("g_evszocho", Globalis.AktualisHonapInt) ?? 0);
                            Osszeg = Osszeg.HaNegativLegyenNulla();
                        }
                        else
                        {
                            Osszeg -= (Osszesito.AdatLekerdez("g_evszocho", Globalis.AktualisHonapInt) ?? 0);
                            Osszeg = Osszeg.HaNegativLegyenNulla();
                        }
                    }
                }

                // For companies that EVAsVallalkozas reports true, tax kind 182 is shown only in
                // the quarter's last month, replacing the monthly figure; every other month gives
                // 0, which drops the item.
                if (Szamfejtes.EVAsVallalkozas(Adatbazis.DB.vallalat) && utalas.AdonemKod == "182")
                {
                    if (Negyedev.NegyedevUtolsoHonapja)
                    {
                        // Osszeg is reset inside the loop, so the amount is the three-month total
                        // for the final 182 contra element the loop visits.
                        foreach (KontirElem utalasiSor in konyvelesiElemek.Where(o => o.AdonemKod == "182"))
                        {
                            Osszeg = 0;
                            for(int Honap = Negyedev.Kezdet.Month; Honap <= Negyedev.Veg.Month; Honap++)
                                Osszeg += Osszesito.AdatLekerdez(utalasiSor.Azonosito, Honap) ?? 0;
                        }
                    }
                    else Osszeg = 0;
                }

                // Quarterly KIVA: the amount is due in the quarter's last month or in the month of
                // the company end date (CEGVEGE); otherwise it is set to 0 and the item drops out.
                if (!hogyanAllitsaOssze2 && Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat) && utalas.AdonemKod == "289")
                {
                    if (Negyedev.NegyedevUtolsoHonapja || (Adatbazis.DB.vallalat.CEGVEGE.HasValue && Adatbazis.DB.vallalat.CEGVEGE.Value.Month == Globalis.AktualisHonapInt))
                    {
                        foreach (KontirElem utalasiSor in konyvelesiElemek.Where(o => o.AdonemKod == "289"))
                        {
                            Osszeg = 0;
                            // Summing runs to the current month rather than the quarter end, so a
                            // company ending in May in an April to June quarter gets April plus
                            // May.
                            for (int Honap = Negyedev.Kezdet.Month; Honap <= Globalis.AktualisHonapInt; Honap++)
                                Osszeg += Osszesito.AdatLekerdez(utalasiSor.Azonosito, Honap) ?? 0;
                        }
                    }
                    else Osszeg = 0;
                }


                // Zero totals are left out; negative totals are still added.
                if (Osszeg != 0)
                    Atutalandok.Add(LetrehozUtalas(utalas.ID, Adatbazis.DB.vallalat.VNEV, utalas.AdonemRovidNev, Osszeg, utalas.Szamlaszam,
                        "Adószám: " + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM), Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem.AdoTipus, utalas.Bizsonylatszam,
                        Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem.AdoTipus, Adatbazis.DB.vallalat.VNEV, "", ""));
            }
        }

        /// <summary>
        /// Adds every stored transfer of type EgyediE with its saved amount (null read as 0) and
        /// its stored notice text; unlike the other sources, no zero filter is applied.
        /// </summary>
        private void EgyediSzamlakMegjelenitese(ref List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            foreach (Atutalas utalas in Adatbazis.DB.DbGalnoDor.Atutalas.Where(a => a.Tipus == (string)Allando.BankszamlaTipus.EgyediE))
            {
                Atutalandok.Add(LetrehozUtalas(utalas.ID, Adatbazis.DB.vallalat.VNEV, utalas.AdonemRovidNev, utalas.Osszeg ?? 0, utalas.Szamlaszam,
                    utalas.Kozlemeny, Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem.EgyediTipus, utalas.Bizsonylatszam,
                    "E", Adatbazis.DB.vallalat.VNEV, "", ""));
            }
        }

        /// <summary>
        /// One transfer per payroll record of the current month paid by bank transfer, with a
        /// nonzero payable amount, addressed to the employee's bank account.
        /// </summary>
        private void AtutalandokMeghatarozasaBer(ref List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            IQueryable<SZAMFEJT> Szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false, false);
            IQueryable<SZAMFEJT> ListaMa = Szamfejtesek.Where(s => s.BERFIZMOD == (string)Allando.BerfizetesModja.Atutalas2);
            // With cost-centre mode "I" only records whose KTGHELY code equals the selected list
            // item remain; records without a cost centre drop out.
            if (KoltseghelyChBox.Text == "I")
                ListaMa = ListaMa.Where(a => a.KTGHELY != null && a.KTGHELY.Kod == kltsHelyListaControl.KivalasztottAzon);
            foreach (SZAMFEJT utalas in ListaMa)
            {
                if ((utalas.KifizetedoOsszeg ?? 0) != 0)
                {
                    string kozlemeny = Kozlemeny(utalas);

                    Atutalandok.Add(LetrehozUtalas(0, Adatbazis.DB.vallalat.VNEV, Segedeszkoz.TeljesNev(utalas), utalas.KifizetedoOsszeg ?? 0,
                        utalas.JOGVISZONY.SZEMELY.BANKSZ, kozlemeny, Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem.MunkaberTipus, "", utalas.Adoazonosito,
                        Segedeszkoz.TeljesNev(utalas), Segedeszkoz.TeljesCim(utalas.JOGVISZONY.SZEMELY), ""));
                }
            }
        }

        /// <summary>
        /// Fills the relationship's notice template: #H# becomes the payroll period and #NEV# the
        /// employee's full name; a missing template yields an empty notice.
        /// </summary>
        private static string Kozlemeny(SZAMFEJT utalas)
        {
            string Kozlemeny = utalas.JOGVISZONY.UtalasKozlemeny ?? "";
            Kozlemeny = Kozlemeny.Replace("#H#", utalas.IDOSZAK.ToString());
            Kozlemeny = Kozlemeny.Replace("#NEV#", Segedeszkoz.TeljesNev(utalas));
            return Kozlemeny;
        }

        /// <summary>
        /// Same as AtutalandokMeghatarozasaBer except that AktualisSzamfejtesek gets true as its
        /// third argument and the items are typed as wage advance.
        /// </summary>
        private void AtutalandokMeghatarozasaBerEloleg(ref List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            IQueryable<SZAMFEJT> Szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, true, false);
            IQueryable<SZAMFEJT> ListaMa = Szamfejtesek.Where(s => s.BERFIZMOD == (string)Allando.BerfizetesModja.Atutalas2);
            if (KoltseghelyChBox.Text == "I")
                ListaMa = ListaMa.Where(a => a.KTGHELY != null && a.KTGHELY.Kod == kltsHelyListaControl.KivalasztottAzon);
            foreach (SZAMFEJT utalas in ListaMa)
            {
                if ((utalas.KifizetedoOsszeg ?? 0) != 0)
                {
                    string kozlemeny = Kozlemeny(utalas);

                    Atutalandok.Add(LetrehozUtalas(0, Adatbazis.DB.vallalat.VNEV, Segedeszkoz.TeljesNev(utalas), utalas.KifizetedoOsszeg ?? 0,
                        utalas.JOGVISZONY.SZEMELY.BANKSZ, kozlemeny, Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem.BerelolegTipus, "", utalas.Adoazonosito,
                        Segedeszkoz.TeljesNev(utalas), Segedeszkoz.TeljesCim(utalas.JOGVISZONY.SZEMELY), ""));
                }
            }
        }

        /// <summary>
        /// One transfer per deduction in the current month's payroll records, going to the
        /// deduction's beneficiary account.
        /// </summary>
        private void AtutalandokMeghatarozasaLevonas(ref List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            IQueryable<SZLEVON> SzamfejtesIdeiLevonasok = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false, false)
                .SelectMany(s => s.SZLEVON);// a levonások csak az adott hónapraszóló szfejtéskbe tartozóak

            // The cost-centre filter is applied through the payroll record each deduction belongs
            // to.
            if (KoltseghelyChBox.Text == "I")
                SzamfejtesIdeiLevonasok = SzamfejtesIdeiLevonasok.Where(a => a.SZAMFEJT.KTGHELY != null && a.SZAMFEJT.KTGHELY.Kod == kltsHelyListaControl.KivalasztottAzon);
            foreach (SZLEVON levonas in SzamfejtesIdeiLevonasok)
            {
                // A deduction needs a nonzero actual amount and a non-empty beneficiary account;
                // its court ruling goes into LevonasExtraKozlemeny.
                if ((levonas.TENYLEV ?? 0) != 0 && levonas.KedvBankSzamlaszam != null && levonas.KedvBankSzamlaszam != "")
                    Atutalandok.Add(LetrehozUtalas(levonas.ID, Adatbazis.DB.vallalat.VNEV, levonas.Kedvezmenyezett, levonas.TENYLEV ?? 0, levonas.KedvBankSzamlaszam,
                        levonas.UtalasKozlemeny, Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem.LevonasTipus,
                        Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem.LevonasTipus, levonas.SZAMFEJT.Adoazonosito,
                        Segedeszkoz.TeljesNev(levonas.SZAMFEJT), "", levonas.BirosagiHatarozat));
            }
        }

        /// <summary>
        /// Builds one transfer record; the payer side always comes from the company's first bank
        /// account, and both dates are set to the current payroll date.
        /// </summary>
        private CustomControls.AtutalasiMegbizasControl.AtutalandoElem LetrehozUtalas(int DBID,
            string Fizeto, string Kedvezmenyezett, decimal Osszeg,
            string KedvSzamlaszam, string Kozlemeny, string tipus, string bizonylatszam, string adoazonosito,
            string fizetoNev, string KedvezmenyezettCime, string levonasExtraKozlemeny = "")
        {
            // With no company bank account the bank name and payer account come out empty instead
            // of failing.
            BANKSZAM bankszamla = Adatbazis.DB.vallalat.BANKSZAM.FirstOrDefault();
            // Jel starts true; DBID links back to the stored Atutalas or deduction row, and wage
            // items pass 0.
            return new CustomControls.AtutalasiMegbizasControl.AtutalandoElem()
            {
                CegNev = Adatbazis.DB.vallalat.VNEV,
                MegbizasKelte = Globalis.AktualisSzamfejtesiDatum,
                BankNev = bankszamla != null ? bankszamla.BANKNEV : "",
                Fizeto = Fizeto, 
                FizetoSzamlaszamFormazott = bankszamla != null ? Segedeszkoz.BankszamlaszamFormazas(bankszamla.SZAMLASZAM) : "",
                Kedvezmenyezett = Kedvezmenyezett, 
                KedvezmenyezettCime = KedvezmenyezettCime,
                Osszeg = Osszeg,
                KedvSzamlaszamFormazott = Segedeszkoz.BankszamlaszamFormazas(KedvSzamlaszam),
                ErtekNap = Globalis.AktualisSzamfejtesiDatum,
                BizonylatSzam = bizonylatszam,
                FizetesiRendszer = "",
                Jel = true,
                Kozlemeny = Kozlemeny,
                AtutalasDBID = DBID,
                tipus = tipus,
                FizetoAdoazonosito = adoazonosito,
                FizetoNev = fizetoNev,
                LevonasExtraKozlemeny = levonasExtraKozlemeny
            };
        }

        /// <summary>
        /// Shows the transfer of the current row in atutalasiControl without turning on editing
        /// (false argument).
        /// </summary>
        private void GridView_SelectionChanged(object sender, EventArgs e)
        {
            if (GridView.CurrentCell != null && GridView.CurrentCell.OwningRow.Tag != null)
            {
                CustomControls.AtutalasiMegbizasControl.AtutalandoElem utalas = (CustomControls.AtutalasiMegbizasControl.AtutalandoElem)GridView.CurrentCell.OwningRow.Tag;
                atutalasiControl.AtutalasMegjelenit(utalas, false);
            }
        }

        /// <summary>
        /// All five check boxes share this handler: rebuild the grid, then pass the ticked rows to
        /// atutalasiControl.
        /// </summary>
        private void CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            GirdEsUtalasokFrissit();
            AtutalandoListaFrissitese();
        }

        /// <summary>
        /// Called after atutalasiControl changes its transfers; when the individual box is off,
        /// checking it fires CheckBox_CheckStateChanged, which rebuilds and syncs anyway.
        /// </summary>
        private void EgyediFrissit()
        {
            if (EgyediCheckBox.CheckState == CheckState.Checked)
                GirdEsUtalasokFrissit();
            else EgyediCheckBox.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// Rebuilds Atutalandok in a fixed source order (tax, wage, advance, deduction,
        /// individual); the grid then sorts by type, so this order does not show on screen.
        /// </summary>
        private void GirdEsUtalasokFrissit()
        {
            Atutalandok.Clear();
            if (AdoCheckBox.CheckState == CheckState.Checked)
            {
                AtutalandokMeghatarozasaAdoJarulek(ref Atutalandok);
            }

            if (BerCheckBox.CheckState == CheckState.Checked)
            {
                AtutalandokMeghatarozasaBer(ref Atutalandok);
            }

            if (BerElolegCheckBox.CheckState == CheckState.Checked)
            {
                AtutalandokMeghatarozasaBerEloleg(ref Atutalandok);
            }

            if (LevonasCheckBox.CheckState == CheckState.Checked)
            {
                AtutalandokMeghatarozasaLevonas(ref Atutalandok);
            }

            if (EgyediCheckBox.CheckState == CheckState.Checked)
            {
                EgyediSzamlakMegjelenitese(ref Atutalandok);
            }

            // Grid state is saved before reloading and restored afterwards, so the rebuild does
            // not lose the grid state.
            GridView.AllapotElmentese();
            GridBetoltese();
            GridView.AllapotVisszatoltese(true);

            // The restored current row is shown again explicitly, because restoring state may
            // leave the current row unchanged and fire no selection change.
            if (GridView.CurrentCell != null && GridView.CurrentCell.OwningRow.Tag != null)
            {
                CustomControls.AtutalasiMegbizasControl.AtutalandoElem utalas = (CustomControls.AtutalasiMegbizasControl.AtutalandoElem)GridView.CurrentCell.OwningRow.Tag;
                atutalasiControl.AtutalasMegjelenit(utalas, false);
            }
        }

        /// <summary>
        /// Handled keys return true so they go no further; anything unmatched falls through to
        /// OsForm key handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool Result = true;

            // Right and Tab move focus forward, Left moves back, except inside atutalasiControl
            // and any ListaUserControl, which keep their arrow and Tab keys.
            if ((keyData == Keys.Right || keyData == Keys.Tab) &&
                this.ActiveControl != atutalasiControl && !(this.ActiveControl is ListaUserControl))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, false);
            }
            else if (keyData == Keys.Left && this.ActiveControl != atutalasiControl && !(this.ActiveControl is ListaUserControl))
                    this.SelectNextControl(this.ActiveControl, false, true, true, false);
            else if (keyData == (Keys.Control | Keys.W)) atutalasiControl.WPrintButton.PerformClick();
            else if (keyData == (Keys.Control | Keys.D)) atutalasiControl.DPrintButton.PerformClick();
            else if (keyData == (Keys.Control | Keys.U)) atutalasiControl.UjButton.PerformClick();
            else if (keyData == (Keys.Control | Keys.T)) atutalasiControl.TorolButton.PerformClick();
            else if (keyData == (Keys.Control | Keys.Enter)) atutalasiControl.MentesButton.PerformClick();
            else if (keyData == Keys.A && this.ActiveControl != atutalasiControl) AdoCheckBox.Checked = !AdoCheckBox.Checked;
            else if (keyData == Keys.U && this.ActiveControl != atutalasiControl) BerCheckBox.Checked = !BerCheckBox.Checked;
            else if (keyData == Keys.G && this.ActiveControl != atutalasiControl) BerElolegCheckBox.Checked = !BerElolegCheckBox.Checked;
            else if (keyData == Keys.E && this.ActiveControl != atutalasiControl) EgyediCheckBox.Checked = !EgyediCheckBox.Checked;
            else if (keyData == Keys.L && this.ActiveControl != atutalasiControl) LevonasCheckBox.Checked = !LevonasCheckBox.Checked;
            else if (keyData == (Keys.Control | Keys.B)) EUtalasButton.PerformClick();
            else Result = base.ProcessCmdKey(ref msg, keyData);

            return Result;
        }

        /// <summary>
        /// The electronic transfer form receives the ticked transfers; this form stays disabled
        /// until VarAmigKeszenlesz returns.
        /// </summary>
        private void EUtalasButton_Click(object sender, EventArgs e)
        {
            AtutalandoListaFrissitese();
            ElektronikusUtalasForm utalasElokeszives = new ElektronikusUtalasForm(atutalasiControl.AtutalandoElemLista);
            
            this.Enabled = false;
            OsForm.PopupFormBeallitas(utalasElokeszives, MegjelenitesiMod.Lentrol, false, true);
            utalasElokeszives.VarAmigKeszenlesz();
            this.Enabled = true;
        }

        /// <summary>
        /// Asks for print settings first; a cancelled dialog prints nothing, otherwise the report
        /// parts last loaded into reportViewer are printed under the file name chosen there.
        /// </summary>
        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm NyomtatasForm = new NyomtatasBeallitasForm(true, false);
            NyomtatasForm.FileNev = Segedeszkoz.CegDatumosString2("atutalasok", null, null);
            this.Enabled = false;
            OsForm.PopupFormBeallitas(NyomtatasForm, MegjelenitesiMod.Lentrol, false, true);
            NyomtatasForm.VarAmigKeszenlesz();
            this.Enabled = true;

            if (NyomtatasForm.DialogResult == DialogResult.Cancel)
                return;

            RiportNyomtatas Nyomtat = new RiportNyomtatas(this.reportViewer.FoRiport, this.reportViewer.AlRiport);
            NyomtatasForm.RiportNyomtatasElkeszit(ref Nyomtat, NyomtatasForm.FileNev, 1);
        }

        /// <summary>
        /// Ticking or unticking a row commits through end-edit, which resyncs the list held by
        /// atutalasiControl.
        /// </summary>
        private void GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            AtutalandoListaFrissitese();
        }

        /// <summary>
        /// Reads FormattedValue so each KIVALASZT cell gives a bool; the control gets the ticked
        /// rows in grid order.
        /// </summary>
        private void AtutalandoListaFrissitese()
        {
            List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Akt = new List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem>();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                    Akt.Add((CustomControls.AtutalasiMegbizasControl.AtutalandoElem)sor.Tag);
            }
            atutalasiControl.AtutalandoElemLista = Akt;
        }

        /// <summary>
        /// Double-clicking the KIVALASZT header flips the tick of every editable row; the current
        /// cell is cleared first so none is being edited while values are rewritten, then restored.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell Akt = GridView.CurrentCell;
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    if (!sor.Cells["KIVALASZT"].ReadOnly)
                        sor.Cells["KIVALASZT"].Value = !(bool)sor.Cells["KIVALASZT"].FormattedValue;
                }
            }
            GridView.CurrentCell = Akt;
        }

        /// <summary>
        /// "N" turns cost-centre mode off: the choice is cleared and the taxes-per-cost-centre box
        /// is locked at "N"; if that box held "I", this assignment fires AdokKtgChBox_TextChanged
        /// and recalculates once more.
        /// </summary>
        private void KoltseghelyChBox_TextChanged(object sender, EventArgs e)
        {
            if (KoltseghelyChBox.Text == "N")
            {
                kltsHelyListaControl.KivalasztottElem = "";
                kltsHelyListaControl.Enabled = false;
                AdokKtgChBox.Enabled = false;
                AdokKtgChBox.Text = "N";
            }
            else
            {
                kltsHelyListaControl.Enabled = true;
                AdokKtgChBox.Enabled = true;
            }

            FrissitesKoltseghelyvaltasUtan();
        }

        /// <summary>
        /// Recomputes the summary for the selected cost centre only when both boxes read "I";
        /// otherwise for the whole company. The AdokKtgChBox tooltip warns that rounded
        /// per-cost-centre amounts do not add up to the company total.
        /// </summary>
        private void FrissitesKoltseghelyvaltasUtan()
        {
            using (new HourGlass())
            {
                if (KoltseghelyChBox.Text == "N")
                    Osszesito.Szamol(false, "", null);

                else if (AdokKtgChBox.Text == "N")
                    Osszesito.Szamol(false, "", null);

                else Osszesito.Szamol(true, kltsHelyListaControl.KivalasztottAzon, null);

                // The rebuild must follow the recalculation because the tax amounts are read from
                // Osszesito.
                GirdEsUtalasokFrissit();
            }
        }

        /// <summary>
        /// Picking another cost centre recomputes and reloads once the list control validates.
        /// </summary>
        private void kltsHelyListaControl_Validated(object sender, EventArgs e)
        {
            FrissitesKoltseghelyvaltasUtan();
        }

        private void AdokKtgChBox_TextChanged(object sender, EventArgs e)
        {
            FrissitesKoltseghelyvaltasUtan();
        }
    }
}
