/*
 * Edits one payroll calculation record for a person in one of several self-employed tax modes. The
 * constructor either loads the record by SzamfejtesAzon or creates one for JogAzon, and wraps it
 * in a SzamfejtesVallakozo. It then builds the four popup forms on that same object and sets which
 * controls are shown and enabled for the tax mode. Each field's Validating or Validated handler
 * writes into szamfejtes.szDB and calls Szamol, which recalculates and pushes every result back
 * into the labels through FormAdatokFrissitese. SzamitasTiltas keeps Szamol idle until
 * MegjelentEvent fires. Saving rejects a duplicate record from another workstation and blocks on
 * validation errors before SaveDB; Megse restores the record instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Data.Objects;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber
{
	public partial class SzamfejtesVallakozoForm : SzamfejtesAlapForm
	{
		/// <summary>
		/// Used only to log a new calculation requested without a JogAzon.
		/// </summary>
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Raised by MentesButton_Click after a save, or at once in view-only mode, and by
		/// MegseButton_Click, just before the form closes.
		/// </summary>
		public delegate void BezarEventHandler(); 
		public event BezarEventHandler BezarEvent;

		/// <summary>
		/// While true, Szamol does nothing. It is set before InitializeComponent so that events
		/// raised while the controls are built and filled cannot start a calculation.
		/// MegjelentEvent clears it, and MegseButton_Click sets it again so that restoring the
		/// record does not recalculate.
		/// </summary>
		bool SzamitasTiltas;

		/// <summary>
		/// Filled only when EgyeniValalkozoSZJAszerintAdozik is true, otherwise they stay 0. The
		/// revenue value is the lower bound checked in VallalSZJACalcBoxs_Validating. All four are
		/// written into the record on save when their box is left empty.
		/// </summary>
		decimal LegnagyobbBevetel, LegnagyobbKoltseg, LegnagyobbVeszteseg, LegnagyobbErtekCsokkenes;

		#region Popupformok
		/// <summary>
		/// Built once in the constructor around the same szamfejtes object, so rows they edit are
		/// already in the record when their BezarEvent handler recalculates here.
		/// </summary>
		Szamfejtes_NemFizTavol NemFizTavolPotlekForm;
		Szamfejtes_EgyebJuttat EgyebjuttatForm;
		Szamfejtes_TBEllatas TBEllatasForm;
		Szamfejtes_Levonas LevonasForm;
		#endregion

		/// <summary>
		/// Only builds the controls; no record is loaded and no popup or event wiring is done.
		/// </summary>
		public SzamfejtesVallakozoForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// SzamfejtesAzon selects an existing record; otherwise JogAzon is required to create one.
		/// With Onellelorzes the form edits a saved copy of the existing record instead of the
		/// record itself.
		/// </summary>
		public SzamfejtesVallakozoForm(int? JogAzon, int? SzamfejtesAzon, bool csakMegtekintes = false, bool Onellelorzes = false)
		{	
			SZAMFEJT regiSzamfejtes;

			SzamitasTiltas = true;

			InitializeComponent();
			this.BillentyukezelesOsFormon = true;
			this.CtrlEnterGomb = MentesButton;
			this.EscGomb = MegseButton;
			this.FoTabControl = tabControl;
			this.CsakMegtekintes = csakMegtekintes;

			if (SzamfejtesAzon.HasValue)
			{
				this.UjSzamfejtes = false;

				// HasValue was checked just above, so the ?? 0 only satisfies the nullable type.
				regiSzamfejtes = Adatbazis.DB.DbGalnoDor.SZAMFEJT.FirstOrDefault(szf => szf.SZAMFAZON == (SzamfejtesAzon ?? 0)); //valid, csak azonositoval keres

				// The copy becomes the record that szamfejtes wraps; the original is only marked
				// as no longer current.
				if (Onellelorzes)
					regiSzamfejtes = SzamfejtesMasolasa(regiSzamfejtes);

				this.szamfejtes = new SzamfejtesVallakozo(regiSzamfejtes, (short)Globalis.AktualisHonapInt);
			}
			else
			{
				this.UjSzamfejtes = true;

				// Without a JogAzon the constructor stops here, before the Ujratolt calls, the
				// popup forms and the control setup.
				if (!JogAzon.HasValue)
				{
					log.Error("Szamfejtes jogazonosito nelkul!");
					return;
				}

				SZAMFEJT UjSzamfejtes = new SZAMFEJT() { JOGAZON = JogAzon ?? 0 };
				// Added to the context, so the new row is written by the next SaveDB.
				Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(UjSzamfejtes);

				this.szamfejtes = new SzamfejtesVallakozo(UjSzamfejtes, (short)Globalis.AktualisHonapInt);
			}

			// Ujratolt is applied to the record and to every related entity or collection that the
			// popups and FormAdatokFrissitese read.
			Adatbazis.DB.Ujratolt(szamfejtes.szDB);
			Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY);
			Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY);
			Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY.VALLAL);
			Adatbazis.DB.Ujratolt(szamfejtes.szDB.SZEJUT);
			Adatbazis.DB.Ujratolt(szamfejtes.szDB.SZLEVON);
			Adatbazis.DB.Ujratolt(szamfejtes.szDB.SZNEMREND);
			Adatbazis.DB.Ujratolt(szamfejtes.szDB.SZTAVOL);
			Adatbazis.DB.Ujratolt(szamfejtes.szDB.SZTBEL);


			// Runs only for an existing record opened directly. A copy was already saved in
			// SzamfejtesMasolasa, and a new record is left for the save button.
			if (!Onellelorzes && !UjSzamfejtes)
				SzamfejtesMent();

			this.NemFizTavolPotlekForm = new Szamfejtes_NemFizTavol(this.szamfejtes, this.CsakMegtekintes); //eloterbe a bezaro esemeny utan
			this.NemFizTavolPotlekForm.BezarEvent += NemFizTavolBezarEvent;
			OsForm.PopupFormBeallitas(this.NemFizTavolPotlekForm);

			this.EgyebjuttatForm = new Szamfejtes_EgyebJuttat(this.szamfejtes, this.CsakMegtekintes); //eloterbe a bezaro esemeny utan
			this.EgyebjuttatForm.BezarEvent += EgyebjuttatBezarEvent;
			OsForm.PopupFormBeallitas(this.EgyebjuttatForm);

			this.TBEllatasForm = new Szamfejtes_TBEllatas(this.szamfejtes, this.CsakMegtekintes); //eloterbe a bezaro esemeny utan
			this.TBEllatasForm.BezarEvent += TBEllatasBezarEvent;
			OsForm.PopupFormBeallitas(this.TBEllatasForm);

			this.LevonasForm = new Szamfejtes_Levonas(this.szamfejtes, this.CsakMegtekintes);
			this.LevonasForm.BezarEvent += LevonasBezarEvent;
			OsForm.PopupFormBeallitas(this.LevonasForm);

			// Must come after szamfejtes and the popups exist, because it reads the tax mode from
			// szamfejtes.
			KontrollokInitializalasa();
			AltalanosEventekBeallitasa(this); //ne legyen fuggosegben senkivel, mert a konstruktorban hivja meg egy esemeny
			AktivBoxEventekBeallitasa();
		}

		/// <summary>
		/// Runs when the form appears and is the first point where Szamol is allowed. For an
		/// existing record the user may refresh from the employment data. If manually modified
		/// results exist, a second prompt decides whether they are deleted and their tab removed
		/// before recalculating. A new record is always calculated. The final Szamol and refresh
		/// run in every case.
		/// </summary>
		void SzamfejtesVallakozoForm_MegjelentEvent()
		{ 
			SzamitasTiltas = false;

			if (!UjSzamfejtes)
			{
				if (JogviszonybolUjraInitializal())
				{
					if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB)
						&& MsgBox.Kerdes("A számított adatok módosítva lettek, újraszámolásnál ezek elvesznek. Engedélyezi az újraszámolást?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
					{
						ModositottPicture.Visible = false;
						tabControl.TabPages.Remove(ModositottTabPage);
						Szamfejtes.ModositottAdatokTorlese(szamfejtes.szDB);
					}

					Szamol();
					Figyelmeztetesek();
				}
			}
			else
			{
				Szamol();
				Figyelmeztetesek();
			}

			// Runs even if a branch above already calculated, so a record that was not refreshed
			// still shows current results.
			Szamol();
			FormAdatokFrissitese();
			ValidateChildren(this); //piros felkialtojelek megjelenítésért
			this.ActiveControl = kifnapTextBox;

			// Both buttons start disabled in the designer and are enabled only here, so nothing
			// can be saved or cancelled before the first calculation.
			this.MegseButton.Enabled = true;
			this.MentesButton.Enabled = true;
		}

		/// <summary>
		/// Clones the record and its SZEJUT, SZLEVON, SZTAVOL and SZTBEL rows into a new record and
		/// adds it to the context. The original is marked not current and the copy current, flagged
		/// ONELL and pointing back through ONELLSZAMF. The result is saved immediately.
		/// </summary>
		SZAMFEJT SzamfejtesMasolasa(SZAMFEJT regiSzamfejtes)
		{
			SZAMFEJT ujSzamfejtes = ((SZAMFEJT)regiSzamfejtes.Clone());
			Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(ujSzamfejtes);
			// Only the copy keeps AKTUALIS true, so the duplicate check in MentesButton_Click,
			// which matches on AKTUALIS, does not treat the original as a clash.
			regiSzamfejtes.AKTUALIS = false;
			ujSzamfejtes.ONELLSZAMF = regiSzamfejtes.SZAMFAZON;
			ujSzamfejtes.ONELL = true;
			ujSzamfejtes.AKTUALIS = true;

			SZEJUT ujSzamfejtesSor;
			foreach (SZEJUT regiSor in regiSzamfejtes.SZEJUT)
			{
				ujSzamfejtesSor = (SZEJUT)regiSor.Clone();
				ujSzamfejtes.SZEJUT.Add(ujSzamfejtesSor);
			}

			SZLEVON ujLevonasSor;
			foreach (SZLEVON regiLevonasSor in regiSzamfejtes.SZLEVON)
			{
				ujLevonasSor = (SZLEVON)regiLevonasSor.Clone();
				ujSzamfejtes.SZLEVON.Add(ujLevonasSor);
			}

			SZTAVOL ujTavolSor;
			foreach (SZTAVOL regiTavolSor in regiSzamfejtes.SZTAVOL)
			{
				ujTavolSor = (SZTAVOL)regiTavolSor.Clone();
				ujSzamfejtes.SZTAVOL.Add(ujTavolSor);
			}

			SZTBEL ujTBSor;
			foreach (SZTBEL regiTBSor in regiSzamfejtes.SZTBEL)
			{
				ujTBSor = (SZTBEL)regiTBSor.Clone();
				ujSzamfejtes.SZTBEL.Add(ujTBSor);
			}

			// Saved at once, so the copy exists in the database before the form is shown.
			Adatbazis.DB.SaveDB();

			return ujSzamfejtes;
		}

		/// <summary>
		/// The first block resets enabled and visible states to their defaults, because this method
		/// also runs again from JogviszonyBezarEvent after the tax mode may have changed. The mode
		/// checks after it only disable or hide, so a control switched off by any matching mode
		/// stays off. For example, an EVA taxpayer with no quarterly return gets
		/// BruttoJovedelemCalcBox, EgyebJuttatasokButton, LevonasokButton and EvaAlapCalcBox all
		/// disabled.
		/// </summary>
		private void KontrollokInitializalasa()
		{
			BruttoJovedelemCalcBox.Enabled = true;
			EgyebJuttatasokButton.Enabled = true;
			TBEllatasokButton.Enabled = true;
			LevonasokButton.Enabled = true;
			EvaAlapCalcBox.Enabled = true;
			this.kifnapTextBox.Visible = true;
			this.kifnapLabel.Visible = true;
			this.kifizetendoTextBox.Enabled = true;

			nevLabel.Text = szamfejtes.szDB.NevTitulus + " " + szamfejtes.szDB.NevVezeteknev + " " + szamfejtes.szDB.NevUtonev;
			adoLabel.Text = szamfejtes.szDB.Adoazonosito;
			var kod = new Allando.FoglalkoztatasModja();
			fogmodLabel.Text = kod.KeresSzoveg(szamfejtes.szDB.FOGMOD);
			idoszakLabel.Text = Globalis.szamfejtesiEv + "-" + szamfejtes.szDB.IDOSZAK.ToString();

			if ((szamfejtes as SzamfejtesVallakozo).Atalanyadozo())
			{
				SZJAElolegAltalanyGrBox.Visible = true;
				BruttoJovedelemCalcBox.Enabled = false;

				// Only for a new record: the previous cost ratio is written into both the record
				// and the box, so an untouched box still saves that value.
				if (UjSzamfejtes)
					szamfejtes.szDB.AltalanyAdoKoltseghanyad = this.koltsegTextBox.ValueDecimal = (szamfejtes as SzamfejtesVallakozo).ElozoAtalanyadozoKoltseghanyad();
			}
			else
				SZJAElolegAltalanyGrBox.Visible = false;

			if ((szamfejtes as SzamfejtesVallakozo).EVASzerintAdozoEgyeniVall())
			{
				EVAGrBox.Visible = true;
				BruttoJovedelemCalcBox.Enabled = false;
				EgyebJuttatasokButton.Enabled = false;
				LevonasokButton.Enabled = false;

				if (!(szamfejtes as SzamfejtesVallakozo).NegyedevesBevallasKell())
					EvaAlapCalcBox.Enabled = false;
			}
			else
				EVAGrBox.Visible = false;

			if ((szamfejtes as SzamfejtesVallakozo).KATASzerintAdozik())
			{
				BruttoJovedelemCalcBox.Enabled = false;
				EgyebJuttatasokButton.Enabled = false;
				LevonasokButton.Enabled = false;
			}

			if ((szamfejtes as SzamfejtesVallakozo).EgyeniValalkozoSZJAszerintAdozik())
			{
				SZJAElolegGrBox.Visible = true;

				// Each bound comes from the tax mode object and is read once, here.
				this.LegnagyobbBevetel = (szamfejtes as SzamfejtesVallakozo).EgyeniSZJASzerintAdozoLegnagyobbArbevetele();
				this.LegnagyobbKoltseg = (szamfejtes as SzamfejtesVallakozo).EgyeniSZJASzerintAdozoLegnagyobbKoltsege();
				this.LegnagyobbVeszteseg = (szamfejtes as SzamfejtesVallakozo).EgyeniSZJASzerintAdozoLegnagyobbVeszteseg();
				this.LegnagyobbErtekCsokkenes = (szamfejtes as SzamfejtesVallakozo).EgyeniSZJASzerintAdozoLegnagyobbErtekcsokkenes();
			}
			else
				SZJAElolegGrBox.Visible = false;

			// No payment date or payable amount is edited in this mode. The gross amount stays
			// editable only if a quarterly return is required.
			if ((szamfejtes as SzamfejtesVallakozo).MgOstermelo())
			{
				if (!(szamfejtes as SzamfejtesVallakozo).NegyedevesBevallasKell())
					BruttoJovedelemCalcBox.Enabled = false;

				EgyebJuttatasokButton.Enabled = false;
				TBEllatasokButton.Enabled = false;
				LevonasokButton.Enabled = false;
				this.kifnapTextBox.Visible = false;
				this.kifnapLabel.Visible = false;
				this.kifizetendoTextBox.Enabled = false;
			}

			if (CsakMegtekintes)
			{
				kifnapTextBox.ReadOnly = true;
				JogviszonyButton.Enabled = false;
				BruttoJovedelemCalcBox.ReadOnly = true;
				kifizetendoTextBox.ReadOnly = true;
				SzamolButton.Enabled = false;
			}

			// The extra tab stays only when the record holds manually modified results; otherwise
			// it is removed so it cannot be selected.
			if (Szamfejtes.ModositottakEAzAdatok(this.szamfejtes.szDB))
			{
				adatokModositasaControl.GridBetolt(this.szamfejtes.szDB);
				ModositottPicture.Visible = true;
			}
			else
				tabControl.TabPages.Remove(ModositottTabPage);

			//Koltsegtartozas listazas beallitasa
			if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
			{
				// Only cost centres of the current VAzon are listed; the selection is matched back
				// by Kod in kltsHelyListaControl_Validated.
				this.kltsHelyListaControl.Visible = this.KoltseghelyLabel.Visible = true;
				this.kltsHelyListaControl.ListaMegadas(
				(from k in Adatbazis.DB.vallalat.KTGHELY
				 where k.VAzon == Globalis.AktualisVAzon
				 select k).AsQueryable<KTGHELY>(), "Kod", "KTGNEV");
			}
			else
				this.kltsHelyListaControl.Visible = this.KoltseghelyLabel.Visible = false;

			if (Adatbazis.DB.vallalat.TBKIFHELY == Allando.TBKifizetoHely.NemN)
				this.TBEllatasokButton.Enabled = false;

		}

		/// <summary>
		/// Asks about accumulated unused deductions only when editing. Yes passes true and No
		/// passes false to FelhalmozottEltartottKedvezmenyFelhasznalasa; the prompt tells the user
		/// that No clears the accumulated amount.
		/// </summary>
		private void Figyelmeztetesek()
		{
			if (this.CsakMegtekintes)
				return;

			if (szamfejtes.VaneFelhalmozottEltartottKedvezmeny())
				if (MsgBox.Show("Az alanynak " + szamfejtes.szDB.ElozolegIgenybeNemVettEltartottKedv.toStringHu() + " FT igénybe nem vett családi, illetve " + szamfejtes.szDB.ElozolegIgenybeNemVettHazasKedv.toStringHu() + 
					" első házasok kedvezménye van, igénybe kívánja venni?\nNemleges válasz esetén az eddigi göngyölített kedvezmény törlődik!", 
					"Kérdés",MsgButtons.YesNo,MsgBoxIcon.Question) == MsgBoxDialogResult.Yes)
					szamfejtes.FelhalmozottEltartottKedvezmenyFelhasznalasa(true);
				else
					szamfejtes.FelhalmozottEltartottKedvezmenyFelhasznalasa(false);
		}

		/// <summary>
		/// Copies record values into every input and result control. For a new record, a cumulative
		/// field still at 0 is shown as empty text. MentesButton_Click reads that empty text as
		/// "use the largest previous value". For example, VallalkozoiSZJAArbevetel = 0 shows "",
		/// and on save the field becomes LegnagyobbBevetel.
		/// </summary>
		private void FormAdatokFrissitese()
		{
			kifnapTextBox.Text = szamfejtes.szDB.KIFNAP.toStringSpecHu();
			tavolletNFTextBox.Text = szamfejtes.szDB.NemFizTavolletNapokSzama.toStringHu();
			if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
				this.kltsHelyListaControl.KivalasztottAzon = szamfejtes.szDB.KTGHELY != null ? szamfejtes.szDB.KTGHELY.Kod.ToString() : "";
			BruttoJovedelemCalcBox.ValueDecimal = szamfejtes.szDB.AlapBer;
			BruttoJovedelemCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziAlapBer;
			// A manual amount overrides the calculated one row by row. For example, rows (OSSZEG
			// 1000, KeziOsszeg null) and (OSSZEG 500, KeziOsszeg 700) show 1700.
			egyebJuttOsszegTextBox.Text = szamfejtes.szDB.SZEJUT.Sum(s => s.KeziOsszeg ?? s.OSSZEG).toStringHu();
			levonasokOsszegTextBox.Text = (szamfejtes.szDB.LevonasokDijaAdoAlap + szamfejtes.szDB.LevonasokDijaNemAdoAlap).toStringHu();
			tbEllatasokTextBox.Text = szamfejtes.szDB.SZTBEL.Sum(s => s.ELLATAS).toStringHu();
			EvaAlapCalcBox.ValueDecimal = szamfejtes.szDB.EVANegyedevesBevetel;

			if (UjSzamfejtes && szamfejtes.szDB.AltalanyAdoHalmozottArbevetel == 0)
				arbevetelTextBox.Text = "";
			else
				arbevetelTextBox.ValueDecimal = szamfejtes.szDB.AltalanyAdoHalmozottArbevetel;

			koltsegTextBox.ValueDecimal = szamfejtes.szDB.AltalanyAdoKoltseghanyad;

			if (UjSzamfejtes && szamfejtes.szDB.VallalkozoiSZJAArbevetel == 0)
				VallalSZJAArbevetelCalcBox.Text = "";
			else
				VallalSZJAArbevetelCalcBox.ValueDecimal = szamfejtes.szDB.VallalkozoiSZJAArbevetel;

			if (UjSzamfejtes && szamfejtes.szDB.VallalkozoiSZJAKoltseg == 0)
				VallalSZJAKoltsegCalcBox.Text = "";
			else
				VallalSZJAKoltsegCalcBox.ValueDecimal = szamfejtes.szDB.VallalkozoiSZJAKoltseg;

			if (UjSzamfejtes && szamfejtes.szDB.VallalkozoiSZJAAthozottVeszteseg == 0)
				VallalSZJAVesztesegCalcBox.Text = "";
			else
				VallalSZJAVesztesegCalcBox.ValueDecimal = szamfejtes.szDB.VallalkozoiSZJAAthozottVeszteseg;

			if (UjSzamfejtes && szamfejtes.szDB.VallalkozoiSZJAErtekcsokkenes == 0)
				VallalSZJACsokkenesCalcBox.Text = "";
			else
				VallalSZJACsokkenesCalcBox.ValueDecimal = szamfejtes.szDB.VallalkozoiSZJAErtekcsokkenes;

			szjaLabel.Text = szamfejtes.szDB.SZJAMerteke.toStringHu();
			csalKedvLabel.Text = szamfejtes.szDB.EltartottKedvezmenyErteke.toStringHu();
			csalJarKedvLabel.Text = (szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg).toStringHu();
			// The label shows the total; the tooltip splits it into its three parts.
			toolTip_auto.SetToolTip(csalJarKedvLabel,
				"term.:" + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg.toStringHu(12) + "\npenz.:" + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg.toStringHu(12) + "\nnyug.:" + szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg.toStringHu(12));
			hazasKedvLabel.Text = szamfejtes.szDB.HazasKedvezmenyErteke.toStringHu();
			szemelyiKedvLabel.Text = szamfejtes.szDB.SzemelyiKedvMerteke.toStringHu();
			nyugdJarLabel.Text = szamfejtes.szDB.NyugdijjJarulekOsszeg.toStringHu();
			termEBjarLabel.Text = szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg.toStringHu();
			toolTip_auto.SetToolTip(termEBjarLabel, (szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg + szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg + szamfejtes.szDB.MunkaeroPiaciJarulekOsszeg).toStringHu());
			penzEBjarLabel.Text = szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg.toStringHu();
			munkPiaciJarLabel.Text = szamfejtes.szDB.MunkaeroPiaciJarulekOsszeg.toStringHu();
			szochoAdoLabel.Text = szamfejtes.szDB.SzocHoOsszeg.toStringHu();
			ehoMunkaltatoLabel.Text = (szamfejtes.szDB.EHO14MunkaltatoBerenKivuli + szamfejtes.szDB.EHO27MunkaltatoNemBerenKivuli).toStringHu();
			levontEgyeniJarulekLabel.Text = szamfejtes.szDB.VallalkozoLevontEgyeniJarulekok.toStringHu();

			if ((szamfejtes as SzamfejtesVallakozo).EVASzerintAdozoEgyeniVall())
				AdoElolegLabelStatikus.Text = "EVA előleg:";
			else if((szamfejtes as SzamfejtesVallakozo).KATASzerintAdozik())
				AdoElolegLabelStatikus.Text = "KATA:";
			else
				AdoElolegLabelStatikus.Text = "Vállalkozói SZJA előleg:";
			
			// The three amounts are added into one label, whose caption above was chosen by tax
			// mode.
			AdoElolegLabel.Text = (szamfejtes.szDB.VallalkozoiSZJAEloleg + szamfejtes.szDB.EvaElolegOsszeg + szamfejtes.szDB.KATAOsszeg).toStringHu();

			// The EU contribution row is shown only while the record has a value for it.
			if (szamfejtes.szDB.EUSzolgaltatasiJarulekOsszeg != null)
			{
				EUSzolgJarulekLabel.Visible = true;
				EUSzolgJarulekLabelStatikus.Visible = true;
				EUSzolgJarulekLabel.Text = szamfejtes.szDB.EUSzolgaltatasiJarulekOsszeg.toStringHu();
			}
			else
			{
				EUSzolgJarulekLabel.Visible = false;
				EUSzolgJarulekLabelStatikus.Visible = false;
			}

			this.kifizetendoTextBox.Text = Segedeszkoz.KifizetendoBerfizModSzerint(this.szamfejtes.szDB);

			// The text is updated only when a value exists, so a null leaves the previous text in
			// place.
			if (szamfejtes.szDB.KorkedvezmenyBiztositasiJarulekOsszeg != null)
				this.KorkBiztLabel.Text = (szamfejtes.szDB.KorkedvezmenyBiztositasiJarulekOsszeg ?? 0).toStringHu();

			// Hides the result rows that this mode does not produce.
			if ((szamfejtes as SzamfejtesVallakozo).MgOstermelo())
			{
				levontEgyeniJarulekLabel.Visible = levontEgyeniJarulekLabelStatikus.Visible = false;
				munkPiaciJarLabel.Visible = munkPiaciJarLabelStatikus.Visible = false;
				eho14Label.Visible = eho14LabelStatikus.Visible = false;
				ekhoLabelOssz.Visible = ekhoLabelOsszStatikus.Visible = false;
				AdoElolegLabel.Visible = AdoElolegLabelStatikus.Visible = false;
				szjaCegLabel.Visible = szjaCegLabelStatikus.Visible = false;
				ehoMunkaltatoLabel.Visible = ehoMunkaltatoLabelStatikus.Visible = false;
				KorkBiztLabel.Visible = KorkBiztLabelStatikus.Visible = false;
				ekhoClabel.Visible = ekhoClabelStatikus.Visible = false;
			}

			if ((szamfejtes as SzamfejtesVallakozo).Atalanyadozo())
			{
				levontEgyeniJarulekLabel.Visible = levontEgyeniJarulekLabelStatikus.Visible = false;
				EgyebJuttatasokButton.Enabled = false;
			}

			szjaCegLabel.Text = (szamfejtes.szDB.SZJAMunkaltatoBerenKivuli + szamfejtes.szDB.SZJAMunkaltatoNemBerenKivuli).toStringHu();
		}

		/// <summary>
		/// Runs when the employment form closes. Only an OK result refreshes from the employment
		/// data, asks about deductions, re-applies the control rules and recalculates. Focus
		/// returns to the gross amount either way.
		/// </summary>
		private void JogviszonyBezarEvent()
		{
			this.Enabled = true;

			if (jogviszonyTorzsForm.DialogResult == DialogResult.OK)
			{
				JogviszonybolUjraInitializal();
				Figyelmeztetesek();
				KontrollokInitializalasa();
				Szamol();
			}

			this.ActiveControl = BruttoJovedelemCalcBox;
		}

		/// <summary>
		/// Returns true only when the user chooses to refresh and UjraInitializalas has run.
		/// View-only mode or a No answer return false.
		/// </summary>
		private bool JogviszonybolUjraInitializal()
		{
			if (CsakMegtekintes)
				return false;

			if (MsgBox.Show("Frissíteni akarja az adatokat a jogviszonyból? (vagy a számfejtésben eltárolt adatokat használja)"
						+ " Frissítés esetén a kapcsolódó adatokat mint távollét, levonások stb. nem írja felül a rendszer, ezért"
						+ " ha ezeket érintő adat is változik (mint ki/belépés, huzamosabb távollét) a számfejtést törölni kell majd újra számfejteni!", "Megerősítés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
			{
				(szamfejtes as SzamfejtesVallakozo).UjraInitializalas();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Recalculates with the absence rows just edited, then moves focus to the first of these
		/// inputs that can take it. Which ones can depends on the tax mode set up in
		/// KontrollokInitializalasa.
		/// </summary>
		void NemFizTavolBezarEvent()
		{
			this.Szamol();
			this.Enabled = true;

			if (BruttoJovedelemCalcBox.CanSelect)
				this.ActiveControl = BruttoJovedelemCalcBox;
			else if (kltsHelyListaControl.CanSelect)
				this.ActiveControl = kltsHelyListaControl;
			else if (EvaAlapCalcBox.CanSelect)
				this.ActiveControl = EvaAlapCalcBox;
			else if (arbevetelTextBox.CanSelect)
				this.ActiveControl = arbevetelTextBox;
			else if (VallalSZJAArbevetelCalcBox.CanSelect)
				this.ActiveControl = VallalSZJAArbevetelCalcBox;
			else
				SelectNextControl(this.NemFizetettTavolletButton, true, true, true, false);
			
			return;
		}

		private void EgyebjuttatBezarEvent()
		{
			this.Szamol();
			this.Enabled = true;
			this.ActiveControl = TBEllatasokButton;
		}

		private void TBEllatasBezarEvent()
		{
			this.Szamol();
			this.Enabled = true;
			SelectNextControl(TBEllatasokButton, true, true, true, false); 
		}

		void LevonasBezarEvent()
		{
			this.Szamol();
			this.Enabled = true;
			this.ActiveControl = SzamolButton;
		}

		#region Esemenyek

		/// <summary>
		/// View-only mode closes without saving. Otherwise empty cumulative boxes get their
		/// fallback values and the cost ratio is checked. The record is then recalculated and the
		/// duplicate and validation checks run, each able to abort. Only after both pass are the
		/// modification stamp and SaveDB applied.
		/// </summary>
		private void MentesButton_Click(object sender, EventArgs e)
		{
			if (CsakMegtekintes)
			{
				if (BezarEvent != null)
					BezarEvent();

				Close(OsForm.MegjelenitesiMod.Lentrol);
				return;
			}

			// Empty text, not 0, triggers the fallback, so a deliberately typed 0 is kept.
			if (VallalSZJAArbevetelCalcBox.Text == "") //csak, ha ures
				szamfejtes.szDB.VallalkozoiSZJAArbevetel = LegnagyobbBevetel;
			if (arbevetelTextBox.Text == "")
				szamfejtes.szDB.AltalanyAdoHalmozottArbevetel = (szamfejtes as SzamfejtesVallakozo).AtalanyadozoLegnagyobbArbevetele();
			if (VallalSZJAKoltsegCalcBox.Text == "")
				szamfejtes.szDB.VallalkozoiSZJAKoltseg = LegnagyobbKoltseg;
			if (VallalSZJAVesztesegCalcBox.Text == "")
				szamfejtes.szDB.VallalkozoiSZJAAthozottVeszteseg = LegnagyobbVeszteseg;
			if (VallalSZJACsokkenesCalcBox.Text == "")
				szamfejtes.szDB.VallalkozoiSZJAErtekcsokkenes = LegnagyobbErtekCsokkenes;
			// Visible is false while its group box is hidden, so the question is asked only in the
			// mode that shows this box.
			if (koltsegTextBox.Visible && koltsegTextBox.ValueDecimal == 0 && MsgBox.Kerdes("Átalányadózás esetén a költséghányad nem lehet nulla! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
				return;

			// Recalculated before the checks, so the saved results match the fallback values just
			// written.
			Szamol();

			// The query below leaves out this record by its identifier, so any record it finds
			// is a duplicate with the same employment, period, current flag and mid-month flag.

			//megkorlátozza, hogy egyszerre ketten vegyek fel azonos paraméterekkel számfejtéseket
			int sajatAzon = szamfejtes.szDB.SZAMFAZON;
			IQueryable<SZAMFEJT> azonosSZFjei = from sz in Adatbazis.DB.DbGalnoDor.SZAMFEJT
												where sz.SZAMFAZON != sajatAzon
												&& sz.JOGAZON == szamfejtes.szDB.JOGAZON
												&& sz.IDOSZAK == szamfejtes.szDB.IDOSZAK
												&& sz.AKTUALIS == szamfejtes.szDB.AKTUALIS
												&& sz.HOKOZI == szamfejtes.szDB.HOKOZI
												select sz;
			// Ujratolt is applied to the query just before Count, so the check considers rows
			// saved from other workstations.
			Adatbazis.DB.Ujratolt(azonosSZFjei);
			if (azonosSZFjei.Count() > 0)
			{
				MsgBox.Hiba("Egy másik munkaállomásról időközben felvittek egy számfejtést azonos paraméterekkel, így ezt a számfejtést nem tudja elmenteni!","Hiba!");
				return;
			}

			ValidateChildren(this.tabControl); //pirosito minden arra, ha egy esetleges error ujra felkerul igy

			Control hibasControl;

			// Saving continues only when VaneHiba returns true. Otherwise the control it reports
			// goes to HibasKontrolKezeles and the form stays open.
			if (!VaneHiba(this, errorProviderAll, out hibasControl))
			{
				HibasKontrolKezeles(hibasControl);
				return;
			}
			
			szamfejtes.szDB.MODDATE = DateTime.Now;
			szamfejtes.szDB.MODNEV = Globalis.Felhasznalo.Nev;

			try
			{
				Adatbazis.DB.SaveDB();
			}
			catch (Exception ex)
			{
				// After a failed save the context is reset and the form stays open with the error
				// message.
				Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor);
				MsgBox.Show(String.Format("Hiba a mentés közben: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
				return;
			}

			if (BezarEvent != null)
				BezarEvent();

			Close(OsForm.MegjelenitesiMod.Lentrol);
		}

		private void NemFizetettTavolletButton_Click(object sender, EventArgs e)
		{
			// This form stays disabled until the popup's BezarEvent handler re-enables it.
			this.Enabled = false;
			OsForm.PopupFormBeallitas(NemFizTavolPotlekForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
		}

		private void JogviszonyButton_Click(object sender, EventArgs e)
		{
			// A new employment form is created on each click, and the close handler is attached to
			// that instance.
			jogviszonyTorzsForm = new JogviszonyTorzsForm(szamfejtes.szDB.JOGVISZONY, null);
			jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += JogviszonyBezarEvent;

			this.Enabled = false;
			OsForm.PopupFormBeallitas(jogviszonyTorzsForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
		}

		private void EgyebJuttatasokButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			OsForm.PopupFormBeallitas(EgyebjuttatForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
		}

		private void TBEllatasokButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			OsForm.PopupFormBeallitas(TBEllatasForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
		}

		private void LevonasokButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			OsForm.PopupFormBeallitas(LevonasForm,OsForm.MegjelenitesiMod.Lentrol, false, true);
		}

		private void SzamfejtesVallakozoForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Handled)
				return;

			// Marked handled up front and reset for any other key, so only S (without Ctrl,
			// outside a TextBox) and F1 are consumed here.
			e.Handled = true;

			if (e.KeyCode == Keys.S && e.Control==false && !(ActiveControl is TextBox))
			{
				SzamolButton.PerformClick();
			}
			else if (e.KeyCode == Keys.F1)
			{
				JogviszonyButton.PerformClick();
			}
			else
				e.Handled = false;
		}

		private void kifnapTextBox_Validating(object sender, CancelEventArgs e)
		{
			// DateTime.MinValue is treated as no usable date, which leaves KIFNAP as it was.
			DateTime ujDate = DatumValidalas(kifnapTextBox,errorProviderAll, true, false);
			if (ujDate != DateTime.MinValue)
				szamfejtes.szDB.KIFNAP = ujDate;
		}

		private void SzamolButton_Click(object sender, EventArgs e)
		{
			Szamol();
		}

		/// <summary>
		/// Validated fires only after validation succeeded. Both the calculated and the manual
		/// gross amount are stored before recalculating.
		/// </summary>
		void BruttoJovedelemCalcBox_Validated(object sender, EventArgs e)
		{
			szamfejtes.szDB.AlapBer = BruttoJovedelemCalcBox.ValueDecimal;
			szamfejtes.szDB.KeziAlapBer = BruttoJovedelemCalcBox.ValueDecimal_Kezi;
			Szamol();
		}

		private void arbevetelTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (!(szamfejtes as SzamfejtesVallakozo).Atalanyadozo())
				return;

			// A value below the previous cumulative revenue only gets an error mark and is still
			// stored and calculated. For example, a previous 2 000 000 and an entry of 1 500 000
			// show the error but keep 1 500 000.
			if (arbevetelTextBox.Text != "" && arbevetelTextBox.ValueDecimal < (szamfejtes as SzamfejtesVallakozo).AtalanyadozoLegnagyobbArbevetele())
				errorProviderAll.SetError(arbevetelTextBox, "Nem lehet kisebb az előző Bevételnél (" + (szamfejtes as SzamfejtesVallakozo).AtalanyadozoLegnagyobbArbevetele().toStringHu() + " Ft)");
			else
				errorProviderAll.SetError(arbevetelTextBox, "");
			
			szamfejtes.szDB.AltalanyAdoHalmozottArbevetel = arbevetelTextBox.ValueDecimal;
			Szamol();
		}

		private void koltsegTextBox_Validating(object sender, CancelEventArgs e)
		{
			// Above 100 the ratio is not stored, so the record keeps its previous value. For
			// example, 120 is rejected while 100 is accepted.
			if (koltsegTextBox.ValueDecimal > 100)
			{
				errorProviderAll.SetError(koltsegTextBox, "Nem lehet több 100%-nál!");
				return;
			}

			errorProviderAll.SetError(koltsegTextBox, "");

			szamfejtes.szDB.AltalanyAdoKoltseghanyad = koltsegTextBox.ValueDecimal;
			Szamol();
		}

		/// <summary>
		/// Does nothing while SzamitasTiltas or CsoportosValidalas is set. In view-only mode it
		/// refreshes the controls without recalculating.
		/// </summary>
		private void Szamol()
		{
			if (!SzamitasTiltas && !CsoportosValidalas)
			{
				if (CsakMegtekintes == false)
					(szamfejtes as SzamfejtesVallakozo).Szamol();

				FormAdatokFrissitese();
			}
		}

		/// <summary>
		/// Shared by all four SZJA boxes, so validating any one of them stores all four. A revenue
		/// below LegnagyobbBevetel returns before anything is stored; an empty revenue box skips
		/// that check.
		/// </summary>
		private void VallalSZJACalcBoxs_Validating(object sender, CancelEventArgs e)
		{
			if(!(szamfejtes as SzamfejtesVallakozo).EgyeniValalkozoSZJAszerintAdozik())
				return;

			if (VallalSZJAArbevetelCalcBox.Text != "" && VallalSZJAArbevetelCalcBox.ValueDecimal < LegnagyobbBevetel)
			{
				errorProviderAll.SetError(VallalSZJAArbevetelCalcBox, "Nem lehet kisebb az előző Bevételnél (" + LegnagyobbBevetel.toStringHu() + " Ft)");
				return;
			}

			errorProviderAll.SetError(VallalSZJAArbevetelCalcBox, "");

			szamfejtes.szDB.VallalkozoiSZJAArbevetel = VallalSZJAArbevetelCalcBox.ValueDecimal;
			szamfejtes.szDB.VallalkozoiSZJAKoltseg = VallalSZJAKoltsegCalcBox.ValueDecimal;
			szamfejtes.szDB.VallalkozoiSZJAAthozottVeszteseg = VallalSZJAVesztesegCalcBox.ValueDecimal;
			szamfejtes.szDB.VallalkozoiSZJAErtekcsokkenes = VallalSZJACsokkenesCalcBox.ValueDecimal;
			Szamol();
		}

		private void EvaAlapCalcBox_Validating(object sender, CancelEventArgs e)
		{
			// Stored as entered, with no range check here.
			szamfejtes.szDB.EVANegyedevesBevetel = EvaAlapCalcBox.ValueDecimal;
			Szamol();
		}

		#endregion

		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The report is rebuilt and loaded each time its tab is selected, so it reflects the
			// record's current state.
			if (tabControl.SelectedTab == reportTabPage)
			{
				reportViewer.FoRiport = new NyilvantartoLap(szamfejtes.szDB.JOGVISZONY.JOGAZON, NyilvantartoLap.Tipus.Vallakozo, true);
				reportViewer.Betolt();
			}
		}


		private void kltsHelyListaControl_Validated(object sender, EventArgs e)
		{
			// Matched by Kod against the selected identifier; an empty or unknown selection leaves
			// KTGHELY null.
			szamfejtes.szDB.KTGHELY = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == this.kltsHelyListaControl.KivalasztottAzon);
		}

		private void MegseButton_Click(object sender, EventArgs e)
		{
			// Asks only when editing. SzamitasTiltas is raised before SzamfejtesVisszaallit so
			// that the restore cannot start a calculation.
			if (this.CsakMegtekintes == false)
			{
				if (MsgBox.Show("A módosított adatok el fognak veszni! Folytatja?", "Figyelmeztetés!", MsgButtons.YesNo, MsgBoxIcon.Warning) == MsgBoxDialogResult.No)
					return;

				SzamitasTiltas = true;
				SzamfejtesVisszaallit();
			}

			if (BezarEvent != null)
				BezarEvent();

			this.Close(OsForm.MegjelenitesiMod.Lentrol);
		}
	}
}
