/*
 * Shows company-car tax records in an editable grid and writes them back to the vallalat
 * CegAutoAdo set. GridBetolt reloads the set and adds one row per record, keeping the record ID in
 * the row Tag. Cell and row validation normalise input and refill the read-only monthly and annual
 * tax columns. AdatokMentese turns each non-new row back into a record through AutoGridbolFeltolt,
 * saves it and reloads the grid. SorTorles deletes the database record before the row is removed.
 */
using Ber;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;
using log4net;


namespace Ber.CustomControls {
    public partial class CegautoAdoControl : UserControl {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set by GridView_RowValidated when an edit changes the monthly tax and cleared by
        /// GridBetolt; nothing in this control reads it.
        /// </summary>
        public bool KellMenteni { get; set; }

        public CegautoAdoControl() {
            InitializeComponent();
            GridView.AtugorjaNemolvashatoCellakat = true;
        }

        /// <summary>
        /// Saját magát menti az adatbázisba
        /// </summary>
        public bool AdatokMentese() {
            // Validation runs first so every cell has its ErrorText before the check; the
            // errorProvider property must already be assigned because it is read here, and any
            // grid-level error stops the save before any row is written.
            GridView.ValidateAllCell();
            this.ValidateChildren();
            if (GridView.errorProvider.GetError(GridView) != "") {
                return false;
            }
            CegAutoAdo auto;

            foreach (DataGridViewRow sor in GridView.Rows) {
                if (!sor.IsNewRow) {
                    // A row without a Tag maps to ID -1, which matches no record, so a new
                    // CegAutoAdo is created; a tagged row is refilled in place.
                    auto = Adatbazis.DB.vallalat.CegAutoAdo.FirstOrDefault(a => a.ID == (int)(sor.Tag ?? -1));
                    if (auto == null) {
                        auto = new CegAutoAdo();
                    }
                    AutoGridbolFeltolt(sor, ref auto);
                    auto.HaviAdoOsszege = CegautoAdoSzamitas.Szamitas(auto);

                    auto.MODDATE = DateTime.Now;
                    auto.MODNEV = Globalis.Felhasznalo.Nev;
                    Adatbazis.DB.vallalat.CegAutoAdo.Add(auto);

                    // Each row is saved on its own, so rows before a failing one stay stored when
                    // false is returned; the ID stored in the Tag after a successful save makes a
                    // later save update the record instead of creating another.
                    if (!Adatbazis.DB.SaveDB(true, true)) {
                        return false;
                    }
                    sor.Tag = auto.ID;
                }
            }
            // The reload replaces every row with what the database holds and clears KellMenteni.
            GridBetolt();
            return true;
        }

        /// <summary>
        /// Reads FormattedValue from each cell; the int casts truncate, so a KW parsed as 75.9 is
        /// stored as 75, and the checkbox column's NullValue of false makes an untouched box read
        /// as false.
        /// </summary>
        private static void AutoGridbolFeltolt(DataGridViewRow sor, ref CegAutoAdo auto) {
            auto.Rendszam = sor.Cells["RENDSZAM"].FormattedValue.ToString();
            // Cells hold year and month only; ".01" makes a full date. An empty or unparsable
            // start falls back to HonapEleje(1), an empty end to TavoliJovo.
            auto.Tol = Segedeszkoz.DatumStringbol(sor.Cells["TOL"].FormattedValue + ".01") ?? Segedeszkoz.HonapEleje(1);
            auto.Ig = Segedeszkoz.DatumStringbol(sor.Cells["IG"].FormattedValue + ".01") ?? Segedeszkoz.TavoliJovo;
            auto.KW = (int)Segedeszkoz.toDecimal(sor.Cells["KW"].FormattedValue.ToString());
            auto.KornyVedelmiOsztaly = (int)Segedeszkoz.toDecimal(sor.Cells["OSZTALY"].FormattedValue.ToString());
            auto.TulajdoniHanyad = Segedeszkoz.toDecimal(sor.Cells["TULHANYAD"].FormattedValue.ToString());
            auto.NyilvNemSzerepel = (bool)sor.Cells["HATNYILVSZEREPEL"].FormattedValue;
        }

        public void GridBetolt() {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.CegAutoAdo);
            GridView.Rows.Clear();
            int idx;
            DataGridViewRow sor;
            foreach (CegAutoAdo auto in Adatbazis.DB.vallalat.CegAutoAdo) {
                idx = GridView.Rows.Add();
                sor = GridView.Rows[idx];
                sor.Cells["RENDSZAM"].Value = auto.Rendszam;
                // Left(7) keeps the year and month, matching the EEEE.HH format that
                // AutoGridbolFeltolt completes with ".01".
                sor.Cells["TOL"].Value = auto.Tol.toStringSpecHu().Left(7);
                // An end date equal to TavoliJovo is shown as an empty cell, which reads back
                // as TavoliJovo on save.
                sor.Cells["IG"].Value = (auto.Ig == Segedeszkoz.TavoliJovo ? "" : auto.Ig.toStringSpecHu().Left(7) );
                sor.Cells["KW"].Value = auto.KW.ToString();
                sor.Cells["OSZTALY"].Value = auto.KornyVedelmiOsztaly.ToString();
                sor.Cells["TULHANYAD"].Value = auto.TulajdoniHanyad.toStringHu();
                sor.Cells["HATNYILVSZEREPEL"].Value = auto.NyilvNemSzerepel;
                sor.Cells["ADOHONAP"].Value = auto.HaviAdoOsszege.toStringHu();
                // ADOHONAP shows the stored HaviAdoOsszege, while the annual total is recomputed
                // from the record on every load.
                sor.Cells["OSSZADO"].Value = CegautoAdoSzamitas.OsszesAdo(auto).toStringHu();
                sor.Tag = auto.ID;
            }
            KellMenteni = false;
        }

