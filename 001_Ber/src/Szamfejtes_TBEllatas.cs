/*
 * Edits the TB benefit entries (SZTBEL) of one payroll computation in a grid. Load fills the
 * benefit-type combo column from the TBELLATAS table, and each MegjelentEvent reloads the rows
 * from szamfejtes.szDB.SZTBEL, keeping each entity in its row's Tag. The save button writes every
 * row back to those entities and then saves. The delete button removes the current row's entity
 * and saves at once, independently of the save button. In view-only mode, editing, adding and
 * deleting are switched off, and the save button only closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A számfejtés TB ellátásai (SZTBEL): ellátás fajtája és összege.
    /// </summary>
    public partial class Szamfejtes_TBEllatas : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The computation whose SZTBEL collection is listed and extended. It is set before
        /// InitializeComponent runs.
        /// </summary>
        private Szamfejtes szamfejtes;

        public Szamfejtes_TBEllatas(Szamfejtes Szamfejtes, bool csakMegtekintes)
        {
            szamfejtes = Szamfejtes;
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = BezarButton; CtrlTorlesGomb = TorlesButton;
            CsakMegtekintes = csakMegtekintes;
            if (CsakMegtekintes) { TorlesButton.Enabled = false; GridView.ReadOnly = true; GridView.AllowUserToAddRows = false; }
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public bool CsakMegtekintes { get; set; }

        private void Szamfejtes_TBEllatas_Load(object sender, EventArgs e)
        {
            try
            {
                // ValueMember makes each cell value the int Azon, which the save loop casts
                // directly. The items are sorted by name for display.
                ELLAZON.ValueMember = "Azon"; ELLAZON.DisplayMember = "Szoveg";
                foreach (TBELLATAS rekord in Adatbazis.DB.DbGalnoDor.TBELLATAS.OrderBy(t => t.ELLNEV))
                    ELLAZON.Items.Add(new AzonSzoveg<int, string>(rekord.ELLAZON, rekord.ELLNEV));
            }
            catch (Exception hiba)
            {
                log.Error(hiba);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!");
            }
        }

        private void Szamfejtes_TBEllatas_MegjelentEvent()
        {
            GridView.Rows.Clear();
            foreach (SZTBEL rekord in szamfejtes.szDB.SZTBEL)
            {
                // A stored ELLAZON only shows if it matches an Azon among the combo items. The Tag
                // entity lets the save loop tell existing rows from new ones, whose Tag is null.
                int sor = GridView.Rows.Add(rekord.ELLAZON, rekord.ELLATAS);
                GridView.Rows[sor].Tag = rekord;
            }
            ActiveControl = GridView;
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                GridView.EndEdit();
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    if (sor.IsNewRow || sor.Cells["ELLAZON"].Value == null) continue;
                    int ellazon = (int)sor.Cells["ELLAZON"].Value;
                    SZTBEL rekord = (SZTBEL)sor.Tag;
                    // A new row, or a row whose benefit type changed, gets its attributes copied
                    // again from the master record. When the type is unchanged, only the amount
                    // and the modifier fields are updated.
                    if (rekord == null || rekord.ELLAZON != ellazon)
                    {
                        if (rekord == null)
                        {
                            rekord = new SZTBEL();
                            szamfejtes.szDB.SZTBEL.Add(rekord);
                            sor.Tag = rekord;
                        }
                        // Az ellátás jellemzői a törzsből, mint a jogviszonyból másolásnál.
                        Szamfejtes.MasolTBEll2Szamf(Adatbazis.DB.DbGalnoDor.TBELLATAS.First(t => t.ELLAZON == ellazon), ref rekord);
                        // EVHO is the last two characters of the payroll year followed by the
                        // computation month padded to two digits, so month 3 ends in "03".
                        rekord.EVHO = Globalis.szamfejtesiEv.Substring(Globalis.szamfejtesiEv.Length - 2) + szamfejtes.szDB.IDOSZAK.ToString("00");
                    }
                    decimal osszeg;
                    // A blank or non-numeric amount makes TryParse give 0, so the record is stored
                    // with 0.
                    decimal.TryParse(Convert.ToString(sor.Cells["ELLATAS"].Value), out osszeg);
                    rekord.ELLATAS = osszeg;
                    rekord.MODDATE = DateTime.Now;
                    rekord.MODNEV = Globalis.Felhasznalo.Nev;
                }
                Adatbazis.DB.SaveDB(true, true);
            }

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
            SZTBEL rekord = (SZTBEL)GridView.CurrentRow.Tag;
            if (rekord != null)
            {
                // Only saved rows carry an entity in Tag. A row that was never saved is just
                // removed from the grid.
                Adatbazis.DB.DbGalnoDor.SZTBEL.DeleteObject(rekord);
                Adatbazis.DB.SaveDB(true, true);
            }
            GridView.Rows.Remove(GridView.CurrentRow);
        }

        /// <summary>
        /// Having a handler stops the grid from showing its default error dialog, for example when
        /// a stored ELLAZON is not among the combo items.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }
    }
}
