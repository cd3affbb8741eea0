namespace Ber.CustomControls {
    partial class CegautoAdoControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ErrorProvider errorProvider { set { GridView.errorProvider = value; } }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GridView = new Ber.GridViewControl();
            this.RENDSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSZTALY = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TULHANYAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HATNYILVSZEREPEL = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ADOHONAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RENDSZAM,
            this.TOL,
            this.IG,
            this.KW,
            this.OSZTALY,
            this.TULHANYAD,
            this.HATNYILVSZEREPEL,
            this.ADOHONAP,
            this.OSSZADO});
            this.GridView.ComboBoxLenyilik = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(0, 0);
            this.GridView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GridView.Name = "GridView";
            this.GridView.RowHeadersWidth = 30;
            this.GridView.Size = new System.Drawing.Size(961, 551);
            this.GridView.TabIndex = 0;
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_RowValidated);
            this.GridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.GridView_UserDeletingRow);
            // 
            // RENDSZAM
            // 
            this.RENDSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RENDSZAM.HeaderText = "Rendszám";
            this.RENDSZAM.MaxInputLength = 10;
            this.RENDSZAM.Name = "RENDSZAM";
            this.RENDSZAM.Width = 98;
            // 
            // TOL
            // 
            this.TOL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TOL.HeaderText = "-tól";
            this.TOL.MaxInputLength = 11;
            this.TOL.MinimumWidth = 100;
            this.TOL.Name = "TOL";
            // 
            // IG
            // 
            this.IG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.IG.HeaderText = "-ig";
            this.IG.MaxInputLength = 11;
            this.IG.MinimumWidth = 100;
            this.IG.Name = "IG";
            // 
            // KW
            // 
            this.KW.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.KW.DefaultCellStyle = dataGridViewCellStyle2;
            this.KW.HeaderText = "Telj. (kW)";
            this.KW.MaxInputLength = 3;
            this.KW.Name = "KW";
            this.KW.ToolTipText = "az autó teljesítménye (kW)";
            this.KW.Width = 91;
            // 
            // OSZTALY
            // 
            this.OSZTALY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.OSZTALY.DefaultCellStyle = dataGridViewCellStyle3;
            this.OSZTALY.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.OSZTALY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OSZTALY.HeaderText = "Környezetvéd. osztály-jelzés";
            this.OSZTALY.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "14",
            "15"});
            this.OSZTALY.MinimumWidth = 110;
            this.OSZTALY.Name = "OSZTALY";
            this.OSZTALY.Width = 110;
            // 
            // TULHANYAD
            // 
            this.TULHANYAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TULHANYAD.DefaultCellStyle = dataGridViewCellStyle4;
            this.TULHANYAD.HeaderText = "Tulajdoni hányad megosztása (%)";
            this.TULHANYAD.MaxInputLength = 6;
            this.TULHANYAD.MinimumWidth = 90;
            this.TULHANYAD.Name = "TULHANYAD";
            this.TULHANYAD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TULHANYAD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TULHANYAD.Width = 90;
            // 
            // HATNYILVSZEREPEL
            // 
            this.HATNYILVSZEREPEL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = false;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HATNYILVSZEREPEL.DefaultCellStyle = dataGridViewCellStyle5;
            this.HATNYILVSZEREPEL.HeaderText = "Hatósági nyilvántartásban nem szereplő";
            this.HATNYILVSZEREPEL.MinimumWidth = 120;
            this.HATNYILVSZEREPEL.Name = "HATNYILVSZEREPEL";
            this.HATNYILVSZEREPEL.Width = 120;
            // 
            // ADOHONAP
            // 
            this.ADOHONAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ADOHONAP.DefaultCellStyle = dataGridViewCellStyle6;
            this.ADOHONAP.HeaderText = "Adó/hónap";
            this.ADOHONAP.MaxInputLength = 15;
            this.ADOHONAP.MinimumWidth = 100;
            this.ADOHONAP.Name = "ADOHONAP";
            this.ADOHONAP.ReadOnly = true;
            this.ADOHONAP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ADOHONAP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OSSZADO
            // 
            this.OSSZADO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OSSZADO.DefaultCellStyle = dataGridViewCellStyle7;
            this.OSSZADO.HeaderText = "Éves adó";
            this.OSSZADO.Name = "OSSZADO";
            this.OSSZADO.ReadOnly = true;
            this.OSSZADO.Width = 64;
            // 
            // CegautoAdoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridView);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Name = "CegautoAdoControl";
            this.Size = new System.Drawing.Size(994, 551);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GridViewControl GridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn RENDSZAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOL;
        private System.Windows.Forms.DataGridViewTextBoxColumn IG;
        private System.Windows.Forms.DataGridViewTextBoxColumn KW;
        private System.Windows.Forms.DataGridViewComboBoxColumn OSZTALY;
        private System.Windows.Forms.DataGridViewTextBoxColumn TULHANYAD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn HATNYILVSZEREPEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOHONAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZADO;
    }
}
