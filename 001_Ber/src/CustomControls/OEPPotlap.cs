/*
 * A WinForms control that gathers contribution-liable irregular payments for one JogAzon into an
 * editable grid, then turns the grid rows into an OEPPotlapRiport shown in the embedded report
 * viewer. GridBetolt fills the grid from the current payroll's NemRend items, Tulora1 supplements
 * and previous-year data, and sorts the rows. GridView_CellValidated writes per-cell error texts
 * as the user edits. The button or the F key validates the grid, collapses it and calls
 * PotlapMegjelenites, which converts the rows through GridAdatokFeldolgozasa. JogAzon must be set
 * before GridBetolt, and Kiszamolt is reset by each reload and set by each report build.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber.CustomControls
{
    public class OEPPotlap : UserControl
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Splitter distances: 60 collapses the grid when the report is shown from
        /// BetoltButton_Click, and 180 reopens it in the designer and in GridBetolt.
        /// </summary>
        const int BecsukottGridMagassag = 60;
        const int KinyitottGridMagassag = 180;
        /// <summary>
        /// Starts at -1 in the constructor. It filters every data query in GridBetolt and is passed
        /// to each OEPPotlapRiport, so it must be set before the grid is loaded.
        /// </summary>
        public int JogAzon { get; set; }
        /// <summary>
        /// False after GridBetolt; true only after PotlapMegjelenites or RiportElkeszit has built a
        /// report from the current rows.
        /// </summary>
        public bool Kiszamolt { get; set; }
        /// <summary>
        /// Copied from the riport's NemRendszJov each time a report is built; it stays null until
        /// then.
        /// </summary>
        public System.Collections.Generic.List<OEPPotlapRiport.NemRendsz> NemRendszJov { get; set; }
        /// <summary>
        /// Combo value given to rows built from Tulora1 supplements. GridAdatokFeldolgozasa turns
        /// it into OEP code 4 instead of looking it up in NemRend.
        /// </summary>
        public const int Tulora_Azon = -4;
        const int Tulora_OEP_Kod = 4;
        const string Tulora_OEP_Nev = "túlóra";

        private System.ComponentModel.IContainer components;
        private Button BetoltButton;
        private ReportViewerEx PotlapReportViewer;
        private SplitContainer splitContainer;
        private GridViewControl GridView;
        private DataGridViewTextBoxColumn EV;
        private DataGridViewTextBoxColumn HONAP;
        private DataGridViewTextBoxColumn KIFIZETES;
        private DataGridViewTextBoxColumn KEZDETE;
        private DataGridViewTextBoxColumn VEGE;
        private DataGridViewTextBoxColumn OSSZEG;
        private DataGridViewComboBoxColumn JOGCIM;
        private ErrorProvider errorProvider;

        public OEPPotlap()
        {
            InitializeComponent();
            // The designer code sets GridView.errorProvider to null, so the real provider is
            // attached afterwards. BetoltButton_Click reads validation errors from it.
            GridView.errorProvider = this.errorProvider;
            this.JogAzon = -1;
            this.Kiszamolt = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid sits in the upper split panel and the report viewer in the
        /// lower one. The grid columns are named EV, HONAP, KIFIZETES, KEZDETE, VEGE, OSSZEG and
        /// JOGCIM, and the code below looks cells up by those names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.BetoltButton = new Button();
            this.splitContainer = new SplitContainer();
            this.GridView = new GridViewControl();
            this.EV = new DataGridViewTextBoxColumn();
            this.HONAP = new DataGridViewTextBoxColumn();
            this.KIFIZETES = new DataGridViewTextBoxColumn();
            this.KEZDETE = new DataGridViewTextBoxColumn();
            this.VEGE = new DataGridViewTextBoxColumn();
            this.OSSZEG = new DataGridViewTextBoxColumn();
            this.JOGCIM = new DataGridViewComboBoxColumn();
            this.PotlapReportViewer = new ReportViewerEx(this.components);
            this.errorProvider = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BetoltButton
            // 
            this.BetoltButton.BackColor = System.Drawing.Color.Transparent;
            this.BetoltButton.Location = new System.Drawing.Point(719, 516);
            this.BetoltButton.Margin = new Padding(4);
            this.BetoltButton.Name = "BetoltButton";
            this.BetoltButton.Size = new System.Drawing.Size(267, 25);
            this.BetoltButton.TabIndex = 5;
            this.BetoltButton.Text = "Riport kitöltése/frissítése (F)";
            this.BetoltButton.UseVisualStyleBackColor = false;
            this.BetoltButton.Click += new EventHandler(this.BetoltButton_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Location = new System.Drawing.Point(4, 4);
            this.splitContainer.Margin = new Padding(4);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.GridView);
            this.splitContainer.Panel2.Controls.Add(this.PotlapReportViewer);
            this.splitContainer.Size = new System.Drawing.Size(982, 504);
            this.splitContainer.SplitterDistance = KinyitottGridMagassag;
            this.splitContainer.SplitterWidth = 5;
            this.splitContainer.TabIndex = 4;
            this.splitContainer.Tag = "Ber.ControlTulajdonsagok";
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new DataGridViewColumn[] {
            this.EV,
            this.HONAP,
            this.KIFIZETES,
            this.KEZDETE,
            this.VEGE,
            this.OSSZEG,
            this.JOGCIM});
            this.GridView.ComboBoxLenyilik = true;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.Dock = DockStyle.Fill;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(0, 0);
            this.GridView.Margin = new Padding(4);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersWidth = 30;
            this.GridView.Size = new System.Drawing.Size(982, KinyitottGridMagassag);
            this.GridView.TabIndex = 0;
            this.GridView.CellValidated += new DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.DataError += new DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // EV
            // 
            this.EV.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.EV.DefaultCellStyle = dataGridViewCellStyle2;
            this.EV.FillWeight = 279.8962F;
            this.EV.HeaderText = "Év";
            this.EV.MaxInputLength = 4;
            this.EV.MinimumWidth = 50;
            this.EV.Name = "EV";
            this.EV.Width = 50;
            // 
            // HONAP
            // 
            this.HONAP.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.HONAP.DefaultCellStyle = dataGridViewCellStyle3;
            this.HONAP.FillWeight = 328.934F;
            this.HONAP.HeaderText = "Hó";
            this.HONAP.MaxInputLength = 2;
            this.HONAP.MinimumWidth = 30;
            this.HONAP.Name = "HONAP";
            this.HONAP.Width = 50;
            // 
            // KIFIZETES
            // 
            this.KIFIZETES.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.NullValue = null;
            this.KIFIZETES.DefaultCellStyle = dataGridViewCellStyle4;
            this.KIFIZETES.FillWeight = 41.59568F;
            this.KIFIZETES.HeaderText = "Kifizetés dátuma";
            this.KIFIZETES.MaxInputLength = 11;
            this.KIFIZETES.MinimumWidth = 120;
            this.KIFIZETES.Name = "KIFIZETES";
            this.KIFIZETES.Width = 130;
            // 
            // KEZDETE
            // 
            this.KEZDETE.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.KEZDETE.DefaultCellStyle = dataGridViewCellStyle5;
            this.KEZDETE.FillWeight = 41.59568F;
            this.KEZDETE.HeaderText = "Időszak kezdete";
            this.KEZDETE.MaxInputLength = 11;
            this.KEZDETE.MinimumWidth = 120;
            this.KEZDETE.Name = "KEZDETE";
            this.KEZDETE.Width = 128;
            // 
            // VEGE
            // 
            this.VEGE.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.VEGE.DefaultCellStyle = dataGridViewCellStyle6;
            this.VEGE.FillWeight = 41.59568F;
            this.VEGE.HeaderText = "Időszak vége";
            this.VEGE.MaxInputLength = 11;
            this.VEGE.MinimumWidth = 120;
            this.VEGE.Name = "VEGE";
            this.VEGE.Width = 120;
            // 
            // OSSZEG
            // 
            this.OSSZEG.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.OSSZEG.DefaultCellStyle = dataGridViewCellStyle7;
            this.OSSZEG.FillWeight = 41.59568F;
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.MaxInputLength = 10;
            this.OSSZEG.MinimumWidth = 100;
            this.OSSZEG.Name = "OSSZEG";
            // 
            // JOGCIM
            // 
            this.JOGCIM.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.JOGCIM.DefaultCellStyle = dataGridViewCellStyle8;
            this.JOGCIM.FillWeight = 41.59568F;
            this.JOGCIM.FlatStyle = FlatStyle.Flat;
            this.JOGCIM.HeaderText = "Jocím";
            this.JOGCIM.MinimumWidth = 150;
            this.JOGCIM.Name = "JOGCIM";
            this.JOGCIM.Resizable = DataGridViewTriState.True;
            this.JOGCIM.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // PotlapReportViewer
            // 
            this.PotlapReportViewer.AlRiport = null;
            this.PotlapReportViewer.Dock = DockStyle.Fill;
            this.PotlapReportViewer.FoRiport = null;
            this.PotlapReportViewer.Location = new System.Drawing.Point(0, 0);
            this.PotlapReportViewer.Margin = new Padding(0);
            this.PotlapReportViewer.Name = "PotlapReportViewer";
            this.PotlapReportViewer.ShowCredentialPrompts = false;
            this.PotlapReportViewer.ShowDocumentMapButton = false;
            this.PotlapReportViewer.ShowProgress = false;
            this.PotlapReportViewer.Size = new System.Drawing.Size(982, 319);
            this.PotlapReportViewer.TabIndex = 1;
            this.PotlapReportViewer.Tag = "Ber.ControlTulajdonsagok";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // OEPPotlap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.BetoltButton);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margin = new Padding(0);
            this.Name = "OEPPotlap";
            this.Size = new System.Drawing.Size(994, 551);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the report from the current grid rows, loads it into the viewer, and keeps the
        /// report's NemRendszJov.
        /// </summary>
        public void PotlapMegjelenites()
        {
            System.Collections.Generic.List<OEPPotlapRiport.NemRendsz> NemRendsz = GridAdatokFeldolgozasa();

            OEPPotlapRiport riport = new OEPPotlapRiport(JogAzon, NemRendsz);
            PotlapReportViewer.FoRiport = riport;
            PotlapReportViewer.Betolt();
            this.NemRendszJov = riport.NemRendszJov;
            this.Kiszamolt = true;
        }

        /// <summary>
        /// Turns each non-new grid row into a NemRendsz record, reading every cell through its
        /// FormattedValue text. The list keeps grid order.
        /// </summary>
        public System.Collections.Generic.List<OEPPotlapRiport.NemRendsz> GridAdatokFeldolgozasa()
        {
            System.Collections.Generic.List<OEPPotlapRiport.NemRendsz> NemRendsz = new System.Collections.Generic.List<OEPPotlapRiport.NemRendsz>();
            DateTime datumDatum;
            // The whole NemRend table is read once per call, so the per-row JOGCIM lookups below
            // run in memory.
            System.Collections.Generic.List<NemRend> nemRendszerek = Adatbazis.DB.DbGalnoDor.NemRend.ToList();

            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (!row.IsNewRow)
                {
                    OEPPotlapRiport.NemRendsz egyRekord = new OEPPotlapRiport.NemRendsz();
                    egyRekord.KifizetesDatum = row.Cells["KIFIZETES"].FormattedValue.ToString();
                    // DateTime.TryParse resets its out value to DateTime.MinValue on failure. An
                    // unparsable date therefore becomes MinValue and never carries over from the
                    // previous field.
                    DateTime.TryParse(egyRekord.KifizetesDatum, out datumDatum);
                    egyRekord.KifizetesDatumDatum = datumDatum;

                    egyRekord.IdoszakKezdet = row.Cells["KEZDETE"].FormattedValue.ToString();
                    DateTime.TryParse(egyRekord.IdoszakKezdet, out datumDatum);
                    egyRekord.IdoszakKezdetDatum = datumDatum;

                    egyRekord.IdoszakVeg = row.Cells["VEGE"].FormattedValue.ToString();
                    DateTime.TryParse(egyRekord.IdoszakVeg, out datumDatum);
                    egyRekord.IdoszakVegDatum = datumDatum;

                    egyRekord.Jogcim = row.Cells["JOGCIM"].FormattedValue.ToString();
                    // The JOGCIM cell's value is matched against the overtime id -4 as
                    // text; any other value is looked up by NEMRAZ in the NemRend table, and when
                    // no entry matches, the formatted text itself becomes the OEP code.
                    if (Convert.ToString(row.Cells["JOGCIM"].Value) == Tulora_Azon.ToString())
                    {
                        egyRekord.OEPKod = Tulora_OEP_Kod.ToString();
                    }
                    else
                    {
                        string nemraz = Convert.ToString(row.Cells["JOGCIM"].Value);
                        // Both sides are compared as text. For example, a cell value of 12 matches
                        // the NemRend whose NEMRAZ is 12.
                        NemRend nemrend = nemRendszerek.FirstOrDefault(n=> n.NEMRAZ.ToString() == nemraz);
                        egyRekord.OEPKod = (nemrend == null) ? row.Cells["JOGCIM"].FormattedValue.ToString() : nemrend.OEPKod;
                    }
                    decimal ertek;
                    // The row is added whatever tryToDecimal returns; Osszeg takes the value ertek
                    // holds after the call.
                    Segedeszkoz.tryToDecimal(row.Cells["OSSZEG"].FormattedValue.ToString(), out ertek);
                    egyRekord.Osszeg = ertek;
                    NemRendsz.Add(egyRekord);
                }
            }

            return NemRendsz;
        }

        /// <summary>
        /// Returns false until a report has been assigned. Otherwise it casts FoRiport to
        /// OEPPotlapRiport, which is the type PotlapMegjelenites and RiportElkeszit assign.
        /// </summary>
        public bool VanNemRendszseres()
        {
            if (this.PotlapReportViewer == null || this.PotlapReportViewer.FoRiport == null)
            {
                return false;
            }
            return ((OEPPotlapRiport)this.PotlapReportViewer.FoRiport).VanNemRendszseres;
        }

        /// <summary>
        /// Clears the viewer and rebuilds the grid from three sources: NemRend items, Tulora1
        /// supplements, then previous-year rows. It returns true if any row was added.
        /// </summary>
        public bool GridBetolt()
        {
            PotlapReportViewer.Clear();
            DataGridViewComboBoxColumn cboNemrend;
            cboNemrend = (DataGridViewComboBoxColumn)this.GridView.Columns["JOGCIM"];

            // The NemRend entries are added to the combo only while its item list is empty, so
            // they are loaded on the first call.
            if (cboNemrend.Items.Count==0)
            {
                cboNemrend.Items.Clear();
                cboNemrend.ValueMember = "Azon";
                cboNemrend.DisplayMember = "Szoveg";
                // The 0 entry has empty display text. Choosing it leaves JOGCIM's formatted value
                // empty, and GridView_CellValidated then flags the cell as required.
                cboNemrend.Items.Add(new AzonSzoveg<int, string>(0, ""));
                // Takes entries belonging to the current company's VAzon, plus entries with no
                // VAzon.
                foreach (NemRend p in Adatbazis.DB.DbGalnoDor.NemRend.Where(p => (p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null)))
                {
                    cboNemrend.Items.Add(new AzonSzoveg<int, string>(p.NEMRAZ, p.NEMRNEV));
                }
            }
            // Gives cells whose value is Tulora_Azon a display text in the combo.
            cboNemrend.Items.Add(new AzonSzoveg<int, string>(Tulora_Azon, Tulora_OEP_Nev));

            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.JOGVISZONY);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZNEMREND);

            GridView.Rows.Clear();
            bool voltAdat = false;

            // Keeps only items with EgBiztJarulekKoteles true. ToList runs before OrderBy, so the
            // sort by IDOSZAK happens in memory.
            var nemrendekJarulekkalBetoltEsMegvalt = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12, false).SelectMany(s => s.SZNEMREND)
                .Where(n => n.EgBiztJarulekKoteles == true).ToList().OrderBy(n => n.SZAMFEJT.IDOSZAK);

            foreach (var rend in nemrendekJarulekkalBetoltEsMegvalt)
            {
                voltAdat = true;
                int rekord = this.GridView.Rows.Add();
                GridView.Rows[rekord].Cells["EV"].Value = (Globalis.szamfejtesiEv);
                GridView.Rows[rekord].Cells["HONAP"].Value = rend.SZAMFEJT.IDOSZAK.ToString("D2");
                GridView.Rows[rekord].Cells["KIFIZETES"].Value = rend.SZAMFEJT.KIFNAP.toStringSpecHu();

                // For this NEMRJELL kind the period runs from the payroll's Belepes to its
                // Kilepes. All other kinds use SzamfejtesKezdet and SzamfejtesVeg.
                if(rend.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
                {
                    if (rend.SZAMFEJT.Belepes.Year < Globalis.SzamfejtesiEvInt) //ha előző évről jött be dolgozó, belépési dátumnak, vagyis kezdő dátumnak ez év január 1-jét állítjuk be
                    {
                        GridView.Rows[rekord].Cells["KEZDETE"].Value = Segedeszkoz.HonapEleje(1).toStringSpecHu();
                    }
                    else
                    {
                        GridView.Rows[rekord].Cells["KEZDETE"].Value = rend.SZAMFEJT.Belepes.toStringSpecHu();
                    }
                    GridView.Rows[rekord].Cells["VEGE"].Value = rend.SZAMFEJT.Kilepes.toStringSpecHu();

                }
                else
                {
                    GridView.Rows[rekord].Cells["KEZDETE"].Value = rend.SZAMFEJT.SzamfejtesKezdet.toStringSpecHu();
                    GridView.Rows[rekord].Cells["VEGE"].Value = rend.SZAMFEJT.SzamfejtesVeg.toStringSpecHu();
                }

                // A non-null KeziOsszeg overrides OSSZEG.
                GridView.Rows[rekord].Cells["OSSZEG"].Value = (rend.KeziOsszeg ?? rend.OSSZEG).toStringOsszeg();
                // Stores the NEMRAZ number, which matches the combo's ValueMember Azon.
                GridView.Rows[rekord].Cells["JOGCIM"].Value = rend.NEMRAZ;
            }

            var ber = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12, false).SelectMany(s => s.SZBERPOT);
            var cel = ber.Where(n => n.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).ToList().OrderBy(n => n.SZAMFEJT.IDOSZAK);
            foreach (var potlek in cel)
            {
                // KeziOsszeg wins over Osszeg, and 0 is used if both are null. For example,
                // KeziOsszeg null and Osszeg 15000 gives a 15000 row; both null gives 0, and the
                // supplement is skipped.
                decimal ertek = potlek.KeziOsszeg ?? potlek.Osszeg ?? 0;
                if (ertek != 0)
                {
                    voltAdat = true;
                    int rekord = GridView.Rows.Add();
                    GridView.Rows[rekord].Cells["EV"].Value = (Globalis.szamfejtesiEv);
                    GridView.Rows[rekord].Cells["HONAP"].Value = potlek.SZAMFEJT.IDOSZAK.ToString("D2");
                    GridView.Rows[rekord].Cells["KIFIZETES"].Value = potlek.SZAMFEJT.KIFNAP.toStringSpecHu();
                    GridView.Rows[rekord].Cells["KEZDETE"].Value = potlek.SZAMFEJT.SzamfejtesKezdet.toStringSpecHu();
                    GridView.Rows[rekord].Cells["VEGE"].Value = potlek.SZAMFEJT.SzamfejtesVeg.toStringSpecHu();
                    GridView.Rows[rekord].Cells["OSSZEG"].Value = ertek.toStringOsszeg();
                    GridView.Rows[rekord].Cells["JOGCIM"].Value = Tulora_Azon;
                }
            }
            // If any ElozoEvNemRend rows exist for this JogAzon, they are used as they are. Only
            // when there are none are the monthly bases from EGBiztJarulekElozoEv used instead.
            var elozoEvNemrendek = Adatbazis.DB.DbGalnoDor.ElozoEvNemRend.Where(j=>j.JOGAZON == JogAzon).OrderBy(j=>j.IdoszakKezdete).ToList();
            if (elozoEvNemrendek.Count>0)
            {
                foreach (var nemrend in elozoEvNemrendek)
                {
                    voltAdat = true;
                    int rekord = GridView.Rows.Add();
                    // These rows carry their own stored year, unlike the other sources, which use
                    // the current payroll year.
                    GridView.Rows[rekord].Cells["EV"].Value = (nemrend.Ev).ToString("D4");
                    GridView.Rows[rekord].Cells["HONAP"].Value = nemrend.Honap.ToString("D2");
                    GridView.Rows[rekord].Cells["KIFIZETES"].Value = nemrend.KifizetesNapja.toStringSpecHu();
                    GridView.Rows[rekord].Cells["KEZDETE"].Value = nemrend.IdoszakKezdete.toStringSpecHu();
                    GridView.Rows[rekord].Cells["VEGE"].Value = nemrend.IdoszakVege.toStringSpecHu();
                    GridView.Rows[rekord].Cells["OSSZEG"].Value = nemrend.Osszeg.toStringOsszeg();
                    GridView.Rows[rekord].Cells["JOGCIM"].Value = nemrend.JogCim;
                }
            }
            else
            {
                var elozoEvNemRendszeresek = Adatbazis.DB.DbGalnoDor.EGBiztJarulekElozoEv.Where(j => j.JOGAZON == JogAzon).ToList();
                foreach (var nemRendszeres in elozoEvNemRendszeresek)
                {
                    // Months with a zero NemRendszeresJarulekAlap produce no row.
                    if (nemRendszeres.NemRendszeresJarulekAlap != 0)
                    {
                        voltAdat = true;
                        int rekord = GridView.Rows.Add();
                        GridView.Rows[rekord].Cells["EV"].Value = (Globalis.SzamfejtesiEvInt-1).ToString("D4");
                        GridView.Rows[rekord].Cells["HONAP"].Value = nemRendszeres.Ho.ToString("D2");
                        // The month's last day of the previous payroll year. For Ho 4, the first
                        // of month 4 plus one month minus one day gives the 30th. A Ho outside 1
                        // to 12 makes the DateTime constructor throw.
                        GridView.Rows[rekord].Cells["KIFIZETES"].Value = new DateTime(Globalis.SzamfejtesiEvInt - 1, nemRendszeres.Ho, 1).AddMonths(1).AddDays(-1).toStringSpecHu();
                        GridView.Rows[rekord].Cells["KEZDETE"].Value = new DateTime(Globalis.SzamfejtesiEvInt - 1, nemRendszeres.Ho, 1).toStringSpecHu();
                        // The period end is the same month-end value as the payment date.
                        GridView.Rows[rekord].Cells["VEGE"].Value = GridView.Rows[rekord].Cells["KIFIZETES"].Value;
                        GridView.Rows[rekord].Cells["OSSZEG"].Value = nemRendszeres.NemRendszeresJarulekAlap.toStringOsszeg();
                        // JOGCIM gets the first NemRend of kind Jutalom1. If none exists, the cell
                        // stays empty and is later flagged as required. This query runs once per
                        // added row.
                        var kivalasztottNemrend = Adatbazis.DB.DbGalnoDor.NemRend.FirstOrDefault(nr => nr.NEMRJELL == Allando.NemRendszJelleg.Jutalom1);
                        if (kivalasztottNemrend != null)
                        {
                            GridView.Rows[rekord].Cells["JOGCIM"].Value = kivalasztottNemrend.NEMRAZ;
                        }
                    }
                }
            }

            this.splitContainer.SplitterDistance = KinyitottGridMagassag;
            // The grid content has just been replaced, so any earlier report no longer matches it.
            this.Kiszamolt = false;
            this.GridView.CurrentCell = GridView.Rows[0].Cells[0];
            // Sorts on the stored KEZDETE values, which are the strings from toStringSpecHu, so
            // the order follows that text.
            GridView.Sort(KEZDETE, System.ComponentModel.ListSortDirection.Ascending);
            return voltAdat;
        }

        /// <summary>
        /// Sets ErrorText for the edited cell according to its column. Rows still being added are
        /// skipped.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cella = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cella.OwningRow.IsNewRow)
            {
                return;
            }
            decimal ertek = 0;
            if (cella.OwningColumn.Name == "OSSZEG")
            {
                if (Segedeszkoz.tryToDecimal(cella.FormattedValue.ToString(), out ertek))
                {
                    cella.ErrorText = "";
                }
                else
                {
                    cella.ErrorText = "Hibás számformátum!";
                }
                // The amount is rounded with Kerekit and written back even when parsing failed, in
                // which case the rewritten value comes from whatever ertek holds.
                cella.Value = (ertek.Kerekit()).toStringNyomtatvany();
            }
            else
            {
                int eredmeny;
                if (cella.OwningColumn.Name == "EV")
                {
                    // An empty cell is allowed. Because && binds tighter than ||, a number passes
                    // only if it is above 2000 and no later than SzamfejtesiEvInt.
                    if (cella.FormattedValue.ToString() == "" || Int32.TryParse(cella.FormattedValue.ToString(), out eredmeny) && eredmeny > 2000 && eredmeny < Globalis.SzamfejtesiEvInt + 1)
                    {
                        cella.ErrorText = "";
                    }
                    else
                    {
                        cella.ErrorText = "Hibás évszám!";
                    }
                }
                else if (cella.OwningColumn.Name == "HONAP")
                {
                    // An empty cell is allowed; otherwise the month must be 1 to 12.
                    if (cella.FormattedValue.ToString() == "" || Int32.TryParse(cella.FormattedValue.ToString(), out eredmeny) && eredmeny > 0 && eredmeny <= 12)
                    {
                        cella.ErrorText = "";
                    }
                    else
                    {
                        cella.ErrorText = "Hibás hónap!";
                    }
                }
                else if (cella.OwningColumn.Name == "KIFIZETES" || cella.OwningColumn.Name == "KEZDETE" || cella.OwningColumn.Name == "VEGE")
                {
                    if (!Segedeszkoz.DatumEllenorzes(cella.FormattedValue.ToString(), true))
                    {
                        cella.ErrorText = "Hibás dátum!";
                    }
                    else
                    {
                        cella.ErrorText = "";
                    }
                }
                else if (cella.OwningColumn.Name == "JOGCIM")
                {
                    if (cella.FormattedValue.ToString() == "")
                    {
                        cella.ErrorText = "Kötelező mező!";
                    }
                    else
                    {
                        cella.ErrorText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Validates every cell and child control first. If the error provider holds an error for
        /// GridView itself, nothing is built. Otherwise it collapses the grid, builds the report
        /// and moves focus to the viewer.
        /// </summary>
        private void BetoltButton_Click(object sender, EventArgs e)
        {
            GridView.ValidateAllCell();
            this.ValidateChildren();
            if(GridView.errorProvider.GetError(GridView) != "")
            {
                return;
            }
            this.splitContainer.SplitterDistance = BecsukottGridMagassag;
            this.PotlapMegjelenites();
            this.ActiveControl = PotlapReportViewer;
        }

        /// <summary>
        /// keyData is compared exactly with Keys.F, so only an unmodified F triggers the button;
        /// Shift+F or Ctrl+F go to the base handling. The key is consumed by returning true.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            bool ProcessCmdKeyVissza = true;

            if (keyData == System.Windows.Forms.Keys.F)
            {
                this.BetoltButton.PerformClick();
            }
            else
            {
                ProcessCmdKeyVissza = base.ProcessCmdKey(ref msg, keyData);
            }
            return ProcessCmdKeyVissza;
        }

        /// <summary>
        /// With RiportMegjelenit the button click first runs its own validation and display. The
        /// report is then built again from the grid regardless of validation errors, without
        /// calling Betolt, and returned.
        /// </summary>
        public RiportAlap RiportElkeszit(bool RiportMegjelenit = false)
        {
            if (RiportMegjelenit)
            {
                this.BetoltButton.PerformClick();
            }
            System.Collections.Generic.List<OEPPotlapRiport.NemRendsz> NemRendsz = GridAdatokFeldolgozasa();

            OEPPotlapRiport riport = new OEPPotlapRiport(JogAzon, NemRendsz);
            PotlapReportViewer.FoRiport = riport;
            this.NemRendszJov = riport.NemRendszJov;
            this.Kiszamolt = true;
            return PotlapReportViewer.FoRiport;
        }

        /// <summary>
        /// Handling the event keeps DataGridView from showing its default error dialog for bad cell
        /// values, and Cancel stays false.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

    }
}
