namespace Ber
{
    public partial class ParameterezhetoRiportForm : OsForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.ViewerTabPage = new System.Windows.Forms.TabPage();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.JogviszonyTabPage = new System.Windows.Forms.TabPage();
            this.JogviszonyRiportSzerkeszto = new Ber.ParameterezhetoRiportSzerkeszto();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.ViewerTabPage.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.JogviszonyTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(8, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 2;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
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
            this.labelFH90.Text = "Paraméterezhető riportok";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ViewerTabPage
            // 
            this.ViewerTabPage.Controls.Add(this.NyomtatButton);
            this.ViewerTabPage.Controls.Add(this.reportViewer);
            this.ViewerTabPage.Location = new System.Drawing.Point(4, 25);
            this.ViewerTabPage.Name = "ViewerTabPage";
            this.ViewerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ViewerTabPage.Size = new System.Drawing.Size(994, 551);
            this.ViewerTabPage.TabIndex = 9;
            this.ViewerTabPage.Text = "Riport";
            this.ViewerTabPage.UseVisualStyleBackColor = true;
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatButton.Location = new System.Drawing.Point(848, 520);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(139, 27);
            this.NyomtatButton.TabIndex = 3;
            this.NyomtatButton.Text = "Nyomtat (N)";
            this.NyomtatButton.UseVisualStyleBackColor = false;
            this.NyomtatButton.Click += new System.EventHandler(this.NyomtatButton_Click);
            // 
            // reportViewer
            // 
            this.reportViewer.AlRiport = null;
            this.reportViewer.FoRiport = null;
            this.reportViewer.Location = new System.Drawing.Point(0, 2);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ShowCredentialPrompts = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowProgress = false;
            this.reportViewer.Size = new System.Drawing.Size(994, 512);
            this.reportViewer.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.JogviszonyTabPage);
            this.tabControl.Controls.Add(this.ViewerTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabStop = false;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // JogviszonyTabPage
            // 
            this.JogviszonyTabPage.Controls.Add(this.JogviszonyRiportSzerkeszto);
            this.JogviszonyTabPage.Location = new System.Drawing.Point(4, 25);
            this.JogviszonyTabPage.Name = "JogviszonyTabPage";
            this.JogviszonyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.JogviszonyTabPage.Size = new System.Drawing.Size(994, 551);
            this.JogviszonyTabPage.TabIndex = 10;
            this.JogviszonyTabPage.Text = "Kiválasztás/szerkesztés";
            this.JogviszonyTabPage.UseVisualStyleBackColor = true;
            // 
            // JogviszonyRiportSzerkeszto
            // 
            this.JogviszonyRiportSzerkeszto.BackColor = System.Drawing.Color.Snow;
            this.JogviszonyRiportSzerkeszto.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.JogviszonyRiportSzerkeszto.Location = new System.Drawing.Point(0, 0);
            this.JogviszonyRiportSzerkeszto.Margin = new System.Windows.Forms.Padding(4);
            this.JogviszonyRiportSzerkeszto.Name = "JogviszonyRiportSzerkeszto";
            this.JogviszonyRiportSzerkeszto.Size = new System.Drawing.Size(994, 544);
            this.JogviszonyRiportSzerkeszto.TabIndex = 1;
            // 
            // ParameterezhetoRiportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "ParameterezhetoRiportForm";
            this.Text = "ParameterezhetoRiportForm";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.ParameterezhetoRiportForm_MegjelentEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParameterezhetoRiportForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ViewerTabPage.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.JogviszonyTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.TabPage ViewerTabPage;
        private System.Windows.Forms.Button NyomtatButton;
        private CustomControls.ReportViewerEx reportViewer;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage JogviszonyTabPage;
        private ParameterezhetoRiportSzerkeszto JogviszonyRiportSzerkeszto;
    }
}
