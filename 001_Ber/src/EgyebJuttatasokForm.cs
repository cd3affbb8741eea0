/*
 * Shows the EGYEBJUT records, as code and name sorted by code, in a read-only grid where the user
 * can add, modify, delete and print them, and optionally pick one. Load calls GridFeltoltese with
 * AktualisEgyebJutAzon, so a caller can preset the row to select. The edit popups and the report
 * disable this form, and their close callbacks enable it again; the edit callback also reloads the
 * grid. OK stores the selected code and Cancel stores -1 in AktualisEgyebJutAzon, then both raise
 * EgyebJuttatasokBezarEvent before closing, so a subscriber can read the result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;

namespace Ber
{
    public partial class EgyebJuttatasokForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Esemény kezelés popup

        /// <summary>
        /// Raised by both OK and Cancel before Close, while AktualisEgyebJutAzon still holds the
        /// outcome.
        /// </summary>
        public event EgyebJuttatasokBezarEventHandler EgyebJuttatasokBezarEvent;
        /// <summary>
        /// Holds the latest edit popup; each add or modify replaces it with a new instance.
        /// </summary>
        EgyebJuttatasokSzerkForm egyebJuttatasokSzerkForm;
        public delegate void EgyebJuttatasokBezarEventHandler();

        #endregion

        #region Tulajdonságok

        /// <summary>
        /// -1 means no code. Set before Load to preselect that row; after OK it holds the chosen
        /// code, after Cancel -1.
        /// </summary>
        public int AktualisEgyebJutAzon { set; get; }

        #endregion

        #region Konstruktor
        /// <summary>
        /// With KellValsztGomb false the OK button is hidden and Enter is not bound, so the form
        /// only maintains the list.
        /// </summary>
        public EgyebJuttatasokForm(bool KellValsztGomb = true)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            // Gives the buttons their roles in the base form's key handling; the captions show the
            // matching keys.
            EscGomb = MegseButton;
            RiportGomb = ListaButton;
            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;

            // Non-admins can still add and print, but modify and delete stay disabled.
            if ( !Globalis.Felhasznalo.Admin() )
            {
                this.ModositButton.Enabled = false;
                this.TorlesButton.Enabled = false;
            }

            if ( KellValsztGomb )
            {
                CtrlEnterGomb = OKButton;
                EnterGomb = OKButton;
            }
            else
            {
                this.OKButton.Visible = false;
            }

            AktualisEgyebJutAzon = -1;
        }

        #endregion

        #region Metódusok

        /// <summary>
        /// Reloads EGYEBJUT from the database and rebinds the grid. With -1 it tries to restore the
        /// previous row index; otherwise it selects the row whose Kód equals the given code.
        /// </summary>
        private void GridFeltoltese(int AktivEgyebJutAzon = -1)
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.EGYEBJUT);

            // Read before the rebind, because the index of the old current row is what gets
            // restored.
            int regiOldal = -1;
            if (egyebJuttatasokDataGridView.CurrentRow != null)
            {
                regiOldal = egyebJuttatasokDataGridView.CurrentRow.Index;
            }

            egyebJuttatasokDataGridView.DataSource = Adatbazis.DB.DbGalnoDor.EGYEBJUT.OrderBy(e => e.EGYEBAZ)
                .Select(e => new { Kód = e.EGYEBAZ, Megnevezés = e.EGYEBNEV });

            egyebJuttatasokDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            if (AktivEgyebJutAzon == -1)
            {
                // An index of -1 or one past the end throws and is ignored. For example, if the
                // last of 5 rows (index 4) was deleted, Rows[4] fails on the 4 remaining rows.
                try
                {
                    egyebJuttatasokDataGridView.CurrentCell = egyebJuttatasokDataGridView.Rows[regiOldal].Cells[0];
                }
                catch
                {
                }
            }
            else
            {
                // Codes are compared as text. If no row matches, nothing is selected.
                foreach (DataGridViewRow row in egyebJuttatasokDataGridView.Rows)
                {
                    if (row.Cells["Kód"].Value.ToString() == AktivEgyebJutAzon.ToString())
                    {
                        row.Selected = true;
                        egyebJuttatasokDataGridView.CurrentCell = row.Cells["Kód"];
                        break;
                    }
                }
            }
            egyebJuttatasokDataGridView.Focus();
        }

        #endregion

        #region Eseménykezelők

        private void OKButton_Click(object sender, EventArgs e)
        {
            int egyebAzon;
            // If no row is selected or the cell does not parse, AktualisEgyebJutAzon keeps its
            // earlier value, either the caller's preset or -1.
            if (egyebJuttatasokDataGridView.SelectedRows.Count > 0 && int.TryParse(egyebJuttatasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out egyebAzon))
            {
                AktualisEgyebJutAzon = egyebAzon;
            }

            if (EgyebJuttatasokBezarEvent != null)
            {
                EgyebJuttatasokBezarEvent();
            }

            this.Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            AktualisEgyebJutAzon = -1;

            if (EgyebJuttatasokBezarEvent != null)
            {
                EgyebJuttatasokBezarEvent();
            }

            this.Close();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // Csak kijelölés esetén törlünk
            if (egyebJuttatasokDataGridView.SelectedRows.Count != 1)
            {
                return;
            }

            // Button2 makes No the default, so pressing Enter does not delete.
            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question,
                                System.Windows.Forms.MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") !=
                MsgBoxDialogResult.Yes)
            {
                return;
            }

            // Az egyéb juttatás törlése
            EGYEBJUT EgyebJutBeosztas = null;

            try
            {
                int egyebAzon = int.Parse(egyebJuttatasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString());
                EgyebJutBeosztas = Adatbazis.DB.DbGalnoDor.EGYEBJUT.Where(t => t.EGYEBAZ == egyebAzon).FirstOrDefault();
                if (EgyebJutBeosztas == null)
                {
                    throw new Exception("Nincs az adatbázisban ilyen azonosító!");
                }

                bool Vhasznalt = Adatbazis.DB.DbGalnoDor.JOGEJUT.Where(h => h.EGYEBAZ == egyebAzon).Any(h => h.JOGVISZONY.SZEMELY.VALLAL.VAzon != Globalis.AktualisVAzon);
                bool Shasznalt = Adatbazis.DB.DbGalnoDor.SZEJUT.Where(h => h.EGYEBAZ == egyebAzon).Any(h => h.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon != Globalis.AktualisVAzon);

                // If the database refuses the save, the catch block handles it.
                Adatbazis.DB.DbGalnoDor.EGYEBJUT.DeleteObject(EgyebJutBeosztas);

                Adatbazis.DB.SaveDB();
            }
            catch (Exception ex)
            {
                if (EgyebJutBeosztas != null)
                {
                    // StoreWins reloads the entities from the store, discarding the pending delete
                    // in the context. Without it, the next save would retry the delete. This only
                    // runs when the entity was found.
                    Adatbazis.DB.DbGalnoDor.Refresh(RefreshMode.StoreWins, Adatbazis.DB.DbGalnoDor.EGYEBJUT);
                    Adatbazis.DB.DbGalnoDor.Refresh(RefreshMode.StoreWins, Adatbazis.DB.DbGalnoDor.JOGEJUT);
                }

                MsgBox.Show(string.Format("A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre."), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");

                log.Error(ex);
            }

            // Saves the grid state before the reload and restores it afterwards, so the view stays
            // in place after a delete.
            this.egyebJuttatasokDataGridView.AllapotElmentese();
            this.GridFeltoltese();
            this.egyebJuttatasokDataGridView.AllapotVisszatoltese(true);
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            // Leaves AktualisEgyebJutAzon at its default, so the popup opens for a new record.
            // This form stays disabled until BezarEvent calls PopupBezarva.
            egyebJuttatasokSzerkForm = new EgyebJuttatasokSzerkForm();
            egyebJuttatasokSzerkForm.BezarEvent += new EgyebJuttatasokSzerkForm.BezarEventHandler(this.PopupBezarva);
            this.Enabled = false;
            PopupFormBeallitas(egyebJuttatasokSzerkForm, MegjelenitesiMod.Fentrol, false, true);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (egyebJuttatasokDataGridView.SelectedRows.Count != 1)
            {
                return;
            }

            egyebJuttatasokSzerkForm = new EgyebJuttatasokSzerkForm();

            int aktualisSorazon;
            // If the text does not parse, aktualisSorazon is 0 and is still passed to the popup.
            int.TryParse(egyebJuttatasokDataGridView.CurrentRow.Cells["Kód"].Value.ToString(), out aktualisSorazon);

            egyebJuttatasokSzerkForm.AktualisEgyebJutAzon = aktualisSorazon;
            egyebJuttatasokSzerkForm.BezarEvent += new EgyebJuttatasokSzerkForm.BezarEventHandler(this.PopupBezarva);
            this.Enabled = false;

            PopupFormBeallitas(egyebJuttatasokSzerkForm, MegjelenitesiMod.Fentrol, false, true);
        }

        /// <summary>
        /// Shared close callback for the add and modify popups. It enables the form and reloads the
        /// grid, so changes made in the popup appear.
        /// </summary>
        private void PopupBezarva()
        {
            this.Enabled = true;
            this.egyebJuttatasokDataGridView.AllapotElmentese();
            this.GridFeltoltese();
            this.egyebJuttatasokDataGridView.AllapotVisszatoltese(true);
            this.ActiveControl = this.egyebJuttatasokDataGridView;
        }

        private void ListaButton_Click(object sender, EventArgs e)
        {
            // The report is fed the full EGYEBJUT entities ordered by code, not the grid's
            // two-column projection.
            RiportEgyszeru rE = new RiportEgyszeru("DataSet", "EgyebJuttatasokReport.rdlc",
                                  Adatbazis.DB.DbGalnoDor.EGYEBJUT.OrderBy((ej) => ej.EGYEBAZ).AsQueryable());
            ReportForm frm = new ReportForm(rE);
            frm.BezarEvent += new ReportForm.BezarEventHandler(this.ReportBezar);
            this.Enabled = false;
            PopupFormBeallitas(frm, MegjelenitesiMod.Lentrol, false, true);
        }

        /// <summary>
        /// The report changes no data, so the grid is not reloaded; the form is only enabled again
        /// and focus returns to the grid.
        /// </summary>
        private void ReportBezar()
        {
            this.Enabled = true;
            this.ActiveControl = this.egyebJuttatasokDataGridView;
        }

        private void EgyebJuttatasokForm_Load(object sender, EventArgs e)
        {
            // Passes the preset code, so a caller who set AktualisEgyebJutAzon before showing the
            // form gets that row selected.
            GridFeltoltese(AktualisEgyebJutAzon);
        }
        #endregion
    }
}
