namespace Ber
{
    partial class TappenzIgazolasForm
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
            this.PotlapTabPage = new System.Windows.Forms.TabPage();
            this.NyomtatvanyTabPage = new System.Windows.Forms.TabPage();
            this.JogviszonyGridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.oepIgazolasControl = new Ber.CustomControls.OEPIgazolasControl();
            this.oepPotlap = new Ber.CustomControls.OEPPotlap();
            this.label1 = new System.Windows.Forms.Label();
            this.TipusComboBox = new System.Windows.Forms.ComboBox();
            this.NyomtatvanyButton = new System.Windows.Forms.Button();
            this.anykControl = new Ber.CustomControls.ANYKControl();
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
            // IgazolasTabPage
            // 
            this.IgazolasTabPage.Location = new System.Drawing.Point(4, 25);
            this.IgazolasTabPage.Name = "IgazolasTabPage";
            this.IgazolasTabPage.Size = new System.Drawing.Size(972, 480);
            this.IgazolasTabPage.Text = "Jövedelemigazolás";
            // 
            // PotlapTabPage
            // 
            this.PotlapTabPage.Location = new System.Drawing.Point(4, 25);
            this.PotlapTabPage.Name = "PotlapTabPage";
            this.PotlapTabPage.Size = new System.Drawing.Size(972, 480);
            this.PotlapTabPage.Text = "Pótlap";
            // 
            // NyomtatvanyTabPage
            // 
            this.NyomtatvanyTabPage.Location = new System.Drawing.Point(4, 25);
            this.NyomtatvanyTabPage.Name = "NyomtatvanyTabPage";
            this.NyomtatvanyTabPage.Size = new System.Drawing.Size(972, 480);
            this.NyomtatvanyTabPage.Text = "Nyomtatvány (ÁNYK)";
            // 
            // JogviszonyGridView
            // 
            this.JogviszonyGridView.Location = new System.Drawing.Point(0, 0);
            this.JogviszonyGridView.Name = "JogviszonyGridView";
            this.JogviszonyGridView.Size = new System.Drawing.Size(972, 480);
            this.JogviszonyGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // oepIgazolasControl
            // 
            this.oepIgazolasControl.Location = new System.Drawing.Point(0, 0);
            this.oepIgazolasControl.Name = "oepIgazolasControl";
            this.oepIgazolasControl.Size = new System.Drawing.Size(972, 480);
            this.oepIgazolasControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // oepPotlap
            // 
            this.oepPotlap.Location = new System.Drawing.Point(0, 0);
            this.oepPotlap.Name = "oepPotlap";
            this.oepPotlap.Size = new System.Drawing.Size(972, 480);
            this.oepPotlap.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.Text = "Ellátás:";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // TipusComboBox
            // 
            this.TipusComboBox.Location = new System.Drawing.Point(130, 10);
            this.TipusComboBox.Name = "TipusComboBox";
            this.TipusComboBox.Size = new System.Drawing.Size(300, 24);
            this.TipusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // NyomtatvanyButton
            // 
            this.NyomtatvanyButton.Location = new System.Drawing.Point(450, 9);
            this.NyomtatvanyButton.Name = "NyomtatvanyButton";
            this.NyomtatvanyButton.Size = new System.Drawing.Size(200, 27);
            this.NyomtatvanyButton.Text = "Nyomtatvány készítése";
            this.NyomtatvanyButton.UseVisualStyleBackColor = true;
            this.NyomtatvanyButton.Click += new System.EventHandler(this.NyomtatvanyButton_Click);
            // 
            // anykControl
            // 
            this.anykControl.Location = new System.Drawing.Point(6, 45);
            this.anykControl.Name = "anykControl";
            this.anykControl.Size = new System.Drawing.Size(960, 420);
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
            // TappenzIgazolasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.tabControl);
            this.tabControl.Controls.Add(this.JogviszonyTabPage);
            this.tabControl.Controls.Add(this.IgazolasTabPage);
            this.tabControl.Controls.Add(this.PotlapTabPage);
            this.tabControl.Controls.Add(this.NyomtatvanyTabPage);
            this.JogviszonyTabPage.Controls.Add(this.JogviszonyGridView);
            this.IgazolasTabPage.Controls.Add(this.oepIgazolasControl);
            this.PotlapTabPage.Controls.Add(this.oepPotlap);
            this.NyomtatvanyTabPage.Controls.Add(this.label1);
            this.NyomtatvanyTabPage.Controls.Add(this.TipusComboBox);
            this.NyomtatvanyTabPage.Controls.Add(this.NyomtatvanyButton);
            this.NyomtatvanyTabPage.Controls.Add(this.anykControl);
            this.Controls.Add(this.BezarButton);
            this.Name = "TappenzIgazolasForm";
            this.Text = "Jövedelemigazolás táppénzhez";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage JogviszonyTabPage;
        private System.Windows.Forms.TabPage IgazolasTabPage;
        private System.Windows.Forms.TabPage PotlapTabPage;
        private System.Windows.Forms.TabPage NyomtatvanyTabPage;
        private Ber.CustomControls.JogviszonyGrid JogviszonyGridView;
        private Ber.CustomControls.OEPIgazolasControl oepIgazolasControl;
        private Ber.CustomControls.OEPPotlap oepPotlap;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox TipusComboBox;
        private System.Windows.Forms.Button NyomtatvanyButton;
        private Ber.CustomControls.ANYKControl anykControl;
        private System.Windows.Forms.Button BezarButton;
    }
}
