/*
 * Adds or edits one cost centre of the current company in the KTGHELY table. The caller sets
 * AktualisKtgHelyAzonosito before the form loads, and Load fills the boxes from the matching
 * record or falls back to new-record mode. Save checks that both fields are filled and that the
 * code is unique within the company, then inserts or updates the record and saves it. After a
 * successful save the property holds the database key, and BezarEvent fires before the form
 * closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Költséghely felvitele és módosítása (KTGHELY tábla, az aktuális cég költséghelyei). AktualisAzon -1: új bejegyzés.
    /// </summary>
    public class KoltseghelyekSzerkForm : OsForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelFH90;
        private Button MentesButton;
        private Button MegseButton;
        private TextBox KodTextBox;
        private Label label1;
        private TextBox NevTextBox;
        private Label label2;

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
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(700, 35);
            this.labelFH90.Text = "Költséghely";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KodTextBox.Location = new System.Drawing.Point(290, 50);
            this.KodTextBox.Name = "KodTextBox";
            this.KodTextBox.Size = new System.Drawing.Size(200, 24);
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
            // KoltseghelyekSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 315);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.MentesButton);
            this.Controls.Add(this.MegseButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "KoltseghelyekSzerkForm";
            this.Text = "Költséghely";
            this.Load += new EventHandler(this.KoltseghelyekSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
        }

        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// A módosítandó költséghely azonosítója (KTGHELYAZON); -1 esetén új költséghely készül.
        /// </summary>
        public int AktualisKtgHelyAzonosito { get; set; }

        /// <summary>
        /// Logger used when a save fails.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public KoltseghelyekSzerkForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = MentesButton;


            // Starts in new-record mode. The caller must override this before the form is shown,
            // because Load reads it.
            AktualisKtgHelyAzonosito = -1;
        }

        private void KoltseghelyekSzerkForm_Load(object sender, EventArgs e)
        {
            // An id with no matching record, including -1, switches to new-record mode, so a later
            // save inserts instead of looking up a missing row.
            KTGHELY rekord = Adatbazis.DB.DbGalnoDor.KTGHELY.FirstOrDefault(r => r.KTGHELYAZON == AktualisKtgHelyAzonosito);
            if (rekord != null)
            {
                KodTextBox.Text = rekord.Kod;
                NevTextBox.Text = rekord.KTGNEV;
                // For an existing record the code is already filled in, so focus starts on the
                // name.
                ActiveControl = NevTextBox;
            }
            else
            {
                AktualisKtgHelyAzonosito = -1;
                ActiveControl = KodTextBox;
            }
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            // Clears the marks left by an earlier attempt, so only the current problem is shown.
            errorProviderAll.Clear();

            string kod = KodTextBox.Text.Trim();
            if (kod == "")
            {
                errorProviderAll.SetError(KodTextBox, "A mező nem lehet üres!");
                ActiveControl = KodTextBox;
                return;
            }
            if (NevTextBox.Text.Trim() == "")
            {
                errorProviderAll.SetError(NevTextBox, "A mező nem lehet üres!");
                ActiveControl = NevTextBox;
                return;
            }

            // A kód a cégen belül egyedi; a kulcs (KTGHELYAZON) az adatbázisban keletkezik.
            int azon = AktualisKtgHelyAzonosito;
            // The record being edited is excluded by its own key. For a new record azon is -1, so
            // any row with the same code in the current company counts as a clash.
            if (Adatbazis.DB.DbGalnoDor.KTGHELY.Any(r => r.VAzon == Globalis.AktualisVAzon && r.Kod == kod && r.KTGHELYAZON != azon))
            {
                errorProviderAll.SetError(KodTextBox, "Ilyen kódú költséghely már létezik!");
                ActiveControl = KodTextBox;
                return;
            }

            KTGHELY rekord;
            if (AktualisKtgHelyAzonosito == -1)
            {
                rekord = new KTGHELY();
                rekord.VAzon = Globalis.AktualisVAzon;
            }
            else
            {
                // First is safe to call here because Load already confirmed that the record exists
                // whenever the id is not -1.
                rekord = Adatbazis.DB.DbGalnoDor.KTGHELY.First(r => r.KTGHELYAZON == azon);
            }

            rekord.Kod = kod;
            rekord.KTGNEV = NevTextBox.Text.Trim();
            rekord.MODDATE = DateTime.Now;
            rekord.MODNEV = Globalis.Felhasznalo.Nev;

            if (AktualisKtgHelyAzonosito == -1)
            {
                // Only new records are added to the context; edited ones are already tracked by
                // it.
                Adatbazis.DB.DbGalnoDor.KTGHELY.AddObject(rekord);
            }

            try
            {
                Adatbazis.DB.SaveDB(false, true);
            }
            catch (Exception ex)
            {
                // On failure a new record is detached, so the next save does not insert it again.
                // An edited record is reloaded from the database, which discards the unsaved
                // changes. The form stays open.
                if (AktualisKtgHelyAzonosito == -1)
                    Adatbazis.DB.DbGalnoDor.Detach(rekord);
                else
                    Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, rekord);
                MsgBox.Show("A mentés sikertelen!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                log.Error(ex);
                return;
            }

            // Reads back the key the database assigned, so BezarEvent handlers see the saved id
            // even for a new cost centre.
            AktualisKtgHelyAzonosito = rekord.KTGHELYAZON;
            Bezaras();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Bezaras();
        }

        /// <summary>
        /// Used by both buttons: it notifies the caller first, then closes.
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
