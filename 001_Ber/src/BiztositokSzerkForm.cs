/*
 * Edits one row of the Biztosito table, either adding a new one or changing an existing one. The
 * caller sets AktualisBiztositoAzon before the form loads. Load then fills the text boxes from the
 * row with that Azon, or switches to new-entry mode when no such row exists. Save checks the code
 * and the name, builds or updates the record, stamps who changed it and when, and saves through
 * Adatbazis.DB. On success AktualisBiztositoAzon holds the saved code. Both buttons end in
 * Bezaras, which raises BezarEvent before closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Biztosító felvitele és módosítása (Biztosito tábla). AktualisAzon -1: új bejegyzés.
    /// </summary>
    public class BiztositokSzerkForm : OsForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelFH90;
        private Button MentesButton;
        private Button MegseButton;
        private TextBox KodTextBox;
        private Label label1;
        private TextBox NevTextBox;
        private Label label2;
        private TextBox IRSZAMTextBox;
        private Label label3;
        private TextBox HELYSEGTextBox;
        private Label label4;
        private TextBox KOZTNEVTextBox;
        private Label label5;
        private TextBox KOZTERTextBox;
        private Label label6;
        private TextBox HAZSZAMTextBox;
        private Label label7;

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
            this.labelFH90 = new Label();
            this.MentesButton = new Button();
            this.MegseButton = new Button();
            this.KodTextBox = new TextBox();
            this.label1 = new Label();
            this.NevTextBox = new TextBox();
            this.label2 = new Label();
            this.IRSZAMTextBox = new TextBox();
            this.label3 = new Label();
            this.HELYSEGTextBox = new TextBox();
            this.label4 = new Label();
            this.KOZTNEVTextBox = new TextBox();
            this.label5 = new Label();
            this.KOZTERTextBox = new TextBox();
            this.label6 = new Label();
            this.HAZSZAMTextBox = new TextBox();
            this.label7 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(700, 35);
            this.labelFH90.Text = "Biztosító";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KodTextBox.Location = new System.Drawing.Point(290, 50);
            this.KodTextBox.Name = "KodTextBox";
            this.KodTextBox.Size = new System.Drawing.Size(120, 24);
            this.KodTextBox.TabIndex = 0;
            this.label1.Location = new System.Drawing.Point(12, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 20);
            this.label1.Text = "Kód:";
            this.Controls.Add(this.KodTextBox);
            this.Controls.Add(this.label1);
            this.NevTextBox.Location = new System.Drawing.Point(290, 80);
            this.NevTextBox.Name = "NevTextBox";
            this.NevTextBox.Size = new System.Drawing.Size(380, 24);
            this.NevTextBox.TabIndex = 1;
            this.label2.Location = new System.Drawing.Point(12, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(275, 20);
            this.label2.Text = "Megnevezés:";
            this.Controls.Add(this.NevTextBox);
            this.Controls.Add(this.label2);
            this.IRSZAMTextBox.Location = new System.Drawing.Point(290, 110);
            this.IRSZAMTextBox.Name = "IRSZAMTextBox";
            this.IRSZAMTextBox.Size = new System.Drawing.Size(380, 24);
            this.IRSZAMTextBox.TabIndex = 2;
            this.label3.Location = new System.Drawing.Point(12, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(275, 20);
            this.label3.Text = "Irányítószám:";
            this.Controls.Add(this.IRSZAMTextBox);
            this.Controls.Add(this.label3);
            this.HELYSEGTextBox.Location = new System.Drawing.Point(290, 140);
            this.HELYSEGTextBox.Name = "HELYSEGTextBox";
            this.HELYSEGTextBox.Size = new System.Drawing.Size(380, 24);
            this.HELYSEGTextBox.TabIndex = 3;
            this.label4.Location = new System.Drawing.Point(12, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(275, 20);
            this.label4.Text = "Helység:";
            this.Controls.Add(this.HELYSEGTextBox);
            this.Controls.Add(this.label4);
            this.KOZTNEVTextBox.Location = new System.Drawing.Point(290, 170);
            this.KOZTNEVTextBox.Name = "KOZTNEVTextBox";
            this.KOZTNEVTextBox.Size = new System.Drawing.Size(380, 24);
            this.KOZTNEVTextBox.TabIndex = 4;
            this.label5.Location = new System.Drawing.Point(12, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(275, 20);
            this.label5.Text = "Közterület neve:";
            this.Controls.Add(this.KOZTNEVTextBox);
            this.Controls.Add(this.label5);
            this.KOZTERTextBox.Location = new System.Drawing.Point(290, 200);
            this.KOZTERTextBox.Name = "KOZTERTextBox";
            this.KOZTERTextBox.Size = new System.Drawing.Size(380, 24);
            this.KOZTERTextBox.TabIndex = 5;
            this.label6.Location = new System.Drawing.Point(12, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(275, 20);
            this.label6.Text = "Közterület jellege:";
            this.Controls.Add(this.KOZTERTextBox);
            this.Controls.Add(this.label6);
            this.HAZSZAMTextBox.Location = new System.Drawing.Point(290, 230);
            this.HAZSZAMTextBox.Name = "HAZSZAMTextBox";
            this.HAZSZAMTextBox.Size = new System.Drawing.Size(380, 24);
            this.HAZSZAMTextBox.TabIndex = 6;
            this.label7.Location = new System.Drawing.Point(12, 233);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(275, 20);
            this.label7.Text = "Házszám:";
            this.Controls.Add(this.HAZSZAMTextBox);
            this.Controls.Add(this.label7);
            // 
            // MentesButton
            // 
            this.MentesButton.BackColor = System.Drawing.Color.Transparent;
            this.MentesButton.Location = new System.Drawing.Point(400, 275);
            this.MentesButton.Name = "MentesButton";
            this.MentesButton.Size = new System.Drawing.Size(135, 27);
            this.MentesButton.TabStop = false;
            this.MentesButton.Text = "Mentés (Ctrl+Ent)";
            this.MentesButton.UseVisualStyleBackColor = false;
            this.MentesButton.Click += new EventHandler(this.MentesButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(550, 275);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(135, 27);
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new EventHandler(this.MegseButton_Click);
            // 
            // BiztositokSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 315);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.MentesButton);
            this.Controls.Add(this.MegseButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "BiztositokSzerkForm";
            this.Text = "Biztosító";
            this.Load += new EventHandler(this.BiztositokSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
        }

        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// A módosítandó bejegyzés kódja; -1 esetén új bejegyzés készül.
        /// </summary>
        public int AktualisBiztositoAzon { get; set; }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public BiztositokSzerkForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = MentesButton;



            // The default of -1 opens the form for a new entry unless the caller sets a key before
            // Load runs.
            AktualisBiztositoAzon = -1;
        }

        private void BiztositokSzerkForm_Load(object sender, EventArgs e)
        {
            // Any key without a matching row, -1 included, falls through to the new-entry branch.
            Biztosito rekord = Adatbazis.DB.DbGalnoDor.Biztosito.FirstOrDefault(r => r.Azon == AktualisBiztositoAzon);
            if (rekord != null)
            {
                // A kód a tábla kulcsa, módosításkor nem írható át.
                KodTextBox.Text = rekord.Azon.ToString();
                // Save looks the record up by AktualisBiztositoAzon, not by this box. Keeping it
                // read-only makes the parsed kod equal the original key, so the value stored back
                // at the end stays correct.
                KodTextBox.ReadOnly = true;
                NevTextBox.Text = rekord.Nev;
                IRSZAMTextBox.Text = rekord.IRSZAM;
                HELYSEGTextBox.Text = rekord.HELYSEG;
                KOZTNEVTextBox.Text = rekord.KOZTNEV;
                KOZTERTextBox.Text = rekord.KOZTER;
                HAZSZAMTextBox.Text = rekord.HAZSZAM;
                ActiveControl = NevTextBox;
            }
            else
            {
                // Resetting to -1 lets both -1 checks in Save take the insert path.
                AktualisBiztositoAzon = -1;
                ActiveControl = KodTextBox;
            }
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            // Errors from an earlier attempt are cleared first, so only the first failing field is
            // marked.
            errorProviderAll.Clear();

            int kod;
            if (KodTextBox.Text.Trim() == "")
            {
                errorProviderAll.SetError(KodTextBox, "A mező nem lehet üres!");
                ActiveControl = KodTextBox;
                return;
            }
            // Only non-negative integers pass. For example, "abc" and "-5" are rejected, while "0"
            // is accepted.
            if (!int.TryParse(KodTextBox.Text.Trim(), out kod) || kod < 0)
            {
                errorProviderAll.SetError(KodTextBox, "A kód csak szám lehet!");
                ActiveControl = KodTextBox;
                return;
            }
            if (NevTextBox.Text.Trim() == "")
            {
                errorProviderAll.SetError(NevTextBox, "A mező nem lehet üres!");
                ActiveControl = NevTextBox;
                return;
            }

            Biztosito rekord;
            if (AktualisBiztositoAzon == -1)
            {
                // The duplicate check runs only for new entries, since an existing record keeps
                // its read-only code.
                if (Adatbazis.DB.DbGalnoDor.Biztosito.Any(r => r.Azon == kod))
                {
                    errorProviderAll.SetError(KodTextBox, "Ilyen kódú bejegyzés már létezik!");
                    ActiveControl = KodTextBox;
                    return;
                }
                rekord = new Biztosito();
                rekord.Azon = kod;
            }
            else
            {
                rekord = Adatbazis.DB.DbGalnoDor.Biztosito.First(r => r.Azon == AktualisBiztositoAzon);
            }

            rekord.Nev = NevTextBox.Text.Trim();
            rekord.IRSZAM = IRSZAMTextBox.Text.Trim();
            rekord.HELYSEG = HELYSEGTextBox.Text.Trim();
            rekord.KOZTNEV = KOZTNEVTextBox.Text.Trim();
            rekord.KOZTER = KOZTERTextBox.Text.Trim();
            rekord.HAZSZAM = HAZSZAMTextBox.Text.Trim();
            rekord.MODDATE = DateTime.Now;
            rekord.MODNEV = Globalis.Felhasznalo.Nev;

            if (AktualisBiztositoAzon == -1)
            {
                // Only new records are added to the context; an existing record is already tracked
                // and is changed in place.
                Adatbazis.DB.DbGalnoDor.Biztosito.AddObject(rekord);
            }

            try
            {
                Adatbazis.DB.SaveDB(false, true);
            }
            catch (Exception ex)
            {
                // Undoes the in-memory change. A new record is detached so it is not sent again on
                // the next save, and an existing one is reloaded with StoreWins, which overwrites
                // the edited fields with the stored values.
                if (AktualisBiztositoAzon == -1)
                    Adatbazis.DB.DbGalnoDor.Detach(rekord);
                else
                    Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, rekord);
                MsgBox.Show("A mentés sikertelen!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                log.Error(ex);
                return;
            }

            // Set before Bezaras, so BezarEvent subscribers can read the saved code from
            // AktualisBiztositoAzon.
            AktualisBiztositoAzon = kod;
            Bezaras();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Bezaras();
        }

        private void Bezaras()
        {
            // The event has no subscribers when nobody attached a handler, hence the null check.
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }
    }
}
