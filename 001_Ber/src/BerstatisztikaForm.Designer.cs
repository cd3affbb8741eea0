using Ber.CustomControls;

namespace Ber
{
    partial class BerstatisztikaForm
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
            this.components = new System.ComponentModel.Container();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.OsszesitoTabPage = new System.Windows.Forms.TabPage();
            this.OsszsitoNyomtatButton = new System.Windows.Forms.Button();
            this.RTFViewer = new Ber.CustomControls.RTFViewer();
            this.beallitasokTabPage = new System.Windows.Forms.TabPage();
            this.tizedesjegyUpDown = new System.Windows.Forms.NumericUpDown();
            this.kltsHelyListaControl = new ListaUserControl();
            this.groupBoxControl4 = new GroupBoxControl();
            this.berpotlekListBox = new System.Windows.Forms.CheckedListBox();
            this.KoltseghelyLabel = new System.Windows.Forms.Label();
            this.groupBoxControl3 = new GroupBoxControl();
            this.cEgyebJut1_6ListBox = new System.Windows.Forms.CheckedListBox();
            this.KoltseghelyenkentLabel = new System.Windows.Forms.Label();
            this.KoltseghelyChBox = new ChooseBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBoxControl2 = new GroupBoxControl();
            this.cEgyebJutCListBox = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tolCalcBox = new CalcBox();
            this.igCalcBox = new CalcBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.ReszletezesTabPage = new System.Windows.Forms.TabPage();
            this.ReszletesNyomtatButton = new System.Windows.Forms.Button();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.OsszesitoTabPage.SuspendLayout();
            this.beallitasokTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tizedesjegyUpDown)).BeginInit();
            this.groupBoxControl4.SuspendLayout();
            this.groupBoxControl3.SuspendLayout();
            this.groupBoxControl2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.ReszletezesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(8, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 2;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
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
            this.labelFH90.Text = "Bérstatisztika";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OsszesitoTabPage
            // 
            this.OsszesitoTabPage.Controls.Add(this.OsszsitoNyomtatButton);
            this.OsszesitoTabPage.Controls.Add(this.RTFViewer);
            this.OsszesitoTabPage.Location = new System.Drawing.Point(4, 25);
            this.OsszesitoTabPage.Name = "OsszesitoTabPage";
            this.OsszesitoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.OsszesitoTabPage.Size = new System.Drawing.Size(994, 551);
            this.OsszesitoTabPage.TabIndex = 8;
            this.OsszesitoTabPage.Text = "Összesítő riport";
            this.OsszesitoTabPage.UseVisualStyleBackColor = true;
            // 
            // OsszsitoNyomtatButton
            // 
            this.OsszsitoNyomtatButton.BackColor = System.Drawing.Color.Transparent;
            this.OsszsitoNyomtatButton.Location = new System.Drawing.Point(848, 518);
            this.OsszsitoNyomtatButton.Name = "OsszsitoNyomtatButton";
            this.OsszsitoNyomtatButton.Size = new System.Drawing.Size(139, 27);
            this.OsszsitoNyomtatButton.TabIndex = 4;
            this.OsszsitoNyomtatButton.Text = "Nyomtat (N)";
            this.OsszsitoNyomtatButton.UseVisualStyleBackColor = false;
            this.OsszsitoNyomtatButton.Click += new System.EventHandler(this.OsszsitoNyomtatButton_Click);
            // 
            // RTFViewer
            // 
            this.RTFViewer.BackColor = System.Drawing.Color.White;
            this.RTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
            this.RTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.RTFViewer.jogviszony = null;
            this.RTFViewer.KulsoFiletHasznal = false;
            this.RTFViewer.Location = new System.Drawing.Point(3, 3);
            this.RTFViewer.Margin = new System.Windows.Forms.Padding(4);
            this.RTFViewer.Name = "RTFViewer";
            this.RTFViewer.ReadOnly = true;
            this.RTFViewer.Riport = null;
            this.RTFViewer.RiportFileNev = null;
            this.RTFViewer.Size = new System.Drawing.Size(988, 508);
            this.RTFViewer.szamfejt = null;
            this.RTFViewer.szemely = null;
            this.RTFViewer.TabIndex = 0;
            this.RTFViewer.vallalat = null;
            this.RTFViewer.ZoomPercent = 100;
            // 
            // beallitasokTabPage
            // 
            this.beallitasokTabPage.Controls.Add(this.tizedesjegyUpDown);
            this.beallitasokTabPage.Controls.Add(this.kltsHelyListaControl);
            this.beallitasokTabPage.Controls.Add(this.groupBoxControl4);
            this.beallitasokTabPage.Controls.Add(this.KoltseghelyLabel);
            this.beallitasokTabPage.Controls.Add(this.groupBoxControl3);
            this.beallitasokTabPage.Controls.Add(this.KoltseghelyenkentLabel);
            this.beallitasokTabPage.Controls.Add(this.KoltseghelyChBox);
            this.beallitasokTabPage.Controls.Add(this.label19);
            this.beallitasokTabPage.Controls.Add(this.groupBoxControl2);
            this.beallitasokTabPage.Controls.Add(this.label3);
            this.beallitasokTabPage.Controls.Add(this.label2);
            this.beallitasokTabPage.Controls.Add(this.label4);
            this.beallitasokTabPage.Controls.Add(this.tolCalcBox);
            this.beallitasokTabPage.Controls.Add(this.igCalcBox);
            this.beallitasokTabPage.Location = new System.Drawing.Point(4, 25);
            this.beallitasokTabPage.Name = "beallitasokTabPage";
            this.beallitasokTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.beallitasokTabPage.Size = new System.Drawing.Size(994, 551);
            this.beallitasokTabPage.TabIndex = 0;
            this.beallitasokTabPage.Text = "Beállítások";
            this.beallitasokTabPage.UseVisualStyleBackColor = true;
            // 
            // tizedesjegyUpDown
            // 
            this.tizedesjegyUpDown.Location = new System.Drawing.Point(276, 121);
            this.tizedesjegyUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.tizedesjegyUpDown.Name = "tizedesjegyUpDown";
            this.tizedesjegyUpDown.Size = new System.Drawing.Size(43, 23);
            this.tizedesjegyUpDown.TabIndex = 2;
            this.tizedesjegyUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // kltsHelyListaControl
            // 
            this.kltsHelyListaControl.AzonositoLatszik = true;
            this.kltsHelyListaControl.ElobbErtek = false;
            this.kltsHelyListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kltsHelyListaControl.KivalasztottAzon = "";
            this.kltsHelyListaControl.KivalasztottElem = "";
            this.kltsHelyListaControl.LehetUres = true;
            this.kltsHelyListaControl.Location = new System.Drawing.Point(139, 199);
            this.kltsHelyListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.kltsHelyListaControl.Name = "kltsHelyListaControl";
            this.kltsHelyListaControl.Size = new System.Drawing.Size(226, 25);
            this.kltsHelyListaControl.SorokSzama = 7;
            this.kltsHelyListaControl.TabIndex = 4;
            this.kltsHelyListaControl.Tag = "";
            // 
            // groupBoxControl4
            // 
            this.groupBoxControl4.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl4.Controls.Add(this.berpotlekListBox);
            this.groupBoxControl4.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl4.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl4.HeaderBoxFill = false;
            this.groupBoxControl4.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl4.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl4.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl4.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl4.HeaderText = "Túlórapótlék kódok (2.5 sorhoz)";
            this.groupBoxControl4.Image = null;
            this.groupBoxControl4.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl4.IsInfoBox = false;
            this.groupBoxControl4.Location = new System.Drawing.Point(423, 379);
            this.groupBoxControl4.MinimumSize = new System.Drawing.Size(255, 25);
            this.groupBoxControl4.ModernStyle = true;
            this.groupBoxControl4.Name = "groupBoxControl4";
            this.groupBoxControl4.Size = new System.Drawing.Size(550, 166);
            this.groupBoxControl4.TabIndex = 7;
            // 
            // berpotlekListBox
            // 
            this.berpotlekListBox.FormattingEnabled = true;
            this.berpotlekListBox.Location = new System.Drawing.Point(7, 22);
            this.berpotlekListBox.Name = "berpotlekListBox";
            this.berpotlekListBox.Size = new System.Drawing.Size(525, 130);
            this.berpotlekListBox.TabIndex = 0;
            // 
            // KoltseghelyLabel
            // 
            this.KoltseghelyLabel.AutoSize = true;
            this.KoltseghelyLabel.Location = new System.Drawing.Point(43, 203);
            this.KoltseghelyLabel.Name = "KoltseghelyLabel";
            this.KoltseghelyLabel.Size = new System.Drawing.Size(89, 16);
            this.KoltseghelyLabel.TabIndex = 7;
            this.KoltseghelyLabel.Tag = "";
            this.KoltseghelyLabel.Text = "Költséghely:";
            // 
            // groupBoxControl3
            // 
            this.groupBoxControl3.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl3.Controls.Add(this.cEgyebJut1_6ListBox);
            this.groupBoxControl3.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl3.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl3.HeaderBoxFill = false;
            this.groupBoxControl3.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl3.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl3.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl3.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl3.HeaderText = "Egyéb kifizetés jogcímek, az egyéb, állományba nem tartozók sorhoz (1.6)";
            this.groupBoxControl3.Image = null;
            this.groupBoxControl3.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl3.IsInfoBox = false;
            this.groupBoxControl3.Location = new System.Drawing.Point(423, 198);
            this.groupBoxControl3.MinimumSize = new System.Drawing.Size(544, 25);
            this.groupBoxControl3.ModernStyle = true;
            this.groupBoxControl3.Name = "groupBoxControl3";
            this.groupBoxControl3.Size = new System.Drawing.Size(550, 166);
            this.groupBoxControl3.TabIndex = 6;
            // 
            // cEgyebJut1_6ListBox
            // 
            this.cEgyebJut1_6ListBox.FormattingEnabled = true;
            this.cEgyebJut1_6ListBox.Location = new System.Drawing.Point(7, 24);
            this.cEgyebJut1_6ListBox.Name = "cEgyebJut1_6ListBox";
            this.cEgyebJut1_6ListBox.Size = new System.Drawing.Size(525, 130);
            this.cEgyebJut1_6ListBox.TabIndex = 0;
            // 
            // KoltseghelyenkentLabel
            // 
            this.KoltseghelyenkentLabel.AutoSize = true;
            this.KoltseghelyenkentLabel.Location = new System.Drawing.Point(41, 162);
            this.KoltseghelyenkentLabel.Name = "KoltseghelyenkentLabel";
            this.KoltseghelyenkentLabel.Size = new System.Drawing.Size(134, 16);
            this.KoltseghelyenkentLabel.TabIndex = 5;
            this.KoltseghelyenkentLabel.Text = "Költséghelyenként:";
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.Location = new System.Drawing.Point(183, 159);
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyChBox.TabIndex = 3;
            this.KoltseghelyChBox.Text = "I";
            this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KoltseghelyChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.KoltseghelyChBox.ToolTipString = "I - Igen\nN - Nem";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(41, 82);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 16);
            this.label19.TabIndex = 9;
            this.label19.Text = "Hónap:";
            // 
            // groupBoxControl2
            // 
            this.groupBoxControl2.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl2.Controls.Add(this.cEgyebJutCListBox);
            this.groupBoxControl2.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl2.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl2.HeaderBoxFill = false;
            this.groupBoxControl2.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl2.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl2.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl2.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl2.HeaderText = "Egyéb kifizetés jogímek, az egyéb munkajövedelem (c) oszlophoz";
            this.groupBoxControl2.Image = null;
            this.groupBoxControl2.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl2.IsInfoBox = false;
            this.groupBoxControl2.Location = new System.Drawing.Point(423, 11);
            this.groupBoxControl2.MinimumSize = new System.Drawing.Size(482, 25);
            this.groupBoxControl2.ModernStyle = true;
            this.groupBoxControl2.Name = "groupBoxControl2";
            this.groupBoxControl2.Size = new System.Drawing.Size(550, 165);
            this.groupBoxControl2.TabIndex = 5;
            // 
            // cEgyebJutCListBox
            // 
            this.cEgyebJutCListBox.FormattingEnabled = true;
            this.cEgyebJutCListBox.Location = new System.Drawing.Point(7, 21);
            this.cEgyebJutCListBox.Name = "cEgyebJutCListBox";
            this.cEgyebJutCListBox.Size = new System.Drawing.Size(525, 130);
            this.cEgyebJutCListBox.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(136, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "-tól";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(205, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 16);
            this.label2.TabIndex = 10;
            this.label2.Text = "- ig";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(41, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(209, 16);
            this.label4.TabIndex = 13;
            this.label4.Text = "Létszám oszlop tizedesjegyek:";
            // 
            // tolCalcBox
            // 
            this.tolCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.tolCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.tolCalcBox.EgysegLathato = false;
            this.tolCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tolCalcBox.KeziModEngedelyezett = false;
            this.tolCalcBox.LehetNegativ = false;
            this.tolCalcBox.LehetNulla = false;
            this.tolCalcBox.LehetUres = false;
            this.tolCalcBox.Location = new System.Drawing.Point(102, 79);
            this.tolCalcBox.MaxLength = 2;
            this.tolCalcBox.MaxTizedesJegy = 0;
            this.tolCalcBox.MindigEgeszetKijeloli = true;
            this.tolCalcBox.Name = "tolCalcBox";
            this.tolCalcBox.Size = new System.Drawing.Size(28, 23);
            this.tolCalcBox.Szamologep = false;
            this.tolCalcBox.TabIndex = 0;
            this.tolCalcBox.Text = "1";
            this.tolCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tolCalcBox.Value = "1";
            this.tolCalcBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tolCalcBox.ValueDecimal_Kezi = null;
            this.tolCalcBox.VanFormazas = false;
            this.tolCalcBox.Validated += new System.EventHandler(this.tolCalcBox_Validated);
            // 
            // igCalcBox
            // 
            this.igCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.igCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.igCalcBox.EgysegLathato = false;
            this.igCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.igCalcBox.KeziModEngedelyezett = false;
            this.igCalcBox.LehetNegativ = false;
            this.igCalcBox.LehetNulla = false;
            this.igCalcBox.LehetUres = false;
            this.igCalcBox.Location = new System.Drawing.Point(171, 79);
            this.igCalcBox.MaxLength = 2;
            this.igCalcBox.MaxTizedesJegy = 0;
            this.igCalcBox.MindigEgeszetKijeloli = true;
            this.igCalcBox.Name = "igCalcBox";
            this.igCalcBox.Size = new System.Drawing.Size(28, 23);
            this.igCalcBox.Szamologep = false;
            this.igCalcBox.TabIndex = 1;
            this.igCalcBox.Text = "1";
            this.igCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.igCalcBox.Value = "1";
            this.igCalcBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.igCalcBox.ValueDecimal_Kezi = null;
            this.igCalcBox.VanFormazas = false;
            this.igCalcBox.Validated += new System.EventHandler(this.igCalcBox_Validated);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.beallitasokTabPage);
            this.tabControl.Controls.Add(this.OsszesitoTabPage);
            this.tabControl.Controls.Add(this.ReszletezesTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabStop = false;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // ReszletezesTabPage
            // 
            this.ReszletezesTabPage.Controls.Add(this.ReszletesNyomtatButton);
            this.ReszletezesTabPage.Controls.Add(this.reportViewer);
            this.ReszletezesTabPage.Location = new System.Drawing.Point(4, 25);
            this.ReszletezesTabPage.Name = "ReszletezesTabPage";
            this.ReszletezesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ReszletezesTabPage.Size = new System.Drawing.Size(994, 551);
            this.ReszletezesTabPage.TabIndex = 9;
            this.ReszletezesTabPage.Text = "Részletezés dolgozónként";
            this.ReszletezesTabPage.UseVisualStyleBackColor = true;
            // 
            // ReszletesNyomtatButton
            // 
            this.ReszletesNyomtatButton.BackColor = System.Drawing.Color.Transparent;
            this.ReszletesNyomtatButton.Location = new System.Drawing.Point(848, 520);
            this.ReszletesNyomtatButton.Name = "ReszletesNyomtatButton";
            this.ReszletesNyomtatButton.Size = new System.Drawing.Size(139, 27);
            this.ReszletesNyomtatButton.TabIndex = 3;
            this.ReszletesNyomtatButton.Text = "Nyomtat (N)";
            this.ReszletesNyomtatButton.UseVisualStyleBackColor = false;
            this.ReszletesNyomtatButton.Click += new System.EventHandler(this.ReszletesNyomtatButton_Click);
            // 
            // reportViewer
            // 
            this.reportViewer.AlRiport = null;
            this.reportViewer.FoRiport = null;
            this.reportViewer.Location = new System.Drawing.Point(0, 2);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ShowCredentialPrompts = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowProgress = false;
            this.reportViewer.Size = new System.Drawing.Size(994, 512);
            this.reportViewer.TabIndex = 0;
            // 
            // BerstatisztikaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "BerstatisztikaForm";
            this.Text = "BerstatisztikaForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BerstatisztikaForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.OsszesitoTabPage.ResumeLayout(false);
            this.beallitasokTabPage.ResumeLayout(false);
            this.beallitasokTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tizedesjegyUpDown)).EndInit();
            this.groupBoxControl4.ResumeLayout(false);
            this.groupBoxControl3.ResumeLayout(false);
            this.groupBoxControl2.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ReszletezesTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.TabPage OsszesitoTabPage;
        private System.Windows.Forms.TabPage beallitasokTabPage;
        private System.Windows.Forms.TabControl tabControl;
        private Ber.CustomControls.RTFViewer RTFViewer;
        private System.Windows.Forms.TabPage ReszletezesTabPage;
        private Ber.CustomControls.ReportViewerEx reportViewer;
        private GroupBoxControl groupBoxControl4;
        private GroupBoxControl groupBoxControl3;
        private System.Windows.Forms.Label label19;
        private GroupBoxControl groupBoxControl2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private CalcBox tolCalcBox;
        private CalcBox igCalcBox;
        private ListaUserControl kltsHelyListaControl;
        private System.Windows.Forms.Label KoltseghelyLabel;
        private System.Windows.Forms.Label KoltseghelyenkentLabel;
        private ChooseBox KoltseghelyChBox;
        private System.Windows.Forms.NumericUpDown tizedesjegyUpDown;
        private System.Windows.Forms.CheckedListBox cEgyebJutCListBox;
        private System.Windows.Forms.CheckedListBox berpotlekListBox;
        private System.Windows.Forms.CheckedListBox cEgyebJut1_6ListBox;
        private System.Windows.Forms.Button ReszletesNyomtatButton;
        private System.Windows.Forms.Button OsszsitoNyomtatButton;
    }
}
