/*
 * Lists the employment relationships that overlap the current month and whose type matches the
 * chosen payroll type, then returns the chosen one. Each row is marked if the relationship already
 * has a current payroll run for the period. The constructor fills the grid, and the filter
 * checkbox or the S key refills it. Opening the person record disables this form until that form's
 * close event reloads the grid and restores its state. OK and Megse raise FelvitelBezarEvent
 * before closing, so the caller reads AktualisJogviszony and AktualisSzamfejtes in its handler
 * while the form is still open.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

#endregion

namespace Ber
{
    /// <summary>
    /// Szemelyek listajat tartalmazo form.
    /// </summary>
    public class SzamfejtesFelvitelForm : OsForm
    {
        #region Definiciok

        /// <summary>
        /// Form bezarasarosz szukseges eventhandler definicioja.
        /// </summary>
        public delegate void FelvitelBezarEventHandler();

        /// <summary>
        /// Form bezarasakor keletkezo esemeny.
        /// </summary>
        public event FelvitelBezarEventHandler FelvitelBezarEvent;

        #endregion

        #region Valtozok

        /// <summary>
        /// Shared by all instances; GridBetoltese writes load exceptions here.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Szemelytorzs forma.
        /// </summary>
        private SzemelyTorzsForm szemelyTorzsForm;

        /// <summary>
        /// A szamfejtes tipusa.
        /// </summary>
        private Szamfejtes.Tipus szamfejtesTipus;

        /// <summary>
        /// A szamfejtes berelo.
        /// </summary>
        private Boolean berEloleg;

        #endregion

        #region Tulajdonsagok

        /// <summary>
        /// Jogviszony azonosito.
        /// </summary>
        public Int32 AktualisJogviszony { get; set; }

        /// <summary>
        /// A jogviszonyhoz hozzatartozo elozo szamfejtes azonositoja.
        /// </summary>
        public Int32? AktualisSzamfejtes { get; set; }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="SzamfejtesTipus">A szamfejtes tipusa.</param>
        /// <param name="BerEloleg">Berelo szamfejtes-e.</param>
        public SzamfejtesFelvitelForm(Szamfejtes.Tipus SzamfejtesTipus, Boolean BerEloleg)
        {
            InitializeComponent();
            // Maps the base class keyboard shortcuts to this form's buttons. Enter and Ctrl+Enter
            // both act as OK.
            BillentyukezelesOsFormon = true;
            FelvitelGomb = felvitelButton;
            ModositGomb = modositButton;
            CtrlEnterGomb = OKButton;
            EnterGomb = OKButton;
            EscGomb = MegseButton;
            szamfejtesTipus = SzamfejtesTipus;
            berEloleg = BerEloleg;
            // -1 means no relationship was chosen. It stays -1 if the form is closed with Megse or
            // OK is pressed with no current row.
            AktualisJogviszony = -1;
            AktualisSzamfejtes = null;
            // For the Egyeb type or an advance payment, the not-yet-processed filter is cleared
            // before the first load, so already processed relationships are listed too.
            if (SzamfejtesTipus == Szamfejtes.Tipus.Egyeb || berEloleg)
            {
                SzukitesCheckBox.Checked = false;
            }
            GridBetoltese(SzukitesCheckBox.Checked);
        }

        #endregion

        #region Griddel kapcsolatos fuggvenyek

        /// <summary>
        /// Grid feltoltese az adatokkal.
        /// </summary>
        private void GridBetoltese(Boolean CsakNemSzamfejtett)
        {
            // Any failure is logged and reported. The rows were already cleared, so the grid may
            // be left empty or partly filled.
            try
            {
                SzemelyDataGridView.Rows.Clear();
                SzemelyDataGridView.Columns["SZAMFEJTETT"].CellTemplate.ToolTipText =
                    "A személynek van/nincs számfejtése az aktuális időszakra";
                // The same jelleg list filters both the payroll runs and the relationships, so a
                // run is only matched against relationships of the same kind.
                var jellegek = Szamfejtes.JellegekTipusbol(szamfejtesTipus);

                // Only current runs of the active month are taken. HOKOZI must equal berEloleg, so
                // advance payment runs and regular runs never mark each other's rows.
                var aktSzamfejtesek = from szf in Adatbazis.DB.DbGalnoDor.SZAMFEJT
                                      where jellegek.Contains(szf.FOGJEL) &&
                                          szf.IDOSZAK == Globalis.AktualisHonapInt &&
                                          szf.AKTUALIS == true &&
                                          szf.HOKOZI == berEloleg
                                      select szf;

                Adatbazis.DB.Ujratolt(aktSzamfejtesek);
                // Materialized once so the per-row lookup below runs in memory.
                var szamefjtesek = aktSzamfejtesek.ToList();

                // Person ids from the vallalat context. The next query keeps only relationships
                // whose person appears there.
                IEnumerable<Int32> szemelyAzonositok = Adatbazis.DB.vallalat.SZEMELY.AsEnumerable().Select(sz => sz.SZEMELYAZ);

                DateTime honapEleje = Segedeszkoz.HonapEleje();
                DateTime honapVege = Segedeszkoz.HonapVege();

                // Overlap test against the month: entry on or before honapVege, and exit missing
                // or on or after honapEleje. An entry before the month with an exit inside it is
                // included. An exit before honapEleje is not.
                var ujJogviszonyok = from j in Adatbazis.DB.DbGalnoDor.JOGVISZONY
                                     where jellegek.Contains(j.FoglalkozasJellege) &&
                                         szemelyAzonositok.Contains(j.SZEMELYAZ) &&
                                         ((j.KILEPES == null || j.KILEPES >= honapEleje) &&
                                           j.BELEPES <= honapVege)
                                     select new
                                     {
                                         j.JOGAZON,
                                         j.SZEMELY.VEZNEV,
                                         j.SZEMELY.UTONEV,
                                         j.SZEMELY.TITULUS,
                                         j.FOGMOD,
                                         j.SZEMELY.ADOAZON,
                                         j.SZEMELY.TAJ,
                                         j.BELEPES,
                                         j.KILEPES,
                                         j.MEGJ
                                     };
                Allando.FoglalkoztatasModja foglalkoztatasModja = new Allando.FoglalkoztatasModja();
                // Rows are added in surname, then given-name order.
                foreach (var sor in ujJogviszonyok.OrderBy(j => j.VEZNEV).ThenBy(j => j.UTONEV))
                {
                    // Finds the current run for this relationship. If several match, the first one
                    // is used.
                    SZAMFEJT szf = szamefjtesek.FirstOrDefault(sz => sz.JOGAZON == sor.JOGAZON);
                    // With the filter on, relationships that already have a run are skipped. With
                    // it off, every relationship is shown.
                    if (!CsakNemSzamfejtett || szf == null)
                    {
                        // Values follow the column order set in InitializeComponent, starting with
                        // an unchecked SZAMFEJTETT. The title and a space are prefixed only when
                        // the title is not empty, for example "Dr." + "Kiss" + "Anna" gives "Dr.
                        // Kiss Anna".
                        Int32 ujSor = SzemelyDataGridView.Rows.Add(
                                0,
                                (sor.TITULUS == "" ? "" : sor.TITULUS + " ") + sor.VEZNEV + " " + sor.UTONEV,
                                foglalkoztatasModja.KeresSzoveg(sor.FOGMOD),
                                sor.ADOAZON,
                                sor.TAJ,
                                sor.BELEPES == null ? "" : sor.BELEPES.Value.toStringSpecHu(),
                                sor.KILEPES == null ? "" : sor.KILEPES.Value.toStringSpecHu(),
                                sor.MEGJ ?? "");

                        // The row tag holds JOGAZON. modositButton_Click and OKButton_Click read
                        // it.
                        SzemelyDataGridView.Rows[ujSor].Tag = sor.JOGAZON;

                        if (szf != null)
                        {
                            // The cell tag holds the run id. OKButton_Click returns it as
                            // AktualisSzamfejtes. Rows without a run keep a null tag.
                            SzemelyDataGridView.Rows[ujSor].Cells["SZAMFEJTETT"].Value = 1;
                            SzemelyDataGridView.Rows[ujSor].Cells["SZAMFEJTETT"].Tag = szf.SZAMFAZON;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a számfejtés adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        #endregion

        #region Eventek

        /// <summary>
        /// Uj szemely hozzaadasa.
        /// </summary>
        private void felvitelButton_Click(object sender, EventArgs e)
        {
            // -1 opens the person record with no existing person.
            SzemelyTorzsMegnyit(-1);
        }

        /// <summary>
        /// Kivalasztott szemely modositasa.
        /// </summary>
        private void modositButton_Click(object sender, EventArgs e)
        {
            if (SzemelyDataGridView.CurrentRow != null && SzemelyDataGridView.CurrentRow.Tag != null)
            {
                // The row holds a relationship id, so the relationship is looked up to get the
                // person id.
                JOGVISZONY jogviszony = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == (Int32)SzemelyDataGridView.CurrentRow.Tag);
                if (jogviszony != null)
                {
                    SzemelyTorzsMegnyit(jogviszony.SZEMELYAZ);
                }
            }
        }

        /// <summary>
        /// Szemelytorzs megnyitasa.
        /// </summary>
        /// <param name="szemelyAzon">A megnyitando szemely azonositoja.</param>
        private void SzemelyTorzsMegnyit(Int32 szemelyAzon = -1)
        {
            // A new person form is created on each open, and the field keeps only the latest one.
            szemelyTorzsForm = new SzemelyTorzsForm();
            szemelyTorzsForm.AktualisSzemelyAzon = szemelyAzon;
            // Esemeny letrehozasa, amit a szemely torzs form okoz bezaraskor.
            szemelyTorzsForm.SzemelyTorzsBezarEvent += new SzemelyTorzsForm.SzemelyTorzsBezarEventHandler(SzemelyTorzsBezarEvent);

            // Szemelytorzs urlap elotti forma inaktivra allitasa.
            Enabled = false;
            // Saved here and restored in SzemelyTorzsBezarEvent after the reload.
            SzemelyDataGridView.AllapotElmentese();

            // Seged form megjelenitese
            PopupFormBeallitas(szemelyTorzsForm, MegjelenitesiMod.Fentrol, false, true);
        }

        /// <summary>
        /// Szemelytorzs nezet bezarasakor lefutott esemenykezelo.
        /// </summary>
        private void SzemelyTorzsBezarEvent()
        {
            // Forma ujratoltese
            GridBetoltese(SzukitesCheckBox.Checked);

            // Must follow GridBetoltese, because the reload clears all rows and would discard the
            // restored state.
            SzemelyDataGridView.AllapotVisszatoltese(true);

            // Forma aktivra allitasa
            Enabled = true;
        }

        /// <summary>
        /// Megse gomb.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Megse sets no property, so the caller sees the values from before the form was
            // opened. The form closes only when a handler is subscribed.
            if (FelvitelBezarEvent != null)
            {
                FelvitelBezarEvent();
                Close();
            }
        }

        /// <summary>
        /// Ok gomb.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (SzemelyDataGridView.CurrentRow != null)
            {
                // Every row added by GridBetoltese has a JOGAZON tag, so the cast holds for grid
                // rows.
                AktualisJogviszony = (Int32)SzemelyDataGridView.CurrentRow.Tag;
                // For the Egyeb type or an advance payment, no previous run is returned, even if
                // the row is marked.
                if (szamfejtesTipus == Szamfejtes.Tipus.Egyeb || berEloleg)
                {
                    AktualisSzamfejtes = null;
                }
                else
                {
                    // Null when the row has no current run, otherwise its SZAMFAZON.
                    AktualisSzamfejtes = (Int32?)SzemelyDataGridView.CurrentRow.Cells["SZAMFEJTETT"].Tag;
                }
            }
            // The event is raised before Close, so the handler reads the properties set above
            // while the form is still open.
            if (FelvitelBezarEvent != null)
            {
                FelvitelBezarEvent();
                this.Close();
            }
        }

        private void SzukitesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            GridBetoltese(SzukitesCheckBox.Checked);
        }

        /// <summary>
        /// S without Ctrl toggles the filter, which reloads the grid through CheckedChanged. Other
        /// keys are left unhandled.
        /// </summary>
        private void SzamfejtesFelvitelForm_KeyDown(object sender, KeyEventArgs e)
        {
            // A key already handled by another handler is not processed again.
            if (e.Handled)
            {
                return;
            }

            e.Handled = true;

            if (e.KeyCode == Keys.S && !e.Control)
            {
                SzukitesCheckBox.Checked = !SzukitesCheckBox.Checked;
                return;
            }

            // Reset so unhandled keys continue to the other handlers.
            e.Handled = false;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SzukitesCheckBox starts checked, so by default only relationships without a run are
        /// loaded. The column order here sets the value order in Rows.Add.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.SzemelyDataGridView = new Ber.GridViewControl();
            this.modositButton = new System.Windows.Forms.Button();
            this.felvitelButton = new System.Windows.Forms.Button();
            this.SzukitesCheckBox = new System.Windows.Forms.CheckBox();
            this.SZAMFEJTETT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGMOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BELEPES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KILEPES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MEGJEGYZES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(876, 591);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(115, 27);
            this.OKButton.TabIndex = 3;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "OK (Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MegseButton.Location = new System.Drawing.Point(876, 624);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(115, 27);
            this.MegseButton.TabIndex = 5;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1003, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Új számfejtés felvitele";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SzemelyDataGridView
            // 
            this.SzemelyDataGridView.AllowUserToAddRows = false;
            this.SzemelyDataGridView.AllowUserToDeleteRows = false;
            this.SzemelyDataGridView.AtugorjaNemolvashatoCellakat = false;
            this.SzemelyDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SzemelyDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.SzemelyDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SzemelyDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SZAMFEJTETT,
            this.NEV,
            this.FOGMOD,
            this.ADOAZON,
            this.TAJ,
            this.BELEPES,
            this.KILEPES,
            this.MEGJEGYZES});
            this.SzemelyDataGridView.ComboBoxLenyilik = false;
            this.SzemelyDataGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SzemelyDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.SzemelyDataGridView.DynamicBackGround = true;
            this.SzemelyDataGridView.errorProvider = null;
            this.SzemelyDataGridView.KeresesEngedelyezett = true;
            this.SzemelyDataGridView.Location = new System.Drawing.Point(12, 38);
            this.SzemelyDataGridView.MultiSelect = false;
            this.SzemelyDataGridView.Name = "SzemelyDataGridView";
            this.SzemelyDataGridView.NemKellCombotNyitniLegkozelebb = false;
            this.SzemelyDataGridView.ReadOnly = true;
            this.SzemelyDataGridView.RowHeadersVisible = false;
            this.SzemelyDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SzemelyDataGridView.Size = new System.Drawing.Size(979, 547);
            this.SzemelyDataGridView.TabIndex = 1;
            this.SzemelyDataGridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // modositButton
            // 
            this.modositButton.BackColor = System.Drawing.Color.Transparent;
            this.modositButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.modositButton.Location = new System.Drawing.Point(211, 612);
            this.modositButton.Name = "modositButton";
            this.modositButton.Size = new System.Drawing.Size(182, 27);
            this.modositButton.TabIndex = 33;
            this.modositButton.Text = "Személy módosítása (M)";
            this.modositButton.UseVisualStyleBackColor = false;
            this.modositButton.Click += new System.EventHandler(this.modositButton_Click);
            // 
            // felvitelButton
            // 
            this.felvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.felvitelButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.felvitelButton.Location = new System.Drawing.Point(12, 612);
            this.felvitelButton.Name = "felvitelButton";
            this.felvitelButton.Size = new System.Drawing.Size(182, 27);
            this.felvitelButton.TabIndex = 32;
            this.felvitelButton.Text = "Új személy felvitele (F)";
            this.felvitelButton.UseVisualStyleBackColor = false;
            this.felvitelButton.Click += new System.EventHandler(this.felvitelButton_Click);
            // 
            // SzukitesCheckBox
            // 
            this.SzukitesCheckBox.AutoSize = true;
            this.SzukitesCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.SzukitesCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SzukitesCheckBox.Checked = true;
            this.SzukitesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SzukitesCheckBox.Location = new System.Drawing.Point(421, 616);
            this.SzukitesCheckBox.Name = "SzukitesCheckBox";
            this.SzukitesCheckBox.Size = new System.Drawing.Size(361, 20);
            this.SzukitesCheckBox.TabIndex = 34;
            this.SzukitesCheckBox.Text = "Szűkítés még nem számfejtett jogviszonyokra (S):";
            this.SzukitesCheckBox.UseVisualStyleBackColor = false;
            this.SzukitesCheckBox.CheckedChanged += new System.EventHandler(this.SzukitesCheckBox_CheckedChanged);
            // 
            // SZAMFEJTETT
            // 
            this.SZAMFEJTETT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SZAMFEJTETT.HeaderText = "Számfejtett";
            this.SZAMFEJTETT.Name = "SZAMFEJTETT";
            this.SZAMFEJTETT.ReadOnly = true;
            this.SZAMFEJTETT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SZAMFEJTETT.Width = 92;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            // 
            // FOGMOD
            // 
            this.FOGMOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FOGMOD.HeaderText = "Foglalkoztatás módja";
            this.FOGMOD.Name = "FOGMOD";
            this.FOGMOD.ReadOnly = true;
            this.FOGMOD.Width = 157;
            // 
            // ADOAZON
            // 
            this.ADOAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOAZON.HeaderText = "Adóazonosító";
            this.ADOAZON.Name = "ADOAZON";
            this.ADOAZON.ReadOnly = true;
            this.ADOAZON.Width = 121;
            // 
            // TAJ
            // 
            this.TAJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TAJ.HeaderText = "TAJ szám";
            this.TAJ.Name = "TAJ";
            this.TAJ.ReadOnly = true;
            this.TAJ.Width = 87;
            // 
            // BELEPES
            // 
            this.BELEPES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.BELEPES.HeaderText = "Belépés";
            this.BELEPES.Name = "BELEPES";
            this.BELEPES.ReadOnly = true;
            this.BELEPES.Width = 83;
            // 
            // KILEPES
            // 
            this.KILEPES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KILEPES.HeaderText = "Kilépés";
            this.KILEPES.Name = "KILEPES";
            this.KILEPES.ReadOnly = true;
            this.KILEPES.Width = 78;
            // 
            // MEGJEGYZES
            // 
            this.MEGJEGYZES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MEGJEGYZES.HeaderText = "Megjegyzés";
            this.MEGJEGYZES.Name = "MEGJEGYZES";
            this.MEGJEGYZES.ReadOnly = true;
            this.MEGJEGYZES.Width = 110;
            // 
            // SzamfejtesFelvitelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.SzukitesCheckBox);
            this.Controls.Add(this.modositButton);
            this.Controls.Add(this.felvitelButton);
            this.Controls.Add(this.SzemelyDataGridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.OKButton);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Balrol;
            this.Name = "SzamfejtesFelvitelForm";
            this.Text = "SzamfejtesFelvitelForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtesFelvitelForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private Button OKButton;
        private Button MegseButton;
        private Label labelFH90;
        private GridViewControl SzemelyDataGridView;
        private Button modositButton;
        private Button felvitelButton;
        private CheckBox SzukitesCheckBox;
        /// <summary>
        /// Its name is used as a string key in GridBetoltese and OKButton_Click.
        /// </summary>
        private DataGridViewCheckBoxColumn SZAMFEJTETT;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn FOGMOD;
        private DataGridViewTextBoxColumn ADOAZON;
        private DataGridViewTextBoxColumn TAJ;
        private DataGridViewTextBoxColumn BELEPES;
        private DataGridViewTextBoxColumn KILEPES;
        private DataGridViewTextBoxColumn MEGJEGYZES;
    }
}
