using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class BerpotlekokForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BerPotlekokBezarEventHandler();

        public event BerPotlekokBezarEventHandler BerPotlekokBezarEvent;

        private BerpotlekokSzerkForm berpotlekokSzerkForm;

        public int AktualisBerpotlekAzon { get; set; }


        /// <summary>
        /// KellValsztGomb false hides the pick button and leaves Enter unbound, for use as a plain
        /// list; modify and delete stay disabled for non-admin users.
        /// </summary>
        public BerpotlekokForm(bool KellValsztGomb = true)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            EscGomb = MegseButton;
            RiportGomb = ListaButton;

            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;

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

            // -1 means no supplement chosen; MegseButton resets to it so a caller reading it after
            // BerPotlekokBezarEvent can tell cancel from pick.
            AktualisBerpotlekAzon = -1;
        }

        /// <summary>
        /// Grid feltöltése
        /// </summary>
        private void GridFeltoltese(Int32 AktualisBerpotlekAzon = -1)
        {
            // Reloads the supplement set first so edits saved by the popup editor or a failed
            // delete show up in the grid.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.POTLEK);

            Int32 KurzorPosicio = -1;

            if (berpotlekokDataGridView.CurrentRow != null)
            {
                KurzorPosicio = berpotlekokDataGridView.CurrentRow.Index;
            }

            berpotlekokDataGridView.DataSource = Adatbazis.DB.DbGalnoDor.POTLEK.
                OrderBy(l => l.POTAZON).
                Select(
                l => new
                {
                    Kód = l.POTAZON,
                    Megnevezés = l.POTNEV
                }
                );

            berpotlekokDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            if (AktualisBerpotlekAzon == -1)
            {
                try
                {
                    // Restores the row index held before reloading; an empty grid or a row count
                    // that shrank past the old index throws, and the caret is then simply left
                    // where the grid puts it.
                    berpotlekokDataGridView.CurrentCell = berpotlekokDataGridView.Rows[KurzorPosicio].Cells[0];
                }
                catch
                {}
            }
            else 
            {
                // A specific code was requested (Load passes AktualisBerpotlekAzon), so the row with
                // that code is selected instead of the previous cursor position; if none matches,
                // nothing is selected.
                foreach (DataGridViewRow r in berpotlekokDataGridView.Rows)
                {
                    if (r.Cells["Kód"].Value.ToString() == AktualisBerpotlekAzon.ToString())
                    {
                        r.Selected = true;
                        berpotlekokDataGridView.CurrentCell = r.Cells["Kód"];
                        break;
                    }
                }
            }

            berpotlekokDataGridView.Focus();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Int32 potlekAzon;

            // If no row is selected or the code does not parse, the previous AktualisBerpotlekAzon
            // is kept.
            if (berpotlekokDataGridView.SelectedRows.Count > 0)
            {
                if (Int32.TryParse(berpotlekokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out potlekAzon))
                {
                    AktualisBerpotlekAzon = potlekAzon;
                }
            }

            // Listeners are told before Close so they can read AktualisBerpotlekAzon while the form
            // still exists.
            if (BerPotlekokBezarEvent != null)
            {
                BerPotlekokBezarEvent();
            }

            Close();
        }

        /// <summary>
        /// Bezárás gomb
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            AktualisBerpotlekAzon = -1;
            if (BerPotlekokBezarEvent != null)
            {
                BerPotlekokBezarEvent();
            }
            Close();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // The grid is single-select, so this only guards the case of no selected row.
            if (berpotlekokDataGridView.SelectedRows.Count != 1) return;

            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") != MsgBoxDialogResult.Yes) return;

            POTLEK torles = null;
            try
            {
                Int32 potlekAzon = Int32.Parse(berpotlekokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString());
                torles = Adatbazis.DB.DbGalnoDor.POTLEK.Where(l => l.POTAZON == potlekAzon).FirstOrDefault();
                if (torles == null)
                {
                    // Reaching here means the grid row names a code no longer in the database; the
                    // catch shows the same message and logs it.
                    throw new Exception("Nincs az adatbázisban ilyen azonosító!");
                }

                Adatbazis.DB.DbGalnoDor.POTLEK.DeleteObject(torles);
                Adatbazis.DB.SaveDB(false, true);
            }
            catch (Exception ex)
            {
                if (torles != null)
                {
                    // Deletion failed after the entity was marked deleted, so both sets are
                    // reloaded from the store to drop the pending delete before the grid is
                    // refreshed.
                    Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.DbGalnoDor.POTLEK);
                    Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.DbGalnoDor.JOGPOTLEK);
                }

                MsgBox.Show(String.Format("A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre."), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error(ex);
            }

            // Grid state is saved and restored around the reload so the refresh does not lose the
            // user's view.
            berpotlekokDataGridView.AllapotElmentese();
            GridFeltoltese();
            berpotlekokDataGridView.AllapotVisszatoltese(true);
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            berpotlekokSzerkForm = new BerpotlekokSzerkForm();
            berpotlekokSzerkForm.BezarEvent += new BerpotlekokSzerkForm.BezarEventHandler(PopupBezarva);
            // The list stays disabled while the popup is open; PopupBezarva re-enables it when the
            // editor closes.
            Enabled = false;

            PopupFormBeallitas(berpotlekokSzerkForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (berpotlekokDataGridView.SelectedRows.Count != 1) return;

            berpotlekokSzerkForm = new BerpotlekokSzerkForm();
            Int32 potlekAzon;
            // A failed parse leaves potlekAzon at 0, which is passed to the editor as is.
            Int32.TryParse(berpotlekokDataGridView.CurrentRow.Cells["Kód"].Value.ToString(), out potlekAzon);

            berpotlekokSzerkForm.AktualisBerpotlekAzon = potlekAzon;
            berpotlekokSzerkForm.BezarEvent += new BerpotlekokSzerkForm.BezarEventHandler(PopupBezarva);
            Enabled = false;

            PopupFormBeallitas(berpotlekokSzerkForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
        }

        private void PopupBezarva()
        {
            Enabled = true;
            berpotlekokDataGridView.AllapotElmentese();
            GridFeltoltese();
            berpotlekokDataGridView.AllapotVisszatoltese(true);
            ActiveControl = berpotlekokDataGridView;
        }

        /// <summary>
        /// Riport
        /// </summary>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            RiportEgyszeru riportEgyszeru = new RiportEgyszeru
                ("DataSet", "BerpotlekokReport.rdlc",
                Adatbazis.DB.DbGalnoDor.POTLEK.OrderBy(r => r.POTAZON).AsQueryable()
                );

            ReportForm report = new ReportForm(riportEgyszeru, null);
            report.BezarEvent += new ReportForm.BezarEventHandler(ReportBezar);
            Enabled = false;

            PopupFormBeallitas(report, OsForm.MegjelenitesiMod.Lentrol, false, true);
        }

        private void ReportBezar()
        {
            Enabled = true;
            ActiveControl = berpotlekokDataGridView;
        }

        /// <summary>
        /// Form Load
        /// </summary>
        private void BerpotlekokForm_Load(object sender, EventArgs e)
        {
            GridFeltoltese(AktualisBerpotlekAzon);
        }
    }
}
