namespace Ber
{
    partial class HozottKilepoAdatlapForm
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
            this.components = new System.ComponentModel.Container();
            this.JogviszonyGridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.AdatGridView = new System.Windows.Forms.DataGridView();
            this.MentesButton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // JogviszonyGridView
            // 
            this.JogviszonyGridView.Location = new System.Drawing.Point(6, 6);
            this.JogviszonyGridView.Name = "JogviszonyGridView";
            this.JogviszonyGridView.Size = new System.Drawing.Size(560, 506);
            // 
            // AdatGridView
            // 
            this.AdatGridView.Location = new System.Drawing.Point(572, 6);
            this.AdatGridView.Name = "AdatGridView";
            this.AdatGridView.Size = new System.Drawing.Size(422, 506);
            this.AdatGridView.ColumnCount = 3;
            this.AdatGridView.Columns[0].HeaderText = "Sor (cimke)";
            this.AdatGridView.Columns[1].HeaderText = "Összeg";
            this.AdatGridView.Columns[2].HeaderText = "Szöveg";
            this.AdatGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // MentesButton
            // 
            this.MentesButton.Location = new System.Drawing.Point(700, 524);
            this.MentesButton.Name = "MentesButton";
            this.MentesButton.Size = new System.Drawing.Size(160, 27);
            this.MentesButton.Text = "Mentés (C+Ent)";
            this.MentesButton.UseVisualStyleBackColor = true;
            this.MentesButton.Click += new System.EventHandler(this.MentesButton_Click);
            // 
            // BezarButton
            // 
            this.BezarButton.Location = new System.Drawing.Point(874, 524);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(114, 27);
            this.BezarButton.Text = "Bezár (Esc)";
            this.BezarButton.UseVisualStyleBackColor = true;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // HozottKilepoAdatlapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.JogviszonyGridView);
            this.Controls.Add(this.AdatGridView);
            this.Controls.Add(this.MentesButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "HozottKilepoAdatlapForm";
            this.Text = "Hozott kilépő adatlap";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ber.CustomControls.JogviszonyGrid JogviszonyGridView;
        private System.Windows.Forms.DataGridView AdatGridView;
        private System.Windows.Forms.Button MentesButton;
        private System.Windows.Forms.Button BezarButton;
    }
}
