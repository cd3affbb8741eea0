namespace Ber
{
    partial class TajekoztatoForm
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
            this.cimLabel = new System.Windows.Forms.Label();
            this.nevLabel = new System.Windows.Forms.Label();
            this.nevErtekLabel = new System.Windows.Forms.Label();
            this.belepesLabel = new System.Windows.Forms.Label();
            this.belepesErtekLabel = new System.Windows.Forms.Label();
            this.munkakorLabel = new System.Windows.Forms.Label();
            this.munkakorErtekLabel = new System.Windows.Forms.Label();
            this.feorLabel = new System.Windows.Forms.Label();
            this.feorErtekLabel = new System.Windows.Forms.Label();
            this.munkaidoLabel = new System.Windows.Forms.Label();
            this.munkaidoErtekLabel = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cimLabel.Location = new System.Drawing.Point(12, 10);
            this.cimLabel.Name = "cimLabel";
            this.cimLabel.Size = new System.Drawing.Size(560, 25);
            this.cimLabel.Text = "Tájékoztató a munkavállaló részére";
            // 
            // nevLabel
            // 
            this.nevLabel.Location = new System.Drawing.Point(12, 50);
            this.nevLabel.Name = "nevLabel";
            this.nevLabel.Size = new System.Drawing.Size(160, 20);
            this.nevLabel.Text = "Név:";
            this.nevErtekLabel.Location = new System.Drawing.Point(180, 50);
            this.nevErtekLabel.Name = "nevErtekLabel";
            this.nevErtekLabel.Size = new System.Drawing.Size(400, 20);
            // 
            // belepesLabel
            // 
            this.belepesLabel.Location = new System.Drawing.Point(12, 78);
            this.belepesLabel.Name = "belepesLabel";
            this.belepesLabel.Size = new System.Drawing.Size(160, 20);
            this.belepesLabel.Text = "Belépés napja:";
            this.belepesErtekLabel.Location = new System.Drawing.Point(180, 78);
            this.belepesErtekLabel.Name = "belepesErtekLabel";
            this.belepesErtekLabel.Size = new System.Drawing.Size(400, 20);
            // 
            // munkakorLabel
            // 
            this.munkakorLabel.Location = new System.Drawing.Point(12, 106);
            this.munkakorLabel.Name = "munkakorLabel";
            this.munkakorLabel.Size = new System.Drawing.Size(160, 20);
            this.munkakorLabel.Text = "Munkakör:";
            this.munkakorErtekLabel.Location = new System.Drawing.Point(180, 106);
            this.munkakorErtekLabel.Name = "munkakorErtekLabel";
            this.munkakorErtekLabel.Size = new System.Drawing.Size(400, 20);
            // 
            // feorLabel
            // 
            this.feorLabel.Location = new System.Drawing.Point(12, 134);
            this.feorLabel.Name = "feorLabel";
            this.feorLabel.Size = new System.Drawing.Size(160, 20);
            this.feorLabel.Text = "FEOR:";
            this.feorErtekLabel.Location = new System.Drawing.Point(180, 134);
            this.feorErtekLabel.Name = "feorErtekLabel";
            this.feorErtekLabel.Size = new System.Drawing.Size(400, 20);
            // 
            // munkaidoLabel
            // 
            this.munkaidoLabel.Location = new System.Drawing.Point(12, 162);
            this.munkaidoLabel.Name = "munkaidoLabel";
            this.munkaidoLabel.Size = new System.Drawing.Size(160, 20);
            this.munkaidoLabel.Text = "Heti munkaidő:";
            this.munkaidoErtekLabel.Location = new System.Drawing.Point(180, 162);
            this.munkaidoErtekLabel.Name = "munkaidoErtekLabel";
            this.munkaidoErtekLabel.Size = new System.Drawing.Size(400, 20);
            // 
            // OKbutton
            // 
            this.OKbutton.Location = new System.Drawing.Point(462, 200);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(115, 30);
            this.OKbutton.TabIndex = 0;
            this.OKbutton.Text = "OK";
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // TajekoztatoForm
            // 
            this.ClientSize = new System.Drawing.Size(590, 245);
            this.Controls.Add(this.cimLabel);
            this.Controls.Add(this.nevLabel);
            this.Controls.Add(this.nevErtekLabel);
            this.Controls.Add(this.belepesLabel);
            this.Controls.Add(this.belepesErtekLabel);
            this.Controls.Add(this.munkakorLabel);
            this.Controls.Add(this.munkakorErtekLabel);
            this.Controls.Add(this.feorLabel);
            this.Controls.Add(this.feorErtekLabel);
            this.Controls.Add(this.munkaidoLabel);
            this.Controls.Add(this.munkaidoErtekLabel);
            this.Controls.Add(this.OKbutton);
            this.Name = "TajekoztatoForm";
            this.Text = "Tájékoztató";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.Label nevLabel;
        private System.Windows.Forms.Label nevErtekLabel;
        private System.Windows.Forms.Label belepesLabel;
        private System.Windows.Forms.Label belepesErtekLabel;
        private System.Windows.Forms.Label munkakorLabel;
        private System.Windows.Forms.Label munkakorErtekLabel;
        private System.Windows.Forms.Label feorLabel;
        private System.Windows.Forms.Label feorErtekLabel;
        private System.Windows.Forms.Label munkaidoLabel;
        private System.Windows.Forms.Label munkaidoErtekLabel;
        private System.Windows.Forms.Button OKbutton;
    }
}
