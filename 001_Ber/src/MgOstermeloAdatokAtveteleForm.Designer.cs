namespace Ber
{
    partial class MgOstermeloAdatokAtveteleForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EvHonapLabel = new System.Windows.Forms.Label();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.sorszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.progTallozButton = new System.Windows.Forms.Button();
            this.programHelyeTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.GridView = new Ber.GridViewControl();
            this.AFA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HovaListBox = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(484, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Mg. östermelök adatainak átvétele";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(4, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 244);
            this.panel1.TabIndex = 0;
            // 
            // EvHonapLabel
            // 
            this.EvHonapLabel.AutoSize = true;
            this.EvHonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EvHonapLabel.Location = new System.Drawing.Point(6, 9);
            this.EvHonapLabel.Name = "EvHonapLabel";
            this.EvHonapLabel.Size = new System.Drawing.Size(75, 16);
            this.EvHonapLabel.TabIndex = 0;
            this.EvHonapLabel.Text = "ÉV HÓNAP";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(351, 292);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 6;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(351, 259);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 5;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // sorszamTextBox
            // 
            this.sorszamTextBox.Location = new System.Drawing.Point(197, 113);
            this.sorszamTextBox.Mask = "999";
            this.sorszamTextBox.Name = "sorszamTextBox";
            this.sorszamTextBox.PromptChar = ' ';
            this.sorszamTextBox.Size = new System.Drawing.Size(49, 23);
            this.sorszamTextBox.TabIndex = 1;
            this.sorszamTextBox.TextChanged += new System.EventHandler(this.sorszamTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(11, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 16);
            this.label6.TabIndex = 29;
            this.label6.Text = "Cég száma a programban:";
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(351, 181);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(117, 27);
            this.progTallozButton.TabIndex = 3;
            this.progTallozButton.Text = "Tallózás (T)";
            this.progTallozButton.UseVisualStyleBackColor = false;
            this.progTallozButton.Click += new System.EventHandler(this.progTallozButton_Click);
            // 
            // programHelyeTextBox
            // 
            this.programHelyeTextBox.Location = new System.Drawing.Point(6, 152);
            this.programHelyeTextBox.Name = "programHelyeTextBox";
            this.programHelyeTextBox.Size = new System.Drawing.Size(462, 23);
            this.programHelyeTextBox.TabIndex = 2;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.programHelyeTextBox);
            this.groupBoxControl1.Controls.Add(this.sorszamTextBox);
            this.groupBoxControl1.Controls.Add(this.progTallozButton);
            this.groupBoxControl1.Controls.Add(this.label6);
            this.groupBoxControl1.Controls.Add(this.GridView);
            this.groupBoxControl1.Controls.Add(this.MegseButton);
            this.groupBoxControl1.Controls.Add(this.EvHonapLabel);
            this.groupBoxControl1.Controls.Add(this.HovaListBox);
            this.groupBoxControl1.Controls.Add(this.OKButton);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(320, 25);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(475, 326);
            this.groupBoxControl1.TabIndex = 0;
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AFA});
            this.GridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(13, 218);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(310, 101);
            this.GridView.TabIndex = 4;
            // 
            // AFA
            // 
            this.AFA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AFA.HeaderText = "Kigyűjtendő áfa-kulcsok";
            this.AFA.MaxInputLength = 30;
            this.AFA.Name = "AFA";
            // 
            // HovaListBox
            // 
            this.HovaListBox.FormattingEnabled = true;
            this.HovaListBox.ItemHeight = 16;
            this.HovaListBox.Location = new System.Drawing.Point(6, 28);
            this.HovaListBox.Name = "HovaListBox";
            this.HovaListBox.Size = new System.Drawing.Size(462, 68);
            this.HovaListBox.TabIndex = 0;
            this.HovaListBox.SelectedIndexChanged += new System.EventHandler(this.HovaListBox_SelectedIndexChanged);
            // 
            // MgOstermeloAdatokAtveteleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 376);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "MgOstermeloAdatokAtveteleForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label EvHonapLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button progTallozButton;
        private System.Windows.Forms.TextBox programHelyeTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox sorszamTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.ListBox HovaListBox;
        private GridViewControl GridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn AFA;
    }
}
