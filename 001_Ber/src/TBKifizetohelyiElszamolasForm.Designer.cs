namespace Ber
{
    partial class TBKifizetohelyiElszamolasForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button NyomtatasButton;
		private System.Windows.Forms.Button megseButton;
        private Ber.CustomControls.RTFViewer RTFViewer;

	    private System.Windows.Forms.TabControl tabControl;

        private System.Windows.Forms.TabPage elszamolasTabPage;
        private System.Windows.Forms.TabPage LetszamTabPage;
        private Ber.CustomControls.ReportViewerEx reportViewer;
        private System.Windows.Forms.Button VTSoftExportButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.NyomtatasButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.RTFViewer = new Ber.CustomControls.RTFViewer();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.elszamolasTabPage = new System.Windows.Forms.TabPage();
            this.LetszamTabPage = new System.Windows.Forms.TabPage();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.VTSoftExportButton = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.tabControl.SuspendLayout();
            this.elszamolasTabPage.SuspendLayout();
            this.LetszamTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1003, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "TB kifizetőhelyi elszámolás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NyomtatasButton
            // 
            this.NyomtatasButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatasButton.Location = new System.Drawing.Point(827, 626);
            this.NyomtatasButton.Name = "NyomtatasButton";
            this.NyomtatasButton.Size = new System.Drawing.Size(162, 27);
            this.NyomtatasButton.TabIndex = 2;
            this.NyomtatasButton.Text = "Nyomtat (Ctrl-Ent)";
            this.NyomtatasButton.UseVisualStyleBackColor = false;
            this.NyomtatasButton.Click += new System.EventHandler(this.NyomtatasButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(12, 626);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // RTFViewer
            // 
            this.RTFViewer.BackColor = System.Drawing.Color.White;
            this.RTFViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTFViewer.DokumentumNev = "TB kifizetőhelyi elszámolás";
            this.RTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.RTFViewer.jogviszony = null;
            this.RTFViewer.KulsoFiletHasznal = false;
            this.RTFViewer.Location = new System.Drawing.Point(3, 3);
            this.RTFViewer.Margin = new System.Windows.Forms.Padding(4);
            this.RTFViewer.Name = "RTFViewer";
            this.RTFViewer.ReadOnly = false;
            this.RTFViewer.Riport = null;
            this.RTFViewer.RiportFileNev = null;
            this.RTFViewer.Size = new System.Drawing.Size(986, 547);
            this.RTFViewer.szamfejt = null;
            this.RTFViewer.szemely = null;
            this.RTFViewer.TabIndex = 0;
            this.RTFViewer.vallalat = null;
            this.RTFViewer.ZoomPercent = 100;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.elszamolasTabPage);
            this.tabControl.Controls.Add(this.LetszamTabPage);
            this.tabControl.Location = new System.Drawing.Point(3, 38);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1000, 582);
            this.tabControl.TabIndex = 4;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // elszamolasTabPage
            // 
            this.elszamolasTabPage.Controls.Add(this.RTFViewer);
            this.elszamolasTabPage.Location = new System.Drawing.Point(4, 25);
            this.elszamolasTabPage.Name = "elszamolasTabPage";
            this.elszamolasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.elszamolasTabPage.Size = new System.Drawing.Size(992, 553);
            this.elszamolasTabPage.TabIndex = 0;
            this.elszamolasTabPage.Text = "Elszámolás";
            this.elszamolasTabPage.UseVisualStyleBackColor = true;
            // 
            // LetszamTabPage
            // 
            this.LetszamTabPage.Controls.Add(this.reportViewer);
            this.LetszamTabPage.Location = new System.Drawing.Point(4, 25);
            this.LetszamTabPage.Name = "LetszamTabPage";
            this.LetszamTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LetszamTabPage.Size = new System.Drawing.Size(992, 553);
            this.LetszamTabPage.TabIndex = 1;
            this.LetszamTabPage.Text = "Létszám";
            this.LetszamTabPage.UseVisualStyleBackColor = true;
            // 
            // reportViewer
            // 
            this.reportViewer.AlRiport = null;
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.FoRiport = null;
            this.reportViewer.Location = new System.Drawing.Point(3, 3);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ShowCredentialPrompts = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowProgress = false;
            this.reportViewer.Size = new System.Drawing.Size(986, 547);
            this.reportViewer.TabIndex = 0;
            // 
            // VTSoftExportButton
            // 
            this.VTSoftExportButton.BackColor = System.Drawing.Color.Transparent;
            this.VTSoftExportButton.Location = new System.Drawing.Point(649, 626);
            this.VTSoftExportButton.Name = "VTSoftExportButton";
            this.VTSoftExportButton.Size = new System.Drawing.Size(162, 27);
            this.VTSoftExportButton.TabIndex = 6;
            this.VTSoftExportButton.TabStop = false;
            this.VTSoftExportButton.Text = "VT Soft export";
            this.VTSoftExportButton.UseVisualStyleBackColor = false;
            this.VTSoftExportButton.Click += new System.EventHandler(this.VTSoftExportButton_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "csv";
            this.saveFileDialog.Filter = "CSV állományok|*.csv";
            this.saveFileDialog.Title = "VT Soft TB-kifizetőhelyi export állomány mentése";
            // 
            // TBKifizetohelyiElszamolasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.VTSoftExportButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.NyomtatasButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "TBKifizetohelyiElszamolasForm";
            this.Text = "TBKifizetohelyiElszamolasForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.TBKifizetohelyiElszamolasForm_MegjelentEvent);

            this.Load += new System.EventHandler(this.TBKifizetohelyiElszamolasForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.elszamolasTabPage.ResumeLayout(false);
            this.LetszamTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
