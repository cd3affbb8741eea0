namespace Ber
{
    partial class SzamfejtesiJegyzekForm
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
            this.KoltseghelyChBox = new ChooseBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CimletChBox = new ChooseBox();
            this.label4 = new System.Windows.Forms.Label();
            this.UjLapChBox = new ChooseBox();
            this.label5 = new System.Windows.Forms.Label();
            this.FizModComboBox = new System.Windows.Forms.ComboBox();
            this.OKbutton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(440, 35);
            this.labelFH90.Text = "Számfejtési jegyzék";
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFH90.AutoSize = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(30, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 16);
            this.label1.Text = "Hónap:";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // HonapCalcBox
            // 
            this.HonapCalcBox.Location = new System.Drawing.Point(250, 41);
            this.HonapCalcBox.Name = "HonapCalcBox";
            this.HonapCalcBox.Size = new System.Drawing.Size(40, 23);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(30, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 16);
            this.label2.Text = "Költséghelyenként (I/N):";
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.Location = new System.Drawing.Point(250, 68);
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyChBox.Text = "N";
            this.KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(30, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 16);
            this.label3.Text = "Címletjegyzék (I/N):";
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // CimletChBox
            // 
            this.CimletChBox.Location = new System.Drawing.Point(250, 95);
            this.CimletChBox.Name = "CimletChBox";
            this.CimletChBox.Size = new System.Drawing.Size(19, 23);
            this.CimletChBox.Text = "N";
            this.CimletChBox.Erteke = ChooseBox.Ertekek.IN;
            this.CimletChBox.MaxLength = 1;
            this.CimletChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(30, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(210, 16);
            this.label4.Text = "Költséghelyek új lapon (I/N):";
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // 
            // UjLapChBox
            // 
            this.UjLapChBox.Location = new System.Drawing.Point(250, 122);
            this.UjLapChBox.Name = "UjLapChBox";
            this.UjLapChBox.Size = new System.Drawing.Size(19, 23);
            this.UjLapChBox.Text = "N";
            this.UjLapChBox.Erteke = ChooseBox.Ertekek.IN;
            this.UjLapChBox.MaxLength = 1;
            this.UjLapChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(30, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 16);
            this.label5.Text = "Fizetési mód:";
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // FizModComboBox
            // 
            this.FizModComboBox.Location = new System.Drawing.Point(140, 149);
            this.FizModComboBox.Name = "FizModComboBox";
            this.FizModComboBox.Size = new System.Drawing.Size(160, 24);
            this.FizModComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FizModComboBox.Items.AddRange(new object[] { "Mind", "Csak átutalásos", "Csak készpénzes" });
            this.FizModComboBox.SelectedIndex = 0;
            // 
            // OKbutton
            // 
            this.OKbutton.Location = new System.Drawing.Point(310, 160);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(114, 27);
            this.OKbutton.Text = "OK (Ent)";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.Location = new System.Drawing.Point(310, 193);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(114, 27);
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = true;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // SzamfejtesiJegyzekForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(440, 230);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HonapCalcBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.KoltseghelyChBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CimletChBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.UjLapChBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.FizModComboBox);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.MegseButton);
            this.Name = "SzamfejtesiJegyzekForm";
            this.Text = "Számfejtési jegyzék";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label label1;
        private Ber.CalcBox HonapCalcBox;
        private System.Windows.Forms.Label label2;
        private ChooseBox KoltseghelyChBox;
        private System.Windows.Forms.Label label3;
        private ChooseBox CimletChBox;
        private System.Windows.Forms.Label label4;
        private ChooseBox UjLapChBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox FizModComboBox;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button MegseButton;
    }
}
