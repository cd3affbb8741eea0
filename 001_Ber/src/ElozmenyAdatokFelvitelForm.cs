/*
 * Lists the active employee-type employment records that lack payroll entries for any of the six
 * months before the current one, and lets the user open an editor for one of them. When the base
 * form raises MegjelentEvent, the grid is rebuilt from reloaded data. Each row keeps its
 * JOGVISZONY in Tag. Enter or the OK button opens ElozmenySzerkForm for the selected row and
 * disables this form until the editor raises its close event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    public class ElozmenyAdatokFelvitelForm : OsForm
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// Holds the most recently opened editor; each open replaces it with a new instance.
        /// </summary>
        private ElozmenySzerkForm tavolletiAdatokSzerkForm;
        private System.ComponentModel.IContainer components;

        public ElozmenyAdatokFelvitelForm()
        {
            InitializeComponent();

            // Through the base form's key handling, Enter and Ctrl+Enter act as the edit button
            // and Esc as the close button.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EnterGomb = OKButton;
            EscGomb = MegseButton;
        }

        private void GridBetoltese()
        {
            try
            {
                // Both tables are reloaded before querying so that the grid reflects changes saved
                // elsewhere, such as by the editor.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY);
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.JOGVISZONY);

                GridView.Rows.Clear();

                var szemlyek = from sz in Adatbazis.DB.vallalat.SZEMELY
                               select sz.SZEMELYAZ;

                var honapEleje = Segedeszkoz.HonapEleje();
                var honapVege = Segedeszkoz.HonapVege();
                var jellegek = Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott);

                //Az aktív jogviszonyokat szűrjük
                var jogviszonyok = (from j in Adatbazis.DB.DbGalnoDor.JOGVISZONY
                                    where jellegek.Contains(j.FoglalkozasJellege) && szemlyek.Contains(j.SZEMELYAZ) &&
                                    (j.KILEPES == null || j.KILEPES >= honapEleje) &&
                                    j.BELEPES <= honapVege
                                    select new
                                    {
                                        j,
                                        j.JOGAZON,
                                        j.SZEMELY.VEZNEV,
                                        j.SZEMELY.UTONEV,
                                        j.SZEMELY.TITULUS,
                                        j.FOGMOD,
                                        j.SZEMELY.ADOAZON,
                                        j.SZEMELY.TAJ,
                                        j.SZEMELY.SZULIDO
                                    });

                Allando.FoglalkoztatasModja fogmod = new Allando.FoglalkoztatasModja();
                //Hiányzó hónapok meghatározása
                foreach (var sor in jogviszonyok.OrderBy(j => j.VEZNEV))
                {
                    List<DateTime> honapok;
                    int darab = MelyikHonapokHianyoznak(sor.j, out honapok);

                    // Only people with at least one missing month get a row, so the grid can end
                    // up empty.
                    if (darab > 0)
                    {
                        int rndr = GridView.Rows.Add(new object[] {
                            darab.ToString(), //Hiányzó hónapok száma
                            (sor.TITULUS == "" ? "" : sor.TITULUS + " ") +
                            sor.VEZNEV + " " + sor.UTONEV, //név
                            fogmod.KeresSzoveg(sor.FOGMOD), //foglalkoztatás módja
                            sor.ADOAZON, //adóazonosító
                            sor.TAJ, //taj
                            sor.SZULIDO.toStringSpecHu() //születési adatok
                        });
                        // OKButton_Click reads this Tag back to open the editor.
                        GridView.Rows[rndr].Tag = sor.j; //jogviszony
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and a message is shown, and rows already
                // added stay in the grid.
                log.Error(ex);
                MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        //Megjelöli, hogy mely hónapoknál hiányzik a felvitel
        private int MelyikHonapokHianyoznak(JOGVISZONY jogvisszony, out List<DateTime> honapok)
        {
            honapok = new List<DateTime>();
            // Mirrors the query's filter, so records outside the current month count as having
            // nothing missing.
            if (jogvisszony.KILEPES !=null && jogvisszony.KILEPES < Segedeszkoz.HonapEleje())
                return 0;

            if (jogvisszony.BELEPES > Segedeszkoz.HonapVege())
                return 0;

            int index;
            DateTime datum = Segedeszkoz.HonapEleje().AddMonths(-6);
            for (index = 0; index < 6; index++)
            {
                // A month number above the current one belongs to the previous calendar year and
                // is counted as missing without checking SZAMFEJT. For example, in March the
                // window is September to February: September to December are always added, and
                // January and February are added only if no non-HOKOZI, AKTUALIS record has that
                // IDOSZAK.
                if (datum.Month <= Segedeszkoz.HonapEleje().Month)
                {
                    // The match uses only the month number, not the year.
                    if (jogvisszony.SZAMFEJT.FirstOrDefault(s => !s.HOKOZI && s.AKTUALIS && s.IDOSZAK == datum.Month) == null)
                        honapok.Add(datum);
                }
                else
                    honapok.Add(datum);

                datum = datum.AddMonths(1);
            }
            return honapok.Count;
        }


        private void SzerkFromMegnyit(JOGVISZONY jogviszony)
        {
            List<DateTime> honapok;
            // The month list is computed again here because the grid keeps only the count.
            MelyikHonapokHianyoznak(jogviszony, out honapok);

            tavolletiAdatokSzerkForm = new ElozmenySzerkForm(jogviszony, honapok);
            tavolletiAdatokSzerkForm.BezarEvent += new ElozmenySzerkForm.BezarEventHandler(SzerkFromBezarEvent);
            // The form stays disabled until SzerkFromBezarEvent runs; the grid is not reloaded at
            // that point.
            Enabled = false;
            OsForm.PopupFormBeallitas(tavolletiAdatokSzerkForm, Ber.OsForm.MegjelenitesiMod.Balrol, false, true);
        }

        private void SzerkFromBezarEvent()
        {
            ActiveControl = GridView;
            Enabled = true;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Both raising the event and closing happen only when a handler is attached.
            if (BezarEvent != null)
            {
                BezarEvent();
                Close();
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
            {
                SzerkFromMegnyit((JOGVISZONY)GridView.CurrentRow.Tag);
            }
        }

        private void ElozmenyAdatokFelvitelForm_MegjelentEvent()
        {
            Cursor = Cursors.WaitCursor;
            // Lets the wait cursor appear before the blocking load starts.
            Application.DoEvents();
            GridBetoltese();
            Cursor = Cursors.Default;
        }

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
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle HONAPOK_FO_defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            OKButton = new System.Windows.Forms.Button();
            MegseButton = new System.Windows.Forms.Button();
            labelFH90 = new System.Windows.Forms.Label();
            GridView = new GridViewControl();
            HONAPOK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FOGMOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TAJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SZULIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView).BeginInit();
            SuspendLayout();
            // 
            // OKButton
            // 
            OKButton.BackColor = System.Drawing.Color.Transparent;
            OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            OKButton.Location = new System.Drawing.Point(855, 624);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(136, 27);
            OKButton.TabIndex = 3;
            OKButton.TabStop = false;
            OKButton.Text = "Szerkeszt (Ent)";
            OKButton.UseVisualStyleBackColor = false;
            OKButton.Click += new System.EventHandler(OKButton_Click);
            // 
            // MegseButton
            // 
            MegseButton.BackColor = System.Drawing.Color.Transparent;
            MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            MegseButton.Location = new System.Drawing.Point(12, 624);
            MegseButton.Name = "MegseButton";
            MegseButton.Size = new System.Drawing.Size(117, 27);
            MegseButton.TabIndex = 5;
            MegseButton.TabStop = false;
            MegseButton.Text = "Bezár (Esc)";
            MegseButton.UseVisualStyleBackColor = false;
            MegseButton.Click += new System.EventHandler(MegseButton_Click);
            // 
            // labelFH90
            // 
            labelFH90.BackColor = System.Drawing.Color.Transparent;
            labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelFH90.Location = new System.Drawing.Point(0, 0);
            labelFH90.Name = "labelFH90";
            labelFH90.Size = new System.Drawing.Size(1003, 35);
            labelFH90.TabIndex = 0;
            labelFH90.Text = "Előzmény adatok";
            labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GridView
            // 
            GridView.AllowUserToAddRows = false;
            GridView.AllowUserToDeleteRows = false;
            GridView.AtugorjaNemolvashatoCellakat = false;
            GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            HONAPOK,
            NEV,
            FOGMOD,
            ADOAZON,
            TAJ,
            SZULIDO});
            GridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            GridView.DefaultCellStyle = dataGridViewCellStyle2;
            GridView.DynamicBackGround = true;
            GridView.errorProvider = null;
            GridView.KeresesEngedelyezett = true;
            GridView.Location = new System.Drawing.Point(12, 38);
            GridView.MultiSelect = false;
            GridView.Name = "GridView";
            GridView.NemKellCombotNyitniLegkozelebb = false;
            GridView.ReadOnly = true;
            GridView.RowHeadersVisible = false;
            GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            GridView.Size = new System.Drawing.Size(979, 580);
            GridView.TabIndex = 1;
            // 
            // HONAPOK
            // 
            HONAPOK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            HONAPOK_FO_defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            HONAPOK.DefaultCellStyle = HONAPOK_FO_defaultCellStyle;
            HONAPOK.HeaderText = "Hiányzó hónapok";
            HONAPOK.Name = "HONAPOK";
            HONAPOK.ReadOnly = true;
            HONAPOK.Width = 132;
            // 
            // NEV
            // 
            NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            NEV.HeaderText = "Név";
            NEV.Name = "NEV";
            NEV.ReadOnly = true;
            // 
            // FOGMOD
            // 
            FOGMOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            FOGMOD.HeaderText = "Foglalkoztatás módja";
            FOGMOD.Name = "FOGMOD";
            FOGMOD.ReadOnly = true;
            FOGMOD.Width = 157;
            // 
            // ADOAZON
            // 
            ADOAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            ADOAZON.HeaderText = "Adóazonosító";
            ADOAZON.Name = "ADOAZON";
            ADOAZON.ReadOnly = true;
            ADOAZON.Width = 121;
            // 
            // TAJ
            // 
            TAJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            TAJ.HeaderText = "TAJ szám";
            TAJ.Name = "TAJ";
            TAJ.ReadOnly = true;
            TAJ.Width = 87;
            // 
            // SZULIDO
            // 
            SZULIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            SZULIDO.HeaderText = "Születési idő";
            SZULIDO.Name = "SZULIDO";
            SZULIDO.ReadOnly = true;
            SZULIDO.Width = 106;
            // 
            // ElozmenyAdatokFelvitelForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1003, 663);
            Controls.Add(GridView);
            Controls.Add(labelFH90);
            Controls.Add(MegseButton);
            Controls.Add(OKButton);
            Megjelenites = Ber.OsForm.MegjelenitesiMod.Balrol;
            Name = "ElozmenyAdatokFelvitelForm";
            Text = "TavolletiAdatokFelvitelForm";
            MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(ElozmenyAdatokFelvitelForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView).EndInit();
            ResumeLayout(false);

        }

        private Button OKButton;
        private Button MegseButton;
        private Label labelFH90;
        private GridViewControl GridView;
        /// <summary>
        /// Column order must match the order of values in the object array added in GridBetoltese.
        /// </summary>
        private DataGridViewTextBoxColumn HONAPOK;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn FOGMOD;
        private DataGridViewTextBoxColumn ADOAZON;
        private DataGridViewTextBoxColumn TAJ;
        private DataGridViewTextBoxColumn SZULIDO;
    }
}
