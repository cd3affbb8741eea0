/*
 * Loads three history grids for the record in `jogviszony`: monthly pay (EHAVIBER), job roles
 * (EMUNKAKOR) and working time (EMUNKAIDO). It checks cell input, writes each valid row back into
 * the record it belongs to, and deletes stored rows from the database. Each loader clears its
 * grid, fills any combo columns, then adds one row per record in date order and keeps that record
 * in the row's Tag. The Tag is the link the RowValidated handlers and the delete helpers share: a
 * row with a Tag is a stored record, and a row without one has not been saved yet. The loaders
 * read `jogviszony`, so it must be set before they run. A Ctrl+T key handler sends the delete
 * request to whichever grid is active.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Ber.Adatbazis;
using System.Collections.Generic;
using ClassExtensions;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        #region i_Público_bool_érték
        string ElozoFoglJelleg = "";
        string ElozoFoglMod = "";

        /// <summary>
        /// Backing delegate for the close event below. With custom add/remove accessors, the form
        /// raises the event through this field and not through the event name.
        /// </summary>
        private JogviszonyTorzsBezarEventHandler jogviszonyTorzsBezarEvent;
        /// <summary>
        /// Handlers are combined into and removed from the private field. Adding the same handler
        /// twice means it runs twice.
        /// </summary>
        public event JogviszonyTorzsBezarEventHandler JogviszonyTorzsBezarEvent
        {
            add
            {
                jogviszonyTorzsBezarEvent += value;
            }
            remove
            {
                jogviszonyTorzsBezarEvent -= value;
            }
        }

        #endregion i_Público_bool_érték

        #region i_Tulajdonságok
        /// <summary>
        /// True when the constructor got a null Jogviszony, so the form is editing a record that
        /// does not exist yet.
        /// </summary>
        private bool UjJogviszony { get; set; }
        #endregion Tulajdonságok

        #region _Initialize_/_Events_
        /// <summary>
        /// A field initializer, so it reads DB.vallalat when the form is created, before the
        /// constructor body runs.
        /// </summary>
        VALLAL vallalt = DB.vallalat;

        /// <summary>
        /// Order matters: the controls must exist (InitializeComponent) before the base-form key
        /// settings and the grid error providers are assigned to them.
        /// </summary>
        public JogviszonyTorzsForm(JOGVISZONY Jogviszony, SZEMELY Szemely)
        {
            InitializeComponent();

            // Turns on the base form's key handling: Ctrl+Enter is routed to OKButton and Esc to
            // MegseButton.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EscGomb = MegseButton;
            FoTabControl = tabControl;
            // When Szemely is null, the person is taken from Jogviszony, so a call must not pass
            // both as null.
            szemely = Szemely ?? Jogviszony.SZEMELY;

            jogviszony = Jogviszony;

            // For a new record, `jogviszony` stays null here. The grid loaders below dereference
            // it, so they may only run once a record is set.
            UjJogviszony = Jogviszony == null;

            ListakBeallitasa();

            AltalanosEventekBeallitasa(this);
            // Every grid reports through the one errorProviderAll, so the errors from all tab
            // pages show through a single provider.
            LevGridView.errorProvider = errorProviderAll;
            TBEllatasDataGridView.errorProvider = errorProviderAll;
            EgyebJutDataGridView.errorProvider = errorProviderAll;
            BerpotlekDataGridView.errorProvider = errorProviderAll;
            ElozoHaviBerDataGridView.errorProvider = errorProviderAll;
            ElozoMunkKorDataGridView.errorProvider = errorProviderAll;
            ElozoMunkIdoDataGridView.errorProvider = errorProviderAll;
            HTavolGridView.errorProvider = errorProviderAll;
            HTavolGridComboBetoltese();
        }
        #endregion Initialize

        #region ElozoHaviBerDataGrid_Initialize

        /// <summary>
        /// Inicializáció, csak a datagrid előtöltése.
        /// </summary>
        private void ElozoHaviBerDataGridBetoltese()
        {
            try
            {
                // Rows are cleared first so that a reload after a delete rebuilds the grid instead
                // of appending duplicates.
                ElozoHaviBerDataGridView.Rows.Clear();

                // Sorted by DATUM, so the rows appear oldest first whatever order the collection
                // holds.
                foreach (EHAVIBER mg in jogviszony.EHAVIBER.OrderBy(e => e.DATUM))
                {
                    string EBER = mg.EBER.toStringOsszegUres(0);
                    string MeddigSpecHu = mg.DATUM.toStringSpecHu();
                    // Rows.Add returns the index of the new row. That index is used to attach the
                    // record as the Tag.
                    int r = ElozoHaviBerDataGridView.Rows.Add(EBER, MeddigSpecHu);

                    // The Tag ties the row to its record. RowValidated updates this object in
                    // place, and the delete helper uses it to remove the stored row.
                    ElozoHaviBerDataGridView.Rows[r].Tag = mg;
                }
            }
            catch (Exception Hiba)
            {
                // If a load fails, the error is logged and a message box is shown. Rows added
                // before the failure stay in the grid.
                log.Error(Hiba);
                MsgBox.Show("Hiba az előző havibér táblázat feltöltése közben!", "Hiba!",
                  MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        #endregion

        #region ElozoHaviBerBerDataGrid_Events

        /// <summary>
        /// Sets ErrorText only for the EBER and DATUM columns. The grid shows this text as a cell
        /// error, and a cell with an error stops the row from being saved in RowValidated.
        /// </summary>
        private void ElozoHaviBerDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The placeholder new row has no data yet, so it is not checked.
            if (ElozoHaviBerDataGridView.Rows[e.RowIndex].IsNewRow)
                return;

            DataGridViewRow Sor = ElozoHaviBerDataGridView.Rows[e.RowIndex];
            string Oszlopnev = ElozoHaviBerDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell cell = ElozoHaviBerDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // A null formatted value becomes an empty string, so the checks below always get a
            // string.
            string mezoErtek = cell.FormattedValue != null ? cell.FormattedValue.ToString() : "";

            if (Oszlopnev == "EBER")
            {
                // Ellenőrzés arra, hogy jó-e az érték
                if (mezoErtek.tryToDecimal())
                {
                    cell.ErrorText = "";
                    return;
                }
                cell.ErrorText = "Hibas érték!";
                return;
            }

            if (Oszlopnev == "DATUM")
            {
                // Ellenőrzés arra, hogy jó-e az érték
                if (mezoErtek.DatumEllenorzes())
                {
                    cell.ErrorText = "";
                    return;
                }
                cell.ErrorText = "Hibas érték!";
                return;
            }
        }

        /// <summary>
        /// Order of steps: skip the placeholder row, drop a row the user emptied, re-check every
        /// cell, and only then copy the values into the record.
        /// </summary>
        private void ElozoHaviBerDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (ElozoHaviBerDataGridView.Rows[e.RowIndex].IsNewRow)
                return;

            // Ha teljesen ki van ürítve az adott rekord akkor törlés
            if (TeljesenUresSorTorles(ElozoHaviBerDataGridView.Rows[e.RowIndex]))
                return;

            // Re-checks the whole row, because CellValidated only ran for the cells the user
            // actually left.
            ElozoHaviBerDataGridView.ValidateRow(e.RowIndex);
            // If any cell still has an error, the record is left untouched and keeps its previous
            // values.
            if (ElozoHaviBerDataGridView.NincsSorHiba(e.RowIndex) == false)
                return;

            EHAVIBER PET = (EHAVIBER)ElozoHaviBerDataGridView.Rows[e.RowIndex].Tag;
            DataGridViewRow row = ElozoHaviBerDataGridView.Rows[e.RowIndex];

            // The first time a new row passes validation, a record is created, added to the
            // collection and stored in the Tag. Later validations of the same row find the Tag and
            // update that object, so no duplicate record is added.
            if (PET == null)
            {
                //Ha nincs a helyen létező rögzítés akkor hozzá fog termelni
                PET = new EHAVIBER();
                this.jogviszony.EHAVIBER.Add(PET);
                ElozoHaviBerDataGridView.Rows[e.RowIndex].Tag = PET;
            }

            PET.EBER = row.Cells["EBER"].FormattedValue.ToString().toDecimal();
            // Value on the parsed date is safe only because the row has just passed the error
            // check, where DATUM had to pass DatumEllenorzes.
            PET.DATUM = row.Cells["DATUM"].FormattedValue.ToString().DatumStringbol().Value;

            // The time and user are stamped on every successful row validation, even when no value
            // changed.
            PET.MODDATE = DateTime.Now;
            PET.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Handling this event keeps the grid from showing its default data-error dialog.
        /// </summary>
        private void ElozoHaviBerDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// SortIs tells the helper whether it must remove an unsaved row from the grid itself. From
        /// UserDeletedRow the grid has already removed it, so false is passed there.
        /// </summary>
        private void ElozoHaviBerTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor == null)
                return;

            // Ha a rekordhoz rendelt a tag nem null akkor a törlés gomb hatására azt törölni fogja
            if (sor.Tag != null)
            {
                // A row with a Tag has a stored record. It is deleted from the database, saved at
                // once, and the grid is rebuilt from the collection.
                EHAVIBER a = (EHAVIBER)sor.Tag;
                if (a != null)
                {
                    DB.DbGalnoDor.DeleteObject(a);
                    DB.SaveDB(true);

                    // The grid is reloaded instead of removing a single row, so the row order and
                    // the Tags again match the collection after the save.
                    ElozoHaviBerDataGridBetoltese();
                }
            }
            else
                if (SortIs)
            {
                // The placeholder row cannot be removed from a DataGridView. It is skipped here.
                if (!sor.IsNewRow)
                {
                    ElozoHaviBerDataGridView.Rows.Remove(sor);
                }
            }
        }

        #region Gombok_Events_

        private void ElozoHaviBerTorlesButton_Click(object sender, EventArgs e)
        {
            // Nothing is asked when no real row is selected, and the placeholder row cannot be
            // deleted.
            if (ElozoHaviBerDataGridView.CurrentRow == null || ElozoHaviBerDataGridView.CurrentRow.IsNewRow)
                return;

            // The second button (No) is the default, so pressing Enter at the prompt does not
            // delete anything.
            if (MsgBox.Show("Biztos hogy törli a kiválasztott elemet?", "Figyelem!",
                       MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                ElozoHaviBerTorlese(ElozoHaviBerDataGridView.CurrentRow, true);
            }
        }

        private void ElozoHaviBerDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // The grid has already taken the row out, so SortIs is false: a stored record is still
            // deleted from the database, but an unsaved row needs no further removal.
            ElozoHaviBerTorlese(e.Row, false);
        }

        #region Felosztottam esetleges igéretex miatt

        private void ElozoHaviBerDataGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Sets a flag as soon as the user starts a new row.
            ElozoBerMentett = true;
        }

        #endregion Gombok_Events_

        #endregion ElozoHaviBerData_Events
        #endregion



        #region ElozoMunkKorDataGrid_Initialize

        /// <summary>
        /// Inicializáció, csak a datagrid előtöltése.
        /// </summary>
        private void ElozoMunkKorDataGridBetoltese()
        {
            try
            {
                // The combo columns are filled before any row is added, so the codes passed to
                // Rows.Add match entries in the combo lists.
                ElozoMunkKorDataGridView.Rows.Clear();
                ElozoMunkKorDataGridComboBetoltese();

                foreach (EMUNKAKOR mg in jogviszony.EMUNKAKOR.OrderBy(e => e.MEDDIG))
                {
                    string MeddigSpecHu = mg.MEDDIG.toStringSpecHu();
                    // Each code is given twice, once for a text cell and once for its paired combo
                    // cell. This is the same pairing that CellValidated keeps in step when either
                    // cell is edited.
                    int r = ElozoMunkKorDataGridView.Rows.Add(
                        mg.MUNKAKOR,
                        mg.FEORSZAM,
                        mg.FEORSZAM,
                        mg.KorkJogMunkakor,
                        mg.KorkJogMunkakor,
                        MeddigSpecHu);
                    ElozoMunkKorDataGridView.Rows[r].Tag = mg;
                }
            }
            catch (Exception Hiba)
            {
                log.Error(Hiba);
                MsgBox.Show("Hiba az előző munkakörök táblázat feltöltése közben!", "Hiba!",
                   MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        #region ObjectekFeltöltése
        private void ElozoMunkKorDataGridComboBetoltese()
        {
            try
            {

                // The column's items are objects with Azon and Szoveg: the code is stored as the
                // cell value and the text is shown in the list.
                DataGridViewComboBoxColumn Oszlop = (DataGridViewComboBoxColumn)ElozoMunkKorDataGridView.Columns["FEORNEV"];

                // Clearing first lets the method run on every reload without piling up duplicate
                // entries.
                Oszlop.Items.Clear();

                Oszlop.ValueMember = "Azon";
                Oszlop.DisplayMember = "Szoveg";


                // The first item is a blank entry with key 0, so the list starts with an empty
                // choice.
                Oszlop.Items.Add(new AzonSzoveg<int, string>(0, ""));

                List<object> list = new List<object>();

                foreach (FEOR mg in DB.DbGalnoDor.FEOR)
                {

                    // One entry per FEOR row: the FEOR code is the value and the FEOR name is
                    // shown.
                    list.Add(new AzonSzoveg<string, string>(mg.FEORSZAM, mg.FEORNEV));
                }

                Oszlop.Items.AddRange(list.ToArray());

                {


                    DataGridViewComboBoxColumn Oszlop2 = (DataGridViewComboBoxColumn)ElozoMunkKorDataGridView.Columns["KORK"];

                    Oszlop2.Items.Clear();

                    Oszlop2.ValueMember = "Azon";
                    Oszlop2.DisplayMember = "Szoveg";

                    Oszlop2.Items.Add(new AzonSzoveg<int, string>(0, ""));

                    // The same list object is reused for the second column, so it must be cleared
                    // after the first AddRange.
                    list.Clear();

                    foreach (KorkJogMunk mg in DB.DbGalnoDor.KorkJogMunk)
                    {

                        // The shown text joins the code and VESZMEGN with " - ", for example a
                        // code "A1" and a description "X" display as "A1 - X".
                        list.Add(new AzonSzoveg<string, string>(mg.KorkJogMunkAzon, mg.KorkJogMunkAzon + " - " + mg.VESZMEGN));
                    }

                    Oszlop2.Items.AddRange(list.ToArray());
                    Globalis.StopperReszido("kork");
                }
            }
            catch (Exception Hiba)
            {

                log.Error(Hiba);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!",
                        MsgButtons.OK, MsgBoxIcon.Information);
            }
        }
        #endregion

        #endregion

        #region ElozoMunkKorDataGrid_Events

        private void ElozoMunkKorDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Keeps two pairs of cells in step: the FEORNEV combo with the FEORSZAM text cell, and the
        /// KORK combo with the KORKSZAM text cell. Choosing in a combo copies the code into the
        /// text cell. Typing a known code into the text cell selects it in the combo. Either way,
        /// both cells' errors are cleared.
        /// </summary>
        private void ElozoMunkKorDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (ElozoMunkKorDataGridView.Rows[e.RowIndex].IsNewRow)
                return;

            DataGridViewRow Sor = ElozoMunkKorDataGridView.Rows[e.RowIndex];
            string Oszlopnev = ElozoMunkKorDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell cell = ElozoMunkKorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            string mezoErtek = cell.FormattedValue != null ? cell.FormattedValue.ToString() : "";

            if (Oszlopnev == "FEORNEV")
            {

                // A FEOR entry is required, so an empty combo is marked as an error, not skipped.
                if (mezoErtek == "")
                {
                    cell.ErrorText = "A mező nem lehet üres!";
                    return;
                }

                //Hibák eltüntetése
                Sor.Cells["FEORSZAM"].Value = cell.Value.ToString();
                Sor.Cells["FEORSZAM"].ErrorText = cell.ErrorText = "";


                return;
            }

            if (Oszlopnev == "FEORSZAM")
            {

                // Codes of five or more characters are rejected before the lookup. For example,
                // "12345" fails here, while "1234" goes on to the FEOR table check.
                if (mezoErtek.Length >= 5)
                {
                    cell.ErrorText = "Nem létező FEOR szám érték!";
                    return;
                }

                if (DB.DbGalnoDor.FEOR.FirstOrDefault(L => L.FEORSZAM == mezoErtek) == null)
                {
                    cell.ErrorText = "Nem létező FEOR szám érték!";
                    return;
                }

                // A code that exists is written into the combo cell, which then shows the matching
                // FEOR name.
                Sor.Cells["FEORNEV"].Value = mezoErtek;
                Sor.Cells["FEORNEV"].ErrorText = cell.ErrorText = "";

                return;
            }

            if (Oszlopnev == "KORK")
            {

                // The KORK pair is optional: an empty value is left as it is and no error is set.
                if (mezoErtek == "")
                {
                    return;
                }

                Sor.Cells["KORKSZAM"].Value = cell.Value.ToString();
                Sor.Cells["KORKSZAM"].ErrorText = cell.ErrorText = "";

                return;
            }
            if (Oszlopnev == "KORKSZAM")
            {

                if (mezoErtek == "")
                {
                    return;
                }

                // Codes longer than six characters are rejected without a lookup. A code of up to
                // six characters must exist in KorkJogMunk.
                if (mezoErtek.Length > 6)
                {
                    cell.ErrorText = "Nem létező FEOR szám érték!";
                    return;
                }

                if (DB.DbGalnoDor.KorkJogMunk.FirstOrDefault(L => L.KorkJogMunkAzon == mezoErtek) == null)
                {
                    cell.ErrorText = "Nem létező korkedvezményre jogosító munkakör szám!";
                    return;
                }

                Sor.Cells["KORK"].Value = mezoErtek;
                Sor.Cells["KORK"].ErrorText = cell.ErrorText = "";

                return;
            }

            // MEDDIG must be a valid date. A valid date clears any earlier error on the cell.
            if (Oszlopnev == "MEDDIG")
            {
                if (!mezoErtek.DatumEllenorzes())
                {
                    cell.ErrorText = "Hibas érték!";
                    return;
                }
                cell.ErrorText = "";
                return;
            }
        }

        private void ElozoMunkKorDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (ElozoMunkKorDataGridView.Rows[e.RowIndex].IsNewRow)
                return;

            // Ha teljesen ki van ürítve az adott rekord akkor törlés
            if (TeljesenUresSorTorles(ElozoMunkKorDataGridView.Rows[e.RowIndex]))
                return;

            // Re-checks every cell of the row before anything is written to the record, just as in
            // the monthly pay grid.
            ElozoMunkKorDataGridView.ValidateRow(e.RowIndex);

            if (ElozoMunkKorDataGridView.NincsSorHiba(e.RowIndex) == false)
                return;

            DataGridViewRow Sor = ElozoMunkKorDataGridView.Rows[e.RowIndex];
            EMUNKAKOR PET = (EMUNKAKOR)ElozoMunkKorDataGridView.Rows[e.RowIndex].Tag;

            if (PET == null)
            {
                //Ha nincs a helyen létező rögzítés akkor hozzá fog termelni
                PET = new EMUNKAKOR();
                this.jogviszony.EMUNKAKOR.Add(PET);
                ElozoMunkKorDataGridView.Rows[e.RowIndex].Tag = PET;
            }

            // The FEOR code is taken from the combo cell's value, not from the text cell.
            // CellValidated keeps the two equal.
            PET.FEORSZAM = (string)((DataGridViewComboBoxCell)Sor.Cells["FEORNEV"]).Value;
            // When no KORK entry was chosen, the combo value can be null, and then the record's
            // KorkJogMunkakor is set to null.
            PET.KorkJogMunkakor = (string)((DataGridViewComboBoxCell)Sor.Cells["KORK"]).Value;
            PET.MEDDIG = Sor.Cells["MEDDIG"].FormattedValue.ToString().DatumStringbol().Value;
            // Job name is free text: an empty cell is stored as an empty string.
            PET.MUNKAKOR = Sor.Cells["MUNKAKOR"].FormattedValue != null ? Sor.Cells["MUNKAKOR"].FormattedValue.ToString() : "";

            PET.MODDATE = DateTime.Now;
            PET.MODNEV = Globalis.Felhasznalo.Nev;
        }

        private void ElozoMunkKorTorlesButton_Click(object sender, EventArgs e)
        {
            if (ElozoMunkKorDataGridView.CurrentRow == null || ElozoMunkKorDataGridView.CurrentRow.IsNewRow)
                return;

            if (MsgBox.Show("Biztos hogy törli a kiválasztott elemet?", "Figyelem!",
                       MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                ElozoMunkKorBerTorlese(ElozoMunkKorDataGridView.CurrentRow, true);
            }
        }

        private void ElozoMunkKorDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            ElozoMunkKorBerTorlese(e.Row, false);
        }

        /// <summary>
        /// Same flow as the monthly pay delete: a stored record is deleted, saved and the grid is
        /// reloaded; an unsaved row is removed only when SortIs is true.
        /// </summary>
        private void ElozoMunkKorBerTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor == null)
                return;

            // Ha a rekordhoz rendelt a tag nem null akkor a törlés gomb hatására azt törölni fogja
            if (sor.Tag != null)
            {
                EMUNKAKOR a = (EMUNKAKOR)sor.Tag;
                if (a != null)
                {
                    DB.DbGalnoDor.DeleteObject(a);
                    DB.SaveDB(true);

                    ElozoMunkKorDataGridBetoltese();
                }
            }
            else
                if (SortIs)
            {
                if (!sor.IsNewRow)
                {
                    ElozoMunkKorDataGridView.Rows.Remove(sor);
                }
            }
        }

        #region Felosztottam esetleges igéretex miatt

        private void ElozoMunkKorDataGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Sets a flag as soon as the user starts a new row.
            ElozoMunkakorMentett = true;
        }

        #endregion Gombok_Events_

        #endregion


        #region ElozoMunkIdoDataGrid_Initialize

        /// <summary>
        /// Inicializáció, csak a datagrid előtöltése.
        /// </summary>
        private void ElozoMunkIdoDataGridBetoltese()
        {
            try
            {
                ElozoMunkIdoDataGridView.Rows.Clear();
                ElozoMunkIdoDataGridComboBetoltese();

                foreach (EMUNKAIDO mg in jogviszony.EMUNKAIDO.OrderBy(l => l.MEDDIG))
                {
                    // Weekly hours are shown in the format that toStringHu gives, and HETIMIDO is
                    // read back from the same text with toDecimal.
                    string HetiMunkaido = mg.HETIMIDO.toStringHu();
                    string MeddigSpecHu = mg.MEDDIG.toStringSpecHu();
                    int r = ElozoMunkIdoDataGridView.Rows.Add(
                        HetiMunkaido,
                        mg.MUNKATR,
                        MeddigSpecHu);
                    ElozoMunkIdoDataGridView.Rows[r].Tag = mg;
                }
            }
            catch (Exception Hiba)
            {
                log.Error(Hiba);
                MsgBox.Show("Hiba az előző munkaidők táblázat feltöltése közben!", "Hiba!",
                      MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        #region ObjectekFeltöltése
        private void ElozoMunkIdoDataGridComboBetoltese()
        {
            try
            {

                // Unlike the FEOR and KORK columns, this combo has no blank first entry: it offers
                // only the two fixed working-time types.
                DataGridViewComboBoxColumn Oszlop = (DataGridViewComboBoxColumn)ElozoMunkIdoDataGridView.Columns["MUNKATR"];

                Oszlop.Items.Clear();

                Oszlop.ValueMember = "Azon";
                Oszlop.DisplayMember = "Szoveg";

                // Each entry's Azon becomes the cell value that RowValidated stores in MUNKATR.
                Oszlop.Items.Add(new AzonSzoveg<string, string>(Allando.MunkaidoTipus.TeljesT.Azon, Allando.MunkaidoTipus.TeljesT.Szoveg));
                Oszlop.Items.Add(new AzonSzoveg<string, string>(Allando.MunkaidoTipus.ReszR.Azon, Allando.MunkaidoTipus.ReszR.Szoveg));
            }
            catch (Exception Hiba)
            {

                log.Error(Hiba);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!",
                       MsgButtons.OK, MsgBoxIcon.Information);
            }
        }
        #endregion

        #endregion

        #region ElozoMunkIdoDataGrid_Events

        /// <summary>
        /// The date column in this grid is named IDOMEDDIG, although it holds the record's MEDDIG
        /// value. The name checks below must match the column name.
        /// </summary>
        private void ElozoMunkIdoDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (ElozoMunkIdoDataGridView.Rows[e.RowIndex].IsNewRow)
                return;

            DataGridViewRow Sor = ElozoMunkIdoDataGridView.Rows[e.RowIndex];
            string Oszlopnev = ElozoMunkIdoDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell cell = ElozoMunkIdoDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            string mezoErtek = cell.FormattedValue != null ? cell.FormattedValue.ToString() : "";

            if (Oszlopnev == "HETIMIDO")
            {
                // Ellenőrzés arra, hogy jó-e az érték
                if (mezoErtek.tryToDecimal())
                {
                    cell.ErrorText = "";
                    return;
                }
                cell.ErrorText = "Hibás érték!";
                return;
            }

            if (Oszlopnev == "MUNKATR")
            {

                // An empty working-time type is an error, so a row cannot be saved until one of
                // the two types is chosen.
                if (mezoErtek == "")
                {
                    cell.ErrorText = "A mező nem lehet üres!";
                    return;
                }

                cell.ErrorText = "";

                return;
            }

            if (Oszlopnev == "IDOMEDDIG")
            {

                if (!mezoErtek.DatumEllenorzes())
                {
                    cell.ErrorText = "Hibás érték!";
                    return;
                }

                cell.ErrorText = "";
                return;
            }
        }

        private void ElozoMunkIdoDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (ElozoMunkIdoDataGridView.Rows[e.RowIndex].IsNewRow)
                return;

            // Ha teljesen ki van ürítve az adott rekord akkor törlés
            if (TeljesenUresSorTorles(ElozoMunkIdoDataGridView.Rows[e.RowIndex]))
                return;

            // Re-checks every cell so that cells the user never entered are checked too.
            ElozoMunkIdoDataGridView.ValidateRow(e.RowIndex);

            if (ElozoMunkIdoDataGridView.NincsSorHiba(e.RowIndex) == false)
                return;

            EMUNKAIDO PET = (EMUNKAIDO)ElozoMunkIdoDataGridView.Rows[e.RowIndex].Tag;
            DataGridViewRow row = ElozoMunkIdoDataGridView.Rows[e.RowIndex];

            if (PET == null)
            {
                //Ha nincs a helyen létező rögzítés akkor hozzá fog termelni
                PET = new EMUNKAIDO();
                this.jogviszony.EMUNKAIDO.Add(PET);
                ElozoMunkIdoDataGridView.Rows[e.RowIndex].Tag = PET;
            }

            PET.MUNKATR = (string)((DataGridViewComboBoxCell)row.Cells["MUNKATR"]).Value;
            PET.HETIMIDO = row.Cells["HETIMIDO"].FormattedValue.ToString().toDecimal();
            // The date is read from the cell's raw Value as a string, where the other two grids
            // read FormattedValue. This relies on the cell holding text, as the loader puts there.
            PET.MEDDIG = ((string)row.Cells["IDOMEDDIG"].Value).DatumStringbol().Value;

            PET.MODDATE = DateTime.Now;
            PET.MODNEV = Globalis.Felhasznalo.Nev;
        }

        private void ElozoMunkIdoTorlesButton_Click(object sender, EventArgs e)
        {
            if (ElozoMunkIdoDataGridView.CurrentRow == null || ElozoMunkIdoDataGridView.CurrentRow.IsNewRow)
                return;

            if (MsgBox.Show("Biztos hogy törli a kiválasztott elemet?", "Figyelem!",
                       MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                ElozoMunkIdoTorlese(ElozoMunkIdoDataGridView.CurrentRow, true);
            }
        }

        /// <summary>
        /// This grid reacts on the deleting event, before the row leaves the grid, while the other
        /// two use the deleted event; for a row backed by a record the grid's own removal is
        /// cancelled, since the reload inside the delete rebuilds the rows.
        /// </summary>
        private void ElozoMunkIdoDataGridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = e.Row != null && e.Row.Tag != null;
            // For a row without a Tag, Cancel stays false and the grid removes the row itself, so
            // SortIs is false here to avoid a second Remove.
            ElozoMunkIdoTorlese(e.Row, false);
        }

        private void ElozoMunkIdoTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor == null)
                return;

            // Ha a rekordhoz rendelt a tag nem null akkor a törlés gomb hatására azt törölni fogja
            if (sor.Tag != null)
            {
                EMUNKAIDO a = (EMUNKAIDO)sor.Tag;
                if (a != null)
                {
                    DB.DbGalnoDor.DeleteObject(a);
                    DB.SaveDB(true);
                    // The reload rebuilds every row from the collection. This is why the deleting
                    // handler cancels the grid's own removal of a stored row.
                    ElozoMunkIdoDataGridBetoltese();
                }
            }
            else
                if (SortIs)
            {
                if (!sor.IsNewRow)
                {
                    ElozoMunkIdoDataGridView.Rows.Remove(sor);
                }
            }
        }

        #region Gombok_Events_

        private void ElozoMunkIdoDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        #region Felosztottam esetleges igéretex miatt

        private void ElozoMunkIdoDataGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            ElozoMunkaIdoMentett = true;
        }

        #endregion Gombok_Events_


        #endregion

        #region Gombok minden táboldalon
        /// <summary>
        /// Ctrl+T clicks the delete button of the grid that is the active control, so the same
        /// confirmation prompt is shown as for a mouse click. The method returns true in every
        /// case, including for other keys or when no history grid is active.
        /// </summary>
        private bool MunkakoriElozmenyek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.T && e.Control == true)
            {
                if (ActiveControl == ElozoHaviBerDataGridView)
                {
                    e.Handled = true;
                    ElozoHaviBerTorlesButton.PerformClick();
                }
                else if (ActiveControl == ElozoMunkKorDataGridView)
                {
                    e.Handled = true;
                    ElozoMunkKorTorlesButton.PerformClick();
                }
                else if (ActiveControl == ElozoMunkIdoDataGridView)
                {
                    e.Handled = true;
                    ElozoMunkIdoTorlesButton.PerformClick();
                }
            }
            return true;
        }
        #endregion

        #endregion
    }
}
