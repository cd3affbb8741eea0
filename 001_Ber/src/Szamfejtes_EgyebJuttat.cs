/*
 * Shows and edits the SZEJUT rows of one Szamfejtes in a grid, and keeps each row's SZEJUT entity
 * in that row's Tag. On Load the NEV combo is filled from EGYEBJUT, and when the form is shown
 * GridBetoltese builds the rows from szamfejtes.szDB.SZEJUT. An edit passes through three handlers
 * in turn. CellBeginEdit sets the Kezi state of OSSZEG, ALAP and BERENKIVULI, CellValidating
 * checks the typed text into ErrorText, and CellValidated writes the entity, saves new ones and
 * recomputes every row through szamfejtes. Closing validates the grid, saves the database and
 * raises BezarEvent. F1 opens an EgyebJuttatasokForm popup, whose chosen item is written into the
 * current row when the popup closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Ber;
using log4net;
using log4net.Core;
using ClassExtensions;
using static Ber.Allando;


namespace Ber
{
    /// <summary>
    /// Works as a popup child form. It closes only by hiding itself and raising BezarEvent, and
    /// CsakMegtekintes turns it into a view-only form.
    /// </summary>
    public class Szamfejtes_EgyebJuttat : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// These three strings are both grid column Names and the keys passed to Kezi, Kezire and
        /// Automatikusra, so they must match the Names set in InitializeComponent.
        /// </summary>
        private static readonly string C_OSSZEG = "OSSZEG";
        private static readonly string C_ALAP = "ALAP";
        private static readonly string C_BERENKIVULI = "BERENKIVULI";
        /// <summary>
        /// Raised only from BezarButton_Click. With no subscriber, the button saves but neither
        /// hides the form nor raises anything.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        private System.ComponentModel.IContainer components = null;
        private GroupBoxControl groupBox3;
        public GridViewControl GridView;
        private System.Windows.Forms.Button BezarButton;
        private System.Windows.Forms.Button TorlesButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewComboBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ARFOLYAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn EURO;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALAPTIPUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn BERENKIVULI;

        /// <summary>
        /// Comes from the constructor. It supplies the szDB.SZEJUT rows and the calculation methods
        /// that CellValidated and SorUjraszamolas call.
        /// </summary>
        Szamfejtes szamfejtes;
        /// <summary>
        /// Kept after F1 so that EgyebJuttatasokBezarva can read the AktualisEgyebJutAzon chosen in
        /// the popup.
        /// </summary>
        EgyebJuttatasokForm egyebJuttatasokForm;
        /// <summary>
        /// Row index saved at F1 time and restored after the grid is rebuilt, but only if the index
        /// is still inside the row count.
        /// </summary>
        int utolsoAktivSorIndex;

        /// <summary>
        /// When true, the Törlés button is disabled, MegjelentEvent makes the grid read-only, F1 is
        /// ignored, closing skips validation and saving, and user row deletion does not touch the
        /// database.
        /// </summary>
        public bool CsakMegtekintes { get; set; }

        public Szamfejtes_EgyebJuttat(Szamfejtes Szamfejtes, bool csakMegtekintes)
        {
            // Must run first, because the lines below use BezarButton, TorlesButton and GridView,
            // which it creates.
            InitializeComponent();
            // The base form's key handling makes Ctrl-Enter press BezarButton and the delete
            // shortcut press TorlesButton.
            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = BezarButton;
            this.CtrlTorlesGomb = TorlesButton;
            GridView.AtugorjaNemolvashatoCellakat = true;
            CsakMegtekintes = csakMegtekintes;
            if (CsakMegtekintes)
            {
                TorlesButton.Enabled = false;
            }
            this.szamfejtes = Szamfejtes;
            // InitializeComponent sets GridView.errorProvider to null, so this assignment after it
            // is the one that links the grid to errorProviderAll.
            GridView.errorProvider = errorProviderAll;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order in which columns are added here (KOD, NEV, NAP, ARFOLYAM, EURO, OSSZEG,
        /// ALAPTIPUS, ALAP, BERENKIVULI) is the positional order that GridBetoltese relies on in
        /// Rows.Add.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox3 = new GroupBoxControl();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            this.GridView = new GridViewControl();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ARFOLYAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EURO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALAPTIPUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BERENKIVULI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.BorderColor = System.Drawing.Color.Gray;
            this.groupBox3.Controls.Add(this.TorlesButton);
            this.groupBox3.Controls.Add(this.BezarButton);
            this.groupBox3.Controls.Add(this.GridView);
            this.groupBox3.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBox3.GradientStartColor = System.Drawing.Color.White;
            this.groupBox3.HeaderBoxFill = false;
            this.groupBox3.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBox3.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBox3.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBox3.HeaderText = "Egyéb juttatások, külföldi kiküldetés";
            this.groupBox3.Image = null;
            this.groupBox3.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBox3.IsInfoBox = false;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.MinimumSize = new System.Drawing.Size(283, 25);
            this.groupBox3.ModernStyle = true;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(938, 257);
            this.groupBox3.TabIndex = 7;
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(641, 230);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(125, 25);
            this.TorlesButton.TabIndex = 30;
            this.TorlesButton.Text = "Törlés (Ctrl-T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // BezarButton
            // 
            this.BezarButton.BackColor = System.Drawing.Color.Transparent;
            this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BezarButton.Location = new System.Drawing.Point(772, 230);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(138, 25);
            this.BezarButton.TabIndex = 26;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.UseVisualStyleBackColor = false;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.NEV,
            this.NAP,
            this.ARFOLYAM,
            this.EURO,
            this.OSSZEG,
            this.ALAPTIPUS,
            this.ALAP,
            this.BERENKIVULI});
            this.GridView.ComboBoxLenyilik = true;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = false;
            this.GridView.Location = new System.Drawing.Point(6, 23);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(904, 201);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridView_CellBeginEdit);
            this.GridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEndEdit);
            this.GridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEnter);
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            this.GridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.GridView_UserDeletedRow);
            this.GridView.Validating += new System.ComponentModel.CancelEventHandler(this.GridView_Validating);
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.NullValue = null;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle2;
            this.KOD.HeaderText = "Kód";
            this.KOD.MaxInputLength = 4;
            this.KOD.Name = "KOD";
            this.KOD.Width = 57;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NEV.DefaultCellStyle = dataGridViewCellStyle3;
            this.NEV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            // 
            // NAP
            // 
            this.NAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.NAP.DefaultCellStyle = dataGridViewCellStyle4;
            this.NAP.HeaderText = "Nap";
            this.NAP.MaxInputLength = 10;
            this.NAP.Name = "NAP";
            this.NAP.Width = 58;
            // 
            // ARFOLYAM
            // 
            this.ARFOLYAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ARFOLYAM.DefaultCellStyle = dataGridViewCellStyle5;
            this.ARFOLYAM.HeaderText = "Árfolyam";
            this.ARFOLYAM.MaxInputLength = 12;
            this.ARFOLYAM.Name = "ARFOLYAM";
            this.ARFOLYAM.Width = 90;
            // 
            // EURO
            // 
            this.EURO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.EURO.DefaultCellStyle = dataGridViewCellStyle6;
            this.EURO.HeaderText = "Euró";
            this.EURO.MaxInputLength = 12;
            this.EURO.Name = "EURO";
            this.EURO.Width = 62;
            // 
            // OSSZEG
            // 
            this.OSSZEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.OSSZEG.DefaultCellStyle = dataGridViewCellStyle7;
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.MaxInputLength = 12;
            this.OSSZEG.Name = "OSSZEG";
            this.OSSZEG.Width = 80;
            // 
            // ALAPTIPUS
            // 
            this.ALAPTIPUS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ALAPTIPUS.HeaderText = "";
            this.ALAPTIPUS.Name = "ALAPTIPUS";
            this.ALAPTIPUS.ReadOnly = true;
            this.ALAPTIPUS.Width = 21;
            // 
            // ALAP
            // 
            this.ALAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.ALAP.DefaultCellStyle = dataGridViewCellStyle8;
            this.ALAP.HeaderText = "Alap";
            this.ALAP.MaxInputLength = 12;
            this.ALAP.Name = "ALAP";
            this.ALAP.Width = 61;
            // 
            // BERENKIVULI
            // 
            this.BERENKIVULI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.BERENKIVULI.DefaultCellStyle = dataGridViewCellStyle9;
            this.BERENKIVULI.HeaderText = "Bérenkívüli";
            this.BERENKIVULI.MaxInputLength = 12;
            this.BERENKIVULI.Name = "BERENKIVULI";
            this.BERENKIVULI.Width = 102;
            // 
            // Szamfejtes_EgyebJuttat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 259);
            this.Controls.Add(this.groupBox3);
            this.Name = "Szamfejtes_EgyebJuttat";
            this.Text = "SzamfejtesAlkalmazott_EgyebJuttat";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.Szamfejtes_EgyebJuttat_MegjelentEvent);
            this.Load += new System.EventHandler(this.SzamfejtesAlkalmazott_EgyebJuttat_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtesAlkalmazott_EgyebJuttat_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }
 
        /// <summary>
        /// Rebuilds the grid from scratch with one row per SZEJUT in ascending ID order, and stores
        /// each entity in the row Tag so that editing and deletion can reach it.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                GridView.Rows.Clear();

                foreach (SZEJUT sze in szamfejtes.szDB.SZEJUT.OrderBy(sze => sze.ID))
                {
                    int ujIndex;
                    // The code goes into KOD as text. The same EGYEBAZ goes into NEV as the value
                    // matched against the combo's Azon member.
                    string mindharom = sze.EGYEBAZ.ToString();
                    // Zero and null are both shown as an empty cell. For example, NAP = 0 displays
                    // as "", and so do ARFOLYAM and EURO.
                    string nap = (sze.NAP == 0 || sze.NAP == null ? "" : sze.NAP.ToString());
                    string ar = (sze.ARFOLYAM == 0 || sze.ARFOLYAM == null ? "" : ((decimal)sze.ARFOLYAM).toStringHu());
                    string eu = (sze.EURO == 0 || sze.EURO == null ? "" : ((decimal)sze.EURO).toStringHu());
                    string osszeg = sze.OSSZEG.toStringOsszeg();
                    // A manual value wins over the computed one. For example, with KeziAdoAlap
                    // 5000 and AdoAlap 8000, the ALAP cell shows 5000. BERENKIVULI follows the
                    // same rule.
                    string alap = (sze.KeziAdoAlap != null ? (sze.KeziAdoAlap ?? 0).toStringOsszeg() : sze.AdoAlap.toStringOsszeg());
                    string berenkivuli = (sze.KeziBerenKivuliOsszeg != null ? (sze.KeziBerenKivuliOsszeg ?? 0).toStringOsszeg() : sze.BerenKivuliOsszeg.toStringOsszeg());

                    // The seventh value is a blank ALAPTIPUS, which
                    // SorBeallitasSzamitasiModSzerint fills in next.
                    ujIndex = GridView.Rows.Add(mindharom, sze.EGYEBAZ, nap, ar, eu, osszeg, "", alap, berenkivuli);
                    GridView.Rows[ujIndex].Tag = sze;
                    // Sets the label and the cell states from the row's EGYEBJUT before the Kezire
                    // calls below restore the manual columns.
                    SorBeallitasSzamitasiModSzerint(ujIndex);

                    // A non-null Kezi* field on the entity is what marks a column as manual again
                    // after a reload.
                    if (sze.KeziAdoAlap != null)
                    {
                        Kezire(ujIndex, C_ALAP, GridView);
                    }
                    if (sze.KeziBerenKivuliOsszeg != null)
                    {
                        Kezire(ujIndex, C_BERENKIVULI, GridView);
                    }
                    if (sze.KeziOsszeg != null)
                    {
                        Kezire(ujIndex, C_OSSZEG, GridView);
                    }

                }
            }
            catch (Exception e)
            {
                // Rows added before the exception stay in the grid, and the user only sees a
                // message.
                log.Error(e);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        void Szamfejtes_EgyebJuttat_MegjelentEvent()
        {
            // Rows are loaded at display time. NEV cell values display through the combo items
            // that GridComboBetoltese adds on Load.
            GridBetoltese();
            GridView.ReadOnly = CsakMegtekintes;
            GridView.ComboBoxLenyilik = !CsakMegtekintes;
            this.ActiveControl = GridView;
            // The first row gets the cursor when the grid has any row. A read-only grid has no
            // new-row placeholder.
            if (GridView.Rows.Count > 0)
                GridView.CurrentCell = GridView.Rows[0].Cells[0];
        }


        /// <summary>
        /// In edit mode the save runs only when validation finds no grid error. In both modes the
        /// form hides and BezarEvent is raised only if someone subscribes.
        /// </summary>
        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                // ValidateChildren runs GridView_Validating, which sets or clears the "Hibás
                // mezők!" error on errorProviderAll that VaneHiba then inspects.
                ValidateChildren();
                Control hibasControl;
                // When VaneHiba returns false, the offending control goes to HibasKontrolKezeles,
                // and the method returns with nothing saved and the form left open.
                if (!VaneHiba(this, errorProviderAll, out hibasControl))
                {
                    HibasKontrolKezeles(hibasControl);
                    return;
                }
                Adatbazis.DB.SaveDB(true, true);
            }

            if (BezarEvent != null)
            {
                // The form is hidden before subscribers are notified.
                Eltuntet();
                BezarEvent();
            }
        }


        private void SzamfejtesAlkalmazott_EgyebJuttat_Load(object sender, EventArgs e)
        {
            GridComboBetoltese();
        }

        /// <summary>
        /// Rebuilds the NEV combo list, using Azon as the stored value and Szoveg as the shown
        /// text.
        /// </summary>
        private void GridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn NEVCombo = (DataGridViewComboBoxColumn)GridView.Columns["NEV"];
                NEVCombo.Items.Clear();
                NEVCombo.ValueMember = "Azon";
                NEVCombo.DisplayMember = "Szoveg";
                // The leading 0/"" item is the empty choice. CellValidating rejects it as an empty
                // name, and CellValidated treats 0 as an empty row.
                NEVCombo.Items.Add(new AzonSzoveg<int, string>(0, ""));

                // Items belong either to the current company's VAzon or to no company (VAzon
                // null).
                foreach (EGYEBJUT ej in Adatbazis.DB.DbGalnoDor.EGYEBJUT.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null))
                {
                    // NemOsszevon2 items are never listed. For a SzamfejtesEgyszerusitett only
                    // Osszevon1, NemPenzbeni3 and Adomentes6 pass. For example, an Ekho5 item is
                    // listed for an ordinary calculation but not for a simplified one.
                    if (ej.SzamitasiMod != (string)Allando.EgyebjutSzamitasiMod.NemOsszevon2)
                        if (!(szamfejtes is SzamfejtesEgyszerusitett && ej.SzamitasiMod != (string)Allando.EgyebjutSzamitasiMod.Osszevon1 &&
                                                                      ej.SzamitasiMod != (string)Allando.EgyebjutSzamitasiMod.NemPenzbeni3 &&
                                                                      ej.SzamitasiMod != (string)Allando.EgyebjutSzamitasiMod.Adomentes6 ))
                        {
                            NEVCombo.Items.Add(new AzonSzoveg<int, string>(ej.EGYEBAZ, ej.EGYEBNEV));
                        }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        /// <summary>
        /// Handles F1 only when a current row exists and the form is editable. Any other key is
        /// left unhandled.
        /// </summary>
        private void SzamfejtesAlkalmazott_EgyebJuttat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
                return;

            if (e.KeyCode == Keys.F1 && GridView.CurrentRow != null && !CsakMegtekintes)
            {
                e.Handled = true;
                egyebJuttatasokForm = new EgyebJuttatasokForm(true);
                utolsoAktivSorIndex = GridView.CurrentRow.Index;
                int EGYEBAZ;
                // The current NEV value becomes the popup's starting item. A null value gives 0,
                // and so does text that does not parse.
                int.TryParse((GridView.CurrentRow.Cells["NEV"].Value ?? 0).ToString(), out EGYEBAZ);
                egyebJuttatasokForm.AktualisEgyebJutAzon = EGYEBAZ;
                // This form stays disabled until EgyebJuttatasokBezarva enables it again.
                this.Enabled = false;
                egyebJuttatasokForm.EgyebJuttatasokBezarEvent += new EgyebJuttatasokForm.EgyebJuttatasokBezarEventHandler(EgyebJuttatasokBezarva);
                PopupFormBeallitas(egyebJuttatasokForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
            }
            else e.Handled = false;
        }

        /// <summary>
        /// Handling DataError stops the grid's default error dialog. Cancel false lets the grid go
        /// on rather than hold the cell in edit.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// The cells still hold their old values, and e.FormattedValue is the new text. Each check
        /// writes ErrorText rather than cancelling, so the cell can always be left.
        /// </summary>
        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The new-row placeholder is checked only as a whole, in GridView_Validating.
            if (GridView.Rows[e.RowIndex].IsNewRow) return;
            DataGridViewRow ac_sor = GridView.Rows[e.RowIndex];
            DataGridViewCell ac_cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                if (e.FormattedValue.ToString() == "")
                {
                    ac_cell.ErrorText = "A megnevezes nem lehet üres!";
                }
                else
                {
                    // Choosing a different item blanks every other cell in the row, KOD and
                    // ALAPTIPUS included. Picking the same item again keeps them.
                    if (e.FormattedValue.ToString() != GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString())
                    {
                        foreach (DataGridViewCell cell in GridView.Rows[e.RowIndex].Cells)
                        {
                            if (cell.OwningColumn.Name != "NEV")
                            {
                                cell.Value = null;
                                cell.ErrorText = "";
                            }
                        }
                    }
                    ac_cell.ErrorText = "";
                }
            }

            // These start from the cells' current contents. The branch for the edited column then
            // replaces just its own variable with the parsed new text.
            int kod = 0;
            int.TryParse(GridView.Rows[e.RowIndex].Cells["KOD"].FormattedValue.ToString(), out kod);
            short nap = 0;
            short.TryParse(GridView.Rows[e.RowIndex].Cells["NAP"].FormattedValue.ToString(), out nap);
            decimal arfolyam = GridView.Rows[e.RowIndex].Cells["ARFOLYAM"].FormattedValue.ToString().toDecimal();
            decimal euro = GridView.Rows[e.RowIndex].Cells["EURO"].FormattedValue.ToString().toDecimal();
            decimal osszeg = GridView.Rows[e.RowIndex].Cells[C_OSSZEG].FormattedValue.ToString().toDecimal();
            decimal alap = GridView.Rows[e.RowIndex].Cells[C_ALAP].FormattedValue.ToString().toDecimal();
            decimal berenkivuli = GridView.Rows[e.RowIndex].Cells[C_BERENKIVULI].FormattedValue.ToString().toDecimal();

            if (GridView.Columns[e.ColumnIndex].Name == "KOD")
            {
                // Empty input skips parsing, so the lookup below uses the code the cell already
                // held, or 0 if it held none.
                if (e.FormattedValue.ToString() != "" && !int.TryParse(e.FormattedValue.ToString(), out kod))
                {
                    ac_cell.ErrorText = "Hibas kód érték!";
                }
                else if (Adatbazis.DB.DbGalnoDor.EGYEBJUT.FirstOrDefault(ej => ej.EGYEBAZ == kod) == null)
                {
                    ac_cell.ErrorText = "Nem létező kód érték!";
                }
                else
                {
                    // A valid code selects the matching NEV item, so typing a code and picking a
                    // name lead to the same row.
                    GridView.Rows[e.RowIndex].Cells["NEV"].Value = kod;
                    ac_cell.ErrorText = "";
                }
            }

            // NAP, ARFOLYAM, EURO and BERENKIVULI are checked only when their cell is editable.
            if (GridView.Columns[e.ColumnIndex].Name == "NAP" && !ac_cell.ReadOnly)
            {
                if (!short.TryParse(e.FormattedValue.ToString(), out nap))
                {
                    ac_cell.ErrorText = "Hibas nap érték!";
                }
                else
                {
                    ac_cell.ErrorText = "";
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == "ARFOLYAM" && !ac_cell.ReadOnly)
            {
                if (!e.FormattedValue.ToString().tryToDecimal(out arfolyam))
                {
                    ac_cell.ErrorText = "Hibas árfolyam érték!";
                }
                else
                {
                    ac_cell.ErrorText = "";
                }
            }

            if (GridView.Columns[e.ColumnIndex].Name == "EURO" && !ac_cell.ReadOnly)
            {
                if (!e.FormattedValue.ToString().tryToDecimal(out euro))
                {
                    ac_cell.ErrorText = "Hibas euró összeg érték!";
                }
                else
                {
                    ac_cell.ErrorText = "";
                }
            }

            if (GridView.Columns[e.ColumnIndex].Name == C_OSSZEG)
            {
                if (!e.FormattedValue.ToString().tryToDecimal(out osszeg))
                {
                    // A blank total is not an error. It sends the column back to automatic, and
                    // first all three columns when all three are manual.
                    if (e.FormattedValue.ToString().Trim() == "")
                    {
                        HaMindharomKeziAutomatikusra(e.RowIndex);
                        Automatikusra(e.RowIndex, C_OSSZEG, GridView);
                    }
                    else
                    {
                        ac_cell.ErrorText = "Hibas összeg érték!";
                    }
                }
                else
                {
                    ac_cell.ErrorText = "";
                }
            }

            if (GridView.Columns[e.ColumnIndex].Name == C_ALAP)
            {
                if (!e.FormattedValue.ToString().tryToDecimal(out alap))
                {
                    if (e.FormattedValue.ToString().Trim() == "")
                    {
                        HaMindharomKeziAutomatikusra(e.RowIndex);
                        Automatikusra(e.RowIndex, C_ALAP, GridView);
                    }
                    else
                    {
                        ac_cell.ErrorText = "Hibas adóalap érték!";
                    }
                }
                else if (alap > osszeg)
                {
                    ac_cell.ErrorText = "Az adóalap nem lehet nagyobb az összegnél!";
                }
                else
                {
                    ac_cell.ErrorText = "";
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == C_BERENKIVULI && !ac_cell.ReadOnly)
            {
                if (!e.FormattedValue.ToString().tryToDecimal(out berenkivuli))
                {
                    if (e.FormattedValue.ToString().Trim() == "")
                    {
                        HaMindharomKeziAutomatikusra(e.RowIndex);
                        Automatikusra(e.RowIndex, C_BERENKIVULI, GridView);
                    }
                    else
                    {
                        ac_cell.ErrorText = "Hibas bérenkívüli összeg érték!";
                    }
                }
                else if (berenkivuli > osszeg)
                {
                    ac_cell.ErrorText = "A bérenkívüli összeg nem lehet nagyobb az összegnél!";
                }
                else
                {
                    ac_cell.ErrorText = "";
                }
            }

            // The row error takes the last non-empty cell error in column order.
            // GridView_Validating looks only at this row-level text.
            string sorHiba = "";
            foreach (DataGridViewCell cell in ac_sor.Cells)
            {
                if (cell.ErrorText != "")
                {
                    sorHiba = cell.ErrorText;
                }
            }
            ac_sor.ErrorText = sorHiba;
        }

        /// <summary>
        /// Sets one grid-level error on errorProviderAll if any visible row still carries a row
        /// error.
        /// </summary>
        private void GridView_Validating(object sender, CancelEventArgs e)
        {
            errorProviderAll.SetError(GridView, "");
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                if (sor.Visible && sor.ErrorText != "")
                {
                    if (sor.IsNewRow)
                    {
                        // Stays true only while every visible cell of the placeholder is empty. An
                        // untouched placeholder loses its leftover error, but one with typed
                        // content keeps the grid error.
                        bool vanErtek = true;
                        foreach (DataGridViewCell cella in sor.Cells)
                        {
                            if (cella.Value != null && cella.Value.ToString() != "" && cella.Visible) vanErtek = false;
                        }
                        if (vanErtek)
                            sor.ErrorText = "";
                        else errorProviderAll.SetError(GridView, "Hibás mezők!");
                    }
                    else
                        errorProviderAll.SetError(GridView, "Hibás mezők!");
                }
            }
        }

        /// <summary>
        /// Runs after each cell commit, errors included, and moves the row's values into its SZEJUT
        /// entity.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (GridView.Rows[e.RowIndex].IsNewRow) return;

            // The cast needs NEV to hold a boxed int, which the int Azon items and the int written
            // from KOD both provide.
            int EGYEBAZ = (int)(((DataGridViewComboBoxCell)GridView.Rows[e.RowIndex].Cells["NEV"]).Value ?? 0);
            if (EGYEBAZ == 0) //Üres sor
                return;

            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                // A new item changes the cell layout and label, and KOD is synced to it. A KOD
                // edit has already set NEV in CellValidating, so only the layout is refreshed.
                SorBeallitasSzamitasiModSzerint(e.RowIndex);
                GridView.Rows[e.RowIndex].Cells["KOD"].Value = GridView.Rows[e.RowIndex].Cells["NEV"].Value;
            }
            else
                if (GridView.Columns[e.ColumnIndex].Name == "KOD")
                {
                    SorBeallitasSzamitasiModSzerint(e.RowIndex);
                }
            short nap = 0;
            short.TryParse(GridView.Rows[e.RowIndex].Cells["NAP"].FormattedValue.ToString(), out nap);
            decimal arfolyam = GridView.Rows[e.RowIndex].Cells["ARFOLYAM"].FormattedValue.ToString().toDecimal();
            decimal euro = GridView.Rows[e.RowIndex].Cells["EURO"].FormattedValue.ToString().toDecimal();
            decimal osszeg = GridView.Rows[e.RowIndex].Cells[C_OSSZEG].FormattedValue.ToString().toDecimal();
            decimal alap = GridView.Rows[e.RowIndex].Cells[C_ALAP].FormattedValue.ToString().toDecimal();
            decimal berenkivuli = GridView.Rows[e.RowIndex].Cells[C_BERENKIVULI].FormattedValue.ToString().toDecimal();

            SZEJUT sze = (SZEJUT)GridView.Rows[e.RowIndex].Tag;

            // The EKHO limit check runs only when the total itself has no error, or when the total
            // is automatic, whose only error is this limit. The row's own ID is passed along,
            // presumably so the row is not counted twice against the limit.
            if (GridView.Rows[e.RowIndex].Cells[C_OSSZEG].ErrorText == "" || !Kezi(e.RowIndex, C_OSSZEG, GridView))
            {
                // Uses First, so an EGYEBAZ with no EGYEBJUT row throws here.
                EGYEBJUT egyeb = Adatbazis.DB.DbGalnoDor.EGYEBJUT.First(ej => ej.EGYEBAZ == EGYEBAZ);
                if (egyeb != null && egyeb.SzamitasiMod == (string)EgyebjutSzamitasiMod.Ekho5)
                {
                    int? szejutId = (sze == null) ? null : (int?)sze.ID;
                    string hibaUzenet = szamfejtes.EgyebjutEKHOHaterEllenorzes(alap, szejutId);
                    GridView.Rows[e.RowIndex].Cells[C_OSSZEG].ErrorText = hibaUzenet;
                }
            }

            if (sze == null)
            {

                // A new entity is added to szamfejtes.szDB and gets JogviszonyOsszeg 0 and an
                // empty OsszegSzamitasiMod before the EGYEBJUT data is copied.
                sze = new SZEJUT();
                szamfejtes.szDB.SZEJUT.Add(sze);
                sze.JogviszonyOsszeg = 0;
                sze.OsszegSzamitasiMod = "";
                GridView.Rows[e.RowIndex].Tag = sze;
            }

            sze.EGYEBAZ = EGYEBAZ;
            // When the EGYEBJUT navigation resolves, MasolEgyebJut2Szamf receives it together with
            // sze by ref. Otherwise the calculation mode is cleared.
            if (sze.EGYEBJUT != null)
                Szamfejtes.MasolEgyebJut2Szamf(sze.EGYEBJUT, ref sze);
            else
                sze.OsszegSzamitasiMod = "";
            sze.NAP = nap;
            sze.ARFOLYAM = arfolyam;
            sze.EURO = euro;
            // A manual column is stored in its Kezi* field and leaves the computed field alone. An
            // automatic column stores the computed field and nulls Kezi*, which is how
            // GridBetoltese tells the two apart later.
            if (Kezi(e.RowIndex, C_ALAP, GridView))
                sze.KeziAdoAlap = alap;
            else
            {
                sze.AdoAlap = alap;
                sze.KeziAdoAlap = null;
            }
            if (Kezi(e.RowIndex, C_BERENKIVULI, GridView))
                sze.KeziBerenKivuliOsszeg = berenkivuli;
            else
            {
                sze.BerenKivuliOsszeg = berenkivuli;
                sze.KeziBerenKivuliOsszeg = null;
            }
            if (Kezi(e.RowIndex, C_OSSZEG, GridView))
                sze.KeziOsszeg = osszeg;
            else
            {
                sze.OSSZEG = osszeg;
                sze.KeziOsszeg = null;
            }
            sze.MODDATE = DateTime.Now;
            sze.MODNEV = Globalis.Felhasznalo.Nev;

            // Only new entities are saved here. Changes to existing ones wait for the save in
            // BezarButton_Click.
            if (sze.EntityState == EntityState.Added)
                Adatbazis.DB.SaveDB(true, true);

            // Kept aside because SorUjraszamolas clears the OSSZEG error of automatic rows, which
            // would wipe the EKHO limit message.
            string osszegHiba = GridView.Rows[e.RowIndex].Cells[C_OSSZEG].ErrorText;
            // Every row is recomputed, not just the edited one.
            for (int i = 0; i < GridView.Rows.Count; i++)
            {
                SorUjraszamolas(i);
            }
            GridView.Rows[e.RowIndex].Cells[C_OSSZEG].ErrorText = osszegHiba;
            string sorHiba = "";
            foreach (DataGridViewCell cell in GridView.Rows[e.RowIndex].Cells)
            {
                if (cell.ErrorText != "")
                {
                    sorHiba = cell.ErrorText;
                }
            }
            GridView.Rows[e.RowIndex].ErrorText = sorHiba;
        }

        /// <summary>
        /// Recomputes one row through szamfejtes and copies the results into its automatic cells.
        /// Manual cells and rows without an entity are left as they are.
        /// </summary>
        private void SorUjraszamolas(int sorIndex)
        {
            SZEJUT sze = (SZEJUT)GridView.Rows[sorIndex].Tag;
            if (sze == null)
                return;
            // The mode-based amount calculation runs only when OSSZEG is automatic and the entity
            // has no LevonhatoEUR, with a null JogviszonyOsszeg passed as 0.
            if (sze.LevonhatoEUR == null || sze.LevonhatoEUR == 0)
            {
                if (!Kezi(sorIndex, C_OSSZEG, GridView))
                    szamfejtes.EgyebuttatasOsszegKiszamitasa(sze.OsszegSzamitasiMod, sze.JogviszonyOsszeg ?? 0);
            }

            szamfejtes.InitializalelozoEsEhaviEgyebJuttatasok();
            // The results are read back from sze.OSSZEG, AdoAlap and BerenKivuliOsszeg below, so
            // these two calls must run before the copy.
            szamfejtes.EgyebJuttatasKiszamitas(sze);

            if (!Kezi(sorIndex, C_OSSZEG, GridView))
            {
                GridView.Rows[sorIndex].Cells[C_OSSZEG].Value = ((decimal)sze.OSSZEG).toStringOsszeg();
                GridView.Rows[sorIndex].Cells[C_OSSZEG].ErrorText = "";
            }
            if (!Kezi(sorIndex, C_ALAP, GridView))
            {
                GridView.Rows[sorIndex].Cells[C_ALAP].Value = ((decimal)sze.AdoAlap).toStringOsszeg();
                GridView.Rows[sorIndex].Cells[C_ALAP].ErrorText = "";
            }
            // BERENKIVULI is refreshed only when its cell is editable as well as automatic.
            if (!GridView.Rows[sorIndex].Cells[C_BERENKIVULI].ReadOnly && !Kezi(sorIndex, C_BERENKIVULI, GridView))
            {
                GridView.Rows[sorIndex].Cells[C_BERENKIVULI].Value = ((decimal)sze.BerenKivuliOsszeg).toStringOsszeg();
                GridView.Rows[sorIndex].Cells[C_BERENKIVULI].ErrorText = "";
            }
        }

        //Ha mind a 3 mező kézire van állítva, akkor levesz róluk minden kezire téve, 
        //mivel így tökre nincs értelme kézire tenni bármit is
        private void HaMindharomKeziAutomatikusra(int sor)
        {
            // Example: all three columns are manual and the user blanks ALAP, so all three go
            // automatic. If only ALAP and OSSZEG were manual, this does nothing and the caller
            // turns just ALAP automatic.
            if (Kezi(sor, C_OSSZEG, GridView) && Kezi(sor, C_ALAP, GridView) && Kezi(sor, C_BERENKIVULI, GridView))
            {
                Automatikusra(sor, C_OSSZEG, GridView);
                Automatikusra(sor, C_ALAP, GridView);
                Automatikusra(sor, C_BERENKIVULI, GridView);
            }
        }

        /// <summary>
        /// Sets the ALAPTIPUS label and the VakMezo and ReadOnly states of the row's cells from the
        /// EGYEBJUT SzamitasiMod and LevonhatoEUR. It does nothing for a row with no matching
        /// EGYEBJUT.
        /// </summary>
        private void SorBeallitasSzamitasiModSzerint(int sorIndex)
        {
            DataGridViewRow sor = GridView.Rows[sorIndex];
            EGYEBJUT ej = SorEGYEBJUT(sor);
            if (ej == null) return;

            string mod = ej.SzamitasiMod;
            // For NemPenzbeni3, NAP, ARFOLYAM and EURO get VakMezo(true), and BERENKIVULI is the
            // only one given VakMezo(false).
            if ((string)EgyebjutSzamitasiMod.NemPenzbeni3 == mod)
            {
                sor.Cells["NAP"].VakMezo(true);
                sor.Cells["ARFOLYAM"].VakMezo(true);
                sor.Cells["EURO"].VakMezo(true);
                sor.Cells[C_BERENKIVULI].VakMezo(false);
                sor.Cells["ALAPTIPUS"].Value = "egyéb,n.pénzbeli jut.:";
            }
            else
            {
                // Modes not named here leave the ALAPTIPUS label unchanged.
                if ((string)EgyebjutSzamitasiMod.Osszevon1 == mod)
                    sor.Cells["ALAPTIPUS"].Value = "adóalap:";
                else if ((string)EgyebjutSzamitasiMod.FelszolgalasiDij4 == mod)
                    sor.Cells["ALAPTIPUS"].Value = "járulék alap:";
                else if ((string)EgyebjutSzamitasiMod.Ekho5 == mod)
                    sor.Cells["ALAPTIPUS"].Value = "EKHO alap:";

                // A non-zero LevonhatoEUR locks OSSZEG and gives NAP, ARFOLYAM and EURO
                // VakMezo(false). Otherwise OSSZEG is editable and all four get VakMezo(true).
                if (ej.LevonhatoEUR != null && ej.LevonhatoEUR != 0)
                {
                    sor.Cells[C_OSSZEG].ReadOnly = true;
                    sor.Cells["NAP"].VakMezo(false);
                    sor.Cells["ARFOLYAM"].VakMezo(false);
                    sor.Cells["EURO"].VakMezo(false);
                    sor.Cells[C_BERENKIVULI].VakMezo(true);
                }
                else
                {
                    sor.Cells[C_OSSZEG].ReadOnly = false;
                    sor.Cells["NAP"].VakMezo(true);
                    sor.Cells["ARFOLYAM"].VakMezo(true);
                    sor.Cells["EURO"].VakMezo(true);
                    sor.Cells[C_BERENKIVULI].VakMezo(true);
                }
            }
            // Clears the row-level ErrorText on every row, not only this one. Cell ErrorTexts are
            // left in place.
            foreach (DataGridViewRow sorr in GridView.Rows)
            {
                sorr.ErrorText = "";
            }
        }

        private EGYEBJUT SorEGYEBJUT(DataGridViewRow sor)
        {
            int EGYEBAZ;
            // A null NEV gives 0, and so does a value that does not parse. The lookup then returns
            // null when no EGYEBJUT has that code.
            int.TryParse((sor.Cells["NEV"].Value ?? 0).ToString(), out EGYEBAZ);
            return Adatbazis.DB.DbGalnoDor.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == EGYEBAZ);
        }



        /// <summary>
        /// Starting an edit in OSSZEG, ALAP or BERENKIVULI calls Kezire on that column. If another
        /// of the three is already manual, all three become manual. Example: editing ALAP first
        /// makes only ALAP manual, and a later OSSZEG edit makes all three manual.
        /// </summary>
        private void GridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (GridView.Columns[e.ColumnIndex].Name == C_BERENKIVULI)
            {
                Kezire(e.RowIndex, C_BERENKIVULI, GridView);
                if (Kezi(e.RowIndex, C_ALAP, GridView) || Kezi(e.RowIndex, C_OSSZEG, GridView))
                {
                    Kezire(e.RowIndex, C_ALAP, GridView);
                    Kezire(e.RowIndex, C_OSSZEG, GridView);
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == C_ALAP)
            {
                Kezire(e.RowIndex, C_ALAP, GridView);
                if (Kezi(e.RowIndex, C_BERENKIVULI, GridView) || Kezi(e.RowIndex, C_OSSZEG, GridView))
                {
                    Kezire(e.RowIndex, C_BERENKIVULI, GridView);
                    Kezire(e.RowIndex, C_OSSZEG, GridView);
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == C_OSSZEG)
            {
                Kezire(e.RowIndex, C_OSSZEG, GridView);
                if (Kezi(e.RowIndex, C_ALAP, GridView) || Kezi(e.RowIndex, C_BERENKIVULI, GridView))
                {
                    Kezire(e.RowIndex, C_ALAP, GridView);
                    Kezire(e.RowIndex, C_BERENKIVULI, GridView);
                }
            }
        }

        private void EgyebJuttatasokBezarva()
        {
            // Changes made in the popup are saved before the combo list and rows are rebuilt from
            // the database.
            Adatbazis.DB.SaveDB(true, true);
            this.Enabled = true;

            GridComboBetoltese();
            GridBetoltese();
            // The saved row may be gone after the reload, so the index is checked against the new
            // row count first.
            if (GridView.Rows.Count > utolsoAktivSorIndex && utolsoAktivSorIndex >= 0)
                GridView.CurrentCell = GridView.Rows[utolsoAktivSorIndex].Cells["KOD"];
            // AktualisEgyebJutAzon of -1 means the popup returned no item, and then the row is
            // left unchanged.
            if (egyebJuttatasokForm != null && egyebJuttatasokForm.AktualisEgyebJutAzon != -1 && GridView.CurrentCell != null)
            {
                // The placeholder cannot take values, so a real row is added and becomes current.
                if (GridView.CurrentCell.OwningRow.IsNewRow)
                    GridView.CurrentCell = GridView.Rows[GridView.Rows.Add()].Cells[0];

                GridView.CurrentCell.OwningRow.Cells["KOD"].Value = egyebJuttatasokForm.AktualisEgyebJutAzon;
                GridView.CurrentCell.OwningRow.Cells["NEV"].Value = egyebJuttatasokForm.AktualisEgyebJutAzon;
                SorBeallitasSzamitasiModSzerint(GridView.CurrentCell.OwningRow.Index);

                GridView.NemKellCombotNyitniLegkozelebb = true;
                // Two right-arrow presses move the cursor from KOD across NEV to NAP.
                SendKeys.Send("{RIGHT}");
                SendKeys.Send("{RIGHT}");
            }
        }

        /// <summary>
        /// A row deleted with the grid's own delete key is removed from the database and saved at
        /// once. Placeholder rows and rows without an entity are skipped.
        /// </summary>
        private void GridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            if (!CsakMegtekintes && !e.Row.IsNewRow)
            {
                SZEJUT sze = (SZEJUT)e.Row.Tag;
                if (sze != null)
                {
                    Adatbazis.DB.DbGalnoDor.SZEJUT.DeleteObject(sze);
                    Adatbazis.DB.SaveDB(true, true);
                }
            }
        }

        /// <summary>
        /// Deletes the current row's entity and saves, then removes the grid row. Rows.Remove does
        /// not raise UserDeletedRow, so the entity is not deleted twice.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null && !GridView.CurrentRow.IsNewRow)
            {
                SZEJUT sze = (SZEJUT)GridView.CurrentRow.Tag;
                if (sze != null)
                {
                    Adatbazis.DB.DbGalnoDor.SZEJUT.DeleteObject(sze);
                    Adatbazis.DB.SaveDB(true, true);
                }
                GridView.Rows.Remove(GridView.CurrentRow);
            }
        }

        /// <summary>
        /// After a KOD entry without error, a right-arrow press moves the cursor on to NEV. A wrong
        /// code keeps it in KOD.
        /// </summary>
        private void GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (GridView.Columns[e.ColumnIndex].Name == "KOD" && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText == "")
            {
                GridView.NemKellCombotNyitniLegkozelebb = true;
                SendKeys.Send("{RIGHT}");
            }
        }

        private void GridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a read-only NAP cell sends a right-arrow press, so keyboard movement passes
            // over it.
            if (GridView.Columns[e.ColumnIndex].Name == "NAP" && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                SendKeys.Send("{RIGHT}");
            }
        }

    }
}
