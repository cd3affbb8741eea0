namespace Ber
{
	partial class SzerzodesForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SzerzodesForm));
			this.OKbutton = new System.Windows.Forms.Button();
			this.labelFH90 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.NevLabel = new System.Windows.Forms.Label();
			this.szerepelOsszevontTextBox = new ChooseBox();
			this.szerepelVasarnapTextBox = new ChooseBox();
			this.szerepelEgyenlotlenTextBox = new ChooseBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.mIdokeretTextBox = new CalcBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.probaIdoTartTextBox = new CalcBox();
			this.label19 = new System.Windows.Forms.Label();
			this.munkaidoErtekTextBox = new CalcBox();
			this.felmondOKLista = new ListaUserControl();
			this.label21 = new System.Windows.Forms.Label();
			this.munkaVegzHelyeLista = new ListaUserControl();
			this.label26 = new System.Windows.Forms.Label();
			this.probIdoegysLista = new ListaUserControl();
			this.probaidoLista = new ListaUserControl();
			this.munkavIdotartamLista = new ListaUserControl();
			this.szabadnapKiadasLista = new ListaUserControl();
			this.napiHetiLista = new ListaUserControl();
			this.probIdoegysLabel = new System.Windows.Forms.Label();
			this.probaIdoTartLabel = new System.Windows.Forms.Label();
			this.hatarozottIdoVegeLabel = new System.Windows.Forms.Label();
			this.xHaromLabel = new System.Windows.Forms.Label();
			this.xKettoLabel = new System.Windows.Forms.Label();
			this.mIdokeretHoLabel = new System.Windows.Forms.Label();
			this.xEgyLabel = new System.Windows.Forms.Label();
			this.mIdokeretLabel = new System.Windows.Forms.Label();
			this.szerzVegeTextBox = new System.Windows.Forms.MaskedTextBox();
			this.birosagTextBox = new System.Windows.Forms.TextBox();
			this.BerCalcBox = new CalcBox();
			this.szabadnapElteroTextBox = new System.Windows.Forms.TextBox();
			this.egyebMunkvHelyTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.UtasitasokLista = new ListaUserControl();
			this.egyebUtasitasokTextBox = new System.Windows.Forms.TextBox();
			this.FelmondasiOkokTextBox = new System.Windows.Forms.RichTextBox();
			this.szerepelUzletiTextBox = new ChooseBox();
			this.label2 = new System.Windows.Forms.Label();
			this.szerepelTovabbiunkTextBox = new ChooseBox();
			this.label7 = new System.Windows.Forms.Label();
			this.szerepelAdatkezelesTextBox = new ChooseBox();
			this.label8 = new System.Windows.Forms.Label();
			this.peldanyszamLabel = new System.Windows.Forms.Label();
			this.UpDown = new System.Windows.Forms.NumericUpDown();
			this.hoOraLista = new ListaUserControl();
			this.teljesReszLista = new ListaUserControl();
			this.tabForwardTextBox1 = new TabForwardTextBox();
			this.tabForwardTextBox2 = new TabForwardTextBox();
			this.tabForwardTextBox3 = new TabForwardTextBox();
			this.tabForwardTextBox4 = new TabForwardTextBox();
			this.tabForwardTextBox5 = new TabForwardTextBox();
			this.tabForwardTextBox6 = new TabForwardTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// OKbutton
			// 
			this.OKbutton.BackColor = System.Drawing.Color.Transparent;
			this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.OKbutton.Location = new System.Drawing.Point(784, 619);
			this.OKbutton.Margin = new System.Windows.Forms.Padding(4);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(114, 29);
			this.OKbutton.TabIndex = 33;
			this.OKbutton.Text = "OK (Ctrl-Ent)";
			this.OKbutton.UseVisualStyleBackColor = false;
			this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
			// 
			// labelFH90
			// 
			this.labelFH90.BackColor = System.Drawing.Color.Transparent;
			this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelFH90.Location = new System.Drawing.Point(0, 0);
			this.labelFH90.Name = "labelFH90";
			this.labelFH90.Size = new System.Drawing.Size(928, 24);
			this.labelFH90.TabIndex = 0;
			this.labelFH90.Text = "Munkaszerződés adatok";
			this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(13, 24);
			this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(39, 16);
			this.label6.TabIndex = 10;
			this.label6.Text = "Név:";
			// 
			// NevLabel
			// 
			this.NevLabel.AutoSize = true;
			this.NevLabel.BackColor = System.Drawing.Color.Transparent;
			this.NevLabel.Location = new System.Drawing.Point(60, 24);
			this.NevLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.NevLabel.Name = "NevLabel";
			this.NevLabel.Size = new System.Drawing.Size(22, 16);
			this.NevLabel.TabIndex = 11;
			this.NevLabel.Text = "--";
			// 
			// szerepelOsszevontTextBox
			// 
			this.szerepelOsszevontTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
			this.szerepelOsszevontTextBox.Erteke = ChooseBox.Ertekek.IN;
			this.szerepelOsszevontTextBox.Location = new System.Drawing.Point(16, 512);
			this.szerepelOsszevontTextBox.MaxLength = 1;
			this.szerepelOsszevontTextBox.Name = "szerepelOsszevontTextBox";
			this.szerepelOsszevontTextBox.Size = new System.Drawing.Size(19, 23);
			this.szerepelOsszevontTextBox.TabIndex = 28;
			this.szerepelOsszevontTextBox.Text = "N";
			this.szerepelOsszevontTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.szerepelOsszevontTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
			this.szerepelOsszevontTextBox.ToolTipString = "I - Igen\nN - Nem";
			// 
			// szerepelVasarnapTextBox
			// 
			this.szerepelVasarnapTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
			this.szerepelVasarnapTextBox.Erteke = ChooseBox.Ertekek.IN;
			this.szerepelVasarnapTextBox.Location = new System.Drawing.Point(16, 477);
			this.szerepelVasarnapTextBox.MaxLength = 1;
			this.szerepelVasarnapTextBox.Name = "szerepelVasarnapTextBox";
			this.szerepelVasarnapTextBox.Size = new System.Drawing.Size(19, 23);
			this.szerepelVasarnapTextBox.TabIndex = 27;
			this.szerepelVasarnapTextBox.Text = "N";
			this.szerepelVasarnapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.szerepelVasarnapTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
			this.szerepelVasarnapTextBox.ToolTipString = "I - Igen\nN - Nem";
			// 
			// szerepelEgyenlotlenTextBox
			// 
			this.szerepelEgyenlotlenTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
			this.szerepelEgyenlotlenTextBox.Erteke = ChooseBox.Ertekek.IN;
			this.szerepelEgyenlotlenTextBox.Location = new System.Drawing.Point(16, 441);
			this.szerepelEgyenlotlenTextBox.MaxLength = 1;
			this.szerepelEgyenlotlenTextBox.Name = "szerepelEgyenlotlenTextBox";
			this.szerepelEgyenlotlenTextBox.Size = new System.Drawing.Size(19, 23);
			this.szerepelEgyenlotlenTextBox.TabIndex = 26;
			this.szerepelEgyenlotlenTextBox.Text = "N";
			this.szerepelEgyenlotlenTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.szerepelEgyenlotlenTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
			this.szerepelEgyenlotlenTextBox.ToolTipString = "I - Igen\nN - Nem";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(13, 52);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(118, 16);
			this.label3.TabIndex = 71;
			this.label3.Text = "Bér és bérforma:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(13, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(75, 16);
			this.label4.TabIndex = 73;
			this.label4.Text = "Munkaidő:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(13, 112);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(272, 16);
			this.label5.TabIndex = 80;
			this.label5.Text = "A heti pihenő- és szabadnapok kiadása:";
			// 
			// mIdokeretTextBox
			// 
			this.mIdokeretTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.mIdokeretTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
			this.mIdokeretTextBox.EgysegLathato = false;
			this.mIdokeretTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mIdokeretTextBox.KeziModEngedelyezett = false;
			this.mIdokeretTextBox.LehetNegativ = true;
			this.mIdokeretTextBox.LehetNulla = true;
			this.mIdokeretTextBox.LehetUres = false;
			this.mIdokeretTextBox.Location = new System.Drawing.Point(735, 81);
			this.mIdokeretTextBox.MaxLength = 2;
			this.mIdokeretTextBox.MaxTizedesJegy = 0;
			this.mIdokeretTextBox.MindigEgeszetKijeloli = false;
			this.mIdokeretTextBox.Name = "mIdokeretTextBox";
			this.mIdokeretTextBox.Size = new System.Drawing.Size(31, 23);
			this.mIdokeretTextBox.Szamologep = false;
			this.mIdokeretTextBox.TabIndex = 6;
			this.mIdokeretTextBox.Text = "0";
			this.mIdokeretTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mIdokeretTextBox.Value = "0";
			this.mIdokeretTextBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.mIdokeretTextBox.ValueDecimal_Kezi = null;
			this.mIdokeretTextBox.VanFormazas = false;
			this.mIdokeretTextBox.Visible = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(13, 144);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(181, 16);
			this.label10.TabIndex = 84;
			this.label10.Text = "Munkaviszony időtartama:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(13, 176);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(70, 16);
			this.label12.TabIndex = 89;
			this.label12.Text = "Próbaidő:";
			// 
			// probaIdoTartTextBox
			// 
			this.probaIdoTartTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.probaIdoTartTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
			this.probaIdoTartTextBox.EgysegLathato = false;
			this.probaIdoTartTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.probaIdoTartTextBox.KeziModEngedelyezett = false;
			this.probaIdoTartTextBox.LehetNegativ = true;
			this.probaIdoTartTextBox.LehetNulla = true;
			this.probaIdoTartTextBox.LehetUres = false;
			this.probaIdoTartTextBox.Location = new System.Drawing.Point(540, 173);
			this.probaIdoTartTextBox.MaxLength = 2;
			this.probaIdoTartTextBox.MaxTizedesJegy = 0;
			this.probaIdoTartTextBox.MindigEgeszetKijeloli = false;
			this.probaIdoTartTextBox.Name = "probaIdoTartTextBox";
			this.probaIdoTartTextBox.Size = new System.Drawing.Size(46, 23);
			this.probaIdoTartTextBox.Szamologep = false;
			this.probaIdoTartTextBox.TabIndex = 15;
			this.probaIdoTartTextBox.Text = "3";
			this.probaIdoTartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.probaIdoTartTextBox.Value = "3";
			this.probaIdoTartTextBox.ValueDecimal = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.probaIdoTartTextBox.ValueDecimal_Kezi = null;
			this.probaIdoTartTextBox.VanFormazas = false;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Location = new System.Drawing.Point(13, 208);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(142, 16);
			this.label19.TabIndex = 100;
			this.label19.Text = "Munkavégzés helye:";
			// 
			// munkaidoErtekTextBox
			// 
			this.munkaidoErtekTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.munkaidoErtekTextBox.Egyseg = CalcBox.Mertekegyseg.Ora;
			this.munkaidoErtekTextBox.EgysegLathato = true;
			this.munkaidoErtekTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.munkaidoErtekTextBox.KeziModEngedelyezett = false;
			this.munkaidoErtekTextBox.LehetNegativ = false;
			this.munkaidoErtekTextBox.LehetNulla = true;
			this.munkaidoErtekTextBox.LehetUres = false;
			this.munkaidoErtekTextBox.Location = new System.Drawing.Point(269, 80);
			this.munkaidoErtekTextBox.MaxLength = 99;
			this.munkaidoErtekTextBox.MaxTizedesJegy = 0;
			this.munkaidoErtekTextBox.MindigEgeszetKijeloli = false;
			this.munkaidoErtekTextBox.Name = "munkaidoErtekTextBox";
			this.munkaidoErtekTextBox.Size = new System.Drawing.Size(79, 23);
			this.munkaidoErtekTextBox.Szamologep = false;
			this.munkaidoErtekTextBox.TabIndex = 4;
			this.munkaidoErtekTextBox.Text = "8 óra";
			this.munkaidoErtekTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.munkaidoErtekTextBox.Value = "8";
			this.munkaidoErtekTextBox.ValueDecimal = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.munkaidoErtekTextBox.ValueDecimal_Kezi = null;
			this.munkaidoErtekTextBox.VanFormazas = false;
			// 
			// felmondOKLista
			// 
			this.felmondOKLista.AlapErtek = null;
			this.felmondOKLista.AzonositoLatszik = true;
			this.felmondOKLista.ElobbErtek = false;
			this.felmondOKLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.felmondOKLista.KivalasztottAzon = "";
			this.felmondOKLista.KivalasztottElem = "";
			this.felmondOKLista.LehetUres = false;
			this.felmondOKLista.Location = new System.Drawing.Point(322, 301);
			this.felmondOKLista.Margin = new System.Windows.Forms.Padding(4);
			this.felmondOKLista.Name = "felmondOKLista";
			this.felmondOKLista.Size = new System.Drawing.Size(95, 25);
			this.felmondOKLista.SorokSzama = 6;
			this.felmondOKLista.TabIndex = 23;
			this.felmondOKLista.Validated += new System.EventHandler(this.felmondOKLista_Validated);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Location = new System.Drawing.Point(13, 272);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(121, 16);
			this.label21.TabIndex = 104;
			this.label21.Text = "Illetékes bíróság:";
			// 
			// munkaVegzHelyeLista
			// 
			this.munkaVegzHelyeLista.AlapErtek = null;
			this.munkaVegzHelyeLista.AzonositoLatszik = true;
			this.munkaVegzHelyeLista.ElobbErtek = false;
			this.munkaVegzHelyeLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.munkaVegzHelyeLista.KivalasztottAzon = "";
			this.munkaVegzHelyeLista.KivalasztottElem = "";
			this.munkaVegzHelyeLista.LehetUres = false;
			this.munkaVegzHelyeLista.Location = new System.Drawing.Point(173, 203);
			this.munkaVegzHelyeLista.Margin = new System.Windows.Forms.Padding(4);
			this.munkaVegzHelyeLista.Name = "munkaVegzHelyeLista";
			this.munkaVegzHelyeLista.Size = new System.Drawing.Size(199, 25);
			this.munkaVegzHelyeLista.SorokSzama = 6;
			this.munkaVegzHelyeLista.TabIndex = 16;
			this.munkaVegzHelyeLista.Validated += new System.EventHandler(this.munkaVegzHelyeLista_Validated);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.BackColor = System.Drawing.Color.Transparent;
			this.label26.Location = new System.Drawing.Point(13, 304);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(302, 16);
			this.label26.TabIndex = 117;
			this.label26.Text = "Azonnali hatályú felmondási okok megadása:";
			// 
			// probIdoegysLista
			// 
			this.probIdoegysLista.AlapErtek = null;
			this.probIdoegysLista.AzonositoLatszik = true;
			this.probIdoegysLista.ElobbErtek = false;
			this.probIdoegysLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.probIdoegysLista.KivalasztottAzon = "";
			this.probIdoegysLista.KivalasztottElem = "";
			this.probIdoegysLista.LehetUres = true;
			this.probIdoegysLista.Location = new System.Drawing.Point(354, 172);
			this.probIdoegysLista.Margin = new System.Windows.Forms.Padding(4);
			this.probIdoegysLista.Name = "probIdoegysLista";
			this.probIdoegysLista.Size = new System.Drawing.Size(79, 25);
			this.probIdoegysLista.SorokSzama = 6;
			this.probIdoegysLista.TabIndex = 14;
			// 
			// probaidoLista
			// 
			this.probaidoLista.AlapErtek = null;
			this.probaidoLista.AzonositoLatszik = true;
			this.probaidoLista.ElobbErtek = false;
			this.probaidoLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.probaidoLista.KivalasztottAzon = "";
			this.probaidoLista.KivalasztottElem = "";
			this.probaidoLista.LehetUres = false;
			this.probaidoLista.Location = new System.Drawing.Point(92, 172);
			this.probaidoLista.Margin = new System.Windows.Forms.Padding(4);
			this.probaidoLista.Name = "probaidoLista";
			this.probaidoLista.Size = new System.Drawing.Size(142, 25);
			this.probaidoLista.SorokSzama = 6;
			this.probaidoLista.TabIndex = 12;
			this.probaidoLista.Validated += new System.EventHandler(this.probaidoLista_Validated);
			// 
			// munkavIdotartamLista
			// 
			this.munkavIdotartamLista.AlapErtek = null;
			this.munkavIdotartamLista.AzonositoLatszik = true;
			this.munkavIdotartamLista.ElobbErtek = false;
			this.munkavIdotartamLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.munkavIdotartamLista.KivalasztottAzon = "";
			this.munkavIdotartamLista.KivalasztottElem = "";
			this.munkavIdotartamLista.LehetUres = false;
			this.munkavIdotartamLista.Location = new System.Drawing.Point(202, 141);
			this.munkavIdotartamLista.Margin = new System.Windows.Forms.Padding(4);
			this.munkavIdotartamLista.Name = "munkavIdotartamLista";
			this.munkavIdotartamLista.Size = new System.Drawing.Size(170, 25);
			this.munkavIdotartamLista.SorokSzama = 6;
			this.munkavIdotartamLista.TabIndex = 9;
			this.munkavIdotartamLista.Validated += new System.EventHandler(this.munkavIdotartamLista_Validated);
			// 
			// szabadnapKiadasLista
			// 
			this.szabadnapKiadasLista.AlapErtek = null;
			this.szabadnapKiadasLista.AzonositoLatszik = true;
			this.szabadnapKiadasLista.ElobbErtek = false;
			this.szabadnapKiadasLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.szabadnapKiadasLista.KivalasztottAzon = "";
			this.szabadnapKiadasLista.KivalasztottElem = "";
			this.szabadnapKiadasLista.LehetUres = false;
			this.szabadnapKiadasLista.Location = new System.Drawing.Point(294, 107);
			this.szabadnapKiadasLista.Margin = new System.Windows.Forms.Padding(4);
			this.szabadnapKiadasLista.Name = "szabadnapKiadasLista";
			this.szabadnapKiadasLista.Size = new System.Drawing.Size(170, 25);
			this.szabadnapKiadasLista.SorokSzama = 6;
			this.szabadnapKiadasLista.TabIndex = 7;
			this.szabadnapKiadasLista.Validated += new System.EventHandler(this.szabadnapKiadasLista_Validated);
			// 
			// napiHetiLista
			// 
			this.napiHetiLista.AlapErtek = null;
			this.napiHetiLista.AzonositoLatszik = true;
			this.napiHetiLista.ElobbErtek = false;
			this.napiHetiLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.napiHetiLista.KivalasztottAzon = "";
			this.napiHetiLista.KivalasztottElem = "";
			this.napiHetiLista.LehetUres = false;
			this.napiHetiLista.Location = new System.Drawing.Point(103, 79);
			this.napiHetiLista.Margin = new System.Windows.Forms.Padding(4);
			this.napiHetiLista.Name = "napiHetiLista";
			this.napiHetiLista.Size = new System.Drawing.Size(159, 25);
			this.napiHetiLista.SorokSzama = 6;
			this.napiHetiLista.TabIndex = 3;
			this.napiHetiLista.Validated += new System.EventHandler(this.napiHetiLista_Validated);
			// 
			// probIdoegysLabel
			// 
			this.probIdoegysLabel.AutoSize = true;
			this.probIdoegysLabel.BackColor = System.Drawing.Color.Transparent;
			this.probIdoegysLabel.Location = new System.Drawing.Point(252, 177);
			this.probIdoegysLabel.Name = "probIdoegysLabel";
			this.probIdoegysLabel.Size = new System.Drawing.Size(80, 16);
			this.probIdoegysLabel.TabIndex = 91;
			this.probIdoegysLabel.Text = "időegység:";
			// 
			// probaIdoTartLabel
			// 
			this.probaIdoTartLabel.AutoSize = true;
			this.probaIdoTartLabel.BackColor = System.Drawing.Color.Transparent;
			this.probaIdoTartLabel.Location = new System.Drawing.Point(450, 177);
			this.probaIdoTartLabel.Name = "probaIdoTartLabel";
			this.probaIdoTartLabel.Size = new System.Drawing.Size(84, 16);
			this.probaIdoTartLabel.TabIndex = 93;
			this.probaIdoTartLabel.Text = "-időtartam:";
			// 
			// hatarozottIdoVegeLabel
			// 
			this.hatarozottIdoVegeLabel.AutoSize = true;
			this.hatarozottIdoVegeLabel.BackColor = System.Drawing.Color.Transparent;
			this.hatarozottIdoVegeLabel.Location = new System.Drawing.Point(396, 144);
			this.hatarozottIdoVegeLabel.Name = "hatarozottIdoVegeLabel";
			this.hatarozottIdoVegeLabel.Size = new System.Drawing.Size(145, 16);
			this.hatarozottIdoVegeLabel.TabIndex = 86;
			this.hatarozottIdoVegeLabel.Text = "határozott idő vége:";
			// 
			// xHaromLabel
			// 
			this.xHaromLabel.BackColor = System.Drawing.Color.Transparent;
			this.xHaromLabel.Location = new System.Drawing.Point(42, 513);
			this.xHaromLabel.Name = "xHaromLabel";
			this.xHaromLabel.Size = new System.Drawing.Size(869, 40);
			this.xHaromLabel.TabIndex = 132;
			this.xHaromLabel.Text = "A munkavállaló a kiadott munkarend szerinti munkavégzésre osztható be, a munkáltató a pihenőidőt részben vagy egészben havi összevontan adhatja ki.";
			this.xHaromLabel.UseCompatibleTextRendering = true;
			// 
			// xKettoLabel
			// 
			this.xKettoLabel.BackColor = System.Drawing.Color.Transparent;
			this.xKettoLabel.Location = new System.Drawing.Point(41, 475);
			this.xKettoLabel.Name = "xKettoLabel";
			this.xKettoLabel.Size = new System.Drawing.Size(870, 39);
			this.xKettoLabel.TabIndex = 130;
			this.xKettoLabel.Text = "A munkavállaló munkaköre rendeltetéséből adódóan vasárnap és munkaszüneti napon is rendes munkaidőben dolgozó munkakörnek minősül.";
			this.xKettoLabel.UseCompatibleTextRendering = true;
			// 
			// mIdokeretHoLabel
			// 
			this.mIdokeretHoLabel.AutoSize = true;
			this.mIdokeretHoLabel.BackColor = System.Drawing.Color.Transparent;
			this.mIdokeretHoLabel.Location = new System.Drawing.Point(772, 83);
			this.mIdokeretHoLabel.Name = "mIdokeretHoLabel";
			this.mIdokeretHoLabel.Size = new System.Drawing.Size(48, 16);
			this.mIdokeretHoLabel.TabIndex = 79;
			this.mIdokeretHoLabel.Text = "hónap";
			this.mIdokeretHoLabel.Visible = false;
			// 
			// xEgyLabel
			// 
			this.xEgyLabel.BackColor = System.Drawing.Color.Transparent;
			this.xEgyLabel.Location = new System.Drawing.Point(42, 441);
			this.xEgyLabel.Name = "xEgyLabel";
			this.xEgyLabel.Size = new System.Drawing.Size(869, 34);
			this.xEgyLabel.TabIndex = 128;
			this.xEgyLabel.Text = "A munkavállaló munkaideje egyenlőtlenül és osztott munkaidőként is beosztható, ilyenkor a napi munkaidő 4 óránál kevesebb, 12 óránál több nem lehet.";
			this.xEgyLabel.UseCompatibleTextRendering = true;
			// 
			// mIdokeretLabel
			// 
			this.mIdokeretLabel.AutoSize = true;
			this.mIdokeretLabel.BackColor = System.Drawing.Color.Transparent;
			this.mIdokeretLabel.Location = new System.Drawing.Point(618, 83);
			this.mIdokeretLabel.Name = "mIdokeretLabel";
			this.mIdokeretLabel.Size = new System.Drawing.Size(114, 16);
			this.mIdokeretLabel.TabIndex = 77;
			this.mIdokeretLabel.Text = "Munkaidő keret:";
			// 
			// szerzVegeTextBox
			// 
			this.szerzVegeTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.szerzVegeTextBox.Location = new System.Drawing.Point(558, 141);
			this.szerzVegeTextBox.Mask = "0000\\.00\\.00";
			this.szerzVegeTextBox.Name = "szerzVegeTextBox";
			this.szerzVegeTextBox.Size = new System.Drawing.Size(80, 23);
			this.szerzVegeTextBox.TabIndex = 11;
			this.szerzVegeTextBox.Visible = false;
			this.szerzVegeTextBox.Validated += new System.EventHandler(this.szerzVegeTextBox_Validated);
			// 
			// birosagTextBox
			// 
			this.birosagTextBox.Location = new System.Drawing.Point(151, 269);
			this.birosagTextBox.MaxLength = 100;
			this.birosagTextBox.Name = "birosagTextBox";
			this.birosagTextBox.Size = new System.Drawing.Size(266, 23);
			this.birosagTextBox.TabIndex = 22;
			// 
			// BerCalcBox
			// 
			this.BerCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.BerCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
			this.BerCalcBox.EgysegLathato = true;
			this.BerCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BerCalcBox.KeziModEngedelyezett = false;
			this.BerCalcBox.LehetNegativ = true;
			this.BerCalcBox.LehetNulla = true;
			this.BerCalcBox.LehetUres = false;
			this.BerCalcBox.Location = new System.Drawing.Point(131, 49);
			this.BerCalcBox.MaxLength = 84;
			this.BerCalcBox.MaxTizedesJegy = 0;
			this.BerCalcBox.MindigEgeszetKijeloli = false;
			this.BerCalcBox.Name = "BerCalcBox";
			this.BerCalcBox.Size = new System.Drawing.Size(131, 23);
			this.BerCalcBox.Szamologep = false;
			this.BerCalcBox.TabIndex = 1;
			this.BerCalcBox.Text = "0 Ft";
			this.BerCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.BerCalcBox.Value = "0";
			this.BerCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BerCalcBox.ValueDecimal_Kezi = null;
			this.BerCalcBox.VanFormazas = false;
			// 
			// szabadnapElteroTextBox
			// 
			this.szabadnapElteroTextBox.Location = new System.Drawing.Point(485, 107);
			this.szabadnapElteroTextBox.MaxLength = 100;
			this.szabadnapElteroTextBox.Name = "szabadnapElteroTextBox";
			this.szabadnapElteroTextBox.Size = new System.Drawing.Size(431, 23);
			this.szabadnapElteroTextBox.TabIndex = 8;
			this.szabadnapElteroTextBox.Visible = false;
			// 
			// egyebMunkvHelyTextBox
			// 
			this.egyebMunkvHelyTextBox.Location = new System.Drawing.Point(392, 204);
			this.egyebMunkvHelyTextBox.MaxLength = 100;
			this.egyebMunkvHelyTextBox.Name = "egyebMunkvHelyTextBox";
			this.egyebMunkvHelyTextBox.Size = new System.Drawing.Size(524, 23);
			this.egyebMunkvHelyTextBox.TabIndex = 18;
			this.egyebMunkvHelyTextBox.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(13, 240);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(190, 16);
			this.label1.TabIndex = 141;
			this.label1.Text = "Utasításokat honnan kapja:";
			// 
			// UtasitasokLista
			// 
			this.UtasitasokLista.AlapErtek = null;
			this.UtasitasokLista.AzonositoLatszik = true;
			this.UtasitasokLista.ElobbErtek = false;
			this.UtasitasokLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.UtasitasokLista.KivalasztottAzon = "";
			this.UtasitasokLista.KivalasztottElem = "";
			this.UtasitasokLista.LehetUres = false;
			this.UtasitasokLista.Location = new System.Drawing.Point(210, 237);
			this.UtasitasokLista.Margin = new System.Windows.Forms.Padding(4);
			this.UtasitasokLista.Name = "UtasitasokLista";
			this.UtasitasokLista.Size = new System.Drawing.Size(207, 25);
			this.UtasitasokLista.SorokSzama = 6;
			this.UtasitasokLista.TabIndex = 19;
			this.UtasitasokLista.Validated += new System.EventHandler(this.UtasitasokLista_Validated);
			// 
			// egyebUtasitasokTextBox
			// 
			this.egyebUtasitasokTextBox.Location = new System.Drawing.Point(436, 237);
			this.egyebUtasitasokTextBox.MaxLength = 100;
			this.egyebUtasitasokTextBox.Name = "egyebUtasitasokTextBox";
			this.egyebUtasitasokTextBox.Size = new System.Drawing.Size(480, 23);
			this.egyebUtasitasokTextBox.TabIndex = 21;
			this.egyebUtasitasokTextBox.Visible = false;
			// 
			// FelmondasiOkokTextBox
			// 
			this.FelmondasiOkokTextBox.Location = new System.Drawing.Point(15, 335);
			this.FelmondasiOkokTextBox.Name = "FelmondasiOkokTextBox";
			this.FelmondasiOkokTextBox.Size = new System.Drawing.Size(896, 98);
			this.FelmondasiOkokTextBox.TabIndex = 25;
			this.FelmondasiOkokTextBox.Text = resources.GetString("FelmondasiOkokTextBox.Text");
			// 
			// szerepelUzletiTextBox
			// 
			this.szerepelUzletiTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.szerepelUzletiTextBox.Erteke = ChooseBox.Ertekek.IN;
			this.szerepelUzletiTextBox.Location = new System.Drawing.Point(15, 543);
			this.szerepelUzletiTextBox.MaxLength = 1;
			this.szerepelUzletiTextBox.Name = "szerepelUzletiTextBox";
			this.szerepelUzletiTextBox.Size = new System.Drawing.Size(19, 23);
			this.szerepelUzletiTextBox.TabIndex = 29;
			this.szerepelUzletiTextBox.Text = "I";
			this.szerepelUzletiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.szerepelUzletiTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
			this.szerepelUzletiTextBox.ToolTipString = "I - Igen\nN - Nem";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(41, 550);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(870, 23);
			this.label2.TabIndex = 145;
			this.label2.Text = "Üzleti titokra vonatkozó kikötés (Mt. 8. § (4) bekezdés)";
			this.label2.UseCompatibleTextRendering = true;
			// 
			// szerepelTovabbiunkTextBox
			// 
			this.szerepelTovabbiunkTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.szerepelTovabbiunkTextBox.Erteke = ChooseBox.Ertekek.IN;
			this.szerepelTovabbiunkTextBox.Location = new System.Drawing.Point(15, 572);
			this.szerepelTovabbiunkTextBox.MaxLength = 1;
			this.szerepelTovabbiunkTextBox.Name = "szerepelTovabbiunkTextBox";
			this.szerepelTovabbiunkTextBox.Size = new System.Drawing.Size(19, 23);
			this.szerepelTovabbiunkTextBox.TabIndex = 30;
			this.szerepelTovabbiunkTextBox.Text = "I";
			this.szerepelTovabbiunkTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.szerepelTovabbiunkTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
			this.szerepelTovabbiunkTextBox.ToolTipString = "I - Igen\nN - Nem";
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(41, 574);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(870, 23);
			this.label7.TabIndex = 147;
			this.label7.Text = "További munkaviszony, jogviszony tilalma";
			this.label7.UseCompatibleTextRendering = true;
			// 
			// szerepelAdatkezelesTextBox
			// 
			this.szerepelAdatkezelesTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.szerepelAdatkezelesTextBox.Erteke = ChooseBox.Ertekek.IN;
			this.szerepelAdatkezelesTextBox.Location = new System.Drawing.Point(15, 601);
			this.szerepelAdatkezelesTextBox.MaxLength = 1;
			this.szerepelAdatkezelesTextBox.Name = "szerepelAdatkezelesTextBox";
			this.szerepelAdatkezelesTextBox.Size = new System.Drawing.Size(19, 23);
			this.szerepelAdatkezelesTextBox.TabIndex = 31;
			this.szerepelAdatkezelesTextBox.Text = "I";
			this.szerepelAdatkezelesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.szerepelAdatkezelesTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
			this.szerepelAdatkezelesTextBox.ToolTipString = "I - Igen\nN - Nem";
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(41, 604);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(674, 23);
			this.label8.TabIndex = 149;
			this.label8.Text = "Munkavállaló adatainak kezelése, nyilvántartása, átadása adatfeldolgozó számára";
			this.label8.UseCompatibleTextRendering = true;
			// 
			// peldanyszamLabel
			// 
			this.peldanyszamLabel.AutoSize = true;
			this.peldanyszamLabel.BackColor = System.Drawing.Color.Transparent;
			this.peldanyszamLabel.Location = new System.Drawing.Point(12, 631);
			this.peldanyszamLabel.Name = "peldanyszamLabel";
			this.peldanyszamLabel.Size = new System.Drawing.Size(98, 16);
			this.peldanyszamLabel.TabIndex = 152;
			this.peldanyszamLabel.Text = "példányszám:";
			// 
			// UpDown
			// 
			this.UpDown.Location = new System.Drawing.Point(116, 626);
			this.UpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.UpDown.Name = "UpDown";
			this.UpDown.Size = new System.Drawing.Size(40, 23);
			this.UpDown.TabIndex = 32;
			this.UpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// hoOraLista
			// 
			this.hoOraLista.AlapErtek = null;
			this.hoOraLista.AzonositoLatszik = true;
			this.hoOraLista.ElobbErtek = false;
			this.hoOraLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hoOraLista.KivalasztottAzon = "";
			this.hoOraLista.KivalasztottElem = "";
			this.hoOraLista.LehetUres = false;
			this.hoOraLista.Location = new System.Drawing.Point(269, 48);
			this.hoOraLista.Margin = new System.Windows.Forms.Padding(4);
			this.hoOraLista.Name = "hoOraLista";
			this.hoOraLista.Size = new System.Drawing.Size(79, 25);
			this.hoOraLista.SorokSzama = 6;
			this.hoOraLista.TabIndex = 2;
			// 
			// teljesReszLista
			// 
			this.teljesReszLista.AlapErtek = null;
			this.teljesReszLista.AzonositoLatszik = true;
			this.teljesReszLista.ElobbErtek = false;
			this.teljesReszLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.teljesReszLista.KivalasztottAzon = "";
			this.teljesReszLista.KivalasztottElem = "";
			this.teljesReszLista.LehetUres = false;
			this.teljesReszLista.Location = new System.Drawing.Point(358, 78);
			this.teljesReszLista.Margin = new System.Windows.Forms.Padding(4);
			this.teljesReszLista.Name = "teljesReszLista";
			this.teljesReszLista.Size = new System.Drawing.Size(253, 25);
			this.teljesReszLista.SorokSzama = 6;
			this.teljesReszLista.TabIndex = 5;
			// 
			// tabForwardTextBox1
			// 
			this.tabForwardTextBox1.BackColor = System.Drawing.Color.Transparent;
			this.tabForwardTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tabForwardTextBox1.ForeColor = System.Drawing.SystemColors.Window;
			this.tabForwardTextBox1.Location = new System.Drawing.Point(467, 110);
			this.tabForwardTextBox1.Name = "tabForwardTextBox1";
			this.tabForwardTextBox1.ReadOnly = true;
			this.tabForwardTextBox1.Size = new System.Drawing.Size(15, 16);
			this.tabForwardTextBox1.TabIndex = 7;
			// 
			// tabForwardTextBox2
			// 
			this.tabForwardTextBox2.BackColor = System.Drawing.Color.Transparent;
			this.tabForwardTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tabForwardTextBox2.ForeColor = System.Drawing.SystemColors.Window;
			this.tabForwardTextBox2.Location = new System.Drawing.Point(375, 208);
			this.tabForwardTextBox2.Name = "tabForwardTextBox2";
			this.tabForwardTextBox2.ReadOnly = true;
			this.tabForwardTextBox2.Size = new System.Drawing.Size(15, 16);
			this.tabForwardTextBox2.TabIndex = 17;
			// 
			// tabForwardTextBox3
			// 
			this.tabForwardTextBox3.BackColor = System.Drawing.Color.Transparent;
			this.tabForwardTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tabForwardTextBox3.ForeColor = System.Drawing.SystemColors.Window;
			this.tabForwardTextBox3.Location = new System.Drawing.Point(420, 241);
			this.tabForwardTextBox3.Name = "tabForwardTextBox3";
			this.tabForwardTextBox3.ReadOnly = true;
			this.tabForwardTextBox3.Size = new System.Drawing.Size(15, 16);
			this.tabForwardTextBox3.TabIndex = 20;
			// 
			// tabForwardTextBox4
			// 
			this.tabForwardTextBox4.BackColor = System.Drawing.Color.Transparent;
			this.tabForwardTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tabForwardTextBox4.ForeColor = System.Drawing.SystemColors.Window;
			this.tabForwardTextBox4.Location = new System.Drawing.Point(424, 304);
			this.tabForwardTextBox4.Name = "tabForwardTextBox4";
			this.tabForwardTextBox4.ReadOnly = true;
			this.tabForwardTextBox4.Size = new System.Drawing.Size(15, 16);
			this.tabForwardTextBox4.TabIndex = 24;
			// 
			// tabForwardTextBox5
			// 
			this.tabForwardTextBox5.BackColor = System.Drawing.Color.Transparent;
			this.tabForwardTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tabForwardTextBox5.ForeColor = System.Drawing.SystemColors.Window;
			this.tabForwardTextBox5.Location = new System.Drawing.Point(238, 177);
			this.tabForwardTextBox5.Name = "tabForwardTextBox5";
			this.tabForwardTextBox5.ReadOnly = true;
			this.tabForwardTextBox5.Size = new System.Drawing.Size(15, 16);
			this.tabForwardTextBox5.TabIndex = 13;
			// 
			// tabForwardTextBox6
			// 
			this.tabForwardTextBox6.BackColor = System.Drawing.Color.Transparent;
			this.tabForwardTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tabForwardTextBox6.ForeColor = System.Drawing.SystemColors.Window;
			this.tabForwardTextBox6.Location = new System.Drawing.Point(375, 144);
			this.tabForwardTextBox6.Name = "tabForwardTextBox6";
			this.tabForwardTextBox6.ReadOnly = true;
			this.tabForwardTextBox6.Size = new System.Drawing.Size(15, 16);
			this.tabForwardTextBox6.TabIndex = 10;
			// 
			// SzerzodesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderColor = System.Drawing.Color.Black;
			this.BorderWidth = 4;
			this.ClientSize = new System.Drawing.Size(928, 656);
			this.Controls.Add(this.tabForwardTextBox6);
			this.Controls.Add(this.tabForwardTextBox5);
			this.Controls.Add(this.tabForwardTextBox4);
			this.Controls.Add(this.tabForwardTextBox3);
			this.Controls.Add(this.tabForwardTextBox2);
			this.Controls.Add(this.tabForwardTextBox1);
			this.Controls.Add(this.teljesReszLista);
			this.Controls.Add(this.hoOraLista);
			this.Controls.Add(this.peldanyszamLabel);
			this.Controls.Add(this.UpDown);
			this.Controls.Add(this.szerepelAdatkezelesTextBox);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.szerepelTovabbiunkTextBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.szerepelUzletiTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.FelmondasiOkokTextBox);
			this.Controls.Add(this.egyebUtasitasokTextBox);
			this.Controls.Add(this.UtasitasokLista);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.egyebMunkvHelyTextBox);
			this.Controls.Add(this.BerCalcBox);
			this.Controls.Add(this.szerepelOsszevontTextBox);
			this.Controls.Add(this.szerepelVasarnapTextBox);
			this.Controls.Add(this.szerepelEgyenlotlenTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.mIdokeretTextBox);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.probaIdoTartTextBox);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.munkaidoErtekTextBox);
			this.Controls.Add(this.felmondOKLista);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.munkaVegzHelyeLista);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.probIdoegysLista);
			this.Controls.Add(this.probaidoLista);
			this.Controls.Add(this.munkavIdotartamLista);
			this.Controls.Add(this.szabadnapKiadasLista);
			this.Controls.Add(this.napiHetiLista);
			this.Controls.Add(this.probIdoegysLabel);
			this.Controls.Add(this.probaIdoTartLabel);
			this.Controls.Add(this.hatarozottIdoVegeLabel);
			this.Controls.Add(this.xHaromLabel);
			this.Controls.Add(this.xKettoLabel);
			this.Controls.Add(this.mIdokeretHoLabel);
			this.Controls.Add(this.xEgyLabel);
			this.Controls.Add(this.mIdokeretLabel);
			this.Controls.Add(this.szerzVegeTextBox);
			this.Controls.Add(this.birosagTextBox);
			this.Controls.Add(this.szabadnapElteroTextBox);
			this.Controls.Add(this.NevLabel);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.labelFH90);
			this.Controls.Add(this.OKbutton);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "SzerzodesForm";
			this.Text = "Szerkesztés";
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Label labelFH90;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label NevLabel;
		private ChooseBox szerepelOsszevontTextBox;
		private ChooseBox szerepelVasarnapTextBox;
		private ChooseBox szerepelEgyenlotlenTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private CalcBox mIdokeretTextBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
		private CalcBox probaIdoTartTextBox;
		private System.Windows.Forms.Label label19;
		private CalcBox munkaidoErtekTextBox;
		private ListaUserControl felmondOKLista;
		private System.Windows.Forms.Label label21;
		private ListaUserControl munkaVegzHelyeLista;
		private System.Windows.Forms.Label label26;
		private ListaUserControl probIdoegysLista;
		private ListaUserControl probaidoLista;
		private ListaUserControl munkavIdotartamLista;
		private ListaUserControl szabadnapKiadasLista;
		private ListaUserControl napiHetiLista;
		private System.Windows.Forms.Label probIdoegysLabel;
		private System.Windows.Forms.Label probaIdoTartLabel;
		private System.Windows.Forms.Label hatarozottIdoVegeLabel;
		private System.Windows.Forms.Label xHaromLabel;
		private System.Windows.Forms.Label xKettoLabel;
		private System.Windows.Forms.Label mIdokeretHoLabel;
		private System.Windows.Forms.Label xEgyLabel;
		private System.Windows.Forms.Label mIdokeretLabel;
		private System.Windows.Forms.MaskedTextBox szerzVegeTextBox;
		private System.Windows.Forms.TextBox birosagTextBox;
		private CalcBox BerCalcBox;
		private System.Windows.Forms.TextBox szabadnapElteroTextBox;
		private System.Windows.Forms.TextBox egyebMunkvHelyTextBox;
		private System.Windows.Forms.Label label1;
        private ListaUserControl UtasitasokLista;
		private System.Windows.Forms.TextBox egyebUtasitasokTextBox;
		private System.Windows.Forms.RichTextBox FelmondasiOkokTextBox;
        private ChooseBox szerepelUzletiTextBox;
		private System.Windows.Forms.Label label2;
        private ChooseBox szerepelTovabbiunkTextBox;
		private System.Windows.Forms.Label label7;
        private ChooseBox szerepelAdatkezelesTextBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label peldanyszamLabel;
		private System.Windows.Forms.NumericUpDown UpDown;
		private ListaUserControl hoOraLista;
		private ListaUserControl teljesReszLista;
		private TabForwardTextBox tabForwardTextBox1;
		private TabForwardTextBox tabForwardTextBox2;
		private TabForwardTextBox tabForwardTextBox3;
		private TabForwardTextBox tabForwardTextBox4;
		private TabForwardTextBox tabForwardTextBox5;
		private TabForwardTextBox tabForwardTextBox6;
	}
}
