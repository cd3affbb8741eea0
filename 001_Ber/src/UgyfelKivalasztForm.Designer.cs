namespace Ber
{
    partial class UgyfelKivalasztForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH1 = new System.Windows.Forms.Label();
            this.GridView = new Ber.GridViewControl();
            this.VAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.honapLabel = new System.Windows.Forms.Label();
            this.honapComboBox = new System.Windows.Forms.ComboBox();
            this.datumLabel = new System.Windows.Forms.Label();
            this.szamfejtesDatumPicker = new System.Windows.Forms.DateTimePicker();
            this.belepesButton = new System.Windows.Forms.Button();
            this.ugyfeltorzsButton = new System.Windows.Forms.Button();
            this.bezarButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(560, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Ügyfél kiválasztása";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VAZON,
            this.VNEV});
            this.GridView.ComboBoxLenyilik = false;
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
            this.GridView.Location = new System.Drawing.Point(12, 38);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersVisible = false;
            this.GridView.RowHeadersWidth = 20;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(536, 300);
            this.GridView.TabIndex = 1;
            this.GridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellDoubleClick);
            // 
            // VAZON
            // 
            this.VAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.VAZON.HeaderText = "Azonosító";
            this.VAZON.Name = "VAZON";
            this.VAZON.ReadOnly = true;
            // 
            // VNEV
            // 
            this.VNEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VNEV.HeaderText = "Ügyfél neve";
            this.VNEV.Name = "VNEV";
            this.VNEV.ReadOnly = true;
            // 
            // honapLabel
            // 
            this.honapLabel.BackColor = System.Drawing.Color.Transparent;
            this.honapLabel.Location = new System.Drawing.Point(12, 353);
            this.honapLabel.Name = "honapLabel";
            this.honapLabel.Size = new System.Drawing.Size(150, 20);
            this.honapLabel.TabIndex = 2;
            this.honapLabel.Text = "Számfejtési hónap:";
            // 
            // honapComboBox
            // 
            this.honapComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.honapComboBox.Location = new System.Drawing.Point(170, 350);
            this.honapComboBox.MaxDropDownItems = 12;
            this.honapComboBox.Name = "honapComboBox";
            this.honapComboBox.Size = new System.Drawing.Size(160, 23);
            this.honapComboBox.TabIndex = 3;
            // 
            // datumLabel
            // 
            this.datumLabel.BackColor = System.Drawing.Color.Transparent;
            this.datumLabel.Location = new System.Drawing.Point(12, 388);
            this.datumLabel.Name = "datumLabel";
            this.datumLabel.Size = new System.Drawing.Size(150, 20);
            this.datumLabel.TabIndex = 4;
            this.datumLabel.Text = "Számfejtés dátuma:";
            // 
            // szamfejtesDatumPicker
            // 
            this.szamfejtesDatumPicker.CustomFormat = "yyyy.MM.dd";
            this.szamfejtesDatumPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.szamfejtesDatumPicker.Location = new System.Drawing.Point(170, 385);
            this.szamfejtesDatumPicker.Name = "szamfejtesDatumPicker";
            this.szamfejtesDatumPicker.Size = new System.Drawing.Size(160, 23);
            this.szamfejtesDatumPicker.TabIndex = 5;
            // 
            // belepesButton
            // 
            this.belepesButton.BackColor = System.Drawing.Color.Transparent;
            this.belepesButton.Location = new System.Drawing.Point(416, 425);
            this.belepesButton.Name = "belepesButton";
            this.belepesButton.Size = new System.Drawing.Size(132, 27);
            this.belepesButton.TabIndex = 6;
            this.belepesButton.Text = "Belépés (Ent)";
            this.belepesButton.UseVisualStyleBackColor = false;
            this.belepesButton.Click += new System.EventHandler(this.belepesButton_Click);
            // 
            // ugyfeltorzsButton
            // 
            this.ugyfeltorzsButton.BackColor = System.Drawing.Color.Transparent;
            this.ugyfeltorzsButton.Location = new System.Drawing.Point(278, 425);
            this.ugyfeltorzsButton.Name = "ugyfeltorzsButton";
            this.ugyfeltorzsButton.Size = new System.Drawing.Size(132, 27);
            this.ugyfeltorzsButton.TabIndex = 7;
            this.ugyfeltorzsButton.TabStop = false;
            this.ugyfeltorzsButton.Text = "Ügyféltörzs";
            this.ugyfeltorzsButton.UseVisualStyleBackColor = false;
            this.ugyfeltorzsButton.Click += new System.EventHandler(this.ugyfeltorzsButton_Click);
            // 
            // bezarButton
            // 
            this.bezarButton.BackColor = System.Drawing.Color.Transparent;
            this.bezarButton.Location = new System.Drawing.Point(12, 425);
            this.bezarButton.Name = "bezarButton";
            this.bezarButton.Size = new System.Drawing.Size(132, 27);
            this.bezarButton.TabIndex = 8;
            this.bezarButton.TabStop = false;
            this.bezarButton.Text = "Bezár (Esc)";
            this.bezarButton.UseVisualStyleBackColor = false;
            this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
            // 
            // UgyfelKivalasztForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 464);
            this.Controls.Add(this.bezarButton);
            this.Controls.Add(this.ugyfeltorzsButton);
            this.Controls.Add(this.belepesButton);
            this.Controls.Add(this.szamfejtesDatumPicker);
            this.Controls.Add(this.datumLabel);
            this.Controls.Add(this.honapComboBox);
            this.Controls.Add(this.honapLabel);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "UgyfelKivalasztForm";
            this.Text = "Ügyfél kiválasztása";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelFH1;
        private Ber.GridViewControl GridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn VNEV;
        private System.Windows.Forms.Label honapLabel;
        private System.Windows.Forms.ComboBox honapComboBox;
        private System.Windows.Forms.Label datumLabel;
        private System.Windows.Forms.DateTimePicker szamfejtesDatumPicker;
        private System.Windows.Forms.Button belepesButton;
        private System.Windows.Forms.Button ugyfeltorzsButton;
        private System.Windows.Forms.Button bezarButton;
    }
}
