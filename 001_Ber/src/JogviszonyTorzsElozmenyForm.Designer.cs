namespace Ber
{
    partial class JogviszonyTorzsElozmenyForm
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
            this.cimkeLabel = new System.Windows.Forms.Label();
            this.szovegLabel = new System.Windows.Forms.Label();
            this.meddigLabel = new System.Windows.Forms.Label();
            this.meddigTextBox = new System.Windows.Forms.MaskedTextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cimkeLabel
            // 
            this.cimkeLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cimkeLabel.Location = new System.Drawing.Point(12, 10);
            this.cimkeLabel.Name = "cimkeLabel";
            this.cimkeLabel.Size = new System.Drawing.Size(576, 25);
            this.cimkeLabel.Text = "Előzmény";
            // 
            // szovegLabel
            // 
            this.szovegLabel.Location = new System.Drawing.Point(12, 45);
            this.szovegLabel.Name = "szovegLabel";
            this.szovegLabel.Size = new System.Drawing.Size(576, 110);
            // 
            // meddigLabel
            // 
            this.meddigLabel.Location = new System.Drawing.Point(12, 168);
            this.meddigLabel.Name = "meddigLabel";
            this.meddigLabel.Size = new System.Drawing.Size(250, 20);
            this.meddigLabel.Text = "A régi érték érvényes eddig:";
            // 
            // meddigTextBox
            // 
            this.meddigTextBox.Location = new System.Drawing.Point(270, 165);
            this.meddigTextBox.Mask = "0000\\.00\\.00";
            this.meddigTextBox.Name = "meddigTextBox";
            this.meddigTextBox.Size = new System.Drawing.Size(100, 23);
            this.meddigTextBox.TabIndex = 0;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(348, 205);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(115, 30);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "Felvisz";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.Location = new System.Drawing.Point(473, 205);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(115, 30);
            this.MegseButton.TabIndex = 2;
            this.MegseButton.Text = "Nem";
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // JogviszonyTorzsElozmenyForm
            // 
            this.ClientSize = new System.Drawing.Size(600, 245);
            this.Controls.Add(this.cimkeLabel);
            this.Controls.Add(this.szovegLabel);
            this.Controls.Add(this.meddigLabel);
            this.Controls.Add(this.meddigTextBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Name = "JogviszonyTorzsElozmenyForm";
            this.Text = "Előzmény felvitele";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label cimkeLabel;
        private System.Windows.Forms.Label szovegLabel;
        private System.Windows.Forms.Label meddigLabel;
        private System.Windows.Forms.MaskedTextBox meddigTextBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
    }
}
