/*
 * Lets the user browse, filter, edit and save rows of the Nyomtatvany table in the shared
 * Adatbazis.DB.DbGalnoDor context, and run NyomtatvanyHasonlit on two form codes. The grid gets
 * the whole table once MegjelentEvent fires, then a filtered, sorted query on each text change.
 * Kilep resets the context and Ment saves it; both then raise BezarEvent and close.
 */
using System;
using System.Linq;

namespace Ber
{
    public partial class NyomtatvanyDBForm : OsForm
    {
        public delegate void BezarEventHandler();

        /// <summary>
        /// Raised only by KilepButton_Click and MentButton_Click, just before Close, not when the
        /// form is closed any other way.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public NyomtatvanyDBForm()
        {
            InitializeComponent();
        }

        private void KilepButton_Click(object sender, EventArgs e)
        {
            // Passed by ref, so the reset can replace the shared context before BezarEvent
            // subscribers run.
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        private void NyomtatvanyDBForm_MegjelentEvent()
        {
            // Unfiltered and unsorted until a filter box changes.
            GridView.DataSource = Adatbazis.DB.DbGalnoDor.Nyomtatvany;
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // An empty box switches its condition off, e.g. Kod "12" with the others empty keeps
            // rows whose Kod contains "12", ordered by Lap, Sor, Oszlop.
            Boolean NyomtatvanyTextUres = NyomtatvanyTextBox.Text == "";
            Boolean KodTextUres = KodTextBox.Text == "";
            Boolean AdoazonTextUres = AdoazonTextBox.Text == "";
            Boolean EAzonTextUres = EAzonTextBox.Text == "";
            Boolean AkcioAzonTextUres = AkcioAzonTextBox.Text == "";
            Boolean LapTextUres = LapTextBox.Text == "";

            GridView.DataSource = from n in Adatbazis.DB.DbGalnoDor.Nyomtatvany
                                  where (n.Nyomtatvany1.Contains(NyomtatvanyTextBox.Text) || NyomtatvanyTextUres)
                                  && (n.Kod.Contains(KodTextBox.Text) || KodTextUres)
                                  && (n.Adoazon.Contains(AdoazonTextBox.Text) || AdoazonTextUres)
                                  && (n.EAzon.Contains(EAzonTextBox.Text) || EAzonTextUres)
                                  && (n.AkcioAzon.Contains(AkcioAzonTextBox.Text) || AkcioAzonTextUres)
                                  && (n.Lap.Contains(LapTextBox.Text) || LapTextUres)
                                  orderby n.Lap, n.Sor, n.Oszlop
                                  select n;
        }

        private void MentButton_Click(object sender, EventArgs e)
        {
            // Saving happens only on Yes; Button2 is the default.
            if (MsgBox.Kerdes("Valóban?", "Kérdés", System.Windows.Forms.MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                Adatbazis.DB.SaveDB(true, true);
                if (BezarEvent != null) BezarEvent();
                Close();
            }
        }

        private void GridView_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
        {
            // Only an explicit No cancels the deletion.
            if (MsgBox.Kerdes("Törlés?", "Kérdés", System.Windows.Forms.MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void OsszehasonlitButton_Click(object sender, EventArgs e)
        {
            // With false, Hasonlit only compares; nyomtatvany_.txt is then opened with the shell's
            // default program.
            NyomtatvanyHasonlit.Hasonlit(RegiNyTextBox.Text, UjNyTextBox.Text, false);
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("nyomtatvany_.txt") { UseShellExecute = true });
        }

        private void DBBeButton_Click(object sender, EventArgs e)
        {
            if (MsgBox.Kerdes("Mehet?", "Kérdés", System.Windows.Forms.MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;
            NyomtatvanyHasonlit.Hasonlit(RegiNyTextBox.Text, UjNyTextBox.Text, true);
        }

        private void GridView_CellContentDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Column indexes follow the designer's column order, so 2 is Adoazon and 4 is
            // AkcioAzon; the copy happens only when AkcioAzon shows as empty.
            if (e.ColumnIndex == 2 && GridView.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() == "")
            {
                GridView.Rows[e.RowIndex].Cells[4].Value = GridView.Rows[e.RowIndex].Cells[2].Value;
            }
        }
    }
}
