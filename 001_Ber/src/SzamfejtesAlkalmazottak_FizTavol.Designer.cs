namespace Ber
{
    partial class SzamfejtesAlkalmazottak_FizTavol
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
            this.TOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAVOK = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NAPOK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BezarButton = new System.Windows.Forms.Button();
            this.TorlesButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TOL, this.IG, this.TAVOK, this.NAPOK, this.OSSZEG});
            this.GridView.Location = new System.Drawing.Point(10, 10);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(760, 220);
            this.GridView.TabIndex = 0;
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // TOL
            // 
            this.TOL.HeaderText = "-tól";
            this.TOL.Name = "TOL";
            // 
            // IG
            // 
            this.IG.HeaderText = "-ig";
            this.IG.Name = "IG";
            // 
            // TAVOK
            // 
            this.TAVOK.HeaderText = "a távollét oka";
            this.TAVOK.Name = "TAVOK";
            this.TAVOK.FillWeight = 200;
            // 
            // NAPOK
            // 
            this.NAPOK.HeaderText = "Napok";
            this.NAPOK.Name = "NAPOK";
            this.NAPOK.ReadOnly = true;
            // 
            // OSSZEG
            // 
            this.OSSZEG.HeaderText = "Távolléti díj (Ft)";
            this.OSSZEG.Name = "OSSZEG";
            this.OSSZEG.ReadOnly = true;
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
            // SzamfejtesAlkalmazottak_FizTavol
            // 
            this.ClientSize = new System.Drawing.Size(780, 272);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "SzamfejtesAlkalmazottak_FizTavol";
            this.Text = "Fizetett távollét";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.SzamfejtesAlkalmazottak_FizTavol_MegjelentEvent);
            this.Load += new System.EventHandler(this.SzamfejtesAlkalmazottak_FizTavol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView GridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOL;
        private System.Windows.Forms.DataGridViewTextBoxColumn IG;
        private System.Windows.Forms.DataGridViewComboBoxColumn TAVOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAPOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private System.Windows.Forms.Button BezarButton;
        private System.Windows.Forms.Button TorlesButton;
    }
}
