namespace Ber
{
    partial class IgazolasokForm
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.JogviszonyTabPage = new System.Windows.Forms.TabPage();
            this.AdatlapTabPage = new System.Windows.Forms.TabPage();
            this.BirosagiTabPage = new System.Windows.Forms.TabPage();
            this.TartozasTabPage = new System.Windows.Forms.TabPage();
            this.JaradekTabPage = new System.Windows.Forms.TabPage();
            this.EgyebTabPage = new System.Windows.Forms.TabPage();
            this.JogviszonyGridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.adatlapRTFViewer = new Ber.CustomControls.RTFViewer();
            this.birosagiReportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.tartozasReportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.allaskeresesiJaradekControl = new Ber.CustomControls.AllaskeresesiJaradekControl();
            this.egyebReportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.KulfoldiButton = new System.Windows.Forms.Button();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(6, 6);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(988, 510);
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // JogviszonyTabPage
            // 
            this.JogviszonyTabPage.Location = new System.Drawing.Point(4, 25);
            this.JogviszonyTabPage.Name = "JogviszonyTabPage";
            this.JogviszonyTabPage.Size = new System.Drawing.Size(972, 480);
            this.JogviszonyTabPage.Text = "Jogviszonyok";
            // 
            // AdatlapTabPage
            // 
            this.AdatlapTabPage.Location = new System.Drawing.Point(4, 25);
            this.AdatlapTabPage.Name = "AdatlapTabPage";
            this.AdatlapTabPage.Size = new System.Drawing.Size(972, 480);
            this.AdatlapTabPage.Text = "Kilépő adatlap";
            // 
            // BirosagiTabPage
            // 
            this.BirosagiTabPage.Location = new System.Drawing.Point(4, 25);
            this.BirosagiTabPage.Name = "BirosagiTabPage";
            this.BirosagiTabPage.Size = new System.Drawing.Size(972, 480);
            this.BirosagiTabPage.Text = "Bírósági végzés (MIL lap)";
            // 
            // TartozasTabPage
            // 
            this.TartozasTabPage.Location = new System.Drawing.Point(4, 25);
            this.TartozasTabPage.Name = "TartozasTabPage";
            this.TartozasTabPage.Size = new System.Drawing.Size(972, 480);
            this.TartozasTabPage.Text = "Tartozásigazolás";
            // 
            // JaradekTabPage
            // 
            this.JaradekTabPage.Location = new System.Drawing.Point(4, 25);
            this.JaradekTabPage.Name = "JaradekTabPage";
            this.JaradekTabPage.Size = new System.Drawing.Size(972, 480);
            this.JaradekTabPage.Text = "Álláskeresési járadék";
            // 
            // EgyebTabPage
            // 
            this.EgyebTabPage.Location = new System.Drawing.Point(4, 25);
            this.EgyebTabPage.Name = "EgyebTabPage";
            this.EgyebTabPage.Size = new System.Drawing.Size(972, 480);
            this.EgyebTabPage.Text = "Egyéb kifizetések igazolása";
            // 
            // JogviszonyGridView
            // 
            this.JogviszonyGridView.Location = new System.Drawing.Point(0, 0);
            this.JogviszonyGridView.Name = "JogviszonyGridView";
            this.JogviszonyGridView.Size = new System.Drawing.Size(972, 480);
            this.JogviszonyGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // adatlapRTFViewer
            // 
            this.adatlapRTFViewer.Location = new System.Drawing.Point(0, 0);
            this.adatlapRTFViewer.Name = "adatlapRTFViewer";
            this.adatlapRTFViewer.Size = new System.Drawing.Size(972, 480);
            this.adatlapRTFViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // birosagiReportViewer
            // 
            this.birosagiReportViewer.Location = new System.Drawing.Point(0, 0);
            this.birosagiReportViewer.Name = "birosagiReportViewer";
            this.birosagiReportViewer.Size = new System.Drawing.Size(972, 480);
            this.birosagiReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tartozasReportViewer
            // 
            this.tartozasReportViewer.Location = new System.Drawing.Point(0, 0);
            this.tartozasReportViewer.Name = "tartozasReportViewer";
            this.tartozasReportViewer.Size = new System.Drawing.Size(972, 480);
            this.tartozasReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // allaskeresesiJaradekControl
            // 
            this.allaskeresesiJaradekControl.Location = new System.Drawing.Point(0, 0);
            this.allaskeresesiJaradekControl.Name = "allaskeresesiJaradekControl";
            this.allaskeresesiJaradekControl.Size = new System.Drawing.Size(972, 480);
            this.allaskeresesiJaradekControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // egyebReportViewer
            // 
            this.egyebReportViewer.Location = new System.Drawing.Point(0, 0);
            this.egyebReportViewer.Name = "egyebReportViewer";
            this.egyebReportViewer.Size = new System.Drawing.Size(972, 480);
            this.egyebReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // KulfoldiButton
            // 
            this.KulfoldiButton.Location = new System.Drawing.Point(6, 524);
            this.KulfoldiButton.Name = "KulfoldiButton";
            this.KulfoldiButton.Size = new System.Drawing.Size(200, 27);
            this.KulfoldiButton.Text = "Külföldi adatlap";
            this.KulfoldiButton.UseVisualStyleBackColor = true;
            this.KulfoldiButton.Click += new System.EventHandler(this.KulfoldiButton_Click);
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.Location = new System.Drawing.Point(754, 524);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(114, 27);
            this.NyomtatButton.Text = "Nyomtat (N)";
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
            // IgazolasokForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.tabControl);
            this.tabControl.Controls.Add(this.JogviszonyTabPage);
            this.tabControl.Controls.Add(this.AdatlapTabPage);
            this.tabControl.Controls.Add(this.BirosagiTabPage);
            this.tabControl.Controls.Add(this.TartozasTabPage);
            this.tabControl.Controls.Add(this.JaradekTabPage);
            this.tabControl.Controls.Add(this.EgyebTabPage);
            this.JogviszonyTabPage.Controls.Add(this.JogviszonyGridView);
            this.AdatlapTabPage.Controls.Add(this.adatlapRTFViewer);
            this.BirosagiTabPage.Controls.Add(this.birosagiReportViewer);
            this.TartozasTabPage.Controls.Add(this.tartozasReportViewer);
            this.JaradekTabPage.Controls.Add(this.allaskeresesiJaradekControl);
            this.EgyebTabPage.Controls.Add(this.egyebReportViewer);
            this.Controls.Add(this.KulfoldiButton);
            this.Controls.Add(this.NyomtatButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "IgazolasokForm";
            this.Text = "Kilépők igazolásai";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage JogviszonyTabPage;
        private System.Windows.Forms.TabPage AdatlapTabPage;
        private System.Windows.Forms.TabPage BirosagiTabPage;
        private System.Windows.Forms.TabPage TartozasTabPage;
        private System.Windows.Forms.TabPage JaradekTabPage;
        private System.Windows.Forms.TabPage EgyebTabPage;
        private Ber.CustomControls.JogviszonyGrid JogviszonyGridView;
        private Ber.CustomControls.RTFViewer adatlapRTFViewer;
        private Ber.CustomControls.ReportViewerEx birosagiReportViewer;
        private Ber.CustomControls.ReportViewerEx tartozasReportViewer;
        private Ber.CustomControls.AllaskeresesiJaradekControl allaskeresesiJaradekControl;
        private Ber.CustomControls.ReportViewerEx egyebReportViewer;
        private System.Windows.Forms.Button KulfoldiButton;
        private System.Windows.Forms.Button NyomtatButton;
        private System.Windows.Forms.Button BezarButton;
    }
}
