namespace Ber
{
    partial class KontirElemFelosztasForm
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
            this.labelFH1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OsszegTextBox = new System.Windows.Forms.TextBox();
            this.FelosztasGridView = new System.Windows.Forms.DataGridView();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FelosztatlanLabel = new System.Windows.Forms.Label();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FelosztasGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(560, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Felosztás költséghelyekre";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Teljes összeg:";
            // 
            // OsszegTextBox
            // 
            this.OsszegTextBox.Location = new System.Drawing.Point(130, 45);
            this.OsszegTextBox.Name = "OsszegTextBox";
            this.OsszegTextBox.Size = new System.Drawing.Size(150, 22);
            this.OsszegTextBox.TabIndex = 2;
            this.OsszegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.OsszegTextBox.TextChanged += new System.EventHandler(this.OsszegTextBox_TextChanged);
            // 
            // FelosztasGridView
            // 
            this.FelosztasGridView.AllowUserToAddRows = false;
            this.FelosztasGridView.AllowUserToDeleteRows = false;
            this.FelosztasGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FelosztasGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.NEV,
            this.OSSZEG});
            this.FelosztasGridView.Location = new System.Drawing.Point(12, 78);
            this.FelosztasGridView.Name = "FelosztasGridView";
            this.FelosztasGridView.RowHeadersVisible = false;
            this.FelosztasGridView.Size = new System.Drawing.Size(536, 250);
            this.FelosztasGridView.TabIndex = 3;
            this.FelosztasGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.FelosztasGridView_CellEndEdit);
            // 
            // KOD
            // 
            this.KOD.HeaderText = "Kód";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            // 
            // NEV
            // 
            this.NEV.HeaderText = "Költséghely";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            // 
            // OSSZEG
            // 
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.Name = "OSSZEG";
            // 
            // FelosztatlanLabel
            // 
            this.FelosztatlanLabel.AutoSize = true;
            this.FelosztatlanLabel.BackColor = System.Drawing.Color.Transparent;
            this.FelosztatlanLabel.Location = new System.Drawing.Point(12, 335);
            this.FelosztatlanLabel.Name = "FelosztatlanLabel";
            this.FelosztatlanLabel.Size = new System.Drawing.Size(100, 16);
            this.FelosztatlanLabel.TabIndex = 4;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(2, 362);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(116, 27);
            this.MegseButton.TabIndex = 6;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(418, 362);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(138, 27);
            this.OKButton.TabIndex = 5;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "OK (Ctrl+Enter)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // KontirElemFelosztasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 392);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.FelosztatlanLabel);
            this.Controls.Add(this.FelosztasGridView);
            this.Controls.Add(this.OsszegTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelFH1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Lentrol;
            this.Name = "KontirElemFelosztasForm";
            this.Text = "KontirElemFelosztasForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FelosztasGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox OsszegTextBox;
        private System.Windows.Forms.DataGridView FelosztasGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private System.Windows.Forms.Label FelosztatlanLabel;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
