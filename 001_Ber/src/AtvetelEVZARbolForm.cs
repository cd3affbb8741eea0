/*
 * Imports the previous year's closing (ÉVZÁR) data from a DBF table in a folder the user picks,
 * and writes it onto person records in the database. The constructor restores the last successful
 * folder from settings, and the browse button can replace it. The import handler matches each
 * table row to a company by its converted VKOD and to a person by tax ID. It then sets the
 * employer tax assessment flag and, if present, the previous year's tax amounts. Every problem
 * becomes a row in HibaGridView through Hibauzenet, which labels it with the name and tax ID of
 * the row being processed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;
using log4net;
using Ber.Properties;

namespace Ber
{
    public class AtvetelEVZARbolForm : OsForm
    {
        #region Constructors

        /// <summary>
        /// Within this form it is raised only by the exit button's handler, just before Close.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();

        public AtvetelEVZARbolForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = nincsAtvetelButton;
            FeldolgozottNeve = "";
            FeldolgozottAdoazonositoja ="";
            // Prefilled with the folder saved after the last import that finished without an
            // exception.
            eleresiUtTextBox.Text = Settings.Default.UtolsoEvzarUtvonal;
        }

        #endregion

        #region EventHandlers

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null) { BezarEvent(); }
            Close();
        }

        #endregion

        /// <summary>
        /// Hold the current source row's name and tax ID so Hibauzenet can label error rows; they
        /// keep the last row's values after the loop.
        /// </summary>
        private string FeldolgozottNeve;
        private string FeldolgozottAdoazonositoja;

        private void atvetelButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The table name ends in the last two digits of the previous payroll year, e.g.
                // 2023 gives "23", so the query is "select * FROM evzar23".
                DataTable dt = Segedeszkoz.BeolvasDFBTable(eleresiUtTextBox.Text, "select * FROM evzar" + Segedeszkoz.Right(Globalis.ElozoSzamfejtesiEvInt.ToString(),2));

                // Lets a missing company code be reported once, however many rows carry it; later
                // rows with that code are skipped silently.
                var hibaltalVetteVallalatokListaja = new List<string>();

                foreach (DataRow datarow in dt.Rows)
                {
                    // Set before any lookup or conversion, so every error message for this row
                    // shows this person's name and tax ID.
                    FeldolgozottAdoazonositoja = datarow["SZEMSZAM"].ToString();
                    FeldolgozottNeve = datarow["VEZNEV"] + " " + datarow["UTONEV"];
                    string kod = Segedeszkoz.VAzonAdatbazisFormara(datarow["VKOD"].ToString());
                    // Only the first 10 characters are compared with ADOAZON.
                    string adoazonosito = datarow["SZEMSZAM"].ToString().Left(10);
                    // Only "I" gives true; any other value, including an empty one, gives false.
                    bool adomegallapitasYesE = datarow["MADAM"].ToString() == "I" ? true : false;
                    VALLAL vallalat = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == kod);
                    if (vallalat == null)
                    {
                        if (hibaltalVetteVallalatokListaja.FirstOrDefault(n => n==kod)==null)
                        {
                            Hibauzenet(string.Format("Nem található a {0} azonosítójú vállalat az adatbázisban!",
                                                     datarow["VKOD"]));
                            hibaltalVetteVallalatokListaja.Add(kod);
                        }
                        continue;
                    }
                    SZEMELY szemely = vallalat.SZEMELY.FirstOrDefault(sz => sz.ADOAZON == adoazonosito);
                    // Unlike a missing company, a missing person is reported on every row where it
                    // occurs.
                    if (szemely == null)
                    {
                        Hibauzenet(string.Format("A személy nem található a {0} azonosítójú vállalat az adatbázisban!",
                                                 datarow["VKOD"]));
                        continue;
                    }
                    szemely.MunkaltatoiAdomegallapitasValasztott =adomegallapitasYesE;

                    // Saves after each matched row. The previous row's optional amounts, set after
                    // its own save, are persisted here or by the final save.
                    Adatbazis.DB.SaveDB(true, true); //Új EVZÁR mező...
                    // The amount block runs only when the table has an M29HO column and this row's
                    // value is non-empty. Otherwise only the assessment flag is stored. The other
                    // columns read below are not checked separately.
                    if (dt.Columns.Contains("M29HO")&&(datarow["M29HO"].ToString()!=""))
                    {
                        // M29HO is already known to be non-empty here, so the value is parsed. An
                        // unparsable value becomes 0 with an error row. The cast to int truncates,
                        // e.g. 3.0 gives 3.
                        szemely.ElozoEviAdomegallapitasHonapja = (int?) (KonvertalDecimal(datarow["M29HO"].ToString(), "adómegállapítás hónapja") ?? 2);
                        // These two totals stay null when the cell is empty, while the monthly
                        // amounts below fall back to 0.
                        szemely.ElozoEviSZJAOsszege = KonvertalDecimal(datarow["EVIADO08"].ToString(), "előző évi adó összege");
                        szemely.ElozoEviLevontSZJAOsszege = KonvertalDecimal(datarow["EVILEV08"].ToString(), "előző adóév során levont adó, adóelőleg összege");
                        szemely.ElozoEviSZJALevontHaviOsszeg02 = KonvertalDecimal(datarow["KOVLEV02"].ToString(), "levont/befizetett SZJA összeg 2.hó") ?? 0;
                        szemely.ElozoEviSZJALevontHaviOsszeg03 = KonvertalDecimal(datarow["KOVLEV03"].ToString(), "levont/befizetett SZJA összeg 3.hó") ?? 0;
                        szemely.ElozoEviSZJALevontHaviOsszeg04 = KonvertalDecimal(datarow["KOVLEV04"].ToString(), "levont/befizetett SZJA összeg 4.hó") ?? 0;
                        szemely.ElozoEviSZJALevontHaviOsszeg05 = KonvertalDecimal(datarow["KOVLEV05"].ToString(), "levont/befizetett SZJA összeg 5.hó") ?? 0;
                        szemely.ElozoEviSZJALevontHaviOsszeg06 = KonvertalDecimal(datarow["KOVLEV06"].ToString(), "levont/befizetett SZJA összeg 6.hó") ?? 0;
                        szemely.ElozoEviSZJALevontHaviOsszeg07 = KonvertalDecimal(datarow["KOVLEV07"].ToString(), "levont/befizetett SZJA összeg 7.hó") ?? 0;
                        szemely.ElozoEviSZJALevontHaviOsszeg08 = KonvertalDecimal(datarow["KOVLEV08"].ToString(), "levont/befizetett SZJA összeg 8.hó") ?? 0;
                        szemely.ElozoEviSZJAMeghajtandoHaviOsszeg02 = KonvertalDecimal(datarow["APHAJT02"].ToString(), "NAV által meghajtandó SZJA összeg 2.hó") ?? 0;
                        szemely.ElozoEviSZJAMeghajtandoHaviOsszeg03 = KonvertalDecimal(datarow["APHAJT03"].ToString(), "NAV által meghajtandó SZJA összeg 3.hó") ?? 0;
                        szemely.ElozoEviSZJAMeghajtandoHaviOsszeg04 = KonvertalDecimal(datarow["APHAJT04"].ToString(), "NAV által meghajtandó SZJA összeg 4.hó") ?? 0;
                        szemely.ElozoEviSZJAMeghajtandoHaviOsszeg05 = KonvertalDecimal(datarow["APHAJT05"].ToString(), "NAV által meghajtandó SZJA összeg 5.hó") ?? 0;
                        szemely.ElozoEviSZJAMeghajtandoHaviOsszeg06 = KonvertalDecimal(datarow["APHAJT06"].ToString(), "NAV által meghajtandó SZJA összeg 6.hó") ?? 0;
                        szemely.ElozoEviSZJAMeghajtandoHaviOsszeg07 = KonvertalDecimal(datarow["APHAJT07"].ToString(), "NAV által meghajtandó SZJA összeg 7.hó") ?? 0;
                        szemely.ElozoEviSZJAMeghajtandoHaviOsszeg08 = KonvertalDecimal(datarow["APHAJT08"].ToString(), "NAV által meghajtandó SZJA összeg 8.hó") ?? 0;
                    }
                }
                Adatbazis.DB.SaveDB(true, true);
                MsgBox.Informacio("Az átvétel befejeződött!", "Információ");
                // The folder is remembered only after the whole loop and the final save have
                // succeeded; an exception skips this.
                Settings.Default.UtolsoEvzarUtvonal = eleresiUtTextBox.Text;
                Settings.Default.Save();
            }
            catch (Exception hiba)
            {
                MsgBox.Hiba("Hiba, az ÉVZÁR adatok átvétele közben!", hiba);
            }
            finally
            {
                // Restores the cursor whether the import succeeded or failed.
                Cursor = Cursors.Default;
            }
        }

        private void AtvetelEVZARbolForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ignores keys that were already handled, and ignores them while a text-like control
            // has focus, so typing T or A into the path box does not trigger buttons.
            if (e.Handled)
                return;

            if (EzTextBoxJellegu(ActiveControl))
                return;

            // Marked handled in advance for the two shortcut keys, then reset for any other key so
            // it is processed normally.
            e.Handled = true;
            if (e.KeyCode == Keys.T)
            {
                tallozButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.A)
            {
                atvetelButton.PerformClick();
                return;
            }
            e.Handled = false;
        }

        private void tallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the folder currently typed in the box, and the box changes only
            // when the user confirms with OK.
            folderBrowserDialog.SelectedPath = eleresiUtTextBox.Text;
            if (DialogResult.OK == folderBrowserDialog.ShowDialog())
            {
                eleresiUtTextBox.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Appends a row of current name, current tax ID and message, matching the grid's three
        /// columns in order.
        /// </summary>
        private void Hibauzenet(string uzenet)
        {
            HibaGridView.Rows.Add(FeldolgozottNeve, FeldolgozottAdoazonositoja, uzenet);
        }

        /// <summary>
        /// An empty string gives null, so callers can apply their own ?? fallback. Unparsable text
        /// logs an error row and returns Default: "abc" gives 0 and "Nem konvertálható számérték!
        /// Mezőnév:" plus the field name. Otherwise the parsed decimal is returned.
        /// </summary>
        private decimal? KonvertalDecimal(string ertek, string mezonev, decimal Default = 0)
        {
            if (ertek == "") return null;
            if (!Segedeszkoz.tryToDecimal(ertek))
            {
                Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                return Default;
            }
            return Segedeszkoz.toDecimal(ertek);
        }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nincsAtvetelButton = new System.Windows.Forms.Button();
            this.atvetelButton = new System.Windows.Forms.Button();
            this.tallozButton = new System.Windows.Forms.Button();
            this.eleresiUtTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fejlecLabel = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.HibaGridView = new Ber.GridViewControl();
            this.NEV1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UZENET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // nincsAtvetelButton
            // 
            this.nincsAtvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.nincsAtvetelButton.Location = new System.Drawing.Point(12, 300);
            this.nincsAtvetelButton.Name = "nincsAtvetelButton";
            this.nincsAtvetelButton.Size = new System.Drawing.Size(140, 27);
            this.nincsAtvetelButton.TabIndex = 11;
            this.nincsAtvetelButton.Text = "Kilépés (Esc)";
            this.nincsAtvetelButton.UseVisualStyleBackColor = false;
            this.nincsAtvetelButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // atvetelButton
            // 
            this.atvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.atvetelButton.Location = new System.Drawing.Point(851, 300);
            this.atvetelButton.Name = "atvetelButton";
            this.atvetelButton.Size = new System.Drawing.Size(140, 27);
            this.atvetelButton.TabIndex = 8;
            this.atvetelButton.Text = "Átvétel (A)";
            this.atvetelButton.UseVisualStyleBackColor = false;
            this.atvetelButton.Click += new System.EventHandler(this.atvetelButton_Click);
            // 
            // tallozButton
            // 
            this.tallozButton.BackColor = System.Drawing.Color.Transparent;
            this.tallozButton.Location = new System.Drawing.Point(891, 38);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(100, 27);
            this.tallozButton.TabIndex = 2;
            this.tallozButton.TabStop = false;
            this.tallozButton.Text = "Tallózás (T)";
            this.tallozButton.UseVisualStyleBackColor = false;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // eleresiUtTextBox
            // 
            this.eleresiUtTextBox.Location = new System.Drawing.Point(269, 41);
            this.eleresiUtTextBox.Name = "eleresiUtTextBox";
            this.eleresiUtTextBox.Size = new System.Drawing.Size(616, 23);
            this.eleresiUtTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(18, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(245, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Az ÉVZÁR program elérési útvonala:";
            // 
            // fejlecLabel
            // 
            this.fejlecLabel.BackColor = System.Drawing.Color.Transparent;
            this.fejlecLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.fejlecLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fejlecLabel.Location = new System.Drawing.Point(0, 0);
            this.fejlecLabel.Name = "fejlecLabel";
            this.fejlecLabel.Size = new System.Drawing.Size(1003, 35);
            this.fejlecLabel.TabIndex = 1;
            this.fejlecLabel.Text = "Adatok átvétele az ÉVZÁR programból";
            this.fejlecLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HibaGridView
            // 
            this.HibaGridView.AllowUserToAddRows = false;
            this.HibaGridView.AllowUserToDeleteRows = false;
            this.HibaGridView.AllowUserToOrderColumns = true;
            this.HibaGridView.AllowUserToResizeColumns = false;
            this.HibaGridView.AllowUserToResizeRows = false;
            this.HibaGridView.AtugorjaNemolvashatoCellakat = false;
            this.HibaGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.HibaGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.HibaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HibaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NEV1,
            this.ADOAZON1,
            this.UZENET});
            this.HibaGridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HibaGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.HibaGridView.DynamicBackGround = true;
            this.HibaGridView.errorProvider = null;
            this.HibaGridView.KeresesEngedelyezett = true;
            this.HibaGridView.Location = new System.Drawing.Point(12, 71);
            this.HibaGridView.Name = "HibaGridView";
            this.HibaGridView.NemKellCombotNyitniLegkozelebb = false;
            this.HibaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HibaGridView.Size = new System.Drawing.Size(979, 223);
            this.HibaGridView.TabIndex = 12;
            // 
            // NEV1
            // 
            this.NEV1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV1.HeaderText = "Név";
            this.NEV1.Name = "NEV1";
            this.NEV1.ReadOnly = true;
            this.NEV1.Width = 58;
            // 
            // ADOAZON1
            // 
            this.ADOAZON1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOAZON1.HeaderText = "Adóazonosító";
            this.ADOAZON1.Name = "ADOAZON1";
            this.ADOAZON1.ReadOnly = true;
            this.ADOAZON1.Width = 121;
            // 
            // UZENET
            // 
            this.UZENET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UZENET.DefaultCellStyle = dataGridViewCellStyle6;
            this.UZENET.HeaderText = "Üzenet";
            this.UZENET.Name = "UZENET";
            this.UZENET.ReadOnly = true;
            // 
            // AtvetelEVZARbolForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1003, 334);
            this.Controls.Add(this.HibaGridView);
            this.Controls.Add(this.fejlecLabel);
            this.Controls.Add(this.nincsAtvetelButton);
            this.Controls.Add(this.atvetelButton);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.eleresiUtTextBox);
            this.Controls.Add(this.label1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Lentrol;
            this.Name = "AtvetelEVZARbolForm";
            this.Text = "TorzsadatAtvetelForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AtvetelEVZARbolForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private Button nincsAtvetelButton;
        private Button atvetelButton;
        private Button tallozButton;
        private TextBox eleresiUtTextBox;
        private Label label1;
        private Label fejlecLabel;
        private FolderBrowserDialog folderBrowserDialog;
        /// <summary>
        /// Read-only error list filled by Hibauzenet, and never cleared between imports in this
        /// code.
        /// </summary>
        private GridViewControl HibaGridView;
        private DataGridViewTextBoxColumn NEV1;
        private DataGridViewTextBoxColumn ADOAZON1;
        private DataGridViewTextBoxColumn UZENET;
    }
}
