namespace Ber
{
    partial class CegTorzsForm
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.alapTabPage = new System.Windows.Forms.TabPage();
            this.bankTabPage = new System.Windows.Forms.TabPage();
            this.cegautoTabPage = new System.Windows.Forms.TabPage();
            this.mezokPanel = new System.Windows.Forms.TableLayoutPanel();
            this.vazonLabel = new System.Windows.Forms.Label();
            this.vazonTextBox = new System.Windows.Forms.TextBox();
            this.bankszamlaGridView = new System.Windows.Forms.DataGridView();
            this.cegautoAdoControl = new Ber.CustomControls.CegautoAdoControl();
            this.okButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mezokPanel
            // 
            this.mezokPanel.AutoScroll = true;
            this.mezokPanel.ColumnCount = 2;
            this.mezokPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.mezokPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mezokPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vazonLabel.Text = "Azonosító:";
            this.vazonLabel.AutoSize = true;
            this.vazonLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.vazonTextBox.MaxLength = 3;
            this.vazonTextBox.Width = 60;
            this.mezokPanel.Controls.Add(this.vazonLabel, 0, 0);
            this.mezokPanel.Controls.Add(this.vazonTextBox, 1, 0);
            // 
            // bankszamlaGridView
            // 
            this.bankszamlaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bankszamlaGridView.AllowUserToAddRows = true;
            this.bankszamlaGridView.AllowUserToDeleteRows = true;
            this.bankszamlaGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.bankszamlaGridView.Columns.Add("BANKNEV", "Bank neve");
            this.bankszamlaGridView.Columns.Add("SZAMLASZAM", "Számlaszám");
            this.bankszamlaGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.bankszamlaGridView_UserDeletingRow);
            // 
            // cegautoAdoControl
            // 
            this.cegautoAdoControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabControl
            // 
            this.alapTabPage.Text = "Alapadatok";
            this.alapTabPage.Controls.Add(this.mezokPanel);
            this.bankTabPage.Text = "Bankszámlák";
            this.bankTabPage.Controls.Add(this.bankszamlaGridView);
            this.cegautoTabPage.Text = "Cégautóadó";
            this.cegautoTabPage.Controls.Add(this.cegautoAdoControl);
            this.tabControl.Controls.Add(this.alapTabPage);
            this.tabControl.Controls.Add(this.bankTabPage);
            this.tabControl.Controls.Add(this.cegautoTabPage);
            this.tabControl.Location = new System.Drawing.Point(10, 45);
            this.tabControl.Size = new System.Drawing.Size(780, 480);
            this.tabControl.TabIndex = 0;
            // 
            // okButton, megseButton
            // 
            this.okButton.Location = new System.Drawing.Point(590, 535);
            this.okButton.Size = new System.Drawing.Size(95, 28);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Mentés";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.megseButton.Location = new System.Drawing.Point(695, 535);
            this.megseButton.Size = new System.Drawing.Size(95, 28);
            this.megseButton.TabIndex = 2;
            this.megseButton.Text = "Mégse";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tabControl);
            this.cimLabel = new System.Windows.Forms.Label();
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.cimLabel.Size = new System.Drawing.Size(800, 35);
            this.cimLabel.Text = "Cégadatok";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Controls.Add(this.cimLabel);
            this.ClientSize = new System.Drawing.Size(800, 575);
            this.Name = "CegTorzsForm";
            this.Text = "Cégadatok";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage alapTabPage;
        private System.Windows.Forms.TabPage bankTabPage;
        private System.Windows.Forms.TabPage cegautoTabPage;
        private System.Windows.Forms.TableLayoutPanel mezokPanel;
        private System.Windows.Forms.Label vazonLabel;
        private System.Windows.Forms.TextBox vazonTextBox;
        private System.Windows.Forms.DataGridView bankszamlaGridView;
        private Ber.CustomControls.CegautoAdoControl cegautoAdoControl;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button megseButton;
    }
}
