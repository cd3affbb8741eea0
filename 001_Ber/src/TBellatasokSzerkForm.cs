/*
 * Inserts or edits one TBELLATAS row. The constructor fills two drop-downs from constant lists and
 * starts in new-entry mode (-1). The caller sets AktualisTBEllatasAzon before the form loads. Load
 * then either fills the fields from the row with that code, making the code read-only, or stays in
 * new mode. Saving validates the fields top to bottom, then creates or updates the row and saves
 * it. On failure it rolls back the context change. Both save and cancel raise BezarEvent before
 * closing, and the caller can read the saved code from AktualisTBEllatasAzon.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// TB ellátás felvitele és módosítása (TBELLATAS tábla). AktualisAzon -1: új bejegyzés.
    /// </summary>
    public class TBellatasokSzerkForm : OsForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelFH90;
        private Button MentesButton;
        private Button MegseButton;
        private TextBox KodTextBox;
        private Label label1;
        private TextBox NevTextBox;
        private Label label2;
        private ComboBox ELLADOComboBox;
        private Label label3;
        private ComboBox TAPPJELLComboBox;
        private Label label4;
        private CheckBox ELLNYJCheckBox;
        private Label label5;
        private TextBox BEVKODTextBox;
        private Label label6;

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
            this.ELLADOComboBox = new ComboBox();
            this.label3 = new Label();
            this.TAPPJELLComboBox = new ComboBox();
            this.label4 = new Label();
            this.ELLNYJCheckBox = new CheckBox();
            this.label5 = new Label();
            this.BEVKODTextBox = new TextBox();
            this.label6 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(700, 35);
            this.labelFH90.Text = "TB ellátás";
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
            this.ELLADOComboBox.Location = new System.Drawing.Point(290, 110);
            this.ELLADOComboBox.Name = "ELLADOComboBox";
            this.ELLADOComboBox.Size = new System.Drawing.Size(380, 24);
            this.ELLADOComboBox.TabIndex = 2;
            this.ELLADOComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label3.Location = new System.Drawing.Point(12, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(275, 20);
            this.label3.Text = "SZJA kötelesség:";
            this.Controls.Add(this.ELLADOComboBox);
            this.Controls.Add(this.label3);
            this.TAPPJELLComboBox.Location = new System.Drawing.Point(290, 140);
            this.TAPPJELLComboBox.Name = "TAPPJELLComboBox";
            this.TAPPJELLComboBox.Size = new System.Drawing.Size(380, 24);
            this.TAPPJELLComboBox.TabIndex = 3;
            this.TAPPJELLComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label4.Location = new System.Drawing.Point(12, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(275, 20);
            this.label4.Text = "Táppénz jellege:";
            this.Controls.Add(this.TAPPJELLComboBox);
            this.Controls.Add(this.label4);
            this.ELLNYJCheckBox.Location = new System.Drawing.Point(290, 170);
            this.ELLNYJCheckBox.Name = "ELLNYJCheckBox";
            this.ELLNYJCheckBox.Size = new System.Drawing.Size(20, 20);
            this.ELLNYJCheckBox.TabIndex = 4;
            this.label5.Location = new System.Drawing.Point(12, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(275, 20);
            this.label5.Text = "Nyugdíjjárulék köteles:";
            this.Controls.Add(this.ELLNYJCheckBox);
            this.Controls.Add(this.label5);
            this.BEVKODTextBox.Location = new System.Drawing.Point(290, 200);
            this.BEVKODTextBox.Name = "BEVKODTextBox";
            this.BEVKODTextBox.Size = new System.Drawing.Size(380, 24);
            this.BEVKODTextBox.TabIndex = 5;
            this.label6.Location = new System.Drawing.Point(12, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(275, 20);
            this.label6.Text = "Bevallási kód:";
            this.Controls.Add(this.BEVKODTextBox);
            this.Controls.Add(this.label6);
            // 
            // MentesButton
            // 
            this.MentesButton.BackColor = System.Drawing.Color.Transparent;
            this.MentesButton.Location = new System.Drawing.Point(400, 245);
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
            this.MegseButton.Location = new System.Drawing.Point(550, 245);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(135, 27);
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new EventHandler(this.MegseButton_Click);
            // 
            // TBellatasokSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 285);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.MentesButton);
            this.Controls.Add(this.MegseButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "TBellatasokSzerkForm";
            this.Text = "TB ellátás";
            this.Load += new EventHandler(this.TBellatasokSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
        }

        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// A módosítandó bejegyzés kódja; -1 esetén új bejegyzés készül.
        /// </summary>
        public int AktualisTBEllatasAzon { get; set; }

        /// <summary>
        /// Receives the exception when saving fails.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public TBellatasokSzerkForm()
        {
            InitializeComponent();

            // Esc runs cancel and Ctrl+Enter runs save, matching the captions on the two buttons.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = MentesButton;

            // The anonymous projection supplies the Szoveg and Azon properties used for binding.
            // Azon becomes SelectedValue, which saving casts to string.
            ELLADOComboBox.DataSource = new Allando.TBellSZJAKoteles().ToList().Select(l => new { l.Azon, l.Szoveg }).ToList();
            ELLADOComboBox.DisplayMember = "Szoveg";
            ELLADOComboBox.ValueMember = "Azon";
            TAPPJELLComboBox.DataSource = new Allando.TBellTappenzJellege().ToList().Select(l => new { l.Azon, l.Szoveg }).ToList();
            TAPPJELLComboBox.DisplayMember = "Szoveg";
            TAPPJELLComboBox.ValueMember = "Azon";

            // Starts in new-entry mode. A caller that wants to edit overwrites this value after
            // construction and before Load runs.
            AktualisTBEllatasAzon = -1;
        }

        private void TBellatasokSzerkForm_Load(object sender, EventArgs e)
        {
            // Codes saved through this form are never negative, so -1 finds no row and leads to
            // the new-entry branch.
            TBELLATAS rekord = Adatbazis.DB.DbGalnoDor.TBELLATAS.FirstOrDefault(r => r.ELLAZON == AktualisTBEllatasAzon);
            if (rekord != null)
            {
                // A kód a tábla kulcsa, módosításkor nem írható át.
                KodTextBox.Text = rekord.ELLAZON.ToString();
                KodTextBox.ReadOnly = true;
                NevTextBox.Text = rekord.ELLNEV;
                // A null column leaves the combo on whatever item binding selected. That item is
                // written back on save.
                if (rekord.ELLADO != null) ELLADOComboBox.SelectedValue = rekord.ELLADO;
                if (rekord.TAPPJELL != null) TAPPJELLComboBox.SelectedValue = rekord.TAPPJELL;
                // A null ELLNYJ shows as unchecked, and saving then stores false.
                ELLNYJCheckBox.Checked = rekord.ELLNYJ == true;
                BEVKODTextBox.Text = rekord.BEVKOD;
                ActiveControl = NevTextBox;
            }
            else
            {
                // A code that matches no row falls back to insert mode. This is why the First call
                // in the save handler only runs for a row that was found here.
                AktualisTBEllatasAzon = -1;
                ActiveControl = KodTextBox;
            }
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            // Clears earlier marks so only the field failing now is flagged.
            errorProviderAll.Clear();

            int kod;
            if (KodTextBox.Text.Trim() == "")
            {
                errorProviderAll.SetError(KodTextBox, "A mező nem lehet üres!");
                ActiveControl = KodTextBox;
                return;
            }
            // "12a" fails to parse. "-5" parses but is rejected, which keeps -1 free as the
            // new-entry marker.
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

            TBELLATAS rekord;
            if (AktualisTBEllatasAzon == -1)
            {
                // This duplicate check only runs for inserts. In edit mode the code box is
                // read-only, so kod equals the existing key.
                if (Adatbazis.DB.DbGalnoDor.TBELLATAS.Any(r => r.ELLAZON == kod))
                {
                    errorProviderAll.SetError(KodTextBox, "Ilyen kódú bejegyzés már létezik!");
                    ActiveControl = KodTextBox;
                    return;
                }
                rekord = new TBELLATAS();
                rekord.ELLAZON = kod;
            }
            else
            {
                rekord = Adatbazis.DB.DbGalnoDor.TBELLATAS.First(r => r.ELLAZON == AktualisTBEllatasAzon);
            }

            rekord.ELLNEV = NevTextBox.Text.Trim();
            rekord.ELLADO = (string)ELLADOComboBox.SelectedValue;
            rekord.TAPPJELL = (string)TAPPJELLComboBox.SelectedValue;
            rekord.ELLNYJ = ELLNYJCheckBox.Checked;
            rekord.BEVKOD = BEVKODTextBox.Text.Trim();
            // Audit fields, stamped on every save, including inserts.
            rekord.MODDATE = DateTime.Now;
            rekord.MODNEV = Globalis.Felhasznalo.Nev;

            if (AktualisTBEllatasAzon == -1)
            {
                // The row is added to the context only after its fields are set, and only for a
                // new entry.
                Adatbazis.DB.DbGalnoDor.TBELLATAS.AddObject(rekord);
            }

            try
            {
                Adatbazis.DB.SaveDB(false, true);
            }
            catch (Exception ex)
            {
                // Undoes the context change so the next save does not retry it. A new row is
                // detached. An edited row is reloaded with store values, which discards the form's
                // edits in the context.
                if (AktualisTBEllatasAzon == -1)
                    Adatbazis.DB.DbGalnoDor.Detach(rekord);
                else
                    Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, rekord);
                MsgBox.Show("A mentés sikertelen!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                log.Error(ex);
                return;
            }

            // Set before BezarEvent fires so a listener can read the code just saved.
            AktualisTBEllatasAzon = kod;
            Bezaras();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Bezaras();
        }

        private void Bezaras()
        {
            // With no subscriber the form only closes.
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }
    }
}
