namespace Ber
{
    partial class Szamfejtes_NemFizTavol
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
            this.FizetettTávollétGroupBox = new GroupBoxControl();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.GridView = new GridViewControl();
            this.TOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAVOK = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.BezarButton = new System.Windows.Forms.Button();
            this.naptarGridView = new Ber.CustomControls.NaptarGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.FizetettTávollétGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // FizetettTávollétGroupBox
            // 
            this.FizetettTávollétGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.FizetettTávollétGroupBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FizetettTávollétGroupBox.Controls.Add(this.TorlesButton);
            this.FizetettTávollétGroupBox.Controls.Add(this.GridView);
            this.FizetettTávollétGroupBox.Controls.Add(this.BezarButton);
            this.FizetettTávollétGroupBox.GradientEndColor = System.Drawing.Color.White;
            this.FizetettTávollétGroupBox.GradientStartColor = System.Drawing.Color.Gray;
            this.FizetettTávollétGroupBox.HeaderBoxFill = false;
            this.FizetettTávollétGroupBox.HeaderColor = System.Drawing.Color.LightCoral;
            this.FizetettTávollétGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FizetettTávollétGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.FizetettTávollétGroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.FizetettTávollétGroupBox.HeaderText = "Nem fizetett távollét";
            this.FizetettTávollétGroupBox.Image = null;
            this.FizetettTávollétGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.FizetettTávollétGroupBox.IsInfoBox = false;
            this.FizetettTávollétGroupBox.Location = new System.Drawing.Point(0, 0);
            this.FizetettTávollétGroupBox.MinimumSize = new System.Drawing.Size(176, 25);
            this.FizetettTávollétGroupBox.ModernStyle = true;
            this.FizetettTávollétGroupBox.Name = "FizetettTávollétGroupBox";
            this.FizetettTávollétGroupBox.Size = new System.Drawing.Size(961, 259);
            this.FizetettTávollétGroupBox.TabIndex = 10;
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(693, 225);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(125, 25);
            this.TorlesButton.TabIndex = 26;
            this.TorlesButton.Text = "Törlés (Ctrl-T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TOL,
            this.IG,
            this.TAVOK});
            this.GridView.ComboBoxLenyilik = true;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DynamicBackGround = true;
            this.GridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = false;
            this.GridView.Location = new System.Drawing.Point(10, 23);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(514, 225);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            this.GridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_RowValidated);
            this.GridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.GridView_UserDeletingRow);
            this.GridView.Validating += new System.ComponentModel.CancelEventHandler(this.GridView_Validating);
            // 
            // TOL
            // 
            this.TOL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TOL.HeaderText = "-tól";
            this.TOL.MaxInputLength = 2;
            this.TOL.Name = "TOL";
            this.TOL.Width = 57;
            // 
            // IG
            // 
            this.IG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.IG.HeaderText = "-ig";
            this.IG.MaxInputLength = 2;
            this.IG.Name = "IG";
            this.IG.Width = 51;
            // 
            // TAVOK
            // 
            this.TAVOK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TAVOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TAVOK.HeaderText = "a távollét oka";
            this.TAVOK.Name = "TAVOK";
            // 
            // BezarButton
            // 
            this.BezarButton.BackColor = System.Drawing.Color.Transparent;
            this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BezarButton.Location = new System.Drawing.Point(824, 225);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(132, 25);
            this.BezarButton.TabIndex = 25;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.UseVisualStyleBackColor = false;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // naptarGridView
            // 
            this.naptarGridView.Location = new System.Drawing.Point(10, 264);
            this.naptarGridView.Margin = new System.Windows.Forms.Padding(5);
            this.naptarGridView.Name = "naptarGridView";
            this.naptarGridView.Size = new System.Drawing.Size(951, 95);
            this.naptarGridView.TabIndex = 11;
            this.naptarGridView.TabStop = false;
            // 
            // Szamfejtes_NemFizTavol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 368);
            this.Controls.Add(this.naptarGridView);
            this.Controls.Add(this.FizetettTávollétGroupBox);
            this.Name = "Szamfejtes_NemFizTavol";
            this.Text = "SzamfejtesAlkalmazottak_NemFizTavol";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.Szamfejtes_NemFizTavol_MegjelentEvent);
            this.Load += new System.EventHandler(this.SzamfejtesAlkalmazott_NemFizTavol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.FizetettTávollétGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        private GroupBoxControl FizetettTávollétGroupBox;
        private System.Windows.Forms.Button BezarButton;
        private Ber.CustomControls.NaptarGridView naptarGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOL;
        private System.Windows.Forms.DataGridViewTextBoxColumn IG;
        private System.Windows.Forms.DataGridViewComboBoxColumn TAVOK;
        public GridViewControl GridView;
        private System.Windows.Forms.Button TorlesButton;
    }
}
