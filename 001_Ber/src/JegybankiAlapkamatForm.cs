/*
 * Maintains the central bank base rate table, where each row holds a rate valid up to a date. On
 * load, and after every save or delete, GridFeltoltese reloads the entity set and rebinds the
 * grid, newest date first. Recording goes through date and rate validation, then KamatRogzitese,
 * which inserts or updates the row for that day, then a save. The grid's state is stored before
 * each reload and restored after it. Only admin users get a working delete button. Closing raises
 * BezarEvent before Close.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;
using log4net;

namespace Ber
{
    /// <summary>
    /// A jegybanki alapkamat táblája (JegybankiAlapKamat): a kamatok listája, kézi rögzítés és
    /// törlés. Egy sor: Kamat (%) érvényes Datumig. Az ID nem automatikus: új sor a legnagyobb + 1.
    /// </summary>
    public class JegybankiAlapkamatForm : OsForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelFH90;
        private GridViewControl kamatDataGridView;
        private Label label1;
        private Label label2;
        private MaskedTextBox DatumTextBox;
        private TextBox KamatTextBox;
        private Button FelvitelButton;
        private Button TorlesButton;
        private Button MegseButton;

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
            this.labelFH90 = new Label();
            this.kamatDataGridView = new GridViewControl();
            this.label1 = new Label();
            this.label2 = new Label();
            this.DatumTextBox = new MaskedTextBox();
            this.KamatTextBox = new TextBox();
            this.FelvitelButton = new Button();
            this.TorlesButton = new Button();
            this.MegseButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamatDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(725, 35);
            this.labelFH90.TabIndex = 20;
            this.labelFH90.Text = "Jegybanki alapkamat";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kamatDataGridView
            // 
            this.kamatDataGridView.AllowUserToAddRows = false;
            this.kamatDataGridView.AllowUserToDeleteRows = false;
            this.kamatDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.kamatDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.kamatDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.kamatDataGridView.KeresesEngedelyezett = true;
            this.kamatDataGridView.Location = new System.Drawing.Point(12, 38);
            this.kamatDataGridView.MultiSelect = false;
            this.kamatDataGridView.Name = "kamatDataGridView";
            this.kamatDataGridView.ReadOnly = true;
            this.kamatDataGridView.RowHeadersVisible = false;
            this.kamatDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.kamatDataGridView.Size = new System.Drawing.Size(701, 320);
            this.kamatDataGridView.TabIndex = 0;
            // 
            // label1, DatumTextBox, label2, KamatTextBox, FelvitelButton
            // 
            this.label1.Location = new System.Drawing.Point(12, 370);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "Érvényes:";
            this.DatumTextBox.Location = new System.Drawing.Point(75, 367);
            this.DatumTextBox.Mask = "0000\\.00\\.00";
            this.DatumTextBox.Name = "DatumTextBox";
            this.DatumTextBox.Size = new System.Drawing.Size(100, 24);
            this.DatumTextBox.TabIndex = 1;
            this.label2.Location = new System.Drawing.Point(190, 370);
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "Kamat (%):";
            this.KamatTextBox.Location = new System.Drawing.Point(270, 367);
            this.KamatTextBox.Name = "KamatTextBox";
            this.KamatTextBox.Size = new System.Drawing.Size(100, 24);
            this.KamatTextBox.TabIndex = 2;
            this.FelvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.FelvitelButton.Location = new System.Drawing.Point(390, 365);
            this.FelvitelButton.Name = "FelvitelButton";
            this.FelvitelButton.Size = new System.Drawing.Size(135, 27);
            this.FelvitelButton.TabStop = false;
            this.FelvitelButton.Text = "Felvitel (F)";
            this.FelvitelButton.UseVisualStyleBackColor = false;
            this.FelvitelButton.Click += new EventHandler(this.FelvitelButton_Click);
            // 
            // 
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(578, 365);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(135, 27);
            this.TorlesButton.TabStop = false;
            this.TorlesButton.Text = "Törlés (T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new EventHandler(this.TorlesButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(578, 450);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(135, 27);
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new EventHandler(this.MegseButton_Click);
            // 
            // JegybankiAlapkamatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 490);
            this.Controls.Add(this.kamatDataGridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DatumTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.KamatTextBox);
            this.Controls.Add(this.FelvitelButton);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.MegseButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "JegybankiAlapkamatForm";
            this.Text = "Jegybanki alapkamat";
            this.Load += new EventHandler(this.JegybankiAlapkamatForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamatDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public JegybankiAlapkamatForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            FelvitelGomb = FelvitelButton;
            TorlesGomb = TorlesButton;

            // Non-admin users can still record rates but cannot delete them.
            if (!Globalis.Felhasznalo.Admin())
            {
                TorlesButton.Enabled = false;
            }
        }

        private void JegybankiAlapkamatForm_Load(object sender, EventArgs e)
        {
            GridFeltoltese();

            // Prefills the date field with today in the masked year.month.day layout.
            DatumTextBox.Text = DateTime.Today.toStringSpecHu();
        }

        private void GridFeltoltese()
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.JegybankiAlapKamat);

            // The first ToList runs the ordered query, so the projection with the toStringSpecHu
            // extension runs in memory rather than in the query provider.
            kamatDataGridView.DataSource = Adatbazis.DB.DbGalnoDor.JegybankiAlapKamat
                .OrderByDescending(a => a.Datumig)
                .ToList()
                .Select(a => new { Azon = a.ID, Érvényes_eddig = a.Datumig.toStringSpecHu(), Kamat = a.Kamat })
                .ToList();
            // Azon is hidden but kept, because the delete handler reads the selected row's id from
            // it.
            kamatDataGridView.Columns["Azon"].Visible = false;
            kamatDataGridView.Focus();
        }

        /// <summary>
        /// Az adott napig érvényes kamatot rögzíti: ha arra a napra már van sor, azt írja felül.
        /// </summary>
        private void KamatRogzitese(DateTime nap, decimal kamat)
        {
            // Matches on the exact day, and callers pass nap.Date, so two entries for the same
            // date update one row.
            JegybankiAlapKamat sor = Adatbazis.DB.DbGalnoDor.JegybankiAlapKamat.FirstOrDefault(a => a.Datumig == nap);
            if (sor == null)
            {
                sor = new JegybankiAlapKamat();
                // IDs are not generated: with existing IDs 3 and 7 the new row gets 8, and on an
                // empty table the null max becomes 0, giving 1.
                sor.ID = (Adatbazis.DB.DbGalnoDor.JegybankiAlapKamat.Max(a => (int?)a.ID) ?? 0) + 1;
                sor.Datumig = nap;
                Adatbazis.DB.DbGalnoDor.JegybankiAlapKamat.AddObject(sor);
            }
            // For an existing row only the rate is overwritten; its ID and date stay.
            sor.Kamat = kamat;
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            errorProviderAll.Clear();
            DateTime nap = DatumValidalas(DatumTextBox, errorProviderAll, false);
            // Success is judged by the error text that DatumValidalas set, not by the date it
            // returned.
            if (errorProviderAll.GetError(DatumTextBox) != "")
            {
                ActiveControl = DatumTextBox;
                return;
            }
            decimal kamat;
            // Zero is accepted and negatives are rejected; an empty field gets its own message.
            if (!KamatTextBox.Text.tryToDecimal(out kamat) || kamat < 0)
            {
                errorProviderAll.SetError(KamatTextBox, KamatTextBox.Text.Trim() == "" ? "A mező nem lehet üres!" : "Hibás kamat!");
                ActiveControl = KamatTextBox;
                return;
            }

            KamatRogzitese(nap.Date, kamat);
            // Saved before the grid reload, so GridFeltoltese reads the new row.
            Adatbazis.DB.SaveDB(true, true);

            // The grid's state is stored here and restored after the rebind, so the view is not
            // reset by the refresh.
            kamatDataGridView.AllapotElmentese();
            GridFeltoltese();
            kamatDataGridView.AllapotVisszatoltese(true);
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // The grid is single-select, so this only fails when no row is selected.
            if (kamatDataGridView.SelectedRows.Count != 1) return;

            // The default button is the second one, so Enter answers No.
            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) != MsgBoxDialogResult.Yes) return;

            int azon = (int)kamatDataGridView.SelectedRows[0].Cells["Azon"].Value;
            JegybankiAlapKamat torles = Adatbazis.DB.DbGalnoDor.JegybankiAlapKamat.FirstOrDefault(a => a.ID == azon);
            // If the row is already gone nothing is saved, but the grid is still refreshed.
            if (torles != null)
            {
                Adatbazis.DB.DbGalnoDor.JegybankiAlapKamat.DeleteObject(torles);
                Adatbazis.DB.SaveDB(true, true);
            }

            kamatDataGridView.AllapotElmentese();
            GridFeltoltese();
            kamatDataGridView.AllapotVisszatoltese(true);
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Raised before Close, so the opener can react while this form still exists.
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }
    }
}
