using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        /// <summary>
        /// The tax-number field's Text drops mask hyphens; the bank-account field's Text keeps
        /// hyphens and prompt characters.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ostermAdoTextBox.Location = new System.Drawing.Point(281, 428);
            ostermAdoTextBox.Mask = "00000000-0-00";
            ostermAdoTextBox.Name = "ostermAdoTextBox";
            ostermAdoTextBox.Size = new System.Drawing.Size(112, 23);
            ostermAdoTextBox.TabIndex = 32;
            ostermAdoTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            ostermAdoTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // ostermRegszTextBox
            // 
            ostermRegszTextBox.Location = new System.Drawing.Point(281, 402);
            ostermRegszTextBox.Mask = "CCCCCCCCCC";
            ostermRegszTextBox.Name = "ostermRegszTextBox";
            ostermRegszTextBox.PromptChar = ' ';
            ostermRegszTextBox.Size = new System.Drawing.Size(112, 23);
            ostermRegszTextBox.TabIndex = 31;
            ostermRegszTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            // 
            // ostermIgszTextBoxLabel
            // 
            ostermIgszTextBoxLabel.AutoSize = true;
            ostermIgszTextBoxLabel.Location = new System.Drawing.Point(72, 378);
            ostermIgszTextBoxLabel.Name = "ostermIgszTextBoxLabel";
            ostermIgszTextBoxLabel.Size = new System.Drawing.Size(203, 16);
            ostermIgszTextBoxLabel.TabIndex = 48;
            ostermIgszTextBoxLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            ostermIgszTextBoxLabel.Text = "Őstermelői igazolvány száma:";
            // 
            // ostermCsalGazdSzamTextBox
            // 
            ostermCsalGazdSzamTextBox.Location = new System.Drawing.Point(281, 455);
            ostermCsalGazdSzamTextBox.Mask = "CCCCCCCC";
            ostermCsalGazdSzamTextBox.Name = "ostermCsalGazdSzamTextBox";
            ostermCsalGazdSzamTextBox.PromptChar = ' ';
            ostermCsalGazdSzamTextBox.Size = new System.Drawing.Size(112, 23);
            ostermCsalGazdSzamTextBox.TabIndex = 33;
            ostermCsalGazdSzamTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            // 
            // ostermCsalGazdSzamTextBoxLabel
            // 
            ostermCsalGazdSzamTextBoxLabel.AutoSize = true;
            ostermCsalGazdSzamTextBoxLabel.Location = new System.Drawing.Point(8, 458);
            ostermCsalGazdSzamTextBoxLabel.Name = "ostermCsalGazdSzamTextBoxLabel";
            ostermCsalGazdSzamTextBoxLabel.Size = new System.Drawing.Size(267, 16);
            ostermCsalGazdSzamTextBoxLabel.TabIndex = 52;
            ostermCsalGazdSzamTextBoxLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            ostermCsalGazdSzamTextBoxLabel.Text = "Családi gazdaság nyilvántartási száma:";
            // 
            // ostermIgszTextBox
            // 
            ostermIgszTextBox.Location = new System.Drawing.Point(281, 375);
            ostermIgszTextBox.Mask = "CCCCCCC";
            ostermIgszTextBox.Name = "ostermIgszTextBox";
            ostermIgszTextBox.PromptChar = ' ';
            ostermIgszTextBox.Size = new System.Drawing.Size(112, 23);
            ostermIgszTextBox.TabIndex = 30;
            ostermIgszTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            // 
            // ostermRegszTextBoxLabel
            // 
            ostermRegszTextBoxLabel.AutoSize = true;
            ostermRegszTextBoxLabel.Location = new System.Drawing.Point(137, 405);
            ostermRegszTextBoxLabel.Name = "ostermRegszTextBoxLabel";
            ostermRegszTextBoxLabel.Size = new System.Drawing.Size(138, 16);
            ostermRegszTextBoxLabel.TabIndex = 50;
            ostermRegszTextBoxLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            ostermRegszTextBoxLabel.Text = "Regisztrációs szám:";
            // 
            // ostermAdoTextBoxLabel
            // 
            ostermAdoTextBoxLabel.AutoSize = true;
            ostermAdoTextBoxLabel.Location = new System.Drawing.Point(195, 431);
            ostermAdoTextBoxLabel.Name = "ostermAdoTextBoxLabel";
            ostermAdoTextBoxLabel.Size = new System.Drawing.Size(80, 16);
            ostermAdoTextBoxLabel.TabIndex = 51;
            ostermAdoTextBoxLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            ostermAdoTextBoxLabel.Text = "Adószáma:";
            // 
            // tabForwardTextBox10
            // 
            tabForwardTextBox10.BackColor = System.Drawing.Color.Transparent;
            tabForwardTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tabForwardTextBox10.ForeColor = System.Drawing.SystemColors.Window;
            tabForwardTextBox10.Location = new System.Drawing.Point(204, 197);
            tabForwardTextBox10.Name = "tabForwardTextBox10";
            tabForwardTextBox10.ReadOnly = true;
            tabForwardTextBox10.Size = new System.Drawing.Size(15, 16);
            tabForwardTextBox10.TabIndex = 18;
            // 
            // tabForwardTextBox9
            // 
            tabForwardTextBox9.BackColor = System.Drawing.Color.Transparent;
            tabForwardTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tabForwardTextBox9.ForeColor = System.Drawing.SystemColors.Window;
            tabForwardTextBox9.Location = new System.Drawing.Point(291, 113);
            tabForwardTextBox9.Name = "tabForwardTextBox9";
            tabForwardTextBox9.ReadOnly = true;
            tabForwardTextBox9.Size = new System.Drawing.Size(15, 16);
            tabForwardTextBox9.TabIndex = 10;
            tabForwardTextBox9.Tag = "VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            // 
            // tabForwardTextBox8
            // 
            tabForwardTextBox8.BackColor = System.Drawing.Color.Transparent;
            tabForwardTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tabForwardTextBox8.ForeColor = System.Drawing.SystemColors.Window;
            tabForwardTextBox8.Location = new System.Drawing.Point(173, 48);
            tabForwardTextBox8.Name = "tabForwardTextBox8";
            tabForwardTextBox8.ReadOnly = true;
            tabForwardTextBox8.Size = new System.Drawing.Size(15, 16);
            tabForwardTextBox8.TabIndex = 4;
            // 
            // munkakorPageNextButton
            // 
            munkakorPageNextButton.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold);
            munkakorPageNextButton.Location = new System.Drawing.Point(950, 466);
            munkakorPageNextButton.Name = "munkakorPageNextButton";
            munkakorPageNextButton.Size = new System.Drawing.Size(31, 21);
            munkakorPageNextButton.TabIndex = 40;
            munkakorPageNextButton.Text = ">>";
            munkakorPageNextButton.UseVisualStyleBackColor = true;
            munkakorPageNextButton.Click += new System.EventHandler(KovetkezoButton_Click);
            // 
            // MunkKeretKezdetTextBox
            // 
            MunkKeretKezdetTextBox.BackColor = System.Drawing.SystemColors.Window;
            MunkKeretKezdetTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            MunkKeretKezdetTextBox.Location = new System.Drawing.Point(664, 194);
            MunkKeretKezdetTextBox.Mask = "0000/00";
            MunkKeretKezdetTextBox.Name = "MunkKeretKezdetTextBox";
            MunkKeretKezdetTextBox.Size = new System.Drawing.Size(70, 23);
            MunkKeretKezdetTextBox.TabIndex = 20;
            MunkKeretKezdetTextBox.Tag = "DefNonVisible; Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            MunkKeretKezdetTextBox.Validating += new System.ComponentModel.CancelEventHandler(MunkKeretKezdetTextBox_Validating);
            // 
            // MunkKeretKezdetLabel
            // 
            MunkKeretKezdetLabel.AutoSize = true;
            MunkKeretKezdetLabel.Location = new System.Drawing.Point(492, 197);
            MunkKeretKezdetLabel.Name = "MunkKeretKezdetLabel";
            MunkKeretKezdetLabel.Size = new System.Drawing.Size(166, 16);
            MunkKeretKezdetLabel.TabIndex = 32;
            MunkKeretKezdetLabel.Tag = "DefNonVisible; Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            MunkKeretKezdetLabel.Text = "Munkaidőkeret kezdete:";
            // 
            // szakkepzhozChooseBox
            // 
            szakkepzhozChooseBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            szakkepzhozChooseBox.Erteke = ChooseBox.Ertekek.IN;
            szakkepzhozChooseBox.Location = new System.Drawing.Point(275, 269);
            szakkepzhozChooseBox.MaxLength = 1;
            szakkepzhozChooseBox.Name = "szakkepzhozChooseBox";
            szakkepzhozChooseBox.Size = new System.Drawing.Size(19, 23);
            szakkepzhozChooseBox.TabIndex = 25;
            szakkepzhozChooseBox.Tag = "VTipus =[Tarsas, Egyeni];Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl,Egyeb]";
            szakkepzhozChooseBox.Text = "I";
            szakkepzhozChooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            szakkepzhozChooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            szakkepzhozChooseBox.ToolTipString = "I - Igen\nN - Nem";
            // 
            // eltMunkrnTextBox
            // 
            eltMunkrnTextBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            eltMunkrnTextBox.Erteke = ChooseBox.Ertekek.X;
            eltMunkrnTextBox.Location = new System.Drawing.Point(182, 194);
            eltMunkrnTextBox.MaxLength = 1;
            eltMunkrnTextBox.Name = "eltMunkrnTextBox";
            eltMunkrnTextBox.Size = new System.Drawing.Size(19, 23);
            eltMunkrnTextBox.TabIndex = 17;
            eltMunkrnTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            eltMunkrnTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            eltMunkrnTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            eltMunkrnTextBox.ToolTipString = "Eltérő munkarend esetén tegyen ide \'X\'-et\\na számfejtéskor egyedi naptárat használhat." +
    "";
            eltMunkrnTextBox.Validating += new System.ComponentModel.CancelEventHandler(eltMunkrnTextBox_Validating);
            // 
            // eltKeretTextBox
            // 
            eltKeretTextBox.BackColor = System.Drawing.SystemColors.Window;
            eltKeretTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            eltKeretTextBox.EgysegLathato = false;
            eltKeretTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            eltKeretTextBox.KeziModEngedelyezett = false;
            eltKeretTextBox.LehetNegativ = false;
            eltKeretTextBox.LehetNulla = false;
            eltKeretTextBox.LehetUres = false;
            eltKeretTextBox.Location = new System.Drawing.Point(463, 194);
            eltKeretTextBox.MaxLength = 2;
            eltKeretTextBox.MaxTizedesJegy = 0;
            eltKeretTextBox.MindigEgeszetKijeloli = true;
            eltKeretTextBox.Name = "eltKeretTextBox";
            eltKeretTextBox.Size = new System.Drawing.Size(25, 23);
            eltKeretTextBox.Szamologep = false;
            eltKeretTextBox.TabIndex = 19;
            eltKeretTextBox.Tag = "DefNonVisible; Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            eltKeretTextBox.Text = "1";
            eltKeretTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            eltKeretTextBox.Value = "1";
            eltKeretTextBox.ValueDecimal = new decimal(new int[] { 1, 0, 0, 0 });
            eltKeretTextBox.ValueDecimal_Kezi = null;
            eltKeretTextBox.VanFormazas = false;
            // 
            // kifNapTextBox
            // 
            kifNapTextBox.BackColor = System.Drawing.SystemColors.Window;
            kifNapTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            kifNapTextBox.EgysegLathato = false;
            kifNapTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            kifNapTextBox.KeziModEngedelyezett = false;
            kifNapTextBox.LehetNegativ = false;
            kifNapTextBox.LehetNulla = true;
            kifNapTextBox.LehetUres = true;
            kifNapTextBox.Location = new System.Drawing.Point(182, 168);
            kifNapTextBox.MaxLength = 2;
            kifNapTextBox.MaxTizedesJegy = 0;
            kifNapTextBox.MindigEgeszetKijeloli = false;
            kifNapTextBox.Name = "kifNapTextBox";
            kifNapTextBox.Size = new System.Drawing.Size(23, 23);
            kifNapTextBox.Szamologep = false;
            kifNapTextBox.TabIndex = 16;
            kifNapTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo];VTipus =[Ta" +
    "rsas,Egyeni,Alapitvany,Celszervezet]";
            kifNapTextBox.Text = "0";
            kifNapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            kifNapTextBox.Value = "0";
            kifNapTextBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            kifNapTextBox.ValueDecimal_Kezi = null;
            kifNapTextBox.VanFormazas = false;
            kifNapTextBox.Validating += new System.ComponentModel.CancelEventHandler(kifNapTextBox_Validating);
            // 
            // oraBerTextBox
            // 
            oraBerTextBox.BackColor = System.Drawing.Color.LightCyan;
            oraBerTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            oraBerTextBox.EgysegLathato = true;
            oraBerTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            oraBerTextBox.KeziModEngedelyezett = false;
            oraBerTextBox.LehetNegativ = false;
            oraBerTextBox.LehetNulla = true;
            oraBerTextBox.LehetUres = false;
            oraBerTextBox.Location = new System.Drawing.Point(182, 248);
            oraBerTextBox.MaxLength = 908;
            oraBerTextBox.MaxTizedesJegy = 0;
            oraBerTextBox.MindigEgeszetKijeloli = false;
            oraBerTextBox.Name = "oraBerTextBox";
            oraBerTextBox.Size = new System.Drawing.Size(80, 23);
            oraBerTextBox.Szamologep = true;
            oraBerTextBox.TabIndex = 24;
            oraBerTextBox.Tag = "Jelleg=[Alkalmazott,Bedolgozo]";
            oraBerTextBox.Text = "0 Ft";
            oraBerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            oraBerTextBox.Value = "0";
            oraBerTextBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            oraBerTextBox.ValueDecimal_Kezi = null;
            oraBerTextBox.VanFormazas = true;
            oraBerTextBox.Validating += new System.ComponentModel.CancelEventHandler(oraBerTextBox_Validating);
            // 
            // hetiMunkaidoTextBox
            // 
            hetiMunkaidoTextBox.BackColor = System.Drawing.Color.LightCyan;
            hetiMunkaidoTextBox.Egyseg = CalcBox.Mertekegyseg.Ora;
            hetiMunkaidoTextBox.EgysegLathato = true;
            hetiMunkaidoTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            hetiMunkaidoTextBox.KeziModEngedelyezett = false;
            hetiMunkaidoTextBox.LehetNegativ = false;
            hetiMunkaidoTextBox.LehetNulla = false;
            hetiMunkaidoTextBox.LehetUres = false;
            hetiMunkaidoTextBox.Location = new System.Drawing.Point(182, 141);
            hetiMunkaidoTextBox.MaxLength = 1209;
            hetiMunkaidoTextBox.MaxTizedesJegy = 1;
            hetiMunkaidoTextBox.MindigEgeszetKijeloli = false;
            hetiMunkaidoTextBox.Name = "hetiMunkaidoTextBox";
            hetiMunkaidoTextBox.Size = new System.Drawing.Size(70, 23);
            hetiMunkaidoTextBox.Szamologep = true;
            hetiMunkaidoTextBox.TabIndex = 12;
            hetiMunkaidoTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo,Egyszerusitett]";
            hetiMunkaidoTextBox.Text = "40,0 óra";
            hetiMunkaidoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            hetiMunkaidoTextBox.Value = "40,0";
            hetiMunkaidoTextBox.ValueDecimal = new decimal(new int[] { 400, 0, 0, 65536 });
            hetiMunkaidoTextBox.ValueDecimal_Kezi = null;
            hetiMunkaidoTextBox.VanFormazas = true;
            hetiMunkaidoTextBox.Validating += new System.ComponentModel.CancelEventHandler(hetiMunkaidoTextBox_Validating);
            // 
            // haviberTextBox
            // 
            haviberTextBox.BackColor = System.Drawing.Color.LightCyan;
            haviberTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            haviberTextBox.EgysegLathato = true;
            haviberTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            haviberTextBox.KeziModEngedelyezett = false;
            haviberTextBox.LehetNegativ = false;
            haviberTextBox.LehetNulla = true;
            haviberTextBox.LehetUres = false;
            haviberTextBox.Location = new System.Drawing.Point(182, 221);
            haviberTextBox.MaxLength = 913;
            haviberTextBox.MaxTizedesJegy = 0;
            haviberTextBox.MindigEgeszetKijeloli = false;
            haviberTextBox.Name = "haviberTextBox";
            haviberTextBox.Size = new System.Drawing.Size(107, 23);
            haviberTextBox.Szamologep = true;
            haviberTextBox.TabIndex = 22;
            haviberTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyszerusitett,Bedolgozo" +
    "];VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            haviberTextBox.Text = "0 Ft";
            haviberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            haviberTextBox.Value = "0";
            haviberTextBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            haviberTextBox.ValueDecimal_Kezi = null;
            haviberTextBox.VanFormazas = true;
            haviberTextBox.Validating += new System.ComponentModel.CancelEventHandler(haviberTextBox_Validating);
            // 
            // munkaKorTextBox
            // 
            munkaKorTextBox.Location = new System.Drawing.Point(279, 16);
            munkaKorTextBox.MaxLength = 25;
            munkaKorTextBox.Name = "munkaKorTextBox";
            munkaKorTextBox.Size = new System.Drawing.Size(222, 23);
            munkaKorTextBox.TabIndex = 1;
            munkaKorTextBox.Tag = "VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            // 
            // SzakkepzesiHozzajarulasLabel
            // 
            SzakkepzesiHozzajarulasLabel.AutoSize = true;
            SzakkepzesiHozzajarulasLabel.Location = new System.Drawing.Point(20, 273);
            SzakkepzesiHozzajarulasLabel.Name = "SzakkepzesiHozzajarulasLabel";
            SzakkepzesiHozzajarulasLabel.Size = new System.Drawing.Size(255, 16);
            SzakkepzesiHozzajarulasLabel.TabIndex = 44;
            SzakkepzesiHozzajarulasLabel.Tag = "VTipus =[Tarsas, Egyeni];Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl,Egyeb]";
            SzakkepzesiHozzajarulasLabel.Text = "Kell szakképzési hozzájárulást fizetni:";
            // 
            // kltsHelyListaControl
            // 
            kltsHelyListaControl.AlapErtek = null;
            kltsHelyListaControl.AzonositoLatszik = true;
            kltsHelyListaControl.ElobbErtek = false;
            kltsHelyListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            kltsHelyListaControl.KivalasztottAzon = "";
            kltsHelyListaControl.KivalasztottElem = "";
            kltsHelyListaControl.LehetUres = true;
            kltsHelyListaControl.Location = new System.Drawing.Point(607, 16);
            kltsHelyListaControl.Margin = new System.Windows.Forms.Padding(4);
            kltsHelyListaControl.Name = "kltsHelyListaControl";
            kltsHelyListaControl.Size = new System.Drawing.Size(297, 25);
            kltsHelyListaControl.SorokSzama = 6;
            kltsHelyListaControl.TabIndex = 2;
            kltsHelyListaControl.Tag = "";
            // 
            // KoltseghelyLabel
            // 
            KoltseghelyLabel.AutoSize = true;
            KoltseghelyLabel.Location = new System.Drawing.Point(511, 19);
            KoltseghelyLabel.Name = "KoltseghelyLabel";
            KoltseghelyLabel.Size = new System.Drawing.Size(89, 16);
            KoltseghelyLabel.TabIndex = 4;
            KoltseghelyLabel.Tag = "";
            KoltseghelyLabel.Text = "Költséghely:";
            // 
            // szamlaszamTextBox
            // 
            szamlaszamTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            szamlaszamTextBox.Location = new System.Drawing.Point(438, 110);
            szamlaszamTextBox.Mask = "00000000-00000000-00000000";
            szamlaszamTextBox.Name = "szamlaszamTextBox";
            szamlaszamTextBox.ReadOnly = true;
            szamlaszamTextBox.Size = new System.Drawing.Size(234, 23);
            szamlaszamTextBox.TabIndex = 11;
            szamlaszamTextBox.TabStop = false;
            szamlaszamTextBox.Tag = "DefNonVisible;VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            szamlaszamTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            szamlaszamTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            szamlaszamTextBox.Enter += new System.EventHandler(szamlaszamTextBox_Enter);
            // 
            // belepDatumTextBox
            // 
            belepDatumTextBox.BackColor = Properties.Settings.Default.KotelezoHatterSzin;
            belepDatumTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            belepDatumTextBox.Location = new System.Drawing.Point(84, 16);
            belepDatumTextBox.Mask = "0000\\.00\\.00";
            belepDatumTextBox.Name = "belepDatumTextBox";
            belepDatumTextBox.Size = new System.Drawing.Size(90, 23);
            belepDatumTextBox.TabIndex = 0;
            belepDatumTextBox.Tag = "";
            belepDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(belepDatumTextBox_Validating);
            // 
            // eltKeretLabel
            // 
            eltKeretLabel.AutoSize = true;
            eltKeretLabel.Location = new System.Drawing.Point(220, 197);
            eltKeretLabel.Name = "eltKeretLabel";
            eltKeretLabel.Size = new System.Drawing.Size(238, 16);
            eltKeretLabel.TabIndex = 30;
            eltKeretLabel.Tag = "DefNonVisible; Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            eltKeretLabel.Text = "Munkaidőkeret hónapjainak száma:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(48, 298);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(127, 16);
            label7.TabIndex = 38;
            label7.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Bedolgozo];";
            label7.Text = "Huzamos távollét:";
            // 
            // eltMunkrnTextBoxLabel
            // 
            eltMunkrnTextBoxLabel.AutoSize = true;
            eltMunkrnTextBoxLabel.Location = new System.Drawing.Point(47, 197);
            eltMunkrnTextBoxLabel.Name = "eltMunkrnTextBoxLabel";
            eltMunkrnTextBoxLabel.Size = new System.Drawing.Size(128, 16);
            eltMunkrnTextBoxLabel.TabIndex = 28;
            eltMunkrnTextBoxLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            eltMunkrnTextBoxLabel.Text = "Eltérő munkarend:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(20, 19);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(64, 16);
            label5.TabIndex = 0;
            label5.Text = "Belépés:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(321, 81);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(110, 16);
            label16.TabIndex = 14;
            label16.Tag = "Jelleg=[Alkalmazott,Kozfogl, Bedolgozo,Kozfogl]";
            label16.Text = "Bérezési forma:";
            // 
            // berFormListaControl
            // 
            berFormListaControl.AlapErtek = null;
            berFormListaControl.AzonositoLatszik = true;
            berFormListaControl.ElobbErtek = false;
            berFormListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            berFormListaControl.KivalasztottAzon = "";
            berFormListaControl.KivalasztottElem = "";
            berFormListaControl.LehetUres = false;
            berFormListaControl.Location = new System.Drawing.Point(438, 77);
            berFormListaControl.Margin = new System.Windows.Forms.Padding(4);
            berFormListaControl.Name = "berFormListaControl";
            berFormListaControl.Size = new System.Drawing.Size(234, 25);
            berFormListaControl.SorokSzama = 6;
            berFormListaControl.TabIndex = 8;
            berFormListaControl.Tag = "Jelleg=[Alkalmazott,Kozfogl, Bedolgozo,Kozfogl]";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(65, 172);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(110, 16);
            label13.TabIndex = 26;
            label13.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo];VTipus =[" +
    "Tarsas,Egyeni,Alapitvany,Celszervezet]";
            label13.Text = "Kifizetés napja:";
            // 
            // mIdoVegTextBox
            // 
            mIdoVegTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            mIdoVegTextBox.Location = new System.Drawing.Point(452, 141);
            mIdoVegTextBox.Mask = "00:00";
            mIdoVegTextBox.Name = "mIdoVegTextBox";
            mIdoVegTextBox.PromptChar = ' ';
            mIdoVegTextBox.Size = new System.Drawing.Size(49, 23);
            mIdoVegTextBox.TabIndex = 15;
            mIdoVegTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            mIdoVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(mIdoVegTextBox_Validating);
            // 
            // szamlaszamLabel
            // 
            szamlaszamLabel.AutoSize = true;
            szamlaszamLabel.Location = new System.Drawing.Point(310, 113);
            szamlaszamLabel.Name = "szamlaszamLabel";
            szamlaszamLabel.Size = new System.Drawing.Size(122, 16);
            szamlaszamLabel.TabIndex = 18;
            szamlaszamLabel.Tag = "DefNonVisible;VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            szamlaszamLabel.Text = "Bankszámlaszám:";
            // 
            // mIdoKezdTextBox
            // 
            mIdoKezdTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            mIdoKezdTextBox.Location = new System.Drawing.Point(372, 141);
            mIdoKezdTextBox.Mask = "00:00";
            mIdoKezdTextBox.Name = "mIdoKezdTextBox";
            mIdoKezdTextBox.PromptChar = ' ';
            mIdoKezdTextBox.Size = new System.Drawing.Size(49, 23);
            mIdoKezdTextBox.TabIndex = 13;
            mIdoKezdTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            mIdoKezdTextBox.Enter += new System.EventHandler(mIdoKezdTextBox_Enter);
            mIdoKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(mIdoKezdTextBox_Validating);
            // 
            // berfizListaControl
            // 
            berfizListaControl.AlapErtek = null;
            berfizListaControl.AzonositoLatszik = true;
            berfizListaControl.ElobbErtek = false;
            berfizListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            berfizListaControl.KivalasztottAzon = "";
            berfizListaControl.KivalasztottElem = "";
            berfizListaControl.LehetUres = false;
            berfizListaControl.Location = new System.Drawing.Point(182, 110);
            berfizListaControl.Margin = new System.Windows.Forms.Padding(4);
            berfizListaControl.Name = "berfizListaControl";
            berfizListaControl.Size = new System.Drawing.Size(105, 25);
            berfizListaControl.SorokSzama = 6;
            berfizListaControl.TabIndex = 9;
            berfizListaControl.Tag = "VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            berfizListaControl.Validating += new System.ComponentModel.CancelEventHandler(berfizListaControl_Validating);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(427, 144);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(15, 16);
            label10.TabIndex = 14;
            label10.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            label10.Text = "-";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(258, 144);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(108, 16);
            label8.TabIndex = 22;
            label8.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            label8.Text = "Napi munkaidő:";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(52, 113);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(123, 16);
            label64.TabIndex = 16;
            label64.Tag = "VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            label64.Text = "Bérfizetés módja:";
            // 
            // hetiMunkaidoLabel
            // 
            hetiMunkaidoLabel.AutoSize = true;
            hetiMunkaidoLabel.Location = new System.Drawing.Point(69, 144);
            hetiMunkaidoLabel.Name = "hetiMunkaidoLabel";
            hetiMunkaidoLabel.Size = new System.Drawing.Size(106, 16);
            hetiMunkaidoLabel.TabIndex = 20;
            hetiMunkaidoLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo,Egyszerusitett]";
            hetiMunkaidoLabel.Text = "Heti munkaidő:";
            // 
            // munkaidoListaControl
            // 
            munkaidoListaControl.AlapErtek = null;
            munkaidoListaControl.AzonositoLatszik = true;
            munkaidoListaControl.ElobbErtek = false;
            munkaidoListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            munkaidoListaControl.KivalasztottAzon = "";
            munkaidoListaControl.KivalasztottElem = "";
            munkaidoListaControl.LehetUres = false;
            munkaidoListaControl.Location = new System.Drawing.Point(182, 78);
            munkaidoListaControl.Margin = new System.Windows.Forms.Padding(4);
            munkaidoListaControl.Name = "munkaidoListaControl";
            munkaidoListaControl.Size = new System.Drawing.Size(108, 25);
            munkaidoListaControl.SorokSzama = 6;
            munkaidoListaControl.TabIndex = 7;
            munkaidoListaControl.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo];VTipus =[Tarsas,Egyeni,Alapitva" +
    "ny,Celszervezet]";
            munkaidoListaControl.Validating += new System.ComponentModel.CancelEventHandler(munkaidoListaControl_Validating);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(199, 19);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(76, 16);
            label4.TabIndex = 2;
            label4.Tag = "VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            label4.Text = "Munkakör:";
            // 
            // oraBerLabel
            // 
            oraBerLabel.AutoSize = true;
            oraBerLabel.Location = new System.Drawing.Point(117, 251);
            oraBerLabel.Name = "oraBerLabel";
            oraBerLabel.Size = new System.Drawing.Size(58, 16);
            oraBerLabel.TabIndex = 36;
            oraBerLabel.Tag = "Jelleg=[Alkalmazott,Bedolgozo]";
            oraBerLabel.Text = "Órabér:";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(20, 81);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(155, 16);
            label48.TabIndex = 12;
            label48.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo];VTipus =[Tarsas,Egyeni,Alapitva" +
    "ny,Celszervezet]";
            label48.Text = "Teljes/Rész munkaidő:";
            // 
            // kilepOkListaControl
            // 
            kilepOkListaControl.AlapErtek = null;
            kilepOkListaControl.AzonositoLatszik = true;
            kilepOkListaControl.ElobbErtek = false;
            kilepOkListaControl.Enabled = false;
            kilepOkListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            kilepOkListaControl.KivalasztottAzon = "";
            kilepOkListaControl.KivalasztottElem = "";
            kilepOkListaControl.LehetUres = true;
            kilepOkListaControl.Location = new System.Drawing.Point(279, 45);
            kilepOkListaControl.Margin = new System.Windows.Forms.Padding(4);
            kilepOkListaControl.Name = "kilepOkListaControl";
            kilepOkListaControl.Size = new System.Drawing.Size(390, 25);
            kilepOkListaControl.SorokSzama = 6;
            kilepOkListaControl.TabIndex = 5;
            kilepOkListaControl.Tag = "DefNonVisible;Jelleg=[ Alkalmazott,Bedolgozo]";
            // 
            // utolsoMnapTextBox
            // 
            utolsoMnapTextBox.Enabled = false;
            utolsoMnapTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            utolsoMnapTextBox.Location = new System.Drawing.Point(814, 45);
            utolsoMnapTextBox.Mask = "0000\\.00\\.00";
            utolsoMnapTextBox.Name = "utolsoMnapTextBox";
            utolsoMnapTextBox.Size = new System.Drawing.Size(90, 23);
            utolsoMnapTextBox.TabIndex = 6;
            utolsoMnapTextBox.Tag = "DefNonVisible;Jelleg=[ Alkalmazott,Bedolgozo]";
            utolsoMnapTextBox.Enter += new System.EventHandler(utolsoMnapTextBox_Enter);
            utolsoMnapTextBox.Validating += new System.ComponentModel.CancelEventHandler(utolsoMnapTextBox_Validating);
            // 
            // kilepDatumTextBox
            // 
            kilepDatumTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            kilepDatumTextBox.Location = new System.Drawing.Point(84, 45);
            kilepDatumTextBox.Mask = "0000\\.00\\.00";
            kilepDatumTextBox.Name = "kilepDatumTextBox";
            kilepDatumTextBox.Size = new System.Drawing.Size(90, 23);
            kilepDatumTextBox.TabIndex = 3;
            kilepDatumTextBox.Leave += new System.EventHandler(kilepDatumTextBox_Leave);
            kilepDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(kilepDatumTextBox_Validating);
            // 
            // haviberLabel
            // 
            haviberLabel.AutoSize = true;
            haviberLabel.Location = new System.Drawing.Point(108, 224);
            haviberLabel.Name = "haviberLabel";
            haviberLabel.Size = new System.Drawing.Size(68, 16);
            haviberLabel.TabIndex = 34;
            haviberLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyszerusitett,Bedolg" +
    "ozo];VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            haviberLabel.Text = "Havi bér:";
            // 
            // UtolsoMunkanapLabel
            // 
            UtolsoMunkanapLabel.AutoSize = true;
            UtolsoMunkanapLabel.Enabled = false;
            UtolsoMunkanapLabel.Location = new System.Drawing.Point(682, 48);
            UtolsoMunkanapLabel.Name = "UtolsoMunkanapLabel";
            UtolsoMunkanapLabel.Size = new System.Drawing.Size(126, 16);
            UtolsoMunkanapLabel.TabIndex = 10;
            UtolsoMunkanapLabel.Tag = "DefNonVisible;Jelleg=[ Alkalmazott,Bedolgozo]";
            UtolsoMunkanapLabel.Text = "Utolsó munkanap:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(20, 48);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(59, 16);
            label6.TabIndex = 6;
            label6.Text = "Kilépés:";
            // 
            // KilepesOkaLabel
            // 
            KilepesOkaLabel.AutoSize = true;
            KilepesOkaLabel.Enabled = false;
            KilepesOkaLabel.Location = new System.Drawing.Point(188, 48);
            KilepesOkaLabel.Name = "KilepesOkaLabel";
            KilepesOkaLabel.Size = new System.Drawing.Size(87, 16);
            KilepesOkaLabel.TabIndex = 8;
            KilepesOkaLabel.Tag = "DefNonVisible;Jelleg=[ Alkalmazott,Bedolgozo]";
            KilepesOkaLabel.Text = "Kilépés oka:";
            // 
            // tabControl
            // 
            tabControl.Controls.Add(munkaKorTabPage);
            tabControl.Controls.Add(vallJarTabPage);
            tabControl.Controls.Add(feladasTabPage);
            tabControl.Controls.Add(specialisPage);
            tabControl.Controls.Add(szabadsagPage);
            tabControl.Controls.Add(potlekokPage);
            tabControl.Controls.Add(levonasokPage);
            tabControl.Controls.Add(elozmenyekTabPage);
            tabControl.ItemSize = new System.Drawing.Size(85, 21);
            tabControl.Location = new System.Drawing.Point(2, 77);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(999, 526);
            tabControl.TabIndex = 0;
            tabControl.TabStop = false;
            tabControl.SelectedIndexChanged += new System.EventHandler(tabControl_SelectedIndexChanged);
            tabControl.KeyDown += new System.Windows.Forms.KeyEventHandler(Jogviszony_KeyDown);
            // 
            // specialisPage
            // 
            specialisPage.Controls.Add(tabForwardTextBoxSpecial);
            specialisPage.Controls.Add(tableLayoutPanel4);
            specialisPage.Controls.Add(groupBoxspecElvalaszt);
            specialisPage.Controls.Add(tableLayoutPanel1);
            specialisPage.Controls.Add(SzocHoKedvLabel);
            specialisPage.Controls.Add(tabForwardTextBox19);
            specialisPage.Controls.Add(sepcialisPageNextButton);
            specialisPage.Location = new System.Drawing.Point(4, 25);
            specialisPage.Name = "specialisPage";
            specialisPage.Padding = new System.Windows.Forms.Padding(3);
            specialisPage.Size = new System.Drawing.Size(991, 497);
            specialisPage.TabIndex = 2;
            specialisPage.Text = "Speciális esetek";
            specialisPage.UseVisualStyleBackColor = true;
            // 
            // tabForwardTextBoxSpecial
            // 
            tabForwardTextBoxSpecial.BackColor = System.Drawing.Color.Transparent;
            tabForwardTextBoxSpecial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tabForwardTextBoxSpecial.ForeColor = System.Drawing.SystemColors.Window;
            tabForwardTextBoxSpecial.Location = new System.Drawing.Point(15, 14);
            tabForwardTextBoxSpecial.Name = "tabForwardTextBoxSpecial";
            tabForwardTextBoxSpecial.ReadOnly = true;
            tabForwardTextBoxSpecial.Size = new System.Drawing.Size(15, 16);
            tabForwardTextBoxSpecial.TabIndex = 0;
            tabForwardTextBoxSpecial.Enter += new System.EventHandler(tabForwardTextBoxSpecial_Enter);
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel4.Controls.Add(tableLayoutPanel3, 0, 1);
            tableLayoutPanel4.Controls.Add(tableLayoutPanel5, 0, 2);
            tableLayoutPanel4.Location = new System.Drawing.Point(493, 40);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 3;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(498, 420);
            tableLayoutPanel4.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(doktorjeloltekUtaniKedvMDateLabel, 3, 8);
            tableLayoutPanel2.Controls.Add(doktorjeloltekUtaniKedvMDateTextBox, 2, 8);
            tableLayoutPanel2.Controls.Add(doktorjeloltekUtaniKedvTextBox, 1, 8);
            tableLayoutPanel2.Controls.Add(doktorjeloltekUtaniKedvLabel, 0, 8);
            tableLayoutPanel2.Controls.Add(Alatt25PalyakezdoSzovegLabel, 0, 1);
            tableLayoutPanel2.Controls.Add(label14, 0, 2);
            tableLayoutPanel2.Controls.Add(Alatt25PalyakezdoLabel, 3, 1);
            tableLayoutPanel2.Controls.Add(Alatt25PalyakezdoMTextBox, 2, 1);
            tableLayoutPanel2.Controls.Add(SzabadValZonaSzovegLabel, 0, 3);
            tableLayoutPanel2.Controls.Add(KutatoKedvSzovegLabel, 0, 4);
            tableLayoutPanel2.Controls.Add(Alatt25PalyakezdoChBox, 1, 1);
            tableLayoutPanel2.Controls.Add(egyebKozcFoglLabel, 0, 6);
            tableLayoutPanel2.Controls.Add(egyebReszMunkaidosKedvLabel, 0, 7);
            tableLayoutPanel2.Controls.Add(TartosAllaskeresoChBox, 1, 2);
            tableLayoutPanel2.Controls.Add(SzabadValZonaChBox, 1, 3);
            tableLayoutPanel2.Controls.Add(KutatoKedvChBox, 1, 4);
            tableLayoutPanel2.Controls.Add(egyebKozcFoglTextBox, 1, 6);
            tableLayoutPanel2.Controls.Add(egyebReszMunkaidosKedvTextBox, 1, 7);
            tableLayoutPanel2.Controls.Add(TartosAllaskeresoMTextBox, 2, 2);
            tableLayoutPanel2.Controls.Add(SzabadValZonaMTextBox, 2, 3);
            tableLayoutPanel2.Controls.Add(KutatoKedvMTextBox, 2, 4);
            tableLayoutPanel2.Controls.Add(egyebReszMDateTextBox, 2, 7);
            tableLayoutPanel2.Controls.Add(TartosAllaskeresoLabel, 3, 2);
            tableLayoutPanel2.Controls.Add(SzabadValZonaLabel, 3, 3);
            tableLayoutPanel2.Controls.Add(KutatoKedvLabel, 3, 4);
            tableLayoutPanel2.Controls.Add(egyebReszMDateLabel, 3, 7);
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 9;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(421, 203);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // doktorjeloltekUtaniKedvMDateLabel
            // 
            doktorjeloltekUtaniKedvMDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            doktorjeloltekUtaniKedvMDateLabel.AutoSize = true;
            doktorjeloltekUtaniKedvMDateLabel.Location = new System.Drawing.Point(386, 180);
            doktorjeloltekUtaniKedvMDateLabel.Name = "doktorjeloltekUtaniKedvMDateLabel";
            doktorjeloltekUtaniKedvMDateLabel.Size = new System.Drawing.Size(32, 16);
            doktorjeloltekUtaniKedvMDateLabel.TabIndex = 97;
            doktorjeloltekUtaniKedvMDateLabel.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
            doktorjeloltekUtaniKedvMDateLabel.Text = "-tól";
            // 
            // doktorjeloltekUtaniKedvMDateTextBox
            // 
            doktorjeloltekUtaniKedvMDateTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            doktorjeloltekUtaniKedvMDateTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            doktorjeloltekUtaniKedvMDateTextBox.Location = new System.Drawing.Point(290, 177);
            doktorjeloltekUtaniKedvMDateTextBox.Mask = "0000\\.00\\.00";
            doktorjeloltekUtaniKedvMDateTextBox.Name = "doktorjeloltekUtaniKedvMDateTextBox";
            doktorjeloltekUtaniKedvMDateTextBox.Size = new System.Drawing.Size(90, 23);
            doktorjeloltekUtaniKedvMDateTextBox.TabIndex = 17;
            doktorjeloltekUtaniKedvMDateTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
            doktorjeloltekUtaniKedvMDateTextBox.Validating += new System.ComponentModel.CancelEventHandler(MTextBoxKotelezo_Validating);
            // 
            // doktorjeloltekUtaniKedvTextBox
            // 
            doktorjeloltekUtaniKedvTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            doktorjeloltekUtaniKedvTextBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            doktorjeloltekUtaniKedvTextBox.Erteke = ChooseBox.Ertekek.IN;
            doktorjeloltekUtaniKedvTextBox.Location = new System.Drawing.Point(265, 177);
            doktorjeloltekUtaniKedvTextBox.MaxLength = 1;
            doktorjeloltekUtaniKedvTextBox.Name = "doktorjeloltekUtaniKedvTextBox";
            doktorjeloltekUtaniKedvTextBox.Size = new System.Drawing.Size(19, 23);
            doktorjeloltekUtaniKedvTextBox.TabIndex = 16;
            doktorjeloltekUtaniKedvTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            doktorjeloltekUtaniKedvTextBox.Text = "N";
            doktorjeloltekUtaniKedvTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            doktorjeloltekUtaniKedvTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            doktorjeloltekUtaniKedvTextBox.ToolTipString = "Eat. 462/F. § (1) b";
            doktorjeloltekUtaniKedvTextBox.Validating += new System.ComponentModel.CancelEventHandler(doktorjeloltekUtaniKedvTextBox_Validating);
            // 
            // doktorjeloltekUtaniKedvLabel
            // 
            doktorjeloltekUtaniKedvLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            doktorjeloltekUtaniKedvLabel.AutoSize = true;
            doktorjeloltekUtaniKedvLabel.Location = new System.Drawing.Point(31, 180);
            doktorjeloltekUtaniKedvLabel.Name = "doktorjeloltekUtaniKedvLabel";
            doktorjeloltekUtaniKedvLabel.Size = new System.Drawing.Size(228, 16);
            doktorjeloltekUtaniKedvLabel.TabIndex = 96;
            doktorjeloltekUtaniKedvLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            doktorjeloltekUtaniKedvLabel.Text = "Doktorjelöltek utáni kedvezmény:";
            // 
            // toolTip
            // 
            toolTip.SetToolTip(doktorjeloltekUtaniKedvLabel, "(Eat. 462/F. § (1) b))");
            // 
            // Alatt25PalyakezdoSzovegLabel
            // 
            Alatt25PalyakezdoSzovegLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            Alatt25PalyakezdoSzovegLabel.AutoSize = true;
            Alatt25PalyakezdoSzovegLabel.BackColor = System.Drawing.Color.Transparent;
            Alatt25PalyakezdoSzovegLabel.Location = new System.Drawing.Point(3, 6);
            Alatt25PalyakezdoSzovegLabel.Name = "Alatt25PalyakezdoSzovegLabel";
            Alatt25PalyakezdoSzovegLabel.Size = new System.Drawing.Size(256, 16);
            Alatt25PalyakezdoSzovegLabel.TabIndex = 94;
            Alatt25PalyakezdoSzovegLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            Alatt25PalyakezdoSzovegLabel.Text = "25 év alatti pályakezdő munkavállaló:";
            // 
            // label14
            // 
            label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(42, 35);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(217, 16);
            label14.TabIndex = 58;
            label14.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            label14.Text = "Tartós álláskereső alkalmazása:";
            // 
            // Alatt25PalyakezdoLabel
            // 
            Alatt25PalyakezdoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Alatt25PalyakezdoLabel.AutoSize = true;
            Alatt25PalyakezdoLabel.Location = new System.Drawing.Point(386, 6);
            Alatt25PalyakezdoLabel.Name = "Alatt25PalyakezdoLabel";
            Alatt25PalyakezdoLabel.Size = new System.Drawing.Size(32, 16);
            Alatt25PalyakezdoLabel.TabIndex = 95;
            Alatt25PalyakezdoLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            Alatt25PalyakezdoLabel.Text = "-tól";
            // 
            // Alatt25PalyakezdoMTextBox
            // 
            Alatt25PalyakezdoMTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Alatt25PalyakezdoMTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            Alatt25PalyakezdoMTextBox.Location = new System.Drawing.Point(290, 3);
            Alatt25PalyakezdoMTextBox.Mask = "0000\\.00\\.00";
            Alatt25PalyakezdoMTextBox.Name = "Alatt25PalyakezdoMTextBox";
            Alatt25PalyakezdoMTextBox.Size = new System.Drawing.Size(90, 23);
            Alatt25PalyakezdoMTextBox.TabIndex = 3;
            Alatt25PalyakezdoMTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            Alatt25PalyakezdoMTextBox.Validating += new System.ComponentModel.CancelEventHandler(MTextBox_Validating);
            // 
            // SzabadValZonaSzovegLabel
            // 
            SzabadValZonaSzovegLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            SzabadValZonaSzovegLabel.AutoSize = true;
            SzabadValZonaSzovegLabel.Location = new System.Drawing.Point(83, 64);
            SzabadValZonaSzovegLabel.Name = "SzabadValZonaSzovegLabel";
            SzabadValZonaSzovegLabel.Size = new System.Drawing.Size(176, 16);
            SzabadValZonaSzovegLabel.TabIndex = 66;
            SzabadValZonaSzovegLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            SzabadValZonaSzovegLabel.Text = "Szabad vállalkozási zóna:";
            // 
            // KutatoKedvSzovegLabel
            // 
            KutatoKedvSzovegLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            KutatoKedvSzovegLabel.AutoSize = true;
            KutatoKedvSzovegLabel.Location = new System.Drawing.Point(70, 93);
            KutatoKedvSzovegLabel.Name = "KutatoKedvSzovegLabel";
            KutatoKedvSzovegLabel.Size = new System.Drawing.Size(189, 16);
            KutatoKedvSzovegLabel.TabIndex = 70;
            KutatoKedvSzovegLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            KutatoKedvSzovegLabel.Text = "Kutatók utáni kedvezmény:";
            // 
            // Alatt25PalyakezdoChBox
            // 
            Alatt25PalyakezdoChBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Alatt25PalyakezdoChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            Alatt25PalyakezdoChBox.Erteke = ChooseBox.Ertekek.IN;
            Alatt25PalyakezdoChBox.Location = new System.Drawing.Point(265, 3);
            Alatt25PalyakezdoChBox.MaxLength = 1;
            Alatt25PalyakezdoChBox.Name = "Alatt25PalyakezdoChBox";
            Alatt25PalyakezdoChBox.Size = new System.Drawing.Size(19, 23);
            Alatt25PalyakezdoChBox.TabIndex = 2;
            Alatt25PalyakezdoChBox.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            Alatt25PalyakezdoChBox.Text = "N";
            Alatt25PalyakezdoChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Alatt25PalyakezdoChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            Alatt25PalyakezdoChBox.ToolTipString = "Szocho tv. 462/B. § (2)";
            Alatt25PalyakezdoChBox.Validating += new System.ComponentModel.CancelEventHandler(Alatt25PalyakezdoChBox_Validating);
            // 
            // egyebKozcFoglLabel
            // 
            egyebKozcFoglLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            egyebKozcFoglLabel.AutoSize = true;
            egyebKozcFoglLabel.Location = new System.Drawing.Point(41, 122);
            egyebKozcFoglLabel.Name = "egyebKozcFoglLabel";
            egyebKozcFoglLabel.Size = new System.Drawing.Size(218, 16);
            egyebKozcFoglLabel.TabIndex = 20;
            egyebKozcFoglLabel.Tag = "Jelleg=[Kozfogl]";
            egyebKozcFoglLabel.Text = "Közfoglalkoztatási kedvezmény:";
            // 
            // egyebReszMunkaidosKedvLabel
            // 
            egyebReszMunkaidosKedvLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            egyebReszMunkaidosKedvLabel.AutoSize = true;
            egyebReszMunkaidosKedvLabel.Location = new System.Drawing.Point(61, 151);
            egyebReszMunkaidosKedvLabel.Name = "egyebReszMunkaidosKedvLabel";
            egyebReszMunkaidosKedvLabel.Size = new System.Drawing.Size(198, 16);
            egyebReszMunkaidosKedvLabel.TabIndex = 31;
            egyebReszMunkaidosKedvLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            egyebReszMunkaidosKedvLabel.Text = "Részmunkaidős kedvezmény:";
            // 
            // TartosAllaskeresoChBox
            // 
            TartosAllaskeresoChBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            TartosAllaskeresoChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            TartosAllaskeresoChBox.Erteke = ChooseBox.Ertekek.IN;
            TartosAllaskeresoChBox.Location = new System.Drawing.Point(265, 32);
            TartosAllaskeresoChBox.MaxLength = 1;
            TartosAllaskeresoChBox.Name = "TartosAllaskeresoChBox";
            TartosAllaskeresoChBox.Size = new System.Drawing.Size(19, 23);
            TartosAllaskeresoChBox.TabIndex = 4;
            TartosAllaskeresoChBox.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            TartosAllaskeresoChBox.Text = "N";
            TartosAllaskeresoChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TartosAllaskeresoChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            TartosAllaskeresoChBox.ToolTipString = "Szocho tv. 462/C.";
            TartosAllaskeresoChBox.Validating += new System.ComponentModel.CancelEventHandler(TartosAllaskeresoChBox_Validating);
            // 
            // SzabadValZonaChBox
            // 
            SzabadValZonaChBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            SzabadValZonaChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            SzabadValZonaChBox.Erteke = ChooseBox.Ertekek.IN;
            SzabadValZonaChBox.Location = new System.Drawing.Point(265, 61);
            SzabadValZonaChBox.MaxLength = 1;
            SzabadValZonaChBox.Name = "SzabadValZonaChBox";
            SzabadValZonaChBox.Size = new System.Drawing.Size(19, 23);
            SzabadValZonaChBox.TabIndex = 8;
            SzabadValZonaChBox.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            SzabadValZonaChBox.Text = "N";
            SzabadValZonaChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            SzabadValZonaChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            SzabadValZonaChBox.ToolTipString = "Szocho tv. 462/E.";
            SzabadValZonaChBox.Validating += new System.ComponentModel.CancelEventHandler(SzabadValZonaChBox_Validating);
            // 
            // KutatoKedvChBox
            // 
            KutatoKedvChBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            KutatoKedvChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            KutatoKedvChBox.Erteke = ChooseBox.Ertekek.IN;
            KutatoKedvChBox.Location = new System.Drawing.Point(265, 90);
            KutatoKedvChBox.MaxLength = 1;
            KutatoKedvChBox.Name = "KutatoKedvChBox";
            KutatoKedvChBox.Size = new System.Drawing.Size(19, 23);
            KutatoKedvChBox.TabIndex = 10;
            KutatoKedvChBox.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            KutatoKedvChBox.Text = "N";
            KutatoKedvChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            KutatoKedvChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            KutatoKedvChBox.ToolTipString = "Szocho tv. 462/F.";
            KutatoKedvChBox.Validating += new System.ComponentModel.CancelEventHandler(KutatoKedvChBox_Validating);
            // 
            // egyebKozcFoglTextBox
            // 
            egyebKozcFoglTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            egyebKozcFoglTextBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            egyebKozcFoglTextBox.Erteke = ChooseBox.Ertekek.IN;
            egyebKozcFoglTextBox.Location = new System.Drawing.Point(265, 119);
            egyebKozcFoglTextBox.MaxLength = 1;
            egyebKozcFoglTextBox.Name = "egyebKozcFoglTextBox";
            egyebKozcFoglTextBox.Size = new System.Drawing.Size(19, 23);
            egyebKozcFoglTextBox.TabIndex = 13;
            egyebKozcFoglTextBox.Tag = "Jelleg=[Kozfogl]";
            egyebKozcFoglTextBox.Text = "N";
            egyebKozcFoglTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            egyebKozcFoglTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            egyebKozcFoglTextBox.ToolTipString = "13,5% szociális hozzájárulási kedvezmény\\n2004. évi CXXIII. törvény 8/A. §";
            egyebKozcFoglTextBox.Validating += new System.ComponentModel.CancelEventHandler(egyebKozcFoglTextBox_Validating);
            // 
            // egyebReszMunkaidosKedvTextBox
            // 
            egyebReszMunkaidosKedvTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            egyebReszMunkaidosKedvTextBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            egyebReszMunkaidosKedvTextBox.Erteke = ChooseBox.Ertekek.IN;
            egyebReszMunkaidosKedvTextBox.Location = new System.Drawing.Point(265, 148);
            egyebReszMunkaidosKedvTextBox.MaxLength = 1;
            egyebReszMunkaidosKedvTextBox.Name = "egyebReszMunkaidosKedvTextBox";
            egyebReszMunkaidosKedvTextBox.Size = new System.Drawing.Size(19, 23);
            egyebReszMunkaidosKedvTextBox.TabIndex = 14;
            egyebReszMunkaidosKedvTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            egyebReszMunkaidosKedvTextBox.Text = "N";
            egyebReszMunkaidosKedvTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            egyebReszMunkaidosKedvTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            egyebReszMunkaidosKedvTextBox.ToolTipString = "7% szociális hozzájárulási kedvezmény\\n2004. évi CXXIII. törvény 8/B. §";
            egyebReszMunkaidosKedvTextBox.Validating += new System.ComponentModel.CancelEventHandler(egyebReszMunkaidosKedvTextBox_Validating);
            // 
            // TartosAllaskeresoMTextBox
            // 
            TartosAllaskeresoMTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            TartosAllaskeresoMTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            TartosAllaskeresoMTextBox.Location = new System.Drawing.Point(290, 32);
        }
    }
}
