namespace Ber
{
    public partial class JogviszonyTorzsForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JogviszonyTorzsForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.KATAValasztasaLabel.Size = new System.Drawing.Size(124, 16);
            this.KATAValasztasaLabel.TabIndex = 77;
            this.KATAValasztasaLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas]";
            this.KATAValasztasaLabel.Text = "KATA választása:";
            this.minJarAlapTextBoxListaUserControl.AlapErtek = null;
            this.minJarAlapTextBoxListaUserControl.AzonositoLatszik = true;
            this.minJarAlapTextBoxListaUserControl.ElobbErtek = false;
            this.minJarAlapTextBoxListaUserControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.minJarAlapTextBoxListaUserControl.KivalasztottAzon = "";
            this.minJarAlapTextBoxListaUserControl.KivalasztottElem = "";
            this.minJarAlapTextBoxListaUserControl.LehetUres = false;
            this.minJarAlapTextBoxListaUserControl.Location = new System.Drawing.Point(181, 272);
            this.minJarAlapTextBoxListaUserControl.Margin = new System.Windows.Forms.Padding(4);
            this.minJarAlapTextBoxListaUserControl.Name = "minJarAlapTextBoxListaUserControl";
            this.minJarAlapTextBoxListaUserControl.Size = new System.Drawing.Size(519, 25);
            this.minJarAlapTextBoxListaUserControl.SorokSzama = 6;
            this.minJarAlapTextBoxListaUserControl.TabIndex = 29;
            this.minJarAlapTextBoxListaUserControl.Tag = "Jelleg=[Vallalkozo_Ostermelo];Mod=[FoFoglalkozas, MellekFoglalkozas, KulfoldiSZMen" +
    "tes, KulfoldiSZKoteles];VTipus =[Tarsas, Egyeni];";
            // 
            // tabForwardTextBox7
            // 
            this.tabForwardTextBox7.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox7.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox7.Location = new System.Drawing.Point(323, 74);
            this.tabForwardTextBox7.Name = "tabForwardTextBox7";
            this.tabForwardTextBox7.ReadOnly = true;
            this.tabForwardTextBox7.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox7.TabIndex = 4;
            this.tabForwardTextBox7.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl];VTipus =[Tarsas, Egyeni];";
            // 
            // tabForwardTextBox5
            // 
            this.tabForwardTextBox5.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox5.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox5.Location = new System.Drawing.Point(478, 421);
            this.tabForwardTextBox5.Name = "tabForwardTextBox5";
            this.tabForwardTextBox5.ReadOnly = true;
            this.tabForwardTextBox5.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox5.TabIndex = 38;
            // 
            // tabForwardTextBox3
            // 
            this.tabForwardTextBox3.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox3.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox3.Location = new System.Drawing.Point(260, 335);
            this.tabForwardTextBox3.Name = "tabForwardTextBox3";
            this.tabForwardTextBox3.ReadOnly = true;
            this.tabForwardTextBox3.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox3.TabIndex = 32;
            // 
            // jarulekPageNextButton
            // 
            this.jarulekPageNextButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.jarulekPageNextButton.Location = new System.Drawing.Point(950, 466);
            this.jarulekPageNextButton.Name = "jarulekPageNextButton";
            this.jarulekPageNextButton.Size = new System.Drawing.Size(31, 21);
            this.jarulekPageNextButton.TabIndex = 42;
            this.jarulekPageNextButton.Text = ">";
            this.jarulekPageNextButton.UseVisualStyleBackColor = true;
            this.jarulekPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // KorkNyugMentesulChooseBox
            // 
            this.KorkNyugMentesulChooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.KorkNyugMentesulChooseBox.Erteke = ChooseBox.Ertekek.X;
            this.KorkNyugMentesulChooseBox.Location = new System.Drawing.Point(301, 71);
            this.KorkNyugMentesulChooseBox.MaxLength = 1;
            this.KorkNyugMentesulChooseBox.Name = "KorkNyugMentesulChooseBox";
            this.KorkNyugMentesulChooseBox.Size = new System.Drawing.Size(19, 23);
            this.KorkNyugMentesulChooseBox.TabIndex = 3;
            this.KorkNyugMentesulChooseBox.Tag = "DefNonVisible";
            this.KorkNyugMentesulChooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KorkNyugMentesulChooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.KorkNyugMentesulChooseBox.ToolTipString = "X - Ha igen";
            this.KorkNyugMentesulChooseBox.Visible = false;
            this.KorkNyugMentesulChooseBox.Validating += new System.ComponentModel.CancelEventHandler(this.KorkNyugMentesulChooseBox_Validating);
            // 
            // hatSzamTextBox
            // 
            this.hatSzamTextBox.Location = new System.Drawing.Point(865, 71);
            this.hatSzamTextBox.MaxLength = 15;
            this.hatSzamTextBox.Name = "hatSzamTextBox";
            this.hatSzamTextBox.Size = new System.Drawing.Size(118, 23);
            this.hatSzamTextBox.TabIndex = 6;
            this.hatSzamTextBox.Tag = "DefNonVisible";
            this.hatSzamTextBox.Visible = false;
            // 
            // hatSzamLabel
            // 
            this.hatSzamLabel.AutoSize = true;
            this.hatSzamLabel.Location = new System.Drawing.Point(734, 74);
            this.hatSzamLabel.Name = "hatSzamLabel";
            this.hatSzamLabel.Size = new System.Drawing.Size(125, 16);
            this.hatSzamLabel.TabIndex = 74;
            this.hatSzamLabel.Tag = "DefNonVisible";
            this.hatSzamLabel.Text = "Határozat száma:";
            this.hatSzamLabel.Visible = false;
            // 
            // korkMentKezdLabel
            // 
            this.korkMentKezdLabel.AutoSize = true;
            this.korkMentKezdLabel.Location = new System.Drawing.Point(344, 74);
            this.korkMentKezdLabel.Name = "korkMentKezdLabel";
            this.korkMentKezdLabel.Size = new System.Drawing.Size(195, 16);
            this.korkMentKezdLabel.TabIndex = 2;
            this.korkMentKezdLabel.Tag = "DefNonVisible";
            this.korkMentKezdLabel.Text = "Mentesítés kezdő időpontja:";
            this.korkMentKezdLabel.Visible = false;
            // 
            // KorkNyugMentesulLabel
            // 
            this.KorkNyugMentesulLabel.AutoSize = true;
            this.KorkNyugMentesulLabel.Location = new System.Drawing.Point(28, 74);
            this.KorkNyugMentesulLabel.Name = "KorkNyugMentesulLabel";
            this.KorkNyugMentesulLabel.Size = new System.Drawing.Size(271, 16);
            this.KorkNyugMentesulLabel.TabIndex = 71;
            this.KorkNyugMentesulLabel.Tag = "DefNonVisible";
            this.KorkNyugMentesulLabel.Text = "Foglalkoztató mentesül-e a fizetés alól?";
            this.KorkNyugMentesulLabel.Visible = false;
            // 
            // korkMentKezdTextBox
            // 
            this.korkMentKezdTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.korkMentKezdTextBox.Location = new System.Drawing.Point(545, 71);
            this.korkMentKezdTextBox.Mask = "0000\\.00\\.00";
            this.korkMentKezdTextBox.Name = "korkMentKezdTextBox";
            this.korkMentKezdTextBox.Size = new System.Drawing.Size(90, 23);
            this.korkMentKezdTextBox.TabIndex = 5;
            this.korkMentKezdTextBox.Tag = "DefNonVisible";
            this.korkMentKezdTextBox.Visible = false;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label136.Location = new System.Drawing.Point(620, 395);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(253, 16);
            this.label136.TabIndex = 69;
            this.label136.Tag = "DefNonVisible;Jelleg=[never]";
            this.label136.Text = "Korkedvezményre jogosító munkakör:";
            this.label136.Visible = false;
            // 
            // GyAtvettKedvezmenyLabel
            // 
            this.GyAtvettKedvezmenyLabel.AutoSize = true;
            this.GyAtvettKedvezmenyLabel.BackColor = System.Drawing.Color.Transparent;
            this.GyAtvettKedvezmenyLabel.Location = new System.Drawing.Point(753, 104);
            this.GyAtvettKedvezmenyLabel.Name = "GyAtvettKedvezmenyLabel";
            this.GyAtvettKedvezmenyLabel.Size = new System.Drawing.Size(149, 16);
            this.GyAtvettKedvezmenyLabel.TabIndex = 67;
            this.GyAtvettKedvezmenyLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.GyAtvettKedvezmenyLabel.Text = "-átvett kedvezmény:";
            this.GyAtvettKedvezmenyLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gyAtvettKedvTextBox
            // 
            this.gyAtvettKedvTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.gyAtvettKedvTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.gyAtvettKedvTextBox.EgysegLathato = false;
            this.gyAtvettKedvTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gyAtvettKedvTextBox.KeziModEngedelyezett = false;
            this.gyAtvettKedvTextBox.LehetNegativ = false;
            this.gyAtvettKedvTextBox.LehetNulla = true;
            this.gyAtvettKedvTextBox.LehetUres = false;
            this.gyAtvettKedvTextBox.Location = new System.Drawing.Point(906, 101);
            this.gyAtvettKedvTextBox.MaxLength = 12;
            this.gyAtvettKedvTextBox.MaxTizedesJegy = 0;
            this.gyAtvettKedvTextBox.MindigEgeszetKijeloli = false;
            this.gyAtvettKedvTextBox.Name = "gyAtvettKedvTextBox";
            this.gyAtvettKedvTextBox.Size = new System.Drawing.Size(75, 23);
            this.gyAtvettKedvTextBox.Szamologep = true;
            this.gyAtvettKedvTextBox.TabIndex = 12;
            this.gyAtvettKedvTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.gyAtvettKedvTextBox.Text = "0";
            this.gyAtvettKedvTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gyAtvettKedvTextBox.Value = "0";
            CalcBox gyAtvettKedvCalcBox = this.gyAtvettKedvTextBox;
            int[] gyAtvettKedvBits = new int[4];
            gyAtvettKedvCalcBox.ValueDecimal = new decimal(gyAtvettKedvBits);
            this.gyAtvettKedvTextBox.ValueDecimal_Kezi = null;
            this.gyAtvettKedvTextBox.VanFormazas = true;
            this.gyAtvettKedvTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.gyAtvettKedvTextBox_Validating);
            // 
            // eltartottMegosztModListaControl
            // 
            this.eltartottMegosztModListaControl.AlapErtek = null;
            this.eltartottMegosztModListaControl.AzonositoLatszik = true;
            this.eltartottMegosztModListaControl.ElobbErtek = false;
            this.eltartottMegosztModListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eltartottMegosztModListaControl.KivalasztottAzon = "";
            this.eltartottMegosztModListaControl.KivalasztottElem = "";
            this.eltartottMegosztModListaControl.LehetUres = false;
            this.eltartottMegosztModListaControl.Location = new System.Drawing.Point(588, 100);
            this.eltartottMegosztModListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.eltartottMegosztModListaControl.Name = "eltartottMegosztModListaControl";
            this.eltartottMegosztModListaControl.Size = new System.Drawing.Size(152, 25);
            this.eltartottMegosztModListaControl.SorokSzama = 4;
            this.eltartottMegosztModListaControl.TabIndex = 10;
            this.eltartottMegosztModListaControl.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.eltartottMegosztModListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.eltartottMegosztModListaControl_Validating);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(28, 104);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(131, 16);
            this.label23.TabIndex = 61;
            this.label23.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.label23.Text = "Eltartottak száma:";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.Location = new System.Drawing.Point(498, 104);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(84, 16);
            this.label98.TabIndex = 64;
            this.label98.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.label98.Text = "Megosztás:";
            // 
            // GyKedvEltarottTextBox
            // 
            this.GyKedvEltarottTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.GyKedvEltarottTextBox.Location = new System.Drawing.Point(330, 101);
            this.GyKedvEltarottTextBox.Mask = "00";
            this.GyKedvEltarottTextBox.Name = "GyKedvEltarottTextBox";
            this.GyKedvEltarottTextBox.PromptChar = ' ';
            this.GyKedvEltarottTextBox.Size = new System.Drawing.Size(24, 23);
            this.GyKedvEltarottTextBox.TabIndex = 8;
            this.GyKedvEltarottTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.GyKedvEltarottTextBox.Text = "0";
            this.GyKedvEltarottTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GyKedvEltarottTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(190, 104);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(137, 16);
            this.label25.TabIndex = 5;
            this.label25.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.label25.Text = "-kedvezményezett:";
            // 
            // gySzamTextBox
            // 
            this.gySzamTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.gySzamTextBox.Location = new System.Drawing.Point(161, 101);
            this.gySzamTextBox.Mask = "00";
            this.gySzamTextBox.Name = "gySzamTextBox";
            this.gySzamTextBox.PromptChar = ' ';
            this.gySzamTextBox.Size = new System.Drawing.Size(24, 23);
            this.gySzamTextBox.TabIndex = 7;
            this.gySzamTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.gySzamTextBox.Text = "0";
            this.gySzamTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gySzamTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // HozottEHOTextBox
            // 
            this.HozottEHOTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.HozottEHOTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.HozottEHOTextBox.Location = new System.Drawing.Point(187, 155);
            this.HozottEHOTextBox.MaxLength = 1;
            this.HozottEHOTextBox.Name = "HozottEHOTextBox";
            this.HozottEHOTextBox.Size = new System.Drawing.Size(19, 23);
            this.HozottEHOTextBox.TabIndex = 20;
            this.HozottEHOTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];VTi" +
    "pus =[Tarsas, Egyeni];";
            this.HozottEHOTextBox.Text = "N";
            this.HozottEHOTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HozottEHOTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.HozottEHOTextBox.ToolTipString = "";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(30, 160);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 16);
            this.label30.TabIndex = 57;
            this.label30.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];VTip" +
    "us =[Tarsas, Egyeni];";
            this.label30.Text = "Hozott EHO:";
            // 
            // fogyatKedvTextBox
            // 
            this.fogyatKedvTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.fogyatKedvTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.fogyatKedvTextBox.Location = new System.Drawing.Point(141, 129);
            this.fogyatKedvTextBox.MaxLength = 1;
            this.fogyatKedvTextBox.Name = "fogyatKedvTextBox";
            this.fogyatKedvTextBox.Size = new System.Drawing.Size(19, 23);
            this.fogyatKedvTextBox.TabIndex = 13;
            this.fogyatKedvTextBox.Tag = "Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[Tarsas, Egyeni];" +
    "";
            this.fogyatKedvTextBox.Text = "N";
            this.fogyatKedvTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fogyatKedvTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.fogyatKedvTextBox.ToolTipString = "I - Igen\nN - Nem";
            this.fogyatKedvTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.fogyatKedvTextBox_Validating);
            // 
            // onTevKltsgTextBox
            // 
            this.onTevKltsgTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.onTevKltsgTextBox.Egyseg = CalcBox.Mertekegyseg.Szazalek;
            this.onTevKltsgTextBox.EgysegLathato = true;
            this.onTevKltsgTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.onTevKltsgTextBox.KeziModEngedelyezett = false;
            this.onTevKltsgTextBox.LehetNegativ = false;
            this.onTevKltsgTextBox.LehetNulla = true;
            this.onTevKltsgTextBox.LehetUres = false;
            this.onTevKltsgTextBox.Location = new System.Drawing.Point(503, 155);
            this.onTevKltsgTextBox.MaxLength = 606;
            this.onTevKltsgTextBox.MaxTizedesJegy = 0;
            this.onTevKltsgTextBox.MindigEgeszetKijeloli = false;
            this.onTevKltsgTextBox.Name = "onTevKltsgTextBox";
            this.onTevKltsgTextBox.Size = new System.Drawing.Size(52, 23);
            this.onTevKltsgTextBox.Szamologep = true;
            this.onTevKltsgTextBox.TabIndex = 21;
            this.onTevKltsgTextBox.Tag = "Jelleg=[Egyeb]";
            this.onTevKltsgTextBox.Text = "0 %";
            this.onTevKltsgTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.onTevKltsgTextBox.Value = "0";
            CalcBox onTevKltsgCalcBox = this.onTevKltsgTextBox;
            int[] onTevKltsgBits = new int[4];
            onTevKltsgCalcBox.ValueDecimal = new decimal(onTevKltsgBits);
            this.onTevKltsgTextBox.ValueDecimal_Kezi = null;
            this.onTevKltsgTextBox.VanFormazas = true;
            this.onTevKltsgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.onTevKltsgTextBox_Validating);
            // 
            // munkPiacJarTextBox
            // 
            this.munkPiacJarTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.munkPiacJarTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.munkPiacJarTextBox.Location = new System.Drawing.Point(299, 388);
            this.munkPiacJarTextBox.MaxLength = 1;
            this.munkPiacJarTextBox.Name = "munkPiacJarTextBox";
            this.munkPiacJarTextBox.Size = new System.Drawing.Size(19, 23);
            this.munkPiacJarTextBox.TabIndex = 36;
            this.munkPiacJarTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[FoFoglalkozas]";
            this.munkPiacJarTextBox.Text = "N";
            this.munkPiacJarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.munkPiacJarTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.munkPiacJarTextBox.ToolTipString = "I - Ha van munkaviszonya (36 óra alatt is!)\\nnem fizet munkaerőpiaci járulékot";
            // 
            // masholTagTextBox
            // 
            this.masholTagTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.masholTagTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.masholTagTextBox.Location = new System.Drawing.Point(238, 332);
            this.masholTagTextBox.MaxLength = 1;
            this.masholTagTextBox.Name = "masholTagTextBox";
            this.masholTagTextBox.Size = new System.Drawing.Size(19, 23);
            this.masholTagTextBox.TabIndex = 31;
            this.masholTagTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[MellekFoglalkozas, Nyu" +
    "gdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.masholTagTextBox.Text = "N";
            this.masholTagTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.masholTagTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            this.masholTagTextBox.ToolTipString = resources.GetString("masholTagTextBox.ToolTipString");
            this.masholTagTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.mashol_36oras_Validating);
            // 
            // mas36TextBox
            // 
            this.mas36TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.mas36TextBox.Erteke = ChooseBox.Ertekek.IN;
            this.mas36TextBox.Location = new System.Drawing.Point(425, 361);
            this.mas36TextBox.MaxLength = 1;
            this.mas36TextBox.Name = "mas36TextBox";
            this.mas36TextBox.Size = new System.Drawing.Size(19, 23);
            this.mas36TextBox.TabIndex = 35;
            this.mas36TextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[MellekFoglalkozas, Nyu" +
    "gdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.mas36TextBox.Text = "N";
            this.mas36TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mas36TextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.mas36TextBox.ToolTipString = "I - Ha van 36 órát elérő munkaviszonya vagy középiskolai tanuló, hallgató. \\nA já" +
    "rulékalap a tényleges jövedelem. Nem fizet munkaerő-piaci járulékot.";
            this.mas36TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.mashol_36oras_Validating);
            // 
            // masikVallNevTextBox
            // 
            this.masikVallNevTextBox.Location = new System.Drawing.Point(455, 332);
            this.masikVallNevTextBox.MaxLength = 40;
            this.masikVallNevTextBox.Name = "masikVallNevTextBox";
            this.masikVallNevTextBox.Size = new System.Drawing.Size(160, 23);
            this.masikVallNevTextBox.TabIndex = 33;
            this.masikVallNevTextBox.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[Mellek" +
    "Foglalkozas, Nyugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            // 
            // evaEgyTBAlapTextBox
            // 
            this.evaEgyTBAlapTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.evaEgyTBAlapTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.evaEgyTBAlapTextBox.EgysegLathato = true;
            this.evaEgyTBAlapTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.evaEgyTBAlapTextBox.KeziModEngedelyezett = false;
            this.evaEgyTBAlapTextBox.LehetNegativ = false;
            this.evaEgyTBAlapTextBox.LehetNulla = true;
            this.evaEgyTBAlapTextBox.LehetUres = false;
            this.evaEgyTBAlapTextBox.Location = new System.Drawing.Point(268, 468);
            this.evaEgyTBAlapTextBox.MaxLength = 913;
            this.evaEgyTBAlapTextBox.MaxTizedesJegy = 0;
            this.evaEgyTBAlapTextBox.MindigEgeszetKijeloli = false;
            this.evaEgyTBAlapTextBox.Name = "evaEgyTBAlapTextBox";
            this.evaEgyTBAlapTextBox.Size = new System.Drawing.Size(107, 23);
            this.evaEgyTBAlapTextBox.Szamologep = true;
            this.evaEgyTBAlapTextBox.TabIndex = 41;
            this.evaEgyTBAlapTextBox.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Egyeni]";
            this.evaEgyTBAlapTextBox.Text = "0 Ft";
            this.evaEgyTBAlapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.evaEgyTBAlapTextBox.Value = "0";
            CalcBox evaEgyTBAlapCalcBox = this.evaEgyTBAlapTextBox;
            int[] evaEgyTBAlapBits = new int[4];
            evaEgyTBAlapCalcBox.ValueDecimal = new decimal(evaEgyTBAlapBits);
            this.evaEgyTBAlapTextBox.ValueDecimal_Kezi = null;
            this.evaEgyTBAlapTextBox.VanFormazas = true;
            // 
            // fogyKedvKezdLabel
            // 
            this.fogyKedvKezdLabel.AutoSize = true;
            this.fogyKedvKezdLabel.Location = new System.Drawing.Point(255, 132);
            this.fogyKedvKezdLabel.Name = "fogyKedvKezdLabel";
            this.fogyKedvKezdLabel.Size = new System.Drawing.Size(32, 16);
            this.fogyKedvKezdLabel.TabIndex = 47;
            this.fogyKedvKezdLabel.Tag = "DefNonVisible;Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[Tar" +
    "sas, Egyeni];";
            this.fogyKedvKezdLabel.Text = "-tól";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(29, 132);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(112, 16);
            this.label21.TabIndex = 45;
            this.label21.Tag = "Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[Tarsas, Egyeni];";
            this.label21.Text = "Személyi kedv.:";
            // 
            // fogyKedvVegLabel
            // 
            this.fogyKedvVegLabel.AutoSize = true;
            this.fogyKedvVegLabel.Location = new System.Drawing.Point(384, 132);
            this.fogyKedvVegLabel.Name = "fogyKedvVegLabel";
            this.fogyKedvVegLabel.Size = new System.Drawing.Size(26, 16);
            this.fogyKedvVegLabel.TabIndex = 49;
            this.fogyKedvVegLabel.Tag = "DefNonVisible;Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[Tar" +
    "sas, Egyeni];";
            this.fogyKedvVegLabel.Text = "-ig";
            // 
            // fogyKedvVegTextBox
            // 
            this.fogyKedvVegTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.fogyKedvVegTextBox.Location = new System.Drawing.Point(291, 129);
            this.fogyKedvVegTextBox.Mask = "0000\\.00\\.00";
            this.fogyKedvVegTextBox.Name = "fogyKedvVegTextBox";
            this.fogyKedvVegTextBox.Size = new System.Drawing.Size(90, 23);
            this.fogyKedvVegTextBox.TabIndex = 15;
            this.fogyKedvVegTextBox.Tag = "DefNonVisible;Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[Tar" +
    "sas, Egyeni];";
            this.fogyKedvVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.fogyKedvVegTextBox_Validating);
            // 
            // fogyKedvKezdTextBox
            // 
            this.fogyKedvKezdTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.fogyKedvKezdTextBox.Location = new System.Drawing.Point(163, 129);
            this.fogyKedvKezdTextBox.Mask = "0000\\.00\\.00";
            this.fogyKedvKezdTextBox.Name = "fogyKedvKezdTextBox";
            this.fogyKedvKezdTextBox.Size = new System.Drawing.Size(90, 23);
            this.fogyKedvKezdTextBox.TabIndex = 14;
            this.fogyKedvKezdTextBox.Tag = "DefNonVisible;Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[Tar" +
    "sas, Egyeni];";
            this.fogyKedvKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.fogyKedvKezdTextBox_Validating);
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(308, 160);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(191, 16);
            this.label158.TabIndex = 44;
            this.label158.Tag = "Jelleg=[Egyeb]";
            this.label158.Text = "Önálló tev. költséghányad :";
            // 
            // szakmTanJarFizModListaControl
            // 
            this.szakmTanJarFizModListaControl.AlapErtek = null;
            this.szakmTanJarFizModListaControl.AzonositoLatszik = true;
            this.szakmTanJarFizModListaControl.ElobbErtek = false;
            this.szakmTanJarFizModListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szakmTanJarFizModListaControl.KivalasztottAzon = "";
            this.szakmTanJarFizModListaControl.KivalasztottElem = "";
            this.szakmTanJarFizModListaControl.LehetUres = false;
            this.szakmTanJarFizModListaControl.Location = new System.Drawing.Point(286, 210);
            this.szakmTanJarFizModListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.szakmTanJarFizModListaControl.Name = "szakmTanJarFizModListaControl";
            this.szakmTanJarFizModListaControl.Size = new System.Drawing.Size(414, 25);
            this.szakmTanJarFizModListaControl.SorokSzama = 6;
            this.szakmTanJarFizModListaControl.TabIndex = 26;
            this.szakmTanJarFizModListaControl.Tag = "Jelleg=[Szakmunkas]";
            this.szakmTanJarFizModListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.szakmTanJarFizModListaControl_Validating);
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(27, 214);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(240, 16);
            this.label157.TabIndex = 42;
            this.label157.Tag = "Jelleg=[Szakmunkas]";
            this.label157.Text = "Szakmunkás tanuló járulékfizetése:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(30, 335);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(202, 16);
            this.label43.TabIndex = 16;
            this.label43.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[MellekFoglalkozas, Nyu" +
    "gdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.label43.Text = "Tagság másik vállalkozásban:";
            // 
            // mas36Label
            // 
            this.mas36Label.AutoSize = true;
            this.mas36Label.Location = new System.Drawing.Point(30, 364);
            this.mas36Label.Name = "mas36Label";
            this.mas36Label.Size = new System.Drawing.Size(389, 16);
            this.mas36Label.TabIndex = 28;
            this.mas36Label.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[MellekFoglalkozas, Nyu" +
    "gdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.mas36Label.Text = "36 órát elérő más jogviszony / Középisk. tanuló, hallgató:";
            // 
            // egyeniSZJAListaControl
            // 
            this.egyeniSZJAListaControl.AlapErtek = null;
            this.egyeniSZJAListaControl.AzonositoLatszik = true;
            this.egyeniSZJAListaControl.BackColor = global::Ber.Properties.Settings.Default.KotelezoHatterSzin;
            this.egyeniSZJAListaControl.ElobbErtek = false;
            this.egyeniSZJAListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.egyeniSZJAListaControl.KivalasztottAzon = "";
            this.egyeniSZJAListaControl.KivalasztottElem = "";
            this.egyeniSZJAListaControl.LehetUres = true;
            this.egyeniSZJAListaControl.Location = new System.Drawing.Point(298, 415);
            this.egyeniSZJAListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.egyeniSZJAListaControl.Name = "egyeniSZJAListaControl";
            this.egyeniSZJAListaControl.Size = new System.Drawing.Size(178, 25);
            this.egyeniSZJAListaControl.SorokSzama = 6;
            this.egyeniSZJAListaControl.TabIndex = 37;
            this.egyeniSZJAListaControl.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Egyeni]";
            this.egyeniSZJAListaControl.Validated += new System.EventHandler(this.egyeniSZJAListaControl_Validated);
            // 
            // munkPiacJarLabel
            // 
            this.munkPiacJarLabel.AutoSize = true;
            this.munkPiacJarLabel.Location = new System.Drawing.Point(30, 391);
            this.munkPiacJarLabel.Name = "munkPiacJarLabel";
            this.munkPiacJarLabel.Size = new System.Drawing.Size(270, 16);
            this.munkPiacJarLabel.TabIndex = 22;
            this.munkPiacJarLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[FoFoglalkozas]";
            this.munkPiacJarLabel.Text = "Munkaviszony (munkaerő-piaci járulék):";
            // 
            // masikVallAdoLabel
            // 
            this.masikVallAdoLabel.AutoSize = true;
            this.masikVallAdoLabel.Location = new System.Drawing.Point(620, 335);
            this.masikVallAdoLabel.Name = "masikVallAdoLabel";
            this.masikVallAdoLabel.Size = new System.Drawing.Size(91, 16);
            this.masikVallAdoLabel.TabIndex = 20;
            this.masikVallAdoLabel.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[MellekFo" +
    "glalkozas, Nyugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.masikVallAdoLabel.Text = "- adószáma:";
            // 
            // masikVallNevLabel
            // 
            this.masikVallNevLabel.AutoSize = true;
            this.masikVallNevLabel.Location = new System.Drawing.Point(285, 335);
            this.masikVallNevLabel.Name = "masikVallNevLabel";
            this.masikVallNevLabel.Size = new System.Drawing.Size(162, 16);
            this.masikVallNevLabel.TabIndex = 18;
            this.masikVallNevLabel.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[Mellek" +
    "Foglalkozas, Nyugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.masikVallNevLabel.Text = "Másik vállalkozás neve:";
            // 
            // evaEgyTBAlapLabel
            // 
            this.evaEgyTBAlapLabel.AutoSize = true;
            this.evaEgyTBAlapLabel.Location = new System.Drawing.Point(30, 471);
            this.evaEgyTBAlapLabel.Name = "evaEgyTBAlapLabel";
            this.evaEgyTBAlapLabel.Size = new System.Drawing.Size(227, 16);
            this.evaEgyTBAlapLabel.TabIndex = 36;
            this.evaEgyTBAlapLabel.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Egyeni]";
            this.evaEgyTBAlapLabel.Text = "Evás egyéni vállalkozó TB alapja:";
            // 
            // egyeniSZJALabel
            // 
            this.egyeniSZJALabel.AutoSize = true;
            this.egyeniSZJALabel.Location = new System.Drawing.Point(30, 419);
            this.egyeniSZJALabel.Name = "egyeniSZJALabel";
            this.egyeniSZJALabel.Size = new System.Drawing.Size(245, 16);
            this.egyeniSZJALabel.TabIndex = 34;
            this.egyeniSZJALabel.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Egyeni]";
            this.egyeniSZJALabel.Text = "Egyéni vállalkozó adófizetési módja:";
            // 
            // masikVallAdoTextBox
            // 
            this.masikVallAdoTextBox.Location = new System.Drawing.Point(718, 332);
            this.masikVallAdoTextBox.Mask = "00000000-0-00";
            this.masikVallAdoTextBox.Name = "masikVallAdoTextBox";
            this.masikVallAdoTextBox.Size = new System.Drawing.Size(115, 23);
            this.masikVallAdoTextBox.TabIndex = 34;
            this.masikVallAdoTextBox.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[Mellek" +
    "Foglalkozas, Nyugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.masikVallAdoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.masikVallAdoTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.masikVallAdoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.masikVallAdoTextBox_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(28, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(92, 16);
            this.label18.TabIndex = 0;
            this.label18.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];VTip" +
    "us =[Tarsas, Egyeni];";
            this.label18.Text = "SZJA-előleg:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 278);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(144, 16);
            this.label17.TabIndex = 10;
            this.label17.Tag = "Jelleg=[Vallalkozo_Ostermelo];Mod=[FoFoglalkozas, MellekFoglalkozas, KulfoldiSZMen" +
    "tes, KulfoldiSZKoteles];VTipus =[Tarsas, Egyeni];";
            this.label17.Text = "Minimum járulékalap:";
            // 
            // tabForwardTextBox6
            // 
            this.tabForwardTextBox6.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox6.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox6.Location = new System.Drawing.Point(735, 104);
            this.tabForwardTextBox6.Name = "tabForwardTextBox6";
            this.tabForwardTextBox6.ReadOnly = true;
            this.tabForwardTextBox6.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox6.TabIndex = 11;
            this.tabForwardTextBox6.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            // 
            // masikTagallBiztChooseBox
            // 
            this.masikTagallBiztChooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.masikTagallBiztChooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.masikTagallBiztChooseBox.Location = new System.Drawing.Point(507, 221);
            this.masikTagallBiztChooseBox.MaxLength = 1;
            this.masikTagallBiztChooseBox.Name = "masikTagallBiztChooseBox";
            this.masikTagallBiztChooseBox.Size = new System.Drawing.Size(19, 23);
            this.masikTagallBiztChooseBox.TabIndex = 23;
            this.masikTagallBiztChooseBox.Tag = "Jelleg=[Egyszerusitett]";
            this.masikTagallBiztChooseBox.Text = "N";
            this.masikTagallBiztChooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.masikTagallBiztChooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            this.masikTagallBiztChooseBox.ToolTipString = "I - Igen\nN - Nem";
            // 
            // masikTagallBiztLabel
            // 
            this.masikTagallBiztLabel.AutoSize = true;
            this.masikTagallBiztLabel.BackColor = System.Drawing.Color.Transparent;
            this.masikTagallBiztLabel.Location = new System.Drawing.Point(316, 224);
            this.masikTagallBiztLabel.Name = "masikTagallBiztLabel";
            this.masikTagallBiztLabel.Size = new System.Drawing.Size(185, 16);
            this.masikTagallBiztLabel.TabIndex = 87;
            this.masikTagallBiztLabel.Tag = "Jelleg=[Egyszerusitett]";
            this.masikTagallBiztLabel.Text = "Másik államban biztosított:";
            // 
            // munkaKorTabPage
            // 
            this.munkaKorTabPage.Controls.Add(this.KozlemenyTextBox);
            this.munkaKorTabPage.Controls.Add(this.KozlemenyLabel);
            this.munkaKorTabPage.Controls.Add(this.hTavolletTorlesButton);
            this.munkaKorTabPage.Controls.Add(this.HTavolGridView);
            this.munkaKorTabPage.Controls.Add(this.KotelezoenFizBerLista);
            this.munkaKorTabPage.Controls.Add(this.label1);
            this.munkaKorTabPage.Controls.Add(this.BeosztasNelkOrakKezeleseChBox);
            this.munkaKorTabPage.Controls.Add(this.BeosztasNelkOrakKezeleseLabel);
            this.munkaKorTabPage.Controls.Add(this.ostermMegjTextBox);
            this.munkaKorTabPage.Controls.Add(this.masikTagallBiztChooseBox);
            this.munkaKorTabPage.Controls.Add(this.label83);
            this.munkaKorTabPage.Controls.Add(this.tabForwardTextBox12);
            this.munkaKorTabPage.Controls.Add(this.masikTagallBiztLabel);
            this.munkaKorTabPage.Controls.Add(this.magJarAlapTextBox);
            this.munkaKorTabPage.Controls.Add(this.elozo8millTextBox);
            this.munkaKorTabPage.Controls.Add(this.ostermHavJarAlapTextBox);
            this.munkaKorTabPage.Controls.Add(this.label54);
            this.munkaKorTabPage.Controls.Add(this.label51);
            this.munkaKorTabPage.Controls.Add(this.ostermHavJarAlapLabel);
            this.munkaKorTabPage.Controls.Add(this.ostermAdoTextBox);
            this.munkaKorTabPage.Controls.Add(this.ostermRegszTextBox);
            this.munkaKorTabPage.Controls.Add(this.ostermIgszTextBoxLabel);
            this.munkaKorTabPage.Controls.Add(this.ostermCsalGazdSzamTextBox);
            this.munkaKorTabPage.Controls.Add(this.ostermCsalGazdSzamTextBoxLabel);
            this.munkaKorTabPage.Controls.Add(this.ostermIgszTextBox);
            this.munkaKorTabPage.Controls.Add(this.ostermRegszTextBoxLabel);
            this.munkaKorTabPage.Controls.Add(this.ostermAdoTextBoxLabel);
            this.munkaKorTabPage.Controls.Add(this.tabForwardTextBox10);
            this.munkaKorTabPage.Controls.Add(this.tabForwardTextBox9);
            this.munkaKorTabPage.Controls.Add(this.tabForwardTextBox8);
            this.munkaKorTabPage.Controls.Add(this.munkakorPageNextButton);
            this.munkaKorTabPage.Controls.Add(this.MunkKeretKezdetTextBox);
            this.munkaKorTabPage.Controls.Add(this.MunkKeretKezdetLabel);
            this.munkaKorTabPage.Controls.Add(this.szakkepzhozChooseBox);
            this.munkaKorTabPage.Controls.Add(this.eltMunkrnTextBox);
            this.munkaKorTabPage.Controls.Add(this.eltKeretTextBox);
            this.munkaKorTabPage.Controls.Add(this.kifNapTextBox);
            this.munkaKorTabPage.Controls.Add(this.oraBerTextBox);
            this.munkaKorTabPage.Controls.Add(this.hetiMunkaidoTextBox);
            this.munkaKorTabPage.Controls.Add(this.haviberTextBox);
            this.munkaKorTabPage.Controls.Add(this.munkaKorTextBox);
            this.munkaKorTabPage.Controls.Add(this.SzakkepzesiHozzajarulasLabel);
            this.munkaKorTabPage.Controls.Add(this.kltsHelyListaControl);
            this.munkaKorTabPage.Controls.Add(this.KoltseghelyLabel);
            this.munkaKorTabPage.Controls.Add(this.szamlaszamTextBox);
            this.munkaKorTabPage.Controls.Add(this.belepDatumTextBox);
            this.munkaKorTabPage.Controls.Add(this.eltKeretLabel);
            this.munkaKorTabPage.Controls.Add(this.label7);
            this.munkaKorTabPage.Controls.Add(this.eltMunkrnTextBoxLabel);
            this.munkaKorTabPage.Controls.Add(this.label5);
            this.munkaKorTabPage.Controls.Add(this.label16);
            this.munkaKorTabPage.Controls.Add(this.berFormListaControl);
            this.munkaKorTabPage.Controls.Add(this.label13);
            this.munkaKorTabPage.Controls.Add(this.mIdoVegTextBox);
            this.munkaKorTabPage.Controls.Add(this.szamlaszamLabel);
            this.munkaKorTabPage.Controls.Add(this.mIdoKezdTextBox);
            this.munkaKorTabPage.Controls.Add(this.berfizListaControl);
            this.munkaKorTabPage.Controls.Add(this.label10);
            this.munkaKorTabPage.Controls.Add(this.label8);
            this.munkaKorTabPage.Controls.Add(this.label64);
            this.munkaKorTabPage.Controls.Add(this.hetiMunkaidoLabel);
            this.munkaKorTabPage.Controls.Add(this.munkaidoListaControl);
            this.munkaKorTabPage.Controls.Add(this.label4);
            this.munkaKorTabPage.Controls.Add(this.oraBerLabel);
            this.munkaKorTabPage.Controls.Add(this.label48);
            this.munkaKorTabPage.Controls.Add(this.kilepOkListaControl);
            this.munkaKorTabPage.Controls.Add(this.utolsoMnapTextBox);
            this.munkaKorTabPage.Controls.Add(this.kilepDatumTextBox);
            this.munkaKorTabPage.Controls.Add(this.haviberLabel);
            this.munkaKorTabPage.Controls.Add(this.UtolsoMunkanapLabel);
            this.munkaKorTabPage.Controls.Add(this.label6);
            this.munkaKorTabPage.Controls.Add(this.KilepesOkaLabel);
            this.munkaKorTabPage.Location = new System.Drawing.Point(4, 25);
            this.munkaKorTabPage.Name = "munkaKorTabPage";
            this.munkaKorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.munkaKorTabPage.Size = new System.Drawing.Size(991, 497);
            this.munkaKorTabPage.TabIndex = 9;
            this.munkaKorTabPage.Text = "Munkakör adatai";
            this.munkaKorTabPage.UseVisualStyleBackColor = true;
            // 
            // KozlemenyTextBox
            // 
            this.KozlemenyTextBox.Location = new System.Drawing.Point(759, 110);
            this.KozlemenyTextBox.MaxLength = 100;
            this.KozlemenyTextBox.Name = "KozlemenyTextBox";
            this.KozlemenyTextBox.Size = new System.Drawing.Size(222, 23);
            this.KozlemenyTextBox.TabIndex = 11;
            this.KozlemenyTextBox.Tag = "DefNonVisible;VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            this.KozlemenyTextBox.Enter += new System.EventHandler(this.KozlemenyTextBox_Enter);
            // 
            // KozlemenyLabel
            // 
            this.KozlemenyLabel.AutoSize = true;
            this.KozlemenyLabel.Location = new System.Drawing.Point(678, 113);
            this.KozlemenyLabel.Name = "KozlemenyLabel";
            this.KozlemenyLabel.Size = new System.Drawing.Size(83, 16);
            this.KozlemenyLabel.TabIndex = 91;
            this.KozlemenyLabel.Tag = "DefNonVisible;VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            this.KozlemenyLabel.Text = "Közlemény:";
            // 
            // hTavolletTorlesButton
            // 
            this.hTavolletTorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.hTavolletTorlesButton.Location = new System.Drawing.Point(801, 346);
            this.hTavolletTorlesButton.Name = "hTavolletTorlesButton";
            this.hTavolletTorlesButton.Size = new System.Drawing.Size(117, 25);
            this.hTavolletTorlesButton.TabIndex = 28;
            this.hTavolletTorlesButton.TabStop = false;
            this.hTavolletTorlesButton.Text = "Törlés (Ctrl-T)";
            this.hTavolletTorlesButton.UseVisualStyleBackColor = false;
            this.hTavolletTorlesButton.Click += new System.EventHandler(this.HTavolletTorlesButton_Click);
            // 
            // HTavolGridView
            // 
            this.HTavolGridView.AtugorjaNemolvashatoCellakat = true;
            this.HTavolGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.HTavolGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.HTavolGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HTavolGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.HTavolGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HTavolGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HTAVOLLETTOL,
            this.HTAVOLLETIG,
            this.TAVOLLETOKA});
            this.HTavolGridView.ComboBoxLenyilik = true;
            this.HTavolGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HTavolGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.HTavolGridView.DynamicBackGround = true;
            this.HTavolGridView.errorProvider = null;
            this.HTavolGridView.KeresesEngedelyezett = false;
            this.HTavolGridView.Location = new System.Drawing.Point(181, 295);
            this.HTavolGridView.MultiSelect = false;
            this.HTavolGridView.Name = "HTavolGridView";
            this.HTavolGridView.NemKellCombotNyitniLegkozelebb = false;
            this.HTavolGridView.RowHeadersWidth = 30;
            this.HTavolGridView.Size = new System.Drawing.Size(614, 76);
            this.HTavolGridView.TabIndex = 27;
            this.HTavolGridView.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Bedolgozo];";
            this.HTavolGridView.UresCellabolEnterreKovetkezoCella = false;
            this.HTavolGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.HTavolGridView_CellValidated);
            this.HTavolGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.HTavolGridView_DataError);
            this.HTavolGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.HTavolGridView_RowValidated);
            this.HTavolGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.HTavolGridView_UserDeletedRow);
            // 
            // HTAVOLLETTOL
            // 
            this.HTAVOLLETTOL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HTAVOLLETTOL.HeaderText = "Tól";
            this.HTAVOLLETTOL.MaxInputLength = 15;
            this.HTAVOLLETTOL.MinimumWidth = 100;
            this.HTAVOLLETTOL.Name = "HTAVOLLETTOL";
            this.HTAVOLLETTOL.ToolTipText = "A dátum ÉÉÉÉ.HH.NN formátumban.";
            // 
            // HTAVOLLETIG
            // 
            this.HTAVOLLETIG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HTAVOLLETIG.HeaderText = "Ig";
            this.HTAVOLLETIG.MaxInputLength = 15;
            this.HTAVOLLETIG.MinimumWidth = 100;
            this.HTAVOLLETIG.Name = "HTAVOLLETIG";
            this.HTAVOLLETIG.ToolTipText = "A dátum ÉÉÉÉ.HH.NN formátumban.";
            // 
            // TAVOLLETOKA
            // 
            this.TAVOLLETOKA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TAVOLLETOKA.DefaultCellStyle = dataGridViewCellStyle3;
            this.TAVOLLETOKA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TAVOLLETOKA.HeaderText = "Huzamos távollét oka";
            this.TAVOLLETOKA.Name = "TAVOLLETOKA";
            this.TAVOLLETOKA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TAVOLLETOKA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // KotelezoenFizBerLista
            // 
            this.KotelezoenFizBerLista.AlapErtek = null;
            this.KotelezoenFizBerLista.AzonositoLatszik = true;
            this.KotelezoenFizBerLista.ElobbErtek = false;
            this.KotelezoenFizBerLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KotelezoenFizBerLista.KivalasztottAzon = "";
            this.KotelezoenFizBerLista.KivalasztottElem = "";
            this.KotelezoenFizBerLista.LehetUres = false;
            this.KotelezoenFizBerLista.Location = new System.Drawing.Point(721, 220);
            this.KotelezoenFizBerLista.Margin = new System.Windows.Forms.Padding(4);
            this.KotelezoenFizBerLista.Name = "KotelezoenFizBerLista";
            this.KotelezoenFizBerLista.Size = new System.Drawing.Size(255, 25);
            this.KotelezoenFizBerLista.SorokSzama = 6;
            this.KotelezoenFizBerLista.TabIndex = 24;
            this.KotelezoenFizBerLista.Tag = "Jelleg=[Egyszerusitett]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(536, 224);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 16);
            this.label1.TabIndex = 89;
            this.label1.Tag = "Jelleg=[Egyszerusitett]";
            this.label1.Text = "Kötelezően fizetendő bér:";
            // 
            // BeosztasNelkOrakKezeleseChBox
            // 
            this.BeosztasNelkOrakKezeleseChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.BeosztasNelkOrakKezeleseChBox.Erteke = ChooseBox.Ertekek.IN;
            this.BeosztasNelkOrakKezeleseChBox.Location = new System.Drawing.Point(957, 194);
            this.BeosztasNelkOrakKezeleseChBox.MaxLength = 1;
            this.BeosztasNelkOrakKezeleseChBox.Name = "BeosztasNelkOrakKezeleseChBox";
            this.BeosztasNelkOrakKezeleseChBox.Size = new System.Drawing.Size(19, 23);
            this.BeosztasNelkOrakKezeleseChBox.TabIndex = 21;
            this.BeosztasNelkOrakKezeleseChBox.Tag = "DefNonVisible; Jelleg=[Alkalmazott,Kozfogl, Bedolgozo]";
            this.BeosztasNelkOrakKezeleseChBox.Text = "I";
            this.BeosztasNelkOrakKezeleseChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BeosztasNelkOrakKezeleseChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            this.BeosztasNelkOrakKezeleseChBox.ToolTipString = "I - Mt. 156. § szerint \nN - eltérő megállapodás szerint";
            // 
            // BeosztasNelkOrakKezeleseLabel
            // 
            this.BeosztasNelkOrakKezeleseLabel.AutoSize = true;
            this.BeosztasNelkOrakKezeleseLabel.Location = new System.Drawing.Point(740, 197);
            this.BeosztasNelkOrakKezeleseLabel.Name = "BeosztasNelkOrakKezeleseLabel";
            this.BeosztasNelkOrakKezeleseLabel.Size = new System.Drawing.Size(217, 16);
            this.BeosztasNelkOrakKezeleseLabel.TabIndex = 88;
            this.BeosztasNelkOrakKezeleseLabel.Tag = "DefNonVisible; Jelleg=[Alkalmazott,Kozfogl, Bedolgozo]";
            this.BeosztasNelkOrakKezeleseLabel.Text = "Beosztás nélküli órák kezelése :";
            // 
            // ostermMegjTextBox
            // 
            this.ostermMegjTextBox.Location = new System.Drawing.Point(502, 455);
            this.ostermMegjTextBox.MaxLength = 120;
            this.ostermMegjTextBox.Multiline = true;
            this.ostermMegjTextBox.Name = "ostermMegjTextBox";
            this.ostermMegjTextBox.Size = new System.Drawing.Size(408, 39);
            this.ostermMegjTextBox.TabIndex = 38;
            this.ostermMegjTextBox.Tag = "";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(405, 458);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(91, 16);
            this.label83.TabIndex = 61;
            this.label83.Tag = "";
            this.label83.Text = "Megjegyzés:";
            // 
            // tabForwardTextBox12
            // 
            this.tabForwardTextBox12.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox12.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox12.Location = new System.Drawing.Point(772, 405);
            this.tabForwardTextBox12.Name = "tabForwardTextBox12";
            this.tabForwardTextBox12.ReadOnly = true;
            this.tabForwardTextBox12.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox12.TabIndex = 36;
            this.tabForwardTextBox12.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            // 
            // magJarAlapTextBox
            // 
            this.magJarAlapTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.magJarAlapTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.magJarAlapTextBox.Location = new System.Drawing.Point(746, 402);
            this.magJarAlapTextBox.MaxLength = 1;
            this.magJarAlapTextBox.Name = "magJarAlapTextBox";
            this.magJarAlapTextBox.Size = new System.Drawing.Size(19, 23);
            this.magJarAlapTextBox.TabIndex = 35;
            this.magJarAlapTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.magJarAlapTextBox.Text = "N";
            this.magJarAlapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.magJarAlapTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.magJarAlapTextBox.ToolTipString = "I - Igen\nN - Nem";
            this.magJarAlapTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.elozo8millTextBox_Validating);
            // 
            // elozo8millTextBox
            // 
            this.elozo8millTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.elozo8millTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.elozo8millTextBox.Location = new System.Drawing.Point(746, 375);
            this.elozo8millTextBox.MaxLength = 1;
            this.elozo8millTextBox.Name = "elozo8millTextBox";
            this.elozo8millTextBox.Size = new System.Drawing.Size(19, 23);
            this.elozo8millTextBox.TabIndex = 34;
            this.elozo8millTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.elozo8millTextBox.Text = "N";
            this.elozo8millTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.elozo8millTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.elozo8millTextBox.ToolTipString = "I - Igen\nN - Nem";
            this.elozo8millTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.elozo8millTextBox_Validating);
            // 
            // ostermHavJarAlapTextBox
            // 
            this.ostermHavJarAlapTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.ostermHavJarAlapTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.ostermHavJarAlapTextBox.EgysegLathato = true;
            this.ostermHavJarAlapTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ostermHavJarAlapTextBox.KeziModEngedelyezett = false;
            this.ostermHavJarAlapTextBox.LehetNegativ = false;
            this.ostermHavJarAlapTextBox.LehetNulla = true;
            this.ostermHavJarAlapTextBox.LehetUres = false;
            this.ostermHavJarAlapTextBox.Location = new System.Drawing.Point(746, 428);
            this.ostermHavJarAlapTextBox.MaxLength = 913;
            this.ostermHavJarAlapTextBox.MaxTizedesJegy = 0;
            this.ostermHavJarAlapTextBox.MindigEgeszetKijeloli = false;
            this.ostermHavJarAlapTextBox.Name = "ostermHavJarAlapTextBox";
            this.ostermHavJarAlapTextBox.Size = new System.Drawing.Size(107, 23);
            this.ostermHavJarAlapTextBox.Szamologep = true;
            this.ostermHavJarAlapTextBox.TabIndex = 37;
            this.ostermHavJarAlapTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.ostermHavJarAlapTextBox.Text = "0 Ft";
            this.ostermHavJarAlapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ostermHavJarAlapTextBox.Value = "0";
            CalcBox ostermHavJarAlapCalcBox = this.ostermHavJarAlapTextBox;
            int[] ostermHavJarAlapBits = new int[4];
            ostermHavJarAlapCalcBox.ValueDecimal = new decimal(ostermHavJarAlapBits);
            this.ostermHavJarAlapTextBox.ValueDecimal_Kezi = null;
            this.ostermHavJarAlapTextBox.VanFormazas = true;
            this.ostermHavJarAlapTextBox.Validated += new System.EventHandler(this.ostermHavJarAlapTextBox_Validated);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(518, 405);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(222, 16);
            this.label54.TabIndex = 58;
            this.label54.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.label54.Text = "Magasabb járulékalap választás:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(405, 378);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(340, 16);
            this.label51.TabIndex = 57;
            this.label51.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.label51.Text = "Előző év bevétele több 8 millió Ft-nál vagy kezdő:";
            // 
            // ostermHavJarAlapLabel
            // 
            this.ostermHavJarAlapLabel.AutoSize = true;
            this.ostermHavJarAlapLabel.Location = new System.Drawing.Point(623, 431);
            this.ostermHavJarAlapLabel.Name = "ostermHavJarAlapLabel";
            this.ostermHavJarAlapLabel.Size = new System.Drawing.Size(117, 16);
            this.ostermHavJarAlapLabel.TabIndex = 59;
            this.ostermHavJarAlapLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.ostermHavJarAlapLabel.Text = "Havi járulékalap:";
        }
    }
}
