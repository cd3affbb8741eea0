namespace Ber
{
    partial class ElektronikusUtalasForm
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
            this.labelFH1 = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.CitiadioButton = new System.Windows.Forms.RadioButton();
            this.BBInternetRadioButton = new System.Windows.Forms.RadioButton();
            this.CommRadioButton = new System.Windows.Forms.RadioButton();
            this.MKBelectraCSRadioButton = new System.Windows.Forms.RadioButton();
            this.RafiRadioButton = new System.Windows.Forms.RadioButton();
            this.BBUzletiradioButton = new System.Windows.Forms.RadioButton();
            this.bolyRadioButton = new System.Windows.Forms.RadioButton();
            this.kifnapLabel = new System.Windows.Forms.Label();
            this.esedekesTextBox = new System.Windows.Forms.MaskedTextBox();
            this.OTP178RadioButton = new System.Windows.Forms.RadioButton();
            this.tagoltRadioButton = new System.Windows.Forms.RadioButton();
            this.electraCSRadioButton = new System.Windows.Forms.RadioButton();
            this.electraEDIFACTRadioButton = new System.Windows.Forms.RadioButton();
            this.OKButton = new System.Windows.Forms.Button();
            this.ProgbaGroupBox = new GroupBoxControl();
            this.programHelyeTextBox = new System.Windows.Forms.TextBox();
            this.progTallozButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.panel.SuspendLayout();
            this.ProgbaGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(552, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Elektonikus banki utalás";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.Transparent;
            this.panel.Controls.Add(this.CitiadioButton);
            this.panel.Controls.Add(this.BBInternetRadioButton);
            this.panel.Controls.Add(this.CommRadioButton);
            this.panel.Controls.Add(this.MKBelectraCSRadioButton);
            this.panel.Controls.Add(this.RafiRadioButton);
            this.panel.Controls.Add(this.BBUzletiradioButton);
            this.panel.Controls.Add(this.bolyRadioButton);
            this.panel.Controls.Add(this.kifnapLabel);
            this.panel.Controls.Add(this.esedekesTextBox);
            this.panel.Controls.Add(this.OTP178RadioButton);
            this.panel.Controls.Add(this.tagoltRadioButton);
            this.panel.Controls.Add(this.electraCSRadioButton);
            this.panel.Controls.Add(this.electraEDIFACTRadioButton);
            this.panel.Controls.Add(this.OKButton);
            this.panel.Controls.Add(this.ProgbaGroupBox);
            this.panel.Controls.Add(this.MegseButton);
            this.panel.Location = new System.Drawing.Point(4, 38);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(536, 398);
            this.panel.TabIndex = 1;
            // 
            // CitiadioButton
            // 
            this.CitiadioButton.AutoSize = true;
            this.CitiadioButton.Enabled = false;
            this.CitiadioButton.Location = new System.Drawing.Point(17, 298);
            this.CitiadioButton.Name = "CitiadioButton";
            this.CitiadioButton.Size = new System.Drawing.Size(78, 20);
            this.CitiadioButton.TabIndex = 10;
            this.CitiadioButton.Text = "Citibank";
            this.CitiadioButton.UseVisualStyleBackColor = true;
            // 
            // BBInternetRadioButton
            // 
            this.BBInternetRadioButton.AutoSize = true;
            this.BBInternetRadioButton.Enabled = false;
            this.BBInternetRadioButton.Location = new System.Drawing.Point(18, 232);
            this.BBInternetRadioButton.Name = "BBInternetRadioButton";
            this.BBInternetRadioButton.Size = new System.Drawing.Size(226, 20);
            this.BBInternetRadioButton.TabIndex = 7;
            this.BBInternetRadioButton.Text = "Budapest Bank – Internetbank";
            this.BBInternetRadioButton.UseVisualStyleBackColor = true;
            // 
            // CommRadioButton
            // 
            this.CommRadioButton.AutoSize = true;
            this.CommRadioButton.Enabled = false;
            this.CommRadioButton.Location = new System.Drawing.Point(18, 276);
            this.CommRadioButton.Name = "CommRadioButton";
            this.CommRadioButton.Size = new System.Drawing.Size(160, 20);
            this.CommRadioButton.TabIndex = 9;
            this.CommRadioButton.Text = "Commerzbank (UNG)";
            this.CommRadioButton.UseVisualStyleBackColor = true;
            // 
            // MKBelectraCSRadioButton
            // 
            this.MKBelectraCSRadioButton.AutoSize = true;
            this.MKBelectraCSRadioButton.Enabled = false;
            this.MKBelectraCSRadioButton.Location = new System.Drawing.Point(17, 144);
            this.MKBelectraCSRadioButton.Name = "MKBelectraCSRadioButton";
            this.MKBelectraCSRadioButton.Size = new System.Drawing.Size(294, 20);
            this.MKBelectraCSRadioButton.TabIndex = 3;
            this.MKBelectraCSRadioButton.Text = "Electra (CS-ÁTUTALÁS) / MKB formátum";
            this.MKBelectraCSRadioButton.UseVisualStyleBackColor = true;
            // 
            // RafiRadioButton
            // 
            this.RafiRadioButton.AutoSize = true;
            this.RafiRadioButton.Enabled = false;
            this.RafiRadioButton.Location = new System.Drawing.Point(18, 254);
            this.RafiRadioButton.Name = "RafiRadioButton";
            this.RafiRadioButton.Size = new System.Drawing.Size(144, 20);
            this.RafiRadioButton.TabIndex = 8;
            this.RafiRadioButton.Text = "Raiffeisen Express";
            this.RafiRadioButton.UseVisualStyleBackColor = true;
            // 
            // BBUzletiradioButton
            // 
            this.BBUzletiradioButton.AutoSize = true;
            this.BBUzletiradioButton.Enabled = false;
            this.BBUzletiradioButton.Location = new System.Drawing.Point(18, 210);
            this.BBUzletiradioButton.Name = "BBUzletiradioButton";
            this.BBUzletiradioButton.Size = new System.Drawing.Size(237, 20);
            this.BBUzletiradioButton.TabIndex = 6;
            this.BBUzletiradioButton.Text = "Budapest Bank – Üzleti Terminál";
            this.BBUzletiradioButton.UseVisualStyleBackColor = true;
            // 
            // bolyRadioButton
            // 
            this.bolyRadioButton.AutoSize = true;
            this.bolyRadioButton.Enabled = false;
            this.bolyRadioButton.Location = new System.Drawing.Point(18, 188);
            this.bolyRadioButton.Name = "bolyRadioButton";
            this.bolyRadioButton.Size = new System.Drawing.Size(302, 20);
            this.bolyRadioButton.TabIndex = 5;
            this.bolyRadioButton.Text = "Bóly és Vidéke Takarékszövetkezet (CSV)";
            this.bolyRadioButton.UseVisualStyleBackColor = true;
            // 
            // kifnapLabel
            // 
            this.kifnapLabel.AutoSize = true;
            this.kifnapLabel.BackColor = System.Drawing.Color.Transparent;
            this.kifnapLabel.Location = new System.Drawing.Point(263, 322);
            this.kifnapLabel.Name = "kifnapLabel";
            this.kifnapLabel.Size = new System.Drawing.Size(152, 16);
            this.kifnapLabel.TabIndex = 11;
            this.kifnapLabel.Text = "Esedékesség dátuma:";
            // 
            // esedekesTextBox
            // 
            this.esedekesTextBox.Enabled = false;
            this.esedekesTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.esedekesTextBox.Location = new System.Drawing.Point(421, 319);
            this.esedekesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.esedekesTextBox.Mask = "0000\\.00\\.00";
            this.esedekesTextBox.Name = "esedekesTextBox";
            this.esedekesTextBox.Size = new System.Drawing.Size(90, 23);
            this.esedekesTextBox.TabIndex = 21;
            this.esedekesTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.esedekesTextBox_Validating);
            // 
            // OTP178RadioButton
            // 
            this.OTP178RadioButton.AutoSize = true;
            this.OTP178RadioButton.Enabled = false;
            this.OTP178RadioButton.Location = new System.Drawing.Point(18, 320);
            this.OTP178RadioButton.Name = "OTP178RadioButton";
            this.OTP178RadioButton.Size = new System.Drawing.Size(244, 20);
            this.OTP178RadioButton.TabIndex = 20;
            this.OTP178RadioButton.Text = "OTP csoportos utalás (178 byte)";
            this.OTP178RadioButton.UseVisualStyleBackColor = true;
            this.OTP178RadioButton.CheckedChanged += new System.EventHandler(this.OTP178RadioButton_CheckedChanged);
            // 
            // tagoltRadioButton
            // 
            this.tagoltRadioButton.AutoSize = true;
            this.tagoltRadioButton.Enabled = false;
            this.tagoltRadioButton.Location = new System.Drawing.Point(17, 166);
            this.tagoltRadioButton.Name = "tagoltRadioButton";
            this.tagoltRadioButton.Size = new System.Drawing.Size(210, 20);
            this.tagoltRadioButton.TabIndex = 4;
            this.tagoltRadioButton.Text = "FHB Bank (tagolt formátum)";
            this.tagoltRadioButton.UseVisualStyleBackColor = true;
            // 
            // electraCSRadioButton
            // 
            this.electraCSRadioButton.AutoSize = true;
            this.electraCSRadioButton.Enabled = false;
            this.electraCSRadioButton.Location = new System.Drawing.Point(17, 122);
            this.electraCSRadioButton.Name = "electraCSRadioButton";
            this.electraCSRadioButton.Size = new System.Drawing.Size(289, 20);
            this.electraCSRadioButton.TabIndex = 2;
            this.electraCSRadioButton.Text = "Electra (CS-ÁTUTALÁS) / CIB formátum";
            this.electraCSRadioButton.UseVisualStyleBackColor = true;
            // 
            // electraEDIFACTRadioButton
            // 
            this.electraEDIFACTRadioButton.AutoSize = true;
            this.electraEDIFACTRadioButton.Checked = true;
            this.electraEDIFACTRadioButton.Enabled = false;
            this.electraEDIFACTRadioButton.Location = new System.Drawing.Point(17, 100);
            this.electraEDIFACTRadioButton.Name = "electraEDIFACTRadioButton";
            this.electraEDIFACTRadioButton.Size = new System.Drawing.Size(256, 20);
            this.electraEDIFACTRadioButton.TabIndex = 1;
            this.electraEDIFACTRadioButton.TabStop = true;
            this.electraEDIFACTRadioButton.Text = "Electra (EDIFACT) formátum (K&&H)";
            this.electraEDIFACTRadioButton.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Enabled = false;
            this.OKButton.Location = new System.Drawing.Point(407, 354);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 55;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ProgbaGroupBox
            // 
            this.ProgbaGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.ProgbaGroupBox.Controls.Add(this.programHelyeTextBox);
            this.ProgbaGroupBox.Controls.Add(this.progTallozButton);
            this.ProgbaGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
            this.ProgbaGroupBox.GradientStartColor = System.Drawing.Color.White;
            this.ProgbaGroupBox.HeaderBoxFill = false;
            this.ProgbaGroupBox.HeaderColor = System.Drawing.Color.LightCoral;
            this.ProgbaGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProgbaGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.ProgbaGroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.ProgbaGroupBox.HeaderText = "Az export helye:";
            this.ProgbaGroupBox.Image = null;
            this.ProgbaGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.ProgbaGroupBox.IsInfoBox = false;
            this.ProgbaGroupBox.Location = new System.Drawing.Point(11, 3);
            this.ProgbaGroupBox.MinimumSize = new System.Drawing.Size(149, 25);
            this.ProgbaGroupBox.ModernStyle = true;
            this.ProgbaGroupBox.Name = "ProgbaGroupBox";
            this.ProgbaGroupBox.Size = new System.Drawing.Size(513, 90);
            this.ProgbaGroupBox.TabIndex = 0;
            // 
            // programHelyeTextBox
            // 
            this.programHelyeTextBox.Location = new System.Drawing.Point(6, 27);
            this.programHelyeTextBox.Name = "programHelyeTextBox";
            this.programHelyeTextBox.Size = new System.Drawing.Size(494, 23);
            this.programHelyeTextBox.TabIndex = 0;
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(383, 56);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(117, 27);
            this.progTallozButton.TabIndex = 1;
            this.progTallozButton.Text = "Tallózás (T)";
            this.progTallozButton.UseVisualStyleBackColor = false;
            this.progTallozButton.Click += new System.EventHandler(this.progTallozButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(8, 354);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 56;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // ElektronikusUtalasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 448);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.panel);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "ElektronikusUtalasForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ProgbaGroupBox.ResumeLayout(false);
            this.ProgbaGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button progTallozButton;
        private System.Windows.Forms.TextBox programHelyeTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private GroupBoxControl ProgbaGroupBox;
        private System.Windows.Forms.RadioButton electraEDIFACTRadioButton;
        private System.Windows.Forms.RadioButton electraCSRadioButton;
        private System.Windows.Forms.RadioButton tagoltRadioButton;
        private System.Windows.Forms.RadioButton OTP178RadioButton;
        protected System.Windows.Forms.Label kifnapLabel;
        protected System.Windows.Forms.MaskedTextBox esedekesTextBox;
        private System.Windows.Forms.RadioButton bolyRadioButton;
        private System.Windows.Forms.RadioButton BBUzletiradioButton;
        private System.Windows.Forms.RadioButton RafiRadioButton;
        private System.Windows.Forms.RadioButton MKBelectraCSRadioButton;
        private System.Windows.Forms.RadioButton CommRadioButton;
        private System.Windows.Forms.RadioButton BBInternetRadioButton;
        private System.Windows.Forms.RadioButton CitiadioButton;
    }
}
