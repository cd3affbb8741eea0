/*
 * Shows the NemRend records in a read-only grid ordered by NEMRAZ, with columns Kód and
 * Megnevezés, and lets the user pick, add, modify, delete or print them. The constructor binds the
 * buttons to the base form's key properties. Load fills the grid and reselects
 * AktualisNemRendszAzon. OK stores the chosen code and Kilép resets it to -1; both then raise
 * NemRendszeresBezarEvent and close. Add and modify open a NemRendszeresSzerk popup while this
 * form is disabled, and PopupBezarva re-enables it and reloads the grid. The list button opens a
 * report popup the same way.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using System.Drawing.Printing;
using log4net;
using Microsoft.Reporting.WinForms;
using System.Linq;
using System.Data.Objects.SqlClient;
using System.Linq.Expressions;

namespace Ber
{
    public class NemRendszeresForm : OsForm
    {
        private System.ComponentModel.IContainer components = null;
        private Button OKButton;
        private Button MegseButton;
        private Button TorlesButton;
        private Button ModositButton;
        private Button FelvitelButton;
        private Button ListaButton;
        private Label labelFH90;
        private GridViewControl nemrendszeresDataGridView;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.OKButton = new Button();
            this.MegseButton = new Button();
            this.TorlesButton = new Button();
            this.ModositButton = new Button();
            this.FelvitelButton = new Button();
            this.ListaButton = new Button();
            this.labelFH90 = new Label();
            this.nemrendszeresDataGridView = new GridViewControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nemrendszeresDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(578, 462);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(135, 27);
            this.OKButton.TabIndex = 6;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Választ (Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(578, 429);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(135, 27);
            this.MegseButton.TabIndex = 5;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new EventHandler(this.MegseButton_Click);
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(274, 429);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(118, 27);
            this.TorlesButton.TabIndex = 3;
            this.TorlesButton.TabStop = false;
            this.TorlesButton.Text = "Törlés (T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new EventHandler(this.TorlesButton_Click);
            // 
            // ModositButton
            // 
            this.ModositButton.BackColor = System.Drawing.Color.Transparent;
            this.ModositButton.Location = new System.Drawing.Point(139, 429);
            this.ModositButton.Name = "ModositButton";
            this.ModositButton.Size = new System.Drawing.Size(118, 27);
            this.ModositButton.TabIndex = 2;
            this.ModositButton.TabStop = false;
            this.ModositButton.Text = "Módosítás (M)";
            this.ModositButton.UseVisualStyleBackColor = false;
            this.ModositButton.Click += new EventHandler(this.ModositButton_Click);
            // 
            // FelvitelButton
            // 
            this.FelvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.FelvitelButton.Location = new System.Drawing.Point(12, 429);
            this.FelvitelButton.Name = "FelvitelButton";
            this.FelvitelButton.Size = new System.Drawing.Size(118, 27);
            this.FelvitelButton.TabIndex = 1;
            this.FelvitelButton.TabStop = false;
            this.FelvitelButton.Text = "Felvitel (F)";
            this.FelvitelButton.UseVisualStyleBackColor = false;
            this.FelvitelButton.Click += new EventHandler(this.FelvitelButton_Click);
            // 
            // ListaButton
            // 
            this.ListaButton.BackColor = System.Drawing.Color.Transparent;
            this.ListaButton.Location = new System.Drawing.Point(407, 429);
            this.ListaButton.Name = "ListaButton";
            this.ListaButton.Size = new System.Drawing.Size(118, 27);
            this.ListaButton.TabIndex = 4;
            this.ListaButton.TabStop = false;
            this.ListaButton.Text = "Lista (L)";
            this.ListaButton.UseVisualStyleBackColor = false;
            this.ListaButton.Click += new EventHandler(this.ListaButton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(725, 35);
            this.labelFH90.TabIndex = 33;
            this.labelFH90.Text = "Nem rendszeres jogcímek";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nemrendszeresDataGridView
            // 
            this.nemrendszeresDataGridView.AllowUserToAddRows = false;
            this.nemrendszeresDataGridView.AllowUserToDeleteRows = false;
            this.nemrendszeresDataGridView.AtugorjaNemolvashatoCellakat = false;
            this.nemrendszeresDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.nemrendszeresDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.nemrendszeresDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.nemrendszeresDataGridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.nemrendszeresDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.nemrendszeresDataGridView.DynamicBackGround = true;
            this.nemrendszeresDataGridView.errorProvider = null;
            this.nemrendszeresDataGridView.KeresesEngedelyezett = true;
            this.nemrendszeresDataGridView.Location = new System.Drawing.Point(12, 38);
            this.nemrendszeresDataGridView.MultiSelect = false;
            this.nemrendszeresDataGridView.Name = "nemrendszeresDataGridView";
            this.nemrendszeresDataGridView.NemKellCombotNyitniLegkozelebb = false;
            this.nemrendszeresDataGridView.ReadOnly = true;
            this.nemrendszeresDataGridView.RowHeadersVisible = false;
            this.nemrendszeresDataGridView.RowHeadersWidth = 20;
            this.nemrendszeresDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.nemrendszeresDataGridView.Size = new System.Drawing.Size(701, 385);
            this.nemrendszeresDataGridView.TabIndex = 0;
            // 
            // NemRendszeresForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 490);
            this.Controls.Add(this.nemrendszeresDataGridView);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.FelvitelButton);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.ListaButton);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.ModositButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "NemRendszeresForm";
            this.Text = "NemRendszeresLista";
            this.Load += new EventHandler(this.NemRendszeres_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nemrendszeresDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// When KellValsztGomb is false, the OK button is hidden and Enter is left unbound, so the
        /// form can only browse. Non-admin users get modify and delete disabled.
        /// AktualisNemRendszAzon starts at -1, meaning no selection; setting it after construction
        /// but before Load preselects a row.
        /// </summary>
        public NemRendszeresForm(bool KellValsztGomb = true)
        {
            InitializeComponent();


            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            RiportGomb = ListaButton;
            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;

            if (!Globalis.Felhasznalo.Admin())
            {
                ModositButton.Enabled = false;
                TorlesButton.Enabled = false;
            }

            if (KellValsztGomb)
            {
                CtrlEnterGomb = OKButton;
                EnterGomb = OKButton;
            }
            else
            {
                OKButton.Visible = false;
            }

            AktualisNemRendszAzon = -1;
        }

        /// <summary>
        /// The grid must be filled before the search so the rows exist. Rows match by comparing the
        /// Kód cell as a string, so id 7 matches the cell "7". The first match is selected and made
        /// current; if none matches, the grid's default selection stays.
        /// </summary>
        private void NemRendszeres_Load(object sender, EventArgs e)
        {
            GridFeltoltese();
            if (AktualisNemRendszAzon != -1)
            {
                foreach (DataGridViewRow dr in nemrendszeresDataGridView.Rows)
                {
                    if (dr.Cells["Kód"].Value.ToString() == AktualisNemRendszAzon.ToString())
                    {
                        dr.Selected = true;
                        nemrendszeresDataGridView.CurrentCell = dr.Cells["Kód"];
                        break;
                    }
                }
            }
        }

        public delegate void NemRendszeresBezarEventHandler();

        /// <summary>
        /// This backing delegate is null while nothing is subscribed, which is why every raise site
        /// checks it first.
        /// </summary>
        NemRendszeresBezarEventHandler nemRendszeresBezarEvent;

        public event NemRendszeresBezarEventHandler NemRendszeresBezarEvent
        {
            add { nemRendszeresBezarEvent += value; }
            remove { nemRendszeresBezarEvent -= value; }
        }

        NemRendszeresSzerk nemrendszSzerkForm;

        public int AktualisNemRendszAzon { get; set; }

        /// <summary>
        /// Ujratolt reloads NemRend from the database before binding, so records saved by the
        /// editor popup show up. The anonymous projection defines the column name "Kód", which the
        /// select, delete and modify handlers look up by name; renaming it breaks them.
        /// </summary>
        private void GridFeltoltese()
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.NemRend);

            nemrendszeresDataGridView.DataSource = Adatbazis.DB.DbGalnoDor.NemRend.OrderBy(n => n.NEMRAZ).Select(n => new { Kód = n.NEMRAZ, Megnevezés = n.NEMRNEV });
            nemrendszeresDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            nemrendszeresDataGridView.Focus();
        }

        #region Gombok

        /// <summary>
        /// If no row is selected or the code does not parse, AktualisNemRendszAzon keeps its
        /// previous value, for example a preset -1. The event fires before Close, so subscribers
        /// can read the property while the form still exists.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            int tempId;

            if (nemrendszeresDataGridView.SelectedRows.Count > 0
                && int.TryParse(nemrendszeresDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out tempId))
            {
                AktualisNemRendszAzon = tempId;
            }

            if (nemRendszeresBezarEvent != null)
            {
                nemRendszeresBezarEvent();
            }
            Close();

        }

        /// <summary>
        /// Resetting to -1 tells the subscriber that nothing was chosen.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {

            AktualisNemRendszAzon = -1;

            if (nemRendszeresBezarEvent != null)
            {
                nemRendszeresBezarEvent();
            }
            Close();

        }

        /// <summary>
        /// Deletion proceeds only with exactly one selected row and after a Yes answer; the dialog
        /// defaults to No.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {

            if (nemrendszeresDataGridView.SelectedRows.Count != 1)
                return;
            
            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn)
                == MsgBoxDialogResult.Yes)
            {

                try
                {
                    int nemrendAzon = int.Parse(nemrendszeresDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString());

                    NemRend nemRend = Adatbazis.DB.DbGalnoDor.NemRend.FirstOrDefault(t => t.NEMRAZ == nemrendAzon);

                    // Any failure here, including this thrown lookup error or a failing SaveDB,
                    // lands in the catch below, which shows one fixed message and logs the
                    // exception.
                    if (nemRend == null)
                        throw new Exception("Nincs az adatbázisban ilyen azonosító!");
                    else
                    {
                        Adatbazis.DB.DbGalnoDor.NemRend.DeleteObject(nemRend);
                        Adatbazis.DB.SaveDB(false, true);
                    }
                }
                catch (Exception exce)
                {

                    MsgBox.Show(string.Format("A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre."), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                    log.Error(exce);
                }



                // The data source is replaced by GridFeltoltese, so the grid's state is saved
                // before the reload and restored after it.
                nemrendszeresDataGridView.AllapotElmentese();
                GridFeltoltese();
                nemrendszeresDataGridView.AllapotVisszatoltese(true);

            }
        }

        /// <summary>
        /// The editor gets no id, so it opens empty. This form stays disabled until the editor's
        /// BezarEvent reaches PopupBezarva.
        /// </summary>
        private void FelvitelButton_Click(object sender, EventArgs e)
        {

            nemrendszSzerkForm = new NemRendszeresSzerk();
            nemrendszSzerkForm.BezarEvent +=
                new NemRendszeresSzerk.BezarEventHandler(PopupBezarva);
            Enabled = false;
            PopupFormBeallitas(nemrendszSzerkForm, MegjelenitesiMod.Fentrol, false, true);

        }

        /// <summary>
        /// The id comes from CurrentRow; if parsing fails, TryParse leaves selectedId at 0.
        /// </summary>
        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (nemrendszeresDataGridView.SelectedRows.Count != 1)
                return;

            nemrendszSzerkForm = new NemRendszeresSzerk();

            int selectedId;

            int.TryParse(nemrendszeresDataGridView.CurrentRow.Cells["Kód"].Value.ToString(), out selectedId);

            nemrendszSzerkForm.AktualisNemRendszAzon = selectedId;
            nemrendszSzerkForm.BezarEvent +=
                new NemRendszeresSzerk.BezarEventHandler(PopupBezarva);
            Enabled = false;
            PopupFormBeallitas(nemrendszSzerkForm, MegjelenitesiMod.Fentrol, false, true);

        }

        /// <summary>
        /// This handler is shared by the add and modify popups. It reloads the grid with its state
        /// kept, then returns focus to the grid.
        /// </summary>
        private void PopupBezarva()
        {
            Enabled = true;
            nemrendszeresDataGridView.AllapotElmentese();
            GridFeltoltese();
            nemrendszeresDataGridView.AllapotVisszatoltese(true);
            ActiveControl = nemrendszeresDataGridView;



        }

        /// <summary>
        /// The report gets the NemRend rows ordered by NEMRAZ under the dataset name "DataSet".
        /// This form stays disabled until ReportBezar runs.
        /// </summary>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            RiportEgyszeru rep = new RiportEgyszeru("DataSet", "NemRendszeresJovedelmekReport.rdlc", Adatbazis.DB.DbGalnoDor.NemRend.OrderBy(n => n.NEMRAZ).AsQueryable());

            ReportForm repForm = new ReportForm(rep, null);
            repForm.BezarEvent += new ReportForm.BezarEventHandler(ReportBezar);
            Enabled = false;
            PopupFormBeallitas(repForm, MegjelenitesiMod.Lentrol, false, true);

        }

        private void ReportBezar()
        {
            Enabled = true;
            ActiveControl = nemrendszeresDataGridView;

        }

        #endregion

        /// <summary>
        /// The delete handler's catch block writes to this logger.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


    }
}
