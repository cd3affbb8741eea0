namespace Ber
{
    partial class Szamfejtes_TBEllatas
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
            this.ELLAZON = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ELLATAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BezarButton = new System.Windows.Forms.Button();
            this.TorlesButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ELLAZON, this.ELLATAS});
            this.GridView.Location = new System.Drawing.Point(10, 10);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(600, 220);
            this.GridView.TabIndex = 0;
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // ELLAZON
            // 
            this.ELLAZON.HeaderText = "TB ellátás";
            this.ELLAZON.Name = "ELLAZON";
            this.ELLAZON.FillWeight = 200;
            // 
            // ELLATAS
            // 
            this.ELLATAS.HeaderText = "Összeg (Ft)";
            this.ELLATAS.Name = "ELLATAS";
            // 
            // TorlesButton
            // 
            this.TorlesButton.Location = new System.Drawing.Point(347, 238);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(125, 25);
            this.TorlesButton.TabIndex = 2;
            this.TorlesButton.Text = "Törlés (Ctrl-T)";
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // BezarButton
            // 
            this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BezarButton.Location = new System.Drawing.Point(478, 238);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(132, 25);
            this.BezarButton.TabIndex = 1;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // Szamfejtes_TBEllatas
            // 
            this.ClientSize = new System.Drawing.Size(620, 272);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.BezarButton);
            this.Name = "Szamfejtes_TBEllatas";
            this.Text = "TB ellátások";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.Szamfejtes_TBEllatas_MegjelentEvent);
            this.Load += new System.EventHandler(this.Szamfejtes_TBEllatas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView GridView;
        private System.Windows.Forms.DataGridViewComboBoxColumn ELLAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn ELLATAS;
        private System.Windows.Forms.Button BezarButton;
        private System.Windows.Forms.Button TorlesButton;
    }
}
