/*
 * Opens a calculator dialog for a CalcBox. The box's current value becomes the starting
 * expression. Each edit is re-parsed by a recursive-descent evaluator into `eredmeny`, shown
 * formatted and used to enable OK. OK rounds that result to the box's decimal places and writes it
 * back. The evaluator keeps its input string and cursor in two fields that `Szamol` resets before
 * each run.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// The calculator a CalcBox opens with Ctrl+S: the box's value can be worked on with + - * /
    /// and brackets, and the result is written back into the box.
    /// </summary>
    public partial class SzamologepForm : OsForm
    {
        private readonly CalcBox calcBox;
        /// <summary>
        /// Last evaluation result, or null when the text is invalid; OK reads this instead of
        /// parsing again.
        /// </summary>
        private decimal? eredmeny;

        public SzamologepForm(CalcBox CalcBox)
        {
            InitializeComponent();
            calcBox = CalcBox;

            BillentyukezelesOsFormon = true;
            EnterGomb = OKButton;
            EscGomb = MegseButton;

            // Formats with the invariant culture, then swaps '.' for ',' so the evaluator's
            // comma-decimal parsing accepts the start value.
            kifejezesTextBox.Text = calcBox.ValueDecimal_Auto.ToString(CultureInfo.InvariantCulture).Replace('.', ',');
            // Selected so the first keystroke replaces the start value.
            kifejezesTextBox.SelectAll();
        }

        private void kifejezesTextBox_TextChanged(object sender, EventArgs e)
        {
            eredmeny = Szamol(kifejezesTextBox.Text);
            // Shows the result with `MaxTizedesJegy` decimals, e.g. 2 gives "N2".
            eredmenyErtekLabel.Text = eredmeny.HasValue
                ? eredmeny.Value.ToString("N" + calcBox.MaxTizedesJegy.ToString(), new CultureInfo("hu-HU"))
                : "hibás művelet";
            OKButton.Enabled = eredmeny.HasValue;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (!eredmeny.HasValue)
                return;

            // Rounds half away from zero, e.g. 2.345 at 2 decimals becomes 2.35.
            calcBox.ValueDecimal = Math.Round(eredmeny.Value, calcBox.MaxTizedesJegy, MidpointRounding.AwayFromZero);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Kifejezés kiértékelése
        private string kifejezes;
        private int pozicio;

        /// <summary>
        /// Evaluates the expression; null when it is not a valid one (or divides by zero).
        /// </summary>
        private decimal? Szamol(string szoveg)
        {
            // Spaces are dropped and '.' is turned into ',', so "1.5 + 2" is read as "1,5+2".
            kifejezes = szoveg.Replace(" ", "").Replace('.', ',');
            pozicio = 0;
            try
            {
                decimal ertek = Osszeg();
                // Text must be consumed completely: "2)" parses 2, stops at ')' and yields null.
                return pozicio == kifejezes.Length ? ertek : (decimal?)null;
            }
            catch (Exception)
            {
                // Division by zero, overflow and malformed numbers all surface here as null.
                return null;
            }
        }

        private char Aktualis
        {
            // Past the end returns '\0', which matches no operator, digit or bracket and so ends
            // every loop.
            get { return pozicio < kifejezes.Length ? kifejezes[pozicio] : '\0'; }
        }

        /// <summary>
        /// Sums terms left to right, so "8-2-1" is 5.
        /// </summary>
        private decimal Osszeg()
        {
            decimal ertek = Szorzat();
            while (Aktualis == '+' || Aktualis == '-')
            {
                char muvelet = kifejezes[pozicio++];
                decimal masik = Szorzat();
                ertek = muvelet == '+' ? ertek + masik : ertek - masik;
            }
            return ertek;
        }

        /// <summary>
        /// Binds tighter than `Osszeg`: "2+3*4" takes 3*4=12 first, giving 14.
        /// </summary>
        private decimal Szorzat()
        {
            decimal ertek = Tenyezo();
            while (Aktualis == '*' || Aktualis == '/')
            {
                char muvelet = kifejezes[pozicio++];
                decimal masik = Tenyezo();
                ertek = muvelet == '*' ? ertek * masik : ertek / masik;
            }
            return ertek;
        }

        private decimal Tenyezo()
        {
            // Signs recurse, so "--2" is 2.
            if (Aktualis == '-')
            {
                pozicio++;
                return -Tenyezo();
            }
            if (Aktualis == '+')
            {
                pozicio++;
                return Tenyezo();
            }
            if (Aktualis == '(')
            {
                pozicio++;
                decimal ertek = Osszeg();
                if (Aktualis != ')')
                    throw new FormatException();
                pozicio++;
                return ertek;
            }

            // An empty run of digits, e.g. "2+", makes `Parse` throw; "1,2,3" fails too.
            int kezdet = pozicio;
            while (char.IsDigit(Aktualis) || Aktualis == ',')
                pozicio++;
            return decimal.Parse(kifejezes.Substring(kezdet, pozicio - kezdet), NumberStyles.AllowDecimalPoint, new CultureInfo("hu-HU"));
        }
        #endregion
    }
}
