namespace Ber
{
    partial class SzamfejtesAlkalmazott_Berpotlek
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
            this.POTAZON = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.MERTEK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.POTAZON, this.MERTEK, this.ORA, this.OSSZEG});
            this.GridView.Location = new System.Drawing.Point(10, 10);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(760, 220);
            this.GridView.TabIndex = 0;
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // POTAZON
            // 
            this.POTAZON.HeaderText = "Bérpótlék";
            this.POTAZON.Name = "POTAZON";
            this.POTAZON.FillWeight = 200;
            // 
            // MERTEK
            // 
            this.MERTEK.HeaderText = "Mérték";
            this.MERTEK.Name = "MERTEK";
            // 
            // ORA
            // 
            this.ORA.HeaderText = "Órák száma";
            this.ORA.Name = "ORA";
            // 
            // OSSZEG
            // 
            this.OSSZEG.HeaderText = "Összeg (Ft)";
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
            // SzamfejtesAlkalmazott_Berpotlek
            // 
            this.ClientSize = new System.Drawing.Size(780, 272);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "SzamfejtesAlkalmazott_Berpotlek";
            this.Text = "Bérpótlékok";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.SzamfejtesAlkalmazott_Berpotlek_MegjelentEvent);
            this.Load += new System.EventHandler(this.SzamfejtesAlkalmazott_Berpotlek_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView GridView;
        private System.Windows.Forms.DataGridViewComboBoxColumn POTAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn MERTEK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORA;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private System.Windows.Forms.Button BezarButton;
        private System.Windows.Forms.Button TorlesButton;
    }
}
