using System.Windows.Forms;
namespace Ber
{
    partial class AdatokArchivalasaForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kivalasztButton = new System.Windows.Forms.Button();
            this.labelFH9 = new System.Windows.Forms.Label();
            this.GridView = new Ber.GridViewControl();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALAKULAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MegseButton = new System.Windows.Forms.Button();
            this.eleresiUtLabel = new System.Windows.Forms.Label();
            this.tallozButton = new System.Windows.Forms.Button();
            this.dirPathTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.BetoltButton = new System.Windows.Forms.Button();
            this.VAzonTextBox = new Ber.CalcBox();
            this.VAzonLabel = new System.Windows.Forms.Label();
            this.GyorsMentesChBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // kivalasztButton
            // 
            this.kivalasztButton.BackColor = System.Drawing.Color.Transparent;
            this.kivalasztButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kivalasztButton.Location = new System.Drawing.Point(753, 580);
            this.kivalasztButton.Name = "kivalasztButton";
            this.kivalasztButton.Size = new System.Drawing.Size(153, 27);
            this.kivalasztButton.TabIndex = 7;
            this.kivalasztButton.Text = "Indít (Ctrl-Ent)";
            this.kivalasztButton.UseVisualStyleBackColor = false;
            this.kivalasztButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // labelFH9
            // 
            this.labelFH9.BackColor = System.Drawing.Color.Transparent;
            this.labelFH9.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH9.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH9.Location = new System.Drawing.Point(0, 0);
            this.labelFH9.Name = "labelFH9";
            this.labelFH9.Size = new System.Drawing.Size(919, 35);
            this.labelFH9.TabIndex = 20;
            this.labelFH9.Text = "Adatok mentése";
            this.labelFH9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KIVALASZT,
            this.KOD,
            this.NEV,
            this.CIM,
            this.ALAKULAS,
            this.ADOSZAM});
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(12, 80);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(894, 494);
            this.GridView.TabIndex = 3;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellContentClick);
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.HeaderText = " ";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.Width = 19;
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle2;
            this.KOD.FillWeight = 10F;
            this.KOD.HeaderText = "Kód";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 57;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.Width = 58;
            // 
            // CIM
            // 
            this.CIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CIM.HeaderText = "Cím";
            this.CIM.Name = "CIM";
            this.CIM.ReadOnly = true;
            // 
            // ALAKULAS
            // 
            this.ALAKULAS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ALAKULAS.HeaderText = "Alakulás";
            this.ALAKULAS.Name = "ALAKULAS";
            this.ALAKULAS.ReadOnly = true;
            this.ALAKULAS.Width = 86;
            // 
            // ADOSZAM
            // 
            this.ADOSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOSZAM.HeaderText = "Adószám";
            this.ADOSZAM.Name = "ADOSZAM";
            this.ADOSZAM.ReadOnly = true;
            this.ADOSZAM.Width = 91;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(12, 580);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 8;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // eleresiUtLabel
            // 
            this.eleresiUtLabel.BackColor = System.Drawing.Color.Transparent;
            this.eleresiUtLabel.Location = new System.Drawing.Point(12, 43);
            this.eleresiUtLabel.Name = "eleresiUtLabel";
            this.eleresiUtLabel.Size = new System.Drawing.Size(167, 22);
            this.eleresiUtLabel.TabIndex = 69;
            this.eleresiUtLabel.Text = "A mentés célmappája:";
            this.eleresiUtLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tallozButton
            // 
            this.tallozButton.BackColor = System.Drawing.Color.Transparent;
            this.tallozButton.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.tallozButton.Location = new System.Drawing.Point(655, 41);
            this.tallozButton.Margin = new System.Windows.Forms.Padding(4);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(126, 28);
            this.tallozButton.TabIndex = 1;
            this.tallozButton.Text = "Tallóz (Ctrl-Z)";
            this.tallozButton.UseVisualStyleBackColor = false;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // dirPathTextBox
            // 
            this.dirPathTextBox.BackColor = System.Drawing.Color.White;
            this.dirPathTextBox.Location = new System.Drawing.Point(181, 44);
            this.dirPathTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.dirPathTextBox.Name = "dirPathTextBox";
            this.dirPathTextBox.Size = new System.Drawing.Size(462, 23);
            this.dirPathTextBox.TabIndex = 0;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Az elkészült import fájl mentésének helye";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "ZIP állományok (*.zip)|*.zip";
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.SupportMultiDottedExtensions = true;
            // 
            // BetoltButton
            // 
            this.BetoltButton.BackColor = System.Drawing.Color.Transparent;
            this.BetoltButton.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.BetoltButton.Location = new System.Drawing.Point(786, 41);
            this.BetoltButton.Margin = new System.Windows.Forms.Padding(4);
            this.BetoltButton.Name = "BetoltButton";
            this.BetoltButton.Size = new System.Drawing.Size(120, 28);
            this.BetoltButton.TabIndex = 2;
            this.BetoltButton.Text = "Betölt (Ctrl-B)";
            this.BetoltButton.UseVisualStyleBackColor = false;
            this.BetoltButton.Click += new System.EventHandler(this.BetoltButton_Click);
            // 
            // VAzonTextBox
            // 
            this.VAzonTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.VAzonTextBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.VAzonTextBox.EgysegLathato = false;
            this.VAzonTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.VAzonTextBox.KeziModEngedelyezett = false;
            this.VAzonTextBox.LehetNegativ = false;
            this.VAzonTextBox.LehetNulla = false;
            this.VAzonTextBox.LehetUres = false;
            this.VAzonTextBox.Location = new System.Drawing.Point(693, 582);
            this.VAzonTextBox.MaxLength = 3;
            this.VAzonTextBox.MaxTizedesJegy = 0;
            this.VAzonTextBox.MindigEgeszetKijeloli = false;
            this.VAzonTextBox.Name = "VAzonTextBox";
            this.VAzonTextBox.Size = new System.Drawing.Size(52, 23);
            this.VAzonTextBox.Szamologep = false;
            this.VAzonTextBox.TabIndex = 6;
            this.VAzonTextBox.Text = "1";
            this.VAzonTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.VAzonTextBox.Value = "1";
            this.VAzonTextBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VAzonTextBox.ValueDecimal_Kezi = null;
            this.VAzonTextBox.VanFormazas = false;
            // 
            // VAzonLabel
            // 
            this.VAzonLabel.AutoSize = true;
            this.VAzonLabel.BackColor = System.Drawing.Color.Transparent;
            this.VAzonLabel.Location = new System.Drawing.Point(540, 585);
            this.VAzonLabel.Name = "VAzonLabel";
            this.VAzonLabel.Size = new System.Drawing.Size(130, 16);
            this.VAzonLabel.TabIndex = 71;
            this.VAzonLabel.Text = "Vállalat azonosító:";
            // 
            // GyorsMentesChBox
            // 
            this.GyorsMentesChBox.AutoSize = true;
            this.GyorsMentesChBox.BackColor = System.Drawing.Color.Transparent;
            this.GyorsMentesChBox.Location = new System.Drawing.Point(154, 584);
            this.GyorsMentesChBox.Name = "GyorsMentesChBox";
            this.GyorsMentesChBox.Size = new System.Drawing.Size(168, 20);
            this.GyorsMentesChBox.TabIndex = 5;
            this.GyorsMentesChBox.Text = "Gyorsmentés (Ctrl-G)";
            toolTip.SetToolTip(this.GyorsMentesChBox, "Valami");
            this.GyorsMentesChBox.UseVisualStyleBackColor = false;
            this.GyorsMentesChBox.Visible = false;
            this.GyorsMentesChBox.CheckedChanged += new System.EventHandler(this.GyorsMentesChBox_CheckedChanged);
            this.GyorsMentesChBox.Enter += new System.EventHandler(this.GyorsMentesChBox_Enter);
            // 
            // AdatokArchivalasaForm
            // 
            this.AcceptButton = this.kivalasztButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(919, 616);
            this.Controls.Add(this.GyorsMentesChBox);
            this.Controls.Add(this.VAzonTextBox);
            this.Controls.Add(this.VAzonLabel);
            this.Controls.Add(this.BetoltButton);
            this.Controls.Add(this.eleresiUtLabel);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.dirPathTextBox);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.kivalasztButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH9);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AdatokArchivalasaForm";
            this.Text = "UgyfelTorzsForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.AdatokMenteseForm_MegjelentEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AdatokMenteseForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Button kivalasztButton;
        private Label labelFH9;
        private GridViewControl GridView;
        private Button MegseButton;
        private Label eleresiUtLabel;
        public Button tallozButton;
        private TextBox dirPathTextBox;
        private FolderBrowserDialog folderBrowserDialog;
        private DataGridViewCheckBoxColumn KIVALASZT;
        private DataGridViewTextBoxColumn KOD;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn CIM;
        private DataGridViewTextBoxColumn ALAKULAS;
        private DataGridViewTextBoxColumn ADOSZAM;
        private OpenFileDialog openFileDialog;
        public Button BetoltButton;
        private CalcBox VAzonTextBox;
        private Label VAzonLabel;
        private CheckBox GyorsMentesChBox;
    }
}
