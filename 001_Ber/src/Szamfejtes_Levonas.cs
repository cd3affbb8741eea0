/*
 * Edits one settlement's deductions in a grid. The type list comes from the company's own
 * deduction types and the shared ones, and the rows are reloaded from szDB.SZLEVON each time the
 * form appears. The save button writes the cell values back to the entities and saves them. Each
 * row's Tag holds its SZLEVON record, which links edits and deletions to that record; a row
 * without a Tag becomes a new record. Closing raises BezarEvent only when it has a subscriber.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A számfejtés levonásai (SZLEVON): jogcím, fix összeg, százalék, összesen levonandó; a ténylegesen levont összeget a számfejtés adja.
    /// </summary>
    public partial class Szamfejtes_Levonas : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private Szamfejtes szamfejtes;

        public Szamfejtes_Levonas(Szamfejtes Szamfejtes, bool csakMegtekintes)
        {
            szamfejtes = Szamfejtes;
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = BezarButton; CtrlTorlesGomb = TorlesButton;
            CsakMegtekintes = csakMegtekintes;
            // In view-only mode the grid is read-only, no new row is offered and deletion is
            // disabled; the save button then only closes the form.
            if (CsakMegtekintes) { TorlesButton.Enabled = false; GridView.ReadOnly = true; GridView.AllowUserToAddRows = false; }
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public bool CsakMegtekintes { get; set; }

        private void Szamfejtes_Levonas_Load(object sender, EventArgs e)
        {
            try
            {
                LEVAZON.ValueMember = "Azon"; LEVAZON.DisplayMember = "Szoveg";
                // Offers the deduction types that belong to the current company or to no company,
                // sorted by name; the combo stores the id and shows the name.
                foreach (Levonas rekord in Adatbazis.DB.DbGalnoDor.Levonas.Where(l => l.VAzon == Adatbazis.DB.vallalat.VAzon || l.VAzon == null).OrderBy(l => l.LEVNEV))
                    LEVAZON.Items.Add(new AzonSzoveg<int, string>(rekord.LEVAZON, rekord.LEVNEV));
            }
            catch (Exception hiba)
            {
                log.Error(hiba);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!");
            }
        }

        private void Szamfejtes_Levonas_MegjelentEvent()
        {
            // Rows are rebuilt from the record on every appearance, in Sorrend order, so unsaved
            // grid edits from a previous showing are dropped.
            GridView.Rows.Clear();
            foreach (SZLEVON rekord in szamfejtes.szDB.SZLEVON.OrderBy(l => l.Sorrend))
            {
                int sor = GridView.Rows.Add(rekord.LEVAZON, rekord.LEVFT, rekord.LEVSZAZ, rekord.OsszesenLevonando, rekord.TENYLEV);
                GridView.Rows[sor].Tag = rekord;
            }
            ActiveControl = GridView;
        }

        private static decimal? Szam(object ertek)
        {
            decimal d;
            // An empty cell, or text that does not parse as a decimal in the current culture,
            // gives null rather than an exception.
            if (ertek == null || !decimal.TryParse(ertek.ToString(), out d)) return null;
            return d;
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                // Commits the cell being edited so that its value is read below.
                GridView.EndEdit();
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    // Rows without a chosen deduction type are skipped and not saved.
                    if (sor.IsNewRow || sor.Cells["LEVAZON"].Value == null) continue;
                    int levazon = (int)sor.Cells["LEVAZON"].Value;
                    SZLEVON rekord = (SZLEVON)sor.Tag;
                    // The attributes derived from the deduction type are copied only for a new row
                    // or a changed type, so an unchanged row keeps its stored values.
                    if (rekord == null || rekord.LEVAZON != levazon)
                    {
                        if (rekord == null)
                        {
                            rekord = new SZLEVON();
                            // A new record gets the next order value and is attached both to the
                            // settlement and to the row, so a second save updates it instead of
                            // adding it again.
                            rekord.Sorrend = szamfejtes.KovetkezoSorrendErtek();
                            szamfejtes.szDB.SZLEVON.Add(rekord);
                            sor.Tag = rekord;
                        }
                        // A levonás jogcíméből öröklődő jellemzők, mint a jogviszonyból másolásnál.
                        Levonas lev = Adatbazis.DB.DbGalnoDor.Levonas.First(l => l.LEVAZON == levazon);
                        rekord.LEVAZON = levazon;
                        rekord.NemKevesebbOregNyugdij = lev.KIFKORLAT ?? false;
                        rekord.BruttoNettoKifiz = lev.BRUNET;
                        rekord.AdoalapotCsokkenti = lev.ADOACSOKK ?? false;
                        rekord.AdatlapSor = lev.ADLAPSOR;
                    }
                    rekord.LEVFT = Szam(sor.Cells["LEVFT"].Value);
                    rekord.LEVSZAZ = Szam(sor.Cells["LEVSZAZ"].Value);
                    rekord.OsszesenLevonando = Szam(sor.Cells["OSSZESEN"].Value);
                    rekord.MODDATE = DateTime.Now;
                    rekord.MODNEV = Globalis.Felhasznalo.Nev;
                }
                Adatbazis.DB.SaveDB(true, true);
            }

            // Without a subscriber the form stays on screen after saving.
            if (BezarEvent != null)
            {
                Megjelenites = MegjelenitesiMod.Lentrol;
                Eltuntet();
                BezarEvent();
            }
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow == null || GridView.CurrentRow.IsNewRow) return;
            SZLEVON rekord = (SZLEVON)GridView.CurrentRow.Tag;
            if (rekord != null)
            {
                // The deletion is written to the database at once, independent of the save button;
                // a row that was never saved only disappears from the grid.
                Adatbazis.DB.DbGalnoDor.SZLEVON.DeleteObject(rekord);
                Adatbazis.DB.SaveDB(true, true);
            }
            GridView.Rows.Remove(GridView.CurrentRow);
        }

        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Because this handler exists, the grid does not show its default error dialog for
            // values it cannot display.
            e.Cancel = false;
        }
    }
}
