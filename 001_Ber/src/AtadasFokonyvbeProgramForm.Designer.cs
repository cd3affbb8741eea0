namespace Ber
{
    partial class AtadasFokonyvbeProgramForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelFH1 = new System.Windows.Forms.Label();
            this.EvHonapLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.programHelyeTextBox = new System.Windows.Forms.TextBox();
            this.progTallozButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(484, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EvHonapLabel
            // 
            this.EvHonapLabel.AutoSize = true;
            this.EvHonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EvHonapLabel.Location = new System.Drawing.Point(12, 45);
            this.EvHonapLabel.Name = "EvHonapLabel";
            this.EvHonapLabel.Size = new System.Drawing.Size(60, 16);
            this.EvHonapLabel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Az átadási állomány helye:";
            // 
            // programHelyeTextBox
            // 
            this.programHelyeTextBox.Location = new System.Drawing.Point(12, 95);
            this.programHelyeTextBox.Name = "programHelyeTextBox";
            this.programHelyeTextBox.Size = new System.Drawing.Size(354, 22);
            this.programHelyeTextBox.TabIndex = 3;
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(374, 93);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(98, 27);
            this.progTallozButton.TabIndex = 4;
            this.progTallozButton.Text = "Tallózás";
            this.progTallozButton.UseVisualStyleBackColor = false;
            this.progTallozButton.Click += new System.EventHandler(this.progTallozButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(2, 165);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(116, 27);
            this.MegseButton.TabIndex = 7;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Kilépés (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(332, 165);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(148, 27);
            this.OKButton.TabIndex = 6;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Átadás (Ctrl+Enter)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // AtadasFokonyvbeProgramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 200);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.progTallozButton);
            this.Controls.Add(this.programHelyeTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EvHonapLabel);
            this.Controls.Add(this.labelFH1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "AtadasFokonyvbeProgramForm";
            this.Text = "AtadasFokonyvbeProgramForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Label EvHonapLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox programHelyeTextBox;
        private System.Windows.Forms.Button progTallozButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
