namespace Ber
{
    partial class CegautoAdoForm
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
            this.cegautoAdoControl = new Ber.CustomControls.CegautoAdoControl();
            this.mentesButton = new System.Windows.Forms.Button();
            this.torlesButton = new System.Windows.Forms.Button();
            this.bezarButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.cegautoAdoControl.Location = new System.Drawing.Point(10, 45);
            this.cegautoAdoControl.Size = new System.Drawing.Size(780, 380);
            this.cegautoAdoControl.TabIndex = 0;
            this.mentesButton.Location = new System.Drawing.Point(480, 440);
            this.mentesButton.Size = new System.Drawing.Size(95, 28);
            this.mentesButton.TabIndex = 1;
            this.mentesButton.Text = "Mentés";
            this.mentesButton.Click += new System.EventHandler(this.mentesButton_Click);
            this.torlesButton.Location = new System.Drawing.Point(585, 440);
            this.torlesButton.Size = new System.Drawing.Size(95, 28);
            this.torlesButton.TabIndex = 2;
            this.torlesButton.Text = "Sor törlése";
            this.torlesButton.Click += new System.EventHandler(this.torlesButton_Click);
            this.bezarButton.Location = new System.Drawing.Point(690, 440);
            this.bezarButton.Size = new System.Drawing.Size(95, 28);
            this.bezarButton.TabIndex = 3;
            this.bezarButton.Text = "Bezár";
            this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
            this.Controls.Add(this.bezarButton);
            this.Controls.Add(this.torlesButton);
            this.Controls.Add(this.mentesButton);
            this.Controls.Add(this.cegautoAdoControl);
            this.cimLabel = new System.Windows.Forms.Label();
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.cimLabel.Size = new System.Drawing.Size(800, 35);
            this.cimLabel.Text = "Cégautóadó";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Controls.Add(this.cimLabel);
            this.ClientSize = new System.Drawing.Size(800, 485);
            this.Name = "CegautoAdoForm";
            this.Text = "Cégautóadó";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label cimLabel;
        private Ber.CustomControls.CegautoAdoControl cegautoAdoControl;
        private System.Windows.Forms.Button mentesButton;
        private System.Windows.Forms.Button torlesButton;
        private System.Windows.Forms.Button bezarButton;
    }
}
