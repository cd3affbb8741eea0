/*
 * Part of a form class derived from OsForm: it declares the controls, child forms and row-index
 * fields the form uses, plus Validating handlers for one group of choice boxes and date boxes.
 * Every handler first asks KellEMutatni whether its control is to be handled and returns at once
 * if not, changing nothing. The choice-box handlers show and enable, or hide, disable and empty, a
 * related pair of from and until date boxes, depending on whether the box text is "I". The date
 * handlers check the box itself with DatumValidalas and then the from/until pair with
 * TolIgDatumEllenorzes. SzocHoKedvezmenyekValidalasa counts how many of ten choice boxes hold "I"
 * and flags SzocHoKedvLabel when more than one does. Every error mark set here goes through the
 * shared errorProviderAll.
 */
using System.Windows.Forms;

using System.Windows.Forms.Layout;
using System.ComponentModel;
using System.Data.Common;
using Microsoft.Win32;
using System.Security.Permissions;
using Ionic.Zip;

namespace Ber
{
	/// <summary>
	/// Jogviszony törzsadatok
	/// </summary>
	public partial class JogviszonyTorzsForm : OsForm
	{



		/// <summary>
		/// Starts at -2, the same initial value given to PotlekAktivSorIndex,
		/// LevUtolsoAktivSorIndex and TBEllUtolsoAktivSorIndex; if that starting value is changed,
		/// the four should stay alike so code comparing against it treats them the same way.
		/// </summary>
		int 				EgyebJutUtolsoAktivSorIndex = -2;
		/// <summary>
		/// Child form references with no initializer, so each stays null until the class assigns
		/// it; any use before that assignment would throw a NullReferenceException.
		/// </summary>
		EgyebJuttatasokForm egyebJuttatasokForm;
		BerpotlekokForm     berpotlekokForm;
		int PotlekAktivSorIndex = -2;
		LevonasokForm       levonasokForm;
		/// <summary>
		/// Unsigned and starting at 0, unlike the int index fields around it, so it can never hold
		/// -2; stepping it below zero in unchecked arithmetic wraps to a very large value instead
		/// of going negative.
		/// </summary>
		uint LevAktualisSor = 0;
		int LevUtolsoAktivSorIndex = -2;
		JogviszonyTorzsLevonForm levonasEgyeb;
		int TBEllUtolsoAktivSorIndex = -2;
		TBellatasokForm tBellatasokForm;

