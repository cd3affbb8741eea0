namespace Ber
{
    partial class CegTorlesForm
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
            this.cegListBox = new System.Windows.Forms.ListBox();
            this.torlesButton = new System.Windows.Forms.Button();
            this.bezarButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.cegListBox.Location = new System.Drawing.Point(20, 50);
            this.cegListBox.Size = new System.Drawing.Size(440, 260);
            this.cegListBox.TabIndex = 0;
            this.torlesButton.Location = new System.Drawing.Point(260, 325);
            this.torlesButton.Size = new System.Drawing.Size(95, 28);
            this.torlesButton.TabIndex = 1;
            this.torlesButton.Text = "Törlés";
            this.torlesButton.Click += new System.EventHandler(this.torlesButton_Click);
            this.bezarButton.Location = new System.Drawing.Point(365, 325);
            this.bezarButton.Size = new System.Drawing.Size(95, 28);
            this.bezarButton.TabIndex = 2;
            this.bezarButton.Text = "Bezár";
            this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
            this.Controls.Add(this.bezarButton);
            this.Controls.Add(this.torlesButton);
            this.Controls.Add(this.cegListBox);
            this.cimLabel = new System.Windows.Forms.Label();
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.cimLabel.Size = new System.Drawing.Size(480, 35);
            this.cimLabel.Text = "Cég törlése (teszt)";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Controls.Add(this.cimLabel);
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.Name = "CegTorlesForm";
            this.Text = "Cég törlése (teszt)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.ListBox cegListBox;
        private System.Windows.Forms.Button torlesButton;
        private System.Windows.Forms.Button bezarButton;
    }
}
