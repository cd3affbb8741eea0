namespace Ber
{
    partial class SzemelyTorzsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabControlDummy = new System.Windows.Forms.TabControl();
            this.szemelyAdatokPage = new System.Windows.Forms.TabPage();
            this.cimPage = new System.Windows.Forms.TabPage();
            this.nyugdijPage = new System.Windows.Forms.TabPage();
            this.gyerekPage = new System.Windows.Forms.TabPage();
            this.emlekezPage = new System.Windows.Forms.TabPage();
            this.jogviszonyPage = new System.Windows.Forms.TabPage();
            this.csatolPage = new System.Windows.Forms.TabPage();
            this.errorProviderSzulDatum = new System.Windows.Forms.ErrorProvider(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.titulusListaControl = new Ber.ListaUserControl();
            this.label1 = new System.Windows.Forms.Label();
            this.vNevTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.kNevTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.eTitulusListaControl = new Ber.ListaUserControl();
            this.label6 = new System.Windows.Forms.Label();
            this.eVnevTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.eKnevTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nevValtDatumMTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.szVezNevTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.szKerNevTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.aVnevTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.aKnevTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.szulHelyTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.szulDatumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.nemeListControl = new Ber.ListaUserControl();
            this.label16 = new System.Windows.Forms.Label();
            this.allamPolgListaControl = new Ber.ListaUserControl();
            this.label3 = new System.Windows.Forms.Label();
            this.adoTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tajTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.iskVegzListaControl = new Ber.ListaUserControl();
            this.label19 = new System.Windows.Forms.Label();
            this.hallgatoeTextBox = new Ber.ChooseBox();
            this.label20 = new System.Windows.Forms.Label();
            this.szamalaszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.bankNevTextBox = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.telefonTextBox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cimIrszamTextBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cimHelysegTextBox = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cimKoztTextBox = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.koztJellListaControl = new Ber.ListaUserControl();
            this.label29 = new System.Windows.Forms.Label();
            this.cimHszTextBox = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cimEpuletTextBox = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cimLepcsohazTextBox = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cimEmeletTextBox = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cimAjtoTextBox = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.vaneLevCimTextBox = new Ber.ChooseBox();
            this.label35 = new System.Windows.Forms.Label();
            this.lCimIrszamTextBox = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.lCimHelysegTextBox = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.lCimKoztTextBox = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.lKoztJellListaControl = new Ber.ListaUserControl();
            this.label39 = new System.Windows.Forms.Label();
            this.lCimHszTextBox = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.lCimEpuletTextBox = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.lCimLepcsohazTextBox = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.lCimEmeletTextBox = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.lCimAjtoTextBox = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.nyKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.nyVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.nySzunTextBox = new Ber.ChooseBox();
            this.NyugSzunKezdLabel = new System.Windows.Forms.Label();
            this.nyugSzunKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.NyugSzunVegLabel = new System.Windows.Forms.Label();
            this.nyugSzunVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.nyTszamTextBox = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.ekhoMaxLista = new Ber.ListaUserControl();
            this.HozottEKHOLabel = new System.Windows.Forms.Label();
            this.HozottEKHOCalcBox = new Ber.CalcBox();
            this.label49 = new System.Windows.Forms.Label();
            this.egyebEGTTextBox = new Ber.ChooseBox();
            this.label50 = new System.Windows.Forms.Label();
            this.nyKodListaControl = new Ber.ListaUserControl();
            this.eltartottDataGridView = new Ber.GridViewControl();
            this.EltartottUjButton = new System.Windows.Forms.Button();
            this.EltartottModositButton = new System.Windows.Forms.Button();
            this.EltartottTorolButton = new System.Windows.Forms.Button();
            this.eltartottListaPageNextButton = new System.Windows.Forms.Button();
            this.EltartottgroupBox = new Ber.GroupBoxControl();
            this.label51 = new System.Windows.Forms.Label();
            this.gyerVezNevTextBox = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.gyerKerNevTextBox = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.aCsNevTextBox = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.aUto1TextBox = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.aUto2TextBox = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.eTajTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.eAdoTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.eSzulIdoTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.eSzulHelyTextBox = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.eKodListaControl = new Ber.ListaUserControl();
            this.label61 = new System.Windows.Forms.Label();
            this.eIrszamTextBox = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.eHelysegTextBox = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.eKozterulTextBox = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.eKoztJellListaControl = new Ber.ListaUserControl();
            this.label65 = new System.Windows.Forms.Label();
            this.eHSzTextBox = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.eEpuletTextBox = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.eLepcsoTextBox = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.eEmeletTextBox = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.eAjtoTextBox = new System.Windows.Forms.TextBox();
            this.EltartottElmentButton = new System.Windows.Forms.Button();
            this.EltartottElvetButton = new System.Windows.Forms.Button();
            this.emlekztDataGridView = new Ber.GridViewControl();
            this.EmlekUjButton = new System.Windows.Forms.Button();
            this.EmlekModositButton = new System.Windows.Forms.Button();
            this.EmlekTorlesButton = new System.Windows.Forms.Button();
            this.emlekListaPageNextButton = new System.Windows.Forms.Button();
            this.EmlekSzovegGroupBox = new Ber.GroupBoxControl();
            this.label70 = new System.Windows.Forms.Label();
            this.emlekSzovTextBox = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.emlekDatumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.EmlekElmentButton = new System.Windows.Forms.Button();
            this.EmlekElvetButton = new System.Windows.Forms.Button();
            this.jogViszDataGridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.FelvitelJogviszonyButton = new System.Windows.Forms.Button();
            this.JogviszonyModositasButton = new System.Windows.Forms.Button();
            this.JogviszonyTorlesButton = new System.Windows.Forms.Button();
            this.csatolmanyokDataGridView = new Ber.GridViewControl();
            this.ElozoButton = new System.Windows.Forms.Button();
            this.KovetkezoMentesButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSzulDatum)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(10, 18);
            this.label2.Size = new System.Drawing.Size(190, 20);
            this.label2.Text = "Titulus:";
            // 
            // titulusListaControl
            // 
            this.titulusListaControl.Name = "titulusListaControl";
            this.titulusListaControl.SorokSzama = 8;
            this.titulusListaControl.Location = new System.Drawing.Point(205, 15);
            this.titulusListaControl.Size = new System.Drawing.Size(150, 25);
            this.titulusListaControl.TabIndex = 0;
            this.titulusListaControl.Leave += new System.EventHandler(this.ErvenytelenDBErtek_Leave);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(10, 48);
            this.label1.Size = new System.Drawing.Size(150, 20);
            this.label1.Text = "Vezetéknév:";
            // 
            // vNevTextBox
            // 
            this.vNevTextBox.Name = "vNevTextBox";
            this.vNevTextBox.Location = new System.Drawing.Point(165, 45);
            this.vNevTextBox.Size = new System.Drawing.Size(250, 23);
            this.vNevTextBox.TabIndex = 1;
            this.vNevTextBox.MaxLength = 40;
            this.vNevTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.vNevTextBox_Validating);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(435, 48);
            this.label4.Size = new System.Drawing.Size(150, 20);
            this.label4.Text = "Keresztnév:";
            // 
            // kNevTextBox
            // 
            this.kNevTextBox.Name = "kNevTextBox";
            this.kNevTextBox.Location = new System.Drawing.Point(590, 45);
            this.kNevTextBox.Size = new System.Drawing.Size(250, 23);
            this.kNevTextBox.TabIndex = 2;
            this.kNevTextBox.MaxLength = 40;
            this.kNevTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kNevTextBox_Validating);
            this.kNevTextBox.Leave += new System.EventHandler(this.kNevTextBox_Leave);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(10, 78);
            this.label5.Size = new System.Drawing.Size(190, 20);
            this.label5.Text = "Előző titulus:";
            // 
            // eTitulusListaControl
            // 
            this.eTitulusListaControl.Name = "eTitulusListaControl";
            this.eTitulusListaControl.SorokSzama = 8;
            this.eTitulusListaControl.Location = new System.Drawing.Point(205, 75);
            this.eTitulusListaControl.Size = new System.Drawing.Size(150, 25);
            this.eTitulusListaControl.TabIndex = 3;
            this.eTitulusListaControl.Leave += new System.EventHandler(this.ErvenytelenDBErtek_Leave);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.AutoSize = false;
            this.label6.Location = new System.Drawing.Point(10, 108);
            this.label6.Size = new System.Drawing.Size(150, 20);
            this.label6.Text = "Előző vezetéknév:";
            // 
            // eVnevTextBox
            // 
            this.eVnevTextBox.Name = "eVnevTextBox";
            this.eVnevTextBox.Location = new System.Drawing.Point(165, 105);
            this.eVnevTextBox.Size = new System.Drawing.Size(250, 23);
            this.eVnevTextBox.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(435, 108);
            this.label7.Size = new System.Drawing.Size(150, 20);
            this.label7.Text = "Előző keresztnév:";
            // 
            // eKnevTextBox
            // 
            this.eKnevTextBox.Name = "eKnevTextBox";
            this.eKnevTextBox.Location = new System.Drawing.Point(590, 105);
            this.eKnevTextBox.Size = new System.Drawing.Size(250, 23);
            this.eKnevTextBox.TabIndex = 5;
            this.eKnevTextBox.Leave += new System.EventHandler(this.eKnevTextBox_Leave);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(10, 138);
            this.label8.Size = new System.Drawing.Size(190, 20);
            this.label8.Text = "Névváltozás dátuma:";
            // 
            // nevValtDatumMTextBox
            // 
            this.nevValtDatumMTextBox.Name = "nevValtDatumMTextBox";
            this.nevValtDatumMTextBox.Mask = "0000\\.00\\.00";
            this.nevValtDatumMTextBox.Location = new System.Drawing.Point(205, 135);
            this.nevValtDatumMTextBox.Size = new System.Drawing.Size(100, 23);
            this.nevValtDatumMTextBox.TabIndex = 6;
            this.nevValtDatumMTextBox.TabStop = false;
            this.nevValtDatumMTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.nevValtDatumMTextBox_Validating);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(10, 168);
            this.label9.Size = new System.Drawing.Size(150, 20);
            this.label9.Text = "Születési vezetéknév:";
            // 
            // szVezNevTextBox
            // 
            this.szVezNevTextBox.Name = "szVezNevTextBox";
            this.szVezNevTextBox.Location = new System.Drawing.Point(165, 165);
            this.szVezNevTextBox.Size = new System.Drawing.Size(250, 23);
            this.szVezNevTextBox.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.AutoSize = false;
            this.label10.Location = new System.Drawing.Point(435, 168);
            this.label10.Size = new System.Drawing.Size(150, 20);
            this.label10.Text = "Születési keresztnév:";
            // 
            // szKerNevTextBox
            // 
            this.szKerNevTextBox.Name = "szKerNevTextBox";
            this.szKerNevTextBox.Location = new System.Drawing.Point(590, 165);
            this.szKerNevTextBox.Size = new System.Drawing.Size(250, 23);
            this.szKerNevTextBox.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.AutoSize = false;
            this.label11.Location = new System.Drawing.Point(10, 198);
            this.label11.Size = new System.Drawing.Size(150, 20);
            this.label11.Text = "Anyja vezetékneve:";
            // 
            // aVnevTextBox
            // 
            this.aVnevTextBox.Name = "aVnevTextBox";
            this.aVnevTextBox.Location = new System.Drawing.Point(165, 195);
            this.aVnevTextBox.Size = new System.Drawing.Size(250, 23);
            this.aVnevTextBox.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.AutoSize = false;
            this.label12.Location = new System.Drawing.Point(435, 198);
            this.label12.Size = new System.Drawing.Size(150, 20);
            this.label12.Text = "Anyja keresztneve:";
            // 
            // aKnevTextBox
            // 
            this.aKnevTextBox.Name = "aKnevTextBox";
            this.aKnevTextBox.Location = new System.Drawing.Point(590, 195);
            this.aKnevTextBox.Size = new System.Drawing.Size(250, 23);
            this.aKnevTextBox.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.AutoSize = false;
            this.label13.Location = new System.Drawing.Point(10, 228);
            this.label13.Size = new System.Drawing.Size(150, 20);
            this.label13.Text = "Születési hely:";
            // 
            // szulHelyTextBox
            // 
            this.szulHelyTextBox.Name = "szulHelyTextBox";
            this.szulHelyTextBox.Location = new System.Drawing.Point(165, 225);
            this.szulHelyTextBox.Size = new System.Drawing.Size(250, 23);
            this.szulHelyTextBox.TabIndex = 11;
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.AutoSize = false;
            this.label14.Location = new System.Drawing.Point(435, 228);
            this.label14.Size = new System.Drawing.Size(150, 20);
            this.label14.Text = "Születési idő:";
            // 
            // szulDatumTextBox
            // 
            this.szulDatumTextBox.Name = "szulDatumTextBox";
            this.szulDatumTextBox.Mask = "0000\\.00\\.00";
            this.szulDatumTextBox.Location = new System.Drawing.Point(590, 225);
            this.szulDatumTextBox.Size = new System.Drawing.Size(100, 23);
            this.szulDatumTextBox.TabIndex = 12;
            this.szulDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szulDatumTextBox_Validating);
            this.szulDatumTextBox.Validated += new System.EventHandler(this.szulDatumTextBox_Validated);
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.AutoSize = false;
            this.label15.Location = new System.Drawing.Point(10, 258);
            this.label15.Size = new System.Drawing.Size(150, 20);
            this.label15.Text = "Neme:";
            // 
            // nemeListControl
            // 
            this.nemeListControl.Name = "nemeListControl";
            this.nemeListControl.SorokSzama = 8;
            this.nemeListControl.Location = new System.Drawing.Point(165, 255);
            this.nemeListControl.Size = new System.Drawing.Size(150, 25);
            this.nemeListControl.TabIndex = 13;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.AutoSize = false;
            this.label16.Location = new System.Drawing.Point(335, 258);
            this.label16.Size = new System.Drawing.Size(150, 20);
            this.label16.Text = "Állampolgárság:";
            // 
            // allamPolgListaControl
            // 
            this.allamPolgListaControl.Name = "allamPolgListaControl";
            this.allamPolgListaControl.SorokSzama = 8;
            this.allamPolgListaControl.Location = new System.Drawing.Point(490, 255);
            this.allamPolgListaControl.Size = new System.Drawing.Size(300, 25);
            this.allamPolgListaControl.TabIndex = 14;
            this.allamPolgListaControl.Leave += new System.EventHandler(this.ErvenytelenDBErtek_Leave);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(10, 288);
            this.label3.Size = new System.Drawing.Size(150, 20);
            this.label3.Text = "Adóazonosító jel:";
            // 
            // adoTextBox
            // 
            this.adoTextBox.Name = "adoTextBox";
            this.adoTextBox.Mask = "0000000000";
            this.adoTextBox.Location = new System.Drawing.Point(165, 285);
            this.adoTextBox.Size = new System.Drawing.Size(110, 23);
            this.adoTextBox.TabIndex = 15;
            this.adoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.adoTextBox_Validating);
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.AutoSize = false;
            this.label17.Location = new System.Drawing.Point(295, 288);
            this.label17.Size = new System.Drawing.Size(150, 20);
            this.label17.Text = "TAJ szám:";
            // 
            // tajTextBox
            // 
            this.tajTextBox.Name = "tajTextBox";
            this.tajTextBox.Mask = "000000000";
            this.tajTextBox.Location = new System.Drawing.Point(450, 285);
            this.tajTextBox.Size = new System.Drawing.Size(100, 23);
            this.tajTextBox.TabIndex = 16;
            this.tajTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.tajTextBox_Validating);
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.AutoSize = false;
            this.label18.Location = new System.Drawing.Point(10, 318);
            this.label18.Size = new System.Drawing.Size(150, 20);
            this.label18.Text = "Iskolai végzettség:";
            // 
            // iskVegzListaControl
            // 
            this.iskVegzListaControl.Name = "iskVegzListaControl";
            this.iskVegzListaControl.SorokSzama = 8;
            this.iskVegzListaControl.Location = new System.Drawing.Point(165, 315);
            this.iskVegzListaControl.Size = new System.Drawing.Size(400, 25);
            this.iskVegzListaControl.TabIndex = 17;
            this.iskVegzListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.iskVegzListaControl_Validating);
            this.iskVegzListaControl.Leave += new System.EventHandler(this.ErvenytelenDBErtek_Leave);
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.AutoSize = false;
            this.label19.Location = new System.Drawing.Point(10, 348);
            this.label19.Size = new System.Drawing.Size(150, 20);
            this.label19.Text = "Hallgató (I/N):";
            // 
            // hallgatoeTextBox
            // 
            this.hallgatoeTextBox.Name = "hallgatoeTextBox";
            this.hallgatoeTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.hallgatoeTextBox.Text = "N";
            this.hallgatoeTextBox.Location = new System.Drawing.Point(165, 345);
            this.hallgatoeTextBox.Size = new System.Drawing.Size(19, 23);
            this.hallgatoeTextBox.TabIndex = 18;
            // 
            // label20
            // 
            this.label20.Name = "label20";
            this.label20.AutoSize = false;
            this.label20.Location = new System.Drawing.Point(10, 378);
            this.label20.Size = new System.Drawing.Size(150, 20);
            this.label20.Text = "Bankszámlaszám:";
            // 
            // szamalaszamTextBox
            // 
            this.szamalaszamTextBox.Name = "szamalaszamTextBox";
            this.szamalaszamTextBox.Mask = "00000000-00000000-00000000";
            this.szamalaszamTextBox.Location = new System.Drawing.Point(165, 375);
            this.szamalaszamTextBox.Size = new System.Drawing.Size(250, 23);
            this.szamalaszamTextBox.TabIndex = 19;
            this.szamalaszamTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.szamalaszamTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szamalaszamTextBox_Validating);
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.AutoSize = false;
            this.label21.Location = new System.Drawing.Point(435, 378);
            this.label21.Size = new System.Drawing.Size(150, 20);
            this.label21.Text = "Bank neve:";
            // 
            // bankNevTextBox
            // 
            this.bankNevTextBox.Name = "bankNevTextBox";
            this.bankNevTextBox.Location = new System.Drawing.Point(590, 375);
            this.bankNevTextBox.Size = new System.Drawing.Size(250, 23);
            this.bankNevTextBox.TabIndex = 20;
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.AutoSize = false;
            this.label22.Location = new System.Drawing.Point(10, 408);
            this.label22.Size = new System.Drawing.Size(150, 20);
            this.label22.Text = "E-mail:";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Location = new System.Drawing.Point(165, 405);
            this.emailTextBox.Size = new System.Drawing.Size(250, 23);
            this.emailTextBox.TabIndex = 21;
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.AutoSize = false;
            this.label23.Location = new System.Drawing.Point(435, 408);
            this.label23.Size = new System.Drawing.Size(150, 20);
            this.label23.Text = "Telefon:";
            // 
            // telefonTextBox
            // 
            this.telefonTextBox.Name = "telefonTextBox";
            this.telefonTextBox.Location = new System.Drawing.Point(590, 405);
            this.telefonTextBox.Size = new System.Drawing.Size(250, 23);
            this.telefonTextBox.TabIndex = 22;
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.AutoSize = false;
            this.label24.Location = new System.Drawing.Point(10, 18);
            this.label24.Size = new System.Drawing.Size(300, 20);
            this.label24.Text = "Lakcím";
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.AutoSize = false;
            this.label25.Location = new System.Drawing.Point(10, 48);
            this.label25.Size = new System.Drawing.Size(150, 20);
            this.label25.Text = "Irányítószám:";
            // 
            // cimIrszamTextBox
            // 
            this.cimIrszamTextBox.Name = "cimIrszamTextBox";
            this.cimIrszamTextBox.Location = new System.Drawing.Point(165, 45);
            this.cimIrszamTextBox.Size = new System.Drawing.Size(60, 23);
            this.cimIrszamTextBox.TabIndex = 23;
            this.cimIrszamTextBox.MaxLength = 4;
            this.cimIrszamTextBox.Validated += new System.EventHandler(this.cimIrszamTextBox_Validated);
            // 
            // label26
            // 
            this.label26.Name = "label26";
            this.label26.AutoSize = false;
            this.label26.Location = new System.Drawing.Point(245, 48);
            this.label26.Size = new System.Drawing.Size(150, 20);
            this.label26.Text = "Helység:";
            // 
            // cimHelysegTextBox
            // 
            this.cimHelysegTextBox.Name = "cimHelysegTextBox";
            this.cimHelysegTextBox.Location = new System.Drawing.Point(400, 45);
            this.cimHelysegTextBox.Size = new System.Drawing.Size(300, 23);
            this.cimHelysegTextBox.TabIndex = 24;
            // 
            // label27
            // 
            this.label27.Name = "label27";
            this.label27.AutoSize = false;
            this.label27.Location = new System.Drawing.Point(10, 78);
            this.label27.Size = new System.Drawing.Size(150, 20);
            this.label27.Text = "Közterület neve:";
            // 
            // cimKoztTextBox
            // 
            this.cimKoztTextBox.Name = "cimKoztTextBox";
            this.cimKoztTextBox.Location = new System.Drawing.Point(165, 75);
            this.cimKoztTextBox.Size = new System.Drawing.Size(250, 23);
            this.cimKoztTextBox.TabIndex = 25;
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.AutoSize = false;
            this.label28.Location = new System.Drawing.Point(435, 78);
            this.label28.Size = new System.Drawing.Size(150, 20);
            this.label28.Text = "Közterület jellege:";
            // 
            // koztJellListaControl
            // 
            this.koztJellListaControl.Name = "koztJellListaControl";
            this.koztJellListaControl.SorokSzama = 8;
            this.koztJellListaControl.Location = new System.Drawing.Point(590, 75);
            this.koztJellListaControl.Size = new System.Drawing.Size(200, 25);
            this.koztJellListaControl.TabIndex = 26;
            this.koztJellListaControl.Leave += new System.EventHandler(this.ErvenytelenDBErtek_Leave);
            // 
            // label29
            // 
            this.label29.Name = "label29";
            this.label29.AutoSize = false;
            this.label29.Location = new System.Drawing.Point(10, 108);
            this.label29.Size = new System.Drawing.Size(100, 20);
            this.label29.Text = "Házszám:";
            // 
            // cimHszTextBox
            // 
            this.cimHszTextBox.Name = "cimHszTextBox";
            this.cimHszTextBox.Location = new System.Drawing.Point(115, 105);
            this.cimHszTextBox.Size = new System.Drawing.Size(60, 23);
            this.cimHszTextBox.TabIndex = 27;
            // 
            // label30
            // 
            this.label30.Name = "label30";
            this.label30.AutoSize = false;
            this.label30.Location = new System.Drawing.Point(195, 108);
            this.label30.Size = new System.Drawing.Size(100, 20);
            this.label30.Text = "Épület:";
            // 
            // cimEpuletTextBox
            // 
            this.cimEpuletTextBox.Name = "cimEpuletTextBox";
            this.cimEpuletTextBox.Location = new System.Drawing.Point(300, 105);
            this.cimEpuletTextBox.Size = new System.Drawing.Size(60, 23);
            this.cimEpuletTextBox.TabIndex = 28;
            // 
            // label31
            // 
            this.label31.Name = "label31";
            this.label31.AutoSize = false;
            this.label31.Location = new System.Drawing.Point(380, 108);
            this.label31.Size = new System.Drawing.Size(100, 20);
            this.label31.Text = "Lépcsőház:";
            // 
            // cimLepcsohazTextBox
            // 
            this.cimLepcsohazTextBox.Name = "cimLepcsohazTextBox";
            this.cimLepcsohazTextBox.Location = new System.Drawing.Point(485, 105);
            this.cimLepcsohazTextBox.Size = new System.Drawing.Size(60, 23);
            this.cimLepcsohazTextBox.TabIndex = 29;
            // 
            // label32
            // 
            this.label32.Name = "label32";
            this.label32.AutoSize = false;
            this.label32.Location = new System.Drawing.Point(10, 138);
            this.label32.Size = new System.Drawing.Size(100, 20);
            this.label32.Text = "Emelet:";
            // 
            // cimEmeletTextBox
            // 
            this.cimEmeletTextBox.Name = "cimEmeletTextBox";
            this.cimEmeletTextBox.Location = new System.Drawing.Point(115, 135);
            this.cimEmeletTextBox.Size = new System.Drawing.Size(60, 23);
            this.cimEmeletTextBox.TabIndex = 30;
            // 
            // label33
            // 
            this.label33.Name = "label33";
            this.label33.AutoSize = false;
            this.label33.Location = new System.Drawing.Point(195, 138);
            this.label33.Size = new System.Drawing.Size(100, 20);
            this.label33.Text = "Ajtó:";
            // 
            // cimAjtoTextBox
            // 
            this.cimAjtoTextBox.Name = "cimAjtoTextBox";
            this.cimAjtoTextBox.Location = new System.Drawing.Point(300, 135);
            this.cimAjtoTextBox.Size = new System.Drawing.Size(60, 23);
            this.cimAjtoTextBox.TabIndex = 31;
            // 
            // label34
            // 
            this.label34.Name = "label34";
            this.label34.AutoSize = false;
            this.label34.Location = new System.Drawing.Point(10, 178);
            this.label34.Size = new System.Drawing.Size(200, 20);
            this.label34.Text = "Van levelezési cím (I/N):";
            // 
            // vaneLevCimTextBox
            // 
            this.vaneLevCimTextBox.Name = "vaneLevCimTextBox";
            this.vaneLevCimTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.vaneLevCimTextBox.Text = "N";
            this.vaneLevCimTextBox.Location = new System.Drawing.Point(215, 175);
            this.vaneLevCimTextBox.Size = new System.Drawing.Size(19, 23);
            this.vaneLevCimTextBox.TabIndex = 32;
            this.vaneLevCimTextBox.TextChanged += new System.EventHandler(this.vaneLevCimTextBox_TextChanged);
            // 
            // label35
            // 
            this.label35.Name = "label35";
            this.label35.AutoSize = false;
            this.label35.Location = new System.Drawing.Point(10, 208);
            this.label35.Size = new System.Drawing.Size(150, 20);
            this.label35.Text = "Irányítószám:";
            // 
            // lCimIrszamTextBox
            // 
            this.lCimIrszamTextBox.Name = "lCimIrszamTextBox";
            this.lCimIrszamTextBox.Location = new System.Drawing.Point(165, 205);
            this.lCimIrszamTextBox.Size = new System.Drawing.Size(60, 23);
            this.lCimIrszamTextBox.TabIndex = 33;
            this.lCimIrszamTextBox.MaxLength = 4;
            this.lCimIrszamTextBox.Validated += new System.EventHandler(this.lCimIrszamTextBox_Validated);
            // 
            // label36
            // 
            this.label36.Name = "label36";
            this.label36.AutoSize = false;
            this.label36.Location = new System.Drawing.Point(245, 208);
            this.label36.Size = new System.Drawing.Size(150, 20);
            this.label36.Text = "Helység:";
            // 
            // lCimHelysegTextBox
            // 
            this.lCimHelysegTextBox.Name = "lCimHelysegTextBox";
            this.lCimHelysegTextBox.Location = new System.Drawing.Point(400, 205);
            this.lCimHelysegTextBox.Size = new System.Drawing.Size(300, 23);
            this.lCimHelysegTextBox.TabIndex = 34;
            // 
            // label37
            // 
            this.label37.Name = "label37";
            this.label37.AutoSize = false;
            this.label37.Location = new System.Drawing.Point(10, 238);
            this.label37.Size = new System.Drawing.Size(150, 20);
            this.label37.Text = "Közterület neve:";
            // 
            // lCimKoztTextBox
            // 
            this.lCimKoztTextBox.Name = "lCimKoztTextBox";
            this.lCimKoztTextBox.Location = new System.Drawing.Point(165, 235);
            this.lCimKoztTextBox.Size = new System.Drawing.Size(250, 23);
            this.lCimKoztTextBox.TabIndex = 35;
            // 
            // label38
            // 
            this.label38.Name = "label38";
            this.label38.AutoSize = false;
            this.label38.Location = new System.Drawing.Point(435, 238);
            this.label38.Size = new System.Drawing.Size(150, 20);
            this.label38.Text = "Közterület jellege:";
            // 
            // lKoztJellListaControl
            // 
            this.lKoztJellListaControl.Name = "lKoztJellListaControl";
            this.lKoztJellListaControl.SorokSzama = 8;
            this.lKoztJellListaControl.Location = new System.Drawing.Point(590, 235);
            this.lKoztJellListaControl.Size = new System.Drawing.Size(200, 25);
            this.lKoztJellListaControl.TabIndex = 36;
            this.lKoztJellListaControl.Leave += new System.EventHandler(this.ErvenytelenDBErtek_Leave);
            // 
            // label39
            // 
            this.label39.Name = "label39";
            this.label39.AutoSize = false;
            this.label39.Location = new System.Drawing.Point(10, 268);
            this.label39.Size = new System.Drawing.Size(100, 20);
            this.label39.Text = "Házszám:";
            // 
            // lCimHszTextBox
            // 
            this.lCimHszTextBox.Name = "lCimHszTextBox";
            this.lCimHszTextBox.Location = new System.Drawing.Point(115, 265);
            this.lCimHszTextBox.Size = new System.Drawing.Size(60, 23);
            this.lCimHszTextBox.TabIndex = 37;
            // 
            // label40
            // 
            this.label40.Name = "label40";
            this.label40.AutoSize = false;
            this.label40.Location = new System.Drawing.Point(195, 268);
            this.label40.Size = new System.Drawing.Size(100, 20);
            this.label40.Text = "Épület:";
            // 
            // lCimEpuletTextBox
            // 
            this.lCimEpuletTextBox.Name = "lCimEpuletTextBox";
            this.lCimEpuletTextBox.Location = new System.Drawing.Point(300, 265);
            this.lCimEpuletTextBox.Size = new System.Drawing.Size(60, 23);
            this.lCimEpuletTextBox.TabIndex = 38;
            // 
            // label41
            // 
            this.label41.Name = "label41";
            this.label41.AutoSize = false;
            this.label41.Location = new System.Drawing.Point(380, 268);
            this.label41.Size = new System.Drawing.Size(100, 20);
            this.label41.Text = "Lépcsőház:";
            // 
            // lCimLepcsohazTextBox
            // 
            this.lCimLepcsohazTextBox.Name = "lCimLepcsohazTextBox";
            this.lCimLepcsohazTextBox.Location = new System.Drawing.Point(485, 265);
            this.lCimLepcsohazTextBox.Size = new System.Drawing.Size(60, 23);
            this.lCimLepcsohazTextBox.TabIndex = 39;
            // 
            // label42
            // 
            this.label42.Name = "label42";
            this.label42.AutoSize = false;
            this.label42.Location = new System.Drawing.Point(10, 298);
            this.label42.Size = new System.Drawing.Size(100, 20);
            this.label42.Text = "Emelet:";
            // 
            // lCimEmeletTextBox
            // 
            this.lCimEmeletTextBox.Name = "lCimEmeletTextBox";
            this.lCimEmeletTextBox.Location = new System.Drawing.Point(115, 295);
            this.lCimEmeletTextBox.Size = new System.Drawing.Size(60, 23);
            this.lCimEmeletTextBox.TabIndex = 40;
            // 
            // label43
            // 
            this.label43.Name = "label43";
            this.label43.AutoSize = false;
            this.label43.Location = new System.Drawing.Point(195, 298);
            this.label43.Size = new System.Drawing.Size(100, 20);
            this.label43.Text = "Ajtó:";
            // 
            // lCimAjtoTextBox
            // 
            this.lCimAjtoTextBox.Name = "lCimAjtoTextBox";
            this.lCimAjtoTextBox.Location = new System.Drawing.Point(300, 295);
            this.lCimAjtoTextBox.Size = new System.Drawing.Size(60, 23);
            this.lCimAjtoTextBox.TabIndex = 41;
            // 
            // label44
            // 
            this.label44.Name = "label44";
            this.label44.AutoSize = false;
            this.label44.Location = new System.Drawing.Point(10, 18);
            this.label44.Size = new System.Drawing.Size(220, 20);
            this.label44.Text = "Nyugdíjas időszak kezdete:";
            // 
            // nyKezdTextBox
            // 
            this.nyKezdTextBox.Name = "nyKezdTextBox";
            this.nyKezdTextBox.Mask = "0000\\.00\\.00";
            this.nyKezdTextBox.Location = new System.Drawing.Point(235, 15);
            this.nyKezdTextBox.Size = new System.Drawing.Size(100, 23);
            this.nyKezdTextBox.TabIndex = 42;
            this.nyKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.nyKezdTextBox_Validating);
            // 
            // label45
            // 
            this.label45.Name = "label45";
            this.label45.AutoSize = false;
            this.label45.Location = new System.Drawing.Point(355, 18);
            this.label45.Size = new System.Drawing.Size(220, 20);
            this.label45.Text = "vége:";
            // 
            // nyVegTextBox
            // 
            this.nyVegTextBox.Name = "nyVegTextBox";
            this.nyVegTextBox.Mask = "0000\\.00\\.00";
            this.nyVegTextBox.Location = new System.Drawing.Point(580, 15);
            this.nyVegTextBox.Size = new System.Drawing.Size(100, 23);
            this.nyVegTextBox.TabIndex = 43;
            this.nyVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.nyVegTextBox_Validating);
            // 
            // label46
            // 
            this.label46.Name = "label46";
            this.label46.AutoSize = false;
            this.label46.Location = new System.Drawing.Point(10, 48);
            this.label46.Size = new System.Drawing.Size(220, 20);
            this.label46.Text = "Szüneteltetés (I/N):";
            // 
            // nySzunTextBox
            // 
            this.nySzunTextBox.Name = "nySzunTextBox";
            this.nySzunTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.nySzunTextBox.Text = "N";
            this.nySzunTextBox.Location = new System.Drawing.Point(235, 45);
            this.nySzunTextBox.Size = new System.Drawing.Size(19, 23);
            this.nySzunTextBox.TabIndex = 44;
            this.nySzunTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.nySzunTextBox_Validating);
            // 
            // NyugSzunKezdLabel
            // 
            this.NyugSzunKezdLabel.Name = "NyugSzunKezdLabel";
            this.NyugSzunKezdLabel.AutoSize = false;
            this.NyugSzunKezdLabel.Location = new System.Drawing.Point(10, 78);
            this.NyugSzunKezdLabel.Size = new System.Drawing.Size(220, 20);
            this.NyugSzunKezdLabel.Text = "Szüneteltetés kezdete:";
            this.NyugSzunKezdLabel.Visible = false;
            // 
            // nyugSzunKezdTextBox
            // 
            this.nyugSzunKezdTextBox.Name = "nyugSzunKezdTextBox";
            this.nyugSzunKezdTextBox.Mask = "0000\\.00\\.00";
            this.nyugSzunKezdTextBox.Location = new System.Drawing.Point(235, 75);
            this.nyugSzunKezdTextBox.Size = new System.Drawing.Size(100, 23);
            this.nyugSzunKezdTextBox.TabIndex = 45;
            this.nyugSzunKezdTextBox.Visible = false;
            this.nyugSzunKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.nyugSzunKezdTextBox_Validating);
            // 
            // NyugSzunVegLabel
            // 
            this.NyugSzunVegLabel.Name = "NyugSzunVegLabel";
            this.NyugSzunVegLabel.AutoSize = false;
            this.NyugSzunVegLabel.Location = new System.Drawing.Point(355, 78);
            this.NyugSzunVegLabel.Size = new System.Drawing.Size(220, 20);
            this.NyugSzunVegLabel.Text = "vége:";
            this.NyugSzunVegLabel.Visible = false;
            // 
            // nyugSzunVegTextBox
            // 
            this.nyugSzunVegTextBox.Name = "nyugSzunVegTextBox";
            this.nyugSzunVegTextBox.Mask = "0000\\.00\\.00";
            this.nyugSzunVegTextBox.Location = new System.Drawing.Point(580, 75);
            this.nyugSzunVegTextBox.Size = new System.Drawing.Size(100, 23);
            this.nyugSzunVegTextBox.TabIndex = 46;
            this.nyugSzunVegTextBox.Visible = false;
            this.nyugSzunVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.nyugSzunVegTextBox_Validating);
            // 
            // label47
            // 
            this.label47.Name = "label47";
            this.label47.AutoSize = false;
            this.label47.Location = new System.Drawing.Point(10, 108);
            this.label47.Size = new System.Drawing.Size(220, 20);
            this.label47.Text = "Nyugdíjas törzsszám:";
            // 
            // nyTszamTextBox
            // 
            this.nyTszamTextBox.Name = "nyTszamTextBox";
            this.nyTszamTextBox.Location = new System.Drawing.Point(235, 105);
            this.nyTszamTextBox.Size = new System.Drawing.Size(150, 23);
            this.nyTszamTextBox.TabIndex = 47;
            // 
            // label48
            // 
            this.label48.Name = "label48";
            this.label48.AutoSize = false;
            this.label48.Location = new System.Drawing.Point(10, 138);
            this.label48.Size = new System.Drawing.Size(220, 20);
            this.label48.Text = "EKHO maximum:";
            // 
            // ekhoMaxLista
            // 
            this.ekhoMaxLista.Name = "ekhoMaxLista";
            this.ekhoMaxLista.SorokSzama = 8;
            this.ekhoMaxLista.Location = new System.Drawing.Point(235, 135);
            this.ekhoMaxLista.Size = new System.Drawing.Size(200, 25);
            this.ekhoMaxLista.TabIndex = 48;
            this.ekhoMaxLista.Validating += new System.ComponentModel.CancelEventHandler(this.ekhoMaxLista_Validating);
            // 
            // HozottEKHOLabel
            // 
            this.HozottEKHOLabel.Name = "HozottEKHOLabel";
            this.HozottEKHOLabel.AutoSize = false;
            this.HozottEKHOLabel.Location = new System.Drawing.Point(10, 168);
            this.HozottEKHOLabel.Size = new System.Drawing.Size(220, 20);
            this.HozottEKHOLabel.Text = "Hozott EKHO alap:";
            this.HozottEKHOLabel.Visible = false;
            // 
            // HozottEKHOCalcBox
            // 
            this.HozottEKHOCalcBox.Name = "HozottEKHOCalcBox";
            this.HozottEKHOCalcBox.Location = new System.Drawing.Point(235, 165);
            this.HozottEKHOCalcBox.Size = new System.Drawing.Size(150, 23);
            this.HozottEKHOCalcBox.TabIndex = 49;
            this.HozottEKHOCalcBox.Visible = false;
            this.HozottEKHOCalcBox.Enabled = false;
            // 
            // label49
            // 
            this.label49.Name = "label49";
            this.label49.AutoSize = false;
            this.label49.Location = new System.Drawing.Point(10, 198);
            this.label49.Size = new System.Drawing.Size(300, 20);
            this.label49.Text = "Más EGT tagállamban biztosított (I/N):";
            // 
            // egyebEGTTextBox
            // 
            this.egyebEGTTextBox.Name = "egyebEGTTextBox";
            this.egyebEGTTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.egyebEGTTextBox.Text = "N";
            this.egyebEGTTextBox.Location = new System.Drawing.Point(315, 195);
            this.egyebEGTTextBox.Size = new System.Drawing.Size(19, 23);
            this.egyebEGTTextBox.TabIndex = 50;
            // 
            // label50
            // 
            this.label50.Name = "label50";
            this.label50.AutoSize = false;
            this.label50.Location = new System.Drawing.Point(10, 228);
            this.label50.Size = new System.Drawing.Size(220, 20);
            this.label50.Text = "Nyugdíj kód:";
            // 
            // nyKodListaControl
            // 
            this.nyKodListaControl.Name = "nyKodListaControl";
            this.nyKodListaControl.SorokSzama = 8;
            this.nyKodListaControl.Location = new System.Drawing.Point(235, 225);
            this.nyKodListaControl.Size = new System.Drawing.Size(400, 25);
            this.nyKodListaControl.TabIndex = 51;
            this.nyKodListaControl.Leave += new System.EventHandler(this.ErvenytelenDBErtek_Leave);
            // 
            // eltartottDataGridView
            // 
            this.eltartottDataGridView.Name = "eltartottDataGridView";
            this.eltartottDataGridView.Location = new System.Drawing.Point(10, 10);
            this.eltartottDataGridView.Size = new System.Drawing.Size(940, 23);
            this.eltartottDataGridView.TabIndex = 52;
            this.eltartottDataGridView.Size = new System.Drawing.Size(940, 150);
            this.eltartottDataGridView.ReadOnly = true;
            this.eltartottDataGridView.AllowUserToAddRows = false;
            this.eltartottDataGridView.AllowUserToDeleteRows = false;
            this.eltartottDataGridView.MultiSelect = false;
            this.eltartottDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eltartottDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.eltartottDataGridView.Enter += new System.EventHandler(this.eltartottDataGridView_Enter);
            // 
            // EltartottUjButton
            // 
            this.EltartottUjButton.Name = "EltartottUjButton";
            this.EltartottUjButton.Location = new System.Drawing.Point(10, 165);
            this.EltartottUjButton.Size = new System.Drawing.Size(120, 23);
            this.EltartottUjButton.TabIndex = 53;
            this.EltartottUjButton.Text = "Új (U)";
            this.EltartottUjButton.Click += new System.EventHandler(this.EltartottUjButton_Click);
            // 
            // EltartottModositButton
            // 
            this.EltartottModositButton.Name = "EltartottModositButton";
            this.EltartottModositButton.Location = new System.Drawing.Point(140, 165);
            this.EltartottModositButton.Size = new System.Drawing.Size(120, 23);
            this.EltartottModositButton.TabIndex = 54;
            this.EltartottModositButton.Text = "Módosít (M)";
            this.EltartottModositButton.Click += new System.EventHandler(this.EltartottModositButton_Click);
            // 
            // EltartottTorolButton
            // 
            this.EltartottTorolButton.Name = "EltartottTorolButton";
            this.EltartottTorolButton.Location = new System.Drawing.Point(270, 165);
            this.EltartottTorolButton.Size = new System.Drawing.Size(120, 23);
            this.EltartottTorolButton.TabIndex = 55;
            this.EltartottTorolButton.Text = "Töröl (T)";
            this.EltartottTorolButton.Click += new System.EventHandler(this.EltartottTorolButton_Click);
            // 
            // eltartottListaPageNextButton
            // 
            this.eltartottListaPageNextButton.Name = "eltartottListaPageNextButton";
            this.eltartottListaPageNextButton.Location = new System.Drawing.Point(400, 165);
            this.eltartottListaPageNextButton.Size = new System.Drawing.Size(120, 23);
            this.eltartottListaPageNextButton.TabIndex = 56;
            this.eltartottListaPageNextButton.Text = "Következő";
            this.eltartottListaPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // EltartottgroupBox
            // 
            this.EltartottgroupBox.Name = "EltartottgroupBox";
            this.EltartottgroupBox.Location = new System.Drawing.Point(10, 195);
            this.EltartottgroupBox.Size = new System.Drawing.Size(940, 23);
            this.EltartottgroupBox.TabIndex = 57;
            this.EltartottgroupBox.Size = new System.Drawing.Size(940, 330);
            this.EltartottgroupBox.Visible = false;
            this.EltartottgroupBox.Enabled = false;
            // 
            // label51
            // 
            this.label51.Name = "label51";
            this.label51.AutoSize = false;
            this.label51.Location = new System.Drawing.Point(10, 13);
            this.label51.Size = new System.Drawing.Size(150, 20);
            this.label51.Text = "Vezetéknév:";
            // 
            // gyerVezNevTextBox
            // 
            this.gyerVezNevTextBox.Name = "gyerVezNevTextBox";
            this.gyerVezNevTextBox.Location = new System.Drawing.Point(165, 10);
            this.gyerVezNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.gyerVezNevTextBox.TabIndex = 58;
            // 
            // label52
            // 
            this.label52.Name = "label52";
            this.label52.AutoSize = false;
            this.label52.Location = new System.Drawing.Point(405, 13);
            this.label52.Size = new System.Drawing.Size(150, 20);
            this.label52.Text = "Keresztnév:";
            // 
            // gyerKerNevTextBox
            // 
            this.gyerKerNevTextBox.Name = "gyerKerNevTextBox";
            this.gyerKerNevTextBox.Location = new System.Drawing.Point(560, 10);
            this.gyerKerNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.gyerKerNevTextBox.TabIndex = 59;
            // 
            // label53
            // 
            this.label53.Name = "label53";
            this.label53.AutoSize = false;
            this.label53.Location = new System.Drawing.Point(10, 43);
            this.label53.Size = new System.Drawing.Size(150, 20);
            this.label53.Text = "Anyja családi neve:";
            // 
            // aCsNevTextBox
            // 
            this.aCsNevTextBox.Name = "aCsNevTextBox";
            this.aCsNevTextBox.Location = new System.Drawing.Point(165, 40);
            this.aCsNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.aCsNevTextBox.TabIndex = 60;
            // 
            // label54
            // 
            this.label54.Name = "label54";
            this.label54.AutoSize = false;
            this.label54.Location = new System.Drawing.Point(405, 43);
            this.label54.Size = new System.Drawing.Size(150, 20);
            this.label54.Text = "Anyja utóneve 1:";
            // 
            // aUto1TextBox
            // 
            this.aUto1TextBox.Name = "aUto1TextBox";
            this.aUto1TextBox.Location = new System.Drawing.Point(560, 40);
            this.aUto1TextBox.Size = new System.Drawing.Size(220, 23);
            this.aUto1TextBox.TabIndex = 61;
            // 
            // label55
            // 
            this.label55.Name = "label55";
            this.label55.AutoSize = false;
            this.label55.Location = new System.Drawing.Point(10, 73);
            this.label55.Size = new System.Drawing.Size(150, 20);
            this.label55.Text = "Anyja utóneve 2:";
            // 
            // aUto2TextBox
            // 
            this.aUto2TextBox.Name = "aUto2TextBox";
            this.aUto2TextBox.Location = new System.Drawing.Point(165, 70);
            this.aUto2TextBox.Size = new System.Drawing.Size(220, 23);
            this.aUto2TextBox.TabIndex = 62;
            // 
            // label56
            // 
            this.label56.Name = "label56";
            this.label56.AutoSize = false;
            this.label56.Location = new System.Drawing.Point(405, 73);
            this.label56.Size = new System.Drawing.Size(150, 20);
            this.label56.Text = "TAJ szám:";
            // 
            // eTajTextBox
            // 
            this.eTajTextBox.Name = "eTajTextBox";
            this.eTajTextBox.Mask = "000000000";
            this.eTajTextBox.Location = new System.Drawing.Point(560, 70);
            this.eTajTextBox.Size = new System.Drawing.Size(100, 23);
            this.eTajTextBox.TabIndex = 63;
            this.eTajTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.tajTextBox_Validating);
            // 
            // label57
            // 
            this.label57.Name = "label57";
            this.label57.AutoSize = false;
            this.label57.Location = new System.Drawing.Point(10, 103);
            this.label57.Size = new System.Drawing.Size(150, 20);
            this.label57.Text = "Adóazonosító jel:";
            // 
            // eAdoTextBox
            // 
            this.eAdoTextBox.Name = "eAdoTextBox";
            this.eAdoTextBox.Mask = "0000000000";
            this.eAdoTextBox.Location = new System.Drawing.Point(165, 100);
            this.eAdoTextBox.Size = new System.Drawing.Size(110, 23);
            this.eAdoTextBox.TabIndex = 64;
            this.eAdoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.eAdoTextBox_Validating);
            // 
            // label58
            // 
            this.label58.Name = "label58";
            this.label58.AutoSize = false;
            this.label58.Location = new System.Drawing.Point(295, 103);
            this.label58.Size = new System.Drawing.Size(150, 20);
            this.label58.Text = "Születési idő:";
            // 
            // eSzulIdoTextBox
            // 
            this.eSzulIdoTextBox.Name = "eSzulIdoTextBox";
            this.eSzulIdoTextBox.Mask = "0000\\.00\\.00";
            this.eSzulIdoTextBox.Location = new System.Drawing.Point(450, 100);
            this.eSzulIdoTextBox.Size = new System.Drawing.Size(100, 23);
            this.eSzulIdoTextBox.TabIndex = 65;
            this.eSzulIdoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.eSzulIdoTextBox_Validating);
            // 
            // label59
            // 
            this.label59.Name = "label59";
            this.label59.AutoSize = false;
            this.label59.Location = new System.Drawing.Point(10, 133);
            this.label59.Size = new System.Drawing.Size(150, 20);
            this.label59.Text = "Születési hely:";
            // 
            // eSzulHelyTextBox
            // 
            this.eSzulHelyTextBox.Name = "eSzulHelyTextBox";
            this.eSzulHelyTextBox.Location = new System.Drawing.Point(165, 130);
            this.eSzulHelyTextBox.Size = new System.Drawing.Size(220, 23);
            this.eSzulHelyTextBox.TabIndex = 66;
            // 
            // label60
            // 
            this.label60.Name = "label60";
            this.label60.AutoSize = false;
            this.label60.Location = new System.Drawing.Point(405, 133);
            this.label60.Size = new System.Drawing.Size(150, 20);
            this.label60.Text = "Eltartott kódja:";
            // 
            // eKodListaControl
            // 
            this.eKodListaControl.Name = "eKodListaControl";
            this.eKodListaControl.SorokSzama = 8;
            this.eKodListaControl.Location = new System.Drawing.Point(560, 130);
            this.eKodListaControl.Size = new System.Drawing.Size(300, 25);
            this.eKodListaControl.TabIndex = 67;
            this.eKodListaControl.Leave += new System.EventHandler(this.ErvenytelenDBErtek_Leave);
            // 
            // label61
            // 
            this.label61.Name = "label61";
            this.label61.AutoSize = false;
            this.label61.Location = new System.Drawing.Point(10, 163);
            this.label61.Size = new System.Drawing.Size(150, 20);
            this.label61.Text = "Irányítószám:";
            // 
            // eIrszamTextBox
            // 
            this.eIrszamTextBox.Name = "eIrszamTextBox";
            this.eIrszamTextBox.Location = new System.Drawing.Point(165, 160);
            this.eIrszamTextBox.Size = new System.Drawing.Size(60, 23);
            this.eIrszamTextBox.TabIndex = 68;
            this.eIrszamTextBox.MaxLength = 4;
            this.eIrszamTextBox.Validated += new System.EventHandler(this.eIrszamTextBox_Validated);
            // 
            // label62
            // 
            this.label62.Name = "label62";
            this.label62.AutoSize = false;
            this.label62.Location = new System.Drawing.Point(245, 163);
            this.label62.Size = new System.Drawing.Size(150, 20);
            this.label62.Text = "Helység:";
            // 
            // eHelysegTextBox
            // 
            this.eHelysegTextBox.Name = "eHelysegTextBox";
            this.eHelysegTextBox.Location = new System.Drawing.Point(400, 160);
            this.eHelysegTextBox.Size = new System.Drawing.Size(250, 23);
            this.eHelysegTextBox.TabIndex = 69;
            // 
            // label63
            // 
            this.label63.Name = "label63";
            this.label63.AutoSize = false;
            this.label63.Location = new System.Drawing.Point(10, 193);
            this.label63.Size = new System.Drawing.Size(150, 20);
            this.label63.Text = "Közterület neve:";
            // 
            // eKozterulTextBox
            // 
            this.eKozterulTextBox.Name = "eKozterulTextBox";
            this.eKozterulTextBox.Location = new System.Drawing.Point(165, 190);
            this.eKozterulTextBox.Size = new System.Drawing.Size(220, 23);
            this.eKozterulTextBox.TabIndex = 70;
            // 
            // label64
            // 
            this.label64.Name = "label64";
            this.label64.AutoSize = false;
            this.label64.Location = new System.Drawing.Point(405, 193);
            this.label64.Size = new System.Drawing.Size(150, 20);
            this.label64.Text = "Közterület jellege:";
            // 
            // eKoztJellListaControl
            // 
            this.eKoztJellListaControl.Name = "eKoztJellListaControl";
            this.eKoztJellListaControl.SorokSzama = 8;
            this.eKoztJellListaControl.Location = new System.Drawing.Point(560, 190);
            this.eKoztJellListaControl.Size = new System.Drawing.Size(200, 25);
            this.eKoztJellListaControl.TabIndex = 71;
            this.eKoztJellListaControl.Leave += new System.EventHandler(this.ErvenytelenDBErtek_Leave);
            // 
            // label65
            // 
            this.label65.Name = "label65";
            this.label65.AutoSize = false;
            this.label65.Location = new System.Drawing.Point(10, 223);
            this.label65.Size = new System.Drawing.Size(100, 20);
            this.label65.Text = "Házszám:";
            // 
            // eHSzTextBox
            // 
            this.eHSzTextBox.Name = "eHSzTextBox";
            this.eHSzTextBox.Location = new System.Drawing.Point(115, 220);
            this.eHSzTextBox.Size = new System.Drawing.Size(60, 23);
            this.eHSzTextBox.TabIndex = 72;
            // 
            // label66
            // 
            this.label66.Name = "label66";
            this.label66.AutoSize = false;
            this.label66.Location = new System.Drawing.Point(195, 223);
            this.label66.Size = new System.Drawing.Size(100, 20);
            this.label66.Text = "Épület:";
            // 
            // eEpuletTextBox
            // 
            this.eEpuletTextBox.Name = "eEpuletTextBox";
            this.eEpuletTextBox.Location = new System.Drawing.Point(300, 220);
            this.eEpuletTextBox.Size = new System.Drawing.Size(60, 23);
            this.eEpuletTextBox.TabIndex = 73;
            // 
            // label67
            // 
            this.label67.Name = "label67";
            this.label67.AutoSize = false;
            this.label67.Location = new System.Drawing.Point(380, 223);
            this.label67.Size = new System.Drawing.Size(100, 20);
            this.label67.Text = "Lépcsőház:";
            // 
            // eLepcsoTextBox
            // 
            this.eLepcsoTextBox.Name = "eLepcsoTextBox";
            this.eLepcsoTextBox.Location = new System.Drawing.Point(485, 220);
            this.eLepcsoTextBox.Size = new System.Drawing.Size(60, 23);
            this.eLepcsoTextBox.TabIndex = 74;
            // 
            // label68
            // 
            this.label68.Name = "label68";
            this.label68.AutoSize = false;
            this.label68.Location = new System.Drawing.Point(10, 253);
            this.label68.Size = new System.Drawing.Size(100, 20);
            this.label68.Text = "Emelet:";
            // 
            // eEmeletTextBox
            // 
            this.eEmeletTextBox.Name = "eEmeletTextBox";
            this.eEmeletTextBox.Location = new System.Drawing.Point(115, 250);
            this.eEmeletTextBox.Size = new System.Drawing.Size(60, 23);
            this.eEmeletTextBox.TabIndex = 75;
            // 
            // label69
            // 
            this.label69.Name = "label69";
            this.label69.AutoSize = false;
            this.label69.Location = new System.Drawing.Point(195, 253);
            this.label69.Size = new System.Drawing.Size(100, 20);
            this.label69.Text = "Ajtó:";
            // 
            // eAjtoTextBox
            // 
            this.eAjtoTextBox.Name = "eAjtoTextBox";
            this.eAjtoTextBox.Location = new System.Drawing.Point(300, 250);
            this.eAjtoTextBox.Size = new System.Drawing.Size(60, 23);
            this.eAjtoTextBox.TabIndex = 76;
            // 
            // EltartottElmentButton
            // 
            this.EltartottElmentButton.Name = "EltartottElmentButton";
            this.EltartottElmentButton.Location = new System.Drawing.Point(10, 280);
            this.EltartottElmentButton.Size = new System.Drawing.Size(120, 23);
            this.EltartottElmentButton.TabIndex = 77;
            this.EltartottElmentButton.Text = "Elment";
            this.EltartottElmentButton.Click += new System.EventHandler(this.EltartottElmentButton_Click);
            // 
            // EltartottElvetButton
            // 
            this.EltartottElvetButton.Name = "EltartottElvetButton";
            this.EltartottElvetButton.Location = new System.Drawing.Point(140, 280);
            this.EltartottElvetButton.Size = new System.Drawing.Size(120, 23);
            this.EltartottElvetButton.TabIndex = 78;
            this.EltartottElvetButton.Text = "Elvet";
            this.EltartottElvetButton.Click += new System.EventHandler(this.EltartottElvetButton_Click);
            // 
            // emlekztDataGridView
            // 
            this.emlekztDataGridView.Name = "emlekztDataGridView";
            this.emlekztDataGridView.Location = new System.Drawing.Point(10, 10);
            this.emlekztDataGridView.Size = new System.Drawing.Size(940, 23);
            this.emlekztDataGridView.TabIndex = 79;
            this.emlekztDataGridView.Size = new System.Drawing.Size(940, 250);
            this.emlekztDataGridView.ReadOnly = true;
            this.emlekztDataGridView.AllowUserToAddRows = false;
            this.emlekztDataGridView.AllowUserToDeleteRows = false;
            this.emlekztDataGridView.MultiSelect = false;
            this.emlekztDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.emlekztDataGridView.Enter += new System.EventHandler(this.emlekztDataGridView_Enter);
            // 
            // EmlekUjButton
            // 
            this.EmlekUjButton.Name = "EmlekUjButton";
            this.EmlekUjButton.Location = new System.Drawing.Point(10, 265);
            this.EmlekUjButton.Size = new System.Drawing.Size(120, 23);
            this.EmlekUjButton.TabIndex = 80;
            this.EmlekUjButton.Text = "Új (U)";
            this.EmlekUjButton.Click += new System.EventHandler(this.EmlekUjButton_Click);
            // 
            // EmlekModositButton
            // 
            this.EmlekModositButton.Name = "EmlekModositButton";
            this.EmlekModositButton.Location = new System.Drawing.Point(140, 265);
            this.EmlekModositButton.Size = new System.Drawing.Size(120, 23);
            this.EmlekModositButton.TabIndex = 81;
            this.EmlekModositButton.Text = "Módosít (M)";
            this.EmlekModositButton.Click += new System.EventHandler(this.EmlekModositButton_Click);
            // 
            // EmlekTorlesButton
            // 
            this.EmlekTorlesButton.Name = "EmlekTorlesButton";
            this.EmlekTorlesButton.Location = new System.Drawing.Point(270, 265);
            this.EmlekTorlesButton.Size = new System.Drawing.Size(120, 23);
            this.EmlekTorlesButton.TabIndex = 82;
            this.EmlekTorlesButton.Text = "Töröl (T)";
            this.EmlekTorlesButton.Click += new System.EventHandler(this.EmlekTorlesButton_Click);
            // 
            // emlekListaPageNextButton
            // 
            this.emlekListaPageNextButton.Name = "emlekListaPageNextButton";
            this.emlekListaPageNextButton.Location = new System.Drawing.Point(400, 265);
            this.emlekListaPageNextButton.Size = new System.Drawing.Size(120, 23);
            this.emlekListaPageNextButton.TabIndex = 83;
            this.emlekListaPageNextButton.Text = "Következő";
            this.emlekListaPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // EmlekSzovegGroupBox
            // 
            this.EmlekSzovegGroupBox.Name = "EmlekSzovegGroupBox";
            this.EmlekSzovegGroupBox.Location = new System.Drawing.Point(10, 300);
            this.EmlekSzovegGroupBox.Size = new System.Drawing.Size(940, 23);
            this.EmlekSzovegGroupBox.TabIndex = 84;
            this.EmlekSzovegGroupBox.Size = new System.Drawing.Size(940, 150);
            this.EmlekSzovegGroupBox.Visible = false;
            this.EmlekSzovegGroupBox.Enabled = false;
            // 
            // label70
            // 
            this.label70.Name = "label70";
            this.label70.AutoSize = false;
            this.label70.Location = new System.Drawing.Point(10, 13);
            this.label70.Size = new System.Drawing.Size(200, 20);
            this.label70.Text = "Emlékeztető szövege:";
            // 
            // emlekSzovTextBox
            // 
            this.emlekSzovTextBox.Name = "emlekSzovTextBox";
            this.emlekSzovTextBox.Location = new System.Drawing.Point(215, 10);
            this.emlekSzovTextBox.Size = new System.Drawing.Size(600, 23);
            this.emlekSzovTextBox.TabIndex = 85;
            this.emlekSzovTextBox.MaxLength = 200;
            // 
            // label71
            // 
            this.label71.Name = "label71";
            this.label71.AutoSize = false;
            this.label71.Location = new System.Drawing.Point(10, 43);
            this.label71.Size = new System.Drawing.Size(200, 20);
            this.label71.Text = "Emlékeztetés dátuma:";
            // 
            // emlekDatumTextBox
            // 
            this.emlekDatumTextBox.Name = "emlekDatumTextBox";
            this.emlekDatumTextBox.Mask = "0000\\.00\\.00";
            this.emlekDatumTextBox.Location = new System.Drawing.Point(215, 40);
            this.emlekDatumTextBox.Size = new System.Drawing.Size(100, 23);
            this.emlekDatumTextBox.TabIndex = 86;
            this.emlekDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.emlekDatumTextBox_Validating);
            // 
            // EmlekElmentButton
            // 
            this.EmlekElmentButton.Name = "EmlekElmentButton";
            this.EmlekElmentButton.Location = new System.Drawing.Point(10, 70);
            this.EmlekElmentButton.Size = new System.Drawing.Size(120, 23);
            this.EmlekElmentButton.TabIndex = 87;
            this.EmlekElmentButton.Text = "Elment";
            this.EmlekElmentButton.Click += new System.EventHandler(this.EmlekElmentButton_Click);
            // 
            // EmlekElvetButton
            // 
            this.EmlekElvetButton.Name = "EmlekElvetButton";
            this.EmlekElvetButton.Location = new System.Drawing.Point(140, 70);
            this.EmlekElvetButton.Size = new System.Drawing.Size(120, 23);
            this.EmlekElvetButton.TabIndex = 88;
            this.EmlekElvetButton.Text = "Elvet";
            this.EmlekElvetButton.Click += new System.EventHandler(this.EmlekElvetButton_Click);
            // 
            // jogViszDataGridView
            // 
            this.jogViszDataGridView.Name = "jogViszDataGridView";
            this.jogViszDataGridView.Location = new System.Drawing.Point(10, 10);
            this.jogViszDataGridView.Size = new System.Drawing.Size(940, 23);
            this.jogViszDataGridView.TabIndex = 89;
            this.jogViszDataGridView.Size = new System.Drawing.Size(940, 450);
            // 
            // FelvitelJogviszonyButton
            // 
            this.FelvitelJogviszonyButton.Name = "FelvitelJogviszonyButton";
            this.FelvitelJogviszonyButton.Location = new System.Drawing.Point(10, 465);
            this.FelvitelJogviszonyButton.Size = new System.Drawing.Size(160, 23);
            this.FelvitelJogviszonyButton.TabIndex = 90;
            this.FelvitelJogviszonyButton.Text = "Új jogviszony (U)";
            this.FelvitelJogviszonyButton.Click += new System.EventHandler(this.FelvitelJogviszonyButton_Click);
            // 
            // JogviszonyModositasButton
            // 
            this.JogviszonyModositasButton.Name = "JogviszonyModositasButton";
            this.JogviszonyModositasButton.Location = new System.Drawing.Point(180, 465);
            this.JogviszonyModositasButton.Size = new System.Drawing.Size(160, 23);
            this.JogviszonyModositasButton.TabIndex = 91;
            this.JogviszonyModositasButton.Text = "Módosít (M)";
            this.JogviszonyModositasButton.Click += new System.EventHandler(this.JogviszonyModositasButton_Click);
            // 
            // JogviszonyTorlesButton
            // 
            this.JogviszonyTorlesButton.Name = "JogviszonyTorlesButton";
            this.JogviszonyTorlesButton.Location = new System.Drawing.Point(350, 465);
            this.JogviszonyTorlesButton.Size = new System.Drawing.Size(160, 23);
            this.JogviszonyTorlesButton.TabIndex = 92;
            this.JogviszonyTorlesButton.Text = "Töröl (T)";
            this.JogviszonyTorlesButton.Click += new System.EventHandler(this.JogviszonyTorlesButton_Click);
            // 
            // csatolmanyokDataGridView
            // 
            this.csatolmanyokDataGridView.Name = "csatolmanyokDataGridView";
            this.csatolmanyokDataGridView.Location = new System.Drawing.Point(10, 10);
            this.csatolmanyokDataGridView.Size = new System.Drawing.Size(940, 23);
            this.csatolmanyokDataGridView.TabIndex = 93;
            this.csatolmanyokDataGridView.Size = new System.Drawing.Size(940, 450);
            // 
            // ElozoButton
            // 
            this.ElozoButton.Name = "ElozoButton";
            this.ElozoButton.Location = new System.Drawing.Point(10, 620);
            this.ElozoButton.Size = new System.Drawing.Size(130, 23);
            this.ElozoButton.TabIndex = 94;
            this.ElozoButton.Text = "< Előző";
            this.ElozoButton.Click += new System.EventHandler(this.ElozoButton_Click);
            // 
            // KovetkezoMentesButton
            // 
            this.KovetkezoMentesButton.Name = "KovetkezoMentesButton";
            this.KovetkezoMentesButton.Location = new System.Drawing.Point(150, 620);
            this.KovetkezoMentesButton.Size = new System.Drawing.Size(130, 23);
            this.KovetkezoMentesButton.TabIndex = 95;
            this.KovetkezoMentesButton.Text = "Következő >";
            this.KovetkezoMentesButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // okButton
            // 
            this.okButton.Name = "okButton";
            this.okButton.Location = new System.Drawing.Point(720, 620);
            this.okButton.Size = new System.Drawing.Size(130, 23);
            this.okButton.TabIndex = 96;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Location = new System.Drawing.Point(860, 620);
            this.MegseButton.Size = new System.Drawing.Size(130, 23);
            this.MegseButton.TabIndex = 97;
            this.MegseButton.Text = "Mégse";
            this.MegseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // szemelyAdatokPage
            // 
            this.szemelyAdatokPage.Name = "szemelyAdatokPage";
            this.szemelyAdatokPage.Text = "Személyi adatok";
            this.szemelyAdatokPage.Padding = new System.Windows.Forms.Padding(3);
            this.szemelyAdatokPage.TabIndex = 0;
            this.szemelyAdatokPage.UseVisualStyleBackColor = true;
            // 
            // cimPage
            // 
            this.cimPage.Name = "cimPage";
            this.cimPage.Text = "Címek";
            this.cimPage.Padding = new System.Windows.Forms.Padding(3);
            this.cimPage.TabIndex = 1;
            this.cimPage.UseVisualStyleBackColor = true;
            // 
            // nyugdijPage
            // 
            this.nyugdijPage.Name = "nyugdijPage";
            this.nyugdijPage.Text = "Nyugdíj, EKHO";
            this.nyugdijPage.Padding = new System.Windows.Forms.Padding(3);
            this.nyugdijPage.TabIndex = 2;
            this.nyugdijPage.UseVisualStyleBackColor = true;
            // 
            // gyerekPage
            // 
            this.gyerekPage.Name = "gyerekPage";
            this.gyerekPage.Text = "Eltartottak";
            this.gyerekPage.Padding = new System.Windows.Forms.Padding(3);
            this.gyerekPage.TabIndex = 3;
            this.gyerekPage.UseVisualStyleBackColor = true;
            // 
            // emlekezPage
            // 
            this.emlekezPage.Name = "emlekezPage";
            this.emlekezPage.Text = "Emlékeztetők";
            this.emlekezPage.Padding = new System.Windows.Forms.Padding(3);
            this.emlekezPage.TabIndex = 4;
            this.emlekezPage.UseVisualStyleBackColor = true;
            // 
            // jogviszonyPage
            // 
            this.jogviszonyPage.Name = "jogviszonyPage";
            this.jogviszonyPage.Text = "Jogviszonyok";
            this.jogviszonyPage.Padding = new System.Windows.Forms.Padding(3);
            this.jogviszonyPage.TabIndex = 5;
            this.jogviszonyPage.UseVisualStyleBackColor = true;
            // 
            // csatolPage
            // 
            this.csatolPage.Name = "csatolPage";
            this.csatolPage.Text = "Csatolmányok";
            this.csatolPage.Padding = new System.Windows.Forms.Padding(3);
            this.csatolPage.TabIndex = 6;
            this.csatolPage.UseVisualStyleBackColor = true;
            this.szemelyAdatokPage.Controls.Add(this.label2);
            this.szemelyAdatokPage.Controls.Add(this.titulusListaControl);
            this.szemelyAdatokPage.Controls.Add(this.label1);
            this.szemelyAdatokPage.Controls.Add(this.vNevTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label4);
            this.szemelyAdatokPage.Controls.Add(this.kNevTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label5);
            this.szemelyAdatokPage.Controls.Add(this.eTitulusListaControl);
            this.szemelyAdatokPage.Controls.Add(this.label6);
            this.szemelyAdatokPage.Controls.Add(this.eVnevTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label7);
            this.szemelyAdatokPage.Controls.Add(this.eKnevTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label8);
            this.szemelyAdatokPage.Controls.Add(this.nevValtDatumMTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label9);
            this.szemelyAdatokPage.Controls.Add(this.szVezNevTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label10);
            this.szemelyAdatokPage.Controls.Add(this.szKerNevTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label11);
            this.szemelyAdatokPage.Controls.Add(this.aVnevTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label12);
            this.szemelyAdatokPage.Controls.Add(this.aKnevTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label13);
            this.szemelyAdatokPage.Controls.Add(this.szulHelyTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label14);
            this.szemelyAdatokPage.Controls.Add(this.szulDatumTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label15);
            this.szemelyAdatokPage.Controls.Add(this.nemeListControl);
            this.szemelyAdatokPage.Controls.Add(this.label16);
            this.szemelyAdatokPage.Controls.Add(this.allamPolgListaControl);
            this.szemelyAdatokPage.Controls.Add(this.label3);
            this.szemelyAdatokPage.Controls.Add(this.adoTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label17);
            this.szemelyAdatokPage.Controls.Add(this.tajTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label18);
            this.szemelyAdatokPage.Controls.Add(this.iskVegzListaControl);
            this.szemelyAdatokPage.Controls.Add(this.label19);
            this.szemelyAdatokPage.Controls.Add(this.hallgatoeTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label20);
            this.szemelyAdatokPage.Controls.Add(this.szamalaszamTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label21);
            this.szemelyAdatokPage.Controls.Add(this.bankNevTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label22);
            this.szemelyAdatokPage.Controls.Add(this.emailTextBox);
            this.szemelyAdatokPage.Controls.Add(this.label23);
            this.szemelyAdatokPage.Controls.Add(this.telefonTextBox);
            this.cimPage.Controls.Add(this.label24);
            this.cimPage.Controls.Add(this.label25);
            this.cimPage.Controls.Add(this.cimIrszamTextBox);
            this.cimPage.Controls.Add(this.label26);
            this.cimPage.Controls.Add(this.cimHelysegTextBox);
            this.cimPage.Controls.Add(this.label27);
            this.cimPage.Controls.Add(this.cimKoztTextBox);
            this.cimPage.Controls.Add(this.label28);
            this.cimPage.Controls.Add(this.koztJellListaControl);
            this.cimPage.Controls.Add(this.label29);
            this.cimPage.Controls.Add(this.cimHszTextBox);
            this.cimPage.Controls.Add(this.label30);
            this.cimPage.Controls.Add(this.cimEpuletTextBox);
            this.cimPage.Controls.Add(this.label31);
            this.cimPage.Controls.Add(this.cimLepcsohazTextBox);
            this.cimPage.Controls.Add(this.label32);
            this.cimPage.Controls.Add(this.cimEmeletTextBox);
            this.cimPage.Controls.Add(this.label33);
            this.cimPage.Controls.Add(this.cimAjtoTextBox);
            this.cimPage.Controls.Add(this.label34);
            this.cimPage.Controls.Add(this.vaneLevCimTextBox);
            this.cimPage.Controls.Add(this.label35);
            this.cimPage.Controls.Add(this.lCimIrszamTextBox);
            this.cimPage.Controls.Add(this.label36);
            this.cimPage.Controls.Add(this.lCimHelysegTextBox);
            this.cimPage.Controls.Add(this.label37);
            this.cimPage.Controls.Add(this.lCimKoztTextBox);
            this.cimPage.Controls.Add(this.label38);
            this.cimPage.Controls.Add(this.lKoztJellListaControl);
            this.cimPage.Controls.Add(this.label39);
            this.cimPage.Controls.Add(this.lCimHszTextBox);
            this.cimPage.Controls.Add(this.label40);
            this.cimPage.Controls.Add(this.lCimEpuletTextBox);
            this.cimPage.Controls.Add(this.label41);
            this.cimPage.Controls.Add(this.lCimLepcsohazTextBox);
            this.cimPage.Controls.Add(this.label42);
            this.cimPage.Controls.Add(this.lCimEmeletTextBox);
            this.cimPage.Controls.Add(this.label43);
            this.cimPage.Controls.Add(this.lCimAjtoTextBox);
            this.nyugdijPage.Controls.Add(this.label44);
            this.nyugdijPage.Controls.Add(this.nyKezdTextBox);
            this.nyugdijPage.Controls.Add(this.label45);
            this.nyugdijPage.Controls.Add(this.nyVegTextBox);
            this.nyugdijPage.Controls.Add(this.label46);
            this.nyugdijPage.Controls.Add(this.nySzunTextBox);
            this.nyugdijPage.Controls.Add(this.NyugSzunKezdLabel);
            this.nyugdijPage.Controls.Add(this.nyugSzunKezdTextBox);
            this.nyugdijPage.Controls.Add(this.NyugSzunVegLabel);
            this.nyugdijPage.Controls.Add(this.nyugSzunVegTextBox);
            this.nyugdijPage.Controls.Add(this.label47);
            this.nyugdijPage.Controls.Add(this.nyTszamTextBox);
            this.nyugdijPage.Controls.Add(this.label48);
            this.nyugdijPage.Controls.Add(this.ekhoMaxLista);
            this.nyugdijPage.Controls.Add(this.HozottEKHOLabel);
            this.nyugdijPage.Controls.Add(this.HozottEKHOCalcBox);
            this.nyugdijPage.Controls.Add(this.label49);
            this.nyugdijPage.Controls.Add(this.egyebEGTTextBox);
            this.nyugdijPage.Controls.Add(this.label50);
            this.nyugdijPage.Controls.Add(this.nyKodListaControl);
            this.gyerekPage.Controls.Add(this.eltartottDataGridView);
            this.gyerekPage.Controls.Add(this.EltartottUjButton);
            this.gyerekPage.Controls.Add(this.EltartottModositButton);
            this.gyerekPage.Controls.Add(this.EltartottTorolButton);
            this.gyerekPage.Controls.Add(this.eltartottListaPageNextButton);
            this.gyerekPage.Controls.Add(this.EltartottgroupBox);
            this.EltartottgroupBox.Controls.Add(this.label51);
            this.EltartottgroupBox.Controls.Add(this.gyerVezNevTextBox);
            this.EltartottgroupBox.Controls.Add(this.label52);
            this.EltartottgroupBox.Controls.Add(this.gyerKerNevTextBox);
            this.EltartottgroupBox.Controls.Add(this.label53);
            this.EltartottgroupBox.Controls.Add(this.aCsNevTextBox);
            this.EltartottgroupBox.Controls.Add(this.label54);
            this.EltartottgroupBox.Controls.Add(this.aUto1TextBox);
            this.EltartottgroupBox.Controls.Add(this.label55);
            this.EltartottgroupBox.Controls.Add(this.aUto2TextBox);
            this.EltartottgroupBox.Controls.Add(this.label56);
            this.EltartottgroupBox.Controls.Add(this.eTajTextBox);
            this.EltartottgroupBox.Controls.Add(this.label57);
            this.EltartottgroupBox.Controls.Add(this.eAdoTextBox);
            this.EltartottgroupBox.Controls.Add(this.label58);
            this.EltartottgroupBox.Controls.Add(this.eSzulIdoTextBox);
            this.EltartottgroupBox.Controls.Add(this.label59);
            this.EltartottgroupBox.Controls.Add(this.eSzulHelyTextBox);
            this.EltartottgroupBox.Controls.Add(this.label60);
            this.EltartottgroupBox.Controls.Add(this.eKodListaControl);
            this.EltartottgroupBox.Controls.Add(this.label61);
            this.EltartottgroupBox.Controls.Add(this.eIrszamTextBox);
            this.EltartottgroupBox.Controls.Add(this.label62);
            this.EltartottgroupBox.Controls.Add(this.eHelysegTextBox);
            this.EltartottgroupBox.Controls.Add(this.label63);
            this.EltartottgroupBox.Controls.Add(this.eKozterulTextBox);
            this.EltartottgroupBox.Controls.Add(this.label64);
            this.EltartottgroupBox.Controls.Add(this.eKoztJellListaControl);
            this.EltartottgroupBox.Controls.Add(this.label65);
            this.EltartottgroupBox.Controls.Add(this.eHSzTextBox);
            this.EltartottgroupBox.Controls.Add(this.label66);
            this.EltartottgroupBox.Controls.Add(this.eEpuletTextBox);
            this.EltartottgroupBox.Controls.Add(this.label67);
            this.EltartottgroupBox.Controls.Add(this.eLepcsoTextBox);
            this.EltartottgroupBox.Controls.Add(this.label68);
            this.EltartottgroupBox.Controls.Add(this.eEmeletTextBox);
            this.EltartottgroupBox.Controls.Add(this.label69);
            this.EltartottgroupBox.Controls.Add(this.eAjtoTextBox);
            this.EltartottgroupBox.Controls.Add(this.EltartottElmentButton);
            this.EltartottgroupBox.Controls.Add(this.EltartottElvetButton);
            this.emlekezPage.Controls.Add(this.emlekztDataGridView);
            this.emlekezPage.Controls.Add(this.EmlekUjButton);
            this.emlekezPage.Controls.Add(this.EmlekModositButton);
            this.emlekezPage.Controls.Add(this.EmlekTorlesButton);
            this.emlekezPage.Controls.Add(this.emlekListaPageNextButton);
            this.emlekezPage.Controls.Add(this.EmlekSzovegGroupBox);
            this.EmlekSzovegGroupBox.Controls.Add(this.label70);
            this.EmlekSzovegGroupBox.Controls.Add(this.emlekSzovTextBox);
            this.EmlekSzovegGroupBox.Controls.Add(this.label71);
            this.EmlekSzovegGroupBox.Controls.Add(this.emlekDatumTextBox);
            this.EmlekSzovegGroupBox.Controls.Add(this.EmlekElmentButton);
            this.EmlekSzovegGroupBox.Controls.Add(this.EmlekElvetButton);
            this.jogviszonyPage.Controls.Add(this.jogViszDataGridView);
            this.jogviszonyPage.Controls.Add(this.FelvitelJogviszonyButton);
            this.jogviszonyPage.Controls.Add(this.JogviszonyModositasButton);
            this.jogviszonyPage.Controls.Add(this.JogviszonyTorlesButton);
            this.csatolPage.Controls.Add(this.csatolmanyokDataGridView);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.szemelyAdatokPage);
            this.tabControl.Controls.Add(this.cimPage);
            this.tabControl.Controls.Add(this.nyugdijPage);
            this.tabControl.Controls.Add(this.gyerekPage);
            this.tabControl.Controls.Add(this.emlekezPage);
            this.tabControl.Controls.Add(this.jogviszonyPage);
            this.tabControl.Location = new System.Drawing.Point(10, 10);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(980, 600);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl_KeyDown);
            // 
            // tabControlDummy (holds the attachments page out of sight)
            // 
            this.tabControlDummy.Controls.Add(this.csatolPage);
            this.tabControlDummy.Location = new System.Drawing.Point(0, 0);
            this.tabControlDummy.Name = "tabControlDummy";
            this.tabControlDummy.Size = new System.Drawing.Size(10, 10);
            this.tabControlDummy.Visible = false;
            // 
            // errorProviderSzulDatum
            // 
            this.errorProviderSzulDatum.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderSzulDatum.ContainerControl = this;
            // 
            // SzemelyTorzsForm
            // 
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.tabControlDummy);
            this.Controls.Add(this.ElozoButton);
            this.Controls.Add(this.KovetkezoMentesButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.MegseButton);
            this.Name = "SzemelyTorzsForm";
            this.Text = "Személytörzs";
            this.Load += new System.EventHandler(this.SzemelyTorzsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSzulDatum)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabControl tabControlDummy;
        private System.Windows.Forms.TabPage szemelyAdatokPage;
        private System.Windows.Forms.TabPage cimPage;
        private System.Windows.Forms.TabPage nyugdijPage;
        private System.Windows.Forms.TabPage gyerekPage;
        private System.Windows.Forms.TabPage emlekezPage;
        private System.Windows.Forms.TabPage jogviszonyPage;
        private System.Windows.Forms.TabPage csatolPage;
        private System.Windows.Forms.ErrorProvider errorProviderSzulDatum;
        private System.Windows.Forms.Label label2;
        private Ber.ListaUserControl titulusListaControl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox vNevTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox kNevTextBox;
        private System.Windows.Forms.Label label5;
        private Ber.ListaUserControl eTitulusListaControl;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox eVnevTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox eKnevTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox nevValtDatumMTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox szVezNevTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox szKerNevTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox aVnevTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox aKnevTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox szulHelyTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox szulDatumTextBox;
        private System.Windows.Forms.Label label15;
        private Ber.ListaUserControl nemeListControl;
        private System.Windows.Forms.Label label16;
        private Ber.ListaUserControl allamPolgListaControl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox adoTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox tajTextBox;
        private System.Windows.Forms.Label label18;
        private Ber.ListaUserControl iskVegzListaControl;
        private System.Windows.Forms.Label label19;
        private Ber.ChooseBox hallgatoeTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.MaskedTextBox szamalaszamTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox bankNevTextBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox telefonTextBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox cimIrszamTextBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox cimHelysegTextBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox cimKoztTextBox;
        private System.Windows.Forms.Label label28;
        private Ber.ListaUserControl koztJellListaControl;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox cimHszTextBox;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox cimEpuletTextBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox cimLepcsohazTextBox;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox cimEmeletTextBox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox cimAjtoTextBox;
        private System.Windows.Forms.Label label34;
        private Ber.ChooseBox vaneLevCimTextBox;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox lCimIrszamTextBox;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox lCimHelysegTextBox;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox lCimKoztTextBox;
        private System.Windows.Forms.Label label38;
        private Ber.ListaUserControl lKoztJellListaControl;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox lCimHszTextBox;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox lCimEpuletTextBox;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox lCimLepcsohazTextBox;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox lCimEmeletTextBox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox lCimAjtoTextBox;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.MaskedTextBox nyKezdTextBox;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.MaskedTextBox nyVegTextBox;
        private System.Windows.Forms.Label label46;
        private Ber.ChooseBox nySzunTextBox;
        private System.Windows.Forms.Label NyugSzunKezdLabel;
        private System.Windows.Forms.MaskedTextBox nyugSzunKezdTextBox;
        private System.Windows.Forms.Label NyugSzunVegLabel;
        private System.Windows.Forms.MaskedTextBox nyugSzunVegTextBox;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox nyTszamTextBox;
        private System.Windows.Forms.Label label48;
        private Ber.ListaUserControl ekhoMaxLista;
        private System.Windows.Forms.Label HozottEKHOLabel;
        private Ber.CalcBox HozottEKHOCalcBox;
        private System.Windows.Forms.Label label49;
        private Ber.ChooseBox egyebEGTTextBox;
        private System.Windows.Forms.Label label50;
        private Ber.ListaUserControl nyKodListaControl;
        private Ber.GridViewControl eltartottDataGridView;
        private System.Windows.Forms.Button EltartottUjButton;
        private System.Windows.Forms.Button EltartottModositButton;
        private System.Windows.Forms.Button EltartottTorolButton;
        private System.Windows.Forms.Button eltartottListaPageNextButton;
        private Ber.GroupBoxControl EltartottgroupBox;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox gyerVezNevTextBox;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox gyerKerNevTextBox;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox aCsNevTextBox;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox aUto1TextBox;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox aUto2TextBox;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.MaskedTextBox eTajTextBox;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.MaskedTextBox eAdoTextBox;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.MaskedTextBox eSzulIdoTextBox;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox eSzulHelyTextBox;
        private System.Windows.Forms.Label label60;
        private Ber.ListaUserControl eKodListaControl;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox eIrszamTextBox;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox eHelysegTextBox;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox eKozterulTextBox;
        private System.Windows.Forms.Label label64;
        private Ber.ListaUserControl eKoztJellListaControl;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox eHSzTextBox;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox eEpuletTextBox;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox eLepcsoTextBox;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox eEmeletTextBox;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox eAjtoTextBox;
        private System.Windows.Forms.Button EltartottElmentButton;
        private System.Windows.Forms.Button EltartottElvetButton;
        private Ber.GridViewControl emlekztDataGridView;
        private System.Windows.Forms.Button EmlekUjButton;
        private System.Windows.Forms.Button EmlekModositButton;
        private System.Windows.Forms.Button EmlekTorlesButton;
        private System.Windows.Forms.Button emlekListaPageNextButton;
        private Ber.GroupBoxControl EmlekSzovegGroupBox;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox emlekSzovTextBox;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.MaskedTextBox emlekDatumTextBox;
        private System.Windows.Forms.Button EmlekElmentButton;
        private System.Windows.Forms.Button EmlekElvetButton;
        private Ber.CustomControls.JogviszonyGrid jogViszDataGridView;
        private System.Windows.Forms.Button FelvitelJogviszonyButton;
        private System.Windows.Forms.Button JogviszonyModositasButton;
        private System.Windows.Forms.Button JogviszonyTorlesButton;
        private Ber.GridViewControl csatolmanyokDataGridView;
        private System.Windows.Forms.Button ElozoButton;
        private System.Windows.Forms.Button KovetkezoMentesButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button MegseButton;

        private SZEMELY szemely;
        private ELTARTOTT eltartott;
        private EMLEKEZ emlekezteto;
        private JogviszonyTorzsForm jogviszonyTorzsForm;
        private bool SzemlyeJogvFelvElottMenteve;
    }
}
