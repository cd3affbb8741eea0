/*
 * Asks for a new identifier for one client and leaves the renumbering itself to the caller. The
 * caller reads DialogResult and UjVAzon after the form closes. OK formats a valid number through
 * Segedeszkoz.VAzonMegjelenitFormara, while Cancel keeps UjVAzon at "0000".
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy ügyfél új azonosítójának bekérése (átsorszámozás). Az átsorszámozást a hívó végzi.
    /// </summary>
    public partial class CegAtsorszamozForm : OsForm
    {
        public string UjVAzon { get; set; }

        public CegAtsorszamozForm(string AktualisVAzon)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            EnterGomb = okButton;
            CtrlEnterGomb = okButton;
            AltalanosEventekBeallitasa(this);

            regiVAzonLabel.Text = "Jelenlegi azonosító: " + AktualisVAzon;
            UjVAzon = "0000";
            // DialogResult starts as None; only the two buttons set OK or Cancel.
            DialogResult = DialogResult.None;
            ActiveControl = ujVAzonTextBox;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            int szam;
            string uj = ujVAzonTextBox.Text.Trim();
            // Accepts 1 to 999. For example, "42" passes, while "0", "abc" and "1000" (four
            // characters) fail.
            if (!int.TryParse(uj, out szam) || szam <= 0 || uj.Length > 3)
            {
                MsgBox.Hiba("Az azonosító 1 és 999 közötti szám lehet!", "Hiba!");
                ActiveControl = ujVAzonTextBox;
                return;
            }
            UjVAzon = Segedeszkoz.VAzonMegjelenitFormara(szam.ToString());
            DialogResult = DialogResult.OK;
            Close();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            UjVAzon = "0000";
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
