namespace Ber
{
    partial class JarulekIgazolasForm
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
            this.IgazolasTabPage = new System.Windows.Forms.TabPage();
            this.JogviszonyGridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.KoltseghelyChBox = new ChooseBox();
            this.MegtekintesButton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(6, 6);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(988, 510);
            // 
            // JogviszonyTabPage
            // 
            this.JogviszonyTabPage.Location = new System.Drawing.Point(4, 25);
            this.JogviszonyTabPage.Name = "JogviszonyTabPage";
            this.JogviszonyTabPage.Size = new System.Drawing.Size(972, 480);
            this.JogviszonyTabPage.Text = "Jogviszonyok";
            // 
            // IgazolasTabPage
            // 
            this.IgazolasTabPage.Location = new System.Drawing.Point(4, 25);
            this.IgazolasTabPage.Name = "IgazolasTabPage";
            this.IgazolasTabPage.Size = new System.Drawing.Size(972, 480);
            this.IgazolasTabPage.Text = "Járulékigazolás";
            // 
            // JogviszonyGridView
            // 
            this.JogviszonyGridView.Location = new System.Drawing.Point(0, 0);
            this.JogviszonyGridView.Name = "JogviszonyGridView";
            this.JogviszonyGridView.Size = new System.Drawing.Size(972, 480);
            this.JogviszonyGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // reportViewer
            // 
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(972, 480);
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 529);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 16);
            this.label1.Text = "Költséghelyenként (I/N):";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.Location = new System.Drawing.Point(215, 526);
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyChBox.Text = "N";
            this.KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // BezarButton
            // 
            this.BezarButton.Location = new System.Drawing.Point(874, 524);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(114, 27);
            this.BezarButton.Text = "Bezár (Esc)";
            this.BezarButton.UseVisualStyleBackColor = true;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // JarulekIgazolasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.tabControl);
            this.tabControl.Controls.Add(this.JogviszonyTabPage);
            this.tabControl.Controls.Add(this.IgazolasTabPage);
            this.JogviszonyTabPage.Controls.Add(this.JogviszonyGridView);
            this.IgazolasTabPage.Controls.Add(this.reportViewer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.KoltseghelyChBox);
            this.Controls.Add(this.MegtekintesButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "JarulekIgazolasForm";
            this.Text = "Járulékigazolás";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage JogviszonyTabPage;
        private System.Windows.Forms.TabPage IgazolasTabPage;
        private Ber.CustomControls.JogviszonyGrid JogviszonyGridView;
        private Ber.CustomControls.ReportViewerEx reportViewer;
        private System.Windows.Forms.Label label1;
        private ChooseBox KoltseghelyChBox;
        private System.Windows.Forms.Button MegtekintesButton;
        private System.Windows.Forms.Button BezarButton;
    }
}
