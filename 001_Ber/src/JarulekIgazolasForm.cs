/*
 * Shows the contribution certificate for employment relationships of one calculation type, chosen
 * in the constructor. The constructor wires keyboard shortcuts and loads the relationship grid
 * with row selection on. The preview button turns the current selection into a JarulekIgazolas
 * report, switches to the certificate tab and loads it. The close button raises BezarEvent before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Járulékigazolás a kiválasztott (vagy kiválasztás nélkül az adott típus összes) jogviszonyáról.
    /// </summary>
    public partial class JarulekIgazolasForm : OsForm
    {
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        Szamfejtes.Tipus tipus;

        public JarulekIgazolasForm(Szamfejtes.Tipus Tipus)
        {
            InitializeComponent();
            tipus = Tipus;

            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
            CtrlEnterGomb = MegtekintesButton;
            FoTabControl = tabControl;

            JogviszonyGridView.Tipus = tipus;
            JogviszonyGridView.Kivalasztas = true;
            JogviszonyGridView.GridBetoltese();
            this.ActiveControl = JogviszonyGridView;
        }

        private void MegtekintesButton_Click(object sender, EventArgs e)
        {
            // Without a selection every employment of the type is certified.
            List<int> kivalasztott = JogviszonyGridView.Kivalsztottjogviszonyok();
            // The third argument is true only when the cost centre box reads "I".
            reportViewer.FoRiport = new JarulekIgazolas(kivalasztott.Count == 0 ? null : kivalasztott, tipus, KoltseghelyChBox.Text == "I");
            // Clears any sub-report left over from an earlier preview.
            reportViewer.AlRiport = null;
            tabControl.SelectedTab = IgazolasTabPage;
            reportViewer.Betolt();
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            // Raised before Close, so subscribers run while the form is still open.
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }
    }
}
