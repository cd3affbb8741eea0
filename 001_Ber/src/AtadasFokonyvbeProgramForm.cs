/*
 * Lets the user pick a target folder and shows the current payroll year and month. The posting
 * lines are built only when OK is clicked, by AtadasFokonyvbeForm.FokonyviTetelek, and are written
 * by AtadasFokonyvbeForm.AllomanybaIr. Subclasses pass only the program name for the title and the
 * prefix for the file name.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Posting of the current month for an accounting program (AtadasFokonyvbeVectoryForm, AtadasFokonyvbeQualitySoftForm,
    /// AtadasFokonyvbePRECIZForm): the lines of AtadasFokonyvbeForm.FokonyviTetelek written to
    /// "&lt;prefix&gt;_feladas_&lt;VAzon&gt;_&lt;yyyyMM&gt;.csv".
    /// </summary>
    public partial class AtadasFokonyvbeProgramForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Set once in the constructor; it becomes the first part of the output file name, before
        /// "_feladas_".
        /// </summary>
        private readonly string fajlElotag;

        internal AtadasFokonyvbeProgramForm(string programNev, string fajlElotag)
        {
            this.fajlElotag = fajlElotag;
            InitializeComponent();
            // The designer gives labelFH1 no text, so the title is built here from the program
            // name.
            labelFH1.Text = "Adatátadás a főkönyvbe - " + programNev;

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;

            programHelyeTextBox.Text = Allando.AdatKonyvtar;
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before Close, while the form is still open.
            if (BezarEvent != null)
                BezarEvent();

            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The wait cursor and DoEvents let the cursor change appear before the lengthy
            // recalculation starts.
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            // The lines are reloaded and recomputed on every click, so the file reflects the data
            // as it is at that moment. The month is padded with D2, so month 3 gives "03" and the
            // name ends in the year followed by "03.csv".
            AtadasFokonyvbeForm.AllomanybaIr(programHelyeTextBox.Text,
                fajlElotag + "_feladas_" + Adatbazis.DB.vallalat.VAzon + "_" + Globalis.szamfejtesiEv + Globalis.AktualisHonapInt.ToString("D2") + ".csv",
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