		private IContainer components;
		private ListaUserControl foglModListaControl;
		private ListaUserControl foglJellListaControl;
		private Label label2;
		private Label FoglalkoztatasModjaLabel;
		private Label labelFH90;
		private Button ElozoButton;
		private Button KovetkezoButton;
		private Button MegseButton;
		private Label nevLabel;
		private Button OKButton;
		private TabControl DummyTabControl;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TextBox DummyTextBox;
		private TabControl tabControl;
		private TabPage munkaKorTabPage;
		private ChooseBox szakkepzhozChooseBox;
		private ChooseBox eltMunkrnTextBox;
		private CalcBox eltKeretTextBox;
		private CalcBox kifNapTextBox;
		private CalcBox oraBerTextBox;
		private CalcBox hetiMunkaidoTextBox;
		private CalcBox haviberTextBox;
		private TextBox munkaKorTextBox;
		private Label SzakkepzesiHozzajarulasLabel;
		private ListaUserControl kltsHelyListaControl;
		private Label KoltseghelyLabel;
		private MaskedTextBox szamlaszamTextBox;
		private MaskedTextBox belepDatumTextBox;
		private Label eltKeretLabel;
		private Label eltMunkrnTextBoxLabel;
		private Label label5;
		private Label label16;
		private ListaUserControl berFormListaControl;
		private Label label13;
		private MaskedTextBox mIdoVegTextBox;
		private Label szamlaszamLabel;
		private MaskedTextBox mIdoKezdTextBox;
		private ListaUserControl berfizListaControl;
		private Label label10;
		private Label label8;
		private Label label64;
		private Label hetiMunkaidoLabel;
		private ListaUserControl munkaidoListaControl;
		private Label label4;
		private Label oraBerLabel;
		private Label label48;
		private ListaUserControl kilepOkListaControl;
		private MaskedTextBox utolsoMnapTextBox;
		private MaskedTextBox kilepDatumTextBox;
		private Label haviberLabel;
		private Label UtolsoMunkanapLabel;
		private Label label6;
		private Label KilepesOkaLabel;
		private TabPage vallJarTabPage;
		private ListaUserControl adoLevonListaControl;
		private ChooseBox fogyatKedvTextBox;
		private CalcBox onTevKltsgTextBox;
		private ChooseBox kovetelBeszamolTextBox;
		private ChooseBox munkPiacJarTextBox;
		private ChooseBox masholTagTextBox;
		private ChooseBox mas36TextBox;
		private TextBox masikVallNevTextBox;
		private CalcBox evaEgyTBAlapTextBox;
		private Label fogyKedvKezdLabel;
		private Label label21;
		private Label fogyKedvVegLabel;
		private MaskedTextBox fogyKedvVegTextBox;
		private MaskedTextBox fogyKedvKezdTextBox;
		private Label label158;
		private ListaUserControl szakmTanJarFizModListaControl;
		private Label label157;
		private Label label100;
		private Label label43;
		private Label mas36Label;
		private ListaUserControl egyeniSZJAListaControl;
		private Label munkPiacJarLabel;
		private Label masikVallAdoLabel;
		private Label masikVallNevLabel;
		private Label evaEgyTBAlapLabel;
		private Label egyeniSZJALabel;
		private MaskedTextBox masikVallAdoTextBox;
		private Label label18;
		private Label label17;
		private TabPage feladasTabPage;
		private ListaUserControl regiFEORListaControl;
		private ListaUserControl fEORListaControl;
		private Label label132;
		private ListaUserControl jogcimListaControl;
		private MaskedTextBox jogcDatumTextBox;
		private Label jogcDatumLabel;
		private ListaUserControl nyenyiListaControl;
		private Label label40;
		private Label label38;
		private Label label11;
		private Label regiFEORLabel;
		private ListaUserControl kltsElszNyilatUserControl;
		private TabPage szabadsagPage;
		private CalcBox szabElozoTextBox;
		private ChooseBox szabAlapaSzerkTextBox;
		private CalcBox szabIdoAranyBox;
		private CalcBox szabEgyebTextBox;
		private CalcBox szabTanTextBox;
		private CalcBox szabGyerTextBox;
		private CalcBox szabAlapTextBox;
		private CalcBox tavdijEgyOraTextBox;
		private Label label37;
		private Label label90;
		private Label label36;
		private Label label35;
		private Label label33;
		private Label label32;
		private Label label89;
		private GroupBoxControl TavolletiDijKeziGroupBox;
		private Label label81;
		private Label label80;
		private CalcBox tavdijEgyNapTextBox;
		private Label label31;
		private TabPage potlekokPage;
		private GroupBoxControl EgyebJutGroupBox;
		private Button EgyJutTorlesButton;
		/// <summary>
		/// Public, unlike almost every other control here, so code outside the class can reach this
		/// grid directly; among the fields shown, only BerpotlekDataGridView, TBEllatasDataGridView
		/// and LevGridView are public as well.
		/// </summary>
		public GridViewControl EgyebJutDataGridView;
		private GroupBoxControl BerpotlekGroupBox;
		private Button BerpotlekTorlesButton;
		public GridViewControl BerpotlekDataGridView;
		private TabPage levonasokPage;
		private GroupBoxControl LevonasGroupBox;
		private Button LevonasEgyebButton;
		private Button LevonasTorlesButton;
		private GroupBoxControl TBEllatasGroupBox;
		private Button TBEllatasTorlesButton;
		public GridViewControl TBEllatasDataGridView;
		private TabPage elozmenyekTabPage;
		private GroupBoxControl ElozoMunkIdoGroupBox;
		private Button ElozoMunkIdoTorlesButton;
		private GridViewControl ElozoMunkIdoDataGridView;
		private GroupBoxControl ElozoMunkKorGroupBox;
		private Button ElozoMunkKorTorlesButton;
		private GridViewControl ElozoMunkKorDataGridView;
		private GroupBoxControl ElozoHaviBerGroupBox;
		private Button ElozoHaviBerTorlesButton;
		private GridViewControl ElozoHaviBerDataGridView;
		private ChooseBox HozottEHOTextBox;
		private Label label30;
		private Label GyAtvettKedvezmenyLabel;
		private CalcBox gyAtvettKedvTextBox;
		private ListaUserControl eltartottMegosztModListaControl;
		private Label label23;
		private Label label98;
		private MaskedTextBox GyKedvEltarottTextBox;
		private Label label25;
		private MaskedTextBox gySzamTextBox;
		private MaskedTextBox MunkKeretKezdetTextBox;
		private Label MunkKeretKezdetLabel;
		private TabPage specialisPage;
		private ChooseBox egyebReszMunkaidosKedvTextBox;
		private ChooseBox egyebKozcFoglTextBox;
		private ChooseBox egyebOsztDijTextBox;
		private ChooseBox egyebAllaskTextBox;
		private ChooseBox rehabChooseBox;
		private ChooseBox egyebKulfTextBox;
		private ChooseBox egyebIskSzovTextBox;
		private ChooseBox egyebEgyhaziSzemlTextBox;
		private CalcBox egyebAllaskMaxTextBox;
		private MaskedTextBox rehabigTextBox;
		private MaskedTextBox egyebKulfIgTextBox;
		private MaskedTextBox rehabtolTextBox;
		private MaskedTextBox egyebReszMDateTextBox;
		private MaskedTextBox egyebKulfTolTextBox;
		private Label egyebKulfigLabel;
		private Label rehabtolLabel;
		private Label egyebReszMDateLabel;
		private Label egyebKulfTolLabel;
		private Label egyebIskSzovLabel;
		private Label egyebKozcFoglLabel;
		private Label rehabLabel;
		private Label egyebOsztDijLabel;
		private Label egyebKulfLabel;
		private Label egyebEgyhaziSzemlLabel;
		private Label egyebReszMunkaidosKedvLabel;
		private Label egyebAllaskMaxLabel;
		private Label egyebAllaskLabel;
		private TextBox hatSzamTextBox;
		private Label hatSzamLabel;
		private Label korkMentKezdLabel;
		private Label KorkNyugMentesulLabel;
		private MaskedTextBox korkMentKezdTextBox;
		private Label label136;
		private ListaUserControl korKedvListaControl;
		private ChooseBox KorkNyugMentesulChooseBox;
		private MaskedTextBox KutatoKedvMTextBox;
		private Label KutatoKedvLabel;
		private ChooseBox KutatoKedvChBox;
		private Label KutatoKedvSzovegLabel;
		private MaskedTextBox SzabadValZonaMTextBox;
		private Label SzabadValZonaLabel;
		private ChooseBox SzabadValZonaChBox;
		private Label SzabadValZonaSzovegLabel;
		private MaskedTextBox GyedetKovetoenTolTextBox;
		private Label GyedetKovetoenTolLabel;
		private ChooseBox GyedetKovetoenChBox;
		private Label label19;
		private MaskedTextBox TartosAllaskeresoMTextBox;
		private Label TartosAllaskeresoLabel;
		private ChooseBox TartosAllaskeresoChBox;
		private Label label14;
		private Button LeButton;
		private Button FelButton;
		private Button munkakorPageNextButton;
		private Button jarulekPageNextButton;
		private Button feladasPageNextButton;
		private Button sepcialisPageNextButton;
		private Button szabadsagPageNextButton;
		private Button potPageNextButton;
		private Button TBPageNextButton;
		private TabForwardTextBox tabForwardTextBox2;
		private TabForwardTextBox tabForwardTextBox3;
		private TabForwardTextBox tabForwardTextBox5;
		private TabForwardTextBox tabForwardTextBox6;
		private TabForwardTextBox tabForwardTextBox7;
		private TabForwardTextBox tabForwardTextBox8;
		private TabForwardTextBox tabForwardTextBox9;
		private TabForwardTextBox tabForwardTextBox10;
		private TabForwardTextBox tabForwardTextBox13;
		private TabForwardTextBox tabForwardTextBox19;
		private ListaUserControl minJarAlapTextBoxListaUserControl;
		private ListaUserControl tavDijVaneListaUserControl;
		private TextBox ostermMegjTextBox;
		private Label label83;
		private TabForwardTextBox tabForwardTextBox12;
		private ChooseBox magJarAlapTextBox;
		private ChooseBox elozo8millTextBox;
		private CalcBox ostermHavJarAlapTextBox;
		private Label label54;
		private Label label51;
		private Label ostermHavJarAlapLabel;
		private MaskedTextBox ostermAdoTextBox;
		private MaskedTextBox ostermRegszTextBox;
		private Label ostermIgszTextBoxLabel;
		private MaskedTextBox ostermCsalGazdSzamTextBox;
		private Label ostermCsalGazdSzamTextBoxLabel;
		private MaskedTextBox ostermIgszTextBox;
		private Label ostermRegszTextBoxLabel;
		private Label ostermAdoTextBoxLabel;
		private Label SzocHoKedvLabel;
		public GridViewControl LevGridView;
		private ChooseBox KATAValasztasaChBox;
		private Label KATAValasztasaLabel;
		private Label MegvaltozottMunkakepessegTOLLabel;
		private ChooseBox MegvaltozottMunkakepessegChBox;
		private Label MegvaltozottMunkakepessegLabel;
		private MaskedTextBox MegvaltozottMunkakepessegTolTextBox;
		private MaskedTextBox MegvaltozottMunkakepessegIGTextBox;
		private CalcBox MunkakepessegCsokkenesCalcBox;
		private Label label12;
		private CalcBox nemEKHOSzerintAdozoCalcBox;
		private Label nemEKHOSzerintAdozoLabel;
		private ChooseBox EKHOValasztasaChBox;
		private Label label3;
		private TabForwardTextBox tabForwardTextBox14;
		private ListaUserControl szakmTanKepzesiIdoListaControl;
		private Label szakmTanKepzesiIdoLabel;
		private TabForwardTextBox tabForwardTextBox20;
		private ChooseBox masikTagallBiztChooseBox;
		private Label masikTagallBiztLabel;
		private GroupBoxControl infosTavolletBox;
		private Label InformacioLabel;
		private MaskedTextBox Alatt25PalyakezdoMTextBox;
		private Label Alatt25PalyakezdoLabel;
		private ChooseBox Alatt25PalyakezdoChBox;
		private Label Alatt25PalyakezdoSzovegLabel;
		private TableLayoutPanel tableLayoutPanel1;
		private GroupBox groupBoxspecElvalaszt;
		private TableLayoutPanel tableLayoutPanel2;
		private TableLayoutPanel tableLayoutPanel3;
		private TableLayoutPanel tableLayoutPanel4;
		private Label MegvaltozottMunkakepessegIGLabel;
		private Label rehabigLabel;
		private TabForwardTextBox tabForwardTextBoxSpecial;
		private Button levPageNextButton;
		private Button jutPageNextButton;
		private DataGridViewTextBoxColumn PKOD;
		private DataGridViewComboBoxColumn PNEV;
		private DataGridViewTextBoxColumn MERTEK;
		private DataGridViewTextBoxColumn HETIMIDO;
		private DataGridViewComboBoxColumn MUNKATR;
		private DataGridViewTextBoxColumn IDOMEDDIG;
		private DataGridViewTextBoxColumn EBER;
		private DataGridViewTextBoxColumn DATUM;
		private Label label9;
		private ChooseBox hallgatoiMunkTextBox;
		private DataGridViewTextBoxColumn ELLAZON;
		private DataGridViewComboBoxColumn ELLNEV;
		private DataGridViewComboBoxColumn ELTARTOTTNEV;
		private DataGridViewTextBoxColumn ELLATAS;
		private Label szocSzovTolLabel;
		private MaskedTextBox szocSzovTolTextBox;
		private ChooseBox szocSzovTextBox;
		private Label label22;
		private ChooseBox BeosztasNelkOrakKezeleseChBox;
		private Label BeosztasNelkOrakKezeleseLabel;
		private DataGridViewTextBoxColumn EKOD;
		private DataGridViewComboBoxColumn ENEV;
		private DataGridViewTextBoxColumn OSSZEG;
		private DataGridViewComboBoxColumn MOD;
		private TabForwardTextBox tabForwardTextBox4;
		private Label GyedetKovetoenIgLabel;
		private MaskedTextBox GyedetKovetoenIgTextBox;
		private ChooseBox KATAMagasabbAdoChBox;
		private Label KATAMagasabbAdoLabel;
		private Label doktorjeloltekUtaniKedvMDateLabel;
		private MaskedTextBox doktorjeloltekUtaniKedvMDateTextBox;
		private ChooseBox doktorjeloltekUtaniKedvTextBox;
		private Label doktorjeloltekUtaniKedvLabel;
		private ChooseBox CsaladiKedvJarulekokbolTextBox;
		private Label label15;
		private ChooseBox EKHOsKozteherTeljTextBox;
		private Label EKHOsKozteherTeljTextBoxLabel;
		private ChooseBox GYEDMelletiMunkavegzesTextBox;
		private Label label20;
		private Label GyedetKovetoen3GYIgLabel;
		private MaskedTextBox GyedetKovetoen3GYIgTextBox;
		private Label GyedetKovetoen3GYTolLabel;
		private MaskedTextBox GyedetKovetoen3GYTolTextBox;
		private ChooseBox GyedetKovetoen3GYChBox;
		private Label label24;
		private TabForwardTextBox tabForwardTextBox15;
		private Label GYESMelletiMunkavegzesDatumIgLabel;
		private MaskedTextBox GYESMelletiMunkavegzesDatumIgTextBox;
		private MaskedTextBox GYESMelletiMunkavegzesDatumTolTextBox;
		private Label GYESMelletiMunkavegzesDatumTolLabel;
		private ChooseBox GYESMelletiMunkavegzesTextBox;
		private Label label34;
		private TabForwardTextBox tabForwardTextBox11;
		private Label GYEDMelletiMunkavegzesDatumIgLabel;
		private MaskedTextBox GYEDMelletiMunkavegzesDatumIgTextBox;
		private MaskedTextBox GYEDMelletiMunkavegzesDatumTolTextBox;
		private Label GYEDMelletiMunkavegzesDatumTolLabel;
		private DataGridViewTextBoxColumn KOD;
		private DataGridViewComboBoxColumn NEV;
		private DataGridViewTextBoxColumn LEVFT;
		private DataGridViewTextBoxColumn LEVSZAZ;
		private DataGridViewTextBoxColumn LEVSZMIN;
		private DataGridViewTextBoxColumn SZAZMAX;
		private DataGridViewTextBoxColumn LEVMAX;
		private DataGridViewTextBoxColumn LEVTILTMER;
		private ChooseBox RendszeresEgyebJovedelemChBox;
		private Label label26;
		private CalcBox hazasOsszegKedvTextBox;
		private ChooseBox hazasKedvTextBox;
		private Label hazasKedvKezdLabel;
		private Label label27;
		private Label hazasKedvVegLabel;
		private MaskedTextBox hazasKedvVegTextBox;
		private MaskedTextBox hazasKedvKezdTextBox;
		private TableLayoutPanel tableLayoutPanel5;
		private Label FEOREletkortiltasLabel;
		private ChooseBox FEOREletkortiltasChBox;
		private ListaUserControl KotelezoenFizBerLista;
		private Label label1;
		private GridViewControl HTavolGridView;
		private Button hTavolletTorlesButton;
		private Label label7;
		private DataGridViewTextBoxColumn HTAVOLLETTOL;
		private DataGridViewTextBoxColumn HTAVOLLETIG;
		private DataGridViewComboBoxColumn TAVOLLETOKA;
		private DataGridViewTextBoxColumn MUNKAKOR;
		private DataGridViewTextBoxColumn FEORSZAM;
		private DataGridViewComboBoxColumn FEORNEV;
		private DataGridViewTextBoxColumn KORKSZAM;
		private DataGridViewComboBoxColumn KORK;
		private DataGridViewTextBoxColumn MEDDIG;
		private ChooseBox NincsSzochoJarulekChBox;
		private Label label28;
		private Label label29;
		private ListaUserControl minJarAlapTagSzochoLista;
		private TextBox KozlemenyTextBox;
		private Label KozlemenyLabel;

