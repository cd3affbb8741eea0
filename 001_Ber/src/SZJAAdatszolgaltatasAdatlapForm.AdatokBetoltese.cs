/*
 * Builds and fills an editing form for one person's SZJA data-provision record. The constructor
 * keeps the person and the first element of its SzemelySZJAAdat collection, then calls
 * KontrollokInitializalasa and AdatokBetoltese in that order. KontrollokInitializalasa loads the
 * lookup lists, builds the combo-box cell templates and adds the fixed grid rows. AdatokBetoltese
 * then copies each field of the record into those controls, writing into grid rows by position.
 * The second call depends on the first: the rows and templates must already exist. Ctrl+T and
 * Ctrl+E are caught in ProcessCmdKey and forwarded to buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        public SZJAAdatszolgaltatasAdatlapForm(SZEMELY Szemely)
        {
            // The designer controls must exist before any of the assignments below touch them.
            InitializeComponent();
            // These four assignments set properties inherited from OsForm, naming the
            // keyboard-handling flag, the cancel and OK buttons and the main tab control.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;

            szemely = Szemely;
            // FirstOrDefault takes only the first record. AdatokBetoltese reads adat without a
            // check, so the person is expected to have at least one record.
            adat = szemely.SzemelySZJAAdat.FirstOrDefault();

            // Takes dummyTabPage out of the tab strip so it is not shown at run time.
            tabControl.TabPages.Remove(dummyTabPage);

            EltartottakGridView.errorProvider = this.errorProviderAll;

            // Must run before AdatokBetoltese, which writes into the grid rows and combo columns
            // created here.
            KontrollokInitializalasa();

            AdatokBetoltese();
        }

        #region Billentyűkezelés

        /// <summary>
        /// Both shortcuts compare the full key data including modifiers. Ctrl+T matches, but
        /// Ctrl+Shift+T does not and goes to the base. Returning true marks the key as handled, so
        /// it goes no further; every other key is passed to the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.T | Keys.Control))
            {
                TorlesButton.PerformClick();
                return true;
            }

            if (keyData == (Keys.E | Keys.Control))
            {
                EltartottSzerkesztButton.PerformClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Kontrollok inicializálása

        /// <summary>
        /// Prepares the controls only and reads nothing from adat. Grid rows are added here in a
        /// fixed order, because AdatokBetoltese addresses them by index.
        /// </summary>
        void KontrollokInitializalasa()
        {
            #region Főoldal

            // Each list control receives an instance of a constant list type from Allando.
            TipusListaControl.ListaMegadas(new Allando.SZJAIgazolasTipus());

            JellegListaControl.ListaMegadas(new Allando.SZJASzolgaltatasJelleg());

            K91JogviszonyListaControl.ListaMegadas(new Allando.SZJAK91Jogviszony());

            #endregion

            #region Eltartottak      

            // Creates the Adatok grid before its error provider is assigned on the next step.
            AdatokGridLetrehozasa();

            AdatokGridView.errorProvider = errorProviderAll;

            // Template for the ELTARTOTT_KOD combo column. ValueMember is Azon, so the cell stores
            // the code, while DisplayMember Szoveg is the text shown.
            DataGridViewComboBoxCell CELL = new DataGridViewComboBoxCell();
            CELL.Items.Clear();
            CELL.DropDownWidth = 320;
            CELL.FlatStyle = FlatStyle.Flat;
            CELL.ValueMember = "Azon";
            CELL.DisplayMember = "Szoveg";

            // Items are anonymous objects that carry only the Azon and Szoveg properties the combo
            // reads by name.
            foreach (var elem in new Allando.EltartottTipusKod().ToList())
                CELL.Items.Add(new { Azon = elem.Azon, Szoveg = elem.Szoveg });

            // Assigning CellTemplate makes every cell created in this column a copy of this combo
            // cell.
            this.ELTARTOTT_KOD.CellTemplate = CELL;

            // Gives these two calculated boxes the shared read-only form background colour.
            M29_onk_biztpenzt_egyut_osszeg_CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            M29_nyugszerz_osszevont_adoalap_CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;

            #endregion

            #region Nyugdíjas eltartottglapja            

            LakasKedvMertekListaControl.ListaMegadas(new Allando.SZJAM29LakasKedvezeny());

            // Fills the list with distinct city names from the IRSZAM table, sorted
            // alphabetically. VAROS serves as both the value and the display member, so the
            // selected value is the city name itself.
            LakasKedvTelepulesListaControl.ListaMegadas(Adatbazis.DB.DbGalnoDor.IRSZAM.Select(i => new { VAROS = i.VAROS }).Distinct().OrderBy(i => i.VAROS).AsQueryable(), "VAROS", "VAROS");
            LakasKedvTelepulesListaControl.AzonositoLatszik = false;

            GridView08.errorProvider = this.errorProviderAll;

            N08_491CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_492CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_493CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_494CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;

            N08_OsszLevontCalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_MegElszLevontCalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_MegElszBehajtCalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_OsszBehajtCalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;

            // Adds one row per month label "02" to "08" and stores the month number as an int in
            // its Tag. Row index i therefore holds month i+2; for example Rows[3] shows "05", has
            // Tag 5 and later receives N08Levont05.
            int row = 0;
            row = GridView08.Rows.Add(new string[] {"02"});
            GridView08.Rows[row].Tag = 2;
            row = GridView08.Rows.Add(new string[] {"03"});
            GridView08.Rows[row].Tag = 3;
            row = GridView08.Rows.Add(new string[] {"04"});
            GridView08.Rows[row].Tag = 4;
            row = GridView08.Rows.Add(new string[] {"05"});
            GridView08.Rows[row].Tag = 5;
            row = GridView08.Rows.Add(new string[] {"06"});
            GridView08.Rows[row].Tag = 6;
            row = GridView08.Rows.Add(new string[] {"07"});
            GridView08.Rows[row].Tag = 7;
            row = GridView08.Rows.Add(new string[] {"08"});
            GridView08.Rows[row].Tag = 8;
            #endregion

            #region Eltartottak kedvezménye
            K71GridView.errorProvider = this.errorProviderAll;

            // The code, name and combo-value columns hold text, so they are added to the grid's
            // NemKEllEllenorizniSzamraOszlop list.
            K71GridView.NemKEllEllenorizniSzamraOszlop.Add(K71_KOD);
            K71GridView.NemKEllEllenorizniSzamraOszlop.Add(K71_NEV);
            K71GridView.NemKEllEllenorizniSzamraOszlop.Add(K71_KOVETOEN);

            K91GridView.errorProvider = this.errorProviderAll;

            // A new cell instance is created rather than changing the first one, which is already
            // the template of ELTARTOTT_KOD.
            CELL = new DataGridViewComboBoxCell();
            CELL.Items.Clear();
            CELL.DropDownWidth = 320;
            CELL.FlatStyle = FlatStyle.Flat;
            CELL.ValueMember = "Azon";
            CELL.DisplayMember = "Szoveg";
            // The leading blank item lets the K71_KOVETOEN cell hold an empty value.
            CELL.Items.Add(new { Azon = "", Szoveg = "" });
            foreach (var elem in new Allando.SZJAK71().ToList())
                CELL.Items.Add(new { Azon = elem.Azon, Szoveg = elem.Azon + "-" + elem.Szoveg });

            K71_KOVETOEN.CellTemplate = CELL;

            // Three empty rows, matching the K71…1 to K71…3 fields that AdatokBetoltese writes to
            // Rows[0] to Rows[2].
            K71GridView.Rows.Add();
            K71GridView.Rows.Add();
            K71GridView.Rows.Add();

            // Four rows labelled 1 to 4, matching the K91Hatar…N1 to N4 fields written to Rows[0]
            // to Rows[3].
            K91GridView.Rows.Add(new string[] {"1"});
            K91GridView.Rows.Add(new string[] {"2"});
            K91GridView.Rows.Add(new string[] {"3"});
            K91GridView.Rows.Add(new string[] {"4"});
            #endregion
        }
        #endregion

        #region Adatok betöltése        

        /// <summary>
        /// Copies every field of adat into its control, section by section. The HourGlass is
        /// disposed when the using block ends, including when a step throws.
        /// </summary>
        private void AdatokBetoltese()
        {
            using (new HourGlass())
            {
                // The header shows the person's current full name followed by the tax id in
                // parentheses.
                labelFH90.Text = "SZJA adatszolgáltatás - " + Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani) + " (" + szemely.ADOAZON + ") ";

                TipusListaControl.KivalasztottAzon = adat.IgazolasTipus;
                JellegListaControl.KivalasztottAzon = adat.Jelleg;

                // Boolean fields are shown as text in char boxes: some sections use "X" or empty,
                // others use "I" or "N".
                HozottAdatChBox.Text = adat.VanHozottAdat ? "X" : "";
                MunkaltatoiElszamolasChBox.Text = adat.MunkaltatoiElszamolas ? "I" : "N";
                HatosagiElszamolasChBox.Text = adat.NAVAdomegallapitas ? "I" : "N";

                // This box is validated as soon as its text is set, before the remaining controls
                // are filled.
                this.ValidateControl(MunkaltatoiElszamolasChBox);

                AdatokGrifFeltoltese();

                RendNyilSzamaUpDown.Value = adat.RendelkezoNyilatkozatokSzama;

                Varando1TolTextBox.Text = adat.Varandos1TolDatum.toStringSpecHu();
                Varando1IgTextBox.Text = adat.Varandos1IgDatum.toStringSpecHu();
                Varando2TolTextBox.Text = adat.Varandos2TolDatum.toStringSpecHu();
                Varando2IgTextBox.Text = adat.Varandos2IgDatum.toStringSpecHu();
                // A stored count below 1, such as 0, is shown as 1. A count of 3 is shown as 3.
                if (adat.Varoandos1MagazatSzam < 1)
                    Magzat1UpDown.Value = 1; //156.§ v. per lista, a mező alapból így van
                else
                    Magzat1UpDown.Value = adat.Varoandos1MagazatSzam;

                if (adat.Varoandos2MagazatSzam < 1)
                    Magzat2UpDown.Value = 1; //156.§ v. per lista, a mező alapból így van
                else
                    Magzat2UpDown.Value = adat.Varoandos2MagazatSzam;

                CsKedvMegosztAdoazon1TextBox.Text = adat.CsKedvMegoszt1Adoazon;
                CsKedvMegosztNev1TextBox.Text = adat.CsKedvMegoszt1Nev;
                // The == true comparison gives empty text for false and, where the property is
                // nullable, for null as well.
                CsKedvMegoszt1KozChBox.Text = adat.CsKedvMegoszt1Koz == true ? "X" : "";
                CsKedvMegoszt1MegosztChBox.Text = adat.CsKedvMegoszt1Megoszt == true ? "X" : "";

                CsKedvMegosztNev2TextBox.Text = adat.CsKedvMegoszt2Nev;
                CsKedvMegosztAdoazon2TextBox.Text = adat.CsKedvMegoszt2Adoazon;
                CsKedvMegoszt2KozChBox.Text = adat.CsKedvMegoszt2Koz == true ? "X" : "";
                CsKedvMegoszt2MegosztChBox.Text = adat.CsKedvMegoszt2Megoszt == true ? "X" : "";

                // These sequence fields are cast to decimal, because the calc boxes take a decimal
                // value.
                SorrendLakasHitelCalcBox.ValueDecimal = (decimal)adat.SorrendLakasHitel;
                SorrendFogyatekosCalcBox.ValueDecimal = (decimal)adat.SorrendFogyatekos;
                SorrendTandijCalcBox.ValueDecimal = (decimal)adat.SorrendTandij;

                LakasKedvAlapCalcBox.ValueDecimal = adat.LakasKedvAlap;
                LakasKedvMertekListaControl.KivalasztottAzon = adat.LakasKedvMerteke;
                LakasKedvOsszegCalcBox.ValueDecimal = adat.LakasKedvOsszeg;
                LakasKedvNyilatkozatChBox.Text = adat.LakasKedvNyilatkozat ? "I" : "N";
                // The settlement is selected by the element itself, the city name, because the
                // list was built with VAROS as its value.
                LakasKedvTelepulesListaControl.KivalasztottElem = adat.LakasKedvTelepules;
                LakasKedvHelyrajzTextBox.Text = adat.LakasKedvHelyrajz;

                AdosTarst1AdoazonTextBox.Text = adat.AdosTarst1Adoazon;
                AdosTarst2AdoazonTextBox.Text = adat.AdosTarst2Adoazon;
                AdosTarst1NevTextBox.Text = adat.AdosTarst1Nev;
                AdosTarst2NevTextBox.Text = adat.AdosTarst2Nev;

                JoszErvCsJarKedv20CalcBox.ValueDecimal = adat.JoszErvCsJarKedv;
                ErvKivantCsJarKedvOsszeg23CalcBox.ValueDecimal = adat.ErvKivantCsJarKedvOsszeg;
                TandijKedvCalcBox.ValueDecimal = adat.TandijKedv;

                #region Munkáltatói feliratok

                M29_onk_befiz_20_CalcBox.ValueDecimal = adat.M29_onk_befiz_20;
                M29_onk_egbizt_befiz_20_CalcBox.ValueDecimal = adat.M29_onk_egbizt_befiz_20;
                M29_onk_egbizt_lekot_10_CalcBox.ValueDecimal = adat.M29_onk_egbizt_lekot_10;
                M29_onk_egbizt_prev_10_CalcBox.ValueDecimal = adat.M29_onk_egbizt_prev_10;
                M29_onk_penzterNeve_TextBox.Text = adat.M29_onk_penzterNeve;
                M29_onk_penztarAdoszam_TextBox.Text = adat.M29_onk_penztarAdoszam;
                M29_onk_penztarSzmalaszam_TextBox.Text = adat.M29_onk_penztarSzmalaszam;

                M29_nyugmegsz_PenzterNeve_TextBox.Text = adat.M29_nyugmegsz_PenzterNeve;
                M29_nyugmegsz_PenztarAdoszam_TextBox.Text = adat.M29_nyugmegsz_PenztarAdoszam;
                M29_nyugmegsz_PenztarSzmalaszam_TextBox.Text = adat.M29_nyugmegsz_PenztarSzmalaszam;
                M29_nyugmegsz_nemTagja_ChBox.Text = adat.M29_nyugmegsz_nemTagja ? "X" : "";
                M29_onk_nemTagja_ChBox.Text = adat.M29_onk_nemTagja ? "X" : "";
                M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal = adat.M29_nyugmegsz_kifizeztes;
                M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.ValueDecimal = adat.M29_nyugmegsz_osszevont_adoalap_osszeg;
                M29_SzemelyiKedvCalcBox.ValueDecimal = adat.M29_SzemelyiKedv;

                M29_nyugszerz_befiz20_CalcBox.ValueDecimal = adat.M29_nyugszerz_befiz20;
                M29_nyugszerz_osszevont_adoalap_CalcBox.ValueDecimal = adat.M29_nyugszerz_osszevont_adoalap;
                M29_nyugszerz_penzterNeve_TextBox.Text = adat.M29_nyugszerz_penzterNeve;
                M29_nyugszerz_penztarAdoszam_TextBox.Text = adat.M29_nyugszerz_penztarAdoszam;
                M29_nyugszerz_penztarSzmalaszam_TextBox.Text = adat.M29_nyugszerz_penztarSzmalaszam;
                M29_nyugszerz_SzerzSzamTextBox.Text = adat.M29_nyugszerz_SzerzSzam;
                M29_nyugszerz_adozoSzmalaszam_TextBox.Text = adat.M29_nyugszerz_adozoSzmalaszam;
                M29_nyugszerz_adozoBanknev_TextBox.Text = adat.M29_nyugszerz_adozoBanknev;

                M29_mgost_BevetelCalcBox.ValueDecimal = adat.M29_mgost_Bevetel;
                M29_mgost_koltsegCalcBox.ValueDecimal = adat.M29_mgost_koltseg;
                M29_mgost_tamogatasTeruletCalcBox.ValueDecimal = adat.M29_mgost_tamogatasTerulet;
                M29_mgost_tamogatasEgyebCalcBox.ValueDecimal = adat.M29_mgost_tamogatasEgyeb;
                M29_mgost_jarulekalapCalcBox.ValueDecimal = adat.M29_mgost_jarulekalap;
                M29_mgost_atalanyadozasChBox.Text = adat.M29_mgost_atalanyadozas == true ? "X" : "";
                M29_mgost_15EHOAlapCalcBox.ValueDecimal = adat.M29_mgost_15EHOAlap;
                M29_mgost_15EHOBefizCalcBox.ValueDecimal = adat.M29_mgost_15EHOBefiz;
                M29_mgost_IgszTextBox.Text = adat.M29_mgost_Igsz;
                M29_mgost_CsalGazdSzamTextBox.Text = adat.M29_mgost_CsalGazdSzam;
                VanMegszuntNyugdijpChBox.Text = adat.M29_VanNyugmegsz == true ? "X" : "";
                VanOnkentesPenztarChBox.Text = adat.M29_VanOnk == true ? "X" : "";
                VanNyugbiztSzerzChBox.Text = adat.M29_VanNyugbiztSzerz == true ? "X" : "";
                MgOstermeloChBox.Text = adat.M29_MgOstermelo == true ? "X" : "";

                HTAdoazonTextBox.Text = adat.HazasTarsAdozaon;
                HTNevTextBox.Text = adat.HazasTarsNev;

                // Each character of this 12-character string is one month, January to December. A
                // null value falls back to twelve "X" characters. Indices 0 to 11 are read, so
                // FixHossz(12) is relied on to return at least 12 characters.
                var SZAKADEK = (adat.CSKedvMegosztasHo1 ?? "XXXXXXXXXXXX").FixHossz(12);
                ho1ChBox1.Text = SZAKADEK[0].ToString();
                ho2ChBox1.Text = SZAKADEK[1].ToString();
                ho3ChBox1.Text = SZAKADEK[2].ToString();
                ho4ChBox1.Text = SZAKADEK[3].ToString();
                ho5ChBox1.Text = SZAKADEK[4].ToString();
                ho6ChBox1.Text = SZAKADEK[5].ToString();
                ho7ChBox1.Text = SZAKADEK[6].ToString();
                ho8ChBox1.Text = SZAKADEK[7].ToString();
                ho9ChBox1.Text = SZAKADEK[8].ToString();
                ho10ChBox1.Text = SZAKADEK[9].ToString();
                ho11ChBox1.Text = SZAKADEK[10].ToString();
                ho12ChBox1.Text = SZAKADEK[11].ToString();

                // The second sharer's months are unpacked the same way into the ho…ChBox2 boxes,
                // reusing the variable.
                SZAKADEK = (adat.CSKedvMegosztasHo2 ?? "XXXXXXXXXXXX").FixHossz(12);
                ho1ChBox2.Text = SZAKADEK[0].ToString();
                ho2ChBox2.Text = SZAKADEK[1].ToString();
                ho3ChBox2.Text = SZAKADEK[2].ToString();
                ho4ChBox2.Text = SZAKADEK[3].ToString();
                ho5ChBox2.Text = SZAKADEK[4].ToString();
                ho6ChBox2.Text = SZAKADEK[5].ToString();
                ho7ChBox2.Text = SZAKADEK[6].ToString();
                ho8ChBox2.Text = SZAKADEK[7].ToString();
                ho9ChBox2.Text = SZAKADEK[8].ToString();
                ho10ChBox2.Text = SZAKADEK[9].ToString();
                ho11ChBox2.Text = SZAKADEK[10].ToString();
                ho12ChBox2.Text = SZAKADEK[11].ToString();

                #endregion

                // The dependant list is filled before LakasKedvAlapCalcBox is validated, so that
                // check runs on loaded values.
                EltartottListaFeltoltese();
                this.ValidateControl(LakasKedvAlapCalcBox);

                #region Nyugdíjasok eltartottglapja

                N08_491CalcBox.ValueDecimal = adat.N08EvesAdo;
                N08_492CalcBox.ValueDecimal = adat.N08LevontAdoeloleg;
                // Only months 2 to 8 are accepted. A stored 0 or 9 leaves the up-down at its
                // designer value.
                if (adat.AdomegallapitasHonapja >= 2 && adat.AdomegallapitasHonapja <= 8)
                    AdomegallapitasHonapjaUpDown.Value = adat.AdomegallapitasHonapja;

                // Row indices 0 to 6 correspond to months 02 to 08, as added in
                // KontrollokInitializalasa.
                GridView08.Rows[0].Cells[LEVONT_08.Index].Value = adat.N08Levont02.toStringHu();
                GridView08.Rows[1].Cells[LEVONT_08.Index].Value = adat.N08Levont03.toStringHu();
                GridView08.Rows[2].Cells[LEVONT_08.Index].Value = adat.N08Levont04.toStringHu();
                GridView08.Rows[3].Cells[LEVONT_08.Index].Value = adat.N08Levont05.toStringHu();
                GridView08.Rows[4].Cells[LEVONT_08.Index].Value = adat.N08Levont06.toStringHu();
                GridView08.Rows[5].Cells[LEVONT_08.Index].Value = adat.N08Levont07.toStringHu();
                GridView08.Rows[6].Cells[LEVONT_08.Index].Value = adat.N08Levont08.toStringHu();

                GridView08.Rows[0].Cells[BEHAJTANDO_08.Index].Value = adat.N08Behajtando02.toStringHu();
                GridView08.Rows[1].Cells[BEHAJTANDO_08.Index].Value = adat.N08Behajtando03.toStringHu();
                GridView08.Rows[2].Cells[BEHAJTANDO_08.Index].Value = adat.N08Behajtando04.toStringHu();
                GridView08.Rows[3].Cells[BEHAJTANDO_08.Index].Value = adat.N08Behajtando05.toStringHu();
                GridView08.Rows[4].Cells[BEHAJTANDO_08.Index].Value = adat.N08Behajtando06.toStringHu();
                GridView08.Rows[5].Cells[BEHAJTANDO_08.Index].Value = adat.N08Behajtando07.toStringHu();
                GridView08.Rows[6].Cells[BEHAJTANDO_08.Index].Value = adat.N08Behajtando08.toStringHu();

                // Totals are computed only after every month cell is filled, so the sum boxes
                // match the loaded values.
                N08OsszegekKiszamol();

                #endregion

                #region Eltartottak kedvezménye

                K37HelyesbitChBox.Text = adat.K37Helyesbit ? "I" : "N";
                K71HelyesbitChBox.Text = adat.K71Helyesbit ? "I" : "N";
                K91HelyesbitChBox.Text = adat.K91Helyesbit ? "I" : "N";

                K37OsszegCalcBox.ValueDecimal = adat.K37Osszeg;

                // Codes, names, the follow-up combo value and the conversion field are placed as
                // stored. Only the nominal value is formatted with toStringHu.
                K71GridView.Rows[0].Cells[K71_KOD.Index].Value = adat.K71Kod1;
                K71GridView.Rows[1].Cells[K71_KOD.Index].Value = adat.K71Kod2;
                K71GridView.Rows[2].Cells[K71_KOD.Index].Value = adat.K71Kod3;
                K71GridView.Rows[0].Cells[K71_NEV.Index].Value = adat.K71Nev1;
                K71GridView.Rows[1].Cells[K71_NEV.Index].Value = adat.K71Nev2;
                K71GridView.Rows[2].Cells[K71_NEV.Index].Value = adat.K71Nev3;
                K71GridView.Rows[0].Cells[K71_NEVERTEK.Index].Value = adat.K71Nevertek1.toStringHu();
                K71GridView.Rows[1].Cells[K71_NEVERTEK.Index].Value = adat.K71Nevertek2.toStringHu();
                K71GridView.Rows[2].Cells[K71_NEVERTEK.Index].Value = adat.K71Nevertek3.toStringHu();
                K71GridView.Rows[0].Cells[K71_KOVETOEN.Index].Value = adat.K71Kovetoen1;
                K71GridView.Rows[1].Cells[K71_KOVETOEN.Index].Value = adat.K71Kovetoen2;
                K71GridView.Rows[2].Cells[K71_KOVETOEN.Index].Value = adat.K71Kovetoen3;
                K71GridView.Rows[0].Cells[K71_ATALAKIT.Index].Value = adat.K71Atalakit1;
                K71GridView.Rows[1].Cells[K71_ATALAKIT.Index].Value = adat.K71Atalakit2;
                K71GridView.Rows[2].Cells[K71_ATALAKIT.Index].Value = adat.K71Atalakit3;

                K91GridView.Rows[0].Cells[K91_60MFT.Index].Value = adat.K91Hatar60N1.toStringHu();
                K91GridView.Rows[1].Cells[K91_60MFT.Index].Value = adat.K91Hatar60N2.toStringHu();
                K91GridView.Rows[2].Cells[K91_60MFT.Index].Value = adat.K91Hatar60N3.toStringHu();
                K91GridView.Rows[3].Cells[K91_60MFT.Index].Value = adat.K91Hatar60N4.toStringHu();
                K91GridView.Rows[0].Cells[K91_125MFT.Index].Value = adat.K91Hatar125N1.toStringHu();
                K91GridView.Rows[1].Cells[K91_125MFT.Index].Value = adat.K91Hatar125N2.toStringHu();
                K91GridView.Rows[2].Cells[K91_125MFT.Index].Value = adat.K91Hatar125N3.toStringHu();
                K91GridView.Rows[3].Cells[K91_125MFT.Index].Value = adat.K91Hatar125N4.toStringHu();

                // Selects the K91 relationship type in the list that KontrollokInitializalasa
                // loaded with SZJAK91Jogviszony.
                K91JogviszonyListaControl.KivalasztottAzon = adat.K91Jogviszony;

                #endregion

                // Validates all child controls after everything is loaded, so any rule that
                // compares fields sees the complete record.
                ValidateChildren();
            }
        }

        /// <summary>
        /// Returns the dependant code as an int for month ho. It first queries the person's current
        /// payroll calculations from month ho to ho. If any of them has EltartottakSzama above 0,
        /// it parses ELTKOD, or uses the Kedvezmenyezett_1 constant when ELTKOD is null. Otherwise
        /// it returns 0. Example: ho = 3, ELTKOD "2", and a March calculation with 2 dependants
        /// gives 2; with no such calculation the result is 0 whatever ELTKOD holds.
        /// </summary>
        private int EltartottKodHonapra(int ho, string ELTKOD)
        {
            if (Adatbazis.DB.AktualisSzamfejtesekSzemely(szemely.SZEMELYAZ, (short)ho, (short)ho).Any(sz => sz.EltartottakSzama > 0))
            {
                return ELTKOD == null ? (int)Segedeszkoz.toDecimal((string)Allando.EltartottTipusKod.Kedvezmenyezett_1) : (int)Segedeszkoz.toDecimal(ELTKOD);
            }
            else
                return 0;
        }

        #endregion

        #region Események
        /// <summary>
        /// Public event of type BezarEventHandler that other code can subscribe to.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        #endregion

    }
}
