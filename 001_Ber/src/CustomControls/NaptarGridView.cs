/*
 * Shows an array of calendars as a read-only grid that is rebuilt from scratch each time the
 * Naptarak property is set. Betolt clears the grid, adds a name column and then one column per
 * day, up to the largest MaxNapok among the non-null calendars. It then adds one row per non-null
 * calendar.
 */
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>
    /// Read-only grid of a pay run's calendars: one row per calendar (its name first), one column
    /// per day of the month holding that day's entry.
    /// </summary>
    public class NaptarGridView : DataGridView
    {
        private SzamfejtesNaptar[] naptarak;

        public NaptarGridView()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            BackgroundColor = System.Drawing.SystemColors.Window;
        }

        public SzamfejtesNaptar[] Naptarak
        {
            get { return naptarak; }
            set
            {
                naptarak = value;
                Betolt();
            }
        }

        private void Betolt()
        {
            // Clearing first means a null or empty array leaves an empty grid rather than the
            // previous calendars.
            Rows.Clear();
            Columns.Clear();
            if (naptarak == null || naptarak.Length == 0)
                return;

            // If the calendars have MaxNapok of 28 and 31, the grid gets 32 columns, and days
            // 29–31 of the shorter row stay empty.
            int napok = 0;
            foreach (SzamfejtesNaptar naptar in naptarak)
                if (naptar != null && naptar.MaxNapok > napok)
                    napok = naptar.MaxNapok;

            Columns.Add("NAPTAR", "");
            for (int nap = 1; nap <= napok; nap++)
                Columns.Add("NAP" + nap, nap.ToString());
            // No column can be sorted, so rows always keep the array's order.
            foreach (DataGridViewColumn oszlop in Columns)
                oszlop.SortMode = DataGridViewColumnSortMode.NotSortable;

            foreach (SzamfejtesNaptar naptar in naptarak)
            {
                if (naptar == null)
                    continue;
                object[] sor = new object[napok + 1];
                sor[0] = naptar.NaptarNev;
                // The loop stops at the smaller of MaxNapok and Napok.Length, so a short Napok
                // array leaves trailing cells null instead of throwing.
                for (int nap = 0; nap < naptar.MaxNapok && nap < naptar.Napok.Length; nap++)
                    sor[nap + 1] = naptar.Napok[nap];
                Rows.Add(sor);
            }
            // Clearing the selection leaves no cell highlighted after a reload.
            ClearSelection();
        }
    }
}
