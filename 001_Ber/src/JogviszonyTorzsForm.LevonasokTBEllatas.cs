/*
 * Manages two grids on the employment record form: deductions (LevGridView) and health-insurance
 * benefits (TBEllatasDataGridView). It also validates several tax-related fields, showing or
 * hiding the controls that depend on them. Each grid row keeps its entity (JOGLEVON or JOGTBELL)
 * in Tag, and the grids are rebuilt from the jogviszony collections. Deleting a row deletes its
 * entity, saves the database, then rebuilds the grid. F1 remembers the current row, disables this
 * form and opens a lookup popup; the popup's close handler saves, re-enables the form, reloads the
 * combo lists and writes the chosen id back into the remembered row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.Common;
using System.Data.SqlServerCe;
using ClassExtensions;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        #region Az osztály kezelő eseménykezelői

        /// <summary>
        /// Moves the selected deduction one place down by swapping its Sorrend value with the row
        /// below. The swap is only made on the entities in memory; nothing is saved here.
        /// </summary>
        private void LeButton_Click(object sender, EventArgs e)
        {
            // Stops before reading past the grid: the current index may be at most Count - 2, so a
            // row at index + 1 always exists.
            if (LevAktualisSor < 0 || LevAktualisSor > LevGridView.Rows.Count - 2)
            {
                return;
            }

            // The index is kept before the reload so the selection can be placed relative to the
            // original position afterwards.
            uint AktSorIndex = LevAktualisSor;
            JOGLEVON AktJogviszonyLevon = (JOGLEVON)LevGridView.Rows[(int)LevAktualisSor].Tag;
            if (AktJogviszonyLevon == null)
            {
                return;
            }

            // The row below must also carry an entity. A row below without a Tag, such as the
            // new-row placeholder, ends the move without any swap.
            JOGLEVON AlattiJogviszonyLevon = (JOGLEVON)LevGridView.Rows[(int)(LevAktualisSor + 1)].Tag;
            if (AlattiJogviszonyLevon == null)
            {
                return;
            }

            int tmp = AktJogviszonyLevon.Sorrend;
            AktJogviszonyLevon.Sorrend = AlattiJogviszonyLevon.Sorrend;
            AlattiJogviszonyLevon.Sorrend = tmp;

            // The grid is rebuilt so the swapped Sorrend values show up as the new row order.
            LevGridBetoltese();
            
            // The selection follows the moved item one row down; for example, moving the item at
            // index 1 leaves index 2 selected.
            LevGridView.CurrentCell = LevGridView.Rows[(int)AktSorIndex + 1].Cells[0];
        }

        /// <summary>
        /// Fills the NEV combo column with anonymous Azon/Szoveg items. Azon is the deduction id
        /// used as the cell value, and Szoveg is the shown name.
        /// </summary>
        private void LevonGridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn Combo = (DataGridViewComboBoxColumn)LevGridView.Columns["NEV"];

                Combo.Items.Clear();
                Combo.ValueMember = "Azon";
                Combo.DisplayMember = "Szoveg";

                // A blank item with Azon 0 comes first, so a cell whose value is 0 displays empty
                // instead of causing a combo value error.
                Combo.Items.Add(new { Azon = 0, Szoveg = "" });
                // Lists deductions that belong to the current company, together with those whose
                // VAzon is null and which are therefore offered to every company.
                foreach (Levonas l in Adatbazis.DB.DbGalnoDor.Levonas.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null))
                {
                    Combo.Items.Add(new { Azon = l.LEVAZON, Szoveg = l.LEVNEV });
                }
            }
            catch (Exception Hiba)
            {
                log.Error(Hiba);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Gives the Sorrend value for a new deduction: the highest existing value plus 1000, or
        /// 1000 when the relationship has no deductions yet. For example, existing values 1000 and
        /// 2000 yield 3000.
        /// </summary>
        private int KovetkezoSorrendErtek()
        {
            var RendezettLevonasok = from l in jogviszony.JOGLEVON
                                     orderby l.Sorrend descending
                                     select l;

            JOGLEVON AktLevonas = RendezettLevonasok.FirstOrDefault();

            if (AktLevonas == null)
            {
                return 1000;
            }
            else
            {
                return AktLevonas.Sorrend + 1000;
            }
        }

        /// <summary>
        /// Runs when the deductions lookup popup closes. It undoes the disabling done when F1
        /// opened the popup, then restores the row that was current at that time.
        /// </summary>
        private void LevonasokBezarva()
        {
            // Changes made in the popup are saved first, so the reloads below see them.
            Adatbazis.DB.SaveDB(true, true);
            this.Enabled = true;

            // Combos are reloaded before the grid, so deductions added in the popup already exist
            // as combo items when rows get their values.
            LevonGridComboBetoltese();
            LevGridBetoltese();

            // LevUtolsoAktivSorIndex is -1 when no row was current at F1, and may be out of range
            // if the grid shrank; in both cases the selection is left alone.
            if ((LevGridView.Rows.Count > LevUtolsoAktivSorIndex) && (LevUtolsoAktivSorIndex >= 0))
            {
                LevGridView.CurrentCell = LevGridView.Rows[LevUtolsoAktivSorIndex].Cells["KOD"];

                // On the placeholder row, marking the cell dirty makes the grid treat it as a row
                // being edited and add a fresh placeholder below, so the values written next
                // belong to a real row.
                if (LevGridView.CurrentRow.IsNewRow == true)
                {
                    LevGridView.NotifyCurrentCellDirty(true);
                }
            }

            if (levonasokForm != null)
            {
                // -1 means the popup returned no choice. Otherwise the same id goes into both KOD
                // and NEV, since the NEV combo uses Azon as its value.
                if (levonasokForm.AktualisLevonasAzon != -1)
                {
                    if (LevGridView.CurrentCell != null)
                    {
                        LevGridView.CurrentCell.OwningRow.Cells["KOD"].Value = levonasokForm.AktualisLevonasAzon;
                        LevGridView.CurrentCell.OwningRow.Cells["NEV"].Value = levonasokForm.AktualisLevonasAzon;
                    }
                }
            }
        }

        private void SorUjraszamolas(int sorIndex)
        {
            // Keeps the amount and percentage inputs mutually exclusive. A value counts only if
            // its text is non-empty and the cell has no error text, so a mistyped entry does not
            // lock the other fields. A valid forint amount blocks all percentage fields. A valid
            // percentage blocks only the forint field and leaves its minimum and maximum open.
            // With neither set, all four fields are open.
            if (LevGridView.Rows[sorIndex].Cells["LEVFT"].FormattedValue.ToString() != "" && LevGridView.Rows[sorIndex].Cells["LEVFT"].ErrorText == "")
            {
                // Ha forintosan volt megadva, akkor letiltja a százalékos mezőket.
                MyExtensions.VakMezo(LevGridView.Rows[sorIndex].Cells["LEVSZAZ"], true);
                MyExtensions.VakMezo(LevGridView.Rows[sorIndex].Cells["LEVSZMIN"], true);
                MyExtensions.VakMezo(LevGridView.Rows[sorIndex].Cells["SZAZMAX"], true);
            }
            else if (LevGridView.Rows[sorIndex].Cells["LEVSZAZ"].FormattedValue.ToString() != "" && LevGridView.Rows[sorIndex].Cells["LEVSZAZ"].ErrorText == "")
            {
                MyExtensions.VakMezo(LevGridView.Rows[sorIndex].Cells["LEVFT"], true);
                MyExtensions.VakMezo(LevGridView.Rows[sorIndex].Cells["LEVSZMIN"], false);
                MyExtensions.VakMezo(LevGridView.Rows[sorIndex].Cells["SZAZMAX"], false);
            }
            else
            {
                MyExtensions.VakMezo(LevGridView.Rows[sorIndex].Cells["LEVSZAZ"], false);
                MyExtensions.VakMezo(LevGridView.Rows[sorIndex].Cells["LEVFT"], false);
                MyExtensions.VakMezo(LevGridView.Rows[sorIndex].Cells["LEVSZMIN"], false);
                MyExtensions.VakMezo(LevGridView.Rows[sorIndex].Cells["SZAZMAX"], false);
            }
        }

        /// <summary>
        /// Deletes the current deduction after confirmation. The placeholder row is skipped, and
        /// the dialog defaults to No.
        /// </summary>
        private void LevonasTorlesButton_Click(object sender, EventArgs e)
        {
            if (LevGridView.CurrentRow != null)
            {
                if (!LevGridView.CurrentRow.IsNewRow)
                {
                    MsgBoxDialogResult result = MsgBox.Show("Biztos hogy törli a kiválasztott levonást?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (result == MsgBoxDialogResult.Yes)
                    {
                        LevonasTorlese(LevGridView.CurrentRow, true);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the row's entity when it has one. SortIs decides whether a row without an entity
        /// is also removed from the grid.
        /// </summary>
        private void LevonasTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor != null)
            {
                if (sor.Tag != null)
                {
                    JOGLEVON l = (JOGLEVON)sor.Tag;
                    if (l != null)
                    {
                        // The deletion is saved at once, and the grid is rebuilt from the
                        // remaining entities instead of removing the single row.
                        Adatbazis.DB.DbGalnoDor.DeleteObject(l);
                        Adatbazis.DB.SaveDB(true, true);

                        LevGridBetoltese();
                    }
                }
                else
                {
                    if ((SortIs == true))
                    {
                        // The uncommitted placeholder row cannot be removed from the grid, so it
                        // is left as is.
                        if (!sor.IsNewRow)
                        {
                            LevGridView.Rows.Remove(sor);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the extra-data form for the current deduction. Rows without an entity, for example
        /// ones not yet validated, are ignored.
        /// </summary>
        private void LevonasEgyebButton_Click(object sender, EventArgs e)
        {
            if (LevGridView.CurrentRow == null)
            {
                return;
            }

            JOGLEVON egyeblevon = (JOGLEVON)LevGridView.CurrentRow.Tag;
            if (egyeblevon != null)
            {
                levonasEgyeb = new JogviszonyTorzsLevonForm(egyeblevon);
                levonasEgyeb.BezarEvent += new JogviszonyTorzsLevonForm.BezarEventHandler(LevonasEgyebBezar);
                // This form stays disabled until LevonasEgyebBezar runs from the popup's close
                // event.
                this.Enabled = false;

                PopupFormBeallitas(levonasEgyeb, MegjelenitesiMod.Fentrol, false, true);
            }

        }
        /// <summary>
        /// Only re-enables the form; it neither saves nor reloads the grid.
        /// </summary>
        private void LevonasEgyebBezar()
        {
            this.Enabled = true;
        }

        /// <summary>
        /// Checks two rules across all of the relationship's deductions, not only the grid cells,
        /// and reports them as a single error on the grid. When the grid already carries an error,
        /// the method returns without rechecking, so that message stays in place.
        /// </summary>
        private void LevGridView_Validated(object sender, EventArgs e)
        {
            if (errorProviderAll.GetError(LevGridView) != "")
            {
                return;
            }

            // Rule one: a deduction with a non-zero total amount (LEVMAX) must have a ruling/case
            // number (LEVHAT), which the message says is used to sum earlier deductions.
            IEnumerable<JOGLEVON> SzamanCiolhato = from jl in jogviszony.JOGLEVON
                                                   where jl.LEVMAX != null && jl.LEVMAX != 0 && (jl.LEVHAT == null || jl.LEVHAT == "")
                                                   select jl;

            if (SzamanCiolhato.Count() != 0)
            {
                errorProviderAll.SetError(LevGridView, "Ha egy levonás összesen levonandó értéket tartalmaz, akkor kötelező kitölteni a határozat száma/ügyszám mezőt, a program ez alapján összesíti az eddigi levonásokat!");
                return;
            }

            // Rule two: among deductions that have a ruling number, each LEVHAT and LEVAZON pair
            // may occur once. For example, two rows with ruling "A1" and the same LEVAZON form a
            // group of 2 and fail, while "A1" with two different LEVAZON values passes.
            var csoportok = from g in jogviszony.JOGLEVON.Where(jl => jl.LEVHAT != null && jl.LEVHAT != "")
                            group g by new { g.LEVHAT, g.LEVAZON } into grp
                            select new { szam = grp.Count() };

            foreach (var cs in csoportok)
            {
                if (cs.szam > 1)
                {
                    errorProviderAll.SetError(LevGridView, "Ha egy levonás határozat száma/ügyszám mezője ki van töltve, akkor egyedinek kell lennie!");
                    return;
                }
            }

            // The error is cleared only after both rules pass.
            errorProviderAll.SetError(LevGridView, "");
        }


        /// <summary>
        /// Rebuilds the benefits grid from jogviszony.JOGTBELL, one row per entity, keeping the
        /// entity in the row's Tag.
        /// </summary>
        private void TBellatasokGridBetoltese()
        {
            try
            {
                TBEllatasDataGridView.Rows.Clear();

                // The combo items are loaded before rows are added, so the ELLAZON and ELTARTAZ
                // values placed in combo cells match existing items.
                TBGridComboBetoltese();

                EntityCollection<JOGTBELL> jvTB = jogviszony.JOGTBELL;

                foreach (JOGTBELL tb in jvTB)
                {
                    string ELLATAZ = tb.ELLAZON.ToString();
                    string ELLATAS = tb.ELLATAS.toStringOsszegUres();
                    
                    // Column order is code text, benefit combo value, dependant combo value, then
                    // the formatted amount. The same ELLAZON appears both as text and as the
                    // combo's int value.
                    int sorIndex = TBEllatasDataGridView.Rows.Add(ELLATAZ, tb.ELLAZON, tb.ELTARTAZ, ELLATAS);
                    TBEllatasDataGridView.Rows[sorIndex].Tag = tb;
                }
            }
            catch (Exception Hiba)
            {
                log.Error(Hiba);
                MsgBox.Show("Hiba a levonások táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills two combo columns with Azon/Szoveg items, each starting with a blank item of Azon
        /// 0. ELLNEV lists every benefit type, with no company filter unlike the deductions.
        /// ELTARTOTTNEV lists the person's dependants, shown as surname and given name joined by a
        /// space.
        /// </summary>
        private void TBGridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn Combo = (DataGridViewComboBoxColumn)TBEllatasDataGridView.Columns["ELLNEV"];

                Combo.Items.Clear();
                Combo.ValueMember = "Azon";
                Combo.DisplayMember = "Szoveg";

                Combo.Items.Add(new { Azon = 0, Szoveg = "" });

                List<TBELLATAS> TBEllatasok = Adatbazis.DB.DbGalnoDor.TBELLATAS.ToList();

                foreach (TBELLATAS l in TBEllatasok)
                {
                    Combo.Items.Add(new { Azon = l.ELLAZON, Szoveg = l.ELLNEV });
                }

                Combo = (DataGridViewComboBoxColumn)TBEllatasDataGridView.Columns["ELTARTOTTNEV"];

                Combo.Items.Clear();
                Combo.ValueMember = "Azon";
                Combo.DisplayMember = "Szoveg";

                Combo.Items.Add(new { Azon = 0, Szoveg = "" });

                List<ELTARTOTT> TBEltartottak = szemely.ELTARTOTT.ToList();

                foreach (ELTARTOTT l in TBEltartottak)
                {
                    Combo.Items.Add(new { Azon = l.ELTARTAZ, Szoveg = l.VNEV + " " + l.KNEV });
                }
            }
            catch (Exception Hiba)
            {
                log.Error(Hiba);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// The grid has already removed the row, so false is passed to stop a second removal; only
        /// the entity is deleted and saved.
        /// </summary>
        private void TBEllatasDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            TBEllatasTorlese(e.Row, false);
        }

        /// <summary>
        /// Close handler of the benefits lookup popup, working like LevonasokBezarva. It saves,
        /// re-enables the form, then restores the row that was current when F1 was pressed.
        /// </summary>
        private void TBEllatasokBezarva()
        {
            Adatbazis.DB.SaveDB(true, true);
            this.Enabled = true;

            // Combo lists are rebuilt so benefit types added in the popup become valid cell
            // values.
            TBGridComboBetoltese();
            TBGridComboBetoltese();

            if ((TBEllatasDataGridView.Rows.Count > TBEllUtolsoAktivSorIndex) && (TBEllUtolsoAktivSorIndex >= 0))
            {
                TBEllatasDataGridView.CurrentCell = TBEllatasDataGridView.Rows[TBEllUtolsoAktivSorIndex].Cells["ELLAZON"];

                // Marking the placeholder dirty turns it into a row being edited, so the chosen id
                // below lands on a real row.
                if (TBEllatasDataGridView.CurrentRow.IsNewRow==true)
                {
                    TBEllatasDataGridView.NotifyCurrentCellDirty(true);
                }
            }

            if (tBellatasokForm != null)
            {
                // -1 means no benefit was chosen. Otherwise code and name cells receive the same
                // id.
                if (tBellatasokForm.AktualisTBEllatasAzon != -1)
                {
                    if (TBEllatasDataGridView.CurrentCell != null)
                    {
                        TBEllatasDataGridView.CurrentCell.OwningRow.Cells["ELLAZON"].Value = tBellatasokForm.AktualisTBEllatasAzon;
                        TBEllatasDataGridView.CurrentCell.OwningRow.Cells["ELLNEV"].Value = tBellatasokForm.AktualisTBEllatasAzon;
                    }
                }
            }
        }

        /// <summary>
        /// Having a handler stops the grid from showing its default error dialog, for example when
        /// a combo cell holds a value missing from its items.
        /// </summary>
        private void TBEllatasDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Validates one edited cell and keeps the code and name columns in sync. The error text is
        /// set on the cell itself, and RowValidated reads it later.
        /// </summary>
        private void TBEllatasDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (TBEllatasDataGridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            DataGridViewRow AktRow = TBEllatasDataGridView.Rows[e.RowIndex];

            string oszlopNev = TBEllatasDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell AktCell = TBEllatasDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string AktCellSzov = AktCell.FormattedValue!=null ? AktCell.FormattedValue.ToString() : "";

            // Picking a name copies its id into the code cell as text. The blank item shows as
            // empty, so it fails here.
            if (oszlopNev == "ELLNEV")
            {
                if (AktCellSzov== "")
                {
                    AktCell.ErrorText = "A megnevezes nem lehet üres!";
                    return;
                }
                AktRow.Cells["ELLAZON"].Value = AktCell.Value.ToString();
                AktRow.Cells["ELLAZON"].ErrorText = AktCell.ErrorText = "";
            }
            else if (oszlopNev == "ELLAZON")
            {
                // A typed code must be an integer and an existing benefit type. It then selects
                // the same id in the name combo; for example, typing 5 selects benefit 5 if it
                // exists.
                int kod = 0;

                if(!int.TryParse(AktCellSzov,out kod))
                {
                    AktCell.ErrorText = "Hibas kód érték!";
                    return;
                }
                if (Adatbazis.DB.DbGalnoDor.TBELLATAS.FirstOrDefault(L => L.ELLAZON == kod)==null)
                {
                    AktCell.ErrorText = "Nem létező kód érték!";
                    return;
                }
                AktRow.Cells["ELLNEV"].Value = kod;
                // The chained assignment clears the errors of both the code cell and the name
                // cell.
                AktRow.Cells["ELLNEV"].ErrorText = AktCell.ErrorText = "";
            }
            else if (oszlopNev == "ELLATAS")
            {
                // The amount only has to be accepted by Segedeszkoz.tryToDecimal; no range is
                // checked.
                if(!Segedeszkoz.tryToDecimal(AktCellSzov))
                {
                    AktCell.ErrorText = "Hibas érték!";
                    return;
                }
                AktCell.ErrorText = "";
            }
        }

        /// <summary>
        /// Writes a finished row back to its JOGTBELL entity once the row loses focus. The
        /// placeholder is skipped, and processing stops when TeljesenUresSorTorles returns true.
        /// </summary>
        private void TBEllatasDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (TBEllatasDataGridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            if (TeljesenUresSorTorles(TBEllatasDataGridView.Rows[e.RowIndex]))
            {
                return;
            }

            // The row is revalidated, and any cell error stops the write-back, so invalid values
            // never reach the entity.
            TBEllatasDataGridView.ValidateRow(e.RowIndex);

            if (!TBEllatasDataGridView.NincsSorHiba(e.RowIndex))
            {
                return;
            }

            JOGTBELL TBEllatas = (JOGTBELL)TBEllatasDataGridView.Rows[e.RowIndex].Tag;
            DataGridViewRow AktualisSor = TBEllatasDataGridView.Rows[e.RowIndex];

            // A row without an entity gets a new one, added to the relationship. The entity is
            // stored in Tag so later validations update it instead of adding duplicates.
            if (TBEllatas == null)
            {
                TBEllatas = new JOGTBELL();
                jogviszony.JOGTBELL.Add(TBEllatas);
                TBEllatasDataGridView.Rows[e.RowIndex].Tag = TBEllatas;
            }

            // A combo never set gives 0 for the benefit and null for the dependant; choosing the
            // blank item gives 0 for either.
            TBEllatas.ELLAZON = (int)(((DataGridViewComboBoxCell)AktualisSor.Cells["ELLNEV"]).Value ?? 0);
            TBEllatas.ELLATAS = Segedeszkoz.toDecimal(AktualisSor.Cells["ELLATAS"].FormattedValue.ToString());
            TBEllatas.ELTARTAZ = (int?)((DataGridViewComboBoxCell)AktualisSor.Cells["ELTARTOTTNEV"]).Value;
            // Each write-back stamps the change time and the current user's name.
            TBEllatas.MODDATE = DateTime.Now;
            TBEllatas.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Same logic as LevonasTorlese for benefits: entity rows are deleted, saved and the grid
        /// rebuilt. Rows without an entity are removed only when SortIs is true and the row is not
        /// the placeholder.
        /// </summary>
        private void TBEllatasTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor != null)
            {
                if (sor.Tag != null)
                {
                    JOGTBELL l = (JOGTBELL)sor.Tag;
                    if (l != null)
                    {
                        Adatbazis.DB.DbGalnoDor.DeleteObject(l);
                        Adatbazis.DB.SaveDB(true, true);

                        TBellatasokGridBetoltese();
                    }
                }
                else
                {
                    if ((SortIs == true))
                    {
                        if (!sor.IsNewRow)
                        {
                            TBEllatasDataGridView.Rows.Remove(sor);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current benefit after confirmation, skipping the placeholder. The dialog
        /// defaults to No.
        /// </summary>
        private void TBEllatasTorlesButton_Click(object sender, EventArgs e)
        {
            if (TBEllatasDataGridView.CurrentRow != null)
            {
                if (!TBEllatasDataGridView.CurrentRow.IsNewRow)
                {
                    MsgBoxDialogResult result = MsgBox.Show("Biztos hogy törli a kiválasztott ellátást?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (result == MsgBoxDialogResult.Yes)
                    {
                        TBEllatasTorlese(TBEllatasDataGridView.CurrentRow, true);
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the two grids. The method returns true whatever key was pressed,
        /// so its result carries no information.
        /// </summary>
        private bool LevonasTBEllatas_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+T clicks the delete button of whichever grid has focus, which brings up the
            // same confirmation as a mouse click.
            if (e.KeyCode == Keys.T && e.Control == true)
            {
                if (this.ActiveControl == LevGridView)
                {
                    e.Handled = true;
                    LevonasTorlesButton.PerformClick();
                }
                else if (this.ActiveControl == TBEllatasDataGridView)
                {
                    e.Handled = true;
                    TBEllatasTorlesButton.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.A && e.Control == true)
            {
                // Ctrl+A opens the extra-data form, but only from the deductions grid.
                if (this.ActiveControl == LevGridView)
                {
                    e.Handled = true;
                    LevonasEgyebButton.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 opens a lookup popup for the group box that SzuloKereso returns for the
                // active control. Controls outside both group boxes do nothing.
                Control GroupBoxEseten = null;
                GroupBoxEseten = SzuloKereso(this.ActiveControl, typeof(GroupBoxControl));

                if (GroupBoxEseten == LevonasGroupBox)
                {
                    // The row index is kept for LevonasokBezarva, with -1 when no row is current.
                    LevUtolsoAktivSorIndex = (LevGridView.CurrentRow==null) ? -1 : LevGridView.CurrentRow.Index;
                    e.Handled = true;
                    levonasokForm = new LevonasokForm(true);

                    if (LevGridView.CurrentRow != null)
                    {
                        // On the placeholder, a space is typed into KOD, and DoEvents lets the
                        // grid process it before EndEdit commits. This turns the placeholder into
                        // a real row for the close handler to fill.
                        if (LevGridView.CurrentRow.IsNewRow)
                        {
                            LevGridView.CurrentCell = LevGridView.CurrentRow.Cells["KOD"];
                            LevGridView.BeginEdit(false);
                            SendKeys.Send(" ");
                            Application.DoEvents();
                            LevGridView.EndEdit();
                        }
                        else
                        {
                            int levAzon;
                            // The row's current deduction id goes to the popup. A null value
                            // counts as 0, and a failed parse also leaves 0.
                            int.TryParse((LevGridView.CurrentRow.Cells["NEV"].Value ?? (int)0).ToString(), out levAzon);

                            levonasokForm.AktualisLevonasAzon = levAzon;
                        }
                    }
                    levonasokForm.LevonasokBezarEvent += new LevonasokForm.LevonasokBezarEventHandler(LevonasokBezarva);
                    // The form stays disabled until LevonasokBezarva runs from the popup's close
                    // event.
                    this.Enabled = false;
                    PopupFormBeallitas(levonasokForm, MegjelenitesiMod.Jobbrol, false, true);
                }
                else if (GroupBoxEseten == TBEllatasGroupBox)
                {
                    // The row index is kept for TBEllatasokBezarva, with -1 when no row is
                    // current.
                    TBEllUtolsoAktivSorIndex = (TBEllatasDataGridView.CurrentRow == null) ? -1 : TBEllatasDataGridView.CurrentRow.Index;
                    e.Handled = true;
                    tBellatasokForm = new TBellatasokForm(true);
                    if (TBEllatasDataGridView.CurrentRow != null)
                    {
                        // Unlike the deductions branch, the choice depends on Tag rather than
                        // IsNewRow. Any row without an entity, including a typed but not yet
                        // validated one, goes through the keystroke step.
                        if (TBEllatasDataGridView.CurrentCell.OwningRow.Tag!=null)
                        {
                            tBellatasokForm.AktualisTBEllatasAzon = ((JOGTBELL)TBEllatasDataGridView.CurrentCell.OwningRow.Tag).ELLAZON;
                        }
                        else
                        {
                            TBEllatasDataGridView.CurrentCell = TBEllatasDataGridView.CurrentRow.Cells["ELLAZON"];
                            TBEllatasDataGridView.BeginEdit(false);
                            SendKeys.Send(" ");
                            Application.DoEvents();
                            TBEllatasDataGridView.EndEdit();
                        }

                        // Here the popup opens only when a row is current; with no current row, F1
                        // does nothing.
                        tBellatasokForm.TBellatasokBezarEvent += new TBellatasokForm.TBellatasokBezarEventHandler(TBEllatasokBezarva);
                        this.Enabled = false;
                        PopupFormBeallitas(tBellatasokForm, MegjelenitesiMod.Jobbrol, false, true);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Validates the cost ratio only while KellEMutatni allows it. Text that is not an integer
        /// is an error, and only the upper limit is checked: 50 passes, 51 fails.
        /// </summary>
        private void onTevKltsgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (KellEMutatni(onTevKltsgTextBox))
            {
                int koltsegHanyad;
                if (!int.TryParse(onTevKltsgTextBox.Value, out koltsegHanyad))
                {
                    errorProviderAll.SetError(onTevKltsgTextBox, "Hibás érték!");
                }
                else if (koltsegHanyad > 50)
                {
                    errorProviderAll.SetError(onTevKltsgTextBox, "Az SZJA-tv. 47 (2) szerint a maximális költséghányad nem lehet több 50%-nál!");
                }
                else
                {
                    errorProviderAll.SetError(onTevKltsgTextBox, "");
                }
            }
        }

        /// <summary>
        /// Shared by the fields that mark membership elsewhere and another job of at least 36
        /// hours. A null sender skips the KellEMutatni check.
        /// </summary>
        private void mashol_36oras_Validating(object sender, CancelEventArgs e)
        {
            if (sender!=null && !KellEMutatni(sender as Control)) return;

            // The other company's name and tax-number fields are shown and enabled only while the
            // membership field is "I".
            if (masholTagTextBox.Text == "I")
            {
                masikVallAdoLabel.Enabled = true;
                masikVallAdoLabel.Visible = true;
                masikVallNevTextBox.Enabled = true;
                masikVallNevTextBox.Visible = true;

                masikVallNevLabel.Enabled = true;
                masikVallNevLabel.Visible = true;
                masikVallAdoTextBox.Enabled = true;
                masikVallAdoTextBox.Visible = true;
            }
            else
            {
                masikVallAdoLabel.Enabled = false;
                masikVallAdoLabel.Visible = false;
                masikVallNevTextBox.Enabled = false;
                masikVallNevTextBox.Visible = false;

                masikVallNevLabel.Enabled = false;
                masikVallNevLabel.Visible = false;
                masikVallAdoTextBox.Enabled = false;
                masikVallAdoTextBox.Visible = false;
            }

            // For secondary employment, exactly one of the two flags must be "I": both "N" and
            // both "I" set an error on the sender. Any other case clears it.
            if (masholTagTextBox.Text == "N" && mas36TextBox.Text == "N" && foglModListaControl.KivalasztottAzon == (string)Allando.FoglalkoztatasModja.MellekFoglalkozas2)
            {
                errorProviderAll.SetError(sender as TextBox, "Mellékfoglalkozású társas vállalkozó vagy tag másik vállakozásban, vagy van 36 órát elérő más jogviszonya!");
            }
            else if (masholTagTextBox.Text == "I" && mas36TextBox.Text == "I" && foglModListaControl.KivalasztottAzon == (string)Allando.FoglalkoztatasModja.MellekFoglalkozas2)
            {
                errorProviderAll.SetError(sender as TextBox, "A tag másik vállakozásban és a van 36 órát elérő más jogviszonya lehetőségek közül csak az egyiket lehet jelölni!");
            }
            else
            {
                errorProviderAll.SetError(sender as TextBox, "");
            }
            // The default minimum codes are recalculated after every check, whether or not an
            // error was set.
            AlapertAlkMinKodokBeallitasa();
        }



        private void masikVallAdoTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(masikVallAdoTextBox)) return;

            // The tax number goes to Segedeszkoz.AdoszamEllenorzes, and a false result marks the
            // field as invalid.
            if (Segedeszkoz.AdoszamEllenorzes(masikVallAdoTextBox.Text, true) == false)
            {
                errorProviderAll.SetError(masikVallAdoTextBox, "Hibás adószám!");
            }
            else
            {
                errorProviderAll.SetError(masikVallAdoTextBox, "");
            }
        }

        /// <summary>
        /// Shows or hides controls that depend on the chosen personal income tax method, then
        /// enforces that a method is chosen in one case.
        /// </summary>
        private void egyeniSZJAListaControl_Validated(object sender, EventArgs e)
        {
            if (!KellEMutatni(egyeniSZJAListaControl)) return;

            if (egyeniSZJAListaControl.KivalasztottAzon == (string)Allando.EgyeniSZJAFizetesModja.EVA3)
            {
                evaEgyTBAlapLabel.Enabled = true;
                evaEgyTBAlapLabel.Visible = true;
                evaEgyTBAlapTextBox.Enabled = true;
                evaEgyTBAlapTextBox.Visible = true;
            }
            else
            {
                evaEgyTBAlapLabel.Enabled = false;
                evaEgyTBAlapLabel.Visible = false;
                evaEgyTBAlapTextBox.Enabled = false;
                evaEgyTBAlapTextBox.Visible = false;
            }

            // The higher-tax checkbox appears only for KATA with full-time employment. When hidden
            // it is reset to "N", so no hidden "I" remains. KATAValasztasaChBox_Validated sets the
            // same controls under its own condition, so the handler that runs last decides their
            // state.
            if (egyeniSZJAListaControl.KivalasztottAzon == (string)Allando.EgyeniSZJAFizetesModja.KATA4 && foglModListaControl.KivalasztottAzon == (string)Allando.FoglalkoztatasModja.FoFoglalkozas1) // Teljes munkaidőben KATA alany
            {
                KATAMagasabbAdoLabel.Enabled = true;
                KATAMagasabbAdoLabel.Visible = true;
                KATAMagasabbAdoChBox.Enabled = true;
                KATAMagasabbAdoChBox.Visible = true;
            }
            else
            {
                KATAMagasabbAdoLabel.Enabled = false;
                KATAMagasabbAdoLabel.Visible = false;
                KATAMagasabbAdoChBox.Enabled = false;
                KATAMagasabbAdoChBox.Visible = false;
                KATAMagasabbAdoChBox.Text = "N";
            }

            // An empty choice is an error only for sole-trader or primary-producer companies whose
            // employment type is Ostermelo_Vallakozo1. The early return keeps that error; every
            // other path clears it.
            if (egyeniSZJAListaControl.KivalasztottElem == "")
            {
                if (Adatbazis.DB.vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Egyeni2 ||
                    Adatbazis.DB.vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Ostermelo3)
                {
                    if (foglJellListaControl.KivalasztottAzon == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    {
                        errorProviderAll.SetError(egyeniSZJAListaControl, "Egyéni vállalkozó esetén a mező kötelező!");
                        return;
                    }
                }
            }
            errorProviderAll.SetError(egyeniSZJAListaControl, "");

        }

        /// <summary>
        /// Shows the higher-tax checkbox when KATA is chosen with full-time employment. Otherwise
        /// it hides the checkbox and resets it to "N".
        /// </summary>
        private void KATAValasztasaChBox_Validated(object sender, EventArgs e)
        {

            if (KATAValasztasaChBox.Text == "I" && foglModListaControl.KivalasztottAzon == (string)Allando.FoglalkoztatasModja.FoFoglalkozas1) // Teljes munkaidőben KATA alany
            {
                KATAMagasabbAdoLabel.Enabled = true;
                KATAMagasabbAdoLabel.Visible = true;
                KATAMagasabbAdoChBox.Enabled = true;
                KATAMagasabbAdoChBox.Visible = true;
            }
            else
            {
                KATAMagasabbAdoLabel.Enabled = false;
                KATAMagasabbAdoLabel.Visible = false;
                KATAMagasabbAdoChBox.Enabled = false;
                KATAMagasabbAdoChBox.Visible = false;
                KATAMagasabbAdoChBox.Text = "N";
            }
        }



        /// <summary>
        /// The start and end date fields of the disability allowance are shown only while the flag
        /// is "I".
        /// </summary>
        private void fogyatKedvTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(fogyatKedvTextBox)) return;

            if (fogyatKedvTextBox.Text == "I")
            {
                // The chained assignment sets Enabled and Visible to the same value.
                fogyKedvKezdTextBox.Enabled = fogyKedvKezdTextBox.Visible = true;
                fogyKedvKezdLabel.Enabled = fogyKedvKezdLabel.Visible = true;
                fogyKedvVegTextBox.Enabled = fogyKedvVegTextBox.Visible = true;
                fogyKedvVegLabel.Enabled = fogyKedvVegLabel.Visible = true;
            }
            else
            {
                fogyKedvKezdTextBox.Enabled = fogyKedvKezdTextBox.Visible = false;
                fogyKedvKezdLabel.Enabled = fogyKedvKezdLabel.Visible = false;
                fogyKedvVegTextBox.Enabled = fogyKedvVegTextBox.Visible = false;
                fogyKedvVegLabel.Enabled = fogyKedvVegLabel.Visible = false;
                // Hidden dates are emptied and their errors cleared, so no invalid message or
                // stale value remains behind hidden fields.
                fogyKedvKezdTextBox.Text = "";
                errorProviderAll.SetError(fogyKedvKezdTextBox, "");
                fogyKedvVegTextBox.Text = "";
                errorProviderAll.SetError(fogyKedvVegTextBox, "");

            }
        }

        /// <summary>
        /// The start date is checked through DatumValidalas, which reports to errorProviderAll, and
        /// only when KellEMutatni allows it.
        /// </summary>
        private void fogyKedvKezdTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(fogyKedvKezdTextBox)) return;

            DatumValidalas(fogyKedvKezdTextBox, errorProviderAll);
        }
        #endregion

    }
}
