namespace Ber.CustomControls
{
    partial class AllaskeresesiJaradekControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.GridView = new Ber.GridViewControl();
            this.AllaskerJarRTFViewer = new Ber.CustomControls.RTFViewer();
            this.BetoltButton = new System.Windows.Forms.Button();
            this.EVNEGYEDEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JARALAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HONAPOK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.GridView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.AllaskerJarRTFViewer);
            this.splitContainer.Size = new System.Drawing.Size(991, 517);
            this.splitContainer.SplitterDistance = 250;
            this.splitContainer.SplitterWidth = 5;
            this.splitContainer.TabIndex = 3;
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EVNEGYEDEV,
            this.JARALAP,
            this.HONAPOK});
            this.GridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(0, 0);
            this.GridView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.Size = new System.Drawing.Size(250, 517);
            this.GridView.TabIndex = 0;
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            // 
            // AllaskerJarRTFViewer
            // 
            this.AllaskerJarRTFViewer.BackColor = System.Drawing.Color.White;
            this.AllaskerJarRTFViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllaskerJarRTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
            this.AllaskerJarRTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.AllaskerJarRTFViewer.jogviszony = null;
            this.AllaskerJarRTFViewer.Location = new System.Drawing.Point(0, 0);
            this.AllaskerJarRTFViewer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AllaskerJarRTFViewer.Name = "AllaskerJarRTFViewer";
            this.AllaskerJarRTFViewer.ReadOnly = true;
            this.AllaskerJarRTFViewer.Riport = null;
            this.AllaskerJarRTFViewer.RiportFileNev = null;
            this.AllaskerJarRTFViewer.Size = new System.Drawing.Size(736, 517);
            this.AllaskerJarRTFViewer.szamfejt = null;
            this.AllaskerJarRTFViewer.szemely = null;
            this.AllaskerJarRTFViewer.TabIndex = 1;
            this.AllaskerJarRTFViewer.vallalat = null;
            this.AllaskerJarRTFViewer.ZoomPercent = 100;
            // 
            // BetoltButton
            // 
            this.BetoltButton.BackColor = System.Drawing.Color.Transparent;
            this.BetoltButton.Location = new System.Drawing.Point(761, 523);
            this.BetoltButton.Name = "BetoltButton";
            this.BetoltButton.Size = new System.Drawing.Size(218, 23);
            this.BetoltButton.TabIndex = 5;
            this.BetoltButton.Text = "Riport kitöltése/frissítése (F)";
            this.BetoltButton.UseVisualStyleBackColor = false;
            this.BetoltButton.Click += new System.EventHandler(this.BetoltButton_Click);
            // 
            // EVNEGYEDEV
            // 
            this.EVNEGYEDEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EVNEGYEDEV.HeaderText = "Negyedév";
            this.EVNEGYEDEV.MinimumWidth = 75;
            this.EVNEGYEDEV.Name = "EVNEGYEDEV";
            this.EVNEGYEDEV.ReadOnly = true;
            this.EVNEGYEDEV.Width = 75;
            // 
            // JARALAP
            // 
            this.JARALAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.JARALAP.DefaultCellStyle = dataGridViewCellStyle4;
            this.JARALAP.FillWeight = 68.85246F;
            this.JARALAP.HeaderText = "Munk.P. járulék alap";
            this.JARALAP.MaxInputLength = 11;
            this.JARALAP.Name = "JARALAP";
            // 
            // HONAPOK
            // 
            this.HONAPOK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.HONAPOK.DefaultCellStyle = dataGridViewCellStyle5;
            this.HONAPOK.FillWeight = 131.1475F;
            this.HONAPOK.HeaderText = "Hónapok száma";
            this.HONAPOK.MaxInputLength = 5;
            this.HONAPOK.MinimumWidth = 70;
            this.HONAPOK.Name = "HONAPOK";
            this.HONAPOK.Width = 70;
            // 
            // AllaskeresesiJaradekControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BetoltButton);
            this.Controls.Add(this.splitContainer);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "AllaskeresesiJaradekControl";
            this.Size = new System.Drawing.Size(994, 551);
            this.VisibleChanged += new System.EventHandler(this.AllaskeresesiJaradekControl_VisibleChanged);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private GridViewControl GridView;
        private RTFViewer AllaskerJarRTFViewer;
        private System.Windows.Forms.Button BetoltButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn EVNEGYEDEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn JARALAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn HONAPOK;


    }
}
