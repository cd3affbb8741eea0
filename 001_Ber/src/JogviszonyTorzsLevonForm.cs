/*
 * Lets the user edit the extra details of one deduction on the JOGLEVON object passed in:
 * resolution number, beneficiary, address, bank account and transfer note. The form only copies
 * values between the controls and that object and never writes to the database, so changes reach
 * storage only when the caller saves. OK writes the fields back after validation, Cancel leaves
 * the object untouched, and both fire BezarEvent before the form closes.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy jogviszony-levonás egyéb adatai: határozat száma, kedvezményezett neve, címe,
    /// bankszámlája és az átutalás közleménye.
    /// </summary>
    public partial class JogviszonyTorzsLevonForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private JOGLEVON levonas;

        public JogviszonyTorzsLevonForm(JOGLEVON Levonas)
        {
            InitializeComponent();

            levonas = Levonas;

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EscGomb = MegseButton;

            // Caps the resolution number at 50 characters while it is typed.
            hatarozatTextBox.MaxLength = 50;
            AdatokBetoltese();
            AltalanosEventekBeallitasa(this);
        }

        private void AdatokBetoltese()
        {
            // The deduction type may be missing, and then the label is left empty instead of
            // throwing.
            levonasNevLabel.Text = levonas.Levonas != null ? levonas.Levonas.LEVNEV : "";
            hatarozatTextBox.Text = levonas.LEVHAT;
            kedvezmenyezettTextBox.Text = levonas.LEVKEDV;
            kedvCimTextBox.Text = levonas.LEVKCIM;
            bankszamlaTextBox.Text = levonas.LEVBANK;
            kozlemenyTextBox.Text = levonas.LEVKOZL;
        }

        private void bankszamlaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SzamlaszamValidalas(bankszamlaTextBox, errorProviderAll, true);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Runs every Validating handler, so the bank account check happens even if that box
            // was never focused.
            ValidateChildren();
            Control HibaforrasElem;
            // When VaneHiba returns false, the offending control goes to HibasKontrolKezeles and
            // nothing is written back to the object.
            if (!VaneHiba(this, errorProviderAll, out HibaforrasElem))
            {
                HibasKontrolKezeles(HibaforrasElem);
                return;
            }
            // A levonás a jogviszonnyal együtt kerül mentésre.
            levonas.LEVHAT = hatarozatTextBox.Text.Trim();
            levonas.LEVKEDV = kedvezmenyezettTextBox.Text.Trim();
            levonas.LEVKCIM = kedvCimTextBox.Text.Trim();
            levonas.LEVBANK = bankszamlaTextBox.Text;
            levonas.LEVKOZL = kozlemenyTextBox.Text.Trim();
            // Stamps the record with the current time and user, so the later save records who
            // changed it.
            levonas.MODDATE = DateTime.Now;
            levonas.MODNEV = Globalis.Felhasznalo.Nev;
            Bezaras();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Bezaras();
        }

        private void Bezaras()
        {
            if (BezarEvent != null) BezarEvent();
            Close();
        }
    }
}
