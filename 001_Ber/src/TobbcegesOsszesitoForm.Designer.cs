namespace Ber
{
    partial class TobbcegesOsszesitoForm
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
            this.CegekListBox = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TolCalcBox = new Ber.CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.IgCalcBox = new Ber.CalcBox();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.OsszesitesButton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // CegekListBox
            // 
            this.CegekListBox.Location = new System.Drawing.Point(6, 6);
            this.CegekListBox.Name = "CegekListBox";
            this.CegekListBox.Size = new System.Drawing.Size(300, 440);
            this.CegekListBox.CheckOnClick = true;
            this.CegekListBox.IntegralHeight = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 458);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.Text = "Hónaptól:";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // TolCalcBox
            // 
            this.TolCalcBox.Location = new System.Drawing.Point(120, 455);
            this.TolCalcBox.Name = "TolCalcBox";
            this.TolCalcBox.Size = new System.Drawing.Size(40, 23);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 487);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.Text = "Hónapig:";
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // IgCalcBox
            // 
            this.IgCalcBox.Location = new System.Drawing.Point(120, 484);
            this.IgCalcBox.Name = "IgCalcBox";
            this.IgCalcBox.Size = new System.Drawing.Size(40, 23);
            // 
            // reportViewer
            // 
            this.reportViewer.Location = new System.Drawing.Point(312, 6);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(682, 506);
            // 
            // OsszesitesButton
            // 
            this.OsszesitesButton.Location = new System.Drawing.Point(600, 524);
            this.OsszesitesButton.Name = "OsszesitesButton";
            this.OsszesitesButton.Size = new System.Drawing.Size(160, 27);
            this.OsszesitesButton.Text = "Összesítés (C+Ent)";
            this.OsszesitesButton.UseVisualStyleBackColor = true;
            this.OsszesitesButton.Click += new System.EventHandler(this.OsszesitesButton_Click);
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
            // TobbcegesOsszesitoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.CegekListBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TolCalcBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.IgCalcBox);
            this.Controls.Add(this.reportViewer);
            this.Controls.Add(this.OsszesitesButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "TobbcegesOsszesitoForm";
            this.Text = "Többcéges összesítő kimutatás";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckedListBox CegekListBox;
        private System.Windows.Forms.Label label1;
        private Ber.CalcBox TolCalcBox;
        private System.Windows.Forms.Label label2;
        private Ber.CalcBox IgCalcBox;
        private Ber.CustomControls.ReportViewerEx reportViewer;
        private System.Windows.Forms.Button OsszesitesButton;
        private System.Windows.Forms.Button BezarButton;
    }
}
