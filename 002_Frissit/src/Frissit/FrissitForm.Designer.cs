namespace Frissit
{
    partial class FrissitForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrissitForm));
            this.CimLabel = new System.Windows.Forms.Label();
            this.MegszakitButton = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // CimLabel
            // 
            resources.ApplyResources(this.CimLabel, "CimLabel");
            this.CimLabel.Name = "CimLabel";
            // 
            // MegszakitButton
            // 
            resources.ApplyResources(this.MegszakitButton, "MegszakitButton");
            this.MegszakitButton.Name = "MegszakitButton";
            this.MegszakitButton.UseVisualStyleBackColor = true;
            this.MegszakitButton.Click += new System.EventHandler(this.MegszakitButton_Click);
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // FrissitForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.MegszakitButton);
            this.Controls.Add(this.CimLabel);
            this.Name = "FrissitForm";
            this.Opacity = 0.9D;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.FrissitForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
 
        }

        #endregion

        private System.Windows.Forms.Label CimLabel;
        private System.Windows.Forms.Button MegszakitButton;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
