namespace BerRendszerMegrendeles
{
    partial class MegrendelesForm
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
            this.cegnevLabel = new System.Windows.Forms.Label();
            this.cegnevTextBox = new System.Windows.Forms.TextBox();
            this.adoszamLabel = new System.Windows.Forms.Label();
            this.adoszamTextBox = new System.Windows.Forms.TextBox();
            this.egycegesCheckBox = new System.Windows.Forms.CheckBox();
            this.lokalisCheckBox = new System.Windows.Forms.CheckBox();
            this.ujPCCheckBox = new System.Windows.Forms.CheckBox();
            this.bankiModulCheckBox = new System.Windows.Forms.CheckBox();
            this.kodKeresButton = new System.Windows.Forms.Button();
            this.keroKodLabel = new System.Windows.Forms.Label();
            this.keroKodTextBox = new System.Windows.Forms.TextBox();
            this.masolButton = new System.Windows.Forms.Button();
            this.aktivaloKodLabel = new System.Windows.Forms.Label();
            this.aktivaloKodTextBox = new System.Windows.Forms.TextBox();
            this.aktivalButton = new System.Windows.Forms.Button();
            this.bezarButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.cegnevLabel.Location = new System.Drawing.Point(20, 53);
            this.cegnevLabel.Size = new System.Drawing.Size(130, 20);
            this.cegnevLabel.Text = "Cég neve:";
            this.cegnevTextBox.Location = new System.Drawing.Point(160, 50);
            this.cegnevTextBox.MaxLength = 40;
            this.cegnevTextBox.Size = new System.Drawing.Size(400, 20);
            this.cegnevTextBox.TabIndex = 0;
            this.adoszamLabel.Location = new System.Drawing.Point(20, 81);
            this.adoszamLabel.Size = new System.Drawing.Size(130, 20);
            this.adoszamLabel.Text = "Adószám:";
            this.adoszamTextBox.Location = new System.Drawing.Point(160, 78);
            this.adoszamTextBox.MaxLength = 15;
            this.adoszamTextBox.Size = new System.Drawing.Size(150, 20);
            this.adoszamTextBox.TabIndex = 1;
            this.egycegesCheckBox.Location = new System.Drawing.Point(160, 106);
            this.egycegesCheckBox.Size = new System.Drawing.Size(200, 22);
            this.egycegesCheckBox.TabIndex = 2;
            this.egycegesCheckBox.Text = "Egycéges változat";
            this.lokalisCheckBox.Location = new System.Drawing.Point(370, 106);
            this.lokalisCheckBox.Size = new System.Drawing.Size(200, 22);
            this.lokalisCheckBox.TabIndex = 3;
            this.lokalisCheckBox.Checked = true;
            this.lokalisCheckBox.Text = "Lokális adatbázis";
            this.ujPCCheckBox.Location = new System.Drawing.Point(160, 132);
            this.ujPCCheckBox.Size = new System.Drawing.Size(200, 22);
            this.ujPCCheckBox.TabIndex = 4;
            this.ujPCCheckBox.Text = "Aktiválás új gépre";
            this.bankiModulCheckBox.Location = new System.Drawing.Point(370, 132);
            this.bankiModulCheckBox.Size = new System.Drawing.Size(200, 22);
            this.bankiModulCheckBox.TabIndex = 5;
            this.bankiModulCheckBox.Text = "Banki modul";
            this.kodKeresButton.Location = new System.Drawing.Point(160, 162);
            this.kodKeresButton.Size = new System.Drawing.Size(200, 28);
            this.kodKeresButton.TabIndex = 6;
            this.kodKeresButton.Text = "Regisztrációs kód előállítása";
            this.kodKeresButton.Click += new System.EventHandler(this.kodKeresButton_Click);
            this.keroKodLabel.Location = new System.Drawing.Point(20, 200);
            this.keroKodLabel.Size = new System.Drawing.Size(540, 20);
            this.keroKodLabel.Text = "Regisztrációs kód (küldje el a megrendeléssel):";
            this.keroKodTextBox.Location = new System.Drawing.Point(20, 222);
            this.keroKodTextBox.Multiline = true;
            this.keroKodTextBox.ReadOnly = true;
            this.keroKodTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.keroKodTextBox.Size = new System.Drawing.Size(540, 80);
            this.keroKodTextBox.TabIndex = 7;
            this.masolButton.Location = new System.Drawing.Point(400, 306);
            this.masolButton.Size = new System.Drawing.Size(160, 28);
            this.masolButton.TabIndex = 8;
            this.masolButton.Text = "Másolás vágólapra";
            this.masolButton.Click += new System.EventHandler(this.masolButton_Click);
            this.aktivaloKodLabel.Location = new System.Drawing.Point(20, 340);
            this.aktivaloKodLabel.Size = new System.Drawing.Size(540, 20);
            this.aktivaloKodLabel.Text = "Aktiváló kód:";
            this.aktivaloKodTextBox.Location = new System.Drawing.Point(20, 362);
            this.aktivaloKodTextBox.Multiline = true;
            this.aktivaloKodTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.aktivaloKodTextBox.Size = new System.Drawing.Size(540, 80);
            this.aktivaloKodTextBox.TabIndex = 9;
            this.aktivalButton.Location = new System.Drawing.Point(360, 452);
            this.aktivalButton.Size = new System.Drawing.Size(95, 28);
            this.aktivalButton.TabIndex = 10;
            this.aktivalButton.Text = "Aktiválás";
            this.aktivalButton.Click += new System.EventHandler(this.aktivalButton_Click);
            this.bezarButton.Location = new System.Drawing.Point(465, 452);
            this.bezarButton.Size = new System.Drawing.Size(95, 28);
            this.bezarButton.TabIndex = 11;
            this.bezarButton.Text = "Bezár";
            this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
            this.Controls.Add(this.bezarButton);
            this.Controls.Add(this.aktivalButton);
            this.Controls.Add(this.aktivaloKodTextBox);
            this.Controls.Add(this.aktivaloKodLabel);
            this.Controls.Add(this.masolButton);
            this.Controls.Add(this.keroKodTextBox);
            this.Controls.Add(this.keroKodLabel);
            this.Controls.Add(this.kodKeresButton);
            this.Controls.Add(this.bankiModulCheckBox);
            this.Controls.Add(this.ujPCCheckBox);
            this.Controls.Add(this.lokalisCheckBox);
            this.Controls.Add(this.egycegesCheckBox);
            this.Controls.Add(this.adoszamTextBox);
            this.Controls.Add(this.adoszamLabel);
            this.Controls.Add(this.cegnevTextBox);
            this.Controls.Add(this.cegnevLabel);
            this.cimLabel = new System.Windows.Forms.Label();
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.cimLabel.Size = new System.Drawing.Size(580, 35);
            this.cimLabel.Text = "Regisztráció, megrendelés";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Controls.Add(this.cimLabel);
            this.ClientSize = new System.Drawing.Size(580, 495);
            this.Name = "MegrendelesForm";
            this.Text = "Regisztráció, megrendelés";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.Label cegnevLabel;
        private System.Windows.Forms.TextBox cegnevTextBox;
        private System.Windows.Forms.Label adoszamLabel;
        private System.Windows.Forms.TextBox adoszamTextBox;
        private System.Windows.Forms.CheckBox egycegesCheckBox;
        private System.Windows.Forms.CheckBox lokalisCheckBox;
        private System.Windows.Forms.CheckBox ujPCCheckBox;
        private System.Windows.Forms.CheckBox bankiModulCheckBox;
        private System.Windows.Forms.Button kodKeresButton;
        private System.Windows.Forms.Label keroKodLabel;
        private System.Windows.Forms.TextBox keroKodTextBox;
        private System.Windows.Forms.Button masolButton;
        private System.Windows.Forms.Label aktivaloKodLabel;
        private System.Windows.Forms.TextBox aktivaloKodTextBox;
        private System.Windows.Forms.Button aktivalButton;
        private System.Windows.Forms.Button bezarButton;
    }
}
