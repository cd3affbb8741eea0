namespace Ber
{
    partial class Szamfejtes_Levonas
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
            this.GridView = new System.Windows.Forms.DataGridView();
            this.LEVAZON = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LEVFT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEVSZAZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZESEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TENYLEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BezarButton = new System.Windows.Forms.Button();
            this.TorlesButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LEVAZON, this.LEVFT, this.LEVSZAZ, this.OSSZESEN, this.TENYLEV});
            this.GridView.Location = new System.Drawing.Point(10, 10);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(760, 220);
            this.GridView.TabIndex = 0;
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // LEVAZON
            // 
            this.LEVAZON.HeaderText = "Levonás jogcíme";
            this.LEVAZON.Name = "LEVAZON";
            this.LEVAZON.FillWeight = 200;
            // 
            // LEVFT
            // 
            this.LEVFT.HeaderText = "Összeg (Ft)";
            this.LEVFT.Name = "LEVFT";
            // 
            // LEVSZAZ
            // 
            this.LEVSZAZ.HeaderText = "Mérték (%)";
            this.LEVSZAZ.Name = "LEVSZAZ";
            // 
            // OSSZESEN
            // 
            this.OSSZESEN.HeaderText = "Összesen levonandó";
            this.OSSZESEN.Name = "OSSZESEN";
            // 
            // TENYLEV
            // 
            this.TENYLEV.HeaderText = "Levont összeg";
            this.TENYLEV.Name = "TENYLEV";
            this.TENYLEV.ReadOnly = true;
            // 
            // TorlesButton
            // 
            this.TorlesButton.Location = new System.Drawing.Point(507, 238);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(125, 25);
            this.TorlesButton.TabIndex = 2;
            this.TorlesButton.Text = "Törlés (Ctrl-T)";
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // BezarButton
            // 
            this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BezarButton.Location = new System.Drawing.Point(638, 238);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(132, 25);
            this.BezarButton.TabIndex = 1;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // Szamfejtes_Levonas
            // 
            this.ClientSize = new System.Drawing.Size(780, 272);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "Szamfejtes_Levonas";
            this.Text = "Levonások";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.Szamfejtes_Levonas_MegjelentEvent);
            this.Load += new System.EventHandler(this.Szamfejtes_Levonas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView GridView;
        private System.Windows.Forms.DataGridViewComboBoxColumn LEVAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEVFT;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEVSZAZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZESEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn TENYLEV;
        private System.Windows.Forms.Button BezarButton;
        private System.Windows.Forms.Button TorlesButton;
    }
}
