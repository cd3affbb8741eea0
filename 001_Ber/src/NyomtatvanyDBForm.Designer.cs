namespace Ber
{
    partial class NyomtatvanyDBForm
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
            this.components = new System.ComponentModel.Container();
            this.KilepButton = new System.Windows.Forms.Button();
            this.GridView = new System.Windows.Forms.DataGridView();
            this.nyomtatvany1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kodDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adoazonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eAzonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.akcioAzonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lapDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oszlopDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kotelezoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dinamikusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adattipusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxHosszDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hibauzenetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nyomtatvanyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NyomtatvanyTextBox = new System.Windows.Forms.TextBox();
            this.KodTextBox = new System.Windows.Forms.TextBox();
            this.AdoazonTextBox = new System.Windows.Forms.TextBox();
            this.EAzonTextBox = new System.Windows.Forms.TextBox();
            this.AkcioAzonTextBox = new System.Windows.Forms.TextBox();
            this.LapTextBox = new System.Windows.Forms.TextBox();
            this.MentButton = new System.Windows.Forms.Button();
            this.RegiNyTextBox = new System.Windows.Forms.TextBox();
            this.UjNyTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.OsszehasonlitButton = new System.Windows.Forms.Button();
            this.DBBeButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nyomtatvanyBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // KilepButton
            // 
            this.KilepButton.BackColor = System.Drawing.Color.Transparent;
            this.KilepButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KilepButton.Location = new System.Drawing.Point(12, 474);
            this.KilepButton.Margin = new System.Windows.Forms.Padding(4);
            this.KilepButton.Name = "KilepButton";
            this.KilepButton.Size = new System.Drawing.Size(114, 27);
            this.KilepButton.TabIndex = 0;
            this.KilepButton.Text = "Kilép";
            this.KilepButton.UseVisualStyleBackColor = false;
            this.KilepButton.Click += new System.EventHandler(this.KilepButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToOrderColumns = true;
            this.GridView.AutoGenerateColumns = false;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nyomtatvany1DataGridViewTextBoxColumn,
            this.kodDataGridViewTextBoxColumn,
            this.adoazonDataGridViewTextBoxColumn,
            this.eAzonDataGridViewTextBoxColumn,
            this.akcioAzonDataGridViewTextBoxColumn,
            this.lapDataGridViewTextBoxColumn,
            this.sorDataGridViewTextBoxColumn,
            this.oszlopDataGridViewTextBoxColumn,
            this.kotelezoDataGridViewCheckBoxColumn,
            this.dinamikusDataGridViewTextBoxColumn,
            this.adattipusDataGridViewTextBoxColumn,
            this.maxHosszDataGridViewTextBoxColumn,
            this.hibauzenetDataGridViewTextBoxColumn});
            this.GridView.DataSource = this.nyomtatvanyBindingSource;
            this.GridView.Location = new System.Drawing.Point(12, 40);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(981, 427);
            this.GridView.TabIndex = 7;
            this.GridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellContentDoubleClick);
            this.GridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.GridView_UserDeletingRow);
            // 
            // nyomtatvany1DataGridViewTextBoxColumn
            // 
            this.nyomtatvany1DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.nyomtatvany1DataGridViewTextBoxColumn.DataPropertyName = "Nyomtatvany1";
            this.nyomtatvany1DataGridViewTextBoxColumn.HeaderText = "Nyomtatvany Nev";
            this.nyomtatvany1DataGridViewTextBoxColumn.MinimumWidth = 50;
            this.nyomtatvany1DataGridViewTextBoxColumn.Name = "nyomtatvany1DataGridViewTextBoxColumn";
            this.nyomtatvany1DataGridViewTextBoxColumn.Width = 50;
            // 
            // kodDataGridViewTextBoxColumn
            // 
            this.kodDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.kodDataGridViewTextBoxColumn.DataPropertyName = "Kod";
            this.kodDataGridViewTextBoxColumn.HeaderText = "Kod";
            this.kodDataGridViewTextBoxColumn.Name = "kodDataGridViewTextBoxColumn";
            this.kodDataGridViewTextBoxColumn.Width = 57;
            // 
            // adoazonDataGridViewTextBoxColumn
            // 
            this.adoazonDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.adoazonDataGridViewTextBoxColumn.DataPropertyName = "Adoazon";
            this.adoazonDataGridViewTextBoxColumn.HeaderText = "Adoazon";
            this.adoazonDataGridViewTextBoxColumn.Name = "adoazonDataGridViewTextBoxColumn";
            this.adoazonDataGridViewTextBoxColumn.Width = 89;
            // 
            // eAzonDataGridViewTextBoxColumn
            // 
            this.eAzonDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.eAzonDataGridViewTextBoxColumn.DataPropertyName = "EAzon";
            this.eAzonDataGridViewTextBoxColumn.HeaderText = "EAzon";
            this.eAzonDataGridViewTextBoxColumn.Name = "eAzonDataGridViewTextBoxColumn";
            this.eAzonDataGridViewTextBoxColumn.Width = 73;
            // 
            // akcioAzonDataGridViewTextBoxColumn
            // 
            this.akcioAzonDataGridViewTextBoxColumn.DataPropertyName = "AkcioAzon";
            this.akcioAzonDataGridViewTextBoxColumn.HeaderText = "AkcioAzon";
            this.akcioAzonDataGridViewTextBoxColumn.Name = "akcioAzonDataGridViewTextBoxColumn";
            // 
            // lapDataGridViewTextBoxColumn
            // 
            this.lapDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.lapDataGridViewTextBoxColumn.DataPropertyName = "Lap";
            this.lapDataGridViewTextBoxColumn.HeaderText = "Lap";
            this.lapDataGridViewTextBoxColumn.MinimumWidth = 40;
            this.lapDataGridViewTextBoxColumn.Name = "lapDataGridViewTextBoxColumn";
            this.lapDataGridViewTextBoxColumn.Width = 40;
            // 
            // sorDataGridViewTextBoxColumn
            // 
            this.sorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.sorDataGridViewTextBoxColumn.DataPropertyName = "Sor";
            this.sorDataGridViewTextBoxColumn.HeaderText = "Sor";
            this.sorDataGridViewTextBoxColumn.MinimumWidth = 40;
            this.sorDataGridViewTextBoxColumn.Name = "sorDataGridViewTextBoxColumn";
            this.sorDataGridViewTextBoxColumn.Width = 40;
            // 
            // oszlopDataGridViewTextBoxColumn
            // 
            this.oszlopDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.oszlopDataGridViewTextBoxColumn.DataPropertyName = "Oszlop";
            this.oszlopDataGridViewTextBoxColumn.HeaderText = "Oszlop";
            this.oszlopDataGridViewTextBoxColumn.MinimumWidth = 40;
            this.oszlopDataGridViewTextBoxColumn.Name = "oszlopDataGridViewTextBoxColumn";
            this.oszlopDataGridViewTextBoxColumn.Width = 40;
            // 
            // kotelezoDataGridViewCheckBoxColumn
            // 
            this.kotelezoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.kotelezoDataGridViewCheckBoxColumn.DataPropertyName = "Kotelezo";
            this.kotelezoDataGridViewCheckBoxColumn.HeaderText = "Kotelezo";
            this.kotelezoDataGridViewCheckBoxColumn.Name = "kotelezoDataGridViewCheckBoxColumn";
            this.kotelezoDataGridViewCheckBoxColumn.Width = 21;
            // 
            // dinamikusDataGridViewTextBoxColumn
            // 
            this.dinamikusDataGridViewTextBoxColumn.DataPropertyName = "Dinamikus";
            this.dinamikusDataGridViewTextBoxColumn.HeaderText = "Din";
            this.dinamikusDataGridViewTextBoxColumn.Name = "dinamikusDataGridViewTextBoxColumn";
            this.dinamikusDataGridViewTextBoxColumn.Width = 10;
            // 
            // adattipusDataGridViewTextBoxColumn
            // 
            this.adattipusDataGridViewTextBoxColumn.DataPropertyName = "Adattipus";
            this.adattipusDataGridViewTextBoxColumn.HeaderText = "Adattipus";
            this.adattipusDataGridViewTextBoxColumn.Name = "adattipusDataGridViewTextBoxColumn";
            // 
            // maxHosszDataGridViewTextBoxColumn
            // 
            this.maxHosszDataGridViewTextBoxColumn.DataPropertyName = "MaxHossz";
            this.maxHosszDataGridViewTextBoxColumn.HeaderText = "MaxHossz";
            this.maxHosszDataGridViewTextBoxColumn.Name = "maxHosszDataGridViewTextBoxColumn";
            // 
            // hibauzenetDataGridViewTextBoxColumn
            // 
            this.hibauzenetDataGridViewTextBoxColumn.DataPropertyName = "Hibauzenet";
            this.hibauzenetDataGridViewTextBoxColumn.HeaderText = "Hibauzenet";
            this.hibauzenetDataGridViewTextBoxColumn.Name = "hibauzenetDataGridViewTextBoxColumn";
            // 
            // nyomtatvanyBindingSource
            // 
            this.nyomtatvanyBindingSource.DataSource = typeof(Ber.Nyomtatvany);
            // 
            // NyomtatvanyTextBox
            // 
            this.NyomtatvanyTextBox.Location = new System.Drawing.Point(54, 13);
            this.NyomtatvanyTextBox.Name = "NyomtatvanyTextBox";
            this.NyomtatvanyTextBox.Size = new System.Drawing.Size(52, 23);
            this.NyomtatvanyTextBox.TabIndex = 0;
            this.NyomtatvanyTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // KodTextBox
            // 
            this.KodTextBox.Location = new System.Drawing.Point(108, 13);
            this.KodTextBox.Name = "KodTextBox";
            this.KodTextBox.Size = new System.Drawing.Size(74, 23);
            this.KodTextBox.TabIndex = 2;
            this.KodTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // AdoazonTextBox
            // 
            this.AdoazonTextBox.Location = new System.Drawing.Point(186, 13);
            this.AdoazonTextBox.Name = "AdoazonTextBox";
            this.AdoazonTextBox.Size = new System.Drawing.Size(99, 23);
            this.AdoazonTextBox.TabIndex = 3;
            this.AdoazonTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // EAzonTextBox
            // 
            this.EAzonTextBox.Location = new System.Drawing.Point(290, 13);
            this.EAzonTextBox.Name = "EAzonTextBox";
            this.EAzonTextBox.Size = new System.Drawing.Size(92, 23);
            this.EAzonTextBox.TabIndex = 4;
            this.EAzonTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // AkcioAzonTextBox
            // 
            this.AkcioAzonTextBox.Location = new System.Drawing.Point(386, 13);
            this.AkcioAzonTextBox.Name = "AkcioAzonTextBox";
            this.AkcioAzonTextBox.Size = new System.Drawing.Size(96, 23);
            this.AkcioAzonTextBox.TabIndex = 5;
            this.AkcioAzonTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // LapTextBox
            // 
            this.LapTextBox.Location = new System.Drawing.Point(485, 13);
            this.LapTextBox.Name = "LapTextBox";
            this.LapTextBox.Size = new System.Drawing.Size(100, 23);
            this.LapTextBox.TabIndex = 6;
            this.LapTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // MentButton
            // 
            this.MentButton.BackColor = System.Drawing.Color.Transparent;
            this.MentButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MentButton.Location = new System.Drawing.Point(878, 474);
            this.MentButton.Margin = new System.Windows.Forms.Padding(4);
            this.MentButton.Name = "MentButton";
            this.MentButton.Size = new System.Drawing.Size(114, 27);
            this.MentButton.TabIndex = 8;
            this.MentButton.Text = "Ment";
            this.MentButton.UseVisualStyleBackColor = false;
            this.MentButton.Click += new System.EventHandler(this.MentButton_Click);
            // 
            // RegiNyTextBox
            // 
            this.RegiNyTextBox.Location = new System.Drawing.Point(161, 518);
            this.RegiNyTextBox.Name = "RegiNyTextBox";
            this.RegiNyTextBox.Size = new System.Drawing.Size(100, 23);
            this.RegiNyTextBox.TabIndex = 9;
            this.RegiNyTextBox.TabStop = false;
            // 
            // UjNyTextBox
            // 
            this.UjNyTextBox.Location = new System.Drawing.Point(392, 518);
            this.UjNyTextBox.Name = "UjNyTextBox";
            this.UjNyTextBox.Size = new System.Drawing.Size(100, 23);
            this.UjNyTextBox.TabIndex = 10;
            this.UjNyTextBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(22, 521);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 16);
            this.label1.TabIndex = 11;
            this.label1.Text = "Régi nyomtatvány:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(267, 521);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "Új nyomtatvány:";
            // 
            // OsszehasonlitButton
            // 
            this.OsszehasonlitButton.Location = new System.Drawing.Point(510, 518);
            this.OsszehasonlitButton.Name = "OsszehasonlitButton";
            this.OsszehasonlitButton.Size = new System.Drawing.Size(134, 23);
            this.OsszehasonlitButton.TabIndex = 13;
            this.OsszehasonlitButton.TabStop = false;
            this.OsszehasonlitButton.Text = "Összehasonlít";
            this.OsszehasonlitButton.UseVisualStyleBackColor = true;
            this.OsszehasonlitButton.Click += new System.EventHandler(this.OsszehasonlitButton_Click);
            // 
            // DBBeButton
            // 
            this.DBBeButton.Location = new System.Drawing.Point(650, 518);
            this.DBBeButton.Name = "DBBeButton";
            this.DBBeButton.Size = new System.Drawing.Size(134, 23);
            this.DBBeButton.TabIndex = 14;
            this.DBBeButton.TabStop = false;
            this.DBBeButton.Text = "DBbe ír";
            this.DBBeButton.UseVisualStyleBackColor = true;
            this.DBBeButton.Click += new System.EventHandler(this.DBBeButton_Click);
            // 
            // NyomtatvanyDBForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(1005, 563);
            this.Controls.Add(this.DBBeButton);
            this.Controls.Add(this.OsszehasonlitButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UjNyTextBox);
            this.Controls.Add(this.RegiNyTextBox);
            this.Controls.Add(this.MentButton);
            this.Controls.Add(this.LapTextBox);
            this.Controls.Add(this.AkcioAzonTextBox);
            this.Controls.Add(this.EAzonTextBox);
            this.Controls.Add(this.AdoazonTextBox);
            this.Controls.Add(this.KodTextBox);
            this.Controls.Add(this.NyomtatvanyTextBox);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.KilepButton);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NyomtatvanyDBForm";
            this.Text = "Szerkesztés";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.NyomtatvanyDBForm_MegjelentEvent);
            this.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nyomtatvanyBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button KilepButton;
        private System.Windows.Forms.DataGridView GridView;
        private System.Windows.Forms.BindingSource nyomtatvanyBindingSource;
        private System.Windows.Forms.TextBox NyomtatvanyTextBox;
        private System.Windows.Forms.TextBox KodTextBox;
        private System.Windows.Forms.TextBox AdoazonTextBox;
        private System.Windows.Forms.TextBox EAzonTextBox;
        private System.Windows.Forms.TextBox AkcioAzonTextBox;
        private System.Windows.Forms.TextBox LapTextBox;
        private System.Windows.Forms.Button MentButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn nyomtatvany1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kodDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adoazonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eAzonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn akcioAzonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lapDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oszlopDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn kotelezoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dinamikusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adattipusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxHosszDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hibauzenetDataGridViewTextBoxColumn;
        private System.Windows.Forms.TextBox RegiNyTextBox;
        private System.Windows.Forms.TextBox UjNyTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button OsszehasonlitButton;
        private System.Windows.Forms.Button DBBeButton;
    }
}
