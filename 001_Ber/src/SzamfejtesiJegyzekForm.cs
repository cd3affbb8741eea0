/*
 * Collects a month, a payment-mode filter and layout flags, then builds a payroll register report
 * from the current computations of the given type, regular or salary advance, for that month. The
 * report is shown in a popup ReportForm. The constructor sets the title and defaults the month to
 * the current one. OK validates the input and opens the report; cancel only raises BezarEvent and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Számfejtési jegyzék (hó végi vagy bérelőleg) a választott hónap adott típusú számfejtéseiről.
    /// </summary>
    public partial class SzamfejtesiJegyzekForm : OsForm
    {
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        Szamfejtes.Tipus tipus;
        bool bereloleg;

        public SzamfejtesiJegyzekForm(Szamfejtes.Tipus Tipus, bool Bereloleg)
        {
            InitializeComponent();
            tipus = Tipus;
            bereloleg = Bereloleg;
            labelFH90.Text = bereloleg ? "Bérelőleg számfejtési jegyzék" : "Számfejtési jegyzék";
            HonapCalcBox.ValueDecimal = Globalis.AktualisHonapInt;

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKbutton;
            EnterGomb = OKbutton;
            EscGomb = MegseButton;
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            // The decimal is truncated to short, so 3.7 becomes 3. Values outside 1..12 are
            // rejected.
            short honap = (short)HonapCalcBox.ValueDecimal;
            if (honap < 1 || honap > 12)
            {
                MsgBox.Figyelmeztetes("A hónap 1 és 12 között lehet!", "Figyelem");
                return;
            }
            // The month is passed as both start and end, so only that one month's computations are
            // collected.
            List<int> kodok = Adatbazis.DB.AktualisSzamfejtesek(tipus, honap, honap, bereloleg).Select(s => s.SZAMFAZON).ToList();
            if (kodok.Count == 0)
            {
                MsgBox.Figyelmeztetes("A hónapban nincs számfejtés!", "Figyelem");
                return;
            }
            // Null means no payment-mode filter, which corresponds to index 0 (Mind).
            string fizMod = null;
            if (FizModComboBox.SelectedIndex == 1)
                fizMod = Allando.NyomtatasFizModSzures.Atutalas2.Azon;
            else if (FizModComboBox.SelectedIndex == 2)
                fizMod = Allando.NyomtatasFizModSzures.Keszpenz3.Azon;

            SzamfejtesiJegyzekRiport riport = new SzamfejtesiJegyzekRiport(kodok, null, KoltseghelyChBox.Text == "I", "", tipus, fizMod, bereloleg, CimletChBox.Text == "I", UjLapChBox.Text == "I");
            RiportKeretVallalati keret = new RiportKeretVallalati(labelFH90.Text.ToUpper() + " " + Globalis.szamfejtesiEv + "/" + honap.ToString("00"));
            ReportForm rep = new ReportForm(keret, riport);
            // The form closes before the report popup is set up. BezarEvent fires only after
            // VarAmigKeszenlesz returns.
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
