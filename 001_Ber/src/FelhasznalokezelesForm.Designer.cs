namespace Ber
{
    partial class FelhasznalokezelesForm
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
            this.felhasznaloGridView = new System.Windows.Forms.DataGridView();
            this.nevLabel = new System.Windows.Forms.Label();
            this.nevTextBox = new System.Windows.Forms.TextBox();
            this.szemelyNevLabel = new System.Windows.Forms.Label();
            this.szemelyNevTextBox = new System.Windows.Forms.TextBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.jelszoLabel = new System.Windows.Forms.Label();
            this.jelszoTextBox = new System.Windows.Forms.TextBox();
            this.jelszo2Label = new System.Windows.Forms.Label();
            this.jelszo2TextBox = new System.Windows.Forms.TextBox();
            this.csoportLabel = new System.Windows.Forms.Label();
            this.csoportComboBox = new System.Windows.Forms.ComboBox();
            this.cegekLabel = new System.Windows.Forms.Label();
            this.cegekCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.ujButton = new System.Windows.Forms.Button();
            this.mentesButton = new System.Windows.Forms.Button();
            this.torlesButton = new System.Windows.Forms.Button();
            this.listaButton = new System.Windows.Forms.Button();
            this.bezarButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.felhasznaloGridView.Location = new System.Drawing.Point(10, 45);
            this.felhasznaloGridView.Size = new System.Drawing.Size(360, 430);
            this.felhasznaloGridView.AllowUserToAddRows = false;
            this.felhasznaloGridView.AllowUserToDeleteRows = false;
            this.felhasznaloGridView.ReadOnly = true;
            this.felhasznaloGridView.MultiSelect = false;
            this.felhasznaloGridView.RowHeadersVisible = false;
            this.felhasznaloGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.felhasznaloGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.felhasznaloGridView.Columns.Add("NEV", "Felhasználó");
            this.felhasznaloGridView.Columns.Add("CSOPORT", "Jogosultság");
            this.felhasznaloGridView.TabIndex = 0;
            this.felhasznaloGridView.SelectionChanged += new System.EventHandler(this.felhasznaloGridView_SelectionChanged);
            this.nevLabel.Location = new System.Drawing.Point(385, 48);
            this.nevLabel.Size = new System.Drawing.Size(120, 20);
            this.nevLabel.Text = "Felhasználónév:";
            this.nevTextBox.Location = new System.Drawing.Point(510, 45);
            this.nevTextBox.Size = new System.Drawing.Size(270, 20);
            this.nevTextBox.TabIndex = 1;
            this.szemelyNevLabel.Location = new System.Drawing.Point(385, 76);
            this.szemelyNevLabel.Size = new System.Drawing.Size(120, 20);
            this.szemelyNevLabel.Text = "Név:";
            this.szemelyNevTextBox.Location = new System.Drawing.Point(510, 73);
            this.szemelyNevTextBox.Size = new System.Drawing.Size(270, 20);
            this.szemelyNevTextBox.TabIndex = 2;
            this.emailLabel.Location = new System.Drawing.Point(385, 104);
            this.emailLabel.Size = new System.Drawing.Size(120, 20);
            this.emailLabel.Text = "E-mail:";
            this.emailTextBox.Location = new System.Drawing.Point(510, 101);
            this.emailTextBox.Size = new System.Drawing.Size(270, 20);
            this.emailTextBox.TabIndex = 3;
            this.jelszoLabel.Location = new System.Drawing.Point(385, 132);
            this.jelszoLabel.Size = new System.Drawing.Size(120, 20);
            this.jelszoLabel.Text = "Jelszó:";
            this.jelszoTextBox.Location = new System.Drawing.Point(510, 129);
            this.jelszoTextBox.Size = new System.Drawing.Size(170, 20);
            this.jelszoTextBox.UseSystemPasswordChar = true;
            this.jelszoTextBox.TabIndex = 4;
            this.jelszo2Label.Location = new System.Drawing.Point(385, 160);
            this.jelszo2Label.Size = new System.Drawing.Size(120, 20);
            this.jelszo2Label.Text = "Jelszó újra:";
            this.jelszo2TextBox.Location = new System.Drawing.Point(510, 157);
            this.jelszo2TextBox.Size = new System.Drawing.Size(170, 20);
            this.jelszo2TextBox.UseSystemPasswordChar = true;
            this.jelszo2TextBox.TabIndex = 5;
            this.csoportLabel.Location = new System.Drawing.Point(385, 188);
            this.csoportLabel.Size = new System.Drawing.Size(120, 20);
            this.csoportLabel.Text = "Jogosultság:";
            this.csoportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.csoportComboBox.Location = new System.Drawing.Point(510, 185);
            this.csoportComboBox.Size = new System.Drawing.Size(170, 21);
            this.csoportComboBox.TabIndex = 6;
            this.cegekLabel.Location = new System.Drawing.Point(385, 216);
            this.cegekLabel.Size = new System.Drawing.Size(395, 20);
            this.cegekLabel.Text = "Kezelhető cégek (adminisztrátor minden céget kezel):";
            this.cegekCheckedListBox.CheckOnClick = true;
            this.cegekCheckedListBox.Location = new System.Drawing.Point(385, 238);
            this.cegekCheckedListBox.Size = new System.Drawing.Size(395, 237);
            this.cegekCheckedListBox.TabIndex = 7;
            this.ujButton.Location = new System.Drawing.Point(275, 485);
            this.ujButton.Size = new System.Drawing.Size(95, 28);
            this.ujButton.TabIndex = 8;
            this.ujButton.Text = "Új";
            this.ujButton.Click += new System.EventHandler(this.ujButton_Click);
            this.mentesButton.Location = new System.Drawing.Point(380, 485);
            this.mentesButton.Size = new System.Drawing.Size(95, 28);
            this.mentesButton.TabIndex = 9;
            this.mentesButton.Text = "Mentés";
            this.mentesButton.Click += new System.EventHandler(this.mentesButton_Click);
            this.torlesButton.Location = new System.Drawing.Point(480, 485);
            this.torlesButton.Size = new System.Drawing.Size(95, 28);
            this.torlesButton.TabIndex = 10;
            this.torlesButton.Text = "Törlés";
            this.torlesButton.Click += new System.EventHandler(this.torlesButton_Click);
            this.listaButton.Location = new System.Drawing.Point(580, 485);
            this.listaButton.Size = new System.Drawing.Size(95, 28);
            this.listaButton.TabIndex = 11;
            this.listaButton.Text = "Lista";
            this.listaButton.Click += new System.EventHandler(this.listaButton_Click);
            this.bezarButton.Location = new System.Drawing.Point(685, 485);
            this.bezarButton.Size = new System.Drawing.Size(95, 28);
            this.bezarButton.TabIndex = 12;
            this.bezarButton.Text = "Bezár";
            this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
            this.Controls.Add(this.bezarButton);
            this.Controls.Add(this.listaButton);
            this.Controls.Add(this.torlesButton);
            this.Controls.Add(this.mentesButton);
            this.Controls.Add(this.ujButton);
            this.Controls.Add(this.cegekCheckedListBox);
            this.Controls.Add(this.cegekLabel);
            this.Controls.Add(this.csoportComboBox);
            this.Controls.Add(this.csoportLabel);
            this.Controls.Add(this.jelszo2TextBox);
            this.Controls.Add(this.jelszo2Label);
            this.Controls.Add(this.jelszoTextBox);
            this.Controls.Add(this.jelszoLabel);
            this.Controls.Add(this.emailTextBox);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.szemelyNevTextBox);
            this.Controls.Add(this.szemelyNevLabel);
            this.Controls.Add(this.nevTextBox);
            this.Controls.Add(this.nevLabel);
            this.Controls.Add(this.felhasznaloGridView);
            this.cimLabel = new System.Windows.Forms.Label();
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.cimLabel.Size = new System.Drawing.Size(790, 35);
            this.cimLabel.Text = "Felhasználókezelés";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Controls.Add(this.cimLabel);
            this.ClientSize = new System.Drawing.Size(790, 525);
            this.Name = "FelhasznalokezelesForm";
            this.Text = "Felhasználókezelés";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.DataGridView felhasznaloGridView;
        private System.Windows.Forms.Label nevLabel;
        private System.Windows.Forms.TextBox nevTextBox;
        private System.Windows.Forms.Label szemelyNevLabel;
        private System.Windows.Forms.TextBox szemelyNevTextBox;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Label jelszoLabel;
        private System.Windows.Forms.TextBox jelszoTextBox;
        private System.Windows.Forms.Label jelszo2Label;
        private System.Windows.Forms.TextBox jelszo2TextBox;
        private System.Windows.Forms.Label csoportLabel;
        private System.Windows.Forms.ComboBox csoportComboBox;
        private System.Windows.Forms.Label cegekLabel;
        private System.Windows.Forms.CheckedListBox cegekCheckedListBox;
        private System.Windows.Forms.Button ujButton;
        private System.Windows.Forms.Button mentesButton;
        private System.Windows.Forms.Button torlesButton;
        private System.Windows.Forms.Button listaButton;
        private System.Windows.Forms.Button bezarButton;
    }
}
