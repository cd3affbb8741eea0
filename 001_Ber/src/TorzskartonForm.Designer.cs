namespace Ber
{
    partial class TorzskartonForm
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
            this.jogviszonyLabel = new System.Windows.Forms.Label();
            this.jogviszonyListaControl = new Ber.ListaUserControl();
            this.kartonRTFViewer = new Ber.CustomControls.RTFViewer();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // jogviszonyLabel
            // 
            this.jogviszonyLabel.Location = new System.Drawing.Point(12, 13);
            this.jogviszonyLabel.Name = "jogviszonyLabel";
            this.jogviszonyLabel.Size = new System.Drawing.Size(120, 20);
            this.jogviszonyLabel.Text = "Jogviszony:";
            // 
            // jogviszonyListaControl
            // 
            this.jogviszonyListaControl.Location = new System.Drawing.Point(140, 10);
            this.jogviszonyListaControl.Name = "jogviszonyListaControl";
            this.jogviszonyListaControl.Size = new System.Drawing.Size(500, 25);
            this.jogviszonyListaControl.SorokSzama = 10;
            this.jogviszonyListaControl.TabIndex = 0;
            // 
            // kartonRTFViewer
            // 
            this.kartonRTFViewer.BackColor = System.Drawing.Color.White;
            this.kartonRTFViewer.KulsoFiletHasznal = false;
            this.kartonRTFViewer.Location = new System.Drawing.Point(12, 45);
            this.kartonRTFViewer.Name = "kartonRTFViewer";
            this.kartonRTFViewer.ReadOnly = true;
            this.kartonRTFViewer.Size = new System.Drawing.Size(976, 560);
            this.kartonRTFViewer.TabIndex = 1;
            this.kartonRTFViewer.ZoomPercent = 100;
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.Location = new System.Drawing.Point(738, 620);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(120, 30);
            this.NyomtatButton.TabIndex = 2;
            this.NyomtatButton.Text = "Nyomtat";
            this.NyomtatButton.Click += new System.EventHandler(this.NyomtatButton_Click);
            // 
            // BezarButton
            // 
            this.BezarButton.Location = new System.Drawing.Point(868, 620);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(120, 30);
            this.BezarButton.TabIndex = 3;
            this.BezarButton.Text = "Bezár";
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // TorzskartonForm
            // 
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.jogviszonyLabel);
            this.Controls.Add(this.jogviszonyListaControl);
            this.Controls.Add(this.kartonRTFViewer);
            this.Controls.Add(this.NyomtatButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "TorzskartonForm";
            this.Text = "Törzskarton";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label jogviszonyLabel;
        private Ber.ListaUserControl jogviszonyListaControl;
        private Ber.CustomControls.RTFViewer kartonRTFViewer;
        private System.Windows.Forms.Button NyomtatButton;
        private System.Windows.Forms.Button BezarButton;
    }
}
