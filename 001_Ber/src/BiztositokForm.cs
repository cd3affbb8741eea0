/*
 * Lists insurers in a read-only grid ordered by code and lets the user pick one, add, edit, delete
 * or print them, all through the shared Adatbazis.DB context. After a delete or after the editor
 * popup closes, the grid state is saved, GridFeltoltese reloads and rebinds the data, and the
 * state is restored. While the editor or the report popup is open this form is disabled, and the
 * popup's BezarEvent handler enables it again. The picked code is held in AktualisBiztositoAzon: a
 * caller may set it before the form loads to preselect that row, and reads it when BezarEvent
 * fires.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class BiztositokForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;

        private BiztositokSzerkForm biztositokSzerkForm;

        public int AktualisBiztositoAzon { get; set; }


        /// <summary>
        /// With KellValsztGomb false the OK button is hidden and Enter is not mapped, so the form
        /// works as a maintenance list rather than a picker.
        /// </summary>
        public BiztositokForm(bool KellValsztGomb = true)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            // The buttons are handed to the base form's key slots; their captions name the
            // matching keys (Esc, L, T, F, M).
            EscGomb = MegseButton;
            RiportGomb = ListaButton;

            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;

            // Non-admin users can still add and print, but Modify and Delete are disabled.
            if (!Globalis.Felhasznalo.Admin())
            {
                ModositButton.Enabled = false;
                TorlesButton.Enabled = false;
            }

            if (KellValsztGomb)
            {
                CtrlEnterGomb = OKButton;
                EnterGomb = OKButton;
            }
            else
            {
                OKButton.Visible = false;
            }

            // -1 means no insurer chosen; MegseButton resets to it so a caller reading it after
            // BezarEvent can tell cancel from pick.
            AktualisBiztositoAzon = -1;
        }

        /// <summary>
        /// Grid feltöltése
        /// </summary>
        private void GridFeltoltese(Int32 AktualisBiztositoAzon = -1)
        {
            // Reloads the insurer set first so edits saved by the popup editor or a failed
            // delete show up in the grid.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.Biztosito);

            // The current row index is taken before DataSource is replaced, so the cursor can be
            // put back on the same index after rebinding.
            Int32 KurzorPosicio = -1;

            if (biztositokDataGridView.CurrentRow != null)
            {
                KurzorPosicio = biztositokDataGridView.CurrentRow.Index;
            }

            // The anonymous projection's property names become the column names, so the "Kód"
            // lookups in OK, Delete and Modify depend on this name.
            biztositokDataGridView.DataSource = Adatbazis.DB.DbGalnoDor.Biztosito.
                OrderBy(l => l.Azon).
                Select(
                l => new
                {
                    Kód = l.Azon,
                    Megnevezés = l.Nev
                }
                );

            // The code column shrinks to its content; the name column takes the rest under the
            // grid's Fill mode.
            biztositokDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            if (AktualisBiztositoAzon == -1)
            {
                try
                {
                    // If there was no current row (index -1), or the index is now past the end
                    // (deleting the last of 5 rows leaves index 4 out of range), Rows[...] throws
                    // and the empty catch keeps the default selection.
                    biztositokDataGridView.CurrentCell = biztositokDataGridView.Rows[KurzorPosicio].Cells[0];
                }
                catch
                {}
            }
            else 
            {
                // A specific code was requested (Load passes AktualisBiztositoAzon), so the row with
                // that code is selected instead of the previous cursor position; if none matches,
                // nothing is selected.
                foreach (DataGridViewRow r in biztositokDataGridView.Rows)
                {
                    // The match is done on the string forms of the cell value and the requested
                    // code.
                    if (r.Cells["Kód"].Value.ToString() == AktualisBiztositoAzon.ToString())
                    {
                        r.Selected = true;
                        biztositokDataGridView.CurrentCell = r.Cells["Kód"];
                        break;
                    }
                }
            }

            biztositokDataGridView.Focus();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Int32 biztositoAzon;

            // If no row is selected or the code does not parse, the previous AktualisBiztositoAzon
            // is kept.
            if (biztositokDataGridView.SelectedRows.Count > 0)
            {
                if (Int32.TryParse(biztositokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out biztositoAzon))
                {
                    AktualisBiztositoAzon = biztositoAzon;
                }
            }

            // Listeners are told before Close so they can read AktualisBiztositoAzon while the form
            // still exists.
            if (BezarEvent != null)
            {
                BezarEvent();
            }

            Close();
        }

        /// <summary>
        /// Bezárás gomb
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Cancel overwrites any earlier or caller-set value, so listeners always see -1 after
            // this button.
            AktualisBiztositoAzon = -1;
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // With MultiSelect off, a count other than 1 means no row is selected.
            if (biztositokDataGridView.SelectedRows.Count != 1) return;

            // Button2 makes No the default answer, so pressing Enter does not delete.
            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") != MsgBoxDialogResult.Yes) return;

            // Declared outside the try so the catch can tell whether an entity was found and
            // marked for deletion before the failure.
            Biztosito torles = null;
            try
            {
                Int32 biztositoAzon = Int32.Parse(biztositokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString());
                torles = Adatbazis.DB.DbGalnoDor.Biztosito.Where(l => l.Azon == biztositoAzon).FirstOrDefault();
                if (torles == null)
                {
                    throw new Exception("Nincs az adatbázisban ilyen azonosító!");
                }

                Adatbazis.DB.DbGalnoDor.Biztosito.DeleteObject(torles);
                Adatbazis.DB.SaveDB(false, true);
            }
            catch (Exception ex)
            {
                if (torles != null)
                {
                    // StoreWins reloads Biztosito and EGYEBJUT from the database over the
                    // context's copies after the failed save.
                    Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.DbGalnoDor.Biztosito);
                    Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.DbGalnoDor.EGYEBJUT);
                }

                // The same message is shown for every failure, including a parse error or a
                // missing row; the real exception goes only to the log.
                MsgBox.Show(String.Format("A törlés sikertelen, egyéb juttatás vagy számfejtés hivatkozik a bejegyzésre."), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error(ex);
            }

            // The grid state is saved before the reload and restored after it, so the view
            // survives the rebinding.
            biztositokDataGridView.AllapotElmentese();
            GridFeltoltese();
            biztositokDataGridView.AllapotVisszatoltese(true);
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            // A new editor is made on every click; the field keeps only the latest one.
            biztositokSzerkForm = new BiztositokSzerkForm();
            biztositokSzerkForm.BezarEvent += new BiztositokSzerkForm.BezarEventHandler(PopupBezarva);
            // The form stays disabled until the editor's BezarEvent calls PopupBezarva.
            Enabled = false;

            PopupFormBeallitas(biztositokSzerkForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (biztositokDataGridView.SelectedRows.Count != 1) return;

            biztositokSzerkForm = new BiztositokSzerkForm();
            Int32 biztositoAzon;
            // A failed parse leaves biztositoAzon at 0, which is passed to the editor as is.
            Int32.TryParse(biztositokDataGridView.CurrentRow.Cells["Kód"].Value.ToString(), out biztositoAzon);

            // The editor gets the code of the current row; Felvitel leaves this property unset.
            biztositokSzerkForm.AktualisBiztositoAzon = biztositoAzon;
            biztositokSzerkForm.BezarEvent += new BiztositokSzerkForm.BezarEventHandler(PopupBezarva);
            Enabled = false;

            PopupFormBeallitas(biztositokSzerkForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
        }

        /// <summary>
        /// Serves both add and modify: it enables the form, reloads the grid with saved state and
        /// puts focus back on the grid.
        /// </summary>
        private void PopupBezarva()
        {
            Enabled = true;
            biztositokDataGridView.AllapotElmentese();
            GridFeltoltese();
            biztositokDataGridView.AllapotVisszatoltese(true);
            ActiveControl = biztositokDataGridView;
        }

        /// <summary>
        /// Riport
        /// </summary>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            // The report gets the full Biztosito entities ordered by code, not the two-column grid
            // projection.
            RiportEgyszeru riportEgyszeru = new RiportEgyszeru
                ("DataSet", "BiztositokReport.rdlc",
                Adatbazis.DB.DbGalnoDor.Biztosito.OrderBy(r => r.Azon).AsQueryable()
                );

            ReportForm report = new ReportForm(riportEgyszeru, null);
            report.BezarEvent += new ReportForm.BezarEventHandler(ReportBezar);
            Enabled = false;

            PopupFormBeallitas(report, OsForm.MegjelenitesiMod.Lentrol, false, true);
        }

        /// <summary>
        /// No reload here, since the report only reads the data.
        /// </summary>
        private void ReportBezar()
        {
            Enabled = true;
            ActiveControl = biztositokDataGridView;
        }

        /// <summary>
        /// Form Load
        /// </summary>
        private void BiztositokForm_Load(object sender, EventArgs e)
        {
            // AktualisBiztositoAzon is -1 unless a caller set it after construction, in which case
            // that row is selected on first display.
            GridFeltoltese(AktualisBiztositoAzon);
        }
    }
}
