namespace Ber
{
	partial class SzamfejtesAlkalmazott_NemRendszeres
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupBox7 = new GroupBoxControl();
			this.TorlesButton = new System.Windows.Forms.Button();
			this.MaxSzabadsagLabel = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.BezarButton = new System.Windows.Forms.Button();
			this.GridView = new GridViewControl();
			this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.NAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox7
			// 
			this.groupBox7.BorderColor = System.Drawing.Color.Gray;
			this.groupBox7.Controls.Add(this.TorlesButton);
			this.groupBox7.Controls.Add(this.MaxSzabadsagLabel);
			this.groupBox7.Controls.Add(this.label14);
			this.groupBox7.Controls.Add(this.BezarButton);
			this.groupBox7.Controls.Add(this.GridView);
			this.groupBox7.GradientEndColor = System.Drawing.Color.White;
			this.groupBox7.GradientStartColor = System.Drawing.Color.Gray;
			this.groupBox7.HeaderBoxFill = false;
			this.groupBox7.HeaderColor = System.Drawing.Color.LightCoral;
			this.groupBox7.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox7.HeaderMargin = new System.Drawing.Size(0, 0);
			this.groupBox7.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
			this.groupBox7.HeaderText = "Nem rendszeres jövedelem";
			this.groupBox7.Image = null;
			this.groupBox7.ImageLocation = new System.Drawing.Point(4, 4);
			this.groupBox7.IsInfoBox = false;
			this.groupBox7.Location = new System.Drawing.Point(0, 0);
			this.groupBox7.MinimumSize = new System.Drawing.Size(222, 25);
			this.groupBox7.ModernStyle = true;
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(607, 254);
			this.groupBox7.TabIndex = 9;
			// 
			// TorlesButton
			// 
			this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
			this.TorlesButton.Location = new System.Drawing.Point(307, 226);
			this.TorlesButton.Name = "TorlesButton";
			this.TorlesButton.Size = new System.Drawing.Size(137, 25);
			this.TorlesButton.TabIndex = 33;
			this.TorlesButton.Text = "Törlés (Ctrl-T)";
			this.TorlesButton.UseVisualStyleBackColor = false;
			this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
			// 
			// MaxSzabadsagLabel
			// 
			this.MaxSzabadsagLabel.AutoSize = true;
			this.MaxSzabadsagLabel.BackColor = System.Drawing.Color.Transparent;
			this.MaxSzabadsagLabel.Location = new System.Drawing.Point(258, 228);
			this.MaxSzabadsagLabel.Name = "MaxSzabadsagLabel";
			this.MaxSzabadsagLabel.Size = new System.Drawing.Size(16, 16);
			this.MaxSzabadsagLabel.TabIndex = 32;
			this.MaxSzabadsagLabel.Text = "0";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point(8, 228);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(248, 16);
			this.label14.TabIndex = 31;
			this.label14.Text = "A kivehető szabadság napok száma:";
			// 
			// BezarButton
			// 
			this.BezarButton.BackColor = System.Drawing.Color.Transparent;
			this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BezarButton.Location = new System.Drawing.Point(446, 226);
			this.BezarButton.Name = "BezarButton";
			this.BezarButton.Size = new System.Drawing.Size(137, 25);
			this.BezarButton.TabIndex = 4;
			this.BezarButton.Text = "Elment (Ctrl-Ent)";
			this.BezarButton.UseVisualStyleBackColor = false;
			this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
			// 
			// GridView
			// 
			this.GridView.AllowUserToResizeColumns = false;
			this.GridView.AllowUserToResizeRows = false;
			this.GridView.AtugorjaNemolvashatoCellakat = true;
			this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.KOD,
			this.NEV,
			this.NAP,
			this.OSSZEG});
			this.GridView.ComboBoxLenyilik = true;
			this.GridView.CsakSzamTipusuMezok = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
			this.GridView.DynamicBackGround = true;
			this.GridView.errorProvider = null;
			this.GridView.KeresesEngedelyezett = false;
			this.GridView.Location = new System.Drawing.Point(6, 23);
			this.GridView.Name = "GridView";
			this.GridView.NemKellCombotNyitniLegkozelebb = false;
			this.GridView.Size = new System.Drawing.Size(573, 199);
			this.GridView.TabIndex = 0;
			this.GridView.UresCellabolEnterreKovetkezoCella = false;
			this.GridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridView_CellBeginEdit);
			this.GridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEndEdit);
			this.GridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEnter);
			this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
			this.GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
			this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
			this.GridView.Validating += new System.ComponentModel.CancelEventHandler(this.GridView_Validating);
			// 
			// KOD
			// 
			this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.NullValue = null;
			this.KOD.DefaultCellStyle = dataGridViewCellStyle2;
			this.KOD.HeaderText = "Kód";
			this.KOD.MaxInputLength = 4;
			this.KOD.Name = "KOD";
			this.KOD.Width = 57;
			// 
			// NEV
			// 
			this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.NEV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NEV.HeaderText = "Megnevezés";
			this.NEV.Name = "NEV";
			// 
			// NAP
			// 
			this.NAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N0";
			dataGridViewCellStyle3.NullValue = null;
			this.NAP.DefaultCellStyle = dataGridViewCellStyle3;
			this.NAP.HeaderText = "Nap/Hónap";
			this.NAP.MaxInputLength = 12;
			this.NAP.Name = "NAP";
			this.NAP.Width = 105;
			// 
			// OSSZEG
			// 
			this.OSSZEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.OSSZEG.DefaultCellStyle = dataGridViewCellStyle4;
			this.OSSZEG.HeaderText = "Összeg";
			this.OSSZEG.MaxInputLength = 12;
			this.OSSZEG.Name = "OSSZEG";
			this.OSSZEG.Width = 80;
			// 
			// SzamfejtesAlkalmazott_NemRendszeres
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(605, 253);
			this.Controls.Add(this.groupBox7);
			this.Name = "SzamfejtesAlkalmazott_NemRendszeres";
			this.Text = "SzamfejtesAlkalmazott_Egyeb";
			this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.SzamfejtesAlkalmazott_NemRendszeres_MegjelentEvent);
			this.Load += new System.EventHandler(this.SzamfejtesAlkalmazott_NemRendszeres_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtesAlkalmazott_NemRendszeres_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			this.ResumeLayout(false);
		}

		private GroupBoxControl groupBox7;
		public GridViewControl GridView;
		private System.Windows.Forms.Button BezarButton;
		private System.Windows.Forms.Label MaxSzabadsagLabel;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button TorlesButton;
		private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
		private System.Windows.Forms.DataGridViewComboBoxColumn NEV;
		private System.Windows.Forms.DataGridViewTextBoxColumn NAP;
		private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
	}
}
