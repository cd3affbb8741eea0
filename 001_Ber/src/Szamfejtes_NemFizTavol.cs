/*
 * Edits the unpaid absences (SZTAVOL rows with FIZETETT false) of one payroll calculation in a
 * grid of from-day, to-day and reason columns. Loading fills the reason combo from the unpaid
 * TAVOK codes, and the MegjelentEvent handler fills the grid from szamfejtes.szDB and draws the
 * calendar. Cell validation sets error texts on cells and rows, and RowValidated writes a row back
 * to its tagged SZTAVOL entity only when the row has no error text. Deleting, by key or button,
 * removes the entity and saves the database, and each change refreshes the calendar. Closing
 * validates first, unless the form is view-only, and then raises BezarEvent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class Szamfejtes_NemFizTavol : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Shared by every handler: it supplies the entity set, the calendars, the overlap check
        /// and the day-count calculation.
        /// </summary>
        private Szamfejtes szamfejtes;

        public Szamfejtes_NemFizTavol(Szamfejtes Szamfejtes, bool csakMegtekintes)
        {
            szamfejtes = Szamfejtes;
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            // Ctrl-Enter and Ctrl-T are routed to the save and delete buttons through the base
            // form's key handling.
            CtrlEnterGomb = BezarButton; CtrlTorlesGomb = TorlesButton;

            // The grid reports its cell errors through the form-wide error provider, which
            // BezarButton_Click later checks with VaneHiba.
            GridView.errorProvider = errorProviderAll;
            CsakMegtekintes = csakMegtekintes;

            // In view-only mode the delete button is disabled here, and the grid is made read-only
            // when the form appears.
            if (CsakMegtekintes) { TorlesButton.Enabled = false; }
        }

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by BezarButton_Click only after validation passes; with no subscriber, the button
        /// does nothing.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public bool CsakMegtekintes { get; set; }

        private void GridBetoltese()
        {
            try
            {
                GridView.Rows.Clear();
                // Only unpaid records are listed, in from-day order, and each row's Tag holds its
                // entity so later edits update that same object.
                foreach (SZTAVOL rekord in szamfejtes.szDB.SZTAVOL.Where(t => t.FIZETETT == false).OrderBy(t => t.TOL))
                {
                    int ujsor = GridView.Rows.Add(rekord.TOL, rekord.IG, rekord.TAVOKAZ);
                    GridView.Rows[ujsor].Tag = rekord;
                }
            }
            catch (Exception hiba)
            {
                log.Error(hiba);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!",
                     MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        private void Szamfejtes_NemFizTavol_MegjelentEvent()
        {
            GridBetoltese();
            naptarGridView.Naptarak = szamfejtes.Naptarak;

            GridView.ReadOnly = CsakMegtekintes;
            GridView.ComboBoxLenyilik = !CsakMegtekintes;
            ActiveControl = GridView;
            // Focus goes to the first cell so the user can start typing at once.
            GridView.CurrentCell = GridView.Rows[0].Cells[0];
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                // ValidateChildren runs GridView_Validating, which sets or clears the "Hibás
                // mezők!" error that VaneHiba then inspects.
                ValidateChildren();
                Control hibasControl;
                // A false result sends the user to the faulty control and keeps the form open.
                if (VaneHiba(this, errorProviderAll, out hibasControl) == false)
                {
                    HibasKontrolKezeles(hibasControl);
                    return;
                }
            }

            if (BezarEvent != null)
            {
                Megjelenites = MegjelenitesiMod.Lentrol;
                Eltuntet();
                BezarEvent();
            }
        }

        private void SzamfejtesAlkalmazott_NemFizTavol_Load(object sender, EventArgs e)
        {
            try
            {
                DataGridViewComboBoxColumn tavol = (DataGridViewComboBoxColumn)GridView.Columns["TAVOK"];
                tavol.ValueMember = "Azon"; tavol.DisplayMember = "Szoveg";
                // The blank first item with id 0 lets a row start without a reason; CellValidating
                // rejects it because its displayed text is empty.
                tavol.Items.Add(new AzonSzoveg<int, string>(0, ""));
                foreach (TAVOK rekord in Adatbazis.DB.DbGalnoDor.TAVOK.Where(t => t.FIZETETT == false))
                {
                    // Code 1000 is offered only when EgyeniVallalkozoSajatmaga() returns true;
                    // every other unpaid code is always listed.
                    if ((szamfejtes.EgyeniVallalkozoSajatmaga() || rekord.TAVOKAZ != 1000))
                        tavol.Items.Add(new AzonSzoveg<int, string>(rekord.TAVOKAZ, rekord.NEV + " (" + rekord.RNEV + ")"));
                }
            }
            catch (Exception hiba)
            {
                log.Error(hiba);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!",
                    MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }


        //sajat validator a gridnek, mert a datagridview validator nem jó sor szinten
        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //Ha utolsó sorban vagyunk, akkor nem validálunk
            if (GridView.Rows[e.RowIndex].IsNewRow) return;

            int tol = 0;
            int ig = 0;
            DataGridViewRow sor = GridView.Rows[e.RowIndex];
            DataGridViewCell oszlop = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (GridView.Columns[e.ColumnIndex].Name == "TOL")
            {
                // TryParse leaves 0 for text that is not a number, so such input fails the range
                // check just like day 0.
                Int32.TryParse(e.FormattedValue.ToString(), out tol);
                Int32.TryParse(GridView.Rows[e.RowIndex].Cells["IG"].FormattedValue.ToString(), out ig);
                // The valid range is 1 to Segedeszkoz.AktualisHonapMaxNap; for example, day 31 is
                // rejected when that value is 30.
                if (tol < 1 || tol > Segedeszkoz.AktualisHonapMaxNap)
                {

                    oszlop.ErrorText = "Csak a hónapban és az adott számfejtésre érvényes napokat lehet beírni!";
                    sor.ErrorText = oszlop.ErrorText;
                    return;
                }
                oszlop.ErrorText = "";
            }
            else
                if (GridView.Columns[e.ColumnIndex].Name == "IG")
            {
                Int32.TryParse(GridView.Rows[e.RowIndex].Cells["TOL"].FormattedValue.ToString(), out tol);
                Int32.TryParse(e.FormattedValue.ToString(), out ig); ;
                if (ig < 1 || ig > Segedeszkoz.AktualisHonapMaxNap)
                {
                    oszlop.ErrorText = "Csak a hónapban és az adott számfejtésre érvényes napokat lehet beírni!";
                    sor.ErrorText = oszlop.ErrorText;
                    return;
                }
                oszlop.ErrorText = "";
            }
            else
            {
                Int32.TryParse(GridView.Rows[e.RowIndex].Cells["TOL"].FormattedValue.ToString(), out tol);
                Int32.TryParse(GridView.Rows[e.RowIndex].Cells["IG"].FormattedValue.ToString(), out ig); ;
            }

            // Checks the period as a whole, using the other column's current value. For example,
            // from 12 to 10 gives "Hibás időszak!", and from 10 to 12 passes.
            if (tol == 0 || ig == 0 || tol > ig)
            {
                sor.ErrorText = "Hibás időszak!";
                return;
            }
            else
                sor.ErrorText = "";

            if (GridView.Columns[e.ColumnIndex].CellType == typeof(DataGridViewComboBoxCell))
            {
                // Only the reason column gets here; its formatted value is the display text, so
                // the blank item yields an empty string.
                if (e.FormattedValue.ToString() == "")
                {
                    oszlop.ErrorText = "Az ok nem lehet üres!";
                    return;
                }
                else
                    oszlop.ErrorText = "";
            }

            string hibasTExt = "";
            // The row shows the error of the last cell that has one, so a cell error that is still
            // present is not hidden by the cleared period error.
            foreach (DataGridViewCell cell in sor.Cells)
            {
                if (cell.ErrorText != "") hibasTExt = cell.ErrorText;
            }
            sor.ErrorText = hibasTExt;
        }

        private void GridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            SZTAVOL rekord = (SZTAVOL)GridView.Rows[e.RowIndex].Tag;
            int tol = 0; int ig = 0;
            Int32.TryParse(GridView.Rows[e.RowIndex].Cells["TOL"].FormattedValue.ToString(), out tol);
            Int32.TryParse(GridView.Rows[e.RowIndex].Cells["IG"].FormattedValue.ToString(), out ig);
            // A combo cell with no value becomes 0, which matches no TAVOK code and so gives the
            // "A tipus nem lehet üres!" error below.
            int TAVOKAZ = (int?)((DataGridViewComboBoxCell)GridView.Rows[e.RowIndex].Cells["TAVOK"]).Value ?? 0;

            if (GridView.Rows[e.RowIndex].ErrorText == "")
            {
                TAVOK tavkod = Adatbazis.DB.DbGalnoDor.TAVOK.FirstOrDefault(t => t.TAVOKAZ == TAVOKAZ);
                if (tavkod == null)
                {
                    GridView.Rows[e.RowIndex].ErrorText = "A tipus nem lehet üres!";
                    return;
                }
                if (szamfejtes is SzamfejtesAlkalmazott)
                {
                    // For an existing record the calendar is refreshed with that record's ID
                    // before UtkozoIdoszak is called.
                    if (rekord != null) szamfejtes.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, rekord.ID);

                    // A false result means the period clashes with another absence, and the row
                    // keeps "Átfedő időszakok!", so nothing is written below.
                    if (szamfejtes.UtkozoIdoszak(tol, ig, tavkod.RNEV, true) == false)
                    {
                        GridView.Rows[e.RowIndex].ErrorText = "Átfedő időszakok!";
                        return;
                    }
                    else
                        GridView.Rows[e.RowIndex].ErrorText = "";
                }
            }

            if (!GridView.Rows[e.RowIndex].IsNewRow && GridView.Rows[e.RowIndex].ErrorText == "")
            {
                // A valid row without a Tag is new: its entity is created, added to szDB.SZTAVOL
                // and tagged, so later validations of the same row update it instead of adding
                // another.
                if (rekord == null)
                {
                    rekord = new SZTAVOL();
                    szamfejtes.szDB.SZTAVOL.Add(rekord);
                    GridView.Rows[e.RowIndex].Tag = rekord;
                    log.Debug("NF tavollet hozzaadva (szamfejtes:" + szamfejtes.szDB.SZAMFAZON + ",t:" + TAVOKAZ + ")");
                }


                rekord.TOL = (short)tol; rekord.IG = (short)ig; rekord.FIZETETT = false; rekord.TAVOKAZ = TAVOKAZ;
                // The day count is recalculated on every save of the row, from the TOL and IG
                // values just stored.
                rekord.NapokSzama = (decimal)szamfejtes.NapokSzamaNemFizetettTavollethez(rekord.TOL ?? 0, rekord.IG ?? 0);
                rekord.MODDATE = DateTime.Now;
                rekord.MODNEV = Globalis.Felhasznalo.Nev;

            }

            // A refresh with -1 rebuilds the unpaid-absence calendar after every row validation,
            // even when the row had an error.
            szamfejtes.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            naptarGridView.Naptarak = szamfejtes.Naptarak;
        }

        private void GridView_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(GridView, "");
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                if (sor.Visible)
                {
                    if (sor.ErrorText != "")
                    {
                        // An error on the empty new row is cleared if all its visible cells are
                        // blank; if any has a value, the grid is marked as faulty.
                        if (sor.IsNewRow)
                        {
                            bool ures = true;
                            foreach (DataGridViewCell cell in sor.Cells)
                            {
                                if (cell.Value != null && cell.Value.ToString() != "" && cell.Visible) ures = false;
                            }
                            if (ures)
                                sor.ErrorText = "";
                            else
                                errorProviderAll.SetError(GridView, "Hibás mezők!");
                        }
                        else
                            errorProviderAll.SetError(GridView, "Hibás mezők!");
                    }
                }
            }
        }

        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event stops the grid from showing its own data-error dialog.
            e.Cancel = false;
        }

        private void GridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (!CsakMegtekintes)
            {
                // Deleting the empty new row needs no database work; rows without an entity are
                // removed from the grid only.
                if (e.Row == null || e.Row.IsNewRow) return;
                SZTAVOL rekord = (SZTAVOL)e.Row.Tag;
                if (rekord != null)
                {
                    Adatbazis.DB.DbGalnoDor.SZTAVOL.DeleteObject(rekord);
                    // Unlike row edits, a delete is saved to the database at once.
                    Adatbazis.DB.SaveDB(true, true);
                    szamfejtes.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
                    naptarGridView.Naptarak = szamfejtes.Naptarak;
                }
            }
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // The button works on the current row; the new row and an empty grid are ignored.
            if (GridView.CurrentRow == null || GridView.CurrentRow.IsNewRow) return;
            SZTAVOL rekord = (SZTAVOL)GridView.CurrentCell.OwningRow.Tag;
            if (rekord != null)
            {
                Adatbazis.DB.DbGalnoDor.SZTAVOL.DeleteObject(rekord);
                Adatbazis.DB.SaveDB(true, true);
                szamfejtes.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
                naptarGridView.Naptarak = szamfejtes.Naptarak;
            }
            // The row is removed even if it had no entity, for example a row whose data never
            // passed validation.
            GridView.Rows.Remove(GridView.CurrentRow);
        }
    }
}
