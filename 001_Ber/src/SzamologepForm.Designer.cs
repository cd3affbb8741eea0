namespace Ber
{
    partial class SzamologepForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH90 = new System.Windows.Forms.Label();
            this.kifejezesLabel = new System.Windows.Forms.Label();
            this.kifejezesTextBox = new System.Windows.Forms.TextBox();
            this.eredmenyLabel = new System.Windows.Forms.Label();
            this.eredmenyErtekLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.AutoSize = true;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(12, 9);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(110, 20);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Számológép";
            // 
            // kifejezesLabel
            // 
            this.kifejezesLabel.AutoSize = true;
            this.kifejezesLabel.Location = new System.Drawing.Point(13, 45);
            this.kifejezesLabel.Name = "kifejezesLabel";
            this.kifejezesLabel.Size = new System.Drawing.Size(300, 16);
            this.kifejezesLabel.TabIndex = 1;
            this.kifejezesLabel.Text = "Művelet (+ - * / és zárójelek):";
            // 
            // kifejezesTextBox
            // 
            this.kifejezesTextBox.Location = new System.Drawing.Point(16, 66);
            this.kifejezesTextBox.Name = "kifejezesTextBox";
            this.kifejezesTextBox.Size = new System.Drawing.Size(330, 23);
            this.kifejezesTextBox.TabIndex = 2;
            this.kifejezesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kifejezesTextBox.TextChanged += new System.EventHandler(this.kifejezesTextBox_TextChanged);
            // 
            // eredmenyLabel
            // 
            this.eredmenyLabel.AutoSize = true;
            this.eredmenyLabel.Location = new System.Drawing.Point(13, 101);
            this.eredmenyLabel.Name = "eredmenyLabel";
            this.eredmenyLabel.Size = new System.Drawing.Size(80, 16);
            this.eredmenyLabel.TabIndex = 3;
            this.eredmenyLabel.Text = "Eredmény:";
            // 
            // eredmenyErtekLabel
            // 
            this.eredmenyErtekLabel.Location = new System.Drawing.Point(110, 101);
            this.eredmenyErtekLabel.Name = "eredmenyErtekLabel";
            this.eredmenyErtekLabel.Size = new System.Drawing.Size(236, 16);
            this.eredmenyErtekLabel.TabIndex = 4;
            this.eredmenyErtekLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(16, 133);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(160, 27);
            this.OKButton.TabIndex = 5;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Átvesz (Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(186, 133);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(160, 27);
            this.MegseButton.TabIndex = 6;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // SzamologepForm
            // 
            this.ClientSize = new System.Drawing.Size(362, 176);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.kifejezesLabel);
            this.Controls.Add(this.kifejezesTextBox);
            this.Controls.Add(this.eredmenyLabel);
            this.Controls.Add(this.eredmenyErtekLabel);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Name = "SzamologepForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Számológép";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label kifejezesLabel;
        private System.Windows.Forms.TextBox kifejezesTextBox;
        private System.Windows.Forms.Label eredmenyLabel;
        private System.Windows.Forms.Label eredmenyErtekLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
    }
}
