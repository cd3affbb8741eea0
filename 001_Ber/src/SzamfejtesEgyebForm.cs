/*
 * Form for calculating other (non-wage) income for one legal relationship and month. The
 * constructor loads an existing SZAMFEJT record or adds a new one to the context, then wraps it in
 * a SzamfejtesEgyeb instance for the current month and reloads the related tables. It also builds
 * the benefits and deductions sub-forms once and reuses them. Each sub-form's BezarEvent
 * re-enables this form and reruns Szamol, which refills the read-only result grid. Saving
 * recalculates and saves; on failure it resets the context and stays open. Cancel calls
 * SzamfejtesVisszaallit, and both paths close through Bezaras.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Egyéb jövedelem számfejtése (SzamfejtesEgyeb): a kifizetések az egyéb juttatások között
    /// szerepelnek, a levonások külön ablakban; a számított adatok listában látszanak.
    /// </summary>
    public class SzamfejtesEgyebForm : SzamfejtesAlapForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Created once in the constructor and shown again on every button press, so its state
        /// persists across openings.
        /// </summary>
        private Szamfejtes_EgyebJuttat EgyebjuttatForm;
        private Szamfejtes_Levonas LevonasForm;

        public SzamfejtesEgyebForm(int? JogAzon, int? SzamfejtesAzon, bool csakMegtekintes = false)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = MentesButton;
            EscGomb = MegseButton;
            CsakMegtekintes = csakMegtekintes;

            SZAMFEJT szAdatlap;
            if (SzamfejtesAzon != null)
            {
                // With an id given, an existing record is looked up. FirstOrDefault yields null if
                // the id is not found.
                UjSzamfejtes = false;
                szAdatlap = Adatbazis.DB.DbGalnoDor.SZAMFEJT.FirstOrDefault(szf => szf.SZAMFAZON == SzamfejtesAzon.Value);
            }
            else
            {
                UjSzamfejtes = true;
                // A new record gets JOGAZON from the argument, or 0 when none is given, and is
                // added to the context, so the next save inserts it.
                szAdatlap = new SZAMFEJT { JOGAZON = JogAzon ?? 0 };
                Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(szAdatlap);
            }
            szamfejtes = new SzamfejtesEgyeb(szAdatlap, (short)Globalis.AktualisHonapInt);
            // The calculation's record and the benefit and deduction tables are reloaded through
            // Adatbazis.DB.Ujratolt before the sub-forms read them.
            Adatbazis.DB.Ujratolt(szamfejtes.szDB);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZEJUT);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZLEVON);
            // SzamfejtesMent is called only for an existing calculation; MegseButton_Click calls
            // SzamfejtesVisszaallit on the same object.
            if (!UjSzamfejtes)
                SzamfejtesMent();

            EgyebjuttatForm = new Szamfejtes_EgyebJuttat(szamfejtes, CsakMegtekintes);
            EgyebjuttatForm.BezarEvent += AlablakBezarEvent;
            // Both sub-forms are prepared with Fentrol here, and the buttons later show them with
            // Lentrol.
            OsForm.PopupFormBeallitas(EgyebjuttatForm, OsForm.MegjelenitesiMod.Fentrol);
            LevonasForm = new Szamfejtes_Levonas(szamfejtes, CsakMegtekintes);
            LevonasForm.BezarEvent += AlablakBezarEvent;
            OsForm.PopupFormBeallitas(LevonasForm, OsForm.MegjelenitesiMod.Fentrol);

            nevLabel.Text = Alany(szamfejtes) + "   " + Globalis.AktualisHonapInt + ". hónap";
            MentesButton.Text = CsakMegtekintes ? "Bezár (Ctrl+Ent)" : "Mentés (Ctrl+Ent)";
            // The result grid is filled at construction, so it shows values before any button is
            // pressed.
            Szamol();
        }

        private void Szamol()
        {
            // In view-only mode nothing is recalculated; the grid shows the values already stored
            // on szDB.
            if (!CsakMegtekintes)
                szamfejtes.Szamol();
            SZAMFEJT sz = szamfejtes.szDB;
            EredmenyGridView.Rows.Clear();
            EredmenyGridView.Rows.Add("Összes bruttó jövedelem", szamfejtes.OsszesBruttoBer().toStringHu());
            EredmenyGridView.Rows.Add("Személyi jövedelemadó", sz.SZJAMerteke.toStringHu());
            EredmenyGridView.Rows.Add("Nyugdíjjárulék", sz.NyugdijjJarulekOsszeg.toStringHu());
            EredmenyGridView.Rows.Add("Természetbeni egészségbizt. járulék", sz.TermEgeszsegBiztJarulekOsszeg.toStringHu());
            EredmenyGridView.Rows.Add("Pénzbeli egészségbizt. járulék", sz.PenzbeliEgeszsegBiztJarulekOsszeg.toStringHu());
            EredmenyGridView.Rows.Add("Munkaerő-piaci járulék", sz.MunkaeroPiaciJarulekOsszeg.toStringHu());
            EredmenyGridView.Rows.Add("EHO (magánszemély)", sz.EHOMunkavallaloOsszeg.toStringHu());
            EredmenyGridView.Rows.Add("Szociális hozzájárulási adó", sz.SzocHoOsszeg.toStringHu());
            // The payable amount is formatted by Segedeszkoz.KifizetendoBerfizModSzerint from the
            // whole record, unlike the other rows, which use toStringHu.
            EredmenyGridView.Rows.Add("Kifizetendő", Segedeszkoz.KifizetendoBerfizModSzerint(sz));
        }

        /// <summary>
        /// Runs when either sub-form raises BezarEvent: this form is enabled again and the totals
        /// are recalculated with the edited items.
        /// </summary>
        private void AlablakBezarEvent()
        {
            Enabled = true;
            Szamol();
        }

        private void EgyebJuttatasokButton_Click(object sender, EventArgs e)
        {
            // This form is disabled while the sub-form is open; AlablakBezarEvent turns it back
            // on.
            Enabled = false;
            OsForm.PopupFormBeallitas(EgyebjuttatForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
        }

        private void LevonasokButton_Click(object sender, EventArgs e)
        {
            Enabled = false;
            OsForm.PopupFormBeallitas(LevonasForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
        }

        private void SzamolButton_Click(object sender, EventArgs e)
        {
            Szamol();
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                // Recalculating before stamping and saving keeps the stored results in line with
                // the current items.
                Szamol();
                szamfejtes.szDB.MODDATE = DateTime.Now;
                szamfejtes.szDB.MODNEV = Globalis.Felhasznalo.Nev;
                try
                {
                    Adatbazis.DB.SaveDB();
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    // After a failed save the database context is reset, and returning keeps the
                    // form open.
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor);
                    MsgBox.Show(String.Format("Hiba a mentés közben: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                    return;
                }
            }
            Bezaras();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // In view-only mode nothing was changed, so SzamfejtesVisszaallit is skipped.
            if (!CsakMegtekintes)
                SzamfejtesVisszaallit();
            Bezaras();
        }

        private void Bezaras()
        {
            // Listeners are notified before the form closes.
            if (BezarEvent != null)
                BezarEvent();
            Close(OsForm.MegjelenitesiMod.Lentrol);
        }

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label nevLabel;
        private Ber.GridViewControl EredmenyGridView;
        private System.Windows.Forms.Button EgyebJuttatasokButton;
        private System.Windows.Forms.Button LevonasokButton;
        private System.Windows.Forms.Button SzamolButton;
        private System.Windows.Forms.Button MentesButton;
        private System.Windows.Forms.Button MegseButton;

        /// <summary>
        /// Builds a fixed-size 170×27 button at the given position, wires the click handler and
        /// adds it to Controls. TabStop is false, so tabbing skips the buttons.
        /// </summary>
        private System.Windows.Forms.Button Gomb(string nev, string szoveg, int x, int y, EventHandler kezelo)
        {
            System.Windows.Forms.Button gomb = new System.Windows.Forms.Button();
            gomb.BackColor = System.Drawing.Color.Transparent;
            gomb.Location = new System.Drawing.Point(x, y);
            gomb.Name = nev;
            gomb.Size = new System.Drawing.Size(170, 27);
            gomb.TabStop = false;
            gomb.Text = szoveg;
            gomb.UseVisualStyleBackColor = false;
            gomb.Click += kezelo;
            Controls.Add(gomb);
            return gomb;
        }

        /// <summary>
        /// Builds the title label, the name label and a read-only two-column result grid, creates
        /// the five buttons through Gomb (which adds them to Controls itself), and sets the form to
        /// appear from the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH90 = new System.Windows.Forms.Label();
            this.nevLabel = new System.Windows.Forms.Label();
            this.EredmenyGridView = new Ber.GridViewControl();
            ((System.ComponentModel.ISupportInitialize)(this.EredmenyGridView)).BeginInit();
            this.SuspendLayout();
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1003, 35);
            this.labelFH90.Text = "Egyéb jövedelem számfejtése";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nevLabel.AutoSize = true;
            this.nevLabel.Location = new System.Drawing.Point(12, 45);
            this.nevLabel.Name = "nevLabel";
            this.EredmenyGridView.AllowUserToAddRows = false;
            this.EredmenyGridView.AllowUserToDeleteRows = false;
            this.EredmenyGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.EredmenyGridView.Columns.Add("MEGNEVEZES", "Megnevezés");
            this.EredmenyGridView.Columns.Add("OSSZEG", "Összeg");
            this.EredmenyGridView.Columns["OSSZEG"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.EredmenyGridView.Location = new System.Drawing.Point(12, 75);
            this.EredmenyGridView.Name = "EredmenyGridView";
            this.EredmenyGridView.ReadOnly = true;
            this.EredmenyGridView.RowHeadersVisible = false;
            this.EredmenyGridView.Size = new System.Drawing.Size(780, 570);
            this.EredmenyGridView.TabStop = false;
            this.EgyebJuttatasokButton = Gomb("EgyebJuttatasokButton", "Egyéb juttatások", 815, 75, this.EgyebJuttatasokButton_Click);
            this.LevonasokButton = Gomb("LevonasokButton", "Levonások", 815, 108, this.LevonasokButton_Click);
            this.SzamolButton = Gomb("SzamolButton", "Számol", 815, 558, this.SzamolButton_Click);
            this.MentesButton = Gomb("MentesButton", "Mentés (Ctrl+Ent)", 815, 591, this.MentesButton_Click);
            this.MegseButton = Gomb("MegseButton", "Mégse (Esc)", 815, 624, this.MegseButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.EredmenyGridView);
            this.Controls.Add(this.nevLabel);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SzamfejtesEgyebForm";
            this.Text = "SzamfejtesEgyebForm";
            ((System.ComponentModel.ISupportInitialize)(this.EredmenyGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
