/*
 * A popup form for editing the non-regular income rows (SZNEMREND entities) of one payroll
 * calculation in a grid. When the form is shown, the Megjelent handler displays the usable leave
 * days and rebuilds the grid from szamfejtes.szDB.SZNEMREND, keeping each row's entity in its Tag;
 * the Load handler fills the name combo column. Cell validation sets error texts. CellValidated
 * writes the row back into its entity, recalculates automatic leave amounts on every row and saves
 * newly added entities. F1 opens NemRendszeresForm as a picker and disables this form until
 * NemRendszeresBezarva reloads everything, and the close button validates and saves before raising
 * BezarEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
	public partial class SzamfejtesAlkalmazott_NemRendszeres : OsForm
	{
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Subscribers are notified when the form closes; BezarButton_Click only hides the form if
		/// at least one handler is attached.
		/// </summary>
		public delegate void BezarEventHandler();
		public event BezarEventHandler BezarEvent;

		/// <summary>
		/// Column name of the amount cell, also passed to the Kezi, Kezire and Automatikusra
		/// helpers that track whether that cell holds a manual amount.
		/// </summary>
		private static readonly String C_OSSZEG = "OSSZEG";     // oszlopnevek
		public bool CsakMegtekintes { get; set; }

		/// <summary>
		/// Payroll calculation whose SZNEMREND collection the grid edits and whose TavolletiDij and
		/// FelhasznalhatoSzabadsag supply the computed values.
		/// </summary>
		SzamfejtesAlkalmazott szamfejtes;
		/// <summary>
		/// The picker form and the row index are stored when F1 is pressed so NemRendszeresBezarva
		/// can use them after the picker closes.
		/// </summary>
		NemRendszeresForm nemRendszeresForm;
		int utolsoAktivSorIndex;
        /// <summary>
        /// The base form's Ctrl-Enter and Ctrl-T shortcuts are bound to the save and delete
        /// buttons. The grid reports errors through the form's errorProviderAll, which VaneHiba
        /// checks on close.
        /// </summary>
        public SzamfejtesAlkalmazott_NemRendszeres(SzamfejtesAlkalmazott Szamfejtes, bool csakMegtekintes)
		{
			InitializeComponent();
			BillentyukezelesOsFormon = true;
			CtrlEnterGomb = BezarButton;
			CtrlTorlesGomb = TorlesButton;

			GridView.AtugorjaNemolvashatoCellakat = true;
			CsakMegtekintes = csakMegtekintes;
			if (CsakMegtekintes)
			{
				TorlesButton.Enabled = false;
			}
			szamfejtes = Szamfejtes;
			GridView.errorProvider = this.errorProviderAll;
		}

		/// <summary>
		/// Clears and refills the grid from the calculation's entities. KOD receives the code as
		/// text and NEV receives the int code so it matches the combo items' Azon. A manual amount
		/// (KeziOsszeg) is shown in preference to OSSZEG and its cell is flagged with Kezire so
		/// SorUjraszamolas leaves it alone. On an exception the error is logged and shown, and the
		/// grid keeps any rows added so far.
		/// </summary>
		private void GridBetoltese()
		{
			try
			{
				GridView.Rows.Clear();

				EntityCollection<SZNEMREND> nr = szamfejtes.szDB.SZNEMREND;
				foreach (var item in nr)
				{
					String NEMRAZ = item.NEMRAZ.ToString();
					String OSSZEG = item.KeziOsszeg != null ? (item.KeziOsszeg ?? 0).toStringOsszeg() : item.OSSZEG.toStringOsszeg();
					String NAPOK = item.NAPOK.toStringHu(0, 2);

					int aktSor = GridView.Rows.Add(new object[] { NEMRAZ, item.NEMRAZ, NAPOK, OSSZEG });
					// Later handlers cast Tag to SZNEMREND; a null Tag means the row has no entity
					// yet.
					GridView.Rows[aktSor].Tag = item;
					SorBeallitas(aktSor);
					if (item.KeziOsszeg != null)
					{
						Kezire(aktSor, C_OSSZEG, GridView);
					}
				}
			}
			catch (Exception e)
			{
				log.Error(e);
				MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
			}
		}

		/// <summary>
		/// In view-only mode nothing is validated or saved. Otherwise ValidateChildren triggers
		/// GridView_Validating. When VaneHiba returns true the whole database is saved and a
		/// warning is shown if any row has the over-taken leave type; otherwise the reported
		/// control is handled and the form stays open.
		/// </summary>
		private void BezarButton_Click(object sender, EventArgs e)
		{
			if (!CsakMegtekintes)
			{
				this.ValidateChildren();
				Control hibasControl;
				if (VaneHiba(this, errorProviderAll, out hibasControl))
				{
					Adatbazis.DB.SaveDB(true, true);
					var tulvetts = szamfejtes.szDB.SZNEMREND.FirstOrDefault(nr => nr.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7);
					if (tulvetts != null)
					{
						MsgBox.Figyelmeztetes("Az Mt. alapján a túlvett szabadságra járó díjazás nem vonható vissza!", "Figyelem");
					}

				}
				else
				{
					HibasKontrolKezeles(hibasControl);
					return;
				}
			}
			if (BezarEvent != null)
			{
				// The display mode is set before Eltuntet, and BezarEvent is raised before the
				// form is hidden.
				this.Megjelenites = OsForm.MegjelenitesiMod.Lentrol;
				this.Eltuntet();
				BezarEvent();
				this.Hide();
			}
		}

		private void SzamfejtesAlkalmazott_NemRendszeres_Load(object sender, EventArgs e)
		{
			GridComboBetoltese();
		}

		/// <summary>
		/// Fills the NEV combo column. The first item has Azon 0 and empty text so a row can have
		/// no type, and CellValidated treats 0 as nothing to save. Only types that belong to the
		/// current company or have a null VAzon are listed.
		/// </summary>
		private void GridComboBetoltese()
		{
			try
			{
				DataGridViewComboBoxColumn combo = (DataGridViewComboBoxColumn)GridView.Columns["NEV"];
				combo.Items.Clear();
				combo.ValueMember = "Azon";
				combo.DisplayMember = "Szoveg";
				combo.Items.Add(new AzonSzoveg<int, String>(0, ""));				// Üres sor!

				var bevetelNemei = from p in Adatbazis.DB.DbGalnoDor.NemRend
								   where p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null
								   select p;

				foreach (var item in bevetelNemei)
				{
					combo.Items.Add(new AzonSzoveg<int, String>(item.NEMRAZ, item.NEMRNEV));
				}
			}
			catch (Exception e)
			{
				log.Error(e);
				MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
			}
		}

		/// <summary>
		/// Events already marked as handled are ignored. F1 on a row in edit mode opens the picker
		/// preselected with the row's type (0 if empty or not numeric), remembers the row index and
		/// disables this form until the picker's close event. Delete inside the grid with exactly
		/// one selected saved row deletes its entity and saves immediately. Otherwise Delete clears
		/// only the current cell, and only when the grid itself, not a combo editor, is active.
		/// Enter outside the grid and off a button moves focus to the next control.
		/// </summary>
		private void SzamfejtesAlkalmazott_NemRendszeres_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Handled) { return; }
			if (e.KeyCode == Keys.F1)
			{
				if (GridView.CurrentRow != null && !CsakMegtekintes)
				{
					e.Handled = true;
					nemRendszeresForm = new NemRendszeresForm(true);
					utolsoAktivSorIndex = GridView.CurrentRow.Index;
					int nemRendsz;
					int.TryParse((GridView.CurrentRow.Cells["NEV"].Value ?? 0).ToString(), out nemRendsz);
					nemRendszeresForm.AktualisNemRendszAzon = nemRendsz;
					this.Enabled = false;
					nemRendszeresForm.NemRendszeresBezarEvent += new NemRendszeresForm.NemRendszeresBezarEventHandler(NemRendszeresBezarva);
					PopupFormBeallitas(nemRendszeresForm, MegjelenitesiMod.Fentrol, false, true);
					return;
				}
			}
			if (this.ActiveControl is DataGridView || this.ActiveControl is DataGridViewComboBoxEditingControl)
			{
				if (e.KeyCode == Keys.Delete && !CsakMegtekintes)
				{
					if (GridView.SelectedRows.Count == 1 && !GridView.SelectedRows[0].IsNewRow)
					{
						SZNEMREND nemrend = (SZNEMREND)GridView.SelectedRows[0].Tag;
						if (nemrend != null)
						{
							Adatbazis.DB.DbGalnoDor.SZNEMREND.DeleteObject(nemrend);
							Adatbazis.DB.SaveDB(true, true);
						}
						GridView.Rows.Remove(GridView.SelectedRows[0]);
						e.Handled = true;
					}
					else if (GridView.CurrentCell != null && this.ActiveControl is DataGridView)
					{
						GridView.CurrentCell.Value = null;
						e.Handled = true;
					}
				}
			}
			else if (e.KeyCode == Keys.Return && !(this.ActiveControl is Button))
			{
				e.Handled = true;
				SelectNextControl(this.ActiveControl, true, true, true, false);
			}
		}

		private void SzamfejtesAlkalmazott_NemRendszeres_MegjelentEvent()
		{
			// Shows the usable leave days, with a red background when the value is negative.
			this.MaxSzabadsagLabel.Text = szamfejtes.FelhasznalhatoSzabadsag().toStringHu(0, 2);
			if (szamfejtes.FelhasznalhatoSzabadsag() < 0)
			{
				this.MaxSzabadsagLabel.BackColor = Color.Red;
			}
			else
			{
				this.MaxSzabadsagLabel.BackColor = Color.Transparent;
			}
			GridBetoltese();
			GridView.ComboBoxLenyilik = !CsakMegtekintes;
			GridView.ReadOnly = CsakMegtekintes;
			this.ActiveControl = GridView;
			if (GridView.Rows.Count > 0)
			{
				GridView.CurrentCell = GridView.Rows[0].Cells[0];
			}
		}

		/// <summary>
		/// Handling this event replaces the grid's default data-error dialog; the cell is not kept
		/// in an error state.
		/// </summary>
		private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.Cancel = false;
		}

		/// <summary>
		/// New rows are skipped. Choosing a different NEV value clears every other cell of the row,
		/// including its error text, so values from the previous type do not remain. A KOD entry is
		/// re-parsed into kod, looked up among all NemRend types and, if found, copied into NEV. A
		/// blank amount switches the cell back to automatic calculation. NAP is checked only when
		/// the cell is editable and must be greater than zero, so "0" is rejected.
		/// </summary>
		private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (GridView.Rows[e.RowIndex].IsNewRow) { return; }

			DataGridViewRow sor = GridView.Rows[e.RowIndex];
			DataGridViewCell cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

			if (GridView.Columns[e.ColumnIndex].Name == "NEV")
			{
				if (e.FormattedValue.ToString() == "")
				{
					cell.ErrorText = "A megnevezes nem lehet üres!";
				}

				if ((e.FormattedValue.ToString() != cell.FormattedValue.ToString()))
				{
					foreach (DataGridViewCell item in GridView.Rows[e.RowIndex].Cells)
					{
						if (item.OwningColumn.Name != "NEV")
						{
							item.Value = null;
							item.ErrorText = "";
						}
					}
				}
				cell.ErrorText = "";
			}
			int kod = 0;
			int.TryParse(GridView.Rows[e.RowIndex].Cells["KOD"].FormattedValue.ToString(), out kod);

			decimal osszeg = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells[C_OSSZEG].FormattedValue.ToString());
			decimal napok = 0;
			Segedeszkoz.tryToDecimal(GridView.Rows[e.RowIndex].Cells["NAP"].FormattedValue.ToString(), out napok);

			if (GridView.Columns[e.ColumnIndex].Name == "KOD")
			{
				if (e.FormattedValue.ToString() != "" && !int.TryParse(e.FormattedValue.ToString(), out kod))
				{
					cell.ErrorText = "Hibas kód érték!";
				}
				else if (Adatbazis.DB.DbGalnoDor.NemRend.FirstOrDefault(l => l.NEMRAZ == kod) == null)
				{
					cell.ErrorText = "Nem létező kód érték!";
				}
				else
				{
					GridView.Rows[e.RowIndex].Cells["NEV"].Value = kod;
					cell.ErrorText = "";
				}
			}
			if (GridView.Columns[e.ColumnIndex].Name == C_OSSZEG)
			{
				if (!Segedeszkoz.tryToDecimal(e.FormattedValue.ToString(), out osszeg))
				{
					if (e.FormattedValue.ToString().Trim() == "")
					{
						Automatikusra(e.RowIndex, C_OSSZEG, GridView);
					}
					cell.ErrorText = "Hibas összeg érték!";
				}
				else
				{
					cell.ErrorText = "";
				}
			}

			if (GridView.Columns[e.ColumnIndex].Name == "NAP" && !cell.ReadOnly)
			{
				if ((!Segedeszkoz.tryToDecimal(e.FormattedValue.ToString(), out napok)) || ((decimal)napok <= 0))
				{
					cell.ErrorText = "Hibas nap/hónap érték!";
				}
				else
				{
					cell.ErrorText = "";
				}
			}

			// The row's error text becomes the last non-empty cell error in column order.
			String ertek = "";
			foreach (DataGridViewCell item in sor.Cells)
			{
				if (item.ErrorText != "")
				{
					ertek = item.ErrorText;
				}
			}
			sor.ErrorText = ertek;
		}

		/// <summary>
		/// Runs after any cell passes validation. Rows with type 0 are ignored. A changed NEV value
		/// reapplies the NAP setup and copies the type into KOD. The automatic amounts of every row
		/// are then recalculated before this row's days and amount are read back. A row without an
		/// entity gets a new SZNEMREND, which is added to the collection and stored in the Tag.
		/// </summary>
		private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (GridView.Rows[e.RowIndex].IsNewRow) { return; }

			int kedvno = (int)(((DataGridViewComboBoxCell)GridView.Rows[e.RowIndex].Cells["NEV"]).Value ?? 0);
			if (kedvno == 0) return;

			if (GridView.Columns[e.ColumnIndex].Name == "NEV")
			{
				SorBeallitas(e.RowIndex);
				GridView.Rows[e.RowIndex].Cells["KOD"].Value = GridView.Rows[e.RowIndex].Cells["NEV"].Value;
			}
			else if (GridView.Columns[e.ColumnIndex].Name == "KOD")
			{
				SorBeallitas(e.RowIndex);
			}

			for (int sorIndex = 0; sorIndex < GridView.Rows.Count; sorIndex++)
			{
				SorUjraszamolas(sorIndex);
			}

			decimal napok = 0;
			Segedeszkoz.tryToDecimal(GridView.Rows[e.RowIndex].Cells["NAP"].FormattedValue.ToString(), out napok);

			decimal osszeg = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells[C_OSSZEG].FormattedValue.ToString());

			SZNEMREND nemr = (SZNEMREND)GridView.Rows[e.RowIndex].Tag;
			if (nemr == null)
			{
				nemr = new SZNEMREND();
				szamfejtes.szDB.SZNEMREND.Add(nemr);
				GridView.Rows[e.RowIndex].Tag = nemr;
			}
			nemr.NEMRAZ = kedvno;
			// Contribution flags default to false when the type leaves them null.
			if (nemr.NemRend != null)
			{
				nemr.SzocHoKoteles = nemr.NemRend.SZOCHOKOT ?? false;
				nemr.NyugdijJarulekKoteles = nemr.NemRend.NYJKOT ?? false;
				nemr.EgBiztJarulekKoteles = nemr.NemRend.EBKOT ?? false;
				nemr.NEMRJELL = nemr.NemRend.NEMRJELL;
				nemr.KONV08 = nemr.NemRend.KONV08;
				nemr.AdatlapSor = nemr.NemRend.ADLAPSOR;
			}

			// A manual amount goes to KeziOsszeg and leaves OSSZEG as it was. An automatic amount
			// is written to OSSZEG and clears KeziOsszeg.
			if (Kezi(e.RowIndex, C_OSSZEG, GridView))
			{
				nemr.KeziOsszeg = osszeg;
			}
			else
			{
				nemr.OSSZEG = osszeg;
				nemr.KeziOsszeg = null;
			}

			nemr.NAPOK = napok;
			nemr.MODDATE = System.DateTime.Now;
			nemr.MODNEV = Globalis.Felhasznalo.Nev;
			// Only newly added entities are saved here; changes to existing ones wait for a later
			// SaveDB, such as the one in BezarButton_Click.
			if (nemr.EntityState == System.Data.EntityState.Added) Adatbazis.DB.SaveDB(true, true);
			String ertek = "";
			foreach (DataGridViewCell item in GridView.Rows[e.RowIndex].Cells)
			{
				if (item.ErrorText != "")
				{
					ertek = item.ErrorText;
				}
			}
			GridView.Rows[e.RowIndex].ErrorText = ertek;
			return;
		}

		/// <summary>
		/// Rows without an entity, rows with a manual amount and rows whose amount cell is
		/// read-only are left unchanged. For the leave type the amount is TavolletiDij(days, null,
		/// 17). For over-taken leave the same value is negated: if TavolletiDij returned 30000, the
		/// cell shows -30000. Other types are not touched. The type comes from the stored entity's
		/// NEMRJELL, not from the combo.
		/// </summary>
		private void SorUjraszamolas(int sorIndex)
		{
			SZNEMREND nemr = ((SZNEMREND)GridView.Rows[sorIndex].Tag);
			if (nemr == null) return;

			if (Kezi(sorIndex, C_OSSZEG, GridView)) return;

			if (!GridView.Rows[sorIndex].Cells[C_OSSZEG].ReadOnly)
			{
				decimal napok = 0;
				Segedeszkoz.tryToDecimal(GridView.Rows[sorIndex].Cells["NAP"].FormattedValue.ToString(), out napok);

				if (nemr.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
				{
					decimal nap1 = szamfejtes.TavolletiDij(napok, null, 17);

					GridView.Rows[sorIndex].Cells[C_OSSZEG].Value = (nap1).toStringOsszeg();
					GridView.Rows[sorIndex].Cells[C_OSSZEG].ErrorText = "";
				}
				else if (nemr.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7)
				{
					decimal nap1 = -1 * szamfejtes.TavolletiDij(napok, null, 17);

					GridView.Rows[sorIndex].Cells[C_OSSZEG].Value = (nap1).toStringOsszeg();
					GridView.Rows[sorIndex].Cells[C_OSSZEG].ErrorText = "";
				}
			}
		}

		/// <summary>
		/// Marks the whole grid as faulty if any visible row has an error. The exception is the new
		/// row when all of its visible cells are empty: its error text is cleared instead.
		/// </summary>
		private void GridView_Validating(object sender, CancelEventArgs e)
		{
			errorProviderAll.SetError(GridView, "");
			foreach (DataGridViewRow item in GridView.Rows)
			{
				// A láthatóakat kell csak figyelni
				if (item.Visible && item.ErrorText != "")
				{
					if (item.IsNewRow)
					{
						bool minden = true;
						foreach (DataGridViewCell cel in item.Cells)
						{
							if (cel.Value != null && cel.Value.ToString() != "" && cel.Visible) minden = false;
						}
						if (minden)
						{
							item.ErrorText = "";
						}
						else
						{
							errorProviderAll.SetError(GridView, "Hibás mezők!");
						}
					}
					else
					{
						errorProviderAll.SetError(GridView, "Hibás mezők!");
					}
				}
			}
		}

		/// <summary>
		/// Starting to edit the amount on a leave or over-taken leave row marks it manual first, so
		/// the recalculation does not overwrite the typed value.
		/// </summary>
		private void GridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (GridView.Columns[e.ColumnIndex].Name == C_OSSZEG)
			{
				int NEMRAZ = (int)(GridView.Rows[e.RowIndex].Cells["NEV"].Value ?? 0);
				NemRend nemrendItem = Adatbazis.DB.DbGalnoDor.NemRend.FirstOrDefault(nr => nr.NEMRAZ == NEMRAZ);
				if (nemrendItem != null)
				{
					if (nemrendItem.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5 || nemrendItem.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7)
					{
						Kezire(e.RowIndex, C_OSSZEG, GridView);
					}
				}
			}
		}

		/// <summary>
		/// VakMezo is called with false on the NAP cell for leave, severance and over-taken leave
		/// types and with true for all other types. Rows without a resolvable type are left as they
		/// are.
		/// </summary>
		private void SorBeallitas(int sorIndex)
		{
			DataGridViewRow sor = GridView.Rows[sorIndex];
			NemRend rend = SorNemRend(sor);
			if (rend == null) return;

			if (rend.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5
				|| rend.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6
				|| rend.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7)
			{
				sor.Cells["NAP"].VakMezo(false);
			}
			else
			{
				sor.Cells["NAP"].VakMezo(true);
			}
		}

		/// <summary>
		/// A null or non-numeric NEV value is looked up as code 0. Returns null when no type has
		/// that code.
		/// </summary>
		NemRend SorNemRend(DataGridViewRow sor)
		{
			int NEMRAZ;
			int.TryParse((sor.Cells["NEV"].Value ?? 0).ToString(), out NEMRAZ);

			NemRend rend = Adatbazis.DB.DbGalnoDor.NemRend.FirstOrDefault(e => e.NEMRAZ == NEMRAZ);
			return rend;
		}

		/// <summary>
		/// Saves, re-enables the form and reloads the combo and the grid, then returns to the
		/// remembered row if it still exists. If the picker returned a code other than -1, that
		/// code is written into KOD and NEV, adding a real row first when the cursor is on the new
		/// row. Two Right keys then move past KOD and NEV, and the grid flag set just before them
		/// stops the combo from opening.
		/// </summary>
		private void NemRendszeresBezarva()
		{
			Adatbazis.DB.SaveDB(true, true);
			this.Enabled = true;
			GridComboBetoltese();
			GridBetoltese();
			if (GridView.Rows.Count > utolsoAktivSorIndex && utolsoAktivSorIndex >= 0)
			{
				GridView.CurrentCell = GridView.Rows[utolsoAktivSorIndex].Cells["KOD"];
			}
			if ((nemRendszeresForm != null) && (nemRendszeresForm.AktualisNemRendszAzon != -1) && (GridView.CurrentCell != null))
			{
				if (GridView.CurrentCell.OwningRow.IsNewRow)
				{
					GridView.CurrentCell = GridView.Rows[GridView.Rows.Add()].Cells[0];
				}
				GridView.CurrentCell.OwningRow.Cells["KOD"].Value = nemRendszeresForm.AktualisNemRendszAzon;
				GridView.CurrentCell.OwningRow.Cells["NEV"].Value = nemRendszeresForm.AktualisNemRendszAzon;
				SorBeallitas(GridView.CurrentCell.OwningRow.Index);
				GridView.NemKellCombotNyitniLegkozelebb = true;
				SendKeys.Send("{RIGHT}");
				SendKeys.Send("{RIGHT}");
			}
		}

		/// <summary>
		/// Same deletion as the Delete key, but applied to the current row rather than to the
		/// selection.
		/// </summary>
		private void TorlesButton_Click(object sender, EventArgs e)
		{
			if (GridView.CurrentRow != null && !GridView.CurrentRow.IsNewRow)
			{
				SZNEMREND nemrend = (SZNEMREND)GridView.CurrentRow.Tag;
				if (nemrend != null)
				{
					Adatbazis.DB.DbGalnoDor.SZNEMREND.DeleteObject(nemrend);
					Adatbazis.DB.SaveDB(true, true);
				}
				GridView.Rows.Remove(GridView.CurrentRow);
			}
		}

		/// <summary>
		/// After a KOD edit without an error, focus moves right to NEV and the combo is not opened.
		/// </summary>
		private void GridView_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (GridView.Columns[e.ColumnIndex].Name == "KOD" && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText == "")
			{
				GridView.NemKellCombotNyitniLegkozelebb = true;
				System.Windows.Forms.SendKeys.Send("{RIGHT}");
			}
		}

		private void GridView_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// A read-only NAP cell is skipped by sending Right.
			if (GridView.Columns[e.ColumnIndex].Name == "NAP" && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
			{
				System.Windows.Forms.SendKeys.Send("{RIGHT}");
			}
		}
	}
}
