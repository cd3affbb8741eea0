/*
 * Form that exports the selected employee records as a semicolon-separated CSV file. The
 * constructor refreshes the base tables, loads every employee record into the grid with all rows
 * selected, and restores the last used folder from the settings. The Browse button sets the target
 * folder. The Create button writes one line per selected record and saves the folder back to the
 * settings. T and L keys press these buttons, Esc goes to the exit button, and exiting raises
 * BezarEvent before the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.IO;
using ClassExtensions;
using System.Reflection;
using log4net;
using Ber.CustomControls;

namespace Ber
{
    public partial class OLMExportForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only from the exit button, not when the form is closed in other ways.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public OLMExportForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = nincsAtvetelButton;
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            Grid.Kivalasztas = true;
            Grid.Jogviszonyok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, false, 0, 0, "",false);
            Grid.GridBetoltese();
            Grid.MindentKivalaszt(true);

            // The path box is left untouched when no earlier path has been saved.
            if (Properties.Settings.Default.UtolsoFileAtvetelUtvonal != "")
            {
                eleresiUtTextBox.Text = Properties.Settings.Default.UtolsoFileAtvetelUtvonal;
            }
        }
        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null) { BezarEvent(); }
            Close();
        }
        private void letrehozButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The file name joins the formatted company ID, the company name and the payroll
                // date as yyyyMMdd, then adds ".csv".
                string fileNev = Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon) + "_" + Adatbazis.DB.vallalat.VNEV + "_" +
                            Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".csv";

                List<int> jogAzonok = Grid.Kivalsztottjogviszonyok();

                // CreateDirectory does nothing when the folder already exists, so only missing
                // folders are made.
                if (!File.Exists(eleresiUtTextBox.Text))
                    Directory.CreateDirectory(eleresiUtTextBox.Text);

                // append is false, so an existing file with the same name is overwritten.
                StreamWriter sw = new StreamWriter(Path.Combine(eleresiUtTextBox.Text, fileNev),false);
                try
                {
                    sw.WriteLine("Törzsszám;Név;Beosztás;Adóazonosító jel;Napi munkaidő;Cég adószáma;Szervezeti egység;Munkaviszony kezdete");
                    foreach (int jogAzon in jogAzonok)
                    {
                        // A selected ID with no matching record writes no line.
                        JOGVISZONY jv = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
                        if (jv != null)
                        { 
                             string sor = jv.JOGAZON.ToString() + ";";
                                 sor += Segedeszkoz.TeljesNev(jv.SZEMELY, Segedeszkoz.NevTipus.Mostani) + ";";
                                 sor += jv.MUNKAKOR + ";";
                                 sor += jv.SZEMELY.ADOAZON + ";";
                                 // Daily hours are the weekly hours divided by five, e.g. 40 gives
                                 // 8. Every line ends with a trailing ";".
                                 sor += (jv.HETIMIDO/5).toStringHu() + ";";
                                 sor += Segedeszkoz.AdoszamFormazasa(jv.SZEMELY.VALLAL.ADOSZAM) + ";";
                                 sor += (jv.KTGHELY1 == null ? "" : jv.KTGHELY1.KTGNEV) + ";";
                                 sor += jv.BELEPES.toStringSpecHu() + ";";
                             sw.WriteLine(sor);
                        }
                    }
                }
                finally
                {
                    sw.Close();
                }

                MsgBox.Informacio("Az állomány lértehozása sikeresen megtörtént!", "Információ");
                Properties.Settings.Default.UtolsoFileAtvetelUtvonal = eleresiUtTextBox.Text.GetDirectoryNameEx();
                Properties.Settings.Default.Save();
            }
            catch (Exception hiba)
            {
                // Any failure, whether creating the folder, opening the file or writing a line,
                // ends up here; the user sees the message and the full exception is logged.
                MsgBox.Show(string.Format("Hiba, az adatok írása közben!({0})",hiba.Message), "Hiba", MsgButtons.OK
                    , MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");

                log.Error("Hiba, az adatok írása közben!", hiba);
            }
            finally
            {
                Cursor = Cursors.Default;
                Program.foForm.progressBar.Visible = false;
            }
        }
        private void OLMExportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;
            if (EzTextBoxJellegu(ActiveControl)) { return; }
            // Handled is set in advance so each matched key can return at once, and it is reset
            // below for any other key.
            e.Handled = true;

            if (e.KeyCode == Keys.T) { tallozButton.PerformClick(); return; }
            if (e.KeyCode == Keys.L) { letrehozButton.PerformClick(); return; }


            e.Handled = false;
        }


        private void tallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current path, and the box is changed only when the user
            // confirms.
            folderBrowserDialog.SelectedPath = eleresiUtTextBox.Text;
            if (DialogResult.OK == folderBrowserDialog.ShowDialog())
                eleresiUtTextBox.Text = folderBrowserDialog.SelectedPath;
        }
    }
}
