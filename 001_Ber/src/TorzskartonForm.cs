/*
 * Shows the personnel record card (RTF) for an employment relationship chosen from a list, and
 * prints it. The constructor fills the list with every relationship in the current database,
 * sorted by surname and then given name. It subscribes KartonBetoltese to selection changes, and
 * Show calls it once more after the form appears so that a preselected entry is rendered. Printing
 * opens a settings popup and keeps this form disabled until that popup is done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Személyi törzskarton (torzskarton.rtf) megjelenítése és nyomtatása a kiválasztott
    /// jogviszonyra.
    /// </summary>
    public partial class TorzskartonForm : OsForm
    {
        public TorzskartonForm(int? jogAzon)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;

            var lista = new List<ListBoxDataSource>();
            // ToList loads the entities first, so the sort by SZEMELY name runs in memory.
            foreach (JOGVISZONY j in Adatbazis.DB.Jogviszonyok(false).ToList().OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV))
                lista.Add(new ListBoxDataSource(j.JOGAZON.ToString(), Segedeszkoz.TeljesNev(j.SZEMELY) + " (" + j.BELEPES.toStringSpecHu() + ")"));
            jogviszonyListaControl.AzonositoLatszik = false;
            jogviszonyListaControl.ListaMegadas(lista);
            jogviszonyListaControl.SelectedItemChangedEvent += KartonBetoltese;

            // A null jogAzon leaves nothing preselected.
            if (jogAzon.HasValue)
                jogviszonyListaControl.KivalasztottAzon = jogAzon.Value.ToString();

            AltalanosEventekBeallitasa(this);
        }

        public override void Show(bool Modal)
        {
            base.Show(Modal);
            KartonBetoltese();
        }

        private void KartonBetoltese()
        {
            // Clearing first means an empty selection or a missing record leaves the viewer blank.
            kartonRTFViewer.Clear();
            if (jogviszonyListaControl.KivalasztottAzon == "") return;
            int jogAzon = int.Parse(jogviszonyListaControl.KivalasztottAzon);
            JOGVISZONY jogviszony = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
            if (jogviszony == null) return;

            kartonRTFViewer.ReadOnly = false;
            kartonRTFViewer.Riport = new TorzsKarton(jogviszony);
            kartonRTFViewer.DokumentumNev = "torzskarton_" + Segedeszkoz.TeljesNev(jogviszony.SZEMELY);
            kartonRTFViewer.Betolt(true, true);
        }

        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            if (kartonRTFViewer.Riport == null) return;
            var nyomtatasForm = new NyomtatasBeallitasForm(false, false);
            nyomtatasForm.FileNev = kartonRTFViewer.DokumentumNev;
            // The form stays disabled while VarAmigKeszenlesz waits for the popup to finish.
            this.Enabled = false;
            PopupFormBeallitas(nyomtatasForm, MegjelenitesiMod.Lentrol, false, true);
            nyomtatasForm.VarAmigKeszenlesz();
            this.Enabled = true;

            if (nyomtatasForm.DialogResult == DialogResult.Cancel) return;

            // Prints with the file name as left in the popup, which may differ from DokumentumNev.
            nyomtatasForm.RiportNyomtatasElkeszit(ref kartonRTFViewer, nyomtatasForm.FileNev, 1);
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
