/*
 * Standalone window for the current company's car tax data, wrapping CegautoAdoControl with save,
 * row delete and close buttons. The control receives the form's error provider before its grid is
 * loaded. Closing with unsaved changes asks whether to save them.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Az aktuális cég gépkocsijainak cégautóadó adatai (CegautoAdoControl).
    /// </summary>
    public partial class CegautoAdoForm : OsForm
    {
        public CegautoAdoForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = bezarButton;
            CtrlEnterGomb = mentesButton;
            AltalanosEventekBeallitasa(this);
            cegautoAdoControl.errorProvider = errorProviderAll;
            cegautoAdoControl.GridBetolt();
        }

        private void mentesButton_Click(object sender, EventArgs e)
        {
            if (!cegautoAdoControl.AdatokMentese())
                MsgBox.Hiba("Hibás adatok! Javítsa a megjelölt cellákat.", "Hiba!");
        }

        private void torlesButton_Click(object sender, EventArgs e)
        {
            cegautoAdoControl.SorTorles();
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            if (cegautoAdoControl.KellMenteni)
            {
                MsgBoxDialogResult valasz = MsgBox.Show("Menti a módosításokat?", "Kérdés", MsgButtons.Custom3Buttons, MsgBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Igen", "Nem", "Mégse");
                // Mégse keeps the form open and Nem closes without saving. Igen saves and closes
                // only if the save succeeds; a failed save keeps the form open and shows the
                // error.
                if (valasz == MsgBoxDialogResult.CustomButton3) return;
                if (valasz == MsgBoxDialogResult.CustomButton1 && !cegautoAdoControl.AdatokMentese())
                {
                    MsgBox.Hiba("Hibás adatok! Javítsa a megjelölt cellákat.", "Hiba!");
                    return;
                }
            }
            Close();
        }
    }
}
