/*
 * Shows the active reminders of every person that fall in the current payroll month and year, and
 * lets the user deactivate one. The constructor fills the grid straight away. GridBeltoltese is
 * the only place rows are built: it reloads the reminder table, runs AktualisHonapEmlekeztetok and
 * stores each reminder object in its row's Tag. TorlesButton_Click reads the object back from that
 * Tag, and okButton_Click notifies subscribers before the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public class EmlekeztetokForm : OsForm
    {
        #region "Basic"
        private IContainer components;
        private Button TorlesButton;
        private Button okButton;
        private Label labelFH90;
        private GridViewControl GridView;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn EMLEKEZ;
        private DataGridViewTextBoxColumn DATUM;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.TorlesButton = new Button();
            this.okButton = new Button();
            this.labelFH90 = new Label();
            this.GridView = new GridViewControl();
            this.NEV = new DataGridViewTextBoxColumn();
            this.EMLEKEZ = new DataGridViewTextBoxColumn();
            this.DATUM = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((ISupportInitialize)(this.GridView)).BeginInit();
            SuspendLayout();
            // 
            // torlesButton
            // 
            this.TorlesButton.BackColor = Color.Transparent;
            this.TorlesButton.Location = new Point(457, 429);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new Size(118, 27);
            this.TorlesButton.TabIndex = 3;
            this.TorlesButton.TabStop = false;
            this.TorlesButton.Text = "Törlés (T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += this.TorlesButton_Click;
            // 
            // okButton
            // 
            this.okButton.BackColor = Color.Transparent;
            this.okButton.Location = new Point(581, 429);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(132, 27);
            this.okButton.TabIndex = 2;
            this.okButton.TabStop = false;
            this.okButton.Text = "Bezár (Ent)";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += this.okButton_Click;
            // 
            // LabelFH90
            // 
            this.labelFH90.BackColor = Color.Transparent;
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
            this.labelFH90.Location = new Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new Size(725, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Tárgyhavi emlékeztetők";
            this.labelFH90.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new DataGridViewColumn[] {
                this.NEV,
                this.EMLEKEZ,
                this.DATUM});
            this.GridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new Point(12, 38);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersVisible = false;
            this.GridView.RowHeadersWidth = 20;
            this.GridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new Size(701, 385);
            this.GridView.TabIndex = 1;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.Width = 58;
            // 
            // EMLEKEZ
            // 
            this.EMLEKEZ.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.EMLEKEZ.DefaultCellStyle = dataGridViewCellStyle2;
            this.EMLEKEZ.HeaderText = "Emlékeztető szöveg";
            this.EMLEKEZ.Name = "EMLEKEZ";
            this.EMLEKEZ.ReadOnly = true;
            // 
            // DATUM
            // 
            this.DATUM.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.DATUM.HeaderText = "Dátum";
            this.DATUM.Name = "DATUM";
            this.DATUM.ReadOnly = true;
            this.DATUM.Width = 75;
            // 
            // EmlekeztetokForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(725, 464);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.TorlesButton);
            Megjelenites = MegjelenitesiMod.Jobbrol;
            this.Name = "EmlekeztetokForm";
            Text = "BerpotlekokTorzsForm";
            ((ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((ISupportInitialize)(this.GridView)).EndInit();
            ResumeLayout(false);
        } 
        #endregion

        /// <summary>
        /// Subscribers are told when the user closes the list with the close button.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        public EmlekeztetokForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = okButton;
            EnterGomb = okButton;
            TorlesGomb = TorlesButton;
            // The grid is filled inside the constructor, so the form shows data before it is
            // displayed.
            GridBeltoltese();
        }

        /// <summary>
        /// A személyek emlékeztetői közül azok, amelyek aktívak és
        /// a jelen hónaphoz tartoznak
        /// </summary>
        public static List<EMLEKEZ> AktualisHonapEmlekeztetok()
        {
            // A reminder must have a date, and both its month and its year must match. For
            // example, a month-3 reminder from another year is left out even when the current
            // month is 3.
            return Adatbazis.DB.vallalat.SZEMELY.SelectMany(s => s.EMLEKEZ).Where(em => em.EMLEKD != null
                                                                                            && em.EMLEKD.Value.Month == Globalis.AktualisHonapInt
                                                                                            && em.EMLEKD.Value.Year == Globalis.SzamfejtesiEvInt
                                                                                            && em.AKTIV).ToList();
        }

        private void GridBeltoltese()
        {
            // The EMLEKEZ table is reloaded before the query reads it. Clearing the rows keeps
            // repeated calls, such as the call after a deletion, from adding duplicate rows.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.EMLEKEZ);
            GridView.Rows.Clear();

            var emlekeztetoLista = AktualisHonapEmlekeztetok();
            foreach (EMLEKEZ emlekez in emlekeztetoLista.OrderBy(e => e.EMLEKD))
            {
                var row = GridView.Rows.Add(Segedeszkoz.TeljesNev(emlekez.SZEMELY, Segedeszkoz.NevTipus.Mostani), emlekez.EMLEKSZ, emlekez.EMLEKD.toStringSpecHu());
                // The Tag holds the reminder itself, and the delete handler relies on it to find
                // which record to change.
                GridView.Rows[row].Tag = emlekez;
                // A date on or before the current payroll date has its date cell marked red.
                if (emlekez.EMLEKD <= Globalis.AktualisSzamfejtesiDatum)
                {
                    GridView.Rows[row].Cells["DATUM"].Style.BackColor = Color.Red;
                }
            }
            GridView.Focus();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The event is raised before Close, so handlers run while the form is still open.
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentCell != null)
            {
                // Only a No answer cancels the deletion; any other result continues.
                if (MsgBox.Show("Törölni akarja az emlékeztetőt?", "Figyelem!",
                        MsgButtons.YesNo, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.No)
                {
                    return;
                }
                // The cast yields null for a row without a reminder Tag, and nothing is changed
                // then.
                EMLEKEZ emlek = GridView.CurrentCell.OwningRow.Tag as EMLEKEZ;
                if (emlek != null)
                {
                    // The record is not removed, only set inactive. The reload then drops it
                    // because the query keeps only active reminders.
                    emlek.AKTIV = false;
                    Adatbazis.DB.SaveDB(true, true);
                    GridBeltoltese();
                }
            }
        }
    }
}
