namespace Ber
{
    partial class OLMSzamfejtesForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OLMSzamfejtesForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.GridView = new GridViewControl();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGMOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZAMFEJTETT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UtvonalMegnyitButton = new System.Windows.Forms.Button();
            this.tallozButton = new System.Windows.Forms.Button();
            this.eleresiUtTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.PotlekGridView = new GridViewControl();
            this.SORSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.HibaGridView = new GridViewControl();
            this.UZENET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PotlekGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.megseButton.Location = new System.Drawing.Point(12, 626);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(144, 25);
            this.megseButton.TabIndex = 7;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(839, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "CSV import és számfejtés";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Enabled = false;
            this.OKButton.Location = new System.Drawing.Point(683, 628);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(144, 25);
            this.OKButton.TabIndex = 6;
            this.OKButton.Text = "Számfejt (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KIVALASZT,
            this.NEV,
            this.FOGMOD,
            this.SZAMFEJTETT});
            this.GridView.ComboBoxLenyilik = true;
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
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(11, 261);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(816, 268);
            this.GridView.TabIndex = 5;
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.HeaderText = "Kiválaszt";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.Width = 72;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            // 
            // FOGMOD
            // 
            this.FOGMOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FOGMOD.HeaderText = "Foglalkozás módja";
            this.FOGMOD.Name = "FOGMOD";
            this.FOGMOD.Width = 139;
            // 
            // SZAMFEJTETT
            // 
            this.SZAMFEJTETT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SZAMFEJTETT.HeaderText = "Számfejtett";
            this.SZAMFEJTETT.Name = "SZAMFEJTETT";
            this.SZAMFEJTETT.ReadOnly = true;
            this.SZAMFEJTETT.Width = 92;
            // 
            // UtvonalMegnyitButton
            // 
            this.UtvonalMegnyitButton.BackColor = System.Drawing.Color.Transparent;
            this.UtvonalMegnyitButton.Location = new System.Drawing.Point(727, 30);
            this.UtvonalMegnyitButton.Name = "UtvonalMegnyitButton";
            this.UtvonalMegnyitButton.Size = new System.Drawing.Size(100, 27);
            this.UtvonalMegnyitButton.TabIndex = 3;
            this.UtvonalMegnyitButton.Text = "Megnyit (E)";
            this.UtvonalMegnyitButton.UseVisualStyleBackColor = false;
            this.UtvonalMegnyitButton.Click += new System.EventHandler(this.UtvonalMegnyitButton_Click);
            // 
            // tallozButton
            // 
            this.tallozButton.BackColor = System.Drawing.Color.Transparent;
            this.tallozButton.Location = new System.Drawing.Point(621, 30);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(100, 27);
            this.tallozButton.TabIndex = 2;
            this.tallozButton.Text = "Tallózás (T)";
            this.tallozButton.UseVisualStyleBackColor = false;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // eleresiUtTextBox
            // 
            this.eleresiUtTextBox.Location = new System.Drawing.Point(98, 32);
            this.eleresiUtTextBox.Name = "eleresiUtTextBox";
            this.eleresiUtTextBox.Size = new System.Drawing.Size(517, 23);
            this.eleresiUtTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Import fájl:";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "OLM CSV állományok (*.csv)|*.csv";
            // 
            // PotlekGridView
            // 
            this.PotlekGridView.AllowUserToAddRows = false;
            this.PotlekGridView.AllowUserToDeleteRows = false;
            this.PotlekGridView.AtugorjaNemolvashatoCellakat = true;
            this.PotlekGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PotlekGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.PotlekGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PotlekGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SORSZAM,
            this.dataGridViewTextBoxColumn1,
            this.KOD});
            this.PotlekGridView.ComboBoxLenyilik = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PotlekGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.PotlekGridView.DynamicBackGround = true;
            this.PotlekGridView.errorProvider = null;
            this.PotlekGridView.KeresesEngedelyezett = true;
            this.PotlekGridView.Location = new System.Drawing.Point(11, 61);
            this.PotlekGridView.MultiSelect = false;
            this.PotlekGridView.Name = "PotlekGridView";
            this.PotlekGridView.NemKellCombotNyitniLegkozelebb = false;
            this.PotlekGridView.RowHeadersVisible = false;
            this.PotlekGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PotlekGridView.Size = new System.Drawing.Size(534, 194);
            this.PotlekGridView.TabIndex = 4;
            this.PotlekGridView.TabStop = false;
            // 
            // SORSZAM
            // 
            this.SORSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SORSZAM.HeaderText = "Sorszám";
            this.SORSZAM.Name = "SORSZAM";
            this.SORSZAM.ReadOnly = true;
            this.SORSZAM.Width = 88;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.HeaderText = "Név";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 58;
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KOD.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.KOD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KOD.HeaderText = "Bérpótlék kód";
            this.KOD.Name = "KOD";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.label2.Location = new System.Drawing.Point(551, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(276, 195);
            this.label2.TabIndex = 8;
            this.label2.Text = resources.GetString("label2.Text");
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
            this.UZENET});
            this.HibaGridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HibaGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.HibaGridView.DynamicBackGround = true;
            this.HibaGridView.errorProvider = null;
            this.HibaGridView.KeresesEngedelyezett = true;
            this.HibaGridView.Location = new System.Drawing.Point(11, 535);
            this.HibaGridView.Name = "HibaGridView";
            this.HibaGridView.NemKellCombotNyitniLegkozelebb = false;
            this.HibaGridView.ReadOnly = true;
            this.HibaGridView.RowHeadersVisible = false;
            this.HibaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HibaGridView.Size = new System.Drawing.Size(816, 87);
            this.HibaGridView.TabIndex = 9;
            this.HibaGridView.TabStop = false;
            // 
            // UZENET
            // 
            this.UZENET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UZENET.DefaultCellStyle = dataGridViewCellStyle4;
            this.UZENET.HeaderText = "Üzenet";
            this.UZENET.Name = "UZENET";
            this.UZENET.ReadOnly = true;
            // 
            // OLMSzamfejtesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 663);
            this.Controls.Add(this.HibaGridView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PotlekGridView);
            this.Controls.Add(this.UtvonalMegnyitButton);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.eleresiUtTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.OKButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "OLMSzamfejtesForm";
            this.Tag = "";
            this.Text = "Automatikus számfejtés";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PotlekGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button OKButton;
        private GridViewControl GridView;
        private System.Windows.Forms.Button UtvonalMegnyitButton;
        private System.Windows.Forms.Button tallozButton;
        private System.Windows.Forms.TextBox eleresiUtTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private GridViewControl PotlekGridView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOGMOD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SZAMFEJTETT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SORSZAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn KOD;
        private System.Windows.Forms.Label label2;
        private GridViewControl HibaGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn UZENET;
    }
}
