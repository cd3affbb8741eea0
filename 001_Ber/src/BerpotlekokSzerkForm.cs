/*
 * Edits a single POTLEK record: the caller sets AktualisBerpotlekAzon after construction and
 * before the form loads, since the constructor resets it to -1. Load then either fills the
 * controls from the matching row or falls back to creating a new one. Saving validates the code
 * and name, creates or fetches the row, copies every control into it, saves, and undoes the
 * tracked change if the save fails. Both Save and Cancel end in Bezaras, which raises BezarEvent
 * before closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Bérpótlék felvitele és módosítása (POTLEK tábla). AktualisAzon -1: új bejegyzés.
    /// </summary>
    public class BerpotlekokSzerkForm : OsForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelFH90;
        private Button MentesButton;
        private Button MegseButton;
        private TextBox KodTextBox;
        private Label label1;
        private TextBox NevTextBox;
        private Label label2;
        private ComboBox POTLJELLComboBox;
        private Label label3;
        private ComboBox POTMODComboBox;
        private Label label4;
        private ComboBox TAVDIJBAComboBox;
        private Label label5;
        private TextBox POTSZORZOTextBox;
        private Label label6;
        private CheckBox TULORABACheckBox;
        private Label label7;
        private CheckBox Tulora100AlattAltMunkarendCheckBox;
        private Label label8;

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
            this.POTLJELLComboBox = new ComboBox();
            this.label3 = new Label();
            this.POTMODComboBox = new ComboBox();
            this.label4 = new Label();
            this.TAVDIJBAComboBox = new ComboBox();
            this.label5 = new Label();
            this.POTSZORZOTextBox = new TextBox();
            this.label6 = new Label();
            this.TULORABACheckBox = new CheckBox();
            this.label7 = new Label();
            this.Tulora100AlattAltMunkarendCheckBox = new CheckBox();
            this.label8 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(700, 35);
            this.labelFH90.Text = "Bérpótlék";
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
            this.POTLJELLComboBox.Location = new System.Drawing.Point(290, 110);
            this.POTLJELLComboBox.Name = "POTLJELLComboBox";
            this.POTLJELLComboBox.Size = new System.Drawing.Size(380, 24);
            this.POTLJELLComboBox.TabIndex = 2;
            this.POTLJELLComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label3.Location = new System.Drawing.Point(12, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(275, 20);
            this.label3.Text = "Jelleg:";
            this.Controls.Add(this.POTLJELLComboBox);
            this.Controls.Add(this.label3);
            this.POTMODComboBox.Location = new System.Drawing.Point(290, 140);
            this.POTMODComboBox.Name = "POTMODComboBox";
            this.POTMODComboBox.Size = new System.Drawing.Size(380, 24);
            this.POTMODComboBox.TabIndex = 3;
            this.POTMODComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label4.Location = new System.Drawing.Point(12, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(275, 20);
            this.label4.Text = "Számítás módja:";
            this.Controls.Add(this.POTMODComboBox);
            this.Controls.Add(this.label4);
            this.TAVDIJBAComboBox.Location = new System.Drawing.Point(290, 170);
            this.TAVDIJBAComboBox.Name = "TAVDIJBAComboBox";
            this.TAVDIJBAComboBox.Size = new System.Drawing.Size(380, 24);
            this.TAVDIJBAComboBox.TabIndex = 4;
            this.TAVDIJBAComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label5.Location = new System.Drawing.Point(12, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(275, 20);
            this.label5.Text = "Távolléti díjba számít:";
            this.Controls.Add(this.TAVDIJBAComboBox);
            this.Controls.Add(this.label5);
            this.POTSZORZOTextBox.Location = new System.Drawing.Point(290, 200);
            this.POTSZORZOTextBox.Name = "POTSZORZOTextBox";
            this.POTSZORZOTextBox.Size = new System.Drawing.Size(380, 24);
            this.POTSZORZOTextBox.TabIndex = 5;
            this.label6.Location = new System.Drawing.Point(12, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(275, 20);
            this.label6.Text = "Szorzó:";
            this.Controls.Add(this.POTSZORZOTextBox);
            this.Controls.Add(this.label6);
            this.TULORABACheckBox.Location = new System.Drawing.Point(290, 230);
            this.TULORABACheckBox.Name = "TULORABACheckBox";
            this.TULORABACheckBox.Size = new System.Drawing.Size(20, 20);
            this.TULORABACheckBox.TabIndex = 6;
            this.label7.Location = new System.Drawing.Point(12, 233);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(275, 20);
            this.label7.Text = "Túlórába számít:";
            this.Controls.Add(this.TULORABACheckBox);
            this.Controls.Add(this.label7);
            this.Tulora100AlattAltMunkarendCheckBox.Location = new System.Drawing.Point(290, 260);
            this.Tulora100AlattAltMunkarendCheckBox.Name = "Tulora100AlattAltMunkarendCheckBox";
            this.Tulora100AlattAltMunkarendCheckBox.Size = new System.Drawing.Size(20, 20);
            this.Tulora100AlattAltMunkarendCheckBox.TabIndex = 7;
            this.label8.Location = new System.Drawing.Point(12, 263);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(275, 20);
            this.label8.Text = "Túlóra 100 alatt, általános munkarend:";
            this.Controls.Add(this.Tulora100AlattAltMunkarendCheckBox);
            this.Controls.Add(this.label8);
            // 
            // MentesButton
            // 
            this.MentesButton.BackColor = System.Drawing.Color.Transparent;
            this.MentesButton.Location = new System.Drawing.Point(400, 305);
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
            this.MegseButton.Location = new System.Drawing.Point(550, 305);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(135, 27);
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new EventHandler(this.MegseButton_Click);
            // 
            // BerpotlekokSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 345);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.MentesButton);
            this.Controls.Add(this.MegseButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "BerpotlekokSzerkForm";
            this.Text = "Bérpótlék";
            this.Load += new EventHandler(this.BerpotlekokSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
        }

        public delegate void BezarEventHandler();

        /// <summary>
        /// Raised on both save and cancel. After a successful save AktualisBerpotlekAzon holds the
        /// saved code, so a handler can read which row changed.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// A módosítandó bejegyzés kódja; -1 esetén új bejegyzés készül.
        /// </summary>
        public int AktualisBerpotlekAzon { get; set; }

        /// <summary>
        /// Used only to record exceptions from a failed save.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public BerpotlekokSzerkForm()
        {
            InitializeComponent();

            // Hooks the base form's keyboard handling so Esc triggers Cancel and Ctrl+Enter
            // triggers Save, matching the button captions.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = MentesButton;

            // Each entry is projected to an anonymous Azon/Szoveg pair so DisplayMember and
            // ValueMember can bind by those names. SelectedValue then returns the Azon.
            POTLJELLComboBox.DataSource = new Allando.BerpotlekJelleg().ToList().Select(l => new { l.Azon, l.Szoveg }).ToList();
            POTLJELLComboBox.DisplayMember = "Szoveg";
            POTLJELLComboBox.ValueMember = "Azon";
            POTMODComboBox.DataSource = new Allando.BerpotlekSzamitasModja().ToList().Select(l => new { l.Azon, l.Szoveg }).ToList();
            POTMODComboBox.DisplayMember = "Szoveg";
            POTMODComboBox.ValueMember = "Azon";
            TAVDIJBAComboBox.DataSource = new Allando.BerpotlekTavolletTipus().ToList().Select(l => new { l.Azon, l.Szoveg }).ToList();
            TAVDIJBAComboBox.DisplayMember = "Szoveg";
            TAVDIJBAComboBox.ValueMember = "Azon";

            // Default is new-record mode; it is overwritten only if the caller sets a code before
            // Load runs.
            AktualisBerpotlekAzon = -1;
        }

        private void BerpotlekokSzerkForm_Load(object sender, EventArgs e)
        {
            POTLEK rekord = Adatbazis.DB.DbGalnoDor.POTLEK.FirstOrDefault(r => r.POTAZON == AktualisBerpotlekAzon);
            if (rekord != null)
            {
                // A kód a tábla kulcsa, módosításkor nem írható át.
                KodTextBox.Text = rekord.POTAZON.ToString();
                KodTextBox.ReadOnly = true;
                NevTextBox.Text = rekord.POTNEV;
                // A null column leaves the combo box on its default first item. TAVDIJBA is stored
                // as a number but matched against the items' Azon as text, hence the ToString.
                if (rekord.POTLJELL != null) POTLJELLComboBox.SelectedValue = rekord.POTLJELL;
                if (rekord.POTMOD != null) POTMODComboBox.SelectedValue = rekord.POTMOD;
                if (rekord.TAVDIJBA != null) TAVDIJBAComboBox.SelectedValue = rekord.TAVDIJBA.ToString();
                POTSZORZOTextBox.Text = rekord.POTSZORZO.ToString();
                TULORABACheckBox.Checked = rekord.TULORABA;
                Tulora100AlattAltMunkarendCheckBox.Checked = rekord.Tulora100AlattAltMunkarend;
                ActiveControl = NevTextBox;
            }
            else
            {
                // Any code with no matching row is treated as a new entry, so Save takes the
                // insert path.
                AktualisBerpotlekAzon = -1;
                ActiveControl = KodTextBox;
            }
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            // Drops the markers from a previous attempt so only the current failure is shown.
            errorProviderAll.Clear();

            int kod;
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

            POTLEK rekord;
            if (AktualisBerpotlekAzon == -1)
            {
                // The duplicate check runs only on insert. When editing, the code box is
                // read-only, so kod always equals the existing key.
                if (Adatbazis.DB.DbGalnoDor.POTLEK.Any(r => r.POTAZON == kod))
                {
                    errorProviderAll.SetError(KodTextBox, "Ilyen kódú bejegyzés már létezik!");
                    ActiveControl = KodTextBox;
                    return;
                }
                rekord = new POTLEK();
                rekord.POTAZON = kod;
            }
            else
            {
                rekord = Adatbazis.DB.DbGalnoDor.POTLEK.First(r => r.POTAZON == AktualisBerpotlekAzon);
            }

            rekord.POTNEV = NevTextBox.Text.Trim();
            rekord.POTLJELL = (string)POTLJELLComboBox.SelectedValue;
            rekord.POTMOD = (string)POTMODComboBox.SelectedValue;
            rekord.TAVDIJBA = int.Parse((string)TAVDIJBAComboBox.SelectedValue);
            short potszorzo;
            // Empty, non-numeric or out-of-range text (for example "40000", which is beyond short)
            // stores null instead of raising an error.
            rekord.POTSZORZO = short.TryParse(POTSZORZOTextBox.Text, out potszorzo) ? potszorzo : (short?)null;
            rekord.TULORABA = TULORABACheckBox.Checked;
            rekord.Tulora100AlattAltMunkarend = Tulora100AlattAltMunkarendCheckBox.Checked;
            rekord.MODDATE = DateTime.Now;
            rekord.MODNEV = Globalis.Felhasznalo.Nev;

            if (AktualisBerpotlekAzon == -1)
            {
                // Only new rows need adding; an edited row was fetched from the same context and
                // is already tracked.
                Adatbazis.DB.DbGalnoDor.POTLEK.AddObject(rekord);
            }

            try
            {
                Adatbazis.DB.SaveDB(false, true);
            }
            catch (Exception ex)
            {
                // Rolls back the in-memory change so a later save does not resend it. A new row is
                // detached, while an edited row is reloaded with database values overriding the
                // user's edits. The form stays open for another try.
                if (AktualisBerpotlekAzon == -1)
                    Adatbazis.DB.DbGalnoDor.Detach(rekord);
                else
                    Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, rekord);
                MsgBox.Show("A mentés sikertelen!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                log.Error(ex);
                return;
            }

            AktualisBerpotlekAzon = kod;
            Bezaras();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Bezaras();
        }

        /// <summary>
        /// Single exit path for both buttons, so listeners are notified before the form closes.
        /// </summary>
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
