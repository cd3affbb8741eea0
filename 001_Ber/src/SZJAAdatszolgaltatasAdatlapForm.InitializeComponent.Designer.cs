namespace Ber
{
    partial class SZJAAdatszolgaltatasAdatlapForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.okButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.KPage = new System.Windows.Forms.TabPage();
            this.AdoelszamolasPageNextButton4 = new System.Windows.Forms.Button();
            this.K91JogviszonyListaControl = new Ber.ListaUserControl();
            this.label77 = new System.Windows.Forms.Label();
            this.K91GridView = new Ber.GridViewControl();
            this.K91_NEGYEDEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K91_60MFT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K91_125MFT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K71GridView = new Ber.GridViewControl();
            this.K71_KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K71_NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K71_NEVERTEK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K71_KOVETOEN = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.K71_ATALAKIT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.K91HelyesbitChBox = new Ber.ChooseBox();
            this.K71HelyesbitChBox = new Ber.ChooseBox();
            this.K37HelyesbitChBox = new Ber.ChooseBox();
            this.K37OsszegCalcBox = new Ber.CalcBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.AdoelszamolasPage = new System.Windows.Forms.TabPage();
            this.N08_MegElszBehajtCalcBox = new Ber.CalcBox();
            this.N08_MegElszLevontCalcBox = new Ber.CalcBox();
            this.N08_OsszBehajtCalcBox = new Ber.CalcBox();
            this.N08_OsszLevontCalcBox = new Ber.CalcBox();
            this.N08_494CalcBox = new Ber.CalcBox();
            this.N08_493CalcBox = new Ber.CalcBox();
            this.N08_492CalcBox = new Ber.CalcBox();
            this.N08_491CalcBox = new Ber.CalcBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.GridView08 = new Ber.GridViewControl();
            this.HONAP_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEVONT_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BEHAJTANDO_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.AdomegallapitasHonapjaUpDown = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.M29_2tabPage = new System.Windows.Forms.TabPage();
            this.VanOnkentesPenztarChBox = new Ber.ChooseBox();
            this.VanMegszuntNyugdijpChBox = new Ber.ChooseBox();
            this.M29_nyugmegsz_nemTagja_ChBox = new Ber.ChooseBox();
            this.M29_nyugmegsz_PenzterNeve_TextBox = new System.Windows.Forms.TextBox();
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox = new Ber.CalcBox();
            this.M29_nyugmegsz_kifizeztes_CalcBox = new Ber.CalcBox();
            this.M29_onk_nemTagja_ChBox = new Ber.ChooseBox();
            this.M29_onk_penzterNeve_TextBox = new System.Windows.Forms.TextBox();
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox = new Ber.CalcBox();
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox = new Ber.CalcBox();
            this.M29_onk_egbizt_prev_10_CalcBox = new Ber.CalcBox();
            this.M29_onk_egbizt_lekot_10_CalcBox = new Ber.CalcBox();
            this.M29_onk_egbizt_befiz_20_CalcBox = new Ber.CalcBox();
            this.M29_onk_befiz_20_CalcBox = new Ber.CalcBox();
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox = new System.Windows.Forms.MaskedTextBox();
            this.M29_nyugmegsz_PenztarAdoszam_TextBox = new System.Windows.Forms.MaskedTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.m29_2_PageNextButton = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.M29_onk_penztarSzmalaszam_TextBox = new System.Windows.Forms.MaskedTextBox();
            this.M29_onk_penztarAdoszam_TextBox = new System.Windows.Forms.MaskedTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.M29TabPage = new System.Windows.Forms.TabPage();
            this.ho12ChBox2 = new Ber.ChooseBox();
            this.ho11ChBox2 = new Ber.ChooseBox();
            this.ho10ChBox2 = new Ber.ChooseBox();
            this.ho9ChBox2 = new Ber.ChooseBox();
            this.ho8ChBox2 = new Ber.ChooseBox();
            this.ho7ChBox2 = new Ber.ChooseBox();
            this.ho6ChBox2 = new Ber.ChooseBox();
            this.ho5ChBox2 = new Ber.ChooseBox();
            this.ho4ChBox2 = new Ber.ChooseBox();
            this.ho3ChBox2 = new Ber.ChooseBox();
            this.ho2ChBox2 = new Ber.ChooseBox();
            this.ho1ChBox2 = new Ber.ChooseBox();
            this.HTNevTextBox = new System.Windows.Forms.TextBox();
            this.HTAdoazonTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.TandijKedvCalcBox = new Ber.CalcBox();
            this.label36 = new System.Windows.Forms.Label();
            this.M29_SzemelyiKedvCalcBox = new Ber.CalcBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.ErvKivantCsJarKedvOsszeg23CalcBox = new Ber.CalcBox();
            this.label83 = new System.Windows.Forms.Label();
            this.JoszErvCsJarKedv20CalcBox = new Ber.CalcBox();
            this.label82 = new System.Windows.Forms.Label();
            this.ho12ChBox1 = new Ber.ChooseBox();
            this.ho11ChBox1 = new Ber.ChooseBox();
            this.ho10ChBox1 = new Ber.ChooseBox();
            this.ho9ChBox1 = new Ber.ChooseBox();
            this.ho8ChBox1 = new Ber.ChooseBox();
            this.ho7ChBox1 = new Ber.ChooseBox();
            this.ho6ChBox1 = new Ber.ChooseBox();
            this.ho5ChBox1 = new Ber.ChooseBox();
            this.ho4ChBox1 = new Ber.ChooseBox();
            this.ho3ChBox1 = new Ber.ChooseBox();
            this.ho2ChBox1 = new Ber.ChooseBox();
            this.ho1ChBox1 = new Ber.ChooseBox();
            this.label79 = new System.Windows.Forms.Label();
            this.CsKedvMegoszt2MegosztChBox = new Ber.ChooseBox();
            this.label80 = new System.Windows.Forms.Label();
            this.CsKedvMegoszt2KozChBox = new Ber.ChooseBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.CsKedvMegoszt1MegosztChBox = new Ber.ChooseBox();
            this.label76 = new System.Windows.Forms.Label();
            this.CsKedvMegoszt1KozChBox = new Ber.ChooseBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.EltartottSzerkesztButton = new System.Windows.Forms.Button();
            this.tabForwardTextBox1 = new Ber.TabForwardTextBox();
            this.AdosTarst2NevTextBox = new System.Windows.Forms.TextBox();
            this.CsKedvMegosztNev2TextBox = new System.Windows.Forms.TextBox();
            this.AdosTarst1NevTextBox = new System.Windows.Forms.TextBox();
            this.LakasKedvHelyrajzTextBox = new System.Windows.Forms.TextBox();
            this.LakasKedvNyilatkozatChBox = new Ber.ChooseBox();
            this.LakasKedvOsszegCalcBox = new Ber.CalcBox();
            this.LakasKedvAlapCalcBox = new Ber.CalcBox();
            this.CsKedvMegosztNev1TextBox = new System.Windows.Forms.TextBox();
            this.m29_1_PageNextButton = new System.Windows.Forms.Button();
            this.AdosTarst2AdoazonTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.LakasKedvTelepulesListaControl = new Ber.ListaUserControl();
            this.AdosTarst1AdoazonTextBox = new System.Windows.Forms.MaskedTextBox();
            this.CsKedvMegosztAdoazon2TextBox = new System.Windows.Forms.MaskedTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.Magzat2UpDown = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.Magzat1UpDown = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.CsKedvMegosztAdoazon1TextBox = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.LakasKedvMertekListaControl = new Ber.ListaUserControl();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Varando2IgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Varando2TolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Varando1IgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Varando1TolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.EltartottakGridView = new Ber.GridViewControl();
            this.ELTARTOTT_NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELTARTOTT_ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELTARTOTT_KOD = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.JAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FEB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MARC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MAJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JUN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JUL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AUG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZEPT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OKT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELTARTOTT_SZULHELY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELTARTOTT_SZULIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELTARTOTT_ANYJANEVE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELTARTOTT_LAKCIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.RendNyilSzamaUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.AdatTabPage = new System.Windows.Forms.TabPage();
            this.tabForwardTextBox2 = new Ber.TabForwardTextBox();
            this.TipusListaControl = new Ber.ListaUserControl();
            this.HatosagiLabel = new System.Windows.Forms.Label();
            this.HatosagiElszamolasChBox = new Ber.ChooseBox();
            this.AdatokPageNextButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.MunkaltatoiElszamolasChBox = new Ber.ChooseBox();
            this.HozottAdatChBox = new Ber.ChooseBox();
            this.JellegListaControl = new Ber.ListaUserControl();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.AdatokGridView = new Ber.GridViewControl();
            this.SOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.M29_3tabPage = new System.Windows.Forms.TabPage();
            this.M29_nyugszerz_adozoBanknev_TextBox = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.M29_nyugszerz_adozoSzmalaszam_TextBox = new System.Windows.Forms.MaskedTextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.M29_mgost_CsalGazdSzamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ostermCsalGazdSzamTextBoxLabel = new System.Windows.Forms.Label();
            this.ostermIgszTextBoxLabel = new System.Windows.Forms.Label();
            this.M29_mgost_IgszTextBox = new System.Windows.Forms.MaskedTextBox();
            this.M29_mgost_15EHOBefizCalcBox = new Ber.CalcBox();
            this.label105 = new System.Windows.Forms.Label();
            this.M29_mgost_15EHOAlapCalcBox = new Ber.CalcBox();
            this.label103 = new System.Windows.Forms.Label();
            this.M29_mgost_atalanyadozasChBox = new Ber.ChooseBox();
            this.label102 = new System.Windows.Forms.Label();
            this.M29_mgost_jarulekalapCalcBox = new Ber.CalcBox();
            this.label100 = new System.Windows.Forms.Label();
            this.M29_mgost_tamogatasEgyebCalcBox = new Ber.CalcBox();
            this.label99 = new System.Windows.Forms.Label();
            this.M29_mgost_tamogatasTeruletCalcBox = new Ber.CalcBox();
            this.label98 = new System.Windows.Forms.Label();
            this.M29_mgost_koltsegCalcBox = new Ber.CalcBox();
            this.label97 = new System.Windows.Forms.Label();
            this.M29_mgost_BevetelCalcBox = new Ber.CalcBox();
            this.label96 = new System.Windows.Forms.Label();
            this.MgOstermeloChBox = new Ber.ChooseBox();
            this.label95 = new System.Windows.Forms.Label();
            this.m29_3_PageNextButton = new System.Windows.Forms.Button();
            this.M29_nyugszerz_SzerzSzamTextBox = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.M29_nyugszerz_penzterNeve_TextBox = new System.Windows.Forms.TextBox();
            this.M29_nyugszerz_penztarSzmalaszam_TextBox = new System.Windows.Forms.MaskedTextBox();
            this.M29_nyugszerz_penztarAdoszam_TextBox = new System.Windows.Forms.MaskedTextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.M29_nyugszerz_osszevont_adoalap_CalcBox = new Ber.CalcBox();
            this.label89 = new System.Windows.Forms.Label();
            this.VanNyugbiztSzerzChBox = new Ber.ChooseBox();
            this.M29_nyugszerz_befiz20_CalcBox = new Ber.CalcBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.dummyTabPage = new System.Windows.Forms.TabPage();
            this.SorrendTandijCalcBox = new Ber.CalcBox();
            this.SorrendFogyatekosCalcBox = new Ber.CalcBox();
            this.SorrendLakasHitelCalcBox = new Ber.CalcBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.KPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.K91GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.K71GridView)).BeginInit();
            this.AdoelszamolasPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdomegallapitasHonapjaUpDown)).BeginInit();
            this.M29_2tabPage.SuspendLayout();
            this.M29TabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Magzat2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Magzat1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EltartottakGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RendNyilSzamaUpDown)).BeginInit();
            this.AdatTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdatokGridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.M29_3tabPage.SuspendLayout();
            this.dummyTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(858, 624);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(133, 27);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Mentés (Ctrl-Ent)";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(12, 624);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(133, 27);
            this.megseButton.TabIndex = 2;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilépés (Esc)";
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
            this.labelFH90.TabIndex = 19;
            this.labelFH90.Text = "SZJA adatszolgáltatás - ";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TorlesButton
            // 
            this.TorlesButton.Location = new System.Drawing.Point(162, 624);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(280, 27);
            this.TorlesButton.TabIndex = 3;
            this.TorlesButton.TabStop = false;
            this.TorlesButton.Text = "Adatok törlése és átvétele (Ctrl-T)";
            this.TorlesButton.UseVisualStyleBackColor = true;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // KPage
            // 
            this.KPage.Controls.Add(this.AdoelszamolasPageNextButton4);
            this.KPage.Controls.Add(this.K91JogviszonyListaControl);
            this.KPage.Controls.Add(this.label77);
            this.KPage.Controls.Add(this.K91GridView);
            this.KPage.Controls.Add(this.K71GridView);
            this.KPage.Controls.Add(this.K91HelyesbitChBox);
            this.KPage.Controls.Add(this.K71HelyesbitChBox);
            this.KPage.Controls.Add(this.K37HelyesbitChBox);
            this.KPage.Controls.Add(this.K37OsszegCalcBox);
            this.KPage.Controls.Add(this.label74);
            this.KPage.Controls.Add(this.label75);
            this.KPage.Controls.Add(this.label72);
            this.KPage.Controls.Add(this.label73);
            this.KPage.Controls.Add(this.label71);
            this.KPage.Controls.Add(this.label70);
            this.KPage.Controls.Add(this.label69);
            this.KPage.Controls.Add(this.label68);
            this.KPage.Controls.Add(this.label67);
            this.KPage.Controls.Add(this.label66);
            this.KPage.Location = new System.Drawing.Point(4, 25);
            this.KPage.Name = "KPage";
            this.KPage.Size = new System.Drawing.Size(992, 551);
            this.KPage.TabIndex = 3;
            this.KPage.Text = "K-s adatszolgáltatás";
            this.KPage.UseVisualStyleBackColor = true;
            // 
            // AdoelszamolasPageNextButton4
            // 
            this.AdoelszamolasPageNextButton4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.AdoelszamolasPageNextButton4.Location = new System.Drawing.Point(971, 527);
            this.AdoelszamolasPageNextButton4.Name = "AdoelszamolasPageNextButton4";
            this.AdoelszamolasPageNextButton4.Size = new System.Drawing.Size(21, 21);
            this.AdoelszamolasPageNextButton4.TabIndex = 166;
            this.AdoelszamolasPageNextButton4.Text = ">>";
            this.AdoelszamolasPageNextButton4.UseVisualStyleBackColor = true;
            // 
            // K91JogviszonyListaControl
            // 
            this.K91JogviszonyListaControl.AlapErtek = null;
            this.K91JogviszonyListaControl.AzonositoLatszik = true;
            this.K91JogviszonyListaControl.ElobbErtek = false;
            this.K91JogviszonyListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K91JogviszonyListaControl.KivalasztottAzon = "";
            this.K91JogviszonyListaControl.KivalasztottElem = "";
            this.K91JogviszonyListaControl.LehetUres = false;
            this.K91JogviszonyListaControl.Location = new System.Drawing.Point(646, 377);
            this.K91JogviszonyListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.K91JogviszonyListaControl.Name = "K91JogviszonyListaControl";
            this.K91JogviszonyListaControl.Size = new System.Drawing.Size(279, 25);
            this.K91JogviszonyListaControl.SorokSzama = 7;
            this.K91JogviszonyListaControl.TabIndex = 6;
            this.K91JogviszonyListaControl.Tag = "";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.BackColor = System.Drawing.Color.Transparent;
            this.label77.Location = new System.Drawing.Point(557, 381);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(85, 16);
            this.label77.TabIndex = 165;
            this.label77.Text = "Jogviszony:";
            // 
            // K91GridView
            // 
            this.K91GridView.AllowUserToAddRows = false;
            this.K91GridView.AllowUserToDeleteRows = false;
            this.K91GridView.AtugorjaNemolvashatoCellakat = true;
            this.K91GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.K91GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.K91GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.K91GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.K91_NEGYEDEV,
            this.K91_60MFT,
            this.K91_125MFT});
            this.K91GridView.ComboBoxLenyilik = true;
            this.K91GridView.CsakSzamTipusuMezok = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.K91GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.K91GridView.DynamicBackGround = true;
            this.K91GridView.errorProvider = null;
            this.K91GridView.KeresesEngedelyezett = true;
            this.K91GridView.Location = new System.Drawing.Point(8, 376);
            this.K91GridView.Name = "K91GridView";
            this.K91GridView.NemKellCombotNyitniLegkozelebb = false;
            this.K91GridView.RowHeadersVisible = false;
            this.K91GridView.RowHeadersWidth = 25;
            this.K91GridView.Size = new System.Drawing.Size(512, 122);
            this.K91GridView.TabIndex = 5;
            this.K91GridView.UresCellabolEnterreKovetkezoCella = false;
            this.K91GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // K91_NEGYEDEV
            // 
            this.K91_NEGYEDEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K91_NEGYEDEV.DefaultCellStyle = dataGridViewCellStyle2;
            this.K91_NEGYEDEV.HeaderText = "Negyedév";
            this.K91_NEGYEDEV.Name = "K91_NEGYEDEV";
            this.K91_NEGYEDEV.ReadOnly = true;
            this.K91_NEGYEDEV.Width = 60;
            // 
            // K91_60MFT
            // 
            this.K91_60MFT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K91_60MFT.DefaultCellStyle = dataGridViewCellStyle3;
            this.K91_60MFT.HeaderText = "Határ 60 millió Ft";
            this.K91_60MFT.MaxInputLength = 15;
            this.K91_60MFT.Name = "K91_60MFT";
            // 
            // K91_125MFT
            // 
            this.K91_125MFT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K91_125MFT.DefaultCellStyle = dataGridViewCellStyle4;
            this.K91_125MFT.HeaderText = "Határ 125 millió Ft";
            this.K91_125MFT.MaxInputLength = 15;
            this.K91_125MFT.Name = "K91_125MFT";
            // 
            // K71GridView
            // 
            this.K71GridView.AllowUserToAddRows = false;
            this.K71GridView.AllowUserToDeleteRows = false;
            this.K71GridView.AtugorjaNemolvashatoCellakat = true;
            this.K71GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.K71GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.K71GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.K71GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.K71_KOD,
            this.K71_NEV,
            this.K71_NEVERTEK,
            this.K71_KOVETOEN,
            this.K71_ATALAKIT});
            this.K71GridView.ComboBoxLenyilik = true;
            this.K71GridView.CsakSzamTipusuMezok = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.K71GridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.K71GridView.DynamicBackGround = true;
            this.K71GridView.errorProvider = null;
            this.K71GridView.KeresesEngedelyezett = true;
            this.K71GridView.Location = new System.Drawing.Point(5, 172);
            this.K71GridView.Name = "K71GridView";
            this.K71GridView.NemKellCombotNyitniLegkozelebb = false;
            this.K71GridView.RowHeadersVisible = false;
            this.K71GridView.RowHeadersWidth = 25;
            this.K71GridView.Size = new System.Drawing.Size(961, 136);
            this.K71GridView.TabIndex = 3;
            this.K71GridView.UresCellabolEnterreKovetkezoCella = false;
            this.K71GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // K71_KOD
            // 
            this.K71_KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.K71_KOD.DefaultCellStyle = dataGridViewCellStyle6;
            this.K71_KOD.HeaderText = "Értékapír kódja";
            this.K71_KOD.MaxInputLength = 12;
            this.K71_KOD.Name = "K71_KOD";
            this.K71_KOD.Width = 120;
            // 
            // K71_NEV
            // 
            this.K71_NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.K71_NEV.HeaderText = "Értékpapír megnevezése,fajtája";
            this.K71_NEV.MaxInputLength = 3;
            this.K71_NEV.Name = "K71_NEV";
            this.K71_NEV.Width = 160;
            // 
            // K71_NEVERTEK
            // 
            this.K71_NEVERTEK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K71_NEVERTEK.DefaultCellStyle = dataGridViewCellStyle7;
            this.K71_NEVERTEK.HeaderText = "Megemelt névértéke";
            this.K71_NEVERTEK.MaxInputLength = 22;
            this.K71_NEVERTEK.Name = "K71_NEVERTEK";
            this.K71_NEVERTEK.Width = 152;
            // 
            // K71_KOVETOEN
            // 
            this.K71_KOVETOEN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.K71_KOVETOEN.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.K71_KOVETOEN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K71_KOVETOEN.HeaderText = "Saját tőkéje terhére történő\njegyzett tőkéjének\nfelemelését követően…";
            this.K71_KOVETOEN.Name = "K71_KOVETOEN";
            // 
            // K71_ATALAKIT
            // 
            this.K71_ATALAKIT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.K71_ATALAKIT.HeaderText = "Átváltoztatható kötvényt átalakította";
            this.K71_ATALAKIT.Name = "K71_ATALAKIT";
            this.K71_ATALAKIT.Width = 140;
            // 
            // K91HelyesbitChBox
            // 
            this.K91HelyesbitChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.K91HelyesbitChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.K91HelyesbitChBox.Location = new System.Drawing.Point(632, 338);
            this.K91HelyesbitChBox.MaxLength = 1;
            this.K91HelyesbitChBox.Name = "K91HelyesbitChBox";
            this.K91HelyesbitChBox.Size = new System.Drawing.Size(19, 23);
            this.K91HelyesbitChBox.TabIndex = 4;
            this.K91HelyesbitChBox.Text = "N";
            this.K91HelyesbitChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.K91HelyesbitChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.K91HelyesbitChBox.ToolTipString = "I - igen N - nem";
            // 
            // K71HelyesbitChBox
            // 
            this.K71HelyesbitChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.K71HelyesbitChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.K71HelyesbitChBox.Location = new System.Drawing.Point(685, 115);
            this.K71HelyesbitChBox.MaxLength = 1;
            this.K71HelyesbitChBox.Name = "K71HelyesbitChBox";
            this.K71HelyesbitChBox.Size = new System.Drawing.Size(19, 23);
            this.K71HelyesbitChBox.TabIndex = 2;
            this.K71HelyesbitChBox.Text = "N";
            this.K71HelyesbitChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.K71HelyesbitChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.K71HelyesbitChBox.ToolTipString = "I - igen N - nem";
            // 
            // K37HelyesbitChBox
            // 
            this.K37HelyesbitChBox.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.K37HelyesbitChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.K37HelyesbitChBox.Location = new System.Drawing.Point(685, 12);
            this.K37HelyesbitChBox.MaxLength = 1;
            this.K37HelyesbitChBox.Name = "K37HelyesbitChBox";
            this.K37HelyesbitChBox.Size = new System.Drawing.Size(19, 23);
            this.K37HelyesbitChBox.TabIndex = 0;
            this.K37HelyesbitChBox.Text = "N";
            this.K37HelyesbitChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.K37HelyesbitChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.K37HelyesbitChBox.ToolTipString = "I - igen N - nem";
            // 
            // K37OsszegCalcBox
            // 
            this.K37OsszegCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.K37OsszegCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.K37OsszegCalcBox.EgysegLathato = true;
            this.K37OsszegCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K37OsszegCalcBox.KeziModEngedelyezett = false;
            this.K37OsszegCalcBox.LehetNegativ = false;
            this.K37OsszegCalcBox.LehetNulla = true;
            this.K37OsszegCalcBox.LehetUres = false;
            this.K37OsszegCalcBox.Location = new System.Drawing.Point(286, 53);
            this.K37OsszegCalcBox.MaxLength = 283;
            this.K37OsszegCalcBox.MaxTizedesJegy = 0;
            this.K37OsszegCalcBox.MindigEgeszetKijeloli = false;
            this.K37OsszegCalcBox.Name = "K37OsszegCalcBox";
            this.K37OsszegCalcBox.Size = new System.Drawing.Size(98, 23);
            this.K37OsszegCalcBox.Szamologep = false;
            this.K37OsszegCalcBox.TabIndex = 1;
            this.K37OsszegCalcBox.Text = "0 Ft";
            this.K37OsszegCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.K37OsszegCalcBox.Value = "0";
            this.K37OsszegCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.K37OsszegCalcBox.ValueDecimal_Kezi = null;
            this.K37OsszegCalcBox.VanFormazas = true;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Location = new System.Drawing.Point(538, 341);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(89, 16);
            this.label74.TabIndex = 163;
            this.label74.Text = "Helyesbítés:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.Location = new System.Drawing.Point(46, 341);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(474, 32);
            this.label75.TabIndex = 162;
            this.label75.Text = "A magánszemély által átvállalt EKHO-kötelezettséggel összefüggésben\r\nkifizetett öss" +
                "zegről a kifizető által teljesítendő adatszolgáltatás";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Location = new System.Drawing.Point(591, 118);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(89, 16);
            this.label72.TabIndex = 160;
            this.label72.Text = "Helyesbítés:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Location = new System.Drawing.Point(58, 118);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(478, 48);
            this.label73.TabIndex = 159;
            this.label73.Text = "Adatszolgáltatás a jegyzett tőke felemelését, valamint a kibocsátott \r\nátváltoztat" +
                "ható kötvény átalakítását követően kibocsátott (megemelt \r\nnévértékű) összes érté" +
                "kapapírról";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Location = new System.Drawing.Point(591, 15);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(89, 16);
            this.label71.TabIndex = 157;
            this.label71.Text = "Helyesbítés:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.BackColor = System.Drawing.Color.Transparent;
            this.label70.Location = new System.Drawing.Point(5, 56);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(266, 16);
            this.label70.TabIndex = 155;
            this.label70.Text = "Lakáscélú kölcsön elengedett összege:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.BackColor = System.Drawing.Color.Transparent;
            this.label69.Location = new System.Drawing.Point(58, 15);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(482, 32);
            this.label69.TabIndex = 153;
            this.label69.Text = "Adatszolgáltatás a lakáscélú felhasználásra hitelintézeten vagy MÁK-on\r\nkeresztül" +
                " nyújtott kölcsön 2015. évben elengedett összegéről";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label68.Location = new System.Drawing.Point(5, 341);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(35, 16);
            this.label68.TabIndex = 152;
            this.label68.Text = "K91";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label67.Location = new System.Drawing.Point(5, 118);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(35, 16);
            this.label67.TabIndex = 151;
            this.label67.Text = "K71";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label66.Location = new System.Drawing.Point(5, 15);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(35, 16);
            this.label66.TabIndex = 150;
            this.label66.Text = "K37";
            // 
            // AdoelszamolasPage
            // 
            this.AdoelszamolasPage.Controls.Add(this.N08_MegElszBehajtCalcBox);
            this.AdoelszamolasPage.Controls.Add(this.N08_MegElszLevontCalcBox);
            this.AdoelszamolasPage.Controls.Add(this.N08_OsszBehajtCalcBox);
            this.AdoelszamolasPage.Controls.Add(this.N08_OsszLevontCalcBox);
            this.AdoelszamolasPage.Controls.Add(this.N08_494CalcBox);
            this.AdoelszamolasPage.Controls.Add(this.N08_493CalcBox);
            this.AdoelszamolasPage.Controls.Add(this.N08_492CalcBox);
            this.AdoelszamolasPage.Controls.Add(this.N08_491CalcBox);
            this.AdoelszamolasPage.Controls.Add(this.label65);
            this.AdoelszamolasPage.Controls.Add(this.label64);
            this.AdoelszamolasPage.Controls.Add(this.GridView08);
            this.AdoelszamolasPage.Controls.Add(this.label63);
            this.AdoelszamolasPage.Controls.Add(this.label62);
            this.AdoelszamolasPage.Controls.Add(this.label61);
            this.AdoelszamolasPage.Controls.Add(this.label60);
            this.AdoelszamolasPage.Controls.Add(this.label59);
            this.AdoelszamolasPage.Controls.Add(this.AdomegallapitasHonapjaUpDown);
            this.AdoelszamolasPage.Controls.Add(this.label58);
            this.AdoelszamolasPage.Location = new System.Drawing.Point(4, 25);
            this.AdoelszamolasPage.Name = "AdoelszamolasPage";
            this.AdoelszamolasPage.Size = new System.Drawing.Size(992, 551);
            this.AdoelszamolasPage.TabIndex = 2;
            this.AdoelszamolasPage.Text = "Adóelszámolás";
            this.AdoelszamolasPage.UseVisualStyleBackColor = true;
            // 
            // N08_MegElszBehajtCalcBox
            // 
            this.N08_MegElszBehajtCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.N08_MegElszBehajtCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.N08_MegElszBehajtCalcBox.EgysegLathato = false;
            this.N08_MegElszBehajtCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.N08_MegElszBehajtCalcBox.KeziModEngedelyezett = false;
            this.N08_MegElszBehajtCalcBox.LehetNegativ = true;
            this.N08_MegElszBehajtCalcBox.LehetNulla = true;
            this.N08_MegElszBehajtCalcBox.LehetUres = false;
            this.N08_MegElszBehajtCalcBox.Location = new System.Drawing.Point(371, 397);
            this.N08_MegElszBehajtCalcBox.MaxLength = 32770;
            this.N08_MegElszBehajtCalcBox.MaxTizedesJegy = 0;
            this.N08_MegElszBehajtCalcBox.MindigEgeszetKijeloli = false;
            this.N08_MegElszBehajtCalcBox.Name = "N08_MegElszBehajtCalcBox";
            this.N08_MegElszBehajtCalcBox.ReadOnly = true;
            this.N08_MegElszBehajtCalcBox.Size = new System.Drawing.Size(191, 23);
            this.N08_MegElszBehajtCalcBox.Szamologep = false;
            this.N08_MegElszBehajtCalcBox.TabIndex = 9;
            this.N08_MegElszBehajtCalcBox.TabStop = false;
            this.N08_MegElszBehajtCalcBox.Text = "0";
            this.N08_MegElszBehajtCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.N08_MegElszBehajtCalcBox.Value = "0";
            this.N08_MegElszBehajtCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.N08_MegElszBehajtCalcBox.ValueDecimal_Kezi = null;
            this.N08_MegElszBehajtCalcBox.VanFormazas = true;
            this.N08_MegElszBehajtCalcBox.Visible = false;
            // 
            // N08_MegElszLevontCalcBox
            // 
            this.N08_MegElszLevontCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.N08_MegElszLevontCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.N08_MegElszLevontCalcBox.EgysegLathato = false;
            this.N08_MegElszLevontCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.N08_MegElszLevontCalcBox.KeziModEngedelyezett = false;
            this.N08_MegElszLevontCalcBox.LehetNegativ = true;
            this.N08_MegElszLevontCalcBox.LehetNulla = true;
            this.N08_MegElszLevontCalcBox.LehetUres = false;
            this.N08_MegElszLevontCalcBox.Location = new System.Drawing.Point(159, 397);
            this.N08_MegElszLevontCalcBox.MaxLength = 32770;
            this.N08_MegElszLevontCalcBox.MaxTizedesJegy = 0;
            this.N08_MegElszLevontCalcBox.MindigEgeszetKijeloli = false;
            this.N08_MegElszLevontCalcBox.Name = "N08_MegElszLevontCalcBox";
            this.N08_MegElszLevontCalcBox.ReadOnly = true;
            this.N08_MegElszLevontCalcBox.Size = new System.Drawing.Size(206, 23);
            this.N08_MegElszLevontCalcBox.Szamologep = false;
            this.N08_MegElszLevontCalcBox.TabIndex = 8;
            this.N08_MegElszLevontCalcBox.TabStop = false;
            this.N08_MegElszLevontCalcBox.Text = "0";
            this.N08_MegElszLevontCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.N08_MegElszLevontCalcBox.Value = "0";
            this.N08_MegElszLevontCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.N08_MegElszLevontCalcBox.ValueDecimal_Kezi = null;
            this.N08_MegElszLevontCalcBox.VanFormazas = true;
            // 
            // N08_OsszBehajtCalcBox
            // 
            this.N08_OsszBehajtCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.N08_OsszBehajtCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.N08_OsszBehajtCalcBox.EgysegLathato = false;
            this.N08_OsszBehajtCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.N08_OsszBehajtCalcBox.KeziModEngedelyezett = false;
            this.N08_OsszBehajtCalcBox.LehetNegativ = true;
            this.N08_OsszBehajtCalcBox.LehetNulla = true;
            this.N08_OsszBehajtCalcBox.LehetUres = false;
            this.N08_OsszBehajtCalcBox.Location = new System.Drawing.Point(371, 372);
            this.N08_OsszBehajtCalcBox.MaxLength = 32770;
            this.N08_OsszBehajtCalcBox.MaxTizedesJegy = 0;
            this.N08_OsszBehajtCalcBox.MindigEgeszetKijeloli = false;
            this.N08_OsszBehajtCalcBox.Name = "N08_OsszBehajtCalcBox";
            this.N08_OsszBehajtCalcBox.ReadOnly = true;
            this.N08_OsszBehajtCalcBox.Size = new System.Drawing.Size(191, 23);
            this.N08_OsszBehajtCalcBox.Szamologep = false;
            this.N08_OsszBehajtCalcBox.TabIndex = 7;
            this.N08_OsszBehajtCalcBox.TabStop = false;
            this.N08_OsszBehajtCalcBox.Text = "0";
            this.N08_OsszBehajtCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.N08_OsszBehajtCalcBox.Value = "0";
            this.N08_OsszBehajtCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.N08_OsszBehajtCalcBox.ValueDecimal_Kezi = null;
            this.N08_OsszBehajtCalcBox.VanFormazas = true;
            // 
            // N08_OsszLevontCalcBox
            // 
            this.N08_OsszLevontCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.N08_OsszLevontCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.N08_OsszLevontCalcBox.EgysegLathato = false;
            this.N08_OsszLevontCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.N08_OsszLevontCalcBox.KeziModEngedelyezett = false;
            this.N08_OsszLevontCalcBox.LehetNegativ = true;
            this.N08_OsszLevontCalcBox.LehetNulla = true;
            this.N08_OsszLevontCalcBox.LehetUres = false;
            this.N08_OsszLevontCalcBox.Location = new System.Drawing.Point(159, 372);
            this.N08_OsszLevontCalcBox.MaxLength = 32770;
            this.N08_OsszLevontCalcBox.MaxTizedesJegy = 0;
            this.N08_OsszLevontCalcBox.MindigEgeszetKijeloli = false;
            this.N08_OsszLevontCalcBox.Name = "N08_OsszLevontCalcBox";
            this.N08_OsszLevontCalcBox.ReadOnly = true;
            this.N08_OsszLevontCalcBox.Size = new System.Drawing.Size(206, 23);
            this.N08_OsszLevontCalcBox.Szamologep = false;
            this.N08_OsszLevontCalcBox.TabIndex = 6;
            this.N08_OsszLevontCalcBox.TabStop = false;
            this.N08_OsszLevontCalcBox.Text = "0";
            this.N08_OsszLevontCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.N08_OsszLevontCalcBox.Value = "0";
            this.N08_OsszLevontCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.N08_OsszLevontCalcBox.ValueDecimal_Kezi = null;
            this.N08_OsszLevontCalcBox.VanFormazas = true;
            // 
            // N08_494CalcBox
            // 
            this.N08_494CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.N08_494CalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.N08_494CalcBox.EgysegLathato = false;
            this.N08_494CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.N08_494CalcBox.KeziModEngedelyezett = false;
            this.N08_494CalcBox.LehetNegativ = false;
            this.N08_494CalcBox.LehetNulla = true;
            this.N08_494CalcBox.LehetUres = true;
            this.N08_494CalcBox.Location = new System.Drawing.Point(464, 143);
            this.N08_494CalcBox.MaxLength = 32770;
            this.N08_494CalcBox.MaxTizedesJegy = 0;
            this.N08_494CalcBox.MindigEgeszetKijeloli = false;
            this.N08_494CalcBox.Name = "N08_494CalcBox";
            this.N08_494CalcBox.ReadOnly = true;
            this.N08_494CalcBox.Size = new System.Drawing.Size(98, 23);
            this.N08_494CalcBox.Szamologep = false;
            this.N08_494CalcBox.TabIndex = 4;
            this.N08_494CalcBox.TabStop = false;
            this.N08_494CalcBox.Text = "0";
            this.N08_494CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.N08_494CalcBox.Value = "0";
            this.N08_494CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.N08_494CalcBox.ValueDecimal_Kezi = null;
            this.N08_494CalcBox.VanFormazas = true;
            // 
            // N08_493CalcBox
            // 
            this.N08_493CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.N08_493CalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.N08_493CalcBox.EgysegLathato = false;
            this.N08_493CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.N08_493CalcBox.KeziModEngedelyezett = false;
            this.N08_493CalcBox.LehetNegativ = false;
            this.N08_493CalcBox.LehetNulla = true;
            this.N08_493CalcBox.LehetUres = true;
            this.N08_493CalcBox.Location = new System.Drawing.Point(464, 117);
            this.N08_493CalcBox.MaxLength = 32770;
            this.N08_493CalcBox.MaxTizedesJegy = 0;
            this.N08_493CalcBox.MindigEgeszetKijeloli = false;
            this.N08_493CalcBox.Name = "N08_493CalcBox";
            this.N08_493CalcBox.ReadOnly = true;
            this.N08_493CalcBox.Size = new System.Drawing.Size(98, 23);
            this.N08_493CalcBox.Szamologep = false;
            this.N08_493CalcBox.TabIndex = 3;
            this.N08_493CalcBox.TabStop = false;
            this.N08_493CalcBox.Text = "0";
            this.N08_493CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.N08_493CalcBox.Value = "0";
            this.N08_493CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.N08_493CalcBox.ValueDecimal_Kezi = null;
            this.N08_493CalcBox.VanFormazas = true;
            // 
            // N08_492CalcBox
            // 
            this.N08_492CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.N08_492CalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.N08_492CalcBox.EgysegLathato = false;
            this.N08_492CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.N08_492CalcBox.KeziModEngedelyezett = false;
            this.N08_492CalcBox.LehetNegativ = false;
            this.N08_492CalcBox.LehetNulla = true;
            this.N08_492CalcBox.LehetUres = false;
            this.N08_492CalcBox.Location = new System.Drawing.Point(464, 91);
            this.N08_492CalcBox.MaxLength = 32770;
            this.N08_492CalcBox.MaxTizedesJegy = 0;
            this.N08_492CalcBox.MindigEgeszetKijeloli = false;
            this.N08_492CalcBox.Name = "N08_492CalcBox";
            this.N08_492CalcBox.ReadOnly = true;
            this.N08_492CalcBox.Size = new System.Drawing.Size(98, 23);
            this.N08_492CalcBox.Szamologep = false;
            this.N08_492CalcBox.TabIndex = 2;
            this.N08_492CalcBox.TabStop = false;
            this.N08_492CalcBox.Text = "0";
            this.N08_492CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.N08_492CalcBox.Value = "0";
            this.N08_492CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.N08_492CalcBox.ValueDecimal_Kezi = null;
            this.N08_492CalcBox.VanFormazas = true;
            // 
            // N08_491CalcBox
            // 
            this.N08_491CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.N08_491CalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.N08_491CalcBox.EgysegLathato = false;
            this.N08_491CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.N08_491CalcBox.KeziModEngedelyezett = false;
            this.N08_491CalcBox.LehetNegativ = false;
            this.N08_491CalcBox.LehetNulla = true;
            this.N08_491CalcBox.LehetUres = false;
            this.N08_491CalcBox.Location = new System.Drawing.Point(464, 65);
            this.N08_491CalcBox.MaxLength = 32770;
            this.N08_491CalcBox.MaxTizedesJegy = 0;
            this.N08_491CalcBox.MindigEgeszetKijeloli = false;
            this.N08_491CalcBox.Name = "N08_491CalcBox";
            this.N08_491CalcBox.ReadOnly = true;
            this.N08_491CalcBox.Size = new System.Drawing.Size(98, 23);
            this.N08_491CalcBox.Szamologep = false;
            this.N08_491CalcBox.TabIndex = 1;
            this.N08_491CalcBox.TabStop = false;
            this.N08_491CalcBox.Text = "0";
            this.N08_491CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.N08_491CalcBox.Value = "0";
            this.N08_491CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.N08_491CalcBox.ValueDecimal_Kezi = null;
            this.N08_491CalcBox.VanFormazas = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label65.Location = new System.Drawing.Point(10, 400);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(143, 16);
            this.label65.TabIndex = 160;
            this.label65.Text = "Még elszámolandó";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label64.Location = new System.Drawing.Point(10, 375);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(78, 16);
            this.label64.TabIndex = 159;
            this.label64.Text = "Összesen";
            // 
            // GridView08
            // 
            this.GridView08.AllowUserToAddRows = false;
            this.GridView08.AllowUserToDeleteRows = false;
            this.GridView08.AtugorjaNemolvashatoCellakat = true;
            this.GridView08.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView08.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView08.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView08.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HONAP_08,
            this.LEVONT_08,
            this.BEHAJTANDO_08});
            this.GridView08.ComboBoxLenyilik = true;
            this.GridView08.CsakSzamTipusuMezok = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView08.DefaultCellStyle = dataGridViewCellStyle8;
            this.GridView08.DynamicBackGround = true;
            this.GridView08.errorProvider = null;
            this.GridView08.KeresesEngedelyezett = true;
            this.GridView08.Location = new System.Drawing.Point(8, 187);
            this.GridView08.Name = "GridView08";
            this.GridView08.NemKellCombotNyitniLegkozelebb = false;
            this.GridView08.RowHeadersVisible = false;
            this.GridView08.RowHeadersWidth = 25;
            this.GridView08.Size = new System.Drawing.Size(554, 183);
            this.GridView08.TabIndex = 5;
            this.GridView08.UresCellabolEnterreKovetkezoCella = false;
            this.GridView08.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView08_CellValidated);
            this.GridView08.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // HONAP_08
            // 
            this.HONAP_08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.HONAP_08.DefaultCellStyle = dataGridViewCellStyle9;
            this.HONAP_08.FillWeight = 152.2843F;
            this.HONAP_08.HeaderText = "Hónap";
            this.HONAP_08.Name = "HONAP_08";
            this.HONAP_08.ReadOnly = true;
            this.HONAP_08.Width = 140;
            // 
            // LEVONT_08
            // 
            this.LEVONT_08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LEVONT_08.DefaultCellStyle = dataGridViewCellStyle10;
            this.LEVONT_08.FillWeight = 73.85786F;
            this.LEVONT_08.HeaderText = "Levont vagy pénztárba\nbefizetett SZJA (500. sor)";
            this.LEVONT_08.MaxInputLength = 12;
            this.LEVONT_08.Name = "LEVONT_08";
            // 
            // BEHAJTANDO_08
            // 
            this.BEHAJTANDO_08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.BEHAJTANDO_08.DefaultCellStyle = dataGridViewCellStyle11;
            this.BEHAJTANDO_08.FillWeight = 73.85786F;
            this.BEHAJTANDO_08.HeaderText = "NAV által behajtandó\n(501. sor, 'T29 3. sora)";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
