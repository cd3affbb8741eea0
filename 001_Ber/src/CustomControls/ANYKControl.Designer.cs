namespace Ber.CustomControls
{
    partial class ANYKControl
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
            this.anykHelyeLabel = new System.Windows.Forms.Label();
            this.anykHelyeTextBox = new System.Windows.Forms.TextBox();
            this.tallozButton = new System.Windows.Forms.Button();
            this.fileNevLabel = new System.Windows.Forms.Label();
            this.fileNevTextBox = new System.Windows.Forms.TextBox();
            this.ANYImportButton = new System.Windows.Forms.Button();
            this.ANYMegnyitButton = new System.Windows.Forms.Button();
            this.ANYEllenorizButton = new System.Windows.Forms.Button();
            this.hibaLabel = new System.Windows.Forms.Label();
            this.hibaListBox = new System.Windows.Forms.ListBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // anykHelyeLabel
            // 
            this.anykHelyeLabel.AutoSize = true;
            this.anykHelyeLabel.Location = new System.Drawing.Point(6, 10);
            this.anykHelyeLabel.Name = "anykHelyeLabel";
            this.anykHelyeLabel.Size = new System.Drawing.Size(160, 16);
            this.anykHelyeLabel.TabIndex = 0;
            this.anykHelyeLabel.Text = "ÁNYK program helye:";
            // 
            // anykHelyeTextBox
            // 
            this.anykHelyeTextBox.Location = new System.Drawing.Point(190, 7);
            this.anykHelyeTextBox.Name = "anykHelyeTextBox";
            this.anykHelyeTextBox.ReadOnly = true;
            this.anykHelyeTextBox.Size = new System.Drawing.Size(320, 23);
            this.anykHelyeTextBox.TabIndex = 1;
            this.anykHelyeTextBox.TabStop = false;
            // 
            // tallozButton
            // 
            this.tallozButton.Location = new System.Drawing.Point(516, 5);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(120, 27);
            this.tallozButton.TabIndex = 2;
            this.tallozButton.Text = "Tallóz (Z)";
            this.tallozButton.UseVisualStyleBackColor = true;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // fileNevLabel
            // 
            this.fileNevLabel.AutoSize = true;
            this.fileNevLabel.Location = new System.Drawing.Point(6, 42);
            this.fileNevLabel.Name = "fileNevLabel";
            this.fileNevLabel.Size = new System.Drawing.Size(170, 16);
            this.fileNevLabel.TabIndex = 3;
            this.fileNevLabel.Text = "Elkészült nyomtatvány:";
            // 
            // fileNevTextBox
            // 
            this.fileNevTextBox.Location = new System.Drawing.Point(190, 39);
            this.fileNevTextBox.Name = "fileNevTextBox";
            this.fileNevTextBox.ReadOnly = true;
            this.fileNevTextBox.Size = new System.Drawing.Size(446, 23);
            this.fileNevTextBox.TabIndex = 4;
            this.fileNevTextBox.TabStop = false;
            // 
            // ANYImportButton
            // 
            this.ANYImportButton.Location = new System.Drawing.Point(9, 70);
            this.ANYImportButton.Name = "ANYImportButton";
            this.ANYImportButton.Size = new System.Drawing.Size(205, 27);
            this.ANYImportButton.TabIndex = 5;
            this.ANYImportButton.Text = "Importálás ÁNYK-ba (O)";
            this.ANYImportButton.UseVisualStyleBackColor = true;
            this.ANYImportButton.Click += new System.EventHandler(this.ANYImportButton_Click);
            // 
            // ANYMegnyitButton
            // 
            this.ANYMegnyitButton.Location = new System.Drawing.Point(220, 70);
            this.ANYMegnyitButton.Name = "ANYMegnyitButton";
            this.ANYMegnyitButton.Size = new System.Drawing.Size(205, 27);
            this.ANYMegnyitButton.TabIndex = 6;
            this.ANYMegnyitButton.Text = "Megnyitás (M)";
            this.ANYMegnyitButton.UseVisualStyleBackColor = true;
            this.ANYMegnyitButton.Click += new System.EventHandler(this.ANYMegnyitButton_Click);
            // 
            // ANYEllenorizButton
            // 
            this.ANYEllenorizButton.Location = new System.Drawing.Point(431, 70);
            this.ANYEllenorizButton.Name = "ANYEllenorizButton";
            this.ANYEllenorizButton.Size = new System.Drawing.Size(205, 27);
            this.ANYEllenorizButton.TabIndex = 7;
            this.ANYEllenorizButton.Text = "Ellenőrzés (E)";
            this.ANYEllenorizButton.UseVisualStyleBackColor = true;
            this.ANYEllenorizButton.Click += new System.EventHandler(this.ANYEllenorizButton_Click);
            // 
            // hibaLabel
            // 
            this.hibaLabel.AutoSize = true;
            this.hibaLabel.Location = new System.Drawing.Point(6, 106);
            this.hibaLabel.Name = "hibaLabel";
            this.hibaLabel.Size = new System.Drawing.Size(220, 16);
            this.hibaLabel.TabIndex = 8;
            this.hibaLabel.Text = "Hibák és figyelmeztetések:";
            // 
            // hibaListBox
            // 
            this.hibaListBox.HorizontalScrollbar = true;
            this.hibaListBox.IntegralHeight = false;
            this.hibaListBox.Location = new System.Drawing.Point(9, 126);
            this.hibaListBox.Name = "hibaListBox";
            this.hibaListBox.Size = new System.Drawing.Size(627, 160);
            this.hibaListBox.TabIndex = 9;
            // 
            // ANYKControl
            // 
            this.Controls.Add(this.anykHelyeLabel);
            this.Controls.Add(this.anykHelyeTextBox);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.fileNevLabel);
            this.Controls.Add(this.fileNevTextBox);
            this.Controls.Add(this.ANYImportButton);
            this.Controls.Add(this.ANYMegnyitButton);
            this.Controls.Add(this.ANYEllenorizButton);
            this.Controls.Add(this.hibaLabel);
            this.Controls.Add(this.hibaListBox);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "ANYKControl";
            this.Size = new System.Drawing.Size(647, 298);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label anykHelyeLabel;
        private System.Windows.Forms.TextBox anykHelyeTextBox;
        public System.Windows.Forms.Button tallozButton;
        private System.Windows.Forms.Label fileNevLabel;
        private System.Windows.Forms.TextBox fileNevTextBox;
        public System.Windows.Forms.Button ANYImportButton;
        public System.Windows.Forms.Button ANYMegnyitButton;
        public System.Windows.Forms.Button ANYEllenorizButton;
        private System.Windows.Forms.Label hibaLabel;
        private System.Windows.Forms.ListBox hibaListBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
