/*
 * Lists the deduction records (Levonas) in a read-only grid and adds, edits, deletes and reports
 * on them. The grid is rebuilt from a fresh database read by GridFeltoltese on load, after each
 * popup closes and after each delete. Add, edit and report each open a popup, disable this form
 * until that popup's close event fires, and then re-enable it. When used as a picker, the chosen
 * code is left in AktualisLevonasAzon, and LevonasokBezarEvent is raised before the form closes so
 * the owner can read it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class LevonasokForm : OsForm
    {
        /// <summary>
        /// Written to only when a delete fails.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void LevonasokBezarEventHandler();

        /// <summary>
        /// Raised by both OK and Kilép just before Close, after AktualisLevonasAzon has been set.
        /// </summary>
        public event LevonasokBezarEventHandler LevonasokBezarEvent;

        private LevonasokSzerkForm levonasokSzerkForm;

        /// <summary>
        /// A deduction code (LEVAZON), or -1 for none. If a caller sets it before the form loads,
        /// that row is preselected; after OK it holds the picked code, and after Kilép it holds -1.
        /// </summary>
        public int AktualisLevonasAzon { get; set; }


        /// <summary>
        /// When KellValsztGomb is false, the OK button is hidden and Enter is left unbound, so the
        /// form only lists and maintains deductions.
        /// </summary>
        public LevonasokForm(bool KellValsztGomb = true)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            // Hands the buttons to OsForm's keyboard slots, matching the keys shown in the button
            // captions.
            EscGomb = MegseButton;
            RiportGomb = ListaButton;

            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;

            // Users who are not admins can still add and list entries, but cannot modify or delete
            // them.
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

            AktualisLevonasAzon = -1;
        }

        /// <summary>
        /// Grid feltöltése
        /// </summary>
        private void GridFeltoltese(Int32 AktualisLevonasAzon = -1)
        {
            // Reloads the deduction set from the database before binding, so changes saved by the
            // editor popup or a delete show up.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.Levonas);

            Int32 KurzorPosicio = -1;

            if (levonasokDataGridView.CurrentRow != null)
            {
                KurzorPosicio = levonasokDataGridView.CurrentRow.Index;
            }

            // Binds an anonymous projection ordered by code. Its property names become the column
            // names, and "Kód" is looked up by name throughout this form, so renaming it breaks
            // selection, delete and edit.
            levonasokDataGridView.DataSource = Adatbazis.DB.DbGalnoDor.Levonas.
                OrderBy(l => l.LEVAZON).
                Select(
                l => new
                {
                    Kód = l.LEVAZON,
                    Megnevezés = l.LEVNEV
                }
                );

            levonasokDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            if (AktualisLevonasAzon == -1)
            {
                // Without a requested code, tries to return to the old row index. If that index is
                // -1 (no current row) or past the end (for example after a delete), the exception
                // is swallowed and the cursor stays where binding put it.
                try
                {
                    levonasokDataGridView.CurrentCell = levonasokDataGridView.Rows[KurzorPosicio].Cells[0];
                }
                catch
                {}
            }
            else 
            {
                // With a requested code, selects the first row whose Kód matches, comparing as
                // strings. If no row matches, nothing is selected.
                foreach (DataGridViewRow r in levonasokDataGridView.Rows)
                {
                    if (r.Cells["Kód"].Value.ToString() == AktualisLevonasAzon.ToString())
                    {
                        r.Selected = true;
                        levonasokDataGridView.CurrentCell = r.Cells["Kód"];
                        break;
                    }
                }
            }

            levonasokDataGridView.Focus();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Int32 levonasAzon;

            // If no row is selected or the code does not parse, AktualisLevonasAzon keeps its
            // previous value.
            if (levonasokDataGridView.SelectedRows.Count > 0)
            {
                if (Int32.TryParse(levonasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out levonasAzon))
                {
                    AktualisLevonasAzon = levonasAzon;
                }
            }

            if (LevonasokBezarEvent != null)
            {
                LevonasokBezarEvent();
            }

            Close();
        }

        /// <summary>
        /// Bezárás gomb
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            AktualisLevonasAzon = -1;
            if (LevonasokBezarEvent != null)
            {
                LevonasokBezarEvent();
            }
            Close();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected. The confirmation defaults to No, so
            // Enter alone does not delete.
            if (levonasokDataGridView.SelectedRows.Count != 1) return;

            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") != MsgBoxDialogResult.Yes) return;

            Levonas torles = null;
            try
            {
                Int32 levonAzon = Int32.Parse(levonasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString());
                torles = Adatbazis.DB.DbGalnoDor.Levonas.Where(l => l.LEVAZON == levonAzon).FirstOrDefault();
                if (torles == null)
                {
                    // A missing record is reported through the same catch block as a failed save.
                    throw new Exception("Nincs az adatbázisban ilyen azonosító!");
                }

                Adatbazis.DB.DbGalnoDor.Levonas.DeleteObject(torles);
                Adatbazis.DB.SaveDB(false, true);
            }
            catch (Exception ex)
            {
                // The object was already marked deleted in the shared context, so reloading
                // Levonas and JOGLEVON with StoreWins discards the pending delete. Without this, a
                // later SaveDB would retry it.
                if (torles != null)
                {
                    Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.DbGalnoDor.Levonas);
                    Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.DbGalnoDor.JOGLEVON);
                }

                // The same message is shown for every failure; the real exception goes only to the
                // log.
                MsgBox.Show(String.Format("A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre."), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error(ex);
            }

            // Runs after both success and failure, wrapping the reload so that AllapotElmentese
            // and AllapotVisszatoltese(true) keep the grid's state across the rebind.
            levonasokDataGridView.AllapotElmentese();
            GridFeltoltese();
            levonasokDataGridView.AllapotVisszatoltese(true);
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            // Opening the editor without AktualisLevonasAzon makes it a new entry. PopupBezarva
            // re-enables this form.
            levonasokSzerkForm = new LevonasokSzerkForm();
            levonasokSzerkForm.BezarEvent += new LevonasokSzerkForm.BezarEventHandler(PopupBezarva);
            Enabled = false;

            PopupFormBeallitas(levonasokSzerkForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (levonasokDataGridView.SelectedRows.Count != 1) return;

            levonasokSzerkForm = new LevonasokSzerkForm();
            Int32 levonasAzon;
            // Passes the code of the current row to the editor so it edits that entry.
            Int32.TryParse(levonasokDataGridView.CurrentRow.Cells["Kód"].Value.ToString(), out levonasAzon);

            levonasokSzerkForm.AktualisLevonasAzon = levonasAzon;
            levonasokSzerkForm.BezarEvent += new LevonasokSzerkForm.BezarEventHandler(PopupBezarva);
            Enabled = false;

            PopupFormBeallitas(levonasokSzerkForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
        }

        /// <summary>
        /// Shared close handler for add and edit: re-enables the form and reloads the grid the same
        /// way delete does.
        /// </summary>
        private void PopupBezarva()
        {
            Enabled = true;
            levonasokDataGridView.AllapotElmentese();
            GridFeltoltese();
            levonasokDataGridView.AllapotVisszatoltese(true);
            ActiveControl = levonasokDataGridView;
        }

        /// <summary>
        /// Riport
        /// </summary>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            // Feeds all deductions, ordered by code, to LevonasokReport.rdlc under the dataset
            // name "DataSet".
            RiportEgyszeru riportEgyszeru = new RiportEgyszeru
                ("DataSet", "LevonasokReport.rdlc",
                Adatbazis.DB.DbGalnoDor.Levonas.OrderBy(r => r.LEVAZON).AsQueryable()
                );

            ReportForm report = new ReportForm(riportEgyszeru, null);
            report.BezarEvent += new ReportForm.BezarEventHandler(ReportBezar);
            Enabled = false;

            PopupFormBeallitas(report, OsForm.MegjelenitesiMod.Lentrol, false, true);
        }

        /// <summary>
        /// The report changes no data, so the grid is not reloaded here.
        /// </summary>
        private void ReportBezar()
        {
            Enabled = true;
            ActiveControl = levonasokDataGridView;
        }

        /// <summary>
        /// Form Load
        /// </summary>
        private void LevonasokForm_Load(object sender, EventArgs e)
        {
            // Uses the preset code, if any, so the caller's row is selected on opening.
            GridFeltoltese(AktualisLevonasAzon);
        }
    }
}
