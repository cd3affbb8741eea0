/*
 * Asks for a month range within the payroll year and opens the itemized report for it in a popup,
 * closing this form first. The range defaults to month 1 through the current month. BezarEvent
 * fires after the report is ready, or on cancel.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Tételes lista: a választott hónapok számfejtéseinek tételei személyenként.
    /// </summary>
    public partial class TetelesAnalitikaRiportForm : OsForm
    {
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        public TetelesAnalitikaRiportForm()
        {
            InitializeComponent();
            TolCalcBox.ValueDecimal = 1;
            IgCalcBox.ValueDecimal = Globalis.AktualisHonapInt;

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKbutton;
            EnterGomb = OKbutton;
            EscGomb = MegseButton;
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            int tol = (int)TolCalcBox.ValueDecimal;
            int ig = (int)IgCalcBox.ValueDecimal;
            // These three checks catch every bad range: ig below 1 fails tol > ig, and tol above
            // 12 fails ig > 12 or tol > ig. For example, 3 to 2 is rejected and 1 to 12 is
            // accepted.
            if (tol < 1 || ig > 12 || tol > ig)
            {
                MsgBox.Figyelmeztetes("Hibás időszak! A hónapok 1 és 12 között lehetnek, a kezdő hónap nem lehet a záró után.", "Figyelem");
                return;
            }
            // Months are two digits, so 1 to 3 gives "<year>/01 - 03".
            RiportKeretVallalati keret = new RiportKeretVallalati("Tételes lista " + Globalis.szamfejtesiEv + "/" + tol.ToString("00") + " - " + ig.ToString("00"));
            ReportForm rep = new ReportForm(keret, new TetelesAnalitikaRiport(tol, ig));
            Close();
            PopupFormBeallitas(rep, MegjelenitesiMod.Lentrol, false, true);
            rep.VarAmigKeszenlesz();
            if (BezarEvent != null)
                BezarEvent();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }
    }
}
