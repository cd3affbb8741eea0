/*
 * Edits the paid absences of one payroll calculation: SZTAVOL records with FIZETETT true, each
 * covering a day range within the current month and a reason. Load fills the reason drop-down, and
 * each showing rebuilds the grid, keeping each record in its row's Tag. On save every row is
 * validated for its range and for overlap against the calculation's calendar, then its day count,
 * hours and absence pay are calculated, and everything is saved at once. The calendar is refreshed
 * through NaptarFrissit around each check, after saving and after a delete.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A számfejtés fizetett távollétei (SZTAVOL, FIZETETT = true): időszak és ok; a napok számát és a
    /// távolléti díjat a számfejtés számolja.
    /// </summary>
    public partial class SzamfejtesAlkalmazottak_FizTavol : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private SzamfejtesAlkalmazott szamfejtes;

        public SzamfejtesAlkalmazottak_FizTavol(SzamfejtesAlkalmazott Szamfejtes, bool csakMegtekintes)
        {
            szamfejtes = Szamfejtes;
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = BezarButton; CtrlTorlesGomb = TorlesButton;
            CsakMegtekintes = csakMegtekintes;
            // View-only mode disables deletion, editing and new rows, so the save button only
            // closes the form.
            if (CsakMegtekintes) { TorlesButton.Enabled = false; GridView.ReadOnly = true; GridView.AllowUserToAddRows = false; }
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public bool CsakMegtekintes { get; set; }

        private void SzamfejtesAlkalmazottak_FizTavol_Load(object sender, EventArgs e)
        {
            try
            {
                // Cell values become the integer TAVOKAZ, which the save code casts to int. The
                // display text is NEV followed by RNEV in brackets.
                TAVOK.ValueMember = "Azon"; TAVOK.DisplayMember = "Szoveg";
                foreach (TAVOK rekord in Adatbazis.DB.DbGalnoDor.TAVOK.Where(t => t.FIZETETT == true))
                    TAVOK.Items.Add(new AzonSzoveg<int, string>(rekord.TAVOKAZ, rekord.NEV + " (" + rekord.RNEV + ")"));
            }
            catch (Exception hiba)
            {
                log.Error(hiba);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!");
            }
        }

        private void SzamfejtesAlkalmazottak_FizTavol_MegjelentEvent()
        {
            GridView.Rows.Clear();
            // Only paid absences are listed, ordered by start day.
            foreach (SZTAVOL rekord in szamfejtes.szDB.SZTAVOL.Where(t => t.FIZETETT == true).OrderBy(t => t.TOL))
            {
                int sor = GridView.Rows.Add(rekord.TOL, rekord.IG, rekord.TAVOKAZ, rekord.NapokSzama, rekord.OSSZEG);
                GridView.Rows[sor].Tag = rekord;
            }
            ActiveControl = GridView;
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                // EndEdit commits the cell being typed in before the rows are read.
                GridView.EndEdit();
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    if (sor.IsNewRow || sor.Cells["TAVOK"].Value == null) continue;
                    int tol, ig;
                    // An empty or non-numeric day parses to 0, which the range check below
                    // rejects, since tol must be at least 1.
                    int.TryParse(Convert.ToString(sor.Cells["TOL"].Value), out tol);
                    int.TryParse(Convert.ToString(sor.Cells["IG"].Value), out ig);
                    int tavokaz = (int)sor.Cells["TAVOK"].Value;
                    TAVOK tavkod = Adatbazis.DB.DbGalnoDor.TAVOK.First(t => t.TAVOKAZ == tavokaz);
                    SZTAVOL rekord = (SZTAVOL)sor.Tag;

                    // Hibás vagy a hónapon kívüli időszak, illetve más távolléttel átfedő időszak nem menthető.
                    if (tol < 1 || ig > Segedeszkoz.AktualisHonapMaxNap || tol > ig)
                    {
                        sor.ErrorText = "Hibás időszak!";
                        // Returning stops the whole save: SaveDB is not reached and the form stays
                        // open with the error shown on the row.
                        return;
                    }
                    // The row's own ID, or -1 for a row without a record, is passed to
                    // NaptarFrissit before the overlap check runs.
                    szamfejtes.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, rekord == null ? -1 : rekord.ID);
                    // A false result from UtkozoIdoszak for this range and the reason's RNEV
                    // counts as an overlap.
                    if (!szamfejtes.UtkozoIdoszak(tol, ig, tavkod.RNEV, false))
                    {
                        sor.ErrorText = "Átfedő időszakok!";
                        return;
                    }
                    sor.ErrorText = "";

                    if (rekord == null)
                    {
                        rekord = new SZTAVOL();
                        szamfejtes.szDB.SZTAVOL.Add(rekord);
                        sor.Tag = rekord;
                    }
                    // The casts to short cannot overflow, because the range was limited to days 1
                    // through the month's maximum.
                    rekord.TOL = (short)tol; rekord.IG = (short)ig; rekord.TAVOKAZ = tavokaz; rekord.FIZETETT = true;
                    rekord.NapokSzama = szamfejtes.MunkaEsUnnepnapokSzamaTavollethez(tol, ig, tavokaz);
                    // Hours are days times the daily working time, for example 3 days × 8 hours =
                    // 24, and both values feed the absence-pay calculation.
                    rekord.OrakSzama = rekord.NapokSzama * szamfejtes.NapiMunkaido();
                    rekord.OSSZEG = szamfejtes.TavolletiDij(rekord.NapokSzama, rekord.OrakSzama, tavokaz);
                    rekord.MODDATE = DateTime.Now;
                    rekord.MODNEV = Globalis.Felhasznalo.Nev;
                    sor.Cells["NAPOK"].Value = rekord.NapokSzama;
                    sor.Cells["OSSZEG"].Value = rekord.OSSZEG;
                }
                // One save covers every row, after all of them have passed validation.
                Adatbazis.DB.SaveDB(true, true);
                // After saving, the calendar is refreshed with -1, so it reflects every stored
                // absence.
                szamfejtes.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            }

            if (BezarEvent != null)
            {
                Megjelenites = MegjelenitesiMod.Lentrol;
                Eltuntet();
                BezarEvent();
            }
        }

        /// <summary>
        /// A row with no Tag was never stored, so it is only removed from the grid. A stored record
        /// is deleted, saved and reflected in the calendar at once.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow == null || GridView.CurrentRow.IsNewRow) return;
            SZTAVOL rekord = (SZTAVOL)GridView.CurrentRow.Tag;
            if (rekord != null)
            {
                Adatbazis.DB.DbGalnoDor.SZTAVOL.DeleteObject(rekord);
                Adatbazis.DB.SaveDB(true, true);
                szamfejtes.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            }
            GridView.Rows.Remove(GridView.CurrentRow);
        }

        /// <summary>
        /// Handling DataError keeps the grid from showing its default error dialog for bad cell
        /// values.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }
    }
}
