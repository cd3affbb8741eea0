namespace Ber
{
    partial class JelenletiIvForm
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
            this.honapLabel = new System.Windows.Forms.Label();
            this.honapListaControl = new Ber.ListaUserControl();
            this.szamfejtesLabel = new System.Windows.Forms.Label();
            this.szamfejtesAlapjanChooseBox = new Ber.ChooseBox();
            this.kifizetesLabel = new System.Windows.Forms.Label();
            this.kifizetesNapjaTextBox = new System.Windows.Forms.MaskedTextBox();
            this.uresLabel = new System.Windows.Forms.Label();
            this.uresChooseBox = new Ber.ChooseBox();
            this.egyLapraLabel = new System.Windows.Forms.Label();
            this.egyLapraChooseBox = new Ber.ChooseBox();
            this.ListaButton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // honapListaControl
            // 
            this.honapLabel.Location = new System.Drawing.Point(12, 18);
            this.honapLabel.Name = "honapLabel";
            this.honapLabel.Size = new System.Drawing.Size(260, 20);
            this.honapLabel.Text = "Hónap:";
            this.honapListaControl.Location = new System.Drawing.Point(280, 15);
            this.honapListaControl.Name = "honapListaControl";
            this.honapListaControl.Size = new System.Drawing.Size(200, 25);
            this.honapListaControl.TabIndex = 0;
            // 
            // szamfejtesAlapjanChooseBox
            // 
            this.szamfejtesLabel.Location = new System.Drawing.Point(12, 50);
            this.szamfejtesLabel.Name = "szamfejtesLabel";
            this.szamfejtesLabel.Size = new System.Drawing.Size(260, 20);
            this.szamfejtesLabel.Text = "Számfejtések alapján (I/N):";
            this.szamfejtesAlapjanChooseBox.Location = new System.Drawing.Point(280, 47);
            this.szamfejtesAlapjanChooseBox.Name = "szamfejtesAlapjanChooseBox";
            this.szamfejtesAlapjanChooseBox.Size = new System.Drawing.Size(19, 23);
            this.szamfejtesAlapjanChooseBox.TabIndex = 1;
            this.szamfejtesAlapjanChooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.szamfejtesAlapjanChooseBox.Text = "I";
            // 
            // kifizetesNapjaTextBox
            // 
            this.kifizetesLabel.Location = new System.Drawing.Point(12, 82);
            this.kifizetesLabel.Name = "kifizetesLabel";
            this.kifizetesLabel.Size = new System.Drawing.Size(260, 20);
            this.kifizetesLabel.Text = "Kifizetés napja (üres: mind):";
            this.kifizetesNapjaTextBox.Location = new System.Drawing.Point(280, 79);
            this.kifizetesNapjaTextBox.Name = "kifizetesNapjaTextBox";
            this.kifizetesNapjaTextBox.Size = new System.Drawing.Size(100, 23);
            this.kifizetesNapjaTextBox.TabIndex = 2;
            this.kifizetesNapjaTextBox.Mask = "0000\\.00\\.00";
            this.kifizetesNapjaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kifizetesNapjaTextBox_Validating);
            // 
            // uresChooseBox
            // 
            this.uresLabel.Location = new System.Drawing.Point(12, 114);
            this.uresLabel.Name = "uresLabel";
            this.uresLabel.Size = new System.Drawing.Size(260, 20);
            this.uresLabel.Text = "Üres ív (I/N):";
            this.uresChooseBox.Location = new System.Drawing.Point(280, 111);
            this.uresChooseBox.Name = "uresChooseBox";
            this.uresChooseBox.Size = new System.Drawing.Size(19, 23);
            this.uresChooseBox.TabIndex = 3;
            this.uresChooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.uresChooseBox.Text = "N";
            // 
            // egyLapraChooseBox
            // 
            this.egyLapraLabel.Location = new System.Drawing.Point(12, 146);
            this.egyLapraLabel.Name = "egyLapraLabel";
            this.egyLapraLabel.Size = new System.Drawing.Size(260, 20);
            this.egyLapraLabel.Text = "Egy ember egy lapra (I/N):";
            this.egyLapraChooseBox.Location = new System.Drawing.Point(280, 143);
            this.egyLapraChooseBox.Name = "egyLapraChooseBox";
            this.egyLapraChooseBox.Size = new System.Drawing.Size(19, 23);
            this.egyLapraChooseBox.TabIndex = 4;
            this.egyLapraChooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.egyLapraChooseBox.Text = "I";
            // 
            // ListaButton
            // 
            this.ListaButton.Location = new System.Drawing.Point(252, 185);
            this.ListaButton.Name = "ListaButton";
            this.ListaButton.Size = new System.Drawing.Size(115, 30);
            this.ListaButton.TabIndex = 10;
            this.ListaButton.Text = "Lista";
            this.ListaButton.Click += new System.EventHandler(this.ListaButton_Click);
            // 
            // BezarButton
            // 
            this.BezarButton.Location = new System.Drawing.Point(377, 185);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(115, 30);
            this.BezarButton.TabIndex = 11;
            this.BezarButton.Text = "Bezár";
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // JelenletiIvForm
            // 
            this.ClientSize = new System.Drawing.Size(500, 230);
            this.Controls.Add(this.honapLabel);
            this.Controls.Add(this.honapListaControl);
            this.Controls.Add(this.szamfejtesLabel);
            this.Controls.Add(this.szamfejtesAlapjanChooseBox);
            this.Controls.Add(this.kifizetesLabel);
            this.Controls.Add(this.kifizetesNapjaTextBox);
            this.Controls.Add(this.uresLabel);
            this.Controls.Add(this.uresChooseBox);
            this.Controls.Add(this.egyLapraLabel);
            this.Controls.Add(this.egyLapraChooseBox);
            this.Controls.Add(this.ListaButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "JelenletiIvForm";
            this.Text = "Jelenléti ív";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label honapLabel;
        private Ber.ListaUserControl honapListaControl;
        private System.Windows.Forms.Label szamfejtesLabel;
        private Ber.ChooseBox szamfejtesAlapjanChooseBox;
        private System.Windows.Forms.Label kifizetesLabel;
        private System.Windows.Forms.MaskedTextBox kifizetesNapjaTextBox;
        private System.Windows.Forms.Label uresLabel;
        private Ber.ChooseBox uresChooseBox;
        private System.Windows.Forms.Label egyLapraLabel;
        private Ber.ChooseBox egyLapraChooseBox;
        private System.Windows.Forms.Button ListaButton;
        private System.Windows.Forms.Button BezarButton;
    }
}
