/*
 * Builds a monthly attendance sheet report. The constructor fills a month list with Hungarian
 * month names, preselects the current month and hooks shared events. The list button validates the
 * inputs and builds a JelenletiIvRiport from the options. It then opens the report in a popup
 * while this form stays disabled, until the report's close event enables it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Jelenléti ív készítése a kiválasztott hónapra: a számfejtések alapján (távollétekkel), vagy
    /// a hónapban aktív alkalmazotti jogviszonyok és a cégnaptár alapján; üres ív is kérhető.
    /// </summary>
    public partial class JelenletiIvForm : OsForm
    {
        public JelenletiIvForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = ListaButton;
            EscGomb = BezarButton;

            var honapok = new List<ListBoxDataSource>();
            // Each month's id is its number as text (for example "3"), which ListaButton_Click
            // parses back with int.Parse.
            for (int h = 1; h <= 12; h++)
                honapok.Add(new ListBoxDataSource(h.ToString(), System.Globalization.CultureInfo.GetCultureInfo("hu-HU").DateTimeFormat.GetMonthName(h)));
            honapListaControl.ListaMegadas(honapok);
            // A current month below 1 falls back to January, so the list always has a selection.
            honapListaControl.KivalasztottAzon = (Globalis.AktualisHonapInt < 1 ? 1 : Globalis.AktualisHonapInt).ToString();

            AltalanosEventekBeallitasa(this);
        }

        private void kifizetesNapjaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(kifizetesNapjaTextBox, errorProviderAll);
        }

        private void ListaButton_Click(object sender, EventArgs e)
        {
            // Runs the Validating handlers, including the payment-date check, so their errors are
            // in errorProviderAll before VaneHiba inspects it.
            ValidateChildren();
            Control HibaforrasElem;
            // VaneHiba returns false when it finds an error and reports the offending control in
            // HibaforrasElem.
            if (!VaneHiba(this, errorProviderAll, out HibaforrasElem))
            {
                HibasKontrolKezeles(HibaforrasElem);
                return;
            }

            int honap = int.Parse(honapListaControl.KivalasztottAzon);
            DateTime? kifizetesNapja = DatumDBFormara(kifizetesNapjaTextBox.Text);
            var riport = new JelenletiIvRiport(uresChooseBox.Text == "I", egyLapraChooseBox.Text == "I", kifizetesNapja, honap);
            // When the sheet is not based on calculations, the report gets the employee
            // relationships for this month, with the month passed as both bounds of the range.
            if (szamfejtesAlapjanChooseBox.Text != "I")
                riport.jogviszonyok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, true, (short)honap, (short)honap).ToList();

            var rf = new ReportForm(new RiportKeretVallalati("JELENLÉTI ÍV", honap), riport);
            rf.BezarEvent += ReportBezar;
            // Stays disabled until ReportBezar runs from the report's close event.
            this.Enabled = false;
            PopupFormBeallitas(rf, MegjelenitesiMod.Lentrol, false, true);
        }

        private void ReportBezar()
        {
            this.Enabled = true;
            ActiveControl = ListaButton;
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
