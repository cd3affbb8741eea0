/*
 * Lets the user pick employment relationships, or persons in the Egysz case, from a grid, preview
 * a NyilvantartoLap report for a month range on the second tab, step through the grid rows with
 * the previous and next buttons, and print every checked item into one combined output. The
 * constructor maps the payroll type to the report type and chooses which grid is shown. The Tipus
 * field then decides the branch in every handler. The month range from TolCalcBox and IgCalcBox is
 * clamped on validation and passed to every report built here.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using static Ber.Adatbazis;
using MessageBox = Ber.MsgBox;
using Control = System.Windows.Forms.Control;
using Ber.CustomControls;
using log4net;
using System.Reflection;

namespace Ber
{
	public partial class NyilvantartoLapForm : OsForm
	{
		/// <summary>
		/// Report type derived in the constructor; Egysz means the person grid is in use, any other
		/// value means the relationship grid.
		/// </summary>
		private NyilvantartoLap.Tipus Tipus;
		/// <summary>
		/// Kept only to build the combined output file name when printing.
		/// </summary>
		private Szamfejtes.Tipus SzamfejtesTipus;
		/// <summary>
		/// Id last previewed: a person id in the Egysz case, otherwise a relationship id; the query
		/// lambdas below read it.
		/// </summary>
		private int UtolsoKivalasztott;

		public delegate void BezarEventHandler();
		/// <summary>
		/// Raised by the close button just before the form closes; skipped when nobody has
		/// subscribed.
		/// </summary>
		public event BezarEventHandler BezarEvent;

		public NyilvantartoLapForm(Szamfejtes.Tipus tipus)
		{
			// Must run first, because every assignment below uses controls the designer creates.
			InitializeComponent();

			BillentyukezelesOsFormon = true;

			EscGomb = megseButton;
			CtrlEnterGomb = nyomtatButton;

			FoTabControl = tabControl;
			SzamfejtesTipus = tipus;

			// Example: Szamfejtes.Tipus.Egyszerusitett becomes NyilvantartoLap.Tipus.Egysz, which
			// selects the person grid below.
			if(tipus == Szamfejtes.Tipus.Alkalmazott)
				Tipus = NyilvantartoLap.Tipus.Alkalmazott;
			else if(tipus == Szamfejtes.Tipus.Egyeb)
				Tipus = NyilvantartoLap.Tipus.Egyeb;
			else if(tipus == Szamfejtes.Tipus.Egyszerusitett)
				Tipus = NyilvantartoLap.Tipus.Egysz;
			else if(tipus == Szamfejtes.Tipus.Vallalkozo)
				Tipus = NyilvantartoLap.Tipus.Vallakozo;

			// The designer leaves szemelyGridView hidden and JogviszonyGridView visible, so only
			// this case swaps visibility; Tipus and Kivalasztas are set before GridBetoltese so
			// that loading sees them.
			if(tipus == Szamfejtes.Tipus.Egyszerusitett)
			{
				szemelyGridView.Visible = true;
				JogviszonyGridView.Visible = false;

				szemelyGridView.Tipus = tipus;
				szemelyGridView.Kivalasztas = true;

				szemelyGridView.GridBetoltese();
				this.ActiveControl = szemelyGridView;
			}
			else
			{
				JogviszonyGridView.Tipus = tipus;
				JogviszonyGridView.Kivalasztas = true;

				JogviszonyGridView.GridBetoltese();
				this.ActiveControl = JogviszonyGridView;
			}
		}

		private void megseButton_Click(object sender, EventArgs e)
		{
			if(BezarEvent != null)
				BezarEvent();

			this.Close();
		}

		/// <summary>
		/// The preview is rebuilt only when the report tab becomes selected; switching back to the
		/// settings tab does nothing.
		/// </summary>
		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(tabControl.SelectedTab == LapTabPage)
			{
				if(Tipus == NyilvantartoLap.Tipus.Egysz)
				{
					if(szemelyGridView.AktualisSzemely() != null)
					{
						// The null check above already rules out null, so the fallback to 0 only
						// satisfies the conversion to int.
						UtolsoKivalasztott = szemelyGridView.AktualisSzemely() ?? 0;
						SZEMELY sz = Adatbazis.DB.DbGalnoDor.SZEMELY.Where(s => s.SZEMELYAZ == UtolsoKivalasztott).FirstOrDefault();
						// Uses the person's first relationship of the simplified-employment kind;
						// without one, a warning is shown and the preview is left unchanged.
						var jv = sz.JOGVISZONY.FirstOrDefault(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
						
						if(jv == null)
						{
							MessageBox.Figyelmeztetes("A személyhez nem tartozik jogviszony!", "Figyelem");
							return;
						}
						// The (int) casts are exact because MaxTizedesJegy is 0 and validation
						// keeps both values within 1 to 12.
						reportViewer.FoRiport = new NyilvantartoLap(jv.JOGAZON, Tipus, false, (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal);
						reportViewer.Betolt();
					}
				}
				else
				{
					if(JogviszonyGridView.AktualisJogviszony() != null)
					{
						UtolsoKivalasztott = JogviszonyGridView.AktualisJogviszony() ?? 0;
						reportViewer.FoRiport = new NyilvantartoLap(UtolsoKivalasztott, Tipus, false, (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal);
						reportViewer.Betolt();
					}
				}
			}
		}

		/// <summary>
		/// Checks that something is selected, opens the print settings dialog, then builds one
		/// report per selected item and joins them after the loop.
		/// </summary>
		private void nyomtatButton_Click(object sender, EventArgs e)
		{
			if(Tipus == NyilvantartoLap.Tipus.Egysz)
			{
				if(szemelyGridView.Kivalsztottszemelyek().Count == 0)
				{
					MessageBox.Figyelmeztetes("Nincs kiválasztott nyomtatandó dokumentum!", "Figyelem");
					return;
				}
			}
			else
			{
				if(JogviszonyGridView.Kivalsztottjogviszonyok().Count == 0)
				{
					MessageBox.Figyelmeztetes("Nincs kiválasztott nyomtatandó dokumentum!", "Figyelem");
					return;
				}
			}

			NyomtatasBeallitasForm nyomtatasForm = new NyomtatasBeallitasForm(true, true);
			nyomtatasForm.FileNev = "nyilvantarto_lapok_" + Segedeszkoz.CegDatumosString(SzamfejtesTipus, null) + ".pdf";
			// The form stays disabled while VarAmigKeszenlesz waits for the dialog, and it is
			// re-enabled before the Cancel check, so cancelling leaves it usable.
			this.Enabled = false;
			OsForm.PopupFormBeallitas(nyomtatasForm, MegjelenitesiMod.Lentrol, false, true);

			nyomtatasForm.VarAmigKeszenlesz();
			this.Enabled = true;

			if(nyomtatasForm.DialogResult == DialogResult.Cancel)
				return;


			if(Tipus == NyilvantartoLap.Tipus.Egysz)
			{
				var valasztottSzemelyek = szemelyGridView.Kivalsztottszemelyek();
				
				// The progress bar lives on the main form; the DoEvents calls let it repaint,
				// because the loop runs on the UI thread.
				Program.foForm.progressBar.Maximum = valasztottSzemelyek.Count;
				Program.foForm.progressBar.Value = 0;
				Program.foForm.progressBar.Visible = true;
				this.Cursor = Cursors.WaitCursor;
				Application.DoEvents();

				foreach(int szemelyAzon in valasztottSzemelyek)
				{
					Program.foForm.progressBar.Value++;
					Application.DoEvents();

					SZEMELY sz = Adatbazis.DB.DbGalnoDor.SZEMELY.Where(s => s.SZEMELYAZ == szemelyAzon).FirstOrDefault();
					var jv = sz.JOGVISZONY.FirstOrDefault(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);

					// Persons without a matching relationship are skipped but still advance the
					// bar: with 3 selected and 1 lacking, the bar reaches 3 and 2 reports are
					// produced.
					if(jv != null)
					{
						RiportNyomtatas riport = new RiportNyomtatas(new NyilvantartoLap(jv.JOGAZON, Tipus, false, (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal), null);
						string fileNev = "nyilvantarto_lap_";
						if(jv != null)
							fileNev += Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani) + "_" + sz.ADOAZON;
						// Each report is named nyilvantarto_lap_ followed by the person's current
						// name and tax id; OsszefuzesElkeszit then combines everything prepared
						// here.
						nyomtatasForm.RiportNyomtatasElkeszit(ref riport, fileNev, 1);
					}
				}
				nyomtatasForm.OsszefuzesElkeszit();
			}
			else
			{
				var valasztottJogviszonyok = JogviszonyGridView.Kivalsztottjogviszonyok();
				
				Program.foForm.progressBar.Maximum = valasztottJogviszonyok.Count;
				Program.foForm.progressBar.Value = 0;
				Program.foForm.progressBar.Visible = true;
				this.Cursor = Cursors.WaitCursor;
				Application.DoEvents();

				foreach(int jogviszonyAzon in valasztottJogviszonyok)
				{
					Program.foForm.progressBar.Value++;
					Application.DoEvents();

					// The report is built from the id alone, so a failed lookup below only
					// shortens the file name to its prefix.
					RiportNyomtatas riport = new RiportNyomtatas(new NyilvantartoLap(jogviszonyAzon, Tipus, false, (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal), null);
					
					JOGVISZONY jv = Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => j.JOGAZON == jogviszonyAzon).FirstOrDefault();

					string fileNev = "nyilvantarto_lap_";
					if(jv != null)
						fileNev += Segedeszkoz.TeljesNev(jv.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + jv.SZEMELY.ADOAZON;
					nyomtatasForm.RiportNyomtatasElkeszit(ref riport, fileNev, 1);
				}
				nyomtatasForm.OsszefuzesElkeszit();
			}
			this.Cursor = Cursors.Default;
			Application.DoEvents();
			Program.foForm.progressBar.Visible = false;
		}

		/// <summary>
		/// Moves the current cell one row up and rebuilds the preview in the same way as the tab
		/// change, but returns silently when no relationship matches; on the first row nothing
		/// happens.
		/// </summary>
		private void elozoBerlapButton_Click(object sender, EventArgs e)
		{
			if(Tipus == NyilvantartoLap.Tipus.Egysz)
			{
				if(szemelyGridView.CurrentRow != null && szemelyGridView.CurrentRow.Index != 0)
				{
					szemelyGridView.CurrentCell = szemelyGridView.Rows[szemelyGridView.CurrentRow.Index - 1].Cells[0];

					if(szemelyGridView.AktualisSzemely() != null)
					{
						UtolsoKivalasztott = szemelyGridView.AktualisSzemely() ?? 0;
						SZEMELY sz = Adatbazis.DB.DbGalnoDor.SZEMELY.Where(s => s.SZEMELYAZ == UtolsoKivalasztott).FirstOrDefault();
						var jv = sz.JOGVISZONY.FirstOrDefault(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);

						if(jv == null)
							return;

						reportViewer.FoRiport = new NyilvantartoLap(jv.JOGAZON, Tipus, false, (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal);
						reportViewer.Betolt();
					}
				}
			}
			else
			{
				if(JogviszonyGridView.CurrentRow != null && JogviszonyGridView.CurrentRow.Index != 0)
				{
					JogviszonyGridView.CurrentCell = JogviszonyGridView.Rows[JogviszonyGridView.CurrentRow.Index - 1].Cells[0];

					if(JogviszonyGridView.AktualisJogviszony() != null)
					{
						UtolsoKivalasztott = JogviszonyGridView.AktualisJogviszony() ?? 0;
						reportViewer.FoRiport = new NyilvantartoLap(UtolsoKivalasztott, Tipus, false, (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal);
						reportViewer.Betolt();
					}
				}
			}
		}

		/// <summary>
		/// Mirror of the previous-row handler: it stops on the last row, Rows.Count - 1, and
		/// otherwise moves down one row.
		/// </summary>
		private void kovBerlapButton_Click(object sender, EventArgs e)
		{
			if(Tipus == NyilvantartoLap.Tipus.Egysz)
			{
				if(szemelyGridView.CurrentRow != null && szemelyGridView.CurrentRow.Index != szemelyGridView.Rows.Count - 1)
				{
					szemelyGridView.CurrentCell = szemelyGridView.Rows[szemelyGridView.CurrentRow.Index + 1].Cells[0];

					if(szemelyGridView.AktualisSzemely() != null)
					{
						UtolsoKivalasztott = szemelyGridView.AktualisSzemely() ?? 0;
						SZEMELY sz = Adatbazis.DB.DbGalnoDor.SZEMELY.Where(s => s.SZEMELYAZ == UtolsoKivalasztott).FirstOrDefault();
						var jv = sz.JOGVISZONY.FirstOrDefault(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);

						if(jv == null)
							return;

						reportViewer.FoRiport = new NyilvantartoLap(jv.JOGAZON, Tipus, false, (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal);
						reportViewer.Betolt();
					}
				}
			}
			else
			{
				if(JogviszonyGridView.CurrentRow != null && JogviszonyGridView.CurrentRow.Index != JogviszonyGridView.Rows.Count - 1)
				{
					JogviszonyGridView.CurrentCell = JogviszonyGridView.Rows[JogviszonyGridView.CurrentRow.Index + 1].Cells[0];

					if(JogviszonyGridView.AktualisJogviszony() != null)
					{
						UtolsoKivalasztott = JogviszonyGridView.AktualisJogviszony() ?? 0;
						reportViewer.FoRiport = new NyilvantartoLap(UtolsoKivalasztott, Tipus, false, (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal);
						reportViewer.Betolt();
					}
				}
			}
		}

		/// <summary>
		/// Handles the E and K shortcuts for the two step buttons.
		/// </summary>
		private void NyilvantartoLapForm_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.Handled)
				return;
			// Ignored while a text-like control has focus, so the letters can still be typed, for
			// example into the month boxes.
			if(EzTextBoxJellegu(this.ActiveControl))
				return;

			if(e.KeyCode == Keys.E)
			{
				e.Handled = true;
				this.elozoBerlapButton.PerformClick();
			}
			else if(e.KeyCode == Keys.K)
			{
				e.Handled = true;
				this.kovBerlapButton.PerformClick();
			}
		}

		/// <summary>
		/// Clamps the edited box to 1 to 12, then lowers Tol to Ig if it exceeds it. Example: with
		/// Tol 9, typing Ig 15 gives Ig 12 and Tol stays 9; typing Ig 4 then makes Tol 4. The
		/// sender is told apart by its Name string, so renaming TolCalcBox would send it down the
		/// Ig branch.
		/// </summary>
		private void TolIgCalcBox_Validated(object sender, EventArgs e)
		{
			if(sender is CalcBox)
			{
				if(((CalcBox)sender).Name == "TolCalcBox")
				{
					if(TolCalcBox.ValueDecimal < 1)
						TolCalcBox.ValueDecimal = 1;
					if(TolCalcBox.ValueDecimal > 12)
						TolCalcBox.ValueDecimal = 12;
				}
				else
				{
					if(IgCalcBox.ValueDecimal < 1)
						IgCalcBox.ValueDecimal = 1;
					if(IgCalcBox.ValueDecimal > 12)
						IgCalcBox.ValueDecimal = 12;
				}

				if(TolCalcBox.ValueDecimal > IgCalcBox.ValueDecimal)
					TolCalcBox.ValueDecimal = IgCalcBox.ValueDecimal;
			}
		}


		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
	}
}