		/// <summary>
		/// Record objects the form works with; both are null until assigned.
		/// </summary>
		private JOGVISZONY jogviszony;
		private SZEMELY szemely;
		/// <summary>
		/// These three flags have no initializer and so start as false.
		/// </summary>
		private bool ElozoMunkakorMentett;
		private bool ElozoBerMentett;
		private bool ElozoMunkaIdoMentett;

		/// <summary>
		/// Enforces that at most one of ten mutually exclusive options is chosen. It counts the
		/// choice boxes whose text is exactly "I" and puts a single error on SzocHoKedvLabel rather
		/// than on any one box, so the message does not depend on which box was set last. It only
		/// sets or clears that mark and never cancels focus, so the user can still leave the field
		/// with the conflict in place. rehabChooseBox_Validating calls it at its end.
		/// </summary>
		private void SzocHoKedvezmenyekValidalasa()
		{
			// Number of boxes currently holding "I"; starts at 0, so a form with nothing chosen
			// passes.
			int annyiJelolt = 0;
			// Each test is an exact, case-sensitive match, so an empty box, spaces, or a
			// lower-case "i" does not add to the count.
			if (Alatt25PalyakezdoChBox.Text == "I")
			{
				annyiJelolt++;
			}
			if (TartosAllaskeresoChBox.Text == "I")
			{
				annyiJelolt++;
			}
			if( GyedetKovetoenChBox.Text == "I")
			{
				annyiJelolt++;
			}
			if (GyedetKovetoen3GYChBox.Text == "I")
			{
				annyiJelolt++;
			}
			if (SzabadValZonaChBox.Text == "I")
			{
				annyiJelolt++;
			}
			if (KutatoKedvChBox.Text == "I")
			{
				annyiJelolt++;
			}
			// The count covers ten boxes in all: the six above plus egyebKozcFoglTextBox,
			// egyebReszMunkaidosKedvTextBox, rehabChooseBox and doktorjeloltekUtaniKedvTextBox.
			if (egyebKozcFoglTextBox.Text == "I")
			{
				annyiJelolt++;
			}

			if (egyebReszMunkaidosKedvTextBox.Text == "I")
			{
				annyiJelolt++;
			}

			if (rehabChooseBox.Text == "I")
			{
				annyiJelolt++;
			}

			if (doktorjeloltekUtaniKedvTextBox.Text == "I")
			{
				annyiJelolt++;
			}


			// Example: if Alatt25PalyakezdoChBox and rehabChooseBox both read "I", the count is 2
			// and the error is set; if only rehabChooseBox reads "I", the count is 1 and the else
			// branch runs.
			if( annyiJelolt > 1)
			{
				errorProviderAll.SetError(SzocHoKedvLabel, "Ezek a kedvezmények egymást kizárják, csak egy vehető igénybe!"); 
			}
			else
			{
				// An empty message removes the error icon from the label, so fixing a conflict in
				// any one of the ten boxes clears the mark on the next call.
				errorProviderAll.SetError(SzocHoKedvLabel, "");
			}

		}

