/*
 * Windows Forms dialog that imports people's base data from an XML form file into a new company
 * record. The source path starts from the last saved directory or from ANYKPath, and the user can
 * browse for a file. Megnyit then picks an importer from the radio buttons, lists every taxpayer
 * with its checkbox ticked, and proposes the first free company code. Átvétel checks that the code
 * is unused and passes the ticked tax ids to the importer. It then shows the importer's error list
 * and saves the database. The shared nyomtatvanyImport field links these steps, so Átvétel starts
 * disabled and is enabled only after a successful open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber    
{
    public class AdatokAtveteleFilebolForm : OsForm
    {
        /// <summary>
        /// Raised by the exit button just before the form closes, so a subscriber can react to the
        /// dialog ending without an import.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        public enum Tipus { Nyomtatvany1308, Nyomtatvany1408 };

        /// <summary>
        /// The header label shows fejlec. Esc is routed to the exit button and the print shortcut
        /// to the error list button. The chosen Tipus is kept in tipus.
        /// </summary>
        public AdatokAtveteleFilebolForm(string fejlec, Tipus Tipus)
        {
            InitializeComponent();

            this.BillentyukezelesOsFormon = true;
            this.EscGomb = nincsAtvetelButton;
            this.CtrlNyomtatGomb = ListaButton;

            fejlecLabel.Text = fejlec;

            RiportCim = "Adatátvételi lista";

            tipus = Tipus;

            // The setting is written after every open attempt that does not throw, so it is empty
            // only before the first such attempt.
            if (Ber.Properties.Settings.Default.UtolsoFileAtvetelUtvonal != "")
            {
                eleresiUtTextBox.Text = Ber.Properties.Settings.Default.UtolsoFileAtvetelUtvonal;
            }
            else
            {
                eleresiUtTextBox.Text = Segedeszkoz.ANYKPath(false);
            }
        }

        private void nincsAtvetelButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();

            this.Close();
        }

        private void atvetelButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The lookup below compares against VAzon in database form, so the 3-digit masked
                // input is converted first.
                String celVAzon = Segedeszkoz.VAzonAdatbazisFormara(TesztUjVAzonTextBox.Text);
                // Reloads the company table so the duplicate check sees rows saved since it was
                // last loaded.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.VALLAL);
                VALLAL va = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == celVAzon);
                if (va != null)
                {
                    MsgBox.Show("Létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges az átvétel!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                    return;
                }
                HibaGridView.Rows.Clear();
                // Stays disabled after this run, whether it succeeds or throws; only a new
                // successful open enables it again.
                atvetelButton.Enabled = false;

                //A frissítés hatására a grid rendezése fel-le ugrál
                SzemelyGridView.Visible = false;
                // The error grid sits where the person grid was, so the result replaces the
                // selection list.
                HibaGridView.Visible = true;
                ListaButton.Visible = true;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Lets the cursor change and the grid swap paint before the import runs.
                System.Windows.Forms.Application.DoEvents();

                List<String> kivalasztott = new List<String>();
                // Row Tags hold the tax id set when the grid was filled. FormattedValue gives a
                // bool even for a cell the user never touched.
                foreach (System.Windows.Forms.DataGridViewRow SorG in SzemelyGridView.Rows)
                    if ((bool)SorG.Cells[KELL.Name].FormattedValue)
                        kivalasztott.Add((String)SorG.Tag);

                // A null result keeps the plain report title; otherwise the title names the new
                // company's code and name.
                va = nyomtatvanyImport.Atvesz(kivalasztott, celVAzon);
                if (va != null)
                    RiportCim = String.Format("{0}({1}-{2})", "Adatátvételi lista", Segedeszkoz.VAzonMegjelenitFormara(va.VAzon), va.VNEV);

                HibaGridView.Rows.Clear();
                // The importer's error list, rebuilt after the import, is copied row by row into
                // the grid and later feeds the printed list.
                foreach (NyomtatvanyImportAlap.HibaLista sor in nyomtatvanyImport.hibaLista)
                    HibaGridView.Rows.Add(new object[] { sor.Nev, sor.Adoazon, sor.Uzenet });

                Adatbazis.DB.SaveDB(true, true);

                MsgBox.Informacio("Az alapadatok átvétele megtörtént. Kérjük szíveskedjen az adatokat felülvizsgálni, különös tekintettel az alábiakra:\n- bér összege (pl. órabéres dolgozók),\n- több jogviszonnyal rendelkező személyek.", "Információ");
            }
            catch (Exception ex)
            {
                MsgBox.Show(String.Format("Hiba, az átvétel közben!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error("Hiba, az átvétel közben!", ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Runs on success and failure alike, hiding the main form's progress bar that the
                // import may have shown.
                Program.foForm.progressBar.Visible = false;
            }
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nincsAtvetelButton = new System.Windows.Forms.Button();
            this.atvetelButton = new System.Windows.Forms.Button();
            this.tallozButton = new System.Windows.Forms.Button();
            this.eleresiUtTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fejlecLabel = new System.Windows.Forms.Label();
            this.SzemelyGridView = new GridViewControl();
            this.TesztUjVAzonLabel = new System.Windows.Forms.Label();
            this.TesztUjVAzonTextBox = new System.Windows.Forms.MaskedTextBox();
            this.HibaGridView = new GridViewControl();
            this.UtvonalMegnyitButton = new System.Windows.Forms.Button();
            this.NEV1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UZENET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ListaButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.CegNevLabel = new System.Windows.Forms.Label();
            this.KELL = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SZNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZULIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.N1408RButton = new System.Windows.Forms.RadioButton();
            this.N1508RButton = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // nincsAtvetelButton
            // 
            this.nincsAtvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.nincsAtvetelButton.Location = new System.Drawing.Point(12, 484);
            this.nincsAtvetelButton.Name = "nincsAtvetelButton";
            this.nincsAtvetelButton.Size = new System.Drawing.Size(140, 27);
            this.nincsAtvetelButton.TabIndex = 9;
            this.nincsAtvetelButton.Text = "Kilépés (Esc)";
            this.nincsAtvetelButton.UseVisualStyleBackColor = false;
            this.nincsAtvetelButton.Click += new System.EventHandler(this.nincsAtvetelButton_Click);
            // 
            // atvetelButton
            // 
            this.atvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.atvetelButton.Enabled = false;
            this.atvetelButton.Location = new System.Drawing.Point(840, 484);
            this.atvetelButton.Name = "atvetelButton";
            this.atvetelButton.Size = new System.Drawing.Size(151, 27);
            this.atvetelButton.TabIndex = 7;
            this.atvetelButton.Text = "Átvétel (Ctrl-A)";
            this.atvetelButton.UseVisualStyleBackColor = false;
            this.atvetelButton.Click += new System.EventHandler(this.atvetelButton_Click);
            // 
            // tallozButton
            // 
            this.tallozButton.BackColor = System.Drawing.Color.Transparent;
            this.tallozButton.Location = new System.Drawing.Point(851, 37);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(139, 27);
            this.tallozButton.TabIndex = 2;
            this.tallozButton.TabStop = false;
            this.tallozButton.Text = "Tallózás (Ctrl-T)";
            this.tallozButton.UseVisualStyleBackColor = false;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // eleresiUtTextBox
            // 
            this.eleresiUtTextBox.Location = new System.Drawing.Point(202, 41);
            this.eleresiUtTextBox.Name = "eleresiUtTextBox";
            this.eleresiUtTextBox.Size = new System.Drawing.Size(643, 23);
            this.eleresiUtTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(18, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Forrás fájl elérési útvonal:";
            // 
            // fejlecLabel
            // 
            this.fejlecLabel.BackColor = System.Drawing.Color.Transparent;
            this.fejlecLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.fejlecLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fejlecLabel.Location = new System.Drawing.Point(0, 0);
            this.fejlecLabel.Name = "fejlecLabel";
            this.fejlecLabel.Size = new System.Drawing.Size(1003, 35);
            this.fejlecLabel.TabIndex = 0;
            this.fejlecLabel.Text = "Ügyfelek törzsadatainak átvétele";
            this.fejlecLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SzemelyGridView
            // 
            this.SzemelyGridView.AllowUserToAddRows = false;
            this.SzemelyGridView.AllowUserToDeleteRows = false;
            this.SzemelyGridView.AllowUserToOrderColumns = true;
            this.SzemelyGridView.AllowUserToResizeColumns = false;
            this.SzemelyGridView.AllowUserToResizeRows = false;
            this.SzemelyGridView.AtugorjaNemolvashatoCellakat = false;
            this.SzemelyGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SzemelyGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.SzemelyGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SzemelyGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KELL,
            this.SZNEV,
            this.ADOAZON,
            this.TAJ,
            this.SZULIDO});
            this.SzemelyGridView.ComboBoxLenyilik = false;
            this.SzemelyGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SzemelyGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.SzemelyGridView.DynamicBackGround = true;
            this.SzemelyGridView.errorProvider = null;
            this.SzemelyGridView.KeresesEngedelyezett = true;
            this.SzemelyGridView.Location = new System.Drawing.Point(12, 128);
            this.SzemelyGridView.MultiSelect = false;
            this.SzemelyGridView.Name = "SzemelyGridView";
            this.SzemelyGridView.NemKellCombotNyitniLegkozelebb = false;
            this.SzemelyGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SzemelyGridView.Size = new System.Drawing.Size(979, 345);
            this.SzemelyGridView.TabIndex = 10;
            this.SzemelyGridView.UresCellabolEnterreKovetkezoCella = false;
            this.SzemelyGridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SzemelyGridView_ColumnHeaderMouseDoubleClick);
            // 
            // TesztUjVAzonLabel
            // 
            this.TesztUjVAzonLabel.AutoSize = true;
            this.TesztUjVAzonLabel.BackColor = System.Drawing.Color.Transparent;
            this.TesztUjVAzonLabel.Location = new System.Drawing.Point(49, 73);
            this.TesztUjVAzonLabel.Name = "TesztUjVAzonLabel";
            this.TesztUjVAzonLabel.Size = new System.Drawing.Size(147, 16);
            this.TesztUjVAzonLabel.TabIndex = 15;
            this.TesztUjVAzonLabel.Text = "Új vállalat azonosító:";
            // 
            // TesztUjVAzonTextBox
            // 
            this.TesztUjVAzonTextBox.Location = new System.Drawing.Point(202, 70);
            this.TesztUjVAzonTextBox.Mask = "999";
            this.TesztUjVAzonTextBox.Name = "TesztUjVAzonTextBox";
            this.TesztUjVAzonTextBox.Size = new System.Drawing.Size(51, 23);
            this.TesztUjVAzonTextBox.TabIndex = 4;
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
            this.HibaGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HibaGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.HibaGridView.DynamicBackGround = true;
            this.HibaGridView.errorProvider = null;
            this.HibaGridView.KeresesEngedelyezett = true;
            this.HibaGridView.Location = new System.Drawing.Point(18, 128);
            this.HibaGridView.Name = "HibaGridView";
            this.HibaGridView.NemKellCombotNyitniLegkozelebb = false;
            this.HibaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HibaGridView.Size = new System.Drawing.Size(979, 350);
            this.HibaGridView.TabIndex = 11;
            this.HibaGridView.UresCellabolEnterreKovetkezoCella = false;
            this.HibaGridView.Visible = false;
            // 
            // UtvonalMegnyitButton
            // 
            this.UtvonalMegnyitButton.BackColor = System.Drawing.Color.Transparent;
            this.UtvonalMegnyitButton.Location = new System.Drawing.Point(851, 68);
            this.UtvonalMegnyitButton.Name = "UtvonalMegnyitButton";
            this.UtvonalMegnyitButton.Size = new System.Drawing.Size(139, 27);
            this.UtvonalMegnyitButton.TabIndex = 3;
            this.UtvonalMegnyitButton.Text = "Megnyit (Ctrl-E)";
            this.UtvonalMegnyitButton.UseVisualStyleBackColor = false;
            this.UtvonalMegnyitButton.Click += new System.EventHandler(this.UtvonalMegnyitButton_Click);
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
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UZENET.DefaultCellStyle = dataGridViewCellStyle3;
            this.UZENET.HeaderText = "Üzenet";
            this.UZENET.Name = "UZENET";
            this.UZENET.ReadOnly = true;
            // 
            // ListaButton
            // 
            this.ListaButton.BackColor = System.Drawing.Color.Transparent;
            this.ListaButton.Location = new System.Drawing.Point(615, 484);
            this.ListaButton.Name = "ListaButton";
            this.ListaButton.Size = new System.Drawing.Size(219, 27);
            this.ListaButton.TabIndex = 8;
            this.ListaButton.Text = "Hibalista nyomtatása (Ctrl-N)";
            this.ListaButton.UseVisualStyleBackColor = false;
            this.ListaButton.Visible = false;
            this.ListaButton.Click += new System.EventHandler(this.ListaButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "XML állományok (*.xml)|*.xml";
            // 
            // CegNevLabel
            // 
            this.CegNevLabel.AutoSize = true;
            this.CegNevLabel.BackColor = System.Drawing.Color.Transparent;
            this.CegNevLabel.Location = new System.Drawing.Point(15, 108);
            this.CegNevLabel.Name = "CegNevLabel";
            this.CegNevLabel.Size = new System.Drawing.Size(57, 16);
            this.CegNevLabel.TabIndex = 16;
            this.CegNevLabel.Text = "Cégnév";
            // 
            // KELL
            // 
            this.KELL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KELL.HeaderText = "Kiválaszt";
            this.KELL.Name = "KELL";
            this.KELL.Width = 72;
            // 
            // SZNEV
            // 
            this.SZNEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SZNEV.HeaderText = "Név";
            this.SZNEV.Name = "SZNEV";
            this.SZNEV.ReadOnly = true;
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
            this.TAJ.HeaderText = "TAJ";
            this.TAJ.Name = "TAJ";
            this.TAJ.ReadOnly = true;
            this.TAJ.Width = 57;
            // 
            // SZULIDO
            // 
            this.SZULIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SZULIDO.HeaderText = "Születési idő";
            this.SZULIDO.Name = "SZULIDO";
            this.SZULIDO.ReadOnly = true;
            this.SZULIDO.Width = 106;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(270, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 16);
            this.label2.TabIndex = 17;
            this.label2.Text = "Nyomtatvány:";
            // 
            // N1408RButton
            // 
            this.N1408RButton.AutoSize = true;
            this.N1408RButton.BackColor = System.Drawing.Color.Transparent;
            this.N1408RButton.Location = new System.Drawing.Point(379, 73);
            this.N1408RButton.Name = "N1408RButton";
            this.N1408RButton.Size = new System.Drawing.Size(58, 20);
            this.N1408RButton.TabIndex = 5;
            this.N1408RButton.Text = "1408";
            this.N1408RButton.UseVisualStyleBackColor = false;
            // 
            // N1508RButton
            // 
            this.N1508RButton.AutoSize = true;
            this.N1508RButton.BackColor = System.Drawing.Color.Transparent;
            this.N1508RButton.Checked = true;
            this.N1508RButton.Location = new System.Drawing.Point(443, 73);
            this.N1508RButton.Name = "N1508RButton";
            this.N1508RButton.Size = new System.Drawing.Size(58, 20);
            this.N1508RButton.TabIndex = 6;
            this.N1508RButton.TabStop = true;
            this.N1508RButton.Text = "1508";
            this.N1508RButton.UseVisualStyleBackColor = false;
            // 
            // AdatokAtveteleFilebolForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1003, 518);
            this.Controls.Add(this.N1508RButton);
            this.Controls.Add(this.N1408RButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CegNevLabel);
            this.Controls.Add(this.ListaButton);
            this.Controls.Add(this.UtvonalMegnyitButton);
            this.Controls.Add(this.TesztUjVAzonTextBox);
            this.Controls.Add(this.TesztUjVAzonLabel);
            this.Controls.Add(this.fejlecLabel);
            this.Controls.Add(this.nincsAtvetelButton);
            this.Controls.Add(this.atvetelButton);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.eleresiUtTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SzemelyGridView);
            this.Controls.Add(this.HibaGridView);
            this.Megjelenites = OsForm.MegjelenitesiMod.Lentrol;
            this.Name = "AdatokAtveteleFilebolForm";
            this.Text = "TorzsadatAtvetelForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AdatokAtveteleFilebolForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Ctrl+T browses, Ctrl+A imports and Ctrl+E opens. Keys already handled elsewhere are
        /// skipped. For any other key Handled is reset to false so further handling still sees it.
        /// </summary>
        private void AdatokAtveteleFilebolForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Handled)
                return;

            e.Handled = true;

            if (e.KeyCode == System.Windows.Forms.Keys.T && e.Control)
                tallozButton.PerformClick();
            else if (e.KeyCode == System.Windows.Forms.Keys.A && e.Control)
                atvetelButton.PerformClick();
            else if (e.KeyCode == System.Windows.Forms.Keys.E && e.Control)
                UtvonalMegnyitButton.PerformClick();
            else
                e.Handled = false;
        }

        private void UtvonalMegnyitButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The 1408 importer is used only when its radio is checked; otherwise the 1508
                // importer, checked by default, is used.
                if (N1408RButton.Checked)
                    nyomtatvanyImport = new Nyomtatvany1408Import(eleresiUtTextBox.Text);
                else
                    nyomtatvanyImport = new Nyomtatvany1508Import(eleresiUtTextBox.Text);

                string CegNev, VAzon;
                if (nyomtatvanyImport.Megnyit(out CegNev, out VAzon))
                {
                    // An empty company code from the file shows the name alone, otherwise "Name
                    // (code)".
                    if (VAzon == "")
                        CegNevLabel.Text = CegNev;
                    else
                        CegNevLabel.Text = String.Format("{0} ({1})", CegNev, VAzon);

                    List<NyomtatvanyImportAlap.Adozo> lista = nyomtatvanyImport.AdozoLista();
                    SzemelyGridView.Rows.Clear();
                    foreach (NyomtatvanyImportAlap.Adozo adozo in lista)
                    {
                        // Every taxpayer starts ticked. The tax id is also stored in the row Tag,
                        // which is what the import reads.
                        int SorI = SzemelyGridView.Rows.Add(new object[] { true, adozo.Nev, adozo.Adozonosito, adozo.TAJ, adozo.SzuletesiIdo, });
                        SzemelyGridView.Rows[SorI].Tag = adozo.Adozonosito;
                    }

                    // Tries codes 1 to 999 as four digits and stops at the first one with no
                    // company. For example, with 0001 and 0002 taken it stops at "0003", and the
                    // box shows "003". If all are taken, the loop ends on "0999". This check uses
                    // the loaded table without reloading it.
                    string ujVAzon = "   ";
                    for (int jj = 1; jj <= 999; jj++)
                    {
                        ujVAzon = jj.ToString("D4");
                        VALLAL va = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == ujVAzon);
                        if (va == null)
                            break;
                    }
                    TesztUjVAzonTextBox.Text = Segedeszkoz.Right(ujVAzon, 3);
                    atvetelButton.Enabled = true;
                }

                // Only the directory is remembered, and it is saved even when Megnyit returns
                // false.
                Ber.Properties.Settings.Default.UtolsoFileAtvetelUtvonal = ClassExtensions.PathEx.GetDirectoryNameEx(eleresiUtTextBox.Text);
                Ber.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MsgBox.Show(String.Format("Hiba, nem sikerült megnyitni a vállalat adatbázist!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error("Nem sikerült megnyitni a vállalat adatbázist!", ex);
            }
        }

        /// <summary>
        /// The dialog opens in the textbox's path; cancelling leaves the textbox unchanged.
        /// </summary>
        private void tallozButton_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = eleresiUtTextBox.Text;
            if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            eleresiUtTextBox.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// A double-click on the Kiválaszt header inverts every editable checkbox. The current cell
        /// is cleared first to end any edit in progress, then restored.
        /// </summary>
        private void SzemelyGridView_ColumnHeaderMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            System.Windows.Forms.DataGridViewCell cell = SzemelyGridView.CurrentCell;
            SzemelyGridView.CurrentCell = null;

            if (SzemelyGridView.Columns[e.ColumnIndex].Name == KELL.Name)
                foreach (System.Windows.Forms.DataGridViewRow SorG in SzemelyGridView.Rows)
                    if (!(SorG.Cells[KELL.Name].ReadOnly))
                        SorG.Cells[KELL.Name].Value = !(bool)SorG.Cells[KELL.Name].FormattedValue;

            SzemelyGridView.CurrentCell = cell;
        }

        /// <summary>
        /// Report rows are rebuilt from the grid's cells, each carrying RiportCim as its title. The
        /// form stays disabled until the report window is ready.
        /// </summary>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            List<Object> lista = new List<Object>();
            foreach (System.Windows.Forms.DataGridViewRow SorG in HibaGridView.Rows)
            {
                NyomtatvanyImportAlap.HibaLista sor = new NyomtatvanyImportAlap.HibaLista();
                sor.Cim = RiportCim;
                sor.Nev = SorG.Cells["NEV1"].FormattedValue.ToString();
                sor.Adoazon = SorG.Cells["ADOAZON1"].FormattedValue.ToString();
                sor.Uzenet = SorG.Cells["UZENET"].FormattedValue.ToString();
                lista.Add(sor);
            }

            RiportEgyszeru Riport = new RiportEgyszeru("DataSet", "AtvetelHibaLista.rdlc", lista.AsQueryable<Object>());
            ReportForm rForm = new ReportForm(Riport, null);
            this.Enabled = false;
            PopupFormBeallitas(rForm, MegjelenitesiMod.Lentrol, false, true);
            rForm.VarAmigKeszenlesz();
            this.Enabled = true;
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private Button nincsAtvetelButton;
        private Button atvetelButton;
        private Button tallozButton;
        private TextBox eleresiUtTextBox;
        private Label label1;
        private Label fejlecLabel;
        private GridViewControl SzemelyGridView;
        private Label TesztUjVAzonLabel;
        private MaskedTextBox TesztUjVAzonTextBox;
        private GridViewControl HibaGridView;
        private Button UtvonalMegnyitButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON1;
        private System.Windows.Forms.DataGridViewTextBoxColumn UZENET;
        private Button ListaButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label CegNevLabel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KELL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZULIDO;
        private Label label2;
        private System.Windows.Forms.RadioButton N1408RButton;
        private System.Windows.Forms.RadioButton N1508RButton;
        /// <summary>
        /// Report title. It is set to the plain list title in the constructor and extended with the
        /// company after a successful import.
        /// </summary>
        private string RiportCim;
        private Tipus tipus;
        /// <summary>
        /// Created anew on every open; null until the first open.
        /// </summary>
        private NyomtatvanyImportAlap nyomtatvanyImport;

        /// <summary>
        /// Used to log exceptions from opening and importing together with their message.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
