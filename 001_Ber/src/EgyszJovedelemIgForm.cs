/*
 * Lets the user pick simplified-employment relationships from a grid, preview an income
 * certificate for the current row, and print certificates for all selected rows. The constructor
 * refreshes the payroll base tables and loads the grid. Opening the certificate tab builds a
 * preview for the current row. The print button asks for print settings in a popup, then builds
 * one report per relationship and passes each to that popup's print form.
 * JovedelemTablazatEloallit fills a report's income table and totals, calling SorHozzaad once per
 * row. The shared RTFViewer holds whichever report was built last, and the text "I" in EvesChBox
 * switches every path to annual mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using log4net;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    ///  A jogviszony egyszerűsített jövedelemigazolás nyomtatására szolgáló form osztálya
    /// </summary>
    public class EgyszJovedelemIgForm : OsForm
    {
        #region Properties and fields
        /// <summary>
        /// Logger named after the declaring type, resolved once through reflection.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by the close button just before Close; it stays null when nobody subscribed.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button NyomtatasButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label label3_;
        private System.Windows.Forms.NumericUpDown PeldanyUpDown;
        private ChooseBox EvesChBox;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage beallitasokTabPage;
        private GroupBoxControl groupBox;
        private System.Windows.Forms.TabPage IgazolasTabPage;
        private Ber.CustomControls.RTFViewer RTFViewer;
        private System.Windows.Forms.Label label1;
        private Ber.CustomControls.JogviszonyGrid GridView;
        #endregion Properties and fields


        #region Constructor
        /// <summary>
        /// A jogviszony egyszerűsített jövedelemigazolás nyomtatására szolgáló form konstruktora
        /// </summary>
        public EgyszJovedelemIgForm()
        {

   
            // Must run first, because the following lines assign controls that it creates.
            InitializeComponent();
            BillentyukezelesOsFormon = true;

            EscGomb = megseButton;
            CtrlEnterGomb = NyomtatasButton;
            FoTabControl = tabControl;

            // Runs before GridBetoltese, so the grid loads the refreshed payroll data.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            GridView.Tipus = Szamfejtes.Tipus.Egyszerusitett;
            GridView.CsakAktualis = true;
            // Turns on row selection, overriding the false value set in InitializeComponent.
            GridView.Kivalasztas = true;
            GridView.GridBetoltese(); 
            
            
        }
        #endregion Constructor

        #region Methods

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            // An empty selection only shows a warning, so no popup opens and nothing is printed.
            if (GridView.Kivalsztottjogviszonyok().Count==0)
            {
                MsgBox.Figyelmeztetes("Nincs kiválasztott nyomtatandó dokumentum!","Figyelem");
                return;
            }
            tabControl.SelectedTab = IgazolasTabPage;
            NyomtatasBeallitasForm FormNyomtatas = new NyomtatasBeallitasForm(false, true);
            FormNyomtatas.FileNev = "jovedelem_igazolasok_"+Segedeszkoz.CegDatumosString()+".pdf";
            // The form stays disabled while the print settings popup is open and VarAmigKeszenlesz
            // waits for it. It is re-enabled before the Cancel check, so cancelling leaves it
            // usable.
            this.Enabled = false;
            OsForm.PopupFormBeallitas(FormNyomtatas, OsForm.MegjelenitesiMod.Lentrol, false, true);
            FormNyomtatas.VarAmigKeszenlesz();
            this.Enabled = true;
            if (FormNyomtatas.DialogResult == DialogResult.Cancel) return;
            
            
            
            Cursor = Cursors.WaitCursor;
            tabControl.SelectedTab = IgazolasTabPage;
            // Lets the tab switch and the wait cursor paint before the long loop blocks the UI
            // thread.
            Application.DoEvents();
            // sorrend numbers consecutive certificates for the same tax ID. For tax IDs A, A, B
            // the suffixes are none, _1, none. For A, B, A the third certificate has no suffix
            // again, because the counter resets whenever the tax ID changes.
            int sorrend = 0;
            string adoazon="";
           
            RTFRiportEgyszeru riport;

            List<Int32> kivalasztottJogAzonok = GridView.Kivalsztottjogviszonyok();

            // In annual mode the selection is replaced with one relationship per distinct person:
            // the first one of kind EgyszerusitettFoglalkoztats6. People with no such relationship
            // are dropped.
            if (EvesChBox.Text == "I")
            {
                List<SZEMELY> kiv = Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => kivalasztottJogAzonok.Contains(j.JOGAZON)).Select(j => j.SZEMELY).Distinct().ToList();
                kivalasztottJogAzonok = new List<int>();
                foreach (SZEMELY sz in kiv)
                {
                    JOGVISZONY jog = sz.JOGVISZONY.FirstOrDefault(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
                    if (jog != null)
                    {
                        kivalasztottJogAzonok.Add(jog.JOGAZON);
                    }
                }

            }
            foreach (Int32 jogAzon in kivalasztottJogAzonok)
            {
                var jog = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
                if (jog.SZEMELY.ADOAZON != adoazon)
                {
                    sorrend = 0;
                    adoazon = jog.SZEMELY.ADOAZON;
                }
                else
                {
                    sorrend++;
                }
                // The viewer is cleared and reloaded for each certificate because
                // RiportNyomtatasElkeszit receives it by ref and prints what it currently holds.
                RTFViewer.Clear();
                riport = new RTFRiportEgyszeru("egyszerusitett_jovedelem_igazolas.rtf", jogAzon);
                JovedelemTablazatEloallit(jogAzon, (EvesChBox.Text == "I"), ref riport);
                RTFViewer.Riport = riport;
                RTFViewer.Betolt(true, false);
                string targynev = "jovedelem_igazolas_";
                // The output name is "jovedelem_igazolas_" plus the current full name, "_", the
                // tax ID, and "_" plus sorrend when sorrend is non-zero.
                if (jog != null) targynev += Segedeszkoz.TeljesNev(jog.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + jog.SZEMELY.ADOAZON + (sorrend == 0 ? "" : ("_" + sorrend));

                // The copy count comes from PeldanyUpDown, which the designer limits to 1–5 with a
                // default of 2.
                FormNyomtatas.RiportNyomtatasElkeszit(ref RTFViewer, targynev, (Int16)PeldanyUpDown.Value);

            }


            // Called once, after every certificate has been prepared by the loop.
            FormNyomtatas.OsszefuzesElkeszit();
            Cursor = Cursors.Default;

        }


        private void megseButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before the form closes.
            if (BezarEvent != null) BezarEvent();
            Close();
        }
        #endregion Methods

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Builds a preview only when the certificate tab is shown and the grid has a current
            // row.
            if (tabControl.SelectedTab == IgazolasTabPage)
            {
                if (GridView.AktualisJogviszony()!=null)
                {
                    RTFRiportEgyszeru riport = new RTFRiportEgyszeru("egyszerusitett_jovedelem_igazolas.rtf", (GridView.AktualisJogviszony() ?? 0));
                    JovedelemTablazatEloallit((GridView.AktualisJogviszony() ?? 0), (EvesChBox.Text =="I"), ref riport);
                    RTFViewer.Riport = riport;
                    RTFViewer.Betolt(true, true);
                }
            }
        }

        /// <summary>
        /// Jövedelem igazolás nyomtatási fájl elkészítése
        /// </summary>
        /// <param name="jogAzon">Jogviszonyazonosító</param>
        /// <param name="Eves">Éves Jövedelem igazolás</param>
        /// <param name="riport">Jövedelem igazolás nyomtatási fájl</param>
        private void JovedelemTablazatEloallit(Int32 jogAzon, Boolean Eves, ref RTFRiportEgyszeru riport)
        {
            // The spaces in these header lines align with the fixed-width columns that SorHozzaad
            // writes.
            string tablazat = "";
            string osszesites = "";
            tablazat += "     Időszak        Foglalkoztatás      Típusa                   Jövedelem       Közteher\n";
            tablazat += " -tól        -ig         napjai   \n";
            tablazat += "_____________________________________________________________________________________________\n\n";
            JOGVISZONY jog = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
            // An unknown ID returns before MezoHozzaad, so neither report field is filled.
            if (jog == null) return;
            #region Jövedelmek táblázat
            // Totals over all rows. The G-suffixed ones count only rows whose mandatory wage is
            // GarantalberminimumG.
            Decimal ossznap = 0;
            Decimal ossz = 0;
            Decimal osszKoz = 0;
            Decimal ossznapG = 0;
            Decimal osszG = 0;
            Decimal osszKozG = 0;
            if (Eves)
            {
                // Covers every EgyszerusitettFoglalkoztats6 relationship of the person. When the
                // grid has any selected row, only the selected relationships are included.
                List<Int32> kivalaszottJogazon =GridView.Kivalsztottjogviszonyok();
                IEnumerable<JOGVISZONY> jogurescombol;
                if (kivalaszottJogazon.Count>0)
                {
                     jogurescombol = jog.SZEMELY.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && kivalaszottJogazon.Contains(j.JOGAZON));
                }
                else
                {
                    jogurescombol = jog.SZEMELY.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
                }
                
                foreach (JOGVISZONY jogEves in jogurescombol)
                {
                    // Only the first payroll record of each relationship is counted.
                    SZAMFEJT sz = jogEves.SZAMFEJT.FirstOrDefault();
                    if (sz != null)
                    {
                        ossznap += sz.LedolgozottNapokSzama;
                        // Income is the sum of three amounts. For example, 100000 + 5000 + 2000
                        // gives 107000, which is the same sum each row shows.
                        ossz += sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.EgyebJuttatasokDijaAdoAlap;
                        osszKoz += sz.EgyszerusitettKozteher;
                        if (sz.EgyszKotelezoenFizBer == Allando.KotelezoenFizetendoBer.GarantalberminimumG)
                        {
                            ossznapG += sz.LedolgozottNapokSzama;
                            osszG += sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.EgyebJuttatasokDijaAdoAlap;
                            osszKozG += sz.EgyszerusitettKozteher;
                        }
                        SorHozzaad(sz, ref tablazat);
                    }

                }
                osszesites += "_____________________________________________________________________________________________\n";
                osszesites += "Összesen               ";
                osszesites += ossznap.toStringHu(5, 0) + "                                        ";
                osszesites += ossz.toStringHu(7, 0, true) + "    ";
                osszesites += osszKoz.toStringHu(7, 0, true) + "\n";
                // The starred subtotal line appears only when at least one G total is non-zero.
                if (ossznapG != 0 || osszG != 0 || osszKozG != 0)
                {
                    osszesites += "* - ebből olyan időszak, melyre legalább a garantált bér 87%-a jár:\n";
                    osszesites += "                       ";
                    osszesites += ossznapG.toStringHu(5, 0) + "                                        ";
                    osszesites += osszG.toStringHu(7, 0, true) + "    ";
                    osszesites += osszKozG.toStringHu(7, 0, true) + "\n";
                }
            }
            else
            {
                // Non-annual mode shows only the first payroll record and leaves osszesites as an
                // empty string.
                SZAMFEJT sz = jog.SZAMFEJT.FirstOrDefault();
                if (sz != null)
                {
                    SorHozzaad(sz, ref tablazat);
                    
                }
            }
            #endregion Jövedelmek táblázat

            // These names are the template fields that receive the two text blocks.
            riport.MezoHozzaad("JOVEDELMEK_TABLAZAT",tablazat);
            riport.MezoHozzaad("JOVEDELMEK_OSSZESITO", osszesites);
        }

        private void SorHozzaad(SZAMFEJT sz, ref string tablazat)
        {
            // Row layout: entry date, exit date, days worked in a width-5 field, a 32-column
            // employment mode text, a star flag, income, then the tax burden.
            tablazat += sz.Belepes.toStringSpecHu() + "  ";
            tablazat += sz.Kilepes.toStringSpecHu() + " ";
            tablazat += sz.LedolgozottNapokSzama.toStringHu(5, 0) + "       ";
            // A new lookup object is created for every row and used only to fetch the mode's text
            // through KeresSzoveg.
            Allando.FoglalkoztatasModja fogmod = new Allando.FoglalkoztatasModja(); 
            // The text is padded with 32 spaces before Left(32), so short texts still fill the
            // column.
            tablazat += (fogmod.KeresSzoveg(sz.FOGMOD) + "                                ").Left( 32);
            // The star marks guaranteed-minimum rows and matches the footnote in the annual
            // summary.
            tablazat += sz.EgyszKotelezoenFizBer == Allando.KotelezoenFizetendoBer.GarantalberminimumG ? "*" : " ";
            tablazat += (sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.EgyebJuttatasokDijaAdoAlap).toStringHu(7, 0, true) + "    ";
            tablazat += sz.EgyszerusitettKozteher.toStringHu(7, 0, true) + "\n";
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The components container is disposed only when disposing is true; the base class then
        /// runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer sets EvesChBox to "I", so annual mode is on by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.EvesChBox = new ChooseBox();
            this.PeldanyUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3_ = new System.Windows.Forms.Label();
            this.NyomtatasButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.beallitasokTabPage = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox = new GroupBoxControl();
            this.IgazolasTabPage = new System.Windows.Forms.TabPage();
            this.RTFViewer = new Ber.CustomControls.RTFViewer();
            this.GridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeldanyUpDown)).BeginInit();
            this.tabControl.SuspendLayout();
            this.beallitasokTabPage.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.IgazolasTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1003, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Jövedelem igazolás nyomtatása";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EvesChBox
            // 
            this.EvesChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.EvesChBox.Erteke = ChooseBox.Ertekek.IN;
            this.EvesChBox.Location = new System.Drawing.Point(133, 522);
            this.EvesChBox.MaxLength = 1;
            this.EvesChBox.Name = "EvesChBox";
            this.EvesChBox.Size = new System.Drawing.Size(19, 23);
            this.EvesChBox.TabIndex = 1;
            this.EvesChBox.Text = "I";
            this.EvesChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EvesChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.EvesChBox.ToolTipString = "I - Igen\nN - Nem";
            // 
            // PeldanyUpDown
            // 
            this.PeldanyUpDown.Location = new System.Drawing.Point(271, 523);
            this.PeldanyUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.PeldanyUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PeldanyUpDown.Name = "PeldanyUpDown";
            this.PeldanyUpDown.Size = new System.Drawing.Size(44, 23);
            this.PeldanyUpDown.TabIndex = 2;
            this.PeldanyUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label3_
            // 
            this.label3_.AutoSize = true;
            this.label3_.Location = new System.Drawing.Point(7, 525);
            this.label3_.Name = "label3_";
            this.label3_.Size = new System.Drawing.Size(118, 16);
            this.label3_.TabIndex = 8;
            this.label3_.Text = "Éves összesítés:";
            // 
            // NyomtatasButton
            // 
            this.NyomtatasButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatasButton.Location = new System.Drawing.Point(827, 626);
            this.NyomtatasButton.Name = "NyomtatasButton";
            this.NyomtatasButton.Size = new System.Drawing.Size(162, 27);
            this.NyomtatasButton.TabIndex = 2;
            this.NyomtatasButton.Text = "Nyomtat (Ctrl-Ent)";
            this.NyomtatasButton.UseVisualStyleBackColor = false;
            this.NyomtatasButton.Click += new System.EventHandler(this.NyomtatasButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(12, 626);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.beallitasokTabPage);
            this.tabControl.Controls.Add(this.IgazolasTabPage);
            this.tabControl.Location = new System.Drawing.Point(1, 39);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // beallitasokTabPage
            // 
            this.beallitasokTabPage.Controls.Add(this.label1);
            this.beallitasokTabPage.Controls.Add(this.PeldanyUpDown);
            this.beallitasokTabPage.Controls.Add(this.groupBox);
            this.beallitasokTabPage.Controls.Add(this.label3_);
            this.beallitasokTabPage.Controls.Add(this.EvesChBox);
            this.beallitasokTabPage.Location = new System.Drawing.Point(4, 25);
            this.beallitasokTabPage.Name = "beallitasokTabPage";
            this.beallitasokTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.beallitasokTabPage.Size = new System.Drawing.Size(994, 551);
            this.beallitasokTabPage.TabIndex = 0;
            this.beallitasokTabPage.Text = "Beállítások";
            this.beallitasokTabPage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(170, 526);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Pédányszám:";
            // 
            // groupBox
            // 
            this.groupBox.BorderColor = System.Drawing.Color.Gray;
            this.groupBox.Controls.Add(this.GridView);
            this.groupBox.GradientEndColor = System.Drawing.Color.White;
            this.groupBox.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBox.HeaderBoxFill = false;
            this.groupBox.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBox.HeaderText = "Válassza ki a kívánt számfejtéseket";
            this.groupBox.Image = null;
            this.groupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBox.IsInfoBox = false;
            this.groupBox.Location = new System.Drawing.Point(6, 3);
            this.groupBox.MinimumSize = new System.Drawing.Size(278, 25);
            this.groupBox.ModernStyle = true;
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(982, 507);
            this.groupBox.TabIndex = 0;
            // 
            // IgazolasTabPage
            // 
            this.IgazolasTabPage.Controls.Add(this.RTFViewer);
            this.IgazolasTabPage.Location = new System.Drawing.Point(4, 25);
            this.IgazolasTabPage.Name = "IgazolasTabPage";
            this.IgazolasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.IgazolasTabPage.Size = new System.Drawing.Size(994, 551);
            this.IgazolasTabPage.TabIndex = 4;
            this.IgazolasTabPage.Text = "Igazolás";
            this.IgazolasTabPage.UseVisualStyleBackColor = true;
            // 
            // RTFViewer
            // 
            this.RTFViewer.BackColor = System.Drawing.Color.White;
            this.RTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
            this.RTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.RTFViewer.jogviszony = null;
            this.RTFViewer.Location = new System.Drawing.Point(-2, 0);
            this.RTFViewer.Margin = new System.Windows.Forms.Padding(4);
            this.RTFViewer.Name = "RTFViewer";
            this.RTFViewer.ReadOnly = true;
            this.RTFViewer.Riport = null;
            this.RTFViewer.RiportFileNev = null;
            this.RTFViewer.Size = new System.Drawing.Size(996, 547);
            this.RTFViewer.szamfejt = null;
            this.RTFViewer.szemely = null;
            this.RTFViewer.TabIndex = 0;
            this.RTFViewer.vallalat = null;
            this.RTFViewer.ZoomPercent = 100;
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.Jogviszonyok = null;
            this.GridView.KellUtolsoBejelentes = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Kivalasztas = false;
            this.GridView.Location = new System.Drawing.Point(4, 19);
            this.GridView.Megjegyzes = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(974, 485);
            this.GridView.SzemelyFilter = null;
            this.GridView.TabIndex = 0;
            this.GridView.Tipus = null;
            // 
            // EgyszJovedelemIgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.NyomtatasButton);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.tabControl);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "EgyszJovedelemIgForm";
            this.Text = "EgyszJovedelemIgForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeldanyUpDown)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.beallitasokTabPage.ResumeLayout(false);
            this.beallitasokTabPage.PerformLayout();
            this.groupBox.ResumeLayout(false);
            this.IgazolasTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
