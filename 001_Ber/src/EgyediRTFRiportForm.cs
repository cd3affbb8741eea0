/*
 * Lets the user register RTF template files as named custom lists, delete them, fill the selected
 * template with data from an employment record picked in the grid, and print the filled document.
 * Only the chosen file's path is stored in the EgyediListak table. The list box is rebound from
 * that table after every add or delete. Printing needs a preview first, because the preview
 * records which list is shown in betoltott.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egyedi listák: a felhasználó saját RTF sablonjai (EgyediListak tábla), a kiválasztott jogviszony adataival kitöltve.
    /// </summary>
    public partial class EgyediRTFRiportForm : OsForm
    {
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        /// <summary>
        /// Stays null until a preview succeeds. Printing uses its Megnevezes as the default file
        /// name and its Peldanyszam as the copy count.
        /// </summary>
        private EgyediListak betoltott;

        public EgyediRTFRiportForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
            CtrlEnterGomb = MegtekintesButton;

            ListaBetolt();
            JogviszonyGridView.Tipus = null;
            JogviszonyGridView.Kivalasztas = false;
            JogviszonyGridView.GridBetoltese();
            this.ActiveControl = JogviszonyGridView;
        }

        private void ListaBetolt()
        {
            ListaListBox.DisplayMember = "Megnevezes";
            // ToList makes a sorted snapshot. Assigning DataSource again is what refreshes the box
            // after a change.
            ListaListBox.DataSource = Adatbazis.DB.DbGalnoDor.EgyediListak.OrderBy(l => l.Megnevezes).ToList();
        }

        private void UjButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "RTF dokumentum (*.rtf)|*.rtf";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                EgyediListak lista = new EgyediListak();
                // The name comes from the file name, so a file named Igazolas.rtf is listed as
                // "Igazolas". One copy is the default.
                lista.Megnevezes = Path.GetFileNameWithoutExtension(dialog.FileName);
                lista.FileNev = dialog.FileName;
                lista.Peldanyszam = 1;
                Adatbazis.DB.DbGalnoDor.AddToEgyediListak(lista);
                Adatbazis.DB.SaveDB();
            }
            // This is reached only after a save, because a cancelled dialog returns earlier.
            ListaBetolt();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            EgyediListak lista = ListaListBox.SelectedItem as EgyediListak;
            if (lista == null)
                return;
            if (MsgBox.Show("Törli a(z) " + lista.Megnevezes + " listát?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question) != MsgBoxDialogResult.Yes)
                return;
            // This is reached only on an explicit Yes. Any other answer leaves the row untouched.
            Adatbazis.DB.DbGalnoDor.EgyediListak.DeleteObject(lista);
            Adatbazis.DB.SaveDB();
            ListaBetolt();
        }

        private void MegtekintesButton_Click(object sender, EventArgs e)
        {
            EgyediListak lista = ListaListBox.SelectedItem as EgyediListak;
            JOGVISZONY jv = JogviszonyGridView.AktualisJogviszonyObjektum();
            if (lista == null || jv == null)
            {
                MsgBox.Figyelmeztetes("Válasszon listát és jogviszonyt!", "Figyelem");
                return;
            }
            NyilatkozatokForm.RTFSablonBetolt(rtfViewer, lista.FileNev, jv);
            // This is set only after the template has loaded. If loading throws, the previously
            // shown list stays recorded.
            betoltott = lista;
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
            // The form is disabled while the popup waits, so it cannot be used meanwhile. It is
            // re-enabled before the result is checked, so Cancel leaves it usable.
            this.Enabled = false;
            PopupFormBeallitas(nyomtatasForm, Ber.OsForm.MegjelenitesiMod.Lentrol, false, true);
            nyomtatasForm.VarAmigKeszenlesz();
            this.Enabled = true;

            if (nyomtatasForm.DialogResult == DialogResult.Cancel) return;

            // A null Peldanyszam prints one copy.
            nyomtatasForm.RiportNyomtatasElkeszit(ref rtfViewer, nyomtatasForm.FileNev, (short)(betoltott.Peldanyszam ?? 1));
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
