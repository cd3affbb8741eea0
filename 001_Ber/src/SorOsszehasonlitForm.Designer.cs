namespace Ber
{
    partial class SorOsszehasonlitForm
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
            this.GroupBox = new System.Windows.Forms.GroupBox();
            this.GridView = new System.Windows.Forms.DataGridView();
            this.HozzaadButton = new System.Windows.Forms.Button();
            this.CserelButton = new System.Windows.Forms.Button();
            this.KihagyButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox
            // 
            this.GroupBox.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox.Controls.Add(this.GridView);
            this.GroupBox.Controls.Add(this.HozzaadButton);
            this.GroupBox.Controls.Add(this.CserelButton);
            this.GroupBox.Controls.Add(this.KihagyButton);
            this.GroupBox.Location = new System.Drawing.Point(0, 0);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(865, 345);
            this.GroupBox.TabIndex = 0;
            this.GroupBox.TabStop = false;
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Location = new System.Drawing.Point(12, 22);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(841, 282);
            this.GridView.TabIndex = 0;
            // 
            // HozzaadButton
            // 
            this.HozzaadButton.BackColor = System.Drawing.Color.Transparent;
            this.HozzaadButton.Location = new System.Drawing.Point(12, 313);
            this.HozzaadButton.Name = "HozzaadButton";
            this.HozzaadButton.Size = new System.Drawing.Size(180, 25);
            this.HozzaadButton.TabIndex = 1;
            this.HozzaadButton.Text = "Új bejegyzésként felvesz";
            this.HozzaadButton.UseVisualStyleBackColor = false;
            this.HozzaadButton.Click += new System.EventHandler(this.HozzaadButton_Click);
            // 
            // KihagyButton
            // 
            this.KihagyButton.BackColor = System.Drawing.Color.Transparent;
            this.KihagyButton.Location = new System.Drawing.Point(210, 313);
            this.KihagyButton.Name = "KihagyButton";
            this.KihagyButton.Size = new System.Drawing.Size(140, 25);
            this.KihagyButton.TabIndex = 2;
            this.KihagyButton.Text = "Kihagy (Esc)";
            this.KihagyButton.UseVisualStyleBackColor = false;
            this.KihagyButton.Click += new System.EventHandler(this.KihagyButton_Click);
            // 
            // CserelButton
            // 
            this.CserelButton.BackColor = System.Drawing.Color.Transparent;
            this.CserelButton.Location = new System.Drawing.Point(633, 313);
            this.CserelButton.Name = "CserelButton";
            this.CserelButton.Size = new System.Drawing.Size(220, 25);
            this.CserelButton.TabIndex = 3;
            this.CserelButton.Text = "Kiválasztottra cserél (Ctrl-Ent)";
            this.CserelButton.UseVisualStyleBackColor = false;
            this.CserelButton.Click += new System.EventHandler(this.CserelButton_Click);
            // 
            // SorOsszehasonlitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 346);
            this.Controls.Add(this.GroupBox);
            this.Name = "SorOsszehasonlitForm";
            this.Text = "Törzs bejegyzés összehasonlítása";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GroupBox;
        private System.Windows.Forms.DataGridView GridView;
        private System.Windows.Forms.Button HozzaadButton;
        private System.Windows.Forms.Button CserelButton;
        private System.Windows.Forms.Button KihagyButton;
    }
}
