/*
 * Lets the user choose one of several bank transfer export formats and a target folder, then
 * writes the given list of transfer items through the exporter class that matches the choice. The
 * format buttons and the OK button stay disabled unless the owner has the banking module. When the
 * module is present, the last used button is restored from settings and the due-date box is
 * prefilled from the current payroll date. OK runs the chosen exporter and records the chosen
 * button's name. It then clicks the cancel button, whose handler saves the folder path and that
 * name, raises BezarEvent and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Ber.Properties;
using Ber.CustomControls;
using System.ComponentModel;

namespace Ber
{
    public partial class ElektronikusUtalasForm : Ber.OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// BezarEvent is raised just before Close in MegseButton_Click, so subscribers hear of both
        /// a cancel and a finished export.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public ElektronikusUtalasForm(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;

            // Key shortcuts handled by the base form are pointed at these buttons; the captions
            // advertise Esc and Ctrl-Ent.
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;

            // The last export folder is restored whether or not the banking module is present.
            programHelyeTextBox.Text = Settings.Default.UtolsoEUtalasUtvonal;
            if (Globalis.Tulajdonos.BankiModul)
            {
                electraEDIFACTRadioButton.Enabled = true;
                electraCSRadioButton.Enabled = true;
                MKBelectraCSRadioButton.Enabled = true;
                tagoltRadioButton.Enabled = true;
                OTP178RadioButton.Enabled = true;
                bolyRadioButton.Enabled = true;
                BBUzletiradioButton.Enabled = true;
                BBInternetRadioButton.Enabled = true;
                RafiRadioButton.Enabled = true;
                CommRadioButton.Enabled = true;
                CitiadioButton.Enabled = true;
                OKButton.Enabled = true;

                // The default due date is derived from Globalis.AktualisSzamfejtesiDatum via
                // Segedeszkoz.KovektezoMunkanap. The text has to fit the 0000.00.00 mask of the
                // box.
                esedekesTextBox.Text = ClassExtensions.MyExtensions.toStringSpecHu(Segedeszkoz.KovektezoMunkanap(Globalis.AktualisSzamfejtesiDatum));

                // The stored setting holds a button Name. If no radio button in the panel matches
                // it, for example when it is empty, rb is null and the designer default, the
                // EDIFACT button, stays checked.
                RadioButton rb = panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Name == Ber.Properties.Settings.Default.UtolsoHasznaltEBankGomb);
                if (rb != null)
                {
                    rb.Checked = true;
                    rb.BackColor = System.Drawing.SystemColors.Highlight;
                }
            }

            // The list is kept as given and only read later by OKButton_Click.
            Atutalandok = atutalandok;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The folder is saved on every close through this button, so a typed path is kept even
            // when the user cancels.
            Settings.Default.UtolsoEUtalasUtvonal = programHelyeTextBox.Text;
            Settings.Default.Save();
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {

            // All format buttons sit in the same panel and form one radio group, so at most one
            // branch runs. The two Electra CS choices share ElectraCSUtalas and differ only in its
            // second argument.
            if (electraEDIFACTRadioButton.Checked)
            {
                ElectraEUtalas electra = new ElectraEUtalas(Atutalandok);
                electra.Elkeszit(programHelyeTextBox.Text);
            }
            else if (electraCSRadioButton.Checked)
            {
                ElectraCSUtalas electraCS = new ElectraCSUtalas(Atutalandok, false);
                electraCS.Elkeszit(programHelyeTextBox.Text);
            }
            else if (MKBelectraCSRadioButton.Checked)
            {
                ElectraCSUtalas electraCS = new ElectraCSUtalas(Atutalandok, true);
                electraCS.Elkeszit(programHelyeTextBox.Text);
            }
            else if (tagoltRadioButton.Checked)
            {
                TagoltUtalas tagolt = new TagoltUtalas(Atutalandok);
                tagolt.Elkeszit(programHelyeTextBox.Text);
            }
            else if (OTP178RadioButton.Checked)
            {
                EOTP178Utalas otp = new EOTP178Utalas(Atutalandok);

                // Only the OTP 178 export takes a due date. If DatumValidalas returns
                // DateTime.MinValue, the current payroll date is used instead.
                DateTime esedekesseg = DatumValidalas(esedekesTextBox, errorProviderAll, true, false);
                if (esedekesseg == DateTime.MinValue)
                {
                    esedekesseg = Globalis.AktualisSzamfejtesiDatum;
                }
                otp.Elkeszit(programHelyeTextBox.Text, esedekesseg);
            }
            else if (bolyRadioButton.Checked)
            {
                ElectraCSUtalas2 electraCSUtalas2 = new ElectraCSUtalas2(Atutalandok);
                electraCSUtalas2.Elkeszit(programHelyeTextBox.Text);
            }
            else if (BBUzletiradioButton.Checked)
            {
                BudapestBankUtalas budapestUzlet = new BudapestBankUtalas(Atutalandok);
                budapestUzlet.Elkeszit(programHelyeTextBox.Text);
            }
            else if (BBInternetRadioButton.Checked)
            {
                BudapestInternetbankUtalas internetBank = new BudapestInternetbankUtalas(Atutalandok);
                internetBank.Elkeszit(programHelyeTextBox.Text);
            }
            else if (RafiRadioButton.Checked)
            {
                RaiffesisenExpressUtalas rafiUtalas = new RaiffesisenExpressUtalas(Atutalandok);
                rafiUtalas.Elkeszit(programHelyeTextBox.Text);
            }
            else if (CommRadioButton.Checked)
            {
                CommerzbankUtalas commUtalas = new CommerzbankUtalas(Atutalandok);
                commUtalas.Elkeszit(programHelyeTextBox.Text);
            }
            else if (CitiadioButton.Checked)
            {
                CitibankUtalas citiUtalas = new CitibankUtalas(Atutalandok);
                citiUtalas.Elkeszit(programHelyeTextBox.Text);
            }

            // Settings.Default.Save in MegseButton_Click persists this name, and the constructor
            // uses it to preselect the button next time.
            RadioButton rb = panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
            if (rb != null)
            {
                Ber.Properties.Settings.Default.UtolsoHasznaltEBankGomb = rb.Name;
            }

            // Reusing the cancel handler makes an export close the form the same way: settings
            // saved, BezarEvent raised, then Close.
            MegseButton.PerformClick();
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, SelectedPath keeps the preset value, so the text box is
            // left unchanged.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        private void OTP178RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The date box is editable only while OTP 178 is chosen, because no other export takes
            // a due date.
            esedekesTextBox.Enabled = OTP178RadioButton.Checked;
        }

        private void esedekesTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The returned date is discarded here; OKButton_Click runs the same check again when
            // it exports.
            DatumValidalas(esedekesTextBox, errorProviderAll, true, false);
        }

    }
}
