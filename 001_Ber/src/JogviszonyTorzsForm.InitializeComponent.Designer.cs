#pragma warning disable 1591

namespace Ber
{
    partial class JogviszonyTorzsForm
    {
        #region Windows Form Designer generated code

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
			this.OKButton = new System.Windows.Forms.Button();
			this.elozmenyekTabPage = new System.Windows.Forms.TabPage();
			this.ElozoMunkIdoGroupBox = new Ber.GroupBoxControl();
			this.ElozoMunkIdoTorlesButton = new System.Windows.Forms.Button();
			this.ElozoMunkIdoDataGridView = new Ber.GridViewControl();
			this.HETIMIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MUNKATR = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.IDOMEDDIG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ElozoMunkKorGroupBox = new Ber.GroupBoxControl();
			this.ElozoMunkKorTorlesButton = new System.Windows.Forms.Button();
			this.ElozoMunkKorDataGridView = new Ber.GridViewControl();
			this.MUNKAKOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FEORSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FEORNEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.KORKSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KORK = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.MEDDIG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ElozoHaviBerGroupBox = new Ber.GroupBoxControl();
			this.ElozoHaviBerTorlesButton = new System.Windows.Forms.Button();
			this.ElozoHaviBerDataGridView = new Ber.GridViewControl();
			this.EBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DATUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label100 = new System.Windows.Forms.Label();
			this.kovetelBeszamolTextBox = new ChooseBox();
			this.korKedvListaControl = new ListaUserControl();
			this.egyebIskSzovTextBox = new ChooseBox();
			this.ElozoButton = new System.Windows.Forms.Button();
			this.KovetkezoButton = new System.Windows.Forms.Button();
			this.MegseButton = new System.Windows.Forms.Button();
			this.foglModListaControl = new ListaUserControl();
			this.label2 = new System.Windows.Forms.Label();
			this.FoglalkoztatasModjaLabel = new System.Windows.Forms.Label();
			this.foglJellListaControl = new ListaUserControl();
			this.labelFH90 = new System.Windows.Forms.Label();
			this.nevLabel = new System.Windows.Forms.Label();
			this.TBEllatasDataGridView = new Ber.GridViewControl();
			this.ELLAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ELLNEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ELTARTOTTNEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ELLATAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BerpotlekDataGridView = new Ber.GridViewControl();
			this.PKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PNEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.MERTEK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EgyebJutDataGridView = new Ber.GridViewControl();
			this.EKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ENEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MOD = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.DummyTabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.DummyTextBox = new System.Windows.Forms.TextBox();
			this.levonasokPage = new System.Windows.Forms.TabPage();
			this.LevonasGroupBox = new Ber.GroupBoxControl();
			this.levPageNextButton = new System.Windows.Forms.Button();
			this.LevGridView = new Ber.GridViewControl();
			this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.LEVFT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LEVSZAZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LEVSZMIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SZAZMAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LEVMAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LEVTILTMER = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LeButton = new System.Windows.Forms.Button();
			this.FelButton = new System.Windows.Forms.Button();
			this.LevonasEgyebButton = new System.Windows.Forms.Button();
			this.LevonasTorlesButton = new System.Windows.Forms.Button();
			this.TBEllatasGroupBox = new Ber.GroupBoxControl();
			this.TBPageNextButton = new System.Windows.Forms.Button();
			this.TBEllatasTorlesButton = new System.Windows.Forms.Button();
			this.potlekokPage = new System.Windows.Forms.TabPage();
			this.EgyebJutGroupBox = new Ber.GroupBoxControl();
			this.jutPageNextButton = new System.Windows.Forms.Button();
			this.EgyJutTorlesButton = new System.Windows.Forms.Button();
			this.BerpotlekGroupBox = new Ber.GroupBoxControl();
			this.potPageNextButton = new System.Windows.Forms.Button();
			this.BerpotlekTorlesButton = new System.Windows.Forms.Button();
			this.szabadsagPage = new System.Windows.Forms.TabPage();
			this.infosTavolletBox = new Ber.GroupBoxControl();
			this.InformacioLabel = new System.Windows.Forms.Label();
			this.tavDijVaneListaUserControl = new ListaUserControl();
			this.tabForwardTextBox13 = new TabForwardTextBox();
			this.szabadsagPageNextButton = new System.Windows.Forms.Button();
			this.szabElozoTextBox = new CalcBox();
			this.szabAlapaSzerkTextBox = new ChooseBox();
			this.szabIdoAranyBox = new CalcBox();
			this.szabEgyebTextBox = new CalcBox();
			this.szabTanTextBox = new CalcBox();
			this.szabGyerTextBox = new CalcBox();
			this.szabAlapTextBox = new CalcBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label90 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.TavolletiDijKeziGroupBox = new Ber.GroupBoxControl();
			this.label81 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.tavdijEgyNapTextBox = new CalcBox();
			this.tavdijEgyOraTextBox = new CalcBox();
			this.label31 = new System.Windows.Forms.Label();
			this.feladasTabPage = new System.Windows.Forms.TabPage();
			this.regiFEORListaControl = new ListaUserControl();
			this.RendszeresEgyebJovedelemChBox = new ChooseBox();
			this.label26 = new System.Windows.Forms.Label();
			this.tabForwardTextBox15 = new TabForwardTextBox();
			this.GYESMelletiMunkavegzesDatumIgLabel = new System.Windows.Forms.Label();
			this.GYESMelletiMunkavegzesDatumIgTextBox = new System.Windows.Forms.MaskedTextBox();
			this.GYESMelletiMunkavegzesDatumTolTextBox = new System.Windows.Forms.MaskedTextBox();
			this.GYESMelletiMunkavegzesDatumTolLabel = new System.Windows.Forms.Label();
			this.GYESMelletiMunkavegzesTextBox = new ChooseBox();
			this.label34 = new System.Windows.Forms.Label();
			this.tabForwardTextBox11 = new TabForwardTextBox();
			this.GYEDMelletiMunkavegzesDatumIgLabel = new System.Windows.Forms.Label();
			this.GYEDMelletiMunkavegzesDatumIgTextBox = new System.Windows.Forms.MaskedTextBox();
			this.GYEDMelletiMunkavegzesDatumTolTextBox = new System.Windows.Forms.MaskedTextBox();
			this.GYEDMelletiMunkavegzesDatumTolLabel = new System.Windows.Forms.Label();
			this.GYEDMelletiMunkavegzesTextBox = new ChooseBox();
			this.label20 = new System.Windows.Forms.Label();
			this.MunkakepessegCsokkenesCalcBox = new CalcBox();
			this.label12 = new System.Windows.Forms.Label();
			this.tabForwardTextBox2 = new TabForwardTextBox();
			this.feladasPageNextButton = new System.Windows.Forms.Button();
			this.fEORListaControl = new ListaUserControl();
			this.label132 = new System.Windows.Forms.Label();
			this.jogcimListaControl = new ListaUserControl();
			this.jogcDatumTextBox = new System.Windows.Forms.MaskedTextBox();
			this.jogcDatumLabel = new System.Windows.Forms.Label();
			this.nyenyiListaControl = new ListaUserControl();
			this.label40 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.regiFEORLabel = new System.Windows.Forms.Label();
			this.kltsElszNyilatUserControl = new ListaUserControl();
			this.vallJarTabPage = new System.Windows.Forms.TabPage();
			this.adoLevonListaControl = new ListaUserControl();
			this.minJarAlapTagSzochoLista = new ListaUserControl();
			this.label29 = new System.Windows.Forms.Label();
			this.NincsSzochoJarulekChBox = new ChooseBox();
			this.label28 = new System.Windows.Forms.Label();
			this.hazasOsszegKedvTextBox = new CalcBox();
			this.hazasKedvTextBox = new ChooseBox();
			this.hazasKedvKezdLabel = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.hazasKedvVegLabel = new System.Windows.Forms.Label();
			this.hazasKedvVegTextBox = new System.Windows.Forms.MaskedTextBox();
			this.hazasKedvKezdTextBox = new System.Windows.Forms.MaskedTextBox();
			this.EKHOsKozteherTeljTextBox = new ChooseBox();
			this.EKHOsKozteherTeljTextBoxLabel = new System.Windows.Forms.Label();
			this.CsaladiKedvJarulekokbolTextBox = new ChooseBox();
			this.label15 = new System.Windows.Forms.Label();
			this.KATAMagasabbAdoChBox = new ChooseBox();
			this.KATAMagasabbAdoLabel = new System.Windows.Forms.Label();
			this.tabForwardTextBox4 = new TabForwardTextBox();
			this.tabForwardTextBox20 = new TabForwardTextBox();
			this.szakmTanKepzesiIdoListaControl = new ListaUserControl();
			this.szakmTanKepzesiIdoLabel = new System.Windows.Forms.Label();
			this.tabForwardTextBox14 = new TabForwardTextBox();
			this.EKHOValasztasaChBox = new ChooseBox();
			this.label3 = new System.Windows.Forms.Label();
			this.nemEKHOSzerintAdozoCalcBox = new CalcBox();
			this.nemEKHOSzerintAdozoLabel = new System.Windows.Forms.Label();
			this.KATAValasztasaChBox = new ChooseBox();
			this.KATAValasztasaLabel = new System.Windows.Forms.Label();
			this.minJarAlapTextBoxListaUserControl = new ListaUserControl();
			this.tabForwardTextBox7 = new TabForwardTextBox();
			this.tabForwardTextBox5 = new TabForwardTextBox();
			this.tabForwardTextBox3 = new TabForwardTextBox();
			this.jarulekPageNextButton = new System.Windows.Forms.Button();
			this.KorkNyugMentesulChooseBox = new ChooseBox();
			this.hatSzamTextBox = new System.Windows.Forms.TextBox();
			this.hatSzamLabel = new System.Windows.Forms.Label();
			this.korkMentKezdLabel = new System.Windows.Forms.Label();
			this.KorkNyugMentesulLabel = new System.Windows.Forms.Label();
			this.korkMentKezdTextBox = new System.Windows.Forms.MaskedTextBox();
			this.label136 = new System.Windows.Forms.Label();
			this.GyAtvettKedvezmenyLabel = new System.Windows.Forms.Label();
			this.gyAtvettKedvTextBox = new CalcBox();
			this.eltartottMegosztModListaControl = new ListaUserControl();
			this.label23 = new System.Windows.Forms.Label();
			this.label98 = new System.Windows.Forms.Label();
			this.GyKedvEltarottTextBox = new System.Windows.Forms.MaskedTextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.gySzamTextBox = new System.Windows.Forms.MaskedTextBox();
			this.HozottEHOTextBox = new ChooseBox();
			this.label30 = new System.Windows.Forms.Label();
			this.fogyatKedvTextBox = new ChooseBox();
			this.onTevKltsgTextBox = new CalcBox();
			this.munkPiacJarTextBox = new ChooseBox();
			this.masholTagTextBox = new ChooseBox();
			this.mas36TextBox = new ChooseBox();
			this.masikVallNevTextBox = new System.Windows.Forms.TextBox();
			this.evaEgyTBAlapTextBox = new CalcBox();
			this.fogyKedvKezdLabel = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.fogyKedvVegLabel = new System.Windows.Forms.Label();
			this.fogyKedvVegTextBox = new System.Windows.Forms.MaskedTextBox();
			this.fogyKedvKezdTextBox = new System.Windows.Forms.MaskedTextBox();
			this.label158 = new System.Windows.Forms.Label();
			this.szakmTanJarFizModListaControl = new ListaUserControl();
			this.label157 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.mas36Label = new System.Windows.Forms.Label();
			this.egyeniSZJAListaControl = new ListaUserControl();
			this.munkPiacJarLabel = new System.Windows.Forms.Label();
			this.masikVallAdoLabel = new System.Windows.Forms.Label();
			this.masikVallNevLabel = new System.Windows.Forms.Label();
			this.evaEgyTBAlapLabel = new System.Windows.Forms.Label();
			this.egyeniSZJALabel = new System.Windows.Forms.Label();
			this.masikVallAdoTextBox = new System.Windows.Forms.MaskedTextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.tabForwardTextBox6 = new TabForwardTextBox();
			this.masikTagallBiztChooseBox = new ChooseBox();
			this.masikTagallBiztLabel = new System.Windows.Forms.Label();
			this.munkaKorTabPage = new System.Windows.Forms.TabPage();
			this.KozlemenyTextBox = new System.Windows.Forms.TextBox();
			this.KozlemenyLabel = new System.Windows.Forms.Label();
			this.hTavolletTorlesButton = new System.Windows.Forms.Button();
			this.HTavolGridView = new Ber.GridViewControl();
			this.HTAVOLLETTOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HTAVOLLETIG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TAVOLLETOKA = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.KotelezoenFizBerLista = new ListaUserControl();
			this.label1 = new System.Windows.Forms.Label();
			this.BeosztasNelkOrakKezeleseChBox = new ChooseBox();
			this.BeosztasNelkOrakKezeleseLabel = new System.Windows.Forms.Label();
			this.ostermMegjTextBox = new System.Windows.Forms.TextBox();
			this.label83 = new System.Windows.Forms.Label();
			this.tabForwardTextBox12 = new TabForwardTextBox();
			this.magJarAlapTextBox = new ChooseBox();
			this.elozo8millTextBox = new ChooseBox();
			this.ostermHavJarAlapTextBox = new CalcBox();
			this.label54 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.ostermHavJarAlapLabel = new System.Windows.Forms.Label();
			this.ostermAdoTextBox = new System.Windows.Forms.MaskedTextBox();
			this.ostermRegszTextBox = new System.Windows.Forms.MaskedTextBox();
			this.ostermIgszTextBoxLabel = new System.Windows.Forms.Label();
			this.ostermCsalGazdSzamTextBox = new System.Windows.Forms.MaskedTextBox();
			this.ostermCsalGazdSzamTextBoxLabel = new System.Windows.Forms.Label();
			this.ostermIgszTextBox = new System.Windows.Forms.MaskedTextBox();
			this.ostermRegszTextBoxLabel = new System.Windows.Forms.Label();
			this.ostermAdoTextBoxLabel = new System.Windows.Forms.Label();
			this.tabForwardTextBox10 = new TabForwardTextBox();
			this.tabForwardTextBox9 = new TabForwardTextBox();
			this.tabForwardTextBox8 = new TabForwardTextBox();
			this.munkakorPageNextButton = new System.Windows.Forms.Button();
			this.MunkKeretKezdetTextBox = new System.Windows.Forms.MaskedTextBox();
			this.MunkKeretKezdetLabel = new System.Windows.Forms.Label();
			this.szakkepzhozChooseBox = new ChooseBox();
			this.eltMunkrnTextBox = new ChooseBox();
			this.eltKeretTextBox = new CalcBox();
			this.kifNapTextBox = new CalcBox();
			this.oraBerTextBox = new CalcBox();
			this.hetiMunkaidoTextBox = new CalcBox();
			this.haviberTextBox = new CalcBox();
			this.munkaKorTextBox = new System.Windows.Forms.TextBox();
			this.SzakkepzesiHozzajarulasLabel = new System.Windows.Forms.Label();
			this.kltsHelyListaControl = new ListaUserControl();
			this.KoltseghelyLabel = new System.Windows.Forms.Label();
			this.szamlaszamTextBox = new System.Windows.Forms.MaskedTextBox();
			this.belepDatumTextBox = new System.Windows.Forms.MaskedTextBox();
			this.eltKeretLabel = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.eltMunkrnTextBoxLabel = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.berFormListaControl = new ListaUserControl();
			this.label13 = new System.Windows.Forms.Label();
			this.mIdoVegTextBox = new System.Windows.Forms.MaskedTextBox();
			this.szamlaszamLabel = new System.Windows.Forms.Label();
			this.mIdoKezdTextBox = new System.Windows.Forms.MaskedTextBox();
			this.berfizListaControl = new ListaUserControl();
			this.label10 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.hetiMunkaidoLabel = new System.Windows.Forms.Label();
			this.munkaidoListaControl = new ListaUserControl();
			this.label4 = new System.Windows.Forms.Label();
			this.oraBerLabel = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.kilepOkListaControl = new ListaUserControl();
			this.utolsoMnapTextBox = new System.Windows.Forms.MaskedTextBox();
			this.kilepDatumTextBox = new System.Windows.Forms.MaskedTextBox();
			this.haviberLabel = new System.Windows.Forms.Label();
			this.UtolsoMunkanapLabel = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.KilepesOkaLabel = new System.Windows.Forms.Label();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.specialisPage = new System.Windows.Forms.TabPage();
			this.tabForwardTextBoxSpecial = new TabForwardTextBox();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.doktorjeloltekUtaniKedvMDateLabel = new System.Windows.Forms.Label();
			this.doktorjeloltekUtaniKedvMDateTextBox = new System.Windows.Forms.MaskedTextBox();
			this.doktorjeloltekUtaniKedvTextBox = new ChooseBox();
			this.doktorjeloltekUtaniKedvLabel = new System.Windows.Forms.Label();
			this.Alatt25PalyakezdoSzovegLabel = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.Alatt25PalyakezdoLabel = new System.Windows.Forms.Label();
			this.Alatt25PalyakezdoMTextBox = new System.Windows.Forms.MaskedTextBox();
			this.SzabadValZonaSzovegLabel = new System.Windows.Forms.Label();
			this.KutatoKedvSzovegLabel = new System.Windows.Forms.Label();
			this.Alatt25PalyakezdoChBox = new ChooseBox();
			this.egyebKozcFoglLabel = new System.Windows.Forms.Label();
			this.egyebReszMunkaidosKedvLabel = new System.Windows.Forms.Label();
			this.TartosAllaskeresoChBox = new ChooseBox();
			this.SzabadValZonaChBox = new ChooseBox();
			this.KutatoKedvChBox = new ChooseBox();
			this.egyebKozcFoglTextBox = new ChooseBox();
			this.egyebReszMunkaidosKedvTextBox = new ChooseBox();
			this.TartosAllaskeresoMTextBox = new System.Windows.Forms.MaskedTextBox();
			this.SzabadValZonaMTextBox = new System.Windows.Forms.MaskedTextBox();
			this.KutatoKedvMTextBox = new System.Windows.Forms.MaskedTextBox();
			this.egyebReszMDateTextBox = new System.Windows.Forms.MaskedTextBox();
			this.TartosAllaskeresoLabel = new System.Windows.Forms.Label();
			this.SzabadValZonaLabel = new System.Windows.Forms.Label();
			this.KutatoKedvLabel = new System.Windows.Forms.Label();
			this.egyebReszMDateLabel = new System.Windows.Forms.Label();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.GyedetKovetoen3GYIgLabel = new System.Windows.Forms.Label();
			this.GyedetKovetoen3GYIgTextBox = new System.Windows.Forms.MaskedTextBox();
			this.GyedetKovetoen3GYTolLabel = new System.Windows.Forms.Label();
			this.GyedetKovetoen3GYTolTextBox = new System.Windows.Forms.MaskedTextBox();
			this.GyedetKovetoen3GYChBox = new ChooseBox();
			this.label24 = new System.Windows.Forms.Label();
			this.GyedetKovetoenIgLabel = new System.Windows.Forms.Label();
			this.GyedetKovetoenIgTextBox = new System.Windows.Forms.MaskedTextBox();
			this.rehabLabel = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.MegvaltozottMunkakepessegLabel = new System.Windows.Forms.Label();
			this.MegvaltozottMunkakepessegIGLabel = new System.Windows.Forms.Label();
			this.rehabChooseBox = new ChooseBox();
			this.MegvaltozottMunkakepessegTOLLabel = new System.Windows.Forms.Label();
			this.MegvaltozottMunkakepessegIGTextBox = new System.Windows.Forms.MaskedTextBox();
			this.MegvaltozottMunkakepessegChBox = new ChooseBox();
			this.MegvaltozottMunkakepessegTolTextBox = new System.Windows.Forms.MaskedTextBox();
			this.GyedetKovetoenChBox = new ChooseBox();
			this.rehabtolTextBox = new System.Windows.Forms.MaskedTextBox();
			this.rehabigLabel = new System.Windows.Forms.Label();
			this.GyedetKovetoenTolTextBox = new System.Windows.Forms.MaskedTextBox();
			this.rehabtolLabel = new System.Windows.Forms.Label();
			this.rehabigTextBox = new System.Windows.Forms.MaskedTextBox();
			this.GyedetKovetoenTolLabel = new System.Windows.Forms.Label();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.FEOREletkortiltasLabel = new System.Windows.Forms.Label();
			this.FEOREletkortiltasChBox = new ChooseBox();
			this.groupBoxspecElvalaszt = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.szocSzovTolLabel = new System.Windows.Forms.Label();
			this.szocSzovTolTextBox = new System.Windows.Forms.MaskedTextBox();
			this.szocSzovTextBox = new ChooseBox();
			this.label22 = new System.Windows.Forms.Label();
			this.hallgatoiMunkTextBox = new ChooseBox();
			this.egyebIskSzovLabel = new System.Windows.Forms.Label();
			this.egyebKulfLabel = new System.Windows.Forms.Label();
			this.egyebEgyhaziSzemlLabel = new System.Windows.Forms.Label();
			this.egyebOsztDijLabel = new System.Windows.Forms.Label();
			this.egyebAllaskLabel = new System.Windows.Forms.Label();
			this.egyebKulfTextBox = new ChooseBox();
			this.egyebOsztDijTextBox = new ChooseBox();
			this.egyebEgyhaziSzemlTextBox = new ChooseBox();
			this.egyebAllaskTextBox = new ChooseBox();
			this.egyebKulfTolTextBox = new System.Windows.Forms.MaskedTextBox();
			this.egyebKulfTolLabel = new System.Windows.Forms.Label();
			this.egyebKulfIgTextBox = new System.Windows.Forms.MaskedTextBox();
			this.egyebKulfigLabel = new System.Windows.Forms.Label();
			this.egyebAllaskMaxTextBox = new CalcBox();
			this.egyebAllaskMaxLabel = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.SzocHoKedvLabel = new System.Windows.Forms.Label();
			this.tabForwardTextBox19 = new TabForwardTextBox();
			this.sepcialisPageNextButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
			this.elozmenyekTabPage.SuspendLayout();
			this.ElozoMunkIdoGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ElozoMunkIdoDataGridView)).BeginInit();
			this.ElozoMunkKorGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ElozoMunkKorDataGridView)).BeginInit();
			this.ElozoHaviBerGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ElozoHaviBerDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TBEllatasDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BerpotlekDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EgyebJutDataGridView)).BeginInit();
			this.DummyTabControl.SuspendLayout();
			this.levonasokPage.SuspendLayout();
			this.LevonasGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LevGridView)).BeginInit();
			this.TBEllatasGroupBox.SuspendLayout();
			this.potlekokPage.SuspendLayout();
			this.EgyebJutGroupBox.SuspendLayout();
			this.BerpotlekGroupBox.SuspendLayout();
			this.szabadsagPage.SuspendLayout();
			this.infosTavolletBox.SuspendLayout();
			this.TavolletiDijKeziGroupBox.SuspendLayout();
			this.feladasTabPage.SuspendLayout();
			this.vallJarTabPage.SuspendLayout();
			this.munkaKorTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.HTavolGridView)).BeginInit();
			this.tabControl.SuspendLayout();
			this.specialisPage.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// OKButton
			// 
			this.OKButton.BackColor = System.Drawing.Color.Transparent;
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Location = new System.Drawing.Point(832, 624);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(155, 27);
			this.OKButton.TabIndex = 4;
			this.OKButton.TabStop = false;
			this.OKButton.Text = "Mentés (Ctrl+Ent)";
			this.OKButton.UseVisualStyleBackColor = false;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// elozmenyekTabPage
			// 
			this.elozmenyekTabPage.Controls.Add(this.ElozoMunkIdoGroupBox);
			this.elozmenyekTabPage.Controls.Add(this.ElozoMunkKorGroupBox);
			this.elozmenyekTabPage.Controls.Add(this.ElozoHaviBerGroupBox);
			this.elozmenyekTabPage.Location = new System.Drawing.Point(4, 25);
			this.elozmenyekTabPage.Name = "elozmenyekTabPage";
			this.elozmenyekTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.elozmenyekTabPage.Size = new System.Drawing.Size(991, 497);
			this.elozmenyekTabPage.TabIndex = 10;
			this.elozmenyekTabPage.Text = "Munkaköri előzmények";
			this.elozmenyekTabPage.UseVisualStyleBackColor = true;
			this.elozmenyekTabPage.Enter += new System.EventHandler(this.CsatoltAdatosTabPage_Enter);
			// 
			// ElozoMunkIdoGroupBox
			// 
			this.ElozoMunkIdoGroupBox.BorderColor = System.Drawing.Color.Gray;
			this.ElozoMunkIdoGroupBox.Controls.Add(this.ElozoMunkIdoTorlesButton);
			this.ElozoMunkIdoGroupBox.Controls.Add(this.ElozoMunkIdoDataGridView);
			this.ElozoMunkIdoGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
			this.ElozoMunkIdoGroupBox.GradientStartColor = System.Drawing.Color.White;
			this.ElozoMunkIdoGroupBox.HeaderBoxFill = false;
			this.ElozoMunkIdoGroupBox.HeaderColor = System.Drawing.Color.LightCoral;
			this.ElozoMunkIdoGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ElozoMunkIdoGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
			this.ElozoMunkIdoGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
			this.ElozoMunkIdoGroupBox.HeaderText = "Munkaidő előzmények";
			this.ElozoMunkIdoGroupBox.Image = null;
			this.ElozoMunkIdoGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
			this.ElozoMunkIdoGroupBox.IsInfoBox = false;
			this.ElozoMunkIdoGroupBox.Location = new System.Drawing.Point(6, 331);
			this.ElozoMunkIdoGroupBox.MinimumSize = new System.Drawing.Size(187, 25);
			this.ElozoMunkIdoGroupBox.ModernStyle = true;
			this.ElozoMunkIdoGroupBox.Name = "ElozoMunkIdoGroupBox";
			this.ElozoMunkIdoGroupBox.Size = new System.Drawing.Size(979, 163);
			this.ElozoMunkIdoGroupBox.TabIndex = 2;
			this.ElozoMunkIdoGroupBox.TabStop = true;
			// 
			// ElozoMunkIdoTorlesButton
			// 
			this.ElozoMunkIdoTorlesButton.BackColor = System.Drawing.Color.Transparent;
			this.ElozoMunkIdoTorlesButton.Location = new System.Drawing.Point(856, 20);
			this.ElozoMunkIdoTorlesButton.Name = "ElozoMunkIdoTorlesButton";
			this.ElozoMunkIdoTorlesButton.Size = new System.Drawing.Size(117, 25);
			this.ElozoMunkIdoTorlesButton.TabIndex = 1;
			this.ElozoMunkIdoTorlesButton.TabStop = false;
			this.ElozoMunkIdoTorlesButton.Text = "Törlés (Ctrl-T)";
			this.ElozoMunkIdoTorlesButton.UseVisualStyleBackColor = false;
			this.ElozoMunkIdoTorlesButton.Click += new System.EventHandler(this.ElozoMunkIdoTorlesButton_Click);
			// 
			// ElozoMunkIdoDataGridView
			// 
			this.ElozoMunkIdoDataGridView.AtugorjaNemolvashatoCellakat = true;
			this.ElozoMunkIdoDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.ElozoMunkIdoDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.ElozoMunkIdoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ElozoMunkIdoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
			this.ElozoMunkIdoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ElozoMunkIdoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HETIMIDO,
            this.MUNKATR,
            this.IDOMEDDIG});
			this.ElozoMunkIdoDataGridView.ComboBoxLenyilik = true;
			this.ElozoMunkIdoDataGridView.CsakSzamTipusuMezok = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.ElozoMunkIdoDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
			this.ElozoMunkIdoDataGridView.DynamicBackGround = true;
			this.ElozoMunkIdoDataGridView.errorProvider = null;
			this.ElozoMunkIdoDataGridView.KeresesEngedelyezett = true;
			this.ElozoMunkIdoDataGridView.Location = new System.Drawing.Point(10, 20);
			this.ElozoMunkIdoDataGridView.MultiSelect = false;
			this.ElozoMunkIdoDataGridView.Name = "ElozoMunkIdoDataGridView";
			this.ElozoMunkIdoDataGridView.NemKellCombotNyitniLegkozelebb = false;
			this.ElozoMunkIdoDataGridView.RowHeadersWidth = 30;
			this.ElozoMunkIdoDataGridView.Size = new System.Drawing.Size(840, 126);
			this.ElozoMunkIdoDataGridView.TabIndex = 0;
			this.ElozoMunkIdoDataGridView.UresCellabolEnterreKovetkezoCella = false;
			this.ElozoMunkIdoDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoMunkIdoDataGridView_CellValidated);
			this.ElozoMunkIdoDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ElozoMunkIdoDataGridView_DataError);
			this.ElozoMunkIdoDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoMunkIdoDataGridView_RowValidated);
			this.ElozoMunkIdoDataGridView.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ElozoMunkIdoDataGridView_UserAddedRow);
			// 
			// HETIMIDO
			// 
			this.HETIMIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.HETIMIDO.DefaultCellStyle = dataGridViewCellStyle2;
			this.HETIMIDO.HeaderText = "Heti munkaidő";
			this.HETIMIDO.MaxInputLength = 3;
			this.HETIMIDO.Name = "HETIMIDO";
			// 
			// MUNKATR
			// 
			this.MUNKATR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.MUNKATR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.MUNKATR.HeaderText = "Teljes/rész mukaidő";
			this.MUNKATR.Name = "MUNKATR";
			// 
			// IDOMEDDIG
			// 
			this.IDOMEDDIG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.IDOMEDDIG.HeaderText = "Meddig";
			this.IDOMEDDIG.MaxInputLength = 15;
			this.IDOMEDDIG.Name = "IDOMEDDIG";
			this.IDOMEDDIG.ToolTipText = "A dátum ÉÉÉÉ.HH.NN formátumban.";
			// 
			// ElozoMunkKorGroupBox
			// 
			this.ElozoMunkKorGroupBox.BorderColor = System.Drawing.Color.Gray;
			this.ElozoMunkKorGroupBox.Controls.Add(this.ElozoMunkKorTorlesButton);
			this.ElozoMunkKorGroupBox.Controls.Add(this.ElozoMunkKorDataGridView);
			this.ElozoMunkKorGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
			this.ElozoMunkKorGroupBox.GradientStartColor = System.Drawing.Color.White;
			this.ElozoMunkKorGroupBox.HeaderBoxFill = false;
			this.ElozoMunkKorGroupBox.HeaderColor = System.Drawing.Color.LightCoral;
			this.ElozoMunkKorGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ElozoMunkKorGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
			this.ElozoMunkKorGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
			this.ElozoMunkKorGroupBox.HeaderText = "Előző munkakörök";
			this.ElozoMunkKorGroupBox.Image = null;
			this.ElozoMunkKorGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
			this.ElozoMunkKorGroupBox.IsInfoBox = false;
			this.ElozoMunkKorGroupBox.Location = new System.Drawing.Point(6, 172);
			this.ElozoMunkKorGroupBox.MinimumSize = new System.Drawing.Size(162, 25);
			this.ElozoMunkKorGroupBox.ModernStyle = true;
			this.ElozoMunkKorGroupBox.Name = "ElozoMunkKorGroupBox";
			this.ElozoMunkKorGroupBox.Size = new System.Drawing.Size(979, 153);
			this.ElozoMunkKorGroupBox.TabIndex = 1;
			this.ElozoMunkKorGroupBox.TabStop = true;
			// 
			// ElozoMunkKorTorlesButton
			// 
			this.ElozoMunkKorTorlesButton.BackColor = System.Drawing.Color.Transparent;
			this.ElozoMunkKorTorlesButton.Location = new System.Drawing.Point(856, 20);
			this.ElozoMunkKorTorlesButton.Name = "ElozoMunkKorTorlesButton";
			this.ElozoMunkKorTorlesButton.Size = new System.Drawing.Size(117, 25);
			this.ElozoMunkKorTorlesButton.TabIndex = 1;
			this.ElozoMunkKorTorlesButton.TabStop = false;
			this.ElozoMunkKorTorlesButton.Text = "Törlés (Ctrl-T)";
			this.ElozoMunkKorTorlesButton.UseVisualStyleBackColor = false;
			this.ElozoMunkKorTorlesButton.Click += new System.EventHandler(this.ElozoMunkKorTorlesButton_Click);
			// 
			// ElozoMunkKorDataGridView
			// 
			this.ElozoMunkKorDataGridView.AtugorjaNemolvashatoCellakat = true;
			this.ElozoMunkKorDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.ElozoMunkKorDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.ElozoMunkKorDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ElozoMunkKorDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
			this.ElozoMunkKorDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ElozoMunkKorDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MUNKAKOR,
            this.FEORSZAM,
            this.FEORNEV,
            this.KORKSZAM,
            this.KORK,
            this.MEDDIG});
			this.ElozoMunkKorDataGridView.ComboBoxLenyilik = true;
			this.ElozoMunkKorDataGridView.CsakSzamTipusuMezok = false;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.ElozoMunkKorDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
			this.ElozoMunkKorDataGridView.DynamicBackGround = true;
			this.ElozoMunkKorDataGridView.errorProvider = null;
			this.ElozoMunkKorDataGridView.KeresesEngedelyezett = true;
			this.ElozoMunkKorDataGridView.Location = new System.Drawing.Point(10, 20);
			this.ElozoMunkKorDataGridView.MultiSelect = false;
			this.ElozoMunkKorDataGridView.Name = "ElozoMunkKorDataGridView";
			this.ElozoMunkKorDataGridView.NemKellCombotNyitniLegkozelebb = false;
			this.ElozoMunkKorDataGridView.RowHeadersWidth = 30;
			this.ElozoMunkKorDataGridView.Size = new System.Drawing.Size(840, 126);
			this.ElozoMunkKorDataGridView.TabIndex = 0;
			this.ElozoMunkKorDataGridView.UresCellabolEnterreKovetkezoCella = false;
			this.ElozoMunkKorDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoMunkKorDataGridView_CellValidated);
			this.ElozoMunkKorDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ElozoMunkKorDataGridView_DataError);
			this.ElozoMunkKorDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoMunkKorDataGridView_RowValidated);
			this.ElozoMunkKorDataGridView.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ElozoMunkKorDataGridView_UserAddedRow);
			this.ElozoMunkKorDataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ElozoMunkKorDataGridView_UserDeletedRow);
			// 
			// MUNKAKOR
			// 
			this.MUNKAKOR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.MUNKAKOR.HeaderText = "Munkakör";
			this.MUNKAKOR.MaxInputLength = 50;
			this.MUNKAKOR.Name = "MUNKAKOR";
			this.MUNKAKOR.Width = 95;
			// 
			// FEORSZAM
			// 
			this.FEORSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.FEORSZAM.HeaderText = "FEOR szám";
			this.FEORSZAM.MaxInputLength = 10;
			this.FEORSZAM.Name = "FEORSZAM";
			this.FEORSZAM.Width = 105;
			// 
			// FEORNEV
			// 
			this.FEORNEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.FEORNEV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.FEORNEV.HeaderText = "FEOR";
			this.FEORNEV.Name = "FEORNEV";
			// 
			// KORKSZAM
			// 
			this.KORKSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.KORKSZAM.HeaderText = "Kork. szám";
			this.KORKSZAM.MaxInputLength = 5;
			this.KORKSZAM.Name = "KORKSZAM";
			this.KORKSZAM.Visible = false;
			// 
			// KORK
			// 
			this.KORK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.KORK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.KORK.HeaderText = "Korkedvezményre jogosító munkakör";
			this.KORK.Name = "KORK";
			this.KORK.Visible = false;
			// 
			// MEDDIG
			// 
			this.MEDDIG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.MEDDIG.HeaderText = "Meddig";
			this.MEDDIG.MaxInputLength = 15;
			this.MEDDIG.Name = "MEDDIG";
			this.MEDDIG.ToolTipText = "A dátum ÉÉÉÉ.HH.NN formátumban.";
			this.MEDDIG.Width = 79;
			// 
			// ElozoHaviBerGroupBox
			// 
			this.ElozoHaviBerGroupBox.BorderColor = System.Drawing.Color.Gray;
			this.ElozoHaviBerGroupBox.Controls.Add(this.ElozoHaviBerTorlesButton);
			this.ElozoHaviBerGroupBox.Controls.Add(this.ElozoHaviBerDataGridView);
			this.ElozoHaviBerGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
			this.ElozoHaviBerGroupBox.GradientStartColor = System.Drawing.Color.White;
			this.ElozoHaviBerGroupBox.HeaderBoxFill = false;
			this.ElozoHaviBerGroupBox.HeaderColor = System.Drawing.Color.LightCoral;
			this.ElozoHaviBerGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ElozoHaviBerGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
			this.ElozoHaviBerGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
			this.ElozoHaviBerGroupBox.HeaderText = "Havi bér előzmények";
			this.ElozoHaviBerGroupBox.Image = null;
			this.ElozoHaviBerGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
			this.ElozoHaviBerGroupBox.IsInfoBox = false;
			this.ElozoHaviBerGroupBox.Location = new System.Drawing.Point(6, 13);
			this.ElozoHaviBerGroupBox.MinimumSize = new System.Drawing.Size(180, 25);
			this.ElozoHaviBerGroupBox.ModernStyle = true;
			this.ElozoHaviBerGroupBox.Name = "ElozoHaviBerGroupBox";
			this.ElozoHaviBerGroupBox.Size = new System.Drawing.Size(979, 153);
			this.ElozoHaviBerGroupBox.TabIndex = 0;
			this.ElozoHaviBerGroupBox.TabStop = true;
			// 
			// ElozoHaviBerTorlesButton
			// 
			this.ElozoHaviBerTorlesButton.BackColor = System.Drawing.Color.Transparent;
			this.ElozoHaviBerTorlesButton.Location = new System.Drawing.Point(856, 20);
			this.ElozoHaviBerTorlesButton.Name = "ElozoHaviBerTorlesButton";
			this.ElozoHaviBerTorlesButton.Size = new System.Drawing.Size(117, 25);
			this.ElozoHaviBerTorlesButton.TabIndex = 1;
			this.ElozoHaviBerTorlesButton.TabStop = false;
			this.ElozoHaviBerTorlesButton.Text = "Törlés (Ctrl-T)";
			this.ElozoHaviBerTorlesButton.UseVisualStyleBackColor = false;
			this.ElozoHaviBerTorlesButton.Click += new System.EventHandler(this.ElozoHaviBerTorlesButton_Click);
			// 
			// ElozoHaviBerDataGridView
			// 
			this.ElozoHaviBerDataGridView.AtugorjaNemolvashatoCellakat = true;
			this.ElozoHaviBerDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.ElozoHaviBerDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.ElozoHaviBerDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ElozoHaviBerDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
			this.ElozoHaviBerDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ElozoHaviBerDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EBER,
            this.DATUM});
			this.ElozoHaviBerDataGridView.ComboBoxLenyilik = true;
			this.ElozoHaviBerDataGridView.CsakSzamTipusuMezok = false;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.ElozoHaviBerDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
			this.ElozoHaviBerDataGridView.DynamicBackGround = true;
			this.ElozoHaviBerDataGridView.errorProvider = null;
			this.ElozoHaviBerDataGridView.KeresesEngedelyezett = false;
			this.ElozoHaviBerDataGridView.Location = new System.Drawing.Point(10, 20);
			this.ElozoHaviBerDataGridView.MultiSelect = false;
			this.ElozoHaviBerDataGridView.Name = "ElozoHaviBerDataGridView";
			this.ElozoHaviBerDataGridView.NemKellCombotNyitniLegkozelebb = false;
			this.ElozoHaviBerDataGridView.RowHeadersWidth = 30;
			this.ElozoHaviBerDataGridView.Size = new System.Drawing.Size(840, 126);
			this.ElozoHaviBerDataGridView.TabIndex = 0;
			this.ElozoHaviBerDataGridView.UresCellabolEnterreKovetkezoCella = false;
			this.ElozoHaviBerDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoHaviBerDataGridView_CellValidated);
			this.ElozoHaviBerDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ElozoHaviBerDataGridView_DataError);
			this.ElozoHaviBerDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoHaviBerDataGridView_RowValidated);
			this.ElozoHaviBerDataGridView.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ElozoHaviBerDataGridView_UserAddedRow);
			this.ElozoHaviBerDataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ElozoHaviBerDataGridView_UserDeletedRow);
			// 
			// EBER
			// 
			this.EBER.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.EBER.DefaultCellStyle = dataGridViewCellStyle5;
			this.EBER.HeaderText = "Előző munkabér";
			this.EBER.MaxInputLength = 12;
			this.EBER.Name = "EBER";
			// 
			// DATUM
			// 
			this.DATUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DATUM.HeaderText = "Meddig";
			this.DATUM.MaxInputLength = 15;
			this.DATUM.Name = "DATUM";
			this.DATUM.ToolTipText = "A dátum ÉÉÉÉ.HH.NN formátumban.";
			// 
			// label100
			// 
			this.label100.AutoSize = true;
			this.label100.Location = new System.Drawing.Point(30, 308);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(278, 16);
			this.label100.TabIndex = 14;
			this.label100.Tag = "DefNonVisible;Jelleg=[never]";
			this.label100.Text = "Le nem vont egyéni járulék beszámítása:";
			// 
			// kovetelBeszamolTextBox
			// 
			this.kovetelBeszamolTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
			this.kovetelBeszamolTextBox.Erteke = ChooseBox.Ertekek.IN;
			this.kovetelBeszamolTextBox.Location = new System.Drawing.Point(314, 305);
			this.kovetelBeszamolTextBox.MaxLength = 1;
			this.kovetelBeszamolTextBox.Name = "kovetelBeszamolTextBox";
			this.kovetelBeszamolTextBox.Size = new System.Drawing.Size(19, 23);
			this.kovetelBeszamolTextBox.TabIndex = 30;
			this.kovetelBeszamolTextBox.Tag = "DefNonVisible;Jelleg=[never]";
			this.kovetelBeszamolTextBox.Text = "N";
			this.kovetelBeszamolTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.kovetelBeszamolTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
			this.kovetelBeszamolTextBox.ToolTipString = "";
			// 
			// korKedvListaControl
			// 
			this.korKedvListaControl.AlapErtek = null;
			this.korKedvListaControl.AzonositoLatszik = true;
			this.korKedvListaControl.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.korKedvListaControl.ElobbErtek = false;
			this.korKedvListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.korKedvListaControl.KivalasztottAzon = "";
			this.korKedvListaControl.KivalasztottElem = "";
			this.korKedvListaControl.LehetUres = true;
			this.korKedvListaControl.Location = new System.Drawing.Point(872, 391);
			this.korKedvListaControl.Margin = new System.Windows.Forms.Padding(4);
			this.korKedvListaControl.Name = "korKedvListaControl";
			this.korKedvListaControl.Size = new System.Drawing.Size(60, 25);
			this.korKedvListaControl.SorokSzama = 6;
			this.korKedvListaControl.TabIndex = 1;
			this.korKedvListaControl.Tag = "DefNonVisible;Jelleg=[never]";
			this.korKedvListaControl.Visible = false;
			this.korKedvListaControl.SelectedItemChangedEvent += new ListaUserControl.SelectedItemChangedEventHandler(this.korKedvListaControl_SelectedItemChangedEvent);
			this.korKedvListaControl.Validated += new System.EventHandler(this.korKedvListaControl_Validated);
			// 
			// egyebIskSzovTextBox
			// 
			this.egyebIskSzovTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
			this.egyebIskSzovTextBox.Erteke = ChooseBox.Ertekek.IN;
			this.egyebIskSzovTextBox.Location = new System.Drawing.Point(196, 3);
			this.egyebIskSzovTextBox.MaxLength = 1;
			this.egyebIskSzovTextBox.Name = "egyebIskSzovTextBox";
			this.egyebIskSzovTextBox.Size = new System.Drawing.Size(19, 23);
			this.egyebIskSzovTextBox.TabIndex = 0;
			this.egyebIskSzovTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo,Alkalmazott,Kozfogl,Bedolgozo]; VTipus =[Tarsas];Mod=[" +
    "FoFoglalkozas, MellekFoglalkozas, KulfoldiSZMentes, KulfoldiSZKoteles]";
			this.egyebIskSzovTextBox.Text = "N";
			this.egyebIskSzovTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.egyebIskSzovTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
			this.egyebIskSzovTextBox.ToolTipString = "Nem biztosított az iskolaszövetkezet nappali tagozatos tagja.\r\nNincs járulék, nin" +
    "cs EHO.";
			// 
			// ElozoButton
			// 
			this.ElozoButton.BackColor = System.Drawing.Color.Transparent;
			this.ElozoButton.Location = new System.Drawing.Point(313, 624);
			this.ElozoButton.Name = "ElozoButton";
			this.ElozoButton.Size = new System.Drawing.Size(119, 27);
			this.ElozoButton.TabIndex = 31;
			this.ElozoButton.TabStop = false;
			this.ElozoButton.Text = "< Előző (PgUp)";
			this.ElozoButton.UseVisualStyleBackColor = false;
			this.ElozoButton.Visible = false;
			this.ElozoButton.Click += new System.EventHandler(this.ElozoButton_Click);
			// 
			// KovetkezoButton
			// 
			this.KovetkezoButton.BackColor = System.Drawing.Color.Transparent;
			this.KovetkezoButton.Location = new System.Drawing.Point(440, 624);
			this.KovetkezoButton.Name = "KovetkezoButton";
			this.KovetkezoButton.Size = new System.Drawing.Size(167, 27);
			this.KovetkezoButton.TabIndex = 30;
			this.KovetkezoButton.TabStop = false;
			this.KovetkezoButton.Text = "Következő (PgDown) >";
			this.KovetkezoButton.UseVisualStyleBackColor = false;
			this.KovetkezoButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
			// 
			// MegseButton
			// 
			this.MegseButton.BackColor = System.Drawing.Color.Transparent;
			this.MegseButton.Location = new System.Drawing.Point(680, 624);
			this.MegseButton.Name = "MegseButton";
			this.MegseButton.Size = new System.Drawing.Size(102, 27);
			this.MegseButton.TabIndex = 5;
			this.MegseButton.TabStop = false;
			this.MegseButton.Text = "Mégse (Esc)";
			this.MegseButton.UseVisualStyleBackColor = false;
			this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
			// 
			// foglModListaControl
			// 
			this.foglModListaControl.AlapErtek = null;
			this.foglModListaControl.AzonositoLatszik = true;
			this.foglModListaControl.BackColor = System.Drawing.Color.Transparent;
			this.foglModListaControl.ElobbErtek = false;
			this.foglModListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.foglModListaControl.KivalasztottAzon = "";
			this.foglModListaControl.KivalasztottElem = "";
			this.foglModListaControl.LehetUres = false;
			this.foglModListaControl.Location = new System.Drawing.Point(685, 39);
			this.foglModListaControl.Margin = new System.Windows.Forms.Padding(4);
			this.foglModListaControl.Name = "foglModListaControl";
			this.foglModListaControl.Size = new System.Drawing.Size(306, 25);
			this.foglModListaControl.SorokSzama = 6;
			this.foglModListaControl.TabIndex = 6;
			this.foglModListaControl.TabStop = false;
			this.foglModListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.foglModListaControl_Validating);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(11, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(156, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Foglalkoztatás jellege:";
			// 
			// FoglalkoztatasModjaLabel
			// 
			this.FoglalkoztatasModjaLabel.AutoSize = true;
			this.FoglalkoztatasModjaLabel.BackColor = System.Drawing.Color.Transparent;
			this.FoglalkoztatasModjaLabel.Location = new System.Drawing.Point(525, 42);
			this.FoglalkoztatasModjaLabel.Name = "FoglalkoztatasModjaLabel";
			this.FoglalkoztatasModjaLabel.Size = new System.Drawing.Size(153, 16);
			this.FoglalkoztatasModjaLabel.TabIndex = 5;
			this.FoglalkoztatasModjaLabel.Text = "Foglalkoztatás módja:";
			// 
			// foglJellListaControl
			// 
			this.foglJellListaControl.AlapErtek = null;
			this.foglJellListaControl.AzonositoLatszik = true;
			this.foglJellListaControl.BackColor = System.Drawing.Color.Transparent;
			this.foglJellListaControl.ElobbErtek = false;
			this.foglJellListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.foglJellListaControl.KivalasztottAzon = "";
			this.foglJellListaControl.KivalasztottElem = "";
			this.foglJellListaControl.LehetUres = false;
			this.foglJellListaControl.Location = new System.Drawing.Point(172, 39);
			this.foglJellListaControl.Margin = new System.Windows.Forms.Padding(4);
			this.foglJellListaControl.Name = "foglJellListaControl";
			this.foglJellListaControl.Size = new System.Drawing.Size(306, 25);
			this.foglJellListaControl.SorokSzama = 8;
			this.foglJellListaControl.TabIndex = 4;
			this.foglJellListaControl.TabStop = false;
			this.foglJellListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.foglJellListaControl_Validating);
			// 
			// labelFH90
			// 
			this.labelFH90.BackColor = System.Drawing.Color.Transparent;
			this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelFH90.Location = new System.Drawing.Point(0, 0);
			this.labelFH90.Name = "labelFH90";
			this.labelFH90.Size = new System.Drawing.Size(1000, 35);
			this.labelFH90.TabIndex = 0;
			this.labelFH90.Text = "Jogviszony";
			this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// nevLabel
			// 
			this.nevLabel.AutoSize = true;
			this.nevLabel.BackColor = System.Drawing.Color.Transparent;
			this.nevLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nevLabel.Location = new System.Drawing.Point(12, 9);
			this.nevLabel.Name = "nevLabel";
			this.nevLabel.Size = new System.Drawing.Size(13, 16);
			this.nevLabel.TabIndex = 1;
			this.nevLabel.Text = " ";
			// 
			// TBEllatasDataGridView
			// 
			this.TBEllatasDataGridView.AtugorjaNemolvashatoCellakat = true;
			this.TBEllatasDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.TBEllatasDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.TBEllatasDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TBEllatasDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
			this.TBEllatasDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.TBEllatasDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ELLAZON,
            this.ELLNEV,
            this.ELTARTOTTNEV,
            this.ELLATAS});
			this.TBEllatasDataGridView.ComboBoxLenyilik = true;
			this.TBEllatasDataGridView.CsakSzamTipusuMezok = false;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.TBEllatasDataGridView.DefaultCellStyle = dataGridViewCellStyle6;
			this.TBEllatasDataGridView.DynamicBackGround = true;
			this.TBEllatasDataGridView.errorProvider = null;
			this.TBEllatasDataGridView.KeresesEngedelyezett = false;
			this.TBEllatasDataGridView.Location = new System.Drawing.Point(10, 19);
			this.TBEllatasDataGridView.MultiSelect = false;
			this.TBEllatasDataGridView.Name = "TBEllatasDataGridView";
			this.TBEllatasDataGridView.NemKellCombotNyitniLegkozelebb = false;
			this.TBEllatasDataGridView.RowHeadersWidth = 30;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion

    }
}
#pragma warning restore 1591
