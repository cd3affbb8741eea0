namespace Ber
{
    partial class CegAtsorszamozForm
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
            this.cimLabel = new System.Windows.Forms.Label();
            this.regiVAzonLabel = new System.Windows.Forms.Label();
            this.ujLabel = new System.Windows.Forms.Label();
            this.ujVAzonTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.cimLabel.Size = new System.Drawing.Size(360, 35);
            this.cimLabel.Text = "Ügyfél átsorszámozása";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.regiVAzonLabel.Location = new System.Drawing.Point(20, 50);
            this.regiVAzonLabel.Size = new System.Drawing.Size(320, 20);
            this.ujLabel.Location = new System.Drawing.Point(20, 82);
            this.ujLabel.Size = new System.Drawing.Size(140, 20);
            this.ujLabel.Text = "Új azonosító:";
            this.ujVAzonTextBox.Location = new System.Drawing.Point(170, 80);
            this.ujVAzonTextBox.MaxLength = 3;
            this.ujVAzonTextBox.Size = new System.Drawing.Size(60, 20);
            this.ujVAzonTextBox.TabIndex = 0;
            this.okButton.Location = new System.Drawing.Point(150, 120);
            this.okButton.Size = new System.Drawing.Size(90, 28);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.megseButton.Location = new System.Drawing.Point(250, 120);
            this.megseButton.Size = new System.Drawing.Size(90, 28);
            this.megseButton.TabIndex = 2;
            this.megseButton.Text = "Mégse";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            this.ClientSize = new System.Drawing.Size(360, 165);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.ujVAzonTextBox);
            this.Controls.Add(this.ujLabel);
            this.Controls.Add(this.regiVAzonLabel);
            this.Controls.Add(this.cimLabel);
            this.Name = "CegAtsorszamozForm";
            this.Text = "Átsorszámozás";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.Label regiVAzonLabel;
        private System.Windows.Forms.Label ujLabel;
        private System.Windows.Forms.TextBox ujVAzonTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button megseButton;
    }
}
