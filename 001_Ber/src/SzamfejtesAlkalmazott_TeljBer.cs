/*
 * Sets the performance-based pay of one payroll calculation, either from a percentage or as a
 * direct amount, and writes the result into szamfejtes.szDB when the save button is pressed.
 * Nothing is saved to the database here. Closing raises BezarEvent.
 */
using System;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Teljesítménybér megadása: teljesítmény százalék (100% felett/alatt az alapbér arányában) vagy
    /// közvetlenül a teljesítménybér összege.
    /// </summary>
    public partial class SzamfejtesAlkalmazott_TeljBer : OsForm
    {
        private SzamfejtesAlkalmazott szamfejtes;

        public SzamfejtesAlkalmazott_TeljBer(SzamfejtesAlkalmazott Szamfejtes)
        {
            szamfejtes = Szamfejtes;
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = BezarButton;
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private void SzamfejtesAlkalmazott_TeljBer_MegjelentEvent()
        {
            SzazalekTextBox.Text = szamfejtes.szDB.TeljesitmenySzazalek.ToString();
            OsszegTextBox.Text = szamfejtes.szDB.TeljesitmenyBer.ToString();
            ActiveControl = SzazalekTextBox;
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            decimal szazalek, osszeg;
            // Text that fails to parse, including an empty box, leaves the value at 0.
            decimal.TryParse(SzazalekTextBox.Text, out szazalek);
            decimal.TryParse(OsszegTextBox.Text, out osszeg);
            // The percentage is stored before TeljesitmenyBere is called. For example, a
            // percentage of 0 together with 50000 typed as the amount keeps 50000, and any nonzero
            // percentage overrides the typed amount with the rounded calculated value.
            szamfejtes.szDB.TeljesitmenySzazalek = szazalek;
            // Százalék megadásakor a számfejtés a százalékból számol, különben a megadott összeg marad.
            szamfejtes.szDB.TeljesitmenyBer = szazalek != 0 ? szamfejtes.TeljesitmenyBere().Kerekit() : osszeg;

            if (BezarEvent != null)
            {
                Megjelenites = MegjelenitesiMod.Lentrol;
                Eltuntet();
                BezarEvent();
            }
        }
    }
}
