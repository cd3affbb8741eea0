namespace Ber
{
    partial class UgyfelListaForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kivalasztButton = new System.Windows.Forms.Button();
            this.labelFH9 = new System.Windows.Forms.Label();
            this.listaButton = new System.Windows.Forms.Button();
            this.torlesButton = new System.Windows.Forms.Button();
            this.modositButton = new System.Windows.Forms.Button();
            this.felvitelButton = new System.Windows.Forms.Button();
            this.GridView = new GridViewControl();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALAKULAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MegseButton = new System.Windows.Forms.Button();
            this.AtsorszamozButton = new System.Windows.Forms.Button();
            this.KartonButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // kivalasztButton
            // 
            this.kivalasztButton.BackColor = System.Drawing.Color.Transparent;
            this.kivalasztButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kivalasztButton.Location = new System.Drawing.Point(875, 593);
            this.kivalasztButton.Name = "kivalasztButton";
            this.kivalasztButton.Size = new System.Drawing.Size(117, 27);
            this.kivalasztButton.TabIndex = 1;
            this.kivalasztButton.Text = "OK (Ent)";
            this.kivalasztButton.UseVisualStyleBackColor = false;
            this.kivalasztButton.Click += new System.EventHandler(this.kivalasztButton_Click);
            // 
            // labelFH9
            // 
            this.labelFH9.BackColor = System.Drawing.Color.Transparent;
            this.labelFH9.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH9.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH9.Location = new System.Drawing.Point(0, 0);
            this.labelFH9.Name = "labelFH9";
            this.labelFH9.Size = new System.Drawing.Size(1004, 35);
            this.labelFH9.TabIndex = 20;
            this.labelFH9.Text = "Ügyfelek";
            this.labelFH9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listaButton
            // 
            this.listaButton.BackColor = System.Drawing.Color.Transparent;
            this.listaButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listaButton.Location = new System.Drawing.Point(415, 593);
            this.listaButton.Name = "listaButton";
            this.listaButton.Size = new System.Drawing.Size(128, 27);
            this.listaButton.TabIndex = 5;
            this.listaButton.Text = "Lista (L)";
            this.listaButton.UseVisualStyleBackColor = false;
            this.listaButton.Click += new System.EventHandler(this.listaButton_Click);
            // 
            // torlesButton
            // 
            this.torlesButton.BackColor = System.Drawing.Color.Transparent;
            this.torlesButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.torlesButton.Location = new System.Drawing.Point(281, 593);
            this.torlesButton.Name = "torlesButton";
            this.torlesButton.Size = new System.Drawing.Size(128, 27);
            this.torlesButton.TabIndex = 4;
            this.torlesButton.Text = "Törlés (T)";
            this.torlesButton.UseVisualStyleBackColor = false;
            this.torlesButton.Click += new System.EventHandler(this.TorlesButtonClick);
            // 
            // modositButton
            // 
            this.modositButton.BackColor = System.Drawing.Color.Transparent;
            this.modositButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.modositButton.Location = new System.Drawing.Point(146, 593);
            this.modositButton.Name = "modositButton";
            this.modositButton.Size = new System.Drawing.Size(128, 27);
            this.modositButton.TabIndex = 3;
            this.modositButton.Text = "Módosítás (M)";
            this.modositButton.UseVisualStyleBackColor = false;
            this.modositButton.Click += new System.EventHandler(this.modositButton_Click);
            // 
            // felvitelButton
            // 
            this.felvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.felvitelButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.felvitelButton.Location = new System.Drawing.Point(12, 593);
            this.felvitelButton.Name = "felvitelButton";
            this.felvitelButton.Size = new System.Drawing.Size(128, 27);
            this.felvitelButton.TabIndex = 2;
            this.felvitelButton.Text = "Felvitel (F)";
            this.felvitelButton.UseVisualStyleBackColor = false;
            this.felvitelButton.Click += new System.EventHandler(this.felvitelButton_Click);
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
            this.GridView.Location = new System.Drawing.Point(12, 38);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(980, 547);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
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
            this.MegseButton.Location = new System.Drawing.Point(875, 627);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 21;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // AtsorszamozButton
            // 
            this.AtsorszamozButton.BackColor = System.Drawing.Color.Transparent;
            this.AtsorszamozButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.AtsorszamozButton.Location = new System.Drawing.Point(550, 593);
            this.AtsorszamozButton.Name = "AtsorszamozButton";
            this.AtsorszamozButton.Size = new System.Drawing.Size(157, 27);
            this.AtsorszamozButton.TabIndex = 22;
            this.AtsorszamozButton.Text = "Átsorszámozás (A)";
            this.AtsorszamozButton.UseVisualStyleBackColor = false;
            this.AtsorszamozButton.Click += new System.EventHandler(this.AtsorszamozButton_Click);
            // 
            // KartonButton
            // 
            this.KartonButton.BackColor = System.Drawing.Color.Transparent;
            this.KartonButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KartonButton.Location = new System.Drawing.Point(714, 593);
            this.KartonButton.Name = "KartonButton";
            this.KartonButton.Size = new System.Drawing.Size(157, 27);
            this.KartonButton.TabIndex = 23;
            this.KartonButton.Text = "Kartonok (K)";
            this.KartonButton.UseVisualStyleBackColor = false;
            this.KartonButton.Click += new System.EventHandler(this.KartonButton_Click);
            // 
            // UgyfelListaForm
            // 
            this.AcceptButton = this.kivalasztButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1004, 663);
            this.Controls.Add(this.KartonButton);
            this.Controls.Add(this.AtsorszamozButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.kivalasztButton);
            this.Controls.Add(this.listaButton);
            this.Controls.Add(this.torlesButton);
            this.Controls.Add(this.modositButton);
            this.Controls.Add(this.felvitelButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH9);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "UgyfelListaForm";
            this.Text = "UgyfelTorzsForm";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.UgyfelListaForm_MegjelentEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UgyfelListaForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button felvitelButton;
        private System.Windows.Forms.Button modositButton;
        private System.Windows.Forms.Button torlesButton;
        private System.Windows.Forms.Button listaButton;
        private System.Windows.Forms.Button kivalasztButton;
        private System.Windows.Forms.Label labelFH9;
        private GridViewControl GridView;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn CIM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALAKULAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOSZAM;
        private System.Windows.Forms.Button AtsorszamozButton;
        private System.Windows.Forms.Button KartonButton;
    }
}
