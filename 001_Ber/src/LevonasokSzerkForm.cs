/*
 * Edits one row of the Levonas table, keyed by LEVAZON. Load fills the fields from the row
 * matching AktualisLevonasAzon, which must be set before the form loads; -1, or a code with no
 * row, starts a new entry. MentesButton_Click validates the fields, rejects a new entry whose code
 * already exists, copies the fields into the entity and saves through Adatbazis.DB, then sets
 * AktualisLevonasAzon to the saved code. Save and cancel both raise BezarEvent and then close the
 * form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Levonás felvitele és módosítása (Levonas tábla). AktualisAzon -1: új bejegyzés.
    /// </summary>
    public class LevonasokSzerkForm : OsForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelFH90;
        private Button MentesButton;
        private Button MegseButton;
        private TextBox KodTextBox;
        private Label label1;
        private TextBox NevTextBox;
        private Label label2;
        private ComboBox BRUNETComboBox;
        private Label label3;
        private CheckBox ADOACSOKKCheckBox;
        private Label label4;
        private CheckBox KIFKORLATCheckBox;
        private Label label5;
        private CheckBox MILLAPRACheckBox;
        private Label label6;
        private CheckBox BIRVEGZCheckBox;
        private Label label7;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each field sits on a row 30 pixels below the previous one, label at x 12 and field at x
        /// 290, with TabIndex 0 to 6 in the same order; both buttons have TabStop off, so Tab moves
        /// only between the fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH90 = new Label();
            this.MentesButton = new Button();
            this.MegseButton = new Button();
            this.KodTextBox = new TextBox();
            this.label1 = new Label();
            this.NevTextBox = new TextBox();
            this.label2 = new Label();
            this.BRUNETComboBox = new ComboBox();
            this.label3 = new Label();
            this.ADOACSOKKCheckBox = new CheckBox();
            this.label4 = new Label();
            this.KIFKORLATCheckBox = new CheckBox();
            this.label5 = new Label();
            this.MILLAPRACheckBox = new CheckBox();
            this.label6 = new Label();
            this.BIRVEGZCheckBox = new CheckBox();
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
            this.labelFH90.Text = "Levonás";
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
            this.BRUNETComboBox.Location = new System.Drawing.Point(290, 110);
            this.BRUNETComboBox.Name = "BRUNETComboBox";
            this.BRUNETComboBox.Size = new System.Drawing.Size(380, 24);
            this.BRUNETComboBox.TabIndex = 2;
            this.BRUNETComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label3.Location = new System.Drawing.Point(12, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(275, 20);
            this.label3.Text = "Levonás alapja:";
            this.Controls.Add(this.BRUNETComboBox);
            this.Controls.Add(this.label3);
            this.ADOACSOKKCheckBox.Location = new System.Drawing.Point(290, 140);
            this.ADOACSOKKCheckBox.Name = "ADOACSOKKCheckBox";
            this.ADOACSOKKCheckBox.Size = new System.Drawing.Size(20, 20);
            this.ADOACSOKKCheckBox.TabIndex = 3;
            this.label4.Location = new System.Drawing.Point(12, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(275, 20);
            this.label4.Text = "Az adóalapot csökkenti:";
            this.Controls.Add(this.ADOACSOKKCheckBox);
            this.Controls.Add(this.label4);
            this.KIFKORLATCheckBox.Location = new System.Drawing.Point(290, 170);
            this.KIFKORLATCheckBox.Name = "KIFKORLATCheckBox";
            this.KIFKORLATCheckBox.Size = new System.Drawing.Size(20, 20);
            this.KIFKORLATCheckBox.TabIndex = 4;
            this.label5.Location = new System.Drawing.Point(12, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(275, 20);
            this.label5.Text = "Kifizetési korlát alá esik:";
            this.Controls.Add(this.KIFKORLATCheckBox);
            this.Controls.Add(this.label5);
            this.MILLAPRACheckBox.Location = new System.Drawing.Point(290, 200);
            this.MILLAPRACheckBox.Name = "MILLAPRACheckBox";
            this.MILLAPRACheckBox.Size = new System.Drawing.Size(20, 20);
            this.MILLAPRACheckBox.TabIndex = 5;
            this.label6.Location = new System.Drawing.Point(12, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(275, 20);
            this.label6.Text = "MIL lapra kerül:";
            this.Controls.Add(this.MILLAPRACheckBox);
            this.Controls.Add(this.label6);
            this.BIRVEGZCheckBox.Location = new System.Drawing.Point(290, 230);
            this.BIRVEGZCheckBox.Name = "BIRVEGZCheckBox";
            this.BIRVEGZCheckBox.Size = new System.Drawing.Size(20, 20);
            this.BIRVEGZCheckBox.TabIndex = 6;
            this.label7.Location = new System.Drawing.Point(12, 233);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(275, 20);
            this.label7.Text = "Bírósági végzés:";
            this.Controls.Add(this.BIRVEGZCheckBox);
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
            // LevonasokSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 315);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.MentesButton);
            this.Controls.Add(this.MegseButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "LevonasokSzerkForm";
            this.Text = "Levonás";
            this.Load += new EventHandler(this.LevonasokSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
        }

        public delegate void BezarEventHandler();

        /// <summary>
        /// Raised just before the form closes, on save and on cancel alike; after a save
        /// AktualisLevonasAzon already holds the saved code.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// A módosítandó bejegyzés kódja; -1 esetén új bejegyzés készül.
        /// </summary>
        public int AktualisLevonasAzon { get; set; }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public LevonasokSzerkForm()
        {
            InitializeComponent();

            // Gives the OsForm key handling the buttons that the Esc and Ctrl+Enter on their
            // captions refer to.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = MentesButton;

            // The anonymous items expose Azon and Szoveg, the names that DisplayMember and
            // ValueMember rely on; SelectedValue then returns the Azon of the chosen item.
            BRUNETComboBox.DataSource = new Allando.LevonasBNK().ToList().Select(l => new { l.Azon, l.Szoveg }).ToList();
            BRUNETComboBox.DisplayMember = "Szoveg";
            BRUNETComboBox.ValueMember = "Azon";

            // With the default of -1, a form opened without setting the code starts a new entry.
            AktualisLevonasAzon = -1;
        }

        private void LevonasokSzerkForm_Load(object sender, EventArgs e)
        {
            // -1 normally matches no row, because saving never accepts a negative code.
            Levonas rekord = Adatbazis.DB.DbGalnoDor.Levonas.FirstOrDefault(r => r.LEVAZON == AktualisLevonasAzon);
            if (rekord != null)
            {
                // A kód a tábla kulcsa, módosításkor nem írható át.
                KodTextBox.Text = rekord.LEVAZON.ToString();
                KodTextBox.ReadOnly = true;
                NevTextBox.Text = rekord.LEVNEV;
                if (rekord.BRUNET != null) BRUNETComboBox.SelectedValue = rekord.BRUNET;
                ADOACSOKKCheckBox.Checked = rekord.ADOACSOKK == true;
                KIFKORLATCheckBox.Checked = rekord.KIFKORLAT == true;
                MILLAPRACheckBox.Checked = rekord.MILLAPRA == true;
                BIRVEGZCheckBox.Checked = rekord.BIRVEGZ == true;
                ActiveControl = NevTextBox;
            }
            else
            {
                // A code with no matching row is treated as new, so saving inserts rather than
                // looks the row up.
                AktualisLevonasAzon = -1;
                ActiveControl = KodTextBox;
            }
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            errorProviderAll.Clear();

            int kod;
            // Checks run in field order and stop at the first failure, marking and focusing that
            // field; the code is trimmed first, so " 12 " is saved as 12, while "-3" or "1a" is
            // rejected.
            if (KodTextBox.Text.Trim() == "")
            {
                errorProviderAll.SetError(KodTextBox, "A mező nem lehet üres!");
                ActiveControl = KodTextBox;
                return;
            }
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

            Levonas rekord;
            if (AktualisLevonasAzon == -1)
            {
                // Only a new entry needs the uniqueness check, since an existing entry's code is
                // read-only.
                if (Adatbazis.DB.DbGalnoDor.Levonas.Any(r => r.LEVAZON == kod))
                {
                    errorProviderAll.SetError(KodTextBox, "Ilyen kódú bejegyzés már létezik!");
                    ActiveControl = KodTextBox;
                    return;
                }
                rekord = new Levonas();
                rekord.LEVAZON = kod;
            }
            else
            {
                // First rather than FirstOrDefault: Load already confirmed the row exists, or
                // reset the code to -1.
                rekord = Adatbazis.DB.DbGalnoDor.Levonas.First(r => r.LEVAZON == AktualisLevonasAzon);
            }

            rekord.LEVNEV = NevTextBox.Text.Trim();
            rekord.BRUNET = (string)BRUNETComboBox.SelectedValue;
            rekord.ADOACSOKK = ADOACSOKKCheckBox.Checked;
            rekord.KIFKORLAT = KIFKORLATCheckBox.Checked;
            rekord.MILLAPRA = MILLAPRACheckBox.Checked;
            rekord.BIRVEGZ = BIRVEGZCheckBox.Checked;
            rekord.MODDATE = DateTime.Now;
            rekord.MODNEV = Globalis.Felhasznalo.Nev;

            if (AktualisLevonasAzon == -1)
            {
                // Only a new entity has to be added to the context; an existing one is already
                // tracked there.
                Adatbazis.DB.DbGalnoDor.Levonas.AddObject(rekord);
            }

            try
            {
                Adatbazis.DB.SaveDB(false, true);
            }
            catch (Exception ex)
            {
                // Undoes the failed change in the context: a new entity is detached, and an
                // existing one is overwritten with its stored values, so the failed change is not
                // left pending for a later save.
                if (AktualisLevonasAzon == -1)
                    Adatbazis.DB.DbGalnoDor.Detach(rekord);
                else
                    Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, rekord);
                MsgBox.Show("A mentés sikertelen!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                log.Error(ex);
                return;
            }

            // Lets BezarEvent handlers read the code just saved, including a newly entered one.
            AktualisLevonasAzon = kod;
            Bezaras();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Bezaras();
        }

        private void Bezaras()
        {
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }
    }
}
