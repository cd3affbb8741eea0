/*
 * Edits the wage supplements and the deductions of the current employment record (`jogviszony`) in
 * two grids, and shows or hides the date fields that depend on other inputs. Both grids follow the
 * same path. A combo column is filled from the lookup table. `CellValidated` keeps the code and
 * name columns in step and sets cell errors. `RowValidated` copies an error-free row into the
 * `JOGPOTLEK` or `JOGLEVON` entity kept in the row's `Tag`, creating it and adding it to the
 * record on first save. F1 opens a lookup popup with this form disabled until its close event
 * saves, reloads and re-enables it; deduction order lives in `Sorrend`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using System.Linq;
using System.Data.Objects;
using ClassExtensions;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        #region Bérpótlékok Grid

        /// <summary>
        /// Rebuilds the supplement name combo column from scratch, so calling it again after the
        /// table changed does not duplicate items; the item value is the supplement id and the
        /// shown text is its name.
        /// </summary>
        private void BerpotlekGridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn BERPOTLEK = (DataGridViewComboBoxColumn)BerpotlekDataGridView.Columns["PNEV"];
                BERPOTLEK.Items.Clear();
                BERPOTLEK.ValueMember = "Azon";
                BERPOTLEK.DisplayMember = "Szoveg";

                // The blank item with id 0 goes first, so a cell holding 0 shows an empty name,
                // which `CellValidated` then reports as an error.
                BERPOTLEK.Items.Add(new AzonSzoveg<int, string>(0, ""));

                // Offers the supplements of the current company together with the shared ones
                // whose `VAzon` is null, sorted by name.
                var berpotlek = Adatbazis.DB.DbGalnoDor.POTLEK.
                                Where(L => L.VAzon == Adatbazis.DB.vallalat.VAzon || L.VAzon == null).
                                OrderBy(L => L.POTNEV).
                                ToList<POTLEK>();

                foreach (POTLEK ber in berpotlek)
                {
                    BERPOTLEK.Items.Add(new AzonSzoveg<int, string>(ber.POTAZON, ber.POTNEV));
                }
            }
            catch (Exception ex)
            {
                // On any failure the exception is logged and a message is shown; items added
                // before the failure stay in the combo.
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat initializálása közben!",
                            "Hiba!",
                             MsgButtons.OK,
                             MsgBoxIcon.Information,
                             MessageBoxDefaultButton.Button1,
                             MsgBoxAnimateStyle.FadeIn);
            }
        }

        private void BerpotlekDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // The grid has already removed the row itself, so false only deletes the stored entity
            // and never tries to remove the row a second time.
            PotlekTorlese(e.Row, false);
        }

        /// <summary>
        /// Checks a supplement cell after editing and fills the matching column, so that typing a
        /// code sets the name and picking a name sets the code; an invalid value only sets the
        /// cell's error text and leaves the other column unchanged.
        /// </summary>
        private void BerpotlekDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // ha nemértéket nem ertekelünk ki.
            if (BerpotlekDataGridView.Rows[e.RowIndex].IsNewRow)
                return;

            DataGridViewRow ACTROW = BerpotlekDataGridView.Rows[e.RowIndex];
            string ACTCOLNAME = BerpotlekDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell ACTCELL = BerpotlekDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // For the combo column the formatted value is the shown name, not the id, so the empty
            // check below also catches the blank id-0 item.
            string ACTVALUE = ACTCELL.FormattedValue != null ? ACTCELL.FormattedValue.ToString() : "";

            if (ACTCOLNAME == "PNEV")
            {
                if (ACTVALUE == "")
                {
                    ACTCELL.ErrorText = "A megnevezes nem lehet üres!";
                    return;
                }

                // ACTCELL.Value is the Azon of the chosen AzonSzoveg item, that is, the supplement code.
                ACTROW.Cells["PKOD"].Value = ACTCELL.Value.ToString();
                // Both cells now agree, so any earlier error on either of them is cleared.
                ACTROW.Cells["PKOD"].ErrorText = ACTCELL.ErrorText = "";
            }
            else if (ACTCOLNAME == "PKOD")
            {
                int kod = 0;
                if (!int.TryParse(ACTVALUE, out kod))
                {
                    ACTCELL.ErrorText = "Hibas kód érték!";
                    return;
                }

                // The typed code is accepted only if a `POTLEK` row with that id exists.
                POTLEK kivallalat = Adatbazis.DB.DbGalnoDor.POTLEK.FirstOrDefault(L => L.POTAZON == kod);

                if (kivallalat == null)
                {
                    ACTCELL.ErrorText = "Nem létező kód érték!";
                    return;
                }

                // The combo cell stores the id; its shown name comes from the combo items loaded
                // earlier.
                ACTROW.Cells["PNEV"].Value = kod;
                ACTROW.Cells["PNEV"].ErrorText = ACTCELL.ErrorText = "";
            }
            else if (ACTCOLNAME == "MERTEK")
            {
                // An empty rate is allowed; anything else must convert to a decimal.
                if (ACTVALUE != "" && !Segedeszkoz.tryToDecimal(ACTVALUE))
                {
                    ACTCELL.ErrorText = "Hibas érték!";
                    return;
                }
                ACTCELL.ErrorText = "";
            }
        }

        /// <summary>
        /// Saves a finished supplement row into its entity once the user leaves it; new-row
        /// placeholders and rows that `TeljesenUresSorTorles` deletes are skipped.
        /// </summary>
        private void BerpotlekDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // ha nem érték nem ertekelünk ki.
            if (BerpotlekDataGridView.Rows[e.RowIndex].IsNewRow)
                return;

            //ha a sorban nincsen egy cella tartalma sem törlés lesz
            if (TeljesenUresSorTorles(BerpotlekDataGridView.Rows[e.RowIndex]))
                return;

            // Rows are revalidated first, and nothing is written while any cell of the row still
            // has an error.
            BerpotlekDataGridView.ValidateRow(e.RowIndex);

            if (!BerpotlekDataGridView.NincsSorHiba(e.RowIndex))
                return;

            JOGPOTLEK JOGBERPOTLEK = (JOGPOTLEK)BerpotlekDataGridView.Rows[e.RowIndex].Tag;
            DataGridViewRow ACTROW = BerpotlekDataGridView.Rows[e.RowIndex];

            // The `Tag` links the grid row to its entity. Storing the new entity there makes later
            // edits of the same row update it instead of adding another one.
            if (JOGBERPOTLEK == null)
            {
                JOGBERPOTLEK = new JOGPOTLEK();
                jogviszony.JOGPOTLEK.Add(JOGBERPOTLEK);
                BerpotlekDataGridView.Rows[e.RowIndex].Tag = JOGBERPOTLEK;
            }

            // A null combo value is stored as 0.
            JOGBERPOTLEK.POTAZON = (int)(((DataGridViewComboBoxCell)ACTROW.Cells["PNEV"]).Value ?? 0); //A konverzio csak igy mukodik long--> int
            JOGBERPOTLEK.POTMERT = Segedeszkoz.toDecimal(ACTROW.Cells["MERTEK"].FormattedValue.ToString());
            // Each save stamps the change time and the current user's name.
            JOGBERPOTLEK.MODDATE = DateTime.Now;
            JOGBERPOTLEK.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Runs when the supplement lookup popup closes; it undoes the disabling done when F1
        /// opened the popup.
        /// </summary>
        private void BerpotlekBezarva()
        {
            // Commits pending changes, including entities added by `RowValidated`, before the grid
            // is rebuilt from the record.
            Adatbazis.DB.SaveDB();

            this.Enabled = true;

            BerpotlekGridBetoltese();
            // Reloading the combo lets a supplement just created in the popup be chosen in the
            // grid.
            BerpotlekGridComboBetoltese();

            // Returns to the row that was current when F1 was pressed (`PotlekAktivSorIndex`), if
            // it still exists after the reload; -1 skips this step.
            if (BerpotlekDataGridView.Rows.Count > PotlekAktivSorIndex
                && PotlekAktivSorIndex >= 0)
            {
                BerpotlekDataGridView.CurrentCell = BerpotlekDataGridView.Rows[PotlekAktivSorIndex].Cells["PKOD"];
                // The new-row placeholder is marked dirty so the grid treats it as being edited.
                if (BerpotlekDataGridView.CurrentRow.IsNewRow)
                    BerpotlekDataGridView.NotifyCurrentCellDirty(true);
            }

            // If the popup returned a chosen supplement id other than -1, it is written into both
            // the code and the name cell of the current row.
            if (berpotlekokForm != null && berpotlekokForm.AktualisBerpotlekAzon != -1 &&
                BerpotlekDataGridView.CurrentCell != null)
            {
                BerpotlekDataGridView.CurrentCell.OwningRow.Cells["PKOD"].Value = berpotlekokForm.AktualisBerpotlekAzon;
                BerpotlekDataGridView.CurrentCell.OwningRow.Cells["PNEV"].Value = berpotlekokForm.AktualisBerpotlekAzon;
            }
        }

        /// <summary>
        /// Handling the event keeps the grid's default error dialog from appearing for bad cell
        /// values; the validation handlers set the error texts instead.
        /// </summary>
        private void BerpotlekDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false; //lekezelt hiba
        }

        /// <summary>
        /// Deletes a supplement row. A row with an entity in its `Tag` is deleted from the database
        /// and saved, and the grid is reloaded. A row that was never saved is only removed from the
        /// grid, and only when `SortIs` is true and it is not the new-row placeholder.
        /// </summary>
        private void PotlekTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor == null)
                return;
            if (sor.Tag != null)
            {
                JOGPOTLEK TOROLBERPOTLEK = (JOGPOTLEK)sor.Tag;
                if (TOROLBERPOTLEK != null)
                {
                    Adatbazis.DB.DbGalnoDor.DeleteObject(TOROLBERPOTLEK);
                    Adatbazis.DB.SaveDB();
                    BerpotlekGridBetoltese();
                }
            }
            else if (SortIs && !sor.IsNewRow)
                BerpotlekDataGridView.Rows.Remove(sor);
        }

        /// <summary>
        /// Deletes the current supplement after the user confirms; nothing happens when no row or
        /// the placeholder row is current.
        /// </summary>
        private void BerpotlekTorlesButton_Click(object sender, EventArgs e)
        {
            if (BerpotlekDataGridView.CurrentRow == null || BerpotlekDataGridView.CurrentRow.IsNewRow)
                return;

            // The default button is the second one (No), so pressing Enter does not delete.
            if (MsgBox.Show("Biztos hogy törli a kiválasztott bérpótlékot?",
                        "Figyelem!",
                         MsgButtons.YesNo,
                         MsgBoxIcon.Question,
                         MessageBoxDefaultButton.Button2,
                         MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
            {
                PotlekTorlese(BerpotlekDataGridView.CurrentRow, true);
            }
        }

        /// <summary>
        /// Key handler shared by the supplement and other-allowance grids. It always returns true,
        /// whether or not a key was handled.
        /// </summary>
        private bool PotlekJuttat_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+T goes through the matching delete button, so the confirmation dialog still
            // appears.
            if (e.KeyCode == Keys.T && e.Control)
            {
                if (this.ActiveControl == EgyebJutDataGridView)
                {
                    e.Handled = true;
                    EgyJutTorlesButton.PerformClick();
                }
                else if (this.ActiveControl == BerpotlekDataGridView)
                {
                    e.Handled = true;
                    BerpotlekTorlesButton.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 chooses a popup by the group box containing the focused control, so it works
                // from any control inside the box.
                Control szuloGroupbox = SzuloKereso(this.ActiveControl, typeof(GroupBoxControl));

                if (szuloGroupbox == EgyebJutGroupBox)
                {
                    // The current row index is kept for the close handler to restore; it is -1
                    // when there is no current row.
                    EgyebJutUtolsoAktivSorIndex = (EgyebJutDataGridView.CurrentRow == null) ? -1 : EgyebJutDataGridView.CurrentRow.Index;
                    e.Handled = true;
                    egyebJuttatasokForm = new EgyebJuttatasokForm(true);

                    // The popup is shown only when a row is current. Otherwise it is created and
                    // the key marked handled, but nothing opens.
                    if (EgyebJutDataGridView.CurrentRow != null)
                    {
                        if (EgyebJutDataGridView.CurrentCell.OwningRow.Tag != null)
                        {
                            egyebJuttatasokForm.AktualisEgyebJutAzon = ((JOGEJUT)EgyebJutDataGridView.CurrentCell.OwningRow.Tag).EGYEBAZ;
                        }
                        else
                        {
                            // For a row with no entity, a space is typed into the code cell and
                            // processed by `DoEvents` before the edit ends, so the row has been
                            // edited before the popup opens.
                            EgyebJutDataGridView.CurrentCell = EgyebJutDataGridView.CurrentRow.Cells["EKOD"];
                            EgyebJutDataGridView.BeginEdit(false);
                            SendKeys.Send(" ");
                            Application.DoEvents();
                            EgyebJutDataGridView.EndEdit();
                        }

                        // The close event brings control back to `EgyebJuttatasokBezarva`, the
                        // only place shown here that re-enables this form after the next line
                        // disables it.
                        egyebJuttatasokForm.EgyebJuttatasokBezarEvent += new EgyebJuttatasokForm.EgyebJuttatasokBezarEventHandler(EgyebJuttatasokBezarva);
                        this.Enabled = false;
                        PopupFormBeallitas(egyebJuttatasokForm, MegjelenitesiMod.Jobbrol, false, true);
                    }
                }
                else if (szuloGroupbox == BerpotlekGroupBox)
                {
                    // Kept for `BerpotlekBezarva`, which moves back to this row after reloading.
                    PotlekAktivSorIndex = (BerpotlekDataGridView.CurrentRow == null) ? -1 : BerpotlekDataGridView.CurrentRow.Index;
                    e.Handled = true;

                    berpotlekokForm = new BerpotlekokForm(true);

                    if (BerpotlekDataGridView.CurrentRow != null)
                    {
                        if (BerpotlekDataGridView.CurrentCell.OwningRow.Tag != null)
                        {
                            // A saved row opens the popup on its current supplement.
                            berpotlekokForm.AktualisBerpotlekAzon = ((JOGPOTLEK)BerpotlekDataGridView.CurrentCell.OwningRow.Tag).POTAZON;
                        }
                        else
                        {
                            BerpotlekDataGridView.CurrentCell = BerpotlekDataGridView.CurrentRow.Cells["PKOD"];
                            BerpotlekDataGridView.BeginEdit(false);
                            SendKeys.Send(" ");
                            Application.DoEvents();
                            BerpotlekDataGridView.EndEdit();
                        }

                        // `BerpotlekBezarva` saves, reloads and re-enables this form when the
                        // popup closes.
                        berpotlekokForm.BerPotlekokBezarEvent += new BerpotlekokForm.BerPotlekokBezarEventHandler(BerpotlekBezarva);
                        this.Enabled = false;
                        PopupFormBeallitas(berpotlekokForm, MegjelenitesiMod.Jobbrol, false, true);
                        // Focus is put back on the supplement grid after the popup is set up.
                        this.ActiveControl = BerpotlekDataGridView;
                    }
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// The date field for the legal title is shown only while a title is selected. Clearing the
        /// selection also clears its text and error, so a hidden date is never kept or reported.
        /// </summary>
        private void jogcimListaControl_Validating(object sender, CancelEventArgs e)
        {
            if (jogcimListaControl.KivalasztottAzon != "")
            {
                jogcDatumTextBox.Enabled = true;
                jogcDatumTextBox.Visible = true;
                jogcDatumLabel.Enabled = true;
                jogcDatumLabel.Visible = true;
            }
            else
            {
                jogcDatumTextBox.Text = "";
                errorProviderAll.SetError(jogcDatumTextBox, "");
                jogcDatumTextBox.Enabled = false;
                jogcDatumTextBox.Visible = false;
                jogcDatumLabel.Enabled = false;
                jogcDatumLabel.Visible = false;
            }
        }

        private void jogcDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Hidden or inactive fields are skipped, as decided by `KellEMutatni`.
            if (!KellEMutatni(jogcDatumTextBox)) return;

            DatumValidalas(jogcDatumTextBox, errorProviderAll, true, false);
        }

        private void GYEDMelletiMunkavegzesTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GYEDMelletiMunkavegzesTextBox)) return;

            // Only the exact text "X" shows the from/to dates of work during the childcare benefit
            // period; any other value hides them.
            if (GYEDMelletiMunkavegzesTextBox.Text == "X")
            {
                GYEDMelletiMunkavegzesDatumIgLabel.Enabled = true;
                GYEDMelletiMunkavegzesDatumIgTextBox.Enabled = true;
                GYEDMelletiMunkavegzesDatumTolLabel.Enabled = true;
                GYEDMelletiMunkavegzesDatumTolTextBox.Enabled = true;

                GYEDMelletiMunkavegzesDatumIgLabel.Visible = true;
                GYEDMelletiMunkavegzesDatumIgTextBox.Visible = true;
                GYEDMelletiMunkavegzesDatumTolLabel.Visible = true;
                GYEDMelletiMunkavegzesDatumTolTextBox.Visible = true;
            }
            else
            {
                GYEDMelletiMunkavegzesDatumIgLabel.Enabled = false;
                GYEDMelletiMunkavegzesDatumIgTextBox.Enabled = false;
                GYEDMelletiMunkavegzesDatumTolLabel.Enabled = false;
                GYEDMelletiMunkavegzesDatumTolTextBox.Enabled = false;

                GYEDMelletiMunkavegzesDatumIgLabel.Visible = false;
                GYEDMelletiMunkavegzesDatumIgTextBox.Visible = false;
                GYEDMelletiMunkavegzesDatumTolLabel.Visible = false;
                GYEDMelletiMunkavegzesDatumTolTextBox.Visible = false;

                // Hiding also clears both dates and their errors, so values that are no longer
                // visible are not kept.
                GYEDMelletiMunkavegzesDatumIgTextBox.Text = "";
                GYEDMelletiMunkavegzesDatumTolTextBox.Text = "";
                errorProviderAll.SetError(GYEDMelletiMunkavegzesDatumTolTextBox, "");
                errorProviderAll.SetError(GYEDMelletiMunkavegzesDatumIgTextBox, "");
            }
        }

        private void GYESMelletiMunkavegzesTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GYESMelletiMunkavegzesTextBox)) return;

            // Same rule as for the other childcare benefit: only "X" shows the date pair, and any
            // other value hides and clears it.
            if (GYESMelletiMunkavegzesTextBox.Text == "X")
            {
                GYESMelletiMunkavegzesDatumIgLabel.Enabled = true;
                GYESMelletiMunkavegzesDatumIgTextBox.Enabled = true;
                GYESMelletiMunkavegzesDatumTolLabel.Enabled = true;
                GYESMelletiMunkavegzesDatumTolTextBox.Enabled = true;

                GYESMelletiMunkavegzesDatumIgLabel.Visible = true;
                GYESMelletiMunkavegzesDatumIgTextBox.Visible = true;
                GYESMelletiMunkavegzesDatumTolLabel.Visible = true;
                GYESMelletiMunkavegzesDatumTolTextBox.Visible = true;
            }
            else
            {
                GYESMelletiMunkavegzesDatumIgLabel.Enabled = false;
                GYESMelletiMunkavegzesDatumIgTextBox.Enabled = false;
                GYESMelletiMunkavegzesDatumTolLabel.Enabled = false;
                GYESMelletiMunkavegzesDatumTolTextBox.Enabled = false;

                GYESMelletiMunkavegzesDatumIgLabel.Visible = false;
                GYESMelletiMunkavegzesDatumIgTextBox.Visible = false;
                GYESMelletiMunkavegzesDatumTolLabel.Visible = false;
                GYESMelletiMunkavegzesDatumTolTextBox.Visible = false;

                GYESMelletiMunkavegzesDatumIgTextBox.Text = "";
                GYESMelletiMunkavegzesDatumTolTextBox.Text = "";
                errorProviderAll.SetError(GYESMelletiMunkavegzesDatumTolTextBox, "");
                errorProviderAll.SetError(GYESMelletiMunkavegzesDatumIgTextBox, "");
            }
        }

        /// <summary>
        /// The date pair handlers first check their own date, then check the from/to pair together.
        /// The third argument of `TolIgDatumEllenorzes` is true when called from the from-date and
        /// false from the to-date.
        /// </summary>
        private void GYEDMelletiMunkavegzesDatumTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GYEDMelletiMunkavegzesDatumTolTextBox)) return;

            DatumValidalas(GYEDMelletiMunkavegzesDatumTolTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(GYEDMelletiMunkavegzesDatumTolTextBox, GYEDMelletiMunkavegzesDatumIgTextBox, true, errorProviderAll);
        }

        private void GYEDMelletiMunkavegzesDatumIgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GYEDMelletiMunkavegzesDatumIgTextBox)) return;

            DatumValidalas(GYEDMelletiMunkavegzesDatumIgTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(GYEDMelletiMunkavegzesDatumTolTextBox, GYEDMelletiMunkavegzesDatumIgTextBox, false, errorProviderAll);
        }

        private void GYESMelletiMunkavegzesDatumTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GYESMelletiMunkavegzesDatumTolTextBox)) return;

            DatumValidalas(GYESMelletiMunkavegzesDatumTolTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(GYESMelletiMunkavegzesDatumTolTextBox, GYESMelletiMunkavegzesDatumIgTextBox, true, errorProviderAll);
        }

        private void GYESMelletiMunkavegzesDatumIgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GYESMelletiMunkavegzesDatumIgTextBox)) return;

            DatumValidalas(GYESMelletiMunkavegzesDatumIgTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(GYESMelletiMunkavegzesDatumTolTextBox, GYESMelletiMunkavegzesDatumIgTextBox, false, errorProviderAll);
        }

        private void regiFEORListaControl_Enter(object sender, EventArgs e)
        {
            // Offsets 0 and the control's height place the tip just below the control's left edge.
            toolTip.Show("2010.12.31-ig hatályos, a T1041-hez kell 2011 elötti jogviszony változásakor."
                , regiFEORListaControl
                , 0
                , regiFEORListaControl.Height);
        }

        private void fEORListaControl_Enter(object sender, EventArgs e)
        {
            toolTip.Show("2011.01.01-től hatályos."
                , fEORListaControl
                , fEORListaControl.Width);
        }

        private void jogcDatumTextBox_Enter(object sender, EventArgs e)
        {
            // Shown whenever the legal title date field gets focus.
            toolTip.Show("Csak akkor kell kitölteni, ha nem egyezik meg a belépés dátumával."
                        , jogcDatumTextBox);
        }

        #region Levonások Grid

        /// <summary>
        /// Rebuilds the deduction grid from the record's `JOGLEVON` entries in `Sorrend` order;
        /// `FelButton_Click` relies on this order.
        /// </summary>
        private void LevGridBetoltese()
        {
            try
            {
                LevGridView.Rows.Clear();

                // The combo items are reloaded before rows are added, so each row's id can match
                // an item.
                LevonGridComboBetoltese();

                var rendsorrend = from j in jogviszony.JOGLEVON
                                  orderby j.Sorrend 
                                  select j;

                object[] row;
                foreach (JOGLEVON JL in rendsorrend)
                {
                    // The cell values follow the column order: the code as text, the id for the
                    // name combo, then the amounts and limits formatted for display.
                    row = new object[] { JL.LEVAZON.ToString()
                        , JL.LEVAZON
                        , JL.LEVFT.toStringOsszegUres()
                        , JL.LEVSZAZ.toStringHu(0, 2)
                        , JL.LEVSZMIN.toStringOsszegUres()
                        , JL.SZAZMAX.toStringHu()
                        , JL.LEVMAX.toStringHu()
                        , JL.LEVTILTMER.toStringHu()
                    };

                    int ind = LevGridView.Rows.Add(row);

                    // Each row keeps its entity in `Tag`, which `RowValidated`, the up button and
                    // deletion all use.
                    LevGridView.Rows[ind].Tag = JL;

                    // `SorUjraszamolas` is called for every loaded row, as after each saved edit.
                    SorUjraszamolas(ind);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a levonások táblázat feltöltése közben!",
                            "Hiba!",
                             MsgButtons.OK,
                             MsgBoxIcon.Information,
                             MessageBoxDefaultButton.Button1,
                             MsgBoxAnimateStyle.FadeIn);
            }
        }

        private void LevGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            LevonasTorlese(e.Row, false);
        }

        /// <summary>
        /// Runs before a deduction cell is committed.
        /// </summary>
        private void LevGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string  ACTCOLNAME  = LevGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell ACTCELL    = LevGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string  ACTVALUE    = e.FormattedValue != null ? e.FormattedValue.ToString() : "";

            // When an already chosen deduction name is changed to a different non-empty one, every
            // other cell of the row is cleared along with its error, so amounts and limits set for
            // the old deduction are not kept for the new one. Choosing a name for the first time
            // or clearing it changes nothing.
            if (ACTCOLNAME == "NEV" && ACTVALUE != "" && ACTCELL.FormattedValue != null && ACTCELL.FormattedValue.ToString() != "" && ACTVALUE != ACTCELL.FormattedValue.ToString())
            {
                foreach (DataGridViewCell CELL in LevGridView.Rows[e.RowIndex].Cells)
                {
                    if (CELL.OwningColumn.Name != "NEV")
                    {
                        CELL.Value = null;
                        CELL.ErrorText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Same code/name pairing as the supplement grid, checked against the `Levonas` table, plus
        /// six numeric columns that may each be empty or hold a decimal.
        /// </summary>
        private void LevGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // ha nemértéket nem ertekelünk ki.
            if (LevGridView.Rows[e.RowIndex].IsNewRow) return;

            DataGridViewRow ACTROW = LevGridView.Rows[e.RowIndex];
            string ACTCOLNAME = LevGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell ACTCELL = LevGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string ACTVALUE = ACTCELL.FormattedValue != null ? ACTCELL.FormattedValue.ToString() : "";

            if (ACTCOLNAME == "NEV")
            {
                if (ACTVALUE == "")
                {
                    ACTCELL.ErrorText = "A megnevezes nem lehet üres!";
                    return;
                }

                // The combo value is the deduction id and becomes the code text.
                ACTROW.Cells["KOD"].Value = ACTCELL.Value.ToString();
                ACTROW.Cells["KOD"].ErrorText = ACTCELL.ErrorText = "";
            }
            else if (ACTCOLNAME == "KOD")
            {
                int kod = 0;
                if (!int.TryParse(ACTVALUE, out kod))
                {
                    ACTCELL.ErrorText = "Hibas kód érték!";
                    return;
                }

                // The typed code must exist as a `Levonas` id.
                Levonas kivallalat = Adatbazis.DB.DbGalnoDor.Levonas.FirstOrDefault(L => L.LEVAZON == kod);

                if (kivallalat == null)
                {
                    ACTCELL.ErrorText = "Nem létező kód érték!";
                    return;
                }

                // The combo cell takes the id and shows the matching name.
                ACTROW.Cells["NEV"].Value = kod;
                ACTROW.Cells["NEV"].ErrorText = ACTCELL.ErrorText = "";
            }
            else if (ACTCOLNAME == "LEVFT")
            {
                if (ACTVALUE != "" && !Segedeszkoz.tryToDecimal(ACTVALUE))
                {
                    ACTCELL.ErrorText = "Hibas érték!";
                    return;
                }
                ACTCELL.ErrorText = "";
            }
            else if (ACTCOLNAME == "LEVSZAZ")
            {
                if (ACTVALUE != "" && !Segedeszkoz.tryToDecimal(ACTVALUE))
                {
                    ACTCELL.ErrorText = "Hibas érték!";
                    return;
                }
                ACTCELL.ErrorText = "";
            }
            else if (ACTCOLNAME == "LEVSZMIN")
            {
                if (ACTVALUE != "" && !Segedeszkoz.tryToDecimal(ACTVALUE))
                {
                    ACTCELL.ErrorText = "Hibas érték!";
                    return;
                }
                ACTCELL.ErrorText = "";
            }
            else if (ACTCOLNAME == "SZAZMAX")
            {
                if (ACTVALUE != "" && !Segedeszkoz.tryToDecimal(ACTVALUE))
                {
                    ACTCELL.ErrorText = "Hibas érték!";
                    return;
                }
                ACTCELL.ErrorText = "";
            }
            else if (ACTCOLNAME == "LEVMAX")
            {
                if (ACTVALUE != "" && !Segedeszkoz.tryToDecimal(ACTVALUE))
                {
                    ACTCELL.ErrorText = "Hibas érték!";
                    return;
                }
                ACTCELL.ErrorText = "";
            }
            else if (ACTCOLNAME == "LEVTILTMER")
            {
                if (ACTVALUE != "" && !Segedeszkoz.tryToDecimal(ACTVALUE))
                {
                    ACTCELL.ErrorText = "Hibas érték!";
                    return;
                }
                ACTCELL.ErrorText = "";
            }
        }

        /// <summary>
        /// Writes an error-free deduction row into its `JOGLEVON` entity, creating and attaching
        /// one on the first save.
        /// </summary>
        private void LevGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // ha nemértéket nem ertekelünk ki.
            if (LevGridView.Rows[e.RowIndex].IsNewRow)
                return;

            //ha a sorban nincsen egy cella tartalma sem törlés lesz
            if (TeljesenUresSorTorles(LevGridView.Rows[e.RowIndex])) return;

            // Nothing is written while any cell in the row still has an error.
            LevGridView.ValidateRow(e.RowIndex);

            if (!LevGridView.NincsSorHiba(e.RowIndex)) return;

            DataGridViewRow ACTROW = LevGridView.Rows[e.RowIndex];

            // A null combo value is stored as 0.
            int LEV_AZON = (int)(((DataGridViewComboBoxCell)LevGridView.Rows[e.RowIndex].Cells["NEV"]).Value ?? 0);
            // Each numeric column is stored as null when empty and as a decimal otherwise. For
            // example, an empty maximum gives null, not 0.
            decimal? LEV_FT = ACTROW.Cells["LEVFT"].FormattedValue.ToString() == "" ? (decimal?)null : Segedeszkoz.toDecimal(ACTROW.Cells["LEVFT"].FormattedValue.ToString());
            decimal? LEV_SZAZ = ACTROW.Cells["LEVSZAZ"].FormattedValue.ToString() == "" ? (decimal?)null : Segedeszkoz.toDecimal(ACTROW.Cells["LEVSZAZ"].FormattedValue.ToString());
            decimal? LEV_SZAZMIN = ACTROW.Cells["LEVSZMIN"].FormattedValue.ToString() == "" ? (decimal?)null : Segedeszkoz.toDecimal(ACTROW.Cells["LEVSZMIN"].FormattedValue.ToString());
            decimal? LEV_SZAZMAX = ACTROW.Cells["SZAZMAX"].FormattedValue.ToString() == "" ? (decimal?)null : Segedeszkoz.toDecimal(ACTROW.Cells["SZAZMAX"].FormattedValue.ToString());
            decimal? LEV_MAX = ACTROW.Cells["LEVMAX"].FormattedValue.ToString() == "" ? (decimal?)null : Segedeszkoz.toDecimal(ACTROW.Cells["LEVMAX"].FormattedValue.ToString());
            decimal? LEV_TILTMER = ACTROW.Cells["LEVTILTMER"].FormattedValue.ToString() == "" ? (decimal?)null : Segedeszkoz.toDecimal(ACTROW.Cells["LEVTILTMER"].FormattedValue.ToString());

            JOGLEVON JOGLEV = (JOGLEVON)LevGridView.Rows[e.RowIndex].Tag;

            if (JOGLEV == null)
            {
                JOGLEV = new JOGLEVON();
                jogviszony.JOGLEVON.Add(JOGLEV);
                // Only a new entity gets a `Sorrend` value; later edits keep the row's place in
                // the order.
                JOGLEV.Sorrend = KovetkezoSorrendErtek();
                LevGridView.Rows[e.RowIndex].Tag = JOGLEV;
            }

            JOGLEV.LEVAZON      = LEV_AZON;
            JOGLEV.LEVFT        = LEV_FT;
            JOGLEV.LEVSZAZ      = LEV_SZAZ;
            JOGLEV.LEVSZMIN     = LEV_SZAZMIN;
            JOGLEV.SZAZMAX      = LEV_SZAZMAX;
            JOGLEV.LEVMAX       = LEV_MAX;
            JOGLEV.LEVTILTMER   = LEV_TILTMER;
            JOGLEV.MODDATE      = DateTime.Now;
            JOGLEV.MODNEV       = Globalis.Felhasznalo.Nev;

            // Recomputes the row after its values were written back.
            SorUjraszamolas(e.RowIndex);
        }

        private void LevGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false; //lekezelt hiba
        }

        private void LevGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (LevGridView.Rows[e.RowIndex].IsNewRow) return;

            // Remembers the last real row entered, for the up button; entering the placeholder row
            // leaves the previous value.
            LevAktualisSor = (uint)e.RowIndex;
        }

        /// <summary>
        /// Moves the current deduction one place up by swapping its `Sorrend` with the row above,
        /// then reloads the grid.
        /// </summary>
        private void FelButton_Click(object sender, EventArgs e)
        {
            // The uint index is compared against an int, so both sides become long. An empty grid
            // gives -1 on the right, and every index then returns. Row 0 cannot move up.
            if (LevAktualisSor > (LevGridView.Rows.Count - 1) || LevAktualisSor < 1) return;

            // The index is kept in a local so the final selection does not depend on what the
            // reload below does to `LevAktualisSor`.
            uint ACT = LevAktualisSor;

            JOGLEVON ACTLEV = (JOGLEVON)LevGridView.Rows[(int)LevAktualisSor].Tag;

            if (ACTLEV == null) return;

            // Both rows must have an entity; rows never saved are not reordered.
            JOGLEVON ELOLEV = (JOGLEVON)LevGridView.Rows[(int)LevAktualisSor - 1].Tag;

            if (ELOLEV == null) return;

            // Example: if the current row has order 30 and the row above has 20, they become 20
            // and 30. If both values are equal, the swap changes nothing and the order stays the
            // same.
            int seged = ACTLEV.Sorrend;
            ACTLEV.Sorrend = ELOLEV.Sorrend;
            ELOLEV.Sorrend = seged;

            LevGridBetoltese();

            // After the reload the moved deduction sits one row higher, so that row is selected.
            LevGridView.CurrentCell = LevGridView.Rows[(int)ACT - 1].Cells[0];
        }
        #endregion
    }
}
