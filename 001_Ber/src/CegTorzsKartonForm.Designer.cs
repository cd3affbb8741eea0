namespace Ber
{
    partial class CegTorzsKartonForm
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
            this.kijeloltRadioButton = new System.Windows.Forms.RadioButton();
            this.osszesRadioButton = new System.Windows.Forms.RadioButton();
            this.megtekintButton = new System.Windows.Forms.Button();
            this.bezarButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.kijeloltRadioButton.Location = new System.Drawing.Point(30, 55);
            this.kijeloltRadioButton.Size = new System.Drawing.Size(300, 22);
            this.kijeloltRadioButton.TabIndex = 0;
            this.kijeloltRadioButton.Checked = true;
            this.kijeloltRadioButton.Text = "A kijelölt ügyfél kartonja";
            this.osszesRadioButton.Location = new System.Drawing.Point(30, 82);
            this.osszesRadioButton.Size = new System.Drawing.Size(300, 22);
            this.osszesRadioButton.TabIndex = 1;
            this.osszesRadioButton.Text = "Az összes ügyfél kartonja";
            this.megtekintButton.Location = new System.Drawing.Point(150, 120);
            this.megtekintButton.Size = new System.Drawing.Size(95, 28);
            this.megtekintButton.TabIndex = 2;
            this.megtekintButton.Text = "Megtekintés";
            this.megtekintButton.Click += new System.EventHandler(this.megtekintButton_Click);
            this.bezarButton.Location = new System.Drawing.Point(255, 120);
            this.bezarButton.Size = new System.Drawing.Size(95, 28);
            this.bezarButton.TabIndex = 3;
            this.bezarButton.Text = "Bezár";
            this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
            this.Controls.Add(this.bezarButton);
            this.Controls.Add(this.megtekintButton);
            this.Controls.Add(this.osszesRadioButton);
            this.Controls.Add(this.kijeloltRadioButton);
            this.cimLabel = new System.Windows.Forms.Label();
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.cimLabel.Size = new System.Drawing.Size(370, 35);
            this.cimLabel.Text = "Ügyfélkartonok";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Controls.Add(this.cimLabel);
            this.ClientSize = new System.Drawing.Size(370, 165);
            this.Name = "CegTorzsKartonForm";
            this.Text = "Ügyfélkartonok";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.RadioButton kijeloltRadioButton;
        private System.Windows.Forms.RadioButton osszesRadioButton;
        private System.Windows.Forms.Button megtekintButton;
        private System.Windows.Forms.Button bezarButton;
    }
}
