namespace Ber.CustomControls
{
    partial class AtutalasiMegbizasControl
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
            this.AtutalasPanel = new System.Windows.Forms.Panel();
            this.CegNevLabel = new System.Windows.Forms.Label();
            this.CegNevMTBox = new System.Windows.Forms.MaskedTextBox();
            this.KeltLabel = new System.Windows.Forms.Label();
            this.KeltMTBox = new System.Windows.Forms.MaskedTextBox();
            this.BankNevLabel = new System.Windows.Forms.Label();
            this.BankNevMTBox = new System.Windows.Forms.MaskedTextBox();
            this.FizetoLabel = new System.Windows.Forms.Label();
            this.FizetoMTBox = new System.Windows.Forms.MaskedTextBox();
            this.FizetoSzamlaLabel = new System.Windows.Forms.Label();
            this.FizetoSzamlaMTBox = new System.Windows.Forms.MaskedTextBox();
            this.KedvezmenyezettLabel = new System.Windows.Forms.Label();
            this.KedvezmenyezettMTBox = new System.Windows.Forms.MaskedTextBox();
            this.KedvSzamlaLabel = new System.Windows.Forms.Label();
            this.KedvSzamlaMTBox = new System.Windows.Forms.MaskedTextBox();
            this.OsszegLabel = new System.Windows.Forms.Label();
            this.OsszegMTBox = new System.Windows.Forms.MaskedTextBox();
            this.KozlemenyLabel = new System.Windows.Forms.Label();
            this.KozlemenyMTBox = new System.Windows.Forms.MaskedTextBox();
            this.ErtekNapLabel = new System.Windows.Forms.Label();
            this.ErtekNapMTBox = new System.Windows.Forms.MaskedTextBox();
            this.BizonylatLabel = new System.Windows.Forms.Label();
            this.BizonylatMTBox = new System.Windows.Forms.MaskedTextBox();
            this.UjButton = new System.Windows.Forms.Button();
            this.TorolButton = new System.Windows.Forms.Button();
            this.MentesButton = new System.Windows.Forms.Button();
            this.WPrintButton = new System.Windows.Forms.Button();
            this.DPrintButton = new System.Windows.Forms.Button();
            this.AtutalasPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CegNevLabel
            // 
            this.CegNevLabel.AutoSize = true;
            this.CegNevLabel.Location = new System.Drawing.Point(4, 8);
            this.CegNevLabel.Name = "CegNevLabel";
            this.CegNevLabel.Size = new System.Drawing.Size(180, 16);
            this.CegNevLabel.TabIndex = 0;
            this.CegNevLabel.Text = "Cég neve:";
            // 
            // CegNevMTBox
            // 
            this.CegNevMTBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CegNevMTBox.Location = new System.Drawing.Point(3, 4);
            this.CegNevMTBox.Name = "CegNevMTBox";
            this.CegNevMTBox.Size = new System.Drawing.Size(484, 24);
            this.CegNevMTBox.TabIndex = 0;
            // 
            // KeltLabel
            // 
            this.KeltLabel.AutoSize = true;
            this.KeltLabel.Location = new System.Drawing.Point(4, 38);
            this.KeltLabel.Name = "KeltLabel";
            this.KeltLabel.Size = new System.Drawing.Size(180, 16);
            this.KeltLabel.TabIndex = 1;
            this.KeltLabel.Text = "Megbízás kelte:";
            // 
            // KeltMTBox
            // 
            this.KeltMTBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeltMTBox.Location = new System.Drawing.Point(3, 34);
            this.KeltMTBox.Name = "KeltMTBox";
            this.KeltMTBox.Size = new System.Drawing.Size(484, 24);
            this.KeltMTBox.TabIndex = 1;
            // 
            // BankNevLabel
            // 
            this.BankNevLabel.AutoSize = true;
            this.BankNevLabel.Location = new System.Drawing.Point(4, 68);
            this.BankNevLabel.Name = "BankNevLabel";
            this.BankNevLabel.Size = new System.Drawing.Size(180, 16);
            this.BankNevLabel.TabIndex = 2;
            this.BankNevLabel.Text = "Számlavezető bank:";
            // 
            // BankNevMTBox
            // 
            this.BankNevMTBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BankNevMTBox.Location = new System.Drawing.Point(3, 64);
            this.BankNevMTBox.Name = "BankNevMTBox";
            this.BankNevMTBox.Size = new System.Drawing.Size(484, 24);
            this.BankNevMTBox.TabIndex = 2;
            // 
            // FizetoLabel
            // 
            this.FizetoLabel.AutoSize = true;
            this.FizetoLabel.Location = new System.Drawing.Point(4, 98);
            this.FizetoLabel.Name = "FizetoLabel";
            this.FizetoLabel.Size = new System.Drawing.Size(180, 16);
            this.FizetoLabel.TabIndex = 3;
            this.FizetoLabel.Text = "Fizető:";
            // 
            // FizetoMTBox
            // 
            this.FizetoMTBox.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FizetoMTBox.Location = new System.Drawing.Point(3, 94);
            this.FizetoMTBox.Name = "FizetoMTBox";
            this.FizetoMTBox.Size = new System.Drawing.Size(484, 32);
            this.FizetoMTBox.TabIndex = 3;
            // 
            // FizetoSzamlaLabel
            // 
            this.FizetoSzamlaLabel.AutoSize = true;
            this.FizetoSzamlaLabel.Location = new System.Drawing.Point(4, 136);
            this.FizetoSzamlaLabel.Name = "FizetoSzamlaLabel";
            this.FizetoSzamlaLabel.Size = new System.Drawing.Size(180, 16);
            this.FizetoSzamlaLabel.TabIndex = 4;
            this.FizetoSzamlaLabel.Text = "Fizető számlaszáma:";
            // 
            // FizetoSzamlaMTBox
            // 
            this.FizetoSzamlaMTBox.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FizetoSzamlaMTBox.Location = new System.Drawing.Point(3, 132);
            this.FizetoSzamlaMTBox.Name = "FizetoSzamlaMTBox";
            this.FizetoSzamlaMTBox.Size = new System.Drawing.Size(484, 32);
            this.FizetoSzamlaMTBox.TabIndex = 4;
            // 
            // KedvezmenyezettLabel
            // 
            this.KedvezmenyezettLabel.AutoSize = true;
            this.KedvezmenyezettLabel.Location = new System.Drawing.Point(4, 174);
            this.KedvezmenyezettLabel.Name = "KedvezmenyezettLabel";
            this.KedvezmenyezettLabel.Size = new System.Drawing.Size(180, 16);
            this.KedvezmenyezettLabel.TabIndex = 5;
            this.KedvezmenyezettLabel.Text = "Kedvezményezett:";
            // 
            // KedvezmenyezettMTBox
            // 
            this.KedvezmenyezettMTBox.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KedvezmenyezettMTBox.Location = new System.Drawing.Point(3, 170);
            this.KedvezmenyezettMTBox.Name = "KedvezmenyezettMTBox";
            this.KedvezmenyezettMTBox.Size = new System.Drawing.Size(484, 32);
            this.KedvezmenyezettMTBox.TabIndex = 5;
            // 
            // KedvSzamlaLabel
            // 
            this.KedvSzamlaLabel.AutoSize = true;
            this.KedvSzamlaLabel.Location = new System.Drawing.Point(4, 212);
            this.KedvSzamlaLabel.Name = "KedvSzamlaLabel";
            this.KedvSzamlaLabel.Size = new System.Drawing.Size(180, 16);
            this.KedvSzamlaLabel.TabIndex = 6;
            this.KedvSzamlaLabel.Text = "Kedv. számlaszáma:";
            // 
            // KedvSzamlaMTBox
            // 
            this.KedvSzamlaMTBox.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KedvSzamlaMTBox.Location = new System.Drawing.Point(3, 208);
            this.KedvSzamlaMTBox.Name = "KedvSzamlaMTBox";
            this.KedvSzamlaMTBox.Size = new System.Drawing.Size(484, 32);
            this.KedvSzamlaMTBox.TabIndex = 6;
            // 
            // OsszegLabel
            // 
            this.OsszegLabel.AutoSize = true;
            this.OsszegLabel.Location = new System.Drawing.Point(4, 250);
            this.OsszegLabel.Name = "OsszegLabel";
            this.OsszegLabel.Size = new System.Drawing.Size(180, 16);
            this.OsszegLabel.TabIndex = 7;
            this.OsszegLabel.Text = "Összeg (Ft):";
            // 
            // OsszegMTBox
            // 
            this.OsszegMTBox.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.OsszegMTBox.Location = new System.Drawing.Point(3, 246);
            this.OsszegMTBox.Name = "OsszegMTBox";
            this.OsszegMTBox.Size = new System.Drawing.Size(484, 32);
            this.OsszegMTBox.TabIndex = 7;
            // 
            // KozlemenyLabel
            // 
            this.KozlemenyLabel.AutoSize = true;
            this.KozlemenyLabel.Location = new System.Drawing.Point(4, 288);
            this.KozlemenyLabel.Name = "KozlemenyLabel";
            this.KozlemenyLabel.Size = new System.Drawing.Size(180, 16);
            this.KozlemenyLabel.TabIndex = 8;
            this.KozlemenyLabel.Text = "Közlemény:";
            // 
            // KozlemenyMTBox
            // 
            this.KozlemenyMTBox.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KozlemenyMTBox.Location = new System.Drawing.Point(3, 284);
            this.KozlemenyMTBox.Name = "KozlemenyMTBox";
            this.KozlemenyMTBox.Size = new System.Drawing.Size(484, 32);
            this.KozlemenyMTBox.TabIndex = 8;
            // 
            // ErtekNapLabel
            // 
            this.ErtekNapLabel.AutoSize = true;
            this.ErtekNapLabel.Location = new System.Drawing.Point(4, 326);
            this.ErtekNapLabel.Name = "ErtekNapLabel";
            this.ErtekNapLabel.Size = new System.Drawing.Size(180, 16);
            this.ErtekNapLabel.TabIndex = 9;
            this.ErtekNapLabel.Text = "Értéknap:";
            // 
            // ErtekNapMTBox
            // 
            this.ErtekNapMTBox.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ErtekNapMTBox.Location = new System.Drawing.Point(3, 322);
            this.ErtekNapMTBox.Name = "ErtekNapMTBox";
            this.ErtekNapMTBox.Size = new System.Drawing.Size(484, 32);
            this.ErtekNapMTBox.TabIndex = 9;
            // 
            // BizonylatLabel
            // 
            this.BizonylatLabel.AutoSize = true;
            this.BizonylatLabel.Location = new System.Drawing.Point(4, 364);
            this.BizonylatLabel.Name = "BizonylatLabel";
            this.BizonylatLabel.Size = new System.Drawing.Size(180, 16);
            this.BizonylatLabel.TabIndex = 10;
            this.BizonylatLabel.Text = "Bizonylatszám:";
            // 
            // BizonylatMTBox
            // 
            this.BizonylatMTBox.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BizonylatMTBox.Location = new System.Drawing.Point(3, 360);
            this.BizonylatMTBox.Name = "BizonylatMTBox";
            this.BizonylatMTBox.Size = new System.Drawing.Size(484, 32);
            this.BizonylatMTBox.TabIndex = 10;
            // 
            // AtutalasPanel
            // 
            this.AtutalasPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AtutalasPanel.Location = new System.Drawing.Point(190, 0);
            this.AtutalasPanel.Name = "AtutalasPanel";
            this.AtutalasPanel.Size = new System.Drawing.Size(492, 400);
            this.AtutalasPanel.TabIndex = 0;
            // 
            // UjButton
            // 
            this.UjButton.Location = new System.Drawing.Point(4, 412);
            this.UjButton.Name = "UjButton";
            this.UjButton.Size = new System.Drawing.Size(130, 27);
            this.UjButton.TabIndex = 20;
            this.UjButton.Text = "Új (Ctrl+U)";
            this.UjButton.UseVisualStyleBackColor = true;
            this.UjButton.Click += new System.EventHandler(this.UjButton_Click);
            // 
            // TorolButton
            // 
            this.TorolButton.Location = new System.Drawing.Point(140, 412);
            this.TorolButton.Name = "TorolButton";
            this.TorolButton.Size = new System.Drawing.Size(130, 27);
            this.TorolButton.TabIndex = 21;
            this.TorolButton.Text = "Töröl (Ctrl+T)";
            this.TorolButton.UseVisualStyleBackColor = true;
            this.TorolButton.Click += new System.EventHandler(this.TorolButton_Click);
            // 
            // MentesButton
            // 
            this.MentesButton.Location = new System.Drawing.Point(276, 412);
            this.MentesButton.Name = "MentesButton";
            this.MentesButton.Size = new System.Drawing.Size(130, 27);
            this.MentesButton.TabIndex = 22;
            this.MentesButton.Text = "Ment (Ctrl+Ent)";
            this.MentesButton.UseVisualStyleBackColor = true;
            this.MentesButton.Click += new System.EventHandler(this.MentesButton_Click);
            // 
            // WPrintButton
            // 
            this.WPrintButton.Location = new System.Drawing.Point(4, 446);
            this.WPrintButton.Name = "WPrintButton";
            this.WPrintButton.Size = new System.Drawing.Size(130, 27);
            this.WPrintButton.TabIndex = 23;
            this.WPrintButton.Text = "Nyomtat (Ctrl+W)";
            this.WPrintButton.UseVisualStyleBackColor = true;
            this.WPrintButton.Click += new System.EventHandler(this.WPrintButton_Click);
            // 
            // DPrintButton
            // 
            this.DPrintButton.Location = new System.Drawing.Point(140, 446);
            this.DPrintButton.Name = "DPrintButton";
            this.DPrintButton.Size = new System.Drawing.Size(260, 27);
            this.DPrintButton.TabIndex = 24;
            this.DPrintButton.Text = "Nyomtat leporellóra (Ctrl+D)";
            this.DPrintButton.UseVisualStyleBackColor = true;
            this.DPrintButton.Click += new System.EventHandler(this.DPrintButton_Click);
            // 
            // AtutalasiMegbizasControl
            // 
            this.Controls.Add(this.AtutalasPanel);
            this.Controls.Add(this.CegNevLabel);
            this.AtutalasPanel.Controls.Add(this.CegNevMTBox);
            this.Controls.Add(this.KeltLabel);
            this.AtutalasPanel.Controls.Add(this.KeltMTBox);
            this.Controls.Add(this.BankNevLabel);
            this.AtutalasPanel.Controls.Add(this.BankNevMTBox);
            this.Controls.Add(this.FizetoLabel);
            this.AtutalasPanel.Controls.Add(this.FizetoMTBox);
            this.Controls.Add(this.FizetoSzamlaLabel);
            this.AtutalasPanel.Controls.Add(this.FizetoSzamlaMTBox);
            this.Controls.Add(this.KedvezmenyezettLabel);
            this.AtutalasPanel.Controls.Add(this.KedvezmenyezettMTBox);
            this.Controls.Add(this.KedvSzamlaLabel);
            this.AtutalasPanel.Controls.Add(this.KedvSzamlaMTBox);
            this.Controls.Add(this.OsszegLabel);
            this.AtutalasPanel.Controls.Add(this.OsszegMTBox);
            this.Controls.Add(this.KozlemenyLabel);
            this.AtutalasPanel.Controls.Add(this.KozlemenyMTBox);
            this.Controls.Add(this.ErtekNapLabel);
            this.AtutalasPanel.Controls.Add(this.ErtekNapMTBox);
            this.Controls.Add(this.BizonylatLabel);
            this.AtutalasPanel.Controls.Add(this.BizonylatMTBox);
            this.Controls.Add(this.UjButton);
            this.Controls.Add(this.TorolButton);
            this.Controls.Add(this.MentesButton);
            this.Controls.Add(this.WPrintButton);
            this.Controls.Add(this.DPrintButton);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "AtutalasiMegbizasControl";
            this.Size = new System.Drawing.Size(689, 546);
            this.AtutalasPanel.ResumeLayout(false);
            this.AtutalasPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel AtutalasPanel;
        private System.Windows.Forms.Label CegNevLabel;
        private System.Windows.Forms.MaskedTextBox CegNevMTBox;
        private System.Windows.Forms.Label KeltLabel;
        private System.Windows.Forms.MaskedTextBox KeltMTBox;
        private System.Windows.Forms.Label BankNevLabel;
        private System.Windows.Forms.MaskedTextBox BankNevMTBox;
        private System.Windows.Forms.Label FizetoLabel;
        private System.Windows.Forms.MaskedTextBox FizetoMTBox;
        private System.Windows.Forms.Label FizetoSzamlaLabel;
        private System.Windows.Forms.MaskedTextBox FizetoSzamlaMTBox;
        private System.Windows.Forms.Label KedvezmenyezettLabel;
        private System.Windows.Forms.MaskedTextBox KedvezmenyezettMTBox;
        private System.Windows.Forms.Label KedvSzamlaLabel;
        private System.Windows.Forms.MaskedTextBox KedvSzamlaMTBox;
        private System.Windows.Forms.Label OsszegLabel;
        private System.Windows.Forms.MaskedTextBox OsszegMTBox;
        private System.Windows.Forms.Label KozlemenyLabel;
        private System.Windows.Forms.MaskedTextBox KozlemenyMTBox;
        private System.Windows.Forms.Label ErtekNapLabel;
        private System.Windows.Forms.MaskedTextBox ErtekNapMTBox;
        private System.Windows.Forms.Label BizonylatLabel;
        private System.Windows.Forms.MaskedTextBox BizonylatMTBox;
        public System.Windows.Forms.Button UjButton;
        public System.Windows.Forms.Button TorolButton;
        public System.Windows.Forms.Button MentesButton;
        public System.Windows.Forms.Button WPrintButton;
        public System.Windows.Forms.Button DPrintButton;
    }
}
