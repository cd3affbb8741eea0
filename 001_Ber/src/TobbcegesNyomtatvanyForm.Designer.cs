namespace Ber
{
    partial class TobbcegesNyomtatvanyForm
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
            this.anykControl = new Ber.CustomControls.ANYKControl();
            this.NyomtatvanyButton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // CegekListBox
            // 
            this.CegekListBox.Location = new System.Drawing.Point(6, 6);
            this.CegekListBox.Name = "CegekListBox";
            this.CegekListBox.Size = new System.Drawing.Size(300, 506);
            this.CegekListBox.CheckOnClick = true;
            this.CegekListBox.IntegralHeight = false;
            // 
            // anykControl
            // 
            this.anykControl.Location = new System.Drawing.Point(312, 6);
            this.anykControl.Name = "anykControl";
            this.anykControl.Size = new System.Drawing.Size(682, 506);
            // 
            // NyomtatvanyButton
            // 
            this.NyomtatvanyButton.Location = new System.Drawing.Point(600, 524);
            this.NyomtatvanyButton.Name = "NyomtatvanyButton";
            this.NyomtatvanyButton.Size = new System.Drawing.Size(220, 27);
            this.NyomtatvanyButton.Text = "Nyomtatványok készítése";
            this.NyomtatvanyButton.UseVisualStyleBackColor = true;
            this.NyomtatvanyButton.Click += new System.EventHandler(this.NyomtatvanyButton_Click);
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
            // TobbcegesNyomtatvanyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.CegekListBox);
            this.Controls.Add(this.anykControl);
            this.Controls.Add(this.NyomtatvanyButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "TobbcegesNyomtatvanyForm";
            this.Text = "Többcéges havi járulékbevallás";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckedListBox CegekListBox;
        private Ber.CustomControls.ANYKControl anykControl;
        private System.Windows.Forms.Button NyomtatvanyButton;
        private System.Windows.Forms.Button BezarButton;
    }
}
