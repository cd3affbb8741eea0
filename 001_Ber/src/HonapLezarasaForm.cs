/*
 * Sets the company's last closed month, VALLAL.LEZARTHO, where 0 means no month is closed. The
 * constructor shows the current value and preselects a month that is never below it. OK writes the
 * chosen value with a modification stamp and saves; lowering the value, which reopens months,
 * first asks for confirmation. Both buttons close through Bezaras, which raises
 * HonapLezarasaBezarEvent first.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace Ber
{
    /// <summary>
    /// A cég hónapjainak lezárása (VALLAL.LEZARTHO). Lezárt hónap számfejtése nem módosítható
    /// (Segedeszkoz.LezartHonap).
    /// </summary>
    public class HonapLezarasaForm : OsForm
    {
        public delegate void HonapLezarasaBezarEventHandler();

        public event HonapLezarasaBezarEventHandler HonapLezarasaBezarEvent;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public HonapLezarasaForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EnterGomb = OKButton;
            EscGomb = MegseButton;
            // The last closed month is also the lower bound of the default. For example, last
            // closed 3 and current month 7 gives 7, while last closed 9 and current month 7 gives
            // 9.
            int lezart = Segedeszkoz.UtolsoLezartHonap();
            utolsoLabel.Text = lezart == 0 ? "Nincs lezárt hónap." : "Utolsó lezárt hónap: " + lezart + ".";
            // Alapertelmezes az aktualis honap; 0 = egyik honap sincs lezarva.
            honapUpDown.Value = Math.Max(lezart, Math.Min(12, Math.Max(0, Globalis.AktualisHonapInt)));
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The cast cannot overflow because the control's range is 0 to 12.
            short ujLezart = (short)honapUpDown.Value;
            // Confirmation is asked only when moving backwards. For example, last closed 5 and
            // chosen 3 asks about unlocking from month 4, and "No" aborts; an equal or higher
            // value is saved without asking.
            if (ujLezart < Segedeszkoz.UtolsoLezartHonap() &&
                MsgBox.Show("Biztosan feloldja a(z) " + (ujLezart + 1) + ". hónaptól a zárolást?", "Hónap lezárása",
                    MsgButtons.YesNo, MsgBoxIcon.Question) != MsgBoxDialogResult.Yes)
                return;
            try
            {
                Adatbazis.DB.vallalat.LEZARTHO = ujLezart;
                // Besides LEZARTHO, the company row records when the change was made and by which
                // logged-in user.
                Adatbazis.DB.vallalat.MODDATE = DateTime.Now;
                Adatbazis.DB.vallalat.MODNEV = Globalis.Felhasznalo.Nev;
                Adatbazis.DB.SaveDB(true, true);
                log.InfoFormat("Lezart honap: {0} ({1})", ujLezart, Globalis.Felhasznalo.Nev);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a hónap lezárása közben: " + ex.Message, "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return;
            }
            // The form closes only after a successful save; on an exception it stays open for
            // another try.
            Bezaras();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Bezaras();
        }

        /// <summary>
        /// Shared by both buttons, so listeners are notified whether the month was saved or the
        /// dialog was cancelled.
        /// </summary>
        private void Bezaras()
        {
            if (HonapLezarasaBezarEvent != null)
                HonapLezarasaBezarEvent();
            Close();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.Label utolsoLabel;
        private System.Windows.Forms.Label honapLabel;
        private System.Windows.Forms.NumericUpDown honapUpDown;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cimLabel = new System.Windows.Forms.Label();
            this.utolsoLabel = new System.Windows.Forms.Label();
            this.honapLabel = new System.Windows.Forms.Label();
            this.honapUpDown = new System.Windows.Forms.NumericUpDown();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.honapUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // cimLabel
            // 
            this.cimLabel.BackColor = System.Drawing.Color.Transparent;
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cimLabel.Name = "cimLabel";
            this.cimLabel.Size = new System.Drawing.Size(1003, 35);
            this.cimLabel.Text = "Hónap lezárása";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // utolsoLabel
            // 
            this.utolsoLabel.AutoSize = true;
            this.utolsoLabel.Location = new System.Drawing.Point(300, 80);
            this.utolsoLabel.Name = "utolsoLabel";
            // 
            // honapLabel
            // 
            this.honapLabel.AutoSize = true;
            this.honapLabel.Location = new System.Drawing.Point(300, 120);
            this.honapLabel.Name = "honapLabel";
            this.honapLabel.Text = "Lezárás a következő hónappal bezárólag (0 = nincs lezárás):";
            // 
            // honapUpDown
            // 
            this.honapUpDown.Location = new System.Drawing.Point(300, 150);
            this.honapUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.honapUpDown.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.honapUpDown.Name = "honapUpDown";
            this.honapUpDown.Size = new System.Drawing.Size(80, 23);
            this.honapUpDown.TabIndex = 1;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(876, 591);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(115, 27);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OK (Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(876, 624);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(115, 27);
            this.MegseButton.TabIndex = 3;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // HonapLezarasaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.honapUpDown);
            this.Controls.Add(this.honapLabel);
            this.Controls.Add(this.utolsoLabel);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.cimLabel);
            this.Name = "HonapLezarasaForm";
            this.Text = "HonapLezarasaForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.honapUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
