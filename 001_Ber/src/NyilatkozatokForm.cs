/*
 * Lets the user pick a statement template and an employment relationship (JOGVISZONY), fill the
 * template into the RTF viewer with that relationship's data, and then print or save the result.
 * The template list is read once, in the constructor, and sorted by Megnevezes. The grid lists
 * employee relationships. Megtekintes must run before Nyomtat, because it records the shown
 * template in betoltott and Nyomtat refuses to work without one. Closing through BezarButton
 * raises BezarEvent before the form closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Nyilatkozatok: a nyilatkozat-sablonok (Nyilatkozatok tábla) kitöltése a kiválasztott jogviszony adataival.
    /// </summary>
    public partial class NyilatkozatokForm : OsForm
    {
        /// <summary>
        /// Raised only from BezarButton_Click, and only when there are subscribers.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        /// <summary>
        /// The template last shown in the viewer. It stays null until the first successful view and
        /// is never cleared afterwards. Its Megnevezes becomes the default file name for printing.
        /// </summary>
        private Nyilatkozatok betoltott;

        public NyilatkozatokForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
            CtrlEnterGomb = MegtekintesButton;

            NyilatkozatListBox.DisplayMember = "Megnevezes";
            // ToList takes a snapshot of the table, so templates added while the form is open are
            // not listed.
            NyilatkozatListBox.DataSource = Adatbazis.DB.DbGalnoDor.Nyilatkozatok.OrderBy(n => n.Megnevezes).ToList();

            JogviszonyGridView.Tipus = Szamfejtes.Tipus.Alkalmazott;
            JogviszonyGridView.Kivalasztas = false;
            JogviszonyGridView.GridBetoltese();
            this.ActiveControl = JogviszonyGridView;
        }

        private void MegtekintesButton_Click(object sender, EventArgs e)
        {
            Nyilatkozatok nyilatkozat = NyilatkozatListBox.SelectedItem as Nyilatkozatok;
            JOGVISZONY jv = JogviszonyGridView.AktualisJogviszonyObjektum();
            // If either selection is missing, the method warns the user and leaves the viewer and
            // betoltott unchanged.
            if (nyilatkozat == null || jv == null)
            {
                MsgBox.Figyelmeztetes("Válasszon nyilatkozatot és jogviszonyt!", "Figyelem");
                return;
            }
            RTFSablonBetolt(rtfViewer, nyilatkozat.FileNev, jv);
            // The user may edit the filled document only when the template is marked
            // Szerkesztheto.
            rtfViewer.ReadOnly = !nyilatkozat.Szerkesztheto;
            betoltott = nyilatkozat;
        }

        /// <summary>
        /// Betölti a sablont (a lemezen levő fájlt, vagy ha nincs ilyen, a beépített RTF sablont) a jogviszony,
        /// a személy és a cég adataival kitöltve.
        /// </summary>
        internal static void RTFSablonBetolt(Ber.CustomControls.RTFViewer viewer, string fileNev, JOGVISZONY jv)
        {
            // A relative name is resolved against Allando.AdatKonyvtar, so "a.rtf" becomes
            // AdatKonyvtar\a.rtf. A rooted path is kept as it is.
            string teljesNev = Path.IsPathRooted(fileNev) ? fileNev : Path.Combine(Allando.AdatKonyvtar, fileNev);
            // Riport and szamfejt are cleared because the viewer is reused, and values from an
            // earlier load must not carry over.
            viewer.Riport = null;
            viewer.KulsoFiletHasznal = File.Exists(teljesNev);
            // If the file exists on disk, the viewer gets its full path. Otherwise it gets the
            // bare name, which selects the built-in template.
            viewer.RiportFileNev = viewer.KulsoFiletHasznal ? teljesNev : fileNev;
            viewer.vallalat = Adatbazis.DB.vallalat;
            viewer.jogviszony = jv;
            // jv must not be null, since its SZEMELY is read here. The caller checks this before
            // calling.
            viewer.szemely = jv.SZEMELY;
            viewer.szamfejt = null;
            viewer.Betolt(true, true);
        }

        /// <summary> A kitöltött dokumentum nyomtatása / mentése (NyomtatasBeallitasForm). </summary>
        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            if (betoltott == null)
            {
                MsgBox.Figyelmeztetes("Előbb jelenítse meg a dokumentumot!", "Figyelem");
                return;
            }
            var nyomtatasForm = new NyomtatasBeallitasForm(false, false);
            nyomtatasForm.FileNev = betoltott.Megnevezes;
            // The owner form is disabled while the popup is open and enabled again after
            // VarAmigKeszenlesz returns. DialogResult is read only after that.
            this.Enabled = false;
            PopupFormBeallitas(nyomtatasForm, Ber.OsForm.MegjelenitesiMod.Lentrol, false, true);
            nyomtatasForm.VarAmigKeszenlesz();
            this.Enabled = true;

            // If the user cancels, nothing is printed or saved.
            if (nyomtatasForm.DialogResult == DialogResult.Cancel) return;

            // FileNev is read back from the popup because the user may have changed the proposed
            // name.
            nyomtatasForm.RiportNyomtatasElkeszit(ref rtfViewer, nyomtatasForm.FileNev, 1);
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }
    }
}
