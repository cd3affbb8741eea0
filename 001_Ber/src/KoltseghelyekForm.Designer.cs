namespace Ber
{
    partial class KoltseghelyekForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH8 = new System.Windows.Forms.Label();
            this.megseButton = new System.Windows.Forms.Button();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.ModositButton = new System.Windows.Forms.Button();
            this.FelvitelButton = new System.Windows.Forms.Button();
            this.ktghelyekDataGridView = new GridViewControl();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ktghelyekDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH8
            // 
            this.labelFH8.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH8.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH8.Location = new System.Drawing.Point(0, 0);
            this.labelFH8.Name = "labelFH8";
            this.labelFH8.Size = new System.Drawing.Size(725, 35);
            this.labelFH8.TabIndex = 54;
            this.labelFH8.Text = "Költséghelyek";
            this.labelFH8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.megseButton.Location = new System.Drawing.Point(595, 429);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(118, 27);
            this.megseButton.TabIndex = 24;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Mégse (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(274, 429);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(118, 27);
            this.TorlesButton.TabIndex = 22;
            this.TorlesButton.TabStop = false;
            this.TorlesButton.Text = "Törlés (T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // ModositButton
            // 
            this.ModositButton.BackColor = System.Drawing.Color.Transparent;
            this.ModositButton.Location = new System.Drawing.Point(139, 429);
            this.ModositButton.Name = "ModositButton";
            this.ModositButton.Size = new System.Drawing.Size(118, 27);
            this.ModositButton.TabIndex = 21;
            this.ModositButton.TabStop = false;
            this.ModositButton.Text = "Módosítás (M)";
            this.ModositButton.UseVisualStyleBackColor = false;
            this.ModositButton.Click += new System.EventHandler(this.ModositButton_Click);
            // 
            // FelvitelButton
            // 
            this.FelvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.FelvitelButton.Location = new System.Drawing.Point(12, 429);
            this.FelvitelButton.Name = "FelvitelButton";
            this.FelvitelButton.Size = new System.Drawing.Size(118, 27);
            this.FelvitelButton.TabIndex = 20;
            this.FelvitelButton.TabStop = false;
            this.FelvitelButton.Text = "Felvitel (F)";
            this.FelvitelButton.UseVisualStyleBackColor = false;
            this.FelvitelButton.Click += new System.EventHandler(this.FelvitelButton_Click);
            // 
            // ktghelyekDataGridView
            // 
            this.ktghelyekDataGridView.AtugorjaNemolvashatoCellakat = false;
            this.ktghelyekDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ktghelyekDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ktghelyekDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ktghelyekDataGridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ktghelyekDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.ktghelyekDataGridView.DynamicBackGround = true;
            this.ktghelyekDataGridView.errorProvider = null;
            this.ktghelyekDataGridView.KeresesEngedelyezett = true;
            this.ktghelyekDataGridView.Location = new System.Drawing.Point(12, 38);
            this.ktghelyekDataGridView.MultiSelect = false;
            this.ktghelyekDataGridView.Name = "ktghelyekDataGridView";
            this.ktghelyekDataGridView.NemKellCombotNyitniLegkozelebb = false;
            this.ktghelyekDataGridView.ReadOnly = true;
            this.ktghelyekDataGridView.RowHeadersVisible = false;
            this.ktghelyekDataGridView.RowHeadersWidth = 20;
            this.ktghelyekDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ktghelyekDataGridView.Size = new System.Drawing.Size(701, 385);
            this.ktghelyekDataGridView.TabIndex = 35;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(595, 459);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(118, 27);
            this.OKButton.TabIndex = 55;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "OK (Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // KoltseghelyekForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 490);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.labelFH8);
            this.Controls.Add(this.ktghelyekDataGridView);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.ModositButton);
            this.Controls.Add(this.FelvitelButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.MinimizeBox = false;
            this.Name = "KoltseghelyekForm";
            this.Load += new System.EventHandler(this.KoltseghelyekForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ktghelyekDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button TorlesButton;
        private System.Windows.Forms.Button ModositButton;
        private System.Windows.Forms.Button FelvitelButton;
        private GridViewControl ktghelyekDataGridView;
        private System.Windows.Forms.Label labelFH8;
        private System.Windows.Forms.Button OKButton;
    }
}
