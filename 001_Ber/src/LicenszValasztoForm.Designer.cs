namespace Ber
{
    partial class LicenszValasztoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH1 = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.CEGNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EGYCEGES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOKALIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.LogoFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.LicenszGridView = new Ber.GridViewControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicenszGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(770, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Licensz választás";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(602, 194);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(155, 27);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "Kiválaszt (Enter)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // colorDialog
            // 
            this.colorDialog.AnyColor = true;
            // 
            // LicenszGridView
            // 
            this.LicenszGridView.AllowUserToAddRows = false;
            this.LicenszGridView.AllowUserToDeleteRows = false;
            this.LicenszGridView.AtugorjaNemolvashatoCellakat = false;
            this.LicenszGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.LicenszGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.LicenszGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LicenszGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CEGNEV,
            this.ADOSZAM,
            this.EGYCEGES,
            this.LOKALIS});
            this.LicenszGridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.LicenszGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.LicenszGridView.DynamicBackGround = true;
            this.LicenszGridView.errorProvider = null;
            this.LicenszGridView.KeresesEngedelyezett = true;
            this.LicenszGridView.Location = new System.Drawing.Point(12, 38);
            this.LicenszGridView.Name = "LicenszGridView";
            this.LicenszGridView.NemKellCombotNyitniLegkozelebb = false;
            this.LicenszGridView.ReadOnly = true;
            this.LicenszGridView.RowHeadersVisible = false;
            this.LicenszGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.LicenszGridView.Size = new System.Drawing.Size(745, 150);
            this.LicenszGridView.TabIndex = 0;
            this.LicenszGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.LicenszGridView_CellDoubleClick);
            // 
            // CEGNEV
            // 
            this.CEGNEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CEGNEV.HeaderText = "Cégnév";
            this.CEGNEV.Name = "CEGNEV";
            this.CEGNEV.ReadOnly = true;
            // 
            // ADOSZAM
            // 
            this.ADOSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOSZAM.HeaderText = "Adószám";
            this.ADOSZAM.Name = "ADOSZAM";
            this.ADOSZAM.ReadOnly = true;
            this.ADOSZAM.Width = 91;
            // 
            // EGYCEGES
            // 
            this.EGYCEGES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EGYCEGES.HeaderText = "Egycéges/többcéges";
            this.EGYCEGES.Name = "EGYCEGES";
            this.EGYCEGES.ReadOnly = true;
            this.EGYCEGES.Width = 171;
            // 
            // LOKALIS
            // 
            this.LOKALIS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LOKALIS.HeaderText = "Lokális/hálózatos";
            this.LOKALIS.Name = "LOKALIS";
            this.LOKALIS.ReadOnly = true;
            this.LOKALIS.Width = 145;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "GalnoDor.sdf";
            this.openFileDialog.Filter = "SQLCE adatbázis állományok (*.sdf)|*.sdf";
            this.openFileDialog.Title = "SQLCE adatbázis állomány megnyitása";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // LogoFolderBrowserDialog
            // 
            this.LogoFolderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.LogoFolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // LicenszValasztoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 230);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.LicenszGridView);
            this.Controls.Add(this.labelFH1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.ModernStye = false;
            this.Name = "LicenszValasztoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LicenszValasztoForm";
            this.Shown += new System.EventHandler(this.LicenszValasztoForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicenszGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Button OKButton;
        private GridViewControl LicenszGridView;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.FolderBrowserDialog LogoFolderBrowserDialog;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEGNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOSZAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn EGYCEGES;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOKALIS;
    }
}
