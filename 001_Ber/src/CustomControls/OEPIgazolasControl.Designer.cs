namespace Ber.CustomControls
{
    partial class OEPIgazolasControl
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.GridViewTavollet = new GridViewControl();
            this.KEZDET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAVOK = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.GridView = new GridViewControl();
            this.HO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RENDSZERES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEMRENDSZERES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OEPReportViewer = new ReportViewerEx(this.components);
            this.BetoltButton = new System.Windows.Forms.Button();
            this.MentesButton = new System.Windows.Forms.Button();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewTavollet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.GridViewTavollet);
            this.splitContainer.Panel1.Controls.Add(this.GridView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.OEPReportViewer);
            this.splitContainer.Size = new System.Drawing.Size(991, 517);
            this.splitContainer.SplitterDistance = 299;
            this.splitContainer.TabIndex = 2;
            // 
            // GridViewTavollet
            // 
            this.GridViewTavollet.AtugorjaNemolvashatoCellakat = true;
            this.GridViewTavollet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridViewTavollet.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridViewTavollet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViewTavollet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KEZDET,
            this.VEG,
            this.TAVOK});
            this.GridViewTavollet.ComboBoxLenyilik = true;
            this.GridViewTavollet.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewTavollet.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridViewTavollet.DynamicBackGround = true;
            this.GridViewTavollet.errorProvider = null;
            this.GridViewTavollet.KeresesEngedelyezett = true;
            this.GridViewTavollet.Location = new System.Drawing.Point(2, 307);
            this.GridViewTavollet.Name = "GridViewTavollet";
            this.GridViewTavollet.NemKellCombotNyitniLegkozelebb = false;
            this.GridViewTavollet.RowHeadersWidth = 21;
            this.GridViewTavollet.Size = new System.Drawing.Size(371, 207);
            this.GridViewTavollet.TabIndex = 1;
            this.GridViewTavollet.UresCellabolEnterreKovetkezoCella = false;
            this.GridViewTavollet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewTavollet_CellValidated);
            this.GridViewTavollet.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridViewTavollet_DataError);
            this.GridViewTavollet.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.GridViewTavollet_UserDeletedRow);
            // 
            // KEZDET
            // 
            this.KEZDET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.KEZDET.DefaultCellStyle = dataGridViewCellStyle2;
            this.KEZDET.HeaderText = "Kezdő dátum";
            this.KEZDET.MaxInputLength = 11;
            this.KEZDET.MinimumWidth = 10;
            this.KEZDET.Name = "KEZDET";
            this.KEZDET.Width = 108;
            // 
            // VEG
            // 
            this.VEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Format = "N0";
            this.VEG.DefaultCellStyle = dataGridViewCellStyle3;
            this.VEG.HeaderText = "Befejező dátum";
            this.VEG.MaxInputLength = 11;
            this.VEG.Name = "VEG";
            this.VEG.Width = 123;
            // 
            // TAVOK
            // 
            this.TAVOK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "N0";
            this.TAVOK.DefaultCellStyle = dataGridViewCellStyle4;
            this.TAVOK.DropDownWidth = 250;
            this.TAVOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TAVOK.HeaderText = "A távollét oka";
            this.TAVOK.Name = "TAVOK";
            this.TAVOK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TAVOK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.TAVOK.Width = 114;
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
            this.HO,
            this.RENDSZERES,
            this.NEMRENDSZERES});
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9.75F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(0, 0);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.Size = new System.Drawing.Size(373, 301);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            // 
            // HO
            // 
            this.HO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HO.HeaderText = "2014.Hó";
            this.HO.MinimumWidth = 10;
            this.HO.Name = "HO";
            this.HO.ReadOnly = true;
            this.HO.Width = 87;
            // 
            // RENDSZERES
            // 
            this.RENDSZERES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.RENDSZERES.DefaultCellStyle = dataGridViewCellStyle6;
            this.RENDSZERES.HeaderText = "Rendszeres";
            this.RENDSZERES.MaxInputLength = 10;
            this.RENDSZERES.Name = "RENDSZERES";
            this.RENDSZERES.Width = 107;
            // 
            // NEMRENDSZERES
            // 
            this.NEMRENDSZERES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.NEMRENDSZERES.DefaultCellStyle = dataGridViewCellStyle7;
            this.NEMRENDSZERES.HeaderText = "Nem rendszeres";
            this.NEMRENDSZERES.MaxInputLength = 10;
            this.NEMRENDSZERES.Name = "NEMRENDSZERES";
            this.NEMRENDSZERES.Width = 125;
            // 
            // OEPReportViewer
            // 
            this.OEPReportViewer.AlRiport = null;
            this.OEPReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OEPReportViewer.FoRiport = null;
            this.OEPReportViewer.Location = new System.Drawing.Point(0, 0);
            this.OEPReportViewer.Name = "OEPReportViewer";
            this.OEPReportViewer.ShowCredentialPrompts = false;
            this.OEPReportViewer.ShowDocumentMapButton = false;
            this.OEPReportViewer.ShowProgress = false;
            this.OEPReportViewer.Size = new System.Drawing.Size(688, 517);
            this.OEPReportViewer.TabIndex = 1;
            // 
            // BetoltButton
            // 
            this.BetoltButton.BackColor = System.Drawing.Color.Transparent;
            this.BetoltButton.Location = new System.Drawing.Point(699, 520);
            this.BetoltButton.Name = "BetoltButton";
            this.BetoltButton.Size = new System.Drawing.Size(281, 25);
            this.BetoltButton.TabIndex = 4;
            this.BetoltButton.Text = "Riport kitöltése/frissítése/mentés (F)";
            this.BetoltButton.UseVisualStyleBackColor = false;
            this.BetoltButton.Click += new System.EventHandler(this.BetoltButton_Click);
            // 
            // MentesButton
            // 
            this.MentesButton.BackColor = System.Drawing.Color.Transparent;
            this.MentesButton.Location = new System.Drawing.Point(3, 520);
            this.MentesButton.Name = "MentesButton";
            this.MentesButton.Size = new System.Drawing.Size(158, 25);
            this.MentesButton.TabIndex = 5;
            this.MentesButton.TabStop = false;
            this.MentesButton.Text = "Adatok mentése (M)";
            this.MentesButton.UseVisualStyleBackColor = false;
            this.MentesButton.Click += new System.EventHandler(this.MentesButton_Click);
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(167, 520);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(182, 25);
            this.TorlesButton.TabIndex = 6;
            this.TorlesButton.TabStop = false;
            this.TorlesButton.Text = "Távollét törlése (Ctrl-T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // OEPIgazolasControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.MentesButton);
            this.Controls.Add(this.BetoltButton);
            this.Controls.Add(this.splitContainer);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "OEPIgazolasControl";
            this.Size = new System.Drawing.Size(994, 551);
            this.VisibleChanged += new System.EventHandler(this.OEPIgazolasControl_VisibleChanged);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridViewTavollet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private ReportViewerEx OEPReportViewer;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Button BetoltButton;
        private GridViewControl GridView;
        private GridViewControl GridViewTavollet;
        private System.Windows.Forms.DataGridViewTextBoxColumn KEZDET;
        private System.Windows.Forms.DataGridViewTextBoxColumn VEG;
        private System.Windows.Forms.DataGridViewComboBoxColumn TAVOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO;
        private System.Windows.Forms.DataGridViewTextBoxColumn RENDSZERES;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEMRENDSZERES;
        private System.Windows.Forms.Button MentesButton;
        private System.Windows.Forms.Button TorlesButton;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