		/// <summary>
		/// Shows or hides the from/until dates that belong to rehabChooseBox and then rechecks the
		/// exclusive options. It never sets e.Cancel, so focus is never kept in the box.
		/// </summary>
		private void rehabChooseBox_Validating(object sender, CancelEventArgs e)
		{
			// When KellEMutatni reports false, the handler stops here: the date controls keep
			// their current state and the exclusive-option count is not rechecked.
			if (!KellEMutatni(rehabChooseBox, false)) return;
			// Only the exact text "I" reveals the date pair; any other text, including empty,
			// takes the hiding branch.
			if (rehabChooseBox.Text == "I")
			{
				rehabigLabel.Enabled = true;
				rehabigLabel.Visible = true;
				rehabigTextBox.Enabled = true;
				rehabigTextBox.Visible = true;
				rehabtolLabel.Enabled = true;
				rehabtolLabel.Visible = true;
				rehabtolTextBox.Enabled = true;
				rehabtolTextBox.Visible = true;
			}
			else
			{
				// Both labels and both date boxes are disabled as well as hidden, so they cannot
				// take focus or input while the option is off.
				rehabigLabel.Enabled = false;
				rehabigLabel.Visible = false;
				rehabigTextBox.Enabled = false;
				rehabigTextBox.Visible = false;
				rehabtolLabel.Enabled = false;
				rehabtolLabel.Visible = false;
				rehabtolTextBox.Enabled = false;
				rehabtolTextBox.Visible = false;
				// Hidden dates are emptied and their error marks removed, so no stale value or
				// error icon stays on a control the user can no longer see or edit; turning the
				// option back on starts with empty dates.
				rehabtolTextBox.Text = "";
				errorProviderAll.SetError(rehabtolTextBox, "");
				rehabigTextBox.Text = "";
				errorProviderAll.SetError(rehabigTextBox, "");
			}

			// Runs in both branches, so switching the option on or off always updates the conflict
			// mark on SzocHoKedvLabel.
			SzocHoKedvezmenyekValidalasa();
		}

