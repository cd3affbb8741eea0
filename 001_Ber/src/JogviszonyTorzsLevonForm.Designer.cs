namespace Ber
{
    partial class JogviszonyTorzsLevonForm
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
            this.levonasNevLabel = new System.Windows.Forms.Label();
            this.hatarozatLabel = new System.Windows.Forms.Label();
            this.hatarozatTextBox = new System.Windows.Forms.TextBox();
            this.kedvezmenyezettLabel = new System.Windows.Forms.Label();
            this.kedvezmenyezettTextBox = new System.Windows.Forms.TextBox();
            this.kedvCimLabel = new System.Windows.Forms.Label();
            this.kedvCimTextBox = new System.Windows.Forms.TextBox();
            this.bankszamlaLabel = new System.Windows.Forms.Label();
            this.bankszamlaTextBox = new System.Windows.Forms.MaskedTextBox();
            this.kozlemenyLabel = new System.Windows.Forms.Label();
            this.kozlemenyTextBox = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.levonasNevLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.levonasNevLabel.Location = new System.Drawing.Point(12, 10);
            this.levonasNevLabel.Name = "levonasNevLabel";
            this.levonasNevLabel.Size = new System.Drawing.Size(660, 25);
            // 
            // hatarozatTextBox
            // 
            this.hatarozatLabel.Location = new System.Drawing.Point(12, 53);
            this.hatarozatLabel.Name = "hatarozatLabel";
            this.hatarozatLabel.Size = new System.Drawing.Size(250, 20);
            this.hatarozatLabel.Text = "Határozat száma / ügyszám:";
            this.hatarozatTextBox.Location = new System.Drawing.Point(270, 50);
            this.hatarozatTextBox.Name = "hatarozatTextBox";
            this.hatarozatTextBox.Size = new System.Drawing.Size(300, 23);
            this.hatarozatTextBox.TabIndex = 0;
            // 
            // kedvezmenyezettTextBox
            // 
            this.kedvezmenyezettLabel.Location = new System.Drawing.Point(12, 85);
            this.kedvezmenyezettLabel.Name = "kedvezmenyezettLabel";
            this.kedvezmenyezettLabel.Size = new System.Drawing.Size(250, 20);
            this.kedvezmenyezettLabel.Text = "Kedvezményezett neve:";
            this.kedvezmenyezettTextBox.Location = new System.Drawing.Point(270, 82);
            this.kedvezmenyezettTextBox.Name = "kedvezmenyezettTextBox";
            this.kedvezmenyezettTextBox.Size = new System.Drawing.Size(400, 23);
            this.kedvezmenyezettTextBox.TabIndex = 1;
            // 
            // kedvCimTextBox
            // 
            this.kedvCimLabel.Location = new System.Drawing.Point(12, 117);
            this.kedvCimLabel.Name = "kedvCimLabel";
            this.kedvCimLabel.Size = new System.Drawing.Size(250, 20);
            this.kedvCimLabel.Text = "Kedvezményezett címe:";
            this.kedvCimTextBox.Location = new System.Drawing.Point(270, 114);
            this.kedvCimTextBox.Name = "kedvCimTextBox";
            this.kedvCimTextBox.Size = new System.Drawing.Size(400, 23);
            this.kedvCimTextBox.TabIndex = 2;
            // 
            // bankszamlaTextBox
            // 
            this.bankszamlaLabel.Location = new System.Drawing.Point(12, 149);
            this.bankszamlaLabel.Name = "bankszamlaLabel";
            this.bankszamlaLabel.Size = new System.Drawing.Size(250, 20);
            this.bankszamlaLabel.Text = "Kedvezményezett bankszámlája:";
            this.bankszamlaTextBox.Location = new System.Drawing.Point(270, 146);
            this.bankszamlaTextBox.Name = "bankszamlaTextBox";
            this.bankszamlaTextBox.Size = new System.Drawing.Size(250, 23);
            this.bankszamlaTextBox.TabIndex = 3;
            this.bankszamlaTextBox.Mask = "00000000-00000000-00000000";
            this.bankszamlaTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.bankszamlaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.bankszamlaTextBox_Validating);
            // 
            // kozlemenyTextBox
            // 
            this.kozlemenyLabel.Location = new System.Drawing.Point(12, 181);
            this.kozlemenyLabel.Name = "kozlemenyLabel";
            this.kozlemenyLabel.Size = new System.Drawing.Size(250, 20);
            this.kozlemenyLabel.Text = "Közlemény:";
            this.kozlemenyTextBox.Location = new System.Drawing.Point(270, 178);
            this.kozlemenyTextBox.Name = "kozlemenyTextBox";
            this.kozlemenyTextBox.Size = new System.Drawing.Size(400, 23);
            this.kozlemenyTextBox.TabIndex = 4;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(432, 220);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(115, 30);
            this.OKButton.TabIndex = 10;
            this.OKButton.Text = "OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.Location = new System.Drawing.Point(557, 220);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(115, 30);
            this.MegseButton.TabIndex = 11;
            this.MegseButton.Text = "Mégse";
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // JogviszonyTorzsLevonForm
            // 
            this.ClientSize = new System.Drawing.Size(690, 260);
            this.Controls.Add(this.levonasNevLabel);
            this.Controls.Add(this.hatarozatLabel);
            this.Controls.Add(this.hatarozatTextBox);
            this.Controls.Add(this.kedvezmenyezettLabel);
            this.Controls.Add(this.kedvezmenyezettTextBox);
            this.Controls.Add(this.kedvCimLabel);
            this.Controls.Add(this.kedvCimTextBox);
            this.Controls.Add(this.bankszamlaLabel);
            this.Controls.Add(this.bankszamlaTextBox);
            this.Controls.Add(this.kozlemenyLabel);
            this.Controls.Add(this.kozlemenyTextBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Name = "JogviszonyTorzsLevonForm";
            this.Text = "Levonás egyéb adatai";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label levonasNevLabel;
        private System.Windows.Forms.Label hatarozatLabel;
        private System.Windows.Forms.TextBox hatarozatTextBox;
        private System.Windows.Forms.Label kedvezmenyezettLabel;
        private System.Windows.Forms.TextBox kedvezmenyezettTextBox;
        private System.Windows.Forms.Label kedvCimLabel;
        private System.Windows.Forms.TextBox kedvCimTextBox;
        private System.Windows.Forms.Label bankszamlaLabel;
        private System.Windows.Forms.MaskedTextBox bankszamlaTextBox;
        private System.Windows.Forms.Label kozlemenyLabel;
        private System.Windows.Forms.TextBox kozlemenyTextBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
    }
}
