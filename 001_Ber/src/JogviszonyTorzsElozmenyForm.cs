using System;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Megkérdezi, hogy a jogviszony megváltozott adatának régi értéke bekerüljön-e az előzmények
    /// közé, és ha igen, melyik napig volt érvényes.
    /// </summary>
    public partial class JogviszonyTorzsElozmenyForm : OsForm
    {
        public JogviszonyTorzsElozmenyForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EscGomb = MegseButton;

            // A régi érték alapból a mai napot megelőző napig volt érvényes.
            meddigTextBox.Text = DateTime.Today.AddDays(-1).toStringSpecHu();
            AltalanosEventekBeallitasa(this);
        }

        public string Cimke
        {
            get { return cimkeLabel.Text; }
            set { cimkeLabel.Text = value; }
        }

        public string Szoveg
        {
            get { return szovegLabel.Text; }
            set { szovegLabel.Text = value; }
        }

        public DateTime Meddig
        {
            get { return DatumValidalas(meddigTextBox); }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (DatumValidalas(meddigTextBox, errorProviderAll, false) == DateTime.MinValue)
            {
                HibasKontrolKezeles(meddigTextBox);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
