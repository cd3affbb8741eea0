namespace Ber
{
	partial class NyilvantartoLapForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.megseButton = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.beallitasokTabPage = new System.Windows.Forms.TabPage();
			this.SzemelyekgroupBox = new Ber.GroupBoxControl();
			this.szemelyGridView = new Ber.CustomControls.SzemelyGrid(this.components);
			this.JogviszonyGridView = new Ber.CustomControls.JogviszonyGrid(this.components);
			this.LapTabPage = new System.Windows.Forms.TabPage();
			this.elozoBerlapButton = new System.Windows.Forms.Button();
			this.kovBerlapButton = new System.Windows.Forms.Button();
			this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
			this.nyomtatButton = new System.Windows.Forms.Button();
			this.labelFH90 = new System.Windows.Forms.Label();
			this.IgCalcBox = new Ber.CalcBox();
			this.TolCalcBox = new Ber.CalcBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
			this.tabControl.SuspendLayout();
			this.beallitasokTabPage.SuspendLayout();
			this.SzemelyekgroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.szemelyGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.JogviszonyGridView)).BeginInit();
			this.LapTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// megseButton
			// 
			this.megseButton.BackColor = System.Drawing.Color.Transparent;
			this.megseButton.Location = new System.Drawing.Point(8, 627);
			this.megseButton.Name = "megseButton";
			this.megseButton.Size = new System.Drawing.Size(139, 25);
			this.megseButton.TabIndex = 1;
			this.megseButton.Text = "Bezár (Esc)";
			this.megseButton.UseVisualStyleBackColor = false;
			this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.beallitasokTabPage);
			this.tabControl.Controls.Add(this.LapTabPage);
			this.tabControl.Location = new System.Drawing.Point(0, 41);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(1002, 580);
			this.tabControl.TabIndex = 0;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// beallitasokTabPage
			// 
			this.beallitasokTabPage.Controls.Add(this.IgCalcBox);
			this.beallitasokTabPage.Controls.Add(this.TolCalcBox);
			this.beallitasokTabPage.Controls.Add(this.label2);
			this.beallitasokTabPage.Controls.Add(this.label1);
			this.beallitasokTabPage.Controls.Add(this.label3);
			this.beallitasokTabPage.Controls.Add(this.SzemelyekgroupBox);
			this.beallitasokTabPage.Location = new System.Drawing.Point(4, 25);
			this.beallitasokTabPage.Name = "beallitasokTabPage";
			this.beallitasokTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.beallitasokTabPage.Size = new System.Drawing.Size(994, 551);
			this.beallitasokTabPage.TabIndex = 0;
			this.beallitasokTabPage.Text = "Beállítások";
			this.beallitasokTabPage.UseVisualStyleBackColor = true;
			// 
			// SzemelyekgroupBox
			// 
			this.SzemelyekgroupBox.BorderColor = System.Drawing.Color.Gray;
			this.SzemelyekgroupBox.Controls.Add(this.szemelyGridView);
			this.SzemelyekgroupBox.Controls.Add(this.JogviszonyGridView);
			this.SzemelyekgroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
			this.SzemelyekgroupBox.GradientStartColor = System.Drawing.Color.White;
			this.SzemelyekgroupBox.HeaderBoxFill = false;
			this.SzemelyekgroupBox.HeaderColor = System.Drawing.Color.LightCoral;
			this.SzemelyekgroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SzemelyekgroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
			this.SzemelyekgroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
			this.SzemelyekgroupBox.HeaderText = "Válassza ki a jogviszonyt(okat)";
			this.SzemelyekgroupBox.Image = null;
			this.SzemelyekgroupBox.ImageLocation = new System.Drawing.Point(4, 4);
			this.SzemelyekgroupBox.IsInfoBox = false;
			this.SzemelyekgroupBox.Location = new System.Drawing.Point(3, 6);
			this.SzemelyekgroupBox.MinimumSize = new System.Drawing.Size(248, 25);
			this.SzemelyekgroupBox.ModernStyle = true;
			this.SzemelyekgroupBox.Name = "SzemelyekgroupBox";
			this.SzemelyekgroupBox.Size = new System.Drawing.Size(982, 507);
			this.SzemelyekgroupBox.TabIndex = 0;
			// 
			// szemelyGridView
			// 
			this.szemelyGridView.AtugorjaNemolvashatoCellakat = false;
			this.szemelyGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.szemelyGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.szemelyGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.szemelyGridView.ComboBoxLenyilik = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.szemelyGridView.DefaultCellStyle = dataGridViewCellStyle1;
			this.szemelyGridView.DynamicBackGround = true;
			this.szemelyGridView.errorProvider = null;
			this.szemelyGridView.KeresesEngedelyezett = true;
			this.szemelyGridView.Kivalasztas = false;
			this.szemelyGridView.Location = new System.Drawing.Point(7, 20);
			this.szemelyGridView.Name = "szemelyGridView";
			this.szemelyGridView.NemKellCombotNyitniLegkozelebb = false;
			this.szemelyGridView.Size = new System.Drawing.Size(972, 473);
			this.szemelyGridView.TabIndex = 1;
			this.szemelyGridView.Tipus = null;
			this.szemelyGridView.Visible = false;
			// 
			// JogviszonyGridView
			// 
			this.JogviszonyGridView.AtugorjaNemolvashatoCellakat = false;
			this.JogviszonyGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.JogviszonyGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.JogviszonyGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.JogviszonyGridView.ComboBoxLenyilik = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.JogviszonyGridView.DefaultCellStyle = dataGridViewCellStyle2;
			this.JogviszonyGridView.DynamicBackGround = true;
			this.JogviszonyGridView.errorProvider = null;
			this.JogviszonyGridView.Jogviszonyok = null;
			this.JogviszonyGridView.KellUtolsoBejelentes = false;
			this.JogviszonyGridView.KeresesEngedelyezett = true;
			this.JogviszonyGridView.Kivalasztas = false;
			this.JogviszonyGridView.Location = new System.Drawing.Point(4, 23);
			this.JogviszonyGridView.Megjegyzes = false;
			this.JogviszonyGridView.Name = "JogviszonyGridView";
			this.JogviszonyGridView.NemKellCombotNyitniLegkozelebb = false;
			this.JogviszonyGridView.Size = new System.Drawing.Size(975, 470);
			this.JogviszonyGridView.SzemelyFilter = null;
			this.JogviszonyGridView.TabIndex = 0;
			this.JogviszonyGridView.Tipus = null;
			// 
			// LapTabPage
			// 
			this.LapTabPage.Controls.Add(this.elozoBerlapButton);
			this.LapTabPage.Controls.Add(this.kovBerlapButton);
			this.LapTabPage.Controls.Add(this.reportViewer);
			this.LapTabPage.Location = new System.Drawing.Point(4, 25);
			this.LapTabPage.Name = "LapTabPage";
			this.LapTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.LapTabPage.Size = new System.Drawing.Size(994, 551);
			this.LapTabPage.TabIndex = 8;
			this.LapTabPage.Text = "Nyilvántartó lap";
			this.LapTabPage.UseVisualStyleBackColor = true;
			// 
			// elozoBerlapButton
			// 
			this.elozoBerlapButton.BackColor = System.Drawing.Color.Transparent;
			this.elozoBerlapButton.Location = new System.Drawing.Point(325, 524);
			this.elozoBerlapButton.Name = "elozoBerlapButton";
			this.elozoBerlapButton.Size = new System.Drawing.Size(173, 24);
			this.elozoBerlapButton.TabIndex = 1;
			this.elozoBerlapButton.Text = "Előző lap (E)";
			this.elozoBerlapButton.UseVisualStyleBackColor = false;
			this.elozoBerlapButton.Click += new System.EventHandler(this.elozoBerlapButton_Click);
			// 
			// kovBerlapButton
			// 
			this.kovBerlapButton.BackColor = System.Drawing.Color.Transparent;
			this.kovBerlapButton.Location = new System.Drawing.Point(504, 524);
			this.kovBerlapButton.Name = "kovBerlapButton";
			this.kovBerlapButton.Size = new System.Drawing.Size(173, 24);
			this.kovBerlapButton.TabIndex = 2;
			this.kovBerlapButton.Text = "Következő lap (K)";
			this.kovBerlapButton.UseVisualStyleBackColor = false;
			this.kovBerlapButton.Click += new System.EventHandler(this.kovBerlapButton_Click);
			// 
			// reportViewer
			// 
			this.reportViewer.AlRiport = null;
			this.reportViewer.Dock = System.Windows.Forms.DockStyle.Top;
			this.reportViewer.FoRiport = null;
			this.reportViewer.Location = new System.Drawing.Point(3, 3);
			this.reportViewer.Name = "reportViewer";
			this.reportViewer.ShowCredentialPrompts = false;
			this.reportViewer.ShowDocumentMapButton = false;
			this.reportViewer.ShowProgress = false;
			this.reportViewer.Size = new System.Drawing.Size(988, 517);
			this.reportViewer.TabIndex = 0;
			// 
			// nyomtatButton
			// 
			this.nyomtatButton.BackColor = System.Drawing.Color.Transparent;
			this.nyomtatButton.Location = new System.Drawing.Point(844, 627);
			this.nyomtatButton.Name = "nyomtatButton";
			this.nyomtatButton.Size = new System.Drawing.Size(154, 25);
			this.nyomtatButton.TabIndex = 4;
			this.nyomtatButton.Text = "Nyomtat (Ctrl-Ent)";
			this.nyomtatButton.UseVisualStyleBackColor = false;
			this.nyomtatButton.Click += new System.EventHandler(this.nyomtatButton_Click);
			// 
			// labelFH90
			// 
			this.labelFH90.BackColor = System.Drawing.Color.Transparent;
			this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelFH90.Location = new System.Drawing.Point(0, 0);
			this.labelFH90.Name = "labelFH90";
			this.labelFH90.Size = new System.Drawing.Size(1003, 35);
			this.labelFH90.TabIndex = 8;
			this.labelFH90.Text = "Nyilvántartó lap";
			this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// IgCalcBox
			// 
			this.IgCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.IgCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
			this.IgCalcBox.EgysegLathato = false;
			this.IgCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.IgCalcBox.KeziModEngedelyezett = false;
			this.IgCalcBox.LehetNegativ = false;
			this.IgCalcBox.LehetNulla = false;
			this.IgCalcBox.LehetUres = false;
			this.IgCalcBox.Location = new System.Drawing.Point(927, 522);
			this.IgCalcBox.MaxTizedesJegy = 0;
			this.IgCalcBox.MindigEgeszetKijeloli = false;
			this.IgCalcBox.Name = "IgCalcBox";
			this.IgCalcBox.Size = new System.Drawing.Size(25, 23);
			this.IgCalcBox.Szamologep = false;
			this.IgCalcBox.TabIndex = 27;
			this.IgCalcBox.Text = "12";
			this.IgCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.IgCalcBox.Value = "12";
			this.IgCalcBox.ValueDecimal = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.IgCalcBox.ValueDecimal_Kezi = null;
			this.IgCalcBox.VanFormazas = false;
			this.IgCalcBox.Validated += new System.EventHandler(this.TolIgCalcBox_Validated);
			// 
			// TolCalcBox
			// 
			this.TolCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.TolCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
			this.TolCalcBox.EgysegLathato = false;
			this.TolCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TolCalcBox.KeziModEngedelyezett = false;
			this.TolCalcBox.LehetNegativ = false;
			this.TolCalcBox.LehetNulla = false;
			this.TolCalcBox.LehetUres = false;
			this.TolCalcBox.Location = new System.Drawing.Point(865, 522);
			this.TolCalcBox.MaxTizedesJegy = 0;
			this.TolCalcBox.MindigEgeszetKijeloli = false;
			this.TolCalcBox.Name = "TolCalcBox";
			this.TolCalcBox.Size = new System.Drawing.Size(25, 23);
			this.TolCalcBox.Szamologep = false;
			this.TolCalcBox.TabIndex = 1;
			this.TolCalcBox.Text = "1";
			this.TolCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TolCalcBox.Value = "1";
			this.TolCalcBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.TolCalcBox.ValueDecimal_Kezi = null;
			this.TolCalcBox.VanFormazas = false;
			this.TolCalcBox.Validated += new System.EventHandler(this.TolIgCalcBox_Validated);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(955, 525);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(26, 16);
			this.label2.TabIndex = 2;
			this.label2.Tag = "";
			this.label2.Text = "-ig";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(893, 526);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 16);
			this.label1.TabIndex = 28;
			this.label1.Tag = "";
			this.label1.Text = "-tól";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(811, 526);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 16);
			this.label3.TabIndex = 30;
			this.label3.Tag = "";
			this.label3.Text = "Hónap:";
			// 
			// NyilvantartoLapForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1003, 663);
			this.Controls.Add(this.nyomtatButton);
			this.Controls.Add(this.megseButton);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.labelFH90);
			this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
			this.Name = "NyilvantartoLapForm";
			this.Text = "NyilvantartoLapForm";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NyilvantartoLapForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.beallitasokTabPage.ResumeLayout(false);
			this.beallitasokTabPage.PerformLayout();
			this.SzemelyekgroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.szemelyGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.JogviszonyGridView)).EndInit();
			this.LapTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label labelFH90;
		private System.Windows.Forms.TabPage beallitasokTabPage;
		private GroupBoxControl SzemelyekgroupBox;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.Button megseButton;
		private System.Windows.Forms.Button nyomtatButton;
		private CustomControls.JogviszonyGrid JogviszonyGridView;
		private System.Windows.Forms.TabPage LapTabPage;
		private CustomControls.ReportViewerEx reportViewer;
		private System.Windows.Forms.Button elozoBerlapButton;
		private System.Windows.Forms.Button kovBerlapButton;
		private CustomControls.SzemelyGrid szemelyGridView;

		private CalcBox IgCalcBox;
		private CalcBox TolCalcBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
	}
}
