namespace Ber
{
    partial class RTFViewerForm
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
            this.OKButton = new System.Windows.Forms.Button();
            this.rtfViewer = new Ber.CustomControls.RTFViewer();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(859, 633);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(129, 27);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "Bezár(Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // rtfViewer
            // 
            this.rtfViewer.BackColor = System.Drawing.Color.White;
            this.rtfViewer.DokumentumNev = "ElviTo Ber dokumentum";
            this.rtfViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.rtfViewer.jogviszony = null;
            this.rtfViewer.Location = new System.Drawing.Point(3, 2);
            this.rtfViewer.Margin = new System.Windows.Forms.Padding(4);
            this.rtfViewer.Name = "rtfViewer";
            this.rtfViewer.Riport = null;
            this.rtfViewer.RiportFileNev = null;
            this.rtfViewer.Size = new System.Drawing.Size(993, 624);
            this.rtfViewer.szamfejt = null;
            this.rtfViewer.szemely = null;
            this.rtfViewer.TabIndex = 5;
            this.rtfViewer.vallalat = null;
            // 
            // RTFViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 663);
            this.Controls.Add(this.rtfViewer);
            this.Controls.Add(this.OKButton);
            this.Name = "RTFViewerForm";
            this.Text = "RTFViewer";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button OKButton;
        private Ber.CustomControls.RTFViewer rtfViewer;
    }
}