		/// <summary>
		/// Validates the rehab from date on its own, then checks it against the until date; the
		/// third argument of TolIgDatumEllenorzes is true here and false in
		/// rehabigTextBox_Validating, the same pair being passed in the same order both times.
		/// </summary>
		private void rehabtolTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (!KellEMutatni(rehabtolTextBox, false)) return;
			// The single-date check runs before the pair check, so a malformed from date is marked
			// by DatumValidalas before the two dates are compared.
			DatumValidalas(rehabtolTextBox, errorProviderAll, true, false);
			TolIgDatumEllenorzes(rehabtolTextBox, rehabigTextBox, true, errorProviderAll);
		}

		/// <summary>
		/// Mirror of rehabtolTextBox_Validating for the until box: same single-date check, same
		/// argument order, but false as the third argument of the pair check.
		/// </summary>
		private void rehabigTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (!KellEMutatni(rehabigTextBox, false)) return;
			DatumValidalas(rehabigTextBox, errorProviderAll, true, false);
			TolIgDatumEllenorzes(rehabtolTextBox, rehabigTextBox, false, errorProviderAll);
		}

		/// <summary>
		/// Same pattern as the rehab date handlers, applied to the GyedetKovetoen from/until pair;
		/// true is passed from the from box.
		/// </summary>
		private void GyedetKovetoenTolTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (!KellEMutatni(GyedetKovetoenTolTextBox, false)) return;
			DatumValidalas(GyedetKovetoenTolTextBox, errorProviderAll, true, false);
			TolIgDatumEllenorzes(GyedetKovetoenTolTextBox, GyedetKovetoenIgTextBox, true, errorProviderAll);
		}

		/// <summary>
		/// Until-side counterpart of GyedetKovetoenTolTextBox_Validating, passing false to
		/// TolIgDatumEllenorzes.
		/// </summary>
		private void GyedetKovetoenIgTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (!KellEMutatni(GyedetKovetoenIgTextBox, false)) return;
			DatumValidalas(GyedetKovetoenIgTextBox, errorProviderAll, true, false);
			TolIgDatumEllenorzes(GyedetKovetoenTolTextBox, GyedetKovetoenIgTextBox, false, errorProviderAll);
		}

		/// <summary>
		/// Shows or hides the from/until dates for GyedetKovetoen3GYChBox in the same way
		/// rehabChooseBox_Validating does for its pair. Unlike that handler it ends without calling
		/// SzocHoKedvezmenyekValidalasa, even though this box is one of the ten that method counts.
		/// </summary>
		private void GyedetKovetoen3GYChBox_Validating(object sender, CancelEventArgs e)
		{
			if (!KellEMutatni(GyedetKovetoen3GYChBox, false)) return;
			// As with the rehab box, only the exact text "I" reveals and enables the date pair.
			if (GyedetKovetoen3GYChBox.Text == "I")
			{
				GyedetKovetoen3GYTolLabel.Enabled = true;
				GyedetKovetoen3GYTolLabel.Visible = true;
				GyedetKovetoen3GYTolTextBox.Enabled = true;
				GyedetKovetoen3GYTolTextBox.Visible = true;
				GyedetKovetoen3GYIgLabel.Enabled = true;
				GyedetKovetoen3GYIgLabel.Visible = true;
				GyedetKovetoen3GYIgTextBox.Enabled = true;
				GyedetKovetoen3GYIgTextBox.Visible = true;
			}
			else
			{
				// Disabling together with hiding keeps the two date boxes out of the tab order and
				// closed to input while the option is off.
				GyedetKovetoen3GYTolLabel.Enabled = false;
				GyedetKovetoen3GYTolLabel.Visible = false;
				GyedetKovetoen3GYTolTextBox.Enabled = false;
				GyedetKovetoen3GYTolTextBox.Visible = false;
				GyedetKovetoen3GYIgLabel.Enabled = false;
				GyedetKovetoen3GYIgLabel.Visible = false;
				GyedetKovetoen3GYIgTextBox.Enabled = false;
				GyedetKovetoen3GYIgTextBox.Visible = false;
				// Both dates are emptied before their error marks are cleared, so neither a value
				// nor an error icon remains on the hidden boxes.
				GyedetKovetoen3GYTolTextBox.Text = "";
				GyedetKovetoen3GYIgTextBox.Text = "";
				errorProviderAll.SetError(GyedetKovetoen3GYTolTextBox, "");
				errorProviderAll.SetError(GyedetKovetoen3GYIgTextBox, "");
			}
		}
	}
}
