/*
 * Shows the current month's payroll calculations that are marked AKTUALIS and belong to the
 * current company, in a read-only grid sorted by full name. The selected calculation is loaded
 * into the embedded editing control, which is disabled when the month is closed. Loading the grid
 * always ends by loading the current row, and every selection change repeats that by looking the
 * record up again with the id kept in the row's Tag. Closing detaches the selection handler first,
 * then raises BezarEvent, then closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Számított adatok módosítása: az aktuális hónap számfejtései közül a kiválasztotté
    /// az AdatokModositasaControl rácsában módosítható. Lezárt hónapban csak megtekinthető.
    /// </summary>
    public class AdatokModositasaForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public AdatokModositasaForm()
        {
            // Must come first, because the controls configured below are only created here.
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
            // Set before GridBetoltese, so that the very first record the control receives already
            // reports its errors through the form's errorProviderAll.
            adatokModositasaControl.errorProvider = errorProviderAll;
            adatokModositasaControl.Enabled = !Segedeszkoz.LezartHonap();
            if (Segedeszkoz.LezartHonap())
                cimLabel.Text += " (Zárolt hónap)";
            GridBetoltese();
        }

        private void GridBetoltese()
        {
            try
            {
                // Cleared before refilling so that a reload does not duplicate rows.
                SzamfejtesGridView.Rows.Clear();
                string vAzon = Adatbazis.DB.vallalat.VAzon;
                // ToList runs the query once. The name sort then runs on that in-memory list,
                // where TeljesNev executes as ordinary code.
                var szamfejtesek = (from szf in Adatbazis.DB.DbGalnoDor.SZAMFEJT
                                    where szf.IDOSZAK == Globalis.AktualisHonapInt &&
                                        szf.AKTUALIS == true &&
                                        szf.JOGVISZONY.SZEMELY.VAzon == vAzon
                                    select szf).ToList();
                foreach (SZAMFEJT szf in szamfejtesek.OrderBy(s => Segedeszkoz.TeljesNev(s)))
                {
                    int sor = SzamfejtesGridView.Rows.Add(Segedeszkoz.TeljesNev(szf), szf.Adoazonosito, szf.FOGJEL, szf.HOKOZI ? "Igen" : "");
                    // The Tag holds SZAMFAZON as a boxed int, and KivalasztottBetoltese unboxes it
                    // with an int cast, so it must stay an int.
                    SzamfejtesGridView.Rows[sor].Tag = szf.SZAMFAZON;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a számfejtések betöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
            // This sits outside the try, so the control is reloaded even after a failed or empty
            // load. With no current row, the control receives null.
            KivalasztottBetoltese();
        }

        private void KivalasztottBetoltese()
        {
            SZAMFEJT szf = null;
            if (SzamfejtesGridView.CurrentRow != null && SzamfejtesGridView.CurrentRow.Tag != null)
            {
                int azon = (int)SzamfejtesGridView.CurrentRow.Tag;
                // Reads the record fresh by its id. If no row matches, szf stays null.
                szf = Adatbazis.DB.DbGalnoDor.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == azon);
            }
            adatokModositasaControl.GridBetolt(szf);
        }

        private void SzamfejtesGridView_SelectionChanged(object sender, EventArgs e)
        {
            KivalasztottBetoltese();
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            // Hiding the form for the menu (BezarEvent) and taking it off the main window rebind the
            // grid, and its selection change would load into the closing form: the grid is let go first.
            SzamfejtesGridView.SelectionChanged -= SzamfejtesGridView_SelectionChanged;
            // With no subscriber the event is null, so it is only raised when someone listens.
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        private System.Windows.Forms.Label cimLabel;
        private Ber.GridViewControl SzamfejtesGridView;
        private CustomControls.AdatokModositasaControl adatokModositasaControl;
        private System.Windows.Forms.Button BezarButton;

        /// <summary>
        /// Columns are added in the same order in which Rows.Add in GridBetoltese fills them: name,
        /// tax id, FOGJEL and the HOKOZI flag.
        /// </summary>
        private void InitializeComponent()
        {
            this.cimLabel = new System.Windows.Forms.Label();
            this.SzamfejtesGridView = new Ber.GridViewControl();
            this.adatokModositasaControl = new Ber.CustomControls.AdatokModositasaControl();
            this.BezarButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzamfejtesGridView)).BeginInit();
            this.SuspendLayout();
            this.cimLabel.BackColor = System.Drawing.Color.Transparent;
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cimLabel.Name = "cimLabel";
            this.cimLabel.Size = new System.Drawing.Size(1003, 35);
            this.cimLabel.Text = "Számított adatok módosítása";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SzamfejtesGridView.AllowUserToAddRows = false;
            this.SzamfejtesGridView.AllowUserToDeleteRows = false;
            this.SzamfejtesGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SzamfejtesGridView.Columns.Add("NEV", "Név");
            this.SzamfejtesGridView.Columns.Add("ADOAZON", "Adóazonosító");
            this.SzamfejtesGridView.Columns.Add("FOGJEL", "Fogl. jelleg");
            this.SzamfejtesGridView.Columns.Add("HOKOZI", "Bérelőleg");
            this.SzamfejtesGridView.Location = new System.Drawing.Point(12, 45);
            this.SzamfejtesGridView.MultiSelect = false;
            this.SzamfejtesGridView.Name = "SzamfejtesGridView";
            this.SzamfejtesGridView.ReadOnly = true;
            this.SzamfejtesGridView.RowHeadersVisible = false;
            this.SzamfejtesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SzamfejtesGridView.Size = new System.Drawing.Size(979, 200);
            this.SzamfejtesGridView.TabIndex = 1;
            this.SzamfejtesGridView.SelectionChanged += new System.EventHandler(this.SzamfejtesGridView_SelectionChanged);
            this.adatokModositasaControl.Location = new System.Drawing.Point(12, 255);
            this.adatokModositasaControl.Name = "adatokModositasaControl";
            this.adatokModositasaControl.Size = new System.Drawing.Size(850, 396);
            this.adatokModositasaControl.TabIndex = 2;
            this.BezarButton.BackColor = System.Drawing.Color.Transparent;
            this.BezarButton.Location = new System.Drawing.Point(876, 624);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(115, 27);
            this.BezarButton.TabStop = false;
            this.BezarButton.Text = "Bezár (Esc)";
            this.BezarButton.UseVisualStyleBackColor = false;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.adatokModositasaControl);
            this.Controls.Add(this.SzamfejtesGridView);
            this.Controls.Add(this.BezarButton);
            this.Controls.Add(this.cimLabel);
            this.Name = "AdatokModositasaForm";
            this.Text = "AdatokModositasaForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzamfejtesGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
