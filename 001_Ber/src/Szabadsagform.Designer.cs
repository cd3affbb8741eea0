namespace Ber
{
    partial class SzabadsagForm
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
            this.OKbutton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.KoltseghelyChBox = new ChooseBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CsakAktivChBox = new ChooseBox();
            this.HaviEvesChBoxLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.Color.Transparent;
            this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OKbutton.Location = new System.Drawing.Point(260, 66);
            this.OKbutton.Margin = new System.Windows.Forms.Padding(4);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(114, 27);
            this.OKbutton.TabIndex = 2;
            this.OKbutton.Text = "OK (Ent)";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(387, 35);
            this.labelFH90.TabIndex = 9;
            this.labelFH90.Text = "Adatok";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.Location = new System.Drawing.Point(195, 41);
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyChBox.TabIndex = 0;
            this.KoltseghelyChBox.Text = "N";
            this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KoltseghelyChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.KoltseghelyChBox.ToolTipString = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(55, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "Költséghelyenként:";
            // 
            // CsakAktivChBox
            // 
            this.CsakAktivChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.CsakAktivChBox.Erteke = ChooseBox.Ertekek.IN;
            this.CsakAktivChBox.Location = new System.Drawing.Point(195, 68);
            this.CsakAktivChBox.MaxLength = 1;
            this.CsakAktivChBox.Name = "CsakAktivChBox";
            this.CsakAktivChBox.Size = new System.Drawing.Size(19, 23);
            this.CsakAktivChBox.TabIndex = 1;
            this.CsakAktivChBox.Text = "I";
            this.CsakAktivChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CsakAktivChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.CsakAktivChBox.ToolTipString = "";
            // 
            // HaviEvesChBoxLabel
            // 
            this.HaviEvesChBoxLabel.AutoSize = true;
            this.HaviEvesChBoxLabel.BackColor = System.Drawing.Color.Transparent;
            this.HaviEvesChBoxLabel.Location = new System.Drawing.Point(12, 71);
            this.HaviEvesChBoxLabel.Name = "HaviEvesChBoxLabel";
            this.HaviEvesChBoxLabel.Size = new System.Drawing.Size(177, 16);
            this.HaviEvesChBoxLabel.TabIndex = 18;
            this.HaviEvesChBoxLabel.Text = "Csak aktív alkalmazottak:";
            // 
            // SzabadsagForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(387, 108);
            this.Controls.Add(this.KoltseghelyChBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CsakAktivChBox);
            this.Controls.Add(this.HaviEvesChBoxLabel);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.OKbutton);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SzabadsagForm";
            this.Text = "Szerkesztés";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Label labelFH90;
        private ChooseBox KoltseghelyChBox;
        private System.Windows.Forms.Label label2;
        private ChooseBox CsakAktivChBox;
        private System.Windows.Forms.Label HaviEvesChBoxLabel;
    }
}
