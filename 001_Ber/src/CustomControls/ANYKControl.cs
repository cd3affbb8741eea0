using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Ber.CustomControls
{
    /// <summary>
    /// Hands a generated return over to the ÁNYK form-filler program: shows the file written into
    /// ÁNYK's import folder and the errors and warnings found while it was made, starts ÁNYK for
    /// the import, opens the file, checks that it is a well-formed XML file, and lets the user
    /// point to the ÁNYK folder.
    /// </summary>
    public partial class ANYKControl : UserControl
    {
        private const string ANYKIndito = "abevjava_start.bat";

        private string fileNev;

        public ANYKControl()
        {
            InitializeComponent();
            FileNev = null;
        }

        /// <summary>
        /// The return file last written (null: none yet); the buttons that use it are enabled only
        /// while it is set.
        /// </summary>
        public string FileNev
        {
            get { return fileNev; }
            set
            {
                fileNev = value;
                fileNevTextBox.Text = value ?? "";
                ANYImportButton.Enabled = ANYMegnyitButton.Enabled = ANYEllenorizButton.Enabled = !string.IsNullOrEmpty(value);
                anykHelyeTextBox.Text = Globalis.ANYKHelye ?? "";
            }
        }

        /// <summary>
        /// Lists the errors and warnings of a generated return. With torol the earlier entries are
        /// removed first; null lists add nothing.
        /// </summary>
        public void HibaLista(List<string> hibak, List<string> figyelmeztetesek, bool torol)
        {
            if (torol)
                hibaListBox.Items.Clear();
            if (hibak != null)
                foreach (string hiba in hibak)
                    hibaListBox.Items.Add("Hiba: " + hiba);
            if (figyelmeztetesek != null)
                foreach (string figyelmeztetes in figyelmeztetesek)
                    hibaListBox.Items.Add("Figyelmeztetés: " + figyelmeztetes);
        }

        /// <summary>
        /// ÁNYK's import folder, where the returns are written. Without an ÁNYK installation the
        /// folder is made in the user profile under the name ÁNYK uses.
        /// </summary>
        public string ImportMappa()
        {
            string mappa = Segedeszkoz.ANYKPath();
            if (mappa == "")
            {
                mappa = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "abevjava"), "import");
                Directory.CreateDirectory(mappa);
            }
            return mappa;
        }

        private bool VanFile()
        {
            if (string.IsNullOrEmpty(FileNev) || !File.Exists(FileNev))
            {
                MsgBox.Figyelmeztetes("Előbb készítse el a nyomtatványt!", "Figyelem");
                return false;
            }
            return true;
        }

        private void tallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.Description = "Válassza ki az ÁNYK program mappáját (" + ANYKIndito + ")!";
            folderBrowserDialog.SelectedPath = Globalis.ANYKHelye ?? "";
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            if (!File.Exists(Path.Combine(folderBrowserDialog.SelectedPath, ANYKIndito)))
            {
                MsgBox.Figyelmeztetes("A kiválasztott mappában nem található az ÁNYK program (" + ANYKIndito + ")!", "Figyelem");
                return;
            }
            Globalis.ANYKHelye = folderBrowserDialog.SelectedPath + @"\";
            Ber.Properties.Settings.Default.UtolsoANYKBinUtvonal = folderBrowserDialog.SelectedPath;
            Ber.Properties.Settings.Default.Save();
            anykHelyeTextBox.Text = Globalis.ANYKHelye;
        }

        /// <summary>
        /// The file already lies in ÁNYK's import folder; ÁNYK is started so that it can be
        /// imported there.
        /// </summary>
        private void ANYImportButton_Click(object sender, EventArgs e)
        {
            if (!VanFile())
                return;

            string indito = Path.Combine(Globalis.ANYKHelye ?? "", ANYKIndito);
            if (string.IsNullOrEmpty(Globalis.ANYKHelye) || !File.Exists(indito))
            {
                MsgBox.Figyelmeztetes("Az ÁNYK program nem található! Adja meg a helyét a Tallóz gombbal.\r\nA nyomtatvány itt található: " + FileNev, "Figyelem");
                return;
            }
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(indito);
                psi.WorkingDirectory = Globalis.ANYKHelye;
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Az ÁNYK program nem indítható!\r\n" + ex.Message, "Hiba!");
            }
        }

        private void ANYMegnyitButton_Click(object sender, EventArgs e)
        {
            if (!VanFile())
                return;
            try
            {
                Process.Start(FileNev);
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("A nyomtatvány nem nyitható meg!\r\n" + ex.Message, "Hiba!");
            }
        }

        /// <summary>
        /// Checks that the file can be read as XML; the check of its content is ÁNYK's.
        /// </summary>
        private void ANYEllenorizButton_Click(object sender, EventArgs e)
        {
            if (!VanFile())
                return;
            try
            {
                // Read through a stream: Load(string) takes the name as a URI, which turns the
                // callers' backslash separators into slashes.
                using (FileStream f = File.OpenRead(FileNev))
                    new XmlDocument().Load(f);
                hibaListBox.Items.Add("Ellenőrzés: a nyomtatvány formailag helyes XML állomány.");
                MsgBox.Informacio("A nyomtatvány formailag helyes XML állomány.", "Információ");
            }
            catch (Exception ex)
            {
                hibaListBox.Items.Add("Hiba: " + ex.Message);
                MsgBox.Hiba("A nyomtatvány hibás!\r\n" + ex.Message, "Hiba!");
            }
        }
    }
}
