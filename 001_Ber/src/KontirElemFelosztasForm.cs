/*
 * Spreads one month's amount of a KontirElem over the company's cost centres and stores the split
 * as KontirElemAdatErtek rows. The constructor loads the month's existing rows and shows an
 * unassigned line first, then one line per cost centre ordered by code. Each line's tag holds its
 * KTGHELYAZON, or null for the unassigned line. On OK the month's old rows are deleted and one row
 * is written per non-zero amount, with Koltseghely taken from the grid row's tag. Felosztott and
 * Osszertek change only after a successful save, so the caller reads them once the dialog returns
 * OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Egy kontír elem egy havi értékének felosztása a cég költséghelyei között
    /// (KontirElemAdatErtek sorok Koltseghely kitöltéssel).
    /// </summary>
    public class KontirElemFelosztasForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private KontirElem kontirElem;
        private int honap;

        /// <summary>
        /// Mentés után: van-e költséghelyre felosztott érték a hónapban.
        /// </summary>
        public bool Felosztott { get; private set; }

        /// <summary>
        /// Mentés után: a hónap értékeinek összege.
        /// </summary>
        public decimal Osszertek { get; private set; }

        public KontirElemFelosztasForm(KontirElem KontirElem, int Honap, decimal Ertek)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EscGomb = MegseButton;
            kontirElem = KontirElem;
            honap = Honap;
            // Starts from the incoming cell value, which stays unchanged if the user cancels.
            Osszertek = Ertek;
            cimLabel.Text = (kontirElem != null ? kontirElem.Megnevezes : "") + " - " + honap + ". hónap felosztása";

            // When no data record exists there is no earlier split, so an empty list is used.
            KontirElemAdat kontirAdat = KontirAdat();
            var ertekek = kontirAdat == null ? new System.Collections.Generic.List<KontirElemAdatErtek>()
                : kontirAdat.KontirElemAdatErtek.Where(k => k.Honap == honap).ToList();
            // The month counts as split as soon as any stored value has a cost centre.
            Felosztott = ertekek.Any(k => k.Koltseghely != null);
            // Felosztatlan resz: felosztas nelkul a cella teljes erteke.
            int sor = FelosztasGridView.Rows.Add("", "Felosztatlan",
                (Felosztott ? ertekek.Where(k => k.Koltseghely == null).Sum(k => k.Ertek) : Ertek).toStringHu());
            FelosztasGridView.Rows[sor].Tag = null;
            foreach (KTGHELY ktg in Adatbazis.DB.vallalat.KTGHELY.OrderBy(k => k.Kod))
            {
                decimal osszeg = ertekek.Where(k => k.Koltseghely == ktg.KTGHELYAZON).Sum(k => k.Ertek);
                // Centres with no stored amount show an empty cell rather than 0.
                sor = FelosztasGridView.Rows.Add(ktg.Kod, ktg.KTGNEV, osszeg == 0 ? "" : osszeg.toStringHu());
                FelosztasGridView.Rows[sor].Tag = ktg.KTGHELYAZON;
            }
        }

        private KontirElemAdat KontirAdat()
        {
            string azon = kontirElem != null ? kontirElem.Azonosito : "";
            return Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == azon);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited, so its typed value is read below.
            FelosztasGridView.EndEdit();
            try
            {
                KontirElemAdat kontirAdat = KontirAdat();
                if (kontirAdat == null)
                {
                    kontirAdat = new KontirElemAdat { KontirAzon = kontirElem.Azonosito, DinamukisAzon = "" };
                    Adatbazis.DB.vallalat.KontirElemAdat.Add(kontirAdat);
                }
                // The month's rows are removed before writing, so the grid replaces the earlier
                // split completely instead of adding to it.
                foreach (KontirElemAdatErtek regi in kontirAdat.KontirElemAdatErtek.Where(k => k.Honap == honap).ToList())
                    Adatbazis.DB.DbGalnoDor.DeleteObject(regi);

                decimal osszes = 0;
                bool felosztott = false;
                foreach (DataGridViewRow sor in FelosztasGridView.Rows)
                {
                    string szoveg = sor.Cells["OSSZEG"].FormattedValue.ToString();
                    // Empty or non-numeric cells are skipped, and so are zeros below, so no row is
                    // stored for them.
                    if (!szoveg.tryToDecimal())
                        continue;
                    decimal ertek = szoveg.toDecimal();
                    if (ertek == 0)
                        continue;
                    // The row tag gives the cost centre. The unassigned line's null tag stores the
                    // value without a cost centre.
                    kontirAdat.KontirElemAdatErtek.Add(new KontirElemAdatErtek { Honap = honap, Ertek = ertek, Koltseghely = (int?)sor.Tag });
                    // The new total is the sum of all entered amounts, for example 600 unassigned
                    // plus 400 on a centre gives 1000.
                    osszes += ertek;
                    felosztott |= sor.Tag != null;
                }
                // The properties change only after this save succeeds. On an exception they keep
                // their old values and the form stays open.
                Adatbazis.DB.SaveDB(true, true);
                Osszertek = osszes;
                Felosztott = felosztott;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a felosztás mentése közben: " + ex.Message, "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return;
            }
            // DialogResult tells a modal caller whether to read Felosztott and Osszertek.
            DialogResult = DialogResult.OK;
            Bezaras();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Bezaras();
        }

        private void Bezaras()
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        private System.Windows.Forms.Label cimLabel;
        private Ber.GridViewControl FelosztasGridView;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;

        private void InitializeComponent()
        {
            this.cimLabel = new System.Windows.Forms.Label();
            this.FelosztasGridView = new Ber.GridViewControl();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.FelosztasGridView)).BeginInit();
            this.SuspendLayout();
            this.cimLabel.BackColor = System.Drawing.Color.Transparent;
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cimLabel.Name = "cimLabel";
            this.cimLabel.Size = new System.Drawing.Size(1003, 35);
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FelosztasGridView.AllowUserToAddRows = false;
            this.FelosztasGridView.AllowUserToDeleteRows = false;
            this.FelosztasGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FelosztasGridView.Columns.Add("KOD", "Kód");
            this.FelosztasGridView.Columns.Add("NEV", "Költséghely");
            this.FelosztasGridView.Columns.Add("OSSZEG", "Összeg");
            this.FelosztasGridView.Columns["KOD"].ReadOnly = true;
            this.FelosztasGridView.Columns["NEV"].ReadOnly = true;
            this.FelosztasGridView.Columns["OSSZEG"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FelosztasGridView.Location = new System.Drawing.Point(12, 45);
            this.FelosztasGridView.Name = "FelosztasGridView";
            this.FelosztasGridView.RowHeadersVisible = false;
            this.FelosztasGridView.Size = new System.Drawing.Size(840, 606);
            this.FelosztasGridView.TabIndex = 1;
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(876, 591);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(115, 27);
            this.OKButton.TabStop = false;
            this.OKButton.Text = "OK (Ctrl+Ent)";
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
            this.Controls.Add(this.FelosztasGridView);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.cimLabel);
            this.Name = "KontirElemFelosztasForm";
            this.Text = "KontirElemFelosztasForm";
            ((System.ComponentModel.ISupportInitialize)(this.FelosztasGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
