namespace Ber
{
    partial class SzamfejtesAlkalmazott_TeljBer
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
            this.SzazalekLabel = new System.Windows.Forms.Label();
            this.SzazalekTextBox = new System.Windows.Forms.TextBox();
            this.OsszegLabel = new System.Windows.Forms.Label();
            this.OsszegTextBox = new System.Windows.Forms.TextBox();
            this.BezarButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SzazalekLabel
            // 
            this.SzazalekLabel.Location = new System.Drawing.Point(10, 13);
            this.SzazalekLabel.Name = "SzazalekLabel";
            this.SzazalekLabel.Size = new System.Drawing.Size(200, 20);
            this.SzazalekLabel.Text = "Teljesítmény (%):";
            // 
            // SzazalekTextBox
            // 
            this.SzazalekTextBox.Location = new System.Drawing.Point(220, 10);
            this.SzazalekTextBox.Name = "SzazalekTextBox";
            this.SzazalekTextBox.Size = new System.Drawing.Size(120, 22);
            this.SzazalekTextBox.TabIndex = 0;
            // 
            // OsszegLabel
            // 
            this.OsszegLabel.Location = new System.Drawing.Point(10, 43);
            this.OsszegLabel.Name = "OsszegLabel";
            this.OsszegLabel.Size = new System.Drawing.Size(200, 20);
            this.OsszegLabel.Text = "Teljesítménybér (Ft):";
            // 
            // OsszegTextBox
            // 
            this.OsszegTextBox.Location = new System.Drawing.Point(220, 40);
            this.OsszegTextBox.Name = "OsszegTextBox";
            this.OsszegTextBox.Size = new System.Drawing.Size(120, 22);
            this.OsszegTextBox.TabIndex = 1;
            // 
            // BezarButton
            // 
            this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BezarButton.Location = new System.Drawing.Point(208, 75);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(132, 25);
            this.BezarButton.TabIndex = 2;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // SzamfejtesAlkalmazott_TeljBer
            // 
            this.ClientSize = new System.Drawing.Size(352, 110);
            this.Controls.Add(this.SzazalekLabel);
            this.Controls.Add(this.SzazalekTextBox);
            this.Controls.Add(this.OsszegLabel);
            this.Controls.Add(this.OsszegTextBox);
            this.Controls.Add(this.BezarButton);
            this.Name = "SzamfejtesAlkalmazott_TeljBer";
            this.Text = "Teljesítménybér";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.SzamfejtesAlkalmazott_TeljBer_MegjelentEvent);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label SzazalekLabel;
        private System.Windows.Forms.TextBox SzazalekTextBox;
        private System.Windows.Forms.Label OsszegLabel;
        private System.Windows.Forms.TextBox OsszegTextBox;
        private System.Windows.Forms.Button BezarButton;
    }
}
