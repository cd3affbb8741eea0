namespace Ber
{
    partial class KimutatasForm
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
            this.components = new System.ComponentModel.Container();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.HonapCalcBox = new Ber.CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EvesChBox = new ChooseBox();
            this.label3 = new System.Windows.Forms.Label();
            this.KoltseghelyChBox = new ChooseBox();
            this.OKbutton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(420, 35);
            this.labelFH90.Text = "Lista";
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFH90.AutoSize = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 16);
            this.label1.Text = "Hónap:";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // HonapCalcBox
            // 
            this.HonapCalcBox.Location = new System.Drawing.Point(230, 41);
            this.HonapCalcBox.Name = "HonapCalcBox";
            this.HonapCalcBox.Size = new System.Drawing.Size(40, 23);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(40, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 16);
            this.label2.Text = "Egész év (I/N):";
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // EvesChBox
            // 
            this.EvesChBox.Location = new System.Drawing.Point(230, 68);
            this.EvesChBox.Name = "EvesChBox";
            this.EvesChBox.Size = new System.Drawing.Size(19, 23);
            this.EvesChBox.Text = "N";
            this.EvesChBox.Erteke = ChooseBox.Ertekek.IN;
            this.EvesChBox.MaxLength = 1;
            this.EvesChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(40, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 16);
            this.label3.Text = "Költséghelyenként (I/N):";
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.Location = new System.Drawing.Point(230, 95);
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyChBox.Text = "N";
            this.KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // OKbutton
            // 
            this.OKbutton.Location = new System.Drawing.Point(290, 80);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(114, 27);
            this.OKbutton.Text = "OK (Ent)";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.Location = new System.Drawing.Point(290, 113);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(114, 27);
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = true;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // KimutatasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HonapCalcBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EvesChBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.KoltseghelyChBox);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.MegseButton);
            this.Name = "KimutatasForm";
            this.Text = "Lista";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label label1;
        private Ber.CalcBox HonapCalcBox;
        private System.Windows.Forms.Label label2;
        private ChooseBox EvesChBox;
        private System.Windows.Forms.Label label3;
        private ChooseBox KoltseghelyChBox;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button MegseButton;
    }
}