        /// <summary>
        /// Checks one edited cell by its column name and sets its ErrorText; new-row cells are
        /// skipped, and an empty IG is not checked because it stands for an open end.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e) {
            DataGridViewCell cella = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cella.OwningRow.IsNewRow) {
                return;
            }
            decimal ertDec = 0;
            if (cella.OwningColumn.Name == "TOL") {
                if (!Segedeszkoz.DatumEllenorzes(cella.FormattedValue.ToString() + ".01", false)) {
                    cella.ErrorText = "Hibás dátum! Formátum: EEEE.HH";
                }
                else {
                    cella.ErrorText = "";
                }
            }
            else if ((cella.OwningColumn.Name == "IG") && (cella.FormattedValue.ToString() != "")) {
                if (!Segedeszkoz.DatumEllenorzes(cella.FormattedValue.ToString() + ".01", true)) {
                    cella.ErrorText = "Hibás dátum! Formátum: EEEE.HH";
                }
                else {
                    cella.ErrorText = "";
                }
            }
            else if (cella.OwningColumn.Name == "KW") {
                if (!Segedeszkoz.tryToDecimal(cella.FormattedValue.ToString(), out ertDec)) {
                    cella.ErrorText = "Hibás számformátum!";
                }
                else {
                    cella.ErrorText = "";
                }
                // The cell is rewritten from the parsed value even after a failed parse, so the
                // error text remains but the typed text is replaced.
                cella.Value = ertDec.toStringHu();
            }
            else if (cella.OwningColumn.Name == "OSZTALY") {
                if (cella.FormattedValue.ToString() == "") {
                    cella.ErrorText = "Nem lehet üres!";
                }
                else {
                    cella.ErrorText = "";
                }
            }
            else if (cella.OwningColumn.Name == "TULHANYAD") {
                // An empty share becomes 100 and larger values are capped, so 150 is shown as 100;
                // the cell is then rewritten in the same number format.
                if (cella.FormattedValue.ToString() == "") {
                    ertDec = 100;
                }
                else if (!Segedeszkoz.tryToDecimal(cella.FormattedValue.ToString(), out ertDec)) {
                    cella.ErrorText = "Nem lehet üres!";
                }
                else {
                    if (ertDec > 100) { ertDec = 100; }
                    cella.ErrorText = "";
                }
                cella.Value = ertDec.toStringHu();
            }
        }

        /// <summary>
        /// Deletes the given row, or the current one when none is passed; a missing or new row
        /// returns false. A tagged row needs a Yes to the confirmation, and its record is deleted
        /// and saved first. csakAdatbazisbol leaves removing the row to the caller, as the
        /// UserDeletingRow handler needs because the grid removes that row itself.
        /// </summary>
        public bool SorTorles(DataGridViewRow sor = null, bool csakAdatbazisbol = false) {
            if (sor == null) { sor = GridView.CurrentRow; }
            if ((sor == null) || (sor.IsNewRow)) { return false; }
            if (sor.Tag != null) {
                if (MsgBox.Show("Biztos hogy törli?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes) {
                    int ID = (int)(sor.Tag ?? -1);
                    CegAutoAdo auto = Adatbazis.DB.vallalat.CegAutoAdo.FirstOrDefault(a => a.ID == ID);
                    // When no record has the Tag's ID, nothing is deleted and the row stays, yet
                    // true is returned.
                    if (auto != null) {
                        Adatbazis.DB.DbGalnoDor.DeleteObject(auto);
                        if (!Adatbazis.DB.SaveDB(true, true)) {
                            return false;
                        }

                        if (!csakAdatbazisbol) {
                            GridView.Rows.Remove(sor);
                        }
                    }
                }
                else {
                    return false;
                }
            }
            else {
                if (!csakAdatbazisbol) {
                    GridView.Rows.Remove(sor);
                }
            }
            return true;
        }

        private void GridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {
            if (!SorTorles(e.Row, true)) {
                // A declined confirmation returns false, so the row stays in the grid together
                // with its record.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Builds a detached record from the row to recompute its tax without touching the
        /// database; the comparison with the shown monthly tax must come before the cells are
        /// overwritten, or KellMenteni would never be set.
        /// </summary>
        private void GridView_RowValidated(object sender, DataGridViewCellEventArgs e) {
            if (GridView.Rows[e.RowIndex].IsNewRow) { return; }
            CegAutoAdo auto = new CegAutoAdo();
            AutoGridbolFeltolt(GridView.Rows[e.RowIndex], ref auto);
            decimal honapiadoEdit = CegautoAdoSzamitas.Szamitas(auto);
            auto.HaviAdoOsszege = honapiadoEdit;
            decimal? ossadoEdit = CegautoAdoSzamitas.OsszesAdo(auto);
            if (honapiadoEdit.toStringHu() != GridView.Rows[e.RowIndex].Cells["ADOHONAP"].FormattedValue.ToString()) {
                KellMenteni = true;
            }
            GridView.Rows[e.RowIndex].Cells["ADOHONAP"].Value = honapiadoEdit.toStringHu();
            GridView.Rows[e.RowIndex].Cells["OSSZADO"].Value = ossadoEdit.toStringHu();
        }
    }
}
