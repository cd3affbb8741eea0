/*
 * Shows the self-check lines of form type Ny08 in a grid and saves the edited A, C and D cells as
 * OnellenorzesAdatlapAdat rows of the current company and month. Betoltes builds one grid row per
 * line definition and stores each cell's label in the cell's Tag. Mentes reads those Tags back to
 * find the matching stored value, then inserts, updates or deletes it, and finally calls
 * SaveChanges once. Only the OK button saves; the Kilépés button closes the form and discards the
 * edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Önellenőrzési adatlap of the '08 return: the lines of OnellenorzesAdatlap (form 08, in
    /// screen order) with their A, C and D cells; each cell is stored as an OnellenorzesAdatlapAdat
    /// of the current company and month under the cell's label (Cimke), which Nyomtatvany08 writes
    /// onto the 0301 and 0302 sheets.
    /// </summary>
    public class OnellenorzesForm : OsForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.DataGridView GridView;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button megseButton;

        /// <summary>
        /// The order matches grid columns 2 to 4 and the A_Oszlop, C_Oszlop, D_Oszlop array in
        /// Betoltes. Mentes uses only its length.
        /// </summary>
        private static readonly string[] Oszlopok = { "A", "C", "D" };

        public OnellenorzesForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            this.EscGomb = this.megseButton;
            this.CtrlEnterGomb = this.okButton;
            labelFH90.Text = "Önellenőrzés - " + Globalis.szamfejtesiEv + "-" + Globalis.AktualisHonapInt;

            Betoltes();
        }

        /// <summary>
        /// The current month is narrowed to short. It serves both as the load filter and as the
        /// Idoszak of new rows, so saved rows are found again on the next load.
        /// </summary>
        private short Idoszak
        {
            get { return (short)Globalis.AktualisHonapInt; }
        }

        /// <summary>
        /// The query is built anew on every call. It keeps the company's values for the current
        /// month and form type Ny08.
        /// </summary>
        private IEnumerable<OnellenorzesAdatlapAdat> Ertekek()
        {
            string nyomtatvany = Allando.NyomtatvanyTipus.Ny08;
            return Adatbazis.DB.vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak == Idoszak && o.Nyomtatvany == nyomtatvany);
        }

        private void Betoltes()
        {
            string nyomtatvany = Allando.NyomtatvanyTipus.Ny08;
            List<OnellenorzesAdatlapAdat> ertekek = Ertekek().ToList();
            // ToList comes before OrderBy, so the sorting by KepernyoSorrend and then Sorszam
            // happens in memory.
            foreach (OnellenorzesAdatlap sor in Adatbazis.DB.DbGalnoDor.OnellenorzesAdatlap.Where(o => o.Nyomtatvany == nyomtatvany).ToList().OrderBy(o => o.KepernyoSorrend).ThenBy(o => o.Sorszam))
            {
                // Rows.Add returns the index of the new row, which is then used to reach its
                // cells. Only the Sor and Megnevezes columns are filled here.
                int i = GridView.Rows.Add(sor.Azonosito, sor.Megnevezes);
                string[] cimkek = { sor.A_Oszlop, sor.C_Oszlop, sor.D_Oszlop };
                for (int o = 0; o < cimkek.Length; o++)
                {
                    // Cells 2, 3 and 4 are the A, C and D columns.
                    DataGridViewCell cella = GridView.Rows[i].Cells[2 + o];
                    cella.Tag = cimkek[o];
                    // A column that has no label on this line becomes a read-only, tinted cell.
                    // Its empty Tag also makes Mentes skip it.
                    if (String.IsNullOrEmpty(cimkek[o]))
                    {
                        cella.ReadOnly = true;
                        cella.Style.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
                        continue;
                    }
                    // Only the first stored value with this label is shown.
                    OnellenorzesAdatlapAdat ert = ertekek.FirstOrDefault(e => e.Cimke == cimkek[o]);
                    // Numbers are shown with the format "0", so 1234.6 appears as "1235". Text
                    // values are shown as they are.
                    if (ert != null)
                        cella.Value = ert.SzamErtek != null ? Convert.ToDecimal(ert.SzamErtek).ToString("0") : ert.StringErtek;
                }
            }
        }

        private void Mentes()
        {
            List<OnellenorzesAdatlapAdat> ertekek = Ertekek().ToList();
            // New IDs continue from the largest ID in the whole table, starting at 1 when the
            // table is empty. For example, if the largest ID is 57, new rows get 58, then 59.
            int id = Adatbazis.DB.DbGalnoDor.OnellenorzesAdatlapAdat.Select(o => o.ID).DefaultIfEmpty(0).Max();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                for (int o = 0; o < Oszlopok.Length; o++)
                {
                    DataGridViewCell cella = sor.Cells[2 + o];
                    string cimke = cella.Tag as string;
                    if (String.IsNullOrEmpty(cimke)) continue;

                    // Convert.ToString of a null value gives an empty string, so a cell that was
                    // never filled counts as empty.
                    string szoveg = Convert.ToString(cella.Value).Trim();
                    OnellenorzesAdatlapAdat ert = ertekek.FirstOrDefault(e => e.Cimke == cimke);
                    // Clearing a cell deletes its stored value, if there is one. If there is none,
                    // nothing is added.
                    if (szoveg == "")
                    {
                        if (ert != null) Adatbazis.DB.DbGalnoDor.DeleteObject(ert);
                        continue;
                    }
                    if (ert == null)
                    {
                        // The new row gets the current company, the month and Ny08, so that
                        // Ertekek finds it on the next load.
                        ert = OnellenorzesAdatlapAdat.CreateOnellenorzesAdatlapAdat(++id, cimke, Globalis.AktualisVAzon, Idoszak, Allando.NyomtatvanyTipus.Ny08);
                        Adatbazis.DB.DbGalnoDor.AddToOnellenorzesAdatlapAdat(ert);
                    }
                    decimal szam;
                    // Spaces are removed first, so "1 234" is stored as the number 1234. Text that
                    // does not parse is stored as text instead; a value is never stored as both.
                    if (Decimal.TryParse(szoveg.Replace(" ", ""), out szam))
                    {
                        ert.SzamErtek = szam;
                        ert.StringErtek = null;
                    }
                    else
                    {
                        ert.SzamErtek = null;
                        ert.StringErtek = szoveg;
                    }
                }
            }
            // All inserts, updates and deletes are written in this one call.
            Adatbazis.DB.DbGalnoDor.SaveChanges();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell that is still being edited; without it, the last value
            // typed would not reach Mentes.
            GridView.EndEdit();
            Cursor = Cursors.WaitCursor;
            Mentes();
            Cursor = Cursors.Default;
            Close();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Tervező által generált kód

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.GridView = new System.Windows.Forms.DataGridView();
            this.okButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(803, 35);
            this.labelFH90.TabIndex = 3;
            this.labelFH90.Text = "Önellenőrzés";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.Add("Sor", "Sor");
            this.GridView.Columns.Add("Megnevezes", "Megnevezés");
            this.GridView.Columns.Add("A", "A");
            this.GridView.Columns.Add("C", "C");
            this.GridView.Columns.Add("D", "D");
            this.GridView.Columns[0].ReadOnly = true;
            this.GridView.Columns[0].FillWeight = 30;
            this.GridView.Columns[1].ReadOnly = true;
            this.GridView.Columns[1].FillWeight = 200;
            this.GridView.Location = new System.Drawing.Point(8, 40);
            this.GridView.Name = "GridView";
            this.GridView.RowHeadersVisible = false;
            this.GridView.Size = new System.Drawing.Size(787, 420);
            this.GridView.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(656, 470);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(139, 27);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Mentés (Ctrl-Ent)";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(8, 470);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 2;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // OnellenorzesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 505);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.labelFH90);
            this.Name = "OnellenorzesForm";
            this.Text = "Önellenőrzés";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
