/*
 * Lets the user pick a company, a payroll month and a payroll date. On entry it makes the company
 * current and stores the month and date in Globalis, then raises UgyfelbeBelepesEvent and closes.
 * Three events let the owner decide what comes next: entering the company, opening the client
 * register with the highlighted company id, or plain closing. Each event is raised before Close.
 * The month list and the date picker start from the previous choice when there is one.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Ügyfél (cég), számfejtési hónap és számfejtési dátum kiválasztása. A kiválasztott céget
    /// Adatbazis.DB.AktualisVallalatBeallitasa teszi aktuálissá, a hónapot és a dátumot a Globalis
    /// tárolja; ezután a céges menü következik (UgyfelbeBelepesEvent).
    /// </summary>
    public partial class UgyfelKivalasztForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarasEventHandler();
        public event BezarasEventHandler BezarasEvent;

        public delegate void UgyfelbeBelepesEventHandler();
        public event UgyfelbeBelepesEventHandler UgyfelbeBelepesEvent;

        /// <summary>
        /// The parameter carries the highlighted company id, or "" when no row is current.
        /// </summary>
        public delegate void UgyfelListaMegjeleniteseEventHandler(string VAzon = "");
        public event UgyfelListaMegjeleniteseEventHandler UgyfelListaMegjeleniteseEvent;

        public UgyfelKivalasztForm(string VAzon)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            // Enter enters the company and Esc closes.
            EnterGomb = belepesButton;
            EscGomb = bezarButton;

            CultureInfo hu = new CultureInfo("hu-HU");
            // Item i holds month i+1, shown with a two-digit prefix and the hu-HU month name, e.g.
            // "03 - ...", so SelectedIndex + 1 gives the month.
            for (int honap = 1; honap <= 12; honap++)
            {
                honapComboBox.Items.Add(honap.ToString("D2") + " - " + hu.DateTimeFormat.GetMonthName(honap));
            }
            // Az előzőleg választott hónap marad, különben a program évében a mai hónap, más évben december.
            int alapHonap = Globalis.AktualisHonapInt != 0 ? Globalis.AktualisHonapInt
                : (DateTime.Today.Year == Globalis.SzamfejtesiEvInt ? DateTime.Today.Month : (DateTime.Today.Year < Globalis.SzamfejtesiEvInt ? 1 : 12));
            // With no earlier choice and the payroll year equal to today's year, today's month is
            // used (May gives index 4). A payroll year later than today's gives index 0, and an
            // earlier one gives index 11.
            honapComboBox.SelectedIndex = alapHonap - 1;

            // DateTime.MinValue counts as "not chosen yet", and today is used instead.
            szamfejtesDatumPicker.Value = Globalis.AktualisSzamfejtesiDatum != DateTime.MinValue ? Globalis.AktualisSzamfejtesiDatum : DateTime.Today;

            GridBetoltese(VAzon);
        }

        private void GridBetoltese(string VAzon)
        {
            GridView.Rows.Clear();
            // Lists permitted companies except the sample company, sorted by id; each row's Tag
            // holds the entity, and the row matching VAzon becomes current.
            foreach (VALLAL vallalat in Globalis.Felhasznalo.EngedelyezettVallalatok()
                                                 .Where(v => v.VAzon != Adatbazis.DB.PeldaCegVAzon)
                                                 .OrderBy(v => v.VAzon))
            {
                int index = GridView.Rows.Add(Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon), vallalat.VNEV);
                GridView.Rows[index].Tag = vallalat;
                if (vallalat.VAzon == VAzon)
                {
                    GridView.CurrentCell = GridView.Rows[index].Cells[0];
                }
            }
            // With no rows, entering is disabled and only the other buttons act.
            belepesButton.Enabled = GridView.Rows.Count > 0;
            GridView.Focus();
        }

        private void belepesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow == null)
            {
                MsgBox.Figyelmeztetes("Válasszon ügyfelet!", "Figyelem!");
                return;
            }
            VALLAL vallalat = (VALLAL)GridView.CurrentRow.Tag;
            // If the company cannot be made current, Globalis is left unchanged and the grid is
            // reloaded with no preselection.
            if (!Adatbazis.DB.AktualisVallalatBeallitasa(vallalat.VAzon))
            {
                MsgBox.Hiba("Az ügyfél nem található az adatbázisban!", "Hiba!");
                GridBetoltese("");
                return;
            }
            // The month is stored both as a number and as two-digit text, e.g. 3 and "03".
            int honap = honapComboBox.SelectedIndex + 1;
            Globalis.AktualisHonapInt = honap;
            Globalis.AktualisHonap = honap.ToString("D2");
            // Date drops any time part chosen in the picker.
            Globalis.AktualisSzamfejtesiDatum = szamfejtesDatumPicker.Value.Date;
            log.InfoFormat("Belépés az ügyfélbe: {0}, hónap: {1}", vallalat.VAzon, Globalis.AktualisHonap);

            if (UgyfelbeBelepesEvent != null)
            {
                UgyfelbeBelepesEvent();
            }
            Close();
        }

        private void ugyfeltorzsButton_Click(object sender, EventArgs e)
        {
            string VAzon = GridView.CurrentRow != null ? ((VALLAL)GridView.CurrentRow.Tag).VAzon : "";
            if (UgyfelListaMegjeleniteseEvent != null)
            {
                UgyfelListaMegjeleniteseEvent(VAzon);
            }
            Close();
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            if (BezarasEvent != null)
            {
                BezarasEvent();
            }
            Close();
        }

        private void GridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (index -1) is ignored; a real row goes through the
            // same checks as the button.
            if (e.RowIndex >= 0)
            {
                belepesButton.PerformClick();
            }
        }
    }
}
