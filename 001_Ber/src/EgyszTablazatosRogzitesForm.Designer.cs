namespace Ber
{
	partial class EgyszTablazatosRogzitesForm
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.labelFH90 = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.megseButton = new System.Windows.Forms.Button();
			this.GridView = new GridViewControl();
			this.NEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.FOGMOD = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.TOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MUNKABER = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TorlesButton = new System.Windows.Forms.Button();
			this.FoglalkoztatasModjaLabel = new System.Windows.Forms.Label();
			this.foglModLista = new ListaUserControl();
			this.HibaGridView = new GridViewControl();
			this.UZENET = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HibaListaButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).BeginInit();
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
			this.labelFH90.Text = "Egyszerűsített foglalkoztatott számfejtése - Táblázatos rögzítés";
			this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// okButton
			// 
			this.okButton.BackColor = System.Drawing.Color.Transparent;
			this.okButton.Location = new System.Drawing.Point(789, 624);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(180, 27);
			this.okButton.TabIndex = 4;
			this.okButton.Text = "Számfejtés (Ctrl-Ent)";
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// megseButton
			// 
			this.megseButton.BackColor = System.Drawing.Color.Transparent;
			this.megseButton.Location = new System.Drawing.Point(12, 624);
			this.megseButton.Name = "megseButton";
			this.megseButton.Size = new System.Drawing.Size(141, 27);
			this.megseButton.TabIndex = 7;
			this.megseButton.Text = "Mégsem (Esc)";
			this.megseButton.UseVisualStyleBackColor = false;
			this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
			// 
			// GridView
			// 
			this.GridView.AtugorjaNemolvashatoCellakat = false;
			this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.NEV,
			this.FOGMOD,
			this.TOL,
			this.IG,
			this.MUNKABER});
			this.GridView.ComboBoxLenyilik = true;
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
			this.GridView.KeresesEngedelyezett = false;
			this.GridView.Location = new System.Drawing.Point(12, 38);
			this.GridView.MultiSelect = false;
			this.GridView.Name = "GridView";
			this.GridView.NemKellCombotNyitniLegkozelebb = false;
			this.GridView.Size = new System.Drawing.Size(957, 381);
			this.GridView.TabIndex = 1;
			this.GridView.UresCellabolEnterreKovetkezoCella = true;
			this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
			this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
			this.GridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_RowValidated);
			// 
			// NEV
			// 
			this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.NEV.DefaultCellStyle = dataGridViewCellStyle2;
			this.NEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.NEV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NEV.HeaderText = "Név";
			this.NEV.Name = "NEV";
			this.NEV.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.NEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// FOGMOD
			// 
			this.FOGMOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.FOGMOD.DefaultCellStyle = dataGridViewCellStyle3;
			this.FOGMOD.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.FOGMOD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.FOGMOD.HeaderText = "Foglalkoztatás módja";
			this.FOGMOD.Name = "FOGMOD";
			this.FOGMOD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.FOGMOD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.FOGMOD.Width = 157;
			// 
			// TOL
			// 
			this.TOL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.TOL.HeaderText = "-tól";
			this.TOL.MaxInputLength = 11;
			this.TOL.MinimumWidth = 100;
			this.TOL.Name = "TOL";
			// 
			// IG
			// 
			this.IG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.IG.HeaderText = "-ig";
			this.IG.MaxInputLength = 11;
			this.IG.MinimumWidth = 100;
			this.IG.Name = "IG";
			// 
			// MUNKABER
			// 
			this.MUNKABER.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.MUNKABER.DefaultCellStyle = dataGridViewCellStyle4;
			this.MUNKABER.HeaderText = "Munkabér (Ft)";
			this.MUNKABER.MaxInputLength = 20;
			this.MUNKABER.Name = "MUNKABER";
			this.MUNKABER.Width = 116;
			// 
			// TorlesButton
			// 
			this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
			this.TorlesButton.Location = new System.Drawing.Point(642, 624);
			this.TorlesButton.Name = "TorlesButton";
			this.TorlesButton.Size = new System.Drawing.Size(141, 27);
			this.TorlesButton.TabIndex = 6;
			this.TorlesButton.Text = "Törlés (Ctrl-T)";
			this.TorlesButton.UseVisualStyleBackColor = false;
			this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
			// 
			// FoglalkoztatasModjaLabel
			// 
			this.FoglalkoztatasModjaLabel.AutoSize = true;
			this.FoglalkoztatasModjaLabel.BackColor = System.Drawing.Color.Transparent;
			this.FoglalkoztatasModjaLabel.Location = new System.Drawing.Point(13, 430);
			this.FoglalkoztatasModjaLabel.Name = "FoglalkoztatasModjaLabel";
			this.FoglalkoztatasModjaLabel.Size = new System.Drawing.Size(191, 16);
			this.FoglalkoztatasModjaLabel.TabIndex = 7;
			this.FoglalkoztatasModjaLabel.Text = "Alapértelmezett fogl.módja:";
			// 
			// foglModLista
			// 
			this.foglModLista.AzonositoLatszik = true;
			this.foglModLista.ElobbErtek = false;
			this.foglModLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.foglModLista.KivalasztottAzon = "";
			this.foglModLista.KivalasztottElem = "";
			this.foglModLista.LehetUres = true;
			this.foglModLista.Location = new System.Drawing.Point(211, 426);
			this.foglModLista.Margin = new System.Windows.Forms.Padding(4);
			this.foglModLista.Name = "foglModLista";
			this.foglModLista.Size = new System.Drawing.Size(244, 25);
			this.foglModLista.SorokSzama = 6;
			this.foglModLista.TabIndex = 2;
			// 
			// HibaGridView
			// 
			this.HibaGridView.AllowUserToAddRows = false;
			this.HibaGridView.AllowUserToDeleteRows = false;
			this.HibaGridView.AllowUserToOrderColumns = true;
			this.HibaGridView.AllowUserToResizeColumns = false;
			this.HibaGridView.AllowUserToResizeRows = false;
			this.HibaGridView.AtugorjaNemolvashatoCellakat = false;
			this.HibaGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.HibaGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.HibaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.HibaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.UZENET});
			this.HibaGridView.ComboBoxLenyilik = false;
			this.HibaGridView.CsakSzamTipusuMezok = false;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.HibaGridView.DefaultCellStyle = dataGridViewCellStyle5;
			this.HibaGridView.DynamicBackGround = true;
			this.HibaGridView.errorProvider = null;
			this.HibaGridView.KeresesEngedelyezett = true;
			this.HibaGridView.Location = new System.Drawing.Point(12, 456);
			this.HibaGridView.Name = "HibaGridView";
			this.HibaGridView.NemKellCombotNyitniLegkozelebb = false;
			this.HibaGridView.RowHeadersVisible = false;
			this.HibaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.HibaGridView.Size = new System.Drawing.Size(964, 160);
			this.HibaGridView.TabIndex = 3;
			this.HibaGridView.UresCellabolEnterreKovetkezoCella = false;
			// 
			// UZENET
			// 
			this.UZENET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.UZENET.DefaultCellStyle = dataGridViewCellStyle6;
			this.UZENET.HeaderText = "Üzenet";
			this.UZENET.Name = "UZENET";
			this.UZENET.ReadOnly = true;
			// 
			// HibaListaButton
			// 
			this.HibaListaButton.BackColor = System.Drawing.Color.Transparent;
			this.HibaListaButton.Location = new System.Drawing.Point(436, 624);
			this.HibaListaButton.Name = "HibaListaButton";
			this.HibaListaButton.Size = new System.Drawing.Size(200, 27);
			this.HibaListaButton.TabIndex = 5;
			this.HibaListaButton.TabStop = false;
			this.HibaListaButton.Text = "Riport nyomtatása (Ctrl-N)";
			this.HibaListaButton.UseVisualStyleBackColor = false;
			this.HibaListaButton.Click += new System.EventHandler(this.HibaListaButton_Click);
			// 
			// EgyszTablazatosRogzitesForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1003, 663);
			this.Controls.Add(this.HibaListaButton);
			this.Controls.Add(this.HibaGridView);
			this.Controls.Add(this.foglModLista);
			this.Controls.Add(this.FoglalkoztatasModjaLabel);
			this.Controls.Add(this.TorlesButton);
			this.Controls.Add(this.GridView);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.megseButton);
			this.Controls.Add(this.labelFH90);
			this.Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
			this.Name = "EgyszTablazatosRogzitesForm";
			this.Text = "KimutatasEgyebJuttForm";
			this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.EgyszTablazatosRogzitesForm_MegjelentEvent);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelFH90;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button megseButton;
		private GridViewControl GridView;
		private System.Windows.Forms.Button TorlesButton;
		private System.Windows.Forms.Label FoglalkoztatasModjaLabel;
		private ListaUserControl foglModLista;
		private System.Windows.Forms.DataGridViewComboBoxColumn NEV;
		private System.Windows.Forms.DataGridViewComboBoxColumn FOGMOD;
		private System.Windows.Forms.DataGridViewTextBoxColumn TOL;
		private System.Windows.Forms.DataGridViewTextBoxColumn IG;
		private System.Windows.Forms.DataGridViewTextBoxColumn MUNKABER;
		private GridViewControl HibaGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn UZENET;
		private System.Windows.Forms.Button HibaListaButton;
	}
}
