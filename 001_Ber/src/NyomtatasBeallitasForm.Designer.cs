namespace Ber
{
    partial class NyomtatasBeallitasForm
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
            this.GroupBox = new System.Windows.Forms.GroupBox();
            this.NyomtatasRadioButton = new System.Windows.Forms.RadioButton();
            this.PDFRadioButton = new System.Windows.Forms.RadioButton();
            this.ExcelRadioButton = new System.Windows.Forms.RadioButton();
            this.WordRadioButton = new System.Windows.Forms.RadioButton();
            this.NyomtatoLabel = new System.Windows.Forms.Label();
            this.NyomtatoComboBox = new System.Windows.Forms.ComboBox();
            this.FileNevLabel = new System.Windows.Forms.Label();
            this.FileNevTextBox = new System.Windows.Forms.TextBox();
            this.MappaLabel = new System.Windows.Forms.Label();
            this.MappaTextBox = new System.Windows.Forms.TextBox();
            this.TallozButton = new System.Windows.Forms.Button();
            this.OsszefuzChBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox
            // 
            this.GroupBox.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox.Controls.Add(this.NyomtatasRadioButton);
            this.GroupBox.Controls.Add(this.PDFRadioButton);
            this.GroupBox.Controls.Add(this.ExcelRadioButton);
            this.GroupBox.Controls.Add(this.WordRadioButton);
            this.GroupBox.Controls.Add(this.NyomtatoLabel);
            this.GroupBox.Controls.Add(this.NyomtatoComboBox);
            this.GroupBox.Controls.Add(this.FileNevLabel);
            this.GroupBox.Controls.Add(this.FileNevTextBox);
            this.GroupBox.Controls.Add(this.MappaLabel);
            this.GroupBox.Controls.Add(this.MappaTextBox);
            this.GroupBox.Controls.Add(this.TallozButton);
            this.GroupBox.Controls.Add(this.OsszefuzChBox);
            this.GroupBox.Controls.Add(this.OKButton);
            this.GroupBox.Controls.Add(this.MegseButton);
            this.GroupBox.Location = new System.Drawing.Point(0, 0);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(560, 250);
            this.GroupBox.TabIndex = 0;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "Nyomtatás beállítása";
            // 
            // NyomtatasRadioButton
            // 
            this.NyomtatasRadioButton.Location = new System.Drawing.Point(16, 26);
            this.NyomtatasRadioButton.Name = "NyomtatasRadioButton";
            this.NyomtatasRadioButton.Size = new System.Drawing.Size(120, 24);
            this.NyomtatasRadioButton.TabIndex = 0;
            this.NyomtatasRadioButton.Text = "Nyomtatás";
            this.NyomtatasRadioButton.CheckedChanged += new System.EventHandler(this.KimenetValtozott);
            // 
            // PDFRadioButton
            // 
            this.PDFRadioButton.Location = new System.Drawing.Point(146, 26);
            this.PDFRadioButton.Name = "PDFRadioButton";
            this.PDFRadioButton.Size = new System.Drawing.Size(90, 24);
            this.PDFRadioButton.TabIndex = 1;
            this.PDFRadioButton.Text = "PDF";
            this.PDFRadioButton.CheckedChanged += new System.EventHandler(this.KimenetValtozott);
            // 
            // ExcelRadioButton
            // 
            this.ExcelRadioButton.Location = new System.Drawing.Point(246, 26);
            this.ExcelRadioButton.Name = "ExcelRadioButton";
            this.ExcelRadioButton.Size = new System.Drawing.Size(90, 24);
            this.ExcelRadioButton.TabIndex = 2;
            this.ExcelRadioButton.Text = "Excel";
            this.ExcelRadioButton.CheckedChanged += new System.EventHandler(this.KimenetValtozott);
            // 
            // WordRadioButton
            // 
            this.WordRadioButton.Location = new System.Drawing.Point(346, 26);
            this.WordRadioButton.Name = "WordRadioButton";
            this.WordRadioButton.Size = new System.Drawing.Size(90, 24);
            this.WordRadioButton.TabIndex = 3;
            this.WordRadioButton.Text = "Word";
            this.WordRadioButton.CheckedChanged += new System.EventHandler(this.KimenetValtozott);
            // 
            // NyomtatoLabel
            // 
            this.NyomtatoLabel.Location = new System.Drawing.Point(16, 64);
            this.NyomtatoLabel.Name = "NyomtatoLabel";
            this.NyomtatoLabel.Size = new System.Drawing.Size(110, 20);
            this.NyomtatoLabel.Text = "Nyomtató:";
            // 
            // NyomtatoComboBox
            // 
            this.NyomtatoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NyomtatoComboBox.Location = new System.Drawing.Point(130, 61);
            this.NyomtatoComboBox.Name = "NyomtatoComboBox";
            this.NyomtatoComboBox.Size = new System.Drawing.Size(410, 24);
            this.NyomtatoComboBox.TabIndex = 4;
            // 
            // FileNevLabel
            // 
            this.FileNevLabel.Location = new System.Drawing.Point(16, 100);
            this.FileNevLabel.Name = "FileNevLabel";
            this.FileNevLabel.Size = new System.Drawing.Size(110, 20);
            this.FileNevLabel.Text = "Állomány:";
            // 
            // FileNevTextBox
            // 
            this.FileNevTextBox.Location = new System.Drawing.Point(130, 97);
            this.FileNevTextBox.Name = "FileNevTextBox";
            this.FileNevTextBox.Size = new System.Drawing.Size(410, 23);
            this.FileNevTextBox.TabIndex = 5;
            // 
            // MappaLabel
            // 
            this.MappaLabel.Location = new System.Drawing.Point(16, 136);
            this.MappaLabel.Name = "MappaLabel";
            this.MappaLabel.Size = new System.Drawing.Size(110, 20);
            this.MappaLabel.Text = "Mappa:";
            // 
            // MappaTextBox
            // 
            this.MappaTextBox.Location = new System.Drawing.Point(130, 133);
            this.MappaTextBox.Name = "MappaTextBox";
            this.MappaTextBox.Size = new System.Drawing.Size(320, 23);
            this.MappaTextBox.TabIndex = 6;
            // 
            // TallozButton
            // 
            this.TallozButton.BackColor = System.Drawing.Color.Transparent;
            this.TallozButton.Location = new System.Drawing.Point(456, 132);
            this.TallozButton.Name = "TallozButton";
            this.TallozButton.Size = new System.Drawing.Size(84, 25);
            this.TallozButton.TabIndex = 7;
            this.TallozButton.Text = "Tallóz";
            this.TallozButton.UseVisualStyleBackColor = false;
            this.TallozButton.Click += new System.EventHandler(this.TallozButton_Click);
            // 
            // OsszefuzChBox
            // 
            this.OsszefuzChBox.Checked = true;
            this.OsszefuzChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OsszefuzChBox.Location = new System.Drawing.Point(130, 168);
            this.OsszefuzChBox.Name = "OsszefuzChBox";
            this.OsszefuzChBox.Size = new System.Drawing.Size(410, 24);
            this.OsszefuzChBox.TabIndex = 8;
            this.OsszefuzChBox.Text = "A dokumentumok egy PDF állományba fűzve";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(16, 210);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(125, 25);
            this.MegseButton.TabIndex = 10;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(400, 210);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(140, 25);
            this.OKButton.TabIndex = 9;
            this.OKButton.Text = "Rendben (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // NyomtatasBeallitasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 252);
            this.Controls.Add(this.GroupBox);
            this.Name = "NyomtatasBeallitasForm";
            this.Text = "Nyomtatás beállítása";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GroupBox;
        private System.Windows.Forms.RadioButton NyomtatasRadioButton;
        private System.Windows.Forms.RadioButton PDFRadioButton;
        private System.Windows.Forms.RadioButton ExcelRadioButton;
        private System.Windows.Forms.RadioButton WordRadioButton;
        private System.Windows.Forms.Label NyomtatoLabel;
        private System.Windows.Forms.ComboBox NyomtatoComboBox;
        private System.Windows.Forms.Label FileNevLabel;
        private System.Windows.Forms.TextBox FileNevTextBox;
        private System.Windows.Forms.Label MappaLabel;
        private System.Windows.Forms.TextBox MappaTextBox;
        private System.Windows.Forms.Button TallozButton;
        private System.Windows.Forms.CheckBox OsszefuzChBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
    }
}
