namespace Ber
{
	partial class SzamfejtesVallakozoForm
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
			if (disposing && (components != null))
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SzamfejtesVallakozoForm));
			this.toolTip_auto = new System.Windows.Forms.ToolTip(this.components);
			this.JogviszonyButton = new System.Windows.Forms.Button();
			this.fogmodLabel = new System.Windows.Forms.Label();
			this.labelFogmod = new System.Windows.Forms.Label();
			this.adoLabel = new System.Windows.Forms.Label();
			this.idoszakLabel = new System.Windows.Forms.Label();
			this.labelado = new System.Windows.Forms.Label();
			this.labelFH90 = new System.Windows.Forms.Label();
			this.nevLabel = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label = new System.Windows.Forms.Label();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.adatokTabPage = new System.Windows.Forms.TabPage();
			this.SZJAElolegGrBox = new Ber.GroupBoxControl();
			this.VallalSZJAKoltsegCalcBox = new CalcBox();
			this.VallalSZJACsokkenesCalcBox = new CalcBox();
			this.label2 = new System.Windows.Forms.Label();
			this.VallalSZJAVesztesegCalcBox = new CalcBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.VallalSZJAArbevetelCalcBox = new CalcBox();
			this.label3 = new System.Windows.Forms.Label();
			this.SZJAElolegAltalanyGrBox = new Ber.GroupBoxControl();
			this.label24 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.arbevetelTextBox = new CalcBox();
			this.koltsegTextBox = new CalcBox();
			this.EVAGrBox = new Ber.GroupBoxControl();
			this.label7 = new System.Windows.Forms.Label();
			this.EvaAlapCalcBox = new CalcBox();
			this.ModositottPicture = new System.Windows.Forms.PictureBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.kltsHelyListaControl = new Ber.ListaUserControl();
			this.KoltseghelyLabel = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.BruttoJovedelemCalcBox = new CalcBox();
			this.LevonasokButton = new System.Windows.Forms.Button();
			this.TBEllatasokButton = new System.Windows.Forms.Button();
			this.EgyebJuttatasokButton = new System.Windows.Forms.Button();
			this.NemFizetettTavolletButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tavolletNFTextBox = new System.Windows.Forms.TextBox();
			this.groupBox9 = new Ber.GroupBoxControl();
			this.groupBox11 = new Ber.GroupBoxControl();
			this.label8 = new System.Windows.Forms.Label();
			this.hazasKedvLabel = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.CsaladiJarKedvLabel = new System.Windows.Forms.Label();
			this.csalJarKedvLabel = new System.Windows.Forms.Label();
			this.szemelyiKedvLabel = new System.Windows.Forms.Label();
			this.AdoElolegLabelStatikus = new System.Windows.Forms.Label();
			this.szemelyiKedvLabelStatikus = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.eho14Label = new System.Windows.Forms.Label();
			this.csalKedvLabel = new System.Windows.Forms.Label();
			this.ekhoLabelOssz = new System.Windows.Forms.Label();
			this.szjaLabelStatikus = new System.Windows.Forms.Label();
			this.szjaLabel = new System.Windows.Forms.Label();
			this.termEBjarLabel = new System.Windows.Forms.Label();
			this.AdoElolegLabel = new System.Windows.Forms.Label();
			this.eho14LabelStatikus = new System.Windows.Forms.Label();
			this.penzEBjarLabel = new System.Windows.Forms.Label();
			this.ekhoLabelOsszStatikus = new System.Windows.Forms.Label();
			this.munkPiaciJarLabel = new System.Windows.Forms.Label();
			this.nyugdJarLabel = new System.Windows.Forms.Label();
			this.levontEgyeniJarulekLabel = new System.Windows.Forms.Label();
			this.termEBjarLabelStatikus = new System.Windows.Forms.Label();
			this.penzEBjarLabelStatikus = new System.Windows.Forms.Label();
			this.munkPiaciJarLabelStatikus = new System.Windows.Forms.Label();
			this.nyugdJarLabelStatikus = new System.Windows.Forms.Label();
			this.levontEgyeniJarulekLabelStatikus = new System.Windows.Forms.Label();
			this.groupBox10 = new Ber.GroupBoxControl();
			this.EUSzolgJarulekLabel = new System.Windows.Forms.Label();
			this.EUSzolgJarulekLabelStatikus = new System.Windows.Forms.Label();
			this.szochoAdoLabel = new System.Windows.Forms.Label();
			this.ekhoClabel = new System.Windows.Forms.Label();
			this.szjaCegLabel = new System.Windows.Forms.Label();
			this.KorkBiztLabel = new System.Windows.Forms.Label();
			this.ehoMunkaltatoLabel = new System.Windows.Forms.Label();
			this.KorkBiztLabelStatikus = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.ekhoClabelStatikus = new System.Windows.Forms.Label();
			this.szjaCegLabelStatikus = new System.Windows.Forms.Label();
			this.ehoMunkaltatoLabelStatikus = new System.Windows.Forms.Label();
			this.levonasokOsszegTextBox = new System.Windows.Forms.TextBox();
			this.tbEllatasokTextBox = new System.Windows.Forms.TextBox();
			this.egyebJuttOsszegTextBox = new System.Windows.Forms.TextBox();
			this.label64 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.kifnapLabel = new System.Windows.Forms.Label();
			this.kifnapTextBox = new System.Windows.Forms.MaskedTextBox();
			this.reportTabPage = new System.Windows.Forms.TabPage();
			this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
			this.ModositottTabPage = new System.Windows.Forms.TabPage();
			this.adatokModositasaControl = new Ber.CustomControls.AdatokModositasaControl();
			this.kifizetendoTextBox = new CalcBox();
			this.SzamolButton = new System.Windows.Forms.Button();
			this.MentesButton = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.MegseButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
			this.tabControl.SuspendLayout();
			this.adatokTabPage.SuspendLayout();
			this.SZJAElolegGrBox.SuspendLayout();
			this.SZJAElolegAltalanyGrBox.SuspendLayout();
			this.EVAGrBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ModositottPicture)).BeginInit();
			this.groupBox9.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.reportTabPage.SuspendLayout();
			this.ModositottTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// JogviszonyButton
			// 
			this.JogviszonyButton.BackColor = System.Drawing.Color.Transparent;
			this.JogviszonyButton.Location = new System.Drawing.Point(874, 16);
			this.JogviszonyButton.Name = "JogviszonyButton";
			this.JogviszonyButton.Size = new System.Drawing.Size(92, 27);
			this.JogviszonyButton.TabIndex = 32;
			this.JogviszonyButton.TabStop = false;
			this.JogviszonyButton.Text = "Jogviszony";
			this.toolTip_auto.SetToolTip(this.JogviszonyButton, "Jogviszony törzs kezelése");
			this.JogviszonyButton.UseVisualStyleBackColor = false;
			this.JogviszonyButton.Click += new System.EventHandler(this.JogviszonyButton_Click);
			// 
			// fogmodLabel
			// 
			this.fogmodLabel.AutoSize = true;
			this.fogmodLabel.BackColor = System.Drawing.Color.Transparent;
			this.fogmodLabel.Location = new System.Drawing.Point(841, 36);
			this.fogmodLabel.Name = "fogmodLabel";
			this.fogmodLabel.Size = new System.Drawing.Size(56, 16);
			this.fogmodLabel.TabIndex = 8;
			this.fogmodLabel.Text = "fogmod";
			// 
			// labelFogmod
			// 
			this.labelFogmod.AutoSize = true;
			this.labelFogmod.BackColor = System.Drawing.Color.Transparent;
			this.labelFogmod.Location = new System.Drawing.Point(682, 36);
			this.labelFogmod.Name = "labelFogmod";
			this.labelFogmod.Size = new System.Drawing.Size(153, 16);
			this.labelFogmod.TabIndex = 7;
			this.labelFogmod.Text = "Foglalkoztatás módja:";
			// 
			// adoLabel
			// 
			this.adoLabel.AutoSize = true;
			this.adoLabel.BackColor = System.Drawing.Color.Transparent;
			this.adoLabel.Location = new System.Drawing.Point(911, 9);
			this.adoLabel.Name = "adoLabel";
			this.adoLabel.Size = new System.Drawing.Size(63, 16);
			this.adoLabel.TabIndex = 10;
			this.adoLabel.Text = "adoazon";
			// 
			// idoszakLabel
			// 
			this.idoszakLabel.AutoSize = true;
			this.idoszakLabel.BackColor = System.Drawing.Color.Transparent;
			this.idoszakLabel.Location = new System.Drawing.Point(79, 10);
			this.idoszakLabel.Name = "idoszakLabel";
			this.idoszakLabel.Size = new System.Drawing.Size(29, 16);
			this.idoszakLabel.TabIndex = 2;
			this.idoszakLabel.Text = "Idő";
			// 
			// labelado
			// 
			this.labelado.AutoSize = true;
			this.labelado.BackColor = System.Drawing.Color.Transparent;
			this.labelado.Location = new System.Drawing.Point(803, 9);
			this.labelado.Name = "labelado";
			this.labelado.Size = new System.Drawing.Size(102, 16);
			this.labelado.TabIndex = 9;
			this.labelado.Text = "Adóazonosító:";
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
			this.labelFH90.Text = "Vállalkozók számfejtése";
			this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// nevLabel
			// 
			this.nevLabel.AutoEllipsis = true;
			this.nevLabel.BackColor = System.Drawing.Color.Transparent;
			this.nevLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nevLabel.Location = new System.Drawing.Point(52, 35);
			this.nevLabel.Name = "nevLabel";
			this.nevLabel.Size = new System.Drawing.Size(251, 18);
			this.nevLabel.TabIndex = 4;
			this.nevLabel.Text = "nev";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.BackColor = System.Drawing.Color.Transparent;
			this.label31.Location = new System.Drawing.Point(9, 10);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(64, 16);
			this.label31.TabIndex = 1;
			this.label31.Text = "Időszak:";
			// 
			// label
			// 
			this.label.AutoSize = true;
			this.label.BackColor = System.Drawing.Color.Transparent;
			this.label.Location = new System.Drawing.Point(10, 36);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(39, 16);
			this.label.TabIndex = 3;
			this.label.Text = "Név:";
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.adatokTabPage);
			this.tabControl.Controls.Add(this.reportTabPage);
			this.tabControl.Controls.Add(this.ModositottTabPage);
			this.tabControl.Location = new System.Drawing.Point(4, 60);
			this.tabControl.Multiline = true;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(999, 564);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// adatokTabPage
			// 
			this.adatokTabPage.BackColor = System.Drawing.Color.White;
			this.adatokTabPage.Controls.Add(this.SZJAElolegGrBox);
			this.adatokTabPage.Controls.Add(this.SZJAElolegAltalanyGrBox);
			this.adatokTabPage.Controls.Add(this.EVAGrBox);
			this.adatokTabPage.Controls.Add(this.ModositottPicture);
			this.adatokTabPage.Controls.Add(this.groupBox2);
			this.adatokTabPage.Controls.Add(this.groupBox1);
			this.adatokTabPage.Controls.Add(this.kltsHelyListaControl);
			this.adatokTabPage.Controls.Add(this.KoltseghelyLabel);
			this.adatokTabPage.Controls.Add(this.label26);
			this.adatokTabPage.Controls.Add(this.BruttoJovedelemCalcBox);
			this.adatokTabPage.Controls.Add(this.JogviszonyButton);
			this.adatokTabPage.Controls.Add(this.LevonasokButton);
			this.adatokTabPage.Controls.Add(this.TBEllatasokButton);
			this.adatokTabPage.Controls.Add(this.EgyebJuttatasokButton);
			this.adatokTabPage.Controls.Add(this.NemFizetettTavolletButton);
			this.adatokTabPage.Controls.Add(this.label1);
			this.adatokTabPage.Controls.Add(this.tavolletNFTextBox);
			this.adatokTabPage.Controls.Add(this.groupBox9);
			this.adatokTabPage.Controls.Add(this.levonasokOsszegTextBox);
			this.adatokTabPage.Controls.Add(this.tbEllatasokTextBox);
			this.adatokTabPage.Controls.Add(this.egyebJuttOsszegTextBox);
			this.adatokTabPage.Controls.Add(this.label64);
			this.adatokTabPage.Controls.Add(this.label37);
			this.adatokTabPage.Controls.Add(this.label15);
			this.adatokTabPage.Controls.Add(this.kifnapLabel);
			this.adatokTabPage.Controls.Add(this.kifnapTextBox);
			this.adatokTabPage.Location = new System.Drawing.Point(4, 25);
			this.adatokTabPage.Name = "adatokTabPage";
			this.adatokTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.adatokTabPage.Size = new System.Drawing.Size(991, 535);
			this.adatokTabPage.TabIndex = 0;
			this.adatokTabPage.Text = "Adatok";
			// 
			// SZJAElolegGrBox
			// 
			this.SZJAElolegGrBox.BackColor = System.Drawing.Color.Black;
			this.SZJAElolegGrBox.BorderColor = System.Drawing.Color.Gray;
			this.SZJAElolegGrBox.Controls.Add(this.VallalSZJAKoltsegCalcBox);
			this.SZJAElolegGrBox.Controls.Add(this.VallalSZJACsokkenesCalcBox);
			this.SZJAElolegGrBox.Controls.Add(this.label2);
			this.SZJAElolegGrBox.Controls.Add(this.VallalSZJAVesztesegCalcBox);
			this.SZJAElolegGrBox.Controls.Add(this.label6);
			this.SZJAElolegGrBox.Controls.Add(this.label4);
			this.SZJAElolegGrBox.Controls.Add(this.VallalSZJAArbevetelCalcBox);
			this.SZJAElolegGrBox.Controls.Add(this.label3);
			this.SZJAElolegGrBox.GradientEndColor = System.Drawing.SystemColors.Control;
			this.SZJAElolegGrBox.GradientStartColor = System.Drawing.Color.White;
			this.SZJAElolegGrBox.HeaderBoxFill = false;
			this.SZJAElolegGrBox.HeaderColor = System.Drawing.Color.LightCoral;
			this.SZJAElolegGrBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SZJAElolegGrBox.HeaderMargin = new System.Drawing.Size(0, 0);
			this.SZJAElolegGrBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
			this.SZJAElolegGrBox.HeaderText = "SZJA előleg nyilvántartás, halmozottan év elejétől";
			this.SZJAElolegGrBox.Image = null;
			this.SZJAElolegGrBox.ImageLocation = new System.Drawing.Point(4, 4);
			this.SZJAElolegGrBox.IsInfoBox = false;
			this.SZJAElolegGrBox.Location = new System.Drawing.Point(35, 188);
			this.SZJAElolegGrBox.MinimumSize = new System.Drawing.Size(376, 25);
			this.SZJAElolegGrBox.ModernStyle = true;
			this.SZJAElolegGrBox.Name = "SZJAElolegGrBox";
			this.SZJAElolegGrBox.Size = new System.Drawing.Size(383, 146);
			this.SZJAElolegGrBox.TabIndex = 7;
			this.SZJAElolegGrBox.Visible = false;
			// 
			// VallalSZJAKoltsegCalcBox
			// 
			this.VallalSZJAKoltsegCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.VallalSZJAKoltsegCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
			this.VallalSZJAKoltsegCalcBox.EgysegLathato = true;
			this.VallalSZJAKoltsegCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.VallalSZJAKoltsegCalcBox.KeziModEngedelyezett = false;
			this.VallalSZJAKoltsegCalcBox.LehetNegativ = false;
			this.VallalSZJAKoltsegCalcBox.LehetNulla = true;
			this.VallalSZJAKoltsegCalcBox.LehetUres = true;
			this.VallalSZJAKoltsegCalcBox.Location = new System.Drawing.Point(205, 55);
			this.VallalSZJAKoltsegCalcBox.MaxLength = 114;
			this.VallalSZJAKoltsegCalcBox.MaxTizedesJegy = 0;
			this.VallalSZJAKoltsegCalcBox.MindigEgeszetKijeloli = false;
			this.VallalSZJAKoltsegCalcBox.Name = "VallalSZJAKoltsegCalcBox";
			this.VallalSZJAKoltsegCalcBox.Size = new System.Drawing.Size(104, 23);
			this.VallalSZJAKoltsegCalcBox.Szamologep = true;
			this.VallalSZJAKoltsegCalcBox.TabIndex = 2;
			this.VallalSZJAKoltsegCalcBox.Text = "0 Ft";
			this.VallalSZJAKoltsegCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.VallalSZJAKoltsegCalcBox.Value = "0";
			this.VallalSZJAKoltsegCalcBox.ValueDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
			this.VallalSZJAKoltsegCalcBox.ValueDecimal_Kezi = null;
			this.VallalSZJAKoltsegCalcBox.VanFormazas = true;
			this.VallalSZJAKoltsegCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.VallalSZJACalcBoxs_Validating);
			// 
			// VallalSZJACsokkenesCalcBox
			// 
			this.VallalSZJACsokkenesCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.VallalSZJACsokkenesCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
			this.VallalSZJACsokkenesCalcBox.EgysegLathato = true;
			this.VallalSZJACsokkenesCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.VallalSZJACsokkenesCalcBox.KeziModEngedelyezett = false;
			this.VallalSZJACsokkenesCalcBox.LehetNegativ = false;
			this.VallalSZJACsokkenesCalcBox.LehetNulla = true;
			this.VallalSZJACsokkenesCalcBox.LehetUres = true;
			this.VallalSZJACsokkenesCalcBox.Location = new System.Drawing.Point(205, 111);
			this.VallalSZJACsokkenesCalcBox.MaxLength = 114;
			this.VallalSZJACsokkenesCalcBox.MaxTizedesJegy = 0;
			this.VallalSZJACsokkenesCalcBox.MindigEgeszetKijeloli = false;
			this.VallalSZJACsokkenesCalcBox.Name = "VallalSZJACsokkenesCalcBox";
			this.VallalSZJACsokkenesCalcBox.Size = new System.Drawing.Size(104, 23);
			this.VallalSZJACsokkenesCalcBox.Szamologep = true;
			this.VallalSZJACsokkenesCalcBox.TabIndex = 4;
			this.VallalSZJACsokkenesCalcBox.Text = "0 Ft";
			this.VallalSZJACsokkenesCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.VallalSZJACsokkenesCalcBox.Value = "0";
			this.VallalSZJACsokkenesCalcBox.ValueDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
			this.VallalSZJACsokkenesCalcBox.ValueDecimal_Kezi = null;
			this.VallalSZJACsokkenesCalcBox.VanFormazas = true;
			this.VallalSZJACsokkenesCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.VallalSZJACalcBoxs_Validating);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(73, 114);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(116, 16);
			this.label2.TabIndex = 6;
			this.label2.Text = "Értékcsökkenés:";
			// 
			// VallalSZJAVesztesegCalcBox
			// 
			this.VallalSZJAVesztesegCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.VallalSZJAVesztesegCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
			this.VallalSZJAVesztesegCalcBox.EgysegLathato = true;
			this.VallalSZJAVesztesegCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.VallalSZJAVesztesegCalcBox.KeziModEngedelyezett = false;
			this.VallalSZJAVesztesegCalcBox.LehetNegativ = false;
			this.VallalSZJAVesztesegCalcBox.LehetNulla = true;
			this.VallalSZJAVesztesegCalcBox.LehetUres = true;
			this.VallalSZJAVesztesegCalcBox.Location = new System.Drawing.Point(205, 83);
			this.VallalSZJAVesztesegCalcBox.MaxLength = 114;
			this.VallalSZJAVesztesegCalcBox.MaxTizedesJegy = 0;
			this.VallalSZJAVesztesegCalcBox.MindigEgeszetKijeloli = false;
			this.VallalSZJAVesztesegCalcBox.Name = "VallalSZJAVesztesegCalcBox";
			this.VallalSZJAVesztesegCalcBox.Size = new System.Drawing.Size(104, 23);
			this.VallalSZJAVesztesegCalcBox.Szamologep = true;
			this.VallalSZJAVesztesegCalcBox.TabIndex = 3;
			this.VallalSZJAVesztesegCalcBox.Text = "0 Ft";
			this.VallalSZJAVesztesegCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.VallalSZJAVesztesegCalcBox.Value = "0";
			this.VallalSZJAVesztesegCalcBox.ValueDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
			this.VallalSZJAVesztesegCalcBox.ValueDecimal_Kezi = null;
			this.VallalSZJAVesztesegCalcBox.VanFormazas = true;
			this.VallalSZJAVesztesegCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.VallalSZJACalcBoxs_Validating);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(127, 58);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(62, 16);
			this.label6.TabIndex = 10;
			this.label6.Text = "Költség:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(126, 30);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(63, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "Bevétel:";
			// 
			// VallalSZJAArbevetelCalcBox
			// 
			this.VallalSZJAArbevetelCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.VallalSZJAArbevetelCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
			this.VallalSZJAArbevetelCalcBox.EgysegLathato = true;
			this.VallalSZJAArbevetelCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.VallalSZJAArbevetelCalcBox.KeziModEngedelyezett = false;
			this.VallalSZJAArbevetelCalcBox.LehetNegativ = false;
			this.VallalSZJAArbevetelCalcBox.LehetNulla = true;
			this.VallalSZJAArbevetelCalcBox.LehetUres = true;
			this.VallalSZJAArbevetelCalcBox.Location = new System.Drawing.Point(205, 27);
			this.VallalSZJAArbevetelCalcBox.MaxLength = 114;
			this.VallalSZJAArbevetelCalcBox.MaxTizedesJegy = 0;
			this.VallalSZJAArbevetelCalcBox.MindigEgeszetKijeloli = false;
			this.VallalSZJAArbevetelCalcBox.Name = "VallalSZJAArbevetelCalcBox";
			this.VallalSZJAArbevetelCalcBox.Size = new System.Drawing.Size(104, 23);
			this.VallalSZJAArbevetelCalcBox.Szamologep = true;
			this.VallalSZJAArbevetelCalcBox.TabIndex = 1;
			this.VallalSZJAArbevetelCalcBox.Text = "0 Ft";
			this.VallalSZJAArbevetelCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.VallalSZJAArbevetelCalcBox.Value = "0";
			this.VallalSZJAArbevetelCalcBox.ValueDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
			this.VallalSZJAArbevetelCalcBox.ValueDecimal_Kezi = null;
			this.VallalSZJAArbevetelCalcBox.VanFormazas = true;
			this.VallalSZJAArbevetelCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.VallalSZJACalcBoxs_Validating);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(45, 86);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(144, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Áthozott veszteség:";
			// 
			// SZJAElolegAltalanyGrBox
			// 
			this.SZJAElolegAltalanyGrBox.BackColor = System.Drawing.Color.Black;
			this.SZJAElolegAltalanyGrBox.BorderColor = System.Drawing.Color.Gray;
			this.SZJAElolegAltalanyGrBox.Controls.Add(this.label24);
			this.SZJAElolegAltalanyGrBox.Controls.Add(this.label33);
			this.SZJAElolegAltalanyGrBox.Controls.Add(this.arbevetelTextBox);
			this.SZJAElolegAltalanyGrBox.Controls.Add(this.koltsegTextBox);
			this.SZJAElolegAltalanyGrBox.GradientEndColor = System.Drawing.SystemColors.Control;
			this.SZJAElolegAltalanyGrBox.GradientStartColor = System.Drawing.Color.White;
			this.SZJAElolegAltalanyGrBox.HeaderBoxFill = false;
			this.SZJAElolegAltalanyGrBox.HeaderColor = System.Drawing.Color.LightCoral;
			this.SZJAElolegAltalanyGrBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SZJAElolegAltalanyGrBox.HeaderMargin = new System.Drawing.Size(0, 0);
			this.SZJAElolegAltalanyGrBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
			this.SZJAElolegAltalanyGrBox.HeaderText = "Vállalkozói SZJA előleghez, halmozottan év elejétől";
			this.SZJAElolegAltalanyGrBox.Image = null;
			this.SZJAElolegAltalanyGrBox.ImageLocation = new System.Drawing.Point(4, 4);
			this.SZJAElolegAltalanyGrBox.IsInfoBox = false;
			this.SZJAElolegAltalanyGrBox.Location = new System.Drawing.Point(78, 146);
			this.SZJAElolegAltalanyGrBox.MinimumSize = new System.Drawing.Size(383, 25);
			this.SZJAElolegAltalanyGrBox.ModernStyle = true;
			this.SZJAElolegAltalanyGrBox.Name = "SZJAElolegAltalanyGrBox";
			this.SZJAElolegAltalanyGrBox.Size = new System.Drawing.Size(383, 146);
			this.SZJAElolegAltalanyGrBox.TabIndex = 5;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.BackColor = System.Drawing.Color.Transparent;
			this.label24.Location = new System.Drawing.Point(92, 33);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(63, 16);
			this.label24.TabIndex = 0;
			this.label24.Text = "Bevétel:";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.BackColor = System.Drawing.Color.Transparent;
			this.label33.Location = new System.Drawing.Point(45, 68);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(110, 16);
			this.label33.TabIndex = 8;
			this.label33.Text = "Költséghányad:";
			// 
			// arbevetelTextBox
			// 
			this.arbevetelTextBox.BackColor = System.Drawing.Color.LightCyan;
			this.arbevetelTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
			this.arbevetelTextBox.EgysegLathato = true;
			this.arbevetelTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.arbevetelTextBox.KeziModEngedelyezett = false;
			this.arbevetelTextBox.LehetNegativ = false;
			this.arbevetelTextBox.LehetNulla = true;
			this.arbevetelTextBox.LehetUres = true;
			this.arbevetelTextBox.Location = new System.Drawing.Point(161, 30);
			this.arbevetelTextBox.MaxLength = 114;
			this.arbevetelTextBox.MaxTizedesJegy = 0;
			this.arbevetelTextBox.MindigEgeszetKijeloli = false;
			this.arbevetelTextBox.Name = "arbevetelTextBox";
			this.arbevetelTextBox.Size = new System.Drawing.Size(104, 23);
			this.arbevetelTextBox.Szamologep = true;
			this.arbevetelTextBox.TabIndex = 1;
			this.arbevetelTextBox.Text = "0 Ft";
			this.arbevetelTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.arbevetelTextBox.Value = "0";
			this.arbevetelTextBox.ValueDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
			this.arbevetelTextBox.ValueDecimal_Kezi = null;
			this.arbevetelTextBox.VanFormazas = true;
			this.arbevetelTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.arbevetelTextBox_Validating);
			// 
			// koltsegTextBox
			// 
			this.koltsegTextBox.BackColor = System.Drawing.Color.LightCyan;
			this.koltsegTextBox.Egyseg = CalcBox.Mertekegyseg.Szazalek;
			this.koltsegTextBox.EgysegLathato = true;
			this.koltsegTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.koltsegTextBox.KeziModEngedelyezett = false;
			this.koltsegTextBox.LehetNegativ = false;
			this.koltsegTextBox.LehetNulla = true;
			this.koltsegTextBox.LehetUres = false;
			this.koltsegTextBox.Location = new System.Drawing.Point(161, 65);
			this.koltsegTextBox.MaxLength = 71;
			this.koltsegTextBox.MaxTizedesJegy = 0;
			this.koltsegTextBox.MindigEgeszetKijeloli = false;
			this.koltsegTextBox.Name = "koltsegTextBox";
			this.koltsegTextBox.Size = new System.Drawing.Size(104, 23);
			this.koltsegTextBox.Szamologep = true;
			this.koltsegTextBox.TabIndex = 3;
			this.koltsegTextBox.Text = "0 %";
			this.koltsegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.koltsegTextBox.Value = "0";
			this.koltsegTextBox.ValueDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
			this.koltsegTextBox.ValueDecimal_Kezi = null;
			this.koltsegTextBox.VanFormazas = true;
			this.koltsegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.koltsegTextBox_Validating);
			// 
			// EVAGrBox
			// 
			this.EVAGrBox.BackColor = System.Drawing.Color.Black;
			this.EVAGrBox.BorderColor = System.Drawing.Color.Gray;
			this.EVAGrBox.Controls.Add(this.label7);
			this.EVAGrBox.Controls.Add(this.EvaAlapCalcBox);
			this.EVAGrBox.GradientEndColor = System.Drawing.SystemColors.Control;
			this.EVAGrBox.GradientStartColor = System.Drawing.Color.White;
			this.EVAGrBox.HeaderBoxFill = false;
			this.EVAGrBox.HeaderColor = System.Drawing.Color.LightCoral;
			this.EVAGrBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.EVAGrBox.HeaderMargin = new System.Drawing.Size(0, 0);
			this.EVAGrBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
			this.EVAGrBox.HeaderText = "EVA";
			this.EVAGrBox.Image = null;
			this.EVAGrBox.ImageLocation = new System.Drawing.Point(4, 4);
			this.EVAGrBox.IsInfoBox = false;
			this.EVAGrBox.Location = new System.Drawing.Point(56, 169);
			this.EVAGrBox.MinimumSize = new System.Drawing.Size(65, 25);
			this.EVAGrBox.ModernStyle = true;
			this.EVAGrBox.Name = "EVAGrBox";
			this.EVAGrBox.Size = new System.Drawing.Size(383, 146);
			this.EVAGrBox.TabIndex = 6;
			this.EVAGrBox.Visible = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(38, 36);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(145, 16);
			this.label7.TabIndex = 10;
			this.label7.Text = "Negyedévi EVA alap:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// EvaAlapCalcBox
			// 
			this.EvaAlapCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.EvaAlapCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
			this.EvaAlapCalcBox.EgysegLathato = true;
			this.EvaAlapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.EvaAlapCalcBox.KeziModEngedelyezett = false;
			this.EvaAlapCalcBox.LehetNegativ = false;
			this.EvaAlapCalcBox.LehetNulla = true;
			this.EvaAlapCalcBox.LehetUres = false;
			this.EvaAlapCalcBox.Location = new System.Drawing.Point(195, 33);
			this.EvaAlapCalcBox.MaxLength = 114;
			this.EvaAlapCalcBox.MaxTizedesJegy = 0;
			this.EvaAlapCalcBox.MindigEgeszetKijeloli = false;
			this.EvaAlapCalcBox.Name = "EvaAlapCalcBox";
			this.EvaAlapCalcBox.Size = new System.Drawing.Size(105, 23);
			this.EvaAlapCalcBox.Szamologep = true;
			this.EvaAlapCalcBox.TabIndex = 11;
			this.EvaAlapCalcBox.Text = "0 Ft";
			this.EvaAlapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip.SetToolTip(this.EvaAlapCalcBox, resources.GetString("EvaAlapCalcBox.ToolTip"));
			this.EvaAlapCalcBox.Value = "0";
			this.EvaAlapCalcBox.ValueDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
			this.EvaAlapCalcBox.ValueDecimal_Kezi = null;
			this.EvaAlapCalcBox.VanFormazas = true;
			this.EvaAlapCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.EvaAlapCalcBox_Validating);
			// 
			// ModositottPicture
			// 
			this.ModositottPicture.Image = global::Ber.Properties.Resources.page_setup;
			this.ModositottPicture.Location = new System.Drawing.Point(926, 298);
			this.ModositottPicture.Name = "ModositottPicture";
			this.ModositottPicture.Size = new System.Drawing.Size(53, 51);
			this.ModositottPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ModositottPicture.TabIndex = 52;
			this.ModositottPicture.TabStop = false;
			this.ModositottPicture.Visible = false;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Black;
			this.groupBox2.Location = new System.Drawing.Point(35, 118);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(927, 2);
			this.groupBox2.TabIndex = 50;
			this.groupBox2.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Black;
			this.groupBox1.Location = new System.Drawing.Point(488, 15);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(2, 90);
			this.groupBox1.TabIndex = 49;
			this.groupBox1.TabStop = false;
			// 
			// kltsHelyListaControl
			// 
			this.kltsHelyListaControl.AlapErtek = null;
			this.kltsHelyListaControl.AzonositoLatszik = true;
			this.kltsHelyListaControl.ElobbErtek = false;
			this.kltsHelyListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kltsHelyListaControl.KivalasztottAzon = "";
			this.kltsHelyListaControl.KivalasztottElem = "";
			this.kltsHelyListaControl.LehetUres = true;
			this.kltsHelyListaControl.Location = new System.Drawing.Point(620, 12);
			this.kltsHelyListaControl.Margin = new System.Windows.Forms.Padding(4);
			this.kltsHelyListaControl.Name = "kltsHelyListaControl";
			this.kltsHelyListaControl.Size = new System.Drawing.Size(226, 25);
			this.kltsHelyListaControl.SorokSzama = 7;
			this.kltsHelyListaControl.TabIndex = 4;
			this.kltsHelyListaControl.Tag = "";
			this.kltsHelyListaControl.Validated += new System.EventHandler(this.kltsHelyListaControl_Validated);
			// 
			// KoltseghelyLabel
			// 
			this.KoltseghelyLabel.AutoSize = true;
			this.KoltseghelyLabel.Location = new System.Drawing.Point(521, 15);
			this.KoltseghelyLabel.Name = "KoltseghelyLabel";
			this.KoltseghelyLabel.Size = new System.Drawing.Size(89, 16);
			this.KoltseghelyLabel.TabIndex = 14;
			this.KoltseghelyLabel.Tag = "";
			this.KoltseghelyLabel.Text = "Költséghely:";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.BackColor = System.Drawing.Color.Transparent;
			this.label26.Location = new System.Drawing.Point(37, 85);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(126, 16);
			this.label26.TabIndex = 15;
			this.label26.Text = "Bruttó jövedelem:";
			// 
			// BruttoJovedelemCalcBox
			// 
			this.BruttoJovedelemCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.BruttoJovedelemCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
			this.BruttoJovedelemCalcBox.EgysegLathato = false;
			this.BruttoJovedelemCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BruttoJovedelemCalcBox.KeziModEngedelyezett = true;
			this.BruttoJovedelemCalcBox.LehetNegativ = true;
			this.BruttoJovedelemCalcBox.LehetNulla = true;
			this.BruttoJovedelemCalcBox.LehetUres = true;
			this.BruttoJovedelemCalcBox.Location = new System.Drawing.Point(180, 82);
			this.BruttoJovedelemCalcBox.Margin = new System.Windows.Forms.Padding(4);
			this.BruttoJovedelemCalcBox.MaxLength = 15;
			this.BruttoJovedelemCalcBox.MaxTizedesJegy = 0;
			this.BruttoJovedelemCalcBox.MindigEgeszetKijeloli = false;
			this.BruttoJovedelemCalcBox.Name = "BruttoJovedelemCalcBox";
			this.BruttoJovedelemCalcBox.Size = new System.Drawing.Size(124, 23);
			this.BruttoJovedelemCalcBox.Szamologep = true;
			this.BruttoJovedelemCalcBox.TabIndex = 3;
			this.BruttoJovedelemCalcBox.Text = "0";
			this.BruttoJovedelemCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.BruttoJovedelemCalcBox.Value = "0";
			this.BruttoJovedelemCalcBox.ValueDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
			this.BruttoJovedelemCalcBox.ValueDecimal_Kezi = null;
			this.BruttoJovedelemCalcBox.VanFormazas = true;
			this.BruttoJovedelemCalcBox.Validated += new System.EventHandler(this.BruttoJovedelemCalcBox_Validated);
			// 
			// LevonasokButton
			// 
			this.LevonasokButton.BackColor = System.Drawing.Color.Transparent;
			this.LevonasokButton.Location = new System.Drawing.Point(843, 210);
			this.LevonasokButton.Name = "LevonasokButton";
			this.LevonasokButton.Size = new System.Drawing.Size(32, 23);
			this.LevonasokButton.TabIndex = 10;
			this.LevonasokButton.Text = "...";
			this.LevonasokButton.UseVisualStyleBackColor = false;
			this.LevonasokButton.Click += new System.EventHandler(this.LevonasokButton_Click);
			// 
			// TBEllatasokButton
			// 
			this.TBEllatasokButton.BackColor = System.Drawing.Color.Transparent;
			this.TBEllatasokButton.Location = new System.Drawing.Point(843, 181);
			this.TBEllatasokButton.Name = "TBEllatasokButton";
			this.TBEllatasokButton.Size = new System.Drawing.Size(32, 23);
			this.TBEllatasokButton.TabIndex = 9;
			this.TBEllatasokButton.Text = "...";
			this.TBEllatasokButton.UseVisualStyleBackColor = false;
			this.TBEllatasokButton.Click += new System.EventHandler(this.TBEllatasokButton_Click);
			// 
			// EgyebJuttatasokButton
			// 
			this.EgyebJuttatasokButton.BackColor = System.Drawing.Color.Transparent;
			this.EgyebJuttatasokButton.Location = new System.Drawing.Point(843, 152);
			this.EgyebJuttatasokButton.Name = "EgyebJuttatasokButton";
			this.EgyebJuttatasokButton.Size = new System.Drawing.Size(32, 23);
			this.EgyebJuttatasokButton.TabIndex = 8;
			this.EgyebJuttatasokButton.Text = "...";
			this.EgyebJuttatasokButton.UseVisualStyleBackColor = false;
			this.EgyebJuttatasokButton.Click += new System.EventHandler(this.EgyebJuttatasokButton_Click);
			// 
			// NemFizetettTavolletButton
			// 
			this.NemFizetettTavolletButton.BackColor = System.Drawing.Color.Transparent;
			this.NemFizetettTavolletButton.Location = new System.Drawing.Point(231, 43);
			this.NemFizetettTavolletButton.Name = "NemFizetettTavolletButton";
			this.NemFizetettTavolletButton.Size = new System.Drawing.Size(32, 23);
			this.NemFizetettTavolletButton.TabIndex = 2;
			this.NemFizetettTavolletButton.Text = "...";
			this.NemFizetettTavolletButton.UseVisualStyleBackColor = false;
			this.NemFizetettTavolletButton.Click += new System.EventHandler(this.NemFizetettTavolletButton_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(67, 46);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Távollét nap:";
			// 
			// tavolletNFTextBox
			// 
			this.tavolletNFTextBox.BackColor = System.Drawing.Color.White;
			this.tavolletNFTextBox.Location = new System.Drawing.Point(180, 43);
			this.tavolletNFTextBox.Name = "tavolletNFTextBox";
			this.tavolletNFTextBox.ReadOnly = true;
			this.tavolletNFTextBox.Size = new System.Drawing.Size(43, 23);
			this.tavolletNFTextBox.TabIndex = 1;
			this.tavolletNFTextBox.TabStop = false;
			this.tavolletNFTextBox.Text = "0";
			this.tavolletNFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// groupBox9
			// 
			this.groupBox9.BorderColor = System.Drawing.Color.Gray;
			this.groupBox9.Controls.Add(this.groupBox11);
			this.groupBox9.Controls.Add(this.groupBox10);
			this.groupBox9.GradientEndColor = System.Drawing.Color.White;
			this.groupBox9.GradientStartColor = System.Drawing.Color.Gray;
			this.groupBox9.HeaderBoxFill = true;
			this.groupBox9.HeaderColor = System.Drawing.Color.LightCoral;
			this.groupBox9.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox9.HeaderMargin = new System.Drawing.Size(0, 0);
			this.groupBox9.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
			this.groupBox9.HeaderText = "Eredmények";
			this.groupBox9.Image = null;
			this.groupBox9.ImageLocation = new System.Drawing.Point(4, 4);
			this.groupBox9.IsInfoBox = false;
			this.groupBox9.Location = new System.Drawing.Point(6, 355);
			this.groupBox9.MinimumSize = new System.Drawing.Size(122, 17);
			this.groupBox9.ModernStyle = true;
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(979, 177);
			this.groupBox9.TabIndex = 27;
			// 
			// groupBox11
			// 
			this.groupBox11.BorderColor = System.Drawing.Color.Gray;
			this.groupBox11.Controls.Add(this.label8);
			this.groupBox11.Controls.Add(this.hazasKedvLabel);
			this.groupBox11.Controls.Add(this.label5);
			this.groupBox11.Controls.Add(this.CsaladiJarKedvLabel);
			this.groupBox11.Controls.Add(this.csalJarKedvLabel);
			this.groupBox11.Controls.Add(this.szemelyiKedvLabel);
			this.groupBox11.Controls.Add(this.AdoElolegLabelStatikus);
			this.groupBox11.Controls.Add(this.szemelyiKedvLabelStatikus);
			this.groupBox11.Controls.Add(this.label51);
			this.groupBox11.Controls.Add(this.eho14Label);
			this.groupBox11.Controls.Add(this.csalKedvLabel);
			this.groupBox11.Controls.Add(this.ekhoLabelOssz);
			this.groupBox11.Controls.Add(this.szjaLabelStatikus);
			this.groupBox11.Controls.Add(this.szjaLabel);
			this.groupBox11.Controls.Add(this.termEBjarLabel);
			this.groupBox11.Controls.Add(this.AdoElolegLabel);
			this.groupBox11.Controls.Add(this.eho14LabelStatikus);
			this.groupBox11.Controls.Add(this.penzEBjarLabel);
			this.groupBox11.Controls.Add(this.ekhoLabelOsszStatikus);
			this.groupBox11.Controls.Add(this.munkPiaciJarLabel);
			this.groupBox11.Controls.Add(this.nyugdJarLabel);
			this.groupBox11.Controls.Add(this.levontEgyeniJarulekLabel);
			this.groupBox11.Controls.Add(this.termEBjarLabelStatikus);
			this.groupBox11.Controls.Add(this.penzEBjarLabelStatikus);
			this.groupBox11.Controls.Add(this.munkPiaciJarLabelStatikus);
			this.groupBox11.Controls.Add(this.nyugdJarLabelStatikus);
			this.groupBox11.Controls.Add(this.levontEgyeniJarulekLabelStatikus);
			this.groupBox11.GradientEndColor = System.Drawing.SystemColors.Control;
			this.groupBox11.GradientStartColor = System.Drawing.Color.White;
			this.groupBox11.HeaderBoxFill = false;
			this.groupBox11.HeaderColor = System.Drawing.Color.LightCoral;
			this.groupBox11.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox11.HeaderMargin = new System.Drawing.Size(0, 0);
			this.groupBox11.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Center;
			this.groupBox11.HeaderText = "Egyéni járulékok, adó, kedvezmények";
			this.groupBox11.Image = null;
			this.groupBox11.ImageLocation = new System.Drawing.Point(4, 4);
			this.groupBox11.IsInfoBox = false;
			this.groupBox11.Location = new System.Drawing.Point(6, 18);
			this.groupBox11.MinimumSize = new System.Drawing.Size(295, 17);
			this.groupBox11.ModernStyle = true;
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(643, 156);
			this.groupBox11.TabIndex = 18;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(324, 122);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(192, 16);
			this.label8.TabIndex = 52;
			this.label8.Text = "Első házasok kedvezménye:";
			// 
			// hazasKedvLabel
			// 
			this.hazasKedvLabel.BackColor = System.Drawing.Color.Transparent;
			this.hazasKedvLabel.Location = new System.Drawing.Point(528, 122);
			this.hazasKedvLabel.Name = "hazasKedvLabel";
			this.hazasKedvLabel.Size = new System.Drawing.Size(109, 16);
			this.hazasKedvLabel.TabIndex = 53;
			this.hazasKedvLabel.Text = "nem számolt";
			this.hazasKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ForeColor = System.Drawing.Color.Maroon;
			this.label5.Location = new System.Drawing.Point(327, 77);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(111, 16);
			this.label5.TabIndex = 51;
			this.label5.Text = "Kedvezmények:";
			// 
			// CsaladiJarKedvLabel
			// 
			this.CsaladiJarKedvLabel.AutoSize = true;
			this.CsaladiJarKedvLabel.BackColor = System.Drawing.Color.Transparent;
			this.CsaladiJarKedvLabel.Location = new System.Drawing.Point(327, 106);
			this.CsaladiJarKedvLabel.Name = "CsaladiJarKedvLabel";
			this.CsaladiJarKedvLabel.Size = new System.Drawing.Size(189, 16);
			this.CsaladiJarKedvLabel.TabIndex = 49;
			this.CsaladiJarKedvLabel.Text = "Családi járulékkedvezmény:";
			// 
			// csalJarKedvLabel
			// 
			this.csalJarKedvLabel.BackColor = System.Drawing.Color.Transparent;
			this.csalJarKedvLabel.Location = new System.Drawing.Point(522, 106);
			this.csalJarKedvLabel.Name = "csalJarKedvLabel";
			this.csalJarKedvLabel.Size = new System.Drawing.Size(115, 16);
			this.csalJarKedvLabel.TabIndex = 50;
			this.csalJarKedvLabel.Text = "nem számolt";
			this.csalJarKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// szemelyiKedvLabel
			// 
			this.szemelyiKedvLabel.BackColor = System.Drawing.Color.Transparent;
			this.szemelyiKedvLabel.Location = new System.Drawing.Point(522, 138);
			this.szemelyiKedvLabel.Name = "szemelyiKedvLabel";
			this.szemelyiKedvLabel.Size = new System.Drawing.Size(115, 16);
			this.szemelyiKedvLabel.TabIndex = 48;
			this.szemelyiKedvLabel.Text = "nem számolt";
			this.szemelyiKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// AdoElolegLabelStatikus
			// 
			this.AdoElolegLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.AdoElolegLabelStatikus.Location = new System.Drawing.Point(340, 60);
			this.AdoElolegLabelStatikus.Name = "AdoElolegLabelStatikus";
			this.AdoElolegLabelStatikus.Size = new System.Drawing.Size(176, 16);
			this.AdoElolegLabelStatikus.TabIndex = 8;
			this.AdoElolegLabelStatikus.Text = "előleg:";
			this.AdoElolegLabelStatikus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// szemelyiKedvLabelStatikus
			// 
			this.szemelyiKedvLabelStatikus.AutoSize = true;
			this.szemelyiKedvLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.szemelyiKedvLabelStatikus.Location = new System.Drawing.Point(359, 138);
			this.szemelyiKedvLabelStatikus.Name = "szemelyiKedvLabelStatikus";
			this.szemelyiKedvLabelStatikus.Size = new System.Drawing.Size(157, 16);
			this.szemelyiKedvLabelStatikus.TabIndex = 47;
			this.szemelyiKedvLabelStatikus.Text = "Személyi kedvezmény:";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.BackColor = System.Drawing.Color.Transparent;
			this.label51.Location = new System.Drawing.Point(370, 90);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(146, 16);
			this.label51.TabIndex = 8;
			this.label51.Text = "Családi kedvezmény:";
			// 
			// eho14Label
			// 
			this.eho14Label.BackColor = System.Drawing.Color.Transparent;
			this.eho14Label.Location = new System.Drawing.Point(522, 30);
			this.eho14Label.Name = "eho14Label";
			this.eho14Label.Size = new System.Drawing.Size(115, 16);
			this.eho14Label.TabIndex = 26;
			this.eho14Label.Text = "nem számolt";
			this.eho14Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// csalKedvLabel
			// 
			this.csalKedvLabel.BackColor = System.Drawing.Color.Transparent;
			this.csalKedvLabel.Location = new System.Drawing.Point(522, 90);
			this.csalKedvLabel.Name = "csalKedvLabel";
			this.csalKedvLabel.Size = new System.Drawing.Size(115, 16);
			this.csalKedvLabel.TabIndex = 9;
			this.csalKedvLabel.Text = "nem számolt";
			this.csalKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ekhoLabelOssz
			// 
			this.ekhoLabelOssz.BackColor = System.Drawing.Color.Transparent;
			this.ekhoLabelOssz.Location = new System.Drawing.Point(522, 45);
			this.ekhoLabelOssz.Name = "ekhoLabelOssz";
			this.ekhoLabelOssz.Size = new System.Drawing.Size(115, 16);
			this.ekhoLabelOssz.TabIndex = 27;
			this.ekhoLabelOssz.Text = "nem számolt";
			this.ekhoLabelOssz.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// szjaLabelStatikus
			// 
			this.szjaLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.szjaLabelStatikus.Location = new System.Drawing.Point(396, 15);
			this.szjaLabelStatikus.Name = "szjaLabelStatikus";
			this.szjaLabelStatikus.Size = new System.Drawing.Size(120, 16);
			this.szjaLabelStatikus.TabIndex = 30;
			this.szjaLabelStatikus.Text = "SZJA:";
			this.szjaLabelStatikus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// szjaLabel
			// 
			this.szjaLabel.BackColor = System.Drawing.Color.Transparent;
			this.szjaLabel.Location = new System.Drawing.Point(522, 15);
			this.szjaLabel.Name = "szjaLabel";
			this.szjaLabel.Size = new System.Drawing.Size(115, 16);
			this.szjaLabel.TabIndex = 31;
			this.szjaLabel.Text = "nem számolt";
			this.szjaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// termEBjarLabel
			// 
			this.termEBjarLabel.BackColor = System.Drawing.Color.Transparent;
			this.termEBjarLabel.Location = new System.Drawing.Point(205, 73);
			this.termEBjarLabel.Name = "termEBjarLabel";
			this.termEBjarLabel.Size = new System.Drawing.Size(113, 16);
			this.termEBjarLabel.TabIndex = 25;
			this.termEBjarLabel.Text = "nem számolt";
			this.termEBjarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// AdoElolegLabel
			// 
			this.AdoElolegLabel.BackColor = System.Drawing.Color.Transparent;
			this.AdoElolegLabel.Location = new System.Drawing.Point(522, 60);
			this.AdoElolegLabel.Name = "AdoElolegLabel";
			this.AdoElolegLabel.Size = new System.Drawing.Size(115, 16);
			this.AdoElolegLabel.TabIndex = 27;
			this.AdoElolegLabel.Text = "nem számolt";
			this.AdoElolegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// eho14LabelStatikus
			// 
			this.eho14LabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.eho14LabelStatikus.Location = new System.Drawing.Point(399, 30);
			this.eho14LabelStatikus.Name = "eho14LabelStatikus";
			this.eho14LabelStatikus.Size = new System.Drawing.Size(117, 16);
			this.eho14LabelStatikus.TabIndex = 23;
			this.eho14LabelStatikus.Text = "EHO 14%:";
			this.eho14LabelStatikus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// penzEBjarLabel
			// 
			this.penzEBjarLabel.BackColor = System.Drawing.Color.Transparent;
			this.penzEBjarLabel.Location = new System.Drawing.Point(205, 91);
			this.penzEBjarLabel.Name = "penzEBjarLabel";
			this.penzEBjarLabel.Size = new System.Drawing.Size(113, 16);
			this.penzEBjarLabel.TabIndex = 27;
			this.penzEBjarLabel.Text = "nem számolt";
			this.penzEBjarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ekhoLabelOsszStatikus
			// 
			this.ekhoLabelOsszStatikus.BackColor = System.Drawing.Color.Transparent;
			this.ekhoLabelOsszStatikus.Location = new System.Drawing.Point(396, 45);
			this.ekhoLabelOsszStatikus.Name = "ekhoLabelOsszStatikus";
			this.ekhoLabelOsszStatikus.Size = new System.Drawing.Size(120, 16);
			this.ekhoLabelOsszStatikus.TabIndex = 8;
			this.ekhoLabelOsszStatikus.Text = "EKHO:";
			this.ekhoLabelOsszStatikus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// munkPiaciJarLabel
			// 
			this.munkPiaciJarLabel.BackColor = System.Drawing.Color.Transparent;
			this.munkPiaciJarLabel.Location = new System.Drawing.Point(205, 109);
			this.munkPiaciJarLabel.Name = "munkPiaciJarLabel";
			this.munkPiaciJarLabel.Size = new System.Drawing.Size(113, 16);
			this.munkPiaciJarLabel.TabIndex = 29;
			this.munkPiaciJarLabel.Text = "nem számolt";
			this.munkPiaciJarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nyugdJarLabel
			// 
			this.nyugdJarLabel.BackColor = System.Drawing.Color.Transparent;
			this.nyugdJarLabel.Location = new System.Drawing.Point(205, 18);
			this.nyugdJarLabel.Name = "nyugdJarLabel";
			this.nyugdJarLabel.Size = new System.Drawing.Size(113, 16);
			this.nyugdJarLabel.TabIndex = 17;
			this.nyugdJarLabel.Text = "nem számolt";
			this.nyugdJarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// levontEgyeniJarulekLabel
			// 
			this.levontEgyeniJarulekLabel.BackColor = System.Drawing.Color.Transparent;
			this.levontEgyeniJarulekLabel.Location = new System.Drawing.Point(205, 55);
			this.levontEgyeniJarulekLabel.Name = "levontEgyeniJarulekLabel";
			this.levontEgyeniJarulekLabel.Size = new System.Drawing.Size(113, 16);
			this.levontEgyeniJarulekLabel.TabIndex = 26;
			this.levontEgyeniJarulekLabel.Text = "nem számolt";
			this.levontEgyeniJarulekLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// termEBjarLabelStatikus
			// 
			this.termEBjarLabelStatikus.AutoSize = true;
			this.termEBjarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.termEBjarLabelStatikus.Location = new System.Drawing.Point(4, 73);
			this.termEBjarLabelStatikus.Name = "termEBjarLabelStatikus";
			this.termEBjarLabelStatikus.Size = new System.Drawing.Size(195, 16);
			this.termEBjarLabelStatikus.TabIndex = 24;
			this.termEBjarLabelStatikus.Text = "Term. egészségbizt. járulék:";
			// 
			// penzEBjarLabelStatikus
			// 
			this.penzEBjarLabelStatikus.AutoSize = true;
			this.penzEBjarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.penzEBjarLabelStatikus.Location = new System.Drawing.Point(6, 91);
			this.penzEBjarLabelStatikus.Name = "penzEBjarLabelStatikus";
			this.penzEBjarLabelStatikus.Size = new System.Drawing.Size(193, 16);
			this.penzEBjarLabelStatikus.TabIndex = 22;
			this.penzEBjarLabelStatikus.Text = "Pénz. egészségbizt. járulék:";
			// 
			// munkPiaciJarLabelStatikus
			// 
			this.munkPiaciJarLabelStatikus.AutoSize = true;
			this.munkPiaciJarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.munkPiaciJarLabelStatikus.Location = new System.Drawing.Point(37, 109);
			this.munkPiaciJarLabelStatikus.Name = "munkPiaciJarLabelStatikus";
			this.munkPiaciJarLabelStatikus.Size = new System.Drawing.Size(162, 16);
			this.munkPiaciJarLabelStatikus.TabIndex = 28;
			this.munkPiaciJarLabelStatikus.Text = "Munkaerő-piaci járulék:";
			// 
			// nyugdJarLabelStatikus
			// 
			this.nyugdJarLabelStatikus.AutoSize = true;
			this.nyugdJarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.nyugdJarLabelStatikus.Location = new System.Drawing.Point(94, 18);
			this.nyugdJarLabelStatikus.Name = "nyugdJarLabelStatikus";
			this.nyugdJarLabelStatikus.Size = new System.Drawing.Size(105, 16);
			this.nyugdJarLabelStatikus.TabIndex = 16;
			this.nyugdJarLabelStatikus.Text = "Nyugdíjjárulék:";
			// 
			// levontEgyeniJarulekLabelStatikus
			// 
			this.levontEgyeniJarulekLabelStatikus.AutoSize = true;
			this.levontEgyeniJarulekLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.levontEgyeniJarulekLabelStatikus.Location = new System.Drawing.Point(44, 55);
			this.levontEgyeniJarulekLabelStatikus.Name = "levontEgyeniJarulekLabelStatikus";
			this.levontEgyeniJarulekLabelStatikus.Size = new System.Drawing.Size(155, 16);
			this.levontEgyeniJarulekLabelStatikus.TabIndex = 23;
			this.levontEgyeniJarulekLabelStatikus.Text = "Levont egyéni járulék:";
			// 
			// groupBox10
			// 
			this.groupBox10.BorderColor = System.Drawing.Color.Gray;
			this.groupBox10.Controls.Add(this.EUSzolgJarulekLabel);
			this.groupBox10.Controls.Add(this.EUSzolgJarulekLabelStatikus);
			this.groupBox10.Controls.Add(this.szochoAdoLabel);
			this.groupBox10.Controls.Add(this.ekhoClabel);
			this.groupBox10.Controls.Add(this.szjaCegLabel);
			this.groupBox10.Controls.Add(this.KorkBiztLabel);
			this.groupBox10.Controls.Add(this.ehoMunkaltatoLabel);
			this.groupBox10.Controls.Add(this.KorkBiztLabelStatikus);
			this.groupBox10.Controls.Add(this.label59);
			this.groupBox10.Controls.Add(this.ekhoClabelStatikus);
			this.groupBox10.Controls.Add(this.szjaCegLabelStatikus);
			this.groupBox10.Controls.Add(this.ehoMunkaltatoLabelStatikus);
			this.groupBox10.GradientEndColor = System.Drawing.Color.White;
			this.groupBox10.GradientStartColor = System.Drawing.Color.Gray;
			this.groupBox10.HeaderBoxFill = false;
			this.groupBox10.HeaderColor = System.Drawing.Color.LightCoral;
			this.groupBox10.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox10.HeaderMargin = new System.Drawing.Size(0, 0);
			this.groupBox10.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Center;
			this.groupBox10.HeaderText = "Céget terhelő adók, járulékok";
			this.groupBox10.Image = null;
			this.groupBox10.ImageLocation = new System.Drawing.Point(4, 4);
			this.groupBox10.IsInfoBox = false;
			this.groupBox10.Location = new System.Drawing.Point(664, 18);
			this.groupBox10.MinimumSize = new System.Drawing.Size(238, 17);
			this.groupBox10.ModernStyle = true;
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(309, 156);
			this.groupBox10.TabIndex = 17;
			// 
			// EUSzolgJarulekLabel
			// 
			this.EUSzolgJarulekLabel.BackColor = System.Drawing.Color.Transparent;
			this.EUSzolgJarulekLabel.Location = new System.Drawing.Point(199, 55);
			this.EUSzolgJarulekLabel.Name = "EUSzolgJarulekLabel";
			this.EUSzolgJarulekLabel.Size = new System.Drawing.Size(104, 16);
			this.EUSzolgJarulekLabel.TabIndex = 28;
			this.EUSzolgJarulekLabel.Text = "nem számolt";
			this.EUSzolgJarulekLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// EUSzolgJarulekLabelStatikus
			// 
			this.EUSzolgJarulekLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.EUSzolgJarulekLabelStatikus.Location = new System.Drawing.Point(6, 55);
			this.EUSzolgJarulekLabelStatikus.Name = "EUSzolgJarulekLabelStatikus";
			this.EUSzolgJarulekLabelStatikus.Size = new System.Drawing.Size(192, 16);
			this.EUSzolgJarulekLabelStatikus.TabIndex = 27;
			this.EUSzolgJarulekLabelStatikus.Text = "EÜ. szolgáltatási járulék:";
			this.EUSzolgJarulekLabelStatikus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// szochoAdoLabel
			// 
			this.szochoAdoLabel.BackColor = System.Drawing.Color.Transparent;
			this.szochoAdoLabel.Location = new System.Drawing.Point(199, 19);
			this.szochoAdoLabel.Name = "szochoAdoLabel";
			this.szochoAdoLabel.Size = new System.Drawing.Size(104, 16);
			this.szochoAdoLabel.TabIndex = 5;
			this.szochoAdoLabel.Text = "nem számolt";
			this.szochoAdoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ekhoClabel
			// 
			this.ekhoClabel.BackColor = System.Drawing.Color.Transparent;
			this.ekhoClabel.Location = new System.Drawing.Point(196, 92);
			this.ekhoClabel.Name = "ekhoClabel";
			this.ekhoClabel.Size = new System.Drawing.Size(107, 16);
			this.ekhoClabel.TabIndex = 5;
			this.ekhoClabel.Text = "nem számolt";
			this.ekhoClabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// szjaCegLabel
			// 
			this.szjaCegLabel.BackColor = System.Drawing.Color.Transparent;
			this.szjaCegLabel.Location = new System.Drawing.Point(196, 37);
			this.szjaCegLabel.Name = "szjaCegLabel";
			this.szjaCegLabel.Size = new System.Drawing.Size(107, 16);
			this.szjaCegLabel.TabIndex = 5;
			this.szjaCegLabel.Text = "nem számolt";
			this.szjaCegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// KorkBiztLabel
			// 
			this.KorkBiztLabel.BackColor = System.Drawing.Color.Transparent;
			this.KorkBiztLabel.Location = new System.Drawing.Point(196, 109);
			this.KorkBiztLabel.Name = "KorkBiztLabel";
			this.KorkBiztLabel.Size = new System.Drawing.Size(107, 16);
			this.KorkBiztLabel.TabIndex = 26;
			this.KorkBiztLabel.Text = "nem számolt";
			this.KorkBiztLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.KorkBiztLabel.Visible = false;
			// 
			// ehoMunkaltatoLabel
			// 
			this.ehoMunkaltatoLabel.BackColor = System.Drawing.Color.Transparent;
			this.ehoMunkaltatoLabel.Location = new System.Drawing.Point(196, 73);
			this.ehoMunkaltatoLabel.Name = "ehoMunkaltatoLabel";
			this.ehoMunkaltatoLabel.Size = new System.Drawing.Size(107, 16);
			this.ehoMunkaltatoLabel.TabIndex = 26;
			this.ehoMunkaltatoLabel.Text = "nem számolt";
			this.ehoMunkaltatoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// KorkBiztLabelStatikus
			// 
			this.KorkBiztLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.KorkBiztLabelStatikus.Location = new System.Drawing.Point(6, 109);
			this.KorkBiztLabelStatikus.Name = "KorkBiztLabelStatikus";
			this.KorkBiztLabelStatikus.Size = new System.Drawing.Size(192, 16);
			this.KorkBiztLabelStatikus.TabIndex = 4;
			this.KorkBiztLabelStatikus.Text = "Korkedv. bizt. járulék:";
			this.KorkBiztLabelStatikus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.KorkBiztLabelStatikus.Visible = false;
			// 
			// label59
			// 
			this.label59.BackColor = System.Drawing.Color.Transparent;
			this.label59.Location = new System.Drawing.Point(6, 19);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(192, 16);
			this.label59.TabIndex = 4;
			this.label59.Text = "Szociális hozzájárulási adó:";
			this.label59.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ekhoClabelStatikus
			// 
			this.ekhoClabelStatikus.AutoSize = true;
			this.ekhoClabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.ekhoClabelStatikus.Location = new System.Drawing.Point(149, 92);
			this.ekhoClabelStatikus.Name = "ekhoClabelStatikus";
			this.ekhoClabelStatikus.Size = new System.Drawing.Size(49, 16);
			this.ekhoClabelStatikus.TabIndex = 4;
			this.ekhoClabelStatikus.Text = "EKHO:";
			// 
			// szjaCegLabelStatikus
			// 
			this.szjaCegLabelStatikus.AutoSize = true;
			this.szjaCegLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.szjaCegLabelStatikus.Location = new System.Drawing.Point(151, 37);
			this.szjaCegLabelStatikus.Name = "szjaCegLabelStatikus";
			this.szjaCegLabelStatikus.Size = new System.Drawing.Size(47, 16);
			this.szjaCegLabelStatikus.TabIndex = 4;
			this.szjaCegLabelStatikus.Text = "SZJA:";
			// 
			// ehoMunkaltatoLabelStatikus
			// 
			this.ehoMunkaltatoLabelStatikus.AutoSize = true;
			this.ehoMunkaltatoLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.ehoMunkaltatoLabelStatikus.Location = new System.Drawing.Point(157, 73);
			this.ehoMunkaltatoLabelStatikus.Name = "ehoMunkaltatoLabelStatikus";
			this.ehoMunkaltatoLabelStatikus.Size = new System.Drawing.Size(41, 16);
			this.ehoMunkaltatoLabelStatikus.TabIndex = 23;
			this.ehoMunkaltatoLabelStatikus.Text = "EHO:";
			// 
			// levonasokOsszegTextBox
			// 
			this.levonasokOsszegTextBox.BackColor = System.Drawing.Color.White;
			this.levonasokOsszegTextBox.Location = new System.Drawing.Point(727, 211);
			this.levonasokOsszegTextBox.Name = "levonasokOsszegTextBox";
			this.levonasokOsszegTextBox.ReadOnly = true;
			this.levonasokOsszegTextBox.Size = new System.Drawing.Size(100, 23);
			this.levonasokOsszegTextBox.TabIndex = 19;
			this.levonasokOsszegTextBox.TabStop = false;
			this.levonasokOsszegTextBox.Text = "0";
			this.levonasokOsszegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbEllatasokTextBox
			// 
			this.tbEllatasokTextBox.BackColor = System.Drawing.Color.White;
			this.tbEllatasokTextBox.Location = new System.Drawing.Point(727, 181);
			this.tbEllatasokTextBox.Name = "tbEllatasokTextBox";
			this.tbEllatasokTextBox.ReadOnly = true;
			this.tbEllatasokTextBox.Size = new System.Drawing.Size(100, 23);
			this.tbEllatasokTextBox.TabIndex = 17;
			this.tbEllatasokTextBox.TabStop = false;
			this.tbEllatasokTextBox.Text = "0";
			this.tbEllatasokTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// egyebJuttOsszegTextBox
			// 
			this.egyebJuttOsszegTextBox.BackColor = System.Drawing.Color.White;
			this.egyebJuttOsszegTextBox.Location = new System.Drawing.Point(727, 152);
			this.egyebJuttOsszegTextBox.Name = "egyebJuttOsszegTextBox";
			this.egyebJuttOsszegTextBox.ReadOnly = true;
			this.egyebJuttOsszegTextBox.Size = new System.Drawing.Size(100, 23);
			this.egyebJuttOsszegTextBox.TabIndex = 14;
			this.egyebJuttOsszegTextBox.TabStop = false;
			this.egyebJuttOsszegTextBox.Text = "0";
			this.egyebJuttOsszegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(638, 214);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(83, 16);
			this.label64.TabIndex = 19;
			this.label64.Text = "Levonások:";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(627, 184);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(94, 16);
			this.label37.TabIndex = 16;
			this.label37.Text = "TB ellátások:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(594, 155);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(127, 16);
			this.label15.TabIndex = 13;
			this.label15.Text = "Egyéb juttatások:";
			// 
			// kifnapLabel
			// 
			this.kifnapLabel.AutoSize = true;
			this.kifnapLabel.BackColor = System.Drawing.Color.Transparent;
			this.kifnapLabel.Location = new System.Drawing.Point(53, 16);
			this.kifnapLabel.Name = "kifnapLabel";
			this.kifnapLabel.Size = new System.Drawing.Size(110, 16);
			this.kifnapLabel.TabIndex = 11;
			this.kifnapLabel.Text = "Kifizetés napja:";
			// 
			// kifnapTextBox
			// 
			this.kifnapTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.kifnapTextBox.Location = new System.Drawing.Point(180, 13);
			this.kifnapTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.kifnapTextBox.Mask = "0000\\.00\\.00";
			this.kifnapTextBox.Name = "kifnapTextBox";
			this.kifnapTextBox.Size = new System.Drawing.Size(90, 23);
			this.kifnapTextBox.TabIndex = 0;
			this.kifnapTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kifnapTextBox_Validating);
			// 
			// reportTabPage
			// 
			this.reportTabPage.Controls.Add(this.reportViewer);
			this.reportTabPage.Location = new System.Drawing.Point(4, 25);
			this.reportTabPage.Name = "reportTabPage";
			this.reportTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.reportTabPage.Size = new System.Drawing.Size(991, 535);
			this.reportTabPage.TabIndex = 3;
			this.reportTabPage.Text = "Részletek";
			this.reportTabPage.UseVisualStyleBackColor = true;
			// 
			// reportViewer
			// 
			this.reportViewer.AlRiport = null;
			this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportViewer.FoRiport = null;
			this.reportViewer.Location = new System.Drawing.Point(3, 3);
			this.reportViewer.Name = "reportViewer";
			this.reportViewer.ShowCredentialPrompts = false;
			this.reportViewer.ShowDocumentMapButton = false;
			this.reportViewer.ShowProgress = false;
			this.reportViewer.Size = new System.Drawing.Size(985, 529);
			this.reportViewer.TabIndex = 0;
			// 
			// ModositottTabPage
			// 
			this.ModositottTabPage.Controls.Add(this.adatokModositasaControl);
			this.ModositottTabPage.Location = new System.Drawing.Point(4, 25);
			this.ModositottTabPage.Name = "ModositottTabPage";
			this.ModositottTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.ModositottTabPage.Size = new System.Drawing.Size(991, 535);
			this.ModositottTabPage.TabIndex = 4;
			this.ModositottTabPage.Text = "Számított adatok módosítása";
			this.ModositottTabPage.UseVisualStyleBackColor = true;
			// 
			// adatokModositasaControl
			// 
			this.adatokModositasaControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.adatokModositasaControl.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.adatokModositasaControl.Location = new System.Drawing.Point(3, 3);
			this.adatokModositasaControl.Margin = new System.Windows.Forms.Padding(0);
			this.adatokModositasaControl.Name = "adatokModositasaControl";
			this.adatokModositasaControl.Size = new System.Drawing.Size(985, 529);
			this.adatokModositasaControl.TabIndex = 1;
			// 
			// kifizetendoTextBox
			// 
			this.kifizetendoTextBox.BackColor = System.Drawing.Color.LightCyan;
			this.kifizetendoTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
			this.kifizetendoTextBox.EgysegLathato = false;
			this.kifizetendoTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kifizetendoTextBox.KeziModEngedelyezett = false;
			this.kifizetendoTextBox.LehetNegativ = true;
			this.kifizetendoTextBox.LehetNulla = true;
			this.kifizetendoTextBox.LehetUres = true;
			this.kifizetendoTextBox.Location = new System.Drawing.Point(625, 632);
			this.kifizetendoTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.kifizetendoTextBox.MaxLength = 15;
			this.kifizetendoTextBox.MaxTizedesJegy = 0;
			this.kifizetendoTextBox.MindigEgeszetKijeloli = false;
			this.kifizetendoTextBox.Name = "kifizetendoTextBox";
			this.kifizetendoTextBox.ReadOnly = true;
			this.kifizetendoTextBox.Size = new System.Drawing.Size(124, 23);
			this.kifizetendoTextBox.Szamologep = true;
			this.kifizetendoTextBox.TabIndex = 1;
			this.kifizetendoTextBox.TabStop = false;
			this.kifizetendoTextBox.Text = "0";
			this.kifizetendoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.kifizetendoTextBox.Value = "0";
			this.kifizetendoTextBox.ValueDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
			this.kifizetendoTextBox.ValueDecimal_Kezi = null;
			this.kifizetendoTextBox.VanFormazas = true;
			// 
			// SzamolButton
			// 
			this.SzamolButton.BackColor = System.Drawing.Color.Transparent;
			this.SzamolButton.Location = new System.Drawing.Point(756, 630);
			this.SzamolButton.Name = "SzamolButton";
			this.SzamolButton.Size = new System.Drawing.Size(95, 27);
			this.SzamolButton.TabIndex = 2;
			this.SzamolButton.Text = "Számol (S)";
			this.SzamolButton.UseVisualStyleBackColor = false;
			this.SzamolButton.Visible = false;
			this.SzamolButton.Click += new System.EventHandler(this.SzamolButton_Click);
			// 
			// MentesButton
			// 
			this.MentesButton.BackColor = System.Drawing.Color.Transparent;
			this.MentesButton.Enabled = false;
			this.MentesButton.Location = new System.Drawing.Point(857, 630);
			this.MentesButton.Name = "MentesButton";
			this.MentesButton.Size = new System.Drawing.Size(136, 27);
			this.MentesButton.TabIndex = 3;
			this.MentesButton.Text = "Ment (Ctrl-Ent)";
			this.MentesButton.UseVisualStyleBackColor = false;
			this.MentesButton.Click += new System.EventHandler(this.MentesButton_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(531, 635);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(86, 16);
			this.label10.TabIndex = 0;
			this.label10.Text = "Kifizetendő:";
			// 
			// MegseButton
			// 
			this.MegseButton.BackColor = System.Drawing.Color.Transparent;
			this.MegseButton.Enabled = false;
			this.MegseButton.Location = new System.Drawing.Point(8, 630);
			this.MegseButton.Name = "MegseButton";
			this.MegseButton.Size = new System.Drawing.Size(136, 27);
			this.MegseButton.TabIndex = 12;
			this.MegseButton.Text = "Mégse (Esc)";
			this.MegseButton.UseVisualStyleBackColor = false;
			this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
			// 
			// SzamfejtesVallakozoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1003, 663);
			this.Controls.Add(this.MegseButton);
			this.Controls.Add(this.nevLabel);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.kifizetendoTextBox);
			this.Controls.Add(this.SzamolButton);
			this.Controls.Add(this.MentesButton);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.fogmodLabel);
			this.Controls.Add(this.labelFogmod);
			this.Controls.Add(this.adoLabel);
			this.Controls.Add(this.idoszakLabel);
			this.Controls.Add(this.labelado);
			this.Controls.Add(this.labelFH90);
			this.Controls.Add(this.label);
			this.Controls.Add(this.tabControl);
			this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
			this.Name = "SzamfejtesVallakozoForm";
			this.Text = "SzamfejtesVallakozoForm";
			this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SzamfejtesVallakozoForm_MegjelentEvent);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtesVallakozoForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.adatokTabPage.ResumeLayout(false);
			this.adatokTabPage.PerformLayout();
			this.SZJAElolegGrBox.ResumeLayout(false);
			this.SZJAElolegGrBox.PerformLayout();
			this.SZJAElolegAltalanyGrBox.ResumeLayout(false);
			this.SZJAElolegAltalanyGrBox.PerformLayout();
			this.EVAGrBox.ResumeLayout(false);
			this.EVAGrBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ModositottPicture)).EndInit();
			this.groupBox9.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.reportTabPage.ResumeLayout(false);
			this.ModositottTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label fogmodLabel;
		private System.Windows.Forms.Label labelFogmod;
		private System.Windows.Forms.Label adoLabel;
		private System.Windows.Forms.Label idoszakLabel;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label labelado;
		private System.Windows.Forms.Label labelFH90;
		private System.Windows.Forms.MaskedTextBox kifnapTextBox;
		private System.Windows.Forms.Label kifnapLabel;
		private System.Windows.Forms.Label nevLabel;
		private System.Windows.Forms.Label label;
		private CalcBox kifizetendoTextBox;
		private System.Windows.Forms.Button SzamolButton;
		private System.Windows.Forms.Button MentesButton;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage adatokTabPage;
		private System.Windows.Forms.TextBox levonasokOsszegTextBox;
		private System.Windows.Forms.TextBox tbEllatasokTextBox;
		private System.Windows.Forms.TextBox egyebJuttOsszegTextBox;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TabPage reportTabPage;
		private System.Windows.Forms.TextBox tavolletNFTextBox;
		private System.Windows.Forms.Label label1;
		private CalcBox BruttoJovedelemCalcBox;
		private System.Windows.Forms.Label label26;
		private GroupBoxControl groupBox9;
		private System.Windows.Forms.Button LevonasokButton;
		private System.Windows.Forms.Button TBEllatasokButton;
		private System.Windows.Forms.Button EgyebJuttatasokButton;
		private System.Windows.Forms.Button NemFizetettTavolletButton;
		private System.Windows.Forms.ToolTip toolTip_auto;
		private System.Windows.Forms.Button JogviszonyButton;
		private GroupBoxControl groupBox11;
		private System.Windows.Forms.Label AdoElolegLabelStatikus;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label eho14Label;
		private System.Windows.Forms.Label csalKedvLabel;
		private System.Windows.Forms.Label ekhoLabelOssz;
		private System.Windows.Forms.Label szjaLabelStatikus;
		private System.Windows.Forms.Label szjaLabel;
		private System.Windows.Forms.Label termEBjarLabel;
		private System.Windows.Forms.Label AdoElolegLabel;
		private System.Windows.Forms.Label eho14LabelStatikus;
		private System.Windows.Forms.Label penzEBjarLabel;
		private System.Windows.Forms.Label ekhoLabelOsszStatikus;
		private System.Windows.Forms.Label munkPiaciJarLabel;
		private System.Windows.Forms.Label nyugdJarLabel;
		private System.Windows.Forms.Label levontEgyeniJarulekLabel;
		private System.Windows.Forms.Label termEBjarLabelStatikus;
		private System.Windows.Forms.Label penzEBjarLabelStatikus;
		private System.Windows.Forms.Label munkPiaciJarLabelStatikus;
		private System.Windows.Forms.Label nyugdJarLabelStatikus;
		private System.Windows.Forms.Label levontEgyeniJarulekLabelStatikus;
		private GroupBoxControl groupBox10;
		private System.Windows.Forms.Label szochoAdoLabel;
		private System.Windows.Forms.Label ekhoClabel;
		private System.Windows.Forms.Label szjaCegLabel;
		private System.Windows.Forms.Label KorkBiztLabel;
		private System.Windows.Forms.Label ehoMunkaltatoLabel;
		private System.Windows.Forms.Label KorkBiztLabelStatikus;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label ekhoClabelStatikus;
		private System.Windows.Forms.Label szjaCegLabelStatikus;
		private System.Windows.Forms.Label ehoMunkaltatoLabelStatikus;
		private System.Windows.Forms.Label szemelyiKedvLabel;
		private System.Windows.Forms.Label szemelyiKedvLabelStatikus;
		private GroupBoxControl SZJAElolegAltalanyGrBox;
		private CalcBox VallalSZJACsokkenesCalcBox;
		private CalcBox VallalSZJAVesztesegCalcBox;
		private CalcBox koltsegTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label33;
		private CalcBox arbevetelTextBox;
		private GroupBoxControl EVAGrBox;
		private CalcBox EvaAlapCalcBox;
		private GroupBoxControl SZJAElolegGrBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private CalcBox VallalSZJAArbevetelCalcBox;
		private CalcBox VallalSZJAKoltsegCalcBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label EUSzolgJarulekLabel;
		private System.Windows.Forms.Label EUSzolgJarulekLabelStatikus;
		private Ber.CustomControls.ReportViewerEx reportViewer;
		private ListaUserControl kltsHelyListaControl;
		private System.Windows.Forms.Label KoltseghelyLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		protected System.Windows.Forms.Button MegseButton;
		protected System.Windows.Forms.Label CsaladiJarKedvLabel;
		protected System.Windows.Forms.Label csalJarKedvLabel;
		protected System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox ModositottPicture;
		private System.Windows.Forms.TabPage ModositottTabPage;
		private Ber.CustomControls.AdatokModositasaControl adatokModositasaControl;
		protected System.Windows.Forms.Label label8;
		protected System.Windows.Forms.Label hazasKedvLabel;

	}
}
