/*
 * Test tool that lists every VALLAL row ordered by VAzon and, after a Yes/No confirmation, deletes
 * the selected company's data through Adatbazis.DB.CegTorlese. The vallalatok list holds the rows
 * in the same order as the list box lines, so the selected index picks the record directly. The
 * list is reloaded after every deletion attempt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Tesztelői eszköz: egy cég minden adatának törlése (Adatbazis.CegTorlese).
    /// </summary>
    public partial class CegTorlesForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// Must stay parallel to cegListBox.Items; ListaBetoltese rebuilds both together.
        /// </summary>
        private System.Collections.Generic.List<VALLAL> vallalatok;

        public CegTorlesForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = bezarButton;
            TorlesGomb = torlesButton;
            AltalanosEventekBeallitasa(this);
            ListaBetoltese();
        }

        private void ListaBetoltese()
        {
            cegListBox.Items.Clear();
            // Rows are fetched with ToList first, so the ordering by VAzon happens in memory.
            vallalatok = Adatbazis.DB.DbGalnoDor.VALLAL.ToList().OrderBy(v => v.VAzon).ToList();
            foreach (VALLAL vallalat in vallalatok)
            {
                cegListBox.Items.Add(vallalat.VAzon + " - " + vallalat.VNEV);
            }
            if (cegListBox.Items.Count > 0) cegListBox.SelectedIndex = 0;
            ActiveControl = cegListBox;
        }

        private void torlesButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the list is empty or nothing is selected.
            if (cegListBox.SelectedIndex < 0) return;
            VALLAL kivalasztott = vallalatok[cegListBox.SelectedIndex];
            // The default button is No, so a careless Enter does not delete.
            if (MsgBox.Show("Biztosan törli a(z) " + kivalasztott.VAzon + " - " + kivalasztott.VNEV + " céget és minden adatát?", "Cég törlése",
                    MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // The confirmation message appears only when CegTorlese returns true; false shows
                // nothing.
                if (Adatbazis.DB.CegTorlese(kivalasztott.VAzon))
                    MsgBox.Informacio("A cég törlése megtörtént.", "Információ");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a cég törlése közben!", "Hiba!");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            // Runs after both success and failure so the list reflects the current context.
            ListaBetoltese();
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null) BezarEvent();
            Close();
        }
    }
}
