namespace Ber
{
    partial class SzamfejtesAlkalmazottForm
    {
        /// <summary>
        /// Designer part of the employee payroll screen: builds the controls declared in
        /// SzamfejtesAlkalmazottForm.cs and joins them to the handlers of the other parts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip_auto = new System.Windows.Forms.ToolTip(this.components);
            this.labelFH90 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.idoszakLabel = new System.Windows.Forms.Label();
            this.label = new System.Windows.Forms.Label();
            this.nevLabel = new System.Windows.Forms.Label();
            this.labelado = new System.Windows.Forms.Label();
            this.adoLabel = new System.Windows.Forms.Label();
            this.labelFogmod = new System.Windows.Forms.Label();
            this.fogmodLabel = new System.Windows.Forms.Label();
            this.labelFogjel = new System.Windows.Forms.Label();
            this.fogjelLabel = new System.Windows.Forms.Label();
            this.ModositottPicture = new System.Windows.Forms.PictureBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.label10 = new System.Windows.Forms.Label();
            this.kifizetendoTextBox = new CalcBox();
            this.SzamolButton = new System.Windows.Forms.Button();
            this.MentesButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.adatokTabPage = new System.Windows.Forms.TabPage();
            this.reportTabPage = new System.Windows.Forms.TabPage();
            this.ModositottTabPage = new System.Windows.Forms.TabPage();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.adatokModositasaControl = new Ber.CustomControls.AdatokModositasaControl();
            this.kifnapLabel = new System.Windows.Forms.Label();
            this.kifnapTextBox = new System.Windows.Forms.MaskedTextBox();
            this.KoltseghelyLabel = new System.Windows.Forms.Label();
            this.kltsHelyListaControl = new ListaUserControl();
            this.berElolegLevonasJogcimLabel = new System.Windows.Forms.Label();
            this.berElolegLevonasJogcimListaControl = new ListaUserControl();
            this.LedolgozottNapokLabel = new System.Windows.Forms.Label();
            this.LedolgozottNapokCalcBox = new CalcBox();
            this.LedolgozottOrakLabel = new System.Windows.Forms.Label();
            this.LedolgozottOrakCalcBox = new CalcBox();
            this.LedolgozotIdoreLabel = new System.Windows.Forms.Label();
            this.LedolgozotIdoreCalcBox = new CalcBox();
            this.elteroBeosztasKulonbozetLabel = new System.Windows.Forms.Label();
            this.elteroBeosztasKulonbozetTextBox = new CalcBox();
            this.tavIdoLabel = new System.Windows.Forms.Label();
            this.tavIdoCalcBox = new CalcBox();
            this.TeljesitmenyBerLabel = new System.Windows.Forms.Label();
            this.teljBerOCalcBox = new CalcBox();
            this.berpotlekokLabel = new System.Windows.Forms.Label();
            this.berpotlekTextBox = new CalcBox();
            this.betSzabKorrNapLabel = new System.Windows.Forms.Label();
            this.betSzabKorrNapCalcBox = new CalcBox();
            this.betSzabKorrLabel = new System.Windows.Forms.Label();
            this.betSzabKorrCalcBox = new CalcBox();
            this.BetegszabadsagraJaroDijLabel = new System.Windows.Forms.Label();
            this.BetegszabadsagraJaroDijCalcBox = new CalcBox();
            this.AdokotelesOsszegLabel = new System.Windows.Forms.Label();
            this.AdokotelesOsszegCalcBox = new CalcBox();
            this.AdomentesOsszegLabel = new System.Windows.Forms.Label();
            this.AdomentesOsszegCalcBox = new CalcBox();
            this.OsszesenLabel = new System.Windows.Forms.Label();
            this.osszesJovedelemCalcBox = new CalcBox();
            this.FizTavolNapLabel = new System.Windows.Forms.Label();
            this.tavolletFTextBox = new System.Windows.Forms.TextBox();
            this.FizTavoOraLabel = new System.Windows.Forms.Label();
            this.tavolletFOraTextBox = new System.Windows.Forms.TextBox();
            this.NemFizTavolNapLabel = new System.Windows.Forms.Label();
            this.tavolletNFTextBox = new System.Windows.Forms.TextBox();
            this.nemRendszLabel = new System.Windows.Forms.Label();
            this.nemRendszTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.egyebJuttOsszegTextBox = new System.Windows.Forms.TextBox();
            this.tbEllatasokLabel = new System.Windows.Forms.Label();
            this.tbEllatasokTextBox = new System.Windows.Forms.TextBox();
            this.LevonasokOszesenLabel = new System.Windows.Forms.Label();
            this.levonasokOsszegTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MaganszamelyGroupBox = new Ber.GroupBoxControl();
            this.label75 = new System.Windows.Forms.Label();
            this.szjaLabel = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.csalKedvLabel = new System.Windows.Forms.Label();
            this.CsaladiJarKedvLabel = new System.Windows.Forms.Label();
            this.csalJarKedvLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.hazasKedvLabel = new System.Windows.Forms.Label();
            this.SzemKedvLabel = new System.Windows.Forms.Label();
            this.fogyKedvLabel = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.nyugdJarLabel = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.termEBjarLabel = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.penzEBjarLabel = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.munkPiaciJarLabel = new System.Windows.Forms.Label();
            this.eho14LabelStatikus = new System.Windows.Forms.Label();
            this.eho14MaganLabel = new System.Windows.Forms.Label();
            this.ekhoLabelOsszStatikus = new System.Windows.Forms.Label();
            this.ekhoLabelOssz = new System.Windows.Forms.Label();
            this.adomentesLabelStatikus = new System.Windows.Forms.Label();
            this.adomentesLabel = new System.Windows.Forms.Label();
            this.groupBox9 = new Ber.GroupBoxControl();
            this.szochoKIVAAdoLabelStatikus = new System.Windows.Forms.Label();
            this.szochoKIVAAdoLabel = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.szjaCegLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.eho14CegLabel = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.eho27Label = new System.Windows.Forms.Label();
            this.nyugdijCegLabelStatikus = new System.Windows.Forms.Label();
            this.nyugdijCegLabel = new System.Windows.Forms.Label();
            this.ekhoCegesLabelStatikus = new System.Windows.Forms.Label();
            this.ekhoCegesLabel = new System.Windows.Forms.Label();
            this.KorkBiztLabelStatikus = new System.Windows.Forms.Label();
            this.KorkBiztLabel = new System.Windows.Forms.Label();
            this.TBJ56AjarLabelStatikus = new System.Windows.Forms.Label();
            this.TBJ56AjarLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new Ber.GroupBoxControl();
            this.groupBox16 = new Ber.GroupBoxControl();
            this.label60 = new System.Windows.Forms.Label();
            this.NaptarLabel = new System.Windows.Forms.Label();
            this.NaptarButton = new System.Windows.Forms.Button();
            this.FizetettTavolletButton = new System.Windows.Forms.Button();
            this.NemFizetettTavolletButton = new System.Windows.Forms.Button();
            this.NemRendszeresJovedelmekButton = new System.Windows.Forms.Button();
            this.BerPotlekButton = new System.Windows.Forms.Button();
            this.TeljesitmenyBerButton = new System.Windows.Forms.Button();
            this.EgyebJuttatasokButton = new System.Windows.Forms.Button();
            this.TBEllatasokButton = new System.Windows.Forms.Button();
            this.LevonasokButton = new System.Windows.Forms.Button();
            this.JogviszonyButton = new System.Windows.Forms.Button();
            this.TesztGroupBox = new System.Windows.Forms.GroupBox();
            this.TesztOKcheckBox = new System.Windows.Forms.CheckBox();
            this.TesztUjracheckBox = new System.Windows.Forms.CheckBox();
            this.TesztMEgjegyzesTextBox = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModositottPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1003, 28);
            this.labelFH90.Text = "Alkalmazott számfejtése";
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelFH90);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(9, 32);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(64, 16);
            this.label31.Text = "Időszak:";
            this.Controls.Add(this.label31);
            // 
            // idoszakLabel
            // 
            this.idoszakLabel.Location = new System.Drawing.Point(79, 32);
            this.idoszakLabel.Name = "idoszakLabel";
            this.idoszakLabel.Size = new System.Drawing.Size(120, 16);
            this.idoszakLabel.Text = "";
            this.Controls.Add(this.idoszakLabel);
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(9, 54);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(39, 16);
            this.label.Text = "Név:";
            this.Controls.Add(this.label);
            // 
            // nevLabel
            // 
            this.nevLabel.Location = new System.Drawing.Point(52, 54);
            this.nevLabel.Name = "nevLabel";
            this.nevLabel.Size = new System.Drawing.Size(300, 18);
            this.nevLabel.Text = "";
            this.Controls.Add(this.nevLabel);
            // 
            // labelado
            // 
            this.labelado.Location = new System.Drawing.Point(360, 32);
            this.labelado.Name = "labelado";
            this.labelado.Size = new System.Drawing.Size(102, 16);
            this.labelado.Text = "Adóazonosító:";
            this.Controls.Add(this.labelado);
            // 
            // adoLabel
            // 
            this.adoLabel.Location = new System.Drawing.Point(465, 32);
            this.adoLabel.Name = "adoLabel";
            this.adoLabel.Size = new System.Drawing.Size(120, 16);
            this.adoLabel.Text = "";
            this.Controls.Add(this.adoLabel);
            // 
            // labelFogmod
            // 
            this.labelFogmod.Location = new System.Drawing.Point(360, 54);
            this.labelFogmod.Name = "labelFogmod";
            this.labelFogmod.Size = new System.Drawing.Size(153, 16);
            this.labelFogmod.Text = "Foglalkoztatás módja:";
            this.Controls.Add(this.labelFogmod);
            // 
            // fogmodLabel
            // 
            this.fogmodLabel.Location = new System.Drawing.Point(515, 54);
            this.fogmodLabel.Name = "fogmodLabel";
            this.fogmodLabel.Size = new System.Drawing.Size(150, 16);
            this.fogmodLabel.Text = "";
            this.Controls.Add(this.fogmodLabel);
            // 
            // labelFogjel
            // 
            this.labelFogjel.Location = new System.Drawing.Point(680, 32);
            this.labelFogjel.Name = "labelFogjel";
            this.labelFogjel.Size = new System.Drawing.Size(160, 16);
            this.labelFogjel.Text = "Foglalkoztatás jellege:";
            this.Controls.Add(this.labelFogjel);
            // 
            // fogjelLabel
            // 
            this.fogjelLabel.Location = new System.Drawing.Point(845, 32);
            this.fogjelLabel.Name = "fogjelLabel";
            this.fogjelLabel.Size = new System.Drawing.Size(150, 16);
            this.fogjelLabel.Text = "";
            this.Controls.Add(this.fogjelLabel);
            // 
            // ModositottPicture
            // 
            this.ModositottPicture.Location = new System.Drawing.Point(950, 44);
            this.ModositottPicture.Name = "ModositottPicture";
            this.ModositottPicture.Size = new System.Drawing.Size(30, 30);
            this.ModositottPicture.Image = global::Ber.Properties.Resources.page_setup;
            this.ModositottPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ModositottPicture.Visible = false;
            this.Controls.Add(this.ModositottPicture);
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(4, 76);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(999, 548);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.TabStop = false;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.Controls.Add(this.tabControl);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(531, 635);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(86, 16);
            this.label10.Text = "Kifizetendő:";
            this.Controls.Add(this.label10);
            // 
            // kifizetendoTextBox
            // 
            this.kifizetendoTextBox.Location = new System.Drawing.Point(625, 632);
            this.kifizetendoTextBox.Name = "kifizetendoTextBox";
            this.kifizetendoTextBox.Size = new System.Drawing.Size(124, 23);
            this.kifizetendoTextBox.ReadOnly = true;
            this.kifizetendoTextBox.TabStop = false;
            this.Controls.Add(this.kifizetendoTextBox);
            // 
            // SzamolButton
            // 
            this.SzamolButton.Location = new System.Drawing.Point(756, 630);
            this.SzamolButton.Name = "SzamolButton";
            this.SzamolButton.Size = new System.Drawing.Size(95, 27);
            this.SzamolButton.Text = "Számol";
            this.SzamolButton.Click += new System.EventHandler(this.SzamolButton_Click);
            this.Controls.Add(this.SzamolButton);
            // 
            // MentesButton
            // 
            this.MentesButton.Location = new System.Drawing.Point(857, 630);
            this.MentesButton.Name = "MentesButton";
            this.MentesButton.Size = new System.Drawing.Size(136, 27);
            this.MentesButton.Text = "Mentés (Ctrl+Ent)";
            this.MentesButton.Click += new System.EventHandler(this.MentesButton_Click);
            this.Controls.Add(this.MentesButton);
            // 
            // MegseButton
            // 
            this.MegseButton.Location = new System.Drawing.Point(8, 630);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(136, 27);
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            this.Controls.Add(this.MegseButton);
            // 
            // adatokTabPage
            // 
            this.adatokTabPage.Location = new System.Drawing.Point(4, 25);
            this.adatokTabPage.Name = "adatokTabPage";
            this.adatokTabPage.Size = new System.Drawing.Size(991, 519);
            this.adatokTabPage.Text = "Adatok";
            this.adatokTabPage.BackColor = System.Drawing.Color.White;
            this.tabControl.Controls.Add(this.adatokTabPage);
            // 
            // reportTabPage
            // 
            this.reportTabPage.Location = new System.Drawing.Point(4, 25);
            this.reportTabPage.Name = "reportTabPage";
            this.reportTabPage.Size = new System.Drawing.Size(991, 519);
            this.reportTabPage.Text = "Részletek";
            this.reportTabPage.UseVisualStyleBackColor = true;
            this.tabControl.Controls.Add(this.reportTabPage);
            // 
            // ModositottTabPage
            // 
            this.ModositottTabPage.Location = new System.Drawing.Point(4, 25);
            this.ModositottTabPage.Name = "ModositottTabPage";
            this.ModositottTabPage.Size = new System.Drawing.Size(991, 519);
            this.ModositottTabPage.Text = "Számított adatok módosítása";
            this.ModositottTabPage.UseVisualStyleBackColor = true;
            this.tabControl.Controls.Add(this.ModositottTabPage);
            // 
            // reportViewer
            // 
            this.reportViewer.Location = new System.Drawing.Point(3, 3);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(985, 513);
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportTabPage.Controls.Add(this.reportViewer);
            // 
            // adatokModositasaControl
            // 
            this.adatokModositasaControl.Location = new System.Drawing.Point(3, 3);
            this.adatokModositasaControl.Name = "adatokModositasaControl";
            this.adatokModositasaControl.Size = new System.Drawing.Size(985, 513);
            this.adatokModositasaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModositottTabPage.Controls.Add(this.adatokModositasaControl);
            // 
            // kifnapLabel
            // 
            this.kifnapLabel.Location = new System.Drawing.Point(8, 13);
            this.kifnapLabel.Name = "kifnapLabel";
            this.kifnapLabel.Size = new System.Drawing.Size(205, 16);
            this.kifnapLabel.Text = "Kifizetés napja:";
            this.adatokTabPage.Controls.Add(this.kifnapLabel);
            // 
            // kifnapTextBox
            // 
            this.kifnapTextBox.Location = new System.Drawing.Point(218, 10);
            this.kifnapTextBox.Name = "kifnapTextBox";
            this.kifnapTextBox.Size = new System.Drawing.Size(110, 23);
            this.kifnapTextBox.Mask = "0000\\.00\\.00";
            this.kifnapTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kifnapTextBox_Validating);
            this.adatokTabPage.Controls.Add(this.kifnapTextBox);
            // 
            // KoltseghelyLabel
            // 
            this.KoltseghelyLabel.Location = new System.Drawing.Point(8, 42);
            this.KoltseghelyLabel.Name = "KoltseghelyLabel";
            this.KoltseghelyLabel.Size = new System.Drawing.Size(205, 16);
            this.KoltseghelyLabel.Text = "Költséghely:";
            this.adatokTabPage.Controls.Add(this.KoltseghelyLabel);
            // 
            // kltsHelyListaControl
            // 
            this.kltsHelyListaControl.Location = new System.Drawing.Point(218, 39);
            this.kltsHelyListaControl.Name = "kltsHelyListaControl";
            this.kltsHelyListaControl.Size = new System.Drawing.Size(226, 25);
            this.kltsHelyListaControl.LehetUres = true;
            this.kltsHelyListaControl.SorokSzama = 7;
            this.kltsHelyListaControl.AzonositoLatszik = true;
            this.kltsHelyListaControl.Validated += new System.EventHandler(this.kltsHelyListaControl_Validated);
            this.adatokTabPage.Controls.Add(this.kltsHelyListaControl);
            // 
            // berElolegLevonasJogcimLabel
            // 
            this.berElolegLevonasJogcimLabel.Location = new System.Drawing.Point(8, 71);
            this.berElolegLevonasJogcimLabel.Name = "berElolegLevonasJogcimLabel";
            this.berElolegLevonasJogcimLabel.Size = new System.Drawing.Size(205, 16);
            this.berElolegLevonasJogcimLabel.Text = "Bérelőleg levonás jogcíme:";
            this.adatokTabPage.Controls.Add(this.berElolegLevonasJogcimLabel);
            // 
            // berElolegLevonasJogcimListaControl
            // 
            this.berElolegLevonasJogcimListaControl.Location = new System.Drawing.Point(218, 68);
            this.berElolegLevonasJogcimListaControl.Name = "berElolegLevonasJogcimListaControl";
            this.berElolegLevonasJogcimListaControl.Size = new System.Drawing.Size(226, 25);
            this.berElolegLevonasJogcimListaControl.LehetUres = true;
            this.berElolegLevonasJogcimListaControl.SorokSzama = 7;
            this.berElolegLevonasJogcimListaControl.AzonositoLatszik = true;
            this.berElolegLevonasJogcimListaControl.Validated += new System.EventHandler(this.berElolegLevonasJogcimListaControl_Validated);
            this.adatokTabPage.Controls.Add(this.berElolegLevonasJogcimListaControl);
            // 
            // LedolgozottNapokLabel
            // 
            this.LedolgozottNapokLabel.Location = new System.Drawing.Point(8, 100);
            this.LedolgozottNapokLabel.Name = "LedolgozottNapokLabel";
            this.LedolgozottNapokLabel.Size = new System.Drawing.Size(205, 16);
            this.LedolgozottNapokLabel.Text = "Ledolgozott napok:";
            this.adatokTabPage.Controls.Add(this.LedolgozottNapokLabel);
            // 
            // LedolgozottNapokCalcBox
            // 
            this.LedolgozottNapokCalcBox.Location = new System.Drawing.Point(218, 97);
            this.LedolgozottNapokCalcBox.Name = "LedolgozottNapokCalcBox";
            this.LedolgozottNapokCalcBox.KeziModEngedelyezett = true;
            this.LedolgozottNapokCalcBox.Size = new System.Drawing.Size(110, 23);
            this.LedolgozottNapokCalcBox.EgysegLathato = false;
            this.LedolgozottNapokCalcBox.MaxTizedesJegy = 2;
            this.LedolgozottNapokCalcBox.LehetUres = true;
            this.LedolgozottNapokCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LedolgozottNapokCalcBox.Validated += new System.EventHandler(this.LedolgozottNapokCalcBox_Validated);
            this.adatokTabPage.Controls.Add(this.LedolgozottNapokCalcBox);
            // 
            // LedolgozottOrakLabel
            // 
            this.LedolgozottOrakLabel.Location = new System.Drawing.Point(8, 129);
            this.LedolgozottOrakLabel.Name = "LedolgozottOrakLabel";
            this.LedolgozottOrakLabel.Size = new System.Drawing.Size(205, 16);
            this.LedolgozottOrakLabel.Text = "Ledolgozott órák:";
            this.adatokTabPage.Controls.Add(this.LedolgozottOrakLabel);
            // 
            // LedolgozottOrakCalcBox
            // 
            this.LedolgozottOrakCalcBox.Location = new System.Drawing.Point(218, 126);
            this.LedolgozottOrakCalcBox.Name = "LedolgozottOrakCalcBox";
            this.LedolgozottOrakCalcBox.KeziModEngedelyezett = true;
            this.LedolgozottOrakCalcBox.Size = new System.Drawing.Size(110, 23);
            this.LedolgozottOrakCalcBox.Egyseg = CalcBox.Mertekegyseg.Ora;
            this.LedolgozottOrakCalcBox.EgysegLathato = false;
            this.LedolgozottOrakCalcBox.MaxTizedesJegy = 2;
            this.LedolgozottOrakCalcBox.LehetUres = true;
            this.LedolgozottOrakCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LedolgozottOrakCalcBox.Validated += new System.EventHandler(this.LedolgozottOrakCalcBox_Validated);
            this.adatokTabPage.Controls.Add(this.LedolgozottOrakCalcBox);
            // 
            // LedolgozotIdoreLabel
            // 
            this.LedolgozotIdoreLabel.Location = new System.Drawing.Point(8, 158);
            this.LedolgozotIdoreLabel.Name = "LedolgozotIdoreLabel";
            this.LedolgozotIdoreLabel.Size = new System.Drawing.Size(205, 16);
            this.LedolgozotIdoreLabel.Text = "Ledolgozott időre jutó bér:";
            this.adatokTabPage.Controls.Add(this.LedolgozotIdoreLabel);
            // 
            // LedolgozotIdoreCalcBox
            // 
            this.LedolgozotIdoreCalcBox.Location = new System.Drawing.Point(218, 155);
            this.LedolgozotIdoreCalcBox.Name = "LedolgozotIdoreCalcBox";
            this.LedolgozotIdoreCalcBox.KeziModEngedelyezett = true;
            this.LedolgozotIdoreCalcBox.Size = new System.Drawing.Size(110, 23);
            this.LedolgozotIdoreCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.LedolgozotIdoreCalcBox.EgysegLathato = false;
            this.LedolgozotIdoreCalcBox.MaxTizedesJegy = 0;
            this.LedolgozotIdoreCalcBox.LehetUres = true;
            this.LedolgozotIdoreCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LedolgozotIdoreCalcBox.Validated += new System.EventHandler(this.LedolgozotIdoreCalcBox_Validated);
            this.adatokTabPage.Controls.Add(this.LedolgozotIdoreCalcBox);
            // 
            // elteroBeosztasKulonbozetLabel
            // 
            this.elteroBeosztasKulonbozetLabel.Location = new System.Drawing.Point(8, 187);
            this.elteroBeosztasKulonbozetLabel.Name = "elteroBeosztasKulonbozetLabel";
            this.elteroBeosztasKulonbozetLabel.Size = new System.Drawing.Size(205, 16);
            this.elteroBeosztasKulonbozetLabel.Text = "-ebből beosztás nélküli időre:";
            this.adatokTabPage.Controls.Add(this.elteroBeosztasKulonbozetLabel);
            // 
            // elteroBeosztasKulonbozetTextBox
            // 
            this.elteroBeosztasKulonbozetTextBox.Location = new System.Drawing.Point(218, 184);
            this.elteroBeosztasKulonbozetTextBox.Name = "elteroBeosztasKulonbozetTextBox";
            this.elteroBeosztasKulonbozetTextBox.Size = new System.Drawing.Size(110, 23);
            this.elteroBeosztasKulonbozetTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.elteroBeosztasKulonbozetTextBox.EgysegLathato = false;
            this.elteroBeosztasKulonbozetTextBox.MaxTizedesJegy = 0;
            this.elteroBeosztasKulonbozetTextBox.LehetUres = true;
            this.elteroBeosztasKulonbozetTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.elteroBeosztasKulonbozetTextBox.ReadOnly = true;
            this.elteroBeosztasKulonbozetTextBox.TabStop = false;
            this.elteroBeosztasKulonbozetTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.adatokTabPage.Controls.Add(this.elteroBeosztasKulonbozetTextBox);
            // 
            // tavIdoLabel
            // 
            this.tavIdoLabel.Location = new System.Drawing.Point(8, 216);
            this.tavIdoLabel.Name = "tavIdoLabel";
            this.tavIdoLabel.Size = new System.Drawing.Size(205, 16);
            this.tavIdoLabel.Text = "Fizetett távollét bére:";
            this.adatokTabPage.Controls.Add(this.tavIdoLabel);
            // 
            // tavIdoCalcBox
            // 
            this.tavIdoCalcBox.Location = new System.Drawing.Point(218, 213);
            this.tavIdoCalcBox.Name = "tavIdoCalcBox";
            this.tavIdoCalcBox.Size = new System.Drawing.Size(110, 23);
            this.tavIdoCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.tavIdoCalcBox.EgysegLathato = false;
            this.tavIdoCalcBox.MaxTizedesJegy = 0;
            this.tavIdoCalcBox.LehetUres = true;
            this.tavIdoCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tavIdoCalcBox.ReadOnly = true;
            this.tavIdoCalcBox.TabStop = false;
            this.tavIdoCalcBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.adatokTabPage.Controls.Add(this.tavIdoCalcBox);
            // 
            // TeljesitmenyBerLabel
            // 
            this.TeljesitmenyBerLabel.Location = new System.Drawing.Point(8, 245);
            this.TeljesitmenyBerLabel.Name = "TeljesitmenyBerLabel";
            this.TeljesitmenyBerLabel.Size = new System.Drawing.Size(205, 16);
            this.TeljesitmenyBerLabel.Text = "Teljesítménybér:";
            this.adatokTabPage.Controls.Add(this.TeljesitmenyBerLabel);
            // 
            // teljBerOCalcBox
            // 
            this.teljBerOCalcBox.Location = new System.Drawing.Point(218, 242);
            this.teljBerOCalcBox.Name = "teljBerOCalcBox";
            this.teljBerOCalcBox.Size = new System.Drawing.Size(110, 23);
            this.teljBerOCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.teljBerOCalcBox.EgysegLathato = false;
            this.teljBerOCalcBox.MaxTizedesJegy = 0;
            this.teljBerOCalcBox.LehetUres = true;
            this.teljBerOCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.teljBerOCalcBox.ReadOnly = true;
            this.teljBerOCalcBox.TabStop = false;
            this.teljBerOCalcBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.adatokTabPage.Controls.Add(this.teljBerOCalcBox);
            // 
            // berpotlekokLabel
            // 
            this.berpotlekokLabel.Location = new System.Drawing.Point(8, 274);
            this.berpotlekokLabel.Name = "berpotlekokLabel";
            this.berpotlekokLabel.Size = new System.Drawing.Size(205, 16);
            this.berpotlekokLabel.Text = "Bérpótlékok:";
            this.adatokTabPage.Controls.Add(this.berpotlekokLabel);
            // 
            // berpotlekTextBox
            // 
            this.berpotlekTextBox.Location = new System.Drawing.Point(218, 271);
            this.berpotlekTextBox.Name = "berpotlekTextBox";
            this.berpotlekTextBox.Size = new System.Drawing.Size(110, 23);
            this.berpotlekTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.berpotlekTextBox.EgysegLathato = false;
            this.berpotlekTextBox.MaxTizedesJegy = 0;
            this.berpotlekTextBox.LehetUres = true;
            this.berpotlekTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.berpotlekTextBox.ReadOnly = true;
            this.berpotlekTextBox.TabStop = false;
            this.berpotlekTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.adatokTabPage.Controls.Add(this.berpotlekTextBox);
            // 
            // betSzabKorrNapLabel
            // 
            this.betSzabKorrNapLabel.Location = new System.Drawing.Point(8, 303);
            this.betSzabKorrNapLabel.Name = "betSzabKorrNapLabel";
            this.betSzabKorrNapLabel.Size = new System.Drawing.Size(205, 16);
            this.betSzabKorrNapLabel.Text = "Betegszabadság korr. (nap):";
            this.adatokTabPage.Controls.Add(this.betSzabKorrNapLabel);
            // 
            // betSzabKorrNapCalcBox
            // 
            this.betSzabKorrNapCalcBox.Location = new System.Drawing.Point(218, 300);
            this.betSzabKorrNapCalcBox.Name = "betSzabKorrNapCalcBox";
            this.betSzabKorrNapCalcBox.Size = new System.Drawing.Size(110, 23);
            this.betSzabKorrNapCalcBox.EgysegLathato = false;
            this.betSzabKorrNapCalcBox.MaxTizedesJegy = 0;
            this.betSzabKorrNapCalcBox.LehetUres = true;
            this.betSzabKorrNapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.betSzabKorrNapCalcBox.Validated += new System.EventHandler(this.betSzabKorrNapCalcBox_Validated);
            this.adatokTabPage.Controls.Add(this.betSzabKorrNapCalcBox);
            // 
            // betSzabKorrLabel
            // 
            this.betSzabKorrLabel.Location = new System.Drawing.Point(8, 332);
            this.betSzabKorrLabel.Name = "betSzabKorrLabel";
            this.betSzabKorrLabel.Size = new System.Drawing.Size(205, 16);
            this.betSzabKorrLabel.Text = "Betegszabadság korrekció:";
            this.adatokTabPage.Controls.Add(this.betSzabKorrLabel);
            // 
            // betSzabKorrCalcBox
            // 
            this.betSzabKorrCalcBox.Location = new System.Drawing.Point(218, 329);
            this.betSzabKorrCalcBox.Name = "betSzabKorrCalcBox";
            this.betSzabKorrCalcBox.Size = new System.Drawing.Size(110, 23);
            this.betSzabKorrCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.betSzabKorrCalcBox.EgysegLathato = false;
            this.betSzabKorrCalcBox.MaxTizedesJegy = 0;
            this.betSzabKorrCalcBox.LehetUres = true;
            this.betSzabKorrCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.betSzabKorrCalcBox.Validated += new System.EventHandler(this.betSzabKorrCalcBox_Validated);
            this.adatokTabPage.Controls.Add(this.betSzabKorrCalcBox);
            // 
            // BetegszabadsagraJaroDijLabel
            // 
            this.BetegszabadsagraJaroDijLabel.Location = new System.Drawing.Point(8, 361);
            this.BetegszabadsagraJaroDijLabel.Name = "BetegszabadsagraJaroDijLabel";
            this.BetegszabadsagraJaroDijLabel.Size = new System.Drawing.Size(205, 16);
            this.BetegszabadsagraJaroDijLabel.Text = "Betegszabadság díja:";
            this.adatokTabPage.Controls.Add(this.BetegszabadsagraJaroDijLabel);
            // 
            // BetegszabadsagraJaroDijCalcBox
            // 
            this.BetegszabadsagraJaroDijCalcBox.Location = new System.Drawing.Point(218, 358);
            this.BetegszabadsagraJaroDijCalcBox.Name = "BetegszabadsagraJaroDijCalcBox";
            this.BetegszabadsagraJaroDijCalcBox.Size = new System.Drawing.Size(110, 23);
            this.BetegszabadsagraJaroDijCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.BetegszabadsagraJaroDijCalcBox.EgysegLathato = false;
            this.BetegszabadsagraJaroDijCalcBox.MaxTizedesJegy = 0;
            this.BetegszabadsagraJaroDijCalcBox.LehetUres = true;
            this.BetegszabadsagraJaroDijCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BetegszabadsagraJaroDijCalcBox.ReadOnly = true;
            this.BetegszabadsagraJaroDijCalcBox.TabStop = false;
            this.BetegszabadsagraJaroDijCalcBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.adatokTabPage.Controls.Add(this.BetegszabadsagraJaroDijCalcBox);
            // 
            // AdokotelesOsszegLabel
            // 
            this.AdokotelesOsszegLabel.Location = new System.Drawing.Point(8, 390);
            this.AdokotelesOsszegLabel.Name = "AdokotelesOsszegLabel";
            this.AdokotelesOsszegLabel.Size = new System.Drawing.Size(205, 16);
            this.AdokotelesOsszegLabel.Text = "Külföldön adóköteles összeg:";
            this.adatokTabPage.Controls.Add(this.AdokotelesOsszegLabel);
            // 
            // AdokotelesOsszegCalcBox
            // 
            this.AdokotelesOsszegCalcBox.Location = new System.Drawing.Point(218, 387);
            this.AdokotelesOsszegCalcBox.Name = "AdokotelesOsszegCalcBox";
            this.AdokotelesOsszegCalcBox.Size = new System.Drawing.Size(110, 23);
            this.AdokotelesOsszegCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.AdokotelesOsszegCalcBox.EgysegLathato = false;
            this.AdokotelesOsszegCalcBox.MaxTizedesJegy = 0;
            this.AdokotelesOsszegCalcBox.LehetUres = true;
            this.AdokotelesOsszegCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AdokotelesOsszegCalcBox.Validated += new System.EventHandler(this.AdokotelesOsszegCalcBox_Validated);
            this.adatokTabPage.Controls.Add(this.AdokotelesOsszegCalcBox);
            // 
            // AdomentesOsszegLabel
            // 
            this.AdomentesOsszegLabel.Location = new System.Drawing.Point(8, 419);
            this.AdomentesOsszegLabel.Name = "AdomentesOsszegLabel";
            this.AdomentesOsszegLabel.Size = new System.Drawing.Size(205, 16);
            this.AdomentesOsszegLabel.Text = "Szakmunkástanuló adómentes:";
            this.adatokTabPage.Controls.Add(this.AdomentesOsszegLabel);
            // 
            // AdomentesOsszegCalcBox
            // 
            this.AdomentesOsszegCalcBox.Location = new System.Drawing.Point(218, 416);
            this.AdomentesOsszegCalcBox.Name = "AdomentesOsszegCalcBox";
            this.AdomentesOsszegCalcBox.Size = new System.Drawing.Size(110, 23);
            this.AdomentesOsszegCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.AdomentesOsszegCalcBox.EgysegLathato = false;
            this.AdomentesOsszegCalcBox.MaxTizedesJegy = 0;
            this.AdomentesOsszegCalcBox.LehetUres = true;
            this.AdomentesOsszegCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AdomentesOsszegCalcBox.Validated += new System.EventHandler(this.AdomentesOsszegCalcBox_Validated);
            this.adatokTabPage.Controls.Add(this.AdomentesOsszegCalcBox);
            // 
            // OsszesenLabel
            // 
            this.OsszesenLabel.Location = new System.Drawing.Point(8, 448);
            this.OsszesenLabel.Name = "OsszesenLabel";
            this.OsszesenLabel.Size = new System.Drawing.Size(205, 16);
            this.OsszesenLabel.Text = "Összes bér:";
            this.adatokTabPage.Controls.Add(this.OsszesenLabel);
            // 
            // osszesJovedelemCalcBox
            // 
            this.osszesJovedelemCalcBox.Location = new System.Drawing.Point(218, 445);
            this.osszesJovedelemCalcBox.Name = "osszesJovedelemCalcBox";
            this.osszesJovedelemCalcBox.Size = new System.Drawing.Size(110, 23);
            this.osszesJovedelemCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.osszesJovedelemCalcBox.EgysegLathato = false;
            this.osszesJovedelemCalcBox.MaxTizedesJegy = 0;
            this.osszesJovedelemCalcBox.LehetUres = true;
            this.osszesJovedelemCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.osszesJovedelemCalcBox.ReadOnly = true;
            this.osszesJovedelemCalcBox.TabStop = false;
            this.osszesJovedelemCalcBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.adatokTabPage.Controls.Add(this.osszesJovedelemCalcBox);
            // 
            // FizTavolNapLabel
            // 
            this.FizTavolNapLabel.Location = new System.Drawing.Point(350, 13);
            this.FizTavolNapLabel.Name = "FizTavolNapLabel";
            this.FizTavolNapLabel.Size = new System.Drawing.Size(200, 16);
            this.FizTavolNapLabel.Text = "Fizetett távollét (nap):";
            this.adatokTabPage.Controls.Add(this.FizTavolNapLabel);
            // 
            // tavolletFTextBox
            // 
            this.tavolletFTextBox.Location = new System.Drawing.Point(555, 10);
            this.tavolletFTextBox.Name = "tavolletFTextBox";
            this.tavolletFTextBox.Size = new System.Drawing.Size(100, 23);
            this.tavolletFTextBox.ReadOnly = true;
            this.tavolletFTextBox.TabStop = false;
            this.tavolletFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adatokTabPage.Controls.Add(this.tavolletFTextBox);
            // 
            // FizTavoOraLabel
            // 
            this.FizTavoOraLabel.Location = new System.Drawing.Point(350, 42);
            this.FizTavoOraLabel.Name = "FizTavoOraLabel";
            this.FizTavoOraLabel.Size = new System.Drawing.Size(200, 16);
            this.FizTavoOraLabel.Text = "Fizetett távollét (óra):";
            this.adatokTabPage.Controls.Add(this.FizTavoOraLabel);
            // 
            // tavolletFOraTextBox
            // 
            this.tavolletFOraTextBox.Location = new System.Drawing.Point(555, 39);
            this.tavolletFOraTextBox.Name = "tavolletFOraTextBox";
            this.tavolletFOraTextBox.Size = new System.Drawing.Size(100, 23);
            this.tavolletFOraTextBox.ReadOnly = true;
            this.tavolletFOraTextBox.TabStop = false;
            this.tavolletFOraTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adatokTabPage.Controls.Add(this.tavolletFOraTextBox);
            // 
            // NemFizTavolNapLabel
            // 
            this.NemFizTavolNapLabel.Location = new System.Drawing.Point(350, 71);
            this.NemFizTavolNapLabel.Name = "NemFizTavolNapLabel";
            this.NemFizTavolNapLabel.Size = new System.Drawing.Size(200, 16);
            this.NemFizTavolNapLabel.Text = "Nem fizetett távollét (nap):";
            this.adatokTabPage.Controls.Add(this.NemFizTavolNapLabel);
            // 
            // tavolletNFTextBox
            // 
            this.tavolletNFTextBox.Location = new System.Drawing.Point(555, 68);
            this.tavolletNFTextBox.Name = "tavolletNFTextBox";
            this.tavolletNFTextBox.Size = new System.Drawing.Size(100, 23);
            this.tavolletNFTextBox.ReadOnly = true;
            this.tavolletNFTextBox.TabStop = false;
            this.tavolletNFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adatokTabPage.Controls.Add(this.tavolletNFTextBox);
            // 
            // nemRendszLabel
            // 
            this.nemRendszLabel.Location = new System.Drawing.Point(350, 100);
            this.nemRendszLabel.Name = "nemRendszLabel";
            this.nemRendszLabel.Size = new System.Drawing.Size(200, 16);
            this.nemRendszLabel.Text = "Nem rendszeres jövedelem:";
            this.adatokTabPage.Controls.Add(this.nemRendszLabel);
            // 
            // nemRendszTextBox
            // 
            this.nemRendszTextBox.Location = new System.Drawing.Point(555, 97);
            this.nemRendszTextBox.Name = "nemRendszTextBox";
            this.nemRendszTextBox.Size = new System.Drawing.Size(100, 23);
            this.nemRendszTextBox.ReadOnly = true;
            this.nemRendszTextBox.TabStop = false;
            this.nemRendszTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adatokTabPage.Controls.Add(this.nemRendszTextBox);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(350, 129);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(200, 16);
            this.label15.Text = "Egyéb juttatások:";
            this.adatokTabPage.Controls.Add(this.label15);
            // 
            // egyebJuttOsszegTextBox
            // 
            this.egyebJuttOsszegTextBox.Location = new System.Drawing.Point(555, 126);
            this.egyebJuttOsszegTextBox.Name = "egyebJuttOsszegTextBox";
            this.egyebJuttOsszegTextBox.Size = new System.Drawing.Size(100, 23);
            this.egyebJuttOsszegTextBox.ReadOnly = true;
            this.egyebJuttOsszegTextBox.TabStop = false;
            this.egyebJuttOsszegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adatokTabPage.Controls.Add(this.egyebJuttOsszegTextBox);
            // 
            // tbEllatasokLabel
            // 
            this.tbEllatasokLabel.Location = new System.Drawing.Point(350, 158);
            this.tbEllatasokLabel.Name = "tbEllatasokLabel";
            this.tbEllatasokLabel.Size = new System.Drawing.Size(200, 16);
            this.tbEllatasokLabel.Text = "TB ellátások:";
            this.adatokTabPage.Controls.Add(this.tbEllatasokLabel);
            // 
            // tbEllatasokTextBox
            // 
            this.tbEllatasokTextBox.Location = new System.Drawing.Point(555, 155);
            this.tbEllatasokTextBox.Name = "tbEllatasokTextBox";
            this.tbEllatasokTextBox.Size = new System.Drawing.Size(100, 23);
            this.tbEllatasokTextBox.ReadOnly = true;
            this.tbEllatasokTextBox.TabStop = false;
            this.tbEllatasokTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adatokTabPage.Controls.Add(this.tbEllatasokTextBox);
            // 
            // LevonasokOszesenLabel
            // 
            this.LevonasokOszesenLabel.Location = new System.Drawing.Point(350, 187);
            this.LevonasokOszesenLabel.Name = "LevonasokOszesenLabel";
            this.LevonasokOszesenLabel.Size = new System.Drawing.Size(200, 16);
            this.LevonasokOszesenLabel.Text = "Levonások összesen:";
            this.adatokTabPage.Controls.Add(this.LevonasokOszesenLabel);
            // 
            // levonasokOsszegTextBox
            // 
            this.levonasokOsszegTextBox.Location = new System.Drawing.Point(555, 184);
            this.levonasokOsszegTextBox.Name = "levonasokOsszegTextBox";
            this.levonasokOsszegTextBox.Size = new System.Drawing.Size(100, 23);
            this.levonasokOsszegTextBox.ReadOnly = true;
            this.levonasokOsszegTextBox.TabStop = false;
            this.levonasokOsszegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adatokTabPage.Controls.Add(this.levonasokOsszegTextBox);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(350, 215);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(310, 2);
            this.groupBox1.BackColor = System.Drawing.Color.Black;
            this.adatokTabPage.Controls.Add(this.groupBox1);
            // 
            // MaganszamelyGroupBox
            // 
            this.MaganszamelyGroupBox.Location = new System.Drawing.Point(350, 223);
            this.MaganszamelyGroupBox.Name = "MaganszamelyGroupBox";
            this.MaganszamelyGroupBox.Size = new System.Drawing.Size(310, 256);
            this.MaganszamelyGroupBox.HeaderText = "Munkavállalót terhelő";
            this.adatokTabPage.Controls.Add(this.MaganszamelyGroupBox);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(8, 8);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(190, 16);
            this.label75.Text = "Személyi jövedelemadó:";
            this.MaganszamelyGroupBox.Controls.Add(this.label75);
            // 
            // szjaLabel
            // 
            this.szjaLabel.Location = new System.Drawing.Point(198, 8);
            this.szjaLabel.Name = "szjaLabel";
            this.szjaLabel.Size = new System.Drawing.Size(100, 16);
            this.szjaLabel.Text = "0";
            this.szjaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.szjaLabel);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(8, 28);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(190, 16);
            this.label51.Text = "Családi kedvezmény:";
            this.MaganszamelyGroupBox.Controls.Add(this.label51);
            // 
            // csalKedvLabel
            // 
            this.csalKedvLabel.Location = new System.Drawing.Point(198, 28);
            this.csalKedvLabel.Name = "csalKedvLabel";
            this.csalKedvLabel.Size = new System.Drawing.Size(100, 16);
            this.csalKedvLabel.Text = "0";
            this.csalKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.csalKedvLabel);
            // 
            // CsaladiJarKedvLabel
            // 
            this.CsaladiJarKedvLabel.Location = new System.Drawing.Point(8, 48);
            this.CsaladiJarKedvLabel.Name = "CsaladiJarKedvLabel";
            this.CsaladiJarKedvLabel.Size = new System.Drawing.Size(190, 16);
            this.CsaladiJarKedvLabel.Text = "Családi járulékkedv.:";
            this.MaganszamelyGroupBox.Controls.Add(this.CsaladiJarKedvLabel);
            // 
            // csalJarKedvLabel
            // 
            this.csalJarKedvLabel.Location = new System.Drawing.Point(198, 48);
            this.csalJarKedvLabel.Name = "csalJarKedvLabel";
            this.csalJarKedvLabel.Size = new System.Drawing.Size(100, 16);
            this.csalJarKedvLabel.Text = "0";
            this.csalJarKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.csalJarKedvLabel);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 16);
            this.label1.Text = "Első házasok kedv.:";
            this.MaganszamelyGroupBox.Controls.Add(this.label1);
            // 
            // hazasKedvLabel
            // 
            this.hazasKedvLabel.Location = new System.Drawing.Point(198, 68);
            this.hazasKedvLabel.Name = "hazasKedvLabel";
            this.hazasKedvLabel.Size = new System.Drawing.Size(100, 16);
            this.hazasKedvLabel.Text = "0";
            this.hazasKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.hazasKedvLabel);
            // 
            // SzemKedvLabel
            // 
            this.SzemKedvLabel.Location = new System.Drawing.Point(8, 88);
            this.SzemKedvLabel.Name = "SzemKedvLabel";
            this.SzemKedvLabel.Size = new System.Drawing.Size(190, 16);
            this.SzemKedvLabel.Text = "Személyi kedvezmény:";
            this.MaganszamelyGroupBox.Controls.Add(this.SzemKedvLabel);
            // 
            // fogyKedvLabel
            // 
            this.fogyKedvLabel.Location = new System.Drawing.Point(198, 88);
            this.fogyKedvLabel.Name = "fogyKedvLabel";
            this.fogyKedvLabel.Size = new System.Drawing.Size(100, 16);
            this.fogyKedvLabel.Text = "0";
            this.fogyKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.fogyKedvLabel);
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(8, 108);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(190, 16);
            this.label77.Text = "Nyugdíjjárulék:";
            this.MaganszamelyGroupBox.Controls.Add(this.label77);
            // 
            // nyugdJarLabel
            // 
            this.nyugdJarLabel.Location = new System.Drawing.Point(198, 108);
            this.nyugdJarLabel.Name = "nyugdJarLabel";
            this.nyugdJarLabel.Size = new System.Drawing.Size(100, 16);
            this.nyugdJarLabel.Text = "0";
            this.nyugdJarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.nyugdJarLabel);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(8, 128);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(190, 16);
            this.label70.Text = "Term. eb. járulék:";
            this.MaganszamelyGroupBox.Controls.Add(this.label70);
            // 
            // termEBjarLabel
            // 
            this.termEBjarLabel.Location = new System.Drawing.Point(198, 128);
            this.termEBjarLabel.Name = "termEBjarLabel";
            this.termEBjarLabel.Size = new System.Drawing.Size(100, 16);
            this.termEBjarLabel.Text = "0";
            this.termEBjarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.termEBjarLabel);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(8, 148);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(190, 16);
            this.label73.Text = "Pénzb. eb. járulék:";
            this.MaganszamelyGroupBox.Controls.Add(this.label73);
            // 
            // penzEBjarLabel
            // 
            this.penzEBjarLabel.Location = new System.Drawing.Point(198, 148);
            this.penzEBjarLabel.Name = "penzEBjarLabel";
            this.penzEBjarLabel.Size = new System.Drawing.Size(100, 16);
            this.penzEBjarLabel.Text = "0";
            this.penzEBjarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.penzEBjarLabel);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(8, 168);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(190, 16);
            this.label62.Text = "Munkaerőpiaci járulék:";
            this.MaganszamelyGroupBox.Controls.Add(this.label62);
            // 
            // munkPiaciJarLabel
            // 
            this.munkPiaciJarLabel.Location = new System.Drawing.Point(198, 168);
            this.munkPiaciJarLabel.Name = "munkPiaciJarLabel";
            this.munkPiaciJarLabel.Size = new System.Drawing.Size(100, 16);
            this.munkPiaciJarLabel.Text = "0";
            this.munkPiaciJarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.munkPiaciJarLabel);
            // 
            // eho14LabelStatikus
            // 
            this.eho14LabelStatikus.Location = new System.Drawing.Point(8, 188);
            this.eho14LabelStatikus.Name = "eho14LabelStatikus";
            this.eho14LabelStatikus.Size = new System.Drawing.Size(190, 16);
            this.eho14LabelStatikus.Text = "EHO 14%:";
            this.MaganszamelyGroupBox.Controls.Add(this.eho14LabelStatikus);
            // 
            // eho14MaganLabel
            // 
            this.eho14MaganLabel.Location = new System.Drawing.Point(198, 188);
            this.eho14MaganLabel.Name = "eho14MaganLabel";
            this.eho14MaganLabel.Size = new System.Drawing.Size(100, 16);
            this.eho14MaganLabel.Text = "0";
            this.eho14MaganLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.eho14MaganLabel);
            // 
            // ekhoLabelOsszStatikus
            // 
            this.ekhoLabelOsszStatikus.Location = new System.Drawing.Point(8, 208);
            this.ekhoLabelOsszStatikus.Name = "ekhoLabelOsszStatikus";
            this.ekhoLabelOsszStatikus.Size = new System.Drawing.Size(190, 16);
            this.ekhoLabelOsszStatikus.Text = "EKHO:";
            this.MaganszamelyGroupBox.Controls.Add(this.ekhoLabelOsszStatikus);
            // 
            // ekhoLabelOssz
            // 
            this.ekhoLabelOssz.Location = new System.Drawing.Point(198, 208);
            this.ekhoLabelOssz.Name = "ekhoLabelOssz";
            this.ekhoLabelOssz.Size = new System.Drawing.Size(100, 16);
            this.ekhoLabelOssz.Text = "0";
            this.ekhoLabelOssz.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.ekhoLabelOssz);
            // 
            // adomentesLabelStatikus
            // 
            this.adomentesLabelStatikus.Location = new System.Drawing.Point(8, 228);
            this.adomentesLabelStatikus.Name = "adomentesLabelStatikus";
            this.adomentesLabelStatikus.Size = new System.Drawing.Size(190, 16);
            this.adomentesLabelStatikus.Text = "Adómentes jövedelem:";
            this.MaganszamelyGroupBox.Controls.Add(this.adomentesLabelStatikus);
            // 
            // adomentesLabel
            // 
            this.adomentesLabel.Location = new System.Drawing.Point(198, 228);
            this.adomentesLabel.Name = "adomentesLabel";
            this.adomentesLabel.Size = new System.Drawing.Size(100, 16);
            this.adomentesLabel.Text = "0";
            this.adomentesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MaganszamelyGroupBox.Controls.Add(this.adomentesLabel);
            // 
            // groupBox9
            // 
            this.groupBox9.Location = new System.Drawing.Point(670, 223);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(310, 176);
            this.groupBox9.HeaderText = "Munkáltatót terhelő";
            this.adatokTabPage.Controls.Add(this.groupBox9);
            // 
            // szochoKIVAAdoLabelStatikus
            // 
            this.szochoKIVAAdoLabelStatikus.Location = new System.Drawing.Point(8, 16);
            this.szochoKIVAAdoLabelStatikus.Name = "szochoKIVAAdoLabelStatikus";
            this.szochoKIVAAdoLabelStatikus.Size = new System.Drawing.Size(190, 16);
            this.szochoKIVAAdoLabelStatikus.Text = "Szociális hozzájár. adó:";
            this.groupBox9.Controls.Add(this.szochoKIVAAdoLabelStatikus);
            // 
            // szochoKIVAAdoLabel
            // 
            this.szochoKIVAAdoLabel.Location = new System.Drawing.Point(198, 16);
            this.szochoKIVAAdoLabel.Name = "szochoKIVAAdoLabel";
            this.szochoKIVAAdoLabel.Size = new System.Drawing.Size(100, 16);
            this.szochoKIVAAdoLabel.Text = "0";
            this.szochoKIVAAdoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.groupBox9.Controls.Add(this.szochoKIVAAdoLabel);
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(8, 36);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(190, 16);
            this.label105.Text = "SZJA (munkáltató):";
            this.groupBox9.Controls.Add(this.label105);
            // 
            // szjaCegLabel
            // 
            this.szjaCegLabel.Location = new System.Drawing.Point(198, 36);
            this.szjaCegLabel.Name = "szjaCegLabel";
            this.szjaCegLabel.Size = new System.Drawing.Size(100, 16);
            this.szjaCegLabel.Text = "0";
            this.szjaCegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.groupBox9.Controls.Add(this.szjaCegLabel);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(190, 16);
            this.label14.Text = "EHO 14% (munkáltató):";
            this.groupBox9.Controls.Add(this.label14);
            // 
            // eho14CegLabel
            // 
            this.eho14CegLabel.Location = new System.Drawing.Point(198, 56);
            this.eho14CegLabel.Name = "eho14CegLabel";
            this.eho14CegLabel.Size = new System.Drawing.Size(100, 16);
            this.eho14CegLabel.Text = "0";
            this.eho14CegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.groupBox9.Controls.Add(this.eho14CegLabel);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(8, 76);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(190, 16);
            this.label46.Text = "EHO 27%:";
            this.groupBox9.Controls.Add(this.label46);
            // 
            // eho27Label
            // 
            this.eho27Label.Location = new System.Drawing.Point(198, 76);
            this.eho27Label.Name = "eho27Label";
            this.eho27Label.Size = new System.Drawing.Size(100, 16);
            this.eho27Label.Text = "0";
            this.eho27Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.groupBox9.Controls.Add(this.eho27Label);
            // 
            // nyugdijCegLabelStatikus
            // 
            this.nyugdijCegLabelStatikus.Location = new System.Drawing.Point(8, 96);
            this.nyugdijCegLabelStatikus.Name = "nyugdijCegLabelStatikus";
            this.nyugdijCegLabelStatikus.Size = new System.Drawing.Size(190, 16);
            this.nyugdijCegLabelStatikus.Text = "Nyugdíjjárulék (felsz.):";
            this.groupBox9.Controls.Add(this.nyugdijCegLabelStatikus);
            // 
            // nyugdijCegLabel
            // 
            this.nyugdijCegLabel.Location = new System.Drawing.Point(198, 96);
            this.nyugdijCegLabel.Name = "nyugdijCegLabel";
            this.nyugdijCegLabel.Size = new System.Drawing.Size(100, 16);
            this.nyugdijCegLabel.Text = "0";
            this.nyugdijCegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.groupBox9.Controls.Add(this.nyugdijCegLabel);
            // 
            // ekhoCegesLabelStatikus
            // 
            this.ekhoCegesLabelStatikus.Location = new System.Drawing.Point(8, 116);
            this.ekhoCegesLabelStatikus.Name = "ekhoCegesLabelStatikus";
            this.ekhoCegesLabelStatikus.Size = new System.Drawing.Size(190, 16);
            this.ekhoCegesLabelStatikus.Text = "EKHO (munkáltató):";
            this.groupBox9.Controls.Add(this.ekhoCegesLabelStatikus);
            // 
            // ekhoCegesLabel
            // 
            this.ekhoCegesLabel.Location = new System.Drawing.Point(198, 116);
            this.ekhoCegesLabel.Name = "ekhoCegesLabel";
            this.ekhoCegesLabel.Size = new System.Drawing.Size(100, 16);
            this.ekhoCegesLabel.Text = "0";
            this.ekhoCegesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.groupBox9.Controls.Add(this.ekhoCegesLabel);
            // 
            // KorkBiztLabelStatikus
            // 
            this.KorkBiztLabelStatikus.Location = new System.Drawing.Point(8, 136);
            this.KorkBiztLabelStatikus.Name = "KorkBiztLabelStatikus";
            this.KorkBiztLabelStatikus.Size = new System.Drawing.Size(190, 16);
            this.KorkBiztLabelStatikus.Text = "Korkedv. bizt. járulék:";
            this.groupBox9.Controls.Add(this.KorkBiztLabelStatikus);
            // 
            // KorkBiztLabel
            // 
            this.KorkBiztLabel.Location = new System.Drawing.Point(198, 136);
            this.KorkBiztLabel.Name = "KorkBiztLabel";
            this.KorkBiztLabel.Size = new System.Drawing.Size(100, 16);
            this.KorkBiztLabel.Text = "0";
            this.KorkBiztLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.groupBox9.Controls.Add(this.KorkBiztLabel);
            // 
            // TBJ56AjarLabelStatikus
            // 
            this.TBJ56AjarLabelStatikus.Location = new System.Drawing.Point(8, 156);
            this.TBJ56AjarLabelStatikus.Name = "TBJ56AjarLabelStatikus";
            this.TBJ56AjarLabelStatikus.Size = new System.Drawing.Size(190, 16);
            this.TBJ56AjarLabelStatikus.Text = "Bizt. jár. (56/A):";
            this.groupBox9.Controls.Add(this.TBJ56AjarLabelStatikus);
            // 
            // TBJ56AjarLabel
            // 
            this.TBJ56AjarLabel.Location = new System.Drawing.Point(198, 156);
            this.TBJ56AjarLabel.Name = "TBJ56AjarLabel";
            this.TBJ56AjarLabel.Size = new System.Drawing.Size(100, 16);
            this.TBJ56AjarLabel.Text = "0";
            this.TBJ56AjarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.groupBox9.Controls.Add(this.TBJ56AjarLabel);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(670, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(2, 200);
            this.groupBox2.BackColor = System.Drawing.Color.Black;
            this.adatokTabPage.Controls.Add(this.groupBox2);
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(680, 210);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(300, 2);
            this.adatokTabPage.Controls.Add(this.groupBox10);
            // 
            // groupBox16
            // 
            this.groupBox16.Location = new System.Drawing.Point(8, 489);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(330, 2);
            this.adatokTabPage.Controls.Add(this.groupBox16);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(8, 470);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(330, 16);
            this.label60.Text = "A gombokkal a részadatok ablakai nyílnak meg.";
            this.adatokTabPage.Controls.Add(this.label60);
            // 
            // NaptarLabel
            // 
            this.NaptarLabel.Location = new System.Drawing.Point(680, 180);
            this.NaptarLabel.Name = "NaptarLabel";
            this.NaptarLabel.Size = new System.Drawing.Size(300, 16);
            this.NaptarLabel.Text = "Munkanapok és távollétek a naptárban.";
            this.adatokTabPage.Controls.Add(this.NaptarLabel);
            // 
            // NaptarButton
            // 
            this.NaptarButton.Location = new System.Drawing.Point(680, 8);
            this.NaptarButton.Name = "NaptarButton";
            this.NaptarButton.Size = new System.Drawing.Size(145, 27);
            this.NaptarButton.Text = "Naptár";
            this.NaptarButton.TabStop = false;
            this.NaptarButton.Click += new System.EventHandler(this.NaptarButton_Click);
            this.adatokTabPage.Controls.Add(this.NaptarButton);
            // 
            // FizetettTavolletButton
            // 
            this.FizetettTavolletButton.Location = new System.Drawing.Point(680, 41);
            this.FizetettTavolletButton.Name = "FizetettTavolletButton";
            this.FizetettTavolletButton.Size = new System.Drawing.Size(145, 27);
            this.FizetettTavolletButton.Text = "Fizetett távollét";
            this.FizetettTavolletButton.TabStop = false;
            this.FizetettTavolletButton.Click += new System.EventHandler(this.FizetettTavolletButton_Click);
            this.adatokTabPage.Controls.Add(this.FizetettTavolletButton);
            // 
            // NemFizetettTavolletButton
            // 
            this.NemFizetettTavolletButton.Location = new System.Drawing.Point(680, 74);
            this.NemFizetettTavolletButton.Name = "NemFizetettTavolletButton";
            this.NemFizetettTavolletButton.Size = new System.Drawing.Size(145, 27);
            this.NemFizetettTavolletButton.Text = "Nem fiz. távollét";
            this.NemFizetettTavolletButton.TabStop = false;
            this.NemFizetettTavolletButton.Click += new System.EventHandler(this.NemFizetettTavolletButton_Click);
            this.adatokTabPage.Controls.Add(this.NemFizetettTavolletButton);
            // 
            // NemRendszeresJovedelmekButton
            // 
            this.NemRendszeresJovedelmekButton.Location = new System.Drawing.Point(680, 107);
            this.NemRendszeresJovedelmekButton.Name = "NemRendszeresJovedelmekButton";
            this.NemRendszeresJovedelmekButton.Size = new System.Drawing.Size(145, 27);
            this.NemRendszeresJovedelmekButton.Text = "Nem rendszeres jöv.";
            this.NemRendszeresJovedelmekButton.TabStop = false;
            this.NemRendszeresJovedelmekButton.Click += new System.EventHandler(this.NemRendszeresJovedelmekButton_Click);
            this.adatokTabPage.Controls.Add(this.NemRendszeresJovedelmekButton);
            // 
            // BerPotlekButton
            // 
            this.BerPotlekButton.Location = new System.Drawing.Point(680, 140);
            this.BerPotlekButton.Name = "BerPotlekButton";
            this.BerPotlekButton.Size = new System.Drawing.Size(145, 27);
            this.BerPotlekButton.Text = "Bérpótlékok";
            this.BerPotlekButton.TabStop = false;
            this.BerPotlekButton.Click += new System.EventHandler(this.BerPotlekButton_Click);
            this.adatokTabPage.Controls.Add(this.BerPotlekButton);
            // 
            // TeljesitmenyBerButton
            // 
            this.TeljesitmenyBerButton.Location = new System.Drawing.Point(830, 8);
            this.TeljesitmenyBerButton.Name = "TeljesitmenyBerButton";
            this.TeljesitmenyBerButton.Size = new System.Drawing.Size(145, 27);
            this.TeljesitmenyBerButton.Text = "Teljesítménybér";
            this.TeljesitmenyBerButton.TabStop = false;
            this.TeljesitmenyBerButton.Click += new System.EventHandler(this.TeljesitmenyBerButton_Click);
            this.adatokTabPage.Controls.Add(this.TeljesitmenyBerButton);
            // 
            // EgyebJuttatasokButton
            // 
            this.EgyebJuttatasokButton.Location = new System.Drawing.Point(830, 41);
            this.EgyebJuttatasokButton.Name = "EgyebJuttatasokButton";
            this.EgyebJuttatasokButton.Size = new System.Drawing.Size(145, 27);
            this.EgyebJuttatasokButton.Text = "Egyéb juttatások";
            this.EgyebJuttatasokButton.TabStop = false;
            this.EgyebJuttatasokButton.Click += new System.EventHandler(this.EgyebJuttatasokButton_Click);
            this.adatokTabPage.Controls.Add(this.EgyebJuttatasokButton);
            // 
            // TBEllatasokButton
            // 
            this.TBEllatasokButton.Location = new System.Drawing.Point(830, 74);
            this.TBEllatasokButton.Name = "TBEllatasokButton";
            this.TBEllatasokButton.Size = new System.Drawing.Size(145, 27);
            this.TBEllatasokButton.Text = "TB ellátások";
            this.TBEllatasokButton.TabStop = false;
            this.TBEllatasokButton.Click += new System.EventHandler(this.TBEllatasokButton_Click);
            this.adatokTabPage.Controls.Add(this.TBEllatasokButton);
            // 
            // LevonasokButton
            // 
            this.LevonasokButton.Location = new System.Drawing.Point(830, 107);
            this.LevonasokButton.Name = "LevonasokButton";
            this.LevonasokButton.Size = new System.Drawing.Size(145, 27);
            this.LevonasokButton.Text = "Levonások";
            this.LevonasokButton.TabStop = false;
            this.LevonasokButton.Click += new System.EventHandler(this.LevonasokButton_Click);
            this.adatokTabPage.Controls.Add(this.LevonasokButton);
            // 
            // JogviszonyButton
            // 
            this.JogviszonyButton.Location = new System.Drawing.Point(830, 140);
            this.JogviszonyButton.Name = "JogviszonyButton";
            this.JogviszonyButton.Size = new System.Drawing.Size(145, 27);
            this.JogviszonyButton.Text = "Jogviszony";
            this.JogviszonyButton.TabStop = false;
            this.JogviszonyButton.Click += new System.EventHandler(this.JogviszonyButton_Click);
            this.adatokTabPage.Controls.Add(this.JogviszonyButton);
            // 
            // TesztGroupBox
            // 
            this.TesztGroupBox.Location = new System.Drawing.Point(835, 470);
            this.TesztGroupBox.Name = "TesztGroupBox";
            this.TesztGroupBox.Size = new System.Drawing.Size(140, 50);
            this.TesztGroupBox.Text = "Teszt";
            this.TesztGroupBox.Visible = false;
            this.TesztGroupBox.MouseCaptureChanged += new System.EventHandler(this.TesztGroupBox_MouseCaptureChanged);
            this.adatokTabPage.Controls.Add(this.TesztGroupBox);
            // 
            // TesztOKcheckBox
            // 
            this.TesztOKcheckBox.Location = new System.Drawing.Point(8, 20);
            this.TesztOKcheckBox.Name = "TesztOKcheckBox";
            this.TesztOKcheckBox.Size = new System.Drawing.Size(60, 20);
            this.TesztOKcheckBox.Text = "OK";
            this.TesztOKcheckBox.ThreeState = true;
            this.TesztGroupBox.Controls.Add(this.TesztOKcheckBox);
            // 
            // TesztUjracheckBox
            // 
            this.TesztUjracheckBox.Location = new System.Drawing.Point(70, 20);
            this.TesztUjracheckBox.Name = "TesztUjracheckBox";
            this.TesztUjracheckBox.Size = new System.Drawing.Size(65, 20);
            this.TesztUjracheckBox.Text = "Újra";
            this.TesztUjracheckBox.ThreeState = true;
            this.TesztGroupBox.Controls.Add(this.TesztUjracheckBox);
            // 
            // TesztMEgjegyzesTextBox
            // 
            this.TesztMEgjegyzesTextBox.Location = new System.Drawing.Point(8, 45);
            this.TesztMEgjegyzesTextBox.Name = "TesztMEgjegyzesTextBox";
            this.TesztMEgjegyzesTextBox.Size = new System.Drawing.Size(380, 175);
            this.TesztGroupBox.Controls.Add(this.TesztMEgjegyzesTextBox);
            // 
            // SzamfejtesAlkalmazottForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SzamfejtesAlkalmazottForm";
            this.Text = "SzamfejtesAlkalmazottForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SzamfejtesAlkalmazottForm_MegjelentEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtesAlkalmazottForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModositottPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
