/*
 * Shows the companies the current user may access, leaving out the current company and the example
 * company, and lets the user pick one and tick which data groups to copy from it into the current
 * company. On OK the chosen groups are processed in turn: the calendar replaces the target's rows
 * for the same years, and the other groups add only source rows whose key the target does not
 * already have. All deletions and clones are saved together in one SaveDB call. Both a successful
 * run and a cancel close the form through Bezaras, which raises BezarEvent first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Cégszintű adatok átvétele egy másik cégtől az aktuális cégbe (Adatbazis.SorokKlonozasa):
    /// naptár (az átvett évek naptára lecserélődik), költséghelyek, kontírozási beállítások és a
    /// jelenléti ív import beállításai (a meglévő kódú sorok maradnak).
    /// </summary>
    public class AdatokAtveteleCegtolForm : OsForm
    {
        /// <summary>
        /// Raised by Bezaras just before Close, both after a successful transfer and on cancel; the
        /// error path returns without raising it.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public AdatokAtveteleCegtolForm()
        {
            InitializeComponent();
            // Hands keyboard handling to the base form, with OKButton as the Ctrl+Enter button and
            // MegseButton as the Esc button, matching their captions.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EscGomb = MegseButton;
            string aktualis = Adatbazis.DB.vallalat.VAzon;
            foreach (VALLAL v in Globalis.Felhasznalo.EngedelyezettVallalatok()
                .Where(v => v.VAzon != aktualis && v.VAzon != Adatbazis.DB.PeldaCegVAzon).OrderBy(v => v.VNEV))
            {
                // The grid rows are sorted by VNEV because of the OrderBy above.
                int sor = CegGridView.Rows.Add(v.VAzon, v.VNEV);
                // OKButton_Click reads the VAzon back from Tag as the source company, and a
                // missing Tag means no company was chosen.
                CegGridView.Rows[sor].Tag = v.VAzon;
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the list is empty, for example when the user may access no
            // other company.
            if (CegGridView.CurrentRow == null || CegGridView.CurrentRow.Tag == null)
            {
                MsgBox.Show("Válassza ki a céget, amelytől az adatokat átveszi!", "Adatok átvétele");
                return;
            }
            string forras = (string)CegGridView.CurrentRow.Tag;
            string cel = Adatbazis.DB.vallalat.VAzon;
            if (MsgBox.Show("Átveszi a kijelölt adatokat a(z) " + CegGridView.CurrentRow.Cells["VNEV"].Value + " cégtől?", "Adatok átvétele",
                MsgButtons.YesNo, MsgBoxIcon.Question) != MsgBoxDialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                if (NaptarCheckBox.Checked)
                {
                    // For example, if the source has 2023 and 2024 and the target has 2022 and
                    // 2023, the target's 2023 rows are deleted, 2022 is kept, and every source row
                    // for 2023 and 2024 is cloned.
                    List<short> evek = Adatbazis.DB.DbGalnoDor.NAPTAR.Where(n => n.VAzon == forras).Select(n => n.EV).Distinct().ToList();
                    foreach (NAPTAR regi in Adatbazis.DB.DbGalnoDor.NAPTAR.Where(n => n.VAzon == cel && evek.Contains(n.EV)).ToList())
                        Adatbazis.DB.DbGalnoDor.DeleteObject(regi);
                    Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.DbGalnoDor.NAPTAR.Where(n => n.VAzon == forras).ToList(), cel, "VAzon");
                }
                if (KoltseghelyCheckBox.Checked)
                {
                    // ToList loads the source rows before the filter, so the Contains check runs
                    // in memory. Source cost centres whose Kod the target already has are skipped,
                    // and those target rows stay unchanged.
                    List<string> kodok = Adatbazis.DB.DbGalnoDor.KTGHELY.Where(k => k.VAzon == cel).Select(k => k.Kod).ToList();
                    Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.DbGalnoDor.KTGHELY.Where(k => k.VAzon == forras).ToList()
                        .Where(k => !kodok.Contains(k.Kod)).ToList(), cel, "VAzon");
                }
                if (KontirCheckBox.Checked)
                {
                    List<string> azonok = Adatbazis.DB.DbGalnoDor.KontirElemAdat.Where(k => k.Vazon == cel).Select(k => k.KontirAzon).ToList();
                    // This table's company column is named Vazon, so that spelling is passed as
                    // the column to set.
                    Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.DbGalnoDor.KontirElemAdat.Where(k => k.Vazon == forras).ToList()
                        .Where(k => !azonok.Contains(k.KontirAzon)).ToList(), cel, "Vazon");
                }
                if (OLMCheckBox.Checked)
                {
                    // Sorszam is nullable, so a source row with a null Sorszam is skipped when the
                    // target already has a row with a null Sorszam.
                    List<int?> sorszamok = Adatbazis.DB.DbGalnoDor.OLMImportBeallitas.Where(o => o.VAzon == cel).Select(o => o.Sorszam).ToList();
                    Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.DbGalnoDor.OLMImportBeallitas.Where(o => o.VAzon == forras).ToList()
                        .Where(o => !sorszamok.Contains(o.Sorszam)).ToList(), cel, "VAzon");
                }
                // The deletions made for the calendar stay pending until this single save,
                // together with every clone.
                Adatbazis.DB.SaveDB(true, true);
                log.InfoFormat("Adatok atvetele: {0} -> {1} ({2})", forras, cel, Globalis.Felhasznalo.Nev);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // After logging, the context is reset through AdatbazisContextReset and the form
                // stays open; the return skips the success message and Bezaras.
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);
                MsgBox.Show("Hiba az adatok átvétele közben: " + ex.Message, "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return;
            }
            finally
            {
                // Runs on both paths, so the wait cursor never stays on after an error.
                Cursor = Cursors.Default;
            }
            MsgBox.Show("Az adatok átvétele megtörtént.", "Adatok átvétele");
            Bezaras();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Bezaras();
        }

        private void Bezaras()
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        private System.Windows.Forms.Label cimLabel;
        private Ber.GridViewControl CegGridView;
        private System.Windows.Forms.CheckBox NaptarCheckBox;
        private System.Windows.Forms.CheckBox KoltseghelyCheckBox;
        private System.Windows.Forms.CheckBox KontirCheckBox;
        private System.Windows.Forms.CheckBox OLMCheckBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;

        /// <summary>
        /// Each group checkbox starts checked at x = 600 and adds itself to Controls.
        /// InitializeComponent places them at y = 50, 80, 110 and 140 and does not add them to
        /// Controls again.
        /// </summary>
        private System.Windows.Forms.CheckBox Jelolo(string nev, string szoveg, int y)
        {
            System.Windows.Forms.CheckBox jelolo = new System.Windows.Forms.CheckBox();
            jelolo.AutoSize = true;
            jelolo.Checked = true;
            jelolo.Location = new System.Drawing.Point(600, y);
            jelolo.Name = nev;
            jelolo.Text = szoveg;
            Controls.Add(jelolo);
            return jelolo;
        }

        private void InitializeComponent()
        {
            this.cimLabel = new System.Windows.Forms.Label();
            this.CegGridView = new Ber.GridViewControl();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.CegGridView)).BeginInit();
            this.SuspendLayout();
            this.cimLabel.BackColor = System.Drawing.Color.Transparent;
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cimLabel.Name = "cimLabel";
            this.cimLabel.Size = new System.Drawing.Size(1003, 35);
            this.cimLabel.Text = "Adatok átvétele másik cégtől";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CegGridView.AllowUserToAddRows = false;
            this.CegGridView.AllowUserToDeleteRows = false;
            this.CegGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.CegGridView.Columns.Add("VAZON", "Azonosító");
            this.CegGridView.Columns.Add("VNEV", "Cég neve");
            this.CegGridView.Location = new System.Drawing.Point(12, 45);
            this.CegGridView.MultiSelect = false;
            this.CegGridView.Name = "CegGridView";
            this.CegGridView.ReadOnly = true;
            this.CegGridView.RowHeadersVisible = false;
            this.CegGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CegGridView.Size = new System.Drawing.Size(570, 606);
            this.CegGridView.TabIndex = 1;
            this.NaptarCheckBox = Jelolo("NaptarCheckBox", "Naptár", 50);
            this.KoltseghelyCheckBox = Jelolo("KoltseghelyCheckBox", "Költséghelyek", 80);
            this.KontirCheckBox = Jelolo("KontirCheckBox", "Kontírozási beállítások", 110);
            this.OLMCheckBox = Jelolo("OLMCheckBox", "Jelenléti ív import beállításai", 140);
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(876, 591);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(115, 27);
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Átvétel (Ctrl+Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(876, 624);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(115, 27);
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.CegGridView);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.cimLabel);
            this.Name = "AdatokAtveteleCegtolForm";
            this.Text = "AdatokAtveteleCegtolForm";
            ((System.ComponentModel.ISupportInitialize)(this.CegGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
