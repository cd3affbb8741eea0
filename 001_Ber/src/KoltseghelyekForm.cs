/*
 * Lists the KTGHELY rows of the current Globalis.AktualisVAzon in a read-only grid and lets the
 * user add, edit or delete them. Adding and editing open a KoltseghelyekSzerkForm popup while this
 * form is disabled. The popup's BezarEvent calls PopupBezarva, which re-enables the form and
 * reloads the grid while keeping its saved state. Deletion is done directly here after a
 * confirmation. OK and Cancel both raise this form's BezarEvent and close it. AktualisKtgHelyAzon,
 * if set before Load, chooses the row to select.
 */
using System;
using System.Windows.Forms;
using ClassExtensions;
using System.Linq;
using log4net;
using System.Reflection;

namespace Ber
{
    public partial class KoltseghelyekForm : OsForm
    {
        /// <summary>
        /// Raised by OKButton_Click just before closing so the caller can react; the new modifier
        /// hides a same-named member inherited from OsForm.
        /// </summary>
        public new delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// Holds the popup opened by the latest add or edit; each click replaces it with a fresh
        /// instance.
        /// </summary>
        private KoltseghelyekSzerkForm ktgSzerkForm;
        /// <summary>
        /// Identifier of the row to select on Load; the constructor sets it to -1, which means no
        /// preselection.
        /// </summary>
        public int AktualisKtgHelyAzon { get; set; }
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public KoltseghelyekForm()
        {
            InitializeComponent();

            this.BillentyukezelesOsFormon = true;
            this.EscGomb = megseButton;
            this.CtrlEnterGomb = OKButton;
            this.EnterGomb = OKButton;
            this.TorlesGomb = TorlesButton;
            this.FelvitelGomb = FelvitelButton;
            this.ModositGomb = ModositButton;

            // Users who are not admins can only add; edit and delete stay disabled.
            if (!Globalis.Felhasznalo.Admin())
            {
                ModositButton.Enabled = false;
                TorlesButton.Enabled = false;
            }

            AktualisKtgHelyAzon = -1;
        }

        void GridFeltoltese()
        {
            // Reloads the table first so that rows changed by the popup or by a delete show up.
            // The projection's property names become the grid column names used below and in the
            // other handlers.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.KTGHELY);

            ktghelyekDataGridView.DataSource = Adatbazis.DB.DbGalnoDor.KTGHELY
                .Where(k => k.VAzon == Globalis.AktualisVAzon)
                .OrderBy(k => k.Kod)
                .Select(k => new { Azon = k.KTGHELYAZON, Kód = k.Kod, Megnevezés = k.KTGNEV });

            ktghelyekDataGridView.Columns["Azon"].Visible = false;
            ktghelyekDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            ktghelyekDataGridView.Focus();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (ktghelyekDataGridView.SelectedRows.Count != 1)
                return;

            // Button2 makes No the default answer, so a stray Enter does not delete.
            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") != MsgBoxDialogResult.Yes)
                return;

            KTGHELY ktghelyTorlendo;
            try
            {
                int koltseghelyAzon = int.Parse(ktghelyekDataGridView.SelectedRows[0].Cells["Azon"].Value.ToString());
                ktghelyTorlendo = Adatbazis.DB.DbGalnoDor.KTGHELY
                    .FirstOrDefault(t => t.KTGHELYAZON == koltseghelyAzon);

                if (ktghelyTorlendo == null)
                    throw new Exception("Nincs az adatbázisban ilyen azonosító!");

                Adatbazis.DB.DbGalnoDor.KTGHELY.DeleteObject(ktghelyTorlendo);
                Adatbazis.DB.SaveDB(false, true);
            }
            catch (Exception ex)
            {
                // Any failure, including a parse error or a missing row, shows this same message;
                // the details go only to the log.
                MsgBox.Show(string.Format("A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre."), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error(ex);
            }

            // Reached on success and on failure alike: the grid state is saved, the data reloaded
            // and the state restored, so the position survives the refresh.
            ktghelyekDataGridView.AllapotElmentese();

            GridFeltoltese();

            ktghelyekDataGridView.AllapotVisszatoltese(true);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (ktghelyekDataGridView.SelectedRows.Count != 1)
                return;

            ktgSzerkForm = new KoltseghelyekSzerkForm();

            int ktgHelyLoc;
            // Reads CurrentRow rather than the selected row; if parsing fails, ktgHelyLoc stays 0.
            int.TryParse(ktghelyekDataGridView.CurrentRow.Cells["Azon"].Value.ToString(), out ktgHelyLoc);
            ktgSzerkForm.AktualisKtgHelyAzonosito = ktgHelyLoc;

            ktgSzerkForm.BezarEvent += new KoltseghelyekSzerkForm.BezarEventHandler(PopupBezarva);
            // Stays disabled until the popup's BezarEvent runs PopupBezarva.
            this.Enabled = false;
            PopupFormBeallitas(ktgSzerkForm, MegjelenitesiMod.Fentrol, false, true);
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            ktgSzerkForm = new KoltseghelyekSzerkForm();

            ktgSzerkForm.BezarEvent += new KoltseghelyekSzerkForm.BezarEventHandler(PopupBezarva);
            this.Enabled = false;
            PopupFormBeallitas(ktgSzerkForm, MegjelenitesiMod.Fentrol, false, true);
        }

        private void PopupBezarva()
        {
            this.Enabled = true;

            ktghelyekDataGridView.AllapotElmentese();

            GridFeltoltese();

            ktghelyekDataGridView.AllapotVisszatoltese(true);

            this.ActiveControl = ktghelyekDataGridView;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Cancel goes through OKButton, so it also raises BezarEvent and closes the form.
            OKButton.PerformClick();
        }

        private void KoltseghelyekForm_Load(object sender, EventArgs e)
        {
            GridFeltoltese();

            if (AktualisKtgHelyAzon != -1)
            {
                foreach (DataGridViewRow sor in ktghelyekDataGridView.Rows)
                {
                    // Compares as strings; if no row matches, nothing is selected.
                    if (sor.Cells["Azon"].Value.ToString() == AktualisKtgHelyAzon.ToString())
                    {
                        sor.Selected = true;
                        ktghelyekDataGridView.CurrentCell = sor.Cells["Kód"];
                        break;
                    }
                }
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();

            Close();
        }
    }
}
