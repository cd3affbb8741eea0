/*
 * A WinForms text box that holds a decimal value and checks typed text against configurable zero,
 * negative and empty rules. Valid values are stored and shown formatted in hu-HU culture, with an
 * optional unit suffix; invalid input turns the background red and stores zero. A second, manual
 * value is kept apart from the automatic one while manual mode is on. KeyDown filters keys and
 * switches modes, TextChanged only validates, Leave validates and reformats with the unit, and
 * Enter swaps in a plain unformatted number for editing.
 */
using ClassExtensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ber {
    public class CalcBox : TextBox {
        public enum Mertekegyseg {
            [StringValue("Ft")]
            Forint,
            [StringValue("%")]
            Szazalek,
            [StringValue("EUR")]
            Euro,
            [StringValue("óra")]
            Ora
        }

        private string EgysegString = " ";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Background colour to restore after the red error highlight; it is captured only while
        /// the box is not red, so repeated errors never overwrite it with red.
        /// </summary>
        private Color HatterSzin;
        private bool lehetNulla = true;

        private int EredetiMaxLength;

        private SzamologepForm szamlogepForm;

        private Mertekegyseg egyseg;
        private bool egysegLathato;
        private bool szamologep;
        private bool lehetUres;

        private bool keziMod;
        /// <summary>
        /// Automatic value. It is written whenever manual mode is off or the call is not marked as
        /// coming from the UI.
        /// </summary>
        private decimal taroltErtek;
        /// <summary>
        /// Manual value. It is written only when keziMod is on and the call is marked as UI-driven.
        /// </summary>
        private decimal taroltErtekKezi;

        public CalcBox() {
            // Taken before any unit is applied, so unit handling can always add or remove its room
            // from this base length.
            EredetiMaxLength = MaxLength;
            InitializeComponent();
            TextAlign = HorizontalAlignment.Right;
            HatterSzin = this.BackColor;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // CalcBox
            // 
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Size = new System.Drawing.Size(107, 23);
            this.MouseClick += new MouseEventHandler(CalcBox_MouseClick);
            this.TextChanged += new System.EventHandler(this.CalcBox_TextChanged);
            this.Enter += new System.EventHandler(this.CalcBox_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CalcBox_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CalcBox_KeyPress);
            this.Leave += new System.EventHandler(this.CalcBox_Leave);
            this.ResumeLayout(false);

        }
        #endregion

        public bool MindigEgeszetKijeloli { get; set; }

        public Mertekegyseg Egyseg {
            get {
                return egyseg;
            }
            set {
                if(egyseg != value) {
                    // Reserves room for the unit text plus the separating space that the display
                    // appends.
                    this.MaxLength = EredetiMaxLength + Segedeszkoz.EnumStringErteke(value).Length + 1;
                }

                egyseg = value;

                EgysegString = Segedeszkoz.EnumStringErteke(value);
            }
        }

        public override int MaxLength {
            set {
                if(egysegLathato) {
                    base.MaxLength = value + Segedeszkoz.EnumStringErteke(egyseg).Length + 1;
                } else {
                    base.MaxLength = value;
                }

            }
        }

        public bool EgysegLathato {
            get {
                return egysegLathato;
            }
            set {
                if(!egysegLathato && value != false) {
                    // Grows or shrinks the limit by the unit's length plus one only when
                    // visibility actually changes, so repeated sets do not stack.
                    this.MaxLength = EredetiMaxLength + Segedeszkoz.EnumStringErteke(egyseg).Length + 1;
                } else if(egysegLathato && !value) {
                    this.MaxLength = EredetiMaxLength;
                }

                egysegLathato = value;

                // Redisplays at once, so the unit appears or disappears from the current text.
                ValidalEsMegjelenit(this.Text, false, false);
            }
        }

        public bool VanFormazas { get; set; }

        //Szamologep
        public bool Szamologep {
            get {
                return szamologep;
            }
            set {
                szamologep = value;
                if(szamologep) {
                    // Turning the calculator on makes LightCyan the remembered colour; turning it
                    // off reapplies whatever colour was last remembered.
                    HatterSzin = Color.LightCyan;
                }
                this.BackColor = HatterSzin;
            }
        }

        public bool LehetNegativ { get; set; }

        public bool LehetNulla {
            get {
                return lehetNulla;
            }
            set {
                lehetNulla = value;
            }
        }

        public bool LehetUres {
            get {
                return lehetUres;
            }
            set {
                lehetUres = value;
            }
        }

        public int MaxTizedesJegy { get; set; }

        public bool KeziModEngedelyezett { get; set; }

        public bool KeziMod {
            get {
                return keziMod;
            }
            private set {
                // Red text marks a manual value. Leaving manual mode redisplays the stored
                // automatic value in place of the manual one.
                keziMod = value;
                if(value) {
                    this.ForeColor = Color.Red;
                } else {
                    this.ForeColor = Color.Black;

                    ValidalEsMegjelenit(taroltErtek, false, false);
                }
            }
        }

        public void ChangeToAuto() {
            if(KeziMod) {
                KeziMod = false;

                // Re-reads the text just shown, now in automatic mode, so taroltErtek is written.
                ValidalEsMegjelenit(this.Text, false, false);
            }
        }


        public string Value {
            get {
                // Builds a standard format string from VanFormazas and MaxTizedesJegy, e.g. N2 for
                // formatted output with two decimals, or F0 for plain output with none.
                return taroltErtek.ToStringHu((VanFormazas ? "N" : "F") + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
            }
            set {
                ValidalEsMegjelenit(value, false, false);
            }
        }

        public decimal ValueDecimal {
            get {
                return taroltErtek;
            }
            set {
                ValidalEsMegjelenit(value, false, false);
            }
        }

        public decimal? ValueDecimalUres {
            get {
                // Null only for an allowed, truly empty box; otherwise the automatic value, which
                // may be 0.
                return LehetUres && this.Text == "" ? (decimal?)null : ValueDecimal;
            }
        }

        public string Value_Kezi {
            get {
                return taroltErtekKezi.ToStringHu((VanFormazas ? "N" : "F") + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
            }
        }

        public decimal? ValueDecimal_Kezi {
            get {
                return KeziMod ? taroltErtekKezi : (decimal?)null;
            }
            set {
                if(value.HasValue) {
                    // Manual mode must be on before the call, and UIMiatt is true, so the value
                    // lands in taroltErtekKezi. A null assignment changes nothing.
                    KeziMod = true;
                    ValidalEsMegjelenit(value ?? 0, false, true);
                }
            }
        }

        public decimal ValueDecimal_Auto {
            get {
                // Returns whichever value is on screen: the manual one in manual mode, otherwise
                // the automatic one.
                return KeziMod ? taroltErtekKezi : taroltErtek;
            }
        }

        private void ValidalEsMegjelenit(string value, bool CsakValidal, bool UIMiatt) {
            //Ha van egység, akkor elTrim-eljük belöle
            if(EgysegLathato) {
                // Strips the unit so that text such as "1 200 Ft" can be parsed.
                value = value.Replace(EgysegString, "").Trim();
            }

            //Ha sztringgel iparkodnak lenullázni, vagy ha üreset is lehet adni az értéknek, akkor
            if(LehetNulla && value == "" && !LehetUres) {
                // An empty box that may not stay empty is read as zero.
                value = "0";
            } else if(LehetNulla && value == "" && LehetUres) {
                if(keziMod && UIMiatt != false) {
                    taroltErtekKezi = 0;
                } else {
                    taroltErtek = 0;
                }

                // When empty is allowed, zero is stored but the text is cleared and colours stay
                // as they are.
                this.Text = "";

                return;
            }

            decimal decimalEredmeny = 0;

            //Ha nem sikerült konvertálni, akkor pirosra színezzük
            if(!Segedeszkoz.tryToDecimal(value, out decimalEredmeny)) {
                if(this.BackColor != Color.Red) {
                    HatterSzin = this.BackColor;
                }

                this.BackColor = Color.Red;

                if(keziMod && UIMiatt != false) {
                    taroltErtekKezi = 0;
                } else {
                    taroltErtek = 0;
                }

                return;
            }

            // Parsed values go on to the decimal overload so the zero and negative rules and the
            // display step still run.
            ValidalEsMegjelenit(decimalEredmeny, CsakValidal, UIMiatt);
        }

        private void ValidalEsMegjelenit(decimal value, bool CsakValidal, bool UIMiatt) {
            // Zero is rejected unless LehetNulla, and negatives unless LehetNegativ; a rejected
            // value turns red and stores zero, e.g. -5 with LehetNegativ false stores 0.
            if((value == 0 && !LehetNulla) || (value < 0 && !LehetNegativ)) {
                if(this.BackColor != Color.Red) {
                    HatterSzin = this.BackColor;
                }

                this.BackColor = Color.Red;

                if(keziMod && UIMiatt != false) {
                    taroltErtekKezi = 0;
                } else {
                    taroltErtek = 0;
                }

            } else {
                if(this.BackColor == Color.Red) {
                    this.BackColor = HatterSzin;
                }

                if(keziMod && UIMiatt != false) {
                    taroltErtekKezi = value;
                } else {
                    taroltErtek = value;
                }
            }

            // CsakValidal keeps the TextChanged path from rewriting Text, which would raise
            // TextChanged again while the user types.
            if(!CsakValidal) {
                // Skips redisplay only when empty is allowed, the box is empty and the automatic
                // value is zero, so an intentionally blank box stays blank.
                if(!LehetUres || this.Text != "" || ValueDecimal != 0) {
                    if(keziMod) {
                        this.Text = taroltErtekKezi.ToStringHu((VanFormazas ? "N" : "F") + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
                    } else {
                        this.Text = taroltErtek.ToStringHu((VanFormazas ? "N" : "F") + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
                    }

                    // The unit is added after a single space, matching the one extra character
                    // reserved in MaxLength.
                    this.Text += (EgysegLathato ? " " + EgysegString : "");
                }
            }
        }

        private void MegjelenitFormazasEgysegNelkul() {
            if(!LehetUres || this.Text != "" || ValueDecimal != 0) {
                if(keziMod) {
                    // Always uses the F format with no unit, giving a plain number to edit, e.g.
                    // F2 for two decimals.
                    this.Text = taroltErtekKezi.ToStringHu("F" + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
                } else {
                    this.Text = taroltErtek.ToStringHu("F" + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
                }
            }
        }

        private void CalcBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Ctrl+S opens the calculator dialog modally for this box; the key press is suppressed
            // so no S is typed.
            if(e.Control && e.KeyCode == Keys.S && Szamologep && !ReadOnly) {
                szamlogepForm = new SzamologepForm(this);
                szamlogepForm.ShowDialog();
                e.SuppressKeyPress = true;
            } else if((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
             || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
             || e.KeyCode == Keys.Decimal
             || e.KeyCode == Keys.Delete) {

                // Digits, the keypad decimal key and Delete pass through. Because Keys.Decimal is
                // matched here first, the MaxTizedesJegy check further down does not apply to it.
                e.SuppressKeyPress = false;

                if(KeziModEngedelyezett && !ReadOnly) {
                    // Editing the number with manual mode allowed switches to manual, so the typed
                    // value goes to taroltErtekKezi.
                    KeziMod = true;
                }
            } else {

                if(e.KeyCode == Keys.Left
                 || e.KeyCode == Keys.Right
                 || e.KeyCode == Keys.Up
                 || e.KeyCode == Keys.Down
                 || e.KeyCode == Keys.Enter
                 || e.KeyCode == Keys.Back) {

                    // Navigation, Enter and Backspace pass through without changing the mode.
                    e.SuppressKeyPress = false;
                } else if((e.KeyCode == Keys.Oemcomma || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal) && MaxTizedesJegy > 0) {

                    e.SuppressKeyPress = false;

                    if(KeziModEngedelyezett && !ReadOnly) {
                        KeziMod = true;
                    }
                } else if((e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract) && LehetNegativ) {

                    e.SuppressKeyPress = false;

                    if(KeziModEngedelyezett && !ReadOnly) {
                        KeziMod = true;
                    }
                } else if(e.KeyCode == Keys.Space) {
                    // Space is never typed; with manual mode allowed it returns to the automatic
                    // value.
                    e.SuppressKeyPress = true;

                    if(KeziModEngedelyezett && !ReadOnly) {
                        KeziMod = false;
                    }
                } else {
                    // Every other key is suppressed.
                    e.SuppressKeyPress = true;
                }
            }
        }

        private void CalcBox_Leave(object sender, System.EventArgs e) {
            // Full validation and reformatting with the unit. UIMiatt true routes the value to the
            // manual field while in manual mode.
            ValidalEsMegjelenit(this.Text, false, true);
        }

        private void CalcBox_TextChanged(object sender, EventArgs e) {
            //Csak validálja
            ValidalEsMegjelenit(this.Text, true, true);
        }

        private void CalcBox_Enter(object sender, EventArgs e) {
            //0 ne legyen ott, és kijelölés se legyen, stb.
            MegjelenitFormazasEgysegNelkul();
            if(ValueDecimal_Auto != 0 && !MindigEgeszetKijeloli) {
                // For a non-zero value, the caret is put at the start with nothing selected,
                // unless whole-text selection is required.
                this.Select(0, 0);
            }
        }

        private void CalcBox_KeyPress(object sender, KeyPressEventArgs e) {
            //Semmi
        }

        private void CalcBox_MouseClick(object sender, MouseEventArgs e) {
            //Ha nulla, akkor is ne legyen ott; vagy ha kell mindig egészet kijelölni, akkor is
            if(ValueDecimal_Auto == 0 || MindigEgeszetKijeloli) {
                // Selecting everything lets the next keystroke replace a zero, or the whole value
                // when MindigEgeszetKijeloli is set.
                this.Select(0, int.MaxValue);
            }
        }
    }
}
