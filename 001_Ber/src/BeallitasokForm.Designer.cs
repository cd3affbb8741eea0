namespace Ber
{
    partial class BeallitasokForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;        
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;        
        private System.Windows.Forms.Label label6; 
		private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private ChooseBox checkUpdatesCooseBox;
        private ChooseBox showChangesCooseBox;
        private ChooseBox topMostCooseBox;
        private ChooseBox enableAnimationCooseBox;
        private System.Windows.Forms.Button ablakElsoSzinButton;
        private System.Windows.Forms.Button feliratBetuSzineButton;
        private System.Windows.Forms.Button szovegdobozBetuSzineButton;
        private System.Windows.Forms.Button lapokSzineButton;
        private System.Windows.Forms.Button menuHatterSzineButton;
        private System.Windows.Forms.ColorDialog colorDialog;
        private GroupBoxControl nagyGroupMintaBox;
        private System.Windows.Forms.TabControl mintaTabControl;
        private System.Windows.Forms.TabPage Minta1TabPage;
        private GroupBoxControl csoportfejlecMintaGroupBox;
        private System.Windows.Forms.TabPage Minta2TabPage;
        private System.Windows.Forms.Panel menuMintaPanel;
        private System.Windows.Forms.PictureBox ikocMintaPictureBox;
        private System.Windows.Forms.Label menuCimsorMintaLabel;
        public System.Windows.Forms.TreeView menuMintaTreeView;
        private System.Windows.Forms.Button menuCimsorBetuSzineButton;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage altalnosTabPage;
        private System.Windows.Forms.TabPage megjelenesTabPage;
        private System.Windows.Forms.Label label25;
        private CalcBox animacioSebCalcBox;
        private System.Windows.Forms.Label label30;
        private ListaUserControl temakListaUserControl;
        private System.Windows.Forms.Label label31;
        private ChooseBox maximizeStartCooseBox;
        private ChooseBox modernTemaChBox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button ablakMasodSzinButton;
        private System.Windows.Forms.Label cimsorMintaLabel;
        private System.Windows.Forms.Label csoportbanMintaLabel;
        private System.Windows.Forms.TextBox textMintaBox;
        private ChooseBox BoldFontcooseBox;
        private System.Windows.Forms.Label label21;
        private GroupBoxControl lokalisGrBoxControl;
        private System.Windows.Forms.Button TallozButton;
        private System.Windows.Forms.TextBox DBUtvonalTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button CEKapcsolodasButton;
        private GroupBoxControl hallozatiGrBoxControl;
        private System.Windows.Forms.Button SzerverKapcsolodasButton;
        private System.Windows.Forms.TextBox SzerverConStringTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox LokalisChBox;
        private System.Windows.Forms.CheckBox SzerverChBox;
        private System.Windows.Forms.Button TuzfalButton;
        private System.Windows.Forms.Button TelepitesiUtmButton;
        private System.Windows.Forms.Button CESemaButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TextBox SzerverJelszoTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox SzerverFelhnevTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox SzerverDBNevTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Button ANYKTallozButton;
        private System.Windows.Forms.TextBox ANYKPathTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.Button LogoTallozButton;
        private System.Windows.Forms.CheckBox LogochBox;
        private System.Windows.Forms.TextBox LogoTextBox;
        private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.FolderBrowserDialog LogoFolderBrowserDialog;
        private System.Windows.Forms.TabPage LicenszTabPage;
        private GridViewControl LicenszGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn CEGNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOSZAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn EGYCEGES;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOKALIS;
        public System.Windows.Forms.Button UjLicenszButton;
        public System.Windows.Forms.Button TorolButton;
        private System.Windows.Forms.TabPage SQLTabPage;
        private System.Windows.Forms.RichTextBox SQLErdemenyTextBox;
        private System.Windows.Forms.RichTextBox SQLTextBox;
        public System.Windows.Forms.Button SQLFuttatButton;
        private System.Windows.Forms.TabControl AdatbazisTabControl;
        private System.Windows.Forms.TabPage TargyEvTabPage;
        private System.Windows.Forms.TabPage ElozoEvTabPage;
        private GroupBoxControl ElozolokalisGrBoxControl;
        private System.Windows.Forms.CheckBox ElozoLokalisChBox;
        private System.Windows.Forms.TextBox ElozoDBUtvonalTextBox;
        private System.Windows.Forms.Label label18;
        private GroupBoxControl ElozohallozatiGrBoxControl;
        private System.Windows.Forms.TextBox ElozoSzerverJelszoTextBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox ElozoSzerverFelhnevTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox ElozoSzerverDBNevTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox ElozoSzerverChBox;
        private System.Windows.Forms.TextBox ElozoSzerverConStringTextBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button ElozoeEviIniFileButton;
        private System.Windows.Forms.TextBox ElozoEviIniFileTextBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.OpenFileDialog openFileDialogINI;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.Button FrissitesTallozButton;
        private System.Windows.Forms.TextBox FrissitésTextBox;
        public System.Windows.Forms.Button FrissitButton;
        private System.Windows.Forms.OpenFileDialog openFileDialogFrissit;
        private System.Windows.Forms.Button KapcsProjButton;
        private System.Windows.Forms.Button KapDesktopbutton;
        private System.Windows.Forms.Button KapProgDatabutton;
        private System.Windows.Forms.Label label29;
        private ChooseBox autoUpdatesCooseBox;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
                components.Dispose();
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( BeallitasokForm ) );
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH1 = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.checkUpdatesCooseBox = new ChooseBox();
            this.showChangesCooseBox = new ChooseBox();
            this.topMostCooseBox = new ChooseBox();
            this.enableAnimationCooseBox = new ChooseBox();
            this.ablakElsoSzinButton = new System.Windows.Forms.Button();
            this.feliratBetuSzineButton = new System.Windows.Forms.Button();
            this.szovegdobozBetuSzineButton = new System.Windows.Forms.Button();
            this.lapokSzineButton = new System.Windows.Forms.Button();
            this.menuHatterSzineButton = new System.Windows.Forms.Button();
            this.nagyGroupMintaBox = new GroupBoxControl();
            this.cimsorMintaLabel = new System.Windows.Forms.Label();
            this.textMintaBox = new System.Windows.Forms.TextBox();
            this.menuMintaPanel = new System.Windows.Forms.Panel();
            this.ikocMintaPictureBox = new System.Windows.Forms.PictureBox();
            this.menuCimsorMintaLabel = new System.Windows.Forms.Label();
            this.menuMintaTreeView = new System.Windows.Forms.TreeView();
            this.mintaTabControl = new System.Windows.Forms.TabControl();
            this.Minta1TabPage = new System.Windows.Forms.TabPage();
            this.csoportfejlecMintaGroupBox = new GroupBoxControl();
            this.csoportbanMintaLabel = new System.Windows.Forms.Label();
            this.Minta2TabPage = new System.Windows.Forms.TabPage();
            this.menuCimsorBetuSzineButton = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.altalnosTabPage = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.autoUpdatesCooseBox = new ChooseBox();
            this.FrissitButton = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.FrissitesTallozButton = new System.Windows.Forms.Button();
            this.FrissitésTextBox = new System.Windows.Forms.TextBox();
            this.AdatbazisTabControl = new System.Windows.Forms.TabControl();
            this.TargyEvTabPage = new System.Windows.Forms.TabPage();
            this.lokalisGrBoxControl = new GroupBoxControl();
            this.KapDesktopbutton = new System.Windows.Forms.Button();
            this.KapProgDatabutton = new System.Windows.Forms.Button();
            this.KapcsProjButton = new System.Windows.Forms.Button();
            this.CESemaButton = new System.Windows.Forms.Button();
            this.LokalisChBox = new System.Windows.Forms.CheckBox();
            this.CEKapcsolodasButton = new System.Windows.Forms.Button();
            this.TallozButton = new System.Windows.Forms.Button();
            this.DBUtvonalTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.hallozatiGrBoxControl = new GroupBoxControl();
            this.SzerverJelszoTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.SzerverFelhnevTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SzerverDBNevTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SzerverChBox = new System.Windows.Forms.CheckBox();
            this.TuzfalButton = new System.Windows.Forms.Button();
            this.TelepitesiUtmButton = new System.Windows.Forms.Button();
            this.SzerverKapcsolodasButton = new System.Windows.Forms.Button();
            this.SzerverConStringTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ElozoEvTabPage = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.ElozoeEviIniFileButton = new System.Windows.Forms.Button();
            this.ElozoEviIniFileTextBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.ElozohallozatiGrBoxControl = new GroupBoxControl();
            this.ElozoSzerverJelszoTextBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.ElozoSzerverFelhnevTextBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.ElozoSzerverDBNevTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.ElozoSzerverChBox = new System.Windows.Forms.CheckBox();
            this.ElozoSzerverConStringTextBox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.ElozolokalisGrBoxControl = new GroupBoxControl();
            this.ElozoLokalisChBox = new System.Windows.Forms.CheckBox();
            this.ElozoDBUtvonalTextBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBoxControl1 = new GroupBoxControl();
            this.label17 = new System.Windows.Forms.Label();
            this.LogoTallozButton = new System.Windows.Forms.Button();
            this.LogochBox = new System.Windows.Forms.CheckBox();
            this.LogoTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ANYKTallozButton = new System.Windows.Forms.Button();
            this.ANYKPathTextBox = new System.Windows.Forms.TextBox();
            this.animacioSebCalcBox = new CalcBox();
            this.label31 = new System.Windows.Forms.Label();
            this.maximizeStartCooseBox = new ChooseBox();
            this.label25 = new System.Windows.Forms.Label();
            this.megjelenesTabPage = new System.Windows.Forms.TabPage();
            this.BoldFontcooseBox = new ChooseBox();
            this.label21 = new System.Windows.Forms.Label();
            this.modernTemaChBox = new ChooseBox();
            this.label30 = new System.Windows.Forms.Label();
            this.temakListaUserControl = new ListaUserControl();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.ablakMasodSzinButton = new System.Windows.Forms.Button();
            this.LicenszTabPage = new System.Windows.Forms.TabPage();
            this.UjLicenszButton = new System.Windows.Forms.Button();
            this.TorolButton = new System.Windows.Forms.Button();
            this.LicenszGridView = new GridViewControl();
            this.CEGNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EGYCEGES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOKALIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SQLTabPage = new System.Windows.Forms.TabPage();
            this.SQLErdemenyTextBox = new System.Windows.Forms.RichTextBox();
            this.SQLTextBox = new System.Windows.Forms.RichTextBox();
            this.SQLFuttatButton = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.LogoFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialogINI = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogFrissit = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.nagyGroupMintaBox.SuspendLayout();
            this.menuMintaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ikocMintaPictureBox)).BeginInit();
            this.mintaTabControl.SuspendLayout();
            this.Minta1TabPage.SuspendLayout();
            this.csoportfejlecMintaGroupBox.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.altalnosTabPage.SuspendLayout();
            this.AdatbazisTabControl.SuspendLayout();
            this.TargyEvTabPage.SuspendLayout();
            this.lokalisGrBoxControl.SuspendLayout();
            this.hallozatiGrBoxControl.SuspendLayout();
            this.ElozoEvTabPage.SuspendLayout();
            this.ElozohallozatiGrBoxControl.SuspendLayout();
            this.ElozolokalisGrBoxControl.SuspendLayout();
            this.groupBoxControl1.SuspendLayout();
            this.megjelenesTabPage.SuspendLayout();
            this.LicenszTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LicenszGridView)).BeginInit();
            this.SQLTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(1003, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Beállítások";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(836, 627);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(155, 27);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "Alkalmaz (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(723, 627);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(107, 27);
            this.MegseButton.TabIndex = 2;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(130, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Frissítések keresése:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(124, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "Változások mutatása:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(57, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(219, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Bérprogram minden ablak felett:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(163, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "Ablakanimációk:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 16);
            this.label8.TabIndex = 6;
            this.label8.Text = "Ablak elsődleges színe:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(50, 133);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 16);
            this.label10.TabIndex = 6;
            this.label10.Text = "Felirat betű színe:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 167);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(174, 16);
            this.label11.TabIndex = 6;
            this.label11.Text = "Szövegdoboz betű színe:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(88, 201);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 16);
            this.label12.TabIndex = 6;
            this.label12.Text = "Lapok színe:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(50, 237);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 16);
            this.label15.TabIndex = 6;
            this.label15.Text = "Menü háttérszíne:";
            // 
            // checkUpdatesCooseBox
            // 
            this.checkUpdatesCooseBox.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.checkUpdatesCooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.checkUpdatesCooseBox.Location = new System.Drawing.Point(282, 4);
            this.checkUpdatesCooseBox.MaxLength = 1;
            this.checkUpdatesCooseBox.Name = "checkUpdatesCooseBox";
            this.checkUpdatesCooseBox.Size = new System.Drawing.Size(19, 23);
            this.checkUpdatesCooseBox.TabIndex = 0;
            this.checkUpdatesCooseBox.Text = "N";
            this.checkUpdatesCooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.checkUpdatesCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.checkUpdatesCooseBox.ToolTipString = "I - Igen\nN - Nem";
            this.checkUpdatesCooseBox.TextChanged += new System.EventHandler(this.checkUpdatesCooseBox_TextChanged);
            // 
            // showChangesCooseBox
            // 
            this.showChangesCooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.showChangesCooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.showChangesCooseBox.Location = new System.Drawing.Point(282, 53);
            this.showChangesCooseBox.MaxLength = 1;
            this.showChangesCooseBox.Name = "showChangesCooseBox";
            this.showChangesCooseBox.Size = new System.Drawing.Size(19, 23);
            this.showChangesCooseBox.TabIndex = 2;
            this.showChangesCooseBox.Text = "N";
            this.showChangesCooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.showChangesCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.showChangesCooseBox.ToolTipString = "I - Igen\nN - Nem";
            this.showChangesCooseBox.TextChanged += new System.EventHandler(this.showChangesCooseBox_TextChanged);
            // 
            // topMostCooseBox
            // 
            this.topMostCooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.topMostCooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.topMostCooseBox.Location = new System.Drawing.Point(282, 103);
            this.topMostCooseBox.MaxLength = 1;
            this.topMostCooseBox.Name = "topMostCooseBox";
            this.topMostCooseBox.Size = new System.Drawing.Size(19, 23);
            this.topMostCooseBox.TabIndex = 4;
            this.topMostCooseBox.Text = "N";
            this.topMostCooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.topMostCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.topMostCooseBox.ToolTipString = "I - Igen\nN - Nem";
            this.topMostCooseBox.TextChanged += new System.EventHandler(this.topMostCooseBox_TextChanged);
            // 
            // enableAnimationCooseBox
            // 
            this.enableAnimationCooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.enableAnimationCooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.enableAnimationCooseBox.Location = new System.Drawing.Point(282, 128);
            this.enableAnimationCooseBox.MaxLength = 1;
            this.enableAnimationCooseBox.Name = "enableAnimationCooseBox";
            this.enableAnimationCooseBox.Size = new System.Drawing.Size(19, 23);
            this.enableAnimationCooseBox.TabIndex = 5;
            this.enableAnimationCooseBox.Text = "N";
            this.enableAnimationCooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.enableAnimationCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.enableAnimationCooseBox.ToolTipString = "I - Igen\nN - Nem";
            this.enableAnimationCooseBox.TextChanged += new System.EventHandler(this.enableAnimationCooseBox_TextChanged);
            // 
            // ablakElsoSzinButton
            // 
            this.ablakElsoSzinButton.Location = new System.Drawing.Point(184, 57);
            this.ablakElsoSzinButton.Name = "ablakElsoSzinButton";
            this.ablakElsoSzinButton.Size = new System.Drawing.Size(75, 27);
            this.ablakElsoSzinButton.TabIndex = 6;
            this.ablakElsoSzinButton.Text = "Színek";
            this.ablakElsoSzinButton.UseVisualStyleBackColor = true;
            this.ablakElsoSzinButton.Click += new System.EventHandler(this.ablakElsoSzinButton_Click);
            // 
            // feliratBetuSzineButton
            // 
            this.feliratBetuSzineButton.Location = new System.Drawing.Point(184, 128);
            this.feliratBetuSzineButton.Name = "feliratBetuSzineButton";
            this.feliratBetuSzineButton.Size = new System.Drawing.Size(75, 27);
            this.feliratBetuSzineButton.TabIndex = 10;
            this.feliratBetuSzineButton.Text = "Színek";
            this.feliratBetuSzineButton.UseVisualStyleBackColor = true;
            this.feliratBetuSzineButton.Click += new System.EventHandler(this.feliratBetuSzineButton_Click);
            // 
            // szovegdobozBetuSzineButton
            // 
            this.szovegdobozBetuSzineButton.Location = new System.Drawing.Point(184, 162);
            this.szovegdobozBetuSzineButton.Name = "szovegdobozBetuSzineButton";
            this.szovegdobozBetuSzineButton.Size = new System.Drawing.Size(75, 27);
            this.szovegdobozBetuSzineButton.TabIndex = 12;
            this.szovegdobozBetuSzineButton.Text = "Színek";
            this.szovegdobozBetuSzineButton.UseVisualStyleBackColor = true;
            this.szovegdobozBetuSzineButton.Click += new System.EventHandler(this.szovegdobozBetuSzineButton_Click);
            // 
            // lapokSzineButton
            // 
            this.lapokSzineButton.Location = new System.Drawing.Point(184, 196);
            this.lapokSzineButton.Name = "lapokSzineButton";
            this.lapokSzineButton.Size = new System.Drawing.Size(75, 27);
            this.lapokSzineButton.TabIndex = 14;
            this.lapokSzineButton.Text = "Színek";
            this.lapokSzineButton.UseVisualStyleBackColor = true;
            this.lapokSzineButton.Click += new System.EventHandler(this.lapokSzineButton_Click);
            // 
            // menuHatterSzineButton
            // 
            this.menuHatterSzineButton.Location = new System.Drawing.Point(184, 232);
            this.menuHatterSzineButton.Name = "menuHatterSzineButton";
            this.menuHatterSzineButton.Size = new System.Drawing.Size(75, 27);
            this.menuHatterSzineButton.TabIndex = 20;
            this.menuHatterSzineButton.Text = "Színek";
            this.menuHatterSzineButton.UseVisualStyleBackColor = true;
            this.menuHatterSzineButton.Click += new System.EventHandler(this.menuHatterSzineButton_Click);
            // 
            // nagyGroupMintaBox
            // 
            this.nagyGroupMintaBox.BorderColor = System.Drawing.Color.Gray;
            this.nagyGroupMintaBox.Controls.Add(this.cimsorMintaLabel);
            this.nagyGroupMintaBox.Controls.Add(this.textMintaBox);
            this.nagyGroupMintaBox.Controls.Add(this.menuMintaPanel);
            this.nagyGroupMintaBox.Controls.Add(this.mintaTabControl);
            this.nagyGroupMintaBox.GradientEndColor = System.Drawing.Color.White;
            this.nagyGroupMintaBox.GradientStartColor = System.Drawing.Color.Gray;
            this.nagyGroupMintaBox.HeaderBoxFill = false;
            this.nagyGroupMintaBox.HeaderColor = System.Drawing.Color.LightCoral;
            this.nagyGroupMintaBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nagyGroupMintaBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.nagyGroupMintaBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.nagyGroupMintaBox.HeaderText = "MINTA";
            this.nagyGroupMintaBox.Image = null;
            this.nagyGroupMintaBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.nagyGroupMintaBox.IsInfoBox = false;
            this.nagyGroupMintaBox.Location = new System.Drawing.Point(322, 31);
            this.nagyGroupMintaBox.MinimumSize = new System.Drawing.Size(83, 25);
            this.nagyGroupMintaBox.ModernStyle = true;
            this.nagyGroupMintaBox.Name = "nagyGroupMintaBox";
            this.nagyGroupMintaBox.ParentBackgroundColor = false;
            this.nagyGroupMintaBox.Size = new System.Drawing.Size(663, 477);
            this.nagyGroupMintaBox.TabIndex = 33;
            // 
            // cimsorMintaLabel
            // 
            this.cimsorMintaLabel.BackColor = System.Drawing.Color.Transparent;
            this.cimsorMintaLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimsorMintaLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cimsorMintaLabel.Location = new System.Drawing.Point(0, 0);
            this.cimsorMintaLabel.Name = "cimsorMintaLabel";
            this.cimsorMintaLabel.Size = new System.Drawing.Size(663, 35);
            this.cimsorMintaLabel.TabIndex = 4;
            this.cimsorMintaLabel.Text = "Ablak címsor";
            this.cimsorMintaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textMintaBox
            // 
            this.textMintaBox.Location = new System.Drawing.Point(291, 426);
            this.textMintaBox.Name = "textMintaBox";
            this.textMintaBox.Size = new System.Drawing.Size(347, 23);
            this.textMintaBox.TabIndex = 0;
            this.textMintaBox.Text = "Szövegdoboz";
            this.textMintaBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // menuMintaPanel
            // 
            this.menuMintaPanel.BackColor = System.Drawing.Color.Transparent;
            this.menuMintaPanel.Controls.Add(this.ikocMintaPictureBox);
            this.menuMintaPanel.Controls.Add(this.menuCimsorMintaLabel);
            this.menuMintaPanel.Controls.Add(this.menuMintaTreeView);
            this.menuMintaPanel.Location = new System.Drawing.Point(18, 48);
            this.menuMintaPanel.Name = "menuMintaPanel";
            this.menuMintaPanel.Size = new System.Drawing.Size(254, 404);
            this.menuMintaPanel.TabIndex = 9;
            // 
            // ikocMintaPictureBox
            // 
            this.ikocMintaPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ikocMintaPictureBox.Location = new System.Drawing.Point(15, 3);
            this.ikocMintaPictureBox.Name = "ikocMintaPictureBox";
            this.ikocMintaPictureBox.Size = new System.Drawing.Size(25, 25);
            this.ikocMintaPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ikocMintaPictureBox.TabIndex = 8;
            this.ikocMintaPictureBox.TabStop = false;
            // 
            // menuCimsorMintaLabel
            // 
            this.menuCimsorMintaLabel.AutoSize = true;
            this.menuCimsorMintaLabel.Font = new System.Drawing.Font("Lucida Sans Unicode", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuCimsorMintaLabel.ForeColor = System.Drawing.Color.Black;
            this.menuCimsorMintaLabel.Location = new System.Drawing.Point(43, 6);
            this.menuCimsorMintaLabel.Name = "menuCimsorMintaLabel";
            this.menuCimsorMintaLabel.Size = new System.Drawing.Size(122, 20);
            this.menuCimsorMintaLabel.TabIndex = 6;
            this.menuCimsorMintaLabel.Text = "Menü címsor";
            // 
            // menuMintaTreeView
            // 
            this.menuMintaTreeView.BackColor = System.Drawing.Color.Gainsboro;
            this.menuMintaTreeView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuMintaTreeView.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Bold);
            this.menuMintaTreeView.ForeColor = System.Drawing.Color.Black;
            this.menuMintaTreeView.ItemHeight = 28;
            this.menuMintaTreeView.Location = new System.Drawing.Point(0, 34);
            this.menuMintaTreeView.Name = "menuMintaTreeView";
            this.menuMintaTreeView.ShowLines = false;
            this.menuMintaTreeView.Size = new System.Drawing.Size(254, 370);
            this.menuMintaTreeView.TabIndex = 5;
            // 
            // mintaTabControl
            // 
            this.mintaTabControl.Controls.Add(this.Minta1TabPage);
            this.mintaTabControl.Controls.Add(this.Minta2TabPage);
            this.mintaTabControl.Location = new System.Drawing.Point(291, 48);
            this.mintaTabControl.Name = "mintaTabControl";
            this.mintaTabControl.SelectedIndex = 0;
            this.mintaTabControl.Size = new System.Drawing.Size(354, 372);
            this.mintaTabControl.TabIndex = 8;
            // 
            // Minta1TabPage
            // 
            this.Minta1TabPage.Controls.Add(this.csoportfejlecMintaGroupBox);
            this.Minta1TabPage.Location = new System.Drawing.Point(4, 25);
            this.Minta1TabPage.Name = "Minta1TabPage";
            this.Minta1TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.Minta1TabPage.Size = new System.Drawing.Size(346, 343);
            this.Minta1TabPage.TabIndex = 0;
            this.Minta1TabPage.Text = "Lap 1";
            this.Minta1TabPage.UseVisualStyleBackColor = true;
            // 
            // csoportfejlecMintaGroupBox
            // 
            this.csoportfejlecMintaGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.csoportfejlecMintaGroupBox.Controls.Add(this.csoportbanMintaLabel);
            this.csoportfejlecMintaGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.csoportfejlecMintaGroupBox.GradientEndColor = System.Drawing.Color.White;
            this.csoportfejlecMintaGroupBox.GradientStartColor = System.Drawing.Color.Gray;
            this.csoportfejlecMintaGroupBox.HeaderBoxFill = false;
            this.csoportfejlecMintaGroupBox.HeaderColor = System.Drawing.Color.LightCoral;
            this.csoportfejlecMintaGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.csoportfejlecMintaGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.csoportfejlecMintaGroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.csoportfejlecMintaGroupBox.HeaderText = "Csoportfejléc";
            this.csoportfejlecMintaGroupBox.Image = null;
            this.csoportfejlecMintaGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.csoportfejlecMintaGroupBox.IsInfoBox = false;
            this.csoportfejlecMintaGroupBox.Location = new System.Drawing.Point(3, 3);
            this.csoportfejlecMintaGroupBox.MinimumSize = new System.Drawing.Size(126, 25);
            this.csoportfejlecMintaGroupBox.ModernStyle = true;
            this.csoportfejlecMintaGroupBox.Name = "csoportfejlecMintaGroupBox";
            this.csoportfejlecMintaGroupBox.ParentBackgroundColor = false;
            this.csoportfejlecMintaGroupBox.Size = new System.Drawing.Size(340, 334);
            this.csoportfejlecMintaGroupBox.TabIndex = 6;
            // 
            // csoportbanMintaLabel
            // 
            this.csoportbanMintaLabel.AutoEllipsis = true;
            this.csoportbanMintaLabel.BackColor = System.Drawing.Color.Transparent;
            this.csoportbanMintaLabel.Location = new System.Drawing.Point(0, 26);
            this.csoportbanMintaLabel.Name = "csoportbanMintaLabel";
            this.csoportbanMintaLabel.Size = new System.Drawing.Size(286, 251);
            this.csoportbanMintaLabel.TabIndex = 5;
            this.csoportbanMintaLabel.Text = resources.GetString("csoportbanMintaLabel.Text");
            // 
            // Minta2TabPage
            // 
            this.Minta2TabPage.Location = new System.Drawing.Point(4, 25);
            this.Minta2TabPage.Name = "Minta2TabPage";
            this.Minta2TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.Minta2TabPage.Size = new System.Drawing.Size(346, 343);
            this.Minta2TabPage.TabIndex = 1;
            this.Minta2TabPage.Text = "Lap 2";
            this.Minta2TabPage.UseVisualStyleBackColor = true;
            // 
            // menuCimsorBetuSzineButton
            // 
            this.menuCimsorBetuSzineButton.Location = new System.Drawing.Point(184, 265);
            this.menuCimsorBetuSzineButton.Name = "menuCimsorBetuSzineButton";
            this.menuCimsorBetuSzineButton.Size = new System.Drawing.Size(75, 27);
            this.menuCimsorBetuSzineButton.TabIndex = 24;
            this.menuCimsorBetuSzineButton.Text = "Színek";
            this.menuCimsorBetuSzineButton.UseVisualStyleBackColor = true;
            this.menuCimsorBetuSzineButton.Click += new System.EventHandler(this.menuCimsorBetuSzineButton_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 270);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(169, 16);
            this.label22.TabIndex = 6;
            this.label22.Text = "Menü címsor betű színe:";
            // 
            // colorDialog
            // 
            this.colorDialog.AnyColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.altalnosTabPage);
            this.tabControl.Controls.Add(this.megjelenesTabPage);
            this.tabControl.Controls.Add(this.LicenszTabPage);
            this.tabControl.Controls.Add(this.SQLTabPage);
            this.tabControl.Location = new System.Drawing.Point(3, 38);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1000, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // altalnosTabPage
            // 
            this.altalnosTabPage.Controls.Add(this.label29);
            this.altalnosTabPage.Controls.Add(this.autoUpdatesCooseBox);
            this.altalnosTabPage.Controls.Add(this.FrissitButton);
            this.altalnosTabPage.Controls.Add(this.label28);
            this.altalnosTabPage.Controls.Add(this.FrissitesTallozButton);
            this.altalnosTabPage.Controls.Add(this.FrissitésTextBox);
            this.altalnosTabPage.Controls.Add(this.AdatbazisTabControl);
            this.altalnosTabPage.Controls.Add(this.groupBoxControl1);
            this.altalnosTabPage.Controls.Add(this.label14);
            this.altalnosTabPage.Controls.Add(this.ANYKTallozButton);
            this.altalnosTabPage.Controls.Add(this.ANYKPathTextBox);
            this.altalnosTabPage.Controls.Add(this.animacioSebCalcBox);
            this.altalnosTabPage.Controls.Add(this.label31);
            this.altalnosTabPage.Controls.Add(this.label2);
            this.altalnosTabPage.Controls.Add(this.maximizeStartCooseBox);
            this.altalnosTabPage.Controls.Add(this.checkUpdatesCooseBox);
            this.altalnosTabPage.Controls.Add(this.showChangesCooseBox);
            this.altalnosTabPage.Controls.Add(this.topMostCooseBox);
            this.altalnosTabPage.Controls.Add(this.enableAnimationCooseBox);
            this.altalnosTabPage.Controls.Add(this.label25);
            this.altalnosTabPage.Controls.Add(this.label7);
            this.altalnosTabPage.Controls.Add(this.label6);
            this.altalnosTabPage.Controls.Add(this.label4);
            this.altalnosTabPage.Location = new System.Drawing.Point(4, 25);
            this.altalnosTabPage.Name = "altalnosTabPage";
            this.altalnosTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.altalnosTabPage.Size = new System.Drawing.Size(992, 551);
            this.altalnosTabPage.TabIndex = 0;
            this.altalnosTabPage.Text = "Általános beállítások";
            this.altalnosTabPage.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(46, 31);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(230, 16);
            this.label29.TabIndex = 77;
            this.label29.Text = "Frissítések automatikus letöltése:";
            // 
            // autoUpdatesCooseBox
            // 
            this.autoUpdatesCooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.autoUpdatesCooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.autoUpdatesCooseBox.Location = new System.Drawing.Point(282, 28);
            this.autoUpdatesCooseBox.MaxLength = 1;
            this.autoUpdatesCooseBox.Name = "autoUpdatesCooseBox";
            this.autoUpdatesCooseBox.Size = new System.Drawing.Size(19, 23);
            this.autoUpdatesCooseBox.TabIndex = 1;
            this.autoUpdatesCooseBox.Text = "I";
            this.autoUpdatesCooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.autoUpdatesCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.autoUpdatesCooseBox.ToolTipString = "I - Igen\nN - Nem";
            this.autoUpdatesCooseBox.TextChanged += new System.EventHandler(this.autoUpdatesCooseBox_TextChanged);
            // 
            // FrissitButton
            // 
            this.FrissitButton.BackColor = System.Drawing.Color.Transparent;
            this.FrissitButton.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FrissitButton.Location = new System.Drawing.Point(865, 526);
            this.FrissitButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FrissitButton.Name = "FrissitButton";
            this.FrissitButton.Size = new System.Drawing.Size(112, 25);
            this.FrissitButton.TabIndex = 13;
            this.FrissitButton.TabStop = false;
            this.FrissitButton.Text = "Frissít";
            this.FrissitButton.UseVisualStyleBackColor = false;
            this.FrissitButton.Click += new System.EventHandler(this.FrissitButton_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(19, 533);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(198, 16);
            this.label28.TabIndex = 75;
            this.label28.Text = "Letöltött frissítés telepítése:";
            // 
            // FrissitesTallozButton
            // 
            this.FrissitesTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.FrissitesTallozButton.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FrissitesTallozButton.Location = new System.Drawing.Point(745, 526);
            this.FrissitesTallozButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FrissitesTallozButton.Name = "FrissitesTallozButton";
            this.FrissitesTallozButton.Size = new System.Drawing.Size(112, 25);
            this.FrissitesTallozButton.TabIndex = 12;
            this.FrissitesTallozButton.Text = "Tallóz (Y)";
            this.FrissitesTallozButton.UseVisualStyleBackColor = false;
            this.FrissitesTallozButton.Click += new System.EventHandler(this.FrissitesTallozButton_Click);
            // 
            // FrissitésTextBox
            // 
            this.FrissitésTextBox.BackColor = System.Drawing.Color.White;
            this.FrissitésTextBox.Location = new System.Drawing.Point(224, 527);
            this.FrissitésTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FrissitésTextBox.Name = "FrissitésTextBox";
            this.FrissitésTextBox.Size = new System.Drawing.Size(495, 23);
            this.FrissitésTextBox.TabIndex = 10;
            // 
            // AdatbazisTabControl
            // 
            this.AdatbazisTabControl.Controls.Add(this.TargyEvTabPage);
            this.AdatbazisTabControl.Controls.Add(this.ElozoEvTabPage);
            this.AdatbazisTabControl.Location = new System.Drawing.Point(9, 176);
            this.AdatbazisTabControl.Name = "AdatbazisTabControl";
            this.AdatbazisTabControl.SelectedIndex = 0;
            this.AdatbazisTabControl.Size = new System.Drawing.Size(983, 323);
            this.AdatbazisTabControl.TabIndex = 8;
            // 
            // TargyEvTabPage
            // 
            this.TargyEvTabPage.Controls.Add(this.lokalisGrBoxControl);
            this.TargyEvTabPage.Controls.Add(this.hallozatiGrBoxControl);
            this.TargyEvTabPage.Location = new System.Drawing.Point(4, 25);
            this.TargyEvTabPage.Name = "TargyEvTabPage";
            this.TargyEvTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TargyEvTabPage.Size = new System.Drawing.Size(975, 294);
            this.TargyEvTabPage.TabIndex = 0;
            this.TargyEvTabPage.Text = "Tárgyév";
            this.TargyEvTabPage.UseVisualStyleBackColor = true;
            // 
            // lokalisGrBoxControl
            // 
            this.lokalisGrBoxControl.BorderColor = System.Drawing.Color.Gray;
            this.lokalisGrBoxControl.Controls.Add(this.KapDesktopbutton);
            this.lokalisGrBoxControl.Controls.Add(this.KapProgDatabutton);
            this.lokalisGrBoxControl.Controls.Add(this.KapcsProjButton);
            this.lokalisGrBoxControl.Controls.Add(this.CESemaButton);
            this.lokalisGrBoxControl.Controls.Add(this.LokalisChBox);
            this.lokalisGrBoxControl.Controls.Add(this.CEKapcsolodasButton);
            this.lokalisGrBoxControl.Controls.Add(this.TallozButton);
            this.lokalisGrBoxControl.Controls.Add(this.DBUtvonalTextBox);
            this.lokalisGrBoxControl.Controls.Add(this.label1);
            this.lokalisGrBoxControl.GradientEndColor = System.Drawing.SystemColors.Control;
            this.lokalisGrBoxControl.GradientStartColor = System.Drawing.Color.White;
            this.lokalisGrBoxControl.HeaderBoxFill = false;
            this.lokalisGrBoxControl.HeaderColor = System.Drawing.Color.LightCoral;
            this.lokalisGrBoxControl.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lokalisGrBoxControl.HeaderMargin = new System.Drawing.Size(0, 0);
            this.lokalisGrBoxControl.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.lokalisGrBoxControl.HeaderText = "Lokális adatbázis beállítás";
            this.lokalisGrBoxControl.Image = null;
            this.lokalisGrBoxControl.ImageLocation = new System.Drawing.Point(4, 4);
            this.lokalisGrBoxControl.IsInfoBox = false;
            this.lokalisGrBoxControl.Location = new System.Drawing.Point(0, 1);
            this.lokalisGrBoxControl.MinimumSize = new System.Drawing.Size(213, 25);
            this.lokalisGrBoxControl.ModernStyle = true;
            this.lokalisGrBoxControl.Name = "lokalisGrBoxControl";
            this.lokalisGrBoxControl.Size = new System.Drawing.Size(972, 114);
            this.lokalisGrBoxControl.TabIndex = 0;
            // 
            // KapDesktopbutton
            // 
            this.KapDesktopbutton.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.KapDesktopbutton.Location = new System.Drawing.Point(195, 77);
            this.KapDesktopbutton.Name = "KapDesktopbutton";
            this.KapDesktopbutton.Size = new System.Drawing.Size(93, 23);
            this.KapDesktopbutton.TabIndex = 19;
            this.KapDesktopbutton.Text = "KapDesktop";
            this.KapDesktopbutton.UseVisualStyleBackColor = false;
            this.KapDesktopbutton.Visible = false;
            this.KapDesktopbutton.Click += new System.EventHandler(this.KapDesktopbutton_Click);
            // 
            // KapProgDatabutton
            // 
            this.KapProgDatabutton.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.KapProgDatabutton.Location = new System.Drawing.Point(89, 77);
            this.KapProgDatabutton.Name = "KapProgDatabutton";
            this.KapProgDatabutton.Size = new System.Drawing.Size(102, 23);
            this.KapProgDatabutton.TabIndex = 18;
            this.KapProgDatabutton.Text = "KapProgData";
            this.KapProgDatabutton.UseVisualStyleBackColor = false;
            this.KapProgDatabutton.Visible = false;
            this.KapProgDatabutton.Click += new System.EventHandler(this.KapProgDatabutton_Click);
            // 
            // KapcsProjButton
            // 
            this.KapcsProjButton.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.KapcsProjButton.Location = new System.Drawing.Point(9, 77);
            this.KapcsProjButton.Name = "KapcsProjButton";
            this.KapcsProjButton.Size = new System.Drawing.Size(75, 23);
            this.KapcsProjButton.TabIndex = 17;
            this.KapcsProjButton.Text = "KapProj";
            this.KapcsProjButton.UseVisualStyleBackColor = false;
            this.KapcsProjButton.Visible = false;
            this.KapcsProjButton.Click += new System.EventHandler(this.KapcsProjButton_Click);
            // 
            // CESemaButton
            // 
            this.CESemaButton.BackColor = System.Drawing.Color.Transparent;
            this.CESemaButton.Location = new System.Drawing.Point(713, 77);
            this.CESemaButton.Name = "CESemaButton";
            this.CESemaButton.Size = new System.Drawing.Size(252, 27);
            this.CESemaButton.TabIndex = 4;
            this.CESemaButton.Text = "Adatbázis szkript létrehozása (S)";
            this.CESemaButton.UseVisualStyleBackColor = false;
            this.CESemaButton.Click += new System.EventHandler(this.CESemaButton_Click);
            // 
            // LokalisChBox
            // 
            this.LokalisChBox.AutoSize = true;
            this.LokalisChBox.BackColor = System.Drawing.Color.Transparent;
            this.LokalisChBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LokalisChBox.Location = new System.Drawing.Point(9, 22);
            this.LokalisChBox.Name = "LokalisChBox";
            this.LokalisChBox.Size = new System.Drawing.Size(220, 20);
            this.LokalisChBox.TabIndex = 0;
            this.LokalisChBox.Text = "Lokális adatbázis használata:";
            this.LokalisChBox.UseVisualStyleBackColor = false;
            this.LokalisChBox.CheckStateChanged += new System.EventHandler(this.LokalisChBox_CheckStateChanged);
            // 
            // CEKapcsolodasButton
            // 
            this.CEKapcsolodasButton.BackColor = System.Drawing.Color.Transparent;
            this.CEKapcsolodasButton.Location = new System.Drawing.Point(815, 44);
            this.CEKapcsolodasButton.Name = "CEKapcsolodasButton";
            this.CEKapcsolodasButton.Size = new System.Drawing.Size(150, 27);
            this.CEKapcsolodasButton.TabIndex = 3;
            this.CEKapcsolodasButton.Text = "Kapcsolódás (K)";
            this.CEKapcsolodasButton.UseVisualStyleBackColor = false;
            this.CEKapcsolodasButton.Click += new System.EventHandler(this.CEKapcsolodasButton_Click);
            // 
            // TallozButton
            // 
            this.TallozButton.BackColor = System.Drawing.Color.Transparent;
            this.TallozButton.Location = new System.Drawing.Point(713, 44);
            this.TallozButton.Name = "TallozButton";
            this.TallozButton.Size = new System.Drawing.Size(96, 27);
            this.TallozButton.TabIndex = 2;
            this.TallozButton.Text = "Tallóz (T)";
            this.TallozButton.UseVisualStyleBackColor = false;
            this.TallozButton.Click += new System.EventHandler(this.TallozButton_Click);
            // 
            // DBUtvonalTextBox
            // 
            this.DBUtvonalTextBox.Location = new System.Drawing.Point(209, 46);
            this.DBUtvonalTextBox.MaxLength = 1024;
            this.DBUtvonalTextBox.Name = "DBUtvonalTextBox";
            this.DBUtvonalTextBox.Size = new System.Drawing.Size(498, 23);
            this.DBUtvonalTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "Az adatbázis állomány helye:";
            // 
            // hallozatiGrBoxControl
            // 
            this.hallozatiGrBoxControl.BorderColor = System.Drawing.Color.Gray;
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverJelszoTextBox);
            this.hallozatiGrBoxControl.Controls.Add(this.label13);
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverFelhnevTextBox);
            this.hallozatiGrBoxControl.Controls.Add(this.label9);
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverDBNevTextBox);
            this.hallozatiGrBoxControl.Controls.Add(this.label5);
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverChBox);
            this.hallozatiGrBoxControl.Controls.Add(this.TuzfalButton);
            this.hallozatiGrBoxControl.Controls.Add(this.TelepitesiUtmButton);
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverKapcsolodasButton);
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverConStringTextBox);
            this.hallozatiGrBoxControl.Controls.Add(this.label3);
            this.hallozatiGrBoxControl.GradientEndColor = System.Drawing.Color.White;
            this.hallozatiGrBoxControl.GradientStartColor = System.Drawing.Color.Gray;
            this.hallozatiGrBoxControl.HeaderBoxFill = false;
            this.hallozatiGrBoxControl.HeaderColor = System.Drawing.Color.LightCoral;
            this.hallozatiGrBoxControl.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hallozatiGrBoxControl.HeaderMargin = new System.Drawing.Size(0, 0);
            this.hallozatiGrBoxControl.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.hallozatiGrBoxControl.HeaderText = "Hálózatos adatbázis beállítás";
            this.hallozatiGrBoxControl.Image = null;
            this.hallozatiGrBoxControl.ImageLocation = new System.Drawing.Point(4, 4);
            this.hallozatiGrBoxControl.IsInfoBox = false;
            this.hallozatiGrBoxControl.Location = new System.Drawing.Point(0, 116);
            this.hallozatiGrBoxControl.MinimumSize = new System.Drawing.Size(233, 25);
            this.hallozatiGrBoxControl.ModernStyle = true;
            this.hallozatiGrBoxControl.Name = "hallozatiGrBoxControl";
            this.hallozatiGrBoxControl.Size = new System.Drawing.Size(972, 178);
            this.hallozatiGrBoxControl.TabIndex = 1;
            // 
            // SzerverJelszoTextBox
            // 
            this.SzerverJelszoTextBox.Location = new System.Drawing.Point(212, 135);
            this.SzerverJelszoTextBox.Name = "SzerverJelszoTextBox";
            this.SzerverJelszoTextBox.PasswordChar = '*';
            this.SzerverJelszoTextBox.Size = new System.Drawing.Size(260, 23);
            this.SzerverJelszoTextBox.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(153, 138);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 16);
            this.label13.TabIndex = 21;
            this.label13.Text = "Jelszó:";
            // 
            // SzerverFelhnevTextBox
            // 
            this.SzerverFelhnevTextBox.Location = new System.Drawing.Point(213, 106);
            this.SzerverFelhnevTextBox.Name = "SzerverFelhnevTextBox";
            this.SzerverFelhnevTextBox.Size = new System.Drawing.Size(260, 23);
            this.SzerverFelhnevTextBox.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(87, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(119, 16);
            this.label9.TabIndex = 20;
            this.label9.Text = "Felhasználó név:";
            // 
            // SzerverDBNevTextBox
            // 
            this.SzerverDBNevTextBox.Location = new System.Drawing.Point(213, 77);
            this.SzerverDBNevTextBox.Name = "SzerverDBNevTextBox";
            this.SzerverDBNevTextBox.Size = new System.Drawing.Size(260, 23);
            this.SzerverDBNevTextBox.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(99, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 16);
            this.label5.TabIndex = 18;
            this.label5.Text = "Adatbázis név:";
            // 
            // SzerverChBox
            // 
            this.SzerverChBox.AutoSize = true;
            this.SzerverChBox.BackColor = System.Drawing.Color.Transparent;
            this.SzerverChBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SzerverChBox.Location = new System.Drawing.Point(1, 22);
            this.SzerverChBox.Name = "SzerverChBox";
            this.SzerverChBox.Size = new System.Drawing.Size(226, 20);
            this.SzerverChBox.TabIndex = 0;
            this.SzerverChBox.Text = "Adatbázis szerver használata:";
            this.SzerverChBox.UseVisualStyleBackColor = false;
            this.SzerverChBox.CheckedChanged += new System.EventHandler(this.SzerverChBox_CheckedChanged);
            // 
            // TuzfalButton
            // 
            this.TuzfalButton.BackColor = System.Drawing.Color.Transparent;
            this.TuzfalButton.Location = new System.Drawing.Point(676, 113);
            this.TuzfalButton.Name = "TuzfalButton";
            this.TuzfalButton.Size = new System.Drawing.Size(289, 27);
            this.TuzfalButton.TabIndex = 7;
            this.TuzfalButton.Text = "Program hozzáadása a tűzfalhoz (P)";
            this.TuzfalButton.UseVisualStyleBackColor = false;
            this.TuzfalButton.Click += new System.EventHandler(this.TuzfalButton_Click);
            // 
            // TelepitesiUtmButton
            // 
            this.TelepitesiUtmButton.BackColor = System.Drawing.Color.Transparent;
            this.TelepitesiUtmButton.Location = new System.Drawing.Point(676, 80);
            this.TelepitesiUtmButton.Name = "TelepitesiUtmButton";
            this.TelepitesiUtmButton.Size = new System.Drawing.Size(289, 27);
            this.TelepitesiUtmButton.TabIndex = 6;
            this.TelepitesiUtmButton.Text = "Telepítési útmutató (U)";
            this.TelepitesiUtmButton.UseVisualStyleBackColor = false;
            this.TelepitesiUtmButton.Click += new System.EventHandler(this.TelepitesiUtmButton_Click);
            // 
            // SzerverKapcsolodasButton
            // 
            this.SzerverKapcsolodasButton.BackColor = System.Drawing.Color.Transparent;
            this.SzerverKapcsolodasButton.Location = new System.Drawing.Point(676, 46);
            this.SzerverKapcsolodasButton.Name = "SzerverKapcsolodasButton";
            this.SzerverKapcsolodasButton.Size = new System.Drawing.Size(150, 27);
            this.SzerverKapcsolodasButton.TabIndex = 5;
            this.SzerverKapcsolodasButton.Text = "Kapcsolódás (K)";
            this.SzerverKapcsolodasButton.UseVisualStyleBackColor = false;
            this.SzerverKapcsolodasButton.Click += new System.EventHandler(this.SzerverKapcsolodasButton_Click);
            // 
            // SzerverConStringTextBox
            // 
            this.SzerverConStringTextBox.Location = new System.Drawing.Point(213, 48);
            this.SzerverConStringTextBox.Name = "SzerverConStringTextBox";
            this.SzerverConStringTextBox.Size = new System.Drawing.Size(457, 23);
            this.SzerverConStringTextBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(40, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 16);
            this.label3.TabIndex = 16;
            this.label3.Text = "Az SQL szerver elérése:";
            // 
            // ElozoEvTabPage
            // 
            this.ElozoEvTabPage.Controls.Add(this.label27);
            this.ElozoEvTabPage.Controls.Add(this.ElozoeEviIniFileButton);
            this.ElozoEvTabPage.Controls.Add(this.ElozoEviIniFileTextBox);
            this.ElozoEvTabPage.Controls.Add(this.label26);
            this.ElozoEvTabPage.Controls.Add(this.ElozohallozatiGrBoxControl);
            this.ElozoEvTabPage.Controls.Add(this.ElozolokalisGrBoxControl);
            this.ElozoEvTabPage.Location = new System.Drawing.Point(4, 25);
            this.ElozoEvTabPage.Name = "ElozoEvTabPage";
            this.ElozoEvTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ElozoEvTabPage.Size = new System.Drawing.Size(975, 294);
            this.ElozoEvTabPage.TabIndex = 1;
            this.ElozoEvTabPage.Text = "Előző év";
            this.ElozoEvTabPage.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.label27.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label27.Location = new System.Drawing.Point(303, 28);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(661, 18);
            this.label27.TabIndex = 61;
            this.label27.Text = "* ha üresen marad, a program megpróbálja megkeresni az állományt";
            // 
            // ElozoeEviIniFileButton
            // 
            this.ElozoeEviIniFileButton.BackColor = System.Drawing.Color.Transparent;
            this.ElozoeEviIniFileButton.Location = new System.Drawing.Point(868, 2);
            this.ElozoeEviIniFileButton.Name = "ElozoeEviIniFileButton";
            this.ElozoeEviIniFileButton.Size = new System.Drawing.Size(96, 27);
            this.ElozoeEviIniFileButton.TabIndex = 1;
            this.ElozoeEviIniFileButton.Text = "Tallóz (X)";
            this.ElozoeEviIniFileButton.UseVisualStyleBackColor = false;
            this.ElozoeEviIniFileButton.Click += new System.EventHandler(this.ElozoeEviIniFileButton_Click);
            // 
            // ElozoEviIniFileTextBox
            // 
            this.ElozoEviIniFileTextBox.Location = new System.Drawing.Point(300, 4);
            this.ElozoEviIniFileTextBox.MaxLength = 1024;
            this.ElozoEviIniFileTextBox.Name = "ElozoEviIniFileTextBox";
            this.ElozoEviIniFileTextBox.Size = new System.Drawing.Size(544, 23);
            this.ElozoEviIniFileTextBox.TabIndex = 0;
            this.ElozoEviIniFileTextBox.Validated += new System.EventHandler(this.ElozoEviIniFileTextBox_Validated);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(3, 7);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(291, 16);
            this.label26.TabIndex = 17;
            this.label26.Text = "Előző évi program konfigurációs állománya:";
            // 
            // ElozohallozatiGrBoxControl
            // 
            this.ElozohallozatiGrBoxControl.BorderColor = System.Drawing.Color.Gray;
            this.ElozohallozatiGrBoxControl.Controls.Add(this.ElozoSzerverJelszoTextBox);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.label19);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.ElozoSzerverFelhnevTextBox);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.label20);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.ElozoSzerverDBNevTextBox);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.label23);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.ElozoSzerverChBox);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.ElozoSzerverConStringTextBox);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.label24);
            this.ElozohallozatiGrBoxControl.GradientEndColor = System.Drawing.Color.White;
            this.ElozohallozatiGrBoxControl.GradientStartColor = System.Drawing.Color.Gray;
            this.ElozohallozatiGrBoxControl.HeaderBoxFill = false;
            this.ElozohallozatiGrBoxControl.HeaderColor = System.Drawing.Color.LightCoral;
            this.ElozohallozatiGrBoxControl.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ElozohallozatiGrBoxControl.HeaderMargin = new System.Drawing.Size(0, 0);
            this.ElozohallozatiGrBoxControl.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.ElozohallozatiGrBoxControl.HeaderText = "Hálózatos adatbázis beállítás";
            this.ElozohallozatiGrBoxControl.Image = null;
            this.ElozohallozatiGrBoxControl.ImageLocation = new System.Drawing.Point(4, 4);
            this.ElozohallozatiGrBoxControl.IsInfoBox = false;
            this.ElozohallozatiGrBoxControl.Location = new System.Drawing.Point(0, 137);
            this.ElozohallozatiGrBoxControl.MinimumSize = new System.Drawing.Size(235, 35);
            this.ElozohallozatiGrBoxControl.ModernStyle = false;
            this.ElozohallozatiGrBoxControl.Name = "ElozohallozatiGrBoxControl";
            this.ElozohallozatiGrBoxControl.Size = new System.Drawing.Size(972, 160);
            this.ElozohallozatiGrBoxControl.TabIndex = 9;
            // 
            // ElozoSzerverJelszoTextBox
            // 
            this.ElozoSzerverJelszoTextBox.Enabled = false;
            this.ElozoSzerverJelszoTextBox.Location = new System.Drawing.Point(212, 130);
            this.ElozoSzerverJelszoTextBox.Name = "ElozoSzerverJelszoTextBox";
            this.ElozoSzerverJelszoTextBox.PasswordChar = '*';
            this.ElozoSzerverJelszoTextBox.Size = new System.Drawing.Size(260, 23);
            this.ElozoSzerverJelszoTextBox.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(153, 133);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 16);
            this.label19.TabIndex = 21;
            this.label19.Text = "Jelszó:";
            // 
            // ElozoSzerverFelhnevTextBox
            // 
            this.ElozoSzerverFelhnevTextBox.Enabled = false;
            this.ElozoSzerverFelhnevTextBox.Location = new System.Drawing.Point(213, 102);
            this.ElozoSzerverFelhnevTextBox.Name = "ElozoSzerverFelhnevTextBox";
            this.ElozoSzerverFelhnevTextBox.Size = new System.Drawing.Size(260, 23);
            this.ElozoSzerverFelhnevTextBox.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(87, 105);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(119, 16);
            this.label20.TabIndex = 20;
            this.label20.Text = "Felhasználó név:";
            // 
            // ElozoSzerverDBNevTextBox
            // 
            this.ElozoSzerverDBNevTextBox.Enabled = false;
            this.ElozoSzerverDBNevTextBox.Location = new System.Drawing.Point(213, 73);
            this.ElozoSzerverDBNevTextBox.Name = "ElozoSzerverDBNevTextBox";
            this.ElozoSzerverDBNevTextBox.Size = new System.Drawing.Size(260, 23);
            this.ElozoSzerverDBNevTextBox.TabIndex = 2;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(99, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(107, 16);
            this.label23.TabIndex = 18;
            this.label23.Text = "Adatbázis név:";
            // 
            // ElozoSzerverChBox
            // 
            this.ElozoSzerverChBox.AutoSize = true;
            this.ElozoSzerverChBox.BackColor = System.Drawing.Color.Transparent;
            this.ElozoSzerverChBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ElozoSzerverChBox.Enabled = false;
            this.ElozoSzerverChBox.Location = new System.Drawing.Point(1, 19);
            this.ElozoSzerverChBox.Name = "ElozoSzerverChBox";
            this.ElozoSzerverChBox.Size = new System.Drawing.Size(226, 20);
            this.ElozoSzerverChBox.TabIndex = 0;
            this.ElozoSzerverChBox.Text = "Adatbázis szerver használata:";
            this.ElozoSzerverChBox.UseVisualStyleBackColor = false;
            // 
            // ElozoSzerverConStringTextBox
            // 
            this.ElozoSzerverConStringTextBox.Enabled = false;
            this.ElozoSzerverConStringTextBox.Location = new System.Drawing.Point(213, 44);
            this.ElozoSzerverConStringTextBox.Name = "ElozoSzerverConStringTextBox";
            this.ElozoSzerverConStringTextBox.Size = new System.Drawing.Size(457, 23);
            this.ElozoSzerverConStringTextBox.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(40, 49);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(166, 16);
            this.label24.TabIndex = 16;
            this.label24.Text = "Az SQL szerver elérése:";
            // 
            // ElozolokalisGrBoxControl
            // 
            this.ElozolokalisGrBoxControl.BorderColor = System.Drawing.Color.Gray;
            this.ElozolokalisGrBoxControl.Controls.Add(this.ElozoLokalisChBox);
            this.ElozolokalisGrBoxControl.Controls.Add(this.ElozoDBUtvonalTextBox);
            this.ElozolokalisGrBoxControl.Controls.Add(this.label18);
            this.ElozolokalisGrBoxControl.GradientEndColor = System.Drawing.Color.White;
            this.ElozolokalisGrBoxControl.GradientStartColor = System.Drawing.Color.Gray;
            this.ElozolokalisGrBoxControl.HeaderBoxFill = false;
            this.ElozolokalisGrBoxControl.HeaderColor = System.Drawing.Color.LightCoral;
            this.ElozolokalisGrBoxControl.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ElozolokalisGrBoxControl.HeaderMargin = new System.Drawing.Size(0, 0);
            this.ElozolokalisGrBoxControl.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.ElozolokalisGrBoxControl.HeaderText = "Lokális adatbázis beállítás";
            this.ElozolokalisGrBoxControl.Image = null;
            this.ElozolokalisGrBoxControl.ImageLocation = new System.Drawing.Point(0, 0);
            this.ElozolokalisGrBoxControl.IsInfoBox = false;
            this.ElozolokalisGrBoxControl.Location = new System.Drawing.Point(0, 50);
            this.ElozolokalisGrBoxControl.MinimumSize = new System.Drawing.Size(213, 35);
            this.ElozolokalisGrBoxControl.ModernStyle = false;
            this.ElozolokalisGrBoxControl.Name = "ElozolokalisGrBoxControl";
            this.ElozolokalisGrBoxControl.Size = new System.Drawing.Size(972, 81);
            this.ElozolokalisGrBoxControl.TabIndex = 8;
            // 
            // ElozoLokalisChBox
            // 
            this.ElozoLokalisChBox.AutoSize = true;
            this.ElozoLokalisChBox.BackColor = System.Drawing.Color.Transparent;
            this.ElozoLokalisChBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ElozoLokalisChBox.Enabled = false;
            this.ElozoLokalisChBox.Location = new System.Drawing.Point(9, 25);
            this.ElozoLokalisChBox.Name = "ElozoLokalisChBox";
            this.ElozoLokalisChBox.Size = new System.Drawing.Size(220, 20);
            this.ElozoLokalisChBox.TabIndex = 0;
            this.ElozoLokalisChBox.Text = "Lokális adatbázis használata:";
            this.ElozoLokalisChBox.UseVisualStyleBackColor = false;
            // 
            // ElozoDBUtvonalTextBox
            // 
            this.ElozoDBUtvonalTextBox.Enabled = false;
            this.ElozoDBUtvonalTextBox.Location = new System.Drawing.Point(209, 49);
            this.ElozoDBUtvonalTextBox.MaxLength = 1024;
            this.ElozoDBUtvonalTextBox.Name = "ElozoDBUtvonalTextBox";
            this.ElozoDBUtvonalTextBox.Size = new System.Drawing.Size(498, 23);
            this.ElozoDBUtvonalTextBox.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(3, 54);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(200, 16);
            this.label18.TabIndex = 16;
            this.label18.Text = "Az adatbázis állomány helye:";
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.label17);
            this.groupBoxControl1.Controls.Add(this.LogoTallozButton);
            this.groupBoxControl1.Controls.Add(this.LogochBox);
            this.groupBoxControl1.Controls.Add(this.LogoTextBox);
            this.groupBoxControl1.Controls.Add(this.label16);
            this.groupBoxControl1.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Céglogó";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(364, 5);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(92, 25);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(620, 164);
            this.groupBoxControl1.TabIndex = 7;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label17.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Italic);
            this.label17.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label17.Location = new System.Drawing.Point(9, 69);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(604, 99);
            this.label17.TabIndex = 61;
            this.label17.Text = resources.GetString("label17.Text");
            // 
            // LogoTallozButton
            // 
            this.LogoTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.LogoTallozButton.Location = new System.Drawing.Point(517, 41);
            this.LogoTallozButton.Name = "LogoTallozButton";
            this.LogoTallozButton.Size = new System.Drawing.Size(96, 27);
            this.LogoTallozButton.TabIndex = 2;
            this.LogoTallozButton.Text = "Tallóz (A)";
            this.LogoTallozButton.UseVisualStyleBackColor = false;
            this.LogoTallozButton.Click += new System.EventHandler(this.LogoTallozButton_Click);
            // 
            // LogochBox
            // 
            this.LogochBox.AutoSize = true;
            this.LogochBox.BackColor = System.Drawing.Color.Transparent;
            this.LogochBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LogochBox.Location = new System.Drawing.Point(9, 19);
            this.LogochBox.Name = "LogochBox";
            this.LogochBox.Size = new System.Drawing.Size(274, 20);
            this.LogochBox.TabIndex = 0;
            this.LogochBox.Text = "Céglogó használata a riportfejlécben:";
            this.LogochBox.UseVisualStyleBackColor = false;
            this.LogochBox.CheckedChanged += new System.EventHandler(this.LogochBox_CheckedChanged);
            // 
            // LogoTextBox
            // 
            this.LogoTextBox.Location = new System.Drawing.Point(103, 43);
            this.LogoTextBox.MaxLength = 1024;
            this.LogoTextBox.Name = "LogoTextBox";
            this.LogoTextBox.Size = new System.Drawing.Size(408, 23);
            this.LogoTextBox.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(6, 46);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 16);
            this.label16.TabIndex = 16;
            this.label16.Text = "A kép helye:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(128, 506);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 16);
            this.label14.TabIndex = 72;
            this.label14.Text = "ÁNYK helye:";
            // 
            // ANYKTallozButton
            // 
            this.ANYKTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.ANYKTallozButton.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.ANYKTallozButton.Location = new System.Drawing.Point(745, 500);
            this.ANYKTallozButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ANYKTallozButton.Name = "ANYKTallozButton";
            this.ANYKTallozButton.Size = new System.Drawing.Size(112, 25);
            this.ANYKTallozButton.TabIndex = 11;
            this.ANYKTallozButton.Text = "Tallóz (Z)";
            this.ANYKTallozButton.UseVisualStyleBackColor = false;
            this.ANYKTallozButton.Click += new System.EventHandler(this.ANYKTallozButton_Click);
            // 
            // ANYKPathTextBox
            // 
            this.ANYKPathTextBox.BackColor = System.Drawing.Color.White;
            this.ANYKPathTextBox.Location = new System.Drawing.Point(224, 501);
            this.ANYKPathTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ANYKPathTextBox.Name = "ANYKPathTextBox";
            this.ANYKPathTextBox.Size = new System.Drawing.Size(495, 23);
            this.ANYKPathTextBox.TabIndex = 9;
            this.ANYKPathTextBox.Validated += new System.EventHandler(this.ANYKPathTextBox_Validated);
            // 
            // animacioSebCalcBox
            // 
            this.animacioSebCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.animacioSebCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.animacioSebCalcBox.EgysegLathato = false;
            this.animacioSebCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.animacioSebCalcBox.KeziModEngedelyezett = false;
            this.animacioSebCalcBox.LehetNegativ = false;
            this.animacioSebCalcBox.LehetNulla = true;
            this.animacioSebCalcBox.LehetUres = false;
            this.animacioSebCalcBox.Location = new System.Drawing.Point(282, 153);
            this.animacioSebCalcBox.MaxLength = 4;
            this.animacioSebCalcBox.MaxTizedesJegy = 0;
            this.animacioSebCalcBox.MindigEgeszetKijeloli = false;
            this.animacioSebCalcBox.Name = "animacioSebCalcBox";
            this.animacioSebCalcBox.Size = new System.Drawing.Size(45, 23);
            this.animacioSebCalcBox.Szamologep = false;
            this.animacioSebCalcBox.TabIndex = 6;
            this.animacioSebCalcBox.Text = "0";
            this.animacioSebCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.animacioSebCalcBox.Value = "0";
            this.animacioSebCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.animacioSebCalcBox.ValueDecimal_Kezi = null;
            this.animacioSebCalcBox.VanFormazas = false;
            this.animacioSebCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.animacioSebCalcBox_Validating);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(101, 82);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(175, 16);
            this.label31.TabIndex = 8;
            this.label31.Text = "Teljes képernyős indulás:";
            // 
            // maximizeStartCooseBox
            // 
            this.maximizeStartCooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.maximizeStartCooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.maximizeStartCooseBox.Location = new System.Drawing.Point(282, 79);
            this.maximizeStartCooseBox.MaxLength = 1;
            this.maximizeStartCooseBox.Name = "maximizeStartCooseBox";
            this.maximizeStartCooseBox.Size = new System.Drawing.Size(19, 23);
            this.maximizeStartCooseBox.TabIndex = 3;
            this.maximizeStartCooseBox.Text = "N";
            this.maximizeStartCooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maximizeStartCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.maximizeStartCooseBox.ToolTipString = "I - Igen\nN - Nem";
            this.maximizeStartCooseBox.TextChanged += new System.EventHandler(this.maximizeStartCooseBox_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(18, 156);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(258, 16);
            this.label25.TabIndex = 14;
            this.label25.Text = "Animáció sebessége (milliszekundum):";
            // 
            // megjelenesTabPage
            // 
            this.megjelenesTabPage.Controls.Add(this.BoldFontcooseBox);
            this.megjelenesTabPage.Controls.Add(this.label21);
            this.megjelenesTabPage.Controls.Add(this.modernTemaChBox);
            this.megjelenesTabPage.Controls.Add(this.label30);
            this.megjelenesTabPage.Controls.Add(this.temakListaUserControl);
            this.megjelenesTabPage.Controls.Add(this.nagyGroupMintaBox);
            this.megjelenesTabPage.Controls.Add(this.label33);
            this.megjelenesTabPage.Controls.Add(this.label8);
            this.megjelenesTabPage.Controls.Add(this.label15);
            this.megjelenesTabPage.Controls.Add(this.label22);
            this.megjelenesTabPage.Controls.Add(this.menuCimsorBetuSzineButton);
            this.megjelenesTabPage.Controls.Add(this.label12);
            this.megjelenesTabPage.Controls.Add(this.label11);
            this.megjelenesTabPage.Controls.Add(this.menuHatterSzineButton);
            this.megjelenesTabPage.Controls.Add(this.label10);
            this.megjelenesTabPage.Controls.Add(this.ablakElsoSzinButton);
            this.megjelenesTabPage.Controls.Add(this.label32);
            this.megjelenesTabPage.Controls.Add(this.ablakMasodSzinButton);
            this.megjelenesTabPage.Controls.Add(this.lapokSzineButton);
            this.megjelenesTabPage.Controls.Add(this.feliratBetuSzineButton);
            this.megjelenesTabPage.Controls.Add(this.szovegdobozBetuSzineButton);
            this.megjelenesTabPage.Location = new System.Drawing.Point(4, 25);
            this.megjelenesTabPage.Name = "megjelenesTabPage";
            this.megjelenesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.megjelenesTabPage.Size = new System.Drawing.Size(992, 551);
            this.megjelenesTabPage.TabIndex = 1;
            this.megjelenesTabPage.Text = "Megjelenítés beállításai";
            this.megjelenesTabPage.UseVisualStyleBackColor = true;
            // 
            // BoldFontcooseBox
            // 
            this.BoldFontcooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.BoldFontcooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.BoldFontcooseBox.Location = new System.Drawing.Point(269, 344);
            this.BoldFontcooseBox.MaxLength = 1;
            this.BoldFontcooseBox.Name = "BoldFontcooseBox";
            this.BoldFontcooseBox.Size = new System.Drawing.Size(19, 23);
            this.BoldFontcooseBox.TabIndex = 32;
            this.BoldFontcooseBox.Text = "N";
            this.BoldFontcooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BoldFontcooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.BoldFontcooseBox.ToolTipString = "I - Igen\nN - Nem";
            this.BoldFontcooseBox.TextChanged += new System.EventHandler(this.BoldFontcooseBox_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 347);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(257, 16);
            this.label21.TabIndex = 31;
            this.label21.Text = "Beviteli mezők szövegének kiemelése:";
            // 
            // modernTemaChBox
            // 
            this.modernTemaChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.modernTemaChBox.Erteke = ChooseBox.Ertekek.IN;
            this.modernTemaChBox.Location = new System.Drawing.Point(115, 31);
            this.modernTemaChBox.MaxLength = 1;
            this.modernTemaChBox.Name = "modernTemaChBox";
            this.modernTemaChBox.Size = new System.Drawing.Size(19, 23);
            this.modernTemaChBox.TabIndex = 0;
            this.modernTemaChBox.Text = "N";
            this.modernTemaChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.modernTemaChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.modernTemaChBox.ToolTipString = "I - Igen\nN - Nem";
            this.modernTemaChBox.TextChanged += new System.EventHandler(this.modernTemaChBox_TextChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(19, 312);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(89, 16);
            this.label30.TabIndex = 29;
            this.label30.Text = "Kész témák:";
            // 
            // temakListaUserControl
            // 
            this.temakListaUserControl.AlapErtek = null;
            this.temakListaUserControl.AzonositoLatszik = true;
            this.temakListaUserControl.ElobbErtek = false;
            this.temakListaUserControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.temakListaUserControl.KivalasztottAzon = "";
            this.temakListaUserControl.KivalasztottElem = "";
            this.temakListaUserControl.LehetUres = true;
            this.temakListaUserControl.Location = new System.Drawing.Point(115, 309);
            this.temakListaUserControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.temakListaUserControl.Name = "temakListaUserControl";
            this.temakListaUserControl.Size = new System.Drawing.Size(170, 25);
            this.temakListaUserControl.SorokSzama = 6;
            this.temakListaUserControl.TabIndex = 28;
            this.temakListaUserControl.Validated += new System.EventHandler(this.temakListaUserControl_Validated);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(9, 34);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 16);
            this.label33.TabIndex = 6;
            this.label33.Text = "Modern téma:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 95);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(168, 16);
            this.label32.TabIndex = 6;
            this.label32.Text = "Ablak másodlagos színe:";
            // 
            // ablakMasodSzinButton
            // 
            this.ablakMasodSzinButton.Location = new System.Drawing.Point(184, 90);
            this.ablakMasodSzinButton.Name = "ablakMasodSzinButton";
            this.ablakMasodSzinButton.Size = new System.Drawing.Size(75, 27);
            this.ablakMasodSzinButton.TabIndex = 8;
            this.ablakMasodSzinButton.Text = "Színek";
            this.ablakMasodSzinButton.UseVisualStyleBackColor = true;
            this.ablakMasodSzinButton.Click += new System.EventHandler(this.ablakMasodSzinButton_Click);
            // 
            // LicenszTabPage
            // 
            this.LicenszTabPage.Controls.Add(this.UjLicenszButton);
            this.LicenszTabPage.Controls.Add(this.TorolButton);
            this.LicenszTabPage.Controls.Add(this.LicenszGridView);
            this.LicenszTabPage.Location = new System.Drawing.Point(4, 25);
            this.LicenszTabPage.Name = "LicenszTabPage";
            this.LicenszTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LicenszTabPage.Size = new System.Drawing.Size(992, 551);
            this.LicenszTabPage.TabIndex = 2;
            this.LicenszTabPage.Text = "Licensz kezelés";
            this.LicenszTabPage.UseVisualStyleBackColor = true;
            // 
            // UjLicenszButton
            // 
            this.UjLicenszButton.BackColor = System.Drawing.Color.Transparent;
            this.UjLicenszButton.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.UjLicenszButton.Location = new System.Drawing.Point(771, 140);
            this.UjLicenszButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UjLicenszButton.Name = "UjLicenszButton";
            this.UjLicenszButton.Size = new System.Drawing.Size(202, 28);
            this.UjLicenszButton.TabIndex = 3;
            this.UjLicenszButton.Text = "Új licensz hozzáadása (L)";
            this.UjLicenszButton.UseVisualStyleBackColor = false;
            this.UjLicenszButton.Click += new System.EventHandler(this.UjLicenszButton_Click);
            // 
            // TorolButton
            // 
            this.TorolButton.BackColor = System.Drawing.Color.Transparent;
            this.TorolButton.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.TorolButton.Location = new System.Drawing.Point(771, 104);
            this.TorolButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TorolButton.Name = "TorolButton";
            this.TorolButton.Size = new System.Drawing.Size(202, 28);
            this.TorolButton.TabIndex = 1;
            this.TorolButton.Text = "Törlés (R)";
            this.TorolButton.UseVisualStyleBackColor = false;
            this.TorolButton.Click += new System.EventHandler(this.TorolButton_Click);
            // 
            // LicenszGridView
            // 
            this.LicenszGridView.AllowUserToAddRows = false;
            this.LicenszGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.LicenszGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.LicenszGridView.AtugorjaNemolvashatoCellakat = false;
            this.LicenszGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.LicenszGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.LicenszGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LicenszGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CEGNEV,
            this.ADOSZAM,
            this.EGYCEGES,
            this.LOKALIS});
            this.LicenszGridView.ComboBoxLenyilik = false;
            this.LicenszGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.LicenszGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.LicenszGridView.DynamicBackGround = true;
            this.LicenszGridView.errorProvider = null;
            this.LicenszGridView.KeresesEngedelyezett = true;
            this.LicenszGridView.Location = new System.Drawing.Point(19, 18);
            this.LicenszGridView.Name = "LicenszGridView";
            this.LicenszGridView.NemKellCombotNyitniLegkozelebb = false;
            this.LicenszGridView.ReadOnly = true;
            this.LicenszGridView.RowHeadersVisible = false;
            this.LicenszGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.LicenszGridView.Size = new System.Drawing.Size(745, 150);
            this.LicenszGridView.TabIndex = 0;
            this.LicenszGridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // CEGNEV
            // 
            this.CEGNEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CEGNEV.HeaderText = "Cégnév";
            this.CEGNEV.Name = "CEGNEV";
            this.CEGNEV.ReadOnly = true;
            // 
            // ADOSZAM
            // 
            this.ADOSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOSZAM.HeaderText = "Adószám";
            this.ADOSZAM.Name = "ADOSZAM";
            this.ADOSZAM.ReadOnly = true;
            this.ADOSZAM.Width = 91;
            // 
            // EGYCEGES
            // 
            this.EGYCEGES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EGYCEGES.HeaderText = "Egycéges/többcéges";
            this.EGYCEGES.Name = "EGYCEGES";
            this.EGYCEGES.ReadOnly = true;
            this.EGYCEGES.Width = 171;
            // 
            // LOKALIS
            // 
            this.LOKALIS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LOKALIS.HeaderText = "Lokális/hálózatos";
            this.LOKALIS.Name = "LOKALIS";
            this.LOKALIS.ReadOnly = true;
            this.LOKALIS.Width = 145;
            // 
            // SQLTabPage
            // 
            this.SQLTabPage.Controls.Add(this.SQLErdemenyTextBox);
            this.SQLTabPage.Controls.Add(this.SQLTextBox);
            this.SQLTabPage.Controls.Add(this.SQLFuttatButton);
            this.SQLTabPage.Location = new System.Drawing.Point(4, 25);
            this.SQLTabPage.Name = "SQLTabPage";
            this.SQLTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SQLTabPage.Size = new System.Drawing.Size(992, 551);
            this.SQLTabPage.TabIndex = 3;
            this.SQLTabPage.Text = "SQL";
            this.SQLTabPage.UseVisualStyleBackColor = true;
            // 
            // SQLErdemenyTextBox
            // 
            this.SQLErdemenyTextBox.Location = new System.Drawing.Point(0, 423);
            this.SQLErdemenyTextBox.Name = "SQLErdemenyTextBox";
            this.SQLErdemenyTextBox.ReadOnly = true;
            this.SQLErdemenyTextBox.Size = new System.Drawing.Size(984, 125);
            this.SQLErdemenyTextBox.TabIndex = 2;
            this.SQLErdemenyTextBox.TabStop = false;
            this.SQLErdemenyTextBox.Text = "";
            // 
            // SQLTextBox
            // 
            this.SQLTextBox.Location = new System.Drawing.Point(0, 0);
            this.SQLTextBox.Name = "SQLTextBox";
            this.SQLTextBox.Size = new System.Drawing.Size(984, 381);
            this.SQLTextBox.TabIndex = 0;
            this.SQLTextBox.Text = "";
            // 
            // SQLFuttatButton
            // 
            this.SQLFuttatButton.BackColor = System.Drawing.Color.Transparent;
            this.SQLFuttatButton.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.SQLFuttatButton.Location = new System.Drawing.Point(880, 388);
            this.SQLFuttatButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SQLFuttatButton.Name = "SQLFuttatButton";
            this.SQLFuttatButton.Size = new System.Drawing.Size(104, 28);
            this.SQLFuttatButton.TabIndex = 1;
            this.SQLFuttatButton.Text = "Futtat";
            this.SQLFuttatButton.UseVisualStyleBackColor = false;
            this.SQLFuttatButton.Click += new System.EventHandler(this.SQLFuttatButton_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "GalnoDor.sdf";
            this.openFileDialog.Filter = "SQLCE adatbázis állományok (*.sdf)|*.sdf";
            this.openFileDialog.Title = "SQLCE adatbázis állomány megnyitása";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // LogoFolderBrowserDialog
            // 
            this.LogoFolderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.LogoFolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // openFileDialogINI
            // 
            this.openFileDialogINI.FileName = "beallitasok.ini";
            this.openFileDialogINI.Filter = "Konfigurációs állományok (*.ini)|*.ini";
            this.openFileDialogINI.Title = "Konfigurációs állomány megnyitása";
            // 
            // openFileDialogFrissit
            // 
            this.openFileDialogFrissit.FileName = ".fr";
            this.openFileDialogFrissit.Filter = "Frissítések (*.fr)|*.fr";
            this.openFileDialogFrissit.Title = "Konfigurációs állomány megnyitása";
            // 
            // BeallitasokForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.labelFH1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "BeallitasokForm";
            this.Text = "BeallitasokForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BeallitasokForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.nagyGroupMintaBox.ResumeLayout(false);
            this.nagyGroupMintaBox.PerformLayout();
            this.menuMintaPanel.ResumeLayout(false);
            this.menuMintaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ikocMintaPictureBox)).EndInit();
            this.mintaTabControl.ResumeLayout(false);
            this.Minta1TabPage.ResumeLayout(false);
            this.csoportfejlecMintaGroupBox.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.altalnosTabPage.ResumeLayout(false);
            this.altalnosTabPage.PerformLayout();
            this.AdatbazisTabControl.ResumeLayout(false);
            this.TargyEvTabPage.ResumeLayout(false);
            this.lokalisGrBoxControl.ResumeLayout(false);
            this.lokalisGrBoxControl.PerformLayout();
            this.hallozatiGrBoxControl.ResumeLayout(false);
            this.hallozatiGrBoxControl.PerformLayout();
            this.ElozoEvTabPage.ResumeLayout(false);
            this.ElozoEvTabPage.PerformLayout();
            this.ElozohallozatiGrBoxControl.ResumeLayout(false);
            this.ElozohallozatiGrBoxControl.PerformLayout();
            this.ElozolokalisGrBoxControl.ResumeLayout(false);
            this.ElozolokalisGrBoxControl.PerformLayout();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.megjelenesTabPage.ResumeLayout(false);
            this.megjelenesTabPage.PerformLayout();
            this.LicenszTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LicenszGridView)).EndInit();
            this.SQLTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
