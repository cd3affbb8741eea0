/*
 * Lists the licences returned by Globalis.Tulajdonos.Licenszek(true) in a read-only grid and lets
 * the user pick one with Enter, the OK button or a double click. The grid is filled only when the
 * form is first shown. Each row's Tag carries the licence's Sorszam, which is what Index exposes
 * to the caller once the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using static Ber.Adatbazis;

namespace Ber
{
    public partial class LicenszValasztoForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // a kijelölt rekord indexe, vagy 1, ha választás nélkül zárta be az ablakot
        public int Index { get; private set; }

        public LicenszValasztoForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EnterGomb = OKButton;
            Index = 1;
        }

        // licensz belépéshez szükséoges mezők feltöltése
        private void LicenszGridFeltoltese()
        {
            this.Cursor = Cursors.WaitCursor;
            LicenszGridView.Rows.Clear();
            List<Tulajdonos.RegisztraciosAdat> adatok = Globalis.Tulajdonos.Licenszek(true);

            int i = 1;
            foreach (Tulajdonos.RegisztraciosAdat adat in adatok)
            {
                int index = LicenszGridView.Rows.Add(new object[] 
                { 
                    adat.Cegnev, adat.Adoszam, adat.Egyceges ? "egycéges" : "többcéges", adat.LokalisAdatbazis ? "lokális" : "hálózatos" });
                // Tag holds Sorszam rather than the row position, so Index is a licence number.
                // The int casts at selection time rely on every row getting this value here.
                LicenszGridView.Rows[index].Tag = adat.Sorszam;
                i++;
            }
            this.Cursor = Cursors.Default;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (LicenszGridView.CurrentRow != null)
            {
                // With no current row, Close still runs and Index keeps its earlier value, which
                // is 1 unless it was set before.
                Index = (int)LicenszGridView.CurrentRow.Tag;
            }
            Close();
        }

        private void LicenszValasztoForm_Shown(object sender, EventArgs e)
        {
            LicenszGridFeltoltese();
            ActiveControl = LicenszGridView;
        }

        private void LicenszGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Unlike the OK button, a double click with no current row leaves the form open.
            if (LicenszGridView.CurrentRow != null)
            {
                Index = (int)LicenszGridView.CurrentRow.Tag;
                Close();
            }
        }
    }
}
