using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Posting of the current month for the QualitySoft accounting program: the lines of
    /// AtadasFokonyvbeForm.FokonyviTetelek written to "qualitysoft_feladas_&lt;VAzon&gt;_&lt;yyyyMM&gt;.csv".
    /// </summary>
    public partial class AtadasFokonyvbeQualitySoftForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public AtadasFokonyvbeQualitySoftForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;

            programHelyeTextBox.Text = Allando.AdatKonyvtar;
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();

            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            AtadasFokonyvbeForm.AllomanybaIr(programHelyeTextBox.Text,
                "qualitysoft_feladas_" + Adatbazis.DB.vallalat.VAzon + "_" + Globalis.szamfejtesiEv + Globalis.AktualisHonapInt.ToString("D2") + ".csv",
                AtadasFokonyvbeForm.FokonyviTetelek());
            this.Cursor = Cursors.Default;
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }
    }
}
