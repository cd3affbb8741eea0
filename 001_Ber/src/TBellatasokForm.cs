/*
 * Shows the TBELLATAS records as code and name in a read-only grid, where the user can pick a
 * record, add, edit or delete one, or print a list. On load, GridFeltoltese reloads the table and
 * selects the row whose code equals AktualisTBEllatasAzon. After an edit popup closes or a delete
 * runs, the grid is refilled between saving and restoring its state. OK stores the selected code
 * and Esc stores -1, and both raise TBellatasokBezarEvent; OK closes the form only when that event
 * has a subscriber. While a popup is open this form stays disabled until the popup's close
 * callback runs.
 */
using log4net;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// TBellatasok
    /// </summary>
    public partial class TBellatasokForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public delegate void TBellatasokBezarEventHandler();
        /// <summary>
        /// Raised by OK and Esc before the form closes, after AktualisTBEllatasAzon has been
        /// updated.
        /// </summary>
        public event TBellatasokBezarEventHandler TBellatasokBezarEvent;

        /// <summary>
        /// -1 means no record. A value set before Load preselects that row, and after OK it holds
        /// the chosen code.
        /// </summary>
        public int AktualisTBEllatasAzon { get; set; }

        /// <summary>
        /// Editor popup opened by add and modify; its BezarEvent is wired to PopupBezarva.
        /// </summary>
        private TBellatasokSzerkForm tBellatasokSzerkForm;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public TBellatasokForm(bool KellValsztGomb = true)
        {
            this.InitializeComponent();

            // The base-class properties receive the buttons; the button captions list Esc, Enter
            // and letter keys for them.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            RiportGomb = ListaButton;

            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;

            // Non-admin users can still add and list, but cannot modify or delete.
            if (!Globalis.Felhasznalo.Admin())
            {
                ModositButton.Enabled = false;
                TorlesButton.Enabled = false;
            }

            // With KellValsztGomb false, OK is hidden and Enter is not bound, so the form can only
            // browse and edit.
            if (KellValsztGomb)
            {
                CtrlEnterGomb = OKButton;
                EnterGomb = OKButton;
            }
            else
            {
                OKButton.Visible = false;
            }

            AktualisTBEllatasAzon = -1;
        }

        /// <summary>
        /// The parameter shadows the property. With -1 the previous cursor row index is reused;
        /// otherwise the row whose code matches is selected.
        /// </summary>
        private void GridFeltoltese(int AktualisTBEllatasAzon = -1)
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.TBELLATAS);
            int sor = -1;
            if (tbEllatasokDataGridView.CurrentRow != null)
            {
                sor = tbEllatasokDataGridView.CurrentRow.Index;
            }
            // The anonymous projection creates the columns Kód and Megnevezés, which other methods
            // look up by name.
            tbEllatasokDataGridView.DataSource = Adatbazis.DB.DbGalnoDor.TBELLATAS.OrderBy(t => t.ELLAZON).Select(p => new { Kód = p.ELLAZON, Megnevezés = p.ELLNEV });
            tbEllatasokDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            if (AktualisTBEllatasAzon == -1)
            {
                // When no row was current, sor is -1 and Rows[-1] throws; the empty catch also
                // covers a row index that no longer exists after a delete.
                try
                {
                    tbEllatasokDataGridView.CurrentCell = tbEllatasokDataGridView.Rows[sor].Cells[0];
                }
                catch { }
            }
            else
            {
                foreach (DataGridViewRow row in tbEllatasokDataGridView.Rows)
                {
                    // Codes are compared as strings, so 7 matches a cell holding 7.
                    if (row.Cells["Kód"].Value.ToString() == AktualisTBEllatasAzon.ToString())
                    {
                        row.Selected = true;
                        tbEllatasokDataGridView.CurrentCell = row.Cells["Kód"];
                        break;
                    }
                }
            }
            tbEllatasokDataGridView.Focus();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            int szam;
            // A code that fails to parse leaves the previous value in place.
            if (tbEllatasokDataGridView.SelectedRows.Count > 0 && int.TryParse(tbEllatasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out szam))
                AktualisTBEllatasAzon = szam;

            if (TBellatasokBezarEvent != null)
            {
                this.TBellatasokBezarEvent();
                this.Close();
            }
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            AktualisTBEllatasAzon = -1;

            if (TBellatasokBezarEvent != null)
            {
                this.TBellatasokBezarEvent();
            }

            this.Close();
        }

        /// <summary>
        /// Acts only when exactly one row is selected; the confirmation defaults to No.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (tbEllatasokDataGridView.SelectedRows.Count != 1)
                return;
            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
            {
                TBELLATAS torlendobejegyzes = null;
                try
                {
                    int tbellAzon = int.Parse(tbEllatasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString());
                    torlendobejegyzes = (from tbell in Adatbazis.DB.DbGalnoDor.TBELLATAS
                                         where tbell.ELLAZON == tbellAzon
                                         select tbell).FirstOrDefault();
                    // A missing record is thrown so that it reaches the same catch as a failed
                    // save.
                    if (torlendobejegyzes == null)
                        throw new Exception("Nincs az adatbázisban ilyen azonosító!");
                    Adatbazis.DB.DbGalnoDor.TBELLATAS.DeleteObject(torlendobejegyzes);
                    Adatbazis.DB.SaveDB(false, true);
                }
                catch (Exception ex)
                {
                    // Every failure shows the same message about referencing records and logs the
                    // exception.
                    MsgBox.Show(String.Format("A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre."), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                    log.Error(ex);
                }
                // The grid is refreshed whether or not the delete succeeded.
                tbEllatasokDataGridView.AllapotElmentese();
                GridFeltoltese();
                tbEllatasokDataGridView.AllapotVisszatoltese(true);
            }
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            // No id is set here, unlike in ModositButton_Click.
            tBellatasokSzerkForm = new TBellatasokSzerkForm();
            tBellatasokSzerkForm.BezarEvent += new TBellatasokSzerkForm.BezarEventHandler(PopupBezarva);
            this.Enabled = false;
            PopupFormBeallitas(tBellatasokSzerkForm, MegjelenitesiMod.Fentrol, false, true);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (tbEllatasokDataGridView.SelectedRows.Count != 1)
                return;
            tBellatasokSzerkForm = new TBellatasokSzerkForm();
            int ellazon;
            // The code is read from CurrentRow; if parsing fails, ellazon stays 0 and is still
            // passed on.
            int.TryParse(tbEllatasokDataGridView.CurrentRow.Cells["Kód"].Value.ToString(), out ellazon);
            tBellatasokSzerkForm.AktualisTBEllatasAzon = ellazon;
            tBellatasokSzerkForm.BezarEvent += new TBellatasokSzerkForm.BezarEventHandler(PopupBezarva);
            this.Enabled = false;
            PopupFormBeallitas(tBellatasokSzerkForm, MegjelenitesiMod.Fentrol, false, true);
        }

        /// <summary>
        /// Called when the editor closes: it re-enables the form and reloads the grid so that added
        /// or changed records appear.
        /// </summary>
        private void PopupBezarva()
        {
            this.Enabled = true;
            tbEllatasokDataGridView.AllapotElmentese();
            GridFeltoltese();
            tbEllatasokDataGridView.AllapotVisszatoltese(true);
            this.ActiveControl = tbEllatasokDataGridView;
        }

        private void ListaButton_Click(object sender, EventArgs e)
        {
            // The report covers the whole table ordered by code, not just the grid selection.
            RiportEgyszeru riport = new RiportEgyszeru("DataSet", "TBEllatasokReport.rdlc", Adatbazis.DB.DbGalnoDor.TBELLATAS.OrderBy(t => t.ELLAZON).AsQueryable());
            var frm = new ReportForm(riport, null);
            frm.BezarEvent += new ReportForm.BezarEventHandler(ReportBezar);
            this.Enabled = false;
            PopupFormBeallitas(frm, MegjelenitesiMod.Lentrol, false, true);
        }

        /// <summary>
        /// No grid reload here, since the report does not change data.
        /// </summary>
        private void ReportBezar()
        {
            this.Enabled = true;
            this.ActiveControl = tbEllatasokDataGridView;
        }

        private void TBellatasokForm_Load(object sender, EventArgs e)
        {
            // Uses the property value the caller set before showing the form.
            GridFeltoltese(AktualisTBEllatasAzon);
        }
    }
}
