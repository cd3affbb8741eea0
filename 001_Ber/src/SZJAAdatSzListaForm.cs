/*
 * Lists per-person SZJA data in a grid, which is loaded when the form appears and reloaded after
 * each action. Buttons pass people without a SzemelySZJAAdat record to SZJAAdatok.Letrehoz, delete
 * the records of the listed rows, fill the N08 amounts from an NyomtatvanyM29 form, set the
 * assessment month, or open a detail form for the selected person. While that detail form is open,
 * this form is disabled and the grid state is saved. The detail form's BezarEvent re-enables this
 * form and restores the grid state. Each bulk action writes its changes with one
 * Adatbazis.DB.SaveDB(true, true) call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using ClassExtensions;

namespace Ber
{
	public class SZJAAdatSzListaForm : OsForm
	{
		private IContainer components;
		private Button megseButton;
		private Label labelFH90;
		private Button modositButton;
		private CustomControls.SZJAAdatSzolgaltatasGrid GridView;
		private Button MindTorolButton;
		private Button AtvetelButton;
		private Button UtolagosAdatGeneralasButton;
		/// <summary>
		/// Holds the detail form opened by modositButton_Click; each click replaces it with a new
		/// instance.
		/// </summary>
		private SZJAAdatszolgaltatasAdatlapForm sZJAAdatszolgaltatasAdatlapForm;
		private Button AdomegallapitasButton;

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
			components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			megseButton = new Button();
			labelFH90 = new Label();
			modositButton = new Button();
			GridView = new CustomControls.SZJAAdatSzolgaltatasGrid(components);
			MindTorolButton = new Button();
			AtvetelButton = new Button();
			UtolagosAdatGeneralasButton = new Button();
			AdomegallapitasButton = new Button();
			((System.ComponentModel.ISupportInitialize)(errorProviderAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(GridView)).BeginInit();
			SuspendLayout();
			// 
			// megseButton
			// 
			megseButton.BackColor = Color.Transparent;
			megseButton.DialogResult = DialogResult.Cancel;
			megseButton.Location = new Point(862, 625);
			megseButton.Name = "megseButton";
			megseButton.Size = new Size(129, 27);
			megseButton.TabIndex = 3;
			megseButton.Text = "Bezár (Esc)";
			megseButton.UseVisualStyleBackColor = false;
			megseButton.Click += megseButton_Click;
			// 
			// labelFH90
			// 
			labelFH90.BackColor = Color.Transparent;
			labelFH90.Dock = DockStyle.Top;
			labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			labelFH90.Location = new Point(0, 0);
			labelFH90.Name = "labelFH90";
			labelFH90.Size = new Size(1003, 35);
			labelFH90.TabIndex = 0;
			labelFH90.Text = "SZJA adatszolgáltatás - Adatbevitel";
			labelFH90.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// modositButton
			// 
			modositButton.BackColor = Color.Transparent;
			modositButton.Location = new Point(718, 625);
			modositButton.Name = "modositButton";
			modositButton.Size = new Size(129, 27);
			modositButton.TabIndex = 2;
			modositButton.Text = "Módosítás (M)";
			modositButton.UseVisualStyleBackColor = false;
			modositButton.Click += modositButton_Click;
			// 
			// GridView
			// 
			GridView.AtugorjaNemolvashatoCellakat = false;
			GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			GridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			GridView.ComboBoxLenyilik = false;
			GridView.CsakSzamTipusuMezok = false;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Window;
			dataGridViewCellStyle.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.ControlLight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			GridView.DefaultCellStyle = dataGridViewCellStyle;
			GridView.DynamicBackGround = true;
			GridView.errorProvider = null;
			GridView.KeresesEngedelyezett = true;
			GridView.Kivalasztas = false;
			GridView.Location = new Point(12, 30);
			GridView.Name = "GridView";
			GridView.NemKellCombotNyitniLegkozelebb = false;
			GridView.Size = new Size(979, 589);
			GridView.TabIndex = 1;
			GridView.UresCellabolEnterreKovetkezoCella = false;
			// 
			// MindTorolButton
			// 
			MindTorolButton.BackColor = Color.Transparent;
			MindTorolButton.Location = new Point(509, 625);
			MindTorolButton.Name = "MindTorolButton";
			MindTorolButton.Size = new Size(172, 27);
			MindTorolButton.TabIndex = 6;
			MindTorolButton.TabStop = false;
			MindTorolButton.Text = "Mindent töröl (Ctrl-T)";
			MindTorolButton.UseVisualStyleBackColor = false;
			MindTorolButton.Click += MindTorolButton_Click;
			// 
			// AtvetelButton
			// 
			AtvetelButton.BackColor = Color.Transparent;
			AtvetelButton.Location = new Point(12, 625);
			AtvetelButton.Name = "AtvetelButton";
			AtvetelButton.Size = new Size(201, 27);
			AtvetelButton.TabIndex = 4;
			AtvetelButton.TabStop = false;
			AtvetelButton.Text = "Új adatok átvétele (T)";
			AtvetelButton.UseVisualStyleBackColor = false;
			AtvetelButton.Click += AtvetelButton_Click;
			// 
			// UtolagosAdatGeneralasButton
			// 
			UtolagosAdatGeneralasButton.Location = new Point(207, 653);
			UtolagosAdatGeneralasButton.Name = "UtolagosAdatGeneralasButton";
			UtolagosAdatGeneralasButton.Size = new Size(215, 27);
			UtolagosAdatGeneralasButton.TabIndex = 5;
			UtolagosAdatGeneralasButton.TabStop = false;
			UtolagosAdatGeneralasButton.Text = "Átvétel M29-hez (Ctrl-N)";
			UtolagosAdatGeneralasButton.UseVisualStyleBackColor = true;
			UtolagosAdatGeneralasButton.Visible = false;
			UtolagosAdatGeneralasButton.Click += UtolagosAdatGeneralasButton_Click;
			// 
			// AdomegallapitasButton
			// 
			AdomegallapitasButton.Location = new Point(219, 625);
			AdomegallapitasButton.Name = "AdomegallapitasButton";
			AdomegallapitasButton.Size = new Size(215, 27);
			AdomegallapitasButton.TabIndex = 7;
			AdomegallapitasButton.TabStop = false;
			AdomegallapitasButton.Text = "Adómegállapítás hónapja";
			AdomegallapitasButton.UseVisualStyleBackColor = true;
			AdomegallapitasButton.Click += AdomegallapitasButton_Click;
			// 
			// SZJAAdatSzListaForm
			// 
			AutoScaleDimensions = new SizeF(8F, 16F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1003, 663);
			Controls.Add(AdomegallapitasButton);
			Controls.Add(UtolagosAdatGeneralasButton);
			Controls.Add(AtvetelButton);
			Controls.Add(MindTorolButton);
			Controls.Add(GridView);
			Controls.Add(labelFH90);
			Controls.Add(megseButton);
			Controls.Add(modositButton);
			Megjelenites = MegjelenitesiMod.Jobbrol;
			Name = "SZJAAdatSzListaForm";
			Text = "SzamfejtettVallalkozokForm";
			MegjelentEvent += SZJAAdatSzListaForm_MegjelentEvent;
			((System.ComponentModel.ISupportInitialize)(errorProviderAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(GridView)).EndInit();
			ResumeLayout(false);
		}

		public event SZJAAdatSzListaFormBezarEventHandler SZJAAdatSzListaFormBezarEvent;

		public SZJAAdatSzListaForm()
		{
			InitializeComponent();
			// Assigns buttons to the base form's key roles; the captions show the matching keys,
			// such as Esc for megseButton and Ctrl-T for MindTorolButton.
			BillentyukezelesOsFormon = true;
			ModositGomb = modositButton;
			EnterGomb = modositButton;
			EscGomb = megseButton;
			TorlesGomb = AtvetelButton;
			CtrlTorlesGomb = MindTorolButton;
			CtrlNyomtatGomb = UtolagosAdatGeneralasButton;
			// The button stays enabled only for months 2 through 8; a payroll date in September
			// (month 9) disables it.
			if (Globalis.AktualisSzamfejtesiDatum.Month < 2 || Globalis.AktualisSzamfejtesiDatum.Month > 8)
			{
				AdomegallapitasButton.Enabled = false;
			}
		}

		private void AdatlapBezarva()
		{
			Enabled = true;
			// Reloads the grid first, because AllapotVisszatoltese restores the state saved in
			// modositButton_Click onto the freshly loaded rows.
			GridView.GridBetoltese(null);
			ActiveControl = GridView;
			GridView.AllapotVisszatoltese(true);
		}

		private void megseButton_Click(object sender, EventArgs e)
		{
			// Subscribers, if any, are notified before the form closes.
			if (SZJAAdatSzListaFormBezarEvent != null)
			{
				SZJAAdatSzListaFormBezarEvent();
			}
			Close();
		}

		private void modositButton_Click(object sender, EventArgs e)
		{
			// A null selection becomes 0, and the method returns without opening anything when no
			// SZEMELY has that id.
			int aktualisSzemelyAzon = GridView.AktualisSzemely() ?? 0;
			var sZEMELY = Adatbazis.DB.DbGalnoDor.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == aktualisSzemelyAzon);
			if (sZEMELY == null)
			{
				return;
			}
			// Saves the grid state and disables this form before the popup opens; AdatlapBezarva
			// undoes both when the popup raises BezarEvent.
			GridView.AllapotElmentese();
			Enabled = false;
			sZJAAdatszolgaltatasAdatlapForm = new SZJAAdatszolgaltatasAdatlapForm(sZEMELY);
			sZJAAdatszolgaltatasAdatlapForm.BezarEvent += AdatlapBezarva;
			PopupFormBeallitas(sZJAAdatszolgaltatasAdatlapForm, MegjelenitesiMod.Fentrol, false, true);
		}

		private void SZJAAdatSzListaForm_MegjelentEvent()
		{
			GridView.GridBetoltese(null);
		}

		private void AdatokLetrehozasa()
		{
			Cursor = Cursors.WaitCursor;
			Application.DoEvents();
			// Deferred query over people with no SZJA record; Count() and the foreach each
			// enumerate it, so the progress maximum comes from a separate evaluation.
			IEnumerable<SZEMELY> sZEMELYs = from s in Adatbazis.DB.vallalat.SZEMELY
				where s.SzemelySZJAAdat.FirstOrDefault() == null
				select s;
			Program.foForm.progressBar.Value = 0;
			Program.foForm.progressBar.Maximum = sZEMELYs.Count();
			Program.foForm.progressBar.Visible = true;
			Program.foForm.InfoSav = "Adatok átvétele...";
			// Both questions default to No (Button2), and each answer applies to every person in
			// the loop.
			Boolean megszunt = MsgBox.Kerdes("Megszűnt jogviszonyok adatainak átvétele?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes;
			Boolean bevallandoN08 = MsgBox.Kerdes("Egyszerűsített foglalkoztatásból származó adóköteles jövedelem átvétele M30-ra?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes;
			Enabled = false;
			var sZJAAdatok = new SZJAAdatok();
			foreach (SZEMELY sZEMELY in sZEMELYs)
			{
				Program.foForm.InfoSav = "Adatok átvétele - " + sZEMELY.VEZNEV + " " + sZEMELY.UTONEV + "...";
				sZJAAdatok.Letrehoz(sZEMELY, false, bevallandoN08, megszunt);
				Program.foForm.progressBar.Value++;
				// Pumps messages so the progress bar and status text repaint during the loop.
				Application.DoEvents();
			}
			Program.foForm.progressBar.Visible = false;
			Program.foForm.InfoSav = "Adatok átvétele - adatbázis frissítése...";
			// All records created in the loop are written in this single save.
			Adatbazis.DB.SaveDB(true, true);
			Cursor = Cursors.Default;
			Program.foForm.InfoSav = "";
			Enabled = true;
		}
		private void MindTorolButton_Click(object sender, EventArgs e)
		{
			if (MsgBox.Show("Az összes adat törlése?", "Kérdés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.No)
			{
				return;
			}
			Cursor = Cursors.WaitCursor;
			Application.DoEvents();
			foreach (DataGridViewRow row in GridView.Rows)
			{
				// Each row's Tag is treated as the person id; rows whose person has no record are
				// skipped, and deletions stay pending until SaveDB.
				var sZEMELYSZJAAdat = Adatbazis.DB.DbGalnoDor.SzemelySZJAAdat.FirstOrDefault(sz => sz.SZEMELYAZ == (int) row.Tag);
				if (sZEMELYSZJAAdat != null)
				{
					Adatbazis.DB.DbGalnoDor.DeleteObject(sZEMELYSZJAAdat);
				}
			}
			Adatbazis.DB.SaveDB(true, true);
			Cursor = Cursors.Default;
			GridView.GridBetoltese(null);
		}

		private void AtvetelButton_Click(object sender, EventArgs e)
		{
			using (new HourGlass())
			{
				AdatokLetrehozasa();
				GridView.GridBetoltese(null);
				ActiveControl = GridView;
			}
		}

		/// <summary>
		/// Returns the dependant's ELTKOD as an int if any current payroll of that person for month
		/// ho (used as both bounds) has EltartottakSzama &gt; 0, otherwise 0.
		/// </summary>
		private int EltartottKodHonapra(int ho, ELTARTOTT eltartott)
		{
			var flag = Adatbazis.DB.AktualisSzamfejtesekSzemely(eltartott.SZEMELY.SZEMELYAZ, (short) ho, (short) ho).Any(sz => sz.EltartottakSzama > 0);
			if (flag)
			{
				return (int) eltartott.ELTKOD.toDecimal();
			}
			return 0;
		}

		private void UtolagosAdatGeneralasButton_Click(object sender, EventArgs e)
		{
			// Limited to people of the current Globalis.AktualisVAzon.
			IQueryable<SzemelySZJAAdat> sZEMELYSZJAAdats = from s in Adatbazis.DB.DbGalnoDor.SzemelySZJAAdat
				where s.SZEMELY.VAzon == Globalis.AktualisVAzon
				select s;
			Program.foForm.InfoSav = "Adatok átvétele...";
			Enabled = false;
			foreach (SzemelySZJAAdat sZEMELYSZJAAdat in sZEMELYSZJAAdats)
			{
				Program.foForm.InfoSav = "Adatok átvétele - " + sZEMELYSZJAAdat.SZEMELY.VEZNEV + " " + sZEMELYSZJAAdat.SZEMELY.UTONEV + "...";
				Application.DoEvents();
				// For employer settlement, an M29 form is built for this one person and two of its
				// fields are copied, with null becoming 0; continue skips the zeroing below.
				if (sZEMELYSZJAAdat.MunkaltatoiElszamolas)
				{
					var m = new NyomtatvanyM29(new List<SZEMELY> {sZEMELYSZJAAdat.SZEMELY}, false);
					m.Letrehoz();
					sZEMELYSZJAAdat.N08EvesAdo = m.MezoLekerdezSzemelyD("VI_eves_jov_ado") ?? 0;
					sZEMELYSZJAAdat.N08LevontAdoeloleg = m.MezoLekerdezSzemelyD("VI_levont_adoeloleg_csjkedv") ?? 0;
					continue;
				}
				// People without employer settlement get both amounts and the assessment month
				// reset to 0.
				sZEMELYSZJAAdat.N08EvesAdo = 0;
				sZEMELYSZJAAdat.N08LevontAdoeloleg = 0;
				sZEMELYSZJAAdat.AdomegallapitasHonapja = 0;
			}
			Adatbazis.DB.SaveDB(true, true);
			Cursor = Cursors.Default;
			Program.foForm.InfoSav = "";
			Enabled = true;
		}

		private void AdomegallapitasButton_Click(object sender, EventArgs e)
		{
			if (MsgBox.Kerdes("Kívánja az összes személynél, aki munkáltatói adómegállapítást választott az adómegállapítás hónapját a számfejtési dátum hónapjára állítani?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
			{
				Cursor = Cursors.WaitCursor;
				foreach (SZEMELY item in Adatbazis.DB.vallalat.SZEMELY)
				{
					// Only the person's first SzemelySZJAAdat is checked and updated; a May
					// payroll date sets AdomegallapitasHonapja to 5.
					if (item.SzemelySZJAAdat.Count() > 0 && item.SzemelySZJAAdat.First().MunkaltatoiElszamolas)
					{
						item.SzemelySZJAAdat.First().AdomegallapitasHonapja = Globalis.AktualisSzamfejtesiDatum.Month;
					}
				}
				Adatbazis.DB.SaveDB(true, true);
				Cursor = Cursors.Default;
			}
		}

		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public delegate void SZJAAdatSzListaFormBezarEventHandler();
	}
}
