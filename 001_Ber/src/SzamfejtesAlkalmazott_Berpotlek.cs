/*
 * Edits the wage supplements of one payroll calculation in a grid. Load fills the supplement
 * drop-down once, and each showing of the form rebuilds the rows from szamfejtes.szDB.SZBERPOT,
 * storing each record in its row's Tag. The save button then writes the edits back into those
 * records, or into new ones, recalculates each amount through szamfejtes, and saves. The delete
 * button removes the current row's record at once, whether or not the rest is ever saved. Closing
 * hides the form and raises BezarEvent, but only if a listener is attached.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A számfejtés bérpótlékai (SZBERPOT): pótlék, mérték vagy órák száma; az összeget a számfejtés számolja.
    /// </summary>
    public partial class SzamfejtesAlkalmazott_Berpotlek : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Payroll calculation passed in by the caller; its szDB collection and calculation methods
        /// are read and written by every handler here.
        /// </summary>
        private SzamfejtesAlkalmazott szamfejtes;

        public SzamfejtesAlkalmazott_Berpotlek(SzamfejtesAlkalmazott Szamfejtes, bool csakMegtekintes)
        {
            szamfejtes = Szamfejtes;
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = BezarButton; CtrlTorlesGomb = TorlesButton;
            CsakMegtekintes = csakMegtekintes;
            // View-only mode disables deletion and editing and hides the new-row line, so the save
            // button only closes the form.
            if (CsakMegtekintes) { TorlesButton.Enabled = false; GridView.ReadOnly = true; GridView.AllowUserToAddRows = false; }
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public bool CsakMegtekintes { get; set; }

        private void SzamfejtesAlkalmazott_Berpotlek_Load(object sender, EventArgs e)
        {
            try
            {
                // With ValueMember set to Azon, a POTAZON cell's Value is the integer supplement
                // id, which BezarButton_Click casts straight to int.
                POTAZON.ValueMember = "Azon"; POTAZON.DisplayMember = "Szoveg";
                // Offers the supplements of the current company plus the shared ones with a null
                // VAzon, sorted by name.
                foreach (POTLEK rekord in Adatbazis.DB.DbGalnoDor.POTLEK.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null).OrderBy(p => p.POTNEV))
                    POTAZON.Items.Add(new AzonSzoveg<int, string>(rekord.POTAZON, rekord.POTNEV));
            }
            catch (Exception hiba)
            {
                log.Error(hiba);
                // On failure the error is logged and the drop-down may stay partly or fully empty.
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!");
            }
        }

        private void SzamfejtesAlkalmazott_Berpotlek_MegjelentEvent()
        {
            // Rows are cleared first, so showing the form again does not duplicate them.
            GridView.Rows.Clear();
            foreach (SZBERPOT rekord in szamfejtes.szDB.SZBERPOT)
            {
                // The amount column shows the manual amount when KeziOsszeg is set and falls back
                // to the calculated Osszeg otherwise.
                int sor = GridView.Rows.Add(rekord.POTAZON, rekord.Mertek, rekord.ORA, rekord.KeziOsszeg ?? rekord.Osszeg);
                GridView.Rows[sor].Tag = rekord;
            }
            ActiveControl = GridView;
        }

        /// <summary>
        /// Turns a cell value into a decimal under the current culture. Null or unparsable text
        /// such as "abc" gives null, so an empty cell clears the stored value.
        /// </summary>
        private static decimal? Szam(object ertek)
        {
            decimal d;
            if (ertek == null || !decimal.TryParse(ertek.ToString(), out d)) return null;
            return d;
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                // EndEdit commits a cell that is still being typed in, so its value is included in
                // the loop below.
                GridView.EndEdit();
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    // Skips the blank new-row line and rows where no supplement has been chosen
                    // yet.
                    if (sor.IsNewRow || sor.Cells["POTAZON"].Value == null) continue;
                    int potazon = (int)sor.Cells["POTAZON"].Value;
                    SZBERPOT rekord = (SZBERPOT)sor.Tag;
                    // Supplement attributes are copied from the master table only for a new row or
                    // when the chosen supplement changed. Editing only the rate or the hours keeps
                    // the attributes already stored on the record.
                    if (rekord == null || rekord.POTAZON != potazon)
                    {
                        if (rekord == null)
                        {
                            rekord = new SZBERPOT();
                            szamfejtes.szDB.SZBERPOT.Add(rekord);
                            sor.Tag = rekord;
                        }
                        // A pótlék jellemzői a törzsből, mint a jogviszonyból másolásnál.
                        POTLEK pot = Adatbazis.DB.DbGalnoDor.POTLEK.First(p => p.POTAZON == potazon);
                        rekord.POTAZON = potazon;
                        rekord.TulorabaSzamit = pot.TULORABA;
                        rekord.SzamitasoMod = pot.POTMOD;
                        rekord.TavolletiDijbaSzamit = pot.TAVDIJBA ?? int.Parse(Allando.BerpotlekTavolletTipus.NemSzamit0);
                        rekord.Szorzo = pot.POTSZORZO;
                        rekord.Tulora100AlattAltMunkarend = pot.Tulora100AlattAltMunkarend;
                    }
                    // In the hourly-wage multiplier mode the hourly wage is refreshed and the
                    // hours are read. Every other mode reads only the rate and leaves ORA as it
                    // was.
                    if (rekord.SzamitasoMod == Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                    {
                        rekord.ORABER = szamfejtes.OraberBerpotlekhoz(rekord.Szorzo.GetValueOrDefault(1), rekord.Tulora100AlattAltMunkarend);
                        rekord.ORA = Szam(sor.Cells["ORA"].Value);
                    }
                    else
                        rekord.Mertek = Szam(sor.Cells["MERTEK"].Value);
                    // The amount is recalculated from the values just set and written back into
                    // the read-only amount column.
                    szamfejtes.BerpotlekOsszegKiszamitas(rekord);
                    sor.Cells["OSSZEG"].Value = rekord.Osszeg;
                    rekord.MODDATE = DateTime.Now;
                    rekord.MODNEV = Globalis.Felhasznalo.Nev;
                }
                // One save covers all rows after the loop.
                Adatbazis.DB.SaveDB(true, true);
            }

            if (BezarEvent != null)
            {
                Megjelenites = MegjelenitesiMod.Lentrol;
                Eltuntet();
                BezarEvent();
            }
        }

        /// <summary>
        /// A row with no Tag was never saved, so it is only removed from the grid. A stored record
        /// is deleted and saved immediately.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow == null || GridView.CurrentRow.IsNewRow) return;
            SZBERPOT rekord = (SZBERPOT)GridView.CurrentRow.Tag;
            if (rekord != null)
            {
                Adatbazis.DB.DbGalnoDor.SZBERPOT.DeleteObject(rekord);
                Adatbazis.DB.SaveDB(true, true);
            }
            GridView.Rows.Remove(GridView.CurrentRow);
        }

        /// <summary>
        /// Handling DataError keeps the grid from showing its default error dialog, for example
        /// when a stored value is missing from the drop-down items.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }
    }
}
