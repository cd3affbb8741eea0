/*
 * Dialog that displays two income amounts and lets the user edit the two related amounts of tax
 * paid abroad, all whole, non-negative forint values. The caller sets the four Sor properties
 * first. The MegjelentEvent handler copies them into the boxes, and the OK button copies the boxes
 * back and closes.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    public class KilepoAdatlapKulfoldiForm : OsForm
    {
        /// <summary>
        /// Sor15 and Sor16 are shown in disabled, read-only boxes, so OK writes back the same
        /// values the caller passed in.
        /// </summary>
        public decimal Sor15 { get; set; }
        public decimal Sor16 { get; set; }
        /// <summary>
        /// The caller hands in the amounts entered before; OK fills these from the boxes, so they
        /// keep the value handed in if the dialog closes another way.
        /// </summary>
        public decimal Sor26 { get; set; }
        public decimal Sor27 { get; set; }

        public KilepoAdatlapKulfoldiForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKbutton;
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            // The property and box numbers differ (Sor15 pairs with Sor12CalcBox, Sor26 with
            // Sor28CalcBox). Keep this mapping identical to the one in
            // KilepoAdatlapKulfoldiForm_MegjelentEvent.
            Sor15 = Sor12CalcBox.ValueDecimal;
            Sor16 = Sor13CalcBox.ValueDecimal;
            Sor26 = Sor28CalcBox.ValueDecimal;
            Sor27 = Sor29CalcBox.ValueDecimal;

            Close();
        }

        private void KilepoAdatlapKulfoldiForm_MegjelentEvent()
        {
            // This handler is attached to MegjelentEvent in InitializeComponent, so the properties
            // must be set before that event fires, or the boxes show zero.
            Sor12CalcBox.ValueDecimal = Sor15;
            Sor13CalcBox.ValueDecimal = Sor16;
            Sor28CalcBox.ValueDecimal = Sor26;
            Sor29CalcBox.ValueDecimal = Sor27;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            this.Sor12CalcBox = new Ber.CalcBox();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.Sor28CalcBox = new Ber.CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Sor29CalcBox = new Ber.CalcBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Sor13CalcBox = new Ber.CalcBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(31, 41);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(495, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kettős adózást kizáró egyezmény szerint külföldön adóköteles jövedelem:";
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.Color.Transparent;
            this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OKbutton.Location = new System.Drawing.Point(529, 151);
            this.OKbutton.Margin = new System.Windows.Forms.Padding(4);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(114, 27);
            this.OKbutton.TabIndex = 4;
            this.OKbutton.Text = "OK (Ctrl-Ent)";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Sor12CalcBox
            // 
            this.Sor12CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.Sor12CalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.Sor12CalcBox.EgysegLathato = false;
            this.Sor12CalcBox.Enabled = false;
            this.Sor12CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Sor12CalcBox.KeziModEngedelyezett = false;
            this.Sor12CalcBox.LehetNegativ = false;
            this.Sor12CalcBox.LehetNulla = true;
            this.Sor12CalcBox.LehetUres = false;
            this.Sor12CalcBox.Location = new System.Drawing.Point(529, 37);
            this.Sor12CalcBox.MaxLength = 2;
            this.Sor12CalcBox.MaxTizedesJegy = 0;
            this.Sor12CalcBox.MindigEgeszetKijeloli = false;
            this.Sor12CalcBox.Name = "Sor12CalcBox";
            this.Sor12CalcBox.ReadOnly = true;
            this.Sor12CalcBox.Size = new System.Drawing.Size(114, 23);
            this.Sor12CalcBox.Szamologep = false;
            this.Sor12CalcBox.TabIndex = 0;
            this.Sor12CalcBox.Text = "0";
            this.Sor12CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Sor12CalcBox.Value = "0";
            this.Sor12CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Sor12CalcBox.ValueDecimal_Kezi = null;
            this.Sor12CalcBox.VanFormazas = false;
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(659, 35);
            this.labelFH90.TabIndex = 9;
            this.labelFH90.Text = "Külföldön megfizetett  jövedelemadó bevitele";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Sor28CalcBox
            // 
            this.Sor28CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.Sor28CalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.Sor28CalcBox.EgysegLathato = false;
            this.Sor28CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Sor28CalcBox.KeziModEngedelyezett = false;
            this.Sor28CalcBox.LehetNegativ = false;
            this.Sor28CalcBox.LehetNulla = true;
            this.Sor28CalcBox.LehetUres = false;
            this.Sor28CalcBox.Location = new System.Drawing.Point(529, 65);
            this.Sor28CalcBox.MaxLength = 10;
            this.Sor28CalcBox.MaxTizedesJegy = 0;
            this.Sor28CalcBox.MindigEgeszetKijeloli = false;
            this.Sor28CalcBox.Name = "Sor28CalcBox";
            this.Sor28CalcBox.Size = new System.Drawing.Size(114, 23);
            this.Sor28CalcBox.Szamologep = false;
            this.Sor28CalcBox.TabIndex = 1;
            this.Sor28CalcBox.Text = "0";
            this.Sor28CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Sor28CalcBox.Value = "0";
            this.Sor28CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Sor28CalcBox.ValueDecimal_Kezi = null;
            this.Sor28CalcBox.VanFormazas = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(113, 69);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(413, 16);
            this.label2.TabIndex = 10;
            this.label2.Text = "Külföldön megfizetett (15. sorhoz kapcsolódó) jövedelemadó:";
            // 
            // Sor29CalcBox
            // 
            this.Sor29CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.Sor29CalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.Sor29CalcBox.EgysegLathato = false;
            this.Sor29CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Sor29CalcBox.KeziModEngedelyezett = false;
            this.Sor29CalcBox.LehetNegativ = false;
            this.Sor29CalcBox.LehetNulla = true;
            this.Sor29CalcBox.LehetUres = false;
            this.Sor29CalcBox.Location = new System.Drawing.Point(529, 121);
            this.Sor29CalcBox.MaxLength = 10;
            this.Sor29CalcBox.MaxTizedesJegy = 0;
            this.Sor29CalcBox.MindigEgeszetKijeloli = false;
            this.Sor29CalcBox.Name = "Sor29CalcBox";
            this.Sor29CalcBox.Size = new System.Drawing.Size(114, 23);
            this.Sor29CalcBox.Szamologep = false;
            this.Sor29CalcBox.TabIndex = 3;
            this.Sor29CalcBox.Text = "0";
            this.Sor29CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Sor29CalcBox.Value = "0";
            this.Sor29CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Sor29CalcBox.ValueDecimal_Kezi = null;
            this.Sor29CalcBox.VanFormazas = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(113, 123);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(413, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "Külföldön megfizetett (16. sorhoz kapcsolódó) jövedelemadó:";
            // 
            // Sor13CalcBox
            // 
            this.Sor13CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.Sor13CalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.Sor13CalcBox.EgysegLathato = false;
            this.Sor13CalcBox.Enabled = false;
            this.Sor13CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Sor13CalcBox.KeziModEngedelyezett = false;
            this.Sor13CalcBox.LehetNegativ = false;
            this.Sor13CalcBox.LehetNulla = true;
            this.Sor13CalcBox.LehetUres = false;
            this.Sor13CalcBox.Location = new System.Drawing.Point(529, 92);
            this.Sor13CalcBox.MaxLength = 2;
            this.Sor13CalcBox.MaxTizedesJegy = 0;
            this.Sor13CalcBox.MindigEgeszetKijeloli = false;
            this.Sor13CalcBox.Name = "Sor13CalcBox";
            this.Sor13CalcBox.ReadOnly = true;
            this.Sor13CalcBox.Size = new System.Drawing.Size(114, 23);
            this.Sor13CalcBox.Szamologep = false;
            this.Sor13CalcBox.TabIndex = 2;
            this.Sor13CalcBox.Text = "0";
            this.Sor13CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Sor13CalcBox.Value = "0";
            this.Sor13CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Sor13CalcBox.ValueDecimal_Kezi = null;
            this.Sor13CalcBox.VanFormazas = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(13, 95);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(513, 16);
            this.label4.TabIndex = 13;
            this.label4.Text = "Kettős adózást kizáró egyezmény hiányában külföldön is adózott jövedelem:";
            // 
            // KilepoAdatlapKulfoldiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(659, 188);
            this.Controls.Add(this.Sor29CalcBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Sor13CalcBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Sor28CalcBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.Sor12CalcBox);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "KilepoAdatlapKulfoldiForm";
            this.Text = "Szerkesztés";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.KilepoAdatlapKulfoldiForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button OKbutton;
        private Ber.CalcBox Sor12CalcBox;
        private System.Windows.Forms.Label labelFH90;
        private Ber.CalcBox Sor28CalcBox;
        private System.Windows.Forms.Label label2;
        private Ber.CalcBox Sor29CalcBox;
        private System.Windows.Forms.Label label3;
        private Ber.CalcBox Sor13CalcBox;
        private System.Windows.Forms.Label label4;
    }
}
