/*
 * Shows and edits, per employment, the rows carried over from earlier employers' exit sheets
 * (label, amount, text), stored as KilepoAdatlapAdat records. The constructor fills the employment
 * grid, hooks its selection change and runs the handler once, so the right-hand grid matches the
 * first selection. betoltottJogAzon records which employment the right-hand grid holds, and saving
 * writes to that employment. A save deletes every stored row of the employment, adds the grid's
 * rows back and then saves the database. Closing raises BezarEvent before Close.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Hozott kilépő adatlap: a korábbi munkáltatók kilépő adatlapjainak sorai (cimke, összeg vagy szöveg) jogviszonyonként.
    /// A kilépő adatlap ezeket hozzáadja az idei adatokhoz.
    /// </summary>
    public partial class HozottKilepoAdatlapForm : OsForm
    {
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        /// <summary>
        /// Employment whose rows are in AdatGridView, or null when none is selected.
        /// </summary>
        int? betoltottJogAzon;

        public HozottKilepoAdatlapForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
            CtrlEnterGomb = MentesButton;

            JogviszonyGridView.Tipus = Szamfejtes.Tipus.Alkalmazott;
            JogviszonyGridView.Kivalasztas = false;
            JogviszonyGridView.GridBetoltese();
            JogviszonyGridView.SelectionChanged += new EventHandler(JogviszonyGridView_SelectionChanged);
            // The handler is hooked after GridBetoltese, so it is called here by hand; otherwise
            // AdatGridView would stay empty until the user moves the selection.
            JogviszonyGridView_SelectionChanged(JogviszonyGridView, EventArgs.Empty);
            this.ActiveControl = JogviszonyGridView;
        }

        private void JogviszonyGridView_SelectionChanged(object sender, EventArgs e)
        {
            int? jogAzon = JogviszonyGridView.AktualisJogviszony();
            // A repeated event for the same employment keeps the grid and its unsaved edits.
            // Moving to another employment clears the grid, so unsaved edits are lost.
            if (jogAzon == betoltottJogAzon)
                return;
            betoltottJogAzon = jogAzon;
            AdatGridView.Rows.Clear();
            if (jogAzon == null)
                return;
            foreach (KilepoAdatlapAdat adat in Adatbazis.DB.DbGalnoDor.KilepoAdatlapAdat.Where(k => k.JOGAZON == jogAzon.Value).OrderBy(k => k.ID))
                AdatGridView.Rows.Add(adat.Cimke, adat.SzamErtek.toStringHu(tizedesjegy: 2), adat.StringErtek);
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            if (betoltottJogAzon == null)
                return;
            int jogAzon = betoltottJogAzon.Value;
            // Commits the cell still being edited, so its value is checked and saved.
            AdatGridView.EndEdit();
            // A non-blank amount that tryToDecimal rejects, such as "12x", stops the save before
            // anything is deleted. A blank amount is accepted.
            if (AdatGridView.Rows.Cast<DataGridViewRow>().Any(s => !s.IsNewRow && Convert.ToString(s.Cells[1].Value).Trim() != "" && !Convert.ToString(s.Cells[1].Value).Trim().tryToDecimal()))
            {
                MsgBox.Hiba("Az összeg oszlopban csak szám állhat!", "Hiba");
                return;
            }
            // The rows of the employment are replaced by the grid's rows.
            foreach (KilepoAdatlapAdat adat in Adatbazis.DB.DbGalnoDor.KilepoAdatlapAdat.Where(k => k.JOGAZON == jogAzon).ToList())
                Adatbazis.DB.DbGalnoDor.KilepoAdatlapAdat.DeleteObject(adat);
            foreach (DataGridViewRow sor in AdatGridView.Rows)
            {
                if (sor.IsNewRow)
                    continue;
                string cimke = Convert.ToString(sor.Cells[0].Value).Trim();
                // A row with a blank label is not saved, so clearing a label removes that row on
                // save.
                if (cimke == "")
                    continue;
                string szam = Convert.ToString(sor.Cells[1].Value).Trim();
                KilepoAdatlapAdat adat = new KilepoAdatlapAdat();
                adat.JOGAZON = jogAzon;
                adat.Cimke = cimke;
                // A blank amount is stored as null, not zero.
                adat.SzamErtek = szam == "" ? (decimal?)null : szam.toDecimal();
                adat.StringErtek = Convert.ToString(sor.Cells[2].Value);
                Adatbazis.DB.DbGalnoDor.AddToKilepoAdatlapAdat(adat);
            }
            // The deletions and additions are written together by this one call.
            Adatbazis.DB.SaveDB();
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before the form closes.
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }
    }
}
