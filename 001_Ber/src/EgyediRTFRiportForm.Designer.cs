namespace Ber
{
    partial class EgyediRTFRiportForm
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
            this.ListaListBox = new System.Windows.Forms.ListBox();
            this.JogviszonyGridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.rtfViewer = new Ber.CustomControls.RTFViewer();
            this.UjButton = new System.Windows.Forms.Button();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.MegtekintesButton = new System.Windows.Forms.Button();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaListBox
            // 
            this.ListaListBox.Location = new System.Drawing.Point(6, 6);
            this.ListaListBox.Name = "ListaListBox";
            this.ListaListBox.Size = new System.Drawing.Size(300, 200);
            this.ListaListBox.IntegralHeight = false;
            // 
            // JogviszonyGridView
            // 
            this.JogviszonyGridView.Location = new System.Drawing.Point(6, 212);
            this.JogviszonyGridView.Name = "JogviszonyGridView";
            this.JogviszonyGridView.Size = new System.Drawing.Size(300, 300);
            // 
            // rtfViewer
            // 
            this.rtfViewer.Location = new System.Drawing.Point(312, 6);
            this.rtfViewer.Name = "rtfViewer";
            this.rtfViewer.Size = new System.Drawing.Size(682, 506);
            // 
            // UjButton
            // 
            this.UjButton.Location = new System.Drawing.Point(6, 524);
            this.UjButton.Name = "UjButton";
            this.UjButton.Size = new System.Drawing.Size(100, 27);
            this.UjButton.Text = "Új lista";
            this.UjButton.UseVisualStyleBackColor = true;
            this.UjButton.Click += new System.EventHandler(this.UjButton_Click);
            // 
            // TorlesButton
            // 
            this.TorlesButton.Location = new System.Drawing.Point(112, 524);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(100, 27);
            this.TorlesButton.Text = "Törlés";
            this.TorlesButton.UseVisualStyleBackColor = true;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // MegtekintesButton
            // 
            this.MegtekintesButton.Location = new System.Drawing.Point(600, 524);
            this.MegtekintesButton.Name = "MegtekintesButton";
            this.MegtekintesButton.Size = new System.Drawing.Size(160, 27);
            this.MegtekintesButton.Text = "Megtekintés (C+Ent)";
            this.MegtekintesButton.UseVisualStyleBackColor = true;
            this.MegtekintesButton.Click += new System.EventHandler(this.MegtekintesButton_Click);
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.Location = new System.Drawing.Point(766, 524);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(100, 27);
            this.NyomtatButton.Text = "Nyomtat";
            this.NyomtatButton.UseVisualStyleBackColor = true;
            this.NyomtatButton.Click += new System.EventHandler(this.NyomtatButton_Click);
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
            // EgyediRTFRiportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.ListaListBox);
            this.Controls.Add(this.JogviszonyGridView);
            this.Controls.Add(this.rtfViewer);
            this.Controls.Add(this.UjButton);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.MegtekintesButton);
            this.Controls.Add(this.NyomtatButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "EgyediRTFRiportForm";
            this.Text = "Egyedi listák";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox ListaListBox;
        private Ber.CustomControls.JogviszonyGrid JogviszonyGridView;
        private Ber.CustomControls.RTFViewer rtfViewer;
        private System.Windows.Forms.Button UjButton;
        private System.Windows.Forms.Button TorlesButton;
        private System.Windows.Forms.Button MegtekintesButton;
        private System.Windows.Forms.Button NyomtatButton;
        private System.Windows.Forms.Button BezarButton;
    }
}
