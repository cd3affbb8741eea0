using System.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    public class KoltseghelyKivalasztoForm : OsForm
    {
        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;

        #region Variables
            public bool Koltseghelyenkent { get; private set; }
            /// <summary>
            /// This holds the key of the selected cost centre, taken from the Kod column. It is
            /// empty when none is chosen or when the box is N.
            /// </summary>
            public string Koltseghely { get; private set; } 
        #endregion

        #region "Basic"
        private IContainer components;
        private Button OKbutton;
        private Label labelFH90;
        private ChooseBox KoltseghelyChBox;
        private Label label2;
        private ListaUserControl kltsHelyListaControl;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.OKbutton = new Button();
            this.labelFH90 = new Label();
            this.KoltseghelyChBox = new ChooseBox();
            this.label2 = new Label();
            this.kltsHelyListaControl = new ListaUserControl();
            this.label1 = new Label();
            ((ISupportInitialize)(this.errorProviderAll)).BeginInit();
            SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = Color.Transparent;
            this.OKbutton.ForeColor = SystemColors.ControlText;
            this.OKbutton.Location = new Point(281, 109);
            this.OKbutton.Margin = new Padding(4);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new Size(114, 27);
            this.OKbutton.TabIndex = 2;
            this.OKbutton.Text = "OK (Ent)";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += this.OKbutton_Click;
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = Color.Transparent;
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
            this.labelFH90.Location = new Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new Size(408, 35);
            this.labelFH90.TabIndex = 9;
            this.labelFH90.Text = "Költséghely kiválasztása";
            this.labelFH90.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.BackColor = Color.FromArgb(234, 255, 205);
            this.KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.Location = new Point(195, 41);
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new Size(19, 23);
            this.KoltseghelyChBox.TabIndex = 0;
            this.KoltseghelyChBox.Text = "N";
            this.KoltseghelyChBox.TextAlign = HorizontalAlignment.Center;
            this.KoltseghelyChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.KoltseghelyChBox.ToolTipString = "";
            this.KoltseghelyChBox.TextChanged += this.KoltseghelyChBox_TextChanged;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(55, 44);
            this.label2.Name = "label2";
            this.label2.Size = new Size(134, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "Költséghelyenként:";
            // 
            // kltsHelyListaControl
            // 
            this.kltsHelyListaControl.AzonositoLatszik = true;
            this.kltsHelyListaControl.ElobbErtek = false;
            this.kltsHelyListaControl.Enabled = false;
            this.kltsHelyListaControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.kltsHelyListaControl.KivalasztottAzon = "";
            this.kltsHelyListaControl.KivalasztottElem = "";
            this.kltsHelyListaControl.LehetUres = true;
            this.kltsHelyListaControl.Location = new Point(195, 71);
            this.kltsHelyListaControl.Margin = new Padding(4);
            this.kltsHelyListaControl.Name = "kltsHelyListaControl";
            this.kltsHelyListaControl.Size = new Size(200, 25);
            this.kltsHelyListaControl.SorokSzama = 7;
            this.kltsHelyListaControl.TabIndex = 1;
            this.kltsHelyListaControl.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(100, 76);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 16);
            this.label1.TabIndex = 21;
            this.label1.Text = "Költséghely:";
            // 
            // KoltseghelyKivalasztoForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            BorderColor = Color.Black;
            BorderWidth = 4;
            ClientSize = new Size(408, 149);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.kltsHelyListaControl);
            this.Controls.Add(this.KoltseghelyChBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.OKbutton);
            this.Margin = new Padding(4);
            this.Name = "KoltseghelyKivalasztoForm";
            Text = "Szerkesztés";
            ((ISupportInitialize)(this.errorProviderAll)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Constructors, destructor

        public KoltseghelyKivalasztoForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKbutton;
            EnterGomb = OKbutton;
            // The list holds only cost centres of the current VAzon. It shows KTGNEV and returns
            // Kod as the selected key.
            kltsHelyListaControl.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).AsQueryable(), "Kod", "KTGNEV");
        } 

        #endregion
        private void OKbutton_Click(object sender, EventArgs e)
        {
            Koltseghelyenkent = (KoltseghelyChBox.Text == "I");
            Koltseghely = kltsHelyListaControl.KivalasztottAzon;

            Close();
            // Unlike the reminder form, this one raises the event after Close, so handlers read
            // the properties once the form has closed.
            if (BezarEvent != null)
            {
                BezarEvent();
            }
        }

        private void KoltseghelyChBox_TextChanged(object sender, EventArgs e)
        {
            if (KoltseghelyChBox.Text == "N")
            {
                // Clearing the selection makes Koltseghely come back empty after OK.
                kltsHelyListaControl.KivalasztottElem = "";
                kltsHelyListaControl.Enabled = false;
            }
            else
            {
                kltsHelyListaControl.Enabled = true;
            }
        }

    }
}
