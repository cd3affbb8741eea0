using ClassExtensions;

namespace Ber
{
    public partial class JogviszonyTorzsForm
    {
        /// <summary>
        /// A lapok (járulékok, FEOR/jogcím, szabadság, pótlékok, levonások) és a már elhelyezett
        /// járulék-vezérlők szülőinek beállítása.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // vallJarTabPage
            // 
            this.vallJarTabPage.AutoScroll = true;
            this.vallJarTabPage.Location = new System.Drawing.Point(4, 25);
            this.vallJarTabPage.Name = "vallJarTabPage";
            this.vallJarTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.vallJarTabPage.Size = new System.Drawing.Size(992, 496);
            this.vallJarTabPage.TabIndex = 1;
            this.vallJarTabPage.Text = "Járulékok, adó";
            this.vallJarTabPage.UseVisualStyleBackColor = true;
            // 
            // feladasTabPage
            // 
            this.feladasTabPage.AutoScroll = true;
            this.feladasTabPage.Location = new System.Drawing.Point(4, 25);
            this.feladasTabPage.Name = "feladasTabPage";
            this.feladasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.feladasTabPage.Size = new System.Drawing.Size(992, 496);
            this.feladasTabPage.TabIndex = 2;
            this.feladasTabPage.Text = "FEOR, jogcím";
            this.feladasTabPage.UseVisualStyleBackColor = true;
            // 
            // szabadsagPage
            // 
            this.szabadsagPage.AutoScroll = true;
            this.szabadsagPage.Location = new System.Drawing.Point(4, 25);
            this.szabadsagPage.Name = "szabadsagPage";
            this.szabadsagPage.Padding = new System.Windows.Forms.Padding(3);
            this.szabadsagPage.Size = new System.Drawing.Size(992, 496);
            this.szabadsagPage.TabIndex = 4;
            this.szabadsagPage.Text = "Szabadság, távolléti díj";
            this.szabadsagPage.UseVisualStyleBackColor = true;
            // 
            // potlekokPage
            // 
            this.potlekokPage.AutoScroll = true;
            this.potlekokPage.Location = new System.Drawing.Point(4, 25);
            this.potlekokPage.Name = "potlekokPage";
            this.potlekokPage.Padding = new System.Windows.Forms.Padding(3);
            this.potlekokPage.Size = new System.Drawing.Size(992, 496);
            this.potlekokPage.TabIndex = 5;
            this.potlekokPage.Text = "Pótlékok, juttatások";
            this.potlekokPage.UseVisualStyleBackColor = true;
            // 
            // levonasokPage
            // 
            this.levonasokPage.AutoScroll = true;
            this.levonasokPage.Location = new System.Drawing.Point(4, 25);
            this.levonasokPage.Name = "levonasokPage";
            this.levonasokPage.Padding = new System.Windows.Forms.Padding(3);
            this.levonasokPage.Size = new System.Drawing.Size(992, 496);
            this.levonasokPage.TabIndex = 6;
            this.levonasokPage.Text = "Levonások, TB ellátások";
            this.levonasokPage.UseVisualStyleBackColor = true;
            this.specialisPage.AutoScroll = true;
            // 
            // DummyTabControl
            // 
            this.DummyTabControl.Location = new System.Drawing.Point(0, 0);
            this.DummyTabControl.Name = "DummyTabControl";
            this.DummyTabControl.SelectedIndex = 0;
            this.DummyTabControl.Size = new System.Drawing.Size(10, 10);
            this.DummyTabControl.TabIndex = 100;
            this.DummyTabControl.Visible = false;
            // 
            // DummyTextBox
            // 
            this.DummyTextBox.Location = new System.Drawing.Point(-100, -100);
            this.DummyTextBox.Name = "DummyTextBox";
            this.DummyTextBox.Size = new System.Drawing.Size(10, 23);
            this.DummyTextBox.TabIndex = 101;
            this.DummyTextBox.TabStop = false;
            // 
            // TBEllatasDataGridView (folytatás)
            // 
            this.TBEllatasDataGridView.Size = new System.Drawing.Size(900, 160);
            this.TBEllatasDataGridView.TabIndex = 0;
            this.TBEllatasDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.TBEllatasDataGridView_CellValidated);
            this.TBEllatasDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.TBEllatasDataGridView_DataError);
            this.TBEllatasDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.TBEllatasDataGridView_RowValidated);
            this.TBEllatasDataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.TBEllatasDataGridView_UserDeletedRow);
            // 
            // ELLAZON
            // 
            this.ELLAZON.HeaderText = "Kód";
            this.ELLAZON.Name = "ELLAZON";
            this.ELLAZON.FillWeight = 15F;
            // 
            // ELLNEV
            // 
            this.ELLNEV.HeaderText = "TB ellátás";
            this.ELLNEV.Name = "ELLNEV";
            this.ELLNEV.FillWeight = 40F;
            this.ELLNEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // ELTARTOTTNEV
            // 
            this.ELTARTOTTNEV.HeaderText = "Eltartott";
            this.ELTARTOTTNEV.Name = "ELTARTOTTNEV";
            this.ELTARTOTTNEV.FillWeight = 30F;
            this.ELTARTOTTNEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // ELLATAS
            // 
            this.ELLATAS.HeaderText = "Összeg";
            this.ELLATAS.Name = "ELLATAS";
            this.ELLATAS.FillWeight = 15F;
            // 
            // vallJarTabPage.Controls
            // 
            this.vallJarTabPage.Controls.Add(this.fogyatKedvTextBox);
            this.vallJarTabPage.Controls.Add(this.onTevKltsgTextBox);
            this.vallJarTabPage.Controls.Add(this.kovetelBeszamolTextBox);
            this.vallJarTabPage.Controls.Add(this.munkPiacJarTextBox);
            this.vallJarTabPage.Controls.Add(this.masholTagTextBox);
            this.vallJarTabPage.Controls.Add(this.mas36TextBox);
            this.vallJarTabPage.Controls.Add(this.masikVallNevTextBox);
            this.vallJarTabPage.Controls.Add(this.evaEgyTBAlapTextBox);
            this.vallJarTabPage.Controls.Add(this.fogyKedvKezdLabel);
            this.vallJarTabPage.Controls.Add(this.label21);
            this.vallJarTabPage.Controls.Add(this.fogyKedvVegLabel);
            this.vallJarTabPage.Controls.Add(this.fogyKedvVegTextBox);
            this.vallJarTabPage.Controls.Add(this.fogyKedvKezdTextBox);
            this.vallJarTabPage.Controls.Add(this.label158);
            this.vallJarTabPage.Controls.Add(this.szakmTanJarFizModListaControl);
            this.vallJarTabPage.Controls.Add(this.label157);
            this.vallJarTabPage.Controls.Add(this.label100);
            this.vallJarTabPage.Controls.Add(this.label43);
            this.vallJarTabPage.Controls.Add(this.mas36Label);
            this.vallJarTabPage.Controls.Add(this.egyeniSZJAListaControl);
            this.vallJarTabPage.Controls.Add(this.munkPiacJarLabel);
            this.vallJarTabPage.Controls.Add(this.masikVallAdoLabel);
            this.vallJarTabPage.Controls.Add(this.masikVallNevLabel);
            this.vallJarTabPage.Controls.Add(this.evaEgyTBAlapLabel);
            this.vallJarTabPage.Controls.Add(this.egyeniSZJALabel);
            this.vallJarTabPage.Controls.Add(this.masikVallAdoTextBox);
            this.vallJarTabPage.Controls.Add(this.label18);
            this.vallJarTabPage.Controls.Add(this.label17);
            this.vallJarTabPage.Controls.Add(this.HozottEHOTextBox);
            this.vallJarTabPage.Controls.Add(this.label30);
            this.vallJarTabPage.Controls.Add(this.GyAtvettKedvezmenyLabel);
            this.vallJarTabPage.Controls.Add(this.gyAtvettKedvTextBox);
            this.vallJarTabPage.Controls.Add(this.eltartottMegosztModListaControl);
            this.vallJarTabPage.Controls.Add(this.label23);
            this.vallJarTabPage.Controls.Add(this.label98);
            this.vallJarTabPage.Controls.Add(this.GyKedvEltarottTextBox);
            this.vallJarTabPage.Controls.Add(this.label25);
            this.vallJarTabPage.Controls.Add(this.gySzamTextBox);
            this.vallJarTabPage.Controls.Add(this.hatSzamTextBox);
            this.vallJarTabPage.Controls.Add(this.hatSzamLabel);
            this.vallJarTabPage.Controls.Add(this.korkMentKezdLabel);
            this.vallJarTabPage.Controls.Add(this.KorkNyugMentesulLabel);
            this.vallJarTabPage.Controls.Add(this.korkMentKezdTextBox);
            this.vallJarTabPage.Controls.Add(this.label136);
            this.vallJarTabPage.Controls.Add(this.korKedvListaControl);
            this.vallJarTabPage.Controls.Add(this.KorkNyugMentesulChooseBox);
            this.vallJarTabPage.Controls.Add(this.jarulekPageNextButton);
            this.vallJarTabPage.Controls.Add(this.tabForwardTextBox3);
            this.vallJarTabPage.Controls.Add(this.tabForwardTextBox5);
            this.vallJarTabPage.Controls.Add(this.tabForwardTextBox6);
            this.vallJarTabPage.Controls.Add(this.tabForwardTextBox7);
            this.vallJarTabPage.Controls.Add(this.minJarAlapTextBoxListaUserControl);
            this.vallJarTabPage.Controls.Add(this.KATAValasztasaLabel);
        }

        /// <summary>
        /// A még el nem helyezett vezérlők (listák, rácsok, csoportok, gombok) beállítása.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // adoLevonListaControl
            // 
            this.adoLevonListaControl.SorokSzama = 8;
            this.adoLevonListaControl.Location = new System.Drawing.Point(130, 14);
            this.adoLevonListaControl.Name = "adoLevonListaControl";
            this.adoLevonListaControl.Size = new System.Drawing.Size(400, 25);
            this.adoLevonListaControl.TabIndex = 200;
            this.vallJarTabPage.Controls.Add(this.adoLevonListaControl);
            // 
            // KATAValasztasaChBox
            // 
            this.KATAValasztasaChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KATAValasztasaChBox.Text = "N";
            this.KATAValasztasaChBox.Location = new System.Drawing.Point(160, 505);
            this.KATAValasztasaChBox.Name = "KATAValasztasaChBox";
            this.KATAValasztasaChBox.Size = new System.Drawing.Size(19, 23);
            this.KATAValasztasaChBox.TabIndex = 201;
            this.KATAValasztasaChBox.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas]";
            this.KATAValasztasaChBox.Validated += new System.EventHandler(this.KATAValasztasaChBox_Validated);
            this.vallJarTabPage.Controls.Add(this.KATAValasztasaChBox);
            // 
            // KATAMagasabbAdoLabel
            // 
            this.KATAMagasabbAdoLabel.AutoSize = false;
            this.KATAMagasabbAdoLabel.Location = new System.Drawing.Point(194, 508);
            this.KATAMagasabbAdoLabel.Name = "KATAMagasabbAdoLabel";
            this.KATAMagasabbAdoLabel.Size = new System.Drawing.Size(200, 16);
            this.KATAMagasabbAdoLabel.Text = "Magasabb összegű KATA:";
            this.vallJarTabPage.Controls.Add(this.KATAMagasabbAdoLabel);
            // 
            // KATAMagasabbAdoChBox
            // 
            this.KATAMagasabbAdoChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KATAMagasabbAdoChBox.Text = "N";
            this.KATAMagasabbAdoChBox.Location = new System.Drawing.Point(400, 505);
            this.KATAMagasabbAdoChBox.Name = "KATAMagasabbAdoChBox";
            this.KATAMagasabbAdoChBox.Size = new System.Drawing.Size(19, 23);
            this.KATAMagasabbAdoChBox.TabIndex = 202;
            this.vallJarTabPage.Controls.Add(this.KATAMagasabbAdoChBox);
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(30, 538);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(230, 16);
            this.label3.Text = "EKHO választása:";
            this.vallJarTabPage.Controls.Add(this.label3);
            // 
            // EKHOValasztasaChBox
            // 
            this.EKHOValasztasaChBox.Erteke = ChooseBox.Ertekek.IN;
            this.EKHOValasztasaChBox.Text = "N";
            this.EKHOValasztasaChBox.Location = new System.Drawing.Point(266, 535);
            this.EKHOValasztasaChBox.Name = "EKHOValasztasaChBox";
            this.EKHOValasztasaChBox.Size = new System.Drawing.Size(19, 23);
            this.EKHOValasztasaChBox.TabIndex = 203;
            this.EKHOValasztasaChBox.Validating += new System.ComponentModel.CancelEventHandler(this.EKHOValasztasaChBox_Validating);
            this.vallJarTabPage.Controls.Add(this.EKHOValasztasaChBox);
            // 
            // nemEKHOSzerintAdozoLabel
            // 
            this.nemEKHOSzerintAdozoLabel.AutoSize = false;
            this.nemEKHOSzerintAdozoLabel.Location = new System.Drawing.Point(300, 538);
            this.nemEKHOSzerintAdozoLabel.Name = "nemEKHOSzerintAdozoLabel";
            this.nemEKHOSzerintAdozoLabel.Size = new System.Drawing.Size(240, 16);
            this.nemEKHOSzerintAdozoLabel.Text = "Nem EKHO szerint adózó összeg:";
            this.vallJarTabPage.Controls.Add(this.nemEKHOSzerintAdozoLabel);
            // 
            // nemEKHOSzerintAdozoCalcBox
            // 
            this.nemEKHOSzerintAdozoCalcBox.Text = "0";
            this.nemEKHOSzerintAdozoCalcBox.Location = new System.Drawing.Point(546, 535);
            this.nemEKHOSzerintAdozoCalcBox.Name = "nemEKHOSzerintAdozoCalcBox";
            this.nemEKHOSzerintAdozoCalcBox.Size = new System.Drawing.Size(120, 23);
            this.nemEKHOSzerintAdozoCalcBox.TabIndex = 204;
            this.nemEKHOSzerintAdozoCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.nemEKHOSzerintAdozoCalcBox_Validating);
            this.vallJarTabPage.Controls.Add(this.nemEKHOSzerintAdozoCalcBox);
            // 
            // EKHOsKozteherTeljTextBoxLabel
            // 
            this.EKHOsKozteherTeljTextBoxLabel.AutoSize = false;
            this.EKHOsKozteherTeljTextBoxLabel.Location = new System.Drawing.Point(30, 568);
            this.EKHOsKozteherTeljTextBoxLabel.Name = "EKHOsKozteherTeljTextBoxLabel";
            this.EKHOsKozteherTeljTextBoxLabel.Size = new System.Drawing.Size(230, 16);
            this.EKHOsKozteherTeljTextBoxLabel.Text = "EKHO-s közteher teljesítése:";
            this.vallJarTabPage.Controls.Add(this.EKHOsKozteherTeljTextBoxLabel);
            // 
            // EKHOsKozteherTeljTextBox
            // 
            this.EKHOsKozteherTeljTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.EKHOsKozteherTeljTextBox.Text = "N";
            this.EKHOsKozteherTeljTextBox.Location = new System.Drawing.Point(266, 565);
            this.EKHOsKozteherTeljTextBox.Name = "EKHOsKozteherTeljTextBox";
            this.EKHOsKozteherTeljTextBox.Size = new System.Drawing.Size(19, 23);
            this.EKHOsKozteherTeljTextBox.TabIndex = 205;
            this.vallJarTabPage.Controls.Add(this.EKHOsKozteherTeljTextBox);
            // 
            // label15
            // 
            this.label15.AutoSize = false;
            this.label15.Location = new System.Drawing.Point(30, 598);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(230, 16);
            this.label15.Text = "Családi kedvezmény járulékokból:";
            this.vallJarTabPage.Controls.Add(this.label15);
            // 
            // CsaladiKedvJarulekokbolTextBox
            // 
            this.CsaladiKedvJarulekokbolTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.CsaladiKedvJarulekokbolTextBox.Text = "N";
            this.CsaladiKedvJarulekokbolTextBox.Location = new System.Drawing.Point(266, 595);
            this.CsaladiKedvJarulekokbolTextBox.Name = "CsaladiKedvJarulekokbolTextBox";
            this.CsaladiKedvJarulekokbolTextBox.Size = new System.Drawing.Size(19, 23);
            this.CsaladiKedvJarulekokbolTextBox.TabIndex = 206;
            this.vallJarTabPage.Controls.Add(this.CsaladiKedvJarulekokbolTextBox);
            // 
            // label27
            // 
            this.label27.AutoSize = false;
            this.label27.Location = new System.Drawing.Point(30, 628);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(230, 16);
            this.label27.Text = "Első házasok kedvezménye:";
            this.vallJarTabPage.Controls.Add(this.label27);
            // 
            // hazasKedvTextBox
            // 
            this.hazasKedvTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.hazasKedvTextBox.Text = "N";
            this.hazasKedvTextBox.Location = new System.Drawing.Point(266, 625);
            this.hazasKedvTextBox.Name = "hazasKedvTextBox";
            this.hazasKedvTextBox.Size = new System.Drawing.Size(19, 23);
            this.hazasKedvTextBox.TabIndex = 207;
            this.hazasKedvTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hazasKedvTextBox_Validating);
            this.vallJarTabPage.Controls.Add(this.hazasKedvTextBox);
            // 
            // hazasKedvKezdLabel
            // 
            this.hazasKedvKezdLabel.AutoSize = false;
            this.hazasKedvKezdLabel.Location = new System.Drawing.Point(300, 628);
            this.hazasKedvKezdLabel.Name = "hazasKedvKezdLabel";
            this.hazasKedvKezdLabel.Size = new System.Drawing.Size(40, 16);
            this.hazasKedvKezdLabel.Text = "-tól:";
            this.vallJarTabPage.Controls.Add(this.hazasKedvKezdLabel);
            // 
            // hazasKedvKezdTextBox
            // 
            this.hazasKedvKezdTextBox.Mask = "0000\\.00\\.00";
            this.hazasKedvKezdTextBox.Location = new System.Drawing.Point(346, 625);
            this.hazasKedvKezdTextBox.Name = "hazasKedvKezdTextBox";
            this.hazasKedvKezdTextBox.Size = new System.Drawing.Size(90, 23);
            this.hazasKedvKezdTextBox.TabIndex = 208;
            this.hazasKedvKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hazasKedvKezdTextBox_Validating);
            this.vallJarTabPage.Controls.Add(this.hazasKedvKezdTextBox);
            // 
            // hazasKedvVegLabel
            // 
            this.hazasKedvVegLabel.AutoSize = false;
            this.hazasKedvVegLabel.Location = new System.Drawing.Point(451, 628);
            this.hazasKedvVegLabel.Name = "hazasKedvVegLabel";
            this.hazasKedvVegLabel.Size = new System.Drawing.Size(40, 16);
            this.hazasKedvVegLabel.Text = "-ig:";
            this.vallJarTabPage.Controls.Add(this.hazasKedvVegLabel);
            // 
            // hazasKedvVegTextBox
            // 
            this.hazasKedvVegTextBox.Mask = "0000\\.00\\.00";
            this.hazasKedvVegTextBox.Location = new System.Drawing.Point(497, 625);
            this.hazasKedvVegTextBox.Name = "hazasKedvVegTextBox";
            this.hazasKedvVegTextBox.Size = new System.Drawing.Size(90, 23);
            this.hazasKedvVegTextBox.TabIndex = 209;
            this.hazasKedvVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hazasKedvVegTextBox_Validating);
            this.vallJarTabPage.Controls.Add(this.hazasKedvVegTextBox);
            // 
            // hazasOsszegKedvTextBox
            // 
            this.hazasOsszegKedvTextBox.Text = "0";
            this.hazasOsszegKedvTextBox.Location = new System.Drawing.Point(602, 625);
            this.hazasOsszegKedvTextBox.Name = "hazasOsszegKedvTextBox";
            this.hazasOsszegKedvTextBox.Size = new System.Drawing.Size(120, 23);
            this.hazasOsszegKedvTextBox.TabIndex = 210;
            this.hazasOsszegKedvTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hazasOsszegKedvTextBox_Validating);
            this.vallJarTabPage.Controls.Add(this.hazasOsszegKedvTextBox);
            // 
            // label26
            // 
            this.label26.AutoSize = false;
            this.label26.Location = new System.Drawing.Point(30, 658);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(230, 16);
            this.label26.Text = "Rendszeres egyéb jövedelem:";
            this.vallJarTabPage.Controls.Add(this.label26);
            // 
            // RendszeresEgyebJovedelemChBox
            // 
            this.RendszeresEgyebJovedelemChBox.Erteke = ChooseBox.Ertekek.IN;
            this.RendszeresEgyebJovedelemChBox.Text = "N";
            this.RendszeresEgyebJovedelemChBox.Location = new System.Drawing.Point(266, 655);
            this.RendszeresEgyebJovedelemChBox.Name = "RendszeresEgyebJovedelemChBox";
            this.RendszeresEgyebJovedelemChBox.Size = new System.Drawing.Size(19, 23);
            this.RendszeresEgyebJovedelemChBox.TabIndex = 211;
            this.vallJarTabPage.Controls.Add(this.RendszeresEgyebJovedelemChBox);
            // 
            // label28
            // 
            this.label28.AutoSize = false;
            this.label28.Location = new System.Drawing.Point(30, 688);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(230, 16);
            this.label28.Text = "Nincs szociális hozzájárulási adó:";
            this.vallJarTabPage.Controls.Add(this.label28);
            // 
            // NincsSzochoJarulekChBox
            // 
            this.NincsSzochoJarulekChBox.Erteke = ChooseBox.Ertekek.IN;
            this.NincsSzochoJarulekChBox.Text = "N";
            this.NincsSzochoJarulekChBox.Location = new System.Drawing.Point(266, 685);
            this.NincsSzochoJarulekChBox.Name = "NincsSzochoJarulekChBox";
            this.NincsSzochoJarulekChBox.Size = new System.Drawing.Size(19, 23);
            this.NincsSzochoJarulekChBox.TabIndex = 212;
            this.vallJarTabPage.Controls.Add(this.NincsSzochoJarulekChBox);
            // 
            // label29
            // 
            this.label29.AutoSize = false;
            this.label29.Location = new System.Drawing.Point(30, 718);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(230, 16);
            this.label29.Text = "Minimum járulékalap (tag, szocho):";
            this.vallJarTabPage.Controls.Add(this.label29);
            // 
            // minJarAlapTagSzochoLista
            // 
            this.minJarAlapTagSzochoLista.SorokSzama = 8;
            this.minJarAlapTagSzochoLista.Location = new System.Drawing.Point(266, 715);
            this.minJarAlapTagSzochoLista.Name = "minJarAlapTagSzochoLista";
            this.minJarAlapTagSzochoLista.Size = new System.Drawing.Size(450, 25);
            this.minJarAlapTagSzochoLista.TabIndex = 213;
            this.minJarAlapTagSzochoLista.Enter += new System.EventHandler(this.minJarAlapTagSzochoLista_Enter_1);
            this.vallJarTabPage.Controls.Add(this.minJarAlapTagSzochoLista);
            this.KATAValasztasaLabel.Location = new System.Drawing.Point(30, 508);
            this.KATAValasztasaLabel.Name = "KATAValasztasaLabel";
            // 
            // label132
            // 
            this.label132.AutoSize = false;
            this.label132.Location = new System.Drawing.Point(30, 20);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(200, 16);
            this.label132.Text = "FEOR szám:";
            this.feladasTabPage.Controls.Add(this.label132);
            // 
            // fEORListaControl
            // 
            this.fEORListaControl.SorokSzama = 8;
            this.fEORListaControl.Location = new System.Drawing.Point(236, 17);
            this.fEORListaControl.Name = "fEORListaControl";
            this.fEORListaControl.Size = new System.Drawing.Size(600, 25);
            this.fEORListaControl.TabIndex = 214;
            this.fEORListaControl.Enter += new System.EventHandler(this.fEORListaControl_Enter);
            this.feladasTabPage.Controls.Add(this.fEORListaControl);
            // 
            // regiFEORLabel
            // 
            this.regiFEORLabel.AutoSize = false;
            this.regiFEORLabel.Location = new System.Drawing.Point(30, 52);
            this.regiFEORLabel.Name = "regiFEORLabel";
            this.regiFEORLabel.Size = new System.Drawing.Size(200, 16);
            this.regiFEORLabel.Text = "Régi FEOR szám:";
            this.feladasTabPage.Controls.Add(this.regiFEORLabel);
            // 
            // regiFEORListaControl
            // 
            this.regiFEORListaControl.SorokSzama = 8;
            this.regiFEORListaControl.Location = new System.Drawing.Point(236, 49);
            this.regiFEORListaControl.Name = "regiFEORListaControl";
            this.regiFEORListaControl.Size = new System.Drawing.Size(600, 25);
            this.regiFEORListaControl.TabIndex = 215;
            this.regiFEORListaControl.Enter += new System.EventHandler(this.regiFEORListaControl_Enter);
            this.feladasTabPage.Controls.Add(this.regiFEORListaControl);
            // 
            // label40
            // 
            this.label40.AutoSize = false;
            this.label40.Location = new System.Drawing.Point(30, 84);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(200, 16);
            this.label40.Text = "Biztosítási jogviszony jogcíme:";
            this.feladasTabPage.Controls.Add(this.label40);
            // 
            // jogcimListaControl
            // 
            this.jogcimListaControl.SorokSzama = 8;
            this.jogcimListaControl.Location = new System.Drawing.Point(236, 81);
            this.jogcimListaControl.Name = "jogcimListaControl";
            this.jogcimListaControl.Size = new System.Drawing.Size(600, 25);
            this.jogcimListaControl.TabIndex = 216;
            this.jogcimListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.jogcimListaControl_Validating);
            this.feladasTabPage.Controls.Add(this.jogcimListaControl);
            // 
            // jogcDatumLabel
            // 
            this.jogcDatumLabel.AutoSize = false;
            this.jogcDatumLabel.Location = new System.Drawing.Point(30, 116);
            this.jogcDatumLabel.Name = "jogcDatumLabel";
            this.jogcDatumLabel.Size = new System.Drawing.Size(200, 16);
            this.jogcDatumLabel.Text = "Jogcím kezdete:";
            this.feladasTabPage.Controls.Add(this.jogcDatumLabel);
            // 
            // jogcDatumTextBox
            // 
            this.jogcDatumTextBox.Mask = "0000\\.00\\.00";
            this.jogcDatumTextBox.Location = new System.Drawing.Point(236, 113);
            this.jogcDatumTextBox.Name = "jogcDatumTextBox";
            this.jogcDatumTextBox.Size = new System.Drawing.Size(90, 23);
            this.jogcDatumTextBox.TabIndex = 217;
            this.jogcDatumTextBox.Enter += new System.EventHandler(this.jogcDatumTextBox_Enter);
            this.jogcDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.jogcDatumTextBox_Validating);
            this.feladasTabPage.Controls.Add(this.jogcDatumTextBox);
            // 
            // label38
            // 
            this.label38.AutoSize = false;
            this.label38.Location = new System.Drawing.Point(30, 148);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(200, 16);
            this.label38.Text = "Nyugdíjas nyilatkozat:";
            this.feladasTabPage.Controls.Add(this.label38);
            // 
            // nyenyiListaControl
            // 
            this.nyenyiListaControl.SorokSzama = 8;
            this.nyenyiListaControl.Location = new System.Drawing.Point(236, 145);
            this.nyenyiListaControl.Name = "nyenyiListaControl";
            this.nyenyiListaControl.Size = new System.Drawing.Size(600, 25);
            this.nyenyiListaControl.TabIndex = 218;
            this.feladasTabPage.Controls.Add(this.nyenyiListaControl);
            // 
            // label11
            // 
            this.label11.AutoSize = false;
            this.label11.Location = new System.Drawing.Point(30, 180);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(200, 16);
            this.label11.Text = "Költségelszámolási nyilatkozat:";
            this.feladasTabPage.Controls.Add(this.label11);
            // 
            // kltsElszNyilatUserControl
            // 
            this.kltsElszNyilatUserControl.SorokSzama = 8;
            this.kltsElszNyilatUserControl.Location = new System.Drawing.Point(236, 177);
            this.kltsElszNyilatUserControl.Name = "kltsElszNyilatUserControl";
            this.kltsElszNyilatUserControl.Size = new System.Drawing.Size(600, 25);
            this.kltsElszNyilatUserControl.TabIndex = 219;
            this.feladasTabPage.Controls.Add(this.kltsElszNyilatUserControl);
            // 
            // szakmTanKepzesiIdoLabel
            // 
            this.szakmTanKepzesiIdoLabel.AutoSize = false;
            this.szakmTanKepzesiIdoLabel.Location = new System.Drawing.Point(30, 212);
            this.szakmTanKepzesiIdoLabel.Name = "szakmTanKepzesiIdoLabel";
            this.szakmTanKepzesiIdoLabel.Size = new System.Drawing.Size(200, 16);
            this.szakmTanKepzesiIdoLabel.Text = "Szakmunkás tanuló képzési ideje:";
            this.feladasTabPage.Controls.Add(this.szakmTanKepzesiIdoLabel);
            // 
            // szakmTanKepzesiIdoListaControl
            // 
            this.szakmTanKepzesiIdoListaControl.SorokSzama = 8;
            this.szakmTanKepzesiIdoListaControl.Location = new System.Drawing.Point(236, 209);
            this.szakmTanKepzesiIdoListaControl.Name = "szakmTanKepzesiIdoListaControl";
            this.szakmTanKepzesiIdoListaControl.Size = new System.Drawing.Size(400, 25);
            this.szakmTanKepzesiIdoListaControl.TabIndex = 220;
            this.feladasTabPage.Controls.Add(this.szakmTanKepzesiIdoListaControl);
            // 
            // feladasPageNextButton
            // 
            this.feladasPageNextButton.Location = new System.Drawing.Point(950, 466);
            this.feladasPageNextButton.Name = "feladasPageNextButton";
            this.feladasPageNextButton.Size = new System.Drawing.Size(31, 23);
            this.feladasPageNextButton.TabIndex = 221;
            this.feladasPageNextButton.Text = ">";
            this.feladasPageNextButton.UseVisualStyleBackColor = true;
            this.feladasPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            this.feladasTabPage.Controls.Add(this.feladasPageNextButton);
            // 
            // label31
            // 
            this.label31.AutoSize = false;
            this.label31.Location = new System.Drawing.Point(30, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(260, 16);
            this.label31.Text = "Alapszabadság:";
            this.szabadsagPage.Controls.Add(this.label31);
            // 
            // szabAlapTextBox
            // 
            this.szabAlapTextBox.Text = "0";
            this.szabAlapTextBox.Location = new System.Drawing.Point(296, 17);
            this.szabAlapTextBox.Name = "szabAlapTextBox";
            this.szabAlapTextBox.Size = new System.Drawing.Size(60, 23);
            this.szabAlapTextBox.TabIndex = 222;
            this.szabAlapTextBox.Validated += new System.EventHandler(this.szabTextBox_Validated);
            this.szabadsagPage.Controls.Add(this.szabAlapTextBox);
            // 
            // label32
            // 
            this.label32.AutoSize = false;
            this.label32.Location = new System.Drawing.Point(371, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 16);
            this.label32.Text = "Szerkeszthető:";
            this.szabadsagPage.Controls.Add(this.label32);
            // 
            // szabAlapaSzerkTextBox
            // 
            this.szabAlapaSzerkTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.szabAlapaSzerkTextBox.Text = "N";
            this.szabAlapaSzerkTextBox.Location = new System.Drawing.Point(487, 17);
            this.szabAlapaSzerkTextBox.Name = "szabAlapaSzerkTextBox";
            this.szabAlapaSzerkTextBox.Size = new System.Drawing.Size(19, 23);
            this.szabAlapaSzerkTextBox.TabIndex = 223;
            this.szabAlapaSzerkTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szabAlapaSzerkTextBox_Validating);
            this.szabadsagPage.Controls.Add(this.szabAlapaSzerkTextBox);
            // 
            // label33
            // 
            this.label33.AutoSize = false;
            this.label33.Location = new System.Drawing.Point(30, 50);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(260, 16);
            this.label33.Text = "Pótszabadság gyermekek után:";
            this.szabadsagPage.Controls.Add(this.label33);
            // 
            // szabGyerTextBox
            // 
            this.szabGyerTextBox.Text = "0";
            this.szabGyerTextBox.Location = new System.Drawing.Point(296, 47);
            this.szabGyerTextBox.Name = "szabGyerTextBox";
            this.szabGyerTextBox.Size = new System.Drawing.Size(60, 23);
            this.szabGyerTextBox.TabIndex = 224;
            this.szabGyerTextBox.Validated += new System.EventHandler(this.szabTextBox_Validated);
            this.szabadsagPage.Controls.Add(this.szabGyerTextBox);
            // 
            // label35
            // 
            this.label35.AutoSize = false;
            this.label35.Location = new System.Drawing.Point(30, 80);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(260, 16);
            this.label35.Text = "Tanulmányi szabadság:";
            this.szabadsagPage.Controls.Add(this.label35);
            // 
            // szabTanTextBox
            // 
            this.szabTanTextBox.Text = "0";
            this.szabTanTextBox.Location = new System.Drawing.Point(296, 77);
            this.szabTanTextBox.Name = "szabTanTextBox";
            this.szabTanTextBox.Size = new System.Drawing.Size(60, 23);
            this.szabTanTextBox.TabIndex = 225;
            this.szabTanTextBox.Validated += new System.EventHandler(this.szabTextBox_Validated);
            this.szabadsagPage.Controls.Add(this.szabTanTextBox);
            // 
            // label36
            // 
            this.label36.AutoSize = false;
            this.label36.Location = new System.Drawing.Point(30, 110);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(260, 16);
            this.label36.Text = "Előző évről áthozott szabadság:";
            this.szabadsagPage.Controls.Add(this.label36);
            // 
            // szabElozoTextBox
            // 
            this.szabElozoTextBox.Text = "0";
            this.szabElozoTextBox.Location = new System.Drawing.Point(296, 107);
            this.szabElozoTextBox.Name = "szabElozoTextBox";
            this.szabElozoTextBox.Size = new System.Drawing.Size(60, 23);
            this.szabElozoTextBox.TabIndex = 226;
            this.szabElozoTextBox.Validated += new System.EventHandler(this.szabTextBox_Validated);
            this.szabadsagPage.Controls.Add(this.szabElozoTextBox);
            // 
            // label37
            // 
            this.label37.AutoSize = false;
            this.label37.Location = new System.Drawing.Point(30, 140);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(260, 16);
            this.label37.Text = "Egyéb szabadság:";
            this.szabadsagPage.Controls.Add(this.label37);
            // 
            // szabEgyebTextBox
            // 
            this.szabEgyebTextBox.Text = "0";
            this.szabEgyebTextBox.Location = new System.Drawing.Point(296, 137);
            this.szabEgyebTextBox.Name = "szabEgyebTextBox";
            this.szabEgyebTextBox.Size = new System.Drawing.Size(60, 23);
            this.szabEgyebTextBox.TabIndex = 227;
            this.szabEgyebTextBox.Validated += new System.EventHandler(this.szabTextBox_Validated);
            this.szabadsagPage.Controls.Add(this.szabEgyebTextBox);
            // 
            // label90
            // 
            this.label90.AutoSize = false;
            this.label90.Location = new System.Drawing.Point(30, 170);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(260, 16);
            this.label90.Text = "Időarányos szabadság:";
            this.szabadsagPage.Controls.Add(this.label90);
            // 
            // szabIdoAranyBox
            // 
            this.szabIdoAranyBox.Text = "0";
            this.szabIdoAranyBox.Location = new System.Drawing.Point(296, 167);
            this.szabIdoAranyBox.Name = "szabIdoAranyBox";
            this.szabIdoAranyBox.Size = new System.Drawing.Size(60, 23);
            this.szabIdoAranyBox.TabIndex = 228;
            this.szabIdoAranyBox.ReadOnly = true;
            this.szabIdoAranyBox.TabStop = false;
            this.szabadsagPage.Controls.Add(this.szabIdoAranyBox);
            // 
            // label89
            // 
            this.label89.AutoSize = false;
            this.label89.Location = new System.Drawing.Point(30, 210);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(260, 16);
            this.label89.Text = "Távolléti díj számítási módja:";
            this.szabadsagPage.Controls.Add(this.label89);
            // 
            // tavDijVaneListaUserControl
            // 
            this.tavDijVaneListaUserControl.SorokSzama = 8;
            this.tavDijVaneListaUserControl.Location = new System.Drawing.Point(296, 207);
            this.tavDijVaneListaUserControl.Name = "tavDijVaneListaUserControl";
            this.tavDijVaneListaUserControl.Size = new System.Drawing.Size(450, 25);
            this.tavDijVaneListaUserControl.TabIndex = 229;
            this.tavDijVaneListaUserControl.Validating += new System.ComponentModel.CancelEventHandler(this.tavDijVaneListaUserControl_Validating);
            this.szabadsagPage.Controls.Add(this.tavDijVaneListaUserControl);
            // 
            // TavolletiDijKeziGroupBox
            // 
            this.TavolletiDijKeziGroupBox.Location = new System.Drawing.Point(30, 242);
            this.TavolletiDijKeziGroupBox.Name = "TavolletiDijKeziGroupBox";
            this.TavolletiDijKeziGroupBox.Size = new System.Drawing.Size(600, 23);
            this.TavolletiDijKeziGroupBox.TabIndex = 230;
            this.TavolletiDijKeziGroupBox.Size = new System.Drawing.Size(600, 80);
            this.szabadsagPage.Controls.Add(this.TavolletiDijKeziGroupBox);
            // 
            // label80
            // 
            this.label80.AutoSize = false;
            this.label80.Location = new System.Drawing.Point(10, 13);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(250, 16);
            this.label80.Text = "Távolléti díj egy napra:";
            this.TavolletiDijKeziGroupBox.Controls.Add(this.label80);
            // 
            // tavdijEgyNapTextBox
            // 
            this.tavdijEgyNapTextBox.Text = "0";
            this.tavdijEgyNapTextBox.Location = new System.Drawing.Point(270, 10);
            this.tavdijEgyNapTextBox.Name = "tavdijEgyNapTextBox";
            this.tavdijEgyNapTextBox.Size = new System.Drawing.Size(120, 23);
            this.tavdijEgyNapTextBox.TabIndex = 231;
            this.TavolletiDijKeziGroupBox.Controls.Add(this.tavdijEgyNapTextBox);
            // 
            // label81
            // 
            this.label81.AutoSize = false;
            this.label81.Location = new System.Drawing.Point(10, 45);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(250, 16);
            this.label81.Text = "Távolléti díj egy órára:";
            this.TavolletiDijKeziGroupBox.Controls.Add(this.label81);
            // 
            // tavdijEgyOraTextBox
            // 
            this.tavdijEgyOraTextBox.Text = "0";
            this.tavdijEgyOraTextBox.Location = new System.Drawing.Point(270, 42);
            this.tavdijEgyOraTextBox.Name = "tavdijEgyOraTextBox";
            this.tavdijEgyOraTextBox.Size = new System.Drawing.Size(120, 23);
            this.tavdijEgyOraTextBox.TabIndex = 232;
            this.TavolletiDijKeziGroupBox.Controls.Add(this.tavdijEgyOraTextBox);
            // 
            // infosTavolletBox
            // 
            this.infosTavolletBox.Location = new System.Drawing.Point(30, 332);
            this.infosTavolletBox.Name = "infosTavolletBox";
            this.infosTavolletBox.Size = new System.Drawing.Size(900, 23);
            this.infosTavolletBox.TabIndex = 233;
            this.infosTavolletBox.Size = new System.Drawing.Size(900, 60);
            this.szabadsagPage.Controls.Add(this.infosTavolletBox);
            // 
            // InformacioLabel
            // 
            this.InformacioLabel.AutoSize = false;
            this.InformacioLabel.Location = new System.Drawing.Point(10, 13);
            this.InformacioLabel.Name = "InformacioLabel";
            this.InformacioLabel.Size = new System.Drawing.Size(880, 16);
            this.InformacioLabel.Text = "A távolléti díj számítási módja a jogviszony távolléteinek számfejtésénél érvényesül.";
            this.InformacioLabel.Size = new System.Drawing.Size(880, 40);
            this.infosTavolletBox.Controls.Add(this.InformacioLabel);
            // 
            // szabadsagPageNextButton
            // 
            this.szabadsagPageNextButton.Location = new System.Drawing.Point(950, 466);
            this.szabadsagPageNextButton.Name = "szabadsagPageNextButton";
            this.szabadsagPageNextButton.Size = new System.Drawing.Size(31, 23);
            this.szabadsagPageNextButton.TabIndex = 234;
            this.szabadsagPageNextButton.Text = ">";
            this.szabadsagPageNextButton.UseVisualStyleBackColor = true;
            this.szabadsagPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            this.szabadsagPage.Controls.Add(this.szabadsagPageNextButton);
            // 
            // BerpotlekGroupBox
            // 
            this.BerpotlekGroupBox.Location = new System.Drawing.Point(10, 10);
            this.BerpotlekGroupBox.Name = "BerpotlekGroupBox";
            this.BerpotlekGroupBox.Size = new System.Drawing.Size(960, 23);
            this.BerpotlekGroupBox.TabIndex = 235;
            this.BerpotlekGroupBox.Size = new System.Drawing.Size(960, 220);
            this.potlekokPage.Controls.Add(this.BerpotlekGroupBox);
            // 
            // BerpotlekDataGridView
            // 
            this.BerpotlekDataGridView.AllowUserToResizeRows = false;
            this.BerpotlekDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BerpotlekDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.BerpotlekDataGridView.Location = new System.Drawing.Point(10, 10);
            this.BerpotlekDataGridView.MultiSelect = false;
            this.BerpotlekDataGridView.Name = "BerpotlekDataGridView";
            this.BerpotlekDataGridView.RowHeadersWidth = 30;
            this.BerpotlekDataGridView.Size = new System.Drawing.Size(820, 200);
            this.BerpotlekDataGridView.TabIndex = 0;
            this.BerpotlekDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.PKOD, this.PNEV, this.MERTEK});
            this.BerpotlekDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.BerpotlekDataGridView_CellValidated);
            this.BerpotlekDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.BerpotlekDataGridView_DataError);
            this.BerpotlekDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.BerpotlekDataGridView_RowValidated);
            this.BerpotlekDataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.BerpotlekDataGridView_UserDeletedRow);
            this.BerpotlekGroupBox.Controls.Add(this.BerpotlekDataGridView);
            // 
            // PKOD
            // 
            this.PKOD.HeaderText = "Kód";
            this.PKOD.Name = "PKOD";
            this.PKOD.FillWeight = 15F;
            // 
            // PNEV
            // 
            this.PNEV.HeaderText = "Bérpótlék";
            this.PNEV.Name = "PNEV";
            this.PNEV.FillWeight = 60F;
            this.PNEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // MERTEK
            // 
            this.MERTEK.HeaderText = "Mértéke";
            this.MERTEK.Name = "MERTEK";
            this.MERTEK.FillWeight = 25F;
            // 
            // BerpotlekTorlesButton
            // 
            this.BerpotlekTorlesButton.Location = new System.Drawing.Point(840, 10);
            this.BerpotlekTorlesButton.Name = "BerpotlekTorlesButton";
            this.BerpotlekTorlesButton.Size = new System.Drawing.Size(110, 23);
            this.BerpotlekTorlesButton.TabIndex = 236;
            this.BerpotlekTorlesButton.Text = "Töröl";
            this.BerpotlekTorlesButton.UseVisualStyleBackColor = true;
            this.BerpotlekTorlesButton.Click += new System.EventHandler(this.BerpotlekTorlesButton_Click);
            this.BerpotlekGroupBox.Controls.Add(this.BerpotlekTorlesButton);
            // 
            // potPageNextButton
            // 
            this.potPageNextButton.Location = new System.Drawing.Point(840, 185);
            this.potPageNextButton.Name = "potPageNextButton";
            this.potPageNextButton.Size = new System.Drawing.Size(31, 23);
            this.potPageNextButton.TabIndex = 237;
            this.potPageNextButton.Text = ">";
            this.potPageNextButton.UseVisualStyleBackColor = true;
            this.potPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            this.BerpotlekGroupBox.Controls.Add(this.potPageNextButton);
            // 
            // EgyebJutGroupBox
            // 
            this.EgyebJutGroupBox.Location = new System.Drawing.Point(10, 240);
            this.EgyebJutGroupBox.Name = "EgyebJutGroupBox";
            this.EgyebJutGroupBox.Size = new System.Drawing.Size(960, 23);
            this.EgyebJutGroupBox.TabIndex = 238;
            this.EgyebJutGroupBox.Size = new System.Drawing.Size(960, 220);
            this.potlekokPage.Controls.Add(this.EgyebJutGroupBox);
            // 
            // EgyebJutDataGridView
            // 
            this.EgyebJutDataGridView.AllowUserToResizeRows = false;
            this.EgyebJutDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.EgyebJutDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EgyebJutDataGridView.Location = new System.Drawing.Point(10, 10);
            this.EgyebJutDataGridView.MultiSelect = false;
            this.EgyebJutDataGridView.Name = "EgyebJutDataGridView";
            this.EgyebJutDataGridView.RowHeadersWidth = 30;
            this.EgyebJutDataGridView.Size = new System.Drawing.Size(820, 200);
            this.EgyebJutDataGridView.TabIndex = 0;
            this.EgyebJutDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.EKOD, this.ENEV, this.OSSZEG, this.MOD});
            this.EgyebJutDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.EgyebJutDataGridView_CellBeginEdit);
            this.EgyebJutDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.EgyebJutDataGridView_CellValidated);
            this.EgyebJutDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.EgyebJutDataGridView_DataError);
            this.EgyebJutDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.EgyebJutDataGridView_RowValidated);
            this.EgyebJutDataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.EgyebJutDataGridView_UserDeletedRow);
            this.EgyebJutGroupBox.Controls.Add(this.EgyebJutDataGridView);
            // 
            // EKOD
            // 
            this.EKOD.HeaderText = "Kód";
            this.EKOD.Name = "EKOD";
            this.EKOD.FillWeight = 15F;
            // 
            // ENEV
            // 
            this.ENEV.HeaderText = "Egyéb juttatás";
            this.ENEV.Name = "ENEV";
            this.ENEV.FillWeight = 45F;
            this.ENEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // OSSZEG
            // 
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.Name = "OSSZEG";
            this.OSSZEG.FillWeight = 20F;
            // 
            // MOD
            // 
            this.MOD.HeaderText = "Számítás módja";
            this.MOD.Name = "MOD";
            this.MOD.FillWeight = 20F;
            this.MOD.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EgyebJutDataGridView.Validating += new System.ComponentModel.CancelEventHandler(this.EgyebJutDataGridView_Validating);
            // 
            // EgyJutTorlesButton
            // 
            this.EgyJutTorlesButton.Location = new System.Drawing.Point(840, 10);
            this.EgyJutTorlesButton.Name = "EgyJutTorlesButton";
            this.EgyJutTorlesButton.Size = new System.Drawing.Size(110, 23);
            this.EgyJutTorlesButton.TabIndex = 239;
            this.EgyJutTorlesButton.Text = "Töröl";
            this.EgyJutTorlesButton.UseVisualStyleBackColor = true;
            this.EgyJutTorlesButton.Click += new System.EventHandler(this.EgyJutTorlesButton_Click);
            this.EgyebJutGroupBox.Controls.Add(this.EgyJutTorlesButton);
            // 
            // jutPageNextButton
            // 
            this.jutPageNextButton.Location = new System.Drawing.Point(840, 185);
            this.jutPageNextButton.Name = "jutPageNextButton";
            this.jutPageNextButton.Size = new System.Drawing.Size(31, 23);
            this.jutPageNextButton.TabIndex = 240;
            this.jutPageNextButton.Text = ">";
            this.jutPageNextButton.UseVisualStyleBackColor = true;
            this.jutPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            this.EgyebJutGroupBox.Controls.Add(this.jutPageNextButton);
            // 
            // LevonasGroupBox
            // 
            this.LevonasGroupBox.Location = new System.Drawing.Point(10, 10);
            this.LevonasGroupBox.Name = "LevonasGroupBox";
            this.LevonasGroupBox.Size = new System.Drawing.Size(960, 23);
            this.LevonasGroupBox.TabIndex = 241;
            this.LevonasGroupBox.Size = new System.Drawing.Size(960, 250);
            this.levonasokPage.Controls.Add(this.LevonasGroupBox);
            // 
            // LevGridView
            // 
            this.LevGridView.AllowUserToResizeRows = false;
            this.LevGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.LevGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LevGridView.Location = new System.Drawing.Point(10, 10);
            this.LevGridView.MultiSelect = false;
            this.LevGridView.Name = "LevGridView";
            this.LevGridView.RowHeadersWidth = 30;
            this.LevGridView.Size = new System.Drawing.Size(820, 230);
            this.LevGridView.TabIndex = 0;
            this.LevGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.KOD, this.NEV, this.LEVFT, this.LEVSZAZ, this.LEVSZMIN, this.SZAZMAX, this.LEVMAX, this.LEVTILTMER});
            this.LevGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.LevGridView_CellValidated);
            this.LevGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.LevGridView_CellValidating);
            this.LevGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.LevGridView_DataError);
            this.LevGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.LevGridView_RowEnter);
            this.LevGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.LevGridView_RowValidated);
            this.LevGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.LevGridView_UserDeletedRow);
            this.LevonasGroupBox.Controls.Add(this.LevGridView);
            // 
            // KOD
            // 
            this.KOD.HeaderText = "Kód";
            this.KOD.Name = "KOD";
            this.KOD.FillWeight = 8F;
            // 
            // NEV
            // 
            this.NEV.HeaderText = "Levonás";
            this.NEV.Name = "NEV";
            this.NEV.FillWeight = 30F;
            this.NEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // LEVFT
            // 
            this.LEVFT.HeaderText = "Összeg";
            this.LEVFT.Name = "LEVFT";
            this.LEVFT.FillWeight = 12F;
            // 
            // LEVSZAZ
            // 
            this.LEVSZAZ.HeaderText = "Százalék";
            this.LEVSZAZ.Name = "LEVSZAZ";
            this.LEVSZAZ.FillWeight = 10F;
            // 
            // LEVSZMIN
            // 
            this.LEVSZMIN.HeaderText = "Min. összeg";
            this.LEVSZMIN.Name = "LEVSZMIN";
            this.LEVSZMIN.FillWeight = 10F;
            // 
            // SZAZMAX
            // 
            this.SZAZMAX.HeaderText = "Max. százalék";
            this.SZAZMAX.Name = "SZAZMAX";
            this.SZAZMAX.FillWeight = 10F;
            // 
            // LEVMAX
            // 
            this.LEVMAX.HeaderText = "Összesen levonandó";
            this.LEVMAX.Name = "LEVMAX";
            this.LEVMAX.FillWeight = 12F;
            // 
            // LEVTILTMER
            // 
            this.LEVTILTMER.HeaderText = "Letiltás mértéke";
            this.LEVTILTMER.Name = "LEVTILTMER";
            this.LEVTILTMER.FillWeight = 10F;
            this.LevGridView.Validated += new System.EventHandler(this.LevGridView_Validated);
            // 
            // LevonasTorlesButton
            // 
            this.LevonasTorlesButton.Location = new System.Drawing.Point(840, 10);
            this.LevonasTorlesButton.Name = "LevonasTorlesButton";
            this.LevonasTorlesButton.Size = new System.Drawing.Size(110, 23);
            this.LevonasTorlesButton.TabIndex = 242;
            this.LevonasTorlesButton.Text = "Töröl";
            this.LevonasTorlesButton.UseVisualStyleBackColor = true;
            this.LevonasTorlesButton.Click += new System.EventHandler(this.LevonasTorlesButton_Click);
            this.LevonasGroupBox.Controls.Add(this.LevonasTorlesButton);
            // 
            // LevonasEgyebButton
            // 
            this.LevonasEgyebButton.Location = new System.Drawing.Point(840, 45);
            this.LevonasEgyebButton.Name = "LevonasEgyebButton";
            this.LevonasEgyebButton.Size = new System.Drawing.Size(110, 23);
            this.LevonasEgyebButton.TabIndex = 243;
            this.LevonasEgyebButton.Text = "Egyéb adatok";
            this.LevonasEgyebButton.UseVisualStyleBackColor = true;
            this.LevonasEgyebButton.Click += new System.EventHandler(this.LevonasEgyebButton_Click);
            this.LevonasGroupBox.Controls.Add(this.LevonasEgyebButton);
            // 
            // FelButton
            // 
            this.FelButton.Location = new System.Drawing.Point(840, 80);
            this.FelButton.Name = "FelButton";
            this.FelButton.Size = new System.Drawing.Size(110, 23);
            this.FelButton.TabIndex = 244;
            this.FelButton.Text = "Fel";
            this.FelButton.UseVisualStyleBackColor = true;
            this.FelButton.Click += new System.EventHandler(this.FelButton_Click);
            this.LevonasGroupBox.Controls.Add(this.FelButton);
            // 
            // LeButton
            // 
            this.LeButton.Location = new System.Drawing.Point(840, 115);
            this.LeButton.Name = "LeButton";
            this.LeButton.Size = new System.Drawing.Size(110, 23);
            this.LeButton.TabIndex = 245;
            this.LeButton.Text = "Le";
            this.LeButton.UseVisualStyleBackColor = true;
            this.LeButton.Click += new System.EventHandler(this.LeButton_Click);
            this.LevonasGroupBox.Controls.Add(this.LeButton);
            // 
            // levPageNextButton
            // 
            this.levPageNextButton.Location = new System.Drawing.Point(840, 215);
            this.levPageNextButton.Name = "levPageNextButton";
            this.levPageNextButton.Size = new System.Drawing.Size(31, 23);
            this.levPageNextButton.TabIndex = 246;
            this.levPageNextButton.Text = ">";
            this.levPageNextButton.UseVisualStyleBackColor = true;
            this.levPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            this.LevonasGroupBox.Controls.Add(this.levPageNextButton);
            // 
            // TBEllatasGroupBox
            // 
            this.TBEllatasGroupBox.Location = new System.Drawing.Point(10, 270);
            this.TBEllatasGroupBox.Name = "TBEllatasGroupBox";
            this.TBEllatasGroupBox.Size = new System.Drawing.Size(960, 23);
            this.TBEllatasGroupBox.TabIndex = 247;
            this.TBEllatasGroupBox.Size = new System.Drawing.Size(960, 200);
            this.levonasokPage.Controls.Add(this.TBEllatasGroupBox);
            this.TBEllatasGroupBox.Controls.Add(this.TBEllatasDataGridView);
            // 
            // TBEllatasTorlesButton
            // 
            this.TBEllatasTorlesButton.Location = new System.Drawing.Point(920, 19);
            this.TBEllatasTorlesButton.Name = "TBEllatasTorlesButton";
            this.TBEllatasTorlesButton.Size = new System.Drawing.Size(30, 23);
            this.TBEllatasTorlesButton.TabIndex = 248;
            this.TBEllatasTorlesButton.Text = "T";
            this.TBEllatasTorlesButton.UseVisualStyleBackColor = true;
            this.TBEllatasTorlesButton.Click += new System.EventHandler(this.TBEllatasTorlesButton_Click);
            this.TBEllatasGroupBox.Controls.Add(this.TBEllatasTorlesButton);
            // 
            // TBPageNextButton
            // 
            this.TBPageNextButton.Location = new System.Drawing.Point(920, 150);
            this.TBPageNextButton.Name = "TBPageNextButton";
            this.TBPageNextButton.Size = new System.Drawing.Size(30, 23);
            this.TBPageNextButton.TabIndex = 249;
            this.TBPageNextButton.Text = ">";
            this.TBPageNextButton.UseVisualStyleBackColor = true;
            this.TBPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            this.TBEllatasGroupBox.Controls.Add(this.TBPageNextButton);
            // 
            // label12
            // 
            this.label12.AutoSize = false;
            this.label12.Location = new System.Drawing.Point(30, 523);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(260, 16);
            this.label12.Text = "Munkaképesség-csökkenés mértéke:";
            this.specialisPage.Controls.Add(this.label12);
            // 
            // MunkakepessegCsokkenesCalcBox
            // 
            this.MunkakepessegCsokkenesCalcBox.Text = "0";
            this.MunkakepessegCsokkenesCalcBox.Location = new System.Drawing.Point(296, 520);
            this.MunkakepessegCsokkenesCalcBox.Name = "MunkakepessegCsokkenesCalcBox";
            this.MunkakepessegCsokkenesCalcBox.Size = new System.Drawing.Size(80, 23);
            this.MunkakepessegCsokkenesCalcBox.TabIndex = 250;
            this.specialisPage.Controls.Add(this.MunkakepessegCsokkenesCalcBox);
            // 
            // label20
            // 
            this.label20.AutoSize = false;
            this.label20.Location = new System.Drawing.Point(30, 553);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(260, 16);
            this.label20.Text = "GYED melletti munkavégzés:";
            this.specialisPage.Controls.Add(this.label20);
            // 
            // GYEDMelletiMunkavegzesTextBox
            // 
            this.GYEDMelletiMunkavegzesTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.GYEDMelletiMunkavegzesTextBox.Text = "N";
            this.GYEDMelletiMunkavegzesTextBox.Location = new System.Drawing.Point(296, 550);
            this.GYEDMelletiMunkavegzesTextBox.Name = "GYEDMelletiMunkavegzesTextBox";
            this.GYEDMelletiMunkavegzesTextBox.Size = new System.Drawing.Size(19, 23);
            this.GYEDMelletiMunkavegzesTextBox.TabIndex = 251;
            this.GYEDMelletiMunkavegzesTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.GYEDMelletiMunkavegzesTextBox_Validating);
            this.specialisPage.Controls.Add(this.GYEDMelletiMunkavegzesTextBox);
            // 
            // GYEDMelletiMunkavegzesDatumTolLabel
            // 
            this.GYEDMelletiMunkavegzesDatumTolLabel.AutoSize = false;
            this.GYEDMelletiMunkavegzesDatumTolLabel.Location = new System.Drawing.Point(330, 553);
            this.GYEDMelletiMunkavegzesDatumTolLabel.Name = "GYEDMelletiMunkavegzesDatumTolLabel";
            this.GYEDMelletiMunkavegzesDatumTolLabel.Size = new System.Drawing.Size(40, 16);
            this.GYEDMelletiMunkavegzesDatumTolLabel.Text = "-tól:";
            this.specialisPage.Controls.Add(this.GYEDMelletiMunkavegzesDatumTolLabel);
            // 
            // GYEDMelletiMunkavegzesDatumTolTextBox
            // 
            this.GYEDMelletiMunkavegzesDatumTolTextBox.Mask = "0000\\.00\\.00";
            this.GYEDMelletiMunkavegzesDatumTolTextBox.Location = new System.Drawing.Point(376, 550);
            this.GYEDMelletiMunkavegzesDatumTolTextBox.Name = "GYEDMelletiMunkavegzesDatumTolTextBox";
            this.GYEDMelletiMunkavegzesDatumTolTextBox.Size = new System.Drawing.Size(90, 23);
            this.GYEDMelletiMunkavegzesDatumTolTextBox.TabIndex = 252;
            this.GYEDMelletiMunkavegzesDatumTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.GYEDMelletiMunkavegzesDatumTolTextBox_Validating);
            this.specialisPage.Controls.Add(this.GYEDMelletiMunkavegzesDatumTolTextBox);
            // 
            // GYEDMelletiMunkavegzesDatumIgLabel
            // 
            this.GYEDMelletiMunkavegzesDatumIgLabel.AutoSize = false;
            this.GYEDMelletiMunkavegzesDatumIgLabel.Location = new System.Drawing.Point(481, 553);
            this.GYEDMelletiMunkavegzesDatumIgLabel.Name = "GYEDMelletiMunkavegzesDatumIgLabel";
            this.GYEDMelletiMunkavegzesDatumIgLabel.Size = new System.Drawing.Size(40, 16);
            this.GYEDMelletiMunkavegzesDatumIgLabel.Text = "-ig:";
            this.specialisPage.Controls.Add(this.GYEDMelletiMunkavegzesDatumIgLabel);
            // 
            // GYEDMelletiMunkavegzesDatumIgTextBox
            // 
            this.GYEDMelletiMunkavegzesDatumIgTextBox.Mask = "0000\\.00\\.00";
            this.GYEDMelletiMunkavegzesDatumIgTextBox.Location = new System.Drawing.Point(527, 550);
            this.GYEDMelletiMunkavegzesDatumIgTextBox.Name = "GYEDMelletiMunkavegzesDatumIgTextBox";
            this.GYEDMelletiMunkavegzesDatumIgTextBox.Size = new System.Drawing.Size(90, 23);
            this.GYEDMelletiMunkavegzesDatumIgTextBox.TabIndex = 253;
            this.GYEDMelletiMunkavegzesDatumIgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.GYEDMelletiMunkavegzesDatumIgTextBox_Validating);
            this.specialisPage.Controls.Add(this.GYEDMelletiMunkavegzesDatumIgTextBox);
            // 
            // label34
            // 
            this.label34.AutoSize = false;
            this.label34.Location = new System.Drawing.Point(30, 583);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(260, 16);
            this.label34.Text = "GYES melletti munkavégzés:";
            this.specialisPage.Controls.Add(this.label34);
            // 
            // GYESMelletiMunkavegzesTextBox
            // 
            this.GYESMelletiMunkavegzesTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.GYESMelletiMunkavegzesTextBox.Text = "N";
            this.GYESMelletiMunkavegzesTextBox.Location = new System.Drawing.Point(296, 580);
            this.GYESMelletiMunkavegzesTextBox.Name = "GYESMelletiMunkavegzesTextBox";
            this.GYESMelletiMunkavegzesTextBox.Size = new System.Drawing.Size(19, 23);
            this.GYESMelletiMunkavegzesTextBox.TabIndex = 254;
            this.GYESMelletiMunkavegzesTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.GYESMelletiMunkavegzesTextBox_Validating);
            this.specialisPage.Controls.Add(this.GYESMelletiMunkavegzesTextBox);
            // 
            // GYESMelletiMunkavegzesDatumTolLabel
            // 
            this.GYESMelletiMunkavegzesDatumTolLabel.AutoSize = false;
            this.GYESMelletiMunkavegzesDatumTolLabel.Location = new System.Drawing.Point(330, 583);
            this.GYESMelletiMunkavegzesDatumTolLabel.Name = "GYESMelletiMunkavegzesDatumTolLabel";
            this.GYESMelletiMunkavegzesDatumTolLabel.Size = new System.Drawing.Size(40, 16);
            this.GYESMelletiMunkavegzesDatumTolLabel.Text = "-tól:";
            this.specialisPage.Controls.Add(this.GYESMelletiMunkavegzesDatumTolLabel);
            // 
            // GYESMelletiMunkavegzesDatumTolTextBox
            // 
            this.GYESMelletiMunkavegzesDatumTolTextBox.Mask = "0000\\.00\\.00";
            this.GYESMelletiMunkavegzesDatumTolTextBox.Location = new System.Drawing.Point(376, 580);
            this.GYESMelletiMunkavegzesDatumTolTextBox.Name = "GYESMelletiMunkavegzesDatumTolTextBox";
            this.GYESMelletiMunkavegzesDatumTolTextBox.Size = new System.Drawing.Size(90, 23);
            this.GYESMelletiMunkavegzesDatumTolTextBox.TabIndex = 255;
            this.GYESMelletiMunkavegzesDatumTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.GYESMelletiMunkavegzesDatumTolTextBox_Validating);
            this.specialisPage.Controls.Add(this.GYESMelletiMunkavegzesDatumTolTextBox);
            // 
            // GYESMelletiMunkavegzesDatumIgLabel
            // 
            this.GYESMelletiMunkavegzesDatumIgLabel.AutoSize = false;
            this.GYESMelletiMunkavegzesDatumIgLabel.Location = new System.Drawing.Point(481, 583);
            this.GYESMelletiMunkavegzesDatumIgLabel.Name = "GYESMelletiMunkavegzesDatumIgLabel";
            this.GYESMelletiMunkavegzesDatumIgLabel.Size = new System.Drawing.Size(40, 16);
            this.GYESMelletiMunkavegzesDatumIgLabel.Text = "-ig:";
            this.specialisPage.Controls.Add(this.GYESMelletiMunkavegzesDatumIgLabel);
            // 
            // GYESMelletiMunkavegzesDatumIgTextBox
            // 
            this.GYESMelletiMunkavegzesDatumIgTextBox.Mask = "0000\\.00\\.00";
            this.GYESMelletiMunkavegzesDatumIgTextBox.Location = new System.Drawing.Point(527, 580);
            this.GYESMelletiMunkavegzesDatumIgTextBox.Name = "GYESMelletiMunkavegzesDatumIgTextBox";
            this.GYESMelletiMunkavegzesDatumIgTextBox.Size = new System.Drawing.Size(90, 23);
            this.GYESMelletiMunkavegzesDatumIgTextBox.TabIndex = 256;
            this.GYESMelletiMunkavegzesDatumIgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.GYESMelletiMunkavegzesDatumIgTextBox_Validating);
            this.specialisPage.Controls.Add(this.GYESMelletiMunkavegzesDatumIgTextBox);
            // 
            // események
            // 
            this.mIdoVegTextBox.Enter += new System.EventHandler(this.mIdoVegTextBox_Enter);
            this.ostermHavJarAlapTextBox.Enter += new System.EventHandler(this.ostermHavJarAlapTextBox_Enter);
            this.onTevKltsgTextBox.Enter += new System.EventHandler(this.onTevKltsgTextBox_Enter);
            this.korkMentKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.korkMentKezdTextBox_Validating);
            this.ElozoMunkIdoDataGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.ElozoMunkIdoDataGridView_UserDeletingRow);
        }
    }
}
